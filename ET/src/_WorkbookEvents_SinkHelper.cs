/*
 * Receives workbook event calls through the _WorkbookEvents interface and forwards each one to a
 * matching delegate held in a public field. Each of the twenty-one interface methods checks its
 * own field and invokes it only when a delegate has been assigned, so an event with no handler
 * returns without doing anything. Callers wire handlers by assigning the m_…Delegate fields
 * directly, and those fields are the only state the methods share. The class keeps an integer
 * m_dwCookie alongside the handlers but never reads it itself.
 */
namespace ET
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface, so COM clients
    /// reach this object only through the interfaces it implements, here _WorkbookEvents; FHidden
    /// marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _WorkbookEvents_SinkHelper : _WorkbookEvents
    {
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; the public fields remain
        /// writable by anything holding a reference.
        /// </summary>
        internal _WorkbookEvents_SinkHelper()
        {
            // Starts the cookie at zero and every handler slot at null, so each event is ignored
            // until a delegate is assigned to its field.
            this.m_dwCookie = 0;
            this.m_BeforeCloseDelegate = null;
            this.m_BeforeSaveDelegate = null;
            this.m_OpenDelegate = null;
            this.m_ActivateDelegate = null;
            this.m_DeactivateDelegate = null;
            this.m_SheetActivateDelegate = null;
            this.m_SheetDeactivateDelegate = null;
            this.m_SheetBeforeDoubleClickDelegate = null;
            this.m_SheetBeforeRightClickDelegate = null;
            this.m_SheetSelectionChangeDelegate = null;
            this.m_SheetChangeDelegate = null;
            this.m_NewSheetDelegate = null;
            this.m_WindowActivateDelegate = null;
            this.m_WindowDeactivateDelegate = null;
            this.m_WindowResizeDelegate = null;
            this.m_SheetNameChangedDelegate = null;
            this.m_BeforePrintDelegate = null;
            this.m_CancelPrintDelegate = null;
            this.m_ExecutePrintDelegate = null;
            this.m_SheetCalculateDelegate = null;
            this.m_AfterSaveDelegate = null;
        }
        
        public void Activate()
        {
            if (this.m_ActivateDelegate != null)
            {
                this.m_ActivateDelegate();
            }
        }
        
        /// <summary>
        /// Success is passed through by value; a handler can read it but cannot change what the
        /// caller sees.
        /// </summary>
        public void AfterSave(bool Success)
        {
            if (this.m_AfterSaveDelegate != null)
            {
                this.m_AfterSaveDelegate(Success);
            }
        }
        
        /// <summary>
        /// Cancel is forwarded by reference, so a handler that sets it to true changes the variable
        /// the caller passed in; with no handler it is returned untouched.
        /// </summary>
        public void BeforeClose(ref bool Cancel)
        {
            if (this.m_BeforeCloseDelegate != null)
            {
                this.m_BeforeCloseDelegate(ref Cancel);
            }
        }
        
        public void BeforePrint(ref bool Cancel)
        {
            if (this.m_BeforePrintDelegate != null)
            {
                this.m_BeforePrintDelegate(ref Cancel);
            }
        }
        
        /// <summary>
        /// SaveAsUI goes by value and Cancel by reference, so only Cancel can be changed by the
        /// handler and seen by the caller afterwards.
        /// </summary>
        public void BeforeSave(bool SaveAsUI, ref bool Cancel)
        {
            if (this.m_BeforeSaveDelegate != null)
            {
                this.m_BeforeSaveDelegate(SaveAsUI, ref Cancel);
            }
        }
        
        public void CancelPrint()
        {
            if (this.m_CancelPrintDelegate != null)
            {
                this.m_CancelPrintDelegate();
            }
        }
        
        public void Deactivate()
        {
            if (this.m_DeactivateDelegate != null)
            {
                this.m_DeactivateDelegate();
            }
        }
        
        public void ExecutePrint()
        {
            if (this.m_ExecutePrintDelegate != null)
            {
                this.m_ExecutePrintDelegate();
            }
        }
        
        public void NewSheet(object Sheet)
        {
            if (this.m_NewSheetDelegate != null)
            {
                this.m_NewSheetDelegate(Sheet);
            }
        }
        
        public void Open()
        {
            if (this.m_OpenDelegate != null)
            {
                this.m_OpenDelegate();
            }
        }
        
        public void SheetActivate(object Sh)
        {
            if (this.m_SheetActivateDelegate != null)
            {
                this.m_SheetActivateDelegate(Sh);
            }
        }
        
        /// <summary>
        /// Sh is typed object while Target is a Range; Cancel is again passed by ref so the
        /// handler's decision reaches the caller.
        /// </summary>
        public void SheetBeforeDoubleClick(object Sh, Range Target, ref bool Cancel)
        {
            if (this.m_SheetBeforeDoubleClickDelegate != null)
            {
                this.m_SheetBeforeDoubleClickDelegate(Sh, Target, ref Cancel);
            }
        }
        
        /// <summary>
        /// Same forwarding shape as SheetBeforeDoubleClick, but it uses its own delegate field, so
        /// assigning one handler does not affect the other.
        /// </summary>
        public void SheetBeforeRightClick(object Sh, Range Target, ref bool Cancel)
        {
            if (this.m_SheetBeforeRightClickDelegate != null)
            {
                this.m_SheetBeforeRightClickDelegate(Sh, Target, ref Cancel);
            }
        }
        
        public void SheetCalculate(object Sh)
        {
            if (this.m_SheetCalculateDelegate != null)
            {
                this.m_SheetCalculateDelegate(Sh);
            }
        }
        
        public void SheetChange(object Sh, Range Target)
        {
            if (this.m_SheetChangeDelegate != null)
            {
                this.m_SheetChangeDelegate(Sh, Target);
            }
        }
        
        public void SheetDeactivate(object Sh)
        {
            if (this.m_SheetDeactivateDelegate != null)
            {
                this.m_SheetDeactivateDelegate(Sh);
            }
        }
        
        /// <summary>
        /// Unlike the other sheet events, which take Sh as object, this one receives a Worksheet,
        /// and the delegate must accept that type.
        /// </summary>
        public void SheetNameChanged(Worksheet Sh)
        {
            if (this.m_SheetNameChangedDelegate != null)
            {
                this.m_SheetNameChangedDelegate(Sh);
            }
        }
        
        public void SheetSelectionChange(object Sh, Range Target)
        {
            if (this.m_SheetSelectionChangeDelegate != null)
            {
                this.m_SheetSelectionChangeDelegate(Sh, Target);
            }
        }
        
        /// <summary>
        /// The three window events pass the Window through unchanged to their own delegates, each
        /// checked for null separately.
        /// </summary>
        public void WindowActivate(Window Wn)
        {
            if (this.m_WindowActivateDelegate != null)
            {
                this.m_WindowActivateDelegate(Wn);
            }
        }
        
        public void WindowDeactivate(Window Wn)
        {
            if (this.m_WindowDeactivateDelegate != null)
            {
                this.m_WindowDeactivateDelegate(Wn);
            }
        }
        
        public void WindowResize(Window Wn)
        {
            if (this.m_WindowResizeDelegate != null)
            {
                this.m_WindowResizeDelegate(Wn);
            }
        }
        
        /// <summary>
        /// Handler slots, one per interface method; any may be null, and assigning a new delegate
        /// replaces the previous one rather than adding to it.
        /// </summary>
        public _WorkbookEvents_ActivateEventHandler m_ActivateDelegate;
        public _WorkbookEvents_AfterSaveEventHandler m_AfterSaveDelegate;
        public _WorkbookEvents_BeforeCloseEventHandler m_BeforeCloseDelegate;
        public _WorkbookEvents_BeforePrintEventHandler m_BeforePrintDelegate;
        public _WorkbookEvents_BeforeSaveEventHandler m_BeforeSaveDelegate;
        public _WorkbookEvents_CancelPrintEventHandler m_CancelPrintDelegate;
        public _WorkbookEvents_DeactivateEventHandler m_DeactivateDelegate;
        public _WorkbookEvents_ExecutePrintEventHandler m_ExecutePrintDelegate;
        /// <summary>
        /// Integer kept alongside the handlers; it is set to zero in the constructor and not read
        /// or written by any method of this class.
        /// </summary>
        public int m_dwCookie;
        public _WorkbookEvents_NewSheetEventHandler m_NewSheetDelegate;
        public _WorkbookEvents_OpenEventHandler m_OpenDelegate;
        public _WorkbookEvents_SheetActivateEventHandler m_SheetActivateDelegate;
        public _WorkbookEvents_SheetBeforeDoubleClickEventHandler m_SheetBeforeDoubleClickDelegate;
        public _WorkbookEvents_SheetBeforeRightClickEventHandler m_SheetBeforeRightClickDelegate;
        public _WorkbookEvents_SheetCalculateEventHandler m_SheetCalculateDelegate;
        public _WorkbookEvents_SheetChangeEventHandler m_SheetChangeDelegate;
        public _WorkbookEvents_SheetDeactivateEventHandler m_SheetDeactivateDelegate;
        public _WorkbookEvents_SheetNameChangedEventHandler m_SheetNameChangedDelegate;
        public _WorkbookEvents_SheetSelectionChangeEventHandler m_SheetSelectionChangeDelegate;
        public _WorkbookEvents_WindowActivateEventHandler m_WindowActivateDelegate;
        public _WorkbookEvents_WindowDeactivateEventHandler m_WindowDeactivateDelegate;
        public _WorkbookEvents_WindowResizeEventHandler m_WindowResizeDelegate;
    }
}
