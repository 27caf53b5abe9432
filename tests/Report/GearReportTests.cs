/*
 * Runs the gear report pipeline end to end on a small gear whose results were worked out by hand.
 * BuildFromGearData turns the gear model into report data: profile and helix flank results, pitch
 * and runout characteristics, and summary rows. GearReportExporter.Export then writes that data,
 * together with the gear model, as CSV and PDF. Hit builds each probe point so its measured
 * position lies off nominal by the probe radius plus a chosen deviation along the normal, which
 * makes every expected value traceable. One test moves a pitch point to make pitch implausible and
 * checks that pitch and runout drop out of the summary and the CSV. It also checks that a gear
 * with no pitch feature gets no pitch result.
 */
using CommonUtils.ExportReport;
using GearMaster.Models;
using GearMeasurement.Evaluation.Reporting;
using PdfSharp.Pdf.Content;
using PdfSharp.Pdf.IO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Xunit;

namespace ScientificComputing.Tests.Report
{
    public class GearReportTests
    {
        /// <summary>
        /// Four decimals in invariant culture, so the text always uses a '.' separator, whatever
        /// the machine's culture.
        /// </summary>
        private static string F(double v) => v.ToString("F4", CultureInfo.InvariantCulture);

        // Measured = nominal + (r + d) * n, written as the measurement writes it ("f4" text).
        private static GearHitPoint Hit(double x, double y, double z, double i, double j, double k, double d, double diameter = 0, string index = null)
        {
            // Offset along the normal. For example, diameter 2 and d 0.004 give s 1.004, so with
            // normal (0,1,0) at y 2, MEAS_Y is "3.0040".
            double s = diameter / 2 + d;
            return new GearHitPoint
            {
                THEO_X = F(x), THEO_Y = F(y), THEO_Z = F(z), THEO_I = F(i), THEO_J = F(j), THEO_K = F(k),
                MEAS_X = F(x + s * i), MEAS_Y = F(y + s * j), MEAS_Z = F(z + s * k),
                ProbeDiameter = F(diameter), pitchIndex = index
            };
        }

        private static GearFeature Feature(string name, ScanType type, params GearHitPoint[] hits)
        {
            return new GearFeature { FeatureName = name, scanType = type, GearHitPoints = hits.ToList() };
        }

        // Small gear worked out by hand (values in mm):
        // profile PRO_ML01: roll length 1..4, d = 1,4,2,5 um -> F 4, mean line 3 + 1(x-2.5) -> ff 3, fH 3;
        // helix LEA_MR01: normal (0,.8,.6), d_n = .5,1,1.5 um at Z 0,10,20 -> transverse .625,1.25,1.875 -> F 1.25, ff 0, fH 1.25;
        // PRO_MR01 has no measured point;
        // pitch, 4 teeth at R 10, flank normals .6 radial +-.8 tangential: left d = 0,4,2,-2 um -> arcs 0,5,2.5,-2.5
        // -> fp 5, Fp 7.5; right d = 2 um each -> fp 0, Fp 0; runout (dL + dR) / 1.2 = 1.67,5,3.33,0 -> Fr 5.
        private static GearDataModel HandGear()
        {
            List<GearHitPoint> pitch = new List<GearHitPoint>();
            double[] left = { 0, 0.004, 0.002, -0.002 };
            for (int k = 1; k <= 4; k++)
            {
                // Math.Round makes cos and sin exactly 0 or ±1, so the teeth sit at (10,0),
                // (0,10), (-10,0) and (0,-10) with no floating residue.
                double c = Math.Round(Math.Cos((k - 1) * Math.PI / 2)), s = Math.Round(Math.Sin((k - 1) * Math.PI / 2));
                // Left flank, index "-k". For k=2 (c 0, s 1) the point is (0,10,0) with normal
                // (-0.8,0.6,0). A deviation d gives an arc of d/0.8, so 0.004 becomes 0.005.
                pitch.Add(Hit(10 * c, 10 * s, 0, 0.6 * c - 0.8 * s, 0.6 * s + 0.8 * c, 0, left[k - 1], 0, (-k).ToString()));
                // Right flank, index "k". For k=1 the normal is (0.6,-0.8,0). The deviation is the
                // same 0.002 on every tooth, so all right arcs are equal.
                pitch.Add(Hit(10 * c, 10 * s, 0, 0.6 * c + 0.8 * s, 0.6 * s - 0.8 * c, 0, 0.002, 0, k.ToString()));
            }
            return new GearDataModel
            {
                GearType = "Spur",
                Unit = "MM",
                PrgName = "HandGear",
                gearFeatures = new List<GearFeature>
                {
                    Feature("PRO_ML01(1)", ScanType.Pro, Hit(10, 1, 0, 0, 1, 0, 0.001, 2), Hit(10, 2, 0, 0, 1, 0, 0.004, 2), Hit(10, 3, 0, 0, 1, 0, 0.002, 2), Hit(10, 4, 0, 0, 1, 0, 0.005, 2)),
                    Feature("PRO_MR01(1)", ScanType.Pro, new GearHitPoint { THEO_X = "10.0000", THEO_Y = "1.0000", THEO_Z = "0.0000", THEO_I = "0.0000", THEO_J = "-1.0000", THEO_K = "0.0000", MEAS_X = "" }),
                    Feature("LEA_MR01(1)", ScanType.Lead, Hit(10, 0, 0, 0, 0.8, 0.6, 0.0005, 2), Hit(10, 0, 10, 0, 0.8, 0.6, 0.001, 2), Hit(10, 0, 20, 0, 0.8, 0.6, 0.0015, 2)),
                    Feature("PIT_M1", ScanType.Pitch, pitch.ToArray())
                },
                RegularDimensions = new List<RegularDimensionEntry>
                {
                    new RegularDimensionEntry { Name = "CIR1.D", NominalValue = 20, ActualValue = 20.012, UpperTolerance = 0.01, LowerTolerance = -0.01, Deviation = 0.012 }
                }
            };
        }

        [Fact]
        public void Pipeline_EvaluatesProfileHelixPitchAndRunout()
        {
            GearReportExportData data = GearReportPipeline.BuildFromGearData(HandGear(), null);

            FlankEvaluationData profile = data.ProfileData.Single(x => x.FeatureName == "PRO_ML01(1)");
            Assert.Equal(("Left", 4), (profile.Flank, profile.PointCount));
            // The third argument compares to 9 decimal places, enough to hold the micrometre
            // values in mm.
            Assert.Equal(0.004, profile.TotalDeviation.Value, 9);
            Assert.Equal(0.003, profile.FormDeviation.Value, 9);
            Assert.Equal(0.003, profile.SlopeDeviation.Value, 9);

            // A flank with no points keeps null deviations rather than zeros.
            FlankEvaluationData empty = data.ProfileData.Single(x => x.FeatureName == "PRO_MR01(1)");
            Assert.Equal(0, empty.PointCount);
            Assert.Null(empty.TotalDeviation);
            Assert.Null(empty.FormDeviation);
            Assert.Null(empty.SlopeDeviation);

            FlankEvaluationData helix = data.HelixData.Single();
            Assert.Equal("Right", helix.Flank);
            Assert.Equal(0.00125, helix.TotalDeviation.Value, 9);
            Assert.Equal(0, helix.FormDeviation.Value, 9);
            Assert.Equal(0.00125, helix.SlopeDeviation.Value, 9);

            PitchCharacteristics pitch = data.PitchResult.Characteristics.Single();
            Assert.Equal(4, pitch.NumberOfTeeth);
            Assert.Equal(0.005, pitch.LeftSinglePitch.Value, 9);
            Assert.Equal(0.0075, pitch.LeftCumulativePitch.Value, 9);
            Assert.Equal(0, pitch.RightSinglePitch.Value, 9);
            Assert.Equal(0, pitch.RightCumulativePitch.Value, 9);
            Assert.Equal(0.005, pitch.Runout.Value, 9);
            Assert.True(data.PitchResult.HasPlausibleCharacteristics());

            Assert.True(data.ShowSummaryPage && data.ShowRegularDimensionPage);
            Assert.Equal(0.004, data.SummaryData.Single(x => x.Group == "Profile" && x.Characteristic == "F_alpha max").Value.Value, 9);
            // PRO_MR01 is the only right profile and has no points, so no right profile summary
            // row appears.
            Assert.DoesNotContain(data.SummaryData, x => x.Flank == "Right" && x.Group == "Profile");
        }

        [Fact]
        public void Pipeline_PitchIsImplausibleWhenAPointMissesItsTooth()
        {
            GearDataModel gear = HandGear();
            // Tooth 2's left flank probed a whole pitch away: the report must not show that pitch page.
            GearHitPoint moved = gear.gearFeatures.Last().GearHitPoints[2];
            // 15.7 mm is close to 2π·10/4 ≈ 15.71 mm, the arc between neighbouring teeth at radius
            // 10.
            moved.MEAS_Y = F(double.Parse(moved.MEAS_Y, CultureInfo.InvariantCulture) + 15.7);
            GearReportExportData data = GearReportPipeline.BuildFromGearData(gear, null);
            Assert.False(data.PitchResult.HasPlausibleCharacteristics());
            // Profile rows stay while pitch and runout rows go, so one implausible pitch does not
            // drop the rest of the summary.
            Assert.DoesNotContain(data.SummaryData, x => x.Group == "Pitch" || x.Group == "Runout");
            Assert.Contains(data.SummaryData, x => x.Group == "Profile");
            string folder = Path.Combine(Path.GetTempPath(), "gear-report-" + Guid.NewGuid().ToString("N"));
            try
            {
                CommonUtils.ExportReport.GearReportExporter.Export(data, new ExportOptions { Language = "en-US", Formats = ExportFormat.Csv, OutputDirectory = folder, FileName = "Moved" }, gear);
                string[] csv = File.ReadAllLines(Path.Combine(folder, "Moved.csv"));
                // CSV deviations are in micrometres with two decimals: 0.004 mm is written 4.00.
                Assert.Contains("PRO_ML01(1),Left,4,4.00,3.00,3.00", csv);
                // No row starts with Pitch or Result, so the implausible pitch section is left out
                // of the CSV.
                Assert.DoesNotContain(csv, x => x.StartsWith("Pitch") || x.StartsWith("Result"));
            }
            finally
            {
                Directory.Delete(folder, true);
            }

            // With no pitch points there is no pitch result at all.
            gear.gearFeatures.RemoveAt(gear.gearFeatures.Count - 1);
            // With the pitch feature removed there is nothing to evaluate, and PitchResult is
            // null.
            Assert.Null(GearReportPipeline.BuildFromGearData(gear, null).PitchResult);
        }

        [Fact]
        public void Export_WritesCsvWithTheValuesAndAReadablePdf()
        {
            string folder = Path.Combine(Path.GetTempPath(), "gear-report-" + Guid.NewGuid().ToString("N"));
            try
            {
                GearDataModel gear = HandGear();
                GearReportExportData data = GearReportPipeline.BuildFromGearData(gear, null);
                // The flags are combined, so one Export call writes both files.
                CommonUtils.ExportReport.GearReportExporter.Export(data, new ExportOptions { Language = "en-US", Formats = ExportFormat.Pdf | ExportFormat.Csv, OutputDirectory = folder, FileName = "HandGear_20260101_1200" }, gear);

                string[] csv = File.ReadAllLines(Path.Combine(folder, "HandGear_20260101_1200.csv"));
                Assert.Contains("PRO_ML01(1),Left,4,4.00,3.00,3.00", csv);
                // Missing results are written as "-".
                Assert.Contains("PRO_MR01(1),Right,0,-,-,-", csv);
                Assert.Contains("LEA_MR01(1),Right,3,1.25,0.00,1.25", csv);
                // Left single and cumulative, right single and cumulative, then runout, all in
                // micrometres.
                Assert.Contains("Result,5.00,7.50,0.00,0.00,5.00", csv);
                // Regular dimensions stay in mm with four decimals, plus the verdict.
                Assert.Contains("CIR1.D,20.0000,20.0120,0.0100,-0.0100,0.0120,NG", csv);

                // Import mode opens the file only for reading its pages.
                using (var pdf = PdfReader.Open(Path.Combine(folder, "HandGear_20260101_1200.pdf"), PdfDocumentOpenMode.Import))
                {
                    // Title/summary, profile, helix, pitch and regular dimension pages, each with text.
                    Assert.Equal(5, pdf.PageCount);
                    // Tj is the PDF text-showing operator, so its presence shows text was drawn on
                    // the first page.
                    Assert.Contains("Tj", ContentReader.ReadContent(pdf.Pages[0]).ToString());
                }
            }
            finally
            {
                // Export may fail before creating the folder, and Delete would then throw.
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }
    }
}
