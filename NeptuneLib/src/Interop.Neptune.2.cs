/*
 * Declares the managed view of a COM dispatch interface, _IKNeptuneDriverEvents, along with
 * delegate types whose signatures copy several of its members. The interface is marked ComImport
 * and InterfaceIsIDispatch, so each call goes through IDispatch, and the DispId attribute picks
 * the member on the other side, not its position in the file. DispIds run from 1 to 63 with none
 * skipped. Most members return a status through a trailing ref int, data blocks travel as VARIANTs
 * through ref object, and strings travel as BSTRs. Several delegates declare out where the
 * interface declares ref, so handlers bound to them get no incoming value in those slots.
 */
#pragma warning disable CS1591

namespace NeptuneLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_AtMeasControlEventHandler([System.Runtime.InteropServices.InAttribute()] double Retract, [System.Runtime.InteropServices.InAttribute()] double Search, out int lpRetValue);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_BoundStepScanEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVarCtrlPtBuf, [System.Runtime.InteropServices.InAttribute()] double stepMin, [System.Runtime.InteropServices.InAttribute()] double stepMax, [System.Runtime.InteropServices.InAttribute()] double distLayer, [System.Runtime.InteropServices.InAttribute()] double distRetract, [System.Runtime.InteropServices.InAttribute()] double distSearch, [System.Runtime.InteropServices.InAttribute()] double distDeadZone, out int lpRet);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_ChangeSensorAnglesEventHandler([System.Runtime.InteropServices.InAttribute()] double AngleA, [System.Runtime.InteropServices.InAttribute()] double AngleB, out int lpRetValue);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_ControllerCheckEventHandler([System.Runtime.InteropServices.InAttribute()] int lCheckItem, out int lpRetValue);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_ControllerStopEventHandler([System.Runtime.InteropServices.InAttribute()] int lStopCondition);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_DataConvertEventHandler([System.Runtime.InteropServices.InAttribute()] int lDataType, out double dVar1, out double dVar2, out double dVar3, out int lpRet);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_DataConvertABEventHandler([System.Runtime.InteropServices.InAttribute()] int lDataType, [System.Runtime.InteropServices.InAttribute()] double dp1, [System.Runtime.InteropServices.InAttribute()] double dp2, [System.Runtime.InteropServices.InAttribute()] double dp3, [System.Runtime.InteropServices.InAttribute()] double dp4, [System.Runtime.InteropServices.InAttribute()] double dp5, [System.Runtime.InteropServices.InAttribute()] double dp6, out double dVar1, out double dVar2, out int lpRet);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_EnableJoystickEventHandler([System.Runtime.InteropServices.InAttribute()] bool bEnable, out int lpRet);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_EnableOemErrorCompEventHandler([System.Runtime.InteropServices.InAttribute()] int lEnable, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOemId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUUID, out int lpRetValue);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_FinishDirverEventHandler(int iStatus);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_GeneralControlCmdEventHandler([System.Runtime.InteropServices.InAttribute()] int lCmdID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpCmdDataVar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int lpRet);
    
    /// <summary>
    ///KNeptuneDriverEvents
    ///</summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IKNeptuneDriverEvents_GetControllerErrorMessageEventHandler([System.Runtime.InteropServices.InAttribute()] int lErrorID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pstrErrorMessage, out int lpRet);

    /// <summary>
    /// _IKNeptuneDriverEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("257DE025-08B6-4F49-8A11-12E549BD64EF")]
    public interface _IKNeptuneDriverEvents
    {

        /// <summary>
        /// DispId 1. nAxis is passed by value only. lpErrCode is ref, so the caller must initialise
        /// it, that value is sent, and whatever the other side writes comes back in the same
        /// variable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Home([System.Runtime.InteropServices.InAttribute()] int nAxis, ref int lpErrCode);
        
        /// <summary>
        /// DispId 2. This member has no ref or out parameter, so nothing comes back to the caller
        /// through its arguments. The FinishDirver delegate repeats this signature exactly,
        /// including the spelling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void FinishDirver(int iStatus);
        
        /// <summary>
        /// DispId 3. The four doubles dx, dy, dz and r go in by value, and only lpRetValue returns.
        /// Because dispatch matches on the DispId, reordering declarations is harmless, but
        /// renumbering breaks the match.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSensorOffset([System.Runtime.InteropServices.InAttribute()] double dx, [System.Runtime.InteropServices.InAttribute()] double dy, [System.Runtime.InteropServices.InAttribute()] double dz, [System.Runtime.InteropServices.InAttribute()] double r, ref int lpRetValue);
        
        /// <summary>
        /// DispId 4. The three target coordinates go in by value. The status slot is named Err
        /// here, but it is still a ref int that must be definitely assigned before the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MachineGoto([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, ref int Err);
        
        /// <summary>
        /// DispId 5. Position x, y, z comes first and direction i, j, k second. SetCrossPlaneScan
        /// (19) and PtMeasSelfCenter (47) use the same six-double order, so a caller can switch
        /// between them without reshuffling arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PointMeas([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, ref int lpRetValue);
        
        /// <summary>
        /// DispId 6. The AtMeasControl delegate keeps Retract and Search but declares lpRetValue as
        /// out, so a handler bound through it must assign that value and cannot read one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AtMeasControl([System.Runtime.InteropServices.InAttribute()] double Retract, [System.Runtime.InteropServices.InAttribute()] double Search, ref int lpRetValue);
        
        /// <summary>
        /// DispId 7. There is no input at all; the single ref int carries the caller's initial
        /// value in and the result out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetController(ref int lpRetValue);
        
        /// <summary>
        /// DispId 8. It has the same one-parameter shape as ResetController (7) and
        /// QueryDriverSensor (51), so only the DispId tells these three calls apart on the wire.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RequestSensorStatus(ref int lpRetValue);
        
        /// <summary>
        /// DispId 9. AngleA and AngleB go in by value. The matching delegate turns lpRetValue into
        /// out, so its handlers start from an unassigned value rather than the caller's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChangeSensorAngles([System.Runtime.InteropServices.InAttribute()] double AngleA, [System.Runtime.InteropServices.InAttribute()] double AngleB, ref int lpRetValue);
        
        /// <summary>
        /// DispId 10. The four doubles alternate dMesVel, dPosVel, dMesAcl, dPosAcl. All of them
        /// share one type, so swapping a velocity with an acceleration compiles without complaint
        /// and only shows up at run time.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMeasurementParameters([System.Runtime.InteropServices.InAttribute()] double dMesVel, [System.Runtime.InteropServices.InAttribute()] double dPosVel, [System.Runtime.InteropServices.InAttribute()] double dMesAcl, [System.Runtime.InteropServices.InAttribute()] double dPosAcl, ref int lpRetValue);
        
        /// <summary>
        /// DispId 11. The three angles go in by value in X, Y, Z order, and the result comes back
        /// through lpRetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPCSJoystick([System.Runtime.InteropServices.InAttribute()] double XAngle, [System.Runtime.InteropServices.InAttribute()] double YAngle, [System.Runtime.InteropServices.InAttribute()] double ZAngle, ref int lpRetValue);
        
        /// <summary>
        /// DispId 12. Despite its lp prefix, lpErrorCode is a plain by-value int and input only.
        /// Anything returned comes through lpRetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetPHCError([System.Runtime.InteropServices.InAttribute()] int lpErrorCode, ref int lpRetValue);
        
        /// <summary>
        /// DispId 13. KeyCode is a by-value int, and the outcome returns in lpRetValue. No key-code
        /// values are defined in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void KeyInputEvent([System.Runtime.InteropServices.InAttribute()] int KeyCode, ref int lpRetValue);
        
        /// <summary>
        /// DispId 14. There is no return slot, and the ControllerStop delegate copies this one-int
        /// signature. A caller learns of failure only through the usual COM exception on a failing
        /// HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ControllerStop([System.Runtime.InteropServices.InAttribute()] int lStopCondition);
        
        /// <summary>
        /// DispId 15. Over IDispatch the bool bPositive is carried as a VARIANT_BOOL. There is no
        /// status parameter, so the call reports nothing back through its arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetJoystickDirection([System.Runtime.InteropServices.InAttribute()] int Axis, [System.Runtime.InteropServices.InAttribute()] bool bPositive);
        
        /// <summary>
        /// DispId 16. A single by-value double is passed with no status parameter, so the caller
        /// gets no per-call result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetJoystickBackOffDistance([System.Runtime.InteropServices.InAttribute()] double BackOffDist);
        
        /// <summary>
        /// DispId 17. It takes only the ref int status, the same shape as ResetController (7).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetScan(ref int lpRetValue);
        
        /// <summary>
        /// DispId 18. ScanDist goes in by value, and lpRetValue carries the result back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDistScan([System.Runtime.InteropServices.InAttribute()] double ScanDist, ref int lpRetValue);
        
        /// <summary>
        /// DispId 19. It takes six doubles in the same point-then-direction order as PointMeas (5),
        /// followed by the status slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCrossPlaneScan([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, ref int lpRetValue);
        
        /// <summary>
        /// DispId 20. Twelve doubles come in order: the triple x1, y1, z1, then xv, yv, zv, then
        /// x2, y2, z2, then A, B, C. They all share one type, so the compiler cannot catch a
        /// misplaced triple.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WPCStepScan([System.Runtime.InteropServices.InAttribute()] double x1, [System.Runtime.InteropServices.InAttribute()] double y1, [System.Runtime.InteropServices.InAttribute()] double z1, [System.Runtime.InteropServices.InAttribute()] double xv, [System.Runtime.InteropServices.InAttribute()] double yv, [System.Runtime.InteropServices.InAttribute()] double zv, [System.Runtime.InteropServices.InAttribute()] double x2, [System.Runtime.InteropServices.InAttribute()] double y2, [System.Runtime.InteropServices.InAttribute()] double z2, [System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] double B, [System.Runtime.InteropServices.InAttribute()] double C, ref int lpRet);
        
        /// <summary>
        /// DispId 21. Step, Height and Depth go in by value, and lpRet returns the status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WPCStepScanControls([System.Runtime.InteropServices.InAttribute()] double Step, [System.Runtime.InteropServices.InAttribute()] double Height, [System.Runtime.InteropServices.InAttribute()] double Depth, ref int lpRet);
        
        /// <summary>
        /// DispId 22. The signature is identical to SetScanParameters (35): dScanSpeed, dScanAccel
        /// and lpRet. Only the DispId separates them, so calling the wrong one compiles and reaches
        /// the other member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void WPCScanMotionParams([System.Runtime.InteropServices.InAttribute()] double dScanSpeed, [System.Runtime.InteropServices.InAttribute()] double dScanAccel, ref int lpRet);
        
        /// <summary>
        /// DispId 23. FlyMode is a by-value int, and there is no status slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFlyMode([System.Runtime.InteropServices.InAttribute()] int FlyMode);
        
        /// <summary>
        /// DispId 24. Like SetFlyMode, this call takes one int and returns nothing through its
        /// arguments.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFlyExecution([System.Runtime.InteropServices.InAttribute()] int ExecutionState);
        
        /// <summary>
        /// DispId 25. The ControllerCheck delegate mirrors lCheckItem but declares lpRetValue as
        /// out, so a handler there must always assign it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ControllerCheck([System.Runtime.InteropServices.InAttribute()] int lCheckItem, ref int lpRetValue);
        
        /// <summary>
        /// DispId 26. It takes the start triple x1, y1, z1, the end triple x2, y2, z2, the triple
        /// ni, nj, nk and then Step, ten doubles in all before lpRet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IPPScanOnLine([System.Runtime.InteropServices.InAttribute()] double x1, [System.Runtime.InteropServices.InAttribute()] double y1, [System.Runtime.InteropServices.InAttribute()] double z1, [System.Runtime.InteropServices.InAttribute()] double x2, [System.Runtime.InteropServices.InAttribute()] double y2, [System.Runtime.InteropServices.InAttribute()] double z2, [System.Runtime.InteropServices.InAttribute()] double ni, [System.Runtime.InteropServices.InAttribute()] double nj, [System.Runtime.InteropServices.InAttribute()] double nk, [System.Runtime.InteropServices.InAttribute()] double Step, ref int lpRet);
        
        /// <summary>
        /// DispId 27. dDist goes in by value, and lpRet returns the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetApproachDistanceEvent([System.Runtime.InteropServices.InAttribute()] double dDist, ref int lpRet);
        
        /// <summary>
        /// DispId 28. Twelve doubles come in order: Cx, Cy, Cz, then Sx, Sy, Sz, then ni, nj, nk,
        /// then angle, surfaceangle and Step. All share one type, so argument order is the only
        /// guard.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IPPScanOnCircle([System.Runtime.InteropServices.InAttribute()] double Cx, [System.Runtime.InteropServices.InAttribute()] double Cy, [System.Runtime.InteropServices.InAttribute()] double Cz, [System.Runtime.InteropServices.InAttribute()] double Sx, [System.Runtime.InteropServices.InAttribute()] double Sy, [System.Runtime.InteropServices.InAttribute()] double Sz, [System.Runtime.InteropServices.InAttribute()] double ni, [System.Runtime.InteropServices.InAttribute()] double nj, [System.Runtime.InteropServices.InAttribute()] double nk, [System.Runtime.InteropServices.InAttribute()] double angle, [System.Runtime.InteropServices.InAttribute()] double surfaceangle, [System.Runtime.InteropServices.InAttribute()] double Step, ref int lpRet);
        
        /// <summary>
        /// DispId 29. It has twenty inputs, and the only non-double is the int n, seventeenth in
        /// the list between Pk and Ei. A double shifted into that slot fails to compile, but shifts
        /// elsewhere do not.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IPPScanOnCurve([System.Runtime.InteropServices.InAttribute()] double Sx, [System.Runtime.InteropServices.InAttribute()] double Sy, [System.Runtime.InteropServices.InAttribute()] double Sz, [System.Runtime.InteropServices.InAttribute()] double Si, [System.Runtime.InteropServices.InAttribute()] double Sj, [System.Runtime.InteropServices.InAttribute()] double Sk, [System.Runtime.InteropServices.InAttribute()] double dx, [System.Runtime.InteropServices.InAttribute()] double dy, [System.Runtime.InteropServices.InAttribute()] double dz, [System.Runtime.InteropServices.InAttribute()] double StepW, [System.Runtime.InteropServices.InAttribute()] double Px, [System.Runtime.InteropServices.InAttribute()] double Py, [System.Runtime.InteropServices.InAttribute()] double Pz, [System.Runtime.InteropServices.InAttribute()] double Pi, [System.Runtime.InteropServices.InAttribute()] double Pj, [System.Runtime.InteropServices.InAttribute()] double Pk, [System.Runtime.InteropServices.InAttribute()] int n, [System.Runtime.InteropServices.InAttribute()] double Ei, [System.Runtime.InteropServices.InAttribute()] double Ej, [System.Runtime.InteropServices.InAttribute()] double Ek, ref int lpRet);
        
        /// <summary>
        /// DispId 30. pVaMeasBlock is marshalled as a VARIANT because of UnmanagedType.Struct on an
        /// object, so the interface puts no layout on its contents. The status slot here is named
        /// lpResult.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanProbeCalibMeasBlock([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVaMeasBlock, ref int lpResult);
        
        /// <summary>
        /// DispId 31. pVaMatrix is any object marshalled as a VARIANT, so the 3x3 shape in the name
        /// is not enforced by the signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Scan3x3Matrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVaMatrix, ref int lpRet);
        
        /// <summary>
        /// DispId 32. The signature is identical to Scan3x3Matrix (31), and only the DispId decides
        /// which member receives the VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Scan3x20Matrix([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVaMatrix, ref int lpRet);
        
        /// <summary>
        /// DispId 33. Seven doubles come in order: x, y, z, then i, j, k, then r. lpRet returns the
        /// status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanProbeCalibSphereEvent([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, [System.Runtime.InteropServices.InAttribute()] double r, ref int lpRet);
        
        /// <summary>
        /// DispId 34. lpType is a by-value int despite its prefix. dStartValue and dEndValue follow
        /// it, and lpRet is the only value returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanPointRemoval([System.Runtime.InteropServices.InAttribute()] int lpType, [System.Runtime.InteropServices.InAttribute()] double dStartValue, [System.Runtime.InteropServices.InAttribute()] double dEndValue, ref int lpRet);
        
        /// <summary>
        /// DispId 35. It has the same shape as WPCScanMotionParams (22), with separate DispIds for
        /// the two identical signatures.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetScanParameters([System.Runtime.InteropServices.InAttribute()] double dScanSpeed, [System.Runtime.InteropServices.InAttribute()] double dScanAccel, ref int lpRet);
        
        /// <summary>
        /// DispId 36. Both strings are converted to BSTRs for the call, the directory name first
        /// and the sensor name second, and lpRet returns the status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCurSensorName([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDirName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSensorName, ref int lpRet);
        
        /// <summary>
        /// DispId 37. Two by-value ints, lStatusType and lStatusValue, go in, and lpRet comes back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetServerStatus([System.Runtime.InteropServices.InAttribute()] int lStatusType, [System.Runtime.InteropServices.InAttribute()] int lStatusValue, ref int lpRet);
        
        /// <summary>
        /// DispId 38. A VARIANT buffer is followed by six doubles: stepMin, stepMax, distLayer,
        /// distRetract, distSearch, distDeadZone. The BoundStepScan delegate keeps the buffer as
        /// ref but makes lpRet out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BoundStepScan([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVarCtrlPtBuf, [System.Runtime.InteropServices.InAttribute()] double stepMin, [System.Runtime.InteropServices.InAttribute()] double stepMax, [System.Runtime.InteropServices.InAttribute()] double distLayer, [System.Runtime.InteropServices.InAttribute()] double distRetract, [System.Runtime.InteropServices.InAttribute()] double distSearch, [System.Runtime.InteropServices.InAttribute()] double distDeadZone, ref int lpRet);
        
        /// <summary>
        /// DispId 39. It repeats MachineGoto's x, y, z and appends A and B. MachineGoto6 (53)
        /// extends the same sequence with r.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MachineGoto2([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] double B, ref int lpRet);
        
        /// <summary>
        /// DispId 40. Closed is an int while the two vector flags are bools. There is no status
        /// slot, so only the ref VARIANT pVarCtrlPtBuf can carry data back.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IPPScanOnCurve2([System.Runtime.InteropServices.InAttribute()] int Closed, [System.Runtime.InteropServices.InAttribute()] bool bPrimaryVec, [System.Runtime.InteropServices.InAttribute()] bool bSecondVec, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVarCtrlPtBuf);
        
        /// <summary>
        /// DispId 41. ScanPitch and StepW are doubles, Ps is an int, and two bool flags and the ref
        /// VARIANT buffer follow. As with IPPScanOnCurve2, there is no status parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IPPRWScanOnSurface([System.Runtime.InteropServices.InAttribute()] double ScanPitch, [System.Runtime.InteropServices.InAttribute()] double StepW, [System.Runtime.InteropServices.InAttribute()] int Ps, [System.Runtime.InteropServices.InAttribute()] bool bPrimaryVec, [System.Runtime.InteropServices.InAttribute()] bool bSecondVec, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVarCtrlPtBuf);
        
        /// <summary>
        /// DispId 42. lpRet is marked both In and Out, and lpCmdDataVar goes as a VARIANT. The
        /// GeneralControlCmd delegate keeps both as ref, so unlike the other paired delegates its
        /// handler can read lpRet's incoming value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GeneralControlCmd([System.Runtime.InteropServices.InAttribute()] int lCmdID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object lpCmdDataVar, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Out()] ref int lpRet);
        
        /// <summary>
        /// DispId 43. dist, angle and the bool bAtNominals go in by value. lpRet is an explicit In
        /// and Out ref, the same marking GeneralControlCmd uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IPPScanOnCurveDensity([System.Runtime.InteropServices.InAttribute()] double dist, [System.Runtime.InteropServices.InAttribute()] double angle, [System.Runtime.InteropServices.InAttribute()] bool bAtNominals, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.Out()] ref int lpRet);
        
        /// <summary>
        /// DispId 44. lType is input only. lpVal is a ref double despite its prefix, so a double
        /// travels both ways, separate from the status in lpRet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGeneralInfo([System.Runtime.InteropServices.InAttribute()] int lType, ref double lpVal, ref int lpRet);
        
        /// <summary>
        /// DispId 45. The by-value int lType and double r go in, and lpRet returns the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SpinRotaryTable([System.Runtime.InteropServices.InAttribute()] int lType, [System.Runtime.InteropServices.InAttribute()] double r, ref int lpRet);
        
        /// <summary>
        /// DispId 46. Apart from the name, the signature has no data slot: only the by-value lType
        /// and the status lpRet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRotaryTableFixCsy([System.Runtime.InteropServices.InAttribute()] int lType, ref int lpRet);
        
        /// <summary>
        /// DispId 47. It has the same six-double position-then-direction shape as PointMeas (5),
        /// and the status comes back in lpRetValue.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PtMeasSelfCenter([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double i, [System.Runtime.InteropServices.InAttribute()] double j, [System.Runtime.InteropServices.InAttribute()] double k, ref int lpRetValue);
        
        /// <summary>
        /// DispId 48. Two direction triples, Pi, Pj, Pk then Si, Sj, Sk, go in with no position.
        /// lpRetValue carries the result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IppAlignmentTool([System.Runtime.InteropServices.InAttribute()] double Pi, [System.Runtime.InteropServices.InAttribute()] double Pj, [System.Runtime.InteropServices.InAttribute()] double Pk, [System.Runtime.InteropServices.InAttribute()] double Si, [System.Runtime.InteropServices.InAttribute()] double Sj, [System.Runtime.InteropServices.InAttribute()] double Sk, ref int lpRetValue);
        
        /// <summary>
        /// DispId 49. lState is a by-value int, and lpRetValue returns the outcome.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RWHeadTouch([System.Runtime.InteropServices.InAttribute()] int lState, ref int lpRetValue);
        
        /// <summary>
        /// DispId 50. It takes MachineGoto's x, y, z followed by IppAlignmentTool's two triples in
        /// the same P-then-S order, nine doubles before lpRet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MachineGotoAlignment([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double Pi, [System.Runtime.InteropServices.InAttribute()] double Pj, [System.Runtime.InteropServices.InAttribute()] double Pk, [System.Runtime.InteropServices.InAttribute()] double Si, [System.Runtime.InteropServices.InAttribute()] double Sj, [System.Runtime.InteropServices.InAttribute()] double Sk, ref int lpRet);
        
        /// <summary>
        /// DispId 51. Its only parameter is the ref int, the same shape as RequestSensorStatus (8).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void QueryDriverSensor(ref int lpRetValue);
        
        /// <summary>
        /// DispId 52. The int lEnable is followed by two BSTR strings. The EnableOemErrorComp
        /// delegate keeps the strings as input but makes lpRetValue out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableOemErrorComp([System.Runtime.InteropServices.InAttribute()] int lEnable, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOemId, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUUID, ref int lpRetValue);
        
        /// <summary>
        /// DispId 53. It takes six doubles, x, y, z, A, B and r, continuing the MachineGoto2
        /// sequence with one more value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MachineGoto6([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, [System.Runtime.InteropServices.InAttribute()] double A, [System.Runtime.InteropServices.InAttribute()] double B, [System.Runtime.InteropServices.InAttribute()] double r, ref int lpRet);
        
        /// <summary>
        /// DispId 54. An int, a BSTR and another int go in by value, in that order, and lpRet
        /// returns the status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StringCmd([System.Runtime.InteropServices.InAttribute()] int lCmdType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCmd, [System.Runtime.InteropServices.InAttribute()] int lCmdVar, ref int lpRet);
        
        /// <summary>
        /// DispId 55. dVar1, dVar2 and dVar3 are ref doubles, so the caller's values go in and
        /// replacements come back. The DataConvert delegate declares all three as out, which drops
        /// the incoming values for its handlers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DataConvert([System.Runtime.InteropServices.InAttribute()] int lDataType, ref double dVar1, ref double dVar2, ref double dVar3, ref int lpRet);
        
        /// <summary>
        /// DispId 56. The shape matches IPPScanOnCurve2 (40), with the buffer named pDataBuf. Only
        /// the DispId separates the two, and neither has a status slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IPPVariableScanOnCurve([System.Runtime.InteropServices.InAttribute()] int Closed, [System.Runtime.InteropServices.InAttribute()] bool bPrimaryVec, [System.Runtime.InteropServices.InAttribute()] bool bSecondVec, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pDataBuf);
        
        /// <summary>
        /// DispId 57. Six by-value doubles, dp1 to dp6, are followed by two ref doubles and lpRet.
        /// The DataConvertAB delegate makes those three trailing values out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DataConvertAB([System.Runtime.InteropServices.InAttribute()] int lDataType, [System.Runtime.InteropServices.InAttribute()] double dp1, [System.Runtime.InteropServices.InAttribute()] double dp2, [System.Runtime.InteropServices.InAttribute()] double dp3, [System.Runtime.InteropServices.InAttribute()] double dp4, [System.Runtime.InteropServices.InAttribute()] double dp5, [System.Runtime.InteropServices.InAttribute()] double dp6, ref double dVar1, ref double dVar2, ref int lpRet);
        
        /// <summary>
        /// DispId 58. pstrErrorMessage is a ref string marshalled as a BSTR in both directions. The
        /// matching delegate declares it out, so a handler there must supply a string without
        /// seeing one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetControllerErrorMessage([System.Runtime.InteropServices.InAttribute()] int lErrorID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pstrErrorMessage, ref int lpRet);
        
        /// <summary>
        /// DispId 59. It takes the same x, y, z triple as MachineGoto (4), and lpRet returns the
        /// status.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetImageAtPosition([System.Runtime.InteropServices.InAttribute()] double x, [System.Runtime.InteropServices.InAttribute()] double y, [System.Runtime.InteropServices.InAttribute()] double z, ref int lpRet);
        
        /// <summary>
        /// DispId 60. Closed and a ref VARIANT are the only parameters, with no vector flags and no
        /// status slot, so data can return only through pDataBuf.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void IPPScanOnCurve4Axis([System.Runtime.InteropServices.InAttribute()] int Closed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pDataBuf);
        
        /// <summary>
        /// DispId 61. lDataSize is the only parameter and there is no separate status value, so the
        /// ref int serves as the whole result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetScanPrbDataCount(ref int lDataSize);
        
        /// <summary>
        /// DispId 62. Unlike the other ref object parameters, pVaPrbData has no InAttribute, so it
        /// is marshalled with the default in-and-out direction for a by-ref VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetScanPrbData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pVaPrbData, ref int lpRet);
        
        /// <summary>
        /// DispId 63, the highest in the interface. bEnable is sent as a VARIANT_BOOL over
        /// IDispatch, and the EnableJoystick delegate declares lpRet as out.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableJoystick([System.Runtime.InteropServices.InAttribute()] bool bEnable, ref int lpRet);
    }
}
#pragma warning restore CS1591
