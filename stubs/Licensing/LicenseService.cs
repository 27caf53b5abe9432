// Stand-in for the floating-licence client. The licence server it talks to cannot be had here,
// so no checkout ever succeeds: Checkout always returns false. Nothing (key, file, setting,
// date or environment) changes that; Initialize and Dispose have nothing to open or release.
using System;

namespace CommonUtils.License
{
    public class LicenseService : IDisposable, ILicenseService
    {
        public void Initialize()
        {
        }

        public bool Checkout(string featureName)
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
