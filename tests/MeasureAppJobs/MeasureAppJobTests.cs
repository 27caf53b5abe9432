using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommonUtils.Tools;
using GearMaster.Models;
using GearMaster.Services;
using MeasureApp.PcDmis;
using Newtonsoft.Json;
using PCDLRN;
using Xunit;

namespace ScientificComputing.Tests.MeasureAppJobs
{
    // The jobs of the PC-DMIS module as the main program runs them: PcdmisApplicationHost over the
    // host stand-in (one shared application, so these run one at a time with the other host tests),
    // with the sample gears and probe folder that ship with the start (MeasureApp.PcDmis/start/samples).
    [Collection("PcdmisHost")]
    public class MeasureAppJobTests : IDisposable
    {
        private static readonly string Samples = Path.Combine(Path.GetDirectoryName(typeof(MeasureAppJobTests).Assembly.Location), "samples");
        private readonly string dir = Path.Combine(Path.GetTempPath(), "measureappjobs-" + Guid.NewGuid().ToString("N"));
        private readonly PcdmisApplicationHost host = PcdmisApplicationHost.Instance;

        public MeasureAppJobTests()
        {
            Directory.CreateDirectory(dir);
            // The host's settings: the sample probe folder, and the gear report toolkit installed.
            File.WriteAllLines(Path.Combine(dir, "PcdmisHost.ini"), new[]
            {
                "Option\\LoadProbeUserSearchDirectory=" + Path.Combine(Samples, "probes"),
                "Toolkit\\18acef7d-ba65-4944-a8e9-3cb8bd726856=GMTRPT"
            });
            Environment.SetEnvironmentVariable("PCDMISHOST_SETTINGS", Path.Combine(dir, "PcdmisHost.ini"));
            Assembly.Load("PcdmisHost");
            host.InitializeAsync().Wait();
            App.PartPrograms.CloseAll();
        }

        public void Dispose()
        {
            App.PartPrograms.CloseAll();
            host.CleanupAsync().Wait();
            Environment.SetEnvironmentVariable("PCDMISHOST_SETTINGS", null);
            Directory.Delete(dir, true);
        }

        private static PCDLRN.Application App => PCService.GetPCService(true).PcApp;

        // A sample gear document copied into the test folder, with its program beside it.
        private GearDataModel Gear(string sample)
        {
            string json = Path.Combine(dir, sample + ".json");
            File.Copy(Path.Combine(Samples, sample + ".json"), json, true);
            var gearData = JsonConvert.DeserializeObject<GearDataModel>(File.ReadAllText(json));
            gearData.MeasurementConfig.ProgramPath = dir;
            return gearData;
        }

        // The IDs (and types) of the commands of a saved program listing.
        private static List<string> Listing(string prg, string head, int column) =>
            File.ReadAllLines(prg).Where(l => l.StartsWith(head)).Select(l => l.Split('\t')[column]).ToList();

        // The gear's program as an earlier run left it: its alignment GEAR and the measured reference
        // points GEARPOINT1/2 (the part lies turned by 0.5 deg); the document extends it.
        private string MeasuredProgram(string sample)
        {
            string prg = Path.Combine(dir, sample + ".PRG");
            File.Copy(Path.Combine(Samples, sample + ".PRG"), prg, true);
            Assert.True(host.OpenProgramAsync(prg).Result);
            return prg;
        }

        [Fact]
        public void CreateRoutine_adds_alignment_probe_clearance_moves_scans_and_pitch_to_the_program()
        {
            string prg = MeasuredProgram("SpurGearMeasured");
            using (var dialogs = new DialogAnswerer())
            {
                Tuple<bool, string> result = host.CreateRoutineAsync(prg, "SpurGearMeasured", CancellationToken.None, Gear("SpurGearMeasured")).Result;
                App.ActivePartProgram.Save();

                Assert.True(result.Item1, result.Item2);
                Assert.Contains("The routine was created successfully.", dialogs.Texts);
            }
            List<string> types = Listing(prg, "COMMAND\t", 1), ids = Listing(prg, "FIELD\tID\t", 3);
            foreach (string type in new[] { "GET_PROBE_DATA", "SET_ACTIVE_TIP", "START_ALIGN", "MOVE_CLEARP", "MOVE_POINT", "BASIC_SCAN_OBJECT", "MEASURED_POINT" })
                Assert.Contains(type, types);
            // The alignment on the reference points, profile and helix on both flanks of teeth 1 and 11,
            // and the pitch group.
            foreach (string id in new[] { "GEAR", "GEARPOINT1", "GEARROTATE", "PRO_ML01(1)", "PRO_MR01(11)", "LEA_ML01(1)", "LEA_MR01(11)", "GRPPITCH" })
                Assert.Contains(id, ids);
            Assert.Contains(ids, id => id.StartsWith("PITCH"));
            Assert.DoesNotContain("PRO_ML01(2)", ids);
        }

        [Fact]
        public void SimulationPath_returns_the_scan_points_then_the_probes()
        {
            MeasuredProgram("HelicalGearMeasured");
            IList<object> path;
            using (new DialogAnswerer())
                path = host.GenerateSimulationPathAsync(Gear("HelicalGearMeasured")).Result;

            List<Gear_npt> points = path.OfType<Gear_npt>().ToList();
            Assert.Equal(path.Count, points.Count + path.OfType<Gear_prb>().Count());
            Assert.IsType<Gear_prb>(path.Last());
            Assert.Equal("T1A0B0", ((Gear_prb)path.Last()).tipname);
            // Scan hits of the profile of tooth 12 lie on the flank (root radius 21.3 mm, tip 25.8 mm).
            List<Gear_npt> scan = points.Where(p => p.featureName == "PRO_MR01(12)" && p.cq_Type == Cq_Type.SCAN).ToList();
            Assert.NotEmpty(scan);
            Assert.All(scan, p => Assert.InRange(Math.Sqrt(p.reafld[0] * p.reafld[0] + p.reafld[1] * p.reafld[1]), 21.3, 25.9));
            Assert.Contains(points, p => p.featureName == "LEA_ML01(1)");

            // A horizontal gear without the options it needs is refused before any path, and the dry
            // run gives back the measurement modes it forces to "Defined".
            GearDataModel horizontal = Gear("HelicalGear");
            horizontal.MeasurementConfig.GearPlacement = "Horizontal";
            horizontal.Profile.MeasurementMode = horizontal.Helix.MeasurementMode = "Normal";
            using (new DialogAnswerer())
                Assert.Empty(host.GenerateSimulationPathAsync(horizontal).Result);
            Assert.Equal(new[] { "Normal", "Normal" }, new[] { horizontal.Profile.MeasurementMode, horizontal.Helix.MeasurementMode });
        }

        [Fact]
        public void CreateRoutine_of_an_unknown_gear_takes_the_unknown_gear_routine()
        {
            Tuple<bool, string> result;
            using (new DialogAnswerer())
                result = host.CreateRoutineAsync(Path.Combine(dir, "UnknownGear.PRG"), "UnknownGear", CancellationToken.None, Gear("UnknownGear")).Result;

            Assert.True(result.Item1, result.Item2);
            // Top plane, centre circle, and the four points of the FourPoint strategy.
            Assert.Equal(new[] { "GMTRPT1", "Plane1", "Circle1", "A1", "Point1", "Point2", "Point3", "Point4" },
                Listing(Path.Combine(dir, "UnknownGear.PRG"), "FIELD\tID\t", 3).Where(id => id.Length > 0));

            // A probe without tips leaves the routine unbuilt, and the run fails.
            GearDataModel noProbe = Gear("UnknownGear");
            noProbe.MeasurementConfig.Probe1Name = "NOPROBE";
            using (new DialogAnswerer())
                Assert.False(host.CreateRoutineAsync(Path.Combine(dir, "NoProbe.PRG"), "NoProbe", CancellationToken.None, noProbe).Result.Item1);
        }

        // Premium: the run follows the operator's answer to REFTOOTHOPTION (the host's "Input\" setting);
        // T takes the theory branch, whose pair becomes GEARPOINT1/2; no answer skips the block.
        [Fact]
        public void CreateRoutine_premium_builds_the_reference_points_from_the_operators_answer()
        {
            GearDataModel gearData = Gear("SpurGear");
            gearData.MeasurementConfig.PremiumEdition = true;
            string settings = Path.Combine(dir, "PcdmisHost.ini"), answered = Path.Combine(dir, "Answered.ini");
            File.WriteAllLines(answered, File.ReadAllLines(settings).Concat(new[] { "Input\\REFTOOTHOPTION=T" }));
            Environment.SetEnvironmentVariable("PCDMISHOST_SETTINGS", answered);
            using (new DialogAnswerer())
                Assert.True(host.CreateRoutineAsync(Path.Combine(dir, "P1.PRG"), "P1", CancellationToken.None, gearData).Result.Item1);

            new global::MeasureApp.PcDmis.ReferencePoint.ReferencePointGeometry().ComputeReferencePair(gearData, CommonUtils.Enums.Units.MM, out CpointD theory1, out CpointD theory2);
            foreach (var (id, theory) in new[] { ("GEARPOINT1", theory1), ("GEARPOINT2", theory2) })
            {
                Command point = App.ActivePartProgram.Commands.Item(id);
                var fields = new[] { ENUM_FIELD_TYPES.THEO_X, ENUM_FIELD_TYPES.THEO_Y, ENUM_FIELD_TYPES.THEO_Z, ENUM_FIELD_TYPES.THEO_I, ENUM_FIELD_TYPES.THEO_J, ENUM_FIELD_TYPES.THEO_K };
                double[] expected = { theory.x, theory.y, theory.z, theory.u, theory.v, theory.w };
                for (int i = 0; i < 6; i++)
                    Assert.Equal(expected[i], double.Parse(point.GetText(fields[i], 0), System.Globalization.CultureInfo.InvariantCulture), 5);
            }

            App.PartPrograms.CloseAll();
            Environment.SetEnvironmentVariable("PCDMISHOST_SETTINGS", settings);
            using (new DialogAnswerer())
                Assert.False(host.CreateRoutineAsync(Path.Combine(dir, "P2.PRG"), "P2", CancellationToken.None, gearData).Result.Item1);
        }

        [Fact]
        public void Programs_open_beside_their_gear_file_and_all_close()
        {
            string gearFile = Path.Combine(dir, "G1.json"), prg = Path.Combine(dir, "G1.PRG");
            Assert.False(host.HasMeasurementProgram(gearFile));
            Assert.False(host.OpenProgramAsync(gearFile).Result);
            App.PartPrograms.Add(prg, UNITTYPE.MM, "offline", "PROBE1").Save();
            App.PartPrograms.CloseAll();

            Assert.True(host.HasMeasurementProgram(gearFile));
            Assert.True(host.OpenProgramAsync(gearFile).Result);
            Assert.True(host.OpenProgramAsync(gearFile).Result);
            Assert.Equal(1, App.PartPrograms.Count);
            Assert.Equal(prg, App.ActivePartProgram.FullName);
            Assert.True(host.CloseAllProgramsAsync().Result);
            Assert.Equal(0, App.PartPrograms.Count);
        }

        [Fact]
        public void ProbeNames_are_the_probe_files_of_the_folder_else_the_default()
        {
            Assert.Equal(new[] { "PROBE1" }, host.GetProbeNamesAsync(Path.Combine(Samples, "probes")).Result);
            Assert.Equal(new[] { "X5" }, host.GetProbeNamesAsync(Path.Combine(dir, "none")).Result);
        }

        [Fact]
        public void Export_is_refused_by_the_licence_and_writes_nothing()
        {
            string json = Path.Combine(dir, "E1.json");
            File.Copy(Path.Combine(Samples, "SpurGear.json"), json);
            App.PartPrograms.Add(Path.Combine(dir, "E1.PRG"), UNITTYPE.MM, "offline", "PROBE1").Save();
            string before = File.ReadAllText(json);

            using (var dialogs = new DialogAnswerer())
            {
                Assert.Equal("", host.OutputAllDataToJsonAsync().Result);
                Assert.Contains("No licence could be checked out for the gear type Cylindrical Gear.", dialogs.Texts);
            }
            Thread.Sleep(500);
            Assert.Equal(before, File.ReadAllText(json));
        }

        // Below the licence check: the export module writes the measured hits of the profile scans,
        // the reference points and the marked dimensions of the open program into its gear document.
        [Fact]
        public void Export_module_writes_measured_hits_and_dimensions_into_the_gear_document()
        {
            string json = Path.Combine(dir, "M1.json"), prg = Path.Combine(dir, "M1.PRG");
            GearDataModel gearData = Gear("SpurGear");
            gearData.Profile.ToothList = "1";
            gearData.Helix.MeasureEnabled = false;
            gearData.PitchAndRunout.MeasureEnabled = false;
            File.WriteAllText(json, JsonConvert.SerializeObject(gearData));
            string Hits(string feature, double x) => string.Join("\n",
                "COMMAND\tBASIC_SCAN_OBJECT\t1\t", "FIELD\tID\t0\t" + feature,
                "HIT\tFHITDATA_CENTROID\tFDATA_THEO\t1\t" + x + "\t-1.5\t-10", "HIT\tFHITDATA_CENTROID\tFDATA_MEAS\t1\t" + (x + 0.002) + "\t-1.5\t-10",
                "HIT\tFHITDATA_VECTOR\tFDATA_THEO\t1\t0\t-1\t0", "HIT\tFHITDATA_VECTOR\tFDATA_MEAS\t1\t0\t-1\t0");
            File.WriteAllText(prg, string.Join("\n", "PCDMISHOST PART PROGRAM", "UNITS\tMM",
                "COMMAND\tGET_PROBE_DATA\t0\t", "FIELD\tFILE_NAME\t0\tPROBE1", "COMMAND\tSET_ACTIVE_TIP\t0\t", "FIELD\tREF_ID\t0\tT1A0B0",
                "COMMAND\tMEASURED_POINT\t1\t", "FIELD\tID\t0\tGEARPOINT1", "FIELD\tTHEO_X\t0\t19.94", "FIELD\tTHEO_Y\t0\t1.57",
                "COMMAND\tMEASURED_POINT\t1\t", "FIELD\tID\t0\tGEARPOINT2", "FIELD\tTHEO_X\t0\t19.94", "FIELD\tTHEO_Y\t0\t-1.57",
                Hits("PRO_ML01(1)", 19), Hits("PRO_MR01(1)", 20),
                "COMMAND\tDIMENSION_START_LOCATION\t1\t", "FIELD\tID\t0\tLOC1",
                "COMMAND\tDIMENSION_X_LOCATION\t1\t", "DIMENSION\tX\t10\t10.02\t0.05\t0.03",
                "COMMAND\tDIMENSION_END_LOCATION\t1\t") + "\n");
            Assert.True(host.OpenProgramAsync(prg).Result);

            var module = new OuputDataToJsonModule();
            Assert.True((bool)typeof(OuputDataToJsonModule).GetMethod("OutputCylindricalDataToJson", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(module, null));

            // The document is written in the background.
            GearDataModel written = null;
            for (int i = 0; i < 50 && (written?.RegularDimensions == null || written.RegularDimensions.Count == 0); i++)
            {
                Thread.Sleep(100);
                try { written = JsonConvert.DeserializeObject<GearDataModel>(File.ReadAllText(json)); } catch (IOException) { }
            }
            GearHitPoint hit = written.gearFeatures.Single(f => f.FeatureName == "PRO_MR01(1)").GearHitPoints.Single();
            Assert.Equal(ScanType.GEARPRO, written.gearFeatures.Single(f => f.FeatureName == "PRO_ML01(1)").scanType);
            // Measured ball centre: the contact point moved by the 1 mm tip radius along the vector.
            Assert.Equal(new[] { "20.0020", "-2.5000", "20.0000", "-1.5000" }, new[] { hit.MEAS_X, hit.MEAS_Y, hit.THEO_X, hit.THEO_Y });
            Assert.Equal(new[] { "GEARPOINT1", "GEARPOINT2" }, written.ORI_APT.Select(p => p.nameidx));
            RegularDimensionEntry dimension = written.RegularDimensions.Single();
            Assert.Equal("LOC1.X", dimension.Name);
            Assert.Equal(new[] { 10, 10.02, 0.05, -0.03 }, new[] { dimension.NominalValue, dimension.ActualValue, dimension.UpperTolerance, dimension.LowerTolerance });
        }

        // Answers the modal message boxes of a job as an operator pressing Enter (the default button),
        // and keeps their texts.
        private sealed class DialogAnswerer : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            private readonly HashSet<Form> answered = new HashSet<Form>();
            private readonly System.Threading.Timer timer;

            public DialogAnswerer()
            {
                timer = new System.Threading.Timer(_ => Answer(), null, 200, 200);
            }

            private void Answer()
            {
                try
                {
                    foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!form.Visible || !(form.AcceptButton is Button button) || !answered.Add(form))
                            continue;
                        lock (Texts)
                            Texts.AddRange(Labels(form));
                        form.BeginInvoke((Action)button.PerformClick);
                    }
                }
                catch (InvalidOperationException)
                {
                    // The open forms changed while they were read: the next tick tries again.
                }
            }

            private static IEnumerable<string> Labels(Control control) =>
                control.Controls.Cast<Control>().SelectMany(c => c is Label ? new[] { c.Text } : Labels(c));

            public void Dispose()
            {
                timer.Dispose();
            }
        }
    }
}
