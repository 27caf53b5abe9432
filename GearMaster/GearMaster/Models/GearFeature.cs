using System.Collections.Generic;

namespace GearMaster.Models
{
    // One measured feature of the gear data: a profile/helix scan or the pitch points of one height.
    public partial class GearFeature
    {
        public string FeatureName { get; set; }

        public ScanType scanType { get; set; }

        public double pitchIndex { get; set; }

        public List<GearHitPoint> GearHitPoints { get; set; } = new List<GearHitPoint>();
    }
}
