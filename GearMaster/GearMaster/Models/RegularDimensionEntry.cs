namespace GearMaster.Models
{
    // One marked dimension of the part program, saved with the gear data.
    public class RegularDimensionEntry
    {
        public string Name { get; set; }
        public double NominalValue { get; set; }
        public double ActualValue { get; set; }
        public double UpperTolerance { get; set; }
        public double LowerTolerance { get; set; }
        public double Deviation { get; set; }
    }
}
