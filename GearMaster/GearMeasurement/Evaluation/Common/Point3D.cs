namespace GearMeasurement.Evaluation.Common
{
    /// <summary>A measured point: position X/Y/Z, vector U/V/W, probe diameter B, and its index.</summary>
    public class Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double U { get; set; }
        public double V { get; set; }
        public double W { get; set; }
        public double B { get; set; }
        public int Index { get; set; }
    }
}
