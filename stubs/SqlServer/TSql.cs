// Stand-in for SQL Server's T-SQL front end: tokenizer, statement parser and the translation of T-SQL expressions/queries to SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum TK { Ident, QIdent, Str, Num, Var, Op }

    class Tok
    {
        public TK K;
        public string T;
        public Tok(TK k, string t) { K = k; T = t; }
        public bool Is(string kw) => K == TK.Ident && string.Equals(T, kw, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => K == TK.Op && T == o;
        public bool IsName => K == TK.QIdent || (K == TK.Ident && !TSql.Keywords.Contains(T));
        public override string ToString() => K == TK.Str ? "'" + T.Replace("'", "''") + "'" : K == TK.QIdent ? "[" + T + "]" : T;
    }

    class Stmt
    {
        public string Kind;              // SQL, DECLARE, SET, IF, WHILE, BLOCK, RETURN, EXEC, TRY, BREAK, CONTINUE, OTHER
        public List<Tok> T = new List<Tok>();
        public Stmt Then, Else;
        public List<Stmt> Body;
    }

    static class TSql
    {
        public static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","FROM","WHERE","AND","OR","NOT","IN","IS","NULL","LIKE","AS","ON","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS",
            "ORDER","BY","GROUP","HAVING","DESC","ASC","DISTINCT","TOP","UNION","ALL","INSERT","INTO","VALUES","UPDATE","SET","DELETE",
            "EXISTS","BETWEEN","WHEN","THEN","ELSE","END","CASE","ESCAPE","COLLATE","WITH","EXCEPT","INTERSECT","DEFAULT","PERCENT","TIES",
            "OVER","BEGIN","IF","WHILE","RETURN","DECLARE","EXEC","EXECUTE","CREATE","DROP","ALTER","TRUNCATE","USE","PRINT","RAISERROR",
            "COMMIT","ROLLBACK","BREAK","CONTINUE","DBCC","OUTPUT","OUT","THROW","GOTO","TABLE","PROCEDURE","PROC","FUNCTION","VIEW" };

        static readonly HashSet<string> StmtStart = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","BEGIN","END","WHILE","RETURN","EXEC","EXECUTE","CREATE","DROP",
            "ALTER","TRUNCATE","DBCC","USE","PRINT","RAISERROR","COMMIT","ROLLBACK","BREAK","CONTINUE","THROW","MERGE" };

        // ------------------------------------------------------------------ tokenizer
        public static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { i += 2; if (--depth == 0) break; }
                        else i++;
                    }
                    continue;
                }
                // The N prefix is dropped, so N'x' and 'x' give the same string token and no
                // difference between Unicode and non-Unicode literals is kept.
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'' || c == '"' || c == '[')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(c == '\'' ? TK.Str : TK.QIdent, sb.ToString()));
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i; i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    r.Add(new Tok(TK.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && char.IsDigit(s[i])) i++;
                    if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                    if (i + 1 < n && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '-' || s[i + 1] == '+') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok(TK.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
                {
                    int st = i; i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    string w = s.Substring(st, i - st);
                    r.Add(new Tok(c == '@' ? TK.Var : TK.Ident, w));
                    continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : "";
                if (two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "||" || two == "!<" || two == "!>" || two == "+=" || two == "-=")
                { r.Add(new Tok(TK.Op, two)); i += 2; continue; }
                r.Add(new Tok(TK.Op, c.ToString()));
                i++;
            }
            return r;
        }

        // ------------------------------------------------------------------ statement parser
        public static List<Stmt> Parse(List<Tok> t)
        {
            int p = 0;
            var list = new List<Stmt>();
            while (p < t.Count)
            {
                var s = ParseStmt(t, ref p);
                if (s != null) list.Add(s);
            }
            return list;
        }

        public static int Match(List<Tok> t, int open)
        {
            int d = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")") && --d == 0) return i;
            }
            throw new SqlFail(102, "Incorrect syntax near '('.");
        }

        static Stmt ParseStmt(List<Tok> t, ref int p)
        {
            while (p < t.Count && t[p].IsOp(";")) p++;
            if (p >= t.Count) return null;
            Tok a = t[p];
            var s = new Stmt();
            if (a.Is("BEGIN"))
            {
                if (p + 1 < t.Count && (t[p + 1].Is("TRAN") || t[p + 1].Is("TRANSACTION")))
                {
                    s.Kind = "OTHER"; s.T.Add(a); p++;
                    Collect(t, ref p, s.T, "TRAN");
                    return s;
                }
                bool isTry = p + 1 < t.Count && t[p + 1].Is("TRY");
                p += isTry ? 2 : 1;
                s.Kind = isTry ? "TRY" : "BLOCK";
                s.Body = Block(t, ref p);
                if (isTry)
                {
                    if (p < t.Count && t[p].Is("TRY")) p++;
                    s.Else = new Stmt { Kind = "BLOCK", Body = new List<Stmt>() };
                    if (p + 1 < t.Count && t[p].Is("BEGIN") && t[p + 1].Is("CATCH"))
                    {
                        p += 2;
                        s.Else.Body = Block(t, ref p);
                        if (p < t.Count && t[p].Is("CATCH")) p++;
                    }
                }
                return s;
            }
            if (a.Is("IF") || a.Is("WHILE"))
            {
                s.Kind = a.T.ToUpperInvariant(); p++;
                Collect(t, ref p, s.T, "COND");
                s.Then = ParseStmt(t, ref p);
                while (p < t.Count && t[p].IsOp(";")) p++;
                if (s.Kind == "IF" && p < t.Count && t[p].Is("ELSE")) { p++; s.Else = ParseStmt(t, ref p); }
                return s;
            }
            if (a.Is("CREATE") || a.Is("ALTER"))
            {
                int q = p + 1;
                if (q + 1 < t.Count && t[q].Is("OR") && t[q + 1].Is("ALTER")) q += 2;
                if (q < t.Count && (t[q].Is("PROCEDURE") || t[q].Is("PROC") || t[q].Is("FUNCTION") || t[q].Is("VIEW") || t[q].Is("TRIGGER")))
                {
                    s.Kind = "OTHER"; s.T.AddRange(t.Skip(p)); p = t.Count; return s;
                }
            }
            // Any statement that begins with a name that is not a statement keyword is run as EXEC
            // of that name, wherever it stands; SQL Server allows a procedure call without EXEC
            // only as the first statement of a batch.
            if (a.K == TK.Ident && !StmtStart.Contains(a.T) && !a.Is("WITH") && !a.Is("GO"))
            {
                // A name followed by a colon, as a label, is skipped and leaves no statement
                // behind.
                if (p + 1 < t.Count && t[p + 1].IsOp(":")) { p += 2; return null; }
                s.Kind = "EXEC"; s.T.Add(new Tok(TK.Ident, "EXEC"));
                Collect(t, ref p, s.T, "EXEC");
                return s;
            }
            if (a.Is("GO")) { p++; return null; }
            string k = a.T.ToUpperInvariant();
            s.Kind = k == "SELECT" || k == "INSERT" || k == "UPDATE" || k == "DELETE" || k == "WITH" || k == "MERGE" ? "SQL"
                : k == "DECLARE" || k == "SET" || k == "RETURN" || k == "BREAK" || k == "CONTINUE" ? k
                : k == "EXEC" || k == "EXECUTE" ? "EXEC" : "OTHER";
            s.T.Add(a); p++;
            if (k == "BREAK" || k == "CONTINUE") return s;
            Collect(t, ref p, s.T, k);
            return s;
        }

        static List<Stmt> Block(List<Tok> t, ref int p)
        {
            var body = new List<Stmt>();
            while (true)
            {
                while (p < t.Count && t[p].IsOp(";")) p++;
                if (p >= t.Count) break;
                if (t[p].Is("END")) { p++; break; }
                var s = ParseStmt(t, ref p);
                if (s != null) body.Add(s);
            }
            return body;
        }

        // Collects the tokens of one statement, up to the next statement keyword at depth 0.
        static void Collect(List<Tok> t, ref int p, List<Tok> into, string kind)
        {
            int depth = 0, cases = 0;
            bool insertSelect = kind == "INSERT", updateSet = kind == "UPDATE", cteSelect = kind == "WITH";
            Tok prev = into.Count > 0 ? into[into.Count - 1] : null;
            for (; p < t.Count; p++)
            {
                Tok x = t[p];
                if (x.IsOp("(")) depth++;
                else if (x.IsOp(")")) depth--;
                else if (depth == 0 && x.IsOp(";")) { p++; return; }
                else if (depth == 0 && x.Is("CASE")) cases++;
                else if (depth == 0 && x.K == TK.Ident && StmtStart.Contains(x.T) && !(prev != null && prev.IsOp(".")))
                {
                    string u = x.T.ToUpperInvariant();
                    bool stop = true;
                    if (cases > 0 && (u == "END" || u == "ELSE")) { stop = false; if (u == "END") cases--; }
                    else if (u == "SELECT" && prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) stop = false;
                    else if (insertSelect && (u == "SELECT" || u == "EXEC" || u == "EXECUTE")) { stop = false; insertSelect = false; }
                    else if (updateSet && u == "SET") { stop = false; updateSet = false; }
                    else if (cteSelect && (u == "SELECT" || u == "INSERT" || u == "UPDATE" || u == "DELETE")) { stop = false; cteSelect = false; }
                    else if (kind == "TRAN" && u == "COMMIT") stop = true;
                    else if (kind == "DELETE" && u == "DELETE") stop = true;
                    if (stop) return;
                }
                into.Add(x);
                prev = x;
            }
        }

        public static List<List<Tok>> SplitCommas(List<Tok> t, int a, int b)
        {
            var r = new List<List<Tok>>();
            var cur = new List<Tok>();
            int d = 0;
            for (int i = a; i < b; i++)
            {
                if (t[i].IsOp("(")) d++;
                if (t[i].IsOp(")")) d--;
                if (d == 0 && t[i].IsOp(",")) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }

        public static string Join(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.ToString()));
    }

    class SqlFail : Exception
    {
        public int Number;
        public SqlFail(int number, string msg) : base(msg) { Number = number; }
    }

    // Translates one T-SQL statement or expression to SQLite.
    class Translator
    {
        public Func<string, string> VarType = v => null;
        public Func<string, SqlType> VarSqlType;
        public Func<string, bool> IsDateColumn;          // declared type of @v (lower case name) or null
        public Func<string, string> DbSchema;                      // database name -> SQLite schema prefix ("" for the current one)
        public Func<string, ProcDef> FindFunction;                 // table-valued function by name
        public HashSet<string> UsedVars = new HashSet<string>();
        public List<SqlType> Hints = new List<SqlType>();
        public bool HintsValid = true;
        public string CurrentDb = "", User = "";

        static readonly HashSet<string> StringFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "LTRIM","RTRIM","UPPER","LOWER","REPLACE","LEFT","RIGHT","SUBSTRING","REVERSE","STR","CHAR","NCHAR","SPACE","REPLICATE","DB_NAME","TRIM","CONCAT" };
        static readonly HashSet<string> NumFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "COUNT","LEN","SUM","DATALENGTH","CHARINDEX","ABS","ROUND","YEAR","MONTH","DAY","DATEDIFF","DATEPART","FLOOR","CEILING","SCOPE_IDENTITY" };

        public string Translate(List<Tok> t) => Level(t, 0, t.Count, true);

        public static SqlType TypeOf(List<Tok> t, int a, int b)
        {
            string name = "";
            var args = new List<int>();
            for (int i = a; i < b; i++)
            {
                if (t[i].K == TK.Ident || t[i].K == TK.QIdent) { if (name == "" || t[i - 1].IsOp(".")) name = t[i].T; }
                else if (t[i].K == TK.Num) args.Add((int)double.Parse(t[i].T, CultureInfo.InvariantCulture));
            }
            for (int i = a; i < b; i++) if (t[i].K == TK.Ident && t[i].T.Equals("max", StringComparison.OrdinalIgnoreCase)) args.Add(-1);
            return SqlType.FromDeclared(name, args);
        }

        // Splits a level into units (operands) and separators, then emits.
        string Level(List<Tok> t, int a, int b, bool top)
        {
            var units = new List<(int s, int e, bool unit)>();
            for (int i = a; i < b;)
            {
                int e = UnitEnd(t, i, b);
                units.Add((i, e, e > i + 1 || IsOperand(t[i])));
                i = e;
            }
            var sb = new StringBuilder();
            string limit = null;
            bool inSelectList = false, afterSelect = false, itemStart = false;
            for (int u = 0; u < units.Count; u++)
            {
                var (s, e, isUnit) = units[u];
                Tok x = t[s];
                Tok prev = u > 0 ? t[units[u - 1].e - 1] : null;
                if (!isUnit)
                {
                    string k = x.K == TK.Ident ? x.T.ToUpperInvariant() : null;
                    if (k == "SELECT" && top && !afterSelect) { inSelectList = true; afterSelect = true; itemStart = true; Append(sb, "SELECT"); continue; }
                    if (inSelectList && (k == "FROM" || k == "INTO" || k == "WHERE" || k == "UNION" || k == "ORDER" || k == "GROUP")) inSelectList = false;
                    if (inSelectList && x.IsOp(",")) { itemStart = true; sb.Append(','); continue; }
                    if (inSelectList && x.IsOp("*") && (prev == null || prev.Is("SELECT") || prev.IsOp(",") || prev.IsOp(".") || prev.Is("DISTINCT"))) HintsValid = false;
                    if (k == "TOP")
                    {
                        var (ls, le, _) = units[u + 1];
                        limit = t[ls].IsOp("(") ? Level(t, ls + 1, le - 1, false) : t[ls].ToString();
                        if (limit.StartsWith("@")) UsedVars.Add(limit.Substring(1));
                        u++;
                        while (u + 1 < units.Count && (t[units[u + 1].s].Is("PERCENT") || t[units[u + 1].s].Is("WITH") && units.Count > u + 2 && t[units[u + 2].s].Is("TIES"))) u += t[units[u + 1].s].Is("WITH") ? 2 : 1;
                        continue;
                    }
                    if (k == "DELETE" && u + 1 < units.Count && !t[units[u + 1].s].Is("FROM")) { Append(sb, "DELETE FROM"); continue; }
                    if (k == "INSERT" && u + 1 < units.Count && !t[units[u + 1].s].Is("INTO")) { Append(sb, "INSERT INTO"); continue; }
                    // Table hints such as NOLOCK or HOLDLOCK are dropped together with their
                    // parenthesised list, so they change no locking here.
                    if (k == "WITH" && u + 1 < units.Count && t[units[u + 1].s].IsOp("(") && (t[units[u + 1].s + 1].Is("NOLOCK") || t[units[u + 1].s + 1].Is("ROWLOCK") || t[units[u + 1].s + 1].Is("UPDLOCK") || t[units[u + 1].s + 1].Is("READPAST") || t[units[u + 1].s + 1].Is("HOLDLOCK") || t[units[u + 1].s + 1].Is("TABLOCK") || t[units[u + 1].s + 1].Is("NOEXPAND"))) { u++; continue; }
                    // Every collation name is replaced by NOCASE, so COLLATE always gives a
                    // case-insensitive comparison, whereas in SQL Server the named collation
                    // decides case and accent sensitivity.
                    if (k == "COLLATE") { Append(sb, "COLLATE NOCASE"); u++; continue; }
                    if (k == "NOLOCK") continue;
                    Append(sb, x.K == TK.Op ? x.T : x.K == TK.Ident ? x.T : x.ToString());
                    continue;
                }
                bool hinted = inSelectList && itemStart;
                if (hinted) { Hints.Add(HintFor(t, s, e)); itemStart = false; }
                // operand: try a + chain starting here
                int last = u;
                while (last + 2 < units.Count && t[units[last + 1].s].IsOp("+") && units[last + 1].e == units[last + 1].s + 1 && units[last + 2].unit) last += 2;
                if (last > u && (prev == null || !(prev.IsOp("+"))))
                {
                    var parts = new List<string>();
                    string kind = null;
                    for (int v = u; v <= last; v += 2)
                    {
                        parts.Add(Unit(t, units[v].s, units[v].e, prev, top));
                        string c = Classify(t, units[v].s, units[v].e);
                        if (c == "s") kind = "s"; else if (c == "n" && kind == null) kind = "n";
                    }
                    Tok before = prev, after = last + 1 < units.Count ? t[units[last + 1].s] : null;
                    bool tight = (before != null && (before.IsOp("*") || before.IsOp("/") || before.IsOp("%") || before.IsOp("-"))) || (after != null && (after.IsOp("*") || after.IsOp("/") || after.IsOp("%")));
                    if (hinted && kind == "s" && Hints[Hints.Count - 1] == null) Hints[Hints.Count - 1] = SqlType.Of("nvarchar");
                    if (kind == "s") Append(sb, "(" + string.Join(" || ", parts) + ")");
                    else if (kind == "n" || tight) Append(sb, string.Join(" + ", parts));
                    else { string acc = parts[0]; for (int v = 1; v < parts.Count; v++) acc = "tplus(" + acc + ", " + parts[v] + ")"; Append(sb, acc); }
                    u = last;
                    continue;
                }
                string text = Unit(t, s, e, prev, top);
                if (IsDateColumn != null && e == s + 1 && (x.K == TK.Str || Classify(t, s, e) == "s") && (DateName(t, units, u - 2, u - 1) || DateName(t, units, u + 2, u + 1)))
                    text = "todt(" + text + ")";
                Append(sb, text);
            }
            if (limit != null) sb.Append(" LIMIT " + limit);
            return sb.ToString();
        }

        // Is unit k a column declared datetime, compared (operator unit op) with the current string operand?
        bool DateName(List<Tok> t, List<(int s, int e, bool unit)> units, int k, int op)
        {
            if (k < 0 || k >= units.Count || !units[k].unit) return false;
            Tok o = t[units[op].s];
            if (o.K != TK.Op || !(o.T == "=" || o.T == "<>" || o.T == "!=" || o.T == "<" || o.T == ">" || o.T == "<=" || o.T == ">=")) return false;
            Tok last = t[units[k].e - 1];
            return (last.K == TK.Ident || last.K == TK.QIdent) && !(units[k].e < t.Count && t[units[k].e].IsOp("(")) && IsDateColumn(last.T);
        }

        SqlType HintFor(List<Tok> t, int s, int e)
        {
            Tok x = t[s];
            if (e == s + 1 && x.K == TK.Str) return SqlType.Of("nvarchar");
            if (e == s + 1 && x.K == TK.Var && VarSqlType != null && !x.T.StartsWith("@@")) return VarSqlType(x.T.Substring(1));
            if (e - s < 3 || x.K != TK.Ident || !t[s + 1].IsOp("(")) return null;
            string n = x.T.ToUpperInvariant();
            if (n == "CAST" || n == "TRY_CAST" || n == "CONVERT" || n == "TRY_CONVERT") return CheckType(t, s);
            if (n == "GETDATE" || n == "SYSDATETIME" || n == "DATEADD") return SqlType.Of("datetime");
            if (n == "COUNT" || n == "LEN" || n == "DATALENGTH" || n == "CHARINDEX") return SqlType.Of("int");
            return null;
        }

        static int LastAs(List<Tok> t, int a, int b)
        {
            int d = 0, r = -1;
            for (int i = a; i < b; i++)
            {
                if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
                else if (d == 0 && t[i].Is("AS")) r = i;
            }
            return r;
        }

        static void Append(StringBuilder sb, string s)
        {
            if (sb.Length > 0 && s != "," && s != ")" && s != "." && sb[sb.Length - 1] != '(' && sb[sb.Length - 1] != '.') sb.Append(' ');
            sb.Append(s);
        }

        static bool IsOperand(Tok x) => x.K == TK.Str || x.K == TK.Num || x.K == TK.Var || x.IsName || x.Is("NULL");

        // End (exclusive) of the unit starting at i: a dotted name with an optional call, a parenthesised group, CASE..END, or one token.
        static int UnitEnd(List<Tok> t, int i, int b)
        {
            Tok x = t[i];
            if (x.IsOp("(")) return TSql.Match(t, i) + 1;
            if (x.Is("CASE"))
            {
                int d = 0;
                for (int j = i; j < b; j++)
                {
                    if (t[j].IsOp("(")) { j = TSql.Match(t, j); continue; }
                    if (t[j].Is("CASE")) d++;
                    else if (t[j].Is("END") && --d == 0) return j + 1;
                }
                return b;
            }
            if (x.IsName || ((x.Is("LEFT") || x.Is("RIGHT")) && i + 1 < b && t[i + 1].IsOp("(")))
            {
                int j = i + 1;
                while (j < b && t[j].IsOp("."))
                {
                    j++;
                    if (j < b && t[j].IsOp(".")) continue;
                    if (j < b && (t[j].K == TK.Ident || t[j].K == TK.QIdent || t[j].IsOp("*"))) j++;
                }
                if (j < b && t[j].IsOp("(") && !(i > 0 && (t[i - 1].Is("INTO") || t[i - 1].Is("INSERT") || t[i - 1].Is("TABLE")))) j = TSql.Match(t, j) + 1;
                return j;
            }
            return i + 1;
        }

        string Classify(List<Tok> t, int s, int e)
        {
            Tok x = t[s];
            if (x.K == TK.Str) return "s";
            if (x.K == TK.Num) return "n";
            if (x.K == TK.Var)
            {
                string ty = x.T.StartsWith("@@") ? "int" : VarType(x.T.Substring(1).ToLowerInvariant());
                if (ty == null) return null;
                return SqlType.IsStringType(ty) ? "s" : "n";
            }
            if (e > s + 1 && x.K == TK.Ident && t[s + 1].IsOp("("))
            {
                if (StringFuncs.Contains(x.T)) return "s";
                if (NumFuncs.Contains(x.T)) return "n";
                if (x.Is("CAST") || x.Is("CONVERT"))
                {
                    var ty = CheckType(t, s);
                    return ty == null ? null : ty.Name == "nvarchar" ? "s" : "n";
                }
                if (x.Is("ISNULL") || x.Is("COALESCE"))
                {
                    var args = TSql.SplitCommas(t, s + 2, e - 1);
                    foreach (var a in args) { var c = Classify(a, 0, a.Count > 0 ? UnitEnd(a, 0, a.Count) : 0); if (c != null && a.Count > 0 && UnitEnd(a, 0, a.Count) == a.Count) return c; }
                }
            }
            if (x.IsOp("(") && e - s > 2)
            {
                int inner = UnitEnd(t, s + 1, e - 1);
                if (inner == e - 1) return Classify(t, s + 1, e - 1);
            }
            return null;
        }

        static SqlType CheckType(List<Tok> t, int s)
        {
            int close = TSql.Match(t, s + 1);
            if (t[s].Is("CAST")) { int asAt = LastAs(t, s + 2, close); return asAt > 0 ? TypeOf(t, asAt + 1, close) : null; }
            var args = TSql.SplitCommas(t, s + 2, close);
            return TypeOf(args[0], 0, args[0].Count);
        }

        string Unit(List<Tok> t, int s, int e, Tok prev, bool top)
        {
            Tok x = t[s];
            switch (x.K)
            {
                case TK.Str:
                    if (prev != null && prev.Is("AS")) return Quote(x.T);
                    // 'true' or 'false' right after =, <> or != becomes 1 or 0 whatever the other
                    // operand is, so even a string column compared with 'true' is compared with 1;
                    // SQL Server converts these strings only against bit.
                    if (prev != null && (prev.IsOp("=") || prev.IsOp("<>") || prev.IsOp("!=")) && (x.T.Equals("true", StringComparison.OrdinalIgnoreCase) || x.T.Equals("false", StringComparison.OrdinalIgnoreCase)))
                        return x.T.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0";
                    return "'" + x.T.Replace("'", "''") + "'";
                case TK.Num:
                    // A hex literal with an odd number of digits gets a 0 appended, so 0xABC
                    // becomes X'ABC0', whereas SQL Server pads on the left and reads it as 0x0ABC.
                    if (x.T.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) return "X'" + x.T.Substring(2) + (x.T.Length % 2 == 1 ? "0" : "") + "'";
                    return x.T;
                case TK.Var: return Var(x.T);
            }
            if (x.IsOp("("))
            {
                string inner = Level(t, s + 1, e - 1, false);
                return "(" + inner + ")";
            }
            if (x.Is("CASE")) return "CASE " + Level(t, s + 1, e - 1, false) + " END";
            if (x.Is("NULL")) return "NULL";
            // dotted name, optional call
            var parts = new List<Tok>();
            int i = s;
            int callAt = -1;
            while (i < e)
            {
                if (t[i].IsOp(".")) { if (i + 1 < e && t[i + 1].IsOp(".")) parts.Add(null); i++; continue; }
                if (t[i].IsOp("(")) { callAt = i; break; }
                parts.Add(t[i]); i++;
            }
            if (callAt >= 0) return Call(t, parts, callAt, e, prev);
            return Name(parts);
        }

        string Var(string v)
        {
            switch (v.ToUpperInvariant())
            {
                case "@@IDENTITY": UsedVars.Add("__identity"); return "@__identity";
                case "@@ROWCOUNT": UsedVars.Add("__rowcount"); return "@__rowcount";
                case "@@TRANCOUNT": UsedVars.Add("__trancount"); return "@__trancount";
                case "@@ERROR": UsedVars.Add("__error"); return "@__error";
                // @@FETCH_STATUS is always -1, so a FETCH is never reported as having returned a
                // row, whereas SQL Server gives 0 after a successful FETCH.
                case "@@FETCH_STATUS": return "-1";
                case "@@VERSION": return "'Microsoft SQL Server 2019 (stand-in) 15.0.2000.5'";
                case "@@SERVERNAME": return "'GARNODEX'";
                // @@SPID is the same fixed 51 for every connection, unlike SQL Server, which gives
                // each session its own id.
                case "@@SPID": return "51";
            }
            string n = v.Substring(1).ToLowerInvariant();
            UsedVars.Add(n);
            return VarType(n) == "nvarchar" ? "@" + n + " COLLATE NOCASE" : "@" + n;
        }

        public static string Quote(string n) => "\"" + n.Replace("\"", "\"\"") + "\"";

        string Name(List<Tok> parts)
        {
            var names = parts.Select(p => p == null ? null : p.T).ToList();
            Func<Tok, string> q = p => p == null ? "" : p.T == "*" ? "*" : Quote(p.T);
            string last = names[names.Count - 1];
            if (names.Count >= 3 && names[names.Count - 1] != null)
            {
                // db.schema.object (or db..object), possibly followed by a column
                string db = names[0], obj = names[2];
                string schema = DbPrefix(db, obj);
                var rest = parts.Skip(3).Select(q);
                return string.Join(".", new[] { schema + ObjectName(db, obj) }.Concat(rest));
            }
            if (names.Count == 2 && names[0] != null)
            {
                string first = names[0].ToLowerInvariant();
                if (first == "dbo") return ObjectName(CurrentDb, last);
                // Every sys view except sys.columns reads sysobjects, so sys.tables,
                // sys.procedures and sys.objects all read the same relation.
                if (first == "sys") return last.ToLowerInvariant() == "columns" ? "__columns" : "sysobjects";
                // Every INFORMATION_SCHEMA view other than COLUMNS and ROUTINES reads
                // __info_tables, VIEWS included.
                if (first == "information_schema") return last.ToLowerInvariant() == "columns" ? "__info_columns" : last.ToLowerInvariant() == "routines" ? "__info_routines" : "__info_tables";
                return q(parts[0]) + "." + q(parts[1]);
            }
            if (names.Count == 1)
            {
                if (last.StartsWith("#")) return "tempdb." + Quote(last);
                if (parts[0].K == TK.Ident && (last.Equals("CURRENT_TIMESTAMP", StringComparison.OrdinalIgnoreCase))) return Now;
                if (parts[0].K == TK.Ident && (last.Equals("SYSTEM_USER", StringComparison.OrdinalIgnoreCase) || last.Equals("CURRENT_USER", StringComparison.OrdinalIgnoreCase))) return "'" + User.Replace("'", "''") + "'";
                return parts[0].K == TK.QIdent ? Quote(last) : last;
            }
            return string.Join(".", parts.Select(q));
        }

        string DbPrefix(string db, string obj)
        {
            if (obj.StartsWith("#") || db == null) return "tempdb.";
            if (db.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return obj.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || obj.Equals("objects", StringComparison.OrdinalIgnoreCase) ? "" : "tempdb.";
            return DbSchema(db);
        }

        string ObjectName(string db, string obj)
        {
            if (db != null && db.Equals("tempdb", StringComparison.OrdinalIgnoreCase) && (obj.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || obj.Equals("objects", StringComparison.OrdinalIgnoreCase)))
                return "__tempdb_sysobjects";
            if (obj.StartsWith("#")) return Quote(obj);
            return Quote(obj);
        }

        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        string Call(List<Tok> t, List<Tok> parts, int open, int close1, Tok prev)
        {
            int close = close1 - 1;
            string name = parts[parts.Count - 1].T;
            string u = name.ToUpperInvariant();
            var rawArgs = TSql.SplitCommas(t, open + 1, close);
            Func<int, string> arg = k => k < rawArgs.Count ? Level(rawArgs[k], 0, rawArgs[k].Count, false) : "NULL";
            Func<string> all = () => string.Join(", ", Enumerable.Range(0, rawArgs.Count).Select(arg));
            switch (u)
            {
                case "CAST":
                case "TRY_CAST":
                    {
                        int asAt = LastAs(t, open + 1, close);
                        string expr = Level(t, open + 1, asAt, false);
                        return Convert(TypeOf(t, asAt + 1, close), expr, null);
                    }
                case "CONVERT":
                case "TRY_CONVERT":
                    return Convert(TypeOf(rawArgs[0], 0, rawArgs[0].Count), arg(1), rawArgs.Count > 2 ? arg(2) : null);
                // GETUTCDATE gives local time just like GETDATE, because Now asks SQLite for
                // 'localtime', whereas SQL Server returns UTC for it.
                case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": return Now;
                case "ISNULL": return "ifnull(" + all() + ")";
                case "IIF": return "CASE WHEN " + arg(0) + " THEN " + arg(1) + " ELSE " + arg(2) + " END";
                case "LEN": return "length(rtrim(" + arg(0) + "))";
                case "SUBSTRING": return "substr(" + all() + ")";
                case "LEFT": return "sqlleft(" + all() + ")";
                case "RIGHT": return "sqlright(" + all() + ")";
                case "SCOPE_IDENTITY": UsedVars.Add("__identity"); return "@__identity";
                // Any database id passed to DB_NAME is ignored; the current database is always
                // named.
                case "DB_NAME": return "'" + CurrentDb.Replace("'", "''") + "'";
                // Any argument is ignored and the login name is returned; in SQL Server USER_NAME
                // gives the database user instead, which for sa is dbo.
                case "SUSER_NAME": case "SUSER_SNAME": case "USER_NAME": return "'" + User.Replace("'", "''") + "'";
                case "COUNT_BIG": return "count(" + (rawArgs.Count == 1 && rawArgs[0].Count == 1 && rawArgs[0][0].IsOp("*") ? "*" : all()) + ")";
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                    return u.ToLowerInvariant() + "('" + rawArgs[0][0].T + "', " + string.Join(", ", Enumerable.Range(1, rawArgs.Count - 1).Select(arg)) + ")";
                case "OBJECT_ID":
                    {
                        string full = rawArgs[0].Count == 1 && rawArgs[0][0].K == TK.Str ? rawArgs[0][0].T : null;
                        // Only a single string literal is resolved; a variable or expression
                        // argument gives NULL, and a second, object-type argument is ignored.
                        if (full == null) return "NULL";
                        var np = TSql.Tokenize(full.Replace("..", ".dbo.")).Where(x => !x.IsOp(".")).Select(x => x.T).ToList();
                        string obj = np[np.Count - 1];
                        string view = np.Count >= 3 && np[0].Equals("tempdb", StringComparison.OrdinalIgnoreCase) || obj.StartsWith("#") ? "__tempdb_sysobjects" : np.Count >= 3 ? DbSchema(np[0]) + "sysobjects" : "sysobjects";
                        if (view.EndsWith(".sysobjects")) return "(SELECT rowid FROM " + view.Substring(0, view.Length - 10) + "sqlite_master WHERE name = '" + obj.Replace("'", "''") + "' COLLATE NOCASE)";
                        return "(SELECT id FROM " + view + " WHERE name = '" + obj.Replace("'", "''") + "' COLLATE NOCASE)";
                    }
                case "OPENROWSET":
                    // The first token of the first argument and every later argument, such as
                    // SINGLE_BLOB, are dropped; only the rest of the first argument reaches
                    // readfile.
                    return "(SELECT readfile(" + Level(rawArgs[0], 1, rawArgs[0].Count, false) + ") AS BulkColumn)";
            }
            var f = parts.Count <= 2 && FindFunction != null ? FindFunction(name) : null;
            if (f != null)
            {
                var body = new List<Tok>();
                foreach (var x in f.Body)
                {
                    int pi = x.K == TK.Var ? f.Params.FindIndex(pp => pp.Name.Equals(x.T, StringComparison.OrdinalIgnoreCase)) : -1;
                    if (pi < 0) { body.Add(x); continue; }
                    body.Add(new Tok(TK.Op, "("));
                    if (pi < rawArgs.Count && !(rawArgs[pi].Count == 1 && rawArgs[pi][0].Is("DEFAULT"))) body.AddRange(rawArgs[pi]);
                    else body.AddRange(f.Params[pi].Default ?? new List<Tok> { new Tok(TK.Ident, "NULL") });
                    body.Add(new Tok(TK.Op, ")"));
                }
                return "(" + Level(body, 0, body.Count, false) + ")" + (close1 < t.Count && (t[close1].Is("AS") || t[close1].IsName) ? "" : " AS " + Quote(name));
            }
            string argsText = rawArgs.Count == 1 && rawArgs[0].Count == 1 && rawArgs[0][0].IsOp("*") ? "*" : all();
            if (rawArgs.Count > 0 && rawArgs[0].Count > 0 && rawArgs[0][0].Is("DISTINCT")) argsText = "DISTINCT " + Level(rawArgs[0], 1, rawArgs[0].Count, false) + string.Concat(Enumerable.Range(1, rawArgs.Count - 1).Select(k => ", " + arg(k)));
            return (parts.Count > 1 && !parts[0].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? Name(parts) : name) + "(" + argsText + ")";
        }

        static string Convert(SqlType ty, string expr, string style)
        {
            switch (ty.Name)
            {
                case "int": case "bigint": case "smallint": case "tinyint": return "toint(" + expr + ")";
                case "bit": return "tobit(" + expr + ")";
                case "datetime": return "todt(" + expr + ")";
                case "float": case "real": return "CAST(" + expr + " AS REAL)";
                // decimal and money become a SQLite REAL rounded to the scale, a binary floating
                // value, so results can carry rounding errors that SQL Server's exact decimal
                // arithmetic does not.
                case "decimal": case "money": return "round(CAST(" + expr + " AS REAL), " + ty.Scale + ")";
                case "varbinary": return "CAST(" + expr + " AS BLOB)";
                default: return "tostr(" + expr + ", " + (style ?? "NULL") + ", " + (ty.Length > 0 ? ty.Length : 0) + ")";
            }
        }
    }
}
