/*
 * Declares the creatable COM class behind the presentation interfaces, so new PresentationClass()
 * asks COM to create the object identified by its Guid. ClassInterfaceType.None means no class
 * interface is generated. Callers work through _Presentation, Presentation and the event
 * interface, and the runtime implements the extern members.
 */
namespace WPP;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

[ComImport()]
[Guid("44720444-94BF-4940-926D-4F38FECF2A47")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class PresentationClass : _Presentation, Presentation, PresEvents_Event
{
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435201)]
    public virtual extern void zimp_DispObj_Reserved1();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(268435202)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void zimp_DispObj_Reserved2();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435204)]
    public virtual extern void zimp_DispObj_Reserved4();

    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435205)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    public virtual extern void zimp_DispObj_Reserved5();

    /// <summary>
    /// Reserved3 is declared after Reserved4 and Reserved5. In this class that order does not
    /// affect dispatch, which follows each member's DispId.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(268435203)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    public virtual extern void zimp_DispObj_Reserved3();

    /// <summary>
    /// FileName is passed In as a BSTR under DispId 2007.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(2007)]
    public virtual extern void ApplyTemplate([MarshalAs(UnmanagedType.BStr), In] string FileName);
}
