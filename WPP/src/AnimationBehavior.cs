/*
 * Declares the COM dual interface of an animation behavior, which exposes only the members that
 * ActionSetting also repeats from _IKsoDispObj: Application, Creator, Parent, five hidden reserved
 * methods and Description. Every member is supplied by the runtime through COM interop. Anything
 * else on the object can be reached only late-bound, through IDispatch.
 */
namespace WPP {
using System.Runtime.InteropServices;
[System.Runtime.InteropServices.ComImport]
[System.Runtime.InteropServices.Guid("447204E4-94BF-4940-926D-4F38FECF2A47")]
[System.Runtime.InteropServices.TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
public interface AnimationBehavior : _IKsoDispObj
{
    /// <summary>
    /// Slot order follows declaration order, so these members must keep this sequence to line up
    /// with the object's vtable.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1000)]
    Application Application { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1000)]
    [return: MarshalAs(UnmanagedType.Interface)]
    get; }
    [System.Runtime.InteropServices.DispId(1001)]
    int Creator { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1001)]
    get; }
    /// <summary>
    /// Parent is marshaled as IDispatch and reaches the caller as a late-bound object.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1002)]
    object Parent { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(1002)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    get; }
/// <summary>
/// The reserved methods only hold slots. Removing one would move Description to the wrong slot for
/// early-bound calls.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [System.Runtime.InteropServices.DispId(268435201)]
    void zimp_DispObj_Reserved1();
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [System.Runtime.InteropServices.DispId(268435202)]
    void zimp_DispObj_Reserved2();
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [System.Runtime.InteropServices.DispId(268435203)]
    void zimp_DispObj_Reserved3();
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435204)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    void zimp_DispObj_Reserved4();
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
[System.Runtime.InteropServices.TypeLibFunc(TypeLibFuncFlags.FHidden)]
    [System.Runtime.InteropServices.DispId(268435205)]
    void zimp_DispObj_Reserved5();
    /// <summary>
    /// Description arrives as a BSTR and becomes a .NET string, and it has no setter.
    /// </summary>
    [System.Runtime.InteropServices.DispId(268435206)]
    string Description { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [System.Runtime.InteropServices.DispId(268435206)]
    [return: MarshalAs(UnmanagedType.BStr)]
    get; }
}
} // namespace
