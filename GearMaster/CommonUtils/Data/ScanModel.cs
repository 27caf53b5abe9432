using CommonUtils.Tools;

namespace CommonUtils.Data
{
    /// <summary>
    /// One scan segment of a flank line measured with one probe tip: start and end hit, the move
    /// in (move1) and out (move2), the scan direction and the cut plane normal.
    /// </summary>
    public class ScanModel
    {
        public Gear_npt start, end, move1, move2;
        public Gear_prb cq_Prb;
        public string FeatureName;
        public double[] dir = new double[3];
        public double[] plndir = new double[3];
    }
}
