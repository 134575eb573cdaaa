/*
 * Declares managed views of the presentation host's COM objects, so .NET code can call them and
 * receive their events. Each dual interface is called through its vtable in declaration order, and
 * its DispIds serve late-bound callers. Every dual interface here opens with Application, Creator
 * and Parent and closes with Description plus five hidden reserved methods. EApplication is the
 * dispatch-only event source, and the delegate types after it give each of its eleven handlers a
 * managed signature. GlobalClass is the creatable global object; its instances come from the COM
 * runtime rather than from a managed constructor.
 */
namespace WPP
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The CLR does not fold inherited interface members into a derived COM vtable, so the common
    /// members are declared again here in slot order. Inserting or reordering any member shifts
    /// every later slot, and early-bound calls would then reach the wrong method.
    /// </summary>
    [ComImport, Guid("44720457-94BF-4940-926D-4F38FECF2A47"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface DocumentWindow : _IKsoDispObj
    {
        /// <summary>
        /// The getter returns a typed interface pointer, so the runtime hands back a
        /// WPP.Application wrapper with no cast needed. This getter uses the same DispId on every
        /// interface in this file.
        /// </summary>
        [DispId(0x3e8)]
        WPP.Application Application { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] get; }
        [DispId(0x3e9)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] get; }
        /// <summary>
        /// The value is marshaled as IDispatch into object, so the caller gets an untyped wrapper.
        /// It must be cast to whatever interface the parent object actually supports.
        /// </summary>
        [DispId(0x3ea)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ea)] get; }
        /// <summary>
        /// Selection, View and Presentation have getters only, so callers can read these objects
        /// but cannot replace them through this interface.
        /// </summary>
        WPP.Selection Selection { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d3)] get; }
        WPP.View View { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d4)] get; }
        WPP.Presentation Presentation { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d5)] get; }
        /// <summary>
        /// ViewType is the only writable member of this interface. Its setter shares the getter's
        /// DispId, as COM property get and put pairs do, and it passes the enum value in only.
        /// </summary>
        WPP.WpViewType ViewType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d6)] get; [param: In][MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d6)] set; }
        /// <summary>
        /// A BStr return means the runtime copies the host's string into a managed string and frees
        /// the BSTR, so callers never release it themselves.
        /// </summary>
        [DispId(0xfffff06)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff06)] get; }
        /// <summary>
        /// FHidden keeps these out of type-library browsing. They fill the last five slots, so any
        /// new member has to go after them to leave the earlier slots unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff01), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved1();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff02), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff03), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved3();
        [DispId(0xfffff04), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved4();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff05), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved5();
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispatch source interface, so the host calls these
    /// handlers by DispId alone and the declaration order here does not matter, unlike the dual
    /// interfaces in this file.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("447204C2-94BF-4940-926D-4F38FECF2A47"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface EApplication
    {
        /// <summary>
        /// EApplication handlers are matched by DispId, so the number on each method, not its name,
        /// decides which host event reaches it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d7)]
        void NewPresentation([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres);
        /// <summary>
        /// This is the only event that carries both a presentation and a document window.
        /// </summary>
        [DispId(0x7d9), MethodImpl(MethodImplOptions.InternalCall)]
        void WindowActivate([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres, [In, MarshalAs(UnmanagedType.Interface)] WPP.DocumentWindow Wn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e2)]
        void PresentationBeforeSave([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres, [In, Out] ref bool Cancel);
        /// <summary>
        /// This handler receives the slide show window, while SlideShowEnd gets only the
        /// presentation, so the two cannot be paired by comparing the same kind of argument.
        /// </summary>
        [DispId(0x7db), MethodImpl(MethodImplOptions.InternalCall)]
        void SlideShowBegin([In, MarshalAs(UnmanagedType.Interface)] WPP.SlideShowWindow Wn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7de)]
        void SlideShowEnd([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres);
        /// <summary>
        /// This method follows the same in-and-out Cancel contract as PresentationBeforeSave.
        /// </summary>
        [DispId(0x801), MethodImpl(MethodImplOptions.InternalCall)]
        void PresentationBeforeClose([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres, [In, Out] ref bool Cancel);
        /// <summary>
        /// Cancel here is again marshaled both ways, so a value set by the handler reaches the
        /// host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x802)]
        void PresentationBeforeSaveAs([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres, [In, Out] ref bool Cancel);
        [DispId(0x7df), MethodImpl(MethodImplOptions.InternalCall)]
        void PresentationPrint([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres);
        /// <summary>
        /// This handler gets a Selection, while SlideSelectionChanged below gets a SlideRange, so a
        /// handler for one cannot be reused for the other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d1)]
        void WindowSelectionChange([In, MarshalAs(UnmanagedType.Interface)] WPP.Selection Sel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7e0)]
        void SlideSelectionChanged([In, MarshalAs(UnmanagedType.Interface)] WPP.SlideRange SldRange);
        /// <summary>
        /// Unlike the Before events, this one has no Cancel parameter, so the handler can only
        /// react to the save.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x803)]
        void PresentationAfterSave([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of COM registration and type-library
    /// export. Each one copies one EApplication method's parameters and marshaling, so a handler
    /// written against it can take the host's arguments unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void EApplication_NewPresentationEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres);

    [ComVisible(false)]
    public delegate void EApplication_PresentationAfterSaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres);

    /// <summary>
    /// If a handler sets Cancel, that value is what the host sees after the event, just as with the
    /// matching EApplication method.
    /// </summary>
    [ComVisible(false)]
    public delegate void EApplication_PresentationBeforeCloseEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void EApplication_PresentationBeforeSaveAsEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres, [In, Out] ref bool Cancel);

    /// <summary>
    /// Each of the three Cancel-bearing delegates must keep the ref and the In, Out pair. Without
    /// them, the handler's change would not travel back.
    /// </summary>
    [ComVisible(false)]
    public delegate void EApplication_PresentationBeforeSaveEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres, [In, Out] ref bool Cancel);

    [ComVisible(false)]
    public delegate void EApplication_PresentationPrintEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres);

    [ComVisible(false)]
    public delegate void EApplication_SlideSelectionChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.SlideRange SldRange);

    [ComVisible(false)]
    public delegate void EApplication_SlideShowBeginEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.SlideShowWindow Wn);

    [ComVisible(false)]
    public delegate void EApplication_SlideShowEndEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres);

    /// <summary>
    /// This is the only delegate with two interface arguments, matching the presentation-and-window
    /// pair of WindowActivate.
    /// </summary>
    [ComVisible(false)]
    public delegate void EApplication_WindowActivateEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Presentation Pres, [In, MarshalAs(UnmanagedType.Interface)] WPP.DocumentWindow Wn);

    [ComVisible(false)]
    public delegate void EApplication_WindowSelectionChangeEventHandler([In, MarshalAs(UnmanagedType.Interface)] WPP.Selection Sel);

    /// <summary>
    /// Effect exposes one effect's Shape, Timing and Index, plus reordering and deletion. The same
    /// slot-order rule as DocumentWindow applies.
    /// </summary>
    [ComImport, Guid("447204DF-94BF-4940-926D-4F38FECF2A47"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface Effect : _IKsoDispObj
    {
        [DispId(0x3e8)]
        WPP.Application Application { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e8)] get; }
        [DispId(0x3e9)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] get; }
        [DispId(0x3ea)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Shape is readable and writable. Both accessors share one DispId, and the setter passes
        /// the shape's interface pointer in.
        /// </summary>
        WPP.Shape Shape { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x7d3), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In, MarshalAs(UnmanagedType.Interface)][DispId(0x7d3), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// MoveTo takes a target position as an int, while MoveBefore and MoveAfter take another
        /// Effect as the reference point. No range check happens on the managed side, and the value
        /// goes straight to the host.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d4)]
        void MoveTo([In] int toPos);
        [DispId(0x7d5), MethodImpl(MethodImplOptions.InternalCall)]
        void MoveBefore([In, MarshalAs(UnmanagedType.Interface)] WPP.Effect Effect);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d6)]
        void MoveAfter([In, MarshalAs(UnmanagedType.Interface)] WPP.Effect Effect);
        /// <summary>
        /// Delete sits between the move methods and Index, and its slot position is fixed by that
        /// order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d7)]
        void Delete();
        int Index { [DispId(0x7d8), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Timing has no setter, so callers change timing only through the object returned here.
        /// </summary>
        WPP.Timing Timing { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x7d9), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xfffff06)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff06)] get; }
        /// <summary>
        /// These reserved slots close the Effect vtable, just as they close every other dual
        /// interface in this file.
        /// </summary>
        [DispId(0xfffff01), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved1();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff02), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff03)]
        void zimp_DispObj_Reserved3();
        [DispId(0xfffff04), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved4();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff05)]
        void zimp_DispObj_Reserved5();
    }

    /// <summary>
    /// EffectInformation declares only the common members, and its member list matches
    /// EffectParameters exactly. Only the Guid tells the two apart when QueryInterface is called.
    /// </summary>
    [ComImport, Guid("447204E2-94BF-4940-926D-4F38FECF2A47"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface EffectInformation : _IKsoDispObj
    {
        [DispId(0x3e8)]
        WPP.Application Application { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x3e9)]
        int Creator { [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x3ea)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Description is placed after Parent here because this interface has no type-specific
        /// members in between.
        /// </summary>
        [DispId(0xfffff06)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff06)] get; }
        [DispId(0xfffff01), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved1();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff02), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved2();
        [DispId(0xfffff03), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved3();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff04), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved4();
        [DispId(0xfffff05), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved5();
    }

    /// <summary>
    /// Description comes before the reserved methods here, as in the sibling interfaces, and that
    /// slot order must be kept as it stands or calls will hit the wrong vtable entries.
    /// </summary>
    [ComImport, Guid("447204E1-94BF-4940-926D-4F38FECF2A47"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface EffectParameters : _IKsoDispObj
    {
        /// <summary>
        /// These three leading members use the same DispIds as on every other interface in this
        /// file.
        /// </summary>
        [DispId(0x3e8)]
        WPP.Application Application { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x3e9)]
        int Creator { [DispId(0x3e9), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x3ea)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// This getter sits just above the reserved methods; moving it below them would change
        /// the layout the host expects.
        /// </summary>
        [DispId(0xfffff06)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)][MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff06)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff01), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved1();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff02), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff03)]
        void zimp_DispObj_Reserved3();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff04), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved4();
        [DispId(0xfffff05), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved5();
    }

    /// <summary>
    /// Font adds only Color between Parent and Description, so Color takes the single type-specific
    /// slot.
    /// </summary>
    [ComImport, Guid("44720495-94BF-4940-926D-4F38FECF2A47"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface Font : _IKsoDispObj
    {
        [DispId(0x3e8)]
        WPP.Application Application { [return: MarshalAs(UnmanagedType.Interface)][DispId(0x3e8), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x3e9)]
        int Creator { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] get; }
        [DispId(0x3ea)]
        object Parent { [return: MarshalAs(UnmanagedType.IDispatch)][DispId(0x3ea), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// With no setter, this property can only hand out the ColorFormat object; it cannot
        /// replace it.
        /// </summary>
        WPP.ColorFormat Color { [return: MarshalAs(UnmanagedType.Interface)][MethodImpl(MethodImplOptions.InternalCall), DispId(0x7d3)] get; }
        [DispId(0xfffff06)]
        string Description { [return: MarshalAs(UnmanagedType.BStr)][DispId(0xfffff06), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff01), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved1();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff02)]
        void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff03)]
        void zimp_DispObj_Reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff04), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void zimp_DispObj_Reserved4();
        /// <summary>
        /// This is the last slot of Font; any member added to this interface must follow it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff05), MethodImpl(MethodImplOptions.InternalCall)]
        void zimp_DispObj_Reserved5();
    }

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach members only
    /// through _Global and Global; the class itself is just the coclass creation point for the
    /// global object.
    /// </summary>
    [ComImport, Guid("44720443-94BF-4940-926D-4F38FECF2A47"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId | TypeLibTypeFlags.FHidden)]
    public class GlobalClass : _Global, Global
    {
        /// <summary>
        /// These methods are extern with InternalCall, so there is no managed body. Calls are
        /// routed by the runtime to the COM object that new GlobalClass() creates for this class's
        /// Guid.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff01)]
        public virtual extern void zimp_DispObj_Reserved1();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0xfffff02)]
        public virtual extern void zimp_DispObj_Reserved2();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff03), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void zimp_DispObj_Reserved3();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff04), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void zimp_DispObj_Reserved4();
        [TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0xfffff05)]
        public virtual extern void zimp_DispObj_Reserved5();
    }
}
