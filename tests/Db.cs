using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The SQL Server stand-in for the whole test run: on first use the README's setup creates the databases in a
    /// fresh data folder, then the stand-in starts on this machine's SQL ports, where the code's own connection
    /// strings (LOCALHOST\GARNODEX …) reach it; it stops when the run ends.
    /// </summary>
    static class Db
    {
        public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
        public static string Data;
        static Process server;
        static readonly object gate = new object();

        public static void Ensure()
        {
            lock (gate)
            {
                if (Db.server != null)
                    return;
                if (Environment.GetEnvironmentVariable("NTLM_USER_FILE") == null)
                {
                    string utenti = Path.Combine(Path.GetTempPath(), "ntlm_user_file");
                    File.WriteAllText(utenti, "GARNODEX:tester:pw\n");
                    Environment.SetEnvironmentVariable("NTLM_USER_FILE", utenti);
                }
                Data = Path.Combine(Path.GetTempPath(), "sqldata" + Guid.NewGuid().ToString("N"));
                var setup = Process.Start(new ProcessStartInfo("bash", "\"" + Path.Combine(Root, "stubs", "SqlServer", "setup.sh") + "\" \"" + Data + "\"") { UseShellExecute = false });
                setup.WaitForExit();
                if (setup.ExitCode != 0)
                    throw new InvalidOperationException("database setup failed");
                var server = Process.Start(new ProcessStartInfo("dotnet", "\"" + Path.Combine(Root, "stubs", "SqlServer", "bin", "Debug", "SqlServerStandIn.dll") + "\" --data \"" + Data + "\"") { UseShellExecute = false });
                Thread.Sleep(500);
                if (server.HasExited)
                    throw new InvalidOperationException("the SQL Server stand-in did not start (ports 1433/1434 in use?)");
                AppDomain.CurrentDomain.ProcessExit += (s, e) => { try { server.Kill(); } catch (Exception) { } };
                for (int i = 0; ; i++)
                {
                    try { using (var c = new TcpClient("127.0.0.1", 1433)) break; }
                    catch (SocketException) { if (i > 100 || server.HasExited) throw; Thread.Sleep(100); }
                }
                Db.server = server;
            }
        }

        /// <summary>Starts the stand-in again on newly set-up databases, for tests that read whole tables.</summary>
        public static void Fresh()
        {
            lock (gate)
            {
                if (server != null)
                {
                    server.Kill();
                    server.WaitForExit();
                    server = null;
                    SqlConnection.ClearAllPools();
                }
                Ensure();
            }
        }

        public static SqlConnection Open(string database)
        {
            Ensure();
            var conn = new SqlConnection("Data Source=localhost\\GARNODEX;Initial Catalog=" + database + ";User Id=sa;Password=test;");
            conn.Open();
            return conn;
        }

        /// <summary>Runs the SQL with the given values as @p0, @p1 … and gives the first column of the first row.</summary>
        public static object Scalar(string database, string sql, params object[] values)
        {
            using (var conn = Open(database))
                return Command(conn, sql, values).ExecuteScalar();
        }

        public static int Execute(string database, string sql, params object[] values)
        {
            using (var conn = Open(database))
                return Command(conn, sql, values).ExecuteNonQuery();
        }

        static SqlCommand Command(SqlConnection conn, string sql, object[] values)
        {
            var cmd = new SqlCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }
    }
}
