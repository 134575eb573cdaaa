/*
 * Declares the COM interface for PDF export permissions: a per-right boolean indexer plus print
 * and copy permission enums, each readable and writable on the COM object. Members are
 * runtime-implemented extern calls. The shared members come first, so their vtable slots precede
 * the export-specific ones, and late-bound IDispatch callers reach those through DispIds 1 to 3.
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
[Guid("000C0968-0000-0000-C000-000000000046")]
[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface PdfExportOptions : _IKsoDispObj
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
    /// These hidden slots must stay in place and in this order, because a ComImport interface maps
    /// members to vtable entries by declaration order.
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
    /// In C# this is an indexer, so callers write options[right] = true. IndexerName makes other
    /// languages and reflection see it as a property named EditRight that takes a WpPdfEditRight
    /// argument.
    /// </summary>
    [IndexerName("EditRight")]
    [DispId(1)]
    bool this[[In] WpPdfEditRight Rights]
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [param: In]
        set;
    }

    [DispId(2)]
    WpPdfPrintRight PrintRight
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [param: In]
        set;
    }

    [DispId(3)]
    WpPdfCopyRight CopyRight
    {
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        get;
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [param: In]
        set;
    }
}
