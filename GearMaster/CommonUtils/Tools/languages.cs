using System.Globalization;
using System.Threading;
using GearMaster.Services;

namespace CommonUtils.Tools
{
    /// <summary>The user interface language of the application's texts and messages.</summary>
    public static class languages
    {
        /// <summary>
        /// Sets the UI culture of this thread (and of threads started later) to the configured
        /// language, so the resource texts come in that language. Number formats are not changed.
        /// </summary>
        public static void Initialize()
        {
            string language = CommonSettingsService.GetLanguage();
            if (string.IsNullOrEmpty(language))
                return;
            CultureInfo culture = CultureInfo.GetCultureInfo(language);
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }
    }
}
