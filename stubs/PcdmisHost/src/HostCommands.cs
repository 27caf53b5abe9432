// Stand-in of the measuring host (see HostApplication.cs): the command list of a part program.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PCDLRN;

namespace PcdmisHost
{
    /// <summary>One command of a program: its type, fields, hits and the rest that callers put in.</summary>
    internal class Record
    {
        internal readonly OBTYPE Type;
        internal bool Marked;
        internal string CreationGuid;
        internal Record Parent;
        internal readonly Dictionary<Tuple<ENUM_FIELD_TYPES, int>, string> Fields = new Dictionary<Tuple<ENUM_FIELD_TYPES, int>, string>();
        /// <summary>The values the last run gave fields that hold expressions (not saved: the listing keeps the expression).</summary>
        internal readonly Dictionary<Tuple<ENUM_FIELD_TYPES, int>, string> Values = new Dictionary<Tuple<ENUM_FIELD_TYPES, int>, string>();
        internal readonly Dictionary<Tuple<ENUM_FIELD_TYPES, int>, int> Toggles = new Dictionary<Tuple<ENUM_FIELD_TYPES, int>, int>();
        internal readonly SortedDictionary<Tuple<FHITDATA_TYPES, FDATA_DATASET, int>, double[]> Hits = new SortedDictionary<Tuple<FHITDATA_TYPES, FDATA_DATASET, int>, double[]>();
        internal readonly Dictionary<string, string> Data = new Dictionary<string, string>();
        internal readonly List<string> Lines = new List<string>();
        internal readonly List<Record> Instances = new List<Record>();
        internal BSF_ENUM Filter;
        internal BSBOUNDCOND_ENUM Boundary;
        internal HostDimension Dimension;

        internal Record(OBTYPE type) => Type = type;

        internal Record WithParent(Record parent)
        {
            Parent = parent;
            return this;
        }

        internal string Text(ENUM_FIELD_TYPES field, int index) => Fields.TryGetValue(Tuple.Create(field, index), out string s) ? s : null;
    }

    public partial class HostCommands : Commands
    {
        internal readonly List<Record> List = new List<Record>();
        /// <summary>The command new ones go after; null is the start of the program.</summary>
        internal Record InsertAfter;

        public int Count => List.Count;
        public Command CurrentCommand => Cursor(InsertAfter);
        public Command LastCommand => Cursor(List.LastOrDefault());

        internal HostCommand Cursor(Record r) => r == null ? null : new HostCommand(this, r);

        internal Record LastBefore(Record end, OBTYPE type) =>
            List.Take(end == null ? 0 : List.IndexOf(end) + 1).LastOrDefault(r => r.Type == type);

        private Command Insert(Record r)
        {
            List.Insert(InsertAfter == null ? 0 : List.IndexOf(InsertAfter) + 1, r);
            InsertAfter = r;
            return Cursor(r);
        }

        public Command Add(OBTYPE Type, bool AutoPosition = true) => Insert(new Record(Type));

        /// <summary>
        /// A toolkit command registered in the settings as "Toolkit\{guid}=ID prefix"; its ID is the
        /// prefix and the next free number. Null when no toolkit serves the GUID.
        /// </summary>
        public Command AddByCreationGuid(string GuidAsString, bool AutoPosition)
        {
            string prefix = HostSettings.Get("Toolkit\\" + GuidAsString);
            if (string.IsNullOrEmpty(prefix))
                return null;
            int n = 1;
            while (List.Any(r => string.Equals(r.Text(ENUM_FIELD_TYPES.ID, 0), prefix + n, StringComparison.OrdinalIgnoreCase)))
                n++;
            var record = new Record(default(OBTYPE)) { CreationGuid = GuidAsString };
            record.Fields[Tuple.Create(ENUM_FIELD_TYPES.ID, 0)] = prefix + n;
            return Insert(record);
        }

        /// <summary>A 1-based number, or a command ID; null when nothing fits.</summary>
        public Command Item(object NameorNum)
        {
            if (NameorNum is string id)
                return Cursor(id.Length == 0 ? null : List.FirstOrDefault(r => string.Equals(r.Text(ENUM_FIELD_TYPES.ID, 0), id, StringComparison.OrdinalIgnoreCase)));
            return Cursor(List.ElementAtOrDefault(Convert.ToInt32(NameorNum, CultureInfo.InvariantCulture) - 1));
        }

        public Command _Item(object NameorNum) => Item(NameorNum);

        public bool InsertionPointAfter(Command Command)
        {
            if (Command == null)
                throw new ArgumentNullException(nameof(Command));
            InsertAfter = ((HostCommand)Command).Rec;
            return true;
        }

        public void RemoveCommandRange(Command StartCommand, Command EndCommad)
        {
            int first = List.IndexOf(((HostCommand)StartCommand).Rec), last = List.IndexOf(((HostCommand)EndCommad).Rec);
            if (first < 0 || last < first)
                throw new ArgumentException("The range is not part of this program.");
            RemoveRange(first, last - first + 1);
        }

        internal void RemoveRange(int first, int count)
        {
            if (InsertAfter != null && List.IndexOf(InsertAfter) >= first && List.IndexOf(InsertAfter) < first + count)
                InsertAfter = first == 0 ? null : List[first - 1];
            List.RemoveRange(first, count);
        }
    }

    /// <summary>
    /// A cursor on one command: Next moves it, so every lookup hands out a new one. Two cursors
    /// are Equal when they stand on the same command.
    /// </summary>
    public partial class HostCommand : Command
    {
        private readonly HostCommands owner;
        internal Record Rec;

        internal HostCommand(HostCommands owner, Record rec)
        {
            this.owner = owner;
            Rec = rec;
        }

        public override bool Equals(object obj) => obj is HostCommand other && other.Rec == Rec;
        public override int GetHashCode() => Rec.GetHashCode();

        public string _ID { get => ID; set => ID = value; }
        public string ID { get => Rec.Text(ENUM_FIELD_TYPES.ID, 0) ?? ""; set => PutText(value, ENUM_FIELD_TYPES.ID, 0); }
        public OBTYPE Type => Rec.Type;
        public bool Marked { get => Rec.Marked; set => Rec.Marked = value; }
        public bool IsToolkitCommand => Rec.CreationGuid != null;
        public DimensionCmd DimensionCommand => Rec.Dimension;
        public FeatCmd FeatureCommand => new HostFeatCmd(owner, Rec);
        public IBasicScan BasicScanCommand => new HostBasicScan(Rec);
        public Comment CommentCommand => new HostComment(Rec);

        public bool Next()
        {
            List<Record> list = Rec.Parent?.Instances ?? owner.List;
            int i = list.IndexOf(Rec);
            if (i < 0 || i + 1 >= list.Count)
                return false;
            Rec = list[i + 1];
            return true;
        }

        public void Remove()
        {
            int i = owner.List.IndexOf(Rec);
            if (i >= 0)
                owner.RemoveRange(i, 1);
        }

        /// <summary>Instance Num (1-based) of a command executed more than once; a plain command is its own first instance.</summary>
        public Command Item(int Num)
        {
            if (Rec.Instances.Count == 0)
                return Num == 1 ? owner.Cursor(Rec) : null;
            return owner.Cursor(Rec.Instances.ElementAtOrDefault(Num - 1));
        }

        public bool PutText(string NewVal, ENUM_FIELD_TYPES DataType, int TypeIndex = 0)
        {
            Rec.Fields[Tuple.Create(DataType, TypeIndex)] = NewVal ?? "";
            Rec.Values.Remove(Tuple.Create(DataType, TypeIndex));
            return true;
        }

        public bool SetExpression(string Expression, ENUM_FIELD_TYPES FieldType, int TypeIndex = 0) => PutText(Expression, FieldType, TypeIndex);

        public string GetText(ENUM_FIELD_TYPES DataType, int TypeIndex = 0) =>
            Rec.Values.TryGetValue(Tuple.Create(DataType, TypeIndex), out string value) ? value : Rec.Text(DataType, TypeIndex) ?? "";

        /// <summary>
        /// Only the index is kept in this stub, so GetText on the field still returns its stored
        /// text, while in the host a toggle field then reads as the option at that index.
        /// </summary>
        public bool SetToggleString(int ToggleIndex, ENUM_FIELD_TYPES DataType, int TypeIndex = 0)
        {
            Rec.Toggles[Tuple.Create(DataType, TypeIndex)] = ToggleIndex;
            return true;
        }

        /// <summary>The option list ('|'-joined) is the field's text; the stand-in knows no options of its own.</summary>
        public string GetToggleString(ENUM_FIELD_TYPES DataType, int TypeIndex = 0) => GetText(DataType, TypeIndex);

        /// <summary>The field's text, else its toggle index, else null.</summary>
        [System.Runtime.CompilerServices.IndexerName("GetFieldValue")]
        public object this[ENUM_FIELD_TYPES DataType, int TypeIndex] =>
            Rec.Text(DataType, TypeIndex) ?? (Rec.Toggles.TryGetValue(Tuple.Create(DataType, TypeIndex), out int t) ? (object)t : null);

        /// <summary>
        /// Does nothing in this stub, while the host redraws the command in its edit window.
        /// </summary>
        public void ReDraw()
        {
        }

        public dynamic GetToolkitData(string sToolkitKey) => Rec.Data.TryGetValue(sToolkitKey, out string v) ? v : null;

        public bool PutToolkitData(object Value, string sToolkitKey)
        {
            Rec.Data[sToolkitKey] = Convert.ToString(Value, CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>The tip radius in force at this command: last SET_ACTIVE_TIP and GET_PROBE_DATA before it.</summary>
        internal double TipRadius()
        {
            Record at = Rec.Parent ?? Rec;
            string tipId = owner.LastBefore(at, OBTYPE.SET_ACTIVE_TIP)?.Text(ENUM_FIELD_TYPES.REF_ID, 0);
            string probeName = owner.LastBefore(at, OBTYPE.GET_PROBE_DATA)?.Text(ENUM_FIELD_TYPES.FILE_NAME, 0);
            HostTip tip = new HostProbe(probeName).TipList.FirstOrDefault(t => string.Equals(t.ID, tipId, StringComparison.OrdinalIgnoreCase));
            if (tip == null)
                throw new InvalidOperationException("No active tip '" + tipId + "' in probe '" + probeName + "' for a ball centre.");
            return tip.diam / 2;
        }
    }

    /// <summary>
    /// Hits per (hit type, data set, 1-based index). The stand-in keeps one coordinate system, so
    /// CoordSystem, Alignment and WorkPlane do not change what comes back. Ball centres that no
    /// one set are the centroid moved along the vector by the active tip's radius.
    /// </summary>
    public class HostFeatCmd : FeatCmd
    {
        private readonly HostCommands owner;
        private readonly Record rec;

        internal HostFeatCmd(HostCommands owner, Record rec)
        {
            this.owner = owner;
            this.rec = rec;
        }

        public int NumHits => rec.Hits.Count == 0 ? 0 : rec.Hits.Keys.Max(k => k.Item3);

        public bool SetHit(int Index, FHITDATA_TYPES DataType, FDATA_DATASET TheoMeas, double X, double Y, double Z)
        {
            foreach (FDATA_DATASET set in TheoMeas == FDATA_DATASET.FDATA_ALL ? new[] { FDATA_DATASET.FDATA_THEO, FDATA_DATASET.FDATA_MEAS } : new[] { TheoMeas })
                rec.Hits[Tuple.Create(DataType, set, Index)] = new[] { X, Y, Z };
            return true;
        }

        private double[] Hit(int index, FHITDATA_TYPES type, FDATA_DATASET set)
        {
            if (rec.Hits.TryGetValue(Tuple.Create(type, set, index), out double[] p))
                return p;
            if (type != FHITDATA_TYPES.FHITDATA_BALLCENTER
                || !rec.Hits.TryGetValue(Tuple.Create(FHITDATA_TYPES.FHITDATA_CENTROID, set, index), out double[] c)
                || !rec.Hits.TryGetValue(Tuple.Create(FHITDATA_TYPES.FHITDATA_VECTOR, set, index), out double[] v))
                return null;
            double r = new HostCommand(owner, rec).TipRadius();
            return new[] { c[0] + r * v[0], c[1] + r * v[1], c[2] + r * v[2] };
        }

        public dynamic GetPoints(FHITDATA_TYPES DataType, FDATA_DATASET TheoMeas, FDATA_COORDSYS CoordSystem, string Alignment, ENUM_PLANE_TYPE WorkPlane) =>
            Enumerable.Range(1, NumHits).Select(i => Hit(i, DataType, TheoMeas)).Where(p => p != null).SelectMany(p => p).ToArray();

        public PointData GetHit(int Index, FHITDATA_TYPES DataType, FDATA_DATASET TheoMeas, FDATA_COORDSYS CoordSystem, string Alignment, ENUM_PLANE_TYPE WorkPlane)
        {
            double[] p = Hit(Index, DataType, TheoMeas), v = Hit(Index, FHITDATA_TYPES.FHITDATA_VECTOR, TheoMeas);
            if (p == null)
                return null;
            return v == null ? new HostPointData(p[0], p[1], p[2], 0, 0, 0) : new HostPointData(p[0], p[1], p[2], v[0], v[1], v[2]);
        }
    }

    public class HostPointData : PointData
    {
        internal HostPointData(double x, double y, double z, double i, double j, double k)
        {
            X = x; Y = y; Z = z; I = i; J = j; K = k;
        }

        public double X { get; }
        public double Y { get; }
        public double Z { get; }
        public double I { get; }
        public double J { get; }
        public double K { get; }
    }

    /// <summary>Dimension values come from a program listing; Deviation is Measured - NOMINAL.</summary>
    public partial class HostDimension : DimensionCmd
    {
        internal HostDimension(string axis, double nominal, double measured, double plus, double minus)
        {
            AxisLetter = axis; NOMINAL = nominal; Measured = measured; Plus = plus; Minus = minus;
        }

        public string AxisLetter { get; }
        public double NOMINAL { get; }
        public double Measured { get; }
        public double Plus { get; }
        public double Minus { get; }
        public double Deviation => Measured - NOMINAL;
    }

    public partial class HostComment : Comment
    {
        private readonly Record rec;

        internal HostComment(Record rec) => this.rec = rec;

        public bool AddLine(string Text)
        {
            rec.Lines.Add(Text ?? "");
            return true;
        }
    }

    public partial class HostBasicScan : IBasicScan
    {
        private readonly Record rec;

        internal HostBasicScan(Record rec) => this.rec = rec;

        public BSF_ENUM Filter { get => rec.Filter; set => rec.Filter = value; }
        public BSBOUNDCOND_ENUM BoundaryCondition { get => rec.Boundary; set => rec.Boundary = value; }
    }
}
