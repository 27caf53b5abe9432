using System;

namespace CommonUtils.License
{
    /// <summary>
    /// Licence feature and product name of each gear type (the "GearType" of the gear data).
    /// Every type but "Unknown" is a cylindrical gear (it takes the cylindrical generator) and
    /// needs the GearBasics feature; an unknown gear needs GearUnknown. Names are matched
    /// ignoring case; a type not listed has no feature and is refused by the callers.
    /// </summary>
    public static class GearLicenseFeatureMap
    {
        private static readonly string[,] Map =
        {
            // gear type, licence feature, product name
            { "Cylindrical", "GearBasics", "Cylindrical Gear" },
            { "Unknown", "GearUnknown", "Unknown Gear" }
        };

        /// <summary>The licence feature of the gear type, or null when there is none.</summary>
        public static string GetFeatureName(string gearType)
        {
            int row = FindRow(gearType);
            return row < 0 ? null : Map[row, 1];
        }

        /// <summary>The product name shown to the user; the gear type itself when not listed.</summary>
        public static string GetDisplayName(string gearType)
        {
            int row = FindRow(gearType);
            return row < 0 ? (gearType ?? "") : Map[row, 2];
        }

        private static int FindRow(string gearType)
        {
            for (int i = 0; i < Map.GetLength(0); i++)
            {
                if (string.Equals(Map[i, 0], gearType?.Trim(), StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }
    }
}
