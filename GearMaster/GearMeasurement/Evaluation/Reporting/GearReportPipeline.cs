using CommonUtils.ExportReport;
using GearMaster.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GearMeasurement.Evaluation.Reporting
{
    // Evaluates the measured against the theoretical points of the gear data into the report data.
    // Every hit carries its nominal point and outward normal (THEO_), so the deviation of a hit is its
    // distance from the nominal point along the normal; no gear parameter is needed. The gear axis is
    // the Z axis of the part coordinate system the points are given in.
    public static class GearReportPipeline
    {
        // log (may be null) receives a line for every feature that gives no values.
        public static GearReportExportData BuildFromGearData(GearDataModel data, Action<string> log)
        {
            GearReportExportData report = new GearReportExportData();
            if (data == null)
            {
                return report;
            }
            report.GearType = data.GearType;
            // Same rule as the exporter command: "Unknown" counts only with its own parameters.
            report.IsUnknownGear = string.Equals(data.GearType, "Unknown", StringComparison.OrdinalIgnoreCase) && data.UnknownGearParameter != null;

            List<GearFeature> features = (data.gearFeatures ?? new List<GearFeature>()).Where(x => x != null).ToList();
            foreach (GearFeature feature in features)
            {
                if (feature.scanType == ScanType.Pitch)
                {
                    continue;
                }
                FlankEvaluationData evaluation = EvaluateFlank(feature, feature.scanType == ScanType.Lead);
                if (!evaluation.TotalDeviation.HasValue)
                {
                    log?.Invoke("GearReportPipeline: " + feature.FeatureName + " has " + evaluation.PointCount + " measured points, no values.");
                }
                (feature.scanType == ScanType.Lead ? report.HelixData : report.ProfileData).Add(evaluation);
            }

            List<GearFeature> pitchFeatures = features.Where(x => x.scanType == ScanType.Pitch).ToList();
            if (pitchFeatures.Count > 0)
            {
                int leftTurn = LeftFlankTurn(features);
                report.PitchResult = new PitchResult { Characteristics = pitchFeatures.Select(x => EvaluatePitch(x, leftTurn)).ToList() };
            }

            AddSummary(report, "Profile", report.ProfileData, "alpha");
            AddSummary(report, "Helix", report.HelixData, "beta");
            if (report.PitchResult != null && report.PitchResult.HasPlausibleCharacteristics())
            {
                List<PitchCharacteristics> levels = report.PitchResult.Characteristics;
                AddSummaryEntry(report, "Pitch", "Left", "fp max", Max(levels.Select(x => x.LeftSinglePitch)));
                AddSummaryEntry(report, "Pitch", "Left", "Fp max", Max(levels.Select(x => x.LeftCumulativePitch)));
                AddSummaryEntry(report, "Pitch", "Right", "fp max", Max(levels.Select(x => x.RightSinglePitch)));
                AddSummaryEntry(report, "Pitch", "Right", "Fp max", Max(levels.Select(x => x.RightCumulativePitch)));
                AddSummaryEntry(report, "Runout", "", "Fr max", Max(levels.Select(x => x.Runout)));
            }
            report.ShowSummaryPage = !report.IsUnknownGear && report.SummaryData.Count > 0;

            report.RegularDimensionData = data.RegularDimensions ?? new List<RegularDimensionEntry>();
            report.ShowRegularDimensionPage = report.RegularDimensionData.Count > 0;
            return report;
        }

        // Profile (roll length) or helix (Z) trace: F is the range of the deviations, ff the range of
        // their residuals from the least-squares line, fH the rise of that line over the trace.
        // Deviations are taken in the transverse plane (normal deviation / |transverse normal|).
        private static FlankEvaluationData EvaluateFlank(GearFeature feature, bool isHelix)
        {
            FlankEvaluationData result = new FlankEvaluationData { FeatureName = feature.FeatureName, Flank = FlankOf(feature.FeatureName) };
            List<KeyValuePair<double, double>> trace = new List<KeyValuePair<double, double>>();
            foreach (GearHitPoint point in feature.GearHitPoints ?? new List<GearHitPoint>())
            {
                Hit hit = Hit.Parse(point);
                if (hit == null || hit.TransverseNormal < 1e-6)
                {
                    continue;
                }
                // Scans hold ball centres against nominal surface points, so the probe radius comes off.
                double deviation = (hit.NormalDeviation - hit.ProbeRadius) / hit.TransverseNormal;
                // The involute's normal touches the base circle, so the roll length of a point is the
                // part of its position along the transverse normal.
                double position = isHelix ? hit.Tz : Math.Abs(hit.Tx * hit.I + hit.Ty * hit.J) / hit.TransverseNormal;
                trace.Add(new KeyValuePair<double, double>(position, deviation));
            }
            trace = trace.OrderBy(x => x.Key).ToList();
            result.PointCount = trace.Count;
            result.Positions = trace.Select(x => x.Key).ToList();
            result.Deviations = trace.Select(x => x.Value).ToList();

            int n = trace.Count;
            if (n < 2)
            {
                return result;
            }
            double meanX = trace.Average(x => x.Key);
            double meanY = trace.Average(x => x.Value);
            double sxx = trace.Sum(x => (x.Key - meanX) * (x.Key - meanX));
            if (sxx <= 0)
            {
                return result;
            }
            double slope = trace.Sum(x => (x.Key - meanX) * (x.Value - meanY)) / sxx;
            List<double> residuals = trace.Select(x => x.Value - (meanY + slope * (x.Key - meanX))).ToList();
            result.TotalDeviation = result.Deviations.Max() - result.Deviations.Min();
            result.FormDeviation = residuals.Max() - residuals.Min();
            result.SlopeDeviation = slope * (trace[n - 1].Key - trace[0].Key);
            return result;
        }

        // Pitch points carry the tooth number in pitchIndex, signed by flank (PITCH pairs), or
        // 10000 + tooth for centring points (one ball per gap: runout only).
        private static PitchCharacteristics EvaluatePitch(GearFeature feature, int leftTurn)
        {
            PitchCharacteristics result = new PitchCharacteristics { FeatureName = feature.FeatureName };
            Dictionary<int, Hit> negative = new Dictionary<int, Hit>();
            Dictionary<int, Hit> positive = new Dictionary<int, Hit>();
            Dictionary<int, Hit> centring = new Dictionary<int, Hit>();
            foreach (GearHitPoint point in feature.GearHitPoints ?? new List<GearHitPoint>())
            {
                Hit hit = Hit.Parse(point);
                double index;
                if (!TryParse(point?.pitchIndex, out index))
                {
                    index = feature.pitchIndex;
                }
                int tooth = (int)Math.Round(index);
                if (hit == null || tooth == 0)
                {
                    continue;
                }
                if (tooth >= 10000)
                {
                    centring[tooth - 10000] = hit;
                }
                else if (Math.Abs(hit.Turn) > 0.05)
                {
                    (tooth < 0 ? negative : positive)[Math.Abs(tooth)] = hit;
                }
            }

            // The sign of the pitch index says which flank; which sign is the left flank follows
            // from the named left profile/helix scans turning the same way (else negative = left).
            bool negativeIsLeft = leftTurn == 0 || negative.Count == 0 || Math.Sign(negative.Values.Sum(x => x.Turn)) == leftTurn;
            Dictionary<int, Hit> left = negativeIsLeft ? negative : positive;
            Dictionary<int, Hit> right = negativeIsLeft ? positive : negative;

            List<Hit> all = negative.Values.Concat(positive.Values).Concat(centring.Values).ToList();
            result.NumberOfTeeth = ToothCount(new[] { left, right, centring });
            if (result.NumberOfTeeth == 0)
            {
                return result;
            }
            result.NominalPitch = 2 * Math.PI * all.Average(x => x.Radius) / result.NumberOfTeeth;

            SortedSet<int> teeth = new SortedSet<int>(left.Keys.Concat(right.Keys).Concat(centring.Keys));
            foreach (int tooth in teeth)
            {
                result.Teeth.Add(new PitchToothDeviation { Tooth = tooth, Radial = RadialDeviation(tooth, left, right, centring) });
            }
            double? single;
            double? cumulative;
            FlankPitch(result, left, true, out single, out cumulative);
            result.LeftSinglePitch = single;
            result.LeftCumulativePitch = cumulative;
            FlankPitch(result, right, false, out single, out cumulative);
            result.RightSinglePitch = single;
            result.RightCumulativePitch = cumulative;
            List<double> radial = result.Teeth.Where(x => x.Radial.HasValue).Select(x => x.Radial.Value).ToList();
            if (radial.Count >= 2)
            {
                result.Runout = radial.Max() - radial.Min();
            }
            return result;
        }

        // Position of each flank as arc length on its circle (counter-clockwise positive): a flank
        // turned by an arc s moves by s * (t . n) along its normal. fp_k = s_k - s_(k-1) (tooth 1
        // follows the last tooth), Fp_k = s_k - s_first; fp is the largest |fp_k|, Fp the range.
        private static void FlankPitch(PitchCharacteristics result, Dictionary<int, Hit> flank, bool isLeft, out double? single, out double? cumulative)
        {
            single = null;
            cumulative = null;
            if (flank.Count < 2)
            {
                return;
            }
            Dictionary<int, double> arc = flank.ToDictionary(x => x.Key, x => x.Value.NormalDeviation / x.Value.Turn);
            double first = arc[arc.Keys.Min()];
            foreach (PitchToothDeviation row in result.Teeth)
            {
                double s;
                double previous;
                if (!arc.TryGetValue(row.Tooth, out s))
                {
                    continue;
                }
                double? fp = arc.TryGetValue(row.Tooth == 1 ? result.NumberOfTeeth : row.Tooth - 1, out previous) ? s - previous : (double?)null;
                if (isLeft)
                {
                    row.LeftSingle = fp;
                    row.LeftCumulative = s - first;
                }
                else
                {
                    row.RightSingle = fp;
                    row.RightCumulative = s - first;
                }
                if (fp.HasValue && (!single.HasValue || Math.Abs(fp.Value) > Math.Abs(single.Value)))
                {
                    single = fp;
                }
            }
            cumulative = arc.Values.Max() - arc.Values.Min();
            if (single.HasValue)
            {
                single = Math.Abs(single.Value);
            }
        }

        // Radial shift of the ball that touches both flanks of tooth k: solve dX.nL = dL, dX.nR = dR
        // in the transverse plane. A centring point gives its radial shift directly.
        private static double? RadialDeviation(int tooth, Dictionary<int, Hit> left, Dictionary<int, Hit> right, Dictionary<int, Hit> centring)
        {
            Hit l;
            Hit r;
            Hit c;
            if (centring.TryGetValue(tooth, out c))
            {
                return Math.Sqrt(c.Mx * c.Mx + c.My * c.My) - c.Radius;
            }
            if (!left.TryGetValue(tooth, out l) || !right.TryGetValue(tooth, out r))
            {
                return null;
            }
            double det = l.I * r.J - l.J * r.I;
            if (Math.Abs(det) < 1e-6)
            {
                return null;
            }
            double dx = (l.NormalDeviation * r.J - r.NormalDeviation * l.J) / det;
            double dy = (l.I * r.NormalDeviation - r.I * l.NormalDeviation) / det;
            double cx = l.Tx + r.Tx;
            double cy = l.Ty + r.Ty;
            double length = Math.Sqrt(cx * cx + cy * cy);
            return length > 0 ? (dx * cx + dy * cy) / length : (double?)null;
        }

        // Teeth on the circle from the nominal angle between neighbouring measured teeth.
        private static int ToothCount(IEnumerable<Dictionary<int, Hit>> groups)
        {
            List<double> steps = new List<double>();
            foreach (Dictionary<int, Hit> group in groups)
            {
                foreach (KeyValuePair<int, Hit> item in group)
                {
                    Hit next;
                    if (group.TryGetValue(item.Key + 1, out next))
                    {
                        double step = Math.Atan2(next.Ty, next.Tx) - Math.Atan2(item.Value.Ty, item.Value.Tx);
                        step = Math.Abs(Math.IEEERemainder(step, 2 * Math.PI));
                        if (step > 1e-6)
                        {
                            steps.Add(step);
                        }
                    }
                }
            }
            if (steps.Count == 0)
            {
                return 0;
            }
            steps.Sort();
            return (int)Math.Round(2 * Math.PI / steps[steps.Count / 2]);
        }

        // Turning sense (+1 counter-clockwise, -1 clockwise) of the normals of the scans named as left
        // flanks, 0 when there is none.
        private static int LeftFlankTurn(List<GearFeature> features)
        {
            double sum = features.Where(x => x.scanType != ScanType.Pitch && FlankOf(x.FeatureName) == "Left")
                .SelectMany(x => x.GearHitPoints ?? new List<GearHitPoint>())
                .Select(Hit.Parse).Where(x => x != null && x.Radius > 0).Sum(x => x.Turn);
            return Math.Sign(sum);
        }

        // PRO_ML../LEA_ML.. are left flanks, PRO_MR../LEA_MR.. right flanks; PRO_M/LEA_M alone do not say.
        private static string FlankOf(string featureName)
        {
            string name = featureName ?? "";
            int at = name.IndexOf("_M", StringComparison.Ordinal);
            char flank = at >= 0 && name.Length > at + 2 ? name[at + 2] : ' ';
            return flank == 'L' ? "Left" : flank == 'R' ? "Right" : "";
        }

        private static void AddSummary(GearReportExportData report, string group, List<FlankEvaluationData> data, string angle)
        {
            foreach (string flank in new[] { "Left", "Right", "" })
            {
                List<FlankEvaluationData> rows = data.Where(x => x.Flank == flank && x.TotalDeviation.HasValue).ToList();
                if (rows.Count == 0)
                {
                    continue;
                }
                AddSummaryEntry(report, group, flank, "F_" + angle + " max", rows.Max(x => x.TotalDeviation));
                AddSummaryEntry(report, group, flank, "ff_" + angle + " max", rows.Max(x => x.FormDeviation));
                AddSummaryEntry(report, group, flank, "fH_" + angle + " mean", rows.Average(x => x.SlopeDeviation));
            }
        }

        private static void AddSummaryEntry(GearReportExportData report, string group, string flank, string characteristic, double? value)
        {
            if (value.HasValue)
            {
                report.SummaryData.Add(new SummaryEntry { Group = group, Flank = flank, Characteristic = characteristic, Value = value });
            }
        }

        private static double? Max(IEnumerable<double?> values)
        {
            return values.Where(x => x.HasValue).Max();
        }

        // The "f4" texts follow the writing machine's culture, so a decimal comma is accepted too;
        // a text that is no finite number counts as missing.
        internal static bool TryParse(string text, out double value)
        {
            value = 0;
            if (string.IsNullOrWhiteSpace(text))
            {
                return false;
            }
            string invariant = text.IndexOf('.') < 0 ? text.Replace(',', '.') : text;
            return double.TryParse(invariant.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out value) && !double.IsNaN(value) && !double.IsInfinity(value);
        }

        // One hit: measured and nominal position, unit nominal normal, probe radius.
        private class Hit
        {
            public double Mx, My, Mz, Tx, Ty, Tz, I, J, K, ProbeRadius;

            // Distance of the measured from the nominal point along the nominal normal.
            public double NormalDeviation { get { return (Mx - Tx) * I + (My - Ty) * J + (Mz - Tz) * K; } }

            public double TransverseNormal { get { return Math.Sqrt(I * I + J * J); } }

            public double Radius { get { return Math.Sqrt(Tx * Tx + Ty * Ty); } }

            // t . n with t the counter-clockwise tangent at the nominal point.
            public double Turn { get { return Radius > 0 ? (-Ty * I + Tx * J) / Radius : 0; } }

            // Null when a coordinate is missing: the point was not measured.
            public static Hit Parse(GearHitPoint point)
            {
                double[] v = new double[9];
                string[] text = { point?.MEAS_X, point?.MEAS_Y, point?.MEAS_Z, point?.THEO_X, point?.THEO_Y, point?.THEO_Z, point?.THEO_I, point?.THEO_J, point?.THEO_K };
                for (int i = 0; i < 9; i++)
                {
                    if (!TryParse(text[i], out v[i]))
                    {
                        return null;
                    }
                }
                double length = Math.Sqrt(v[6] * v[6] + v[7] * v[7] + v[8] * v[8]);
                if (length <= 0)
                {
                    return null;
                }
                double diameter;
                return new Hit
                {
                    Mx = v[0], My = v[1], Mz = v[2], Tx = v[3], Ty = v[4], Tz = v[5],
                    I = v[6] / length, J = v[7] / length, K = v[8] / length,
                    ProbeRadius = TryParse(point.ProbeDiameter, out diameter) ? diameter / 2 : 0
                };
            }
        }
    }
}
