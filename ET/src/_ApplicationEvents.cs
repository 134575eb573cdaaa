// The IID of _ApplicationEvents is not taken from a type library: it got a new one.
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace ET
{
    /// <summary>
    /// The application's event source interface: the application calls these methods on every sink
    /// advised on its connection point for this IID.
    /// </summary>
    [ComImport]
    [Guid("3F3B186F-1E5A-42F6-AB81-1FEF0014CCC6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ApplicationEvents
    {
        /// <summary>
        /// Wb is a _Workbook, which declares no members, so a handler reaches its properties only
        /// through late binding.
        /// </summary>
        void WorkbookOpen(_Workbook Wb);

        /// <summary>
        /// Cancel is passed by reference, so a value the sink leaves in it is visible to the
        /// application once the call returns. The same holds for every ref bool Cancel below.
        /// </summary>
        void WorkbookBeforeClose(_Workbook Wb, ref bool Cancel);

        /// <summary>
        /// SaveAsUI arrives by value, so only Cancel can be written back.
        /// </summary>
        void WorkbookBeforeSave(_Workbook Wb, bool SaveAsUI, ref bool Cancel);

        void WorkbookActivate(_Workbook Wb);

        void WorkbookDeactivate(_Workbook Wb);

        /// <summary>
        /// Sh is typed object rather than Worksheet, so a handler must cast it or bind late to use
        /// it.
        /// </summary>
        void SheetActivate(object Sh);

        void SheetDeactivate(object Sh);

        /// <summary>
        /// Target is a Range, which declares no members, so its cells are reached through
        /// IDispatch.
        /// </summary>
        void SheetSelectionChange(object Sh, Range Target);

        /// <summary>
        /// SheetChange takes the same arguments as SheetSelectionChange, and only the method called
        /// tells the two apart.
        /// </summary>
        void SheetChange(object Sh, Range Target);

        void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel);

        void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel);

        /// <summary>
        /// Both the workbook and the new sheet arrive, and the sheet is again untyped.
        /// </summary>
        void WorkbookNewSheet(_Workbook Wb, object Sh);

        void WindowActivate(_Workbook Wb, Window Wn);

        void WindowDeactivate(_Workbook Wb, Window Wn);

        void WindowResize(_Workbook Wb, Window Wn);

        void NewWorkbook(_Workbook Wb);

        void WorkbookBeforePrint(_Workbook Wb, ref bool Cancel);

        void WorkbookCancelPrint(_Workbook Wb);

        void WorkbookExecutePrint(_Workbook Wb);

        void SheetCalculate(object Sh);

        /// <summary>
        /// WorkbookAfterSave reports SaveAsUI with no Cancel, unlike WorkbookBeforeSave, so nothing
        /// comes back from the sink after a save.
        /// </summary>
        void WorkbookAfterSave(_Workbook Wb, bool SaveAsUI);
    }

    /// <summary>
    /// The delegates of the _ApplicationEvents events, one per method, each with its parameters;
    /// they are hidden from COM, since only managed subscribers use them.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookOpenEventHandler(_Workbook Wb);

    /// <summary>
    /// A handler of this type may set Cancel, and because the parameter is ref, the assignment
    /// lands in the variable of whoever invokes the delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookBeforeCloseEventHandler(_Workbook Wb, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookBeforeSaveEventHandler(_Workbook Wb, bool SaveAsUI, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookActivateEventHandler(_Workbook Wb);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookDeactivateEventHandler(_Workbook Wb);

    /// <summary>
    /// Sh is object here as in the interface, so each delegate signature matches its interface
    /// method argument for argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ApplicationEvents_SheetActivateEventHandler(object Sh);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_SheetDeactivateEventHandler(object Sh);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_SheetChangeEventHandler(object Sh, Range Target);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_SheetBeforeDoubleClickEventHandler(object Sh, Range Target, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_SheetBeforeRightClickEventHandler(object Sh, Range Target, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookNewSheetEventHandler(_Workbook Wb, object Sh);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WindowActivateEventHandler(_Workbook Wb, Window Wn);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WindowDeactivateEventHandler(_Workbook Wb, Window Wn);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WindowResizeEventHandler(_Workbook Wb, Window Wn);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_NewWorkbookEventHandler(_Workbook Wb);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookBeforePrintEventHandler(_Workbook Wb, ref bool Cancel);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookCancelPrintEventHandler(_Workbook Wb);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookExecutePrintEventHandler(_Workbook Wb);

    [ComVisible(false)]
    public delegate void _ApplicationEvents_SheetCalculateEventHandler(object Sh);

    /// <summary>
    /// Every delegate in this file returns void, so handlers report back only through their ref
    /// parameters.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ApplicationEvents_WorkbookAfterSaveEventHandler(_Workbook Wb, bool SaveAsUI);

    /// <summary>
    /// The application's events as .NET events. The runtime routes them to the provider named here,
    /// which advises one _ApplicationEvents_SinkHelper per handler.
    /// </summary>
    [ComEventInterface(typeof(_ApplicationEvents), typeof(_ApplicationEvents_EventProvider))]
    [ComVisible(false)]
    public interface _ApplicationEvents_Event
    {
        /// <summary>
        /// Subscribing to this event on an object whose class exposes _ApplicationEvents_Event
        /// makes the runtime create the provider over that object and call its add accessor.
        /// Unsubscribing calls its remove accessor.
        /// </summary>
        event _ApplicationEvents_WorkbookOpenEventHandler WorkbookOpen;

        event _ApplicationEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;

        event _ApplicationEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;

        event _ApplicationEvents_WorkbookActivateEventHandler WorkbookActivate;

        event _ApplicationEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;

        event _ApplicationEvents_SheetActivateEventHandler SheetActivate;

        event _ApplicationEvents_SheetDeactivateEventHandler SheetDeactivate;

        event _ApplicationEvents_SheetSelectionChangeEventHandler SheetSelectionChange;

        event _ApplicationEvents_SheetChangeEventHandler SheetChange;

        event _ApplicationEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;

        /// <summary>
        /// Each event name here pairs with a method of _ApplicationEvents, a delegate above and a
        /// like-named field on the sink helper used by the provider's accessors. Changing one of
        /// these lists means changing the others.
        /// </summary>
        event _ApplicationEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;

        event _ApplicationEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;

        event _ApplicationEvents_WindowActivateEventHandler WindowActivate;

        event _ApplicationEvents_WindowDeactivateEventHandler WindowDeactivate;

        event _ApplicationEvents_WindowResizeEventHandler WindowResize;

        event _ApplicationEvents_NewWorkbookEventHandler NewWorkbook;

        event _ApplicationEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;

        event _ApplicationEvents_WorkbookCancelPrintEventHandler WorkbookCancelPrint;

        event _ApplicationEvents_WorkbookExecutePrintEventHandler WorkbookExecutePrint;

        event _ApplicationEvents_SheetCalculateEventHandler SheetCalculate;

        event _ApplicationEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;
    }

    /// <summary>
    /// Connects handlers of _ApplicationEvents_Event to the application's connection point: one
    /// sink helper per handler, each advised with its own cookie. Add and remove lock on the provider.
    /// </summary>
    internal sealed class _ApplicationEvents_EventProvider : _ApplicationEvents_Event, IDisposable
    {
        /// <summary>
        /// Held for the provider's whole life, so Init can ask it for the connection point each
        /// time the provider reconnects.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds one sink helper per added handler, in add order, for all events together. It is
        /// null before the first add and again after the last removal or Dispose.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means not connected. Add tests it to decide whether to call Init, and Dispose tests
        /// it to decide whether anything needs unadvising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public _ApplicationEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException if the object is not a connection point
            // container. No connection point is looked up until the first handler is added.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Init replaces the helper list with an empty one, so it must run only while
        /// m_ConnectionPoint is null, as Add ensures. Running it with helpers advised would lose
        /// their cookies.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ret = null;
            // The IID comes from the Guid attribute on _ApplicationEvents, so the connection point
            // found is the one that calls that interface's methods.
            Guid guid = typeof(_ApplicationEvents).GUID;
            // FindConnectionPoint throws if the source has no such point; m_ConnectionPoint then
            // stays null, so the next add looks it up again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ret);
            this.m_ConnectionPoint = ret;
            // The list is created together with the connection point, and Remove and Dispose clear
            // both, so the two are null or non-null together.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises a new sink helper for one handler. setDelegate sets the helper's one delegate
        /// only after Advise, so a call arriving in between finds it null and does nothing.
        /// </summary>
        private void Add(Action<_ApplicationEvents_SinkHelper> setDelegate)
        {
            // The lock is the provider object itself, so Add, Remove and Dispose run one at a time
            // for this provider.
            Monitor.Enter(this);
            try
            {
                // This is true on the first add and again after the last removal or Dispose nulled
                // the field, so the provider reconnects on demand.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A fresh helper is created per handler, even for a repeated handler, so every
                // subscription owns its own cookie and can be unadvised alone.
                _ApplicationEvents_SinkHelper helper = new _ApplicationEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the helper is neither stored nor given a delegate, and the
                // finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                // The cookie is kept on the helper because Remove and Dispose pass it to Unadvise.
                helper.m_dwCookie = dwCookie;
                setDelegate(helper);
                // The helper is stored last, so the list holds only helpers whose Advise
                // succeeded.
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
        private void Remove(Func<_ApplicationEvents_SinkHelper, Delegate> getDelegate, Delegate value)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null when nothing was added, after the last removal, or after
                // Dispose, and removal then does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once, which works because the loop breaks as soon as it
                    // removes an element.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _ApplicationEvents_SinkHelper helper = (_ApplicationEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Each helper has only the delegate of the event it was added for, so the
                        // getter of any other event reads null from it.
                        Delegate current = getDelegate(helper);
                        // Delegate equality compares targets and methods. Example: with helpers
                        // [A, B] for SheetChange, removing B skips A at i = 0 and matches at i =
                        // 1.
                        if (current != null && current.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count is the size before RemoveAt, so 1 means the list is now empty.
                            // Helpers of every event share the list, so with [A for SheetChange, B
                            // for WorkbookOpen], removing A sees count = 2 and keeps the
                            // connection.
                            if (count <= 1)
                            {
                                // This drops the runtime's reference on the connection point, and
                                // the next Add fetches a new one through Init.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Leaving the loop here also keeps i within the count read before
                            // RemoveAt.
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

        public event _ApplicationEvents_WorkbookOpenEventHandler WorkbookOpen
        {
            // value is captured by the lambda, and Add runs it on the new helper after Advise and
            // before storing the helper.
            add { this.Add(helper => helper.m_WorkbookOpenDelegate = value); }
            // Helpers added for other events yield null here and are skipped by the null test in
            // Remove.
            remove { this.Remove(helper => helper.m_WorkbookOpenDelegate, value); }
        }

        /// <summary>
        /// A handler of this event may write Cancel, and its add and remove follow the same pattern
        /// as every accessor in the class.
        /// </summary>
        public event _ApplicationEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose
        {
            add { this.Add(helper => helper.m_WorkbookBeforeCloseDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookBeforeCloseDelegate, value); }
        }

        public event _ApplicationEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave
        {
            add { this.Add(helper => helper.m_WorkbookBeforeSaveDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookBeforeSaveDelegate, value); }
        }

        public event _ApplicationEvents_WorkbookActivateEventHandler WorkbookActivate
        {
            add { this.Add(helper => helper.m_WorkbookActivateDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookActivateDelegate, value); }
        }

        public event _ApplicationEvents_WorkbookDeactivateEventHandler WorkbookDeactivate
        {
            add { this.Add(helper => helper.m_WorkbookDeactivateDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookDeactivateDelegate, value); }
        }

        public event _ApplicationEvents_SheetActivateEventHandler SheetActivate
        {
            add { this.Add(helper => helper.m_SheetActivateDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetActivateDelegate, value); }
        }

        public event _ApplicationEvents_SheetDeactivateEventHandler SheetDeactivate
        {
            add { this.Add(helper => helper.m_SheetDeactivateDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetDeactivateDelegate, value); }
        }

        /// <summary>
        /// The accessors differ only in the helper field they name, so a new event needs a matching
        /// field on _ApplicationEvents_SinkHelper as well as an accessor here.
        /// </summary>
        public event _ApplicationEvents_SheetSelectionChangeEventHandler SheetSelectionChange
        {
            add { this.Add(helper => helper.m_SheetSelectionChangeDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetSelectionChangeDelegate, value); }
        }

        public event _ApplicationEvents_SheetChangeEventHandler SheetChange
        {
            add { this.Add(helper => helper.m_SheetChangeDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetChangeDelegate, value); }
        }

        public event _ApplicationEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick
        {
            add { this.Add(helper => helper.m_SheetBeforeDoubleClickDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetBeforeDoubleClickDelegate, value); }
        }

        public event _ApplicationEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick
        {
            add { this.Add(helper => helper.m_SheetBeforeRightClickDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetBeforeRightClickDelegate, value); }
        }

        public event _ApplicationEvents_WorkbookNewSheetEventHandler WorkbookNewSheet
        {
            add { this.Add(helper => helper.m_WorkbookNewSheetDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookNewSheetDelegate, value); }
        }

        public event _ApplicationEvents_WindowActivateEventHandler WindowActivate
        {
            add { this.Add(helper => helper.m_WindowActivateDelegate = value); }
            remove { this.Remove(helper => helper.m_WindowActivateDelegate, value); }
        }

        public event _ApplicationEvents_WindowDeactivateEventHandler WindowDeactivate
        {
            add { this.Add(helper => helper.m_WindowDeactivateDelegate = value); }
            remove { this.Remove(helper => helper.m_WindowDeactivateDelegate, value); }
        }

        public event _ApplicationEvents_WindowResizeEventHandler WindowResize
        {
            add { this.Add(helper => helper.m_WindowResizeDelegate = value); }
            remove { this.Remove(helper => helper.m_WindowResizeDelegate, value); }
        }

        public event _ApplicationEvents_NewWorkbookEventHandler NewWorkbook
        {
            add { this.Add(helper => helper.m_NewWorkbookDelegate = value); }
            remove { this.Remove(helper => helper.m_NewWorkbookDelegate, value); }
        }

        public event _ApplicationEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint
        {
            add { this.Add(helper => helper.m_WorkbookBeforePrintDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookBeforePrintDelegate, value); }
        }

        public event _ApplicationEvents_WorkbookCancelPrintEventHandler WorkbookCancelPrint
        {
            add { this.Add(helper => helper.m_WorkbookCancelPrintDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookCancelPrintDelegate, value); }
        }

        public event _ApplicationEvents_WorkbookExecutePrintEventHandler WorkbookExecutePrint
        {
            add { this.Add(helper => helper.m_WorkbookExecutePrintDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookExecutePrintDelegate, value); }
        }

        public event _ApplicationEvents_SheetCalculateEventHandler SheetCalculate
        {
            add { this.Add(helper => helper.m_SheetCalculateDelegate = value); }
            remove { this.Remove(helper => helper.m_SheetCalculateDelegate, value); }
        }

        public event _ApplicationEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave
        {
            add { this.Add(helper => helper.m_WorkbookAfterSaveDelegate = value); }
            remove { this.Remove(helper => helper.m_WorkbookAfterSaveDelegate, value); }
        }

        /// <summary>
        /// Unadvises every helper and releases the connection point.
        /// </summary>
        public void Dispose()
        {
            // Dispose takes the same lock as Add and Remove, so it cannot interleave with a
            // subscription change.
            Monitor.Enter(this);
            try
            {
                // The field is null when nothing is connected, so Dispose before any add, or a
                // second Dispose, does nothing.
                if (this.m_ConnectionPoint != null)
                {
                    // Helpers of every event share this list, so one pass unadvises all of them by
                    // their cookies.
                    foreach (_ApplicationEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // After this, a later add finds the field null and calls Init, so the provider
                    // can connect again after Dispose.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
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
