/*
 * Declares a COM event interface for document New, Open and Close notifications, plus three
 * parameterless delegates with matching signatures. Calls arrive through IDispatch, so each
 * method's DispId, not its order, decides which event it receives.
 */
using System;
using System.Runtime.InteropServices;

namespace WPS {
  /// <summary>
  /// ComImport with this Guid binds the interface to an existing COM type, so the Guid must match
  /// that type exactly.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport]
  [global::System.Runtime.InteropServices.Guid("000209F6-0000-4B30-A977-D214852036FE")]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  public interface DocumentEvents {
    /// <summary>
    /// These methods have no managed body; PreserveSig keeps each call's signature as declared.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(4)]
    void New();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(5)]
    void Open();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [global::System.Runtime.InteropServices.DispId(6)]
    void Close();
  }

  /// <summary>
  /// ComVisible(false) keeps these delegates out of COM's view, so they serve only as managed
  /// handler types.
  /// </summary>
  [ComVisible(false)]
  public delegate void DocumentEvents_CloseEventHandler();

  [ComVisible(false)]
  public delegate void DocumentEvents_NewEventHandler();

  [ComVisible(false)]
  public delegate void DocumentEvents_OpenEventHandler();
}
