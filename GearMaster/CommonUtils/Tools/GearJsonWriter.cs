using System.IO;
using GearMaster.Models;
using Newtonsoft.Json;

namespace CommonUtils.Tools
{
    /// <summary>Writes the gear data to its "&lt;prg&gt;.json" in the form the readers load.</summary>
    public static class GearJsonWriter
    {
        /// <summary>Indented JSON; null properties are left out, as in the module's own saves.</summary>
        public static void SaveConfiguration(GearDataModel gearData, string path)
        {
            string json = JsonConvert.SerializeObject(gearData, Formatting.Indented, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore
            });
            File.WriteAllText(path, json);
        }
    }
}
