/*
 * Declares a COM class through which .NET code drives an external measurement application. Every
 * method is `extern` with no managed body, so each call is marshaled to the COM server under its
 * `DispId`, with strings sent as BSTRs and `object` parameters as VARIANTs. Most methods take a
 * feature, tolerance, sensor or variable label, hand results back through `out` or `ref`
 * parameters, and return an `int` produced by the server. Geometry comes in matching Get/Set pairs
 * per feature kind. List-style queries pair a count call with an indexed call on the same label.
 */
using System;
using System.Runtime.InteropServices;

namespace NeptuneLib
{
	[ComSourceInterfaces("NeptuneLib._IKNeptunePublicEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)] [Guid("009E3711-A23C-4898-80FD-D47F8499712B"), ComImport]public class KNeptunePublicClass : IKNeptunePublic, KNeptunePublic, _IKNeptunePublicEvents_Event
	{
		/// <summary>
		/// Writes the number of measured points held under the given feature name into `pCount`;
		/// the returned `int` comes from the server, separately from the count.
		/// </summary>
		[DispId(1)]
		public virtual extern int EASI_GetMeasPointCount([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, out int pCount);

		/// <summary>
		/// Reads one measured point of the named feature, chosen by `pIndex`, which pairs naturally
		/// with the count from `EASI_GetMeasPointCount` for the same name. All seven doubles are
		/// `out`, so the caller needn't initialize them. The `bool` switch travels as a COM boolean
		/// under default interop marshaling.
		/// </summary>
		[DispId(2)]
		public virtual extern int EASI_GetMeasPointAt([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int pIndex, [In()] bool IsCompensated, out double x, out double y, out double z, out double i, out double j, out double k, out double r);

		/// <summary>
		/// Returns a position (`x`,`y`,`z`) and one `i`,`j`,`k` triple for the feature. `nType` is
		/// passed through unchanged and selects which data set the server answers with.
		/// </summary>
		[DispId(3)]
		public virtual extern int EASI_GetFeatPointData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out double x, out double y, out double z, out double i, out double j, out double k);

		/// <summary>
		/// Same shape as the point getter plus a second `ni`,`nj`,`nk` triple, giving nine `out`
		/// doubles in total.
		/// </summary>
		[DispId(4)]
		public virtual extern int EASI_GetFeatLineData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out double x, out double y, out double z, out double i, out double j, out double k, out double ni, out double nj, out double nk);

		/// <summary>
		/// Identical parameter layout to the line getter; only the `DispId` and therefore the
		/// server-side handler differ.
		/// </summary>
		[DispId(5)]
		public virtual extern int EASI_GetFeatEdgePointData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out double x, out double y, out double z, out double i, out double j, out double k, out double ni, out double nj, out double nk);

		/// <summary>
		/// From here on, most getters place an `out int IOType` before the geometry, so callers
		/// must supply one more `out` variable than the coordinate count suggests.
		/// </summary>
		[DispId(6)]
		public virtual extern int EASI_GetFeatCircleData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double r);

		/// <summary>
		/// Arc data adds a second vector (`Si`,`Sj`,`Sk`) and an `Ang` value after the `i`,`j`,`k`
		/// triple.
		/// </summary>
		[DispId(7)]
		public virtual extern int EASI_GetFeatArcData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double Si, out double Sj, out double Sk, out double Ang);

		[DispId(8)]
		public virtual extern int EASI_GetFeatPlaneData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out double x, out double y, out double z, out double i, out double j, out double k);

		[DispId(9)]
		public virtual extern int EASI_GetFeatSphereData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out double x, out double y, out double z, out double r);

		/// <summary>
		/// Cylinder adds both `r` and `l` after the axis triple, eleven outputs including `IOType`.
		/// </summary>
		[DispId(10)]
		public virtual extern int EASI_GetFeatCylinderData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double r, out double l);

		[DispId(11)]
		public virtual extern int EASI_GetFeatConeData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double A);

		/// <summary>
		/// Ellipse and slot (next) share one layout: a second `mI`,`mJ`,`mK` triple followed by two
		/// size values.
		/// </summary>
		[DispId(12)]
		public virtual extern int EASI_GetFeatEllipseData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double mI, out double mJ, out double mK, out double majorD, out double minorD);

		[DispId(13)]
		public virtual extern int EASI_GetFeatSlotData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double mI, out double mJ, out double mK, out double Length, out double Width);

		/// <summary>
		/// Setters mirror the getters, but every argument is `In`, so data flows only to the
		/// server. They insert `nCoordType` before the coordinates and end with a `bool` flag;
		/// argument order must match the declared order exactly because the server binds them by
		/// position.
		/// </summary>
		[DispId(14)]
		public virtual extern int EASI_SetFeatPointData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] bool bDatum);

		[DispId(15)]
		public virtual extern int EASI_SetFeatLineData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nBndType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] double ni, [In()] double nj, [In()] double nk, [In()] bool bDatum);

		[DispId(16)]
		public virtual extern int EASI_SetFeatEdgePointData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] double ni, [In()] double nj, [In()] double nk, [In()] bool bDatFeat);

		/// <summary>
		/// `nIOType` is an input here, the counterpart of the `IOType` output on the circle getter.
		/// </summary>
		[DispId(17)]
		public virtual extern int EASI_SetFeatCircleData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nIOType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] double r, [In()] bool bDatum);

		[DispId(18)]
		public virtual extern int EASI_SetFeatArcData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nIOType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] double Si, [In()] double Sj, [In()] double Sk, [In()] double r, [In()] double Ang, [In()] bool bDatum);

		[DispId(19)]
		public virtual extern int EASI_SetFeatPlaneData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] bool bDatum);

		[DispId(20)]
		public virtual extern int EASI_SetFeatSphereData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nIOType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double r, [In()] bool bDatum);

		[DispId(21)]
		public virtual extern int EASI_SetFeatCylinderData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nIOType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] double r, [In()] double l, [In()] bool bDatum);

		[DispId(22)]
		public virtual extern int EASI_SetFeatConeData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nIOType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] double A, [In()] bool bDatum);

		[DispId(23)]
		public virtual extern int EASI_SetFeatEllipseData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nIOType, [In()] int nCoordType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] double mI, [In()] double mJ, [In()] double mK, [In()] double majorD, [In()] double minorD, [In()] bool bDatum);

		/// <summary>
		/// Unlike the slot getter, this setter also takes `nSlotType` after `nCoordType`, which
		/// shifts every later argument by one position.
		/// </summary>
		[DispId(24)]
		public virtual extern int EASI_SetFeatSlotData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, [In()] int nIOType, [In()] int nCoordType, [In()] int nSlotType, [In()] double x, [In()] double y, [In()] double z, [In()] double i, [In()] double j, [In()] double k, [In()] double mI, [In()] double mJ, [In()] double mK, [In()] double Length, [In()] double Width, [In()] bool bDatum);

		/// <summary>
		/// The cloud contents go as a single VARIANT built from `data`. `dataSize` is sent as a
		/// separate integer, so the server receives the size independently of whatever the VARIANT
		/// holds.
		/// </summary>
		[DispId(25)]
		public virtual extern int EASI_SetPointCloudData([MarshalAs(UnmanagedType.BStr), In()] string lpszCloudName, [In()] int dataSize, [MarshalAs(UnmanagedType.Struct), In()] object data);

		[DispId(26)]
		public virtual extern int EASI_LoadSolutionFile([MarshalAs(UnmanagedType.BStr), In()] string lpszSolutionFileName);

		[DispId(27)]
		public virtual extern int EASI_LoadDMISFile([MarshalAs(UnmanagedType.BStr), In()] string lpszDMISFileName);

		/// <summary>
		/// Both DMIS program setters take a single `int` and return the server's `int`; neither
		/// reads anything back.
		/// </summary>
		[DispId(28)]
		public virtual extern int EASI_SetDMISProgramCurrentLine([In()] int lCurrentLine);

		[DispId(29)]
		public virtual extern int EASI_SetDMISProgramStatus([In()] int lDMISProgramStatus);

		/// <summary>
		/// `lRequestType` chooses the query and the answer comes back in `lpValue`.
		/// </summary>
		[DispId(30)]
		public virtual extern int EASI_GetServerStatus([In()] int lRequestType, out int lpValue);

		[DispId(31)]
		public virtual extern int EASI_GetSP25CalibrationDeflection(out double dFirstPathDeflection, out double dSecondPathDeflection);

		[DispId(32)]
		public virtual extern int EASI_SetSP25CalibrationDeflection([In()] double dFirstPathDeflection, [In()] double dSecondPathDeflection);

		/// <summary>
		/// Returns `void`, so unlike most members no `int` comes back to inspect after the call.
		/// </summary>
		[DispId(33)]
		public virtual extern void EASI_SetFeatDataAutoRedraw([In()] bool bRedraw);

		[DispId(34)]
		public virtual extern int EASI_LoadCADModel([MarshalAs(UnmanagedType.BStr), In()] string lpszCadPathName, [In()] int lFlag);

		[DispId(35)]
		public virtual extern void EASI_NewSolution([In()] bool bPrompt);

		[DispId(36)]
		public virtual extern int EASI_MachineGoto([In()] double x, [In()] double y, [In()] double z);

		/// <summary>
		/// The three coordinates are `ref` with `In`/`Out`, so C# requires them to be assigned
		/// before the call even though the server writes the position into them.
		/// </summary>
		[DispId(37)]
		public virtual extern int EASI_GetCurrentMachinePosition([In(), Out()] ref double Px, [In(), Out()] ref double Py, [In(), Out()] ref double Pz);

		[DispId(38)]
		public virtual extern int EASI_GetMachineStatus([In(), Out()] ref int lpStatus);

		/// <summary>
		/// Extends the position query with a second `pTX`,`pTY`,`pTZ` triple and a `bool` flag; all
		/// seven arguments are `ref` and must be initialized first.
		/// </summary>
		[DispId(39)]
		public virtual extern int EASI_GetCurrentMachinePosition2([In(), Out()] ref double Px, [In(), Out()] ref double Py, [In(), Out()] ref double Pz, [In(), Out()] ref double pTX, [In(), Out()] ref double pTY, [In(), Out()] ref double pTZ, [In(), Out()] ref bool bFlagTouched);

		/// <summary>
		/// Fills twelve `ref` doubles: a point followed by three `i`,`j`,`k` triples whose names
		/// end in X, Y and Z.
		/// </summary>
		[DispId(40)]
		public virtual extern int EASI_GetCoordInfo([In(), Out()] ref double Px, [In(), Out()] ref double Py, [In(), Out()] ref double Pz, [In(), Out()] ref double piX, [In(), Out()] ref double pjX, [In(), Out()] ref double pkX, [In(), Out()] ref double piY, [In(), Out()] ref double pjY, [In(), Out()] ref double pkY, [In(), Out()] ref double piZ, [In(), Out()] ref double pjZ, [In(), Out()] ref double pkZ);

		/// <summary>
		/// Passes label, value, row, column and file name to the server; all inputs, no outputs
		/// besides the returned `int`.
		/// </summary>
		[DispId(41)]
		public virtual extern int EASI_ReadExcelDMISVar([In()] int lVarType, [MarshalAs(UnmanagedType.BStr), In()] string lpszVarLabel, [MarshalAs(UnmanagedType.BStr), In()] string lpszVarValue, [In()] int lRow, [In()] int lCol, [MarshalAs(UnmanagedType.BStr), In()] string lpszExcelFile);

		[DispId(42)]
		public virtual extern int EASI_NeptuneExcelCloseNotify();

		[DispId(43)]
		public virtual extern int EASI_ReadExcelFormatDMIS([MarshalAs(UnmanagedType.BStr), In()] string lpszFormatString, [MarshalAs(UnmanagedType.BStr), In()] string lpszExcelFile);

		/// <summary>
		/// `lDataSize` and `pData` are both `ref`, so the caller supplies starting values and reads
		/// whatever size and VARIANT the server puts back for `lDataType`.
		/// </summary>
		[DispId(44)]
		public virtual extern int EASI_GetOutputData([In()] int lDataType, [In(), Out()] ref int lDataSize, [MarshalAs(UnmanagedType.Struct), In(), Out()] ref object pData);

		[DispId(45)]
		public virtual extern int EASI_SetSensorProperty([In()] double dx, [In()] double dy, [In()] double dz, [In()] double r);

		[DispId(46)]
		public virtual extern int EASI_GetTA([MarshalAs(UnmanagedType.BStr), In()] string lpszTolName, out double dAct, out double dAmt, out double dDev, out int lResult);

		/// <summary>
		/// The `out long` is a 64-bit value, so it holds the returned handle regardless of process
		/// bitness.
		/// </summary>
		[DispId(47)]
		public virtual extern int EASI_EnableClientWindow([In()] bool bEnable, out long pClientWndHandle);

		/// <summary>
		/// The two image setters share a signature: an image path plus two integer dimensions.
		/// </summary>
		[DispId(48)]
		public virtual extern int EASI_SetClientWindowTbImage([MarshalAs(UnmanagedType.BStr), In()] string lpszImageFile, [In()] int lCx, [In()] int lCy);

		[DispId(49)]
		public virtual extern int EASI_SetClientWindowTbLargeImage([MarshalAs(UnmanagedType.BStr), In()] string lpszImageFile, [In()] int lCx, [In()] int lCy);

		[DispId(50)]
		public virtual extern int EASI_AddClientWindowTbButton([In()] int lBtnID, [In()] int lBtnIconIndex, [MarshalAs(UnmanagedType.BStr), In()] string lpszTooltip);

		[DispId(51)]
		public virtual extern int EASI_SaveSolutionFile([MarshalAs(UnmanagedType.BStr), In()] string lpszSolutionFileName);

		/// <summary>
		/// The label list returns through a `ref object` marshaled as a VARIANT. The caller passes
		/// an `object` variable and casts whatever comes back.
		/// </summary>
		[DispId(52)]
		public virtual extern int EASI_GetAllFeaturesLabel([MarshalAs(UnmanagedType.Struct), In(), Out()] ref object Labels);

		[DispId(53)]
		public virtual extern int EASI_GetFeatureAttribute([MarshalAs(UnmanagedType.BStr), In()] string lpszLabel, [MarshalAs(UnmanagedType.BStr), In()] string lpszAttributeName, [MarshalAs(UnmanagedType.Struct)] out object Attribute);

		[DispId(54)]
		public virtual extern int EASI_GetFeatTorusData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double R1, out double R2);

		/// <summary>
		/// Polygon data carries two leading `int` outputs, `IOType` then `PolygonType`, before
		/// eleven doubles.
		/// </summary>
		[DispId(55)]
		public virtual extern int EASI_GetFeatPolygonData([MarshalAs(UnmanagedType.BStr), In()] string lpszFeatureName, [In()] int nType, out int IOType, out int PolygonType, out double x, out double y, out double z, out double i, out double j, out double k, out double mI, out double mJ, out double mK, out double r);

		[DispId(56)]
		public virtual extern int EASI_GetT([MarshalAs(UnmanagedType.BStr), In()] string lpszTolName, out double dNom, out double dUpTol, out double dLoTol);

		[DispId(57)]
		public virtual extern int EASI_GetAllTolerancesLabel([MarshalAs(UnmanagedType.Struct), In(), Out()] ref object Labels);

		[DispId(58)]
		public virtual extern int EASI_GetAllTALabel([MarshalAs(UnmanagedType.Struct), In(), Out()] ref object Labels);

		[DispId(59)]
		public virtual extern int EASI_SetAppStatus([In()] int lStatusType);

		/// <summary>
		/// `void` with no parameters; it clears server-side error state and reports nothing back.
		/// </summary>
		[DispId(60)]
		public virtual extern void EASI_ClearLastError();

		[DispId(61)]
		public virtual extern int EASI_RunXecuteSlide([MarshalAs(UnmanagedType.BStr), In()] string lpszSlideName);

		/// <summary>
		/// The `ref string` is marshaled as a BSTR in both directions, so the caller's starting
		/// value is sent and then replaced by the server's.
		/// </summary>
		[DispId(62)]
		public virtual extern int EASI_GetCurrentSensor([MarshalAs(UnmanagedType.BStr), In(), Out()] ref string pLabel);

		[DispId(63)]
		public virtual extern int EASI_SaveDMISFile([MarshalAs(UnmanagedType.BStr), In()] string lpszDMISFileName);

		[DispId(64)]
		public virtual extern int EASI_GetToleranceType([MarshalAs(UnmanagedType.BStr), In()] string lpszTolName, out int nTolType, out int nTolProp);

		/// <summary>
		/// Reads a variable by name into `pVarValue`. `EASI_SetVariableValue` further down writes
		/// one by name, with both arguments as input.
		/// </summary>
		[DispId(65)]
		public virtual extern int EASI_GetVariableValue([MarshalAs(UnmanagedType.BStr), In()] string lpszVarName, [MarshalAs(UnmanagedType.BStr), In(), Out()] ref string pVarValue);

		/// <summary>
		/// Turns an integer error ID into text written to `pstrDescription`.
		/// </summary>
		[DispId(66)]
		public virtual extern int EASI_GetErrorDescription([In()] int lErrorID, [MarshalAs(UnmanagedType.BStr), In(), Out()] ref string pstrDescription);

		/// <summary>
		/// Speed and acceleration setters share a layout: two `int` selectors followed by one
		/// double.
		/// </summary>
		[DispId(67)]
		public virtual extern int EASI_SetSpeedParameter([In()] int lType, [In()] int lUnit, [In()] double dSpeed);

		[DispId(68)]
		public virtual extern int EASI_SetAccelParameter([In()] int lType, [In()] int lUnit, [In()] double dAccel);

		[DispId(69)]
		public virtual extern int EASI_GetCurrentSolutionFile([MarshalAs(UnmanagedType.BStr), In(), Out()] ref string pFile);

		/// <summary>
		/// Returns up to two feature labels tied to a tolerance through two in/out BSTR arguments.
		/// </summary>
		[DispId(70)]
		public virtual extern int EASI_GetToleranceEvalFeat([MarshalAs(UnmanagedType.BStr), In()] string lpszTolName, [MarshalAs(UnmanagedType.BStr), In(), Out()] ref string pFeatLabel1, [MarshalAs(UnmanagedType.BStr), In(), Out()] ref string pFeatLabel2);

		/// <summary>
		/// Starts the indexed tolerance group: `EASI_GetDimTCount` gives `lCount`.
		/// `EASI_GetDimTName`, `EASI_GetDimT` and `EASI_GetDimTA` then take the same tolerance name
		/// plus an `lIndex`.
		/// </summary>
		[DispId(71)]
		public virtual extern int EASI_GetDimTCount([MarshalAs(UnmanagedType.BStr), In()] string lpszTolName, out int lCount);

		[DispId(72)]
		public virtual extern int EASI_GetDimTName([MarshalAs(UnmanagedType.BStr), In()] string lpszTolName, [In()] int lIndex, [MarshalAs(UnmanagedType.BStr)] out string lpszName);

		[DispId(73)]
		public virtual extern int EASI_GetDimT([MarshalAs(UnmanagedType.BStr), In()] string lpszTolName, [In()] int lIndex, out double dNom, out double dUpTol, out double dLoTol);

		/// <summary>
		/// Indexed form of `EASI_GetTA`, with the same four outputs.
		/// </summary>
		[DispId(74)]
		public virtual extern int EASI_GetDimTA([MarshalAs(UnmanagedType.BStr), In()] string lpszTolName, [In()] int lIndex, out double dAct, out double dAmt, out double dDev, out int lResult);

		[DispId(75)]
		public virtual extern int EASI_SetVariableValue([MarshalAs(UnmanagedType.BStr), In()] string lpszVarName, [MarshalAs(UnmanagedType.BStr), In()] string lpszVarValue);

		/// <summary>
		/// `lType` filters which sensor labels the server returns in the VARIANT `Labels`.
		/// </summary>
		[DispId(76)]
		public virtual extern int EASI_GetAllSensorLabel([In()] int lType, [MarshalAs(UnmanagedType.Struct), In(), Out()] ref object Labels);

		[DispId(77)]
		public virtual extern int EASI_GetSensorOffset([MarshalAs(UnmanagedType.BStr), In()] string lpszSensorName, [In()] int lType, out double dx, out double dy, out double dz, out double r);

		/// <summary>
		/// Reads five angle or direction values for a named sensor; it is the last dispatch member,
		/// `DispId` 78.
		/// </summary>
		[DispId(78)]
		public virtual extern int EASI_GetSensorAngle([MarshalAs(UnmanagedType.BStr), In()] string lpszSensorName, out double A, out double B, out double i, out double j, out double k);
	}
}
