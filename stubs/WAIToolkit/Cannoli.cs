// Stand-in of the host's settings library (Cannoli.*). The real library ships with the host and
// can't be had; this holds only the members the GearReportExporter launcher calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Cannoli.UniversalSettings.Interfaces;

namespace Cannoli.UniversalSettings.Interfaces
{
    public enum Scope
    {
        MachineAndUser
    }

    public interface ISettingsProvider
    {
        string Name { get; }

        IDictionary<string, string> Read();
    }
}

namespace Cannoli.UniversalSettings
{
    /// <summary>
    /// A settings file under the user's application data folder.
    /// </summary>
    public class LocalRepository
    {
        public LocalRepository(string folder, string name, string fileName, Scope scope)
        {
            FilePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), folder, name, fileName);
        }

        public string FilePath { get; }
    }

    public class XmlSettingsProvider : ISettingsProvider
    {
        public string Name { get; set; }

        public LocalRepository Repository { get; set; }

        /// <summary>
        /// Every element without child elements gives one value, keyed by its name. A missing file
        /// gives no values.
        /// </summary>
        public IDictionary<string, string> Read()
        {
            var values = new Dictionary<string, string>();
            if (Repository != null && File.Exists(Repository.FilePath))
            {
                foreach (XElement element in XDocument.Load(Repository.FilePath).Descendants().Where(x => !x.HasElements))
                    values[element.Name.LocalName] = element.Value;
            }
            return values;
        }
    }

    public static class Settings
    {
        private static List<ISettingsProvider> providers = new List<ISettingsProvider>();
        private static readonly Dictionary<string, IDictionary<string, string>> loaded = new Dictionary<string, IDictionary<string, string>>();

        public static void Intialize(IEnumerable<ISettingsProvider> settingsProviders)
        {
            providers = settingsProviders.ToList();
            loaded.Clear();
        }

        public static void Load()
        {
            foreach (ISettingsProvider provider in providers)
                loaded[provider.Name] = provider.Read();
        }

        /// <summary>
        /// The loaded value of the key, or the default when the provider or the key is missing.
        /// </summary>
        public static T Get<T>(string providerName, string key, T defaultValue)
        {
            IDictionary<string, string> values;
            string text;
            if (!loaded.TryGetValue(providerName, out values) || !values.TryGetValue(key, out text))
                return defaultValue;
            if (typeof(T).IsEnum)
                return (T)Enum.Parse(typeof(T), text);
            return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}

namespace Cannoli.Services.Models
{
    public enum Themes
    {
        Light,
        Dark
    }
}
