using System;
using System.IO;
using System.Reflection;
using CommonUtils.Enums;
using GearMaster.Models;
using MeasureApp.PcDmis.ReferencePoint;
using PCDLRN;
using Xunit;

namespace ScientificComputing.Tests.MeasureApp
{
    // The host stand-in is one shared application (PCService keeps one connection): tests that
    // drive its active program run one at a time.
    [Collection("PcdmisHost")]
    public class ReferencePointTests
    {
        // z 30, mn 2, 20 deg, spur, counter-clockwise, tooth method, face 20 below Z 0, probe 2 mm:
        // pitch radius 30, base radius 30 cos 20 = 28.19078, mid face at Z -10.
        private static GearDataModel Gear(string gearInEx)
        {
            var g = new GearDataModel
            {
                Unit = "MM",
                Parameter = new ParameterModel { NumberOfTeeth = 30, NormalModule = 2, PressureAngle = 20, FaceWidth = 20, ZCoordinateUpperFace = 0, FlankDirection = "Straight", GearInEx = gearInEx, MeasurementDirection = "CounterClockwise" },
                MeasurementConfig = new MeasurementConfigModel { MeasurementMethod = "Tooth", VerticalProbeDiameter = 2, SafeDistanceToTip = 5 }
            };
            g.LoadGearP();
            return g;
        }

        [Fact]
        public void Allocator_skips_ids_the_program_already_holds()
        {
            Assembly.Load("PcdmisHost");
            PartProgram program = GearMaster.Services.PCService.GetPCService(true).PcApp.PartPrograms
                .Add(Path.Combine(Path.GetTempPath(), "refpoint.PRG"), UNITTYPE.MM, "offline", "");
            try
            {
                program.Commands.Add(OBTYPE.LABEL_CMD, true).ID = "MANPOINT1";
                var allocator = new FeatureIdAllocator(program);

                Assert.Equal("ManPoint1_2", allocator.Allocate("ManPoint1"));
                Assert.Equal("ManPoint1_3", allocator.Allocate("ManPoint1"));
                Assert.Equal("ManPoint2", allocator.Allocate("ManPoint2"));
            }
            finally
            {
                program.Close();
            }
        }

        // Internal gear: the tip lies inside the pitch circle and the root outside (addendum 1,
        // dedendum 1.25 modules), and the probe comes from inside.
        [Theory]
        [InlineData("External", 1, 32.0, 27.5)]
        [InlineData("Internal", -1, 28.0, 32.5)]
        public void Resolver_context_follows_the_gear_side(string gearInEx, int radialSign, double tipRadius, double rootRadius)
        {
            GearTypeContext ctx = new GearTypeResolver().Resolve(Gear(gearInEx), Units.MM);

            Assert.Equal(radialSign, ctx.RadialSign);
            Assert.Equal(tipRadius, ctx.TipRadius, 6);
            Assert.Equal(rootRadius, ctx.RootRadius, 6);
            Assert.Equal(28.19078, ctx.BaseRadius, 5);
            Assert.False(ctx.IsHelical);
            Assert.Equal(1, ctx.RotationDir);
            Assert.Equal(1.0, ctx.ProbeRadius, 6);
            Assert.Equal(-10.0, ctx.ProbeZ, 6);
            Assert.Equal(30, ctx.ToothCount);
            Assert.Equal(tipRadius + radialSign * 5.0, new ReferencePointGeometry().ComputeSafeMovePoint(ctx).x, 6);
        }

        // Tooth method: the -1 flank, then the +1 flank of tooth 1, on the pitch circle half a
        // tooth (90/z = 3 deg) off +X at mid face; each normal stands 20 deg off the tangent,
        // at -/+ (90 - 20 + 3) = 73 deg.
        [Fact]
        public void Reference_pair_lies_on_both_flanks_of_tooth_one()
        {
            new ReferencePointGeometry().ComputeReferencePair(Gear("External"), Units.MM, out CpointD p1, out CpointD p2);

            double x = 30 * Math.Cos(3 * Math.PI / 180), y = 30 * Math.Sin(3 * Math.PI / 180);
            double nx = Math.Cos(73 * Math.PI / 180), ny = Math.Sin(73 * Math.PI / 180);
            Assert.Equal(new[] { x, -y, -10, nx, -ny, 0 }, new[] { p1.x, p1.y, p1.z, p1.u, p1.v, p1.w }, new Near());
            Assert.Equal(new[] { x, y, -10, nx, ny, 0 }, new[] { p2.x, p2.y, p2.z, p2.u, p2.v, p2.w }, new Near());
        }

        // The block the routine inserts: option prompt, the three branches, then GEARPOINT1/2
        // built at BUILDREFPOINT, all jumps landing on labels of this one block.
        [Fact]
        public void Programmer_emits_the_reference_tooth_block_in_jump_order()
        {
            Assembly.Load("PcdmisHost");
            PCDLRN.Application app = GearMaster.Services.PCService.GetPCService(true).PcApp;
            PartProgram program = app.PartPrograms.Add(Path.Combine(Path.GetTempPath(), "refblock.PRG"), UNITTYPE.MM, "offline", "");
            try
            {
                GearDataModel gear = Gear("External");
                var geometry = new ReferencePointGeometry();
                var allocator = new FeatureIdAllocator(program);
                var builder = new RefPointBranchBuilder(geometry, allocator, Units.MM, gear, "", "");
                new ReferencePointProgrammer(new GearTypeResolver(), geometry, allocator, builder).Emit(app, gear, Units.MM);

                var ids = new System.Collections.Generic.List<string>();
                for (int i = 1; i <= program.Commands.Count; i++)
                    ids.Add(program.Commands.Item(i).ID);
                string[] order = { "REFTOOTHOPTION", "SKIPREFTOOTH", "MANREFTOOTH", "DCCREFTOOTH", "THEORYREFTOOTH", "BUILDREFPOINT", "GEARPOINT1", "GEARPOINT2", "ENDREFTOOTH" };
                int last = -1;
                foreach (string id in order)
                {
                    int at = ids.IndexOf(id);
                    Assert.True(at > last, id + " out of order");
                    last = at;
                }
            }
            finally
            {
                program.Close();
            }
        }

        private sealed class Near : System.Collections.Generic.IEqualityComparer<double>
        {
            public bool Equals(double a, double b) => Math.Abs(a - b) < 1e-6;
            public int GetHashCode(double d) => 0;
        }
    }
}
