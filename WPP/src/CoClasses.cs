// The IIDs of _Application, _Presentation, _Slide and _Global are not taken from a type library:
// each got a new one, which its coclass interface shares.
namespace WPP
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The default interface of ApplicationClass: the members that the class declares, with the
    /// same DispIds, in the class's order. Dispatch-only, so the DispIds pick the member.
    /// </summary>
    [ComImport, Guid("803381A2-5D7B-4A6D-9990-DDF2456C2994"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Application
    {
        /// <summary>
        /// The five hidden methods carry DispIds 268435201 through 268435205, the same numbers that
        /// ActionSetting gives its reserved slots, so a call on any of these default interfaces
        /// reaches the same reserved member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(268435201)]
        void zimp_DispObj_Reserved1();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(268435202), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(268435203)]
        void zimp_DispObj_Reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(268435204)]
        void zimp_DispObj_Reserved4();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(268435205)]
        void zimp_DispObj_Reserved5();
        /// <summary>
        /// A late-bound Quit is dispatched to DispId 2021; the method takes no arguments and
        /// returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2021)]
        void Quit();
    }

    /// <summary>
    /// The coclass interface: `new Application()` creates an ApplicationClass, whose events come
    /// through EApplication_Event.
    /// </summary>
    [ComImport, Guid("803381A2-5D7B-4A6D-9990-DDF2456C2994"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application, EApplication_Event
    {
    }

    /// <summary>
    /// The default interface of PresentationClass, in the class's order of members.
    /// </summary>
    [ComImport, Guid("2F81D03A-7CE7-40C4-8925-C0BCD72FB434"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Presentation
    {
        /// <summary>
        /// The same five reserved DispIds as in _Application, with no Application, Creator or
        /// Parent members before them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(268435201)]
        void zimp_DispObj_Reserved1();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(268435202), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(268435204)]
        void zimp_DispObj_Reserved4();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(268435205), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved5();
        /// <summary>
        /// Reserved3 is declared after Reserved5 here, but because the interface is IDispatch-only,
        /// the call still goes to DispId 268435203 whatever its position.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(268435203), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved3();
        /// <summary>
        /// FileName crosses as a BSTR and is input only, so the callee cannot hand back a changed
        /// path through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2007)]
        void ApplyTemplate([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }

    /// <summary>
    /// Shares _Presentation's Guid, so `new Presentation()` creates a PresentationClass, and its
    /// events are reached through PresEvents_Event.
    /// </summary>
    [ComImport, Guid("2F81D03A-7CE7-40C4-8925-C0BCD72FB434"), CoClass(typeof(PresentationClass))]
    public interface Presentation : _Presentation, PresEvents_Event
    {
    }

    /// <summary>
    /// The default interface of SlideClass, in the class's order of members.
    /// </summary>
    [ComImport, Guid("3B570702-094F-4DC6-A0CB-734FBAEC3192"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Slide
    {
        /// <summary>
        /// The hex DispIds equal the decimal ones used elsewhere: 0x0FFFFF01 is 268435456 minus
        /// 255, which is 268435201, and the next four go up by one each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF01)]
        void zimp_DispObj_Reserved1();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF02)]
        void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF03)]
        void zimp_DispObj_Reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF04)]
        void zimp_DispObj_Reserved4();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF05)]
        void zimp_DispObj_Reserved5();
        /// <summary>
        /// 0x7db is 2011, since 0x7d0 is 2000 and 0xb is 11; Cut and Copy follow at 2012 and 2013.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7db)]
        void Select();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7dc)]
        void Cut();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7dd)]
        void Copy();
        /// <summary>
        /// 0x7e0 is 2016, so Delete is reached by that DispId and not by its place after Copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e0)]
        void Delete();
    }

    /// <summary>
    /// As with Presentation, `new Slide()` creates a SlideClass, and its events are reached through
    /// SldEvents_Event.
    /// </summary>
    [ComImport, Guid("3B570702-094F-4DC6-A0CB-734FBAEC3192"), CoClass(typeof(SlideClass))]
    public interface Slide : _Slide, SldEvents_Event
    {
    }

    /// <summary>
    /// The default interface of GlobalClass, in the class's order of members.
    /// </summary>
    [ComImport, Guid("993C06CC-12AD-44EC-88FC-97EA1E4E6145"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Global
    {
        /// <summary>
        /// 0xfffff01 is the same value as 0x0FFFFF01, 268435201; the leading zero changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff01)]
        void zimp_DispObj_Reserved1();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff02)]
        void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff03), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff04), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved4();
        /// <summary>
        /// _Global declares only the five reserved methods, so every other call on a GlobalClass
        /// has to be late-bound.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff05)]
        void zimp_DispObj_Reserved5();
    }

    /// <summary>
    /// Unlike Application, Presentation and Slide, Global joins no event interface, so handlers
    /// cannot be attached through it; `new Global()` still creates a GlobalClass.
    /// </summary>
    [ComImport, Guid("993C06CC-12AD-44EC-88FC-97EA1E4E6145"), CoClass(typeof(GlobalClass))]
    public interface Global : _Global
    {
    }
}
