/*
 * Declares the COM dual interface for animation settings. It offers read-only access to dim
 * colour, sound effect and play settings objects, and read-write enum, integer and float
 * properties for the entry and after effects, order, advance mode and time, and text-level and
 * text-unit effects. Early-bound calls reach the native object through vtable slots fixed by
 * declaration order, and late-bound IDispatch callers use the DispId values instead. The shared
 * block of Application, Creator, Parent, five hidden methods and Description comes before the
 * type-specific members, as in the other interfaces here.
 */
namespace WPP {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.GuidAttribute("4472048B-94BF-4940-926D-4F38FECF2A47")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface AnimationSettings : _IKsoDispObj {
        
        /// <summary>
        /// These are declared again from the base because interop does not merge inherited
        /// interface members into the vtable. Without them, DimColor would drop to slot 7, where
        /// the native object expects the Application getter.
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
        /// The interface-typed getters return a native sub-object wrapped for managed use.
        /// DimColor, SoundEffect and PlaySettings have no setter, so they are changed through the
        /// object they return.
        /// </summary>
        ColorFormat DimColor {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2003)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        SoundEffect SoundEffect {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2004)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Enum-typed properties cross as their underlying integer values, and the marshaler does
        /// not check that a value is one of the enum's named members before passing it on.
        /// </summary>
        WpEntryEffect EntryEffect {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2005)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2005)]
            [param: In()]
            set;
        }
        
        WpAfterEffect AfterEffect {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2006)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2006)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// AnimationOrder is a plain int and AdvanceTime a four-byte float, and these declarations
        /// make no range check on either value.
        /// </summary>
        int AnimationOrder {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2007)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2007)]
            [param: In()]
            set;
        }
        
        WpAdvanceMode AdvanceMode {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2008)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2008)]
            [param: In()]
            set;
        }
        
        float AdvanceTime {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2009)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2009)]
            [param: In()]
            set;
        }
        
        PlaySettings PlaySettings {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2010)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        WpTextLevelEffect TextLevelEffect {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2011)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2011)]
            [param: In()]
            set;
        }
        
        /// <summary>
        /// TextUnitEffect is the last member, so any new member belongs after it. Inserting one
        /// earlier would shift TextUnitEffect, and every member after the insertion point, onto
        /// slots the native object uses for other members.
        /// </summary>
        WpTextUnitEffect TextUnitEffect {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2012)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2012)]
            [param: In()]
            set;
        }
    }
}
