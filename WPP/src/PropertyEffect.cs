/*
 * Declares the COM interface for a property effect. It carries only the members shared with the
 * other interfaces here: Application, Creator, Parent, five hidden reserved methods and
 * Description. Each is an extern InternalCall member reached through the runtime callable wrapper,
 * by vtable slot or by DispId through IDispatch.
 */
namespace WPP;

using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;

[ComImport()]
[Guid("447204E9-94BF-4940-926D-4F38FECF2A47")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface PropertyEffect : _IKsoDispObj
{
    /// <summary>
    /// Application comes back as an interface pointer wrapped as the managed Application type, not
    /// as IDispatch like Parent.
    /// </summary>
    [DispId(1000)]
    Application Application
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1000)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }

    [DispId(1001)]
    int Creator
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1001)]
        get;
    }

    [DispId(1002)]
    object Parent
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
    }

    /// <summary>
    /// These hidden methods must keep their place so that Description stays on its vtable slot.
    /// </summary>
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435201)]
    void zimp_DispObj_Reserved1();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(268435202)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved2();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435203)]
    void zimp_DispObj_Reserved3();

    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435204)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void zimp_DispObj_Reserved4();

    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435205)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void zimp_DispObj_Reserved5();

    /// <summary>
    /// A read-only string, returned as a BSTR and converted to a managed string.
    /// </summary>
    [DispId(268435206)]
    string Description
    {
        [DispId(268435206)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }
}
