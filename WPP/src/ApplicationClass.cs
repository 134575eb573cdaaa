/*
 * Gives managed code a concrete, creatable class for the application's COM object. Its members are
 * declared virtual extern with no managed body, and the runtime carries them out through the
 * interfaces the class lists. On an instance, the hidden reserved methods and Quit are dispatched
 * to the native object. Event subscriptions on the declared events go through the event interface.
 */
namespace WPP {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// FCanCreate lets this ComImport class be instantiated, which asks COM to create
    /// the object under this CLSID, so the application must be registered.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("44720441-94BF-4940-926D-4F38FECF2A47")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class ApplicationClass : _Application, Application, EApplication_Event 
    {

        /// <summary>
        /// With ClassInterfaceType.None no class interface is generated, so each extern member here
        /// is matched to the same-named member of an implemented interface and called through that
        /// interface. These members cannot be given managed logic.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(268435201)]
        public virtual extern void zimp_DispObj_Reserved1();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435202)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void zimp_DispObj_Reserved2();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(268435203)]
        public virtual extern void zimp_DispObj_Reserved3();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(268435204)]
        public virtual extern void zimp_DispObj_Reserved4();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(268435205)]
        public virtual extern void zimp_DispObj_Reserved5();

        /// <summary>
        /// Quit takes no arguments and returns nothing. Early-bound calls use the interface slot,
        /// and late-bound callers reach it through DispId 2021.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2021)]
        public virtual extern void Quit();

        /// <summary>
        /// The events of EApplication_Event have no body here: the runtime routes each add and
        /// remove to the EApplication_EventProvider that the interface names.
        /// </summary>
        public virtual extern event EApplication_NewPresentationEventHandler NewPresentation;
        /// <summary>
        /// Managed code attaches and detaches handlers with += and -= on these declarations like
        /// any event. Each delegate type fixes the argument list that the native event delivers to
        /// the handler.
        /// </summary>
        public virtual extern event EApplication_WindowActivateEventHandler WindowActivate;
        public virtual extern event EApplication_PresentationBeforeSaveEventHandler PresentationBeforeSave;
        public virtual extern event EApplication_SlideShowBeginEventHandler SlideShowBegin;
        public virtual extern event EApplication_SlideShowEndEventHandler SlideShowEnd;
        public virtual extern event EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;
        public virtual extern event EApplication_PresentationBeforeSaveAsEventHandler PresentationBeforeSaveAs;
        public virtual extern event EApplication_PresentationPrintEventHandler PresentationPrint;
        public virtual extern event EApplication_WindowSelectionChangeEventHandler WindowSelectionChange;
        public virtual extern event EApplication_SlideSelectionChangedEventHandler SlideSelectionChanged;
        public virtual extern event EApplication_PresentationAfterSaveEventHandler PresentationAfterSave;
    }
}
