/*
 * Declares the COM dual interface through which managed code reads and changes one animation
 * point: its time, its value and a formula string, and can delete it. A caller holding a
 * runtime-callable wrapper casts it to this interface, the runtime asks the native object for the
 * GUID below, and each early-bound call then goes through the native vtable slot that matches the
 * member's position here. The shared block of Application, Creator, Parent, the hidden methods and
 * Description comes first, in the same order as in the other interfaces here, so the type-specific
 * members land on the slots the native object expects.
 */
namespace WPP {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("447204EB-94BF-4940-926D-4F38FECF2A47")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface AnimationPoint : _IKsoDispObj {
        
        /// <summary>
        /// These base members are declared again because COM interop builds the vtable only from
        /// this interface's own declarations, not from _IKsoDispObj. Counting from zero, IUnknown
        /// and IDispatch take slots 0 to 6, so this getter is slot 7, Creator 8, Parent 9, the five
        /// hidden methods 10 to 14 and Description 15.
        /// </summary>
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
        
        [DispId(1002)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1002)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// These hidden members occupy vtable slots, so they must stay
        /// in place and in order even though nothing calls them. Removing one shifts every later
        /// member onto the wrong native slot.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(268435201)]
        void zimp_DispObj_Reserved1();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268435202)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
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
        
        /// <summary>
        /// Continuing the count, Delete is slot 16, and each accessor takes its own slot, getter
        /// before setter, so Time uses 17 and 18, Value 19 and 20 and Formula 21 and 22.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2003)]
        void Delete();
        
        [DispId(2004)]
        float Time {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2004)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2004)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so Value can carry a number, a
        /// string or another variant type, and the managed type that comes back depends on the
        /// variant type the native side returns.
        /// </summary>
        [DispId(2005)]
        object Value {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2005)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2005)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        [DispId(2006)]
        string Formula {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2006)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2006)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
