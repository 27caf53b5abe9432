using System.Collections.Generic;

namespace CommonUtils.ExportReport
{
    // Evaluation of one profile or helix trace: total (F), form (ff) and slope (fH) deviation.
    public class FlankEvaluationData
    {
        public string FeatureName { get; set; }

        // "Left", "Right", or empty when the feature name does not tell the flank.
        public string Flank { get; set; }

        public int PointCount { get; set; }

        public double? TotalDeviation { get; set; }

        public double? FormDeviation { get; set; }

        public double? SlopeDeviation { get; set; }

        // The trace: evaluation position (roll length for a profile, Z for a helix) and the
        // transverse deviation at each measured point, in point order along the position.
        public List<double> Positions { get; set; } = new List<double>();

        public List<double> Deviations { get; set; } = new List<double>();
    }
}
