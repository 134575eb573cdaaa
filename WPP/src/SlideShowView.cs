/*
 * Declares the COM interface for a slide show view. It exposes the current Slide, a RangeType and
 * a SlideShowName, plus four methods named First, Last, Next and Previous. Those four take no
 * arguments and return nothing, so any effect on the view is seen only by reading its properties
 * again afterward.
 */
using System;
namespace WPP
{


    // Type library Braririx.Office.Interop.Wppapiv8.dll
    // Assembly reference Braririx.Office.Interop.Wppapiv8.SlideShowView

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [Guid("44720459-94BF-4940-926D-4F38FECF2A47")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface SlideShowView : _IKsoDispObj
    {
        // Properties
        [DispId(0x3e8)]
        Application Application { [DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(0x3e9)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
        get; }

        [DispId(0x3ea)]
        object Parent { [DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; }

        // Methods
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF01), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved1();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF02)]
        void zimp_DispObj_Reserved2();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF03)]
        void zimp_DispObj_Reserved3();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF04)]
        void zimp_DispObj_Reserved4();
        [DispId(0x0FFFFF05), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved5();

        [DispId(0x0FFFFF06)]
        string Description { [DispId(0x0FFFFF06), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        /// <summary>
        /// Slide uses DispId 0x7d4, and the next members jump to 0x7dd and 0x7de. Gaps in these IDs
        /// do not matter to the vtable, where each member's slot comes only from its place in this
        /// declaration.
        /// </summary>
        Slide Slide { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        WpSlideShowRangeType RangeType { [DispId(0x7dd), MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        /// <summary>
        /// SlideShowName comes back as a BSTR that the marshaller turns into a managed string.
        /// </summary>
        string SlideShowName { [DispId(0x7de), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e1)]
        void First();
        /// <summary>
        /// First, Last, Next and Previous must stay in this order after SlideShowName, since
        /// early-bound callers reach them by vtable slot rather than by DispId.
        /// </summary>
        [DispId(0x7e2), MethodImpl(MethodImplOptions.InternalCall)]
        void Last();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e3)]
        void Next();
        [DispId(0x7e4), MethodImpl(MethodImplOptions.InternalCall)]
        void Previous();
    }
}
