/*
 * Wraps a registered COM class so .NET code can create it by its CLSID and call its members
 * through the runtime's COM interop. No member has a managed body: each extern InternalCall method
 * is forwarded by the runtime to the COM object, and each DispId ties the member to the dispatch
 * identifier used for late-bound calls. The class implements IKNeptuneDriver, KNeptuneDriver and
 * the event interface, so callers can hold it through any of them and receive the COM object's
 * events. Most members return an int status, while the void ones that report a result do so
 * through a parameter named lpRet.
 */
namespace NeptuneLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes new KNeptuneDriverClass() create the COM object through that
    /// CLSID, so it fails unless the class is registered. ClassInterfaceType.None generates no
    /// class interface, so members are reached through the implemented interfaces.
    /// ComSourceInterfaces lists the event interface as a double-null-terminated string, which the
    /// runtime uses to hook .NET handlers to the object's connection points. FCanCreate marks the
    /// coclass as creatable.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("7B5A52F1-F3F1-4375-BA05-4E3847E7FAF0"), ComSourceInterfaces("NeptuneLib._IKNeptuneDriverEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class KNeptuneDriverClass : IKNeptuneDriver, KNeptuneDriver, _IKNeptuneDriverEvents_Event
    {
        /// <summary>
        /// DispIds run from 1 to 0x2e (46) down the class, mixing hex and decimal, e.g. 20 sits
        /// between 0x13 (19) and 0x15 (21), and 30 and 40 likewise. A new member needs an
        /// identifier the COM object recognises, and no two members may share one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int UpdatePosition([In] bool IsLatched, [In] double x, [In] double y, [In] double z);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int DeclareDriver([In] int lpDriverType);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LatchedPosition([In] double x, [In] double y, [In] double z, [In] int bHasDir, [In] double i, [In] double j, [In] double k);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int UpdateSensorAngles([In] double A, [In] double B);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UpdateControllerStatus([In] bool IsHomed, [In] bool IsMachineIdle, [In] bool IsSensorReady, [In] bool IsStateChanging, [In] int StateError);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int SensorChangeComplete([In] double AngleA, [In] double AngleB);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RequestPCSJoystick();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int KeyInput([In] int KeyCode);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdatePositionOrientation([In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int ResetPCSJoystick();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetError([In] int lErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int MakeDroData([In] double x, [In] double y, [In] double z);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDroPosition([In, Out] ref double Px, [In, Out] ref double Py, [In, Out] ref double Pz);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateMiscStatus([In] int lStat1, [In] int lStat2, [In] int lStat3, [In] int lStat4, [In] int lStat5);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern int LatchedPosition2([In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetMaxMotionParams([In] double dMaxMeasAccel, [In] double dMaxMeasSpeed, [In] double dMaxMoveAccel, [In] double dMaxMoveSpeed);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UpdateScan3x3Matrix([MarshalAs(UnmanagedType.Struct), In] object Var);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        public virtual extern int UpdateScan3x20Matrix([MarshalAs(UnmanagedType.Struct), In] object Var);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TypedParameterUpdate([In] int nType, [MarshalAs(UnmanagedType.Struct), In] object varParameter, out int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern void RequestSensorName([MarshalAs(UnmanagedType.BStr)] out string lpBstrSensorName, [MarshalAs(UnmanagedType.BStr)] out string lpBstrSensorDir, out int lpRet);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetScanParameters([In] double dScanSpeed, [In] double dScanAccel, out int lpRet);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DisplayUserInformation([In] int lInformationID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        public virtual extern int SetPointCloudData([MarshalAs(UnmanagedType.BStr), In] string lpszCloudName, [In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object data);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UpdatePosition2([In] double x, [In] double y, [In] double z, [In] double A, [In] double B);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetModelIntersection([In, Out] ref double x, [In, Out] ref double y, [In, Out] ref double z, [In] double i, [In] double j, [In] double k, [In] double dist, out int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        public virtual extern void BoundStepScanBreak();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        public virtual extern void IppSensorEnumResult([MarshalAs(UnmanagedType.BStr), In] string strSensorName);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IppSensorErResult([In] double dSensorEr);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        public virtual extern void NotifySpeedPercent([In] double dSpeedPercent, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void UpdateRotaryTableAngle([In] double dR, [In] int lType, [In, Out] ref int lpRet);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateRotaryTableFixCsy([In] int lType, [In] double Px, [In] double Py, [In] double Pz, [In] double Theta, [In] double psi, [In] double phi, [In, Out] ref int lpRet);
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateIppRWSensor([MarshalAs(UnmanagedType.BStr), In] string sSensorName, [MarshalAs(UnmanagedType.BStr), In] string sParentName, [In] int lProbeType, [In] double Ex, [In] double Ey, [In] double Ez, [In] double Er, [In] double A, [In] double B, [In] int lCalibState, [MarshalAs(UnmanagedType.BStr), In] string sCalibTime, [In] int lCollection, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        public virtual extern void UpdateIppRWHeadTouch([In] int nHeadTouch);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateTemperature([In] double dMachineXScale, [In] double dMachineYScale, [In] double dMachineZScale, [In] double dPart, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        public virtual extern void UpdateFOV([In] double x, [In] double y, [In] double z, [In] double i, [In] double j, [In] double k, [In] double dw, [In] double dh);
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int LatchedPositionTime([In] int nTimeStamp, [In] double x, [In] double y, [In] double z, [In] int bHasDir, [In] double i, [In] double j, [In] double k);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AngleCheck([In] double A, [In] double B, [In] bool bIsInit);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateIppRWSensorII([MarshalAs(UnmanagedType.BStr), In] string sSensorName, [MarshalAs(UnmanagedType.BStr), In] string sParentName, [In] int lProbeType, [In] double Ex, [In] double Ey, [In] double Ez, [In] double Er, [In] double A, [In] double B, [In] double FormAct, [In] int lCalibState, [MarshalAs(UnmanagedType.BStr), In] string sCalibTime, [In] int lCollection, [In, Out] ref int lpRet);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StringCmdReturn([MarshalAs(UnmanagedType.BStr), In] string strReturn);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern void UmcPrjCmd([MarshalAs(UnmanagedType.BStr), In] string strCmd);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ControllerVariant([In] int ControllerVariantID);
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ScanCalibSphereFitting([In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object data, [In, Out] ref double x, [In, Out] ref double y, [In, Out] ref double z, [In, Out] ref double r);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ScanCalibTraxLLM([In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object data, [In, Out] ref double m1, [In, Out] ref double m2, [In, Out] ref double m3, [In, Out] ref double m4, [In, Out] ref double m5, [In, Out] ref double m6, [In, Out] ref double m7, [In, Out] ref double m8, [In, Out] ref double m9);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GeneralControlCmd([In] int lCmdID, [MarshalAs(UnmanagedType.Struct), In] object CmdDataVar);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateIppRWSensorValue([MarshalAs(UnmanagedType.BStr), In] string sSensorName, [MarshalAs(UnmanagedType.BStr), In] string sParentName, [In] int lUpdateType, [In] double dValue, [In, Out] ref int lpRet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        public virtual extern int LatchedPositionTimeBuffer([In] int dataSize, [MarshalAs(UnmanagedType.Struct), In] object vTimeStamp, [MarshalAs(UnmanagedType.Struct), In] object vDataBuf);
    }
}
