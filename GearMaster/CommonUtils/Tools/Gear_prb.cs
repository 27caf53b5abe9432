using System;
using System.Collections.Generic;
using System.Globalization;
using CommonUtils.Enums;

namespace CommonUtils.Tools
{
    /// <summary>
    /// One probe tip: probe file, tip name, tip offset and the stylus direction (i, j, k) from the
    /// probe head towards the ball, as GetProbeTips writes them (sign-flipped host values).
    /// prbidi: 1 for a vertical tip, 11..14 for the horizontal tips at B 0/90/180/270, 21 + its
    /// list index for any other tip or a repeated one.
    /// </summary>
    [Serializable]
    public class Gear_prb
    {
        public string probename;
        public string tipname;
        public int prbidi;
        public double[] offset = new double[3];
        public double i, j, k;
        public double diam;

        public Gear_prb Clone()
        {
            var p = (Gear_prb)MemberwiseClone();
            p.offset = (double[])offset.Clone();
            return p;
        }

        /// <summary>Makes PRBs a list of n new tips.</summary>
        public static void SetSize(ref List<Gear_prb> PRBs, int n)
        {
            PRBs = new List<Gear_prb>();
            for (int m = 0; m < n; m++) PRBs.Add(new Gear_prb());
        }

        /// <summary>
        /// Fills PRBs from the tip texts "tip,x,y,z,diam,i,j,k,probe" (host units; inch offsets and
        /// diameters are turned into mm).
        /// </summary>
        public void CovertGearPth(ref List<Gear_prb> PRBs, string[] tips, Units units)
        {
            double f = units == Units.INCH ? 25.4 : 1;
            for (int m = 0; m < tips.Length && m < PRBs.Count; m++)
            {
                string[] s = tips[m].Split(',');
                Gear_prb p = PRBs[m];
                p.tipname = s[0];
                p.offset = new[] { D(s[1]) * f, D(s[2]) * f, D(s[3]) * f };
                p.diam = D(s[4]) * f;
                p.i = D(s[5]); p.j = D(s[6]); p.k = D(s[7]);
                p.probename = s.Length > 8 ? s[8] : "";
                p.prbidi = Math.Abs(p.k) > 0.9 ? 1 : 21 + m;
                int a = p.tipname.IndexOf('A'), b = p.tipname.IndexOf('B');
                if (a >= 0 && b > a && Math.Abs(p.k) <= 0.9 && Math.Abs(D(p.tipname.Substring(a + 1, b - a - 1)) - 90) < 1e-6)
                {
                    double bAngle = D(p.tipname.Substring(b + 1));
                    if (Math.Abs(Math.IEEERemainder(bAngle, 90)) < 1e-6)
                        p.prbidi = 11 + (((int)Math.Round(bAngle / 90) % 4) + 4) % 4;
                }
                for (int q = 0; q < m; q++)
                    if (PRBs[q].prbidi == p.prbidi) { p.prbidi = 21 + m; break; }
            }
        }

        private static double D(string s)
        {
            double v;
            return double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v) ? v
                : double.TryParse(s.Trim(), out v) ? v : 0;
        }
    }
}
