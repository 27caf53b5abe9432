namespace NeptuneLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM Interface IKNeptunePublic
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0B7711F9-A84C-455C-AA2F-ED7FEB2F2C20")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IKNeptunePublic {
        
        /// <summary>
        /// COM method EASI_GetMeasPointCount implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int EASI_GetMeasPointCount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, out int pCount);
        /// <summary>
        /// COM method EASI_GetMeasPointAt implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int EASI_GetMeasPointAt([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int pIndex, [System.Runtime.InteropServices.InAttribute()] bool IsCompensated, out double x, out double y, out double z, out double i, out double j, out double k, out double r);
        /// <summary>
        /// COM method EASI_GetFeatPointData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int EASI_GetFeatPointData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out double x, out double y, out double z, out double i, out double j, out double k);
        /// <summary>
        /// COM method EASI_GetFeatLineData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int EASI_GetFeatLineData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out double x, out double y, out double z, out double i, out double j, out double k, out double ni, out double nj, out double nk);
        /// <summary>
        /// COM method EASI_GetFeatEdgePointData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int EASI_GetFeatEdgePointData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out double x, out double y, out double z, out double i, out double j, out double k, out double ni, out double nj, out double nk);
        /// <summary>
        /// COM method EASI_GetFeatCircleData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int EASI_GetFeatCircleData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double r);
        /// <summary>
        /// COM method EASI_GetFeatArcData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int EASI_GetFeatArcData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double Si, out double Sj, out double Sk, out double Ang);
        /// <summary>
        /// COM method EASI_GetFeatPlaneData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        int EASI_GetFeatPlaneData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out double x, out double y, out double z, out double i, out double j, out double k);
        /// <summary>
        /// COM method EASI_GetFeatSphereData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        int EASI_GetFeatSphereData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out double x, out double y, out double z, out double r);
        /// <summary>
        /// COM method EASI_GetFeatCylinderData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int EASI_GetFeatCylinderData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double r, out double l);
        /// <summary>
        /// COM method EASI_GetFeatConeData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int EASI_GetFeatConeData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double A);
        /// <summary>
        /// COM method EASI_GetFeatEllipseData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int EASI_GetFeatEllipseData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double mI, out double mJ, out double mK, out double majorD, out double minorD);
        /// <summary>
        /// COM method EASI_GetFeatSlotData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int EASI_GetFeatSlotData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double mI, out double mJ, out double mK, out double Length, out double Width);
        /// <summary>
        /// COM method EASI_SetFeatPointData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int EASI_SetFeatPointData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatLineData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        int EASI_SetFeatLineData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nBndType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double ni, [System.Runtime.InteropServices.InAttribute()] double nj, [System.Runtime.InteropServices.InAttribute()] double nk, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatEdgePointData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        int EASI_SetFeatEdgePointData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double ni, [System.Runtime.InteropServices.InAttribute()] double nj, [System.Runtime.InteropServices.InAttribute()] double nk, [System.Runtime.InteropServices.InAttribute()] bool bDatFeat);
        /// <summary>
        /// COM method EASI_SetFeatCircleData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int EASI_SetFeatCircleData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nIOType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double r, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatArcData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        int EASI_SetFeatArcData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nIOType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double Si, [System.Runtime.InteropServices.InAttribute()] double Sj, [System.Runtime.InteropServices.InAttribute()] double Sk, [System.Runtime.InteropServices.InAttribute()] double r, [System.Runtime.InteropServices.InAttribute()] double Ang, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatPlaneData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int EASI_SetFeatPlaneData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatSphereData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int EASI_SetFeatSphereData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nIOType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double r, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatCylinderData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int EASI_SetFeatCylinderData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nIOType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double r, [System.Runtime.InteropServices.InAttribute()] double l, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatConeData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int EASI_SetFeatConeData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nIOType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatEllipseData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        int EASI_SetFeatEllipseData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nIOType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double mI, [System.Runtime.InteropServices.InAttribute()] double mJ, [System.Runtime.InteropServices.InAttribute()] double mK, [System.Runtime.InteropServices.InAttribute()] double majorD, [System.Runtime.InteropServices.InAttribute()] double minorD, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetFeatSlotData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        int EASI_SetFeatSlotData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, [System.Runtime.InteropServices.InAttribute()] int nIOType, [System.Runtime.InteropServices.InAttribute()] int nCoordType, [System.Runtime.InteropServices.InAttribute()] int nSlotType, [System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double mI, [System.Runtime.InteropServices.InAttribute()] double mJ, [System.Runtime.InteropServices.InAttribute()] double mK, [System.Runtime.InteropServices.InAttribute()] double Length, [System.Runtime.InteropServices.InAttribute()] double Width, [System.Runtime.InteropServices.InAttribute()] bool bDatum);
        /// <summary>
        /// COM method EASI_SetPointCloudData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int EASI_SetPointCloudData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCloudName, [System.Runtime.InteropServices.InAttribute()] int dataSize, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);
        /// <summary>
        /// COM method EASI_LoadSolutionFile implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int EASI_LoadSolutionFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSolutionFileName);
        /// <summary>
        /// COM method EASI_LoadDMISFile implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int EASI_LoadDMISFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszDMISFileName);
        /// <summary>
        /// COM method EASI_SetDMISProgramCurrentLine implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        int EASI_SetDMISProgramCurrentLine([System.Runtime.InteropServices.InAttribute()] int lCurrentLine);
        /// <summary>
        /// COM method EASI_SetDMISProgramStatus implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        int EASI_SetDMISProgramStatus([System.Runtime.InteropServices.InAttribute()] int lDMISProgramStatus);
        /// <summary>
        /// COM method EASI_GetServerStatus implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        int EASI_GetServerStatus([System.Runtime.InteropServices.InAttribute()] int lRequestType, out int lpValue);
        /// <summary>
        /// COM method EASI_GetSP25CalibrationDeflection implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        int EASI_GetSP25CalibrationDeflection(out double dFirstPathDeflection, out double dSecondPathDeflection);
        /// <summary>
        /// COM method EASI_SetSP25CalibrationDeflection implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        int EASI_SetSP25CalibrationDeflection([System.Runtime.InteropServices.InAttribute()] double dFirstPathDeflection, [System.Runtime.InteropServices.InAttribute()] double dSecondPathDeflection);
        /// <summary>
        /// COM method EASI_SetFeatDataAutoRedraw implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        void EASI_SetFeatDataAutoRedraw([System.Runtime.InteropServices.InAttribute()] bool bRedraw);
        /// <summary>
        /// COM method EASI_LoadCADModel implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        int EASI_LoadCADModel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszCadPathName, [System.Runtime.InteropServices.InAttribute()] int lFlag);
        /// <summary>
        /// COM method EASI_NewSolution implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        void EASI_NewSolution([System.Runtime.InteropServices.InAttribute()] bool bPrompt);
        /// <summary>
        /// COM method EASI_MachineGoto implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        int EASI_MachineGoto([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z);
        /// <summary>
        /// COM method EASI_GetCurrentMachinePosition implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        int EASI_GetCurrentMachinePosition([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Px, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Py, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Pz);
        /// <summary>
        /// COM method EASI_GetMachineStatus implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        int EASI_GetMachineStatus([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lpStatus);
        /// <summary>
        /// COM method EASI_GetCurrentMachinePosition2 implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        int EASI_GetCurrentMachinePosition2([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Px, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Py, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Pz, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pTX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pTY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pTZ, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool bFlagTouched);
        /// <summary>
        /// COM method EASI_GetCoordInfo implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        int EASI_GetCoordInfo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Px, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Py, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double Pz, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double piX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pjX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pkX, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double piY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pjY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pkY, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double piZ, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pjZ, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref double pkZ);
        /// <summary>
        /// COM method EASI_ReadExcelDMISVar implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        int EASI_ReadExcelDMISVar([System.Runtime.InteropServices.InAttribute()] int lVarType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszVarLabel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszVarValue, [System.Runtime.InteropServices.InAttribute()] int lRow, [System.Runtime.InteropServices.InAttribute()] int lCol, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszExcelFile);
        /// <summary>
        /// COM method EASI_NeptuneExcelCloseNotify implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        int EASI_NeptuneExcelCloseNotify();
        /// <summary>
        /// COM method EASI_ReadExcelFormatDMIS implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        int EASI_ReadExcelFormatDMIS([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFormatString, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszExcelFile);
        /// <summary>
        /// COM method EASI_GetOutputData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        int EASI_GetOutputData([System.Runtime.InteropServices.InAttribute()] int lDataType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lDataSize, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pData);
        /// <summary>
        /// COM method EASI_SetSensorProperty implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        int EASI_SetSensorProperty([System.Runtime.InteropServices.InAttribute()] double dx, [System.Runtime.InteropServices.InAttribute()] double dy, [System.Runtime.InteropServices.InAttribute()] double dz, [System.Runtime.InteropServices.InAttribute()] double r);
        /// <summary>
        /// COM method EASI_GetTA implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        int EASI_GetTA([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTolName, out double dAct, out double dAmt, out double dDev, out int lResult);
        /// <summary>
        /// COM method EASI_EnableClientWindow implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        int EASI_EnableClientWindow([System.Runtime.InteropServices.InAttribute()] bool bEnable, out long pClientWndHandle);
        /// <summary>
        /// COM method EASI_SetClientWindowTbImage implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        int EASI_SetClientWindowTbImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszImageFile, [System.Runtime.InteropServices.InAttribute()] int lCx, [System.Runtime.InteropServices.InAttribute()] int lCy);
        /// <summary>
        /// COM method EASI_SetClientWindowTbLargeImage implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        int EASI_SetClientWindowTbLargeImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszImageFile, [System.Runtime.InteropServices.InAttribute()] int lCx, [System.Runtime.InteropServices.InAttribute()] int lCy);
        /// <summary>
        /// COM method EASI_AddClientWindowTbButton implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        int EASI_AddClientWindowTbButton([System.Runtime.InteropServices.InAttribute()] int lBtnID, [System.Runtime.InteropServices.InAttribute()] int lBtnIconIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTooltip);
        /// <summary>
        /// COM method EASI_SaveSolutionFile implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        int EASI_SaveSolutionFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSolutionFileName);
        /// <summary>
        /// COM method EASI_GetAllFeaturesLabel implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        int EASI_GetAllFeaturesLabel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Labels);
        /// <summary>
        /// COM method EASI_GetFeatureAttribute implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        int EASI_GetFeatureAttribute([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszLabel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszAttributeName, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object Attribute);
        /// <summary>
        /// COM method EASI_GetFeatTorusData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        int EASI_GetFeatTorusData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out double x, out double y, out double z, out double i, out double j, out double k, out double R1, out double R2);
        /// <summary>
        /// COM method EASI_GetFeatPolygonData implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        int EASI_GetFeatPolygonData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszFeatureName, [System.Runtime.InteropServices.InAttribute()] int nType, out int IOType, out int PolygonType, out double x, out double y, out double z, out double i, out double j, out double k, out double mI, out double mJ, out double mK, out double r);
        /// <summary>
        /// COM method EASI_GetT implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        int EASI_GetT([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTolName, out double dNom, out double dUpTol, out double dLoTol);
        /// <summary>
        /// COM method EASI_GetAllTolerancesLabel implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        int EASI_GetAllTolerancesLabel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Labels);
        /// <summary>
        /// COM method EASI_GetAllTALabel implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        int EASI_GetAllTALabel([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Labels);
        /// <summary>
        /// COM method EASI_SetAppStatus implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        int EASI_SetAppStatus([System.Runtime.InteropServices.InAttribute()] int lStatusType);
        /// <summary>
        /// COM method EASI_ClearLastError implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        void EASI_ClearLastError();
        /// <summary>
        /// COM method EASI_RunXecuteSlide implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        int EASI_RunXecuteSlide([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSlideName);
        /// <summary>
        /// COM method EASI_GetCurrentSensor implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        int EASI_GetCurrentSensor([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pLabel);
        /// <summary>
        /// COM method EASI_SaveDMISFile implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        int EASI_SaveDMISFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszDMISFileName);
        /// <summary>
        /// COM method EASI_GetToleranceType implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        int EASI_GetToleranceType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTolName, out int nTolType, out int nTolProp);
        /// <summary>
        /// COM method EASI_GetVariableValue implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        int EASI_GetVariableValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszVarName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pVarValue);
        /// <summary>
        /// COM method EASI_GetErrorDescription implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        int EASI_GetErrorDescription([System.Runtime.InteropServices.InAttribute()] int lErrorID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pstrDescription);
        /// <summary>
        /// COM method EASI_SetSpeedParameter implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        int EASI_SetSpeedParameter([System.Runtime.InteropServices.InAttribute()] int lType, [System.Runtime.InteropServices.InAttribute()] int lUnit, [System.Runtime.InteropServices.InAttribute()] double dSpeed);
        /// <summary>
        /// COM method EASI_SetAccelParameter implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        int EASI_SetAccelParameter([System.Runtime.InteropServices.InAttribute()] int lType, [System.Runtime.InteropServices.InAttribute()] int lUnit, [System.Runtime.InteropServices.InAttribute()] double dAccel);
        /// <summary>
        /// COM method EASI_GetCurrentSolutionFile implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        int EASI_GetCurrentSolutionFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pFile);
        /// <summary>
        /// COM method EASI_GetToleranceEvalFeat implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        int EASI_GetToleranceEvalFeat([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTolName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pFeatLabel1, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pFeatLabel2);
        /// <summary>
        /// COM method EASI_GetDimTCount implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        int EASI_GetDimTCount([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTolName, out int lCount);
        /// <summary>
        /// COM method EASI_GetDimTName implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        int EASI_GetDimTName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTolName, [System.Runtime.InteropServices.InAttribute()] int lIndex, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string lpszName);
        /// <summary>
        /// COM method EASI_GetDimT implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        int EASI_GetDimT([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTolName, [System.Runtime.InteropServices.InAttribute()] int lIndex, out double dNom, out double dUpTol, out double dLoTol);
        /// <summary>
        /// COM method EASI_GetDimTA implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        int EASI_GetDimTA([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszTolName, [System.Runtime.InteropServices.InAttribute()] int lIndex, out double dAct, out double dAmt, out double dDev, out int lResult);
        /// <summary>
        /// COM method EASI_SetVariableValue implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        int EASI_SetVariableValue([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszVarName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszVarValue);
        /// <summary>
        /// COM method EASI_GetAllSensorLabel implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        int EASI_GetAllSensorLabel([System.Runtime.InteropServices.InAttribute()] int lType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Labels);
        /// <summary>
        /// COM method EASI_GetSensorOffset implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        int EASI_GetSensorOffset([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSensorName, [System.Runtime.InteropServices.InAttribute()] int lType, out double dx, out double dy, out double dz, out double r);
        /// <summary>
        /// COM method EASI_GetSensorAngle implementation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        int EASI_GetSensorAngle([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string lpszSensorName, out double A, out double B, out double i, out double j, out double k);
    }
}
