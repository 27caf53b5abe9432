using System;
using System.Collections.Generic;
using CommonUtils.Enums;
using GearMaster.Models;

namespace CommonUtils.Tools
{
    // Involute flanks of spur and helical gears, external and internal. Tooth 1 is centred on +X
    // at Z = 0; tooth t lies (t - 1) pitches on in the measuring direction (assign -1 is
    // clockwise). A flank is named by its side: +1 the counter-clockwise side of its tooth, -1 the
    // clockwise side. Seen from outside an external tooth its counter-clockwise side is the right
    // flank; seen from inside an internal tooth it is the left flank.
    public static partial class GearHelp
    {
        /// <summary>
        /// Contact point and outward unit normal {x, y, z, u, v, w} of flank side s of the tooth
        /// centred at toothAng (radians) at radius R and height z (mm).
        /// </summary>
        private static double[] FlankPoint(Gear_ele e, int s, double R, double z, double toothAng)
        {
            double aR = Math.Acos(Math.Min(1, e.Rb / R)), eps = Math.Tan(aR), inv = eps - aR;
            double thb = e.Psi + Math.Tan(e.AlphaT) - e.AlphaT;
            double angP, angT;
            if (e.Hand > 0)
            {
                angP = s * (thb - inv);
                angT = s * (thb - eps);
            }
            else
            {
                angP = s * (Math.PI / e.Z - thb + inv);
                angT = s * (Math.PI / e.Z - thb + eps);
            }
            // The helix turns the transverse section by z tan(beta) / r: tooth 1 is centred on +X in
            // the plane Z = 0 of the gear system, whatever part of the face a call looks at.
            double k = Math.Tan(e.Beta) / e.Rp, phi = toothAng + z * k;
            double px = R * Math.Cos(angP + phi), py = R * Math.Sin(angP + phi);
            double nx = -s * Math.Sin(angT + phi), ny = s * Math.Cos(angT + phi);
            // The normal also stands square to the lead direction (-k py, k px, 1).
            double nz = -k * (ny * px - nx * py), l = Math.Sqrt(nx * nx + ny * ny + nz * nz);
            return new[] { px, py, z, nx / l, ny / l, nz / l };
        }

        private static CpointD ToPoint(double[] f, double scale = 1)
        {
            return new CpointD { x = f[0] / scale, y = f[1] / scale, z = f[2] / scale, u = f[3], v = f[4], w = f[5] };
        }

        private static double Scale(Units units)
        {
            return units == Units.INCH ? 25.4 : 1;
        }

        // Height of a section given as distance below the upper face; 0 is the middle of the face.
        private static double SectionZ(Gear_ele e, double depth, double f)
        {
            return depth == 0 ? e.Z0 : e.ZUpper - depth * f;
        }

        // Tooth centre of the flank side s: with the space method ("N") the flank that faces back
        // against the measuring direction belongs to the next tooth.
        private static double ToothAngle(Gear_ele e, int tooth, int s, int dir, string toothOrSpace)
        {
            double pitch = 2 * Math.PI / e.Z;
            return dir * (tooth - 1 + (toothOrSpace == "N" && s == -dir ? 1 : 0)) * pitch;
        }

        private static int Count(double length, double density)
        {
            return Math.Max(5, Math.Min(100, (int)Math.Round(Math.Abs(length) * (density > 0 ? density : 10)) + 1));
        }

        /// <summary>
        /// Nominal flank points of one tooth. type "4" profile at the height gearX.Fldk (gear5),
        /// root to tip; "5" helix at the diameter gearX.Fldl between the face distances Flda/Fldb
        /// (gear10), bottom to top; "6" the pitch pair at the reference diameter and height Fldh
        /// (gear40) into RES_L (RES_R reversed). Profile and helix give the left flank in RES_L and
        /// the right flank in RES_R. Points are contact points in mm with outward normals.
        /// </summary>
        public static void GearGen(ref List<CpointD> ORI_APT, ref List<CpointD> RES_L, ref List<CpointD> RES_R, double assign, string gearBase,
            Gear_ele ele, GearP gear2, GearP gear64, string type, GearP gearX, int tooth, GearDataModel gearData, Units units)
        {
            ele.Load(gear2, units);
            double f = Scale(units);
            int dir = assign < 0 ? -1 : 1, left = -ele.Hand, right = ele.Hand;
            RES_L = new List<CpointD>();
            RES_R = new List<CpointD>();
            if (type == "6")
            {
                double z = SectionZ(ele, gearX.Fldh, f);
                int s1 = PitchFirstSide(gearX.FldJ, dir);
                RES_L.Add(ToPoint(FlankPoint(ele, s1, ele.Rp, z, ToothAngle(ele, tooth, s1, dir, gearX.FldJ))));
                RES_L.Add(ToPoint(FlankPoint(ele, -s1, ele.Rp, z, ToothAngle(ele, tooth, -s1, dir, gearX.FldJ))));
                RES_R.Add(RES_L[1]);
                RES_R.Add(RES_L[0]);
                return;
            }
            if (type == "4")
            {
                double z = SectionZ(ele, gearX.Fldk, f), h = ele.Ra - ele.Rf;
                double r0 = Math.Max(ele.Rf + 0.3 * h, ele.Rb * 1.0005), r1 = Math.Max(ele.Ra - 0.1 * h, ele.Rb * 1.0005);
                int n = Count(r1 - r0, gearX.Fldj);
                for (int i = 0; i < n; i++)
                {
                    double R = r0 + (r1 - r0) * i / (n - 1);
                    RES_L.Add(ToPoint(FlankPoint(ele, left, R, z, ToothAngle(ele, tooth, left, dir, gearBase))));
                    RES_R.Add(ToPoint(FlankPoint(ele, right, R, z, ToothAngle(ele, tooth, right, dir, gearBase))));
                }
                return;
            }
            double Rh = gearX.Fldl > 0 ? gearX.Fldl * f / 2 : ele.Rp;
            if (Rh <= ele.Rb) Rh = ele.Rp;
            double z0 = ele.ZUpper - ele.Width + gearX.Flda * f, z1 = ele.ZUpper - gearX.Fldb * f;
            int m = Count(z1 - z0, gearX.Fldk);
            for (int i = 0; i < m; i++)
            {
                double z = z0 + (z1 - z0) * i / (m - 1);
                RES_L.Add(ToPoint(FlankPoint(ele, left, Rh, z, ToothAngle(ele, tooth, left, dir, gearBase))));
                RES_R.Add(ToPoint(FlankPoint(ele, right, Rh, z, ToothAngle(ele, tooth, right, dir, gearBase))));
            }
        }

        /// <summary>
        /// The left and right flank point of tooth 1 at height z (mm) on the given diameter
        /// (document units) into rts1; rts2 gets the probe centres for the horizontal probe of
        /// gear64. With centres set rts1 holds the probe centres as well.
        /// </summary>
        public static void GearGenPoint(ref List<CpointD> ORI_APT, ref List<CpointD> rts1, ref List<CpointD> rts2, double assign, string gearBase,
            Gear_ele ele, GearP gear2, GearP gear64, double z, double diameter, bool centres, GearDataModel gearData, Units units)
        {
            ele.Load(gear2, units);
            double f = Scale(units), R = diameter * f / 2, rp = gear64 != null ? gear64.Fldb * f / 2 : 0;
            if (R <= ele.Rb) R = ele.Rp;
            int dir = assign < 0 ? -1 : 1;
            rts1 = new List<CpointD>();
            rts2 = new List<CpointD>();
            foreach (int s in new[] { -ele.Hand, ele.Hand })
            {
                double[] p = FlankPoint(ele, s, R, z, ToothAngle(ele, 1, s, dir, gearBase));
                double[] c = { p[0] + rp * p[3], p[1] + rp * p[4], p[2] + rp * p[5], p[3], p[4], p[5] };
                rts1.Add(ToPoint(centres ? c : p));
                rts2.Add(ToPoint(c));
            }
        }

        /// <summary>
        /// The nominal reference pair GEARPOINT1/GEARPOINT2: the two flanks of tooth 1 (method
        /// "Tooth") or of the space after it, on the reference diameter at mid face, in the order a
        /// pitch pair has, as contact points in the units given.
        /// </summary>
        public static void CalculateTwoPoints(GearDataModel gearData, ref CpointD Point1, ref CpointD Point2, Units units)
        {
            if (gearData.gear2 == null) gearData.LoadGearP();
            Gear_ele e = new Gear_ele().Load(gearData.gear2, units);
            double f = Scale(units);
            int dir = gearData.gear2.FldO == "Y" ? -1 : 1, s1 = PitchFirstSide(gearData.gear40.FldJ, dir);
            Point1 = ToPoint(FlankPoint(e, s1, e.Rp, e.Z0, ToothAngle(e, 1, s1, dir, gearData.gear40.FldJ)), f);
            Point2 = ToPoint(FlankPoint(e, -s1, e.Rp, e.Z0, ToothAngle(e, 1, -s1, dir, gearData.gear40.FldJ)), f);
            Point1.nameidx = "GEARPOINT1";
            Point2.nameidx = "GEARPOINT2";
        }

        /// <summary>
        /// Angle (deg) by which the measured reference pair ORI_APT (GEARPOINT1/2: contact points,
        /// or probe centres when b holds the probe diameter) lies turned against the model about Z;
        /// it becomes AlnRotateAngle. False with msg when the points do not fit one tooth or space.
        /// </summary>
        public static bool GearGenS(ref List<CpointD> ORI_APT, double yClock, string measType, Gear_ele ele, GearP gear2, GearP gear64,
            ref double angle, ref string msg, GearDataModel gearData, Units units)
        {
            try
            {
                if (ORI_APT == null || ORI_APT.Count != 2)
                {
                    msg = "two reference points GEARPOINT1 and GEARPOINT2 are needed";
                    return false;
                }
                ele.Load(gear2, units);
                double f = Scale(units), pitch = 2 * Math.PI / ele.Z, first = 0;
                int dir = yClock < 0 ? -1 : 1, side1 = 0;
                for (int i = 0; i < 2; i++)
                {
                    CpointD p = ORI_APT[i];
                    double l = Math.Sqrt(p.u * p.u + p.v * p.v + p.w * p.w);
                    if (l < 1e-9)
                    {
                        msg = p.nameidx + " has no vector";
                        return false;
                    }
                    double r = p.b > 0 ? p.b * f / 2 : 0;
                    double x = p.x * f - r * p.u / l, y = p.y * f - r * p.v / l, z = p.z * f - r * p.w / l, R = Math.Sqrt(x * x + y * y);
                    if (R <= ele.Rb)
                    {
                        msg = p.nameidx + " lies inside the base circle";
                        return false;
                    }
                    double polar = Math.Atan2(y, x);
                    int s = (-Math.Sin(polar) * p.u + Math.Cos(polar) * p.v) >= 0 ? 1 : -1;
                    double[] t = FlankPoint(ele, s, R, z, ToothAngle(ele, 1, s, dir, measType));
                    double d = NormalizeTraceAngle((polar - Math.Atan2(t[1], t[0])) * 180 / Math.PI) * Math.PI / 180;
                    if (i == 0)
                    {
                        first = d;
                        side1 = s;
                        continue;
                    }
                    d = first + NormalizeTraceAngle((d - first) * 180 / Math.PI) * Math.PI / 180;
                    if (s == side1 || Math.Abs(d - first) > pitch / 2)
                    {
                        msg = "GEARPOINT1 and GEARPOINT2 do not lie on the two flanks of one " + (measType == "N" ? "space" : "tooth");
                        return false;
                    }
                    angle = Math.Round((first + d) / 2 * 180 / Math.PI, 6);
                }
                AlnRotateAngle = angle;
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }
    }
}
