/*
 * Turns a list of gear probe points into one line scan. In normal mode it emits a PC-DMIS
 * BASIC_SCAN command with approach and retract moves; with Simulate set it emits no PC-DMIS
 * command and appends records to the shared GearHelp.gear_Npts list instead. The points are first
 * scaled if metric, then the entries between the first three PRB-typed points are removed, so the
 * scan runs from the first to the last PRB entry. Optional clearance planes and a tip change come
 * next; the static GearDataModel.prbIndex carries the previous tip across calls and decides, for
 * horizontal gears, whether GearHelp.WORM_MOVE is needed. Any exception is logged and swallowed.
 */
using System;
using System.Collections.Generic;
using CommonUtils.LogViewer;
using GearMaster.Services;
using CommonUtils.Tools;
using GearMaster.Models;
using PCDLRN;
using CommonUtils.Enums;

namespace MeasureApp.PcDmis
{
    public partial class CreateRoutineModule
    {
        /// <summary>
        /// RES is changed in place: it is scaled when metric and its inner entries are removed.
        /// cq_PrbMove receives the selected probe, and cq_NptMove receives a clone of the last
        /// retract point. gearData must be non-null, because it is read unconditionally at the
        /// safe-distance step; a null throws there and is caught below, so nothing after that point
        /// is emitted.
        /// </summary>
        void CreatBasicScanMulti422(ref List<Gear_npt> RES, ref List<Gear_prb> PRBs, bool IsAddTip, bool AddClearance, string FeatureName, FlankType GearType, MeasType MeasType, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, List<Gear_npt> Move = null, GearDataModel gearData = null, Units units = Units.English, bool Simulate = false)
        {
            // Everything runs inside one try. On failure, any commands or simulation records
            // already added stay in place, RES may already be scaled or trimmed, and the caller
            // sees only a log entry.
            try
            {


                // Only coordinates 0 to 2 are divided by 25.4, so 50.8 becomes 2. Components 3 to
                // 5, which later feed the scan vectors, are left unchanged. The division changes
                // the caller's objects in place, so a list already converted must not be passed in
                // again with metric units.
                if (units == Units.Mertic)
                {
                    foreach (Gear_npt oneProb in RES)
                    {
                        oneProb.reafld[0] = oneProb.reafld[0] / 25.4;
                        oneProb.reafld[1] = oneProb.reafld[1] / 25.4;
                        oneProb.reafld[2] = oneProb.reafld[2] / 25.4;
                    }
                }
                // The command list is fetched before any Simulate check, so even a simulated run
                // reads the active part program from the shared service.
                PCDLRN.Application myCad = PCService.GetPCService(false).PcApp;

                PCDLRN.Commands com = myCad.ActivePartProgram.Commands;

                PCDLRN.Command BasicScanComman = null;

                int BS_Start = 0;
                int BS_End = 0;

                // At least three PRB-typed entries are required. With fewer, prbs[1] or prbs[2]
                // throws, and the handler below catches it before anything is emitted.
                List<Gear_npt> prbs = RES.FindAll(x => x.typ == "PRB");
                // Each RemoveRange deletes the entries strictly between two consecutive PRB
                // entries. The indexes are looked up again after the first removal. Example:
                // [A,P0,x,y,P1,z,P2,B] gives start 2, count 2, removing x and y to leave
                // [A,P0,P1,z,P2,B]; the second call then removes z, leaving [A,P0,P1,P2,B].
                RES.RemoveRange(RES.IndexOf(prbs[0]) + 1, RES.IndexOf(prbs[1]) - RES.IndexOf(prbs[0]) - 1);
                RES.RemoveRange(RES.IndexOf(prbs[1]) + 1, RES.IndexOf(prbs[2]) - RES.IndexOf(prbs[1]) - 1);
                // BS_Start is the first PRB entry and BS_End is the last. Entries before BS_Start
                // act as approach moves and entries after BS_End act as retract moves. For
                // [A,P0,P1,P2,B], BS_Start is 1 and BS_End is 3.
                for (int i = 0; i < RES.Count; i++)
                {
                    if (RES[i].typ == "PRB")
                    {
                        BS_Start = i;
                        break;
                    }
                }
                for (int i = RES.Count - 1; i >= 0; i--)
                {
                    if (RES[i].typ == "PRB")
                    {
                        BS_End = i;
                        break;
                    }
                }
                // This first clearance comes before the tip is chosen. The real path inserts a
                // clearance plane command. The simulated path records a CLP at the first entry's X
                // and Y, raised to MeasSafeHeight.
                if (AddClearance)
                {
                    if (!Simulate)
                    {
                        GearHelp.AddClearancePlane(com);
                    }
                    else
                    {
                        Gear_npt temp_Clearance = new Gear_npt() { cq_Type = Cq_Type.CLP, prbidi = RES[0].prbidi };
                        temp_Clearance.reafld[0] = RES[0].reafld[0];
                        temp_Clearance.reafld[1] = RES[0].reafld[1];
                        temp_Clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                        temp_Clearance.rtp = RES[0].rtp;
                        GearHelp.gear_Npts.Add(temp_Clearance);
                    }
                }
                // move and move1 flag a tip change that crosses probe index 14, one flag for each
                // direction. move_startID and move_endID hold the old and new indexes for
                // WORM_MOVE.
                bool move = false;
                bool move1 = false;

                double move_startID = 0;
                double move_endID = 0;

                // temp_PRB stays a fresh Gear_prb when IsAddTip is false or when no PRBs entry
                // matches. In that case cq_PrbMove is left as it was passed in.
                Gear_prb temp_PRB = new Gear_prb();
                if (IsAddTip)
                {
                    // The tip is taken from the first PRB entry in RES. Because of the break
                    // below, only the first PRBs element with the same prbidi is used.
                    var prb_Temp = RES.Find(x => x.typ == "PRB");
                    for (int i = 0; i < PRBs.Count; i++)
                    {
                        if (prb_Temp.prbidi == PRBs[i].prbidi)
                        {
                            if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                            {
                                move_startID = GearDataModel.prbIndex;
                                move_endID = PRBs[i].prbidi;

                                // Example: previous index 3 and new index 20 set move; previous 20
                                // and new 5 set move1. A previous index of 0 means no tip has been
                                // recorded yet, so neither flag is set. Both flags are only set
                                // for Horizontal placement.
                                if (PRBs[i].prbidi > 14 && GearDataModel.prbIndex <= 14 && GearDataModel.prbIndex != 0)
                                    move = true;
                                else if (PRBs[i].prbidi <= 14 && GearDataModel.prbIndex > 14 && GearDataModel.prbIndex != 0)
                                    move1 = true;
                            }
                            // In simulation, the tip change is recorded as a PRB record at the
                            // first entry's X and Y at MeasSafeHeight. Otherwise a tip and probe
                            // command is inserted into the part program.
                            if (Simulate)
                            {
                                Gear_npt temp_Clearance = new Gear_npt() { cq_Type = Cq_Type.PRB, prbidi = RES[0].prbidi };
                                temp_Clearance.reafld[0] = RES[0].reafld[0];
                                temp_Clearance.reafld[1] = RES[0].reafld[1];
                                temp_Clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                                temp_Clearance.rtp = RES[0].rtp;
                                GearHelp.gear_Npts.Add(temp_Clearance);
                            }
                            else
                            {

                                GearHelp.AddTipAndProbe(myCad.ActivePartProgram.Commands, PRBs[i], false);
                            }
                            temp_PRB = PRBs[i];
                            // The static index is updated only after the crossing test above. This
                            // makes the current tip the previous one for the next call's test.
                            GearDataModel.prbIndex = PRBs[i].prbidi;
                            cq_PrbMove = temp_PRB;
                            break;

                        }
                    }
                }
                // StartSavePoint lies Safe_Dist further out from the Z axis, along the radial XY
                // direction of the scan start, at the start's height. Example: start (3,4,z) with
                // Safe_Dist 2 gives dist 5, unit (0.6,0.8) and point (4.2,5.6,z). A start lying on
                // the Z axis gives dist 0 and NaN coordinates.
                double Safe_Dist = gearData.MeasurementConfig.SafeDistanceToTip.Value;
                Gear_npt SegStart = RES[BS_Start];
                double dist = Math.Sqrt(Math.Pow(SegStart.reafld[0], 2) + Math.Pow(SegStart.reafld[1], 2));
                double MM_X = SegStart.reafld[0] / dist;
                double MM_Y = SegStart.reafld[1] / dist;
                Gear_npt StartSavePoint = new Gear_npt();
                StartSavePoint.pnt[0] = SegStart.reafld[0] + (MM_X * (Safe_Dist));
                StartSavePoint.pnt[1] = SegStart.reafld[1] + (MM_Y * (Safe_Dist));
                StartSavePoint.pnt[2] = SegStart.reafld[2];
                StartSavePoint.reafld[0] = SegStart.reafld[0] + (MM_X * (Safe_Dist));
                StartSavePoint.reafld[1] = SegStart.reafld[1] + (MM_Y * (Safe_Dist));
                StartSavePoint.reafld[2] = SegStart.reafld[2];

                Gear_npt SegEnd = RES[BS_End];
                dist = Math.Sqrt(Math.Pow(SegEnd.reafld[0], 2) + Math.Pow(SegEnd.reafld[1], 2));
                MM_X = SegEnd.reafld[0] / dist;
                MM_Y = SegEnd.reafld[1] / dist;
                Gear_npt EndSavePoint = new Gear_npt();
                EndSavePoint.pnt[0] = SegEnd.reafld[0] + (MM_X * (Safe_Dist));
                EndSavePoint.pnt[1] = SegEnd.reafld[1] + (MM_Y * (Safe_Dist));
                EndSavePoint.pnt[2] = SegEnd.reafld[2];
                EndSavePoint.reafld[0] = SegEnd.reafld[0] + (MM_X * (Safe_Dist));
                EndSavePoint.reafld[1] = SegEnd.reafld[1] + (MM_Y * (Safe_Dist));
                EndSavePoint.reafld[2] = SegEnd.reafld[2];

                // A second clearance, in the same form as the first, follows the tip change and
                // comes before the approach moves.
                if (AddClearance)
                {
                    if (!Simulate)
                    {
                        GearHelp.AddClearancePlane(com);
                    }
                    else
                    {
                        Gear_npt temp_Clearance = new Gear_npt() { cq_Type = Cq_Type.CLP, prbidi = RES[0].prbidi };
                        temp_Clearance.reafld[0] = RES[0].reafld[0];
                        temp_Clearance.reafld[1] = RES[0].reafld[1];
                        temp_Clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                        temp_Clearance.rtp = RES[0].rtp;
                        GearHelp.gear_Npts.Add(temp_Clearance);
                    }
                }

                //move
                if (gearData.MeasurementConfig.GearPlacement == "Horizontal")
                {


                    // When the tip change crossed index 14, WORM_MOVE performs the transition. The
                    // approach entries before BS_Start are then skipped, and the path goes
                    // straight to StartSavePoint with the new tip.
                    if (move|| move1)
                    {
                        
                        GearHelp.WORM_MOVE(move_startID, move_endID, Move, com, cq_PrbMove, temp_PRB, _simulate);
                        if (Simulate)
                        {
                            // In simulation, the tip is recorded again at the first entry's full
                            // coordinates. A move record at StartSavePoint then follows, tagged
                            // with the new tip's prbidi.
                            Gear_npt temp_Any = new Gear_npt() { cq_Type = Cq_Type.PRB, prbidi = RES[0].prbidi };
                            temp_Any.reafld[0] = RES[0].reafld[0];
                            temp_Any.reafld[1] = RES[0].reafld[1];
                            temp_Any.reafld[2] = RES[0].reafld[2];
                            temp_Any.rtp = RES[0].rtp;
                            GearHelp.gear_Npts.Add(temp_Any);

                            temp_Any = new Gear_npt() { cq_Type = Cq_Type.ANY, prbidi = temp_PRB.prbidi };
                            temp_Any.reafld[0] = StartSavePoint.reafld[0];
                            temp_Any.reafld[1] = StartSavePoint.reafld[1];
                            temp_Any.reafld[2] = StartSavePoint.reafld[2];
                            temp_Any.rtp = StartSavePoint.rtp;
                            GearHelp.gear_Npts.Add(temp_Any);
                        }
                        else
                        {
                            // After WORM_MOVE the real path selects the new tip again and then
                            // moves to StartSavePoint.
                            GearHelp.AddTipAndProbe(myCad.ActivePartProgram.Commands, temp_PRB, false);
                            GearHelp.AddMovePoint(com, StartSavePoint);
                        }
                    }
                    else
                    {
                        // Without a crossing, each entry before BS_Start is replayed as an
                        // approach, either as a move command or as an ANY record.
                        for (int i = 0; i < BS_Start; i++)
                        {
                            if (Simulate)
                            {
                                Gear_npt temp_Any = new Gear_npt() { cq_Type = Cq_Type.ANY, prbidi = RES[i].prbidi };
                                temp_Any.reafld[0] = RES[i].reafld[0];
                                temp_Any.reafld[1] = RES[i].reafld[1];
                                temp_Any.reafld[2] = RES[i].reafld[2];
                                temp_Any.rtp = RES[i].rtp;
                                GearHelp.gear_Npts.Add(temp_Any);
                            }
                            else
                            {
                                GearHelp.AddMovePoint(myCad.ActivePartProgram.Commands, RES[i]);
                            }
                        }
                    }
                }
                else
                {
                    // Non-horizontal placement never calls WORM_MOVE or uses StartSavePoint. It
                    // replays the approach entries the same way.
                    for (int i = 0; i < BS_Start; i++)
                    {
                        if (Simulate)
                        {
                            Gear_npt temp_Any = new Gear_npt() { cq_Type = Cq_Type.ANY, prbidi = RES[i].prbidi };
                            temp_Any.reafld[0] = RES[i].reafld[0];
                            temp_Any.reafld[1] = RES[i].reafld[1];
                            temp_Any.reafld[2] = RES[i].reafld[2];
                            temp_Any.rtp = RES[i].rtp;
                            GearHelp.gear_Npts.Add(temp_Any);
                        }
                        else
                        {
                            GearHelp.AddMovePoint(myCad.ActivePartProgram.Commands, RES[i]);
                        }
                    }
                }

                // Simulation stops here and never creates a scan command. Every entry from
                // BS_Start to BS_End becomes a Line record carrying the position and the vector in
                // components 3 to 5, except CLP entries, which are skipped. With exactly three PRB
                // entries, that span is just those three points.
                if (Simulate)
                {
                    for (int i = BS_Start; i <= BS_End; i++)
                    {
                        if (RES[i].typ == "CLP")
                            continue;
                        Gear_npt temp_BasicScan = new Gear_npt() { cq_Type = Cq_Type.Line, prbidi = RES[i].prbidi, featureName = FeatureName };
                        temp_BasicScan.reafld[0] = RES[i].reafld[0];
                        temp_BasicScan.reafld[1] = RES[i].reafld[1];
                        temp_BasicScan.reafld[2] = RES[i].reafld[2];
                        temp_BasicScan.reafld[3] = RES[i].reafld[3];
                        temp_BasicScan.reafld[4] = RES[i].reafld[4];
                        temp_BasicScan.reafld[5] = RES[i].reafld[5];
                        temp_BasicScan.rtp = RES[i].rtp;
                        GearHelp.gear_Npts.Add(temp_BasicScan);
                    }

                    // Entries after BS_End become ANY retract records, in list order.
                    for (int i = BS_End + 1; i < RES.Count; i++)
                    {
                        Gear_npt temp_Any = new Gear_npt() { cq_Type = Cq_Type.ANY, prbidi = RES[i].prbidi };
                        temp_Any.reafld[0] = RES[i].reafld[0];
                        temp_Any.reafld[1] = RES[i].reafld[1];
                        temp_Any.reafld[2] = RES[i].reafld[2];
                        temp_Any.rtp = RES[i].rtp;
                        GearHelp.gear_Npts.Add(temp_Any);
                    }
                    if (Simulate)
                    {
                        // The closing clearance uses the X and Y of the last entry in RES. That is
                        // the final retract point, or BS_End itself when no retract follows.
                        Gear_npt temp_Clearance = new Gear_npt() { cq_Type = Cq_Type.CLP, prbidi = RES[RES.Count - 1].prbidi };
                        temp_Clearance.reafld[0] = RES[RES.Count - 1].reafld[0];
                        temp_Clearance.reafld[1] = RES[RES.Count - 1].reafld[1];
                        temp_Clearance.reafld[2] = gearData.MeasurementConfig.MeasSafeHeight.Value;
                        temp_Clearance.rtp = RES[RES.Count - 1].rtp;
                        GearHelp.gear_Npts.Add(temp_Clearance);
                    }
                    return;
                }

                // Real mode builds one scan command. Its ID is FeatureName and its theoretical
                // start and end are the BS_Start and BS_End coordinates. Each number goes in
                // through ToString, so its text follows the current culture's number format.
                BasicScanComman = com.Add(PCDLRN.OBTYPE.BASIC_SCAN_OBJECT, true);
                BasicScanComman.PutText(FeatureName, PCDLRN.ENUM_FIELD_TYPES.ID, 0);
                BasicScanComman.PutText("LINE", PCDLRN.ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);
                BasicScanComman.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                BasicScanComman.SetToggleString(3, PCDLRN.ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                BasicScanComman.PutText("100", PCDLRN.ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);

                BasicScanComman.PutText(RES[BS_Start].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SX, 1000001);
                BasicScanComman.PutText(RES[BS_Start].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SY, 1000001);
                BasicScanComman.PutText(RES[BS_Start].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_SZ, 1000001);
                BasicScanComman.PutText(RES[BS_End].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EX, 1000001);
                BasicScanComman.PutText(RES[BS_End].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EY, 1000001);
                BasicScanComman.PutText(RES[BS_End].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_EZ, 1000001);
                // The scan is bounded by a plane-crossing condition rather than by a point count.
                BasicScanComman.BasicScanCommand.BoundaryCondition = BSBOUNDCOND_ENUM.BSBOUNDCOND_PLANECROSS;
                BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_THICKNESS, 1000001);
                BasicScanComman.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.DISPLAY_HITS, 0);
                BasicScanComman.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.SHOW_DETAILS, 0);
                BasicScanComman.SetToggleString(0, PCDLRN.ENUM_FIELD_TYPES.MOVE_TYPE, 1000001);
                BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.F_AUTOMOVE, 1000001);
                BasicScanComman.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.PROBE_COMP, 1000001);
                BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.N_CONTROLPOINTS);

                // The initial scan direction is the unit vector from the start to the end.
                // Example: start (0,0,0) and end (0,3,4) give length 5 and direction (0,0.6,0.8).
                // Coincident start and end give length 0 and NaN components.
                double[] dm_fx = new double[3];
                dm_fx[0] = (RES[BS_End].reafld[0] - RES[BS_Start].reafld[0]);
                dm_fx[1] = (RES[BS_End].reafld[1] - RES[BS_Start].reafld[1]);
                dm_fx[2] = (RES[BS_End].reafld[2] - RES[BS_Start].reafld[2]);
                dist = Math.Sqrt(Math.Pow(dm_fx[0], 2) + Math.Pow(dm_fx[1], 2) + Math.Pow(dm_fx[2], 2));
                dm_fx[0] = dm_fx[0] / dist;
                dm_fx[1] = dm_fx[1] / dist;
                dm_fx[2] = dm_fx[2] / dist;
                BasicScanComman.PutText(dm_fx[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_I, 1000001);
                BasicScanComman.PutText(dm_fx[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_J, 1000001);
                BasicScanComman.PutText(dm_fx[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITDIR_K, 1000001);
                // The initial vector is taken from components 3 to 5 of the start entry, and the
                // end vector from the same components of the end entry.
                BasicScanComman.PutText(RES[BS_Start].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_I, 1000001);
                BasicScanComman.PutText(RES[BS_Start].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_J, 1000001);
                BasicScanComman.PutText(RES[BS_Start].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_INITVEC_K, 1000001);

                BasicScanComman.PutText(RES[BS_End].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000001);
                BasicScanComman.PutText(RES[BS_End].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000001);
                BasicScanComman.PutText(RES[BS_End].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000001);

               

                // For either flank, MIX uses the Z axis (0,0,1) as the cut-plane vector. A left
                // flank otherwise passes the start entry's position and vector to WormRotp with
                // angle argument 90, and uses indexes 3 to 5 of the result.
                if (GearType == FlankType.LEFT)
                {
                    if (MeasType == MeasType.MIX)
                    {
                        BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        BasicScanComman.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        var start_rt = RES[BS_Start];
                        double[] line3t = new double[] { start_rt.reafld[0], start_rt.reafld[1], start_rt.reafld[2],
                                     start_rt.reafld[3],start_rt.reafld[4],start_rt.reafld[5] };
                        double[] line3t1 = new double[6];
                        GearMaster.Models.CpointD.WormRotp(line3t1, line3t, 90);
                        BasicScanComman.PutText(line3t1[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        BasicScanComman.PutText(line3t1[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        BasicScanComman.PutText(line3t1[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }

                }
                else
                {
                    if (MeasType == MeasType.MIX)
                    {
                        BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        BasicScanComman.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                    else
                    {
                        // For a non-left, non-MIX scan, the unit start-to-end direction, the
                        // origin and the middle entry's vector are passed to rtRoundLine with 90.
                        // The returned point's coordinates become the cut-plane vector. t_matrix
                        // is a 4x4 scratch array handed to the call.
                        double[] tmp_thedata = new double[3];
                        double[] tmp_unit = new double[3];

                        tmp_thedata[0] = RES[BS_End].reafld[0] - RES[BS_Start].reafld[0];
                        tmp_thedata[1] = RES[BS_End].reafld[1] - RES[BS_Start].reafld[1];
                        tmp_thedata[2] = RES[BS_End].reafld[2] - RES[BS_Start].reafld[2];
                        var length = Math.Sqrt(Math.Pow(tmp_thedata[0], 2) + Math.Pow(tmp_thedata[1], 2) + Math.Pow(tmp_thedata[2], 2));
                        tmp_thedata[0] = tmp_thedata[0] / length;
                        tmp_thedata[1] = tmp_thedata[1] / length;
                        tmp_thedata[2] = tmp_thedata[2] / length;

                        Point3dRotate Po = new Point3dRotate(0.0, 0.0, 0.0);
                        Point3dRotate thePoint = new Point3dRotate(tmp_thedata[0], tmp_thedata[1], tmp_thedata[2]);
                        // The middle index uses integer division: BS_Start 1 and BS_End 4 give 2.
                        int ms = (int)((BS_Start + BS_End) / 2);
                        Point3dRotate endVector = new Point3dRotate(RES[ms].reafld[3], RES[ms].reafld[4], RES[ms].reafld[5]);
                        double[,] t_matrix = new double[4, 4];
                        Point3dRotate FourthP = RotateHelp.rtRoundLine(Po, thePoint, endVector, 90, t_matrix);
                        tmp_unit[0] = FourthP.m_x;
                        tmp_unit[1] = FourthP.m_y;
                        tmp_unit[2] = FourthP.m_z;


                        BasicScanComman.PutText(tmp_unit[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, 1000001);
                        BasicScanComman.PutText(tmp_unit[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, 1000001);
                        BasicScanComman.PutText(tmp_unit[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K, 1000001);
                    }
                }

                // The end coordinates are written again under the second type index used in this
                // block.
                BasicScanComman.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.HIT_TYPE, 1000005);
                BasicScanComman.BasicScanCommand.Filter = PCDLRN.BSF_ENUM.BSF_NULL;
                BasicScanComman.PutText(RES[BS_End].reafld[0].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_X, 1000004);
                BasicScanComman.PutText(RES[BS_End].reafld[1].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_Y, 1000004);
                BasicScanComman.PutText(RES[BS_End].reafld[2].ToString(), PCDLRN.ENUM_FIELD_TYPES.THEO_Z, 1000004);

                // For LEFT, RIGHT, or a GearType whose integer value is -1, a non-MIX scan sets
                // both the axis vector and the end vector to (0,0,1). MIX, and every other flank
                // type, uses the end entry's vector from components 3 to 5 for both.
                if (GearType == FlankType.LEFT || GearType == FlankType.RIGHT || ((int)GearType) == -1)
                {
                    if (MeasType != MeasType.MIX)
                    {
                        BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                        BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                        BasicScanComman.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                        BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                        BasicScanComman.PutText("0", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                        BasicScanComman.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                    }
                    else
                    {
                        BasicScanComman.PutText(RES[BS_End].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                        BasicScanComman.PutText(RES[BS_End].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                        BasicScanComman.PutText(RES[BS_End].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                        BasicScanComman.PutText(RES[BS_End].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                        BasicScanComman.PutText(RES[BS_End].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                        BasicScanComman.PutText(RES[BS_End].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                    }
                }
                else
                {
                    BasicScanComman.PutText(RES[BS_End].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_I, 1000004);
                    BasicScanComman.PutText(RES[BS_End].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_J, 1000004);
                    BasicScanComman.PutText(RES[BS_End].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_AXISVEC_K, 1000004);
                    BasicScanComman.PutText(RES[BS_End].reafld[3].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_I, 1000004);
                    BasicScanComman.PutText(RES[BS_End].reafld[4].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_J, 1000004);
                    BasicScanComman.PutText(RES[BS_End].reafld[5].ToString(), PCDLRN.ENUM_FIELD_TYPES.SCAN_ENDVEC_K, 1000004);
                }

                BasicScanComman.PutText("1", PCDLRN.ENUM_FIELD_TYPES.SCAN_CROSS_TOTAL, 1000004);
                // Each entry after BS_End becomes a move command placed after the scan. cq_NptMove
                // ends as a clone of the last such entry, and keeps its passed-in value when no
                // entry follows BS_End.
                for (int i = BS_End + 1; i < RES.Count; i++)
                {
                    GearHelp.AddMovePoint(myCad.ActivePartProgram.Commands, RES[i]);
                    cq_NptMove = RES[i].Clone();
                }

            }

            catch (Exception ex)
            {
                // Only the message is logged, at Bad severity. The exception is not rethrown, so
                // the caller cannot tell that the scan failed.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Bad);
            }
        }
    }

}
