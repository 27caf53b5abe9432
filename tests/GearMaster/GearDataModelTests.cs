/*
 * Round-trips a gear document through Newtonsoft.Json and GearJsonWriter. The sample JSON omits
 * whole sections and leaves nullable settings unset. EnsureInitialized must create the missing
 * sections and lists while keeping unset settings null. SaveConfiguration must write neither the
 * run-time callback nor unset settings. Reloading then has to keep numbers, string hit coordinates
 * and the pitch index as they were.
 */
using System.IO;
using System.Threading;
using CommonUtils.Tools;
using GearMaster.Models;
using Newtonsoft.Json;
using Xunit;

namespace ScientificComputing.Tests.GearDocument
{
    public class GearDataModelTests
    {
        // A <prg>.json as the readers load it: sections may be missing, settings may be unset.
        private const string Json = @"{
  ""GearType"": ""Cylindrical"", ""Unit"": ""MM"", ""PrgName"": ""G1"",
  ""MeasurementConfig"": { ""MeasSafeHeight"": 25.5, ""PremiumEdition"": true, ""ReferenceToothProbeNumber"": 2 },
  ""Parameter"": { ""NumberOfTeeth"": 17, ""FlankDirection"": ""Right"" },
  ""gearFeatures"": [ { ""FeatureName"": ""PIT_M1"", ""scanType"": 2, ""pitchIndex"": 3.0,
                       ""GearHitPoints"": [ { ""MEAS_X"": ""1.2500"", ""pitchIndex"": ""3"" } ] } ]
}";

        [Fact]
        public void LoadInitialiseSaveAndReload_KeepsValuesAndUnsetSettings()
        {
            var gearData = JsonConvert.DeserializeObject<GearDataModel>(Json);
            // EnsureInitialized runs after each deserialize and before any section is read, on the
            // first load and again on the reload.
            gearData.EnsureInitialized();

            // Missing sections and lists exist afterwards; unset settings stay unset.
            Assert.NotNull(gearData.Profile);
            Assert.NotNull(gearData.ORI_APT);
            Assert.Empty(gearData.RegularDimensions);
            Assert.False(gearData.MeasurementConfig.ProHelixMultiProbe.HasValue);
            Assert.Equal(25.5, gearData.MeasurementConfig.MeasSafeHeight.Value);
            // The integer 2 in the JSON is read as the enum member GEARPITCH.
            Assert.Equal(ScanType.GEARPITCH, gearData.gearFeatures[0].scanType);

            // The run-time callback and token are never written (PcDmisModule round-trips the model).
            gearData.OnProgressReport = s => { };
            // The token is already cancelled before saving, so the reloaded, uncancelled token
            // shows it was not carried through the file.
            gearData.RoutineCancellationToken = new CancellationToken(true);
            // GetTempFileName creates the file, and the finally block deletes it even when an
            // assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                GearJsonWriter.SaveConfiguration(gearData, path);
                string saved = File.ReadAllText(path);
                Assert.DoesNotContain("OnProgressReport", saved);
                Assert.DoesNotContain("ProHelixMultiProbe", saved);

                var reloaded = JsonConvert.DeserializeObject<GearDataModel>(saved);
                reloaded.EnsureInitialized();
                Assert.False(reloaded.RoutineCancellationToken.IsCancellationRequested);
                Assert.Equal(17, reloaded.Parameter.NumberOfTeeth.Value);
                Assert.Equal(2, reloaded.MeasurementConfig.ReferenceToothProbeNumber.Value);
                // MEAS_X comes back as the string "1.2500" with its trailing zeros, while
                // pitchIndex comes back as the double 3.0.
                Assert.Equal("1.2500", reloaded.gearFeatures[0].GearHitPoints[0].MEAS_X);
                Assert.Equal(3.0, reloaded.gearFeatures[0].pitchIndex);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
