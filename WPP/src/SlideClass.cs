/*
 * Binds a COM class so managed code can create or wrap a slide object and reach it through the
 * _Slide, Slide and SldEvents_Event interfaces. Each method is an extern InternalCall member with
 * no managed body, so the runtime forwards every call to the underlying COM object.
 */
using System;
namespace WPP
{

    // Type library Braririx.Office.Interop.Wppapiv8.dll
    // Assembly reference Braririx.Office.Interop.Wppapiv8.Slide

    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Security.Permissions;

    /// <summary>
    /// With ComImport, this Guid is the class ID, so constructing the class asks COM to create an
    /// object with that ID. ClassInterfaceType.None stops the runtime from generating a class
    /// interface, so callers reach the object only through the listed interfaces.
    /// </summary>
    [Guid("44720445-94BF-4940-926D-4F38FECF2A47")]
    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    public class SlideClass : _Slide, Slide, SldEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF01)]
        public virtual extern void zimp_DispObj_Reserved1();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF02)]
        public virtual extern void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF03)]
        public virtual extern void zimp_DispObj_Reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF04)]
        public virtual extern void zimp_DispObj_Reserved4();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x0FFFFF05)]
        public virtual extern void zimp_DispObj_Reserved5();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7db)]
        public virtual extern void Select();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7dc)]
        public virtual extern void Cut();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7dd)]
        public virtual extern void Copy();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e0)]
        public virtual extern void Delete();
    }
}
