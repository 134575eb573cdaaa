/*
 * Receives application event calls through the _ApplicationEvents interface and forwards each one
 * to the public delegate field that matches it. When that field is null the call does nothing.
 * Code in the same assembly creates the helper through its internal constructor, assigns or
 * combines delegates into the fields, and hands the helper to whatever raises the events. Each
 * event method reads only its own field, so the methods share no state and can be called in any
 * order. Arguments pass through unchanged, and for events with a ref Cancel flag the caller sees
 * the value the handlers leave behind.
 */
using System;
using System.Runtime.InteropServices;

namespace ET
{
    /// <summary>
    /// FHidden hides the type in a type library, and ClassInterfaceType.None means no class
    /// interface is generated, so COM clients reach the object only through the interfaces it
    /// implements, here _ApplicationEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _ApplicationEvents_SinkHelper : _ApplicationEvents
    {
        /// <summary>
        /// Starts at zero and is public so other code can store a value in it; no method in this
        /// class reads or changes it after construction.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each delegate field backs exactly one event method below; assigning a multicast delegate
        /// makes every handler in it run, in invocation order, for that event.
        /// </summary>
        public _ApplicationEvents_WorkbookOpenEventHandler m_WorkbookOpenDelegate;

        public _ApplicationEvents_WorkbookBeforeCloseEventHandler m_WorkbookBeforeCloseDelegate;

        public _ApplicationEvents_WorkbookBeforeSaveEventHandler m_WorkbookBeforeSaveDelegate;

        public _ApplicationEvents_WorkbookActivateEventHandler m_WorkbookActivateDelegate;

        public _ApplicationEvents_WorkbookDeactivateEventHandler m_WorkbookDeactivateDelegate;

        public _ApplicationEvents_SheetActivateEventHandler m_SheetActivateDelegate;

        public _ApplicationEvents_SheetDeactivateEventHandler m_SheetDeactivateDelegate;

        public _ApplicationEvents_SheetSelectionChangeEventHandler m_SheetSelectionChangeDelegate;

        public _ApplicationEvents_SheetChangeEventHandler m_SheetChangeDelegate;

        public _ApplicationEvents_SheetBeforeDoubleClickEventHandler m_SheetBeforeDoubleClickDelegate;

        public _ApplicationEvents_SheetBeforeRightClickEventHandler m_SheetBeforeRightClickDelegate;

        public _ApplicationEvents_WorkbookNewSheetEventHandler m_WorkbookNewSheetDelegate;

        public _ApplicationEvents_WindowActivateEventHandler m_WindowActivateDelegate;

        public _ApplicationEvents_WindowDeactivateEventHandler m_WindowDeactivateDelegate;

        public _ApplicationEvents_WindowResizeEventHandler m_WindowResizeDelegate;

        public _ApplicationEvents_NewWorkbookEventHandler m_NewWorkbookDelegate;

        public _ApplicationEvents_WorkbookBeforePrintEventHandler m_WorkbookBeforePrintDelegate;

        public _ApplicationEvents_WorkbookCancelPrintEventHandler m_WorkbookCancelPrintDelegate;

        public _ApplicationEvents_WorkbookExecutePrintEventHandler m_WorkbookExecutePrintDelegate;

        public _ApplicationEvents_SheetCalculateEventHandler m_SheetCalculateDelegate;

        public _ApplicationEvents_WorkbookAfterSaveEventHandler m_WorkbookAfterSaveDelegate;

        /// <summary>
        /// Every event method follows this shape: check its field, then invoke it with the same
        /// arguments. With no handler assigned, the event is silently ignored and nothing is
        /// returned.
        /// </summary>
        public void WorkbookOpen(_Workbook Wb)
        {
            if (m_WorkbookOpenDelegate != null)
            {
                m_WorkbookOpenDelegate(Wb);
            }
        }

        /// <summary>
        /// Cancel is passed by reference, so a handler that sets it to true changes the caller's
        /// variable; with several combined handlers each one sees the value left by the one before,
        /// and the last value wins. With no handler Cancel keeps the value the caller passed in.
        /// </summary>
        public void WorkbookBeforeClose(_Workbook Wb, ref bool Cancel)
        {
            if (m_WorkbookBeforeCloseDelegate != null)
            {
                m_WorkbookBeforeCloseDelegate(Wb, ref Cancel);
            }
        }

        /// <summary>
        /// SaveAsUI is passed by value, so a handler that changes it affects only its own copy;
        /// only Cancel can flow back to the caller.
        /// </summary>
        public void WorkbookBeforeSave(_Workbook Wb, bool SaveAsUI, ref bool Cancel)
        {
            if (m_WorkbookBeforeSaveDelegate != null)
            {
                m_WorkbookBeforeSaveDelegate(Wb, SaveAsUI, ref Cancel);
            }
        }

        public void WorkbookActivate(_Workbook Wb)
        {
            if (m_WorkbookActivateDelegate != null)
            {
                m_WorkbookActivateDelegate(Wb);
            }
        }

        public void WorkbookDeactivate(_Workbook Wb)
        {
            if (m_WorkbookDeactivateDelegate != null)
            {
                m_WorkbookDeactivateDelegate(Wb);
            }
        }

        /// <summary>
        /// The sheet arrives typed as object and is forwarded without any cast or check, so
        /// handlers must test its actual type themselves.
        /// </summary>
        public void SheetActivate(object Sh)
        {
            if (m_SheetActivateDelegate != null)
            {
                m_SheetActivateDelegate(Sh);
            }
        }

        public void SheetDeactivate(object Sh)
        {
            if (m_SheetDeactivateDelegate != null)
            {
                m_SheetDeactivateDelegate(Sh);
            }
        }

        /// <summary>
        /// Target is forwarded as received; this helper neither reads nor validates the range.
        /// </summary>
        public void SheetSelectionChange(object Sh, Range Target)
        {
            if (m_SheetSelectionChangeDelegate != null)
            {
                m_SheetSelectionChangeDelegate(Sh, Target);
            }
        }

        public void SheetChange(object Sh, Range Target)
        {
            if (m_SheetChangeDelegate != null)
            {
                m_SheetChangeDelegate(Sh, Target);
            }
        }

        /// <summary>
        /// Same ref Cancel rule as WorkbookBeforeClose: a handler setting Cancel to true is what
        /// lets the caller skip its default double-click action.
        /// </summary>
        public void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel)
        {
            if (m_SheetBeforeDoubleClickDelegate != null)
            {
                m_SheetBeforeDoubleClickDelegate(Sh, Target, ref Cancel);
            }
        }

        public void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel)
        {
            if (m_SheetBeforeRightClickDelegate != null)
            {
                m_SheetBeforeRightClickDelegate(Sh, Target, ref Cancel);
            }
        }

        /// <summary>
        /// Receives both the owning workbook and the new sheet, the sheet again typed only as
        /// object.
        /// </summary>
        public void WorkbookNewSheet(_Workbook Wb, object Sh)
        {
            if (m_WorkbookNewSheetDelegate != null)
            {
                m_WorkbookNewSheetDelegate(Wb, Sh);
            }
        }

        public void WindowActivate(_Workbook Wb, Window Wn)
        {
            if (m_WindowActivateDelegate != null)
            {
                m_WindowActivateDelegate(Wb, Wn);
            }
        }

        public void WindowDeactivate(_Workbook Wb, Window Wn)
        {
            if (m_WindowDeactivateDelegate != null)
            {
                m_WindowDeactivateDelegate(Wb, Wn);
            }
        }

        public void WindowResize(_Workbook Wb, Window Wn)
        {
            if (m_WindowResizeDelegate != null)
            {
                m_WindowResizeDelegate(Wb, Wn);
            }
        }

        public void NewWorkbook(_Workbook Wb)
        {
            if (m_NewWorkbookDelegate != null)
            {
                m_NewWorkbookDelegate(Wb);
            }
        }

        /// <summary>
        /// Cancel flows back to the caller here too, so a handler can ask for the print to be
        /// skipped.
        /// </summary>
        public void WorkbookBeforePrint(_Workbook Wb, ref bool Cancel)
        {
            if (m_WorkbookBeforePrintDelegate != null)
            {
                m_WorkbookBeforePrintDelegate(Wb, ref Cancel);
            }
        }

        public void WorkbookCancelPrint(_Workbook Wb)
        {
            if (m_WorkbookCancelPrintDelegate != null)
            {
                m_WorkbookCancelPrintDelegate(Wb);
            }
        }

        public void WorkbookExecutePrint(_Workbook Wb)
        {
            if (m_WorkbookExecutePrintDelegate != null)
            {
                m_WorkbookExecutePrintDelegate(Wb);
            }
        }

        public void SheetCalculate(object Sh)
        {
            if (m_SheetCalculateDelegate != null)
            {
                m_SheetCalculateDelegate(Sh);
            }
        }

        /// <summary>
        /// Unlike WorkbookBeforeSave there is no Cancel parameter, so handlers can only observe
        /// this event and cannot change its outcome.
        /// </summary>
        public void WorkbookAfterSave(_Workbook Wb, bool SaveAsUI)
        {
            if (m_WorkbookAfterSaveDelegate != null)
            {
                m_WorkbookAfterSaveDelegate(Wb, SaveAsUI);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the helper; the object exposes no way
        /// to attach handlers other than writing the public fields directly.
        /// </summary>
        internal _ApplicationEvents_SinkHelper()
        {
            // Every field is set to zero or null, so a fresh helper ignores all events until a
            // delegate is assigned.
            m_dwCookie = 0;
            m_WorkbookOpenDelegate = null;
            m_WorkbookBeforeCloseDelegate = null;
            m_WorkbookBeforeSaveDelegate = null;
            m_WorkbookActivateDelegate = null;
            m_WorkbookDeactivateDelegate = null;
            m_SheetActivateDelegate = null;
            m_SheetDeactivateDelegate = null;
            m_SheetSelectionChangeDelegate = null;
            m_SheetChangeDelegate = null;
            m_SheetBeforeDoubleClickDelegate = null;
            m_SheetBeforeRightClickDelegate = null;
            m_WorkbookNewSheetDelegate = null;
            m_WindowActivateDelegate = null;
            m_WindowDeactivateDelegate = null;
            m_WindowResizeDelegate = null;
            m_NewWorkbookDelegate = null;
            m_WorkbookBeforePrintDelegate = null;
            m_WorkbookCancelPrintDelegate = null;
            m_WorkbookExecutePrintDelegate = null;
            m_SheetCalculateDelegate = null;
            m_WorkbookAfterSaveDelegate = null;
        }
    }
}
