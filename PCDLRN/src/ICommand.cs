/*
 * Declares, with no managed bodies, a COM dispatch interface. The runtime forwards each member
 * through IDispatch::Invoke using that member's DispId, so the numbers bind a call to the server
 * and the declaration order does not. The calls fall into groups: stepping among and handling
 * command objects; reading and writing fields addressed by an ENUM_FIELD_TYPES value plus an
 * integer TypeIndex; bundle station instances; and DigitalThreadID values. The Ex variants of the
 * field methods repeat their base signature and add a trailing Content string. Strings cross as
 * BSTRs, objects as VARIANTs, and returned objects as interface pointers that the runtime wraps
 * for managed use.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN
{
	[global::System.Runtime.InteropServices.ComImport]
	[global::System.Runtime.InteropServices.Guid("FCCF1AEB-FA24-11D1-94DC-0060084043B5")]
	[global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
	[global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
	public partial interface ICommand
	{
		/// <summary>
		/// Each member in this interface repeats this MethodImpl attribute. InternalCall with
		/// MethodCodeType.Runtime leaves the body to the runtime's COM stub, so a change here is a
		/// change to the declaration only. Next takes no arguments and reports its outcome only as
		/// a bool converted from the dispatch result, with no object returned; GetNext further down
		/// returns a Command instead.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(22)]
		bool Next();

		/// <summary>
		/// Prev mirrors Next under DispId 23: no arguments and a bool result, with GetPrev as the
		/// object-returning counterpart.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(23)]
		bool Prev();

		/// <summary>
		/// Remove returns void, so unlike most of its neighbours it gives the caller no success
		/// flag from the return value.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(24)]
		void Remove();

		/// <summary>
		/// Dialog takes no arguments and returns a bool; Dialog2 below is the variant that hands a
		/// DmisDialog object across.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(25)]
		bool Dialog();

		/// <summary>
		/// Item takes an int and returns a Command marshaled as an interface pointer, which the
		/// runtime wraps for managed use. A null pointer from the server arrives as null, so check
		/// the result before use. The range of valid Num values is set by the server, not by this
		/// declaration.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(26)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.Command Item(int Num);

		/// <summary>
		/// The DmisDialog is passed by ref and marked both In and Out, so the marshaler sends the
		/// caller's reference in and writes back whatever reference the server leaves in the
		/// argument. After the call, the caller's variable may point to a different object.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(27)]
		bool Dialog2([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface), In, Out] ref global::PCDLRN.DmisDialog DialogObject);

		/// <summary>
		/// Expression crosses as a BSTR. TypeIndex defaults to 0, and C# inserts that default at
		/// the call site, so SetExpression("x", f) compiles as SetExpression("x", f, 0).
		/// GetExpression and RemoveExpression below have no such default, so their callers must
		/// pass the index explicitly.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(28)]
		bool SetExpression([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, global::PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex = 0);

		/// <summary>
		/// Reads back by the same FieldType and TypeIndex pair that SetExpression uses; the
		/// marshaler converts the returned BSTR to a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(29)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetExpression(global::PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex);

		/// <summary>
		/// Addressed by the same FieldType and TypeIndex pair as the two calls above; it returns
		/// void, so no result tells the caller whether an expression was there to remove.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(30)]
		void RemoveExpression(global::PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex);

		/// <summary>
		/// The upper-case name does not affect binding, which goes by DispId 31. Renaming the
		/// method in C# would not change what it calls, but changing the DispId would.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(31)]
		bool EXECUTE();

		/// <summary>
		/// Mark takes no arguments and returns nothing. Its DispId 32 ends the contiguous run that
		/// starts at 22, after which the ids jump to 79.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(32)]
		void Mark();

		/// <summary>
		/// GetText pairs with PutText below. Both address a field by DataType and TypeIndex, and
		/// both default TypeIndex to 0, so GetText(t) and PutText(v, t) address the same index. The
		/// returned BSTR arrives as a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(79)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetText(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex = 0);

		/// <summary>
		/// NewVal comes first, before the address arguments. The bool result is what the server
		/// returns for the write.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(80)]
		bool PutText([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NewVal, global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex = 0);

		/// <summary>
		/// ReDraw passes no data in either direction; whatever it does happens on the server side.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(81)]
		void ReDraw();

		/// <summary>
		/// Both ints are passed by reference, so the server can write them and the caller reads the
		/// two halves back from its own variables. Because ref is used rather than out, those
		/// variables must be definitely assigned before the call. If the halves are joined into one
		/// 64-bit value, cast the low part through uint: with Hi = 1 and Lo = -1, (1L &lt;&lt; 32)
		/// | (uint)-1 gives 8589934591, while sign-extending Lo gives -1.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(83)]
		void GetUniqueID(ref int HiPart, ref int LoPart);

		/// <summary>
		/// Takes only the expression text, with no FieldType or TypeIndex, so any check it makes
		/// cannot depend on a field address passed here; the answer comes back as a bool.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(84)]
		bool IsExpressionValid([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression);

		/// <summary>
		/// Returns a Variable object through an interface pointer that the runtime wraps, and a
		/// null result comes back as null. OptimizedSolveExpression below has the identical
		/// signature under DispId 95.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(85)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.Variable SolveExpression([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression);

		/// <summary>
		/// Reads a toggle string for a field address, with TypeIndex defaulting to 0.
		/// SetToggleString below takes an int ToggleIndex rather than a string, so a value read
		/// here cannot be passed straight back to the setter.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(86)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetToggleString(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex = 0);

		/// <summary>
		/// SetSlaveArm, SetMasterArm and SetBothArms are three argument-free calls that each return
		/// a bool; they differ only by name and by DispId (89, 90 and 91).
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(89)]
		bool SetSlaveArm();

		/// <summary>
		/// None of the three arm calls takes a selector argument, so a caller choosing among them
		/// at run time must call the matching method.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(90)]
		bool SetMasterArm();

		/// <summary>
		/// The third arm call, under DispId 91; its bool result is read the same way as the other
		/// two.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(91)]
		bool SetBothArms();

		/// <summary>
		/// ToggleIndex is an int that selects the toggle value, the field is addressed by DataType
		/// and TypeIndex, and TypeIndex defaults to 0. SetToggleStringEx later adds a Content
		/// string and drops the default.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(93)]
		bool SetToggleString(int ToggleIndex, global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex = 0);

		/// <summary>
		/// This has the same signature as SolveExpression under a different DispId, so the two
		/// cannot be told apart by argument types. The method name the caller picks alone decides
		/// which dispatch id is invoked.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(95)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.Variable OptimizedSolveExpression([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression);

		/// <summary>
		/// Unlike SetExpression, this has no default for TypeIndex, so a call that omits it will
		/// not compile; otherwise the argument shape is the same.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(96)]
		bool OptimizedSetExpression([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, global::PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex);

		/// <summary>
		/// FHidden hides this entry from type-library browsers but does not block calls, so the
		/// managed declaration is callable like any other member. The new value crosses as a BSTR
		/// and nothing is returned.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(100)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		void CadPointerAdd([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sNewValue);

		/// <summary>
		/// Also hidden. It takes an int index and returns a BSTR, which arrives as a managed
		/// string. The attribute order here differs from the neighbouring members, which has no
		/// effect on binding.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
		[global::System.Runtime.InteropServices.DispId(101)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string CadPointerRemove(int index);

		/// <summary>
		/// SpecialName and the get_ prefix give this the shape of a COM parameterized property
		/// getter, but it is declared as a method, so C# callers invoke get_HasField(type, index)
		/// directly. Both arguments are required.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(103)]
		bool get_HasField(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex);

		/// <summary>
		/// Another parameterized getter called as a method. It returns an int for the same DataType
		/// and TypeIndex address for which GetToggleString returns text.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(104)]
		int get_GetToggleValue(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex);

		/// <summary>
		/// This and its Ex form are the only field getters here that take no TypeIndex; it returns
		/// an int for a whole DataType.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(106)]
		int get_GetDataTypeCount(global::PCDLRN.ENUM_FIELD_TYPES DataType);

		/// <summary>
		/// The bool argument crosses as a VARIANT_BOOL inside the dispatch call, and no result
		/// comes back.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(115)]
		void UpdateDimensionNominals(bool UpdateObjectText);

		/// <summary>
		/// The dynamic return type is object at the IL level, so the VARIANT result arrives as a
		/// boxed value or wrapper whose members C# resolves at run time. A type mismatch then
		/// surfaces as a RuntimeBinderException at the point of use rather than at compile time.
		/// PutToolkitData takes the same kind of key string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(117)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		dynamic GetToolkitData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sToolkitKey);

		/// <summary>
		/// Value goes first and the key second. Value is marshaled as a VARIANT whose type follows
		/// the boxed value: 5 is sent as VT_I4, 5.0 as VT_R8 and a string as VT_BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(118)]
		bool PutToolkitData([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string sToolkitKey);

		/// <summary>
		/// The single argument is an object marshaled as a VARIANT, so an int and a string arrive
		/// as different VARIANT types (VT_I4 and VT_BSTR), and how each is interpreted is left to
		/// the server. The resulting Command comes back as a wrapped interface pointer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(119)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.Command ToggleCommandType([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object MinorWordOrToggleIndex);

		/// <summary>
		/// Like get_GetDataTypeCount but also takes a TypeIndex. Both arguments are required, and
		/// the int result uses the same call-as-method getter shape as get_HasField.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(120)]
		int get_GetDataTypeCountUniqueIndex(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex);

		/// <summary>
		/// RemoveBundleInstance, GetBundleInstance and AddBundleInstance each take a single int
		/// StationIndex; this one returns a bool for the removal.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(121)]
		bool RemoveBundleInstance(int StationIndex);

		/// <summary>
		/// Returns a Command for the given StationIndex as a wrapped interface pointer. A null
		/// pointer from the server becomes null here, so check the result before use.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(122)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.Command GetBundleInstance(int StationIndex);

		/// <summary>
		/// Takes the same StationIndex argument as the get and remove calls and returns a bool.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(123)]
		bool AddBundleInstance(int StationIndex);

		/// <summary>
		/// Takes no arguments and returns a bool; IsBundledCommand below has the same
		/// argument-free, bool-returning shape.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(124)]
		bool CreateBundleFeatures();

		/// <summary>
		/// Nothing in this declaration enforces a call order between this check and the bundle
		/// instance methods above.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(125)]
		bool IsBundledCommand();

		/// <summary>
		/// Compute takes no arguments and returns the server's bool result.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(126)]
		bool Compute();

		/// <summary>
		/// The first of the Ex methods. It repeats SetExpression's Expression, FieldType and
		/// TypeIndex and appends a Content BSTR, with no default for TypeIndex, so every argument
		/// must be supplied.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(134)]
		bool SetExpressionEx([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, global::PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of GetExpression. Content comes last, after the field address, matching the
		/// order used throughout the Ex family.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(135)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetExpressionEx(global::PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of RemoveExpression; like the base call it returns void, so no result reports
		/// what was removed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(136)]
		void RemoveExpressionEx(global::PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of GetText. Unlike GetText, TypeIndex has no default here, so the caller writes
		/// GetTextEx(t, 0, content) where GetText(t) would have sufficed.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(137)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetTextEx(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of PutText. NewVal stays first and Content goes last, giving the order value,
		/// DataType, TypeIndex, Content.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(138)]
		bool PutTextEx([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NewVal, global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of GetToggleString, taking the same field address plus Content and returning a
		/// BSTR as a managed string.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(139)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		string GetToggleStringEx(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of SetToggleString; ToggleIndex stays first, then the field address, then
		/// Content.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(140)]
		bool SetToggleStringEx(int ToggleIndex, global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of OptimizedSetExpression. Its argument order matches SetExpressionEx, so the
		/// two differ only by name and by dispatch id (141).
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(141)]
		bool OptimizedSetExpressionEx([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Expression, global::PCDLRN.ENUM_FIELD_TYPES FieldType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// No non-Ex GetFieldValue is declared in this interface. The object result is marshaled
		/// from a VARIANT, so its run-time type follows the VARIANT type the server returns, for
		/// example a double for VT_R8 or a string for VT_BSTR.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(142)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
		object get_GetFieldValueEx(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of get_HasField, adding Content after the field address and called as a method
		/// in the same way.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(143)]
		bool get_HasFieldEx(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of get_GetToggleValue, returning an int for the field address plus Content.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(144)]
		int get_GetToggleValueEx(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of get_GetDataTypeCountUniqueIndex; all three arguments are required.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(145)]
		int get_GetDataTypeCountUniqueIndexEx(global::PCDLRN.ENUM_FIELD_TYPES DataType, int TypeIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Ex form of get_GetDataTypeCount. Like its base, it takes no TypeIndex, so Content
		/// directly follows DataType.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.CompilerServices.SpecialName]
		[global::System.Runtime.InteropServices.DispId(146)]
		int get_GetDataTypeCountEx(global::PCDLRN.ENUM_FIELD_TYPES DataType, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Content);

		/// <summary>
		/// Where Next returns only a bool, GetNext returns a Command object through an interface
		/// pointer. A null pointer becomes null, so a loop that steps with GetNext must check for
		/// it.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(147)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.Command GetNext();

		/// <summary>
		/// Counterpart of GetNext under DispId 148, with the same null handling.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(148)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.Command GetPrev();

		/// <summary>
		/// Takes no arguments and returns a DigitalThreadID wrapped from an interface pointer; the
		/// setter below takes the same type.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(153)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.DigitalThreadID GetDigitalThreadIDForCharacteristic();

		/// <summary>
		/// Takes a DigitalThreadID passed as an interface pointer and returns a bool.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(154)]
		bool SetDigitalThreadIDForCharacteristic([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PCDLRN.DigitalThreadID CharacteristicID);

		/// <summary>
		/// The argument and the result share the DigitalThreadID type, so nothing in the signature
		/// distinguishes which identifier goes in from which comes out.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(155)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.DigitalThreadID GetDigitalThreadIDForFeatureByCharacteristic([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PCDLRN.DigitalThreadID CharacteristicID);

		/// <summary>
		/// The argument order is FeatureID then CharacteristicID. Because both have the same type,
		/// swapping them compiles without error.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(156)]
		bool SetDigitalThreadIDForFeatureByCharacteristic([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PCDLRN.DigitalThreadID FeatureID, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PCDLRN.DigitalThreadID CharacteristicID);

		/// <summary>
		/// FeatureIndex and SegmentIndex are both plain ints, so swapping them also compiles
		/// without error.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(157)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.DigitalThreadID GetDigitalThreadIDForCharacteristicFeatureSegment(int FeatureIndex, int SegmentIndex);

		/// <summary>
		/// The two indices come first and the DigitalThreadID last; the call returns a bool.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(158)]
		bool SetDigitalThreadIDForCharacteristicFeatureSegment(int FeatureIndex, int SegmentIndex, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)] global::PCDLRN.DigitalThreadID CharacteristicID);

		/// <summary>
		/// Returns a DigitalThreadIDArray rather than a single DigitalThreadID, wrapped from an
		/// interface pointer.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(159)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.DigitalThreadIDArray GetDigitalThreadIDForMultiSegmentCharacteristic();

		/// <summary>
		/// Returns a DigitalThreadIDPairArray; as with the other interface returns, a null pointer
		/// from the server arrives as null.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[global::System.Runtime.InteropServices.DispId(160)]
		[return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
		global::PCDLRN.DigitalThreadIDPairArray GetDigitalThreadIDsForFeature();
	}
}
