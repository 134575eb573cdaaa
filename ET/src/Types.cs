// These IIDs are not taken from a type library: each interface here got a new one.
using System.Runtime.InteropServices;

namespace ET
{
    /// <summary>
    /// Base of Solver, Sort and SortField. It declares no members, since each of them declares the
    /// base members again in its own first slots.
    /// </summary>
    [ComImport]
    [Guid("22C854F5-0CE7-4070-8ADB-E2D22AC274BD")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IKsoDispObj
    {
    }

    /// <summary>
    /// The interfaces below are only named as property, parameter and event argument types, so
    /// none of their members is declared; they are dispatch-only, and a late-bound caller still
    /// reaches every member of the object.
    /// </summary>
    [ComImport]
    [Guid("A1DA6D41-63E6-4F54-85B5-718C3B958309")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Application
    {
    }

    [ComImport]
    [Guid("3C3979D1-F295-42D8-8B51-5E38D467D0FF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range
    {
    }

    [ComImport]
    [Guid("8A2CA859-252D-40DE-8FFF-1E352823CBE7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SortFields
    {
    }

    [ComImport]
    [Guid("C09B3488-BE19-453C-B00A-4ECF10AFED40")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Icon
    {
    }

    [ComImport]
    [Guid("E6729924-6041-413B-A70C-CF64E691DB97")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Workbook
    {
    }

    [ComImport]
    [Guid("FD292B17-DC50-4663-9382-B10F6F0C98A7")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Window
    {
    }

    [ComImport]
    [Guid("9FC59985-712C-4D00-B114-032F439E5B6C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Worksheet
    {
    }

    /// <summary>
    /// The enums of Sort and SortField. No file uses one of their values, so none is declared; a
    /// value crosses to the application as its plain int.
    /// </summary>
    public enum ETYesNoGuess
    {
    }

    public enum ETSortOrientation
    {
    }

    public enum ETSortMethod
    {
    }

    public enum ETSortDataOption
    {
    }

    public enum ETSortOrder
    {
    }

    public enum ETSortOn
    {
    }
}
