/*
 * Turns a GearReportExportData into report files. Export picks the directory, base name and unit,
 * builds one ReportText that both writers share, then writes the CSV and/or the PDF that the
 * format flags ask for. WriteCsv lays every block out as comma-separated rows. WritePdf draws the
 * same blocks through PdfReportWriter, one section per block, with deviation charts under the
 * profile and helix tables. ReportText holds the header texts and turns a stored deviation into
 * the shown unit and precision, so both files agree on the date and the unit. An implausible pitch
 * result is filtered out by PlausiblePitch before either writer sees it.
 */
using GearMaster.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace CommonUtils.ExportReport
{
    // Writes the report data as <OutputDirectory>/<FileName>.pdf and/or .csv, as the formats say.
    // Deviations are shown in um for a metric gear and in inch otherwise; the regular dimensions keep
    // the program's unit.
    public static class GearReportExporter
    {
        /// <summary>
        /// Throws on a null data or options. A null model is allowed: the report is then metric,
        /// the program name is empty and the gear name comes only from data.
        /// </summary>
        public static void Export(GearReportExportData data, ExportOptions options, GearDataModel model)
        {
            if (data == null)
            {
                throw new ArgumentNullException("data");
            }
            if (options == null)
            {
                throw new ArgumentNullException("options");
            }
            // A null or empty OutputDirectory writes into the process's working directory.
            // CreateDirectory makes any missing folders and does nothing when the folder already
            // exists.
            string directory = string.IsNullOrEmpty(options.OutputDirectory) ? Environment.CurrentDirectory : options.OutputDirectory;
            Directory.CreateDirectory(directory);
            // Extensions are appended later, so a FileName of "Lot7" gives Lot7.csv and Lot7.pdf,
            // and an empty one gives GearReport.csv and GearReport.pdf.
            string basePath = Path.Combine(directory, string.IsNullOrEmpty(options.FileName) ? "GearReport" : options.FileName);
            // Any unit text other than "MM" is inch, as when the measurement reads the gear data.
            bool metric = model == null || model.Unit == "MM";
            // Built once, so the CSV and the PDF carry the same date text, gear name and unit
            // factor.
            ReportText text = new ReportText(data, model, options.Language, metric);

            // Holds the last file written. With both formats set, the PDF is written after the
            // CSV, so the PDF is the file that gets opened.
            string written = null;
            if ((options.Formats & ExportFormat.Csv) != 0)
            {
                written = basePath + ".csv";
                WriteCsv(data, text, written);
            }
            if ((options.Formats & ExportFormat.Pdf) != 0)
            {
                written = basePath + ".pdf";
                WritePdf(data, text, written);
            }
            // Opening needs a desktop shell, which only a Windows session has here.
            if (options.OpenAfterExport && written != null && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                Process.Start(written);
            }
        }

        /// <summary>
        /// Collects every row in memory and writes the file in one call. An empty string[] becomes
        /// a blank line, because joining no cells gives an empty string. Unlike the PDF, the
        /// summary and regular dimensions appear whenever they have entries, whatever
        /// ShowSummaryPage and ShowRegularDimensionPage say.
        /// </summary>
        private static void WriteCsv(GearReportExportData data, ReportText text, string path)
        {
            List<string[]> rows = new List<string[]>();
            rows.Add(new[] { "Gear report", text.GearName, text.Program, text.Date });
            rows.Add(new[] { "Unit", text.Unit });
            // Profile and helix share one layout. Only the angle suffix of the column names
            // differs (F_alpha against F_beta), and an empty group writes no heading at all.
            foreach (var group in new[] { new { Name = "Profile", Data = data.ProfileData, Angle = "alpha" }, new { Name = "Helix", Data = data.HelixData, Angle = "beta" } })
            {
                if (group.Data.Count == 0)
                {
                    continue;
                }
                rows.Add(new string[0]);
                rows.Add(new[] { group.Name });
                rows.Add(new[] { "Feature", "Flank", "Points", "F_" + group.Angle, "ff_" + group.Angle, "fH_" + group.Angle });
                // Values get two decimals in µm for a metric gear and six in inch: 0.0123 mm shows
                // as 12.30, and 0.000512 in shows as 0.000512.
                rows.AddRange(group.Data.Select(x => new[] { x.FeatureName, x.Flank, x.PointCount.ToString(CultureInfo.InvariantCulture), text.Value(x.TotalDeviation, 2), text.Value(x.FormDeviation, 2), text.Value(x.SlopeDeviation, 2) }));
            }
            foreach (PitchCharacteristics level in PlausiblePitch(data))
            {
                rows.Add(new string[0]);
                rows.Add(new[] { "Pitch", level.FeatureName, "Teeth", level.NumberOfTeeth.ToString(CultureInfo.InvariantCulture) });
                rows.Add(new[] { "Tooth", "fp Left", "Fp Left", "fp Right", "Fp Right", "Fr radial" });
                rows.AddRange(level.Teeth.Select(x => new[] { x.Tooth.ToString(CultureInfo.InvariantCulture), text.Value(x.LeftSingle, 2), text.Value(x.LeftCumulative, 2), text.Value(x.RightSingle, 2), text.Value(x.RightCumulative, 2), text.Value(x.Radial, 2) }));
                // The closing row puts the level results under the same columns as the per-tooth
                // values.
                rows.Add(new[] { "Result", text.Value(level.LeftSinglePitch, 2), text.Value(level.LeftCumulativePitch, 2), text.Value(level.RightSinglePitch, 2), text.Value(level.RightCumulativePitch, 2), text.Value(level.Runout, 2) });
            }
            if (data.SummaryData.Count > 0)
            {
                rows.Add(new string[0]);
                rows.Add(new[] { "Summary" });
                rows.Add(new[] { "Group", "Flank", "Characteristic", "Value" });
                rows.AddRange(data.SummaryData.Select(x => new[] { x.Group, x.Flank, x.Characteristic, text.Value(x.Value, 2) }));
            }
            if (data.RegularDimensionData.Count > 0)
            {
                rows.Add(new string[0]);
                rows.Add(new[] { "Regular dimensions" });
                rows.Add(ReportText.DimensionHeader);
                // Each entry becomes the seven cells of DimensionHeader, in the program's unit
                // with four decimals.
                rows.AddRange(data.RegularDimensionData.Select(ReportText.Dimension));
            }
            // UTF-8 with a byte order mark, so spreadsheet programs read the unit sign.
            File.WriteAllLines(path, rows.Select(x => string.Join(",", x.Select(Quote))), new UTF8Encoding(true));
        }

        // An implausible pitch result (points put to the wrong teeth) is left out of the report.
        private static List<PitchCharacteristics> PlausiblePitch(GearReportExportData data)
        {
            return data.PitchResult != null && data.PitchResult.HasPlausibleCharacteristics() ? data.PitchResult.Characteristics : new List<PitchCharacteristics>();
        }

        /// <summary>
        /// Quotes a cell only when it holds a comma, quote or line break, doubling any inner
        /// quotes: a"b becomes "a""b". A null cell is written empty.
        /// </summary>
        private static string Quote(string cell)
        {
            cell = cell ?? "";
            return cell.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? cell : "\"" + cell.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Draws the title block and the optional summary on the first page. Profile, helix, pitch
        /// and regular dimension sections each start a new page once anything is on the current
        /// one. The PDF shows one decimal fewer than the CSV: one in µm, five in inch.
        /// </summary>
        private static void WritePdf(GearReportExportData data, ReportText text, string path)
        {
            // This text is repeated at the top of every page and also becomes the document title.
            PdfReportWriter pdf = new PdfReportWriter("Gear report  " + text.GearName + "  " + text.Program + "  " + text.Date);
            pdf.Section("Gear measurement report", false);
            pdf.Line("Gear type: " + text.GearName);
            pdf.Line("Program: " + text.Program);
            pdf.Line("Date: " + text.Date);
            pdf.Line("Deviations in " + text.Unit);
            // Drawn only when asked for and non-empty. newPage false keeps it on the title page.
            if (data.ShowSummaryPage && data.SummaryData.Count > 0)
            {
                pdf.Section("Summary", false);
                double[] widths = { 0.2, 0.2, 0.3, 0.3 };
                pdf.Row(new[] { "Group", "Flank", "Characteristic", "Value [" + text.Unit + "]" }, widths, true);
                foreach (SummaryEntry entry in data.SummaryData)
                {
                    pdf.Row(new[] { entry.Group, entry.Flank, entry.Characteristic, text.Value(entry.Value, 1) }, widths, false);
                }
            }
            WriteFlankSection(pdf, text, "Profile", "alpha", "roll length", data.ProfileData);
            WriteFlankSection(pdf, text, "Helix", "beta", "Z", data.HelixData);
            foreach (PitchCharacteristics level in PlausiblePitch(data))
            {
                // Each measuring height gets its own section, and so its own page.
                pdf.Section("Pitch and runout " + level.FeatureName + " (z = " + level.NumberOfTeeth + ")", true);
                double[] widths = { 0.1, 0.15, 0.15, 0.15, 0.15, 0.15 };
                string[] header = { "Tooth", "fp Left", "Fp Left", "fp Right", "Fp Right", "Fr radial" };
                pdf.Row(header, widths, true);
                foreach (PitchToothDeviation tooth in level.Teeth)
                {
                    pdf.Row(new[] { tooth.Tooth.ToString(CultureInfo.InvariantCulture), text.Value(tooth.LeftSingle, 1), text.Value(tooth.LeftCumulative, 1), text.Value(tooth.RightSingle, 1), text.Value(tooth.RightCumulative, 1), text.Value(tooth.Radial, 1) }, widths, false);
                }
                // fp is the largest |fp_k|, Fp and Fr the ranges of the columns above.
                pdf.Row(new[] { "Result", text.Value(level.LeftSinglePitch, 1), text.Value(level.LeftCumulativePitch, 1), text.Value(level.RightSinglePitch, 1), text.Value(level.RightCumulativePitch, 1), text.Value(level.Runout, 1) }, widths, true);
            }
            if (data.ShowRegularDimensionPage && data.RegularDimensionData.Count > 0)
            {
                pdf.Section("Regular dimensions", true);
                double[] widths = { 0.25, 0.125, 0.125, 0.125, 0.125, 0.125, 0.125 };
                pdf.Row(ReportText.DimensionHeader, widths, true);
                foreach (RegularDimensionEntry entry in data.RegularDimensionData)
                {
                    string[] row = ReportText.Dimension(entry);
                    // Column 6 is the OK/NG result, and an NG row is drawn red.
                    pdf.Row(row, widths, false, row[6] == "NG");
                }
            }
            pdf.Save(path);
        }

        /// <summary>
        /// Draws nothing for an empty list, so a gear without profile (or helix) traces gets no
        /// such page.
        /// </summary>
        private static void WriteFlankSection(PdfReportWriter pdf, ReportText text, string name, string angle, string axis, List<FlankEvaluationData> data)
        {
            if (data.Count == 0)
            {
                return;
            }
            pdf.Section(name + " [" + text.Unit + "]", true);
            // Fractions of the usable page width; together they add up to 1.
            double[] widths = { 0.3, 0.1, 0.1, 0.16, 0.17, 0.17 };
            pdf.Row(new[] { "Feature", "Flank", "Points", "F_" + angle, "ff_" + angle, "fH_" + angle }, widths, true);
            foreach (FlankEvaluationData row in data)
            {
                pdf.Row(new[] { row.FeatureName, row.Flank, row.PointCount.ToString(CultureInfo.InvariantCulture), text.Value(row.TotalDeviation, 1), text.Value(row.FormDeviation, 1), text.Value(row.SlopeDeviation, 1) }, widths, false);
            }
            pdf.Line("");
            // The chart scale floor is 5 µm for a metric gear (1000 × 0.005) and 0.0002 in
            // otherwise, so a nearly flat trace is not stretched to full height. Captions use the
            // PDF's one-decimal format.
            pdf.Charts(data, text.Factor, text.Factor * (text.Metric ? 0.005 : 0.0002), text.Unit, axis,
                x => "F " + text.Value(x.TotalDeviation, 1) + "  ff " + text.Value(x.FormDeviation, 1) + "  fH " + text.Value(x.SlopeDeviation, 1));
        }

        // Header texts and number formats of one export.
        private class ReportText
        {
            /// <summary>
            /// Column order matches the cells Dimension returns, whose last cell (index 6) is the
            /// Result text.
            /// </summary>
            public static readonly string[] DimensionHeader = { "Name", "Nominal", "Actual", "Upper tol.", "Lower tol.", "Deviation", "Result" };

            /// <summary>
            /// Gear name: "Unknown gear" when flagged, else the data's gear type, then the model's,
            /// then empty.
            /// </summary>
            public ReportText(GearReportExportData data, GearDataModel model, string language, bool metric)
            {
                Metric = metric;
                // Factor turns mm into µm; inch values are shown as stored.
                Factor = metric ? 1000 : 1;
                Unit = metric ? "µm" : "in";
                GearName = data.IsUnknownGear ? "Unknown gear" : (data.GearType ?? model?.GearType ?? "");
                Program = model?.PrgName ?? "";
                // An empty language uses the machine's current culture. A name .NET does not know
                // throws CultureInfoNotFoundException, which is an ArgumentException, and the
                // invariant culture then stays.
                CultureInfo culture = CultureInfo.InvariantCulture;
                try
                {
                    culture = string.IsNullOrEmpty(language) ? CultureInfo.CurrentCulture : new CultureInfo(language);
                }
                catch (ArgumentException)
                {
                }
                // "g" is the culture's short date plus short time, taken when this object is
                // built.
                Date = DateTime.Now.ToString("g", culture);
            }

            public bool Metric { get; private set; }

            public double Factor { get; private set; }

            public string Unit { get; private set; }

            public string GearName { get; private set; }

            public string Program { get; private set; }

            public string Date { get; private set; }

            // A value that was not evaluated is shown as "-".
            public string Value(double? value, int decimals)
            {
                if (!value.HasValue)
                {
                    return "-";
                }
                // Inch gets four more decimals. With decimals 1, 0.0045 mm prints as 4.5 (µm) and
                // 0.00012 in prints as 0.00012.
                return (value.Value * Factor).ToString("F" + (Metric ? decimals : decimals + 4), CultureInfo.InvariantCulture);
            }

            // The lower tolerance is stored negative; a deviation outside [lower, upper] is NG.
            public static string[] Dimension(RegularDimensionEntry x)
            {
                // Both bounds are inclusive, so a deviation equal to the upper tolerance is OK.
                // Values are neither scaled by Factor nor converted, so they stay in the program's
                // unit.
                bool ok = x.Deviation <= x.UpperTolerance && x.Deviation >= x.LowerTolerance;
                return new[] { x.Name, F(x.NominalValue), F(x.ActualValue), F(x.UpperTolerance), F(x.LowerTolerance), F(x.Deviation), ok ? "OK" : "NG" };
            }

            private static string F(double value)
            {
                return value.ToString("F4", CultureInfo.InvariantCulture);
            }
        }
    }
}
