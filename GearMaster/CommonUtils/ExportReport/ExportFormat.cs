using System;

namespace CommonUtils.ExportReport
{
    // Report file formats; the common settings may name several ("Pdf, Csv").
    [Flags]
    public enum ExportFormat
    {
        None = 0,
        Pdf = 1,
        Csv = 2
    }
}
