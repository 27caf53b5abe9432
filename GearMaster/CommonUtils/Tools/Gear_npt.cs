using System;

namespace CommonUtils.Tools
{
    /// <summary>
    /// One entry of a probe path. reafld holds X, Y, Z and I, J, K as written to the host: the
    /// contact point and flank normal for a "PRB" (measuring) entry, the probe centre for a "CLP"
    /// (move) entry. pnt is the probe centre and dir the flank normal; rtp is the rotary table
    /// angle in degrees.
    /// </summary>
    [Serializable]
    public class Gear_npt
    {
        public double[] reafld = new double[7];
        public double[] pnt = new double[7];
        public double[] dir = new double[7];
        public double rtp;
        public double prbidi;
        public string typ = "";
        public string featureName;
        public Cq_Type cq_Type;
        public int pitchNum;

        public Gear_npt Clone()
        {
            var n = (Gear_npt)MemberwiseClone();
            n.reafld = (double[])reafld.Clone();
            n.pnt = (double[])pnt.Clone();
            n.dir = (double[])dir.Clone();
            return n;
        }
    }
}
