namespace InteropTests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using Stubs;
    using WelraVan;
    using Xunit;

    public class WelraVanTests
    {
        [Fact]
        public void DialogEventsReachTheirHandlersAndByRefValuesGoBack()
        {
            var source = new ComEventSource(typeof(__xnDialogs));
            var events = Providers.Connect<__xnDialogs_Event>(source);
            var got = new List<string>();
            events.WMCommand += (int hDlg, ref int w, ref int l) => { got.Add($"WMCommand {hDlg} {w} {l}"); w = 11; l = 12; };
            events.InitDialog += hDlg => got.Add("InitDialog " + hDlg);
            events.FileChange += hDlg => got.Add("FileChange " + hDlg);
            events.FolderChange += hDlg => got.Add("FolderChange " + hDlg);
            events.DialogOK += (ref bool cancel) => { got.Add("DialogOK " + cancel); cancel = true; };
            events.TypeChange += hDlg => got.Add("TypeChange " + hDlg);
            events.DialogClose += () => got.Add("DialogClose");
            Assert.Equal(7, source.Sinks.Count);

            int wParam = 1, lParam = 2;
            bool bCancel = false;
            Providers.Raise<__xnDialogs>(source, sink => sink.WMCommand(7, ref wParam, ref lParam));
            Providers.Raise<__xnDialogs>(source, sink => sink.InitDialog(8));
            Providers.Raise<__xnDialogs>(source, sink => sink.FileChange(9));
            Providers.Raise<__xnDialogs>(source, sink => sink.FolderChange(10));
            Providers.Raise<__xnDialogs>(source, sink => sink.DialogOK(ref bCancel));
            Providers.Raise<__xnDialogs>(source, sink => sink.TypeChange(13));
            Providers.Raise<__xnDialogs>(source, sink => sink.DialogClose());

            Assert.Equal(new[] { "WMCommand 7 1 2", "InitDialog 8", "FileChange 9", "FolderChange 10", "DialogOK False", "TypeChange 13", "DialogClose" }, got);
            Assert.Equal(11, wParam);
            Assert.Equal(12, lParam);
            Assert.True(bCancel);
        }

        [Fact]
        public void TimerEventReachesItsHandler()
        {
            var source = new ComEventSource(typeof(__xnTimer));
            var events = Providers.Connect<__xnTimer_Event>(source);
            int ticks = 0;
            events.OnTimer += () => ticks++;

            Providers.Raise<__xnTimer>(source, sink => sink.OnTimer());

            Assert.Equal(1, ticks);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkAndALaterAddConnectsAfresh()
        {
            var dialogs = new ComEventSource(typeof(__xnDialogs));
            var dialogEvents = Providers.Connect<__xnDialogs_Event>(dialogs);
            var timer = new ComEventSource(typeof(__xnTimer));
            var timerEvents = Providers.Connect<__xnTimer_Event>(timer);
            int calls = 0;
            dialogEvents.DialogClose += () => calls++;
            dialogEvents.InitDialog += hDlg => calls++;
            timerEvents.OnTimer += () => calls++;
            timerEvents.OnTimer += () => calls++;

            ((IDisposable)dialogEvents).Dispose();
            ((IDisposable)timerEvents).Dispose();

            Assert.Empty(dialogs.Sinks);
            Assert.Empty(timer.Sinks);
            timerEvents.OnTimer += () => calls++;
            Providers.Raise<__xnTimer>(timer, sink => sink.OnTimer());
            Assert.Equal(1, calls);
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOneSinkOfItsOwn()
        {
            var source = new ComEventSource(typeof(__xnTimer));
            var events = Providers.Connect<__xnTimer_Event>(source);
            int calls = 0, otherCalls = 0;
            __xnTimer_OnTimerEventHandler handler = () => calls++;
            events.OnTimer -= handler;
            events.OnTimer += handler;
            events.OnTimer += handler;
            events.OnTimer += () => otherCalls++;

            events.OnTimer -= () => calls++;
            Assert.Equal(3, source.Sinks.Count);
            events.OnTimer -= handler;
            Providers.Raise<__xnTimer>(source, sink => sink.OnTimer());
            Assert.Equal(1, calls);
            Assert.Equal(1, otherCalls);
        }

        [Fact]
        public void RemovingTheLastHandlerReleasesTheConnectionAndALaterAddConnectsAgain()
        {
            var source = new ComEventSource(typeof(__xnDialogs));
            var events = Providers.Connect<__xnDialogs_Event>(source);
            __xnDialogs_DialogCloseEventHandler handler = () => { };
            events.DialogClose += handler;
            events.DialogClose -= handler;
            Assert.Empty(source.Sinks);

            events.DialogClose += handler;
            Assert.Single(source.Sinks);
        }

        [Fact]
        public void AddOnASourceWithoutTheEventInterfaceThrowsAndAdvisesNothing()
        {
            var source = new ComEventSource(typeof(__xnTimer));
            var events = Providers.Connect<__xnDialogs_Event>(source);

            var error = Assert.Throws<COMException>(() => events.DialogClose += () => { });
            Assert.Equal(unchecked((int)0x80040200), error.ErrorCode);
            Assert.Empty(source.Sinks);
        }

        [Fact]
        public void ConstantsKeepTheirValuesAsWritten()
        {
            Assert.Equal(new[] { 0x0102, 3, 3, 5, 5, 0x000b }, new[] { EShowHelpCommands.HELP_COMMAND, EShowHelpCommands.HELP_CONTENTS, EShowHelpCommands.HELP_INDEX, EShowHelpCommands.HELP_SETCONTENTS, EShowHelpCommands.HELP_SETINDEX, EShowHelpCommands.HELP_FINDER }.Select(value => (int)value));
            Assert.Equal(new[] { 0, 3, 3, 8 }, new[] { EShowHelpWindowPos.SW_HIDE, EShowHelpWindowPos.SW_MAXIMIZE, EShowHelpWindowPos.SW_SHOWMAXIMIZED, EShowHelpWindowPos.SW_SHOWNA }.Select(value => (int)value));
            Assert.Equal(new[] { 0, 5 }, new[] { EncDecFormat.edfBase64, EncDecFormat.edfHexRaw }.Select(value => (int)value));
            Assert.Equal(new[] { 0, 2 }, new[] { EncodeFolding.efCrLf, EncodeFolding.efNoFolding }.Select(value => (int)value));
        }
    }
}
