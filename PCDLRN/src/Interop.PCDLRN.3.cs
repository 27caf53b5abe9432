/*
 * Declares managed views of COM dispatch interfaces for commands, comment text, dialogs, data
 * types, dimension formatting and digital thread identifiers. Each interface is marked ComImport
 * with a Guid and InterfaceIsIDispatch, and every method is InternalCall with no managed body. A
 * call therefore goes through a runtime-built proxy to IDispatch, which invokes the member by its
 * DispId on the COM object. MarshalAs attributes decide how values cross the boundary: objects go
 * as COM interface pointers, strings as BSTRs, and object parameters as VARIANTs. Objects returned
 * by one interface, such as Command or DigitalThreadID, are passed back as arguments to methods on
 * others.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace PCDLRN
{
	[ComImport, Guid("FCCF1AE8-FA24-11D1-94DC-0060084043B5"), DefaultMember("_Item"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public partial interface ICommands
	{
		/// <summary>
		/// The command is passed as a COM interface pointer, so the server acts on the same object
		/// the caller holds rather than on a copy.
		/// </summary>
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool InsertionPointAfter([MarshalAs(UnmanagedType.Interface), In] Command Command);
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool MarkAll([In] bool MarkManual);
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ClearMarked();
		/// <summary>
		/// AutoPosition defaults to true, and C# inserts that default at each call site, so a
		/// changed default only reaches callers once they are recompiled.
		/// </summary>
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Command Add([In] OBTYPE Type, [In] bool AutoPosition = true);
		/// <summary>
		/// Item shares its signature with _Item below. NameorNum is marshalled as a VARIANT, so a
		/// string or a number can be passed, and the server decides which kinds it accepts.
		/// </summary>
		[DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Command Item([MarshalAs(UnmanagedType.Struct), In] object NameorNum);
		/// <summary>
		/// The identifier is passed as two separate 32-bit ints rather than as one value.
		/// </summary>
		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Command FindByUniqueID([In] int HiPart, [In] int LoPart);
		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool ClearAllBreakpoints();
		[DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void RemoveCommandRange([MarshalAs(UnmanagedType.Interface), In] Command StartCommand, [MarshalAs(UnmanagedType.Interface), In] Command EndCommad);
		/// <summary>
		/// The coordinates are passed as BSTR strings, not doubles, and the result is a string
		/// rather than the Command that Add returns.
		/// </summary>
		[DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string AddConstPointWithValues([In] OBTYPE Type, [MarshalAs(UnmanagedType.BStr), In] string X, [MarshalAs(UnmanagedType.BStr), In] string Y, [MarshalAs(UnmanagedType.BStr), In] string Z, [In] bool AutoPosition);
		[DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Command AddDimensionWithValues([In] OBTYPE Type, [MarshalAs(UnmanagedType.BStr), In] string strRefID, [MarshalAs(UnmanagedType.BStr), In] string strArrowMult, [MarshalAs(UnmanagedType.BStr), In] string strStdDev, [In] bool AutoPosition);
		/// <summary>
		/// Both PointArray and the result are VARIANTs, so the signature does not fix the array's
		/// element type or shape.
		/// </summary>
		[DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object AddMultiConstPoints([In] OBTYPE Type, [MarshalAs(UnmanagedType.Struct), In] object PointArray, [In] bool AutoPosition);
		/// <summary>
		/// The GUID is passed as a BSTR string rather than as a System.Guid.
		/// </summary>
		[DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Command AddByCreationGuid([MarshalAs(UnmanagedType.BStr), In] string GuidAsString, [In] bool AutoPosition);
		[DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetCurrentCommand([MarshalAs(UnmanagedType.Interface), In] Command Command);
		/// <summary>
		/// AutoPosition has no default here, unlike Add, so every caller must supply it.
		/// </summary>
		[DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Command AddCmdOfName([In] OBTYPE Type, [In] bool AutoPosition, [MarshalAs(UnmanagedType.BStr), In] string Name);
		[DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int IndexOf([MarshalAs(UnmanagedType.Interface), In] Command Command);
		/// <summary>
		/// DispId 0 combined with DefaultMember("_Item") makes this the default member, so
		/// late-bound callers that index the collection directly reach it.
		/// </summary>
		[DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Command _Item([MarshalAs(UnmanagedType.Struct), In] object NameorNum);
	}
	/// <summary>
	/// Exposes comment text line by line through int indexes. Each get, set and remove call
	/// addresses a single line, and AddLine takes no index.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("D0BC0E73-AA4C-11D2-9158-00C04F796327"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IComment
	{
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetLine(int Line);
		/// <summary>
		/// Line carries no In attribute, but as an int it is still passed by value, so the server
		/// cannot change the caller's variable.
		/// </summary>
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetLine(int Line, [MarshalAs(UnmanagedType.BStr), In] string Text);
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool AddLine([MarshalAs(UnmanagedType.BStr), In] string Text);
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool RemoveLine(int Line);
	}
	/// <summary>
	/// Drives a comment input dialog programmatically, and each action returns an
	/// ENUM_PRESS_BUTTON_RESULTS value.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("8E2532D0-34DF-422E-9BD8-A0184EACA497"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ICommentInputDialog
	{
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		ENUM_PRESS_BUTTON_RESULTS PressOKButton();
		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		ENUM_PRESS_BUTTON_RESULTS PressCancelButton();
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		ENUM_PRESS_BUTTON_RESULTS SetInputText([MarshalAs(UnmanagedType.BStr), In] string InputText);
		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool BringToZPosition([In] BringToZPositionMode zPositionMode);
	}
	/// <summary>
	/// _Item at DispId 0 is the default member. Like Item, it takes an int, while GetDataTypeInfo
	/// looks up an entry by ENUM_FIELD_TYPES instead.
	/// </summary>
	[ComImport, DefaultMember("_Item"), Guid("22407E79-608A-4D52-9B1D-465A486C81C4"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDataTypes
	{
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataType Item([In] int Num);
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataType GetDataTypeInfo([In] ENUM_FIELD_TYPES DataType);
		[DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DataType _Item([In] int Identifier);
	}
	/// <summary>
	/// The only member is a void Refresh with no arguments, so any result can only be read through
	/// other members.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("0E2865D2-E3BD-4C9A-8DC7-DDA345DF253E"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDefaultDimensionColors
	{
		[DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Refresh();
	}
	/// <summary>
	/// Addresses dialog controls by uint ID. Calls are dispatched by DispId rather than by name, so
	/// the mixed casing of the method names has no effect on binding, while changing a DispId
	/// would.
	/// </summary>
	[ComImport, Guid("440AA797-C1F1-11D2-915D-00C04F796327"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDialog
	{
		/// <summary>
		/// saveOnExit is an int defaulting to 0, and that default is compiled into each call site.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CloseDialog([In] int saveOnExit = 0);
		/// <summary>
		/// Numeric values can be set as double here or as int through setItemIntValue, and each
		/// goes to a separate DispId.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetItemValue([In] uint ID, [In] double Value);
		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetItemFocus([In] uint ID);
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void setItemIntValue([In] uint ID, [In] int Value);
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void clickItem([In] uint ID);
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getItemCheck([In] uint ID);
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int getItemIntValue([In] uint ID);
		[DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool isControlEnabled([In] uint ID);
		[DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool BringToZPosition([In] BringToZPositionMode zPositionMode);
		/// <summary>
		/// Setting a string returns ENUM_PRESS_BUTTON_RESULTS, whereas the double and int setters
		/// return nothing.
		/// </summary>
		[DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		ENUM_PRESS_BUTTON_RESULTS SetItemStringValue([In] uint ID, [MarshalAs(UnmanagedType.BStr), In] string Value);
		[DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetItemStringValue([In] uint ID);
		[DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool IsControlPresent([In] uint ID);
	}
	/// <summary>
	/// Holds DigitalThreadID objects in two dimensions, addressed by a feature position and a
	/// segment position.
	/// </summary>
	[ComImport, Guid("6731C93C-8EFE-454D-ACFC-3AF817E0FF2C"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDigitalThreadIDArray
	{
		/// <summary>
		/// Takes both dimension sizes in a single call.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetSize([In] int newFeatureSize, [In] int newSegmentSize);
		/// <summary>
		/// Returns an int result, whereas SetSize returns nothing.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SetValue([In] int FeaturePosition, [In] int SegmentPosition, [MarshalAs(UnmanagedType.Interface), In] DigitalThreadID newValue);
		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DigitalThreadID GetValue([In] int FeaturePosition, [In] int SegmentPosition);
	}
	[ComImport, Guid("64F9589C-BADC-423C-BC72-C949EC7A3FAA"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDigitalThreadIDPair
	{
		/// <summary>
		/// The pair comes back as a plain IDispatch object, so callers must cast it or bind to it
		/// late.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetDigitalThreadIDPair();
		/// <summary>
		/// Takes the feature ID and the characteristic ID in that order, both as COM interface
		/// pointers.
		/// </summary>
		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SetDigitalThreadIDPair([MarshalAs(UnmanagedType.Interface), In] DigitalThreadID FeatureID, [MarshalAs(UnmanagedType.Interface), In] DigitalThreadID CharacteristicID);
	}
	/// <summary>
	/// Stores feature and characteristic ID pairs in one dimension, with its size set through
	/// SetSize and read back through GetSize.
	/// </summary>
	[ComImport, Guid("A27788D5-1998-48BC-B040-E6A5E3FA2353"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDigitalThreadIDPairArray
	{
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetSize([In] int newSize);
		/// <summary>
		/// Takes the two IDs separately, while GetValue returns them combined as a single
		/// DigitalThreadIDPair.
		/// </summary>
		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int SetValue([In] int newPosition, [MarshalAs(UnmanagedType.Interface), In] DigitalThreadID FeatureID, [MarshalAs(UnmanagedType.Interface), In] DigitalThreadID CharacteristicID);
		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DigitalThreadIDPair GetValue([In] int arrayPosition);
		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		int GetSize();
	}
	/// <summary>
	/// Reads and writes a DIMFORMATTYPE for each heading, addressed by an int index.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("AF323DB7-AB0A-11D2-9158-00C04F796327")]
	public interface IDimFormat
	{
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		DIMFORMATTYPE GetHeadingType([In] int index);
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetHeadingType([In] int index, [In] DIMFORMATTYPE HeadingType);
	}
	/// <summary>
	/// Provides three get/set pairs, for field format, location axis and true position axis, each
	/// addressed by an int index. Each setter returns a bool.
	/// </summary>
	[ComImport, Guid("AF323DBA-AB0A-11D2-9158-00C04F796327"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IDimInfo
	{
		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		ENUM_DINFO_FIELD_TYPES GetFieldFormat([In] int index);
		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetFieldFormat([In] int index, [In] ENUM_DINFO_FIELD_TYPES FieldType);
		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		ENUM_DINFO_LOC_AXES GetLocationAxis([In] int index);
		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetLocationAxis([In] int index, [In] ENUM_DINFO_LOC_AXES AXIS);
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		ENUM_DINFO_TP_AXES GetTruePosAxis([In] int index);
		[DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetTruePosAxis([In] int index, [In] ENUM_DINFO_TP_AXES AXIS);
	}
	[ComImport, Guid("EB3ECBD4-0B76-11D2-94F0-0060084043B5"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public partial interface IDimensionCmd
	{
		[DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Evaluate();
		[DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AddAxes();
		/// <summary>
		/// Returns a VARIANT, and the alignment is passed by name as a BSTR.
		/// </summary>
		[DispId(44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetProfilePointInfos([In] ENUM_POINT_INFO_TYPES InfoType, [In] FDATA_COORDSYS CoordSystem, [MarshalAs(UnmanagedType.BStr), In] string Alignment);
		/// <summary>
		/// Num selects a referenced feature, which is returned as a Command interface pointer.
		/// </summary>
		[DispId(47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Command GetReferencedFeature([In] int Num);
		/// <summary>
		/// Pairs with SetDigitalThreadIDForCharacteristic below, which takes the same
		/// DigitalThreadID type and returns a bool.
		/// </summary>
		[DispId(48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DigitalThreadID GetDigitalThreadIDForCharacteristic();
		[DispId(49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		bool SetDigitalThreadIDForCharacteristic([MarshalAs(UnmanagedType.Interface), In] DigitalThreadID CharacteristicID);
	}
}
