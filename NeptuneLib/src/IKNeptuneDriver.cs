/*
 * Declares a COM interface that managed code uses to call into an unmanaged driver object. Each
 * member is a vtable and dispatch entry whose body the runtime supplies, so none of it runs as
 * managed code. Callers pass coordinates, angles, flags and bulk data as doubles, ints, BSTR
 * strings and VARIANT-wrapped objects. Results come back through return values, ref parameters or
 * out status codes. No state is kept on the managed side, and any required call order is enforced
 * only by the COM object.
 */
namespace NeptuneLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this GUID binds the interface to the existing COM interface with that IID, so
    /// the GUID must stay exactly as written. The dual flag lets callers reach members through the
    /// vtable or through IDispatch. On the vtable path, declaration order fixes each slot, so
    /// reordering, inserting or removing members breaks early-bound callers. Nonextensible fixes
    /// the member set at run time.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible), Guid("AA7BFCA1-ABCC-4FBB-81CC-4483AA1EDC9B")]
    public interface IKNeptuneDriver
    {
        /// <summary>
        /// Every member carries this pair: InternalCall with the Runtime code type leaves the body
        /// to the runtime's COM call stub. PreserveSig is not set, so a visible int return is the
        /// retval out parameter, and a failing HRESULT is thrown as a managed exception instead of
        /// being returned. Bool parameters use the COM default marshaling as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        int UpdatePosition([In] bool IsLatched, [In] double x, [In] double y, [In] double z);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int DeclareDriver([In] int lpDriverType);
        /// <summary>
        /// bHasDir is an int rather than a bool, so it crosses as a 32-bit integer, and i, j, k are
        /// sent on every call whatever its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        int LatchedPosition([In] double x, [In] double y, [In] double z, [In] int bHasDir, [In] double i, [In] double j, [In] double k);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        int UpdateSensorAngles([In] double A, [In] double B);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        int UpdateControllerStatus([In] bool IsHomed, [In] bool IsMachineIdle, [In] bool IsSensorReady, [In] bool IsStateChanging, [In] int StateError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        int SensorChangeComplete([In] double AngleA, [In] double AngleB);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        int RequestPCSJoystick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        int KeyInput([In] int KeyCode);
        /// <summary>
        /// This member returns void, so only the HRESULT comes back and a successful call yields no
        /// status value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void UpdatePositionOrientation([In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        int ResetPCSJoystick();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void SetError([In] int lErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        int MakeDroData([In] double x, [In] double y, [In] double z);
        /// <summary>
        /// The three coordinates are ref parameters: the caller must assign them first, their
        /// values go to the callee, and whatever it writes back replaces them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        int GetDroPosition([In, Out] ref double Px, [In, Out] ref double Py, [In, Out] ref double Pz);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void UpdateMiscStatus([In] int lStat1, [In] int lStat2, [In] int lStat3, [In] int lStat4, [In] int lStat5);
        /// <summary>
        /// data is marshaled as a VARIANT, so an array passed here travels as a SAFEARRAY inside
        /// it. dataSize is a separate count that the interop layer does not compare with the array
        /// length.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        int LatchedPosition2([In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void SetMaxMotionParams([In] double dMaxMeasAccel, [In] double dMaxMeasSpeed, [In] double dMaxMoveAccel, [In] double dMaxMoveSpeed);
        /// <summary>
        /// Both matrix updates take a single VARIANT and no size, so the managed side enforces no
        /// dimensions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        int UpdateScan3x3Matrix([In, MarshalAs(UnmanagedType.Struct)] object Var);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        int UpdateScan3x20Matrix([In, MarshalAs(UnmanagedType.Struct)] object Var);
        /// <summary>
        /// The status comes back through out lpRet instead of the return value. If the call throws,
        /// lpRet is not definitely assigned and cannot be read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        void TypedParameterUpdate([In] int nType, [In, MarshalAs(UnmanagedType.Struct)] object varParameter, out int lpRet);
        /// <summary>
        /// Both strings are out BSTRs. The marshaler converts each returned BSTR to a managed
        /// string and frees the unmanaged copy, and a null BSTR arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void RequestSensorName([MarshalAs(UnmanagedType.BStr)] out string lpBstrSensorName, [MarshalAs(UnmanagedType.BStr)] out string lpBstrSensorDir, out int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        void SetScanParameters([In] double dScanSpeed, [In] double dScanAccel, out int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        void DisplayUserInformation([In] int lInformationID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        int SetPointCloudData([In, MarshalAs(UnmanagedType.BStr)] string lpszCloudName, [In] int dataSize, [In, MarshalAs(UnmanagedType.Struct)] object data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        int UpdatePosition2([In] double x, [In] double y, [In] double z, [In] double A, [In] double B);
        /// <summary>
        /// x, y, z are both input and output here, while i, j, k and dist are input only. The
        /// status comes through lpRet rather than a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        void GetModelIntersection([In, Out] ref double x, [In, Out] ref double y, [In, Out] ref double z, [In] double i, [In] double j, [In] double k, [In] double dist, out int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        void BoundStepScanBreak();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        void IppSensorEnumResult([In, MarshalAs(UnmanagedType.BStr)] string strSensorName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        void IppSensorErResult([In] double dSensorEr);
        /// <summary>
        /// lpRet is ref, not out, so the caller has to assign it before the call, and its prior
        /// value is sent to the callee, which may overwrite it. The later members ending in ref
        /// lpRet behave the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        void NotifySpeedPercent([In] double dSpeedPercent, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void UpdateRotaryTableAngle([In] double dR, [In] int lType, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        void UpdateRotaryTableFixCsy([In] int lType, [In] double Px, [In] double Py, [In] double Pz, [In] double Theta, [In] double psi, [In] double phi, [In, Out] ref int lpRet);
        /// <summary>
        /// Twelve inputs, three of them BSTR strings, precede the in/out status. Arguments are
        /// matched by position only, so the order of Ex, Ey, Ez, Er, A and B at call sites must
        /// follow this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x20)]
        void UpdateIppRWSensor([In, MarshalAs(UnmanagedType.BStr)] string sSensorName, [In, MarshalAs(UnmanagedType.BStr)] string sParentName, [In] int lProbeType, [In] double Ex, [In] double Ey, [In] double Ez, [In] double Er, [In] double A, [In] double B, [In] int lCalibState, [In, MarshalAs(UnmanagedType.BStr)] string sCalibTime, [In] int lCollection, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        void UpdateIppRWHeadTouch([In] int nHeadTouch);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        void UpdateTemperature([In] double dMachineXScale, [In] double dMachineYScale, [In] double dMachineZScale, [In] double dPart, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        void UpdateFOV([In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double dw, [In] double dh);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        int LatchedPositionTime([In] int nTimeStamp, [In] double x, [In] double y, [In] double z, [In] int bHasDir, [In] double i, [In] double j, [In] double k);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        int AngleCheck([In] double A, [In] double B, [In] bool bIsInit);
        /// <summary>
        /// This takes UpdateIppRWSensor's parameters with an extra double, FormAct, after B. It has
        /// its own DispId and vtable slot, so the two are separate COM members, not overloads of
        /// one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        void UpdateIppRWSensorII([In, MarshalAs(UnmanagedType.BStr)] string sSensorName, [In, MarshalAs(UnmanagedType.BStr)] string sParentName, [In] int lProbeType, [In] double Ex, [In] double Ey, [In] double Ez, [In] double Er, [In] double A, [In] double B, [In] double FormAct, [In] int lCalibState, [In, MarshalAs(UnmanagedType.BStr)] string sCalibTime, [In] int lCollection, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        void StringCmdReturn([In, MarshalAs(UnmanagedType.BStr)] string strReturn);
        /// <summary>
        /// The DispId values mix decimal and hex but continue one sequence: 40 here follows 0x27,
        /// which is 39. Late-bound callers use these ids, so they must not change.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        void UmcPrjCmd([In, MarshalAs(UnmanagedType.BStr)] string strCmd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        int ControllerVariant([In] int ControllerVariantID);
        /// <summary>
        /// The sample VARIANT and its count go in, and four ref doubles, each assigned before the
        /// call, can be written back by the callee.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        int ScanCalibSphereFitting([In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object data, [In, Out] ref double x, [In, Out] ref double y, [In, Out] ref double z, [In, Out] ref double r);
        /// <summary>
        /// Nine ref doubles follow the data VARIANT. C# requires each to be assigned before the
        /// call, and the callee may replace any of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        int ScanCalibTraxLLM([In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object data, [In, Out] ref double m1, [In, Out] ref double m2, [In, Out] ref double m3, [In, Out] ref double m4, [In, Out] ref double m5, [In, Out] ref double m6, [In, Out] ref double m7, [In, Out] ref double m8, [In, Out] ref double m9);
        /// <summary>
        /// CmdDataVar is a VARIANT, so any COM-compatible value can accompany the command id, and a
        /// null reference marshals as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        int GeneralControlCmd([In] int lCmdID, [In, MarshalAs(UnmanagedType.Struct)] object CmdDataVar);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        void UpdateIppRWSensorValue([In, MarshalAs(UnmanagedType.BStr)] string sSensorName, [In, MarshalAs(UnmanagedType.BStr)] string sParentName, [In] int lUpdateType, [In] double dValue, [In, Out] ref int lpRet);
        /// <summary>
        /// Two VARIANTs share one dataSize, and nothing here ties the lengths of vTimeStamp and
        /// vDataBuf to each other or to that count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        int LatchedPositionTimeBuffer([In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object vTimeStamp, [MarshalAs(UnmanagedType.Struct), In] object vDataBuf);
    }
}
