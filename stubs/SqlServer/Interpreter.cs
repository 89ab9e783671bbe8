// Stand-in for SQL Server's batch and procedure execution: runs T-SQL statements, stored procedures and DDL on the SQLite files.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    class ProcParam { public string Name; public SqlType Type; public List<Tok> Default; public bool Output; }

    class ProcDef
    {
        public string Name, Kind;          // Kind: P (procedure), IF (inline table-valued function)
        public List<ProcParam> Params = new List<ProcParam>();
        public List<Tok> Body;
        public List<Stmt> Stmts;
    }

    class VarSlot { public SqlType Type; public object Value; }

    class Ctx
    {
        public Session S;
        public List<object> Out;
        public Dictionary<string, VarSlot> Vars = new Dictionary<string, VarSlot>(StringComparer.OrdinalIgnoreCase);
        public int Depth;
        public bool Returned, Break, Continue;
        public long ReturnValue, RowCount;
    }

    static partial class Engine
    {
        static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTUB_TRACE") == "1";
        static readonly Dictionary<string, ProcDef> procCache = new Dictionary<string, ProcDef>();

        public static List<object> ExecuteBatch(Session s, string sql, List<Param> ps)
        {
            var ctx = new Ctx { S = s, Out = new List<object>() };
            if (ps != null) foreach (var p in ps) ctx.Vars[p.Name.TrimStart('@')] = new VarSlot { Type = SqlType.FromDeclared(p.Type, new List<int>()), Value = Engine.Coerce(null, p.Value) };
            Guard(ctx, () => RunList(ctx, TSql.Parse(TSql.Tokenize(sql))));
            return ctx.Out;
        }

        public static List<object> ExecuteRpc(Session s, string name, List<Param> ps)
        {
            var ctx = new Ctx { S = s, Out = new List<object>() };
            Guard(ctx, () =>
            {
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string stmt = Engine.ToText(ps[0].Value);
                    var decl = ps.Count > 1 && (ps[1].Name == "" || ps[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase)) ? ParseDecl(Engine.ToText(ps[1].Value)) : new Dictionary<string, SqlType>();
                    foreach (var p in ps.Skip(decl.Count > 0 || ps.Count > 1 && ps[1].Name == "" ? 2 : 1))
                    {
                        string n = p.Name.TrimStart('@');
                        var t = decl.TryGetValue(n, out var dt) ? dt : SqlType.FromDeclared(p.Type, new List<int>());
                        ctx.Vars[n] = new VarSlot { Type = t, Value = Coerce(t, p.Value) };
                    }
                    RunList(ctx, TSql.Parse(TSql.Tokenize(stmt)));
                    return;
                }
                var parts = TSql.Tokenize(name).Where(x => !x.IsOp(".")).ToList();
                string db = parts.Count >= 3 ? parts[0].T : s.Database;
                var args = ps.Select(p => (p.Name == "" ? null : p.Name.TrimStart('@'), Coerce(null, p.Value), (string)null)).ToList();
                ctx.Out.Add((int)CallProc(ctx, db, parts[parts.Count - 1].T, args));
            });
            return ctx.Out;
        }

        static void Guard(Ctx ctx, Action a)
        {
            try { a(); }
            catch (SqlFail e) { ctx.Out.Add(new SqlError { Number = e.Number, Class = 16, Message = e.Message }); }
            catch (SqliteException e) { ctx.Out.Add(MapError(e)); }
            catch (Exception e) when (e.InnerException is SqlFail f) { ctx.Out.Add(new SqlError { Number = f.Number, Class = 16, Message = f.Message }); }
            catch (Exception e) { Console.Error.WriteLine("engine: " + e); ctx.Out.Add(new SqlError { Number = 50000, Class = 16, Message = e.Message }); }
        }

        static SqlError MapError(SqliteException e)
        {
            string m = e.Message;
            int i = m.IndexOf("'");
            if (i >= 0 && m.EndsWith("'.")) m = m.Substring(i + 1, m.Length - i - 3);
            Func<string, string> after = p => m.Substring(m.IndexOf(p) + p.Length).Trim();
            if (m.Contains("no such table:")) return Err(208, "Invalid object name '" + after("no such table:").Replace("main.", "").Replace("tempdb.", "") + "'.");
            if (m.Contains("no such column:")) return Err(207, "Invalid column name '" + after("no such column:") + "'.");
            // The duplicate-key message leaves out the constraint and table names that SQL Server
            // includes in error 2627.
            if (m.Contains("UNIQUE constraint failed")) return Err(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + after("failed:") + ").");
            if (m.Contains("NOT NULL constraint failed:"))
            {
                var tc = after("failed:").Split('.');
                return Err(515, "Cannot insert the value NULL into column '" + tc.Last() + "', table '" + tc.First() + "'; column does not allow nulls. INSERT fails.");
            }
            if (m.Contains("already exists")) return Err(2714, "There is already an object named '" + m.Split(' ').Reverse().Skip(2).FirstOrDefault() + "' in the database.");
            if (m.Contains("syntax error")) return Err(102, "Incorrect syntax: " + m);
            return Err(50000, m);
        }

        static SqlError Err(int n, string m) => new SqlError { Number = n, Class = 16, Message = m };

        static Dictionary<string, SqlType> ParseDecl(string decl)
        {
            var r = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
            var t = TSql.Tokenize(decl);
            foreach (var part in TSql.SplitCommas(t, 0, t.Count))
                if (part.Count > 1 && part[0].K == TK.Var) r[part[0].T.TrimStart('@')] = Translator.TypeOf(part, 1, part.Count);
            return r;
        }

        // ------------------------------------------------------------------ statements
        static void RunList(Ctx ctx, List<Stmt> list)
        {
            foreach (var st in list)
            {
                Run(ctx, st);
                if (ctx.Returned || ctx.Break || ctx.Continue) return;
            }
        }

        static void Run(Ctx ctx, Stmt st)
        {
            if (st == null) return;
            switch (st.Kind)
            {
                case "SQL": ExecSql(ctx, st.T); break;
                case "BLOCK": RunList(ctx, st.Body); break;
                case "IF":
                    if (Cond(ctx, st.T)) Run(ctx, st.Then); else Run(ctx, st.Else);
                    break;
                case "WHILE":
                    // Stops after 1,000,000 iterations even while the condition still holds, so
                    // the loop ends silently; SQL Server has no iteration cap and keeps looping
                    // until the condition fails or BREAK runs.
                    for (int guard = 0; guard < 1000000 && Cond(ctx, st.T); guard++)
                    {
                        Run(ctx, st.Then);
                        ctx.Continue = false;
                        if (ctx.Break) { ctx.Break = false; break; }
                        if (ctx.Returned) break;
                    }
                    break;
                case "TRY":
                    // Only SqlFail and SqliteException lead to the CATCH list here. Any other
                    // exception escapes to Guard and ends the whole batch, whereas SQL Server's
                    // CATCH takes any error above severity 10 that leaves the connection open.
                    try { RunList(ctx, st.Body); }
                    catch (Exception e) when (e is SqlFail || e is SqliteException) { RunList(ctx, st.Else.Body); }
                    break;
                case "BREAK": ctx.Break = true; break;
                case "CONTINUE": ctx.Continue = true; break;
                case "RETURN":
                    if (st.T.Count > 1) ctx.ReturnValue = Convert.ToInt64(Coerce(SqlType.Of("int"), Eval(ctx, st.T.Skip(1).ToList())) ?? 0L);
                    ctx.Returned = true;
                    break;
                case "DECLARE": Declare(ctx, st.T); break;
                case "SET": Set(ctx, st.T); break;
                case "EXEC": ExecStmt(ctx, st.T); break;
                default: Other(ctx, st.T); break;
            }
        }

        static readonly Dictionary<Db, (long version, HashSet<string> cols)> dateColumns = new Dictionary<Db, (long, HashSet<string>)>();

        // Names of the columns declared datetime in the database and in tempdb (string operands compared with them are converted).
        static HashSet<string> DateColumns(Db db)
        {
            using (var c = db.Conn.CreateCommand())
            {
                c.CommandText = "PRAGMA schema_version";
                long v = (long)c.ExecuteScalar();
                if (db.Name != "tempdb") { c.CommandText = "PRAGMA tempdb.schema_version"; v = v * 100003 + (long)c.ExecuteScalar(); }
                if (dateColumns.TryGetValue(db, out var hit) && hit.version == v) return hit.cols;
                var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                foreach (string schema in db.Name == "tempdb" ? new[] { "main" } : new[] { "main", "tempdb" })
                {
                    c.CommandText = "SELECT p.name FROM " + schema + ".sqlite_master m, pragma_table_info(m.name, '" + schema + "') p WHERE m.type = 'table' AND p.type = 'datetime'";
                    using (var r = c.ExecuteReader()) while (r.Read()) set.Add(r.GetString(0));
                }
                dateColumns[db] = (v, set);
                return set;
            }
        }

        static Translator MakeTranslator(Ctx ctx)
        {
            var db = Get(ctx.S.Database);
            return new Translator
            {
                CurrentDb = ctx.S.Database,
                User = ctx.S.User,
                VarType = v => ctx.Vars.TryGetValue(v, out var slot) ? slot.Type.Name : null,
                VarSqlType = v => ctx.Vars.TryGetValue(v, out var slot) ? slot.Type : null,
                DbSchema = other => Attach(db, other),
                IsDateColumn = c => DateColumns(db).Contains(c),
                FindFunction = n => { var f = FindProc(db, n); return f != null && f.Kind == "IF" ? f : null; }
            };
        }

        static SqliteCommand Command(Ctx ctx, Translator tr, string sql)
        {
            var cmd = Get(ctx.S.Database).Conn.CreateCommand();
            cmd.CommandText = sql;
            if (Trace) Console.Error.WriteLine("[" + ctx.S.Database + "] " + sql);
            foreach (string v in tr.UsedVars)
            {
                object val;
                switch (v)
                {
                    case "__identity": val = ctx.S.LastIdentity == 0 ? null : (object)ctx.S.LastIdentity; break;
                    case "__rowcount": val = ctx.RowCount; break;
                    case "__trancount": val = (long)ctx.S.TranCount; break;
                    // @@ERROR is always 0 in this stub, unlike SQL Server, where it holds the
                    // number of the error raised by the previous statement.
                    case "__error": val = 0L; break;
                    default:
                        if (!ctx.Vars.TryGetValue(v, out var slot)) throw new SqlFail(137, "Must declare the scalar variable \"@" + v + "\".");
                        val = slot.Value; break;
                }
                cmd.Parameters.AddWithValue("@" + v, val ?? DBNull.Value);
            }
            return cmd;
        }

        static object Eval(Ctx ctx, List<Tok> t)
        {
            if (t.Count == 1)
            {
                var x = t[0];
                if (x.K == TK.Str) return x.T;
                if (x.Is("NULL")) return null;
                if (x.K == TK.Num && long.TryParse(x.T, out long l)) return l;
                if (x.K == TK.Var && !x.T.StartsWith("@@") && ctx.Vars.TryGetValue(x.T.Substring(1), out var slot)) return slot.Value;
            }
            var tr = MakeTranslator(ctx);
            string sql = "SELECT " + tr.Translate(t);
            using (var cmd = Command(ctx, tr, sql))
            {
                var v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        static bool Cond(Ctx ctx, List<Tok> t)
        {
            var tr = MakeTranslator(ctx);
            using (var cmd = Command(ctx, tr, "SELECT CASE WHEN " + tr.Translate(t) + " THEN 1 ELSE 0 END"))
                return Convert.ToInt64(cmd.ExecuteScalar()) == 1;
        }

        static void Declare(Ctx ctx, List<Tok> t)
        {
            foreach (var d in TSql.SplitCommas(t, 1, t.Count))
            {
                if (d.Count < 2 || d[0].K != TK.Var) continue;
                int i = 1;
                if (d[i].Is("AS")) i++;
                if (d[i].Is("TABLE") || d[i].Is("CURSOR")) throw new SqlFail(50000, "DECLARE " + d[i].T + " is not supported by the stand-in.");
                int eq = d.FindIndex(x => x.IsOp("="));
                var type = Translator.TypeOf(d, i, eq < 0 ? d.Count : eq);
                object v = eq < 0 ? null : Coerce(type, Eval(ctx, d.Skip(eq + 1).ToList()));
                ctx.Vars[d[0].T.Substring(1)] = new VarSlot { Type = type, Value = v };
            }
        }

        static void Set(Ctx ctx, List<Tok> t)
        {
            if (t.Count > 2 && t[1].K == TK.Var)
            {
                string n = t[1].T.Substring(1);
                if (!ctx.Vars.TryGetValue(n, out var slot)) throw new SqlFail(137, "Must declare the scalar variable \"@" + n + "\".");
                var expr = t.Skip(3).ToList();
                if (t[2].T == "+=" || t[2].T == "-=")
                    expr = new List<Tok> { t[1], new Tok(TK.Op, t[2].T.Substring(0, 1)), new Tok(TK.Op, "(") }.Concat(expr).Concat(new[] { new Tok(TK.Op, ")") }).ToList();
                slot.Value = Coerce(slot.Type, Eval(ctx, expr));
                return;
            }
            if (t.Count >= 3)
            {
                bool on = t[t.Count - 1].Is("ON");
                // Only NOCOUNT and FMTONLY are honoured. Every other SET option, such as
                // XACT_ABORT or ANSI_NULLS, is accepted and ignored, whereas SQL Server applies
                // it.
                if (t[1].Is("NOCOUNT")) ctx.S.NoCount = on;
                else if (t[1].Is("FMTONLY")) ctx.S.FmtOnly = on;
            }
        }

        static ushort CommandCode(List<Tok> t)
        {
            var first = t.FirstOrDefault(x => x.Is("INSERT") || x.Is("UPDATE") || x.Is("DELETE") || x.Is("SELECT") || x.Is("MERGE"));
            if (first == null) return 0xC1;
            switch (first.T.ToUpperInvariant()) { case "INSERT": return 0xC3; case "DELETE": return 0xC4; case "UPDATE": case "MERGE": return 0xC5; default: return 0xC1; }
        }

        static void ExecSql(Ctx ctx, List<Tok> t)
        {
            ushort code = CommandCode(t);
            if (ctx.S.FmtOnly && code != 0xC1) return;
            // SELECT @v = expr, ... : assignment
            var targets = new List<string>();
            int sel = t[0].Is("SELECT") ? 0 : -1;
            if (sel == 0)
            {
                int i = 1;
                if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
                if (i < t.Count && t[i].Is("TOP")) i += t[i + 1].IsOp("(") ? TSql.Match(t, i + 1) - i + 1 : 2;
                if (i + 1 < t.Count && t[i].K == TK.Var && t[i + 1].IsOp("="))
                {
                    int end = i, d = 0;
                    for (; end < t.Count; end++)
                    {
                        if (t[end].IsOp("(")) d++; else if (t[end].IsOp(")")) d--;
                        else if (d == 0 && (t[end].Is("FROM") || t[end].Is("WHERE") || t[end].Is("ORDER") || t[end].Is("GROUP") || t[end].Is("UNION"))) break;
                    }
                    var nt = t.Take(i).ToList();
                    var items = TSql.SplitCommas(t, i, end);
                    for (int k = 0; k < items.Count; k++)
                    {
                        if (k > 0) nt.Add(new Tok(TK.Op, ","));
                        targets.Add(items[k][0].T.Substring(1));
                        nt.AddRange(items[k].Skip(2));
                    }
                    nt.AddRange(t.Skip(end));
                    t = nt;
                }
            }
            if (code == 0xC3 && t.Any(x => x.Is("EXEC") || x.Is("EXECUTE"))) { InsertExec(ctx, t); return; }
            var tr = MakeTranslator(ctx);
            string sql = tr.Translate(t);
            using (var cmd = Command(ctx, tr, sql))
            using (var rd = cmd.ExecuteReader())
            {
                if (rd.FieldCount == 0)
                {
                    ctx.RowCount = rd.RecordsAffected;
                    if (code == 0xC3) ctx.S.LastIdentity = LastRowId(ctx);
                    if (!ctx.S.NoCount) ctx.Out.Add(new RowCount { Command = code, Count = Math.Max(0, rd.RecordsAffected) });
                    return;
                }
                var rs = Read(rd, tr);
                ctx.RowCount = rs.Rows.Count;
                if (targets.Count > 0)
                {
                    if (rs.Rows.Count == 0) return;
                    var last = rs.Raw[rs.Raw.Count - 1];
                    for (int k = 0; k < targets.Count; k++)
                    {
                        if (!ctx.Vars.TryGetValue(targets[k], out var slot)) throw new SqlFail(137, "Must declare the scalar variable \"@" + targets[k] + "\".");
                        slot.Value = Coerce(slot.Type, last[k]);
                    }
                    return;
                }
                if (ctx.S.FmtOnly) rs.Rows.Clear();
                ctx.Out.Add(rs);
            }
        }

        static long LastRowId(Ctx ctx)
        {
            using (var c = Get(ctx.S.Database).Conn.CreateCommand()) { c.CommandText = "SELECT last_insert_rowid()"; return (long)c.ExecuteScalar(); }
        }


        static ResultSet0 Read(SqliteDataReader rd, Translator tr)
        {
            var rs = new ResultSet0();
            int n = rd.FieldCount;
            var decl = new string[n];
            bool first = true;
            while (rd.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) { var v = rd.GetValue(i); row[i] = v is DBNull ? null : v; }
                if (first) { for (int i = 0; i < n; i++) decl[i] = SafeDecl(rd, i); first = false; }
                rs.Raw.Add(row);
            }
            if (first) for (int i = 0; i < n; i++) decl[i] = SafeDecl(rd, i);
            for (int i = 0; i < n; i++)
            {
                var t = SqlType.FromDecl(decl[i]);
                if (t == null && tr.HintsValid && tr.Hints.Count == n) t = tr.Hints[i];
                if (t == null) t = Infer(rs.Raw, i);
                if (t.Fixed) foreach (var r in rs.Raw) { if (r[i] is string v && v.Length < t.Length) r[i] = v.PadRight(t.Length); }
                else if (t.Name == "nvarchar") t = new SqlType { Name = "nvarchar", Max = rs.Raw.Any(r => r[i] != null && Engine.ToText(r[i]).Length > 4000) };
                rs.Columns.Add(new Column { Name = rd.GetName(i), Type = t });
            }
            foreach (var r in rs.Raw) rs.Rows.Add(r.Select((v, i) => ToClient(rs.Columns[i].Type, v)).ToArray());
            return rs;
        }

        static string SafeDecl(SqliteDataReader rd, int i)
        {
            try { return rd.GetDataTypeName(i); } catch { return null; }
        }

        static SqlType Infer(List<object[]> rows, int i)
        {
            string t = null;
            foreach (var r in rows)
            {
                var v = r[i];
                if (v == null) continue;
                string k = v is long l ? (l > int.MaxValue || l < int.MinValue ? "bigint" : "int") : v is double ? "float" : v is byte[] ? "varbinary" : "nvarchar";
                if (t == null || t == "int" && k != "int") t = k;
                else if (t != k && !(t == "bigint" && k == "int") && !(t == "float" && (k == "int" || k == "bigint"))) t = "nvarchar";
            }
            return SqlType.Of(t ?? "int");
        }

        // INSERT INTO t (cols) EXEC proc ... : runs the procedure and inserts its first result set.
        static void InsertExec(Ctx ctx, List<Tok> t)
        {
            int ex = t.FindIndex(x => x.Is("EXEC") || x.Is("EXECUTE"));
            var sub = new Ctx { S = ctx.S, Out = new List<object>(), Vars = ctx.Vars, Depth = ctx.Depth };
            ExecStmt(sub, t.Skip(ex).ToList());
            // Only the first result set of the executed procedure is inserted and any later ones
            // are dropped; SQL Server's INSERT ... EXEC inserts the rows of every result set the
            // procedure returns.
            var rs = sub.Out.OfType<ResultSet0>().FirstOrDefault();
            long count = 0;
            if (rs != null)
                foreach (var row in rs.Raw)
                {
                    var ins = t.Take(ex).ToList();
                    ins.Add(new Tok(TK.Ident, "VALUES")); ins.Add(new Tok(TK.Op, "("));
                    for (int i = 0; i < row.Length; i++)
                    {
                        string vn = "__ie" + i;
                        ctx.Vars[vn] = new VarSlot { Type = rs.Columns[i].Type, Value = row[i] };
                        if (i > 0) ins.Add(new Tok(TK.Op, ","));
                        ins.Add(new Tok(TK.Var, "@" + vn));
                    }
                    ins.Add(new Tok(TK.Op, ")"));
                    var tr = MakeTranslator(ctx);
                    using (var cmd = Command(ctx, tr, tr.Translate(ins))) count += cmd.ExecuteNonQuery();
                }
            ctx.RowCount = count;
            if (!ctx.S.NoCount) ctx.Out.Add(new RowCount { Command = 0xC3, Count = count });
        }

        // ------------------------------------------------------------------ EXEC and procedures
        static void ExecStmt(Ctx ctx, List<Tok> t)
        {
            int i = 1;
            if (i < t.Count && t[i].IsOp("("))
            {
                int close = TSql.Match(t, i);
                string sql = Engine.ToText(Eval(ctx, t.Skip(i + 1).Take(close - i - 1).ToList()));
                RunList(new Ctx { S = ctx.S, Out = ctx.Out, Depth = ctx.Depth + 1 }, TSql.Parse(TSql.Tokenize(sql)));
                return;
            }
            string retVar = null;
            if (i + 1 < t.Count && t[i].K == TK.Var && t[i + 1].IsOp("=")) { retVar = t[i].T.Substring(1); i += 2; }
            var nameParts = new List<string>();
            while (i < t.Count && (t[i].K == TK.Ident || t[i].K == TK.QIdent || t[i].IsOp(".")))
            {
                if (!t[i].IsOp(".")) nameParts.Add(t[i].T);
                bool more = i + 1 < t.Count && t[i + 1].IsOp(".");
                i++;
                if (!more && !t[i - 1].IsOp(".")) break;
            }
            if (nameParts.Count == 0) throw new SqlFail(102, "Incorrect syntax near 'EXEC'.");
            string name = nameParts[nameParts.Count - 1];
            string db = nameParts.Count >= 3 ? nameParts[0] : ctx.S.Database;
            var args = new List<(string name, object value, string outVar)>();
            foreach (var a in TSql.SplitCommas(t, i, t.Count))
            {
                if (a.Count == 0) continue;
                var x = a;
                bool output = x[x.Count - 1].Is("OUTPUT") || x[x.Count - 1].Is("OUT");
                if (output) x = x.Take(x.Count - 1).ToList();
                string pn = null;
                if (x.Count > 2 && x[0].K == TK.Var && x[1].IsOp("=")) { pn = x[0].T.Substring(1); x = x.Skip(2).ToList(); }
                object v = x.Count == 1 && x[0].Is("DEFAULT") ? DefaultMarker : x.Count == 1 && x[0].K == TK.Ident && !x[0].Is("NULL") ? x[0].T : Eval(ctx, x);
                args.Add((pn, v, output && x.Count == 1 && x[0].K == TK.Var ? x[0].T.Substring(1) : null));
            }
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var sub = new Ctx { S = ctx.S, Out = ctx.Out, Depth = ctx.Depth + 1 };
                var decl = args.Count > 1 ? ParseDecl(Engine.ToText(args[1].value)) : new Dictionary<string, SqlType>();
                var declNames = decl.Keys.ToList();
                for (int k = 2; k < args.Count; k++)
                {
                    string pn = args[k].name ?? (k - 2 < declNames.Count ? declNames[k - 2] : "p" + k);
                    var ty = decl.TryGetValue(pn, out var dt) ? dt : null;
                    sub.Vars[pn] = new VarSlot { Type = ty ?? SqlType.Of("nvarchar"), Value = Coerce(ty, args[k].value) };
                }
                RunList(sub, TSql.Parse(TSql.Tokenize(Engine.ToText(args[0].value))));
                ctx.RowCount = sub.RowCount;
                for (int k = 2; k < args.Count; k++)
                    if (args[k].outVar != null && ctx.Vars.TryGetValue(args[k].outVar, out var slot) && sub.Vars.TryGetValue(args[k].name ?? declNames[k - 2], out var src)) slot.Value = Coerce(slot.Type, src.Value);
                return;
            }
            long ret = CallProc(ctx, db, name, args);
            if (retVar != null && ctx.Vars.TryGetValue(retVar, out var rv)) rv.Value = ret;
        }

        static readonly object DefaultMarker = new object();

        static ProcDef FindProc(Db db, string name)
        {
            using (var c = db.Conn.CreateCommand())
            {
                c.CommandText = "SELECT body FROM __procs WHERE name = @n";
                c.Parameters.AddWithValue("@n", name);
                var body = c.ExecuteScalar() as string;
                if (body == null) return null;
                if (!procCache.TryGetValue(body, out var def)) procCache[body] = def = ParseProc(TSql.Tokenize(body));
                return def;
            }
        }

        static long CallProc(Ctx ctx, string dbName, string name, List<(string name, object value, string outVar)> args)
        {
            if (ctx.Depth > 32) throw new SqlFail(217, "Maximum stored procedure nesting level exceeded (limit 32).");
            var db = Get(dbName);
            var def = FindProc(db, name);
            if (def == null || def.Kind != "P") throw new SqlFail(2812, "Could not find stored procedure '" + name + "'.");
            var sub = new Ctx { S = ctx.S, Out = ctx.Out, Depth = ctx.Depth + 1 };
            string saved = ctx.S.Database;
            bool savedNoCount = ctx.S.NoCount;
            ctx.S.Database = db.Name;
            try
            {
                int pos = 0;
                foreach (var p in def.Params)
                {
                    string pn = p.Name.Substring(1);
                    int ai = args.FindIndex(a => a.name != null && a.name.Equals(pn, StringComparison.OrdinalIgnoreCase));
                    object v;
                    if (ai < 0 && pos < args.Count && args[pos].name == null) ai = pos++;
                    if (ai >= 0 && args[ai].value != DefaultMarker) v = args[ai].value;
                    else if (p.Default != null) v = Eval(sub, p.Default);
                    else throw new SqlFail(201, "Procedure or function '" + name + "' expects parameter '" + p.Name + "', which was not supplied.");
                    sub.Vars[pn] = new VarSlot { Type = p.Type, Value = Coerce(p.Type, v) };
                }
                // A named argument that matches no parameter is silently ignored here, while SQL
                // Server rejects the call with error 8145.
                if (pos < args.Count && args.Skip(pos).Any(a => a.name == null) && pos >= def.Params.Count)
                    throw new SqlFail(8144, "Procedure or function " + name + " has too many arguments specified.");
                RunList(sub, def.Stmts);
            }
            finally { ctx.S.Database = saved; ctx.S.NoCount = savedNoCount; }
            foreach (var a in args.Where(a => a.outVar != null))
            {
                string pn = a.name ?? def.Params[args.IndexOf(a)].Name.Substring(1);
                if (ctx.Vars.TryGetValue(a.outVar, out var slot) && sub.Vars.TryGetValue(pn, out var src)) slot.Value = Coerce(slot.Type, src.Value);
            }
            ctx.RowCount = sub.RowCount;
            return sub.ReturnValue;
        }

        // CREATE PROCEDURE name @p type [= default] [OUTPUT], ... AS body | CREATE FUNCTION name (@p type, ...) RETURNS TABLE AS RETURN (SELECT ...)
        static ProcDef ParseProc(List<Tok> t)
        {
            int i = 1;
            if (t[i].Is("OR")) i += 2;
            bool func = t[i].Is("FUNCTION");
            i++;
            var def = new ProcDef { Kind = func ? "IF" : "P" };
            var name = new List<string>();
            while (i < t.Count && (t[i].K == TK.Ident || t[i].K == TK.QIdent || t[i].IsOp(".")) && !t[i].Is("AS")) { if (!t[i].IsOp(".")) name.Add(t[i].T); i++; if (i < t.Count && t[i - 1].K != TK.Op && !t[i].IsOp(".")) break; }
            def.Name = name.Last();
            int end = i;
            bool paren = i < t.Count && t[i].IsOp("(");
            if (paren) { end = TSql.Match(t, i); i++; }
            else { end = i; while (end < t.Count && !t[end].Is("AS") && !t[end].Is("WITH") && !t[end].Is("RETURNS")) { if (t[end].IsOp("(")) end = TSql.Match(t, end); end++; } }
            foreach (var p in TSql.SplitCommas(t, i, end))
            {
                if (p.Count == 0 || p[0].K != TK.Var) continue;
                var pp = new ProcParam { Name = p[0].T };
                int j = 1;
                if (j < p.Count && p[j].Is("AS")) j++;
                int te = j;
                while (te < p.Count && !p[te].IsOp("=") && !p[te].Is("OUTPUT") && !p[te].Is("OUT") && !p[te].Is("READONLY") && !p[te].Is("VARYING")) te++;
                pp.Type = Translator.TypeOf(p, j, te);
                int eq = p.FindIndex(x => x.IsOp("="));
                if (eq > 0) pp.Default = p.Skip(eq + 1).TakeWhile(x => !x.Is("OUTPUT") && !x.Is("OUT")).ToList();
                pp.Output = p.Any(x => x.Is("OUTPUT") || x.Is("OUT"));
                def.Params.Add(pp);
            }
            i = paren ? end + 1 : end;
            if (func)
            {
                while (i < t.Count && !t[i].Is("RETURN")) i++;
                if (i + 1 < t.Count && t[i - 1].Is("AS") && t.Take(i).Any(x => x.Is("TABLE")))
                {
                    i++;
                    int e = t.Count;
                    if (t[i].IsOp("(") && TSql.Match(t, i) == t.Count - 1) { i++; e = t.Count - 1; }
                    def.Body = t.Skip(i).Take(e - i).Where(x => !x.IsOp(";")).ToList();
                }
                else def.Kind = "FN";
                return def;
            }
            while (i < t.Count && !t[i].Is("AS")) i++;
            def.Body = t.Skip(i + 1).ToList();
            def.Stmts = TSql.Parse(def.Body);
            return def;
        }

        // ------------------------------------------------------------------ other statements (DDL, transactions, USE, DBCC ...)
        static void Other(Ctx ctx, List<Tok> t)
        {
            string k = t[0].T.ToUpperInvariant(), k1 = t.Count > 1 ? t[1].T.ToUpperInvariant() : "";
            switch (k)
            {
                case "BEGIN": if (!ctx.S.FmtOnly) BeginTran(ctx.S); return;
                case "COMMIT": if (!ctx.S.FmtOnly) CommitTran(ctx.S); return;
                case "ROLLBACK": if (!ctx.S.FmtOnly) RollbackTran(ctx.S); return;
                // PRINT produces nothing in this stub; SQL Server sends the text to the client as
                // an informational message.
                case "PRINT": return;
                case "USE":
                    {
                        string db = t[1].T;
                        Get(db);
                        ctx.S.Database = CanonicalName(db);
                        return;
                    }
                case "RAISERROR":
                    {
                        var args = TSql.SplitCommas(t, 2, TSql.Match(t, 1));
                        string msg = Engine.ToText(Eval(ctx, args[0]));
                        // Each % placeholder takes the plain text of the next argument after
                        // severity and state, ignoring flags, width, precision and the type
                        // letter; SQL Server formats the value according to the specifier.
                        for (int a = 3; a < args.Count; a++)
                        {
                            int at = msg.IndexOf('%');
                            if (at < 0) break;
                            int e = at + 1;
                            while (e < msg.Length && !char.IsLetter(msg[e])) e++;
                            msg = msg.Substring(0, at) + Engine.ToText(Eval(ctx, args[a])) + msg.Substring(Math.Min(msg.Length, e + 1));
                        }
                        long sev = Convert.ToInt64(Eval(ctx, args[1]));
                        // Severities up to 10 are dropped instead of being sent as informational
                        // messages. Higher ones always surface with class 16, set by Guard,
                        // whatever severity and state were given; SQL Server reports the requested
                        // severity and state.
                        if (sev > 10) throw new SqlFail(50000, msg);
                        return;
                    }
                case "THROW":
                    {
                        var args = TSql.SplitCommas(t, 1, t.Count);
                        throw new SqlFail(Convert.ToInt32(Eval(ctx, args[0])), Engine.ToText(Eval(ctx, args[1])));
                    }
                case "TRUNCATE":
                    {
                        var tr = MakeTranslator(ctx);
                        string tn = tr.Translate(t.Skip(2).ToList());
                        using (var cmd = Command(ctx, tr, "DELETE FROM " + tn)) cmd.ExecuteNonQuery();
                        Exec(Get(ctx.S.Database).Conn, "DELETE FROM sqlite_sequence WHERE name = '" + t.Last().T.Replace("'", "''") + "' COLLATE NOCASE");
                        return;
                    }
                case "DBCC":
                    {
                        if (!k1.Equals("CHECKIDENT") || t.Count < 4) return;
                        var args = TSql.SplitCommas(t, 3, TSql.Match(t, 2));
                        if (args.Count < 3 || !args[1][0].Is("RESEED")) return;
                        string table = args[0].Last().T;
                        long n = Convert.ToInt64(Coerce(SqlType.Of("bigint"), Eval(ctx, args[2])));
                        Reseed(ctx, table, n);
                        return;
                    }
                case "CREATE":
                case "ALTER":
                    {
                        int i = 1;
                        if (t[i].Is("OR")) i += 2;
                        if (i + 1 < t.Count && (t[i].Is("UNIQUE") || t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED"))) i++;
                        if (i + 1 < t.Count && (t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED"))) i++;
                        string what = t[i].T.ToUpperInvariant();
                        if (what == "PROC" || what == "PROCEDURE" || what == "FUNCTION")
                        {
                            var def = ParseProc(t);
                            var body = string.Join(" ", t.Select(x => x.K == TK.Str ? "N" + x : x.ToString()));
                            using (var c = Get(ctx.S.Database).Conn.CreateCommand())
                            {
                                c.CommandText = "INSERT OR REPLACE INTO __procs(name, kind, body) VALUES(@n, @k, @b)";
                                c.Parameters.AddWithValue("@n", def.Name); c.Parameters.AddWithValue("@k", def.Kind); c.Parameters.AddWithValue("@b", body);
                                c.ExecuteNonQuery();
                            }
                            return;
                        }
                        if (what == "DATABASE")
                        {
                            // ALTER DATABASE does nothing here, whereas SQL Server applies the
                            // requested change.
                            if (k == "ALTER") return;
                            CreateDatabase(t[i + 1].T);
                            return;
                        }
                        if (what == "TABLE" && k == "CREATE") { CreateTable(ctx, t, i + 1); return; }
                        if (what == "TABLE") { AlterTable(ctx, t, i + 1); return; }
                        if (what == "VIEW")
                        {
                            int asAt = t.FindIndex(x => x.Is("AS"));
                            var tr = MakeTranslator(ctx);
                            string vn = tr.Translate(t.Skip(i + 1).Take(asAt - i - 1).ToList());
                            string q = tr.Translate(t.Skip(asAt + 1).ToList());
                            var conn = Get(ctx.S.Database).Conn;
                            if (k == "ALTER" || t[1].Is("OR")) Exec(conn, "DROP VIEW IF EXISTS " + vn);
                            Exec(conn, "CREATE VIEW " + vn + " AS " + q);
                            return;
                        }
                        // Because of this silent return, unique indexes and triggers are never
                        // created or enforced, while SQL Server builds them and applies them to
                        // later statements.
                        return; // indexes, triggers, statistics, logins: not needed
                    }
                case "DROP":
                    {
                        int i = 2;
                        bool ifExists = t.Count > 3 && t[2].Is("IF") && t[3].Is("EXISTS");
                        if (ifExists) i = 4;
                        if (k1 == "DATABASE") { foreach (var n in TSql.SplitCommas(t, i, t.Count)) if (!ifExists || Exists(n.Last().T)) DropDatabase(n.Last().T); return; }
                        foreach (var n in TSql.SplitCommas(t, i, t.Count))
                        {
                            if (k1 == "TABLE" || k1 == "VIEW")
                            {
                                var tr = MakeTranslator(ctx);
                                Exec(Get(ctx.S.Database).Conn, "DROP " + k1 + (ifExists ? " IF EXISTS " : " ") + tr.Translate(n));
                            }
                            else if (k1 == "PROCEDURE" || k1 == "PROC" || k1 == "FUNCTION")
                            {
                                using (var c = Get(ctx.S.Database).Conn.CreateCommand())
                                {
                                    c.CommandText = "DELETE FROM __procs WHERE name = @n";
                                    c.Parameters.AddWithValue("@n", n.Last().T);
                                    if (c.ExecuteNonQuery() == 0 && !ifExists) throw new SqlFail(3701, "Cannot drop the procedure '" + n.Last().T + "', because it does not exist or you do not have permission.");
                                }
                            }
                        }
                        return;
                    }
                // These statements are no-ops when they reach this point, so a MERGE here changes
                // no rows and SAVE TRANSACTION sets no savepoint; SQL Server carries them out.
                case "SAVE": case "MERGE": case "GRANT": case "DENY": case "REVOKE": case "CHECKPOINT": return;
            }
            throw new SqlFail(102, "Incorrect syntax near '" + t[0].T + "'.");
        }

        static void Reseed(Ctx ctx, string table, long n)
        {
            var conn = Get(ctx.S.Database).Conn;
            using (var c = conn.CreateCommand())
            {
                c.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table' AND name = @t COLLATE NOCASE";
                c.Parameters.AddWithValue("@t", table);
                string real = c.ExecuteScalar() as string;
                if (real == null) throw new SqlFail(2501, "Cannot find a table or object with the name \"" + table + "\". Check the system catalog.");
                c.CommandText = "SELECT count(*) FROM sqlite_sequence WHERE name = @r";
                c.Parameters.AddWithValue("@r", real);
                bool used = Convert.ToInt64(c.ExecuteScalar()) > 0;
                c.CommandText = used ? "UPDATE sqlite_sequence SET seq = @n WHERE name = @r" : "INSERT INTO sqlite_sequence(name, seq) VALUES(@r, @n - 1)";
                c.Parameters.AddWithValue("@n", n);
                c.ExecuteNonQuery();
            }
        }

        // CREATE TABLE name ( column definitions and constraints ) [ON ...]
        static void CreateTable(Ctx ctx, List<Tok> t, int i)
        {
            int open = t.FindIndex(i, x => x.IsOp("("));
            var tr = MakeTranslator(ctx);
            var nameToks = t.Skip(i).Take(open - i).ToList();
            string full = tr.Translate(nameToks);
            string table = nameToks.Last().T;
            string schema = full.Contains("\".\"") || full.StartsWith("tempdb.") ? full.Substring(0, full.LastIndexOf('.') + 1) : "";
            var defs = new List<string>();
            var dates = new List<string>();
            string identity = null;
            long seed = 1;
            var pk = new List<string>();
            foreach (var d in TSql.SplitCommas(t, open + 1, TSql.Match(t, open)))
            {
                if (d.Count == 0) continue;
                int j = 0;
                if (d[0].Is("CONSTRAINT")) j = 2;
                if (d[j].Is("PRIMARY") || d[j].Is("UNIQUE"))
                {
                    int p = d.FindIndex(j, x => x.IsOp("("));
                    var cols = TSql.SplitCommas(d, p + 1, TSql.Match(d, p)).Select(c => c[0].T).ToList();
                    if (d[j].Is("PRIMARY")) pk = cols; else defs.Add("UNIQUE (" + string.Join(", ", cols.Select(Translator.Quote)) + ")");
                    continue;
                }
                // FOREIGN KEY and CHECK table constraints are dropped, so they are never enforced;
                // SQL Server rejects rows that violate them.
                if (d[j].Is("FOREIGN") || d[j].Is("CHECK") || d[j].Is("INDEX") || d[j].Is("PERIOD")) continue;
                string col = d[0].T;
                var (def, isIdentity, isDate, isPk, idSeed) = ColumnDef(ctx, d);
                if (isIdentity) { identity = col; seed = idSeed; }
                if (isDate) dates.Add(col);
                if (isPk) pk.Add(col);
                defs.Add(def);
            }
            if (pk.Count > 0 && !(pk.Count == 1 && identity != null && pk[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
                defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Quote)) + ")");
            var conn = Get(ctx.S.Database).Conn;
            string tq = Translator.Quote(table);
            using (var cmd = Command(ctx, tr, "CREATE TABLE " + full + " (" + string.Join(", ", defs) + ")")) cmd.ExecuteNonQuery();
            if (dates.Count > 0)
            {
                string set = string.Join(", ", dates.Select(c => Translator.Quote(c) + " = todt(" + Translator.Quote(c) + ")"));
                string trig = Translator.Quote("__dt_" + table);
                Exec(conn, "CREATE TRIGGER " + schema + trig.Insert(1, "i") + " AFTER INSERT ON " + tq + " BEGIN UPDATE " + tq + " SET " + set + " WHERE rowid = NEW.rowid; END;" +
                    "CREATE TRIGGER " + schema + trig.Insert(1, "u") + " AFTER UPDATE OF " + string.Join(", ", dates.Select(Translator.Quote)) + " ON " + tq + " BEGIN UPDATE " + tq + " SET " + set + " WHERE rowid = NEW.rowid; END;");
            }
            if (identity != null && seed != 1) Exec(conn, "INSERT INTO " + schema + "sqlite_sequence(name, seq) VALUES('" + table.Replace("'", "''") + "', " + (seed - 1) + ")");
        }

        static (string def, bool identity, bool date, bool pk, long seed) ColumnDef(Ctx ctx, List<Tok> d)
        {
            string col = d[0].T;
            int j = 1;
            if (j < d.Count && d[j].Is("AS")) return (Translator.Quote(col), false, false, false, 1); // computed column: kept as a plain column
            int ts = j;
            while (j < d.Count && (d[j].K == TK.Ident || d[j].K == TK.QIdent || d[j].IsOp(".")) && (j == ts || d[j - 1].IsOp(".") || d[j].IsOp("."))) j++;
            string typeName = d[j - 1].T.ToLowerInvariant();
            var args = new List<int>();
            if (j < d.Count && d[j].IsOp("("))
            {
                int c = TSql.Match(d, j);
                foreach (var a in TSql.SplitCommas(d, j + 1, c)) args.Add(a.Count > 0 && a[0].K == TK.Num ? int.Parse(a[0].T) : -1);
                j = c + 1;
            }
            var type = SqlType.FromDeclared(typeName, args);
            bool identity = false, notNull = false, pk = false, unique = false;
            long seed = 1;
            string dflt = null;
            for (; j < d.Count; j++)
            {
                var x = d[j];
                if (x.Is("IDENTITY")) { identity = true; if (j + 1 < d.Count && d[j + 1].IsOp("(")) { int c = TSql.Match(d, j + 1); var sa = TSql.SplitCommas(d, j + 2, c); if (sa.Count > 0 && sa[0].Count > 0) seed = long.Parse(sa[0][0].T); j = c; } }
                else if (x.Is("NOT") && j + 1 < d.Count && d[j + 1].Is("NULL")) { notNull = true; j++; }
                else if (x.Is("PRIMARY")) { pk = true; j++; }
                else if (x.Is("UNIQUE")) unique = true;
                else if (x.Is("CONSTRAINT") || x.Is("COLLATE")) j++;
                else if (x.Is("DEFAULT"))
                {
                    int e = j + 1;
                    if (d[e].IsOp("(")) e = TSql.Match(d, e) + 1;
                    else { if (d[e].IsOp("-")) e++; e++; if (e < d.Count && d[e].IsOp("(")) e = TSql.Match(d, e) + 1; }
                    var tr = MakeTranslator(ctx);
                    dflt = tr.Translate(d.Skip(j + 1).Take(e - j - 1).ToList());
                    j = e - 1;
                }
                else if (x.Is("REFERENCES") || x.Is("CHECK")) break;
            }
            // An identity column always becomes a SQLite autoincrement primary key. The increment
            // in IDENTITY(seed, increment) is ignored, so values always step by 1, and NOT NULL,
            // UNIQUE or DEFAULT on the column are dropped; SQL Server honours the increment and
            // does not make the column a key by itself.
            if (identity) return (Translator.Quote(col) + " INTEGER PRIMARY KEY AUTOINCREMENT", true, false, false, seed);
            string def = Translator.Quote(col) + " " + type.SqliteDecl(typeName);
            if (notNull) def += " NOT NULL";
            if (unique) def += " UNIQUE";
            if (dflt != null) def += " DEFAULT (" + dflt + ")";
            if (type.Name == "nvarchar") def += " COLLATE NOCASE";
            return (def, false, type.Name == "datetime", pk, 1);
        }

        static void AlterTable(Ctx ctx, List<Tok> t, int i)
        {
            int j = i;
            while (j < t.Count && (t[j].K == TK.QIdent || t[j].IsOp(".") || t[j].K == TK.Ident && !TSql.Keywords.Contains(t[j].T) && !t[j].Is("ADD"))) j++;
            var tr = MakeTranslator(ctx);
            string table = tr.Translate(t.Skip(i).Take(j - i).ToList());
            if (j >= t.Count) return;
            var conn = Get(ctx.S.Database).Conn;
            if (t[j].Is("ADD") && j + 1 < t.Count && !t[j + 1].Is("CONSTRAINT") && !t[j + 1].Is("PRIMARY") && !t[j + 1].Is("FOREIGN") && !t[j + 1].Is("UNIQUE") && !t[j + 1].Is("CHECK") && !t[j + 1].Is("DEFAULT"))
            {
                foreach (var d in TSql.SplitCommas(t, j + 1, t.Count))
                    Exec(conn, "ALTER TABLE " + table + " ADD COLUMN " + ColumnDef(ctx, d).def);
            }
            else if (t[j].Is("DROP") && j + 1 < t.Count && t[j + 1].Is("COLUMN"))
                foreach (var d in TSql.SplitCommas(t, j + 2, t.Count)) Exec(conn, "ALTER TABLE " + table + " DROP COLUMN " + Translator.Quote(d.Last().T));
        }
    }

    class ResultSet0 : ResultSet { public List<object[]> Raw = new List<object[]>(); }
}
