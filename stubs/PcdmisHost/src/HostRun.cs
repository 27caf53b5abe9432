// Stand-in of the measuring host (see HostApplication.cs): the state of one offline run and the
// expressions its commands hold, with just what the product's programs use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PCDLRN;

namespace PcdmisHost
{
    /// <summary>
    /// Variables set by ASSIGNMENTs, the operator's answers to input comments (settings
    /// "Input\&lt;comment ID&gt;", else empty) and the point features the run measured.
    /// </summary>
    internal sealed class HostRun
    {
        private static readonly string[] Axes = { "X", "Y", "Z", "I", "J", "K" };
        private static readonly HashSet<string> PositionFields = new HashSet<string>(
            new[] { "THEO_", "MEAS_", "TARG_" }.SelectMany(prefix => Axes.Select(a => prefix + a)));
        private readonly HostCommands cmds;
        internal readonly Dictionary<string, object> Variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, string> inputs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<Record> measured = new HashSet<Record>();

        internal HostRun(HostCommands cmds) => this.cmds = cmds;

        private static bool IsPoint(Record r) => r.Type == OBTYPE.MEASURED_POINT || r.Type == OBTYPE.CONTACT_VECTOR_POINT_FEATURE;

        /// <summary>
        /// Carries out one marked command: an ASSIGNMENT sets its variable, an input comment takes
        /// its answer, a point feature or cast point keeps the values of the fields that hold
        /// expressions, and a point feature without hits (or measured before in this run) measures
        /// its nominal: hit 1 is its MEAS (else THEO) position and vector.
        /// </summary>
        internal void Execute(Record r)
        {
            string destination = r.Text(ENUM_FIELD_TYPES.DEST_EXPR, 0);
            if (r.Type == OBTYPE.ASSIGNMENT && destination != null && Eval(r.Text(ENUM_FIELD_TYPES.SRC_EXPR, 0)) is object value)
                Variables[destination] = value;
            // PC-DMIS stops and asks the operator; here the answer is read from the settings, and
            // no prompt is ever shown.
            if (r.Type == OBTYPE.SET_COMMENT && r.Toggles.TryGetValue(Tuple.Create(ENUM_FIELD_TYPES.COMMENT_TYPE, 0), out int type) && type == 3)
                inputs[r.Text(ENUM_FIELD_TYPES.ID, 0) ?? ""] = HostSettings.Get("Input\\" + r.Text(ENUM_FIELD_TYPES.ID, 0)) ?? "";
            if (!IsPoint(r) && r.Type != OBTYPE.CONST_CAST_POINT)
                return;
            foreach (var f in r.Fields.Where(f => f.Key.Item2 == 0 && PositionFields.Contains(f.Key.Item1.ToString()) && !IsNumber(f.Value)).ToList())
                if (Eval(f.Value) is double d)
                    r.Values[f.Key] = d.ToString("R", CultureInfo.InvariantCulture);
            if (IsPoint(r) && (r.Hits.Count == 0 || measured.Contains(r)))
            {
                double[] v = Axes.Select(a => Number(r, "MEAS_" + a) ?? Number(r, "THEO_" + a) ?? 0).ToArray();
                var feature = new HostFeatCmd(cmds, r);
                feature.SetHit(1, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_ALL, v[0], v[1], v[2]);
                feature.SetHit(1, FHITDATA_TYPES.FHITDATA_VECTOR, FDATA_DATASET.FDATA_ALL, v[3], v[4], v[5]);
                measured.Add(r);
            }
        }

        // The field's value after the run, else its number; null when the field is missing or holds no number.
        private static double? Number(Record r, string field)
        {
            var key = Tuple.Create((ENUM_FIELD_TYPES)Enum.Parse(typeof(ENUM_FIELD_TYPES), field), 0);
            string text = r.Values.TryGetValue(key, out string v) ? v : r.Text(key.Item1, 0);
            return text == null ? (double?)null : double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out double d) ? d : 0;
        }

        private static bool IsNumber(string s) => double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _);

        /// <summary>
        /// The value (double or string) of an expression: numbers, "strings", variables,
        /// ID.X/.Y/.Z/.I/.J/.K of a point feature, ID.INPUT of an input comment, + - * /,
        /// comparisons, AND, OR and IF, SQRT, SIN, COS, ABS, DEG2RAD, UPPERCASE. Null when
        /// something in it is unknown here.
        /// </summary>
        internal object Eval(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            var parser = new Parser(this, text);
            object value = parser.Or();
            return parser.AtEnd ? value : null;
        }

        // Member of a command ID: the measured hit when the run measured the point, else the nominal.
        private object Member(string id, string member)
        {
            Record r = cmds.List.FirstOrDefault(c => string.Equals(c.Text(ENUM_FIELD_TYPES.ID, 0), id, StringComparison.OrdinalIgnoreCase));
            if (r == null)
                return null;
            if (member.Equals("INPUT", StringComparison.OrdinalIgnoreCase))
                return r.Type == OBTYPE.SET_COMMENT && inputs.TryGetValue(id, out string answer) ? answer : null;
            int axis = Array.FindIndex(Axes, a => a.Equals(member, StringComparison.OrdinalIgnoreCase));
            if (axis < 0 || !IsPoint(r) && r.Type != OBTYPE.CONST_CAST_POINT)
                return null;
            if (measured.Contains(r))
            {
                PointData p = new HostFeatCmd(cmds, r).GetHit(1, FHITDATA_TYPES.FHITDATA_CENTROID, FDATA_DATASET.FDATA_MEAS, FDATA_COORDSYS.FDATA_PART, "", ENUM_PLANE_TYPE.PLANE_TOP);
                return new[] { p.X, p.Y, p.Z, p.I, p.J, p.K }[axis];
            }
            return Eval(r.Text((ENUM_FIELD_TYPES)Enum.Parse(typeof(ENUM_FIELD_TYPES), "THEO_" + Axes[axis]), 0));
        }

        /// <summary>Recursive descent over the expression text; each level returns null for an unknown value.</summary>
        private sealed class Parser
        {
            private readonly HostRun run;
            private readonly string s;
            private int pos;

            internal Parser(HostRun run, string s)
            {
                this.run = run;
                this.s = s;
            }

            internal bool AtEnd
            {
                get
                {
                    SkipSpace();
                    return pos == s.Length;
                }
            }

            private void SkipSpace()
            {
                while (pos < s.Length && char.IsWhiteSpace(s[pos]))
                    pos++;
            }

            private bool Take(string token)
            {
                SkipSpace();
                bool word = char.IsLetter(token[0]);
                if (string.Compare(s, pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0
                    || word && pos + token.Length < s.Length && (char.IsLetterOrDigit(s[pos + token.Length]) || s[pos + token.Length] == '_'))
                    return false;
                pos += token.Length;
                return true;
            }

            private static bool True(object v) => v is double d && d != 0;

            internal object Or()
            {
                object left = And();
                while (Take("OR"))
                {
                    object right = And();
                    left = left is double && right is double ? (object)(True(left) || True(right) ? 1.0 : 0.0) : null;
                }
                return left;
            }

            private object And()
            {
                object left = Comparison();
                while (Take("AND"))
                {
                    object right = Comparison();
                    left = left is double && right is double ? (object)(True(left) && True(right) ? 1.0 : 0.0) : null;
                }
                return left;
            }

            private object Comparison()
            {
                object left = Sum();
                foreach (string op in new[] { "==", "<>", "<=", ">=", "<", ">" })
                {
                    if (!Take(op))
                        continue;
                    object right = Sum();
                    int? order = left is double a && right is double b ? a.CompareTo(b)
                        : left is string x && right is string y ? string.CompareOrdinal(x, y) : (int?)null;
                    if (order == null)
                        return null;
                    bool result = op == "==" ? order == 0 : op == "<>" ? order != 0 : op == "<=" ? order <= 0
                        : op == ">=" ? order >= 0 : op == "<" ? order < 0 : order > 0;
                    return result ? 1.0 : 0.0;
                }
                return left;
            }

            private object Sum()
            {
                object left = Product();
                while (true)
                {
                    bool plus = Take("+");
                    if (!plus && !Take("-"))
                        return left;
                    object right = Product();
                    left = left is double a && right is double b ? (object)(plus ? a + b : a - b) : null;
                }
            }

            private object Product()
            {
                object left = Unary();
                while (true)
                {
                    bool times = Take("*");
                    if (!times && !Take("/"))
                        return left;
                    object right = Unary();
                    left = left is double a && right is double b ? (object)(times ? a * b : a / b) : null;
                }
            }

            private object Unary()
            {
                if (Take("-"))
                    return Unary() is double d ? (object)(-d) : null;
                return Primary();
            }

            private object Primary()
            {
                SkipSpace();
                if (pos == s.Length)
                    return null;
                if (Take("("))
                {
                    object inner = Or();
                    return Take(")") ? inner : null;
                }
                if (s[pos] == '"')
                {
                    int end = s.IndexOf('"', pos + 1);
                    if (end < 0)
                        return null;
                    string literal = s.Substring(pos + 1, end - pos - 1);
                    pos = end + 1;
                    return literal;
                }
                int start = pos;
                if (char.IsDigit(s[pos]) || s[pos] == '.')
                {
                    while (pos < s.Length && (char.IsDigit(s[pos]) || s[pos] == '.'))
                        pos++;
                    return double.TryParse(s.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out double n) ? (object)n : null;
                }
                while (pos < s.Length && (char.IsLetterOrDigit(s[pos]) || s[pos] == '_'))
                    pos++;
                string name = s.Substring(start, pos - start);
                if (name.Length == 0)
                    return null;
                if (Take("("))
                    return Function(name);
                if (pos < s.Length && s[pos] == '.')
                {
                    pos++;
                    int member = pos;
                    while (pos < s.Length && char.IsLetter(s[pos]))
                        pos++;
                    return run.Member(name, s.Substring(member, pos - member));
                }
                return run.Variables.TryGetValue(name, out object v) ? v : null;
            }

            /// <summary>
            /// PC-DMIS expressions know many more functions than the ones below. Any other name
            /// gives null here, so a field that calls one keeps no run value.
            /// </summary>
            private object Function(string name)
            {
                var args = new List<object> { Or() };
                while (Take(","))
                    args.Add(Or());
                if (!Take(")"))
                    return null;
                object a = args[0];
                switch (name.ToUpperInvariant())
                {
                    case "IF": return args.Count == 3 && a is double ? (True(a) ? args[1] : args[2]) : null;
                    case "UPPERCASE": return a is string text ? text.ToUpperInvariant() : null;
                }
                if (!(a is double x) || args.Count != 1)
                    return null;
                switch (name.ToUpperInvariant())
                {
                    case "SQRT": return Math.Sqrt(x);
                    case "SIN": return Math.Sin(x);
                    case "COS": return Math.Cos(x);
                    case "ABS": return Math.Abs(x);
                    case "DEG2RAD": return x * Math.PI / 180;
                    default: return null;
                }
            }
        }
    }
}
