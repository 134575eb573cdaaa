/*
 * Declares the COM interface for play settings, whose only specific member is a read-write
 * ActionVerb string. Calls go through the runtime callable wrapper to the COM object. Because the
 * interface is dual, a call binds either by vtable slot in declaration order or by DispId through
 * IDispatch.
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
[Guid("4472048E-94BF-4940-926D-4F38FECF2A47")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface PlaySettings : _IKsoDispObj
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

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435202)]
    void zimp_DispObj_Reserved2();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435203)]
    void zimp_DispObj_Reserved3();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435204)]
    void zimp_DispObj_Reserved4();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435205)]
    void zimp_DispObj_Reserved5();

    /// <summary>
    /// The string crosses as a BSTR. The interop marshaller converts the returned BSTR and frees
    /// the native copy, so callers see only a managed string.
    /// </summary>
    [DispId(268435206)]
    string Description
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(268435206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// DispId 2003 sits on each accessor rather than on the property, so both the get and the put
    /// map to the same dispatch member.
    /// </summary>
    string ActionVerb
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2003)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
        // The setter marshals the managed string to a BSTR passed In only, and a null string
        // passes as a null BSTR.
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2003)]
        [param: In]
        [param: MarshalAs(UnmanagedType.BStr)]
        set;
    }
}
