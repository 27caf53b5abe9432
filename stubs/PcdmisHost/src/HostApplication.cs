// Stand-in of the measuring host behind the PCDLRN automation interfaces: the host itself can't be
// had here. Part programs live in memory; Save writes a plain-text listing that Open reads back.
// Settings (the host's "registry") come from a key=value file: $PCDMISHOST_SETTINGS, else
// PcdmisHost.ini beside this assembly. Members no caller reaches throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using PCDLRN;

namespace PcdmisHost
{
    /// <summary>The host's settings file: "Section\Entry=value" lines, '#' starts a comment.</summary>
    public static class HostSettings
    {
        private static Dictionary<string, string> values;
        private static string loadedFrom;

        /// <summary>The value of "Section\Entry", or null; the file is read again when its path changes.</summary>
        public static string Get(string key)
        {
            string path = Environment.GetEnvironmentVariable("PCDMISHOST_SETTINGS");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(Path.GetDirectoryName(typeof(HostSettings).Assembly.Location), "PcdmisHost.ini");
            if (values == null || path != loadedFrom)
            {
                var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (File.Exists(path))
                    foreach (string line in File.ReadAllLines(path))
                    {
                        int eq = line.IndexOf('=');
                        if (eq > 0 && !line.TrimStart().StartsWith("#"))
                            map[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                values = map;
                loadedFrom = path;
            }
            return values.TryGetValue(key, out string v) ? v : null;
        }
    }

    [ProgId("PCDLRN.Application")]
    public class HostApplication : Application
    {
        private readonly HostPartPrograms programs = new HostPartPrograms();

        public PartProgram ActivePartProgram => programs.Active;
        public bool Visible { get; set; }
        public PartPrograms PartPrograms => programs;
        /// <summary>
        /// Caption and VersionString come from the settings file and are empty when unset, where
        /// the host reports its own window title and version.
        /// </summary>
        public string Caption => HostSettings.Get("Caption") ?? "";
        public Machines Machines => new HostMachines();
        public string VersionString => HostSettings.Get("VersionString") ?? "";

        public string GetRegistryString(string Section, string Entry, string Default) =>
            HostSettings.Get(Section + "\\" + Entry) ?? Default;
    }

    public class HostMachines : Machines
    {
        /// <summary>
        /// Counted from the Machines setting, not from attached hardware; a missing or non-numeric
        /// value gives 0, the offline case.
        /// </summary>
        public int Count => int.TryParse(HostSettings.Get("Machines"), out int n) ? n : 0;
    }

    public class HostPartPrograms : PartPrograms
    {
        internal readonly List<HostPartProgram> List = new List<HostPartProgram>();
        internal HostPartProgram Active;

        public int Count => List.Count;

        /// <summary>
        /// MachineName is ignored in this stub, whereas the host uses it to pick the machine
        /// interface, offline or not.
        /// </summary>
        public PartProgram Add(string FileName, UNITTYPE Units, string MachineName, string ProbeName)
        {
            var program = new HostPartProgram(this, FileName) { Units = (int)Units };
            program.Cmds.Add(OBTYPE.GET_PROBE_DATA).PutText(ProbeName, ENUM_FIELD_TYPES.FILE_NAME);
            string firstTip = "";
            try { firstTip = ((HostTips)program.Probes.Item(ProbeName).Tips).List.First().ID; }
            catch (Exception) { }
            program.Cmds.Add(OBTYPE.SET_ACTIVE_TIP).PutText(firstTip, ENUM_FIELD_TYPES.REF_ID);
            List.Add(program);
            return Active = program;
        }

        public PartProgram Open(string FileName, string MachineName)
        {
            var program = new HostPartProgram(this, FileName);
            // Reads only this stub's own text listing, throwing InvalidDataException for anything
            // else, and ignores MachineName, whereas the host opens its own program files.
            Listing.Read(program, FileName);
            List.Add(program);
            return Active = program;
        }

        public bool CloseAll()
        {
            List.Clear();
            Active = null;
            return true;
        }

        public PartProgram Item(object NameOrNum) => NameOrNum is string name
            ? List.FirstOrDefault(p => string.Equals(p.FullName, name, StringComparison.OrdinalIgnoreCase))
            : List.ElementAtOrDefault(Convert.ToInt32(NameOrNum) - 1);
    }

    public class HostPartProgram : PartProgram
    {
        private readonly HostPartPrograms owner;
        internal readonly HostCommands Cmds;
        private readonly HostProbes probes = new HostProbes();
        private readonly HostWindow editWindow = new HostWindow();

        internal HostPartProgram(HostPartPrograms owner, string fullName)
        {
            this.owner = owner;
            FullName = fullName;
            Cmds = new HostCommands();
        }

        public Commands Commands => Cmds;
        public string FullName { get; private set; }
        public Probes Probes => probes;
        public EditWindow EditWindow => editWindow;
        public string PartName { get; set; }
        public string SerialNumber { get; set; }
        public int Units { get; internal set; }

        /// <summary>The probe loaded by the last GET_PROBE_DATA up to the insertion point.</summary>
        public string CurrentProbeName => Cmds.LastBefore(Cmds.InsertAfter, OBTYPE.GET_PROBE_DATA)?.Text(ENUM_FIELD_TYPES.FILE_NAME, 0) ?? "";

        public bool Save() => SaveAs(FullName);

        public bool SaveAs(string Name)
        {
            Listing.Write(this, Name);
            FullName = Name;
            return true;
        }

        public bool Close()
        {
            owner.List.Remove(this);
            if (owner.Active == this)
                owner.Active = owner.List.LastOrDefault();
            return true;
        }

        public void Activate() => owner.Active = this;

        public void RefreshPart()
        {
        }

        /// <summary>
        /// A variable is the destination of an ASSIGNMENT command: its value in the last run, else
        /// the source expression when that is a number (NaN otherwise).
        /// </summary>
        public Variable GetVariableValue(string VarName)
        {
            if (lastRun != null && lastRun.Variables.TryGetValue(VarName, out object value) && value is double d)
                return new HostVariable(d);
            Record assignment = Cmds.List.LastOrDefault(r => r.Type == OBTYPE.ASSIGNMENT
                && string.Equals(r.Text(ENUM_FIELD_TYPES.DEST_EXPR, 0), VarName, StringComparison.OrdinalIgnoreCase));
            if (assignment == null)
                return null;
            return new HostVariable(double.TryParse(assignment.Text(ENUM_FIELD_TYPES.SRC_EXPR, 0), NumberStyles.Float, CultureInfo.InvariantCulture, out double v) ? v : double.NaN);
        }

        public event IPartProgramEvents_OnObjectExecutedEventHandler OnObjectExecuted;
        public event IPartProgramEvents_OnEndExecutionEventHandler OnEndExecution;

        private HostRun lastRun;

        /// <summary>
        /// Runs the program offline and at once, in order, following its flow: each marked command
        /// is carried out (see HostRun.Execute) and reported executed, and an IF_GOTO_COMMAND whose
        /// SRC_EXPR is true goes on at the LABEL_CMD its LABEL_ID names; then a normal end (1).
        /// </summary>
        public bool AsyncExecute()
        {
            Cmds.List.ForEach(r => r.Values.Clear());
            lastRun = new HostRun(Cmds);
            for (int i = 0; i < Cmds.List.Count; i++)
            {
                Record r = Cmds.List[i];
                if (!r.Marked)
                    continue;
                lastRun.Execute(r);
                OnObjectExecuted?.Invoke(Cmds.Cursor(r));
                if (r.Type == OBTYPE.IF_GOTO_COMMAND && lastRun.Eval(r.Text(ENUM_FIELD_TYPES.SRC_EXPR, 0)) is double condition && condition != 0)
                {
                    int label = Cmds.List.FindIndex(l => l.Type == OBTYPE.LABEL_CMD
                        && string.Equals(l.Text(ENUM_FIELD_TYPES.ID, 0), r.Text(ENUM_FIELD_TYPES.LABEL_ID, 0), StringComparison.OrdinalIgnoreCase));
                    if (label >= 0)
                        i = label - 1;
                }
            }
            // Raised here, before AsyncExecute returns, whereas the host returns at once and
            // reports the end later; in this stub a handler attached after the call never sees the
            // end.
            OnEndExecution?.Invoke(1);
            return true;
        }

        /// <summary>A run ends before AsyncExecute returns, so there is nothing to cancel.</summary>
        public ExecutionWindow GetExecutionWindow(int Index) => new HostWindow();
    }

    public class HostWindow : EditWindow, ExecutionWindow
    {
        public bool Visible { get; set; }

        public void CancelExecution()
        {
        }
    }

    public partial class HostVariable : Variable
    {
        internal HostVariable(double value) => DoubleValue = value;

        public double DoubleValue { get; }
    }

    /// <summary>
    /// The plain-text program file. One line per item, tab-separated:
    /// UNITS, PARTNAME, SERIALNUMBER; COMMAND type marked creationGuid; then for that command
    /// FIELD type index text, TOGGLE type index value, HIT hitType dataSet index x y z, DATA key text,
    /// LINE text, SCAN filter boundary, DIMENSION axis nominal measured plus minus; INSTANCE starts
    /// an instance (Command.Item(n)) of the last COMMAND, and the lines after it fill that instance.
    /// Text escapes \t, \n, \r and \\.
    /// </summary>
    internal static class Listing
    {
        private const string Header = "PCDMISHOST PART PROGRAM";

        internal static void Write(HostPartProgram program, string path)
        {
            var sb = new StringBuilder(Header + "\n");
            sb.Append("UNITS\t" + (UNITTYPE)program.Units + "\n");
            sb.Append("PARTNAME\t" + Esc(program.PartName) + "\n");
            sb.Append("SERIALNUMBER\t" + Esc(program.SerialNumber) + "\n");
            foreach (Record r in program.Cmds.List)
                WriteRecord(sb, r, "COMMAND");
            File.WriteAllText(path, sb.ToString());
        }

        private static void WriteRecord(StringBuilder sb, Record r, string head)
        {
            sb.Append(string.Join("\t", head, r.Type, r.Marked ? 1 : 0, r.CreationGuid) + "\n");
            foreach (var f in r.Fields)
                sb.Append(string.Join("\t", "FIELD", f.Key.Item1, f.Key.Item2, Esc(f.Value)) + "\n");
            foreach (var t in r.Toggles)
                sb.Append(string.Join("\t", "TOGGLE", t.Key.Item1, t.Key.Item2, t.Value) + "\n");
            foreach (var h in r.Hits)
                sb.Append(string.Join("\t", "HIT", h.Key.Item1, h.Key.Item2, h.Key.Item3, Num(h.Value[0]), Num(h.Value[1]), Num(h.Value[2])) + "\n");
            foreach (var d in r.Data)
                sb.Append("DATA\t" + Esc(d.Key) + "\t" + Esc(d.Value) + "\n");
            foreach (string line in r.Lines)
                sb.Append("LINE\t" + Esc(line) + "\n");
            if (r.Filter != 0 || r.Boundary != 0)
                sb.Append("SCAN\t" + r.Filter + "\t" + r.Boundary + "\n");
            if (r.Dimension != null)
                sb.Append("DIMENSION\t" + Esc(r.Dimension.AxisLetter) + "\t" + string.Join("\t", new[] { r.Dimension.NOMINAL, r.Dimension.Measured, r.Dimension.Plus, r.Dimension.Minus }.Select(Num)) + "\n");
            foreach (Record i in r.Instances)
                WriteRecord(sb, i, "INSTANCE");
        }

        internal static void Read(HostPartProgram program, string path)
        {
            string[] lines = File.ReadAllLines(path);
            if (lines.Length == 0 || lines[0] != Header)
                throw new InvalidDataException("Not a part program listing of the stand-in: " + path);
            Record top = null, cur = null;
            foreach (string line in lines.Skip(1).Where(l => l.Length > 0))
            {
                string[] p = line.Split('\t');
                switch (p[0])
                {
                    case "UNITS": program.Units = (int)Enum.Parse(typeof(UNITTYPE), p[1]); break;
                    case "PARTNAME": program.PartName = Unesc(p[1]); break;
                    case "SERIALNUMBER": program.SerialNumber = Unesc(p[1]); break;
                    case "COMMAND":
                    case "INSTANCE":
                        cur = new Record((OBTYPE)Enum.Parse(typeof(OBTYPE), p[1])) { Marked = p[2] == "1", CreationGuid = p[3].Length > 0 ? p[3] : null };
                        if (p[0] == "COMMAND")
                            program.Cmds.List.Add(top = cur);
                        else
                            top.Instances.Add(cur.WithParent(top));
                        break;
                    case "FIELD": cur.Fields[Key(p)] = Unesc(p[3]); break;
                    case "TOGGLE": cur.Toggles[Key(p)] = int.Parse(p[3], CultureInfo.InvariantCulture); break;
                    case "HIT":
                        cur.Hits[Tuple.Create((FHITDATA_TYPES)Enum.Parse(typeof(FHITDATA_TYPES), p[1]), (FDATA_DATASET)Enum.Parse(typeof(FDATA_DATASET), p[2]), int.Parse(p[3], CultureInfo.InvariantCulture))] =
                            p.Skip(4).Select(Dbl).ToArray();
                        break;
                    case "DATA": cur.Data[Unesc(p[1])] = Unesc(p[2]); break;
                    case "LINE": cur.Lines.Add(Unesc(p[1])); break;
                    case "SCAN":
                        cur.Filter = (BSF_ENUM)Enum.Parse(typeof(BSF_ENUM), p[1]);
                        cur.Boundary = (BSBOUNDCOND_ENUM)Enum.Parse(typeof(BSBOUNDCOND_ENUM), p[2]);
                        break;
                    case "DIMENSION": cur.Dimension = new HostDimension(Unesc(p[1]), Dbl(p[2]), Dbl(p[3]), Dbl(p[4]), Dbl(p[5])); break;
                    default: throw new InvalidDataException("Unknown listing line: " + line);
                }
            }
            program.Cmds.InsertAfter = program.Cmds.List.LastOrDefault();
        }

        private static Tuple<ENUM_FIELD_TYPES, int> Key(string[] p) =>
            Tuple.Create((ENUM_FIELD_TYPES)Enum.Parse(typeof(ENUM_FIELD_TYPES), p[1]), int.Parse(p[2], CultureInfo.InvariantCulture));

        private static string Num(double d) => d.ToString("R", CultureInfo.InvariantCulture);

        private static double Dbl(string s) => double.Parse(s, CultureInfo.InvariantCulture);

        private static string Esc(string s) => (s ?? "").Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");

        private static string Unesc(string s) => Regex.Replace(s, @"\\(.)", m =>
            m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value);
    }
}
