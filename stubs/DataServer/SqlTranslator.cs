// Stand-in for SQL Server's dialect: translates the T-SQL the client sends into MariaDB SQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DataServer
{
    /// <summary>Turns one T-SQL batch into MariaDB statements (joined by ";"); notes columns made by convert(bit, …).</summary>
    public class SqlTranslator
    {
        class Tok
        {
            public string T; public bool Sp;
            public Tok(string t, bool sp) { T = t; Sp = sp; }
            public override string ToString() { return T; }
        }

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "select", "from", "where", "and", "or", "not", "on", "as", "when", "then", "else", "end", "case", "like", "in", "is",
            "between", "union", "all", "group", "order", "by", "having", "join", "left", "right", "inner", "outer", "cross",
            "desc", "asc", "limit", "into", "values", "set", "exists", "distinct", "null", "update", "delete", "insert", "if", "begin" };
        static readonly HashSet<string> StatementStart = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "delete", "update", "insert", "if" };
        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "concat", "date_format", "left", "right", "substring", "ltrim", "rtrim", "trim", "upper", "lower", "replace", "char" };
        /// <summary>
        /// Only these nine styles become date_format, and any other style falls through to a plain
        /// cast. Style 121 gets %f, six fractional digits, where SQL Server's style 121 prints
        /// three.
        /// </summary>
        static readonly Dictionary<int, string> DateStyles = new Dictionary<int, string> {
            { 120, "%Y-%m-%d %H:%i:%s" }, { 121, "%Y-%m-%d %H:%i:%s.%f" }, { 23, "%Y-%m-%d" }, { 111, "%Y/%m/%d" },
            { 112, "%Y%m%d" }, { 102, "%Y.%m.%d" }, { 108, "%H:%i:%s" }, { 101, "%m/%d/%Y" }, { 103, "%d/%m/%Y" } };

        readonly Func<string, char> columnKind;
        bool bitSeen;
        /// <summary>Result columns that convert(bit, …) made: read back as bool.</summary>
        public readonly HashSet<string> BoolColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <param name="columnKind">kind of a column name in the database: 's' text, 'd' date, anything else otherwise.</param>
        public SqlTranslator(Func<string, char> columnKind) { this.columnKind = columnKind ?? (c => 'n'); }

        public string Translate(string sql)
        {
            List<Tok> toks = Simple(Tokenize(sql));
            return string.Join(";\n", Split(toks).Select(s => Join(Statement(s))).Where(s => s.Trim().Length > 0));
        }

        static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                bool sp = false;
                while (i < s.Length && (char.IsWhiteSpace(s[i]) || s[i] == '-' && i + 1 < s.Length && s[i + 1] == '-'))
                {
                    sp = true;
                    if (s[i] == '-') while (i < s.Length && s[i] != '\n') i++; else i++;
                }
                if (i >= s.Length) break;
                char c = s[i]; int st = i;
                if ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\'') { i++; st = i; c = '\''; }
                if (c == '\'')
                {
                    i++;
                    while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') i += 2; else break; } else i++; }
                    i++;
                    list.Add(new Tok(s.Substring(st, Math.Min(i, s.Length) - st), sp));
                }
                else if (c == '[')
                {
                    // The identifier ends at the first ], so SQL Server's ]] escape inside a
                    // bracketed name is not recognised.
                    int e = s.IndexOf(']', i);
                    if (e < 0) e = s.Length - 1;
                    list.Add(new Tok("`" + s.Substring(i + 1, e - i - 1) + "`", sp));
                    i = e + 1;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$' || char.IsDigit(c) && s[i] == '.')) i++;
                    list.Add(new Tok(s.Substring(st, i - st), sp));
                }
                else { list.Add(new Tok(c.ToString(), sp)); i++; }
            }
            return list;
        }

        static bool Is(Tok t, string s) { return t != null && string.Equals(t.T, s, StringComparison.OrdinalIgnoreCase); }
        static bool IsWord(Tok t) { return t != null && (char.IsLetter(t.T[0]) || t.T[0] == '_' || t.T[0] == '`'); }
        static bool IsStr(Tok t) { return t != null && t.T[0] == '\''; }
        static Tok At(List<Tok> l, int i) { return i >= 0 && i < l.Count ? l[i] : null; }

        // Rewrites of single tokens: dbo., isnull, len, getdate(), "> =", = 'True'.
        static List<Tok> Simple(List<Tok> l)
        {
            var r = new List<Tok>();
            for (int i = 0; i < l.Count; i++)
            {
                Tok t = l[i], n = At(l, i + 1);
                if (Is(t, "dbo") && Is(n, ".")) { if (At(l, i + 2) != null) l[i + 2].Sp = t.Sp; i++; continue; }
                if (Is(n, "("))
                {
                    // char_length counts trailing spaces, whereas T-SQL's LEN leaves them out, so
                    // len('a ') is 2 here and 1 on SQL Server.
                    if (Is(t, "isnull")) t.T = "ifnull";
                    else if (Is(t, "len")) t.T = "char_length";
                    else if (Is(t, "getdate") && Is(At(l, i + 2), ")")) { r.Add(new Tok("now()", t.Sp)); i += 2; continue; }
                }
                Tok p = r.Count > 0 ? r[r.Count - 1] : null;
                if (p != null && ((t.T == "=" && (p.T == ">" || p.T == "<" || p.T == "!")) || (t.T == ">" && p.T == "<"))) { p.T += t.T; continue; }
                // Any = 'True' or = 'False' becomes = 1 or = 0 whatever the column's type, so a
                // text column is no longer compared with the string, as SQL Server would compare
                // it.
                if (p != null && (p.T == "=" || p.T == "<>" || p.T == "!=") && (Is(t, "'True'") || Is(t, "'False'")))
                    t.T = Is(t, "'True'") ? "1" : "0";
                r.Add(t);
            }
            return r;
        }

        static int Close(List<Tok> l, int open)
        {
            int d = 0;
            for (int i = open; i < l.Count; i++)
            {
                if (l[i].T == "(") d++;
                else if (l[i].T == ")" && --d == 0) return i;
            }
            return l.Count - 1;
        }

        static int CaseEnd(List<Tok> l, int i)
        {
            int d = 0;
            for (; i < l.Count; i++)
            {
                if (l[i].T == "(") i = Close(l, i);
                else if (Is(l[i], "case")) d++;
                else if (Is(l[i], "end") && --d == 0) return i;
            }
            return l.Count - 1;
        }

        // First index from i, outside parentheses and case…end, whose token satisfies stop.
        static int Scan(List<Tok> l, int i, Func<Tok, bool> stop)
        {
            while (i < l.Count && !stop(l[i])) i = l[i].T == "(" ? Close(l, i) + 1 : Is(l[i], "case") ? CaseEnd(l, i) + 1 : i + 1;
            return Math.Min(i, l.Count);
        }

        static bool Starts(Tok t) { return StatementStart.Contains(t.T) || t.T == ";"; }

        // Several statements in one string: split at ';' and at delete/update/insert/if at depth 0 (an if-batch keeps its branches).
        static List<List<Tok>> Split(List<Tok> l)
        {
            var res = new List<List<Tok>>();
            var cur = new List<Tok>();
            for (int i = 0; i < l.Count; i++)
            {
                Tok t = l[i];
                if (t.T == "(") { int e = Close(l, i); cur.AddRange(l.GetRange(i, e - i + 1)); i = e; continue; }
                if (Starts(t) && cur.Count > 0) { res.Add(cur); cur = new List<Tok>(); }
                if (t.T == ";") continue;
                if (Is(t, "if"))
                {
                    int k = Scan(l, Scan(l, i + 1, x => Starts(x) || Is(x, "select")) + 1, x => Starts(x) || Is(x, "else"));
                    int m = Is(At(l, k), "else") ? Scan(l, k + 2, Starts) : k;
                    res.Add(l.GetRange(i, m - i));
                    i = m - 1;
                    continue;
                }
                cur.Add(t);
            }
            res.Add(cur);
            return res.Where(s => s.Count > 0).ToList();
        }

        // if <condition> <statement> [else <statement>] -> a MariaDB compound statement.
        List<Tok> Statement(List<Tok> l)
        {
            if (!Is(At(l, 0), "if")) return Top(Expr(l));
            int j = Scan(l, 1, x => StatementStart.Contains(x.T) || Is(x, "select"));
            int k = Scan(l, j + 1, x => Is(x, "else"));
            var r = new List<Tok> { new Tok("BEGIN NOT ATOMIC IF", false) };
            r.AddRange(Top(Expr(l.GetRange(1, j - 1))));
            r.Add(new Tok("THEN", true));
            r.AddRange(Top(Expr(l.GetRange(j, k - j))));
            r.Add(new Tok(";", false));
            if (k < l.Count)
            {
                r.Add(new Tok("ELSE", true));
                r.AddRange(Top(Expr(l.GetRange(k + 1, l.Count - k - 1))));
                r.Add(new Tok(";", false));
            }
            r.Add(new Tok("END IF; END", true));
            return r;
        }

        // top N -> limit N at the end of its select (statement or parenthesised subquery).
        static List<Tok> Top(List<Tok> l)
        {
            for (int i = 0; i < l.Count; i++)
            {
                // Only the token after top is taken as N, so SQL Server's top (N) and top N
                // percent forms are not mapped. The limit goes to the end of the statement, so
                // after a union it limits all rows, where top limits only its own select.
                if (!Is(l[i], "top") || !(Is(At(l, i - 1), "select") || Is(At(l, i - 1), "distinct")) || At(l, i + 1) == null) continue;
                string n = l[i + 1].T;
                l.RemoveRange(i, 2);
                int d = 0, e = i;
                for (; e < l.Count; e++)
                {
                    if (l[e].T == "(") d++;
                    else if (l[e].T == ")" && --d < 0) break;
                }
                l.Insert(e, new Tok("limit " + n, true));
            }
            return l;
        }

        static bool Boundary(Tok t)
        {
            return t.T == "," || t.T == ")" || t.T == "=" || t.T == "<" || t.T == ">" || t.T == "<=" || t.T == ">="
                || t.T == "<>" || t.T == "!=" || t.T == "+" || t.T == ";" || Keywords.Contains(t.T) && !Is(t, "case") && !Is(t, "null") && !Is(t, "exists") && !Is(t, "not");
        }

        // One operand: atom (group, case…end, name[.name][(args)], literal), optionally followed by -,*,/,% and another atom.
        int Operand(List<Tok> l, int i)
        {
            while (true)
            {
                if (i >= l.Count || Boundary(l[i])) return i;
                if (l[i].T == "-" || Is(l[i], "not")) { i++; continue; }
                if (l[i].T == "(") i = Close(l, i) + 1;
                else if (Is(l[i], "case")) i = CaseEnd(l, i) + 1;
                else
                {
                    i++;
                    while (Is(At(l, i), ".") && At(l, i + 1) != null) i += 2;
                    if (Is(At(l, i), "(") && IsWord(l[i - 1])) i = Close(l, i) + 1;
                }
                Tok n = At(l, i);
                if (n != null && (n.T == "-" || n.T == "*" || n.T == "/" || n.T == "%")) { i++; continue; }
                return i;
            }
        }

        // Recursively rewrites convert/cast and string '+' chains.
        List<Tok> Expr(List<Tok> l)
        {
            var r = new List<Tok>();
            int i = 0;
            while (i < l.Count)
            {
                if (Boundary(l[i]) || Is(l[i], "exists") || Is(l[i], "null")) { r.Add(l[i++]); continue; }
                var ops = new List<List<Tok>>();
                bitSeen = false;
                int e = i;
                while (true)
                {
                    int s = e;
                    e = Operand(l, s);
                    if (e == s) { break; }
                    ops.Add(Atoms(l.GetRange(s, e - s)));
                    if (e < l.Count && l[e].T == "+" && e + 1 < l.Count && !Boundary(l[e + 1])) e++; else break;
                }
                if (ops.Count == 0) { r.Add(l[i]); i++; continue; }
                bool sp = l[i].Sp;
                // Concatenation is chosen only when an operand is recognised as text. For
                // @variables or columns of unknown kind, + stays, and MariaDB then adds numbers
                // where SQL Server would join strings.
                if (ops.Count > 1 && ops.Any(IsText))
                {
                    r.Add(new Tok("concat(", sp));
                    for (int k = 0; k < ops.Count; k++) { if (k > 0) r.Add(new Tok(",", false)); r.AddRange(ops[k]); }
                    r.Add(new Tok(")", false));
                }
                else if (ops.Count == 2 && IsDate(ops[0]) && ops[1].Count == 1 && char.IsDigit(ops[1][0].T[0]))
                {
                    // Only a bare date column followed by a digit literal becomes date_add.
                    // getdate()+1, rewritten to now()+1, stays +, which MariaDB evaluates as a
                    // number while SQL Server adds one day.
                    r.Add(new Tok("date_add(", sp)); r.AddRange(ops[0]); r.Add(new Tok(", interval " + ops[1][0].T + " day)", false));
                }
                else
                    for (int k = 0; k < ops.Count; k++) { if (k > 0) r.Add(new Tok("+", ops[k][0].Sp)); r.AddRange(ops[k]); }
                if (bitSeen && ops.Count == 1)
                {
                    Tok alias = Is(At(l, e), "as") ? At(l, e + 1) : At(l, e);
                    if (IsWord(alias) && !Keywords.Contains(alias.T)) BoolColumns.Add(alias.T.Trim('`'));
                }
                i = e;
            }
            return r;
        }

        // Inside one operand: recurse into groups, case bodies and call arguments; rewrite convert(…) and cast(…).
        List<Tok> Atoms(List<Tok> l)
        {
            var r = new List<Tok>();
            for (int i = 0; i < l.Count; i++)
            {
                Tok t = l[i];
                if (Is(t, "case"))
                {
                    int e = CaseEnd(l, i);
                    r.Add(t); r.AddRange(Expr(l.GetRange(i + 1, e - i - 1))); if (e < l.Count && e > i) r.Add(l[e]);
                    i = e;
                }
                else if (t.T == "(")
                {
                    int e = Close(l, i);
                    bool call = IsWord(At(l, i - 1)) && !Keywords.Contains(l[i - 1].T);
                    if (call && r.Count > 0 && (Is(r[r.Count - 1], "convert") || Is(r[r.Count - 1], "cast")))
                    {
                        Tok fn = r[r.Count - 1]; r.RemoveAt(r.Count - 1);
                        r.AddRange(Convert(fn, l.GetRange(i + 1, e - i - 1)));
                        i = e;
                        continue;
                    }
                    t.Sp = t.Sp && !call;
                    r.Add(t);
                    var inner = l.GetRange(i + 1, Math.Max(0, e - i - 1));
                    r.AddRange(Expr(inner));
                    if (e > i && e < l.Count) r.Add(l[e]);
                    i = e;
                }
                else r.Add(t);
            }
            return r;
        }

        static List<List<Tok>> Args(List<Tok> l)
        {
            var res = new List<List<Tok>> { new List<Tok>() };
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].T == "(") { int e = Close(l, i); res[res.Count - 1].AddRange(l.GetRange(i, e - i + 1)); i = e; }
                else if (l[i].T == ",") res.Add(new List<Tok>());
                else res[res.Count - 1].Add(l[i]);
            }
            return res;
        }

        // convert(type, x[, style]) / cast(x as type) -> cast(x as mariadb type) or left(date_format(x, fmt), n).
        List<Tok> Convert(Tok fn, List<Tok> inner)
        {
            List<Tok> type, x; string style = null;
            if (Is(fn, "cast"))
            {
                int a = inner.FindLastIndex(t => Is(t, "as"));
                x = inner.GetRange(0, a); type = inner.GetRange(a + 1, inner.Count - a - 1);
            }
            else
            {
                var args = Args(inner);
                type = args[0]; x = args[1];
                if (args.Count > 2) style = string.Concat(args[2].Select(t => t.T));
            }
            x = Expr(x);
            string tn = type[0].T.ToLowerInvariant().Trim('`');
            string len = type.Count > 2 ? string.Concat(type.Skip(2).Take(type.Count - 3).Select(t => t.T)) : null;
            var r = new List<Tok>();
            if (tn == "bit")
            {
                bitSeen = true;
                // (x<>0) matches SQL Server for numbers. A string such as 'True' compares as 0 in
                // MariaDB and gives false, whereas SQL Server's convert(bit, 'True') is 1.
                r.Add(new Tok("(", fn.Sp)); r.AddRange(x); r.Add(new Tok("<>0)", false));
                return r;
            }
            bool text = tn.Contains("char") || tn == "text";
            int st;
            if (text && int.TryParse(style, out st) && DateStyles.ContainsKey(st))
            {
                r.Add(new Tok(len != null && len != "max" ? "left(date_format(" : "(date_format(", fn.Sp)); r.AddRange(x);
                r.Add(new Tok(",'" + DateStyles[st] + "')" + (len != null && len != "max" ? "," + len : "") + ")", false));
                return r;
            }
            // A char type without a length is cast without a limit, whereas SQL Server's
            // convert(varchar, x) cuts to 30 characters. Int types map to signed, which is 64-bit
            // and does not raise SQL Server's int overflow.
            string mt = text ? (len != null && len != "max" ? "char(" + len + ")" : "char")
                : tn == "int" || tn == "bigint" || tn == "smallint" || tn == "tinyint" ? "signed"
                : tn == "float" || tn == "real" ? "double"
                : tn == "money" ? "decimal(19,4)"
                : tn == "datetime" || tn == "smalldatetime" ? "datetime"
                : string.Concat(type.Select(t => t.T));
            r.Add(new Tok("cast(", fn.Sp)); r.AddRange(x); r.Add(new Tok(" as " + mt + ")", false));
            return r;
        }

        bool IsText(List<Tok> op)
        {
            Tok f = op[0];
            if (IsStr(f)) return true;
            if (Is(f, "case")) return op.Where((t, i) => IsStr(t) && i > 0 && (Is(op[i - 1], "then") || Is(op[i - 1], "else"))).Any();
            if (StringFunctions.Contains(f.T.Split('(')[0])) return true;
            if (Is(f, "cast(")) return op.Any(t => t.T.Contains(" as char"));
            if ((Is(f, "ifnull") || Is(f, "coalesce")) && op.Any(IsStr)) return true;
            if (f.T.StartsWith("(date_format")) return true;
            return IsWord(f) && op.All(t => IsWord(t) || t.T == ".") && columnKind(op[op.Count - 1].T.Trim('`')) == 's';
        }

        bool IsDate(List<Tok> op)
        {
            return IsWord(op[0]) && op.All(t => IsWord(t) || t.T == ".") && columnKind(op[op.Count - 1].T.Trim('`')) == 'd';
        }

        static string Join(List<Tok> l)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < l.Count; i++)
            {
                Tok t = l[i];
                bool call = t.T == "(" && i > 0 && IsWord(l[i - 1]) && !Keywords.Contains(l[i - 1].T);
                if (sb.Length > 0 && t.Sp && !call) sb.Append(' ');
                sb.Append(t.T);
            }
            return sb.ToString();
        }
    }
}
