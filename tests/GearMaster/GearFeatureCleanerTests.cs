/*
 * Checks GearFeatureCleaner.RemoveStaleFeatures. It drops from gearFeatures the features the
 * current settings no longer call for and returns their names in list order. Model builds an
 * initialised model holding only the named features.
 */
using System.Collections.Generic;
using System.Linq;
using CommonUtils.Tools;
using GearMaster.Models;
using Xunit;

namespace ScientificComputing.Tests.GearDocument
{
    public class GearFeatureCleanerTests
    {
        private static GearDataModel Model(string gearType, params string[] featureNames)
        {
            var gearData = new GearDataModel { GearType = gearType };
            gearData.EnsureInitialized();
            gearData.gearFeatures = featureNames.Select(n => new GearFeature { FeatureName = n }).ToList();
            return gearData;
        }

        [Fact]
        public void RemovesFeaturesOfTeethHeightsAndMeasurementsNoLongerConfigured()
        {
            // With teeth 1 and 4, heights 5 and 10, helix off and one pitch height, PRO_ML02(4),
            // PRO_MR01(1) and PIT_M1 stay. The other four are removed and reported in their
            // original order.
            var gearData = Model("Cylindrical",
                "PRO_ML02(4)", "PRO_MR01(1)", "PRO_ML03(1)", "PRO_ML01(2)", "LEA_ML01(1)", "PIT_M1", "PIT_M2");
            gearData.Parameter.NumberOfTeeth = 10;
            gearData.Profile.MeasureEnabled = true;
            gearData.Profile.ToothList = "1,4";
            gearData.Profile.ZValue = "5,10";
            gearData.Helix.MeasureEnabled = false;
            gearData.PitchAndRunout.MeasureEnabled = true;
            gearData.PitchAndRunout.DistanceFromTopFace = "3";

            List<string> removed = GearFeatureCleaner.RemoveStaleFeatures(gearData);

            Assert.Equal(new[] { "PRO_ML03(1)", "PRO_ML01(2)", "LEA_ML01(1)", "PIT_M2" }, removed);
            Assert.Equal(new[] { "PRO_ML02(4)", "PRO_MR01(1)", "PIT_M1" }, gearData.gearFeatures.Select(f => f.FeatureName));
        }

        [Fact]
        public void UnknownGearKeepsOnlyItsPoints_AndNoFeaturesRemoveNothing()
        {
            var unknown = Model("Unknown", "UnknownGearPoints", "PRO_ML01(1)");
            // An unknown gear type keeps only UnknownGearPoints, so the profile feature is removed
            // even though nothing disables profiles.
            Assert.Equal(new[] { "PRO_ML01(1)" }, GearFeatureCleaner.RemoveStaleFeatures(unknown));
            Assert.Single(unknown.gearFeatures);

            // An uninitialised model with no features returns an empty list, and gearFeatures
            // stays null rather than being created.
            var empty = new GearDataModel { GearType = "Cylindrical" };
            Assert.Empty(GearFeatureCleaner.RemoveStaleFeatures(empty));
            Assert.Null(empty.gearFeatures);
        }
    }
}
