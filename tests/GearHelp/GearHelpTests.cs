/*
 * Checks the flank, tool-path and list-parsing routines of CommonUtils.Tools.GearHelp against
 * values worked by hand for small test gears. Gear builds a 20-tooth model and runs LoadGearP on
 * it. Flanks passes that model's gear2, gear64, and gear5 or gear10 to GearGen and returns the
 * left and right point lists. AssertInvolute then checks each of those points geometrically. The
 * other tests rotate, path, lift and align the same flank points, so every GearHelp call here
 * follows a LoadGearP on its model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonUtils.Enums;
using CommonUtils.Tools;
using GearMaster.Models;
using Xunit;

namespace ScientificComputing.Tests.GearHelp
{
    public class GearHelpTests
    {
        // z 20, mn 2, alpha 20 deg, no shift, 30 mm wide, upper face at Z 0. Hand values:
        // spur rb = 20 cos 20 = 18.793852, base half angle pi/40 + inv 20 = 0.0934442;
        // helix 15 deg right: alpha_t 20.646896, r 20.705524, rb 19.375634, 0.0949932.
        private static GearDataModel Gear(string hand, double helix = 0, string dir = "CounterClockwise")
        {
            // The helix angle defaults to 0 and the direction to counter-clockwise, so
            // Gear("Straight") gives the spur case of the hand values above. Every test gear uses
            // the Tooth measurement method.
            var g = new GearDataModel
            {
                Parameter = new ParameterModel { NumberOfTeeth = 20, NormalModule = 2, PressureAngle = 20, HelixAngle = helix, FaceWidth = 30, ZCoordinateUpperFace = 0, FlankDirection = hand, GearInEx = "External", MeasurementDirection = dir },
                MeasurementConfig = new MeasurementConfigModel { MeasurementMethod = "Tooth" }
            };
            // LoadGearP runs after Parameter is filled in, because the flank and path calls read
            // gear2, gear5, gear10 and gear64 from the model afterwards. The internal-gear case
            // below calls it again after changing GearInEx.
            g.LoadGearP();
            return g;
        }

        /// <summary>
        /// Type "4" selects gear5 and any other type selects gear10; the tests use "4" for spur and
        /// "5" for helical. Of the three lists GearGen fills, the first is dropped, so index 0 is
        /// the left list and index 1 the right.
        /// </summary>
        private static List<CpointD>[] Flanks(GearDataModel g, string type, int tooth, double assign = 1)
        {
            List<CpointD> ori = null, l = null, r = null;
            GearP x = type == "4" ? g.gear5 : g.gear10;
            CommonUtils.Tools.GearHelp.GearGen(ref ori, ref l, ref r, assign, "Y", new Gear_ele(), g.gear2, g.gear64, type, x, tooth, g, Units.MM);
            return new[] { l, r };
        }

        // Each point's normal line touches the base circle, and the roll angle (tangent length / rb)
        // less the tangent point's angle is the flank's constant, turned by the helix at that height.
        private static void AssertInvolute(List<CpointD> pts, int side, double rb, double thetaB, double twistPerMm)
        {
            Assert.True(pts.Count >= 5);
            foreach (CpointD p in pts)
            {
                // Normalising (u, v) gives the in-plane unit normal n. Then along = p·n, and p −
                // along·n is the point on the normal line nearest the axis. Its distance must
                // equal rb, so the line touches the base circle, and |along| is the tangent length
                // that rolls off it.
                double l = Math.Sqrt(p.u * p.u + p.v * p.v), nx = p.u / l, ny = p.v / l, along = p.x * nx + p.y * ny;
                double tx = p.x - along * nx, ty = p.y - along * ny, roll = Math.Abs(along) / rb;
                Assert.Equal(rb, Math.Sqrt(tx * tx + ty * ty), 6);
                // The tangent point's angle plus side times the roll angle must equal side·thetaB
                // plus p.z·twistPerMm. With twistPerMm 0 for the spur gear, every section must
                // give the same constant.
                Assert.Equal(side * thetaB + p.z * twistPerMm, Math.Atan2(ty, tx) + side * roll, 6);
                // Besides touching the base circle, the point must lie on the positive side of its
                // normal. A normal turned back toward the axis fails here even when its line is
                // tangent.
                Assert.True(p.x * nx + p.y * ny > 0, "external flank normals point out of the tooth");
            }
        }

        [Fact]
        public void SpurAndHelicalFlankPointsLieOnTheInvolute()
        {
            var spur = Flanks(Gear("Straight"), "4", 1);
            AssertInvolute(spur[0], -1, 18.793852, 0.0934442, 0);
            AssertInvolute(spur[1], 1, 18.793852, 0.0934442, 0);
            var helix = Flanks(Gear("Right", 15), "5", 1);
            // k is the transverse rotation per mm of Z: tan 15° = 0.267949 divided by 20.705524
            // gives about 0.012941 rad/mm.
            double k = Math.Tan(15 * Math.PI / 180) / 20.705524;
            AssertInvolute(helix[0], -1, 19.375634, 0.0949932, k);
            AssertInvolute(helix[1], 1, 19.375634, 0.0949932, k);
            // The helical flank starts at Z −30 (upper face 0 minus face width 30) and ends at Z
            // 0.
            Assert.Equal(-30, helix[0][0].z, 9);
            Assert.Equal(0, helix[0].Last().z, 9);
            // The helical normal is square to the lead direction (-k y, k x, 1).
            CpointD q = helix[0][3];
            Assert.Equal(0, -k * q.y * q.u + k * q.x * q.v + q.w, 6);

            // z 48, mn 1.5, x +0.2 internal (ISO 21771): r 36, ra 36 - 1.5 (1 + 0.2), rf 36 + 1.5 (1.25 - 0.2),
            // tooth 1.5 (pi/2 + 0.4 tan 20) thick on the reference circle.
            var p = new ParameterModel { NumberOfTeeth = 48, NormalModule = 1.5, PressureAngle = 20, ProfileShiftCoefficient = 0.2, FaceWidth = 20, FlankDirection = "Straight", GearInEx = "Internal" };
            var g = new GearDataModel { Parameter = p, MeasurementConfig = new MeasurementConfigModel { MeasurementMethod = "Tooth" } };
            g.LoadGearP();
            Gear_ele e = new Gear_ele().Load(g.gear2, Units.MM);
            // Worked from the comment above: 36 − 1.5·1.2 = 34.2 and 36 + 1.5·1.05 = 37.575.
            Assert.Equal(34.2, e.Ra, 9);
            Assert.Equal(37.575, e.Rf, 9);
            // e.Rp times what remains of one pitch angle 2π/48 after 2·e.Psi is taken away must
            // equal the shifted thickness, 1.5·(1.570796 + 0.145588) ≈ 2.574576.
            Assert.Equal(1.5 * (Math.PI / 2 + 0.4 * Math.Tan(Math.PI / 9)), e.Rp * (2 * Math.PI / 48 - 2 * e.Psi), 9);
            // The external gear keeps ra = r + m (1 + x), rf = r - m (1.25 - x).
            p.GearInEx = "External";
            g.LoadGearP();
            e = new Gear_ele().Load(g.gear2, Units.MM);
            // Reloaded as external, the same shift goes the other way: 36 + 1.5·1.2 = 37.8 and 36
            // − 1.5·1.05 = 34.425.
            Assert.Equal(37.8, e.Ra, 9);
            Assert.Equal(34.425, e.Rf, 9);
        }

        [Fact]
        public void OnePitchTurnsToothOneOntoToothTwo()
        {
            // Both signs of assign are run. The pitch rotation given to GetResL carries the same
            // sign, so tooth 1 must land on tooth 2 in either direction.
            foreach (double assign in new[] { 1.0, -1.0 })
            {
                GearDataModel g = Gear("Right", 15);
                List<CpointD> one = Flanks(g, "5", 1, assign)[0], two = Flanks(g, "5", 2, assign)[0];
                CommonUtils.Tools.GearHelp.GetResL(ref one, assign * 2 * Math.PI / 20);
                // Points are matched by position, so tooth 2's list must be at least as long as
                // tooth 1's for the indexing to hold.
                for (int i = 0; i < one.Count; i++)
                {
                    Assert.Equal(two[i].x, one[i].x, 9);
                    Assert.Equal(two[i].y, one[i].y, 9);
                    Assert.Equal(two[i].v, one[i].v, 9);
                }
            }
        }

        [Fact]
        public void PathKeepsTheProbeRadiusOffTheFlank()
        {
            GearDataModel g = Gear("Straight");
            List<CpointD> flank = Flanks(g, "4", 1)[0];
            // The flank's coordinates and normals are copied before gearpath, which takes the list
            // by ref. The PRB hits are later compared against this copy.
            var given = flank.Select(p => new[] { p.x, p.y, p.z, p.u, p.v, p.w }).ToList();
            // One extra point is appended 50 mm above the face. Because the hit count must still
            // equal given.Count, this point never becomes a PRB hit.
            flank.Add(new CpointD { x = 30, y = 0, z = 50, w = 1 });
            // A 2 mm tip has radius 1, so approach and retract lie 1 + 1 = 2 unit normals off the
            // hit. That is the factor 2 in the checks below.
            var tip = new Gear_prb { tipname = "T1A0B0", prbidi = 1, diam = 2, k = -1, probename = "P" };
            var prbs = new List<Gear_prb> { tip, tip.Clone() };
            List<Gear_npt> path = null;
            // The same call is repeated below for helical flanks, with only the last flag changed
            // from "Y" to "N".
            CommonUtils.Tools.GearHelp.gearpath(ref flank, g.gear2, ref prbs, new Gear_csy(), ref path, 1, 48, 20, -1, "N", "N", 0, 0, 0, 3, "N", "Y");
            CommonUtils.Tools.GearHelp.GearClpx(ref path, ref path, 0, 0);
            List<Gear_npt> hits = path.Where(n => n.typ == "PRB").ToList();
            Assert.Equal(given.Count, hits.Count);
            for (int i = 0; i < hits.Count; i++)
            {
                Assert.Equal(given[i], hits[i].reafld.Take(6).ToArray());
                // Each PRB hit keeps the input point and normal in reafld[0..5], and its pnt is
                // that point moved by the normal vector once.
                for (int a = 0; a < 3; a++) Assert.Equal(hits[i].reafld[a] + hits[i].reafld[a + 3], hits[i].pnt[a], 9);
            }
            // Approach and retract lie probe radius plus 1 mm off the first and last hit along its normal.
            Gear_npt approach = path[path.IndexOf(hits[0]) - 1], retract = path[path.IndexOf(hits.Last()) + 1];
            Assert.Equal(Cq_Type.APPROACH, approach.cq_Type);
            Assert.Equal(Cq_Type.RETRACT, retract.cq_Type);
            for (int a = 0; a < 3; a++)
            {
                Assert.Equal(hits[0].reafld[a] + 2 * hits[0].reafld[a + 3], approach.reafld[a], 9);
                Assert.Equal(hits.Last().reafld[a] + 2 * hits.Last().reafld[a + 3], retract.reafld[a], 9);
            }
            // Every other move stays on or outside the safe circle (diameter 48 > tip 44).
            foreach (Gear_npt m in path.Skip(1).Where(n => n.cq_Type == Cq_Type.MOVE))
                Assert.True(Math.Sqrt(m.reafld[0] * m.reafld[0] + m.reafld[1] * m.reafld[1]) >= 24 - 1e-9);

            // With no start position a helical path begins on the safe circle at the height and angle
            // of its approach point, so the descent onto it passes no tooth; lifted to a Z plane
            // (internal gears), it goes up and down on the safe circle only.
            g = Gear("Right", 15);
            flank = Flanks(g, "5", 2)[1].Concat(Flanks(g, "5", 3)[1]).ToList();
            CommonUtils.Tools.GearHelp.gearpath(ref flank, g.gear2, ref prbs, new Gear_csy(), ref path, 1, 48, 20, -1, "N", "N", 0, 0, 0, 3, "N", "N");
            Func<Gear_npt, double> radius = n => Math.Sqrt(n.reafld[0] * n.reafld[0] + n.reafld[1] * n.reafld[1]);
            // The start node sits on the radius-24 circle at the same Z and polar angle as
            // path[1].
            Assert.Equal(24, radius(path[0]), 9);
            Assert.Equal(path[1].reafld[2], path[0].reafld[2], 9);
            Assert.Equal(Math.Atan2(path[1].reafld[1], path[1].reafld[0]), Math.Atan2(path[0].reafld[1], path[0].reafld[0]), 9);
            List<Gear_npt> lifted = null;
            // After lifting to Z 50, at least one node lies at Z 50. Any Z change between two
            // consecutive CLP nodes must happen with both nodes beyond radius 24.
            CommonUtils.Tools.GearHelp.MoveToZplan(ref lifted, path, 50);
            Assert.Contains(lifted, n => n.reafld[2] == 50);
            for (int i = 1; i < lifted.Count; i++)
                if (lifted[i].typ == "CLP" && lifted[i - 1].typ == "CLP" && Math.Abs(lifted[i].reafld[2] - lifted[i - 1].reafld[2]) > 1e-9)
                    Assert.True(radius(lifted[i]) > 24 - 1e-9 && radius(lifted[i - 1]) > 24 - 1e-9);
        }

        [Fact]
        public void MeasuredReferencePairGivesTheAlignmentAngle()
        {
            GearDataModel g = Gear("Right", 15, "Clockwise");
            CpointD p1 = null, p2 = null;
            CommonUtils.Tools.GearHelp.CalculateTwoPoints(g, ref p1, ref p2, Units.MM);
            // Both reference points are turned by 0.1 rad, so GearGenS should report 0.1·180/π ≈
            // 5.729578 degrees.
            var measured = new List<CpointD> { CommonUtils.Tools.GearHelp.GetResL(p1, 0.1), CommonUtils.Tools.GearHelp.GetResL(p2, 0.1) };
            double angle = 0;
            string msg = null;
            Assert.True(CommonUtils.Tools.GearHelp.GearGenS(ref measured, -1, "Y", new Gear_ele(), g.gear2, g.gear64, ref angle, ref msg, g, Units.MM), msg);
            Assert.Equal(0.1 * 180 / Math.PI, angle, 6);
            // Two identical points give no usable pair, and GearGenS must return false.
            measured = new List<CpointD> { p1, p1 };
            Assert.False(CommonUtils.Tools.GearHelp.GearGenS(ref measured, -1, "Y", new Gear_ele(), g.gear2, g.gear64, ref angle, ref msg, g, Units.MM));
        }

        [Fact]
        public void ToothAndHeightListsParse()
        {
            // Ranges expand inclusively, so "1-3,5-7" gives six entries. An empty string gives
            // none, and "*" gives one entry per tooth, 20 here.
            Assert.Equal(new[] { "1", "2", "3", "5", "6", "7" }, CommonUtils.Tools.GearHelp.GetTeethListStr("1-3,5-7", 20));
            Assert.Empty(CommonUtils.Tools.GearHelp.GetTeethListStr("", 20));
            Assert.Equal(20, CommonUtils.Tools.GearHelp.GetTeethListStr("*", 20).Length);
            // An empty height list yields the single entry "0", unlike the empty tooth list.
            // Entries are trimmed after splitting on commas.
            Assert.Equal(new[] { "0" }, CommonUtils.Tools.GearHelp.GetZListStr(""));
            Assert.Equal(new[] { "-5", "10" }, CommonUtils.Tools.GearHelp.GetZListStr("-5, 10"));
        }
    }
}
