// Stand-in of the measuring host (see HostApplication.cs): probes and tips from probe files.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using PCDLRN;

namespace PcdmisHost
{
    public partial class HostProbes : Probes
    {
        public probe Item(object NameorNum) => new HostProbe(Convert.ToString(NameorNum, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// A probe file "{name}.PRB" in the probe folder (setting Option\LoadProbeUserSearchDirectory).
    /// One tip per line: ID X Y Z I J K DIAM, separated by blanks; '#' starts a comment line.
    /// </summary>
    public class HostProbe : probe
    {
        internal readonly List<HostTip> TipList = new List<HostTip>();

        internal HostProbe(string name)
        {
            string folder = HostSettings.Get("Option\\LoadProbeUserSearchDirectory") ?? "";
            FullName = Path.Combine(folder, Path.HasExtension(name ?? "") ? name : name + ".PRB");
            if (!File.Exists(FullName))
                throw new FileNotFoundException("Probe file not found", FullName);
            foreach (string line in File.ReadAllLines(FullName).Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                string[] p = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                double[] v = p.Skip(1).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                if (v.Length != 7)
                    throw new InvalidDataException("Probe file line needs ID X Y Z I J K DIAM: " + line);
                TipList.Add(new HostTip(p[0], new HostPointData(v[0], v[1], v[2], v[3], v[4], v[5]), v[6]));
            }
        }

        public string FullName { get; }
        public Tips Tips => new HostTips(TipList);
    }

    public partial class HostTips : Tips
    {
        internal readonly List<HostTip> List;

        internal HostTips(List<HostTip> list) => List = list;

        public int Count => List.Count;

        /// <summary>A 1-based number or a tip ID; null when nothing fits.</summary>
        public Tip Item(object NameorNum) => NameorNum is string id
            ? List.FirstOrDefault(t => string.Equals(t.ID, id, StringComparison.OrdinalIgnoreCase))
            : List.ElementAtOrDefault(Convert.ToInt32(NameorNum, CultureInfo.InvariantCulture) - 1);

        public Tip _Item(object NameorNum) => Item(NameorNum);
    }

    /// <summary>XYZ and IJK are one point: the tip centre with its vector.</summary>
    public partial class HostTip : Tip
    {
        internal HostTip(string id, HostPointData point, double diameter)
        {
            ID = id;
            XYZ = point;
            diam = diameter;
        }

        public string ID { get; }
        public PointData XYZ { get; }
        public PointData IJK => XYZ;
        public double diam { get; }
    }
}
