/*
 * Turns a gear scan path into either a PC-DMIS basic line scan or, when simulating, a series of
 * Gear_npt step records in GearHelp.gear_Npts. The point list is scaled from millimetres for
 * imperial runs and trimmed between its first three PRB entries. It is then split at its first and
 * last PRB entry into approach moves, scan points and retreat moves. Clearance, probe and rotary
 * steps come first, then the approach moves, the scan and the retreat moves, in that order. The
 * rotaryA field is shared across calls, so a rotary step is emitted only when the table angle
 * changes.
 */
using CommonUtils.Enums;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// RES is the ordered point list and is changed in place: imperial runs scale its
        /// coordinates and points between the first three PRB entries are removed, so the caller
        /// sees the trimmed list afterwards. PRBs is searched only for the probe whose prbidi
        /// matches the first PRB point. IsRotaryTable is compared with the literal "Y", and any
        /// other value skips the rotary step.
        /// </summary>
        private void CreatBasicScanMulti(ref List<Gear_npt> RES, ref List<Gear_prb> PRBs, bool IsAddTip, bool AddClearance, string FeatureName, FlankType GearType, MeasType MeasType, string scanType, bool IsTouch = false, string IsRotaryTable = "N", Units units = Units.metric, bool Simulate = false)
        {
            try
            {
                // Only the position components reafld[0..2] are divided by 25.4 to turn
                // millimetres into inches, and the vector components reafld[3..5] are left
                // unchanged. Example: 50.8 becomes 2.
                if (units == Units.imperial)
                {
                    foreach (Gear_npt item in RES)
                    {
                        item.reafld[0] /= 25.4;
                        item.reafld[1] /= 25.4;
                        item.reafld[2] /= 25.4;
                    }
                }
                // Commands are appended to the active part program of the PC-DMIS application held
                // by PCService.
                Application pcdApp = PCService.GetPCService().PcApp;
                Commands cmds = pcdApp.ActivePartProgram.Commands;
                Command cmd = null;
                int startIndex = 0, endIndex = 0;
                // 切割点和测量点
                var linePrb = RES.FindAll(x => x.typ == "PRB");
                // Removes the entries between the first and second PRB point, then those between
                // the second and third. IndexOf is re-evaluated after the first removal, so the
                // second range is measured on the shortened list. Example: [M0, P1, a, b, P2, c,
                // P3, M1] becomes [M0, P1, P2, P3, M1]. With fewer than three PRB entries the
                // indexer throws, and the catch below logs it.
                RES.RemoveRange(RES.IndexOf(linePrb[0]) + 1, RES.IndexOf(linePrb[1]) - RES.IndexOf(linePrb[0]) - 1);
                RES.RemoveRange(RES.IndexOf(linePrb[1]) + 1, RES.IndexOf(linePrb[2]) - RES.IndexOf(linePrb[1]) - 1);
                // startIndex is the first PRB point and endIndex the last. Everything before
                // startIndex is handled as approach moves and everything after endIndex as retreat
                // moves. In the example above they are 1 and 3.
                for (int ip = 0; ip < RES.Count; ip++)
                    if (RES[ip].typ == "PRB")
                    {
                        // 记录扫描线的起点和终点索引
                        startIndex = ip;
                        break;
                    }
                for (int ip = RES.Count - 1; ip >= 0; ip--)
                    if (RES[ip].typ == "PRB")
                    {
                        endIndex = ip;
                        break;
                    }
                #region 添加安全平面

                // With clearance on, a live run adds a clearance-plane command. A simulation
                // instead records an AddClearancePlane step.
                if (AddClearance && !Simulate)
                    GearHelp.AddClearancePlane(cmds);
                else if (AddClearance & Simulate)
                {
                    Gear_npt nptA = new Gear_npt() { cq_Type = Cq_Type.AddClearancePlane, prbidi = RES[0].prbidi };
                    nptA.reafld[0] = RES[0].reafld[0];
                    nptA.reafld[1] = RES[0].reafld[1];
                    // X and Y come from the first point of the path, but Z is replaced by the
                    // configured measurement safe height, so the recorded step sits above the
                    // start of the path.
                    nptA.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    nptA.rtp = RES[0].rtp;
                    GearHelp.gear_Npts.Add(nptA);
                }
                // 添加测针和测针过渡点
                if (IsAddTip)
                {
                    // Picks the probe whose prbidi equals that of the first PRB point in RES. The
                    // break stops at the first match, and if no probe matches, no probe step is
                    // added.
                    for (int m = 0; m < PRBs.Count; m++)
                    {
                        if (RES.Find(x => x.typ == "PRB").prbidi == PRBs[m].prbidi)
                        {
                            if (Simulate)
                            {
                                Gear_npt nptA = new Gear_npt() { cq_Type = Cq_Type.AddTipAndProbe, prbidi = RES[0].prbidi };
                                nptA.reafld[0] = RES[0].reafld[0];
                                nptA.reafld[1] = RES[0].reafld[1];
                                nptA.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                nptA.rtp = RES[0].rtp;
                                GearHelp.gear_Npts.Add(nptA);
                            }
                            else
                                GearHelp.AddTipAndProbe(pcdApp.ActivePartProgram.Commands, PRBs[m]);
                            break;
                        }
                    }
                }
                // 添加安全平面
                if (AddClearance && !Simulate)
                    GearHelp.AddClearancePlane(cmds);
                else if (AddClearance & Simulate)
                {
                    // A second clearance step follows the probe step. It uses the same first-point
                    // X/Y and safe-height Z.
                    Gear_npt nptA = new Gear_npt() { cq_Type = Cq_Type.AddClearancePlane, prbidi = RES[0].prbidi };
                    nptA.reafld[0] = RES[0].reafld[0];
                    nptA.reafld[1] = RES[0].reafld[1];
                    nptA.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    nptA.rtp = RES[0].rtp;
                    GearHelp.gear_Npts.Add(nptA);
                }
                // 添加回转台
                if (IsRotaryTable == "Y" && rotaryA != RES[startIndex].rtp && !Simulate)
                {
                    // rotaryA keeps the last table angle across calls, so this step runs only when
                    // the start point's rtp differs from it. The angle is passed to GearHelp as
                    // text.
                    GearHelp.AddRotary(pcdApp, RES[startIndex].rtp.ToString());
                    rotaryA = RES[startIndex].rtp;
                }
                else if (IsRotaryTable == "Y" && rotaryA != RES[startIndex].rtp & Simulate)
                {
                    // In simulation the rotary step takes the full start-point position, Z
                    // included. rotaryA is updated just as in a live run.
                    Gear_npt nptA = new Gear_npt() { cq_Type = Cq_Type.AddRotary, prbidi = RES[startIndex].prbidi };
                    nptA.reafld[0] = RES[startIndex].reafld[0];
                    nptA.reafld[1] = RES[startIndex].reafld[1];
                    nptA.reafld[2] = RES[startIndex].reafld[2];
                    nptA.rtp = RES[startIndex].rtp;
                    GearHelp.gear_Npts.Add(nptA);
                    rotaryA = RES[startIndex].rtp;
                }
                #endregion
                // 添加扫描线之前的移动
                for (int i = 0; i < startIndex; i++)
                {
                    // Each approach point before the first PRB entry becomes a move. It is
                    // recorded as a MovePoint step when simulating and added as a move command
                    // otherwise.
                    if (Simulate)
                    {
                        Gear_npt nptA = new Gear_npt() { cq_Type = Cq_Type.MovePoint, prbidi = RES[i].prbidi };
                        nptA.reafld[0] = RES[i].reafld[0];
                        nptA.reafld[1] = RES[i].reafld[1];
                        nptA.reafld[2] = RES[i].reafld[2];
                        nptA.rtp = RES[i].rtp;
                        GearHelp.gear_Npts.Add(nptA);
                    }
                    else
                        GearHelp.AddMovePoint(pcdApp.ActivePartProgram.Commands, RES[i]);
                }

                // 添加扫描线
                #region 添加测量起始线
                if (Simulate)
                {
                    // The simulated scan records one AddLine step per entry from the first to the
                    // last PRB point, with full position, vector and feature name. Entries typed
                    // CLP are skipped.
                    for (int i = startIndex; i <= endIndex; i++)
                    {
                        if (RES[i].typ == "CLP")
                            continue;
                        Gear_npt nptA = new Gear_npt() { cq_Type = Cq_Type.AddLine, prbidi = RES[i].prbidi, featureName = FeatureName };
                        nptA.reafld[0] = RES[i].reafld[0];
                        nptA.reafld[1] = RES[i].reafld[1];
                        nptA.reafld[2] = RES[i].reafld[2];
                        nptA.reafld[3] = RES[i].reafld[3];
                        nptA.reafld[4] = RES[i].reafld[4];
                        nptA.reafld[5] = RES[i].reafld[5];
                        nptA.rtp = RES[i].rtp;
                        GearHelp.gear_Npts.Add(nptA);
                    }
                    // Retreat points after the last PRB entry become MovePoint steps. A final
                    // clearance step is then placed over the last point at the safe height.
                    for (int i = endIndex + 1; i < RES.Count; i++)
                    {
                        Gear_npt nptA = new Gear_npt() { cq_Type = Cq_Type.MovePoint, prbidi = RES[i].prbidi };
                        nptA.reafld[0] = RES[i].reafld[0];
                        nptA.reafld[1] = RES[i].reafld[1];
                        nptA.reafld[2] = RES[i].reafld[2];
                        nptA.rtp = RES[i].rtp;
                        GearHelp.gear_Npts.Add(nptA);
                    }
                    Gear_npt nptB = new Gear_npt() { cq_Type = Cq_Type.AddClearancePlane, prbidi = RES[RES.Count - 1].prbidi };
                    nptB.reafld[0] = RES[RES.Count - 1].reafld[0];
                    nptB.reafld[1] = RES[RES.Count - 1].reafld[1];
                    nptB.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    nptB.rtp = RES[RES.Count - 1].rtp;
                    GearHelp.gear_Npts.Add(nptB);
                    // A simulation stops here, so no PC-DMIS scan command is created.
                    return;
                }
                // The live path builds a basic scan using the LINE method, identified by
                // FeatureName.
                cmd = cmds.Add(OBTYPE.BASIC_SCAN_OBJECT);
                cmd.PutText(FeatureName, ENUM_FIELD_TYPES.ID);
                cmd.PutText("LINE", ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);
                cmd.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                cmd.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);

                // NORM_RELEARN's options arrive as one '|'-separated string. The position of the
                // wanted option gives the toggle number, which SetToggleString counts from 1,
                // hence index + 1. Example: options "A|B|C" with B wanted give index 1 and toggle
                // 2. When nothing matches, toggle 1 is used.
                var normRelearn = cmd.GetToggleString(ENUM_FIELD_TYPES.NORM_RELEARN).Split('|').ToList();
                int index = 0;
                if (IsTouch)
                {
                    // Touch scans look for the RdgAvg entry by its description first and then by
                    // its enum name.
                    index = normRelearn.IndexOf(GearScanType.RdgAvg.GetDescription());
                    if (index == -1)
                        index = normRelearn.IndexOf(GearScanType.RdgAvg.ToString());
                    if (index == -1)
                        cmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                    else
                        cmd.SetToggleString(index + 1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                }
                else
                {
                    // Non-touch scans let scanType find its entry through GetScanTypeIndex, and -1
                    // falls back to toggle 1.
                    index = scanType.GetScanTypeIndex(normRelearn);
                    if (index == -1)
                        cmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                    else
                        cmd.SetToggleString(index + 1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                }
                // The scan runs from the first PRB point to the last, and their positions fill the
                // theoretical start and end coordinates.
                cmd.PutText(RES[startIndex].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_SX, 1000001);
                cmd.PutText(RES[startIndex].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_SY, 1000001);
                cmd.PutText(RES[startIndex].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_SZ, 1000001);
                cmd.PutText(RES[endIndex].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_EX, 1000001);
                cmd.PutText(RES[endIndex].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_EY, 1000001);
                cmd.PutText(RES[endIndex].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_EZ, 1000001);
                cmd.BasicScanCommand.BoundaryCondition = BSBOUNDCOND_ENUM.BSBOUNDCOND_PLANECROSS;
                cmd.PutText("0", ENUM_FIELD_TYPES.F_THICKNESS, 1000001);
                cmd.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_HITS, 0);
                cmd.SetToggleString(2, ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                cmd.SetToggleString(0, ENUM_FIELD_TYPES.MOVE_TYPE, 1000001);
                cmd.PutText("0", ENUM_FIELD_TYPES.F_AUTOMOVE, 1000001);
                cmd.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP, 1000001);
                // The hit count is RES.Count of the trimmed list only for non-touch scans whose
                // scanType is neither NORMAL's description nor, case aside, its name. Otherwise it
                // is 0.
                if (!IsTouch && scanType != GearScanType.NORMAL.GetDescription() && scanType.ToUpper() != GearScanType.NORMAL.ToString())
                    cmd.PutText(RES.Count.ToString(), ENUM_FIELD_TYPES.N_HITS);
                else
                    cmd.PutText("0", ENUM_FIELD_TYPES.N_HITS);
                cmd.PutText("0", ENUM_FIELD_TYPES.N_CONTROLPOINTS);
                // The initial scan direction is the unit vector from start to end. Example: start
                // (0,0,0) and end (3,4,0) give length 5 and direction (0.6, 0.8, 0). Coinciding
                // points give length 0, and the division then yields NaN.
                double[] axisVec = new double[3], axisLength = new double[3];
                axisLength[0] = RES[endIndex].reafld[0] - RES[startIndex].reafld[0];
                axisLength[1] = RES[endIndex].reafld[1] - RES[startIndex].reafld[1];
                axisLength[2] = RES[endIndex].reafld[2] - RES[startIndex].reafld[2];
                double length = Math.Sqrt(Math.Pow(axisLength[0], 2) + Math.Pow(axisLength[1], 2) + Math.Pow(axisLength[2], 2));
                axisVec[0] = axisLength[0] / length;
                axisVec[1] = axisLength[1] / length;
                axisVec[2] = axisLength[2] / length;
                cmd.PutText(axisVec[0].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_I, 1000001);
                cmd.PutText(axisVec[1].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_J, 1000001);
                cmd.PutText(axisVec[2].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_K, 1000001);
                // The start point's and end point's vectors reafld[3..5] fill the scan's initial
                // and end vectors.
                cmd.PutText(RES[startIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_I, 1000001);
                cmd.PutText(RES[startIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_J, 1000001);
                cmd.PutText(RES[startIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_K, 1000001);
                cmd.PutText(RES[endIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000001);
                cmd.PutText(RES[endIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000001);
                cmd.PutText(RES[endIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000001);
                // rs or ls flanks in 3D take elements 3 to 5 of CpointD.WormRotp applied to the
                // start point and vector with 90 as the cut-plane vector. Every other case in this
                // branch, such as none in 2D, uses (0,0,1).
                if (GearType == FlankType.rs || GearType == FlankType.ls || (GearType == FlankType.none && MeasType == MeasType.d2))
                {
                    if (MeasType == MeasType.d3)
                    {
                        double[] cutPlaneVec = { RES[startIndex].reafld[0], RES[startIndex].reafld[1], RES[startIndex].reafld[2],
                                                 RES[startIndex].reafld[3], RES[startIndex].reafld[4], RES[startIndex].reafld[5]};
                        double[] cutplaneNew = new double[6];
                        CpointD.WormRotp(cutplaneNew, cutPlaneVec, 90);
                        cmd.PutText(cutplaneNew[3].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        cmd.PutText(cutplaneNew[4].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        cmd.PutText(cutplaneNew[5].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }

                }
                else
                {
                    // For other flank and measurement combinations, 3D uses (0,0,1). The rest call
                    // RotateHelp.rtRoundLine with the origin, the unit start-to-end direction and
                    // the middle point's vector at 90, and take the returned coordinates as the
                    // cut-plane vector.
                    if (MeasType == MeasType.d3)
                    {
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        cmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        double[] yPointVector = new double[3];
                        double[] cutPointVector = new double[3];
                        axisLength[0] = RES[endIndex].reafld[0] - RES[startIndex].reafld[0];
                        axisLength[1] = RES[endIndex].reafld[1] - RES[startIndex].reafld[1];
                        axisLength[2] = RES[endIndex].reafld[2] - RES[startIndex].reafld[2];

                        length = Math.Sqrt(Math.Pow(axisLength[0], 2) + Math.Pow(axisLength[1], 2) + Math.Pow(axisLength[2], 2));
                        axisLength[0] = axisLength[0] / length;
                        axisLength[1] = axisLength[1] / length;
                        axisLength[2] = axisLength[2] / length;
                        Point3dRotate rotmd = new Point3dRotate(0.0, 0.0, 0.0);
                        Point3dRotate rotmdm1 = new Point3dRotate(axisLength[0], axisLength[1], axisLength[2]);
                        // midIndex is the integer middle of the PRB range. For start 1 and end 3
                        // it is 2, and for start 1 and end 4 it rounds down to 2.
                        var midIndex = (startIndex + endIndex) / 2;
                        Point3dRotate rotmdm = new Point3dRotate(RES[midIndex].reafld[3], RES[midIndex].reafld[4], RES[midIndex].reafld[5]);
                        double[,] r = new double[4, 4];
                        var mdPointE = RotateHelp.rtRoundLine(rotmd, rotmdm1, rotmdm, 90, r);
                        yPointVector[0] = mdPointE.m_x;
                        yPointVector[1] = mdPointE.m_y;
                        yPointVector[2] = mdPointE.m_z;
                        cmd.PutText(yPointVector[0].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        cmd.PutText(yPointVector[1].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        cmd.PutText(yPointVector[2].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                }
                cmd.SetToggleString(2, ENUM_FIELD_TYPES.HIT_TYPE, 1000005);
                cmd.BasicScanCommand.Filter = BSF_ENUM.BSF_NULL;
                // The plane-cross boundary sits at the last PRB point. That point's vector is
                // written as both the boundary axis and the end vector.
                cmd.PutText(RES[endIndex].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_X, 1000004);
                cmd.PutText(RES[endIndex].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_Y, 1000004);
                cmd.PutText(RES[endIndex].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_Z, 1000004);
                if ((GearType == FlankType.ls || GearType == FlankType.rs || GearType == FlankType.none) && MeasType == MeasType.d3)
                {
                    cmd.PutText(RES[endIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                    cmd.PutText(RES[endIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                    cmd.PutText(RES[endIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                    cmd.PutText(RES[endIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                    cmd.PutText(RES[endIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                    cmd.PutText(RES[endIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                }
                else
                {
                    cmd.PutText(RES[endIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                    cmd.PutText(RES[endIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                    cmd.PutText(RES[endIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                    cmd.PutText(RES[endIndex].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                    cmd.PutText(RES[endIndex].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                    cmd.PutText(RES[endIndex].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                }
                cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CROSS_TOTAL, 1000004);
                if (!IsTouch && scanType != GearScanType.NORMAL.GetDescription() && scanType.ToUpper() != GearScanType.NORMAL.ToString())
                    cmd.PutText(RES.Count.ToString(), ENUM_FIELD_TYPES.N_HITS);
                // Hits are numbered from 1 in PRB-range order. c grows only for non-CLP entries,
                // so the numbering stays contiguous. Each hit takes the point as centroid and its
                // vector as direction. The block is skipped when no feature command is returned.
                FeatCmd fcCmd = cmd.FeatureCommand;
                if (fcCmd != null)
                {
                    int c = 0;
                    for (int j = startIndex; j <= endIndex; j++)
                    {
                        if (RES[j].typ == "CLP")
                            continue;
                        c++;
                        fcCmd.SetHit(c, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_ALL, RES[j].reafld[0], RES[j].reafld[1], RES[j].reafld[2]);
                        fcCmd.SetHit(c, FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_ALL, RES[j].reafld[3], RES[j].reafld[4], RES[j].reafld[5]);
                    }
                }
                #endregion

                #region 编辑回程线
                // Retreat moves are appended after the scan command, so they follow the scan in
                // the part program.
                for (int i = endIndex + 1; i < RES.Count; i++)
                {
                    GearHelp.AddMovePoint(pcdApp.ActivePartProgram.Commands, RES[i]);
                }
                // The find-nominals mode is then picked from FIND_NOMS_TYPE's own option list
                // through GetScanNomTypeIndex. The fallback is toggle 2, the value set when the
                // command was created.
                var normRelearn2 = cmd.GetToggleString(ENUM_FIELD_TYPES.FIND_NOMS_TYPE).Split('|').ToList();
                index = scanType.GetScanNomTypeIndex(normRelearn2);
                if (index == -1)
                    cmd.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                else
                    cmd.SetToggleString(index + 1, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                cmd.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);
                // Tolerance and hit count are written again after that change, under the same
                // NORMAL test as before.
                if (!IsTouch && scanType != GearScanType.NORMAL.GetDescription() && scanType.ToUpper() != GearScanType.NORMAL.ToString())
                    cmd.PutText(RES.Count.ToString(), ENUM_FIELD_TYPES.N_HITS);

                // The theoretical hits are set a second time, the same way as above, after the
                // nominal settings have been rewritten.
                FeatCmd fcCmd2 = cmd.FeatureCommand;
                if (fcCmd2 != null)
                {
                    int c = 0;
                    for (int j = startIndex; j <= endIndex; j++)
                    {
                        if (RES[j].typ == "CLP")
                            continue;
                        c++;
                        fcCmd2.SetHit(c, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_ALL, RES[j].reafld[0], RES[j].reafld[1], RES[j].reafld[2]);
                        fcCmd2.SetHit(c, FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_ALL, RES[j].reafld[3], RES[j].reafld[4], RES[j].reafld[5]);
                    }
                }
                #endregion
            }
            catch (Exception er)
            {
                // Any failure, including a path with too few PRB points, is only logged at Error
                // severity. Commands added before the failure stay in the part program, and the
                // caller gets no signal.
                CommonUtils.LogViewer.LogViewerUtil.Log(er.Message, CommonUtils.LogViewer.LogViewerSeverity.Error);
            }
        }
    }
}
