/*
 * Declares the COM interface for a slide show's settings: the pointer color, the named slide
 * shows, the starting and ending slide, and the advance mode. Run returns a SlideShowWindow.
 * StartingSlide, EndingSlide and AdvanceMode can be read and written, and each pairs a getter and
 * a setter under one DispId.
 */
using System;
namespace WPP
{


    // Type library Braririx.Office.Interop.Wppapiv8.dll
    // Assembly reference Braririx.Office.Interop.Wppapiv8.SlideShowSettings

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [Guid("4472045A-94BF-4940-926D-4F38FECF2A47")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface SlideShowSettings : _IKsoDispObj
    {
        // Properties
        [DispId(0x3e8)]
        Application Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF01), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved1();
        /// <summary>
        /// FHidden only hides these placeholders from browsing tools. Each one still takes a vtable
        /// slot, so all five must stay in place for the members after them to line up.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF02), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved2();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF03), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved3();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF04), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved4();
        [DispId(0x0FFFFF05), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved5();

        [DispId(0x0FFFFF06)]
        string Description { [DispId(0x0FFFFF06), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        ColorFormat PointerColor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        NamedSlideShows NamedSlideShows { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        // Methods
        [DispId(0x7d8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SlideShowWindow Run();

        /// <summary>
        /// Run is declared here even though its DispId, 0x7d8, is higher than the 0x7d5 to 0x7d7
        /// used below. Late binding goes by DispId, but the vtable follows declaration order, so
        /// Run's slot comes before these accessors and must stay there.
        /// </summary>
        int StartingSlide { [DispId(0x7d5), MethodImpl(MethodImplOptions.InternalCall)]
        get; [DispId(0x7d5), MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set; }

        int EndingSlide { [DispId(0x7d6), MethodImpl(MethodImplOptions.InternalCall)]
        get; [DispId(0x7d6), MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        set; }

        /// <summary>
        /// AdvanceMode is typed as the WpSlideShowAdvanceMode enum, which crosses COM as its
        /// underlying integer value.
        /// </summary>
        WpSlideShowAdvanceMode AdvanceMode { [DispId(0x7d7), MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d7)]
        [param: In]
        set; }
    }

}
