/*
 * Checks that GearLicenseFeatureMap maps gear type names to licence feature names, including
 * lowercase input, and returns null for unmapped or null names. GetDisplayName must echo the name,
 * or return an empty string for null.
 */
using CommonUtils.License;
using Xunit;

namespace ScientificComputing.Tests.GearDocument
{
    public class LicenseTests
    {
        [Fact]
        public void FeatureMap_MapsGearTypesAndRefusesUnknownNames()
        {
            Assert.Equal("GearBasics", GearLicenseFeatureMap.GetFeatureName("cylindrical"));
            Assert.Equal("GearUnknown", GearLicenseFeatureMap.GetFeatureName("Unknown"));
            Assert.Null(GearLicenseFeatureMap.GetFeatureName("Worm"));
            Assert.Null(GearLicenseFeatureMap.GetFeatureName(null));
            Assert.Equal("Worm", GearLicenseFeatureMap.GetDisplayName("Worm"));
            Assert.Equal("", GearLicenseFeatureMap.GetDisplayName(null));
        }
    }
}
