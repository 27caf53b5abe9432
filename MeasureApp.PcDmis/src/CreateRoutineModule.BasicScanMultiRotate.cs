/*
 * Turns a list of gear measurement points into one basic scan of the LINE method that runs between
 * the first and last entries typed PRB. It either builds PC-DMIS commands in the active part
 * program or, when Simulate is set, appends Gear_npt nodes to GearHelp.gear_Npts. The list is
 * first trimmed and indexed. Output then follows a fixed order: optional clearance, optional tip
 * change, clearance again, table rotation, an approach move to the entry before the first PRB, the
 * scan itself, and a retreat move to the entry after the last PRB. The rotaryA field keeps the
 * last commanded table angle between calls, gearData supplies the safe height for simulated nodes,
 * and the ref parameters can hand back the retreat point and the selected probe.
 */
using CommonUtils;
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using GearUtilities;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// RES must hold at least three PRB entries, with at least one entry before the first and
        /// one after the last, because those neighbours become the approach and retreat moves.
        /// IsRotaryTable is compared with the string "Y", so any other value skips rotation.
        /// </summary>
        private void CreatBasicScanMultiRotate(ref List<Gear_npt> RES, ref List<Gear_prb> PRBs, bool IsAddTip, bool AddClearance, string FeatureName, FlankType GearType, MeasType MeasType, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, string scanType, bool IsTouch = false, string IsRotaryTable = "N", Units units = Units.mm, bool Simulate = false)
        {
            try
            {
                // Inch mode divides only fields 0 to 2 (x, y, z) by 25.4, so 50.8 becomes 2.0;
                // fields 3 to 5 are used later as direction vectors and stay as they are. The
                // reafld arrays are changed in place, so the caller's entries change too, and a
                // second call on the same list divides again.
                if (units == Units.inch)
                {
                    foreach (var res in RES)
                    {
                        res.reafld[0] = res.reafld[0] / 25.4;
                        res.reafld[1] = res.reafld[1] / 25.4;
                        res.reafld[2] = res.reafld[2] / 25.4;
                    }
                }

                PCDLRN.Application PcApp = PCService.GetPCService().PcApp;

                PCDLRN.Commands cmds = PcApp.ActivePartProgram.Commands;
                PCDLRN.Command cmd = null;
                int iStart = 0;
                int iEnd = 0;

                // RES_PRB is taken before trimming, but trimming removes only entries lying
                // between PRB entries, so its Count still equals the number of PRB entries and is
                // used later as the hit count.
                var RES_PRB = RES.FindAll(x => x.typ == "PRB");
                // Drops the entries strictly between the first and second PRB, then, with
                // positions looked up again after the first removal, those between the second and
                // third. Example: PRBs at 2, 5 and 9; the first call removes 3 and 4, leaving them
                // at 2, 3 and 7, and the second removes 4 to 6. With fewer than three PRB entries
                // the indexing throws and the catch below logs it.
                RES.RemoveRange(RES.IndexOf(RES_PRB[0]) + 1, RES.IndexOf(RES_PRB[1]) - RES.IndexOf(RES_PRB[0]) - 1);
                RES.RemoveRange(RES.IndexOf(RES_PRB[1]) + 1, RES.IndexOf(RES_PRB[2]) - RES.IndexOf(RES_PRB[1]) - 1);

                // iStart and iEnd bracket the scan: the first and the last PRB position after
                // trimming.
                for (int i = 0; i < RES.Count; i++)
                {
                    if (RES[i].typ == "PRB")
                    {
                        iStart = i;
                        break;
                    }
                }

                for (int i = RES.Count - 1; i >= 0; i--)
                {
                    if (RES[i].typ == "PRB")
                    {
                        iEnd = i;
                        break;
                    }
                }

                // The simulated clearance node takes RES[0]'s x, y and table angle, with z lifted
                // to the configured safe height.
                if (AddClearance && !Simulate)
                {
                    GearHelp.AddClearancePlane(cmds);
                }
                else if (AddClearance && Simulate)
                {
                    Gear_npt gear_Npt = new Gear_npt()
                    {
                        cq_Type = Cq_Type.Clearance,
                        prbidi = RES[0].prbidi,
                    };
                    gear_Npt.reafld[0] = RES[0].reafld[0];
                    gear_Npt.reafld[1] = RES[0].reafld[1];
                    gear_Npt.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    gear_Npt.rtp = RES[0].rtp;

                    GearHelp.gear_Npts.Add(gear_Npt);
                }

                // Picks the probe whose prbidi matches the first PRB entry. Only the first match
                // is used; if none matches, no tip change is emitted and cq_PrbMove keeps its
                // incoming value.
                if (IsAddTip)
                {
                    for (int i = 0; i < PRBs.Count; i++)
                    {
                        if (RES.Find(x => x.typ == "PRB").prbidi == PRBs[i].prbidi)
                        {
                            if (Simulate)
                            {
                                Gear_npt gear_Npt = new Gear_npt()
                                {
                                    cq_Type = Cq_Type.ToolChange,
                                    prbidi = RES[0].prbidi,
                                };
                                gear_Npt.reafld[0] = RES[0].reafld[0];
                                gear_Npt.reafld[1] = RES[0].reafld[1];
                                gear_Npt.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                gear_Npt.rtp = RES[0].rtp;

                                GearHelp.gear_Npts.Add(gear_Npt);
                            }
                            else
                            {
                                GearHelp.AddTipAndProbe(PcApp.ActivePartProgram.Commands, PRBs[i]);
                            }
                            // The chosen probe goes back to the caller as a clone.
                            cq_PrbMove = PRBs[i].Clone();
                            break;
                        }
                    }
                }

                // A second clearance after the tip change, handled like the first; with
                // AddClearance set, both are emitted even when no tip change happened.
                if (AddClearance && !Simulate)
                {
                    GearHelp.AddClearancePlane(cmds);
                }
                else if (AddClearance & Simulate)
                {
                    Gear_npt gear_Npt = new Gear_npt()
                    {
                        cq_Type = Cq_Type.Clearance,
                        prbidi = RES[0].prbidi,
                    };
                    gear_Npt.reafld[0] = RES[0].reafld[0];
                    gear_Npt.reafld[1] = RES[0].reafld[1];
                    gear_Npt.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    gear_Npt.rtp = RES[0].rtp;

                    GearHelp.gear_Npts.Add(gear_Npt);
                }

                // rotaryA persists across calls, so rotation is added only when the first PRB
                // entry's angle differs from the last one commanded; two scans in a row at 90 give
                // one rotation. Simulation updates rotaryA as well, so both modes skip repeats the
                // same way.
                if (IsRotaryTable == "Y" && rotaryA != RES[iStart].rtp && !Simulate)
                {
                    GearHelp.AddRotary(PcApp, RES[iStart].rtp.ToString());
                    rotaryA = RES[iStart].rtp;
                }
                else if (IsRotaryTable == "Y" && rotaryA != RES[iStart].rtp && Simulate)
                {
                    Gear_npt gear_Node = new Gear_npt()
                    {
                        cq_Type = Cq_Type.Rotate,
                        prbidi = RES[iStart].prbidi,
                    };
                    gear_Node.reafld[0] = RES[iStart].reafld[0];
                    gear_Node.reafld[1] = RES[iStart].reafld[1];
                    gear_Node.reafld[2] = RES[iStart].reafld[2];
                    gear_Node.rtp = RES[iStart].rtp;

                    GearHelp.gear_Npts.Add(gear_Node);
                    rotaryA = RES[iStart].rtp;
                }

                // Approach move to the entry just before the first PRB, so iStart must be at least
                // 1. The simulated node copies all six fields, position and vector.
                if (Simulate)
                {
                    Gear_npt gear_Node = new Gear_npt()
                    {
                        cq_Type = Cq_Type.Move,
                        prbidi = RES[iStart - 1].prbidi,
                    };
                    gear_Node.reafld[0] = RES[iStart - 1].reafld[0];
                    gear_Node.reafld[1] = RES[iStart - 1].reafld[1];
                    gear_Node.reafld[2] = RES[iStart - 1].reafld[2];
                    gear_Node.reafld[3] = RES[iStart - 1].reafld[3];
                    gear_Node.reafld[4] = RES[iStart - 1].reafld[4];
                    gear_Node.reafld[5] = RES[iStart - 1].reafld[5];
                    gear_Node.rtp = RES[iStart - 1].rtp;

                    GearHelp.gear_Npts.Add(gear_Node);
                }
                else
                {
                    GearHelp.AddMovePoint(PcApp.ActivePartProgram.Commands, RES[iStart - 1]);
                }

                // Simulation ends here. It records one Scan node per non-CLP entry from the first
                // to the last PRB, then a Move node for the entry after the last PRB, returns that
                // entry through cq_NptMove, and creates no PC-DMIS command.
                if (Simulate)
                {
                    for (int i = iStart; i <= iEnd; i++)
                    {
                        // CLP entries in the range are skipped here and again when hits are
                        // written, so both modes leave them out of the scan.
                        if (RES[i].typ == "CLP")
                        {
                            continue;
                        }
                        Gear_npt gear_Node = new Gear_npt()
                        {
                            cq_Type = Cq_Type.Scan,
                            prbidi = RES[i].prbidi,
                            featureName = FeatureName
                        };
                        gear_Node.reafld[0] = RES[i].reafld[0];
                        gear_Node.reafld[1] = RES[i].reafld[1];
                        gear_Node.reafld[2] = RES[i].reafld[2];
                        gear_Node.reafld[3] = RES[i].reafld[3];
                        gear_Node.reafld[4] = RES[i].reafld[4];
                        gear_Node.reafld[5] = RES[i].reafld[5];
                        gear_Node.rtp = RES[i].rtp;

                        GearHelp.gear_Npts.Add(gear_Node);
                    }

                    // The retreat node copies only position fields 0 to 2, unlike the approach
                    // node.
                    Gear_npt gear_Node_End = new Gear_npt()
                    {
                        cq_Type = Cq_Type.Move,
                        prbidi = RES[iEnd + 1].prbidi,
                    };
                    gear_Node_End.reafld[0] = RES[iEnd + 1].reafld[0];
                    gear_Node_End.reafld[1] = RES[iEnd + 1].reafld[1];
                    gear_Node_End.reafld[2] = RES[iEnd + 1].reafld[2];
                    gear_Node_End.rtp = RES[iEnd + 1].rtp;

                    GearHelp.gear_Npts.Add(gear_Node_End);
                    cq_NptMove = RES[iEnd + 1].Clone();
                    return;
                }

                // Real mode: adds a basic scan command to the active part program and fills its
                // fields one at a time.
                cmd = cmds.Add(PCDLRN.OBTYPE.BASIC_SCAN_OBJECT, true);
                cmd.PutText(FeatureName, PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                // The find-nominals choice 2 and tolerance 100 written here are set again near the
                // end, after the find-nominals list is read.
                cmd.PutText("LINE", PCDLRN.ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);
                cmd.SetToggleString(2,
                    PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE,
                    1000006);

                cmd.PutText("100", PCDLRN.ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);

                // The scan-mode options come back as one '|'-separated string, so the mode is
                // chosen by matching text and then converted to a position.
                var scanTypes = cmd.GetToggleString(PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 1).Split('|').ToList(); //先获取所有扫描方式

                int index = 0;


                if (IsTouch)
                {
                    // Touch mode looks up GearScanType.触測 first by its description, then by its
                    // enum name; if neither is listed, option 1 is used.
                    index = scanTypes.IndexOf(EnumHelper<GearScanType>.GetDescription(GearScanType.触测));
                    if (index == -1)
                    {
                        index = scanTypes.IndexOf(GearScanType.触测.ToString());
                    }
                    if (index == -1)
                    {
                        cmd.SetToggleString(1,
                                                            PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN,
                                                            1000003);
                    }
                    else
                    {
                        // Toggle positions are 1-based while list indices are 0-based: a match at
                        // index 2 selects toggle 3.
                        cmd.SetToggleString(index + 1,
                                             PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN,
                                             1000003);
                    }
                }
                else
                {
                    // Other modes leave the match to ScanTypeTool.GetScanTypeIndex, and -1 falls
                    // back to option 1, as in touch mode.
                    index = ScanTypeTool.GetScanTypeIndex(scanType, scanTypes);
                    if (index == -1)
                    {
                        cmd.SetToggleString(1,
                        ENUM_FIELD_TYPES.NORM_RELEARN,
                        1000003);
                    }
                    else
                    {
                        cmd.SetToggleString(index + 1,
                        ENUM_FIELD_TYPES.NORM_RELEARN,
                        1000003);
                    }
                }


                // Start and end are the first and last PRB positions after any inch conversion, so
                // they are in the requested units.
                cmd.PutText(RES[iStart].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SX, 1000001);
                cmd.PutText(RES[iStart].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SY, 1000001);
                cmd.PutText(RES[iStart].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SZ, 1000001);
                cmd.PutText(RES[iEnd].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EX, 1000001);
                cmd.PutText(RES[iEnd].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EY, 1000001);
                cmd.PutText(RES[iEnd].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EZ, 1000001);

                // The scan boundary is plane crossing, which the crossing total of 1 written
                // further down goes with.
                cmd.BasicScanCommand.BoundaryCondition = BSBOUNDCOND_ENUM.BSBOUNDCOND_PLANECROSS;
                cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_THICKNESS, 1000001);

                cmd.SetToggleString(1,
                    PCDLRN.ENUM_FIELD_TYPES.DISPLAY_HITS,
                    0);
                cmd.SetToggleString(2,
                     PCDLRN.ENUM_FIELD_TYPES.SHOW_DETAILS,
                    0);
                cmd.SetToggleString(0,
                    PCDLRN.ENUM_FIELD_TYPES.MOVE_TYPE,
                    1000001);
                cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_AUTOMOVE, 1000001);
                cmd.SetToggleString(1,
                     PCDLRN.ENUM_FIELD_TYPES.PROBE_COMP,
                     1000001);
                // The hit count is the number of PRB entries only for touch scans and the defined
                // types "已定义" and "Defined"; every other scan type gets 0, and no hits are preset
                // for it below.
                cmd.PutText((IsTouch || scanType == "已定义" || scanType == "Defined") ? RES_PRB.Count.ToString() : "0", PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);
                cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.N_CONTROLPOINTS, 0);

                // Q becomes the unit direction from start to end. Example: start (1,2,3) and end
                // (4,6,3) give the difference (3,4,0), length 5, and Q (0.6,0.8,0). Coincident
                // points give a zero length and NaN components.
                double[] Q = new double[3];
                Q[0] = RES[iEnd].reafld[0] - RES[iStart].reafld[0];
                Q[1] = RES[iEnd].reafld[1] - RES[iStart].reafld[1];
                Q[2] = RES[iEnd].reafld[2] - RES[iStart].reafld[2];
                double Lengths = Math.Sqrt(Math.Pow(Q[0], 2) + Math.Pow(Q[1], 2) + Math.Pow(Q[2], 2));
                Q[0] = Q[0] / Lengths;
                Q[1] = Q[1] / Lengths;
                Q[2] = Q[2] / Lengths;
                // initial direction
                cmd.PutText(Q[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_I, 1000001);
                cmd.PutText(Q[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_J, 1000001);
                cmd.PutText(Q[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_K, 1000001);
                // initial vector
                cmd.PutText(RES[iStart].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_I, 1000001);
                cmd.PutText(RES[iStart].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_J, 1000001);
                cmd.PutText(RES[iStart].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_K, 1000001);
                // end vector
                cmd.PutText(RES[iEnd].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000001);
                cmd.PutText(RES[iEnd].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000001);
                cmd.PutText(RES[iEnd].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000001);
                // cutting vector
                if (GearType == FlankType.LeftFlank)
                {
                    // Hob measurements use the Z axis (0,0,1) as cut-plane vector on either flank.
                    if (MeasType == MeasType.Hob)
                    {
                        cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        cmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        // Left flank: the start entry's six fields go through CpointD.WormRotp
                        // with 90, and only the vector part, indexes 3 to 5 of its output, is
                        // written.
                        double[] RES_Start = new double[] { RES[iStart].reafld[0], RES[iStart].reafld[1], RES[iStart].reafld[2], RES[iStart].reafld[3], RES[iStart].reafld[4], RES[iStart].reafld[5] };
                        double[] RES_Res = new double[6];
                        CpointD.WormRotp(RES_Res, RES_Start, 90);

                        cmd.PutText(RES_Res[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        cmd.PutText(RES_Res[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        cmd.PutText(RES_Res[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                }
                else
                {
                    if (MeasType == MeasType.Hob)
                    {
                        cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        cmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        // Every other flank type rebuilds the unit start-to-end direction the same
                        // way as Q.
                        double[] PnP1_pt = new double[3];
                        double[] PnP2_pt = new double[3];
                        PnP1_pt[0] = RES[iEnd].reafld[0] - RES[iStart].reafld[0];
                        PnP1_pt[1] = RES[iEnd].reafld[1] - RES[iStart].reafld[1];
                        PnP1_pt[2] = RES[iEnd].reafld[2] - RES[iStart].reafld[2];

                        double gcda2 = Math.Sqrt(Math.Pow(PnP1_pt[0], 2) + Math.Pow(PnP1_pt[1], 2) + Math.Pow(PnP1_pt[2], 2));

                        PnP1_pt[0] = PnP1_pt[0] / gcda2;
                        PnP1_pt[1] = PnP1_pt[1] / gcda2;
                        PnP1_pt[2] = PnP1_pt[2] / gcda2;

                        Point3dRotate PnP1_ptrotate = new Point3dRotate(0, 0, 0);
                        Point3dRotate PZ_ptrotate = new Point3dRotate(PnP1_pt[0], PnP1_pt[1], PnP1_pt[2]);

                        // The middle index uses integer division, so iStart 3 and iEnd 8 give 5;
                        // the entry there is used whatever its type.
                        var LTIndex = (iStart + iEnd) / 2;

                        Point3dRotate PXY_ptrotate = new Point3dRotate(RES[LTIndex].reafld[3], RES[LTIndex].reafld[4], RES[LTIndex].reafld[5]);

                        double[,] IJK_ptMat = new double[4, 4];
                        // RotateHelp.rtRoundLine gets the origin, the unit start-to-end direction,
                        // the middle entry's surface vector and 90, and its returned x, y and z
                        // become the cut-plane vector.
                        Point3dRotate IJK_ptrotate = RotateHelp.rtRoundLine(PnP1_ptrotate, PZ_ptrotate, PXY_ptrotate, 90, IJK_ptMat);

                        PnP2_pt[0] = IJK_ptrotate.m_x;
                        PnP2_pt[1] = IJK_ptrotate.m_y;
                        PnP2_pt[2] = IJK_ptrotate.m_z;

                        cmd.PutText(PnP2_pt[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        cmd.PutText(PnP2_pt[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        cmd.PutText(PnP2_pt[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                }

                cmd.SetToggleString(2,
                     PCDLRN.ENUM_FIELD_TYPES.HIT_TYPE,
                     1000005);
                cmd.BasicScanCommand.Filter = BSF_ENUM.BSF_NULL;
                // The end PRB position is written again as a theoretical point in a further field
                // set, which the axis and end vectors below belong to.
                cmd.PutText(RES[iEnd].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_X, 1000004);
                cmd.PutText(RES[iEnd].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 1000004);
                cmd.PutText(RES[iEnd].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 1000004);

                // axis vector
                if ((GearType == FlankType.LeftFlank || GearType == FlankType.RightFlank || GearType == FlankType.AllFlank) && MeasType != MeasType.Hob)
                {
                    // Left, right or all-flank measurements that are not hob use the Z axis for
                    // both the axis and the end vector here.
                    cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                    cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                    cmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);

                    cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                    cmd.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                    cmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                }
                else
                {
                    // Hob, or any other flank type, takes both vectors from the last PRB entry's
                    // fields 3 to 5.
                    cmd.PutText(RES[iEnd].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                    cmd.PutText(RES[iEnd].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                    cmd.PutText(RES[iEnd].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);

                    cmd.PutText(RES[iEnd].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                    cmd.PutText(RES[iEnd].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                    cmd.PutText(RES[iEnd].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                }
                cmd.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CROSS_TOTAL, 1000004);

                // For touch and defined scans, each non-CLP entry from the first to the last PRB
                // becomes a hit numbered from 1, with its position as centroid and fields 3 to 5
                // as vector.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    cmd.PutText(RES_PRB.Count.ToString(), PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);

                    FeatCmd Scanpnt = cmd.FeatureCommand;
                    // Hits are written only when the command exposes a feature command.
                    if (!(Scanpnt is null))
                    {
                        int Cpoint_index = 0;
                        for (int i = iStart; i <= iEnd; i++)
                        {
                            if (RES[i].typ == "CLP")
                            {
                                continue;
                            }
                            Cpoint_index++;
                            Scanpnt.SetHit(Cpoint_index, PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[i].reafld[0], RES[i].reafld[1], RES[i].reafld[2]);
                            Scanpnt.SetHit(Cpoint_index, PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[i].reafld[3], RES[i].reafld[4], RES[i].reafld[5]);
                        }
                    }
                }
                // Retreat move to the entry after the last PRB, which must exist. The entry is
                // also returned to the caller through cq_NptMove.
                GearHelp.AddMovePoint(PcApp.ActivePartProgram.Commands, RES[iEnd + 1]);
                cq_NptMove = RES[iEnd + 1].Clone();

                // The find-nominals options are read and matched through
                // ScanTypeTool.GetScanNomTypeIndex. When no match is found, option 2 is used, the
                // value set at the start, and the tolerance is written again.
                scanTypes = cmd.GetToggleString(PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1).Split('|').ToList();

                index = ScanTypeTool.GetScanNomTypeIndex(scanType, scanTypes);
                if (index == -1)
                {
                    cmd.SetToggleString(2,
                    ENUM_FIELD_TYPES.FIND_NOMS_TYPE,
                    1000006);
                }
                else
                {
                    cmd.SetToggleString(index + 1,
                    ENUM_FIELD_TYPES.FIND_NOMS_TYPE,
                    1000006);
                }
                cmd.PutText("100", PCDLRN.ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);

                // The hit count and hit list are written a second time, after the find-nominals
                // change, by the same rules as above.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    cmd.PutText(RES_PRB.Count.ToString(), PCDLRN.ENUM_FIELD_TYPES.N_HITS, 0);

                    FeatCmd Scanpnt = cmd.FeatureCommand;
                    if (!(Scanpnt is null))
                    {
                        int Cpoint_index = 0;
                        for (int i = iStart; i <= iEnd; i++)
                        {
                            if (RES[i].typ == "CLP")
                            {
                                continue;
                            }
                            Cpoint_index++;
                            Scanpnt.SetHit(Cpoint_index, PCDLRN.FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[i].reafld[0], RES[i].reafld[1], RES[i].reafld[2]);
                            Scanpnt.SetHit(Cpoint_index, PCDLRN.FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[i].reafld[3], RES[i].reafld[4], RES[i].reafld[5]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged and nothing is rethrown. After an error the caller
                // sees only the ref values, which may be unchanged or partly set, and any commands
                // already added stay in the program.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }
    }
}
