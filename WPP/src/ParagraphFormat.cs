/*
 * Declares a COM interface that lets managed code read and set a paragraph's alignment and fetch
 * its bullet object. Every member is extern (InternalCall), so each call goes through the runtime
 * callable wrapper to the COM object. Because the interface is dual (FDual), a member is reached
 * either through its vtable slot or late-bound through IDispatch by its DispId.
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
[Guid("91493496-5A91-11CF-8700-00AA0060263B")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface ParagraphFormat : _IKsoDispObj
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

    /// <summary>
    /// These hidden methods must keep their place. A ComImport interface maps members to vtable
    /// slots by declaration order, so removing or moving one would shift Description, Alignment and
    /// Bullet onto the wrong native functions.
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
    /// Only the accessors carry DispId 2003. The setter's In passes the enum one-way into the COM
    /// object.
    /// </summary>
    WpParagraphAlignment Alignment
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2003)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2003)]
        [param: In]
        set;
    }

    /// <summary>
    /// Get-only. The bullet object is returned as an interface pointer (UnmanagedType.Interface)
    /// and wrapped as the managed BulletFormat type.
    /// </summary>
    BulletFormat Bullet
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2004)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
    }
}
