/*
 * Declares the COM interface through which managed code reads and changes a range of slides. It
 * covers the range's shapes, headers and footers, color scheme, background, name, layout, ID,
 * index and number, and it offers Select, Cut, Copy, Duplicate and Delete. Because the interface
 * is dual, each member can be reached through its vtable slot, fixed by declaration order, or
 * through IDispatch by its DispId. IEnumerable lets a foreach loop enumerate the range through the
 * COM object.
 */
using System;
namespace WPP
{


    // Type library Braririx.Office.Interop.Wppapiv8.dll
    // Assembly reference Braririx.Office.Interop.Wppapiv8.SlideRange

    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// FNonExtensible marks the member set as fixed at run time, and FDual lets the same members be
    /// called early-bound or late-bound.
    /// </summary>
    [Guid("4472046B-94BF-4940-926D-4F38FECF2A47")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface SlideRange : _IKsoDispObj, IEnumerable
    {
        // Properties
        [DispId(0x3e8)]
        Application Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(0x3e9)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)]
        get; }

        /// <summary>
        /// Parent is marshalled as a bare IDispatch object because this interface does not fix the
        /// owner's type. Callers must cast it or use late binding to reach its members.
        /// </summary>
        [DispId(0x3ea)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF01), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved1();
        /// <summary>
        /// TypeLibFuncFlags.FHidden hides these placeholders, but they still hold vtable slots. Deleting or
        /// moving one shifts every later member and misroutes early-bound calls.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF02), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved2();
        [DispId(0x0FFFFF03), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF04), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved4();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF05)]
        void zimp_DispObj_Reserved5();

        /// <summary>
        /// Description comes back as a BSTR, which the marshaller turns into a managed string and
        /// frees.
        /// </summary>
        [DispId(0x0FFFFF06)]
        string Description { [DispId(0x0FFFFF06), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }

        Shapes Shapes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        HeadersFooters HeadersFooters { [DispId(0x7d4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        /// <summary>
        /// ColorScheme's getter and setter share DispId 0x7d6, but in the vtable they are two
        /// separate slots, get and then set, in declaration order.
        /// </summary>
        ColorScheme ColorScheme { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d6)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set; }

        ShapeRange Background { [DispId(0x7d7), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        string Name { [DispId(0x7d8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [DispId(0x7d8), MethodImpl(MethodImplOptions.InternalCall)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set; }

        int SlideID { [DispId(0x7d9), MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        // Methods
        [DispId(0x7db), MethodImpl(MethodImplOptions.InternalCall)]
        void Select();
        [DispId(0x7dc), MethodImpl(MethodImplOptions.InternalCall)]
        void Cut();
        [DispId(0x7dd), MethodImpl(MethodImplOptions.InternalCall)]
        void Copy();

        /// <summary>
        /// Layout sits between Copy and Duplicate because its accessors must occupy the slots that
        /// follow Copy. Moving it up among the other properties would shift Duplicate, Delete,
        /// SlideIndex and SlideNumber.
        /// </summary>
        WpSlideLayout Layout { [DispId(0x7de), MethodImpl(MethodImplOptions.InternalCall)]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7de)]
        [param: In]
        set; }

        /// <summary>
        /// Duplicate hands back its result as another SlideRange interface pointer, so the result
        /// offers the same members as this range.
        /// </summary>
        [DispId(0x7df), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SlideRange Duplicate();

        [DispId(0x7e0), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete();

        int SlideIndex { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e2)]
        get; }

        int SlideNumber { [DispId(0x7e3), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
    }

}
