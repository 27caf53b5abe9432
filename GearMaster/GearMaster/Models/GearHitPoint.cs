namespace GearMaster.Models
{
    // One hit of a feature: nominal (THEO_) and measured (MEAS_) position and vector, as "f4" text.
    public partial class GearHitPoint
    {
        public string THEO_X { get; set; }
        public string THEO_Y { get; set; }
        public string THEO_Z { get; set; }
        public string THEO_I { get; set; }
        public string THEO_J { get; set; }
        public string THEO_K { get; set; }
        public string MEAS_X { get; set; }
        public string MEAS_Y { get; set; }
        public string MEAS_Z { get; set; }
        public string MEAS_I { get; set; }
        public string MEAS_J { get; set; }
        public string MEAS_K { get; set; }
        public string ProbeDiameter { get; set; }
        public string pitchIndex { get; set; }
    }
}
