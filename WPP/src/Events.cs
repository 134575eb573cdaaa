namespace WPP
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The application's events as .NET events. The runtime routes them to the provider named
    /// here, which advises one EApplication_SinkHelper per handler on the EApplication point.
    /// </summary>
    [ComEventInterface(typeof(EApplication), typeof(EApplication_EventProvider)), ComVisible(false)]
    public interface EApplication_Event
    {
        event EApplication_NewPresentationEventHandler NewPresentation;
        event EApplication_WindowActivateEventHandler WindowActivate;
        event EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;
        event EApplication_SlideShowBeginEventHandler SlideShowBegin;
        event EApplication_SlideShowEndEventHandler SlideShowEnd;
        event EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;
        event EApplication_PresentationBeforeSaveAsEventHandler PresentationBeforeSaveAs;
        event EApplication_PresentationPrintEventHandler PresentationPrint;
        event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;
        event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;
        event EApplication_PresentationAfterSaveEventHandler PresentationAfterSave;
    }

    /// <summary>
    /// The source interfaces of a slide, a master and a presentation. No handler of theirs is
    /// declared, so they have no members; their IIDs are the ones their providers' Init looks up.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("4472046D-94BF-4940-926D-4F38FECF2A47"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SldEvents
    {
    }

    [ComEventInterface(typeof(SldEvents), typeof(SldEvents_EventProvider)), ComVisible(false)]
    public interface SldEvents_Event
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("447204D2-94BF-4940-926D-4F38FECF2A47"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface MasterEvents
    {
    }

    [ComEventInterface(typeof(MasterEvents), typeof(MasterEvents_EventProvider)), ComVisible(false)]
    public interface MasterEvents_Event
    {
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("44720463-94BF-4940-926D-4F38FECF2A47"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface PresEvents
    {
    }

    [ComEventInterface(typeof(PresEvents), typeof(PresEvents_EventProvider)), ComVisible(false)]
    public interface PresEvents_Event
    {
    }

    /// <summary>
    /// The source interface of an OCX control's extender, which tells when the control gains and
    /// loses the focus. Its IID is the one OCXExtenderEvents_EventProvider's Init looks up.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("914934C1-5A91-11CF-8700-00AA0060263B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface OCXExtenderEvents
    {
        void GotFocus();
        void LostFocus();
    }

    [ComEventInterface(typeof(OCXExtenderEvents), typeof(OCXExtenderEvents_EventProvider)), ComVisible(false)]
    public interface OCXExtenderEvents_Event
    {
        event OCXExtenderEvents_GotFocusEventHandler GotFocus;
        event OCXExtenderEvents_LostFocusEventHandler LostFocus;
    }

    [ComVisible(false)]
    public delegate void OCXExtenderEvents_GotFocusEventHandler();

    [ComVisible(false)]
    public delegate void OCXExtenderEvents_LostFocusEventHandler();
}
