/*
 * Turns a list of gear path points into a PC-DMIS basic scan, or, when simulating, into entries
 * appended to the shared GearHelp.gear_Npts list. Each point carries a type tag (typ), position
 * and vector in reafld[0..5], a rotary angle (rtp) and a probe id (prbidi). The scan method trims
 * the list between its first three PRB markers and takes the first and last PRB as the scan ends.
 * It then adds optional clearance, tip and rotary steps, an approach move, the scan itself and an
 * exit move, in that order. The rotaryA field carries the last rotary angle across calls, so a
 * rotation is emitted only when the angle changes. AddPoint separately writes one measured point
 * with a single hit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GearUtilites;
using CommonUtils.Enums;
using CommonUtils.Tools;
using GearMaster.Models;
using PCDLRN;
using GearMaster.Models.MoveModel;
using GearMaster.Models.MoveModel.PrMath;
using CommonUtils.LogViewer;
using GearMaster.Services;
using GearUtilities;
using System.Windows;
using Application = PCDLRN.Application;


namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// 生成基本扫描及倒角拓扑
        /// </summary>
        /// <param name="RES">点</param>
        /// <param name="PRBs">测头</param>
        /// <param name="IsAddTip">是否增加Tip和测头</param>
        /// <param name="AddClearance">是否增加安全平面</param>
        /// <param name="FeatureName">特征名称</param>
        /// <param name="GearType">齿型</param>
        /// <param name="MeasType">测量类型</param>
        /// <param name="cq_NptMove">测量结束的安全移动点</param>
        /// <param name="cq_PrbMove">测量起始时的测头</param>
        /// <param name="scanType">当前选择的扫描方式</param>
        /// <param name="IsTouch">是否只是接触测量</param>
        /// <param name="gearData">齿轮参数</param>
        /// <param name="units">单位</param>
        /// <param name="Simulate">是否为模拟添加</param>
        private void CreatBasicScanRotateHelix(ref List<Gear_npt> RES, ref List<Gear_prb> PRBs, bool IsAddTip, bool AddClearance, string FeatureName, FlankType GearType,
            MeasType MeasType, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, string scanType, bool IsTouch = false, GearDataModel gearData = null, Units units = Units.Millimeter, bool Simulate = false)
        {
            try
            {
                // Inch output divides the caller's own point objects in place, so the list must
                // still be in millimetres when it is passed in. Only the position components 0..2
                // are scaled; the vector components 3..5 stay unchanged.
                if (units == Units.Inch)
                {
                    foreach (var pt in RES)
                    {
                        pt.reafld[0] /= 25.4;
                        pt.reafld[1] /= 25.4;
                        pt.reafld[2] /= 25.4;
                    }
                }

                // In simulate mode no command is added to the program, so _cmds is read here but
                // only the non-simulate branches use it.
                Application PcdmisApp = PCService.GetPCService(false).PcApp;
                Commands _cmds = PcdmisApp.ActivePartProgram.Commands;
                /*
                * 创建基本扫描特征命令
                */
                Command FeatCmd = null;

                int i = 0; int j = 0;

                // At least three PRB entries are required, because the two removals below index
                // RESPRB[0], RESPRB[1] and RESPRB[2].
                var RESPRB = RES.FindAll(x => x.typ == "PRB");

                // Removes everything strictly between the first and second PRB, then between the
                // second and third. For example, with PRBs at 2, 6 and 10, this line removes 3..5
                // (count 6-2-1=3). The next line then finds the PRBs at 3 and 7 and removes 4..6,
                // so IndexOf must be re-evaluated after the first removal.
                RES.RemoveRange(RES.IndexOf(RESPRB[0]) + 1, RES.IndexOf(RESPRB[1]) - RES.IndexOf(RESPRB[0]) - 1);
                RES.RemoveRange(RES.IndexOf(RESPRB[1]) + 1, RES.IndexOf(RESPRB[2]) - RES.IndexOf(RESPRB[1]) - 1);

                // i becomes the index of the first PRB entry, which is the scan start. The loop
                // below sets j to the last PRB entry, the scan end. Both stay 0 if no PRB is
                // found.
                for (int k = 0; k < RES.Count; k++)
                {
                    if (RES[k].typ == "PRB")
                    {
                        i = k;
                        break;
                    }
                }
                for (int k = RES.Count - 1; k >= 0; k--)
                {
                    if (RES[k].typ == "PRB")
                    {
                        j = k;
                        break;
                    }
                }

                // In simulate mode the clearance entry takes X and Y from the first point and Z
                // from the configured safe height, so gearData must not be null when AddClearance
                // is set.
                if (AddClearance && !Simulate)
                {
                    GearHelp.AddClearancePlane(_cmds);
                }
                else if (AddClearance && Simulate)
                {
                    Gear_npt npt = new Gear_npt
                    {
                        cq_Type = Cq_Type.Clearance,
                        prbidi = RES[0].prbidi,
                    };
                    npt.reafld[0] = RES[0].reafld[0];
                    npt.reafld[1] = RES[0].reafld[1];
                    npt.reafld[2] = (double)gearData.MeasurementConfig.MeasSafeHeight;
                    npt.rtp = RES[0].rtp;
                    GearHelp.gear_Npts.Add(npt);
                }

                // The probe whose prbidi matches the first PRB point is used, and only the first
                // match, because of the break. If no probe matches, no tip is added and cq_PrbMove
                // keeps its incoming value.
                if (IsAddTip)
                {
                    for (int k = 0; k < PRBs.Count; k++)
                    {
                        var rpro = RES.Find(x => x.typ == "PRB");
                        if (rpro.prbidi == PRBs[k].prbidi)
                        {

                            // The simulated tip entry is placed at the first point of the list,
                            // not at the scan start.
                            if (Simulate)
                            {
                                Gear_npt tipnpt = new Gear_npt
                                {
                                    cq_Type = Cq_Type.Tip,
                                    prbidi = RES[0].prbidi,
                                };
                                tipnpt.reafld[0] = RES[0].reafld[0];
                                tipnpt.reafld[1] = RES[0].reafld[1];
                                tipnpt.reafld[2] = RES[0].reafld[2];
                                tipnpt.rtp = RES[0].rtp;
                                GearHelp.gear_Npts.Add(tipnpt);
                            }
                            else
                            {
                                GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, PRBs[k], false);
                            }
                            // Gives the caller a copy of the chosen probe, so later changes to
                            // cq_PrbMove do not touch the PRBs list.
                            cq_PrbMove = PRBs[k].Clone();
                            break;
                        }
                    }
                }

                // A second clearance step, identical to the first, is added after the tip
                // selection.
                if (AddClearance && !Simulate)
                {
                    GearHelp.AddClearancePlane(_cmds);
                }
                else if (AddClearance && Simulate)
                {
                    Gear_npt npt = new Gear_npt
                    {
                        cq_Type = Cq_Type.Clearance,
                        prbidi = RES[0].prbidi,
                    };
                    npt.reafld[0] = RES[0].reafld[0];
                    npt.reafld[1] = RES[0].reafld[1];
                    npt.reafld[2] = (double)gearData.MeasurementConfig.MeasSafeHeight;
                    npt.rtp = RES[0].rtp;
                    GearHelp.gear_Npts.Add(npt);
                }

                // A rotation is emitted only when the scan start's angle differs from rotaryA.
                // Updating the field afterwards stops a later call at the same angle from
                // repeating it.
                if (rotaryA != RES[i].rtp && !Simulate)
                {
                    GearHelp.AddRotary(PcdmisApp, RES[i].rtp.ToString());
                    rotaryA = RES[i].rtp;
                }
                else if (rotaryA != RES[i].rtp && Simulate)
                {
                    Gear_npt rotateptnpt = new Gear_npt
                    {
                        cq_Type = Cq_Type.RotatePt,
                        prbidi = RES[i].prbidi
                    };
                    rotateptnpt.reafld[0] = RES[i].reafld[0];
                    rotateptnpt.reafld[1] = RES[i].reafld[1];
                    rotateptnpt.reafld[2] = RES[i].reafld[2];
                    rotateptnpt.rtp = RES[i].rtp;
                    GearHelp.gear_Npts.Add(rotateptnpt);
                    rotaryA = RES[i].rtp;
                }

                // The approach move goes to the point just before the scan start, so i must be at
                // least 1. The simulated copy keeps the vector as well as the position.
                if (Simulate)
                {
                    Gear_npt npt = new Gear_npt
                    {
                        cq_Type = Cq_Type.Move,
                        prbidi = RES[i - 1].prbidi
                    };
                    npt.reafld[0] = RES[i - 1].reafld[0];
                    npt.reafld[1] = RES[i - 1].reafld[1];
                    npt.reafld[2] = RES[i - 1].reafld[2];
                    npt.reafld[3] = RES[i - 1].reafld[3];
                    npt.reafld[4] = RES[i - 1].reafld[4];
                    npt.reafld[5] = RES[i - 1].reafld[5];
                    npt.rtp = RES[i - 1].rtp;
                    GearHelp.gear_Npts.Add(npt);
                }
                else
                {
                    GearHelp.AddMovePoint(PcdmisApp.ActivePartProgram.Commands, RES[i - 1]);
                }

                // Every non-CLP point from start to end inclusive becomes a command point tagged
                // with the feature name. The point after the scan end becomes the exit move, and
                // the method returns before any PC-DMIS command is built.
                if (Simulate)
                {
                    for (int m = i; m <= j; m++)
                    {
                        if (RES[m].typ != "CLP")
                        {
                            Gear_npt npt = new Gear_npt
                            {
                                cq_Type = Cq_Type.CmdPt,
                                prbidi = RES[m].prbidi,
                                featureName = FeatureName
                            };
                            npt.reafld[0] = RES[m].reafld[0];
                            npt.reafld[1] = RES[m].reafld[1];
                            npt.reafld[2] = RES[m].reafld[2];
                            npt.reafld[3] = RES[m].reafld[3];
                            npt.reafld[4] = RES[m].reafld[4];
                            npt.reafld[5] = RES[m].reafld[5];
                            npt.rtp = RES[m].rtp;
                            GearHelp.gear_Npts.Add(npt);
                        }
                    }
                    Gear_npt endpt = new Gear_npt
                    {
                        cq_Type = Cq_Type.Move,
                        prbidi = RES[j + 1].prbidi
                    };
                    endpt.reafld[0] = RES[j + 1].reafld[0];
                    endpt.reafld[1] = RES[j + 1].reafld[1];
                    endpt.reafld[2] = RES[j + 1].reafld[2];
                    endpt.rtp = RES[j + 1].rtp;
                    GearHelp.gear_Npts.Add(endpt);
                    // Hands the exit point back to the caller as a clone, so the caller's copy is
                    // independent of RES.
                    cq_NptMove = RES[j + 1].Clone();
                    return;
                }


                // Straight flanks use the LINE method and every other FlankDirection value uses
                // ROTARY, so gearData is required on this path.
                FeatCmd = _cmds.Add(OBTYPE.BASIC_SCAN_OBJECT, true);
                FeatCmd.PutText(FeatureName, ENUM_FIELD_TYPES.ID);
                if (gearData.Parameter.FlankDirection == "Straight")
                {
                    FeatCmd.PutText("LINE", ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);

                }
                else
                {
                    FeatCmd.PutText("ROTARY", ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);
                }

                FeatCmd.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                FeatCmd.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);
                // RLT holds the NORM_RELEARN options split on '|'. The toggle is then set by
                // position IndexOf + 1, falling back to position 1 when the wanted option is
                // absent.
                var RLT = FeatCmd.GetToggleString(ENUM_FIELD_TYPES.NORM_RELEARN, 1).Split('|').ToList();

                int ScanIndexPer = 0;
                if (IsTouch)
                {
                    // Touch mode first looks for the enum's description text and then for its
                    // plain enum name, so either spelling of the option list is matched.
                    ScanIndexPer = RLT.IndexOf(EnumHelper<GearScanType>.GetDescription(GearScanType.Touch));
                    if (ScanIndexPer == -1)
                    {
                        ScanIndexPer = RLT.IndexOf(GearScanType.Touch.ToString());
                    }
                    if (ScanIndexPer == -1) FeatCmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                    else FeatCmd.SetToggleString(ScanIndexPer + 1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                }
                else
                {
                    ScanIndexPer = ScanTypeTool.GetScanTypeIndex(scanType, RLT);
                    if (ScanIndexPer == -1) FeatCmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                    else FeatCmd.SetToggleString(ScanIndexPer + 1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                }


                // The scan starts at the first PRB point and ends at the last PRB point.
                FeatCmd.PutText(RES[i].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_SX, 1000001);
                FeatCmd.PutText(RES[i].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_SY, 1000001);
                FeatCmd.PutText(RES[i].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_SZ, 1000001);

                FeatCmd.PutText(RES[j].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_EX, 1000001);
                FeatCmd.PutText(RES[j].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_EY, 1000001);
                FeatCmd.PutText(RES[j].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_EZ, 1000001);

                FeatCmd.BasicScanCommand.BoundaryCondition = PCDLRN.BSBOUNDCOND_ENUM.BSBOUNDCOND_PLANECROSS;
                FeatCmd.PutText("0", ENUM_FIELD_TYPES.F_THICKNESS, 1000001);
                FeatCmd.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_HITS);
                FeatCmd.SetToggleString(2, ENUM_FIELD_TYPES.SHOW_DETAILS);
                FeatCmd.SetToggleString(0, ENUM_FIELD_TYPES.MOVE_TYPE, 1000001);
                FeatCmd.PutText("0", ENUM_FIELD_TYPES.F_AUTOMOVE, 1000001);
                FeatCmd.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP, 1000001);
                // Defined and touch scans take their hit count from the number of PRB entries.
                // Trimming removed only non-PRB entries, so RESPRB.Count is still the full PRB
                // count. The scan type text is checked in both its Chinese and English forms.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    FeatCmd.PutText(RESPRB.Count.ToString(), ENUM_FIELD_TYPES.N_HITS);
                }
                else
                {
                    FeatCmd.PutText("0", ENUM_FIELD_TYPES.N_HITS);
                }
                FeatCmd.PutText("0", ENUM_FIELD_TYPES.N_CONTROLPOINTS);
                if (gearData.Parameter.FlankDirection != "Straight")
                {
                    // The radius is half the helix diameter, scaled for inches and written with
                    // four decimals. For example, a 50 mm diameter gives "25.0000", or "0.9843" in
                    // inches, since 25 / 25.4 = 0.98425.
                    double helixRadius = gearData.Helix.Diameter.Value / 2;
                    if (units == Units.Inch)
                    {
                        helixRadius /= 25.4;
                    }
                    FeatCmd.PutText(helixRadius.ToString("f4"), ENUM_FIELD_TYPES.RADIUS_TYPE, 1000001);
                }
                // The initial direction is the unit vector from the scan start to the scan end, so
                // the two points must differ. For example, start (0,0,0) and end (3,0,4) give
                // length 5 and direction (0.6, 0, 0.8).
                double[] temp = new double[3];
                temp[0] = RES[j].reafld[0] - RES[i].reafld[0];
                temp[1] = RES[j].reafld[1] - RES[i].reafld[1];
                temp[2] = RES[j].reafld[2] - RES[i].reafld[2];

                double db1 = Math.Sqrt(Math.Pow(temp[0], 2) + Math.Pow(temp[1], 2) + Math.Pow(temp[2], 2));

                temp[0] = temp[0] / db1;
                temp[1] = temp[1] / db1;
                temp[2] = temp[2] / db1;

                FeatCmd.PutText(temp[0].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_I, 1000001);
                FeatCmd.PutText(temp[1].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_J, 1000001);
                FeatCmd.PutText(temp[2].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_K, 1000001);

                // The start and end surface vectors come from reafld[3..5] of the first and last
                // PRB points.
                FeatCmd.PutText(RES[i].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_I, 1000001);
                FeatCmd.PutText(RES[i].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_J, 1000001);
                FeatCmd.PutText(RES[i].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_K, 1000001);

                FeatCmd.PutText(RES[j].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000001);
                FeatCmd.PutText(RES[j].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000001);
                FeatCmd.PutText(RES[j].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000001);

                if (gearData.Parameter.FlankDirection == "Straight")
                {
                    FeatCmd.SetToggleString(2, ENUM_FIELD_TYPES.HIT_TYPE, 1000005);
                }
                else
                {
                    FeatCmd.SetToggleString(1, ENUM_FIELD_TYPES.HIT_TYPE, 1000005);
                }
                FeatCmd.BasicScanCommand.Filter = PCDLRN.BSF_ENUM.BSF_NULL;
                FeatCmd.PutText(RES[j].reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_X, 1000004);
                FeatCmd.PutText(RES[j].reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_Y, 1000004);
                FeatCmd.PutText(RES[j].reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_Z, 1000004);

                // Workpiece measurements use (0,0,1) as the cut plane vector for every flank type.
                // Other measurement types derive the cut plane vector from the points.
                if (GearType == FlankType.RightFlank)
                {
                    if (MeasType == MeasType.WorkPiece)
                    {

                        FeatCmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        FeatCmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        FeatCmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        // For right flanks, the start point's position and vector are passed to
                        // CpointD.WormRotp with 90, and only the vector part of the result,
                        // pt2[3..5], is written.
                        var pt = new double[] { RES[i].reafld[0], RES[i].reafld[1], RES[i].reafld[2],
                            RES[i].reafld[3], RES[i].reafld[4], RES[i].reafld[5]};
                        var pt2 = new double[6];
                        CpointD.WormRotp(pt2, pt, 90);
                        FeatCmd.PutText(pt2[3].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        FeatCmd.PutText(pt2[4].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        FeatCmd.PutText(pt2[5].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }

                }
                else
                {
                    if (MeasType == MeasType.WorkPiece)
                    {

                        FeatCmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        FeatCmd.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        FeatCmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        // For other flanks, the unit start-to-end direction is recomputed and used
                        // as the axis, with Beg at the origin, for rotating a middle point's
                        // vector by 90 in RotateHelp.rtRoundLine.
                        double[] tmp = new double[3];
                        double[] tmp2 = new double[3];
                        tmp[0] = RES[j].reafld[0] - RES[i].reafld[0];
                        tmp[1] = RES[j].reafld[1] - RES[i].reafld[1];
                        tmp[2] = RES[j].reafld[2] - RES[i].reafld[2];

                        double db = Math.Sqrt(Math.Pow(tmp[0], 2) + Math.Pow(tmp[1], 2) + Math.Pow(tmp[2], 2));

                        tmp[0] = tmp[0] / db;
                        tmp[1] = tmp[1] / db;
                        tmp[2] = tmp[2] / db;

                        Point3dRotate Beg = new Point3dRotate(0, 0, 0);
                        Point3dRotate Rotvv = new Point3dRotate(tmp[0], tmp[1], tmp[2]);
                        // Centre uses integer division, so for i=2 and j=9 it picks index 5. That
                        // entry may be a CLP point, because no type check is made here.
                        int Centre = (i + j) / 2;
                        Point3dRotate P = new Point3dRotate(RES[Centre].reafld[3], RES[Centre].reafld[4], RES[Centre].reafld[5]);
                        double[,] Tm1 = new double[4, 4];
                        Point3dRotate finalPoint = RotateHelp.rtRoundLine(Beg, Rotvv, P, 90.0, Tm1);
                        tmp2[0] = finalPoint.m_x;
                        tmp2[1] = finalPoint.m_y;
                        tmp2[2] = finalPoint.m_z;
                        FeatCmd.PutText(tmp2[0].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        FeatCmd.PutText(tmp2[1].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        FeatCmd.PutText(tmp2[2].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }


                }

                // RightFlank, LeftFlank and None share one rule. Non-workpiece measurements take
                // (0,0,1) for both the axis and end vectors, while workpiece measurements take the
                // end point's surface vector. Any other flank type always takes the end point's
                // vector.
                if (GearType == FlankType.RightFlank || GearType == FlankType.LeftFlank || GearType == FlankType.None)
                {
                    if (MeasType != MeasType.WorkPiece)
                    {
                        FeatCmd.PutText("0", ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                        FeatCmd.PutText("0", ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                        FeatCmd.PutText("1", ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);

                        FeatCmd.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                        FeatCmd.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                        FeatCmd.PutText("1", ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);

                    }
                    else
                    {
                        FeatCmd.PutText(RES[j].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                        FeatCmd.PutText(RES[j].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                        FeatCmd.PutText(RES[j].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);

                        FeatCmd.PutText(RES[j].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                        FeatCmd.PutText(RES[j].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                        FeatCmd.PutText(RES[j].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);

                    }
                }
                else
                {
                    FeatCmd.PutText(RES[j].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                    FeatCmd.PutText(RES[j].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                    FeatCmd.PutText(RES[j].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);

                    FeatCmd.PutText(RES[j].reafld[3].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                    FeatCmd.PutText(RES[j].reafld[4].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                    FeatCmd.PutText(RES[j].reafld[5].ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                }

                FeatCmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CROSS_TOTAL, 1000004);

                // Hits are numbered from 1 over the non-CLP points only, so the numbers stay
                // contiguous even when CLP entries sit inside the scan. If FeatureCommand is null,
                // no hit is written.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    FeatCmd.PutText(RESPRB.Count.ToString(), ENUM_FIELD_TYPES.N_HITS);
                    var BsCmd = FeatCmd.FeatureCommand;
                    if (BsCmd != null)
                    {
                        int num = 0;
                        for (int k = i; k <= j; k++)
                        {
                            if (RES[k].typ != "CLP")
                            {
                                num++;
                                BsCmd.SetHit(num, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_ALL, RES[k].reafld[0], RES[k].reafld[1],
                                    RES[k].reafld[2]);

                                BsCmd.SetHit(num, FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_ALL, RES[k].reafld[3], RES[k].reafld[4],
                                             RES[k].reafld[5]);
                            }
                        }
                    }
                }
                // The exit move goes to the point after the scan end, so at least one entry must
                // follow the last PRB.
                GearHelp.AddMovePoint(PcdmisApp.ActivePartProgram.Commands, RES[j + 1]);
                cq_NptMove = RES[j + 1].Clone();
                // The nominal-finding mode is chosen from its own option list by scanType, falling
                // back to position 2, which is also the value set at creation. The tolerance is
                // written again next to it.
                RLT = FeatCmd.GetToggleString(ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1).Split('|').ToList();
                ScanIndexPer = ScanTypeTool.GetScanNomTypeIndex(scanType, RLT);
                if (ScanIndexPer == -1) FeatCmd.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                else FeatCmd.SetToggleString(ScanIndexPer + 1, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                FeatCmd.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);
                // The hit count and hits are written again after the nominal mode change, with the
                // same numbering as the earlier block.
                if (IsTouch || scanType == "已定义" || scanType == "Defined")
                {
                    FeatCmd.PutText(RESPRB.Count.ToString(), ENUM_FIELD_TYPES.N_HITS);
                    var BsCmd = FeatCmd.FeatureCommand;
                    if (BsCmd != null)
                    {
                        int num = 0;
                        for (int k = i; k <= j; k++)
                        {
                            if (RES[k].typ != "CLP")
                            {
                                num++;
                                BsCmd.SetHit(num, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_ALL, RES[k].reafld[0], RES[k].reafld[1],
                                    RES[k].reafld[2]);

                                BsCmd.SetHit(num, FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_ALL, RES[k].reafld[3], RES[k].reafld[4],
                                             RES[k].reafld[5]);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure is only logged. Commands already added stay in the part program, and
                // the ref outputs keep whatever was assigned before the failure.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// 增加点信息
        /// </summary>
        /// <param name="PcdmisApp"></param>
        /// <param name="EleName"></param>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="z"></param>
        /// <param name="i"></param>
        /// <param name="j"></param>
        /// <param name="k"></param>
        private void AddPoint(Application PcdmisApp, string EleName, double x = 0, double y = 0, double z = 0, double i = 0, double j = 0, double k = 1.0, Units units = Units.Millimeter)
        {
            try
            {
                // Only the coordinates are scaled for inches. The direction i, j, k is left as
                // given, and its default is (0,0,1).
                if (units == Units.Inch)
                {
                    x /= 25.4;
                    y /= 25.4;
                    z /= 25.4;
                }
                var _cmds = PcdmisApp.ActivePartProgram;

                // The point and its hit get identical theoretical and measured values, so the
                // feature reads as measured exactly at its nominal.
                var FeatCmd = _cmds.Commands.Add(OBTYPE.MEASURED_POINT, true);
                FeatCmd.Marked = true;

                FeatCmd.PutText(x.ToString(), ENUM_FIELD_TYPES.THEO_X);
                FeatCmd.PutText(y.ToString(), ENUM_FIELD_TYPES.THEO_Y);
                FeatCmd.PutText(z.ToString(), ENUM_FIELD_TYPES.THEO_Z);
                FeatCmd.PutText(i.ToString(), ENUM_FIELD_TYPES.THEO_I);
                FeatCmd.PutText(j.ToString(), ENUM_FIELD_TYPES.THEO_J);
                FeatCmd.PutText(k.ToString(), ENUM_FIELD_TYPES.THEO_K);


                FeatCmd.PutText(x.ToString(), ENUM_FIELD_TYPES.MEAS_X);
                FeatCmd.PutText(y.ToString(), ENUM_FIELD_TYPES.MEAS_Y);
                FeatCmd.PutText(z.ToString(), ENUM_FIELD_TYPES.MEAS_Z);
                FeatCmd.PutText(i.ToString(), ENUM_FIELD_TYPES.MEAS_I);
                FeatCmd.PutText(j.ToString(), ENUM_FIELD_TYPES.MEAS_J);
                FeatCmd.PutText(k.ToString(), ENUM_FIELD_TYPES.MEAS_K);

                FeatCmd.PutText(EleName, ENUM_FIELD_TYPES.ID);
                FeatCmd.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE);
                FeatCmd.SetToggleString(3, ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE);
                FeatCmd.PutText("1", ENUM_FIELD_TYPES.N_HITS);

                // The point, its single hit and the end-feature command are added in sequence.
                // Together they form one measured-point block that matches the hit count of "1"
                // set just above.
                var BeginHit = _cmds.Commands.Add(OBTYPE.BASIC_HIT, true);
                BeginHit.Marked = true;

                BeginHit.PutText(x.ToString(), ENUM_FIELD_TYPES.THEO_X);
                BeginHit.PutText(y.ToString(), ENUM_FIELD_TYPES.THEO_Y);
                BeginHit.PutText(z.ToString(), ENUM_FIELD_TYPES.THEO_Z);
                BeginHit.PutText(i.ToString(), ENUM_FIELD_TYPES.THEO_I);
                BeginHit.PutText(j.ToString(), ENUM_FIELD_TYPES.THEO_J);
                BeginHit.PutText(k.ToString(), ENUM_FIELD_TYPES.THEO_K);


                BeginHit.PutText(x.ToString(), ENUM_FIELD_TYPES.MEAS_X);
                BeginHit.PutText(y.ToString(), ENUM_FIELD_TYPES.MEAS_Y);
                BeginHit.PutText(z.ToString(), ENUM_FIELD_TYPES.MEAS_Z);
                BeginHit.PutText(i.ToString(), ENUM_FIELD_TYPES.MEAS_I);
                BeginHit.PutText(j.ToString(), ENUM_FIELD_TYPES.MEAS_J);
                BeginHit.PutText(k.ToString(), ENUM_FIELD_TYPES.MEAS_K);



                BeginHit.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN);
                BeginHit.SetToggleString(1, ENUM_FIELD_TYPES.USE_THEO);

                var _commandsInit3 = _cmds.Commands.Add(OBTYPE.END_MEASURED_FEATURE, true);
                _commandsInit3.Marked = true;
            }
            catch (Exception ex)
            {
                // A failure is only logged, which can leave a point without its hit or end command
                // in the program.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }
    }
}
