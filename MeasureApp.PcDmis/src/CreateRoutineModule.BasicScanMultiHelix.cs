/*
 * Turns a list of gear path points into either PC-DMIS part-program commands or simulated path
 * records for one multi-helix flank scan. The single method first edits the point list in place:
 * it converts to inches when asked and trims the points between the first three PRB points. It
 * then emits, in order, an optional clearance step, an optional tip change, a second optional
 * clearance step, the approach moves, the scan itself and the departure moves. In simulate mode
 * each step becomes a Gear_npt appended to the shared GearHelp.gear_Npts list and no command is
 * created. Otherwise a BASIC_SCAN_OBJECT is added to the active part program and filled from the
 * first and last PRB points, and any exception is logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUtils.Enums;
using CommonUtils.Tools;
using CommonUtils.LogViewer;
using GearMaster.Models;
using GearMaster.Services;


namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        #region MultiHelix
        /// <summary>
        /// RES is edited in place, so the caller sees the converted and trimmed list afterwards. It
        /// must hold at least three points with typ "PRB"; with fewer, the trimming step throws and
        /// the method ends in the catch with nothing more emitted. gearData is read on both the
        /// simulated and the command path, so leaving it at its null default also ends in the
        /// catch. PRBs is only searched when IsAddTip is set.
        /// </summary>
        private void CreatBasicScanMultiHelix(ref List<Gear_npt> RES, ref List<Gear_prb> PRBs, bool IsAddTip, bool AddClearance, string FeatureName, FlankType GearType, MeasType MeasType, string scanType, bool IsTouch = false, GearDataModel gearData = null, Units units = Units.Metric, bool Simulate = false)
        {
            try
            {
                // Only the first three reafld entries, the X, Y and Z later written as scan
                // coordinates, are divided by 25.4; the vector entries 3 to 5 are left alone.
                // Because items change in place, passing the same list twice divides twice, so
                // 50.8 becomes 2 and then about 0.0787.
                if (units == Units.English)
                {
                    foreach (var item in RES)
                    {
                        item.reafld[0] = item.reafld[0] / 25.4;
                        item.reafld[1] = item.reafld[1] / 25.4;
                        item.reafld[2] = item.reafld[2] / 25.4;
                    }
                }
                // The PC-DMIS service is fetched even in simulate mode; com and mainCmd are only
                // used on the command path.
                PCDLRN.Application pcApp = PCService.GetPCService(false).PcApp;
                PCDLRN.Commands com = pcApp.ActivePartProgram.Commands;
                PCDLRN.Command mainCmd = null;
                // indexStar and indenEnd will hold the positions of the first and last PRB point
                // after trimming, and they bound the scan section of RES.
                int indexStar = 0, indenEnd = 0;


                // LeadNpt keeps the PRB points in list order. Its count is later written as the
                // scan's hit count, so it counts every PRB point, not only the first three.
                List<Gear_npt> LeadNpt = RES.FindAll(x => x.typ == "PRB");
                // Drops every point between the first and second PRB point, then, with indexes
                // looked up again after the shift, every point between the second and third. With
                // PRBs at 2, 5 and 9, the first removal deletes 3 and 4, leaving them at 2, 3 and
                // 7. The second deletes 4 to 6, so the three end up adjacent at 2, 3 and 4.
                RES.RemoveRange(RES.IndexOf(LeadNpt[0]) + 1, RES.IndexOf(LeadNpt[1]) - RES.IndexOf(LeadNpt[0]) - 1);
                RES.RemoveRange(RES.IndexOf(LeadNpt[1]) + 1, RES.IndexOf(LeadNpt[2]) - RES.IndexOf(LeadNpt[1]) - 1);
                // Searches forward for the first PRB point; every point before it belongs to the
                // approach path.
                for (int i = 0; i < RES.Count; i++)
                {
                    if (RES[i].typ == "PRB")
                    {
                        indexStar = i;
                        break;
                    }
                }

                // Searches backward for the last PRB point; every point after it belongs to the
                // departure path. With more than three PRB points the scan range runs to the last
                // one, and any non-PRB points lying between the later PRBs stay inside the range.
                for (int i = RES.Count - 1; i >= 0; i--)
                {
                    if (RES[i].typ == "PRB")
                    {
                        indenEnd = i;
                        break;
                    }
                }

                // First clearance step: a clearance-plane command, or in simulation a
                // Way_Clearance record above the first point at the configured safe height.
                // Simulated records are only appended to GearHelp.gear_Npts, never cleared here.
                if (AddClearance == true && !Simulate)
                    GearHelp.AddClearancePlane(com);
                else if (AddClearance == true && Simulate)
                {
                    Gear_npt _tempdata = new Gear_npt() { cq_Type = Cq_Type.Way_Clearance, prbidi = RES[0].prbidi };
                    _tempdata.reafld[0] = RES[0].reafld[0];
                    _tempdata.reafld[1] = RES[0].reafld[1];
                    _tempdata.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    _tempdata.rtp = RES[0].rtp;
                    GearHelp.gear_Npts.Add(_tempdata);
                }
                // Tip change: finds the probe whose prbidi matches the first PRB point and stops
                // at the first match; if no probe matches, nothing is added.
                if (IsAddTip == true)
                {
                    for (int k = 0; k < PRBs.Count; k++)
                    {
                        if (RES.Find(x => x.typ == "PRB").prbidi == PRBs[k].prbidi)
                        {
                            if (Simulate)
                            {
                                // The simulated tip change is placed above the first point at the
                                // safe height, like the clearance record.
                                Gear_npt _tempdata = new Gear_npt() { cq_Type = Cq_Type.Way_COP, prbidi = RES[0].prbidi };
                                _tempdata.reafld[0] = RES[0].reafld[0];
                                _tempdata.reafld[1] = RES[0].reafld[1];
                                _tempdata.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                _tempdata.rtp = RES[0].rtp;
                                GearHelp.gear_Npts.Add(_tempdata);
                            }
                            else
                                GearHelp.AddTipAndProbe(pcApp.ActivePartProgram.Commands, PRBs[k], false);
                            break;
                        }
                    }
                }
                // The clearance step is repeated after the tip change, so with both flags set the
                // order is clearance, tip, clearance.
                if (AddClearance == true && !Simulate)
                    GearHelp.AddClearancePlane(com);
                else if (AddClearance == true && Simulate)
                {
                    Gear_npt _tempdata = new Gear_npt() { cq_Type = Cq_Type.Way_Clearance, prbidi = RES[0].prbidi };
                    _tempdata.reafld[0] = RES[0].reafld[0];
                    _tempdata.reafld[1] = RES[0].reafld[1];
                    _tempdata.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    _tempdata.rtp = RES[0].rtp;
                    GearHelp.gear_Npts.Add(_tempdata);
                }
                // Approach moves: each point before the first PRB becomes a Way_Point record or a
                // move command, in list order, ahead of the scan.
                for (int z = 0; z < indexStar; z++)
                {
                    if (Simulate)
                    {
                        Gear_npt _tempdata = new Gear_npt() { cq_Type = Cq_Type.Way_Point, prbidi = RES[z].prbidi };
                        _tempdata.reafld[0] = RES[z].reafld[0];
                        _tempdata.reafld[1] = RES[z].reafld[1];
                        _tempdata.reafld[2] = RES[z].reafld[2];
                        _tempdata.rtp = RES[z].rtp;
                        GearHelp.gear_Npts.Add(_tempdata);
                    }
                    else
                        GearHelp.AddMovePoint(pcApp.ActivePartProgram.Commands, RES[z]);
                }

                // Simulation ends in this block after adding the scan points, the departure points
                // and a closing clearance record; no PC-DMIS scan command is created.
                if (Simulate)
                {
                    // CLP points inside the scan range are skipped. Each other point becomes a
                    // Way_Hite record that keeps its normal (entries 3 to 5) and the feature name.
                    for (int z = indexStar; z <= indenEnd; z++)
                    {
                        if (RES[z].typ == "CLP")
                            continue;
                        Gear_npt _tempdata = new Gear_npt() { cq_Type = Cq_Type.Way_Hite, prbidi = RES[z].prbidi, featureName = FeatureName };
                        _tempdata.reafld[0] = RES[z].reafld[0];
                        _tempdata.reafld[1] = RES[z].reafld[1];
                        _tempdata.reafld[2] = RES[z].reafld[2];
                        _tempdata.reafld[3] = RES[z].reafld[3];
                        _tempdata.reafld[4] = RES[z].reafld[4];
                        _tempdata.reafld[5] = RES[z].reafld[5];
                        _tempdata.rtp = RES[z].rtp;
                        GearHelp.gear_Npts.Add(_tempdata);
                    }
                    // Departure points after the last PRB keep only their position.
                    for (int z = indenEnd + 1; z < RES.Count; z++)
                    {
                        Gear_npt _tempdata = new Gear_npt() { cq_Type = Cq_Type.Way_Point, prbidi = RES[z].prbidi };
                        _tempdata.reafld[0] = RES[z].reafld[0];
                        _tempdata.reafld[1] = RES[z].reafld[1];
                        _tempdata.reafld[2] = RES[z].reafld[2];
                        _tempdata.rtp = RES[z].rtp;
                        GearHelp.gear_Npts.Add(_tempdata);
                    }
                    // The closing clearance record sits above the last point of RES at the safe
                    // height and is added whatever AddClearance is.
                    if (Simulate)
                    {
                        Gear_npt _tempdata = new Gear_npt() { cq_Type = Cq_Type.Way_Clearance, prbidi = RES[RES.Count - 1].prbidi };
                        _tempdata.reafld[0] = RES[RES.Count - 1].reafld[0];
                        _tempdata.reafld[1] = RES[RES.Count - 1].reafld[1];
                        _tempdata.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                        _tempdata.rtp = RES[RES.Count - 1].rtp;
                        GearHelp.gear_Npts.Add(_tempdata);
                    }
                    return;
                }
                else
                    mainCmd = com.Add(PCDLRN.OBTYPE.BASIC_SCAN_OBJECT, true);
                // The feature ID is the given name. The scan method is LINE for a straight flank
                // and ROTARY for any other FlankDirection text.
                mainCmd.PutText(FeatureName, PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                if (gearData.Parameter.FlankDirection == "Straight")
                    mainCmd.PutText("LINE", PCDLRN.ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);
                else
                    mainCmd.PutText("ROTARY", PCDLRN.ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);
                // The find-nominals toggle is set to 2 with tolerance 100 here, and both are set
                // again after the hits are written.
                mainCmd.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                mainCmd.PutText("100", PCDLRN.ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);
                // The allowed scan-type names come from PC-DMIS as one '|'-separated string. A
                // name's 0-based position plus one is the 1-based toggle value, so the third name
                // gives toggle 3.
                List<string> scanTypeStrList = mainCmd.GetToggleString(PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 1).Split('|').ToList();
                int scanTypeStrIndex = 0;
                if (IsTouch)
                {
                    // For touch scans the AverageLineOnFlank entry is looked up first by its
                    // description, then by its enum name; if neither is present, toggle 1 is used.
                    scanTypeStrIndex = scanTypeStrList.IndexOf(CommonUtils.Enums.EnumHelper<GearScanType>.GetDescription(GearScanType.AverageLineOnFlank));
                    if (scanTypeStrIndex == -1)
                        scanTypeStrIndex = scanTypeStrList.IndexOf(GearScanType.AverageLineOnFlank.ToString());
                    if (scanTypeStrIndex == -1)
                        mainCmd.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                    else
                        mainCmd.SetToggleString(scanTypeStrIndex + 1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                }
                else
                {
                    // Other scans map the scanType text through ScanTypeTool, with toggle 1 as the
                    // fallback.
                    scanTypeStrIndex = ScanTypeTool.GetScanTypeIndex(scanType, scanTypeStrList);
                    if (scanTypeStrIndex == -1)
                        mainCmd.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                    else
                        mainCmd.SetToggleString(scanTypeStrIndex + 1, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                }

                // The scan starts at the first PRB point and ends at the last one.
                mainCmd.PutText(RES[indexStar].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SX, 1000001);
                mainCmd.PutText(RES[indexStar].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SY, 1000001);
                mainCmd.PutText(RES[indexStar].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SZ, 1000001);
                mainCmd.PutText(RES[indenEnd].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EX, 1000001);
                mainCmd.PutText(RES[indenEnd].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EY, 1000001);
                mainCmd.PutText(RES[indenEnd].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EZ, 1000001);
                // Boundary is plane crossing. The thickness, display, detail, move type, auto-move
                // and probe-compensation fields get fixed values not taken from the input.
                mainCmd.BasicScanCommand.BoundaryCondition = PCDLRN.BSBOUNDCOND_ENUM.BSBOUNDCOND_PLANECROSS;
                mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_THICKNESS, 1000001);
                mainCmd.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_HITS, 0);
                mainCmd.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                mainCmd.SetToggleString(0, PCDLRN.ENUM_FIELD_TYPES.MOVE_TYPE, 1000001);
                mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_AUTOMOVE, 1000001);
                mainCmd.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.PROBE_COMP, 1000001);
                // Touch scans and the defined scan type ("已定义" or "Defined") take the PRB count as
                // the hit count; every other type gets 0.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    mainCmd.PutText(LeadNpt.Count.ToString(), PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);
                }
                else
                    mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);
                mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.N_CONTROLPOINTS, 0);
                // Radius is half the helix diameter, written with four decimals; a diameter of 40
                // gives "20.0000". Inch output divides it by 25.4 like the coordinates.
                if (gearData.Parameter.FlankDirection != "Straight")
                    mainCmd.PutText((gearData.Helix.Diameter.Value / 2 / (units == Units.English ? 25.4 : 1.0)).ToString("f4"), PCDLRN.ENUM_FIELD_TYPES.RADIUS_TYPE, 1000001);
                // The initial scan direction is the unit vector from start to end. Start (0,0,0)
                // and end (3,0,4) give length 5 and direction (0.6, 0, 0.8). Start and end must be
                // different points for the length to be nonzero.
                double[] CP = new double[3];
                CP[0] = RES[indenEnd].reafld[0] - RES[indexStar].reafld[0];
                CP[1] = RES[indenEnd].reafld[1] - RES[indexStar].reafld[1];
                CP[2] = RES[indenEnd].reafld[2] - RES[indexStar].reafld[2];
                double CP_L = Math.Sqrt(Math.Pow(CP[0], 2) + Math.Pow(CP[1], 2) + Math.Pow(CP[2], 2));
                CP[0] = CP[0] / CP_L;
                CP[1] = CP[1] / CP_L;
                CP[2] = CP[2] / CP_L;
                mainCmd.PutText(CP[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_I, 1000001);
                mainCmd.PutText(CP[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_J, 1000001);
                mainCmd.PutText(CP[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_K, 1000001);
                // The start and end surface vectors are the normals stored with the first and last
                // PRB points.
                mainCmd.PutText(RES[indexStar].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_I, 1000001);
                mainCmd.PutText(RES[indexStar].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_J, 1000001);
                mainCmd.PutText(RES[indexStar].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_K, 1000001);
                mainCmd.PutText(RES[indenEnd].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000001);
                mainCmd.PutText(RES[indenEnd].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000001);
                mainCmd.PutText(RES[indenEnd].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000001);
                // Hit type is 2 for a straight flank and 1 otherwise, using the same
                // FlankDirection test as the scan method.
                if (gearData.Parameter.FlankDirection == "Straight")
                    mainCmd.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.HIT_TYPE, 1000005);
                else
                    mainCmd.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.HIT_TYPE, 1000005);
                mainCmd.BasicScanCommand.Filter = PCDLRN.BSF_ENUM.BSF_NULL;
                // The theoretical point in the 1000004 field set is the end point, not the start.
                mainCmd.PutText(RES[indenEnd].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_X, 1000004);
                mainCmd.PutText(RES[indenEnd].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 1000004);
                mainCmd.PutText(RES[indenEnd].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 1000004);
                // The cut-plane vector depends on flank type and measurement type. Radial
                // measurement uses the Z axis (0,0,1) in both branches.
                if (GearType == FlankType.快走丝)
                {
                    if (MeasType == MeasType.Radial)
                    {
                        mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        mainCmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        // For FlankType.快走丝 the start point and its normal are passed to
                        // CpointD.WormRotp with 90.0. Only the output's vector part, entries 3 to
                        // 5, becomes the cut-plane vector.
                        double[] RotP = { RES[indexStar].reafld[0], RES[indexStar].reafld[1], RES[indexStar].reafld[2], RES[indexStar].reafld[3], RES[indexStar].reafld[4], RES[indexStar].reafld[5] };

                        double[] RotPOut = { 0, 0, 0, 0, 0, 0 };
                        CpointD.WormRotp(RotPOut, RotP, 90.0);

                        mainCmd.PutText(RotPOut[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        mainCmd.PutText(RotPOut[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        mainCmd.PutText(RotPOut[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                }
                else
                {
                    if (MeasType == MeasType.Radial)
                    {
                        mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        mainCmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        // For other flank types, RotateHelp.rtRoundLine is given the origin, the
                        // unit start-to-end direction and the normal of the middle point, with
                        // angle 90. The returned point's coordinates are written as the cut-plane
                        // vector.
                        double[] st = new double[3];
                        double[] end = new double[3];

                        st[0] = RES[indenEnd].reafld[0] - RES[indexStar].reafld[0];
                        st[1] = RES[indenEnd].reafld[1] - RES[indexStar].reafld[1];
                        st[2] = RES[indenEnd].reafld[2] - RES[indexStar].reafld[2];
                        double stL = Math.Sqrt(Math.Pow(st[0], 2) + Math.Pow(st[1], 2) + Math.Pow(st[2], 2));
                        st[0] = st[0] / stL;
                        st[1] = st[1] / stL;
                        st[2] = st[2] / stL;

                        Point3dRotate xyz = new Point3dRotate(0, 0, 0);
                        Point3dRotate abc1 = new Point3dRotate(st[0], st[1], st[2]);
                        // The middle index uses integer division, so a first PRB at 4 and a last
                        // at 7 give 5.
                        int mid = (indexStar + indenEnd) / 2;
                        Point3dRotate abc2 = new Point3dRotate(RES[mid].reafld[3], RES[mid].reafld[4], RES[mid].reafld[5]);
                        double[,] xyz2 = new double[4, 4];
                        Point3dRotate returnPoint = RotateHelp.rtRoundLine(xyz, abc1, abc2, 90, xyz2);

                        end[0] = returnPoint.m_x;
                        end[1] = returnPoint.m_y;
                        end[2] = returnPoint.m_z;

                        mainCmd.PutText(end[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        mainCmd.PutText(end[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        mainCmd.PutText(end[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                }

                // Axis and end vectors in the 1000004 set: for 快走丝, Both and 慢走丝 with non-radial
                // measurement, both are the Z axis. Radial measurement with those types, and every
                // other flank type, use the last PRB point's normal.
                if (GearType == FlankType.快走丝 || GearType == FlankType.Both || GearType == FlankType.慢走丝)
                {
                    if (MeasType != MeasType.Radial)
                    {
                        mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                        mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                        mainCmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                        mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                        mainCmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                        mainCmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                    }
                    else
                    {
                        mainCmd.PutText(RES[indenEnd].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                        mainCmd.PutText(RES[indenEnd].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                        mainCmd.PutText(RES[indenEnd].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                        mainCmd.PutText(RES[indenEnd].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                        mainCmd.PutText(RES[indenEnd].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                        mainCmd.PutText(RES[indenEnd].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                    }
                }
                else
                {
                    mainCmd.PutText(RES[indenEnd].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                    mainCmd.PutText(RES[indenEnd].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                    mainCmd.PutText(RES[indenEnd].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                    mainCmd.PutText(RES[indenEnd].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                    mainCmd.PutText(RES[indenEnd].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                    mainCmd.PutText(RES[indenEnd].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);

                }

                // One cross section is requested for the scan.
                mainCmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CROSS_TOTAL, 1000004);
                // For touch and defined scans the hit count is set and each scan point is written
                // as a hit. i counts only non-CLP points and starts at 1, so hit numbers stay
                // consecutive past a skipped CLP. Nothing is written when FeatureCommand is null.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    mainCmd.PutText(LeadNpt.Count.ToString(), PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);
                    var featCmd = mainCmd.FeatureCommand;
                    if (featCmd != null)
                    {
                        int i = 0;
                        for (int t = indexStar; t <= indenEnd; t++)
                        {
                            if (RES[t].typ == "CLP")
                                continue;
                            i++;
                            featCmd.SetHit(i, PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[t].reafld[0], RES[t].reafld[1], RES[t].reafld[2]);
                            featCmd.SetHit(i, PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[t].reafld[3], RES[t].reafld[4], RES[t].reafld[5]);
                        }
                    }
                }

                // Departure moves are added after the scan command, each point after the last PRB
                // becoming one move.
                for (int i = indenEnd + 1; i < RES.Count; i++)
                {
                    GearHelp.AddMovePoint(pcApp.ActivePartProgram.Commands, RES[i]);
                }
                // The find-nominals options are re-read and the toggle is set from scanType via
                // ScanTypeTool, falling back to 2 as before. The tolerance is written again as
                // 100.
                scanTypeStrList = mainCmd.GetToggleString(PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1).Split('|').ToList();
                scanTypeStrIndex = ScanTypeTool.GetScanNomTypeIndex(scanType, scanTypeStrList);
                if (scanTypeStrIndex == -1)
                    mainCmd.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                else
                    mainCmd.SetToggleString(scanTypeStrIndex + 1, PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                mainCmd.PutText("100", PCDLRN.ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);
                // The hit count and hits are written a second time after the find-nominals change,
                // using the same loop as above.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    mainCmd.PutText(LeadNpt.Count.ToString(), PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);
                    var featCmd = mainCmd.FeatureCommand;
                    if (featCmd != null)
                    {
                        int i = 0;
                        for (int t = indexStar; t <= indenEnd; t++)
                        {
                            if (RES[t].typ == "CLP")
                                continue;
                            i++;
                            featCmd.SetHit(i, PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[t].reafld[0], RES[t].reafld[1], RES[t].reafld[2]);
                            featCmd.SetHit(i, PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[t].reafld[3], RES[t].reafld[4], RES[t].reafld[5]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including too few PRB points or a null gearData, is only logged.
                // Commands already added to the part program stay there, and the caller gets no
                // exception.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }
        #endregion
    }
}
