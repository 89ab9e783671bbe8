// Stand-in for SQL Server's storage: one SQLite file per database, sessions, transactions, SQL types and the SQL Server functions added to SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    class SqlType
    {
        public string Name;                 // int bigint smallint tinyint bit datetime float real money decimal nvarchar varbinary
        public int Precision = 18, Scale, Length;
        public bool Max, Fixed;          // Fixed: char(n)/nchar(n), whose values are padded with spaces to n

        public static SqlType Of(string n) => new SqlType { Name = n, Scale = n == "money" ? 4 : 0 };

        public static bool IsStringType(string n) => n == "nvarchar";

        public static SqlType FromDeclared(string name, List<int> args)
        {
            string n = (name ?? "").ToLowerInvariant();
            switch (n)
            {
                case "int": case "integer": return Of("int");
                case "bigint": case "smallint": case "tinyint": case "bit": case "real": case "money": return Of(n);
                case "smallmoney": return Of("money");
                case "float": case "double": return Of("float");
                case "datetime": case "datetime2": case "smalldatetime": case "date": case "datetimeoffset": case "time": return Of("datetime");
                case "decimal": case "numeric": case "dec":
                    return new SqlType { Name = "decimal", Precision = args.Count > 0 ? args[0] : 18, Scale = args.Count > 1 ? args[1] : 0 };
                case "binary": case "varbinary": case "image": case "timestamp": case "rowversion": return Of("varbinary");
                default:
                    if (n.StartsWith("char_") || n.StartsWith("nchar_"))
                        return new SqlType { Name = "nvarchar", Length = int.Parse(n.Substring(n.IndexOf('_') + 1)), Fixed = true };
                    if (n.StartsWith("decimal_"))
                    {
                        var p = n.Split('_');
                        return new SqlType { Name = "decimal", Precision = int.Parse(p[1]), Scale = int.Parse(p[2]) };
                    }
                    return new SqlType { Name = "nvarchar", Length = args.Count > 0 ? args[0] : 0, Max = args.Count > 0 && args[0] < 0 };
            }
        }

        // Type from the declared type SQLite reports for a result column; null when it is only a storage class.
        public static SqlType FromDecl(string decl)
        {
            if (string.IsNullOrEmpty(decl) || decl == "INTEGER" || decl == "REAL" || decl == "TEXT" || decl == "BLOB") return null;
            return FromDeclared(decl, new List<int>());
        }

        public string SqliteDecl(string original)
        {
            switch (Name)
            {
                case "decimal": return "decimal_" + Precision + "_" + Scale;
                case "nvarchar":
                    if ((original == "char" || original == "nchar") && Length > 0) return original + "_" + Length;
                    return original == "char" || original == "nchar" || original == "varchar" || original == "text" ? original : "nvarchar";
                default: return Name;
            }
        }
    }

    class Param { public string Name = "", Type; public object Value; public bool Output; }
    class Column { public string Name; public SqlType Type; }
    class ResultSet { public List<Column> Columns = new List<Column>(); public List<object[]> Rows = new List<object[]>(); }
    class RowCount { public ushort Command; public long Count; }
    class SqlError { public int Number; public byte Class; public string Message; }

    class Session
    {
        public string User = "", Database = "master", LoginDatabase = "master";
        public bool NoCount, FmtOnly;
        public Db TranDb;
        public int TranCount;
        public long LastIdentity;
        public bool InTran => TranCount > 0;

        public void Reset()
        {
            lock (Engine.Lock)
            {
                if (InTran) try { Engine.RollbackTran(this); } catch { }
                Database = LoginDatabase; NoCount = false; FmtOnly = false;
            }
        }
    }

    class Db
    {
        public string Name, File;
        public SqliteConnection Conn;
        public HashSet<string> Attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public int TxCount;
    }

    static partial class Engine
    {
        public static readonly object Lock = new object();
        static readonly Dictionary<string, Db> dbs = new Dictionary<string, Db>(StringComparer.OrdinalIgnoreCase);
        static readonly Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        static string FileOf(string name) => Path.Combine(Settings.DataFolder, name.ToLowerInvariant() + ".db");

        public static void Start(bool clearTempdb)
        {
            if (clearTempdb) foreach (var f in new[] { "tempdb.db", "tempdb.db-wal", "tempdb.db-shm" }) System.IO.File.Delete(Path.Combine(Settings.DataFolder, f));
            Get("master");
        }

        public static bool Exists(string name) =>
            name.Equals("master", StringComparison.OrdinalIgnoreCase) || name.Equals("tempdb", StringComparison.OrdinalIgnoreCase) || System.IO.File.Exists(FileOf(name));

        public static string CanonicalName(string name) => names.TryGetValue(name, out var n) ? n : name;

        public static Db Get(string name, bool create = false)
        {
            if (dbs.TryGetValue(name, out var db)) return db;
            if (!create && !Exists(name)) throw new SqlFail(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            db = new Db { Name = name, File = FileOf(name) };
            db.Conn = Open(db.File);
            bool isTemp = name.Equals("tempdb", StringComparison.OrdinalIgnoreCase);
            Exec(db.Conn, "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=5000; PRAGMA recursive_triggers=OFF;" +
                "CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, body TEXT);" +
                (isTemp ? "" : "ATTACH DATABASE '" + FileOf("tempdb").Replace("'", "''") + "' AS tempdb;") +
                "CREATE TEMP VIEW sysobjects AS SELECT rowid AS id, rowid AS object_id, name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type FROM main.sqlite_master WHERE type IN ('table','view') UNION ALL SELECT 1000000 + rowid, 1000000 + rowid, name, kind, kind FROM main.__procs;" +
                "CREATE TEMP VIEW __tempdb_sysobjects AS SELECT rowid AS id, rowid AS object_id, name, 'U' AS xtype, 'U' AS type FROM " + (isTemp ? "main" : "tempdb") + ".sqlite_master WHERE type = 'table';" +
                "CREATE TEMP VIEW __info_tables AS SELECT '" + name.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name <> '__procs';" +
                "CREATE TEMP VIEW __info_columns AS SELECT m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.type AS DATA_TYPE, p.cid + 1 AS ORDINAL_POSITION FROM main.sqlite_master m, pragma_table_info(m.name) p WHERE m.type = 'table';" +
                "CREATE TEMP VIEW __info_routines AS SELECT name AS ROUTINE_NAME, 'dbo' AS ROUTINE_SCHEMA, CASE kind WHEN 'P' THEN 'PROCEDURE' ELSE 'FUNCTION' END AS ROUTINE_TYPE FROM main.__procs;");
            dbs[name] = db;
            if (!names.ContainsKey(name)) names[name] = name;
            return db;
        }

        static SqliteConnection Open(string file)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
            c.Open();
            Functions.Register(c);
            return c;
        }

        public static void Exec(SqliteConnection c, string sql)
        {
            using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
        }

        public static void CreateDatabase(string name)
        {
            if (Exists(name)) throw new SqlFail(1801, "Database '" + name + "' already exists. Choose a different database name.");
            names[name] = name;
            Get(name, true);
        }

        public static void DropDatabase(string name)
        {
            if (!Exists(name)) throw new SqlFail(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            foreach (var d in dbs.Values.ToList())
                if (d.Attached.Contains(name)) { try { Exec(d.Conn, "DETACH DATABASE " + Translator.Quote(name.ToLowerInvariant())); } catch { } d.Attached.Remove(name); }
            if (dbs.TryGetValue(name, out var db)) { db.Conn.Close(); db.Conn.Dispose(); dbs.Remove(name); }
            SqliteConnection.ClearAllPools();
            foreach (var ext in new[] { "", "-wal", "-shm" }) System.IO.File.Delete(FileOf(name) + ext);
        }

        // Schema prefix under which database 'other' is reachable from db's connection ("" for db itself).
        public static string Attach(Db db, string other)
        {
            if (other.Equals(db.Name, StringComparison.OrdinalIgnoreCase)) return "";
            if (other.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return "tempdb.";
            string alias = Translator.Quote(other.ToLowerInvariant());
            if (db.Attached.Contains(other)) return alias + ".";
            if (!Exists(other)) throw new SqlFail(911, "Database '" + other + "' does not exist. Make sure that the name is entered correctly.");
            Get(other);
            Exec(db.Conn, "ATTACH DATABASE '" + FileOf(other).Replace("'", "''") + "' AS " + alias);
            db.Attached.Add(other);
            return alias + ".";
        }

        static bool InSqliteTx(Db db) => SQLitePCL.raw.sqlite3_get_autocommit(db.Conn.Handle) == 0;

        // TDS transactions map onto the shared SQLite connection of the database: the first BEGIN opens it, the last COMMIT/ROLLBACK ends it.
        public static void BeginTran(Session s)
        {
            if (s.TranCount > 0) { s.TranCount++; return; }
            var db = Get(s.Database);
            if (db.TxCount == 0 && !InSqliteTx(db)) Exec(db.Conn, "BEGIN");
            db.TxCount++;
            s.TranDb = db;
            s.TranCount = 1;
        }

        public static void CommitTran(Session s)
        {
            if (s.TranCount == 0) throw new SqlFail(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--s.TranCount > 0) return;
            EndTran(s, "COMMIT");
        }

        public static void RollbackTran(Session s)
        {
            if (s.TranCount == 0) throw new SqlFail(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            s.TranCount = 0;
            EndTran(s, "ROLLBACK");
        }

        static void EndTran(Session s, string how)
        {
            var db = s.TranDb;
            s.TranDb = null;
            if (db == null || !dbs.ContainsValue(db)) return;
            if (--db.TxCount <= 0)
            {
                db.TxCount = 0;
                if (InSqliteTx(db)) Exec(db.Conn, how);
            }
        }

        // ------------------------------------------------------------------ values
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] DateFormats = {
            "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff",
            "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f", "yyyyMMdd", "yyyyMMdd HH:mm:ss",
            "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d/M/yyyy H.mm.ss", "d/M/yy", "d-M-yyyy", "d.M.yyyy", "d-M-yyyy H:mm:ss", "d.M.yyyy H:mm:ss",
            "M/yyyy", "H:mm", "H:mm:ss", "H:mm:ss.fff" };

        public static DateTime? ParseDate(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime d) return d;
            if (v is long l) return new DateTime(1900, 1, 1).AddDays(l);
            if (v is double db) return new DateTime(1900, 1, 1).AddDays(db);
            string s = v.ToString().Trim();
            // an empty or blank string converts to the base date, as on SQL Server
            if (s.Length == 0) return new DateTime(1900, 1, 1);
            if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        public static string FormatDouble(double d) => d.ToString("R", Inv);

        // Converts a value to the SQLite-native value (long/double/string/byte[]/null) of a declared T-SQL type.
        public static object Coerce(SqlType t, object v)
        {
            if (v == null || v is DBNull) return null;
            if (t == null) return ToSqlite(v);
            switch (t.Name)
            {
                case "int": case "bigint": case "smallint": case "tinyint": return ToLong(v, t.Name);
                case "bit":
                    if (v is bool b) return b ? 1L : 0L;
                    if (v is string bs)
                    {
                        bs = bs.Trim();
                        if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                        if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                    }
                    return ToLong(v, "bit") != 0 ? 1L : 0L;
                case "float": case "real": case "decimal": case "money":
                    if (v is string ds)
                    {
                        if (double.TryParse(ds.Trim(), NumberStyles.Float, Inv, out double dd)) return t.Name == "decimal" || t.Name == "money" ? Math.Round(dd, t.Scale) : dd;
                        throw new SqlFail(8114, "Error converting data type nvarchar to " + t.Name + ".");
                    }
                    if (v is bool fb) return fb ? 1.0 : 0.0;
                    double dv = Convert.ToDouble(v is DateTime ? ((DateTime)v - new DateTime(1900, 1, 1)).TotalDays : v, Inv);
                    return t.Name == "decimal" || t.Name == "money" ? Math.Round(dv, t.Scale) : dv;
                case "datetime":
                    var pd = ParseDate(v);
                    if (pd == null) throw new SqlFail(241, "Conversion failed when converting date and/or time from character string.");
                    return pd.Value.ToString(DateFormat, Inv);
                case "varbinary":
                    if (v is byte[]) return v;
                    if (v is string vs) return Encoding.Unicode.GetBytes(vs);
                    return BitConverter.GetBytes(Convert.ToInt64(v, Inv));
                default:
                    string s = ToText(v);
                    return t.Length > 0 && s.Length > t.Length ? s.Substring(0, t.Length) : s;
            }
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case string s: return s;
                case double d: return FormatDouble(d);
                case bool b: return b ? "1" : "0";
                case DateTime dt: return dt.ToString(DateFormat, Inv);
                case byte[] bytes: return Encoding.Unicode.GetString(bytes);
                case decimal m: return m.ToString(Inv);
                default: return Convert.ToString(v, Inv);
            }
        }

        static long ToLong(object v, string type)
        {
            switch (v)
            {
                case long l: return l;
                case int i: return i;
                case bool b: return b ? 1 : 0;
                case double d: return (long)Math.Truncate(d);
                case decimal m: return (long)Math.Truncate(m);
                case string s:
                    s = s.Trim();
                    if (s == "") return 0;
                    if (long.TryParse(s, NumberStyles.Integer, Inv, out long r)) return r;
                    throw new SqlFail(245, "Conversion failed when converting the nvarchar value '" + s + "' to data type " + type + ".");
                default: return Convert.ToInt64(v, Inv);
            }
        }

        // CLR value from the client (RPC parameter) to a SQLite-native value.
        public static object ToSqlite(object v)
        {
            switch (v)
            {
                case null: return null;
                case DBNull _: return null;
                case bool b: return b ? 1L : 0L;
                case int i: return (long)i;
                case decimal m: return (double)m;
                case DateTime d: return d.ToString(DateFormat, Inv);
                case Guid g: return g.ToString().ToUpperInvariant();
                default: return v;
            }
        }

        // SQLite value to the CLR value the TDS writer sends for a column of type t.
        public static object ToClient(SqlType t, object v)
        {
            if (v == null || v is DBNull) return null;
            try
            {
                switch (t.Name)
                {
                    case "int": case "bigint": case "smallint": case "tinyint": return v is string s && s.Trim() == "" ? 0L : ToLong(v, t.Name);
                    case "bit": return (long)Coerce(t, v) != 0;
                    case "datetime": return ParseDate(v);
                    case "float": case "real": return v is string fs ? double.Parse(fs, Inv) : Convert.ToDouble(v, Inv);
                    case "money": case "decimal": return v is string ms ? decimal.Parse(ms, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv);
                    case "varbinary": return v is byte[] ? v : Encoding.Unicode.GetBytes(ToText(v));
                    default: return ToText(v);
                }
            }
            catch (Exception) { return null; }
        }
    }

    // SQL Server functions that SQLite lacks, registered on every connection.
    static class Functions
    {
        static object N(object v) => v is DBNull ? null : v;

        public static void Register(SqliteConnection c)
        {
            c.CreateFunction<object, object>("todt", (object v) =>
            {
                v = N(v);
                if (v == null) return null;
                var d = Engine.ParseDate(v);
                if (d == null) throw new SqlFail(241, "Conversion failed when converting date and/or time from character string.");
                return d.Value.ToString(Engine.DateFormat, Engine.Inv);
            });
            c.CreateFunction<object, object, object, object>("tostr", (object v, object style, object len) =>
            {
                v = N(v);
                if (v == null) return null;
                string s = Engine.ToText(v);
                if (N(style) != null && v is string)
                {
                    var d = DateTime.TryParseExact(s, new[] { Engine.DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" }, Engine.Inv, DateTimeStyles.None, out var dt) ? dt : (DateTime?)null;
                    if (d != null)
                        switch (Convert.ToInt32(style))
                        {
                            case 103: s = dt.ToString("dd/MM/yyyy", Engine.Inv); break;
                            case 3: s = dt.ToString("dd/MM/yy", Engine.Inv); break;
                            case 101: s = dt.ToString("MM/dd/yyyy", Engine.Inv); break;
                            case 104: s = dt.ToString("dd.MM.yyyy", Engine.Inv); break;
                            case 105: s = dt.ToString("dd-MM-yyyy", Engine.Inv); break;
                            case 108: s = dt.ToString("HH:mm:ss", Engine.Inv); break;
                            case 112: s = dt.ToString("yyyyMMdd", Engine.Inv); break;
                            case 120: s = dt.ToString("yyyy-MM-dd HH:mm:ss", Engine.Inv); break;
                            case 121: s = dt.ToString(Engine.DateFormat, Engine.Inv); break;
                        }
                }
                int n = N(len) == null ? 0 : Convert.ToInt32(len);
                return n > 0 && s.Length > n ? s.Substring(0, n) : s;
            });
            c.CreateFunction("toint", (object v) => N(v) == null ? null : Engine.Coerce(SqlType.Of("bigint"), v is double d ? (object)Math.Truncate(d) : v));
            c.CreateFunction("tobit", (object v) => N(v) == null ? null : Engine.Coerce(SqlType.Of("bit"), v));
            c.CreateFunction<object, object, object>("tplus", (object a, object b) =>
            {
                a = N(a); b = N(b);
                if (a == null || b == null) return null;
                if (a is string sa && b is string sb) return sa + sb;
                if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
                if (a is string || b is string)
                {
                    string s = a as string ?? (string)b;
                    if (!double.TryParse(s.Trim(), NumberStyles.Float, Engine.Inv, out _)) return Engine.ToText(a) + Engine.ToText(b);
                    a = a is string ? Engine.Coerce(SqlType.Of(b is long ? "bigint" : "float"), a) : a;
                    b = b is string ? Engine.Coerce(SqlType.Of(a is long ? "bigint" : "float"), b) : b;
                }
                if (a is long la && b is long lb) return la + lb;
                return Convert.ToDouble(a, Engine.Inv) + Convert.ToDouble(b, Engine.Inv);
            });
            c.CreateFunction("sqlleft", (object s, long n) => N(s) == null ? null : Left(Engine.ToText(s), n));
            c.CreateFunction<object, long, string>("sqlright", (object s, long n) => { if (N(s) == null) return null; string t = Engine.ToText(s); return n >= t.Length ? t : t.Substring(t.Length - (int)Math.Max(0, n)); });
            c.CreateFunction("datalength", (object v) => N(v) == null ? null : (object)(long)(v is byte[] b ? b.Length : v is string s ? Encoding.Unicode.GetByteCount(s) / 2 : 8));
            c.CreateFunction("charindex", (object a, object b) => CharIndex(a, b, 1));
            c.CreateFunction("charindex", (object a, object b, long start) => CharIndex(a, b, start));
            c.CreateFunction("reverse", (object s) => N(s) == null ? null : new string(Engine.ToText(s).Reverse().ToArray()));
            c.CreateFunction("replicate", (object s, long n) => N(s) == null ? null : string.Concat(Enumerable.Repeat(Engine.ToText(s), (int)Math.Max(0, n))));
            c.CreateFunction("space", (long n) => new string(' ', (int)Math.Max(0, n)));
            c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant());
            c.CreateFunction<string, byte[]>("readfile", (string path) =>
            {
                if (path == null) return null;
                string p = File.Exists(path) ? path : path.Replace('\\', '/');
                if (!File.Exists(p)) throw new SqlFail(4860, "Cannot bulk load. The file \"" + path + "\" does not exist.");
                return File.ReadAllBytes(p);
            });
            c.CreateFunction("year", (object d) => Part("year", d));
            c.CreateFunction("month", (object d) => Part("month", d));
            c.CreateFunction("day", (object d) => Part("day", d));
            c.CreateFunction("datepart", (string p, object d) => Part(p, d));
            c.CreateFunction("datename", (string p, object d) => { var v = Part(p, d); return v == null ? null : v.ToString(); });
            c.CreateFunction<string, long, object, object>("dateadd", (string p, long n, object d) =>
            {
                var dt = Engine.ParseDate(N(d));
                if (dt == null) return null;
                DateTime r;
                switch (Unit(p))
                {
                    case "year": r = dt.Value.AddYears((int)n); break;
                    case "month": r = dt.Value.AddMonths((int)n); break;
                    case "day": r = dt.Value.AddDays(n); break;
                    case "hour": r = dt.Value.AddHours(n); break;
                    case "minute": r = dt.Value.AddMinutes(n); break;
                    case "second": r = dt.Value.AddSeconds(n); break;
                    case "week": r = dt.Value.AddDays(7 * n); break;
                    default: r = dt.Value.AddMilliseconds(n); break;
                }
                return r.ToString(Engine.DateFormat, Engine.Inv);
            });
            c.CreateFunction<string, object, object, object>("datediff", (string p, object a, object b) =>
            {
                var x = Engine.ParseDate(N(a)); var y = Engine.ParseDate(N(b));
                if (x == null || y == null) return null;
                DateTime da = x.Value, db = y.Value;
                switch (Unit(p))
                {
                    case "year": return (object)(long)(db.Year - da.Year);
                    case "month": return (long)((db.Year - da.Year) * 12 + db.Month - da.Month);
                    case "day": return (long)(db.Date - da.Date).TotalDays;
                    case "week": return (long)((db.Date - da.Date).TotalDays / 7);
                    case "hour": return (long)(new DateTime(db.Year, db.Month, db.Day, db.Hour, 0, 0) - new DateTime(da.Year, da.Month, da.Day, da.Hour, 0, 0)).TotalHours;
                    case "minute": return (long)(db - da).TotalMinutes;
                    case "second": return (long)(db - da).TotalSeconds;
                    default: return (long)(db - da).TotalMilliseconds;
                }
            });
            c.CreateCollation("Latin1_General_CI_AS", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
        }

        static string Left(string s, long n) => n >= s.Length ? s : s.Substring(0, (int)Math.Max(0, n));

        static object CharIndex(object a, object b, long start)
        {
            if (N(a) == null || N(b) == null) return null;
            string x = Engine.ToText(a), y = Engine.ToText(b);
            int from = (int)Math.Max(0, start - 1);
            if (from > y.Length) return 0L;
            return (long)(y.IndexOf(x, from, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static string Unit(string p)
        {
            switch ((p ?? "").ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "month": case "mm": case "m": return "month";
                case "day": case "dd": case "d": case "dayofyear": case "dy": case "y": return "day";
                case "week": case "wk": case "ww": return "week";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "weekday": case "dw": return "weekday";
                default: return "ms";
            }
        }

        static object Part(string p, object d)
        {
            var dt = Engine.ParseDate(N(d));
            if (dt == null) return null;
            switch (Unit(p))
            {
                case "year": return (long)dt.Value.Year;
                case "month": return (long)dt.Value.Month;
                case "day": return (long)dt.Value.Day;
                case "hour": return (long)dt.Value.Hour;
                case "minute": return (long)dt.Value.Minute;
                case "second": return (long)dt.Value.Second;
                case "weekday": return (long)dt.Value.DayOfWeek + 1;
                case "week": return (long)CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(dt.Value, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                default: return (long)dt.Value.Millisecond;
            }
        }
    }
}
