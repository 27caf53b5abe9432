using System;
using System.Collections.Generic;

namespace CommonUtils.ExportReport
{
    // Pitch and runout of all measuring heights (one PitchCharacteristics per PIT_M feature).
    public class PitchResult
    {
        public List<PitchCharacteristics> Characteristics { get; set; }

        // True when at least one value was evaluated and every value is finite and smaller than half
        // a nominal pitch; a larger value means the points were put to the wrong teeth.
        public bool HasPlausibleCharacteristics()
        {
            if (Characteristics == null)
            {
                return false;
            }
            bool any = false;
            foreach (PitchCharacteristics c in Characteristics)
            {
                foreach (double? value in new[] { c.LeftSinglePitch, c.LeftCumulativePitch, c.RightSinglePitch, c.RightCumulativePitch, c.Runout })
                {
                    if (!value.HasValue)
                    {
                        continue;
                    }
                    if (double.IsNaN(value.Value) || double.IsInfinity(value.Value) || Math.Abs(value.Value) >= c.NominalPitch / 2)
                    {
                        return false;
                    }
                    any = true;
                }
            }
            return any;
        }
    }

    // Single pitch deviation fp (largest absolute), cumulative pitch deviation Fp (range) per flank
    // and runout Fr (range of the radial ball positions) of one measuring height.
    public class PitchCharacteristics
    {
        public string FeatureName { get; set; }

        public int NumberOfTeeth { get; set; }

        // Arc length of one pitch on the measuring circle.
        public double NominalPitch { get; set; }

        public double? LeftSinglePitch { get; set; }

        public double? LeftCumulativePitch { get; set; }

        public double? RightSinglePitch { get; set; }

        public double? RightCumulativePitch { get; set; }

        public double? Runout { get; set; }

        public List<PitchToothDeviation> Teeth { get; set; } = new List<PitchToothDeviation>();
    }

    // Per tooth: single pitch deviation fp_k (from tooth k-1), cumulative deviation Fp_k (against the
    // first measured tooth) of each flank, and the radial deviation of the ball position.
    public class PitchToothDeviation
    {
        public int Tooth { get; set; }

        public double? LeftSingle { get; set; }

        public double? LeftCumulative { get; set; }

        public double? RightSingle { get; set; }

        public double? RightCumulative { get; set; }

        public double? Radial { get; set; }
    }
}
