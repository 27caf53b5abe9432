/*
 * Turns nominal path points into host part-program commands through the PCDLRN Commands collection
 * or, when simulating, appends cloned Gear_npt entries tagged with a Cq_Type to the class's
 * gear_Npts list. EmitSegments drives the main path: for each scan segment it changes tip only
 * when needed, turns the table only when its angle changes, moves in, scans or touches, and moves
 * out, handing the last retract point and tip back to its caller. The other public methods build
 * single pieces of that sequence: clearance moves, probe loads, move points, table turns and line
 * scans. Every host call is wrapped so a failing command is logged and the next one is still
 * added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUtils.Data;
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using GearMaster.Models;
using PCDLRN;

namespace CommonUtils.Tools
{
    // Host commands, built with the same commands and fields the routine files use for their own
    // points (clearance plane, probe and tip, move point, rotary table, basic line scan). Errors are
    // logged and swallowed like theirs. The simulated variants append to gear_Npts instead.
    public static partial class GearHelp
    {
        /// <summary>Move to the clearance plane before going to the next point.</summary>
        public static void AddClearancePlane(Commands commands)
        {
            try
            {
                commands.Add(OBTYPE.MOVE_CLEARP, true);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Loads the probe file and sets the tip. A tip change is made at the clearance plane:
        /// with addClearance the move there is added first; callers passing false add it
        /// themselves.
        /// </summary>
        public static void AddTipAndProbe(Commands commands, Gear_prb prb, bool addClearance = true)
        {
            try
            {
                // The probe file is loaded before the tip is set, so with addClearance the order
                // is always clearance move, probe file, tip.
                if (addClearance) AddClearancePlane(commands);
                Command cmd1 = commands.Add(OBTYPE.GET_PROBE_DATA, true);
                cmd1.Marked = true;
                cmd1.PutText(prb.probename, ENUM_FIELD_TYPES.FILE_NAME, 0);
                Command cmd2 = commands.Add(OBTYPE.SET_ACTIVE_TIP, true);
                cmd2.PutText(prb.tipname, ENUM_FIELD_TYPES.REF_ID, 0);
                cmd2.Marked = true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>Move point to the probe position reafld[0..2] of npt.</summary>
        public static void AddMovePoint(Commands commands, Gear_npt npt)
        {
            // Only the probe position is used; the normal in reafld[3..5] is not part of a move
            // point.
            string[] e = { npt.reafld[0].ToString("f4"), npt.reafld[1].ToString("f4"), npt.reafld[2].ToString("f4") };
            AddMove(commands, e, false);
        }

        /// <summary>Move point whose X, Y, Z are the expressions given (e.g. turned by a variable).</summary>
        public static void AddMovePoint(PCDLRN.Application app, Gear_npt npt, string[] expression)
        {
            // The npt argument is not read; the expressions alone give the position, and the
            // commands are those of the active part program.
            AddMove(app.ActivePartProgram.Commands, expression, true);
        }

        private static void AddMove(Commands commands, string[] e, bool asExpression)
        {
            try
            {
                Command cmd = commands.Add(OBTYPE.MOVE_POINT, true);
                cmd.Marked = true;
                cmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                cmd.PutText(e[0], ENUM_FIELD_TYPES.THEO_X, 0);
                cmd.PutText(e[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                cmd.PutText(e[2], ENUM_FIELD_TYPES.THEO_Z, 0);
                // A plain move keeps only the texts; with expressions the same strings are also
                // set as expressions, so the host evaluates them rather than storing fixed
                // numbers.
                if (!asExpression) return;
                cmd.SetExpression(e[0], ENUM_FIELD_TYPES.THEO_X, 0);
                cmd.SetExpression(e[1], ENUM_FIELD_TYPES.THEO_Y, 0);
                cmd.SetExpression(e[2], ENUM_FIELD_TYPES.THEO_Z, 0);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>Turns the rotary table to angle (deg, as text).</summary>
        public static void AddRotary(PCDLRN.Application app, string angle)
        {
            try
            {
                Command cmd = app.ActivePartProgram.Commands.Add(OBTYPE.MOVE_ROTAB, true);
                cmd.Marked = true;
                cmd.PutText(angle, ENUM_FIELD_TYPES.ANGLE_OFFSET, 0);
                // The trace gets 0 when the angle text does not parse as a number; the command
                // itself still gets the text as given.
                TraceRotary("PROGRAM", double.TryParse(angle, out double a) ? a : 0);
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Exception);
            }
        }

        /// <summary>
        /// Takes the probe from tip fromId to tip toId round a horizontal gear over the stored move
        /// points. False when no such move is needed or possible (same tip, no move points).
        /// </summary>
        public static bool WORM_MOVE(double fromId, double toId, List<Gear_npt> moves, Commands commands, Gear_prb from, Gear_prb to, bool simulate)
        {
            if (fromId == toId || moves == null || moves.Count == 0) return false;
            foreach (Gear_npt m in moves)
            {
                // Simulated moves are tagged with the tip being left, fromId, because the probe is
                // still on that tip while it travels round the gear.
                if (simulate) gear_Npts.Add(SimEntry(m, Cq_Type.MOVE, fromId, null));
                else AddMovePoint(commands, m);
            }
            return true;
        }

        /// <summary>Table angle of every hit: its polar angle in degrees, unwrapped along the scan.</summary>
        public static double[] GetFourAxisHitAngles(List<Gear_npt> hits)
        {
            if (hits == null || hits.Count == 0) return null;
            var r = new double[hits.Count];
            for (int i = 0; i < hits.Count; i++)
            {
                // Each angle after the first is the previous one plus the step folded by
                // NormalizeTraceAngle, so a scan crossing the -X axis keeps going rather than
                // jumping by a full turn.
                double a = Math.Atan2(hits[i].reafld[1], hits[i].reafld[0]) * 180 / Math.PI;
                r[i] = i == 0 ? a : r[i - 1] + NormalizeTraceAngle(a - r[i - 1]);
            }
            return r;
        }

        /// <summary>
        /// One line scan over the hits for a four-axis machine (the table follows hitAngles); the
        /// cut plane follows the flank as in the routine's scans. Null when it cannot be built.
        /// </summary>
        public static Command InsertFourAxisScan(PCDLRN.Application app, Commands commands, string name, List<Gear_npt> hits, double[] hitAngles, FlankType flank, MeasType measType)
        {
            // Clearance entries are left out of the scan, but hitAngles must still match every
            // entry of hits, and every entry, clearance ones included, gets its rtp.
            List<Gear_npt> prb = hits.Where(h => h.typ != "CLP").ToList();
            if (prb.Count < 2 || hitAngles.Length != hits.Count) return null;
            for (int i = 0; i < hits.Count; i++) hits[i].rtp = Math.Round(hitAngles[i], 4);
            // The cut plane is the Z axis for a profile scan; for a helix it is the first hit's
            // normal turned by 90 degrees through WormRotp.
            double[] plane = { 0, 0, 1 };
            if (measType == MeasType.Helix)
            {
                double[] v = { 0, 0, 0, prb[0].reafld[3], prb[0].reafld[4], prb[0].reafld[5] }, t = new double[6];
                CpointD.WormRotp(t, v, 90);
                plane = new[] { t[3], t[4], t[5] };
            }
            return AddLineScan(commands, name, prb, plane, "", false);
        }

        /// <summary>
        /// A helix scan from start to end while the table turns: the hits follow the helix through
        /// both points (one per mm of height, at least 3) on the diameter given when it fits them.
        /// </summary>
        public static void InsertRotateScan(Commands commands, string name, Gear_npt start, Gear_npt end, double[] dir, double[] plndir, double diameter, bool simulate)
        {
            // a1 is the end's polar angle taken relative to a0 and folded, so the table turns the
            // short way from start to end.
            double a0 = Math.Atan2(start.pnt[1], start.pnt[0]), a1 = a0 + NormalizeTraceAngle((Math.Atan2(end.pnt[1], end.pnt[0]) - a0) * 180 / Math.PI) * Math.PI / 180;
            double r0 = Math.Sqrt(start.pnt[0] * start.pnt[0] + start.pnt[1] * start.pnt[1]);
            // The given diameter is used only within 20% of the start radius: r0 = 50 with
            // diameter 104 gives R = 52, while diameter 140 gives 70, which is 20 off and over the
            // limit of 10, so R stays 50.
            double R = diameter > 0 && Math.Abs(diameter / 2 - r0) < 0.2 * r0 ? diameter / 2 : r0;
            // One hit per whole mm of height plus one: a rise from Z 0 to 10.4 gives (int)10.4 + 1
            // = 11 hits; a flat or short rise still gets 3.
            int n = Math.Max(3, (int)Math.Abs(end.pnt[2] - start.pnt[2]) + 1);
            var hits = new List<Gear_npt>();
            for (int i = 0; i < n; i++)
            {
                // t runs from 0 to 1; the start normal is turned about Z by the same angle the
                // point has moved, so every normal keeps its place relative to the flank.
                double t = (double)i / (n - 1), a = a0 + (a1 - a0) * t, c = Math.Cos(a - a0), s = Math.Sin(a - a0);
                var h = new Gear_npt { typ = "PRB", prbidi = start.prbidi, featureName = name, cq_Type = Cq_Type.SCAN, rtp = Math.Round(a * 180 / Math.PI, 4) };
                double[] q = { R * Math.Cos(a), R * Math.Sin(a), start.pnt[2] + (end.pnt[2] - start.pnt[2]) * t,
                    start.dir[0] * c - start.dir[1] * s, start.dir[0] * s + start.dir[1] * c, start.dir[2] };
                // The six values go to reafld, the position to pnt and the normal to dir, so the
                // hit reads the same to both the emitter and the simulation.
                Array.Copy(q, h.reafld, 6);
                Array.Copy(q, h.pnt, 3);
                Array.Copy(q, 3, h.dir, 0, 3);
                hits.Add(h);
            }
            // Simulated hits go in as built, already typed SCAN, with no approach or retract
            // entries.
            if (simulate) gear_Npts.AddRange(hits);
            else AddLineScan(commands, name, hits, plndir, "", false);
        }

        // Emits scan segments: tip change, table turn, move in, scan (or touch points), move out.
        private static void EmitSegments(PCDLRN.Application app, Commands commands, List<ScanModel> segs, List<Gear_npt> npt, ref Gear_npt move, ref Gear_prb prb,
            string mode, bool touch, Units units, bool simulate, double? table = null)
        {
            // Path points are in mm; for an inch document their positions are divided by 25.4
            // before they become commands.
            double f = units == Units.INCH ? 25.4 : 1;
            foreach (ScanModel s in segs)
            {
                // The segment's hits are the PRB entries from the one matching its start to the
                // one matching its end, both included, found by position within 1e-9.
                int i0 = npt.FindIndex(n => n.typ == "PRB" && Dist(n.reafld, s.start.reafld) < 1e-9), i1 = npt.FindIndex(n => n.typ == "PRB" && Dist(n.reafld, s.end.reafld) < 1e-9);
                List<Gear_npt> hits = npt.GetRange(i0, i1 - i0 + 1).Select(n => Scaled(n, f)).ToList();
                // A null prb, as on the first segment of a call, always forces a tip change;
                // afterwards only a different prbidi does.
                if (prb == null || prb.prbidi != s.cq_Prb.prbidi)
                {
                    if (simulate) gear_Npts.Add(SimEntry(s.move1, Cq_Type.TIP, s.cq_Prb.prbidi, null));
                    else AddTipAndProbe(commands, s.cq_Prb);
                }
                // table is a local copy, so a table turn is skipped only when this call's last
                // angle matches; the first segment turns whenever a start angle was given and
                // differs.
                if (table.HasValue && table.Value != s.start.rtp)
                {
                    if (simulate) gear_Npts.Add(SimEntry(s.start, Cq_Type.REF_PNT, s.cq_Prb.prbidi, null));
                    else if (app != null) AddRotary(app, s.start.rtp.ToString());
                    table = s.start.rtp;
                }
                // The simulated order is approach, each hit (TOUCH or SCAN), then retract, each
                // tagged with the segment's tip.
                if (simulate)
                {
                    gear_Npts.Add(SimEntry(s.move1, Cq_Type.APPROACH, s.cq_Prb.prbidi, null));
                    foreach (Gear_npt h in hits) gear_Npts.Add(SimEntry(h, touch ? Cq_Type.TOUCH : Cq_Type.SCAN, s.cq_Prb.prbidi, s.FeatureName));
                    gear_Npts.Add(SimEntry(s.move2, Cq_Type.RETRACT, s.cq_Prb.prbidi, null));
                }
                else
                {
                    // Approach and retract points are scaled here; the hits were scaled when they
                    // were taken from npt.
                    AddMovePoint(commands, Scaled(s.move1, f));
                    if (touch)
                        for (int k = 0; k < hits.Count; k++) AddTouchPoint(commands, s.FeatureName + "_" + (k + 1), hits[k]);
                    else
                        AddLineScan(commands, s.FeatureName, hits, s.plndir, mode, true);
                    AddMovePoint(commands, Scaled(s.move2, f));
                }
                // The last retract point and tip go back to the caller so the next call can
                // continue from them; prbIndex is updated for every segment.
                move = s.move2;
                prb = s.cq_Prb;
                GearDataModel.prbIndex = (int)prb.prbidi;
            }
        }

        /// <summary>
        /// Works on a clone so the stored path keeps mm; only the position is divided, the normal
        /// stays a unit vector.
        /// </summary>
        private static Gear_npt Scaled(Gear_npt n, double f)
        {
            Gear_npt c = n.Clone();
            for (int i = 0; i < 3; i++)
            {
                c.reafld[i] /= f;
                c.pnt[i] /= f;
            }
            return c;
        }

        /// <summary>
        /// The source entry is not changed; moves pass a null name so only hits carry a feature
        /// name.
        /// </summary>
        private static Gear_npt SimEntry(Gear_npt n, Cq_Type type, double prb, string name)
        {
            Gear_npt c = n.Clone();
            c.cq_Type = type;
            c.prbidi = prb;
            c.featureName = name;
            return c;
        }

        // Measured point with one hit, laid out as the routine's own AddPoint.
        private static void AddTouchPoint(Commands commands, string name, Gear_npt hit)
        {
            try
            {
                Command cmd = commands.Add(OBTYPE.MEASURED_POINT, true);
                cmd.Marked = true;
                PutXyz(cmd, hit);
                cmd.PutText(name, ENUM_FIELD_TYPES.ID, 0);
                // The point is laid out as one hit (N_HITS 1), followed by its BASIC_HIT and
                // closed by END_MEASURED_FEATURE; the three commands belong together.
                cmd.SetToggleString(1, ENUM_FIELD_TYPES.COORD_TYPE, 0);
                cmd.SetToggleString(3, ENUM_FIELD_TYPES.MEASURED_2D3D_TYPE, 0);
                cmd.PutText("1", ENUM_FIELD_TYPES.N_HITS, 0);
                Command hitCmd = commands.Add(OBTYPE.BASIC_HIT, true);
                hitCmd.Marked = true;
                PutXyz(hitCmd, hit);
                hitCmd.SetToggleString(1, ENUM_FIELD_TYPES.NORM_RELEARN, 0);
                hitCmd.SetToggleString(2, ENUM_FIELD_TYPES.USE_THEO, 0);
                commands.Add(OBTYPE.END_MEASURED_FEATURE, true).Marked = true;
            }
            catch (Exception ex)
            {
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
            }
        }

        /// <summary>
        /// Nominal and measured fields both get the nominal point and normal, so the point starts
        /// with no deviation.
        /// </summary>
        private static void PutXyz(Command cmd, Gear_npt n)
        {
            ENUM_FIELD_TYPES[] theo = { ENUM_FIELD_TYPES.THEO_X, ENUM_FIELD_TYPES.THEO_Y, ENUM_FIELD_TYPES.THEO_Z, ENUM_FIELD_TYPES.THEO_I, ENUM_FIELD_TYPES.THEO_J, ENUM_FIELD_TYPES.THEO_K };
            ENUM_FIELD_TYPES[] meas = { ENUM_FIELD_TYPES.MEAS_X, ENUM_FIELD_TYPES.MEAS_Y, ENUM_FIELD_TYPES.MEAS_Z, ENUM_FIELD_TYPES.MEAS_I, ENUM_FIELD_TYPES.MEAS_J, ENUM_FIELD_TYPES.MEAS_K };
            for (int i = 0; i < 6; i++)
            {
                cmd.PutText(n.reafld[i].ToString(), theo[i], 0);
                cmd.PutText(n.reafld[i].ToString(), meas[i], 0);
            }
        }

        // Basic line scan over the hits (contact points with normals), with the fields the
        // routine's own scans set.
        private static Command AddLineScan(Commands commands, string name, List<Gear_npt> hits, double[] cutPlane, string mode, bool marked)
        {
            try
            {
                // The first and last hits give the start and end of the line scan and its
                // direction.
                Gear_npt s = hits[0], e = hits[hits.Count - 1];
                Command cmd = commands.Add(OBTYPE.BASIC_SCAN_OBJECT, true);
                cmd.Marked = marked;
                cmd.PutText(name, ENUM_FIELD_TYPES.ID);
                cmd.PutText("LINE", ENUM_FIELD_TYPES.BSMETHOD_TYPE, 1000001);
                cmd.SetToggleString(2, ENUM_FIELD_TYPES.FIND_NOMS_TYPE, 1000006);
                cmd.PutText("100", ENUM_FIELD_TYPES.F_TOLERANCE, 1000006);
                // The mode text is looked up among the NORM_RELEARN options split at '|'; toggles
                // count from 1, so an option found at index 0 becomes 1, and a mode not found
                // falls back to 1.
                int index = (mode ?? "").GetScanTypeIndex(cmd.GetToggleString(ENUM_FIELD_TYPES.NORM_RELEARN).Split('|').ToList());
                cmd.SetToggleString(index < 0 ? 1 : index + 1, ENUM_FIELD_TYPES.NORM_RELEARN, 1000003);
                cmd.PutText(s.reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_SX, 1000001);
                cmd.PutText(s.reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_SY, 1000001);
                cmd.PutText(s.reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_SZ, 1000001);
                cmd.PutText(e.reafld[0].ToString(), ENUM_FIELD_TYPES.THEO_EX, 1000001);
                cmd.PutText(e.reafld[1].ToString(), ENUM_FIELD_TYPES.THEO_EY, 1000001);
                cmd.PutText(e.reafld[2].ToString(), ENUM_FIELD_TYPES.THEO_EZ, 1000001);
                cmd.BasicScanCommand.BoundaryCondition = BSBOUNDCOND_ENUM.BSBOUNDCOND_PLANECROSS;
                cmd.SetToggleString(1, ENUM_FIELD_TYPES.PROBE_COMP, 1000001);
                cmd.PutText(hits.Count.ToString(), ENUM_FIELD_TYPES.N_HITS);
                // The initial direction is the unit vector from start to end: from (0,0,0) to
                // (3,4,0) l = 5 gives (0.6, 0.8, 0); a zero length divides by 1 instead of 0.
                double l = Dist(e.reafld, s.reafld);
                ENUM_FIELD_TYPES[] init = { ENUM_FIELD_TYPES.SCAN_INITDIR_I, ENUM_FIELD_TYPES.SCAN_INITDIR_J, ENUM_FIELD_TYPES.SCAN_INITDIR_K };
                ENUM_FIELD_TYPES[] ivec = { ENUM_FIELD_TYPES.SCAN_INITVEC_I, ENUM_FIELD_TYPES.SCAN_INITVEC_J, ENUM_FIELD_TYPES.SCAN_INITVEC_K };
                ENUM_FIELD_TYPES[] evec = { ENUM_FIELD_TYPES.SCAN_ENDVEC_I, ENUM_FIELD_TYPES.SCAN_ENDVEC_J, ENUM_FIELD_TYPES.SCAN_ENDVEC_K };
                ENUM_FIELD_TYPES[] cut = { ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_I, ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_J, ENUM_FIELD_TYPES.SCAN_CUTPLANEVEC_K };
                ENUM_FIELD_TYPES[] end = { ENUM_FIELD_TYPES.THEO_X, ENUM_FIELD_TYPES.THEO_Y, ENUM_FIELD_TYPES.THEO_Z };
                for (int i = 0; i < 3; i++)
                {
                    cmd.PutText(((e.reafld[i] - s.reafld[i]) / (l > 0 ? l : 1)).ToString(), init[i], 1000001);
                    cmd.PutText(s.reafld[i + 3].ToString(), ivec[i], 1000001);
                    cmd.PutText(e.reafld[i + 3].ToString(), evec[i], 1000001);
                    cmd.PutText(cutPlane[i].ToString(), cut[i], 1000001);
                    cmd.PutText(e.reafld[i].ToString(), end[i], 1000004);
                }
                cmd.SetToggleString(2, ENUM_FIELD_TYPES.HIT_TYPE, 1000005);
                cmd.PutText("1", ENUM_FIELD_TYPES.SCAN_CROSS_TOTAL, 1000004);
                FeatCmd fc = cmd.FeatureCommand;
                // Hits are numbered from 1; without a feature command the scan keeps only its
                // start, end and vectors.
                for (int j = 0; fc != null && j < hits.Count; j++)
                {
                    fc.SetHit(j + 1, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_ALL, hits[j].reafld[0], hits[j].reafld[1], hits[j].reafld[2]);
                    fc.SetHit(j + 1, FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_ALL, hits[j].reafld[3], hits[j].reafld[4], hits[j].reafld[5]);
                }
                return cmd;
            }
            catch (Exception ex)
            {
                // Null tells InsertFourAxisScan that no scan was built; EmitSegments and
                // InsertRotateScan ignore the result.
                LogViewerUtil.Log(ex.Message, LogViewerSeverity.Error);
                return null;
            }
        }
    }
}
