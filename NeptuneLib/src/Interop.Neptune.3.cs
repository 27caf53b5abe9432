/*
 * Declares managed views of three COM dispatch interfaces, plus delegates whose signatures follow
 * event methods, so .NET code can take calls by dispatch identifier and pass them to handlers.
 * Each interface method has no managed body; the runtime forwards the call through IDispatch using
 * the member's DispId, marshaling strings as BSTRs and object parameters as VARIANTs. The
 * delegates are hidden from COM and serve only managed subscribers. Several of them turn a
 * by-reference parameter into an out parameter, so a handler for those must assign it before
 * returning.
 */
namespace NeptuneLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Because the type is ComImport and InterfaceIsIDispatch, calls are resolved by the DispId on
    /// each member and not by declaration order, so DispIds 1 to 5 must keep their values even if
    /// methods are reordered. The Guid is the interface identifier the runtime uses when it queries
    /// the object for this interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("5524AFCD-2DB9-46FC-9058-43369FE99E54"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IKNeptunePublicEvents
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime marks a member whose implementation the runtime
        /// supplies instead of IL, which is why no method here has a body; the same pair appears on
        /// every interface member below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ClientWindowToolbarClick(int lBtnID);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FinishPublic([In] int iStatus);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DMISProgramStatus([In] int iStatus);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ErrorNotify([In] int iErrorID);
        /// <summary>
        /// strCmd goes in only, while pCmdRet is a ref BSTR: the caller's string is passed in and
        /// whatever the callee leaves there is copied back. Both are marshaled as BSTR, the
        /// length-prefixed COM string type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void StringCmd([In] int lCmdType, [In, MarshalAs(UnmanagedType.BStr)] string strCmd, [MarshalAs(UnmanagedType.BStr)] ref string pCmdRet);
    }

    /// <summary>
    /// Every delegate below is ComVisible(false), so it is not exported to COM and is used only
    /// from managed code; its parameters copy those of the interface method it is named after,
    /// including the [In] and MarshalAs attributes.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptunePublicEvents_ClientWindowToolbarClickEventHandler(int lBtnID);

    [ComVisible(false)]
    public delegate void _IKNeptunePublicEvents_DMISProgramStatusEventHandler([In] int iStatus);

    [ComVisible(false)]
    public delegate void _IKNeptunePublicEvents_ErrorNotifyEventHandler([In] int iErrorID);

    [ComVisible(false)]
    public delegate void _IKNeptunePublicEvents_FinishPublicEventHandler([In] int iStatus);

    /// <summary>
    /// The interface passes pCmdRet by ref, but this delegate takes it as out, so a handler cannot
    /// read an incoming value and must assign pCmdRet on every path before it returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptunePublicEvents_StringCmdEventHandler([In] int lCmdType, [In, MarshalAs(UnmanagedType.BStr)] string strCmd, [MarshalAs(UnmanagedType.BStr)] out string pCmdRet);

    /// <summary>
    /// Five dispatch members, DispIds 1 to 5. Home, MoveTo and GetCurPosition report a result
    /// through a ref int named lpRetValue, IsTableIdle reports through lpIdle, and FinishDirver
    /// returns nothing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("179E8CBA-6999-4108-87D3-95EE493B2DB1"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IKNeptuneRotaryEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Home(ref int lpRetValue);

        /// <summary>
        /// dPos, dSpeed and nDirection travel by value; only lpRetValue carries data back to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void MoveTo([In] double dPos, [In] double dSpeed, [In] int nDirection, ref int lpRetValue);

        /// <summary>
        /// Both dPos and lpRetValue come back by reference; for example, a callee that writes 12.5
        /// and 0 leaves exactly those values in the caller's two variables after the call.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetCurPosition(ref double dPos, ref int lpRetValue);
        /// <summary>
        /// The member name is kept as spelled. Renaming it would not change dispatch, which uses
        /// DispId 4, but it would break managed code that calls it by name.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FinishDirver(int iStatus);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsTableIdle(ref int lpIdle);
    }

    /// <summary>
    /// Among the rotary delegates, Home, GetCurPosition and MoveTo turn the interface's ref results
    /// into out parameters, while IsTableIdle keeps ref int lpIdle, so only that handler can read
    /// the value the caller supplied.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneRotaryEvents_FinishDirverEventHandler(int iStatus);

    [ComVisible(false)]
    public delegate void _IKNeptuneRotaryEvents_GetCurPositionEventHandler(out double dPos, out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneRotaryEvents_HomeEventHandler(out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneRotaryEvents_IsTableIdleEventHandler(ref int lpIdle);

    [ComVisible(false)]
    public delegate void _IKNeptuneRotaryEvents_MoveToEventHandler([In] double dPos, [In] double dSpeed, [In] int nDirection, out int lpRetValue);

    /// <summary>
    /// Nine dispatch members, DispIds 1 to 9. Object parameters carry
    /// MarshalAs(UnmanagedType.Struct), which marshals them as VARIANTs, so the receiver gets
    /// whatever boxed value or array the VARIANT holds.
    /// </summary>
    [Guid("503680BC-F680-42C4-8DD0-8438BF8C2B97"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _IKNeptuneServerEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Termination();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ChangeDualArmStatus([In] int iMachineType, [In] int iStatus);
        /// <summary>
        /// Only DispIds 3, 5, 7 and 8 carry PreserveSig, which changes how the runtime reports a
        /// failed call for those members. Keep that split when editing; SendDmisCmdData has the
        /// same shape as SendCrdData but lacks the flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void SendNeptuneData([In] int iDataType, [MarshalAs(UnmanagedType.Struct), In] ref object pvarIn);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RequestNeptuneData([In] int iDataType);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void SendCrdData([In] int iCmdID, [MarshalAs(UnmanagedType.Struct), In] ref object CrdData);
        /// <summary>
        /// All seven arguments, a bool followed by six doubles, are by-value inputs, so nothing is
        /// returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        void SendMeasPtData([In] bool bIsActual, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k);
        /// <summary>
        /// FeatData is ref but also marked [In], so it is marshaled toward the callee only and
        /// changes made by the callee are not copied back to the caller's object.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendOneFeatData([In] int iFeatType, [In] bool bIsActual, [MarshalAs(UnmanagedType.Struct), In] ref object FeatData);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CopyOneFeatData([In] int iFeatType, [MarshalAs(UnmanagedType.Struct), In] ref object FeatData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void SendDmisCmdData([In] int iCmdID, [MarshalAs(UnmanagedType.Struct), In] ref object pVarDmis);
    }

    /// <summary>
    /// The server delegates keep the interface's [In] ref object parameters unchanged, so a handler
    /// receives the same VARIANT-marshaled value the interface method gets.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_ChangeDualArmStatusEventHandler([In] int iMachineType, [In] int iStatus);

    [ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_CopyOneFeatDataEventHandler([In] int iFeatType, [MarshalAs(UnmanagedType.Struct), In] ref object FeatData);

    [ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_RequestNeptuneDataEventHandler([In] int iDataType);

    [ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_SendCrdDataEventHandler([In] int iCmdID, [MarshalAs(UnmanagedType.Struct), In] ref object CrdData);

    [ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_SendDmisCmdDataEventHandler([In] int iCmdID, [MarshalAs(UnmanagedType.Struct), In] ref object pVarDmis);

    [ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_SendMeasPtDataEventHandler([In] bool bIsActual, [In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k);

    [ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_SendNeptuneDataEventHandler([In] int iDataType, [MarshalAs(UnmanagedType.Struct), In] ref object pvarIn);

    /// <summary>
    /// The delegates from here to the end carry the _IKNeptuneDriverEvents prefix. Most report an
    /// outcome through an out int such as lpRet, lpRetValue, lpErrCode or Err, which a handler must
    /// assign; this one also returns a double through lpVal.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_GetGeneralInfoEventHandler([In] int lType, out double lpVal, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_GetImageAtPositionEventHandler([In] double x, [In] double y, [In] double z, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_GetRotaryTableFixCsyEventHandler([In] int lType, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_GetScanPrbDataCountEventHandler(out int lDataSize);

    /// <summary>
    /// pVaPrbData is an out VARIANT: the handler assigns any object, such as an array, and the
    /// marshaler converts it to a VARIANT for the caller alongside the lpRet code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_GetScanPrbDataEventHandler([MarshalAs(UnmanagedType.Struct)] out object pVaPrbData, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_HomeEventHandler([In] int nAxis, out int lpErrCode);

    /// <summary>
    /// Control points arrive in pVarCtrlPtBuf as an in-only VARIANT, and there is no result
    /// parameter, so the signature gives a handler no way to report failure to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IPPRWScanOnSurfaceEventHandler([In] double ScanPitch, [In] double StepW, [In] int Ps, [In] bool bPrimaryVec, [In] bool bSecondVec, [MarshalAs(UnmanagedType.Struct), In] ref object pVarCtrlPtBuf);

    /// <summary>
    /// Twelve doubles are passed by value, followed by a single out int lpRet.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IPPScanOnCircleEventHandler([In] double Cx, [In] double Cy, [In] double Cz, [In] double Sx, [In] double Sy, [In] double Sz, [In] double ni, [In] double nj, [In] double nk, [In] double angle, [In] double surfaceangle, [In] double Step, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IPPScanOnCurve2EventHandler([In] int Closed, [In] bool bPrimaryVec, [In] bool bSecondVec, [MarshalAs(UnmanagedType.Struct), In] ref object pVarCtrlPtBuf);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IPPScanOnCurve4AxisEventHandler([In] int Closed, [MarshalAs(UnmanagedType.Struct), In] ref object pDataBuf);

    /// <summary>
    /// [Out, In] ref int lpRet is two-way: the handler sees the caller's value on entry, and
    /// whatever it leaves there is copied back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IPPScanOnCurveDensityEventHandler([In] double dist, [In] double angle, [In] bool bAtNominals, [Out, In] ref int lpRet);

    /// <summary>
    /// Twenty inputs, nineteen doubles and the int n placed between Pk and Ei, precede lpRet.
    /// Arguments bind by position, so a handler must keep this exact order.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IPPScanOnCurveEventHandler([In] double Sx, [In] double Sy, [In] double Sz, [In] double Si, [In] double Sj, [In] double Sk, [In] double dx, [In] double dy, [In] double dz, [In] double StepW, [In] double Px, [In] double Py, [In] double Pz, [In] double Pi, [In] double Pj, [In] double Pk, [In] int n, [In] double Ei, [In] double Ej, [In] double Ek, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IPPScanOnLineEventHandler([In] double x1, [In] double y1, [In] double z1, [In] double x2, [In] double y2, [In] double z2, [In] double ni, [In] double nj, [In] double nk, [In] double Step, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IPPVariableScanOnCurveEventHandler([In] int Closed, [In] bool bPrimaryVec, [In] bool bSecondVec, [MarshalAs(UnmanagedType.Struct), In] ref object pDataBuf);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_IppAlignmentToolEventHandler([In] double Pi, [In] double Pj, [In] double Pk, [In] double Si, [In] double Sj, [In] double Sk, out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_KeyInputEventEventHandler([In] int KeyCode, out int lpRetValue);

    /// <summary>
    /// MachineGoto2 takes five coordinates x, y, z, A and B; MachineGoto6 adds r as a sixth;
    /// MachineGoto takes three and names its result Err instead of lpRet.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_MachineGoto2EventHandler([In] double x, [In] double y, [In] double z, [In] double A, [In] double B, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_MachineGoto6EventHandler([In] double x, [In] double y, [In] double z, [In] double A, [In] double B, [In] double r, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_MachineGotoAlignmentEventHandler([In] double x, [In] double y, [In] double z, [In] double Pi, [In] double Pj, [In] double Pk, [In] double Si, [In] double Sj, [In] double Sk, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_MachineGotoEventHandler([In] double x, [In] double y, [In] double z, out int Err);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_PointMeasEventHandler([In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_PtMeasSelfCenterEventHandler([In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_QueryDriverSensorEventHandler(out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_RequestSensorStatusEventHandler(out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_ResetControllerEventHandler(out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_ResetPHCErrorEventHandler([In] int lpErrorCode, out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_ResetScanEventHandler(out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_RWHeadTouchEventHandler([In] int lState, out int lpRetValue);

    /// <summary>
    /// The two matrix delegates have identical parameter lists and differ only in name, so one
    /// method can be bound to either.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_Scan3x20MatrixEventHandler([MarshalAs(UnmanagedType.Struct), In] ref object pVaMatrix, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_Scan3x3MatrixEventHandler([MarshalAs(UnmanagedType.Struct), In] ref object pVaMatrix, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetApproachDistanceEventEventHandler([In] double dDist, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetCrossPlaneScanEventHandler([In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, out int lpRetValue);

    /// <summary>
    /// Both names are in-only BSTRs; the only value returned is the lpRet code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetCurSensorNameEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrDirName, [In, MarshalAs(UnmanagedType.BStr)] string bstrSensorName, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetDistScanEventHandler([In] double ScanDist, out int lpRetValue);

    /// <summary>
    /// This delegate and the three after it take only inputs and return nothing to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetFlyExecutionEventHandler([In] int ExecutionState);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetFlyModeEventHandler([In] int FlyMode);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetJoystickBackOffDistanceEventHandler([In] double BackOffDist);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetJoystickDirectionEventHandler([In] int Axis, [In] bool bPositive);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetMeasurementParametersEventHandler([In] double dMesVel, [In] double dPosVel, [In] double dMesAcl, [In] double dPosAcl, out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetPCSJoystickEventHandler([In] double XAngle, [In] double YAngle, [In] double ZAngle, out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetScanParametersEventHandler([In] double dScanSpeed, [In] double dScanAccel, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetScanPointRemovalEventHandler([In] int lpType, [In] double dStartValue, [In] double dEndValue, out int lpRet);

    /// <summary>
    /// Attribute order inside the brackets has no effect, so pVaMeasBlock is marshaled as an
    /// in-only VARIANT like the other object parameters, and lpResult is the only output.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetScanProbeCalibMeasBlockEventHandler([In, MarshalAs(UnmanagedType.Struct)] ref object pVaMeasBlock, out int lpResult);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetScanProbeCalibSphereEventEventHandler([In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double r, out int lpRet);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetSensorOffsetEventHandler([In] double dx, [In] double dy, [In] double dz, [In] double r, out int lpRetValue);

    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SetServerStatusEventHandler([In] int lStatusType, [In] int lStatusValue, out int lpRet);

    /// <summary>
    /// The table type and the double r are inputs; the handler reports through lpRet.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_SpinRotaryTableEventHandler([In] int lType, [In] double r, out int lpRet);

    /// <summary>
    /// This differs from the public StringCmd delegate: it adds an int lCmdVar and returns an int
    /// code through lpRet instead of a string, so the two delegate types are not interchangeable.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_StringCmdEventHandler([In] int lCmdType, [In, MarshalAs(UnmanagedType.BStr)] string strCmd, [In] int lCmdVar, out int lpRet);

    /// <summary>
    /// The parameter list matches SetScanParametersEventHandler exactly, so one method can be bound
    /// to both.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_WPCScanMotionParamsEventHandler([In] double dScanSpeed, [In] double dScanAccel, out int lpRet);

    /// <summary>
    /// Three doubles, Step, Height and Depth, go in; lpRet comes back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_WPCStepScanControlsEventHandler([In] double Step, [In] double Height, [In] double Depth, out int lpRet);

    /// <summary>
    /// Twelve doubles in four groups of three, x1 y1 z1, xv yv zv, x2 y2 z2 and A B C, precede
    /// lpRet; the groups bind by position.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IKNeptuneDriverEvents_WPCStepScanEventHandler([In] double x1, [In] double y1, [In] double z1, [In] double xv, [In] double yv, [In] double zv, [In] double x2, [In] double y2, [In] double z2, [In] double A, [In] double B, [In] double C, out int lpRet);
}
