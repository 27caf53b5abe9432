using System;
using System.Collections.Generic;
using System.Linq;
using CommonUtils.Data;
using CommonUtils.Enums;
using GearMaster.Models;

namespace CommonUtils.Tools
{
    // Probe paths from flank points: "PRB" entries carry the contact point and normal exactly as
    // given, "CLP" entries are probe centre moves that keep the ball off the flank along its normal
    // and go round the gear on the safe circle.
    public static partial class GearHelp
    {
        private const double MaxTipScore = 0.5;

        /// <summary>
        /// Builds the probe path over pts. With hasStart "Y" the last point of pts is the current
        /// probe position and the last tip of prbs the current tip. teeth 0 means pts are plain
        /// positions to move between (a transfer). safeDia is the diameter of the safe circle (edge
        /// +1 outside the tips, -1 inside), |approach| the distance of the approach and retract
        /// points from the flank on top of the probe radius, safeSteps the number of legs on the
        /// safe circle between two flanks. dx, dy, dz shift the whole path. With fourAxis "Y" every
        /// entry gets the table angle (rtp) of its flank. Measuring points are numbered with
        /// GearDataModel.gearPitchNum when numberPoints is set. reverse and spare are "N" at every
        /// caller and change nothing.
        /// </summary>
        public static void gearpath(ref List<CpointD> pts, GearP gear2, ref List<Gear_prb> prbs, Gear_csy csy, ref List<Gear_npt> path,
            int edge, double safeDia, double teeth, double approach, string fourAxis, string reverse,
            double dx, double dy, double dz, int safeSteps, string spare, string hasStart, bool numberPoints = true)
        {
            path = new List<Gear_npt>();
            if (pts == null || pts.Count == 0 || prbs == null || prbs.Count == 0) return;
            bool start = hasStart == "Y" && pts.Count > 1 && prbs.Count > 1;
            List<CpointD> meas = start ? pts.GetRange(0, pts.Count - 1) : pts;
            List<Gear_prb> tips = start ? prbs.GetRange(0, prbs.Count - 1) : prbs;
            Gear_prb tip = start ? prbs[prbs.Count - 1] : null;
            double rSafe = Math.Abs(safeDia) / 2, app = Math.Abs(approach), r = 0;
            double[] shift = { dx, dy, dz };
            double[] pos = null;
            if (start)
            {
                CpointD s = pts[pts.Count - 1];
                pos = new[] { s.x, s.y, s.z, s.u, s.v, s.w };
                path.Add(Npt("CLP", pos, tip.prbidi, s.a, shift));
            }
            double idle = tip != null ? tip.prbidi : tips[0].prbidi;
            if (teeth == 0)
            {
                foreach (CpointD p in meas)
                {
                    double[] q = { p.x, p.y, p.z, p.u, p.v, p.w };
                    if (pos != null) SafeLegs(path, pos, q, rSafe, safeSteps, idle, shift);
                    path.Add(Npt("CLP", q, idle, p.a, shift));
                    pos = q;
                }
                return;
            }
            CpointD prev = null;
            foreach (CpointD p in meas)
            {
                double[] q = { p.x, p.y, p.z, p.u, p.v, p.w };
                Gear_prb best = ChooseTip(tips, tip, q);
                if (best == null)
                {
                    LastPathProbeAssignmentFailed = true;
                    path.Clear();
                    return;
                }
                bool sameRun = prev != null && best == tip && SameFlank(prev, p, teeth);
                if (!sameRun)
                {
                    if (prev != null)
                    {
                        pos = Off(prev, r + app);
                        path.Add(Npt("CLP", pos, tip.prbidi, 0, shift));
                    }
                    tip = best;
                    r = tip.diam / 2;
                    double[] a = Off(p, r + app);
                    if (pos != null) SafeLegs(path, pos, a, rSafe, safeSteps, tip.prbidi, shift);
                    // With no start position the path begins on the safe circle at the approach
                    // point's angle and height, so the descent onto it stays outside the teeth.
                    else path.Add(Npt("CLP", new[] { rSafe * Math.Cos(Math.Atan2(a[1], a[0])), rSafe * Math.Sin(Math.Atan2(a[1], a[0])), a[2], a[3], a[4], a[5] }, tip.prbidi, 0, shift));
                    path.Add(Npt("CLP", a, tip.prbidi, 0, shift));
                }
                Gear_npt m = Npt("PRB", q, tip.prbidi, 0, shift);
                for (int i = 0; i < 3; i++) m.pnt[i] = q[i] + r * q[i + 3] + shift[i];
                if (numberPoints) m.pitchNum = ++GearDataModel.gearPitchNum;
                path.Add(m);
                prev = p;
            }
            pos = Off(prev, r + app);
            path.Add(Npt("CLP", pos, tip.prbidi, 0, shift));
            double ang = Math.Atan2(pos[1], pos[0]);
            path.Add(Npt("CLP", new[] { rSafe * Math.Cos(ang), rSafe * Math.Sin(ang), pos[2], pos[3], pos[4], pos[5] }, tip.prbidi, 0, shift));
            if (fourAxis == "Y") SetTableAngles(path);
        }

        // The tip whose stylus points most against the normal; the current tip is kept while it
        // still reaches the point.
        private static Gear_prb ChooseTip(List<Gear_prb> tips, Gear_prb current, double[] q)
        {
            Func<Gear_prb, double> score = t => t.i * q[3] + t.j * q[4] + t.k * q[5];
            if (current != null && tips.Any(t => t.prbidi == current.prbidi) && score(current) <= MaxTipScore) return current;
            Gear_prb best = tips.OrderBy(score).FirstOrDefault();
            return best != null && score(best) <= MaxTipScore ? best : null;
        }

        // Neighbouring points of one scan line: same facing and less than half a pitch apart.
        private static bool SameFlank(CpointD a, CpointD b, double teeth)
        {
            double d = Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
            return a.u * b.u + a.v * b.v + a.w * b.w > 0.8 && d < Math.PI * Math.Sqrt(a.x * a.x + a.y * a.y) / Math.Max(1, teeth);
        }

        private static double[] Off(CpointD p, double dist)
        {
            return new[] { p.x + dist * p.u, p.y + dist * p.v, p.z + dist * p.w, p.u, p.v, p.w };
        }

        // Out to the safe circle, round it in safeSteps legs at the higher of both heights, then
        // in to b: no leg crosses the teeth.
        private static void SafeLegs(List<Gear_npt> path, double[] a, double[] b, double rSafe, int safeSteps, double prb, double[] shift)
        {
            double a0 = Math.Atan2(a[1], a[0]), a1 = Math.Atan2(b[1], b[0]), zT = Math.Max(a[2], b[2]);
            double span = NormalizeTraceAngle((a1 - a0) * 180 / Math.PI) * Math.PI / 180;
            path.Add(Npt("CLP", new[] { rSafe * Math.Cos(a0), rSafe * Math.Sin(a0), a[2], a[3], a[4], a[5] }, prb, 0, shift));
            int legs = Math.Max(1, safeSteps);
            for (int i = 0; i <= legs; i++)
            {
                double t = a0 + span * i / legs;
                path.Add(Npt("CLP", new[] { rSafe * Math.Cos(t), rSafe * Math.Sin(t), zT, b[3], b[4], b[5] }, prb, 0, shift));
            }
            path.Add(Npt("CLP", new[] { rSafe * Math.Cos(a1), rSafe * Math.Sin(a1), b[2], b[3], b[4], b[5] }, prb, 0, shift));
        }

        private static Gear_npt Npt(string typ, double[] q, double prb, double rtp, double[] shift)
        {
            var n = new Gear_npt { typ = typ, prbidi = prb, rtp = rtp, cq_Type = typ == "PRB" ? Cq_Type.SCAN : Cq_Type.MOVE };
            for (int i = 0; i < 3; i++)
            {
                n.reafld[i] = q[i] + shift[i];
                n.pnt[i] = q[i] + shift[i];
                n.reafld[i + 3] = q[i + 3];
                n.dir[i] = q[i + 3];
            }
            return n;
        }

        // Table angle of each entry: the polar angle (deg) of the flank point it serves; moves take
        // the angle of the next measuring point, the moves after the last one keep its angle.
        private static void SetTableAngles(List<Gear_npt> path)
        {
            double next = 0;
            for (int i = path.Count - 1; i >= 0; i--)
            {
                if (path[i].typ == "PRB") next = Math.Round(Math.Atan2(path[i].reafld[1], path[i].reafld[0]) * 180 / Math.PI, 4);
                path[i].rtp = next;
            }
            for (int i = path.Count - 1; i >= 0 && path[i].typ != "PRB"; i--)
                path[i].rtp = path.LastOrDefault(n => n.typ == "PRB")?.rtp ?? 0;
        }

        /// <summary>
        /// Tidies a path from index first on: drops moves that repeat the entry before, and marks
        /// each entry's kind: measuring points SCAN (mode 3, a transfer: MOVE), the move before a
        /// run of them APPROACH, the move after it RETRACT, other moves MOVE.
        /// </summary>
        public static void GearClpx(ref List<Gear_npt> src, ref List<Gear_npt> dst, int first, int mode)
        {
            var o = new List<Gear_npt>();
            for (int i = 0; i < src.Count; i++)
            {
                Gear_npt n = src[i];
                if (i > first && n.typ == "CLP" && o.Count > 0 && Dist(o[o.Count - 1].reafld, n.reafld) < 1e-6) continue;
                o.Add(n);
            }
            for (int i = first; i < o.Count; i++)
            {
                bool nextPrb = i + 1 < o.Count && o[i + 1].typ == "PRB", prevPrb = i > 0 && o[i - 1].typ == "PRB";
                if (o[i].typ == "PRB") o[i].cq_Type = mode == 3 ? Cq_Type.MOVE : Cq_Type.SCAN;
                else o[i].cq_Type = mode == 3 ? Cq_Type.MOVE : nextPrb ? Cq_Type.APPROACH : prevPrb ? Cq_Type.RETRACT : Cq_Type.MOVE;
            }
            dst = o;
        }

        private static double Dist(double[] a, double[] b)
        {
            return Math.Sqrt((a[0] - b[0]) * (a[0] - b[0]) + (a[1] - b[1]) * (a[1] - b[1]) + (a[2] - b[2]) * (a[2] - b[2]));
        }

        /// <summary>
        /// dst = src with every move between two measuring points lifted to the plane Z = safeZ:
        /// out from the retract to the safe circle, up, across, down on the safe circle and in to
        /// the approach, so no vertical move passes a tooth of a helical gear.
        /// </summary>
        public static void MoveToZplan(ref List<Gear_npt> dst, List<Gear_npt> src, double safeZ)
        {
            dst = new List<Gear_npt>();
            Func<int, bool> prb = i => i >= 0 && i < src.Count && src[i].typ == "PRB";
            for (int i = 0; i < src.Count; i++)
            {
                Gear_npt n = src[i];
                if (n.typ == "PRB" || prb(i - 1) || prb(i + 1) || i == 0)
                {
                    dst.Add(n);
                    continue;
                }
                Gear_npt high = n.Clone();
                high.reafld[2] = safeZ;
                high.pnt[2] = safeZ;
                if (prb(i - 2)) dst.Add(n);
                dst.Add(high);
                if (prb(i + 2)) dst.Add(n);
            }
        }

        /// <summary>
        /// Splits the measuring points of a helix path into one scan segment per probe tip, with
        /// the move in and out of each segment. pnts gets the measured contact points.
        /// </summary>
        public static List<ScanModel> GearPrbx(ref List<CpointD> pnts, ref List<Gear_npt> npt, double speed, double density, double lead, double hand, double step, double probeDia)
        {
            return Split(ref pnts, npt, null, probeDia, null, 1);
        }

        /// <summary>Split as GearPrbx, and emits every segment (tip, move in, scan, move out).</summary>
        public static void GearPrbx(ref List<CpointD> ORI_APT, ref List<CpointD> pnts, ref List<Gear_npt> npt, double speed, double density, double lead, double hand, double step, double probeDia,
            PCDLRN.Commands commands, GearDataModel gearData, string featureName, List<Gear_prb> prbs, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, List<ScanModel> split, Units units, bool simulate)
        {
            foreach (ScanModel s in split)
            {
                s.FeatureName = split.Count > 1 ? featureName + (split.IndexOf(s) + 1) : featureName;
                s.cq_Prb = prbs?.FirstOrDefault(p => p.prbidi == s.cq_Prb.prbidi) ?? s.cq_Prb;
            }
            EmitSegments(null, commands, split, npt, ref cq_NptMove, ref cq_PrbMove, gearData.Helix.MeasurementMode, false, units, simulate);
        }

        /// <summary>Helix in the defined (touch-scan) mode: split and emitted as GearPrbx.</summary>
        public static void GearPrbxDefined(ref List<CpointD> pnts, ref List<Gear_npt> npt, double speed, double density, double lead, double hand, double step, double probeDia,
            PCDLRN.Commands commands, GearDataModel gearData, string featureName, List<Gear_prb> prbs, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, GearP gear10, string mode, Units units, bool simulate)
        {
            EmitSegments(null, commands, Split(ref pnts, npt, prbs, probeDia, featureName, 1), npt, ref cq_NptMove, ref cq_PrbMove, mode, false, units, simulate);
        }

        /// <summary>Helix measured as single touch points, one segment per tip.</summary>
        public static void GearPrbxTouch(ref List<CpointD> pnts, ref List<Gear_npt> npt, double speed, double density, double lead, double hand, double step, double probeDia,
            PCDLRN.Commands commands, GearDataModel gearData, string featureName, List<Gear_prb> prbs, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, GearP gear10, string mode, Units units, bool simulate)
        {
            EmitSegments(null, commands, Split(ref pnts, npt, prbs, probeDia, featureName, 1), npt, ref cq_NptMove, ref cq_PrbMove, mode, true, units, simulate);
        }

        /// <summary>Helix with the rotary table: each segment is preceded by its table turn.</summary>
        public static void GearPrbxRotate(PCDLRN.Application app, double rotaryA, ref List<CpointD> pnts, ref List<Gear_npt> npt, double speed, double density, double lead, double hand, double step, double probeDia,
            PCDLRN.Commands commands, GearDataModel gearData, string featureName, List<Gear_prb> prbs, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, GearP gear10, string mode, Units units, bool simulate)
        {
            EmitSegments(app, commands, Split(ref pnts, npt, prbs, probeDia, featureName, 1), npt, ref cq_NptMove, ref cq_PrbMove, mode, false, units, simulate, rotaryA);
        }

        /// <summary>GearPrbxRotate for one segment of a segmented helix (point: its start and end).</summary>
        public static void GearPrbxRotate(PCDLRN.Application app, double rotaryA, ref List<CpointD> pnts, ref List<Gear_npt> npt, double speed, double density, double lead, double hand, double step, double probeDia,
            PCDLRN.Commands commands, GearDataModel gearData, string featureName, List<Gear_prb> prbs, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, ScanModel point, GearP gear10, string mode, Units units, bool simulate)
        {
            var keep = npt.Where(n => n.typ != "PRB" || (n.reafld[2] >= Math.Min(point.start.pnt[2], point.end.pnt[2]) - 1e-6 && n.reafld[2] <= Math.Max(point.start.pnt[2], point.end.pnt[2]) + 1e-6)).ToList();
            GearPrbxRotate(app, rotaryA, ref pnts, ref keep, speed, density, lead, hand, step, probeDia, commands, gearData, featureName, prbs, ref cq_NptMove, ref cq_PrbMove, gear10, mode, units, simulate);
        }

        /// <summary>The segments of a helix path for the rotary table (not emitted).</summary>
        public static void GearPrbxRotateD(ref List<CpointD> pnts, ref List<Gear_npt> npt, double speed, double density, double lead, double hand, double step, double probeDia,
            PCDLRN.Commands commands, string featureName, List<Gear_prb> prbs, ref Gear_npt cq_NptMove, ref Gear_prb cq_PrbMove, ref List<ScanModel> points)
        {
            points = Split(ref pnts, npt, prbs, probeDia, featureName, 1);
        }

        /// <summary>The segments of a horizontal helix, moved in and out safeDist off the flank.</summary>
        public static void GearPrbx0609(ref List<CpointD> pnts, ref List<Gear_npt> npt, double speed, double density, double lead, double hand, double step, double probeDia,
            PCDLRN.Commands commands, double safeDist, string featureName, List<Gear_prb> prbs, ref List<ScanModel> points, Units units)
        {
            points = Split(ref pnts, npt, prbs, probeDia, featureName, Math.Max(1, safeDist * Scale(units)));
        }

        private static List<ScanModel> Split(ref List<CpointD> pnts, List<Gear_npt> npt, List<Gear_prb> prbs, double probeDia, string name, double off)
        {
            var segs = new List<ScanModel>();
            pnts = new List<CpointD>();
            List<Gear_npt> hits = npt.Where(n => n.typ == "PRB").ToList();
            for (int i = 0; i < hits.Count;)
            {
                int j = i;
                while (j + 1 < hits.Count && hits[j + 1].prbidi == hits[i].prbidi && npt.IndexOf(hits[j + 1]) == npt.IndexOf(hits[j]) + 1) j++;
                Gear_npt a = hits[i], b = hits[j];
                Gear_prb prb = prbs?.FirstOrDefault(p => p.prbidi == a.prbidi) ?? PRBs?.FirstOrDefault(p => p.prbidi == a.prbidi)
                    ?? new Gear_prb { prbidi = (int)a.prbidi, diam = probeDia };
                double r = (prb.diam > 0 ? prb.diam : probeDia) / 2;
                var s = new ScanModel { start = a.Clone(), end = b.Clone(), cq_Prb = prb, FeatureName = name, move1 = Away(a, r + off), move2 = Away(b, r + off) };
                double[] d = { b.reafld[0] - a.reafld[0], b.reafld[1] - a.reafld[1], b.reafld[2] - a.reafld[2] };
                double l = Math.Sqrt(d[0] * d[0] + d[1] * d[1] + d[2] * d[2]);
                s.dir = l > 0 ? new[] { d[0] / l, d[1] / l, d[2] / l } : new[] { 0.0, 0, 1 };
                Gear_npt m = hits[(i + j) / 2];
                double[] c = { s.dir[1] * m.reafld[5] - s.dir[2] * m.reafld[4], s.dir[2] * m.reafld[3] - s.dir[0] * m.reafld[5], s.dir[0] * m.reafld[4] - s.dir[1] * m.reafld[3] };
                double cl = Math.Sqrt(c[0] * c[0] + c[1] * c[1] + c[2] * c[2]);
                s.plndir = cl > 0 ? new[] { c[0] / cl, c[1] / cl, c[2] / cl } : new[] { 0.0, 0, 1 };
                segs.Add(s);
                for (int k = i; k <= j; k++)
                    pnts.Add(new CpointD { x = hits[k].reafld[0], y = hits[k].reafld[1], z = hits[k].reafld[2], u = hits[k].reafld[3], v = hits[k].reafld[4], w = hits[k].reafld[5], pitchNum = hits[k].pitchNum });
                i = j + 1;
            }
            if (name != null && segs.Count > 1)
                for (int k = 0; k < segs.Count; k++) segs[k].FeatureName = name + (k + 1);
            return segs;
        }

        // Probe centre dist off a measuring point along its normal, as a move.
        private static Gear_npt Away(Gear_npt hit, double dist)
        {
            double[] q = new double[6];
            for (int i = 0; i < 3; i++)
            {
                q[i] = hit.reafld[i] + dist * hit.reafld[i + 3];
                q[i + 3] = hit.reafld[i + 3];
            }
            Gear_npt n = Npt("CLP", q, hit.prbidi, hit.rtp, new double[3]);
            n.cq_Type = Cq_Type.MOVE;
            return n;
        }
    }
}
