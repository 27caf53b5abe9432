using CommonUtils.License;
using Newtonsoft.Json.Linq;
using NLog;
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows;

namespace GearReportExporter
{
    /// <summary>
    /// Validates the license prerequisites before the GearReport is opened:
    /// (a) the current PC-DMIS program is a GearMaster program (has GearType in JSON), and
    /// (b) the corresponding gear floating license can be checked out.
    /// </summary>
    public class LicenseCheckService
    {
        private static readonly Logger logger = LogManager.GetCurrentClassLogger();
        private readonly ILicenseService _licenseService;

        public LicenseCheckService(ILicenseService licenseService)
        {
            // A null licence service is allowed. In that case the licence checkout is skipped, but
            // the program-type check still runs.
            _licenseService = licenseService;
        }

        /// <summary>
        /// Performs both checks: program type and license checkout.
        /// </summary>
        /// <returns>True if both checks pass.</returns>
        public bool ValidateAndCheckout()
        {
            logger.Info("LicenseCheckService.ValidateAndCheckout: starting validation.");

            // 1. Check current program is a GearMaster program
            string gearType = CheckGearProgram();
            // Each failure path below has already shown its own message box, so callers should
            // only use the returned result.
            if (gearType == null)
            {
                return false;
            }

            // 2. Check license (skip if no license service is available)
            if (_licenseService == null)
            {
                logger.Warn("LicenseCheckService.ValidateAndCheckout: license service unavailable, skipping license check.");
                // Without a licence service, any program that has a GearType is accepted.
                return true;
            }

            string featureName = GearLicenseFeatureMap.GetFeatureName(gearType);
            // A GearType with no feature mapping is refused, not allowed.
            if (featureName == null)
            {
                logger.Warn("LicenseCheckService.ValidateAndCheckout: no license feature mapping for GearType '{0}'.", gearType);
                ShowLicenseFailedWarning(gearType);
                return false;
            }

            // The checkout is the last step, so a licence is only taken when every earlier check
            // has passed.
            bool licenseOk = _licenseService.Checkout(featureName);
            if (!licenseOk)
            {
                logger.Warn("LicenseCheckService.ValidateAndCheckout: license checkout failed for feature '{0}'.", featureName);
                ShowLicenseFailedWarning(gearType);
                return false;
            }

            logger.Info("LicenseCheckService.ValidateAndCheckout: validation passed. GearType={0}, Feature={1}", gearType, featureName);
            return true;
        }

        /// <summary>
        /// Checks whether the current PC-DMIS program is a GearMaster program,
        /// by reading the .json file and looking for the "GearType" property.
        /// </summary>
        /// <returns>The GearType string if valid; otherwise, null.</returns>
        private string CheckGearProgram()
        {
            string prgPath = GetCurrentPrgPath();
            if (string.IsNullOrEmpty(prgPath))
            {
                logger.Warn("LicenseCheckService.CheckGearProgram: could not retrieve current PRG path.");
                ShowNotGearMasterWarning();
                return null;
            }

            // The gear settings are expected beside the program file, with the same name and a
            // .json extension. For example, C:\p\gear1.prg becomes C:\p\gear1.json.
            string jsonPath = Path.Combine(
                Path.GetDirectoryName(prgPath),
                Path.GetFileNameWithoutExtension(prgPath) + ".json");

            if (!File.Exists(jsonPath))
            {
                logger.Info("LicenseCheckService.CheckGearProgram: JSON file not found at {0}", jsonPath);
                ShowNotGearMasterWarning();
                return null;
            }

            string gearType = ReadGearTypeFromJson(jsonPath);
            if (string.IsNullOrEmpty(gearType))
            {
                logger.Info("LicenseCheckService.CheckGearProgram: JSON does not contain valid GearType property.");
                ShowNotGearMasterWarning();
                return null;
            }

            logger.Info("LicenseCheckService.CheckGearProgram: valid GearMaster program. GearType={0}", gearType);
            return gearType;
        }

        /// <summary>
        /// Reads the "GearType" property from a GearMaster JSON config file.
        /// </summary>
        private string ReadGearTypeFromJson(string jsonPath)
        {
            try
            {
                string json = File.ReadAllText(jsonPath);
                var jObject = JObject.Parse(json);

                // Check the "GearType" property at the root level
                JToken gearTypeToken = jObject["GearType"];
                if (gearTypeToken == null)
                {
                    logger.Info("LicenseCheckService.ReadGearTypeFromJson: 'GearType' property not found in JSON root.");
                    return null;
                }

                // Empty or whitespace values count as missing. Value<string> turns a number token
                // into its text. Malformed JSON ends in the catch and returns null.
                string gearType = gearTypeToken.Value<string>();
                return string.IsNullOrWhiteSpace(gearType) ? null : gearType;
            }
            catch (Exception ex)
            {
                logger.Warn("LicenseCheckService.ReadGearTypeFromJson: failed to parse JSON - {0}", ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Shows the "not a GearMaster program" warning message box.
        /// </summary>
        private void ShowNotGearMasterWarning()
        {
            MessageBox.Show(
                Properties.Resources.NotGearMasterProgram,
                Properties.Resources.GearReportExporterMenuName,
                MessageBoxButton.OK,
                MessageBoxImage.Warning);
        }

        /// <summary>
        /// Shows the license checkout failure warning message box.
        /// </summary>
        private void ShowLicenseFailedWarning(string gearType)
        {
            string productName = GearLicenseFeatureMap.GetDisplayName(gearType);
            string message = string.Format(Properties.Resources.LicenseCheckFailed, productName);
            MessageBox.Show(
                message,
                Properties.Resources.GearReportExporterMenuName,
                MessageBoxButton.OK,
                MessageBoxImage.Warning);
        }

        /// <summary>
        /// Gets the current PC-DMIS program file path from the connected PC-DMIS application via COM.
        /// </summary>
        /// <returns>The PRG file path, or null if unavailable.</returns>
        private string GetCurrentPrgPath()
        {
            try
            {
                // Attaches to a running PC-DMIS through COM. If none is registered, the call
                // throws and the method returns null.
                object oApp = Marshal.GetActiveObject("PCDLRN.Application");
                dynamic pcDmisApp = oApp;

                dynamic activePart = pcDmisApp.ActivePartProgram;
                if (activePart == null)
                    return null;

                // A program that has never been saved can have an empty FullName, and that counts
                // as no path.
                string fullName = activePart.FullName;
                return string.IsNullOrEmpty(fullName) ? null : fullName;
            }
            catch (Exception ex)
            {
                logger.Warn("LicenseCheckService.GetCurrentPrgPath: could not get PRG path from PC-DMIS - {0}", ex.Message);
                return null;
            }
        }
    }
}
