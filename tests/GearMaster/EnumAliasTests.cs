/*
 * Pins the enum aliases and text comparisons the emitters depend on. Several GearScanType members
 * share the description "Defined", and NONE and NORMAL match upper-cased mode text. ScanTypeTool
 * finds a mode's index in a host option list in both call forms. Alias pairs in Units, FlankType,
 * MeasType and PCType resolve to one value.
 */
using System.Collections.Generic;
using CommonUtils.Enums;
using CommonUtils.Tools;
using Xunit;

namespace ScientificComputing.Tests.GearDocument
{
    public class EnumAliasTests
    {
        [Fact]
        public void ScanModeText_ComparesAsTheEmittersCompareIt()
        {
            // CRM.3: MeasurementMode == description || MeasurementMode.ToUpper() == name.
            foreach (var alias in new[] { GearScanType.Defined, GearScanType.触测, GearScanType.Touch, GearScanType.AverageLineOnFlank, GearScanType.RdgAvg })
                Assert.Equal("Defined", EnumHelper<GearScanType>.GetDescription(alias));
            // The GetDescription extension must agree with EnumHelper<GearScanType>.GetDescription
            // for the same member.
            Assert.Equal("Defined", GearScanType.RdgAvg.GetDescription());
            // CRM.12/.13: scanType.ToUpper() == NONE/NORMAL.ToString().
            Assert.Equal("none".ToUpper(), GearScanType.NONE.ToString());
            Assert.Equal("Normal".ToUpper(), GearScanType.NORMAL.ToString());
            Assert.NotEqual(GearScanType.NORMAL, GearScanType.Defined);
        }

        [Fact]
        public void ScanTypeTool_FindsTheModeAmongTheHostOptions_BothCallForms()
        {
            var options = new List<string> { "NORMAL", "RELEARN", "DEFINED" };
            // The English mode text and the non-English text both find "DEFINED" at index 2. Case
            // is ignored, and text with no match gives −1.
            Assert.Equal(2, ScanTypeTool.GetScanTypeIndex("Defined", options));
            Assert.Equal(2, "已定义".GetScanNomTypeIndex(options));
            Assert.Equal(0, "normal".GetScanTypeIndex(options));
            Assert.Equal(-1, ScanTypeTool.GetScanNomTypeIndex("Spline", options));
        }

        [Fact]
        public void Aliases_ShareOneValue()
        {
            // Aliases compare equal because they share one underlying value, so a switch on either
            // name takes the same branch.
            Assert.Equal(Units.MM, Units.Metric);
            Assert.Equal(Units.MM, Units.mm);
            Assert.Equal(Units.INCH, Units.English);
            Assert.Equal(Units.INCH, Units.Mertic);
            Assert.NotEqual(Units.MM, Units.INCH);
            // Straight gears (NA) take the (int)-1 branch of every emitter.
            Assert.Equal(-1, (int)FlankType.NA);
            Assert.Equal(FlankType.NA, FlankType.慢走丝);
            Assert.Equal(FlankType.R, FlankType.RightFlank);
            Assert.NotEqual(FlankType.R, FlankType.L);
            Assert.Equal(MeasType.Profile, MeasType.d2);
            Assert.Equal(MeasType.Helix, MeasType.d3);
            // CRM.10 tests (int)_pCType != 1 for the earlier output, which the standard edition keeps.
            Assert.Equal(1, (int)PCType.Standard);
            Assert.Equal(PCType.PCDMIS_RPT, PCType.LEGACY);
            Assert.NotEqual(PCType.LEGACY, PCType.Premium);
            Assert.Equal(PCType.TZJ, PCType.Premium);
        }
    }
}
