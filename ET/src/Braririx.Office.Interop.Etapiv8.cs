/*
 * Declares three dual COM interfaces, Solver, Sort and SortField, through which managed code
 * drives a host application's solver, sort settings and per-key sort options via runtime callable
 * wrappers. No member has a body: every method and accessor is marked InternalCall with the
 * Runtime code type, so the CLR generates the stub that forwards each call into the native object.
 * Each interface opens with the same block: Application, Creator and Parent getters, five hidden
 * reserved methods and a Description getter. Each then adds its own members. Sort exposes a Range
 * and a SortFields collection, while SortField exposes one key's order, priority and data options.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ET
{
	/// <summary>
	/// The members must stay in this exact order because a ComImport interface is called through
	/// its vtable, and each member takes the next slot. Moving or removing any member shifts every
	/// later slot, so calls reach the wrong native method. FDual marks the interface as dual, so
	/// late-bound callers use the DispIds instead.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("45541092-5750-5300-4B49-4E47534F4654")]
	[ComImport]
	public interface Solver : _IKsoDispObj
	{
		/// <summary>
		/// Marshaled as an interface pointer, so the caller gets a typed Application wrapper rather
		/// than a late-bound object.
		/// </summary>
		[DispId(1000)]
		Application Application
		{
			// This accessor has no managed body. The runtime generates the call through the slot
			// this declaration occupies, so these attributes alone decide how the value crosses
			// the boundary.
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1000)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1001)]
		int Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1001)]
			get;
		}

		/// <summary>
		/// Returned as a raw IDispatch, so the static type is object. Callers must cast it or use
		/// dynamic to reach the parent's members.
		/// </summary>
		[DispId(1002)]
		object Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1002)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// These five hidden methods carry consecutive DispIds just below Description's and are not
		/// meant for callers. They exist so that Description and every member after it land in the
		/// vtable slots the native object expects.
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(268435201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void zimp_DispObj_Reserved1();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(268435202)]
		void zimp_DispObj_Reserved2();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(268435203)]
		void zimp_DispObj_Reserved3();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(268435204)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void zimp_DispObj_Reserved4();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(268435205)]
		void zimp_DispObj_Reserved5();

		/// <summary>
		/// BStr marshalling copies the native BSTR into a managed string and releases the native
		/// buffer, so callers get an ordinary string with nothing to free.
		/// </summary>
		[DispId(268435206)]
		string Description
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(268435206)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// UnmanagedType.Struct on an object parameter means VARIANT, so any value the interop
		/// layer can wrap may be passed. Optional lets C# callers leave FormulaText out, and the
		/// int result comes back exactly as the native method returns it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(131145728)]
		int SolverAdd([MarshalAs(UnmanagedType.Struct)] [In] object CellRef, [In] int Relation, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object FormulaText);

		/// <summary>
		/// Takes the same three arguments as SolverAdd. Relation is a plain integer rather than an
		/// enum, so nothing on the managed side checks its range.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(131145729)]
		int SolverChange([MarshalAs(UnmanagedType.Struct)] [In] object CellRef, [In] int Relation, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object FormulaText);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(131145730)]
		int SolverDelete([MarshalAs(UnmanagedType.Struct)] [In] object CellRef, [In] int Relation, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object FormulaText);

		/// <summary>
		/// All three VARIANT arguments are optional. An omitted one is sent as a missing-argument
		/// marker rather than as null or false, leaving the native side to pick its default.
		/// </summary>
		[DispId(131145731)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int SolverFinish([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object KeepFinal, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object ReportArry, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object OutlineReports);

		/// <summary>
		/// There are six positional VARIANT parameters. A call that skips a middle one must pass
		/// Type.Missing in its place or use named arguments, otherwise later values slide into the
		/// wrong parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(131145735)]
		int SolverOk([Optional] [In] [MarshalAs(UnmanagedType.Struct)] object SetCell, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object MaxMinVal, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object ValueOf, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object ByChange, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object Engine, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object EngineDesc);

		/// <summary>
		/// This method takes 21 optional VARIANTs in a fixed order. Named arguments bind to the
		/// parameter names written here, so renaming one, such as randomSeed, breaks callers that
		/// use it by name even though the native call is unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(131145737)]
		int SolverOptions([Optional] [MarshalAs(UnmanagedType.Struct)] [In] object MaxTime, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object Iterations, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Precision, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object AssumeLinear, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object StepThru, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object Estimates, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Derivatives, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object SearchOption, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object IntTolerance, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object Scaling, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object Convergence, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object AssumeNonNeg, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object PopulationSize, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object randomSeed, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object MultiStart, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object RequireBounds, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object MutationRate, [Optional] [In] [MarshalAs(UnmanagedType.Struct)] object MaxSubproblems, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object MaxIntegerSols, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object SolveWithout, [MarshalAs(UnmanagedType.Struct)] [Optional] [In] object MaxTimeNoImp);

		/// <summary>
		/// Takes no arguments and returns nothing. A failure HRESULT from the native side therefore
		/// surfaces only as a COMException.
		/// </summary>
		[DispId(131145738)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SolverReset();

		/// <summary>
		/// Both arguments are optional VARIANTs. The int result is returned untouched, so its
		/// meaning is whatever the native method assigns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(131145740)]
		int SolverSolve([Optional] [MarshalAs(UnmanagedType.Struct)] [In] object UserFinish, [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object ShowRef);
	}

	/// <summary>
	/// The slot-order rule stated on Solver applies here too. Each property accessor also takes its
	/// own slot in the order written, so swapping a getter and setter shifts slots just as moving a
	/// member does.
	/// </summary>
	[Guid("45541097-5750-5300-4B49-4E47534F4654")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface Sort : _IKsoDispObj
	{
		[DispId(1000)]
		Application Application
		{
			[DispId(1000)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1001)]
		int Creator
		{
			[DispId(1001)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[DispId(1002)]
		object Parent
		{
			[DispId(1002)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(268435201)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void zimp_DispObj_Reserved1();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(268435202)]
		void zimp_DispObj_Reserved2();

		[DispId(268435203)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void zimp_DispObj_Reserved3();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(268435204)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void zimp_DispObj_Reserved4();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(268435205)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void zimp_DispObj_Reserved5();

		[DispId(268435206)]
		string Description
		{
			[DispId(268435206)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// ComAliasName only records the type library alias for the enum. The value itself crosses
		/// as its underlying integer, and the native side decides which values it accepts.
		/// </summary>
		[DispId(136384512)]
		[ComAliasName("ET.ETYesNoGuess")]
		ETYesNoGuess Header
		{
			[DispId(136384512)]
			[return: ComAliasName("ET.ETYesNoGuess")]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			// The setter shares the getter's DispId but occupies the next, separate vtable entry.
			[DispId(136384512)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: ComAliasName("ET.ETYesNoGuess")]
			[param: In]
			set;
		}

		/// <summary>
		/// In a COM interface, bool is marshaled as VARIANT_BOOL by default, so true travels as -1
		/// and false as 0.
		/// </summary>
		[DispId(136384513)]
		bool MatchCase
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(136384513)]
			get;
			[DispId(136384513)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: In]
			set;
		}

		[DispId(136384514)]
		[ComAliasName("ET.ETSortOrientation")]
		ETSortOrientation Orientation
		{
			[return: ComAliasName("ET.ETSortOrientation")]
			[DispId(136384514)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[param: ComAliasName("ET.ETSortOrientation")]
			[param: In]
			[DispId(136384514)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Read-only here, so the range a Sort works on is changed through SetRange below rather
		/// than by assignment.
		/// </summary>
		[DispId(136384515)]
		Range Rng
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(136384515)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Returns the per-key collection as a typed interface. There is no setter, so keys are
		/// changed through that collection rather than by replacing it.
		/// </summary>
		[DispId(136384516)]
		SortFields SortFields
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(136384516)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(136384517)]
		[ComAliasName("ET.ETSortMethod")]
		ETSortMethod SortMethod
		{
			[return: ComAliasName("ET.ETSortMethod")]
			[DispId(136384517)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
			[param: In]
			[param: ComAliasName("ET.ETSortMethod")]
			[DispId(136384517)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		/// <summary>
		/// Takes no arguments. Any settings it relies on can reach it only through state set
		/// beforehand, such as these properties, SetRange or the SortFields collection.
		/// </summary>
		[DispId(136388608)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Apply();

		/// <summary>
		/// The Range is passed as the COM interface pointer behind its wrapper, so the argument
		/// must be an object the interop layer can expose as that interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(136388609)]
		void SetRange([MarshalAs(UnmanagedType.Interface)] [In] Range pRange);
	}

	/// <summary>
	/// Follows the same slot layout as Sort and Solver: the shared block first, then this
	/// interface's own properties and the Delete, ModifyKey and SetIcon methods.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[Guid("45541095-5750-5300-4B49-4E47534F4654")]
	[ComImport]
	public interface SortField : _IKsoDispObj
	{
		[DispId(1000)]
		Application Application
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[DispId(1000)]
			get;
		}

		[DispId(1001)]
		int Creator
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1001)]
			get;
		}

		[DispId(1002)]
		object Parent
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(1002)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(268435201)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void zimp_DispObj_Reserved1();

		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(268435202)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void zimp_DispObj_Reserved2();

		[DispId(268435203)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void zimp_DispObj_Reserved3();

		[DispId(268435204)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void zimp_DispObj_Reserved4();

		[DispId(268435205)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void zimp_DispObj_Reserved5();

		[DispId(268435206)]
		string Description
		{
			[DispId(268435206)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// CustomOrder travels as a VARIANT in both directions. The getter may return a string,
		/// number or other wrapped value, and the setter accepts any object the interop layer can
		/// convert.
		/// </summary>
		[DispId(135335936)]
		object CustomOrder
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(135335936)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(135335936)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: MarshalAs(UnmanagedType.Struct)]
			[param: In]
			set;
		}

		[DispId(135335937)]
		[ComAliasName("ET.ETSortDataOption")]
		ETSortDataOption DataOption
		{
			[return: ComAliasName("ET.ETSortDataOption")]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(135335937)]
			get;
			[param: In]
			[DispId(135335937)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: ComAliasName("ET.ETSortDataOption")]
			set;
		}

		/// <summary>
		/// Key has only a getter, so a new Range is supplied through ModifyKey instead.
		/// </summary>
		[DispId(135335938)]
		Range Key
		{
			[DispId(135335938)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(135335939)]
		[ComAliasName("ET.ETSortOrder")]
		ETSortOrder Order
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(135335939)]
			[return: ComAliasName("ET.ETSortOrder")]
			get;
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[param: ComAliasName("ET.ETSortOrder")]
			[param: In]
			[DispId(135335939)]
			set;
		}

		/// <summary>
		/// Priority is a plain int with no range check on the managed side. The native object
		/// decides which values are valid.
		/// </summary>
		[DispId(135335940)]
		int Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(135335940)]
			get;
			[param: In]
			[DispId(135335940)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			set;
		}

		[DispId(135335941)]
		[ComAliasName("ET.ETSortOn")]
		ETSortOn SortOn
		{
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[return: ComAliasName("ET.ETSortOn")]
			[DispId(135335941)]
			get;
			[param: ComAliasName("ET.ETSortOn")]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			[DispId(135335941)]
			set;
		}

		/// <summary>
		/// Like Parent, this comes back as IDispatch typed as object, so its members are reachable
		/// only by cast or late binding.
		/// </summary>
		[DispId(135335942)]
		object SortOnValue
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[DispId(135335942)]
			[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
			get;
		}

		/// <summary>
		/// Delete is only a native call. It does not release the managed wrapper, which is freed by
		/// the runtime or by Marshal.ReleaseComObject.
		/// </summary>
		[DispId(135340032)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Delete();

		[DispId(135340033)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void ModifyKey([MarshalAs(UnmanagedType.Interface)] [In] Range pRange);

		/// <summary>
		/// As with ModifyKey, the argument is marshaled as an interface pointer, so it must be a
		/// COM object exposing Icon.
		/// </summary>
		[DispId(135340034)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetIcon([MarshalAs(UnmanagedType.Interface)] [In] Icon pIcon);
	}
}
