#pragma warning disable 1591

namespace NeptuneLib
{
    /// <summary>
    /// Handler for a feature-data event. iFeatType and bIsActual arrive as plain values, while
    /// FeatData is a by-ref object that interop marshals as a VARIANT, so a handler must cope with
    /// whatever boxed type arrives. ComVisible(false) keeps this delegate type itself out of COM
    /// type information.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_SendOneFeatDataEventHandler([System.Runtime.InteropServices.In] int iFeatType, [System.Runtime.InteropServices.In] bool bIsActual, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object FeatData);

    /// <summary>
    /// Handler for the server's termination event; it takes no arguments, so a subscriber learns
    /// only that the event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IKNeptuneServerEvents_TerminationEventHandler();

/// <summary>
/// Int-backed enum whose members and values all match typeGeneralCmdId below. A cast between the
/// two through int maps each member to its namesake only while the numbers stay equal, so an edit
/// to one must be made to both.
/// </summary>
public enum __MIDL___MIDL_itf_Neptune_0000_0004_0001
{
	/// <summary>
	/// Driver type values are sparse (151–155, 171–172, 181, 185, 190), so stepping through them by
	/// increments of one would hit undefined values such as 156.
	/// </summary>
	Driver_Type_IPP_UCC = 151,
	Driver_Type_IPP_STANDAR = 152,
	Driver_Type_IPP_BYPASS = 153,
	Driver_Type_IPP_LICENSED = 154,
	Driver_Type_IPP_VAR_B5 = 155,
	Driver_Type_DCC_FDC_STD = 171,
	Driver_Type_DCC_FDC_SCAN = 172,
	Driver_Type_EPSON_STD = 181,
	Driver_Type_UMC_STD = 185,
	Driver_Type_SERVO_TRONIX = 190,
	/// <summary>
	/// Key command codes run from 250 to 270 for the measuring shapes and the work plane, then jump
	/// to 301 and 302 for F1 and F2.
	/// </summary>
	Cmd_Key_MsPoint = 250,
	Cmd_Key_MsLine = 251,
	Cmd_Key_MsPlane = 252,
	Cmd_Key_MsCircle = 253,
	Cmd_Key_MsCylindr = 254,
	Cmd_Key_MsCone = 255,
	Cmd_Key_MsSphere = 256,
	Cmd_Key_MsCurve = 257,
	Cmd_Key_MsSurface = 258,
	Cmd_Key_MsArc = 259,
	Cmd_Key_MsSlot = 260,
	Cmd_Key_MsEllips = 261,
	Cmd_Key_TakeSpacePoint = 262,
	Cmd_Key_MsParPlane = 263,
	Cmd_Key_MsPolygon = 264,
	Cmd_Key_WkPlane = 270,
	Cmd_Key_F1 = 301,
	Cmd_Key_F2 = 302,
	/// <summary>
	/// General commands start at 1000; this block and the key and driver codes above it all lie
	/// below General_Cmd_End.
	/// </summary>
	Cmd_Goto_Group = 1000,
	Cmd_Mute_Probe_Enable = 1001,
	Cmd_Mute_Probe_Disable = 1002,
	Cmd_ProbeType = 1003,
	Cmd_Enable_Trigger_AutoBack = 1004,
	Cmd_Disable_Trigger_AutoBack = 1005,
	Cmd_Read_JoySpeedSpin = 1006,
	Cmd_Spin_Rotary_Table = 1007,
	Cmd_Get_Rotary_Table_Csy = 1008,
	Cmd_Start_DMIS_Program = 1010,
	Cmd_End_DMIS_Program = 1011,
	Cmd_Set_ScanProbe = 1012,
	Cmd_Send_CustomHWND = 1013,
	Cmd_Set_Ipp_Init_Complete = 1014,
	Cmd_FieldOfView_Meas = 1015,
	Cmd_Bruker_Alignment_Goto = 1016,
	Cmd_Stacked_Table_Rotate = 1017,
	Cmd_Stitching_Command = 1018,
	Cmd_Recipe_folder = 1019,
	Cmd_Remove_CustomHWND = 1020,
	Cmd_Disable_Error_Map = 1021,
	Cmd_SetLight_State = 1022,
	Cmd_Connect_Driver_Server = 1023,
	Cmd_Digital_IO_Read = 1024,
	Cmd_Digital_IO_Write = 1025,
	Cmd_UCC_Command_Log = 1026,
	Cmd_UCC_Error_Log = 1027,
	Cmd_PCS_Coordinate_System = 1028,
	Cmd_SNS_Coordinate_System = 1029,
	Cmd_Enable_Temperature_Comp = 1030,
	Cmd_Set_Part_Thermo_Coef = 1031,
	Cmd_Set_Probe_Force = 1033,
	Cmd_Set_InProbeCalib = 1034,
	Cmd_Set_Probe_NomR = 1035,
	Cmd_CWS_One_Trigger = 1036,
	Cmd_CWS_IO_Trigger = 1037,
	Cmd_CWS_Stop_Trigger = 1038,
	Cmd_PtMeas_SelfCenter_Data = 1039,
	Cmd_Scan_Calib_Begin = 1040,
	Cmd_FDC_THD_Parameter = 1041,
	/// <summary>
	/// Upper marker for general commands: for example, 1041 is below 1999 and so is a general
	/// command, while 2000 falls in the next block.
	/// </summary>
	General_Cmd_End = 1999,
	/// <summary>
	/// The Ipp block runs from 2000 up to Ipp_Cmd_End. It holds commands (2000–2028) and updates
	/// starting at 2501.
	/// </summary>
	Ipp_Cmd_ScanInCylEndIsPlane = 2000,
	Ipp_Cmd_RWInhibit = 2001,
	Ipp_Cmd_RWUnInhibit = 2002,
	Ipp_Cmd_ReQualify = 2003,
	Ipp_Cmd_DirectStrCmd = 2004,
	Ipp_Cmd_ScanOnHelix = 2005,
	Ipp_Cmd_ScanInPlaneEndIsPlane = 2006,
	Ipp_Cmd_EnableRotaryTableVarCsy = 2007,
	Ipp_Cmd_PtmeasHeadTouch = 2008,
	/// <summary>
	/// This name starts with IPP_ where its neighbours use Ipp_, so a lookup by name such as
	/// Enum.Parse without ignoreCase must use this exact spelling.
	/// </summary>
	IPP_Cmd_PtmeasHeadAlignTouch = 2009,
	Ipp_Cmd_ScanInPlaneEndIsSphere = 2010,
	Ipp_Cmd_RevoHeadScanSpeed = 2011,
	Ipp_Cmd_ReQualifyHead = 2012,
	Ipp_Cmd_ReQualifyByTouch = 2013,
	Ipp_Cmd_ReQualifyRefresh = 2014,
	Ipp_Cmd_WaitToStop = 2015,
	Ipp_Cmd_Offline = 2016,
	Ipp_Cmd_GotoArc = 2017,
	Ipp_Cmd_GotoArc_5Axis = 2018,
	Ipp_Cmd_Environment_Change = 2019,
	Ipp_Cmd_WSCurtainOperation = 2020,
	Ipp_Cmd_PtmeasRotab = 2021,
	Ipp_Cmd_GotoRotab = 2022,
	Ipp_Cmd_Enable_RotScan = 2023,
	Ipp_Cmd_Rotab_Speed = 2024,
	Ipp_Cmd_Cache_MeasPara = 2025,
	Ipp_Cmd_Cache_ScanPara = 2026,
	Ipp_Cmd_MixedToolMode = 2027,
	Ipp_Cmd_GetToolMode = 2028,
	/// <summary>
	/// Updates start 501 above the first Ipp command, so both kinds share one block yet stay apart
	/// by value: 2504 is at least 2501 and is therefore an update.
	/// </summary>
	Ipp_Update_ScanHeadSpeedMax = 2501,
	Ipp_Update_MitionParameter_I = 2502,
	Ipp_Update_MitionParameter_II = 2503,
	Ipp_Update_ProbeTemperature = 2504,
	/// <summary>
	/// Upper marker for the Ipp block; any value above 1999 and below 2999 belongs to it.
	/// </summary>
	Ipp_Cmd_End = 2999,
	/// <summary>
	/// WPC codes start at 3001, after Ipp_Cmd_End. Commands use 3001–3005, the temperature update
	/// uses 3101 and the version request uses 3501, all under WPC_Cmd_End.
	/// </summary>
	WPC_Cmd_Scan_Zero_Offset = 3001,
	WPC_Cmd_Scan_Real_Offset = 3002,
	WPC_Cmd_Scan_PointOfSecond = 3003,
	WPC_Cmd_Scan_DesiredDeflection = 3004,
	WPC_Cmd_Temp_Frequency = 3005,
	WPC_Update_Temperature = 3101,
	WPC_Request_Version = 3501,
	WPC_Cmd_End = 3999,
	/// <summary>
	/// Request codes from 4001 to 4016 form one block with the Reg_ entries mixed in. A range test
	/// between WPC_Cmd_End and Req_Cmd_End selects both prefixes.
	/// </summary>
	Req_IsMachineStop = 4001,
	Req_GetErrorCode = 4002,
	Req_GetIdleState = 4003,
	Req_GetCmdState = 4004,
	Req_GetTrigger = 4005,
	Req_IsJoystickMode = 4006,
	Reg_CustomerHWndSupport = 4007,
	Req_ReadTemperature = 4008,
	Req_FieldOfView = 4009,
	Req_IsUCCServer = 4010,
	Req_IsUCCServer_Bypass = 4011,
	Reg_SyncDriverCompletion = 4012,
	Reg_WaitForDriverReady = 4013,
	Req_CoreCurtainState = 4014,
	Req_ProbeHeadTemperature = 4015,
	Reg_SyncDriverCompletionFinal = 4016,
	Req_Cmd_End = 4999,
	/// <summary>
	/// The Update_Cmd block from 5001 has no closing _End member, so a test for it can use only a
	/// lower bound, such as a value above Req_Cmd_End.
	/// </summary>
	Update_Cmd_Snslct = 5001,
	Update_Cmd_MaxJoystick_Backoff = 5002,
	Update_Cmd_TempComp_Avail = 5003,
}

    /// <summary>
    /// Same members and values as the enum above, under a readable name. A typeGeneralCmdId member
    /// passed as an int carries the same number as its namesake there.
    /// </summary>
    public enum typeGeneralCmdId
    {
        Driver_Type_IPP_UCC = 151,
        Driver_Type_IPP_STANDAR = 152,
        Driver_Type_IPP_BYPASS = 153,
        Driver_Type_IPP_LICENSED = 154,
        Driver_Type_IPP_VAR_B5 = 155,
        Driver_Type_DCC_FDC_STD = 171,
        Driver_Type_DCC_FDC_SCAN = 172,
        Driver_Type_EPSON_STD = 181,
        Driver_Type_UMC_STD = 185,
        Driver_Type_SERVO_TRONIX = 190,
        Cmd_Key_MsPoint = 250,
        Cmd_Key_MsLine = 251,
        Cmd_Key_MsPlane = 252,
        Cmd_Key_MsCircle = 253,
        Cmd_Key_MsCylindr = 254,
        Cmd_Key_MsCone = 255,
        Cmd_Key_MsSphere = 256,
        Cmd_Key_MsCurve = 257,
        Cmd_Key_MsSurface = 258,
        Cmd_Key_MsArc = 259,
        Cmd_Key_MsSlot = 260,
        Cmd_Key_MsEllips = 261,
        Cmd_Key_TakeSpacePoint = 262,
        Cmd_Key_MsParPlane = 263,
        Cmd_Key_MsPolygon = 264,
        Cmd_Key_WkPlane = 270,
        Cmd_Key_F1 = 301,
        Cmd_Key_F2 = 302,
        Cmd_Goto_Group = 1000,
        Cmd_Mute_Probe_Enable = 1001,
        Cmd_Mute_Probe_Disable = 1002,
        Cmd_ProbeType = 1003,
        Cmd_Enable_Trigger_AutoBack = 1004,
        Cmd_Disable_Trigger_AutoBack = 1005,
        Cmd_Read_JoySpeedSpin = 1006,
        Cmd_Spin_Rotary_Table = 1007,
        Cmd_Get_Rotary_Table_Csy = 1008,
        Cmd_Start_DMIS_Program = 1010,
        Cmd_End_DMIS_Program = 1011,
        Cmd_Set_ScanProbe = 1012,
        Cmd_Send_CustomHWND = 1013,
        Cmd_Set_Ipp_Init_Complete = 1014,
        Cmd_FieldOfView_Meas = 1015,
        Cmd_Bruker_Alignment_Goto = 1016,
        Cmd_Stacked_Table_Rotate = 1017,
        Cmd_Stitching_Command = 1018,
        Cmd_Recipe_folder = 1019,
        Cmd_Remove_CustomHWND = 1020,
        Cmd_Disable_Error_Map = 1021,
        Cmd_SetLight_State = 1022,
        Cmd_Connect_Driver_Server = 1023,
        Cmd_Digital_IO_Read = 1024,
        Cmd_Digital_IO_Write = 1025,
        Cmd_UCC_Command_Log = 1026,
        Cmd_UCC_Error_Log = 1027,
        Cmd_PCS_Coordinate_System = 1028,
        Cmd_SNS_Coordinate_System = 1029,
        Cmd_Enable_Temperature_Comp = 1030,
        Cmd_Set_Part_Thermo_Coef = 1031,
        Cmd_Set_Probe_Force = 1033,
        Cmd_Set_InProbeCalib = 1034,
        Cmd_Set_Probe_NomR = 1035,
        Cmd_CWS_One_Trigger = 1036,
        Cmd_CWS_IO_Trigger = 1037,
        Cmd_CWS_Stop_Trigger = 1038,
        Cmd_PtMeas_SelfCenter_Data = 1039,
        Cmd_Scan_Calib_Begin = 1040,
        Cmd_FDC_THD_Parameter = 1041,
        /// <summary>
        /// Same block boundary as General_Cmd_End in the enum above; a member added to either enum
        /// must keep both lists in step.
        /// </summary>
        General_Cmd_End = 1999,
        Ipp_Cmd_ScanInCylEndIsPlane = 2000,
        Ipp_Cmd_RWInhibit = 2001,
        Ipp_Cmd_RWUnInhibit = 2002,
        Ipp_Cmd_ReQualify = 2003,
        Ipp_Cmd_DirectStrCmd = 2004,
        Ipp_Cmd_ScanOnHelix = 2005,
        Ipp_Cmd_ScanInPlaneEndIsPlane = 2006,
        Ipp_Cmd_EnableRotaryTableVarCsy = 2007,
        Ipp_Cmd_PtmeasHeadTouch = 2008,
        IPP_Cmd_PtmeasHeadAlignTouch = 2009,
        Ipp_Cmd_ScanInPlaneEndIsSphere = 2010,
        Ipp_Cmd_RevoHeadScanSpeed = 2011,
        Ipp_Cmd_ReQualifyHead = 2012,
        Ipp_Cmd_ReQualifyByTouch = 2013,
        Ipp_Cmd_ReQualifyRefresh = 2014,
        Ipp_Cmd_WaitToStop = 2015,
        Ipp_Cmd_Offline = 2016,
        Ipp_Cmd_GotoArc = 2017,
        Ipp_Cmd_GotoArc_5Axis = 2018,
        Ipp_Cmd_Environment_Change = 2019,
        Ipp_Cmd_WSCurtainOperation = 2020,
        Ipp_Cmd_PtmeasRotab = 2021,
        Ipp_Cmd_GotoRotab = 2022,
        Ipp_Cmd_Enable_RotScan = 2023,
        Ipp_Cmd_Rotab_Speed = 2024,
        Ipp_Cmd_Cache_MeasPara = 2025,
        Ipp_Cmd_Cache_ScanPara = 2026,
        Ipp_Cmd_MixedToolMode = 2027,
        Ipp_Cmd_GetToolMode = 2028,
        Ipp_Update_ScanHeadSpeedMax = 2501,
        Ipp_Update_MitionParameter_I = 2502,
        Ipp_Update_MitionParameter_II = 2503,
        Ipp_Update_ProbeTemperature = 2504,
        /// <summary>
        /// Closes the Ipp block exactly as above; the update codes 2501–2504 count as part of it.
        /// </summary>
        Ipp_Cmd_End = 2999,
        WPC_Cmd_Scan_Zero_Offset = 3001,
        WPC_Cmd_Scan_Real_Offset = 3002,
        WPC_Cmd_Scan_PointOfSecond = 3003,
        WPC_Cmd_Scan_DesiredDeflection = 3004,
        WPC_Cmd_Temp_Frequency = 3005,
        WPC_Update_Temperature = 3101,
        WPC_Request_Version = 3501,
        WPC_Cmd_End = 3999,
        Req_IsMachineStop = 4001,
        Req_GetErrorCode = 4002,
        Req_GetIdleState = 4003,
        Req_GetCmdState = 4004,
        Req_GetTrigger = 4005,
        Req_IsJoystickMode = 4006,
        Reg_CustomerHWndSupport = 4007,
        Req_ReadTemperature = 4008,
        Req_FieldOfView = 4009,
        Req_IsUCCServer = 4010,
        Req_IsUCCServer_Bypass = 4011,
        Reg_SyncDriverCompletion = 4012,
        Reg_WaitForDriverReady = 4013,
        Req_CoreCurtainState = 4014,
        Req_ProbeHeadTemperature = 4015,
        Reg_SyncDriverCompletionFinal = 4016,
        /// <summary>
        /// Closes the request block; 4016 is the highest code in use below it.
        /// </summary>
        Req_Cmd_End = 4999,
        Update_Cmd_Snslct = 5001,
        Update_Cmd_MaxJoystick_Backoff = 5002,
        /// <summary>
        /// Highest value in the enum; a new update code placed after it needs a larger number so
        /// that ordering by value still follows the blocks.
        /// </summary>
        Update_Cmd_TempComp_Avail = 5003,
    }
}
