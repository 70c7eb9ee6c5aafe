namespace Example
{
    using System;
    using System.Runtime.InteropServices;
    using ConceptComTimeSurvey;
    using Stubs;
    using WelraVan;

    /// <summary>
    /// Reaches the events of the dialogs, timer and quantity objects as a caller does, on stand-in
    /// event sources.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// The runtime's part: creates the provider that the event interface's
        /// ComEventInterfaceAttribute names, on the source object.
        /// </summary>
        private static T Connect<T>(object source)
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(attribute.EventProvider, source);
        }

        private static void Main()
        {
            var dialogs = new ComEventSource(typeof(__xnDialogs));
            var timer = new ComEventSource(typeof(__xnTimer));
            var quantity = new ComEventSource(typeof(__cptTimeSurveyQty));
            var dialogEvents = Connect<__xnDialogs_Event>(dialogs);
            var timerEvents = Connect<__xnTimer_Event>(timer);
            var quantityEvents = Connect<__cptTimeSurveyQty_Event>(quantity);

            dialogEvents.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
            {
                Console.WriteLine($"WMCommand: hDlg={hDlg} wParam={wParam} lParam={lParam}; sets wParam=10, lParam=20");
                wParam = 10;
                lParam = 20;
            };
            dialogEvents.InitDialog += hDlg => Console.WriteLine($"InitDialog: hDlg={hDlg}");
            dialogEvents.FileChange += hDlg => Console.WriteLine($"FileChange: hDlg={hDlg}");
            dialogEvents.FolderChange += hDlg => Console.WriteLine($"FolderChange: hDlg={hDlg}");
            dialogEvents.DialogOK += (ref bool bCancel) =>
            {
                Console.WriteLine($"DialogOK: bCancel={bCancel}; sets bCancel=True");
                bCancel = true;
            };
            dialogEvents.TypeChange += hDlg => Console.WriteLine($"TypeChange: hDlg={hDlg}");
            dialogEvents.DialogClose += () => Console.WriteLine("DialogClose");
            timerEvents.OnTimer += () => Console.WriteLine("OnTimer");
            __cptTimeSurveyQty_ChangeRilRightEventHandler onChange = () => Console.WriteLine("ChangeRilRight");
            quantityEvents.ChangeRilRight += onChange;

            int w = 1, l = 2;
            bool cancel = false;
            foreach (__xnDialogs sink in dialogs.Sinks)
            {
                sink.WMCommand(100, ref w, ref l);
                sink.InitDialog(100);
                sink.FileChange(100);
                sink.FolderChange(100);
                sink.DialogOK(ref cancel);
                sink.TypeChange(100);
                sink.DialogClose();
            }
            foreach (__xnTimer sink in timer.Sinks)
                sink.OnTimer();
            foreach (__cptTimeSurveyQty sink in quantity.Sinks)
                sink.ChangeRilRight();
            Console.WriteLine($"Back at the dialogs source: wParam={w} lParam={l} bCancel={cancel}");

            quantityEvents.ChangeRilRight -= onChange;
            ((IDisposable)dialogEvents).Dispose();
            ((IDisposable)timerEvents).Dispose();
            ((IDisposable)quantityEvents).Dispose();
            Console.WriteLine($"Sinks left: dialogs {dialogs.Sinks.Count}, timer {timer.Sinks.Count}, quantity {quantity.Sinks.Count}");
        }
    }
}
