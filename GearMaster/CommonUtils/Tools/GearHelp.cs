using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using CommonUtils.Enums;
using CommonUtils.LogViewer;
using GearMaster.Models;

namespace CommonUtils.Tools
{
    /// <summary>
    /// Gear geometry, probe paths and host commands of routine creation. Lengths are in mm inside
    /// (inch gear data is scaled by 25.4), angles in degrees unless a name says radians.
    /// This part: the shared state of one run, rotation about the gear axis and list parsing.
    /// </summary>
    public static partial class GearHelp
    {
        // Simulation path of the current run: the emitters add their entries here instead of
        // host commands when they simulate; PRBs are the tips of the run.
        public static List<Gear_npt> gear_Npts = new List<Gear_npt>();
        public static List<Gear_prb> PRBs = new List<Gear_prb>();
        // Angle (deg) of the GEARROTATE alignment against GEAR; the simulation path is turned by it.
        public static double AlnRotateAngle;
        // Set when no tip of the probe can reach a path point; the caller reports and clears it.
        public static bool LastPathProbeAssignmentFailed;
        public static bool SimulationTurntable, SimulationFourAxis, SimulationPathCalculated;
        // Offset (deg) between the table zero and the part, added to every simulated table angle.
        public static double SimulationRotabOffset;
        public static double RotabOriAngle;
        public static bool RotabOffsetAdjustEnabled;
        public static CommonSettingsData _commonSettingsData;

        public static void ResetSimulationTableState()
        {
            SimulationRotabOffset = 0;
            SimulationTurntable = false;
            SimulationFourAxis = false;
            SimulationPathCalculated = false;
        }

        public static double Sind(double deg)
        {
            return Math.Sin(deg * Math.PI / 180);
        }

        /// <summary>a modulo m in [0, m), also for negative a.</summary>
        public static double Doublemod(double a, double m)
        {
            return a - m * Math.Floor(a / m);
        }

        /// <summary>Angle in (-180, 180].</summary>
        public static double NormalizeTraceAngle(double deg)
        {
            double a = Doublemod(deg + 180, 360) - 180;
            return a == -180 ? 180 : a;
        }

        /// <summary>Simulated table angle: the running angle plus the table offset, 4 decimals.</summary>
        public static double ToSimulationTableAngle(double tableAngle)
        {
            return Math.Round(tableAngle + SimulationRotabOffset, 4);
        }

        public static void TraceRotary(string source, double angle)
        {
            LogViewerUtil.Log("GearHelp.TraceRotary: " + source + " table=" + NormalizeTraceAngle(angle).ToString("F4", CultureInfo.InvariantCulture), LogViewerSeverity.Info);
        }

        /// <summary>Turns a point and its vector by angle (radians) about the gear axis Z.</summary>
        public static CpointD GetResL(CpointD p, double angle)
        {
            double c = Math.Cos(angle), s = Math.Sin(angle);
            return new CpointD
            {
                x = p.x * c - p.y * s, y = p.x * s + p.y * c, z = p.z,
                u = p.u * c - p.v * s, v = p.u * s + p.v * c, w = p.w,
                a = p.a, b = p.b, rotangle = p.rotangle, nameidx = p.nameidx, pitchNum = p.pitchNum
            };
        }

        public static void GetResL(ref List<CpointD> pts, double angle)
        {
            for (int i = 0; i < pts.Count; i++) pts[i] = GetResL(pts[i], angle);
        }

        public static void GetResL(ref List<Gear_npt> pts, double angle)
        {
            double c = Math.Cos(angle), s = Math.Sin(angle);
            foreach (Gear_npt n in pts)
            {
                Turn(n.reafld, 0, c, s);
                Turn(n.reafld, 3, c, s);
                // Move points may share one array for pnt and reafld: turn it once.
                if (!ReferenceEquals(n.pnt, n.reafld)) Turn(n.pnt, 0, c, s);
                if (!ReferenceEquals(n.dir, n.reafld)) Turn(n.dir, 0, c, s);
            }
        }

        private static void Turn(double[] v, int o, double c, double s)
        {
            double x = v[o], y = v[o + 1];
            v[o] = x * c - y * s;
            v[o + 1] = x * s + y * c;
        }

        /// <summary>
        /// Measuring heights: entries split at ',', '，' or ';', blanks dropped; an empty text
        /// gives the one height "0".
        /// </summary>
        public static string[] GetZListStr(string text)
        {
            string[] r = (text ?? "").Split(new[] { ',', '，', ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()).Where(s => s.Length > 0).ToArray();
            return r.Length == 0 ? new[] { "0" } : r;
        }

        /// <summary>
        /// Teeth to measure: "*" is every tooth, otherwise numbers and ranges such as "1-3,5-7";
        /// teeth outside 1..toothCount and repeats are dropped. An empty list gives no tooth.
        /// </summary>
        public static string[] GetTeethListStr(string text, int toothCount)
        {
            var teeth = new List<int>();
            if ((text ?? "").Trim() == "*")
                for (int t = 1; t <= toothCount; t++) teeth.Add(t);
            foreach (string part in (text ?? "").Split(new[] { ',', '，', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] ab = part.Split('-');
                int a, b;
                if (!int.TryParse(ab[0].Trim(), out a)) continue;
                b = a;
                if (ab.Length > 1 && !int.TryParse(ab[1].Trim(), out b)) continue;
                for (int t = a; t <= b; t++)
                    if (t >= 1 && t <= toothCount && !teeth.Contains(t)) teeth.Add(t);
            }
            return teeth.Select(t => t.ToString()).ToArray();
        }

        /// <summary>Whether a scan mode text names the defined (touch) scan mode.</summary>
        public static bool IsDefinedScanType(string mode)
        {
            if (string.IsNullOrWhiteSpace(mode)) return false;
            mode = mode.Trim();
            if (mode == "已定义" || string.Equals(mode, EnumHelper<GearScanType>.GetDescription(GearScanType.Defined), StringComparison.OrdinalIgnoreCase))
                return true;
            foreach (string name in Enum.GetNames(typeof(GearScanType)))
                if (string.Equals(name, mode, StringComparison.OrdinalIgnoreCase))
                    return (GearScanType)Enum.Parse(typeof(GearScanType), name) == GearScanType.Defined;
            return false;
        }

        /// <summary>
        /// Flank signs (-1 left, +1 right) of the first and second point of each pitch pair that
        /// GearGen type "6" gives. toothOrSpace "Y": both flanks of one tooth, else the two flanks of
        /// a space; direction -1 clockwise; hand +1 external, -1 internal.
        /// </summary>
        public static Tuple<int, int> GetPitchFlankSigns(string toothOrSpace, double direction, double hand)
        {
            int first = PitchFirstSide(toothOrSpace, direction) * (hand < 0 ? -1 : 1);
            return Tuple.Create(first, -first);
        }

        // Side (+1 counter-clockwise, -1 clockwise) of the first flank of a pitch pair.
        private static int PitchFirstSide(string toothOrSpace, double direction)
        {
            int dir = direction < 0 ? -1 : 1;
            return toothOrSpace == "N" ? dir : -dir;
        }
    }
}
