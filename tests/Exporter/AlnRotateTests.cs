using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using CommonUtils.Enums;
using GearMaster.Models;
using PCDLRN;
using Xunit;

namespace ScientificComputing.Tests.Exporter
{
    // The host stand-in is one shared application (PCService keeps one connection): tests that
    // drive its active program run one at a time.
    [Collection("PcdmisHost")]
    public class AlnRotateTests
    {
        // AlnRotate is internal to GearReportExporter and holds no WPF type, so it loads under Mono.
        private static readonly Type AlnRotate = typeof(GearReportExporter.Properties.Resources).Assembly.GetType("GearReportExporter.AlnRotate", true);

        // z 20, mn 2, helix 15 deg right, clockwise, tooth method; reference probe 2 mm.
        private static GearDataModel Gear()
        {
            var g = new GearDataModel
            {
                Unit = "MM",
                Parameter = new ParameterModel { NumberOfTeeth = 20, NormalModule = 2, PressureAngle = 20, HelixAngle = 15, FaceWidth = 30, ZCoordinateUpperFace = 0, FlankDirection = "Right", GearInEx = "External", MeasurementDirection = "Clockwise" },
                MeasurementConfig = new MeasurementConfigModel { MeasurementMethod = "Tooth", VerticalProbeDiameter = 2 }
            };
            g.LoadGearP();
            return g;
        }

        // The probe centre of a contact point turned by angle (rad) about Z: the nominal one unturned
        // in the THEO fields, the measured one in the MEAS fields that an online host (no "Offline"
        // in its caption) has AlnRotate read.
        private static void PutCentre(Command cmd, CpointD contact, double angle)
        {
            foreach (bool measured in new[] { false, true })
            {
                CpointD p = CommonUtils.Tools.GearHelp.GetResL(contact, measured ? angle : 0);
                double l = Math.Sqrt(p.u * p.u + p.v * p.v + p.w * p.w);
                double[] v = { p.x + p.u / l, p.y + p.v / l, p.z + p.w / l, p.u, p.v, p.w };
                ENUM_FIELD_TYPES[] fields = measured
                    ? new[] { ENUM_FIELD_TYPES.MEAS_X, ENUM_FIELD_TYPES.MEAS_Y, ENUM_FIELD_TYPES.MEAS_Z, ENUM_FIELD_TYPES.MEAS_I, ENUM_FIELD_TYPES.MEAS_J, ENUM_FIELD_TYPES.MEAS_K }
                    : new[] { ENUM_FIELD_TYPES.THEO_X, ENUM_FIELD_TYPES.THEO_Y, ENUM_FIELD_TYPES.THEO_Z, ENUM_FIELD_TYPES.THEO_I, ENUM_FIELD_TYPES.THEO_J, ENUM_FIELD_TYPES.THEO_K };
                for (int i = 0; i < 6; i++)
                    cmd.PutText(v[i].ToString("R", CultureInfo.InvariantCulture), fields[i], 0);
            }
        }

        // GEAR, GEARPOINT1/2, GEARROTATE and the rotation after it; returns the offset written there.
        private static string Run(bool secondOnOtherFlank, out bool result)
        {
            Assembly.Load("PcdmisHost");
            GearDataModel gear = Gear();
            CpointD p1 = null, p2 = null;
            CommonUtils.Tools.GearHelp.CalculateTwoPoints(gear, ref p1, ref p2, Units.MM);
            Commands cmds = GearMaster.Services.PCService.GetPCService(true).PcApp.PartPrograms
                .Add(Path.Combine(Path.GetTempPath(), "alnrotate.PRG"), UNITTYPE.MM, "offline", "").Commands;
            cmds.Add(OBTYPE.START_ALIGN).ID = "GEAR";
            Command point1 = cmds.Add(OBTYPE.CONTACT_VECTOR_POINT_FEATURE), point2 = cmds.Add(OBTYPE.CONTACT_VECTOR_POINT_FEATURE);
            point1.ID = "GEARPOINT1";
            point2.ID = "GEARPOINT2";
            PutCentre(point1, p1, 0.1);
            PutCentre(point2, secondOnOtherFlank ? p2 : p1, 0.1);
            cmds.Add(OBTYPE.START_ALIGN).ID = "GEARROTATE";
            cmds.Add(OBTYPE.ROTATE_ALIGN).ID = "ROT";
            object alnRotate = Activator.CreateInstance(AlnRotate, gear);
            result = (bool)AlnRotate.GetMethod("SetRotateAngle").Invoke(alnRotate, null);
            return cmds.Item("ROT").GetText(ENUM_FIELD_TYPES.F_OFFSET, 0);
        }

        [Fact]
        public void ReferencePointsTurnedByPointOneRadianSetThatAngleAfterGearRotate()
        {
            Assert.Equal((0.1 * 180 / Math.PI).ToString("f4"), Run(true, out bool ok));
            Assert.True(ok);
            // Two points on one flank fit no tooth: GearGenS refuses and nothing is written.
            Assert.Equal("", Run(false, out ok));
            Assert.False(ok);
        }
    }
}
