using System;
using CommonUtils.Enums;
using GearMaster.Models;

namespace CommonUtils.Tools
{
    /// <summary>
    /// Transverse geometry of one gear in mm, worked out from gear2 by the GearGen calls:
    /// tooth count, radii, helix, face (Z0 is mid face) and the tooth and space half angle Psi.
    /// </summary>
    public class Gear_ele
    {
        public int Z;
        public double Mn, AlphaN, Beta, Shift;
        public double Rp, Rb, Ra, Rf, AlphaT, Psi, ZUpper, Width, Z0;
        /// <summary>+1 external, -1 internal.</summary>
        public int Hand = 1;

        /// <summary>Fills the geometry from gear2 (document units; inch is turned into mm).</summary>
        public Gear_ele Load(GearP g, Units units)
        {
            double f = units == Units.INCH ? 25.4 : 1;
            Z = (int)Math.Round(g.Flda);
            Mn = g.Fldb * f;
            AlphaN = (g.Fldc > 0 ? g.Fldc : 20) * Math.PI / 180;
            // Right hand is a positive, left hand a negative helix angle.
            Beta = Math.Abs(g.Flde) * Math.PI / 180 * (g.FldB == "L" ? -1 : g.FldB == "S" ? 0 : 1);
            Shift = g.Fldd;
            Hand = g.FldA == "N" ? -1 : 1;
            if (Z < 3 || Mn <= 0)
                throw new ArgumentException("gear2 needs a tooth count of 3 or more and a module above 0");
            AlphaT = Math.Atan(Math.Tan(AlphaN) / Math.Cos(Beta));
            Rp = Mn * Z / Math.Cos(Beta) / 2;
            Rb = Rp * Math.Cos(AlphaT);
            // ISO 21771: a positive shift moves tip and root away from the material, toward the
            // axis on an internal gear, and thickens the tooth by 2x tan(alpha) modules.
            Ra = g.Fldh > 0 ? g.Fldh * f / 2 : Rp + Hand * Mn * (1 + Shift);
            Rf = g.Fldg > 0 ? g.Fldg * f / 2 : Rp - Hand * Mn * (1.25 - Shift);
            // Half angle at the pitch circle of the external tooth, or of the internal space.
            Psi = (Math.PI / 2 + 2 * Hand * Shift * Math.Tan(AlphaN)) / Z;
            ZUpper = g.Fldj * f;
            Width = g.Fldf * f;
            Z0 = ZUpper - Width / 2;
            return this;
        }
    }

    /// <summary>The coordinate system the routine works in (an alignment of the part program).</summary>
    public class Gear_csy
    {
        public string Name;
        public Units Units;

        /// <summary>
        /// Takes the alignment alnName of the active program as the working system; it is kept
        /// even when the program does not hold it yet (it is created right after this call).
        /// </summary>
        public void ConertPcDmisAln(PCDLRN.Application app, Gear_csy csy, string alnName, Units units)
        {
            csy.Name = alnName;
            csy.Units = units;
        }
    }

    /// <summary>A point or vector in space.</summary>
    public class Point3dRotate
    {
        public double m_x, m_y, m_z;

        public Point3dRotate(double x, double y, double z)
        {
            m_x = x; m_y = y; m_z = z;
        }
    }

    public static class RotateHelp
    {
        /// <summary>
        /// Turns point p by deg degrees about the line through o along v (right hand rule); m gets
        /// the 4x4 matrix of the turn.
        /// </summary>
        public static Point3dRotate rtRoundLine(Point3dRotate o, Point3dRotate v, Point3dRotate p, double deg, double[,] m)
        {
            double l = Math.Sqrt(v.m_x * v.m_x + v.m_y * v.m_y + v.m_z * v.m_z);
            double x = v.m_x / l, y = v.m_y / l, z = v.m_z / l;
            double a = deg * Math.PI / 180, c = Math.Cos(a), s = Math.Sin(a), t = 1 - c;
            double[,] r =
            {
                { t * x * x + c, t * x * y - s * z, t * x * z + s * y },
                { t * x * y + s * z, t * y * y + c, t * y * z - s * x },
                { t * x * z - s * y, t * y * z + s * x, t * z * z + c }
            };
            double[] o3 = { o.m_x, o.m_y, o.m_z }, q = { p.m_x - o.m_x, p.m_y - o.m_y, p.m_z - o.m_z }, res = new double[3];
            for (int i = 0; i < 3; i++)
            {
                res[i] = o3[i] + r[i, 0] * q[0] + r[i, 1] * q[1] + r[i, 2] * q[2];
                if (m == null) continue;
                for (int j = 0; j < 3; j++) m[i, j] = r[i, j];
                m[i, 3] = o3[i] - (r[i, 0] * o3[0] + r[i, 1] * o3[1] + r[i, 2] * o3[2]);
                m[3, i] = 0;
            }
            if (m != null) m[3, 3] = 1;
            return new Point3dRotate(res[0], res[1], res[2]);
        }
    }
}
