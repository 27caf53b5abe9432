namespace CommonUtils.ExportReport
{
    // One line of the summary page, e.g. Profile / Left / F_alpha max.
    public class SummaryEntry
    {
        public string Group { get; set; }

        public string Flank { get; set; }

        public string Characteristic { get; set; }

        public double? Value { get; set; }
    }
}
