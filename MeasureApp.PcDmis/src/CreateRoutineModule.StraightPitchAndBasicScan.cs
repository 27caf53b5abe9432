/*
 * Builds gear measurement content in two ways: as PC-DMIS part-program commands, or, when Simulate
 * is set, as Gear_npt entries appended to the shared GearHelp.gear_Npts list.
 * CreateStraightPitchPoint takes template points for one tooth, adds clearance moves and a tip
 * change, then either emits a PC-DMIS loop whose point coordinates are rotation expressions in
 * ROTATE, or unrolls that rotation in C# tooth by tooth. CreatBasicScan turns an ordered point
 * list into one line-type basic scan, with start, end, direction, cut-plane and hit data. Both
 * methods read the class member gearData for safe height and tooth data. Both catch and log every
 * exception, so a failure leaves whatever was already added in place.
 */
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using MeasureApp.PcDmis.Properties;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Linq;
using Application = PCDLRN.Application;
using MessageBox = CommonUtils.Tools.StyledMessageBox;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// Template points are read from cq_Npts, where reafld[0..2] is a position and reafld[3..5]
        /// a vector. Entries whose typ is "CLP" become moves, and all others become pitch points.
        /// index sets the loop variable name and the feature-name suffix. gearData must be
        /// non-null, because its safe height and Flda are read below.
        /// </summary>
        private void CreateStraightPitchPoint(Application PcdmisApp, List<Gear_prb> PRBs, List<Gear_npt> cq_Npts, double toothNum, double clockwise,int index=0 ,GearDataModel gearData = null, Units units = Units.mm, bool Simulate = false)
        {
            try
            {
                // Only the three positional values are divided, in place, by 25.4 mm per inch, so
                // the caller's objects change. For example, 50.8 becomes 2.0. The vector values in
                // reafld[3..5] keep their unitless values.
                if (units == Units.Inch)
                {
                    foreach (var cq_Npt in cq_Npts)
                    {
                        cq_Npt.reafld[0] = cq_Npt.reafld[0] / 25.4;
                        cq_Npt.reafld[1] = cq_Npt.reafld[1] / 25.4;
                        cq_Npt.reafld[2] = cq_Npt.reafld[2] / 25.4;
                    }
                }

                // An empty template list shows a warning and returns before any command or
                // simulated entry is added.
                if (cq_Npts.Count == 0)
                {
                    MessageBox.Show(Resources.Routine_PitchCreateFailed, Resources.Common_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    // The first step lifts the probe. In simulation this is a GOTO at the first
                    // point's XY with Z set to MeasSafeHeight. Otherwise a clearance-plane command
                    // is added.
                    if (Simulate == true)
                    {
                        var item = new Gear_npt() { cq_Type = Cq_Type.GOTO, prbidi = cq_Npts[0].prbidi };
                        item.reafld[0] = cq_Npts[0].reafld[0];
                        item.reafld[1] = cq_Npts[0].reafld[1];
                        item.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                        item.rtp = cq_Npts[0].rtp;
                        GearHelp.gear_Npts.Add(item);
                    }
                    else
                    {
                        GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                    }
                    // The tip is taken from the probe in PRBs whose prbidi equals the second
                    // template point's. This needs at least two entries in cq_Npts. Only the first
                    // match is used. If nothing matches, no tip change is added.
                    for (int i = 0; i < PRBs.Count; i++)
                    {
                        if (cq_Npts[1].prbidi == PRBs[i].prbidi)
                        {
                            if (Simulate == true)
                            {
                                var item = new Gear_npt() { cq_Type = Cq_Type.TIP, prbidi = cq_Npts[0].prbidi };
                                item.reafld[0] = cq_Npts[0].reafld[0];
                                item.reafld[1] = cq_Npts[0].reafld[1];
                                item.reafld[2] = cq_Npts[0].reafld[2];
                                item.rtp = cq_Npts[0].rtp;
                                GearHelp.gear_Npts.Add(item);
                            }
                            else
                            {
                                GearHelp.AddTipAndProbe(PcdmisApp.ActivePartProgram.Commands, PRBs[i]);
                            }
                            break;
                        }
                    }
                    // A second clearance move after the tip change puts the probe back at safe
                    // height before the sequence starts.
                    if (Simulate == true)
                    {
                        var item = new Gear_npt() { cq_Type = Cq_Type.GOTO, prbidi = cq_Npts[0].prbidi };
                        item.reafld[0] = cq_Npts[0].reafld[0];
                        item.reafld[1] = cq_Npts[0].reafld[1];
                        item.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                        item.rtp = cq_Npts[0].rtp;
                        GearHelp.gear_Npts.Add(item);
                    }
                    else
                    {
                        GearHelp.AddClearancePlane(PcdmisApp.ActivePartProgram.Commands);
                    }
                    // Angular step per tooth in radians, from 360/Flda degrees. For example, Flda
                    // = 20 gives 18°, which is about 0.31416 rad. ThetaStep holds the same formula
                    // as text, so PC-DMIS evaluates it itself.
                    double thetaStep = 0;
                    string ThetaStep = "";
                    // Any direction string other than exactly "Clockwise" gives a positive step.
                    // "Clockwise" negates it, giving -0.31416 rad for 20 teeth.
                    if (gearData.Parameter.MeasurementDirection != "Clockwise")
                    {
                        thetaStep = ((360 / (double)gearData.gear2.Flda) / 180) * Math.PI;
                        ThetaStep = "(360 / " + gearData.gear2.Flda.ToString() + ") / 180 * " + Math.PI.ToString();

                    }
                    else
                    {
                        thetaStep = (-(360 / (double)gearData.gear2.Flda) / 180) * Math.PI ;
                        ThetaStep = "(-(360 / " + gearData.gear2.Flda.ToString() + ") / 180 * " + Math.PI.ToString() + ")";
                    }
                    Commands pCmds = PcdmisApp.ActivePartProgram.Commands;
                    PCDLRN.Command pCommand = null;
                    // The order here is required. ANGLE is assigned once before the loop.
                    // LOOP_START runs its variable from 1 to Flda with zero offsets. ROTATE is
                    // assigned inside the loop, so each pass recomputes it. The points follow, and
                    // LOOP_END closes the loop further down. Index 0 and index 1 both use the
                    // variable V1.
                    if (!Simulate)
                    {
                        AddAsignment(PcdmisApp, "ANGLE", ThetaStep);
                        pCommand = pCmds.Add(OBTYPE.LOOP_START);
                        pCommand.Marked = true;
                        if(index == 0)
                        {
                            pCommand.PutText("V1", ENUM_FIELD_TYPES.DEST_EXPR);
                        }
                        else
                        {
                            pCommand.PutText("V" + index.ToString(), ENUM_FIELD_TYPES.DEST_EXPR);
                        }
                        pCommand.PutText("1", ENUM_FIELD_TYPES.START_NUM);
                        pCommand.PutText(gearData.gear2.Flda.ToString(), ENUM_FIELD_TYPES.END_NUM);
                        pCommand.PutText("0", ENUM_FIELD_TYPES.X_OFFSET);
                        pCommand.PutText("0", ENUM_FIELD_TYPES.Y_OFFSET);
                        pCommand.PutText("0", ENUM_FIELD_TYPES.Z_OFFSET);
                        pCommand.PutText("0", ENUM_FIELD_TYPES.ANGLE_OFFSET);
                        pCommand.SetToggleString(2, ENUM_FIELD_TYPES.SHOW_IDS);
                        if (index == 0)
                        {
                            // ROTATE = ANGLE*(V-1), so the first pass is unrotated. With an 18°
                            // step, the third pass turns the points by 36°.
                            AddAsignment(PcdmisApp, "ROTATE", "ANGLE*(V1-1)");
                        }
                        else
                        {
                            AddAsignment(PcdmisApp, "ROTATE", "ANGLE*(V" + index.ToString() + "-1)");
                        }
                    }
                    string featureName = "";
                    int pitchIndex = 0;

                    // Each template point is emitted once inside the loop. Its XY are written as a
                    // rotation about Z by ROTATE (x·cos − y·sin, x·sin + y·cos) with four
                    // decimals, and Z is unchanged.
                    if (!Simulate)//开始理论测量序列
                    {
                        for (int i = 0; i < cq_Npts.Count; i++)
                        {

                            if (cq_Npts[i].typ == "CLP")
                            {
                                string[] data = new string[3];
                                data[0] = "(" + cq_Npts[i].reafld[0].ToString("f4") + ")*COS(ROTATE)-(" + cq_Npts[i].reafld[1].ToString("f4") + ")*SIN(ROTATE)";
                                data[1] = "(" + cq_Npts[i].reafld[0].ToString("f4") + ")*SIN(ROTATE)+(" + cq_Npts[i].reafld[1].ToString("f4") + ")*COS(ROTATE)";
                                data[2] = cq_Npts[i].reafld[2].ToString("f4");
                                GearHelp.AddMovePoint(PcdmisApp, cq_Npts[i], data);
                            }
                            else
                            {
                                // pitchIndex numbers non-CLP points from 1 in template order. The
                                // suffix "(index)" is appended only for a nonzero index, for
                                // example PITCH_2(3).
                                pitchIndex++;
                                if(index == 0)
                                {
                                    featureName = "PITCH_" + pitchIndex.ToString();
                                }
                                else
                                {
                                    featureName = "PITCH_" + pitchIndex.ToString() + "(" + index.ToString() + ")";
                                }
                                
                                // The vector (reafld[3..5]) is rotated with the same expressions
                                // as the position. The unrotated six values are also passed to
                                // AddPoint alongside the expression strings.
                                string[] data = new string[6];
                                data[0] = "(" + cq_Npts[i].reafld[0].ToString("f4") + ")*COS(ROTATE)-(" + cq_Npts[i].reafld[1].ToString("f4") + ")*SIN(ROTATE)";
                                data[1] = "(" + cq_Npts[i].reafld[0].ToString("f4") + ")*SIN(ROTATE)+(" + cq_Npts[i].reafld[1].ToString("f4") + ")*COS(ROTATE)";
                                data[2] = cq_Npts[i].reafld[2].ToString("f4");

                                data[3] = "(" + cq_Npts[i].reafld[3].ToString("f4") + ")*COS(ROTATE)-(" + cq_Npts[i].reafld[4].ToString("f4") + ")*SIN(ROTATE)";
                                data[4] = "(" + cq_Npts[i].reafld[3].ToString("f4") + ")*SIN(ROTATE)+(" + cq_Npts[i].reafld[4].ToString("f4") + ")*COS(ROTATE)";
                                data[5] = cq_Npts[i].reafld[5].ToString("f4");

                                AddPoint(PcdmisApp, featureName, data, cq_Npts[i].reafld[0], cq_Npts[i].reafld[1], cq_Npts[i].reafld[2], cq_Npts[i].reafld[3], cq_Npts[i].reafld[4], cq_Npts[i].reafld[5]);
                            }

                        }
                    }
                    else//开始模拟测量序列
                    {
                        // Simulation repeats the template Parameter.NumberOfTeeth times, with
                        // theta = tooth number × thetaStep, so tooth 0 stays unrotated. pitchIndex
                        // is not reset, so with two pitch points and 20 teeth the names run
                        // PITCH_1 to PITCH_40.
                        for (int index2 = 0; index2 < gearData.Parameter.NumberOfTeeth; index2++)
                        {
                            double theta = index2 * thetaStep;
                            for (int i = 0; i < cq_Npts.Count; i++)
                            {
                                if (cq_Npts[i].typ == "CLP")
                                {
                                    double[] p = new double[6];
                                    // Worked case: point (10, 0) with an 18° step. Tooth 5 has
                                    // theta = 90°, giving about (0, 10), while Z is kept.
                                    p[0] = cq_Npts[i].reafld[0] * Math.Cos(theta) - cq_Npts[i].reafld[1] * Math.Sin(theta);
                                    p[1] = cq_Npts[i].reafld[0] * Math.Sin(theta) + cq_Npts[i].reafld[1] * Math.Cos(theta);
                                    p[2] = cq_Npts[i].reafld[2];
                                    // Simulated moves take the first template point's probe id and
                                    // rtp 0, not the point's own rtp.
                                    var item = new Gear_npt() { cq_Type = Cq_Type.MOVE, prbidi = cq_Npts[0].prbidi };
                                    item.reafld[0] = p[0];
                                    item.reafld[1] = p[1];
                                    item.reafld[2] = p[2];
                                    item.rtp = 0;
                                    GearHelp.gear_Npts.Add(item);
                                }
                                else
                                {
                                    pitchIndex++;
                                    if (index == 0)
                                    {
                                        featureName = "PITCH_" + pitchIndex.ToString();
                                    }
                                    else
                                    {
                                        featureName = "PITCH_" + pitchIndex.ToString() +"(" + index.ToString()+")";
                                    }
                                    double[] p = new double[6];
                                    p[0] = cq_Npts[i].reafld[0] * Math.Cos(theta) - cq_Npts[i].reafld[1] * Math.Sin(theta);
                                    p[1] = cq_Npts[i].reafld[0] * Math.Sin(theta) + cq_Npts[i].reafld[1] * Math.Cos(theta);
                                    p[2] = cq_Npts[i].reafld[2];
                                    p[3] = cq_Npts[i].reafld[3] * Math.Cos(theta) - cq_Npts[i].reafld[4] * Math.Sin(theta);
                                    p[4] = cq_Npts[i].reafld[3] * Math.Sin(theta) + cq_Npts[i].reafld[4] * Math.Cos(theta);
                                    p[5] = cq_Npts[i].reafld[5];
                                    // Simulated pitch points carry their feature name, so each
                                    // entry in gear_Npts can be tied to a named pitch feature.
                                    var item = new Gear_npt() { cq_Type = Cq_Type.POINT, prbidi = cq_Npts[0].prbidi,featureName = featureName };
                                    item.reafld[0] = p[0];
                                    item.reafld[1] = p[1];
                                    item.reafld[2] = p[2];
                                    item.reafld[3] = p[3];
                                    item.reafld[4] = p[4];
                                    item.reafld[5] = p[5];
                                    item.rtp = 0;
                                    GearHelp.gear_Npts.Add(item);
                                }

                            }
                        }
                    }
                    // The loop opened before the points is closed only in real mode, because
                    // simulation never opened one.
                    if (!Simulate)//模拟测量不添加LOOP_END对象
                    {
                        pCommand = pCmds.Add(OBTYPE.LOOP_END);
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged. Commands already added to the part program, or
                // entries already added to gear_Npts, stay in place.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// RES is an ordered point list with position x, y, z and vector u, v, w. In simulation the
        /// result is a GOTO above the first point, one SCAN entry per point and a GOTO above the
        /// last point, all with probe id 11. Otherwise one BASIC_SCAN_OBJECT named FeatureName is
        /// added.
        /// </summary>
        private void CreatBasicScan(List<CpointD> RES, string FeatureName, FlankType GearType, MeasType MeasType, string scanType, Units units = Units.mm, bool Simulate = false)
        {
            try
            {
                // Positions are converted in place as in the pitch method, and the vectors are
                // left as they are.
                if (units == Units.Inch)
                {
                    foreach (var item in RES)
                    {
                        item.x = item.x / 25.4;
                        item.y = item.y / 25.4;
                        item.z = item.z / 25.4;
                    }
                }
                // The valid range always spans the whole list. RES must be non-empty, otherwise
                // RES[0] throws and the exception is only logged.
                int setNumber = RES.Count;
                int valid_start = 0;
                int valid_end = setNumber - 1;
                if (Simulate)
                {
                    var item = new Gear_npt() { cq_Type = Cq_Type.GOTO, prbidi = 11, featureName = FeatureName };
                    item.reafld[0] = RES[0].x;
                    item.reafld[1] = RES[0].y;
                    item.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    item.rtp = 0;
                    GearHelp.gear_Npts.Add(item);
                    for (int i = valid_start; i <= valid_end; i++)
                    {
                        item = new Gear_npt() { cq_Type = Cq_Type.SCAN, prbidi = 11, featureName = FeatureName };
                        item.reafld[0] = RES[i].x;
                        item.reafld[1] = RES[i].y;
                        item.reafld[2] = RES[i].z;
                        item.reafld[3] = RES[i].u;
                        item.reafld[4] = RES[i].v;
                        item.reafld[5] = RES[i].w;
                        item.rtp = 0;
                        GearHelp.gear_Npts.Add(item);
                    }
                    item = new Gear_npt() { cq_Type = Cq_Type.GOTO, prbidi = 11 };
                    item.reafld[0] = RES[valid_end].x;
                    item.reafld[1] = RES[valid_end].y;
                    item.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                    item.rtp = 0;
                    GearHelp.gear_Npts.Add(item);
                    return;
                }



                // The real-mode commands go to the active part program of the application held by
                // PCService, not an application passed in.
                Commands pCmds = PCService.GetPCService(false).PcApp.ActivePartProgram.Commands;
                PCDLRN.Command pCommand = null;
                GearHelp.AddClearancePlane(pCmds);
                pCommand = pCmds.Add(OBTYPE.BASIC_SCAN_OBJECT);
                pCommand.PutText(FeatureName, ENUM_FIELD_TYPES.ID);
                pCommand.PutText("LINE", ENUM_FIELD_TYPES.BSMETHOD_TYPE, 0x000F4241);
                pCommand.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 0x000F4246);
                pCommand.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 0x000F4246);
                // The scan-type options are read from the NORM_RELEARN toggle, split on '|'. A
                // match found by ScanTypeTool is set at its zero-based index plus one. When no
                // match is found (-1), option 1 is used.
                var list = pCommand.GetToggleString(ENUM_FIELD_TYPES.NORM_RELEARN, 1).Split('|').ToList();
                int scanTypeIndex = ScanTypeTool.GetScanTypeIndex(scanType, list);
                if (scanTypeIndex == -1)
                {
                    pCommand.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0x000F4243);
                }
                else
                {
                    pCommand.SetToggleString(scanTypeIndex + 1, ENUM_FIELD_TYPES.NORM_RELEARN, 0x000F4243);
                }
                // Theoretical start and end of the scan are the first and last points of RES.
                pCommand.PutText(RES[valid_start].x.ToString(), ENUM_FIELD_TYPES.THEO_SX, 0x000F4241);
                pCommand.PutText(RES[valid_start].y.ToString(), ENUM_FIELD_TYPES.THEO_SY, 0x000F4241);
                pCommand.PutText(RES[valid_start].z.ToString(), ENUM_FIELD_TYPES.THEO_SZ, 0x000F4241);
                pCommand.PutText(RES[valid_end].x.ToString(), ENUM_FIELD_TYPES.THEO_EX, 0x000F4241);
                pCommand.PutText(RES[valid_end].y.ToString(), ENUM_FIELD_TYPES.THEO_EY, 0x000F4241);
                pCommand.PutText(RES[valid_end].z.ToString(), ENUM_FIELD_TYPES.THEO_EZ, 0x000F4241);
                pCommand.BasicScanCommand.BoundaryCondition = BSBOUNDCOND_ENUM.BSBOUNDCOND_PLANECROSS;
                pCommand.PutText("0", ENUM_FIELD_TYPES.F_THICKNESS, 0x000F4241);
                pCommand.SetToggleString(1, ENUM_FIELD_TYPES.DISPLAY_HITS);
                pCommand.SetToggleString(2, ENUM_FIELD_TYPES.SHOW_DETAILS);
                pCommand.SetToggleString(0, ENUM_FIELD_TYPES.MOVE_TYPE, 0x000F4241);
                pCommand.PutText("0", ENUM_FIELD_TYPES.F_AUTOMOVE, 0x000F4241);
                pCommand.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP, 0x000F4241);
                pCommand.PutText("0", ENUM_FIELD_TYPES.N_CONTROLPOINTS);
                // The initial scan direction is the unit vector from the first to the last point.
                // For example, (0,0,0) to (3,4,0) gives d = 5 and (0.6, 0.8, 0). If the two points
                // coincide, d is 0 and the components become NaN.
                double[] abcd = new double[3];
                abcd[0] = RES[valid_end].x - RES[valid_start].x;
                abcd[1] = RES[valid_end].y - RES[valid_start].y;
                abcd[2] = RES[valid_end].z - RES[valid_start].z;
                double d = Math.Sqrt(abcd[0] * abcd[0] + abcd[1] * abcd[1] + abcd[2] * abcd[2]);
                abcd[0] = abcd[0] / d;
                abcd[1] = abcd[1] / d;
                abcd[2] = abcd[2] / d;
                pCommand.PutText(abcd[0].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_I, 0x000F4241);
                pCommand.PutText(abcd[1].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_J, 0x000F4241);
                pCommand.PutText(abcd[2].ToString(), ENUM_FIELD_TYPES.SCAN_INITDIR_K, 0x000F4241);
                // Start and end vectors are copied from the first and last points' u, v, w.
                pCommand.PutText(RES[valid_start].u.ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_I, 0x000F4241);
                pCommand.PutText(RES[valid_start].v.ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_J, 0x000F4241);
                pCommand.PutText(RES[valid_start].w.ToString(), ENUM_FIELD_TYPES.SCAN_INITVEC_K, 0x000F4241);
                pCommand.PutText(RES[valid_end].u.ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 0x000F4241);
                pCommand.PutText(RES[valid_end].v.ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 0x000F4241);
                pCommand.PutText(RES[valid_end].w.ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 0x000F4241);

                // For POINT measurement both flanks use +Z (0,0,1) as the cut-plane vector. For
                // other measurement types, the RIGHT flank passes the first point's six values and
                // 90.0 to CpointD.WormRotp and writes elements 3 to 5 of the result.
                if (GearType == FlankType.RIGHT)
                {
                    if (MeasType == MeasType.POINT)
                    {
                        pCommand.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 0x000F4241);
                        pCommand.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 0x000F4241);
                        pCommand.PutText("1", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 0x000F4241);
                    }
                    else
                    {
                        double[] vector = new double[6] { RES[valid_start].x, RES[valid_start].y, RES[valid_start].z, RES[valid_start].u, RES[valid_start].v, RES[valid_start].w };
                        double[] vectorout = new double[6];
                        CpointD.WormRotp(vectorout, vector, 90.0);
                        pCommand.PutText(vectorout[3].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 0x000F4241);
                        pCommand.PutText(vectorout[4].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 0x000F4241);
                        pCommand.PutText(vectorout[5].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 0x000F4241);

                    }
                }
                else
                {
                    if (MeasType == MeasType.POINT)
                    {
                        pCommand.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 0x000F4241);
                        pCommand.PutText("0", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 0x000F4241);
                        pCommand.PutText("1", ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 0x000F4241);
                    }
                    else
                    {

                        //圆弧面平面扫描计算
                        double[] vector = new double[3], vectorout = new double[3];
                        // For any flank other than RIGHT, the unit vector from the first to the
                        // last point is built again here as V1 and anchored at origin O.
                        vector[0] = RES[valid_end].x - RES[valid_start].x;
                        vector[1] = RES[valid_end].y - RES[valid_start].y;
                        vector[2] = RES[valid_end].z - RES[valid_start].z;
                        double dis = Math.Sqrt(Math.Pow(vector[0], 2) + Math.Pow(vector[1], 2) + Math.Pow(vector[2], 2));
                        vector[0] = vector[0] / dis;
                        vector[1] = vector[1] / dis;
                        vector[2] = vector[2] / dis;


                        Point3dRotate O = new Point3dRotate(0.0, 0.0, 0.0);
                        Point3dRotate V1 = new Point3dRotate(vector[0], vector[1], vector[2]);
                        // The middle point is picked by integer division. For example, 7 points
                        // give index 3 and 8 points give index 4. Its vector becomes V2.
                        int index = setNumber / 2;
                        //处理点
                        Point3dRotate V2 = new Point3dRotate(RES[index].u, RES[index].v, RES[index].w);



                        double[,] matrix = new double[4, 4];
                        // RotateHelp.rtRoundLine gets O, V1, V2, the angle 90 and a 4×4 matrix.
                        // The returned point's coordinates become the cut-plane vector.
                        Point3dRotate Vector = RotateHelp.rtRoundLine(O, V1, V2, 90, matrix);
                        vectorout[0] = Vector.m_x;
                        vectorout[1] = Vector.m_y;
                        vectorout[2] = Vector.m_z;
                        pCommand.PutText(vectorout[0].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 0x000F4241);
                        pCommand.PutText(vectorout[1].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 0x000F4241);
                        pCommand.PutText(vectorout[2].ToString(), ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 0x000F4241);

                    }
                }
                pCommand.SetToggleString(2, ENUM_FIELD_TYPES.HIT_TYPE, 0x000F4245);
                pCommand.BasicScanCommand.Filter = BSF_ENUM.BSF_NULL;
                // The scan's THEO_X/Y/Z values are written from the last point.
                pCommand.PutText(RES[valid_end].x.ToString(), ENUM_FIELD_TYPES.THEO_X, 0x000F4244);
                pCommand.PutText(RES[valid_end].y.ToString(), ENUM_FIELD_TYPES.THEO_Y, 0x000F4244);
                pCommand.PutText(RES[valid_end].z.ToString(), ENUM_FIELD_TYPES.THEO_Z, 0x000F4244);

                // For RIGHT, LEFT or raw flank value -1 with a non-POINT measurement, the axis and
                // end vectors are fixed to +Z. Every other case copies them from the last point's
                // u, v, w.
                if ((GearType == FlankType.RIGHT || GearType == FlankType.LEFT || (int)GearType == -1) && MeasType != MeasType.POINT)
                {

                    pCommand.PutText("0", ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 0x000F4244);
                    pCommand.PutText("0", ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 0x000F4244);
                    pCommand.PutText("1", ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 0x000F4244);
                    pCommand.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 0x000F4244);
                    pCommand.PutText("0", ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 0x000F4244);
                    pCommand.PutText("1", ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 0x000F4244);
                }
                else
                {
                    pCommand.PutText(RES[valid_end].u.ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 0x000F4244);
                    pCommand.PutText(RES[valid_end].v.ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 0x000F4244);
                    pCommand.PutText(RES[valid_end].w.ToString(), ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 0x000F4244);
                    pCommand.PutText(RES[valid_end].u.ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 0x000F4244);
                    pCommand.PutText(RES[valid_end].v.ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 0x000F4244);
                    pCommand.PutText(RES[valid_end].w.ToString(), ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 0x000F4244);

                }

                pCommand.PutText("1", ENUM_FIELD_TYPES.SCAN_CROSS_TOTAL, 0x000F4244);





                // Explicit hits are written only when scanType equals the description of
                // GearScanType.NONE, or its upper-cased form equals the enum name. For example,
                // with 5 points N_HITS is 5 and hits 1 to 5 receive the centroid and vector of
                // RES[0] to RES[4].
                if (scanType == EnumHelper<GearScanType>.GetDescription(GearScanType.NONE) || scanType.ToUpper() == GearScanType.NONE.ToString())
                {
                    pCommand.PutText(setNumber.ToString(), ENUM_FIELD_TYPES.N_HITS);
                    FeatCmd pCmd = pCommand.FeatureCommand;
                    // If the command has no feature command, the hit count is set but no hit data
                    // is written.
                    if (pCmd != null)
                    {
                        for (int index1 = valid_start; index1 <= valid_end; index1++)
                        {
                            pCmd.SetHit(index1 + 1, FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[index1].x, RES[index1].y, RES[index1].z);
                            pCmd.SetHit(index1 + 1, FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[index1].u, RES[index1].v, RES[index1].w);
                        }
                    }
                }
                // The find-nominals mode is chosen from its own toggle options through
                // ScanTypeTool.GetScanNomTypeIndex. When nothing matches, it falls back to option
                // 2, the same value set when the command was created. The tolerance is then set to
                // 100 again.
                var itemList = pCommand.GetToggleString(ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1).Split('|').ToList();
                int scanNomTypeIndex = ScanTypeTool.GetScanNomTypeIndex(scanType, itemList);
                if (scanNomTypeIndex == -1)
                {
                    pCommand.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 0x000F4246);
                }
                else
                {
                    pCommand.SetToggleString(scanNomTypeIndex + 1, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 0x000F4246);
                }
                pCommand.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 0x000F4246);



                // After the nominal mode is settled, the hit count and per-hit centroid and vector
                // are written again under the same NONE test, with the same 1-based numbering as
                // above.
                if (scanType == EnumHelper<GearScanType>.GetDescription(GearScanType.NONE) || scanType.ToUpper() == GearScanType.NONE.ToString() || Simulate)
                {
                    pCommand.PutText(setNumber.ToString(), ENUM_FIELD_TYPES.N_HITS);
                    FeatCmd pCmd = pCommand.FeatureCommand;
                    if (pCmd != null)
                    {
                        for (int index1 = valid_start; index1 <= valid_end; index1++)
                        {
                            pCmd.SetHit(index1 + 1, FHITDATA_TYPES.FHITDATA_CENTROID, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[index1].x, RES[index1].y, RES[index1].z);
                            pCmd.SetHit(index1 + 1, FHITDATA_TYPES.FHITDATA_VECTOR, PCDLRN.FDATA_DATASET.FDATA_ALL, RES[index1].u, RES[index1].v, RES[index1].w);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged by message only. A partly configured scan command stays in
                // the part program.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }
    }
}
