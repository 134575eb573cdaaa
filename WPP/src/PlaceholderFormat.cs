/*
 * Declares the COM interface through which managed code reads a placeholder's kind as a
 * WpPlaceholderType value. Apart from the read-only Type, it carries the same leading members as
 * the other interfaces here. Each is an extern InternalCall member, dispatched to the COM object
 * by vtable position or, when late-bound, by DispId.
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
[Guid("44720477-94BF-4940-926D-4F38FECF2A47")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface PlaceholderFormat : _IKsoDispObj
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
    /// Parent is marshalled as IDispatch and typed object, so callers get a late-bound reference
    /// and must cast it or use dynamic to reach its members.
    /// </summary>
    [DispId(1002)]
    object Parent
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1002)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get;
    }

    /// <summary>
    /// These are hidden but still declared, so that every later member lands on its correct vtable
    /// slot.
    /// </summary>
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

    [DispId(268435206)]
    string Description
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(268435206)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get;
    }

    /// <summary>
    /// Read-only: no setter is declared, so assigning Type from managed code fails at compile time.
    /// </summary>
    [DispId(2003)]
    WpPlaceholderType Type
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2003)]
        get;
    }
}
