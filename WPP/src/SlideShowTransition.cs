/*
 * Declares the COM interface for a slide show transition. It exposes only the members it shares
 * with the other interfaces here: Application, Creator, Parent, five hidden reserved placeholders
 * and Description.
 */
using System;
namespace WPP
{


    // Type library Braririx.Office.Interop.Wppapiv8.dll
    // Assembly reference Braririx.Office.Interop.Wppapiv8.SlideShowTransition

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    /// <summary>
    /// Casting a COM object to this type queries it for this Guid as an interface ID. FDual means
    /// calls can go through the vtable or through IDispatch.
    /// </summary>
    [Guid("44720471-94BF-4940-926D-4F38FECF2A47")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
    public interface SlideShowTransition : _IKsoDispObj
    {
        // Properties
        [DispId(0x3e8)]
        Application Application { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }

        [DispId(0x3e9)]
        int Creator { [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)]
        get; }

        [DispId(0x3ea)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; }

        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF01)]
        void zimp_DispObj_Reserved1();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF02), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved2();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF03)]
        void zimp_DispObj_Reserved3();
        [DispId(0x0FFFFF04), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved4();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF05), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved5();

        /// <summary>
        /// Description's DispId, 0x0FFFFF06, follows the placeholders' 0x0FFFFF01 to 0x0FFFFF05.
        /// Its BSTR result is converted to a managed string.
        /// </summary>
        [DispId(0x0FFFFF06)]
        string Description { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x0FFFFF06)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
    }

}
