/*
 * Declares the COM interface for print options, whose only specific member is the read-write
 * PrintColorType enum. Each member is an extern InternalCall bound to the COM object. Because the
 * interface is dual, it binds by vtable slot in declaration order, or by DispId when called
 * late-bound.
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
[Guid("4472045D-94BF-4940-926D-4F38FECF2A47")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface PrintOptions : _IKsoDispObj
{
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

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435201)]
    void zimp_DispObj_Reserved1();

    /// <summary>
    /// The order of attributes on a member makes no difference. What matters for the vtable is that
    /// the reserved methods stay in this sequence.
    /// </summary>
    [DispId(268435202)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void zimp_DispObj_Reserved2();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(268435203)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved3();

    [DispId(268435204)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved4();

    [DispId(268435205)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved5();

    [DispId(268435206)]
    string Description
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(268435206)]
        get;
    }

    /// <summary>
    /// The property itself carries no DispId; IDispatch callers use the accessors' DispId 2002.
    /// </summary>
    WpPrintColorType PrintColorType
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2002)]
        get;
        // The enum value is sent one-way into the COM object. A failure HRESULT from the set is
        // raised as an exception by the interop layer.
        [param: In]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2002)]
        set;
    }
}
