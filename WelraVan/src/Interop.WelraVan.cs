namespace WelraVan {
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// This is the object handed to Advise. ClassInterfaceType.None makes COM see only the
    /// __xnDialogs dispatch interface. Each instance has at most one delegate set, so the events
    /// aimed at its other delegates do nothing.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper: __xnDialogs {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate = null;

        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate = null;

        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate = null;

        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate = null;

        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate = null;

        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate = null;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate = null;

        /// <summary>
        /// Zero until Advise succeeds. The provider sets it, and later uses it for Unadvise.
        /// </summary>
        public int m_dwCookie = 0;

        /// <summary>
        /// Internal, so only the event providers in this assembly create sinks.
        /// </summary>
        internal __xnDialogs_SinkHelper() {
        }

        /// <summary>
        /// wParam and lParam are passed by reference. Whatever the handler leaves in them goes back
        /// to the dialog source.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam) {
            if (this.m_WMCommandDelegate != null)
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
        }

        public void InitDialog(int hDlg) {
            if (this.m_InitDialogDelegate != null)
                this.m_InitDialogDelegate(hDlg);
        }

        public void FileChange(int hDlg) {
            if (this.m_FileChangeDelegate != null)
                this.m_FileChangeDelegate(hDlg);
        }

        public void FolderChange(int hDlg) {
            if (this.m_FolderChangeDelegate != null)
                this.m_FolderChangeDelegate(hDlg);
        }

        /// <summary>
        /// The handler may set bCancel. Because the parameter is by reference, that value returns
        /// to the dialog source, which can then refuse the OK.
        /// </summary>
        public void DialogOK(ref bool bCancel) {
            if (this.m_DialogOKDelegate != null)
                this.m_DialogOKDelegate(ref bCancel);
        }

        public void TypeChange(int hDlg) {
            if (this.m_TypeChangeDelegate != null)
                this.m_TypeChangeDelegate(hDlg);
        }
        /// <summary>
        /// With no handler set, each of these sink methods returns at once. An unsubscribed event
        /// is a silent no-op, not an error.
        /// </summary>
        public void DialogClose() {
            if (this.m_DialogCloseDelegate != null)
                this.m_DialogCloseDelegate();
        }
    }

    sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, System.IDisposable{
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        System.Collections.ArrayList m_aEventSinkHelpers;
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Fills both fields together. The other methods treat a null connection point and a null
        /// list as the one "not connected" state.
        /// </summary>
        void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP  = null;
            System.Guid TIID_DIALOGSEVENTS = typeof(__xnDialogs).GUID;
            // Throws if the container does not offer this outgoing interface. In that case
            // m_ConnectionPoint stays null and the list is never created, so the handler is not
            // added.
            m_ConnectionPointContainer.FindConnectionPoint(ref TIID_DIALOGSEVENTS, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Runs this class's Finalize method through reflection, then suppresses finalization so
        /// the collector does not run that cleanup a second time.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
	

        /// <summary>
        /// Each handler gets its own sink helper and its own Advise, so the source keeps one
        /// connection per handler. Removing one handler never touches the others.
        /// </summary>
        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler) {
            // Locks on the provider itself, so adds and removes on every event of this source are
            // serialized together with the lazy Init.
            lock(this){
                // The connection point is looked up lazily. Nothing is advised until the first
                // handler is added, and the lookup runs again after the last handler is removed.
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                int pdwCookie = 0;
                // Advise runs before the helper is listed. If it throws, the list is left
                // unchanged and no cookie is recorded.
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                // The cookie is the only key Unadvise accepts, so it has to be stored on the
                // helper that the remove path finds.
                helper.m_dwCookie = pdwCookie;
                helper.m_WMCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }

        }


        /// <summary>
        /// Removes only the first helper whose delegate equals the handler, so a handler added
        /// twice needs two removes. Delegate equality compares both target and method.
        /// </summary>
        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler) {
            lock(this){
                if (m_aEventSinkHelpers != null){
                    // The count is taken before RemoveAt. This is sound only because the loop
                    // breaks right after removing an item and never reads the list again.
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for(int index = 0; index < helperCount; ++index){
                        __xnDialogs_SinkHelper helper = ((__xnDialogs_SinkHelper)m_aEventSinkHelpers[index]);
                        if (helper.m_WMCommandDelegate != null && helper.m_WMCommandDelegate.Equals(handler)){
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 before removal means the list is now empty. The
                            // connection point is released and both fields are nulled, so the next
                            // add runs Init again and finds the point afresh.
                            if (helperCount <= 1){
                                // Releases the runtime callable wrapper for the connection point.
                                // It must come before the field is nulled, or the reference would
                                // be lost.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

        }
		

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler) {
            lock(this){
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_InitDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }

        }


        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler) {
            lock(this){
                if (m_aEventSinkHelpers != null){
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for(int index = 0; index < helperCount; ++index){
                        __xnDialogs_SinkHelper helper = ((__xnDialogs_SinkHelper)m_aEventSinkHelpers[index]);
                        if (helper.m_InitDialogDelegate != null && helper.m_InitDialogDelegate.Equals(handler)){
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (helperCount <= 1){
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

        }
		

        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler) {
            lock(this){
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_FileChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }

        }


        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler) {
            lock(this){
                if (m_aEventSinkHelpers != null){
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for(int index = 0; index < helperCount; ++index){
                        __xnDialogs_SinkHelper helper = ((__xnDialogs_SinkHelper)m_aEventSinkHelpers[index]);
                        if (helper.m_FileChangeDelegate != null && helper.m_FileChangeDelegate.Equals(handler)){
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (helperCount <= 1){
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

        }
		

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler) {
            lock(this){
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_FolderChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }

        }


        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler) {
            lock(this){
                if (m_aEventSinkHelpers != null){
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for(int index = 0; index < helperCount; ++index){
                        __xnDialogs_SinkHelper helper = ((__xnDialogs_SinkHelper)m_aEventSinkHelpers[index]);
                        if (helper.m_FolderChangeDelegate != null && helper.m_FolderChangeDelegate.Equals(handler)){
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (helperCount <= 1){
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

        }
		

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler) {
            lock(this){
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DialogOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }

        }


        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler) {
            lock(this){
                if (m_aEventSinkHelpers != null){
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for(int index = 0; index < helperCount; ++index){
                        __xnDialogs_SinkHelper helper = ((__xnDialogs_SinkHelper)m_aEventSinkHelpers[index]);
                        if (helper.m_DialogOKDelegate != null && helper.m_DialogOKDelegate.Equals(handler)){
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (helperCount <= 1){
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

        }
		

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler) {
            lock(this){
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_TypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }

        }


        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler) {
            lock(this){
                if (m_aEventSinkHelpers != null){
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for(int index = 0; index < helperCount; ++index){
                        __xnDialogs_SinkHelper helper = ((__xnDialogs_SinkHelper)m_aEventSinkHelpers[index]);
                        if (helper.m_TypeChangeDelegate != null && helper.m_TypeChangeDelegate.Equals(handler)){
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (helperCount <= 1){
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

        }
		
        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler) {
            lock(this){
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_DialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }

        }


        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler) {
            lock(this){
                if (m_aEventSinkHelpers != null){
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for(int index = 0; index < helperCount; ++index){
                        __xnDialogs_SinkHelper helper = ((__xnDialogs_SinkHelper)m_aEventSinkHelpers[index]);
                        if (helper.m_DialogCloseDelegate != null && helper.m_DialogCloseDelegate.Equals(handler)){
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (helperCount <= 1){
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// No connection is made here, only the cast. An object that is not a connection point
        /// container fails at once with InvalidCastException.
        /// </summary>
        public __xnDialogs_EventProvider(object typedObject){this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)typedObject;}
    }

    sealed partial class __xnDialogs_EventProvider {
        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand { add { this.add_WMCommand(value); } remove { this.remove_WMCommand(value); } }

        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog { add { this.add_InitDialog(value); } remove { this.remove_InitDialog(value); } }

        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange { add { this.add_FileChange(value); } remove { this.remove_FileChange(value); } }

        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange { add { this.add_FolderChange(value); } remove { this.remove_FolderChange(value); } }

        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK { add { this.add_DialogOK(value); } remove { this.remove_DialogOK(value); } }

        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange { add { this.add_TypeChange(value); } remove { this.remove_TypeChange(value); } }

        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose { add { this.add_DialogClose(value); } remove { this.remove_DialogClose(value); } }

        /// <summary>
        /// The cleanup that Dispose looks up by name. When connected, unadvises every sink still
        /// listed, releases the connection point and nulls both fields, so a later add runs Init
        /// again. Not a destructor: the collector may already have finalized the connection
        /// point's wrapper by the time it would run.
        /// </summary>
        void Finalize() {
            lock(this){
                if (this.m_ConnectionPoint != null){
                    foreach (__xnDialogs_SinkHelper helper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }

    /// <summary>
    /// These delegates are for .NET handlers only. ComVisible(false) keeps them out of anything
    /// exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In,Out] ref int wParam, [In,Out] ref int lParam);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In,Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    /// <summary>
    /// Events arrive through IDispatch by DispId, not by vtable slot. The DispIds must match the
    /// source's event interface, and the method order here does not matter for dispatch.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("DA23EA93-26A4-4395-8516-E6BE2C36D05F")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __xnDialogs {
        /// <summary>
        /// PreserveSig keeps the signature exactly as declared, with no HRESULT-to-exception
        /// rewriting, for these void callbacks.
        /// </summary>
        [PreserveSig]
        [DispId(1)]
        void WMCommand([In] int hDlg, [In,Out] ref int wParam, [In,Out] ref int lParam);

        [PreserveSig]
        [DispId(2)]
        void InitDialog([In] int hDlg);

        [PreserveSig]
        [DispId(3)]
        void FileChange([In] int hDlg);

        [PreserveSig]
        [DispId(4)]
        void FolderChange([In] int hDlg);

        [PreserveSig]
        [DispId(5)]
        void DialogOK([In,Out] ref bool bCancel);

        [PreserveSig]
        [DispId(6)]
        void TypeChange([In] int hDlg);

        [PreserveSig]
        [DispId(7)]
        void DialogClose();
    }

    /// <summary>
    /// The events of the dialogs object. The runtime creates the provider named here on the COM
    /// object when a caller uses these events.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider))]
    [ComVisible(false)]
    public interface __xnDialogs_Event {
        event __xnDialogs_WMCommandEventHandler WMCommand;

        event __xnDialogs_InitDialogEventHandler InitDialog;

        event __xnDialogs_FileChangeEventHandler FileChange;

        event __xnDialogs_FolderChangeEventHandler FolderChange;

        event __xnDialogs_DialogOKEventHandler DialogOK;

        event __xnDialogs_TypeChangeEventHandler TypeChange;

        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }

    [Guid("F86CA166-1327-487A-9C78-9F7B0C0B8C86")]
    public enum EShowHelpCommands {
        /// <summary>
        /// HELP_CONTENTS and HELP_INDEX share 3, and HELP_SETCONTENTS and HELP_SETINDEX share 5.
        /// Comparing or switching on these names cannot tell the pair apart, and ToString on 3 or 5
        /// may print either name.
        /// </summary>
        HELP_COMMAND = 0x0102,
        HELP_CONTENTS = 0x0003,
        HELP_CONTEXT = 0x0001,
        HELP_CONTEXTPOPUP = 0x0008,
        HELP_FORCEFILE = 0x0009,
        HELP_HELPONHELP = 0x0004,
        HELP_INDEX = 0x0003,
        HELP_KEY = 0x0101,
        HELP_MULTIKEY = 0x0201,
        HELP_PARTIALKEY = 0x0105,
        HELP_QUIT = 0x0002,
        HELP_SETCONTENTS = 0x0005,
        HELP_SETINDEX = 0x0005,
        HELP_SETWINPOS = 0x0203,
        HELP_FINDER = 0x000b,
    }

    /// <summary>
    /// SW_MAXIMIZE and SW_SHOWMAXIMIZED both equal 3, so they cannot be told apart once stored.
    /// </summary>
    [Guid("C956910C-502C-42AA-8A8A-AFCC63ABDE99")]
    public enum EShowHelpWindowPos {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1,
    }

    /// <summary>
    /// These values are passed across COM as plain integers. Renumbering any member changes what
    /// the other side receives.
    /// </summary>
    [Guid("EDC49386-10E2-4E9C-8DEB-194ACF3FF17B")]
    public enum EncDecFormat {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAscii = 2,
        edfHexAddr = 3,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5,
    }

    /// <summary>
    /// The values go across COM as integers, so the numbering must stay as it is.
    /// </summary>
    [Guid("812750E5-F55B-41FA-A654-CC418129ABAD")]
    public enum EncodeFolding {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2,
    }

    /// <summary>
    /// Same pattern as the dialog sink. COM sees only the __xnTimer dispatch interface, and OnTimer
    /// does nothing until a delegate is set.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper: __xnTimer {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate = null;
        /// <summary>
        /// Zero until Advise succeeds. Unadvise needs it later.
        /// </summary>
        public int m_dwCookie = 0;

        internal __xnTimer_SinkHelper() {
        }

        public void OnTimer() {
            if (this.m_OnTimerDelegate != null)
                this.m_OnTimerDelegate();
        }
    }

    sealed partial class __xnTimer_EventProvider : __xnTimer_Event, System.IDisposable{
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        System.Collections.ArrayList m_aEventSinkHelpers;
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Sets the connection point and the helper list together. The add and remove paths test
        /// either one as "connected".
        /// </summary>
        void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP  = null;
            System.Guid TIID_XNTIMEREVENTS = typeof(__xnTimer).GUID;
            m_ConnectionPointContainer.FindConnectionPoint(ref TIID_XNTIMEREVENTS, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }


        /// <summary>
        /// Runs Finalize by reflection, then suppresses finalization so it does not run twice.
        /// </summary>
        public void Dispose() {
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Connects lazily on the first handler and makes one Advise per handler. The cookie is
        /// stored before the helper is listed.
        /// </summary>
        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler) {
            lock(this){
                if (this.m_ConnectionPoint == null)
                    this.Init();
                __xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                helper.m_dwCookie = pdwCookie;
                helper.m_OnTimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }

        }


        /// <summary>
        /// Only the first equal handler is removed. The loop breaks right after RemoveAt, so the
        /// stale count is never used. Removing the last helper releases the connection point, and
        /// the next add starts over with Init.
        /// </summary>
        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler) {
            lock(this){
                if (m_aEventSinkHelpers != null){
                    int helperCount = this.m_aEventSinkHelpers.Count;
                    for(int index = 0; index < helperCount; ++index){
                        __xnTimer_SinkHelper helper = ((__xnTimer_SinkHelper)m_aEventSinkHelpers[index]);
                        if (helper.m_OnTimerDelegate != null && helper.m_OnTimerDelegate.Equals(handler)){
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (helperCount <= 1){
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Only casts the source. The connection point is looked up on the first add.
        /// </summary>
        public __xnTimer_EventProvider(object typedObject){this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)typedObject;}
    }

    sealed partial class __xnTimer_EventProvider {
        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer { add { this.add_OnTimer(value); } remove { this.remove_OnTimer(value); } }

        /// <summary>
        /// The cleanup that Dispose looks up by name: unadvises the sinks still listed and
        /// releases the connection point, as the dialog provider's Finalize does.
        /// </summary>
        void Finalize() {
            lock(this){
                if (this.m_ConnectionPoint != null){
                    foreach (__xnTimer_SinkHelper helper in this.m_aEventSinkHelpers)
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    /// <summary>
    /// Dispatched by DispId 1, which must match the source's timer event interface.
    /// </summary>
    [ComImport()]
    [Guid("645C8A86-9607-4C27-B363-DF07E782E9CB")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface __xnTimer {
        [PreserveSig]
        [DispId(1)]
        void OnTimer();
    }

    /// <summary>
    /// The event of the timer object, reached through the provider named here.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    [ComVisible(false)]
    public interface __xnTimer_Event {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
}
