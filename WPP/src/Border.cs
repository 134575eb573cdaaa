/*
 * Declares a COM dual interface for a border. As shown, it carries only the members shared by the
 * dispatch objects here: the owning Application, an integer Creator, the Parent as an IDispatch
 * object, five hidden methods and a read-only Description. Keeping them in this order keeps
 * Description at the same vtable slot it has in the other interfaces.
 */
namespace WPP {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("9149393B-5A91-11CF-8700-00AA0060263B")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface Border : _IKsoDispObj {
        
        [DispId(1000)]
        Application Application {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1000)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(1001)]
        int Creator {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1001)]
            get;
        }
        
        /// <summary>
        /// Parent is typed object and marshaled as IDispatch, so a caller must cast it to the
        /// interface it expects or use dynamic. The cast asks the native object for that interface
        /// and throws InvalidCastException if it is not supported.
        /// </summary>
        [DispId(1002)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1002)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// The five hidden methods hold vtable slots 10 to 14, counting from zero. That puts
        /// Description at slot 15, the position the other interfaces here give it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435201)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved1();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(268435202)]
        void zimp_DispObj_Reserved2();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435203)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved3();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435204)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved4();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(268435205)]
        void zimp_DispObj_Reserved5();
        
        [DispId(268435206)]
        string Description {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(268435206)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
    }
}
