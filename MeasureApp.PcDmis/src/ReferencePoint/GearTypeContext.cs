namespace MeasureApp.PcDmis.ReferencePoint
{
    /// <summary>
    /// What the reference-tooth branches need to know about the gear. Lengths are in program
    /// units, except BaseRadius, which is in millimetres because the helix twist is worked out in
    /// millimetres; angles are in degrees.
    /// </summary>
    internal sealed class GearTypeContext
    {
        public double TipRadius { get; set; }
        public double RootRadius { get; set; }
        public double BaseRadius { get; set; }
        public double BaseHelixAngle { get; set; }
        /// <summary>
        /// 1 for a right-hand helix, -1 for a left-hand one, 0 for spur gears.
        /// </summary>
        public int HelixSign { get; set; }
        public bool IsHelical { get; set; }
        /// <summary>
        /// 1 for an external gear (the teeth point outward), -1 for an internal one.
        /// </summary>
        public int RadialSign { get; set; }
        /// <summary>
        /// -1 for clockwise measurement, 1 for counter-clockwise.
        /// </summary>
        public int RotationDir { get; set; }
        public double ProbeRadius { get; set; }
        public double ProbeZ { get; set; }
        public double PrehitDistance { get; set; }
        public double RetractDistance { get; set; }
        public double SafeDistance { get; set; }
        public int ToothCount { get; set; }
    }
}
