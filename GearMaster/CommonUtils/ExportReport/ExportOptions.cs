namespace CommonUtils.ExportReport
{
    // Where and how GearReportExporter.Export writes the report.
    public class ExportOptions
    {
        // Culture name from the common settings, e.g. "en-US"; it sets the date format of the header.
        public string Language { get; set; }

        public ExportFormat Formats { get; set; } = ExportFormat.Pdf;

        public string OutputDirectory { get; set; }

        // File name without extension; ".pdf" and ".csv" are appended.
        public string FileName { get; set; }

        // Opens the written report with the shell's viewer (only where a desktop shell exists).
        public bool OpenAfterExport { get; set; }
    }
}
