using System;

namespace GearMaster.Models
{
    /// <summary>
    /// A point x, y, z with vector u, v, w; a and rotangle are a rotary table angle in degrees,
    /// b a probe diameter (0 for a contact point), nameidx the feature name it came from.
    /// </summary>
    [Serializable]
    public class CpointD
    {
        public double x, y, z, u, v, w, a, b, rotangle;
        public string nameidx;
        public int pitchNum;

        /// <summary>Turns the point (0-2) and vector (3-5) of src by deg degrees about Z into dst.</summary>
        public static void WormRotp(double[] dst, double[] src, double deg)
        {
            double r = deg * Math.PI / 180, c = Math.Cos(r), s = Math.Sin(r);
            for (int o = 0; o <= 3; o += 3)
            {
                double x = src[o], y = src[o + 1];
                dst[o] = x * c - y * s;
                dst[o + 1] = x * s + y * c;
                dst[o + 2] = src[o + 2];
            }
        }
    }
}
