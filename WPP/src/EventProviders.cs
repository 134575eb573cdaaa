// Each provider's Dispose calls this.Finalize(), which C# cannot call on a destructor, so
// Finalize is declared here as a plain method.
#pragma warning disable CS0465

namespace WPP
{
    using System.Runtime.InteropServices;
    using System.Threading;

    /// <summary>
    /// The other part of EApplication_EventProvider: each event of EApplication_Event forwards to
    /// the provider's add_ and remove_ method of the same name.
    /// </summary>
    internal sealed partial class EApplication_EventProvider
    {
        event EApplication_NewPresentationEventHandler EApplication_Event.NewPresentation
        {
            add { this.add_NewPresentation(value); }
            remove { this.remove_NewPresentation(value); }
        }

        event EApplication_WindowActivateEventHandler EApplication_Event.WindowActivate
        {
            add { this.add_WindowActivate(value); }
            remove { this.remove_WindowActivate(value); }
        }

        event EApplication_PresentationBeforeSaveEventHandler EApplication_Event.PresentationBeforeSave
        {
            add { this.add_PresentationBeforeSave(value); }
            remove { this.remove_PresentationBeforeSave(value); }
        }

        event EApplication_SlideShowBeginEventHandler EApplication_Event.SlideShowBegin
        {
            add { this.add_SlideShowBegin(value); }
            remove { this.remove_SlideShowBegin(value); }
        }

        event EApplication_SlideShowEndEventHandler EApplication_Event.SlideShowEnd
        {
            add { this.add_SlideShowEnd(value); }
            remove { this.remove_SlideShowEnd(value); }
        }

        event EApplication_PresentationBeforeCloseEventHandler EApplication_Event.PresentationBeforeClose
        {
            add { this.add_PresentationBeforeClose(value); }
            remove { this.remove_PresentationBeforeClose(value); }
        }

        event EApplication_PresentationBeforeSaveAsEventHandler EApplication_Event.PresentationBeforeSaveAs
        {
            add { this.add_PresentationBeforeSaveAs(value); }
            remove { this.remove_PresentationBeforeSaveAs(value); }
        }

        event EApplication_PresentationPrintEventHandler EApplication_Event.PresentationPrint
        {
            add { this.add_PresentationPrint(value); }
            remove { this.remove_PresentationPrint(value); }
        }

        event EApplication_WindowSelectionChangeEventHandler EApplication_Event.WindowSelectionChange
        {
            add { this.add_WindowSelectionChange(value); }
            remove { this.remove_WindowSelectionChange(value); }
        }

        event EApplication_SlideSelectionChangedEventHandler EApplication_Event.SlideSelectionChanged
        {
            add { this.add_SlideSelectionChanged(value); }
            remove { this.remove_SlideSelectionChanged(value); }
        }

        event EApplication_PresentationAfterSaveEventHandler EApplication_Event.PresentationAfterSave
        {
            add { this.add_PresentationAfterSave(value); }
            remove { this.remove_PresentationAfterSave(value); }
        }

        /// <summary>
        /// Called by Dispose: unadvises every helper's cookie and releases the connection point,
        /// so a later add connects again.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (EApplication_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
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

    internal sealed partial class SldEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every helper's cookie and releases the connection point,
        /// so a later add connects again.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (SldEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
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

    internal sealed partial class MasterEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every helper's cookie and releases the connection point,
        /// so a later add connects again.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (MasterEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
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

    internal sealed partial class PresEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every helper's cookie and releases the connection point,
        /// so a later add connects again.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (PresEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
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

    internal sealed partial class OCXExtenderEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every helper's cookie and releases the connection point,
        /// so a later add connects again.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (OCXExtenderEvents_SinkHelper helper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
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
