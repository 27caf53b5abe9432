using System;
using System.IO;
using CommonUtils.ExportReport;
using GearMaster.Models;
using Newtonsoft.Json;

namespace GearMaster.Services
{
    /// <summary>
    /// Machine settings shared by all gear programs, read from CommonSettings.json next to this
    /// assembly. A missing file gives the defaults of CommonSettingsData (a CMM, no turntable).
    /// </summary>
    public static class CommonSettingsService
    {
        public const string FileName = "CommonSettings.json";

        public static string FilePath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(CommonSettingsService).Assembly.Location), FileName); }
        }

        public static CommonSettingsData Load()
        {
            string path = FilePath;
            if (!File.Exists(path))
                return new CommonSettingsData();
            return JsonConvert.DeserializeObject<CommonSettingsData>(File.ReadAllText(path)) ?? new CommonSettingsData();
        }

        /// <summary>
        /// Report file formats from the ExportFormats setting, names joined by "," (e.g. "Pdf, Csv").
        /// An empty or unreadable setting gives Pdf.
        /// </summary>
        public static ExportFormat GetExportFormats()
        {
            ExportFormat formats;
            if (!Enum.TryParse(Load().ExportFormats, true, out formats) || formats == ExportFormat.None)
                return ExportFormat.Pdf;
            return formats;
        }

        /// <summary>Report language, e.g. "en-US".</summary>
        public static string GetLanguage()
        {
            return Load().Language;
        }
    }
}
