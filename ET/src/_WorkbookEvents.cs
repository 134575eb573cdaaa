// The IID of _WorkbookEvents is not taken from a type library: it got a new one.
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ET
{
    /// <summary>
    /// A workbook's event source interface: the workbook calls these methods on every sink advised
    /// on its connection point for this IID.
    /// </summary>
    [ComImport]
    [Guid("A5C6E68D-5C59-421B-91A3-E1618904B8FD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _WorkbookEvents
    {
        /// <summary>
        /// None of these methods carries a _Workbook argument, since the events come from the
        /// connection point of the object the provider was built on.
        /// </summary>
        void Activate();

        /// <summary>
        /// Success arrives by value, so nothing is written back after a save.
        /// </summary>
        void AfterSave(bool Success);

        /// <summary>
        /// Cancel is by reference, so a value the sink leaves in it reaches the workbook when the
        /// call returns.
        /// </summary>
        void BeforeClose(ref bool Cancel);

        void BeforePrint(ref bool Cancel);

        /// <summary>
        /// Only Cancel is by reference, and SaveAsUI is read-only to the sink.
        /// </summary>
        void BeforeSave(bool SaveAsUI, ref bool Cancel);

        void CancelPrint();

        void Deactivate();

        void ExecutePrint();

        /// <summary>
        /// The new sheet is passed as object, under the name Sheet rather than Sh.
        /// </summary>
        void NewSheet(object Sheet);

        /// <summary>
        /// Open and Activate take no arguments, so their handlers learn only that the event fired.
        /// </summary>
        void Open();

        void SheetActivate(object Sh);

        void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel);

        void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel);

        void SheetCalculate(object Sh);

        void SheetChange(object Sh, Range Target);

        void SheetDeactivate(object Sh);

        /// <summary>
        /// SheetNameChanged alone types its sheet as Worksheet, while the other sheet events pass
        /// object.
        /// </summary>
        void SheetNameChanged(Worksheet Sh);

        void SheetSelectionChange(object Sh, Range Target);

        void WindowActivate(Window Wn);

        void WindowDeactivate(Window Wn);

        void WindowResize(Window Wn);
    }

    /// <summary>
    /// The delegates of the _WorkbookEvents events, one per method, each with its parameters;
    /// they are hidden from COM, since only managed subscribers use them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _WorkbookEvents_ActivateEventHandler();

    /// <summary>
    /// Success is a plain bool, so a handler cannot change it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _WorkbookEvents_AfterSaveEventHandler(bool Success);

    /// <summary>
    /// A handler sets Cancel through the ref parameter, and the write lands in the variable of
    /// whoever invokes the delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _WorkbookEvents_BeforeCloseEventHandler(ref bool Cancel);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_BeforePrintEventHandler(ref bool Cancel);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_BeforeSaveEventHandler(bool SaveAsUI, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_CancelPrintEventHandler();

    [ComVisible(false)]
    public delegate void _WorkbookEvents_DeactivateEventHandler();

    [ComVisible(false)]
    public delegate void _WorkbookEvents_ExecutePrintEventHandler();

    [ComVisible(false)]
    public delegate void _WorkbookEvents_NewSheetEventHandler(object Sheet);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_OpenEventHandler();

    [ComVisible(false)]
    public delegate void _WorkbookEvents_SheetActivateEventHandler(object Sh);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_SheetBeforeDoubleClickEventHandler(object Sh, Range Target, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_SheetBeforeRightClickEventHandler(object Sh, Range Target, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_SheetCalculateEventHandler(object Sh);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_SheetChangeEventHandler(object Sh, Range Target);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_SheetDeactivateEventHandler(object Sh);

    /// <summary>
    /// Its parameter is Worksheet, matching SheetNameChanged, while the other sheet delegates take
    /// object.
    /// </summary>
    [ComVisible(false)]
    public delegate void _WorkbookEvents_SheetNameChangedEventHandler(Worksheet Sh);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_WindowActivateEventHandler(Window Wn);

    [ComVisible(false)]
    public delegate void _WorkbookEvents_WindowDeactivateEventHandler(Window Wn);

    /// <summary>
    /// Every delegate here returns void, so handlers report back only through ref Cancel.
    /// </summary>
    [ComVisible(false)]
    public delegate void _WorkbookEvents_WindowResizeEventHandler(Window Wn);

    /// <summary>
    /// A workbook's events as .NET events. The runtime routes them to the provider named here, which
    /// advises one _WorkbookEvents_SinkHelper per handler.
    /// </summary>
    [ComEventInterface(typeof(_WorkbookEvents), typeof(_WorkbookEvents_EventProvider))]
    [ComVisible(false)]
    public interface _WorkbookEvents_Event
    {
        /// <summary>
        /// Subscribing on an object whose class exposes this interface makes the runtime build a
        /// _WorkbookEvents_EventProvider over that object and route add and remove to it.
        /// </summary>
        event _WorkbookEvents_ActivateEventHandler Activate;

        event _WorkbookEvents_AfterSaveEventHandler AfterSave;

        event _WorkbookEvents_BeforeCloseEventHandler BeforeClose;

        event _WorkbookEvents_BeforePrintEventHandler BeforePrint;

        event _WorkbookEvents_BeforeSaveEventHandler BeforeSave;

        event _WorkbookEvents_CancelPrintEventHandler CancelPrint;

        event _WorkbookEvents_DeactivateEventHandler Deactivate;

        event _WorkbookEvents_ExecutePrintEventHandler ExecutePrint;

        event _WorkbookEvents_NewSheetEventHandler NewSheet;

        event _WorkbookEvents_OpenEventHandler Open;

        event _WorkbookEvents_SheetActivateEventHandler SheetActivate;

        event _WorkbookEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;

        event _WorkbookEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;

        event _WorkbookEvents_SheetCalculateEventHandler SheetCalculate;

        event _WorkbookEvents_SheetChangeEventHandler SheetChange;

        event _WorkbookEvents_SheetDeactivateEventHandler SheetDeactivate;

        /// <summary>
        /// Each event here pairs with a method of _WorkbookEvents, a delegate above and a
        /// like-named field on the sink helper, so changing one list means changing the others.
        /// </summary>
        event _WorkbookEvents_SheetNameChangedEventHandler SheetNameChanged;

        event _WorkbookEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        event _WorkbookEvents_WindowActivateEventHandler WindowActivate;

        event _WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate;

        event _WorkbookEvents_WindowResizeEventHandler WindowResize;
    }

    /// <summary>
    /// Connects handlers of _WorkbookEvents_Event to a workbook's connection point, by the same rules
    /// as _ApplicationEvents_EventProvider.
    /// </summary>
    internal sealed class _WorkbookEvents_EventProvider : _WorkbookEvents_Event, IDisposable
    {
        /// <summary>
        /// Given at construction, so Init can ask it for the connection point on each connect.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds the helpers of all events in one list, in add order. It is null whenever
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null until the first add and again after the last removal or Dispose, and Add reconnects
        /// whenever it is null.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public _WorkbookEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container. No connection point is looked up until the first handler is added.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Init starts an empty helper list, and Add calls it only while m_ConnectionPoint is null,
        /// so no advised helper is lost.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ret = null;
            // The IID comes from the Guid attribute of _WorkbookEvents, so the point found calls
            // that interface's methods.
            Guid guid = typeof(_WorkbookEvents).GUID;
            // FindConnectionPoint throws if the source has no such point; m_ConnectionPoint then
            // stays null, so the next add looks it up again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ret);
            this.m_ConnectionPoint = ret;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises a new sink helper for one handler. setDelegate sets the helper's one delegate
        /// only after Advise, so a call arriving in between finds it null and does nothing.
        /// </summary>
        private void Add(Action<_WorkbookEvents_SinkHelper> setDelegate)
        {
            // Locking on the provider serializes Add with Remove and Dispose.
            Monitor.Enter(this);
            try
            {
                // The provider reconnects on the first add and on any add after the list emptied
                // or Dispose ran.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A new helper is made per call, so the same handler added twice holds two
                // cookies.
                _WorkbookEvents_SinkHelper helper = new _WorkbookEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, nothing is stored and the finally block still releases the
                // lock.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                // Unadvise in Remove and Dispose needs this cookie.
                helper.m_dwCookie = dwCookie;
                setDelegate(helper);
                // The helper is kept only after Advise has succeeded.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unadvises the first helper whose delegate, read by getDelegate, equals the handler: a
        /// handler added twice needs two removals, and one never added changes nothing. The last
        /// removal releases the connection point and clears both fields.
        /// </summary>
        private void Remove(Func<_WorkbookEvents_SinkHelper, Delegate> getDelegate, Delegate value)
        {
            Monitor.Enter(this);
            try
            {
                // A null list means nothing is connected, so removal does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _WorkbookEvents_SinkHelper helper = (_WorkbookEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // A helper added for another event has only that event's field set, so
                        // this read gives null and the helper is passed over.
                        Delegate current = getDelegate(helper);
                        // Example: with helpers [H1 with handler X for BeforeClose, H2 with
                        // handler X for BeforeClose], removing X matches H1 at i = 0, leaving H2
                        // and its cookie advised.
                        if (current != null && current.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was read before RemoveAt, so 1 means the list is now empty.
                            // Any helper left, of any event, keeps the connection point.
                            if (count <= 1)
                            {
                                // This releases the runtime's reference, so the next Add must look
                                // the point up again through Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Breaking here also keeps the loop from reading past the shrunken
                            // list.
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public event _WorkbookEvents_ActivateEventHandler Activate
        {
            // The lambda captures value, and Add applies it to the new helper only after Advise
            // returns.
            add { this.Add(helper => helper.m_ActivateDelegate = value); }
            // This getter reads only the Activate field, so helpers of other events give null
            // here.
            remove { this.Remove(helper => helper.m_ActivateDelegate, value); }
        }

        public event _WorkbookEvents_AfterSaveEventHandler AfterSave
        {
            add { this.Add(helper => helper.m_AfterSaveDelegate = value); }
            remove { this.Remove(helper => helper.m_AfterSaveDelegate, value); }
        }

        /// <summary>
        /// Handlers of this event can write Cancel, and the accessors do the same as every other
        /// pair.
        /// </summary>
        public event _WorkbookEvents_BeforeCloseEventHandler BeforeClose
        {
            add { this.Add(helper => helper.m_BeforeCloseDelegate = value); }
            remove { this.Remove(helper => helper.m_BeforeCloseDelegate, value); }
        }

        public event _WorkbookEvents_BeforePrintEventHandler BeforePrint
        {
            add { this.Add(helper => helper.m_BeforePrintDelegate = value); }
            remove { this.Remove(helper => helper.m_BeforePrintDelegate, value); }
        }

        public event _WorkbookEvents_BeforeSaveEventHandler BeforeSave
        {
            add { this.Add(helper => helper.m_BeforeSaveDelegate = value); }
            remove { this.Remove(helper => helper.m_BeforeSaveDelegate, value); }
        }

        public event _WorkbookEvents_CancelPrintEventHandler CancelPrint
        {
            add { this.Add(helper => helper.m_CancelPrintDelegate = value); }
            remove { this.Remove(helper => helper.m_CancelPrintDelegate, value); }
        }

        public event _WorkbookEvents_DeactivateEventHandler Deactivate
        {
            add { this.Add(helper => helper.m_DeactivateDelegate = value); }
            remove { this.Remove(helper => helper.m_DeactivateDelegate, value); }
        }

        public event _WorkbookEvents_ExecutePrintEventHandler ExecutePrint
        {
            add { this.Add(helper => helper.m_ExecutePrintDelegate = value); }
            remove { this.Remove(helper => helper.m_ExecutePrintDelegate, value); }
        }

        public event _WorkbookEvents_NewSheetEventHandler NewSheet
        {
            add { this.Add(helper => helper.m_NewSheetDelegate = value); }
            remove { this.Remove(helper => helper.m_NewSheetDelegate, value); }
        }

        public event _WorkbookEvents_OpenEventHandler Open
        {
            add { this.Add(helper => helper.m_OpenDelegate = value); }
            remove { this.Remove(helper => helper.m_OpenDelegate, value); }
        }

        public event _WorkbookEvents_SheetActivateEventHandler SheetActivate
        {
            add { this.Add(helper => helper.m_SheetActivateDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetActivateDelegate, value); }
        }

        public event _WorkbookEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick
        {
            add { this.Add(helper => helper.m_SheetBeforeDoubleClickDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetBeforeDoubleClickDelegate, value); }
        }

        public event _WorkbookEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick
        {
            add { this.Add(helper => helper.m_SheetBeforeRightClickDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetBeforeRightClickDelegate, value); }
        }

        public event _WorkbookEvents_SheetCalculateEventHandler SheetCalculate
        {
            add { this.Add(helper => helper.m_SheetCalculateDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetCalculateDelegate, value); }
        }

        public event _WorkbookEvents_SheetChangeEventHandler SheetChange
        {
            add { this.Add(helper => helper.m_SheetChangeDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetChangeDelegate, value); }
        }

        public event _WorkbookEvents_SheetDeactivateEventHandler SheetDeactivate
        {
            add { this.Add(helper => helper.m_SheetDeactivateDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetDeactivateDelegate, value); }
        }

        /// <summary>
        /// This is the only accessor pair whose handler receives a Worksheet, and its wiring
        /// matches the rest.
        /// </summary>
        public event _WorkbookEvents_SheetNameChangedEventHandler SheetNameChanged
        {
            add { this.Add(helper => helper.m_SheetNameChangedDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetNameChangedDelegate, value); }
        }

        public event _WorkbookEvents_SheetSelectionChangeEventHandler SheetSelectionChange
        {
            add { this.Add(helper => helper.m_SheetSelectionChangeDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetSelectionChangeDelegate, value); }
        }

        public event _WorkbookEvents_WindowActivateEventHandler WindowActivate
        {
            add { this.Add(helper => helper.m_WindowActivateDelegate = value); }
            remove { this.Remove(helper => helper.m_WindowActivateDelegate, value); }
        }

        public event _WorkbookEvents_WindowDeactivateEventHandler WindowDeactivate
        {
            add { this.Add(helper => helper.m_WindowDeactivateDelegate = value); }
            remove { this.Remove(helper => helper.m_WindowDeactivateDelegate, value); }
        }

        public event _WorkbookEvents_WindowResizeEventHandler WindowResize
        {
            add { this.Add(helper => helper.m_WindowResizeDelegate = value); }
            remove { this.Remove(helper => helper.m_WindowResizeDelegate, value); }
        }

        /// <summary>
        /// Unadvises every helper and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Dispose takes the same lock as Add and Remove, so the list cannot change while it is
            // walked.
            Monitor.Enter(this);
            try
            {
                // Dispose before any add, or a second Dispose, finds null and does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // One pass over the shared list unadvises the helpers of every event.
                    foreach (_WorkbookEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Once this is null, a later add calls Init and connects the provider again.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
