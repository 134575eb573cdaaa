/*
 * Declares a dispatch-only COM interface for a query table, so managed code can cancel, delete,
 * refresh, reset a timer and save to an ODC file through late-bound IDispatch calls.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Excel
{
    /// <summary>
    /// With InterfaceIsIDispatch, each call is resolved by its DispId rather than by vtable
    /// position, so member order here does not affect binding.
    /// </summary>
    [ComImport]
    [Guid("00024428-0000-0000-C000-000000000046")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _QueryTable
    {
        [DispId(1589)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        void CancelRefresh();

        [DispId(117)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        void Delete();

        /// <summary>
        /// BackgroundQuery travels as a VARIANT and may be omitted.
        /// </summary>
        [DispId(1417)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        bool Refresh([MarshalAs(UnmanagedType.Struct)][In][Optional] object BackgroundQuery);

        [DispId(1834)]
        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ResetTimer();

        /// <summary>
        /// The file name is marshalled as a BSTR; Description and Keywords are optional VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2082)]
        [PreserveSig]
        void SaveAsODC([In][MarshalAs(UnmanagedType.BStr)] string ODCFileName, [MarshalAs(UnmanagedType.Struct)][In][Optional] object Description, [MarshalAs(UnmanagedType.Struct)][Optional][In] object Keywords);
    }
}
