using System;
using System.Collections.Generic;
using System.Linq;
using GearMaster.Models;

namespace CommonUtils.Tools
{
    /// <summary>
    /// Keeps the saved features of the gear data in step with its configuration, so a report
    /// never mixes in points of a tooth, height or measurement that is no longer measured.
    /// </summary>
    public static class GearFeatureCleaner
    {
        /// <summary>Feature of the measured points of an unknown gear.</summary>
        public const string UnknownGearFeatureName = "UnknownGearPoints";

        /// <summary>
        /// Removes every feature whose name the current configuration does not produce and
        /// returns the removed names. The names are those the routine gives its features:
        /// "PRO_ML0{height}({tooth})"/"PRO_MR0…" per profile height and tooth,
        /// "LEA_ML01({tooth})"/"LEA_MR01…" per helix tooth, "PIT_M{height}" per pitch height,
        /// each only while its measurement is enabled; an unknown gear keeps only its points.
        /// </summary>
        public static List<string> RemoveStaleFeatures(GearDataModel gearData)
        {
            List<string> removed = new List<string>();
            if (gearData?.gearFeatures == null || gearData.gearFeatures.Count == 0)
                return removed;
            HashSet<string> current = GetCurrentFeatureNames(gearData);
            foreach (GearFeature feature in gearData.gearFeatures.ToList())
            {
                if (feature != null && current.Contains(feature.FeatureName))
                    continue;
                gearData.gearFeatures.Remove(feature);
                removed.Add(feature?.FeatureName);
            }
            return removed;
        }

        private static HashSet<string> GetCurrentFeatureNames(GearDataModel gearData)
        {
            HashSet<string> names = new HashSet<string>();
            if (string.Equals(gearData.GearType, "Unknown", StringComparison.OrdinalIgnoreCase))
            {
                names.Add(UnknownGearFeatureName);
                return names;
            }
            int numberOfTeeth = gearData.Parameter?.NumberOfTeeth ?? 0;
            if (gearData.Profile?.MeasureEnabled == true)
            {
                string[] teeth = GearHelp.GetTeethListStr(gearData.Profile.ToothList, numberOfTeeth);
                int heights = GearHelp.GetZListStr(gearData.Profile.ZValue ?? "0").Length;
                for (int index = 1; index <= heights; index++)
                {
                    foreach (string tooth in teeth)
                    {
                        names.Add(string.Concat("PRO_ML0", index.ToString(), "(", tooth, ")"));
                        names.Add(string.Concat("PRO_MR0", index.ToString(), "(", tooth, ")"));
                    }
                }
            }
            if (gearData.Helix?.MeasureEnabled == true)
            {
                foreach (string tooth in GearHelp.GetTeethListStr(gearData.Helix.ToothList, numberOfTeeth))
                {
                    names.Add(string.Concat("LEA_ML01(", tooth, ")"));
                    names.Add(string.Concat("LEA_MR01(", tooth, ")"));
                }
            }
            if (gearData.PitchAndRunout?.MeasureEnabled == true)
            {
                int heights = GearHelp.GetZListStr(gearData.PitchAndRunout.DistanceFromTopFace ?? "0").Length;
                for (int index = 1; index <= heights; index++)
                    names.Add("PIT_M" + index.ToString());
            }
            return names;
        }
    }
}
