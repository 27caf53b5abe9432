/*
 * Declares managed bindings for automation objects that are reached through IDispatch. It contains
 * a set of event-handler delegate signatures and several ComImport interfaces whose members the
 * runtime implements by dispatching each call to the COM object under that member's DispId.
 * Strings cross the boundary as BSTRs, object parameters and results as VARIANTs, and typed
 * objects such as PartProgram, PointData or ControlPoint as COM interface pointers. Getters with
 * ref parameters return several values at once by writing into the caller's variables, while the
 * matching setters take the same values as inputs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Reflection;

namespace PCDLRN
{
	#region IApplicationSettings

	/// <summary>
	/// The event-handler delegates are marked ComVisible(false), so they are not exported to COM.
	/// Each parameter's MarshalAs tells the runtime how to convert the incoming COM argument before
	/// the handler runs: interface pointers become objects such as PartProgram, and BSTR messages
	/// become strings.
	/// </summary>
	[ComVisible(false)]
	public delegate void IApplicationEvents_OnOpenRemotePanelDialogEventHandler([MarshalAs(UnmanagedType.Interface)] PartProgram PartProg, System.Int32 DialogId, System.Int32 hWnd, [MarshalAs(UnmanagedType.BStr)] string Message, System.Int32 BtnId1, System.Int32 BtnId2, System.Int32 BtnId3, System.Int32 BtnId4, System.Int32 DefaultBtn);

	/// <summary>
	/// The close handler receives the same PCDMessageBox type as the open handler, plus an Int32
	/// PushedBtnID.
	/// </summary>
	[ComVisible(false)]
	public delegate void IApplicationEvents_OnPCDMessageBoxCloseEventHandler([MarshalAs(UnmanagedType.Interface)] PCDMessageBox PCDMessageBox, System.Int32 PushedBtnID);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnPCDMessageBoxOpenEventHandler([MarshalAs(UnmanagedType.Interface)] PCDMessageBox PCDMessageBox);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnPropertySheetCloseEventHandler([MarshalAs(UnmanagedType.Interface)] PropertySheetDialog PropertySheetDialog);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnPropertySheetOpenEventHandler([MarshalAs(UnmanagedType.Interface)] PropertySheetDialog PropertySheetDialog);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnQuickFeatureSelectionEventHandler([MarshalAs(UnmanagedType.Interface)] QuickFeatureSelection QuickFeatureSelection);

	/// <summary>
	/// Unlike the print-start handler, the print-end handler also carries a Boolean reportStatus
	/// alongside the part program.
	/// </summary>
	[ComVisible(false)]
	public delegate void IApplicationEvents_OnReportPrintEndEventHandler([MarshalAs(UnmanagedType.Interface)] PartProgram PartProg, System.Boolean reportStatus);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnReportPrintStartEventHandler([MarshalAs(UnmanagedType.Interface)] PartProgram PartProg);

	/// <summary>
	/// This second rotary-table signature carries two angle and direction pairs, W and V, where the
	/// first form carries only a single Angle and Direction.
	/// </summary>
	[ComVisible(false)]
	public delegate void IApplicationEvents_OnRotaryTableRotated2EventHandler([MarshalAs(UnmanagedType.Interface)] Machine Machine, System.Double AngleW, System.Int32 DirectionW, System.Double AngleV, System.Int32 DirectionV);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnRotaryTableRotatedEventHandler([MarshalAs(UnmanagedType.Interface)] Machine Machine, System.Double Angle, System.Int32 Direction);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnSavePartProgramEventHandler([MarshalAs(UnmanagedType.Interface)] PartProgram PartProg);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnStartExecutionEventHandler([MarshalAs(UnmanagedType.Interface)] PartProgram PartProg);

	[ComVisible(false)]
	public delegate void IApplicationEvents_OnUpdateStatusMessageEventHandler([MarshalAs(UnmanagedType.BStr)] string Msg);

	/// <summary>
	/// The tip identifier arrives as a BSTR string, and the tip position arrives as a PointData
	/// interface pointer.
	/// </summary>
	[ComVisible(false)]
	public delegate void IApplicationEvents_OnWristRotatedEventHandler([MarshalAs(UnmanagedType.Interface)] Machine Machine, [MarshalAs(UnmanagedType.BStr)] string TipID, [MarshalAs(UnmanagedType.Interface)] PointData TipABC);

	/// <summary>
	/// InterfaceIsIDispatch makes every call go through IDispatch using the DispId on each member.
	/// The DispId values, not the order of declaration, must therefore match the COM object, and
	/// changing one sends the call to a different member.
	/// </summary>
	[Guid("6DCF14B7-782B-46FC-998C-648E8446F579")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
	public interface IApplicationSettings
	{
		/// <summary>
		/// Both warning methods are keyed by the same unsigned nIDPrompt. SetWarning also takes a
		/// type and a default, and the getter takes its own defaultVal.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void SetWarning([In]System.UInt32 nIDPrompt, [In] System.Int32 set, [In]System.UInt32 nType, [In]System.UInt32 defaultVal);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.UInt32 GetWarningReturnVal([In]System.UInt32 nIDPrompt, [In]System.UInt32 defaultVal);
	}
	#endregion

	#region IArray

	/// <summary>
	/// Wraps a numeric array held by the COM object: sizes and positions are Int32 and element
	/// values are Double, so each single read or write is a separate dispatch call.
	/// </summary>
	[Guid("F7AA5E3C-0B88-4A1C-ADB7-382AFE884894")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
	public interface IArray
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void SetSize([In]System.Int32 newSize);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void SetValue([In]System.Int32 arrayPosition, [In]System.Double newValue);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Double GetValue([In]System.Int32 arrayPosition);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Int32 GetSize();
	}
	#endregion

	#region IArrayIndex

	/// <summary>
	/// Manages a list of index sets, each with a lower and an upper bound. AddIndexSet creates a
	/// set from a bound pair, and the other methods address an existing set by its Int32 index,
	/// with Boolean results for the calls that change state.
	/// </summary>
	[Guid("75ef6198-a979-11d2-9158-00c04f796327")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
	public interface IArrayIndex
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean AddIndexSet([In]System.Int32 LowerBound, [In]System.Int32 UpperBound);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetUpperBound([In]System.Int32 index, [In]System.Int32 UpperBound);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetLowerBound([In]System.Int32 index, [In]System.Int32 LowerBound);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean RemoveIndexSet([In]System.Int32 index);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Int32 GetLowerBound([In]System.Int32 index);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Int32 GetUpperBound([In]System.Int32 index);
	}
	#endregion

	#region IBasicScan

	[Guid("6dd103a4-28c4-11d2-910d-00c04f796327")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
	public partial interface IBasicScan
	{
		/// <summary>
		/// The Set and Get methods come in pairs with matching parameter lists. The getters take
		/// every argument by ref so the COM object can overwrite the caller's variables, which C#
		/// requires to be definitely assigned before the call.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetMethodParams([In]ENUM_SCAN_INOUT_TYPES bIn, [In]System.Boolean bCenteringType, [In]System.Int32 nCenteringDirection, [In]System.Double dDiameter, [In]System.Double dArcAngle, [In]System.Double dDepth, [In]System.Double dPitch);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetMethodParams(ref ENUM_SCAN_INOUT_TYPES bIn, ref System.Boolean bCenteringType, ref System.Int32 nCenteringDirection, ref System.Double dDiameter, ref System.Double dArcAngle, ref System.Double dDepth, ref System.Double dPitch);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetBoundaryConditionParams(ref System.Int32 nCrossings, ref System.Double dRadius, ref System.Double dHalfAngle);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetBoundaryConditionParams([In]System.Int32 nCrossings, [In]System.Double dRadius, [In]System.Double dHalfAngle);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetNomsParams([In]System.Double dFindNomsTolerance, [In]System.Double dSurfaceThickness, [In]System.Double dEdgeThickness);

		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetNomsParams(ref System.Double dFindNomsTolerance, ref System.Double dSurfaceThickness, ref System.Double dEdgeThickness);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetFilterParams([In]System.Double dCutAxisLocation, [In]System.Int32 nAxis, [In]System.Double dMaxIncrement, [In]System.Double dMinIncrement, [In]System.Double dMaxAngle, [In]System.Double dMinAngle);

		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetHitParams([In]System.Int32 nInitSamples, [In]System.Int32 nPermSamples, [In]System.Double dSpacer, [In]System.Double dIndent, [In]System.Double dDepth);

		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetHitParams(ref System.Int32 nInitSamples, ref System.Int32 nPermSamples, ref System.Double dSpacer, ref System.Double dIndent, ref System.Double dDepth);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetFilterParams(ref System.Double dCutAxisLocation, ref System.Int32 nAxis, ref System.Double dMaxIncrement, ref System.Double dMinIncrement, ref System.Double dMaxAngle, ref System.Double dMinAngle);

		/// <summary>
		/// SetParams passes six Int32 selectors in one call, and GetParams returns the same six, in
		/// the same order, through ref arguments.
		/// </summary>
		[DispId(28)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetParams([In]System.Int32 Method, [In]System.Int32 Filter, [In]System.Int32 OperationMode, [In]System.Int32 HitType, [In]System.Int32 NominalMode, [In]System.Int32 BoundaryCondition);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetParams(ref System.Int32 Method, ref System.Int32 Filter, ref System.Int32 OperationMode, ref System.Int32 HitType, ref System.Int32 NominalMode, ref System.Int32 BoundaryCondition);

		[DispId(30)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetMethodPointData([In, MarshalAs(UnmanagedType.Interface)] PointData MethodStart, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodEnd, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitTouch, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodEndTouch, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitDir, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitTopSurf, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodCutPlane);

		/// <summary>
		/// Unlike the ref getters, the seven PointData arguments are passed by value. The caller
		/// must therefore supply existing objects, and any result can only be written into those
		/// objects, never by replacing the caller's references.
		/// </summary>
		[DispId(31)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetMethodPointData([MarshalAs(UnmanagedType.Interface)]PointData MethodStart, [MarshalAs(UnmanagedType.Interface)]PointData MethodEnd, [MarshalAs(UnmanagedType.Interface)]PointData MethodInitTouch, [MarshalAs(UnmanagedType.Interface)]PointData MethodEndTouch, [MarshalAs(UnmanagedType.Interface)]PointData MethodInitDir, [MarshalAs(UnmanagedType.Interface)]PointData MethodInitTopSurf, [MarshalAs(UnmanagedType.Interface)]PointData MethodCutPlane);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean CreateBasicScan();

		/// <summary>
		/// Boundary points are addressed by Int32 index and exchanged as three separate Double
		/// coordinates rather than as a PointData.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetBoundaryPoint([In]System.Int32 index, ref System.Double X, ref System.Double Y, ref System.Double Z);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetBoundaryPoint([In]System.Int32 index, [In]System.Double X, [In]System.Double Y, [In]System.Double Z);

		/// <summary>
		/// Control points are added, read, replaced and removed by Int32 index. GetControlPoint
		/// returns the ControlPoint interface directly instead of a Boolean.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean AddControlPoint([MarshalAs(UnmanagedType.Interface), In]ControlPoint ControlPoint);

		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.Interface)]
		ControlPoint GetControlPoint([In]System.Int32 index);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetControlPoint([In]System.Int32 index, [MarshalAs(UnmanagedType.Interface), In]ControlPoint ControlPoint);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean RemoveControlPoint([In]System.Int32 index);

		/// <summary>
		/// Writes a single Double through its ref argument for the entry at the given index.
		/// </summary>
		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GetHitTValue([In] System.Int32 index, ref System.Double T);

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean GenerateScan();

		[DispId(45)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean CopyHitDataToPath();

		/// <summary>
		/// Declared void, so it returns no value for the caller to check.
		/// </summary>
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void SetLearnModeStatus([In]System.Int32 val);

	}
	#endregion

	#region IBladeScanCommand

	/// <summary>
	/// Blade-scan data is reached by string keys: toolkit keys for GetData and PutData, and section
	/// names for the hit methods.
	/// </summary>
	[Guid("f506142e-46a9-423e-a36f-0a4395664ff2")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
	public interface IBladeScanCommand
	{
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		void ImportNominalFile([MarshalAs(UnmanagedType.BStr), In]string nominalFile);

		/// <summary>
		/// UnmanagedType.Struct on an object marks a VARIANT, so GetData returns whatever type the
		/// COM side holds under the key, and the caller must cast or inspect it.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetData([MarshalAs(UnmanagedType.BStr), In]string sToolkitKey);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean PutData([MarshalAs(UnmanagedType.Struct), In]object Value, [MarshalAs(UnmanagedType.BStr), In]string sToolkitKey);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetHits([MarshalAs(UnmanagedType.BStr), In]string sectionName);

		/// <summary>
		/// GetHitNumber returns an Int32 for a section name. GetHit reads one entry of a section by
		/// Int32 index, with an FHITDATA_TYPES argument selecting the data and a PointData result.
		/// </summary>
		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Int32 GetHitNumber([MarshalAs(UnmanagedType.BStr), In]string sectionName);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.Interface)]
		PointData GetHit([MarshalAs(UnmanagedType.BStr), In]string sectionName, [In] System.Int32 index, FHITDATA_TYPES DataType);
	}
	#endregion

	#region IBundledStation

	/// <summary>
	/// DefaultMember names _ID as the member that late-bound callers reach without naming a member.
	/// </summary>
	[Guid("163b287b-7a93-4922-942a-33b6369e5436")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("_ID")]
    [ComImport]
	public interface IBundledStation
	{
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean SetActive();
	}
	#endregion

	#region IBundledStations

	/// <summary>
	/// Collection of bundled stations in which Add, Item and _Item each return a BundledStation
	/// interface pointer.
	/// </summary>
	[Guid("1a0ea100-b0a0-4f0f-9a57-7316b2692ff8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [DefaultMember("_Item")]
    [ComImport]
	public interface IBundledStations
	{
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.Interface)]
		BundledStation Add();

		/// <summary>
		/// The key is marshaled as a VARIANT, so the same parameter accepts either a string or a
		/// number, and the COM object decides how to interpret it.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		System.Boolean Remove([MarshalAs(UnmanagedType.Struct), In]object StringOrNumber);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.Interface)]
		BundledStation Item([MarshalAs(UnmanagedType.Struct), In]object StringOrNumber);

		/// <summary>
		/// _Item repeats Item's signature under DispId 0, the IDispatch default-value id. Together
		/// with DefaultMember, this lets late-bound code index the collection directly instead of
		/// calling Item.
		/// </summary>
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[PreserveSig]
		[return: MarshalAs(UnmanagedType.Interface)]
		BundledStation _Item([MarshalAs(UnmanagedType.Struct), In]object StringOrNumber);
	}
	#endregion
}
