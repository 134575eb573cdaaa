/*
 * Declares the COM dual interface through which a caller reads the owning application, creator and
 * parent of an action setting, and reads and sets its WpActionType action and its verb string.
 * Every member is supplied by the runtime through COM interop. No InterfaceType is given, so the
 * interface is dual and its vtable slots follow the order of declaration. The first members repeat
 * those of _IKsoDispObj, which declares none itself.
 */
namespace WPP {
using System.Runtime.InteropServices;
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("4472048D-94BF-4940-926D-4F38FECF2A47")]
[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface ActionSetting : _IKsoDispObj
{
    /// <summary>
    /// Application, Creator, Parent, the five reserved methods and Description must stay first and
    /// in this order: moving one shifts every later vtable slot, and early-bound calls then reach
    /// the wrong method.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1000)]
    Application Application { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1000)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    /// <summary>
    /// Creator comes back as a plain int, with no marshaling attribute.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1001)]
    int Creator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1001)]
    get; }
    /// <summary>
    /// Parent is marshaled as IDispatch, so the caller gets a late-bound object and not a typed
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1002)]
    object Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1002)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    get; }
/// <summary>
/// The hidden reserved methods are declared only to hold their slots, so that Description, Action
/// and ActionVerb keep their positions.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435201)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved1();
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435202)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved2();
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435203)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved3();
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435204)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved4();
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435205)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved5();
    /// <summary>
    /// Description arrives as a BSTR and becomes a .NET string, and it has no setter.
    /// </summary>
    [System.Runtime.InteropServices.DispId(268435206)]
    string Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435206)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get; }
    /// <summary>
    /// WpActionType declares no named values, so the action is read and written as its plain int.
    /// </summary>
    WpActionType Action { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2003)]
    get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2003)]
    [param: In] set; }
    /// <summary>
    /// ActionVerb is marshaled as a BSTR both ways, and the setter's In attribute sends the string
    /// only to the object.
    /// </summary>
    string ActionVerb { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2004)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(2004)]
    [param: In]
    [param: MarshalAs(UnmanagedType.BStr)]
    set; }
}
} // namespace
