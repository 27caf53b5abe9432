using System.Collections.Generic;
using GearMaster.Models;

namespace CommonUtils.ExportReport
{
    // Everything a gear report shows, built by GearReportPipeline and written by GearReportExporter.
    // Deviations are in the gear data's length unit (mm or inch); a null value means "not evaluated".
    public class GearReportExportData
    {
        public string GearType { get; set; }

        public bool IsUnknownGear { get; set; }

        public bool ShowSummaryPage { get; set; }

        public bool ShowRegularDimensionPage { get; set; }

        public List<FlankEvaluationData> ProfileData { get; set; } = new List<FlankEvaluationData>();

        public List<FlankEvaluationData> HelixData { get; set; } = new List<FlankEvaluationData>();

        public PitchResult PitchResult { get; set; }

        public List<SummaryEntry> SummaryData { get; set; } = new List<SummaryEntry>();

        public List<RegularDimensionEntry> RegularDimensionData { get; set; } = new List<RegularDimensionEntry>();
    }
}
