/*
 * Declares the COM interface for a slide show window, through which a caller reaches its
 * SlideShowView and its Presentation. SlideShowSettings.Run returns this type. Apart from the
 * hidden placeholders, every member is a read-only property.
 */
using System;
namespace WPP
{

    // Type library Braririx.Office.Interop.Wppapiv8.dll
    // Assembly reference Braririx.Office.Interop.Wppapiv8.SlideShowWindow

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Casting a COM object to this interface makes the runtime query it for this Guid. The cast
    /// throws InvalidCastException if the object does not support the interface.
    /// </summary>
    [Guid("44720453-94BF-4940-926D-4F38FECF2A47")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface SlideShowWindow : _IKsoDispObj
    {
        // Properties
        [DispId(0x3e8)]
        Application Application { [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(0x3e9)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
        get; }

        /// <summary>
        /// Parent is typed as object and marshalled as IDispatch, so its members are reached by
        /// late binding or by casting to a known interface.
        /// </summary>
        [DispId(0x3ea)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; }

        // Methods
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF01), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved1();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF02), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved2();
        [DispId(0x0FFFFF03), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF04), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved4();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF05)]
        void zimp_DispObj_Reserved5();

        [DispId(0x0FFFFF06)]
        string Description { [DispId(0x0FFFFF06), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        /// <summary>
        /// View is returned as a COM interface pointer wrapped in a runtime callable wrapper. The
        /// wrapper keeps the underlying view alive until it is released or collected.
        /// </summary>
        SlideShowView View { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        Presentation Presentation { [DispId(0x7d4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
    }
}
