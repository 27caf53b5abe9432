using System;
using System.Collections.Generic;
using CommonUtils.Enums;

namespace CommonUtils.Tools
{
    /// <summary>
    /// Finds the scan mode of the gear data (e.g. "Defined", "已定义", "normal") among the option
    /// texts a scan command lists (NORM_RELEARN for the scan type, FIND_NOMS_TYPE for the nominal
    /// mode). Returns the 0-based index, or -1 when no option fits; callers add 1 for
    /// SetToggleString. The text itself is tried first, then the description and the names of
    /// the GearScanType it stands for, all ignoring case.
    /// </summary>
    public static class ScanTypeTool
    {
        public static int GetScanTypeIndex(this string scanType, List<string> list)
        {
            return FindIndex(scanType, list);
        }

        public static int GetScanNomTypeIndex(this string scanType, List<string> list)
        {
            return FindIndex(scanType, list);
        }

        private static int FindIndex(string scanType, List<string> list)
        {
            if (string.IsNullOrEmpty(scanType) || list == null)
                return -1;
            int index = IndexOfIgnoreCase(list, scanType);
            if (index != -1)
                return index;
            GearScanType? type = ToGearScanType(scanType);
            if (type == null)
                return -1;
            index = IndexOfIgnoreCase(list, type.Value.GetDescription());
            if (index != -1)
                return index;
            foreach (string name in Enum.GetNames(typeof(GearScanType)))
            {
                if ((GearScanType)Enum.Parse(typeof(GearScanType), name) != type.Value)
                    continue;
                index = IndexOfIgnoreCase(list, name);
                if (index != -1)
                    return index;
            }
            return -1;
        }

        private static GearScanType? ToGearScanType(string scanType)
        {
            if (scanType == "已定义")
                return GearScanType.Defined;
            foreach (string name in Enum.GetNames(typeof(GearScanType)))
            {
                GearScanType value = (GearScanType)Enum.Parse(typeof(GearScanType), name);
                if (string.Equals(name, scanType, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(value.GetDescription(), scanType, StringComparison.OrdinalIgnoreCase))
                    return value;
            }
            return null;
        }

        private static int IndexOfIgnoreCase(List<string> list, string text)
        {
            return list.FindIndex(x => string.Equals(x?.Trim(), text, StringComparison.OrdinalIgnoreCase));
        }
    }
}
