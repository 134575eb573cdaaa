/*
 * Declares the COM interface for a print range, read as a Start and End pair of ints and removed
 * with Delete. The members are extern InternalCall calls on the COM object. Because the interface
 * is dual, both the vtable order here and the DispIds must match the native interface.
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
[Guid("4472045F-94BF-4940-926D-4F38FECF2A47")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface PrintRange : _IKsoDispObj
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

    /// <summary>
    /// Parent is returned as IDispatch typed object, so it must be cast or used late-bound.
    /// </summary>
    [DispId(1002)]
    object Parent
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
    }

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(268435201)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved1();

    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435202)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void zimp_DispObj_Reserved2();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [DispId(268435203)]
    void zimp_DispObj_Reserved3();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(268435204)]
    [TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved4();

    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    [DispId(268435205)]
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
    /// Start and End are get-only, so a range's bounds cannot be changed through this interface;
    /// only its removal is exposed.
    /// </summary>
    [DispId(2003)]
    int Start
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2003)]
        get;
    }

    /// <summary>
    /// End is read separately from Start, so each read is its own COM call.
    /// </summary>
    [DispId(2004)]
    int End
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2004)]
        get;
    }

    /// <summary>
    /// This is a void method, so a failure HRESULT from the COM object is raised as an exception
    /// rather than returned.
    /// </summary>
    [DispId(2005)]
    [MethodImplAttribute(MethodImplOptions.InternalCall)]
    void Delete();
}
