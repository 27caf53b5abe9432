using GearMaster.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GearMaster.Models
{
    // Machine settings shared by all gear programs, as saved in CommonSettings.json (see
    // CommonSettingsService). ExportFormats holds ExportFormat names joined by ","; the log
    // viewer console is reached at LogViewerAddress:LogViewerPort.
    public class CommonSettingsData
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public MachineType MachineType { get; set; } = MachineType.CMM;
        public bool Turntable { get; set; }
        public bool FourAxis { get; set; }
        public bool FixedProbe { get; set; }
        public bool TempComp { get; set; }
        public string ExportFormats { get; set; } = "Pdf";
        public string Language { get; set; } = "en-US";
        public string LogViewerAddress { get; set; } = "localhost";
        public string LogViewerPort { get; set; } = "5555";
    }
}
