using System.Runtime.InteropServices;

/// <summary>
/// The native GUID struct. Module.FromNativeGUID reads its 16 bytes as a System.Guid, so the
/// fields keep System.Guid's order and sizes: Data1, Data2, Data3, then the eight bytes of Data4.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
unsafe struct _GUID
{
    public uint Data1;
    public ushort Data2;
    public ushort Data3;
    public fixed byte Data4[8];
}
