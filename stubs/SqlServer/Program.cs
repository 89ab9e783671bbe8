// Stand-in for Microsoft SQL Server: settings, start-up, the SQL Server Browser (SSRP, UDP) and the script runner.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    static class Settings
    {
        public static int Port = 1433, BrowserPort = 1434;
        public static string DataFolder = "data", SaPassword = "", WindowsUsers = "";
        public static IPAddress Address = IPAddress.Loopback;

        /// <summary>
        /// Only the sa login is accepted, with any password while SaPassword is empty, unlike SQL
        /// Server, which checks every login defined on the server against that login's own
        /// password.
        /// </summary>
        public static bool SqlLoginAllowed(string user, string password) =>
            user.Equals("sa", StringComparison.OrdinalIgnoreCase) && (SaPassword == "" || SaPassword == password);

        public static bool WindowsUserAllowed(string user) =>
            WindowsUsers == "" || WindowsUsers.Split(',').Any(u => u.Trim().Equals(user, StringComparison.OrdinalIgnoreCase)
                || user.EndsWith("\\" + u.Trim(), StringComparison.OrdinalIgnoreCase));
    }

    static class Program
    {
        const string Usage = "options: --port N (1433)  --browser-port N (1434, 0 = off)  --data DIR (./data)  --address IP (127.0.0.1)\n" +
            "         --sa-password P (any when empty)  --windows-users DOMAIN\\user,... (any when empty)\n" +
            "         --run DB FILE.sql (repeatable: run the scripts, batches split on GO lines, then exit)  --serve (serve after --run)\n" +
            "environment: SQLSTUB_PORT, SQLSTUB_BROWSER_PORT, SQLSTUB_DATA, SQLSTUB_ADDRESS, SQLSTUB_SA_PASSWORD, SQLSTUB_WINDOWS_USERS";

        static int Main(string[] args)
        {
            Func<string, string, string> env = (n, d) => Environment.GetEnvironmentVariable(n) ?? d;
            Settings.Port = int.Parse(env("SQLSTUB_PORT", "1433"));
            Settings.BrowserPort = int.Parse(env("SQLSTUB_BROWSER_PORT", "1434"));
            Settings.DataFolder = env("SQLSTUB_DATA", "data");
            Settings.Address = IPAddress.Parse(env("SQLSTUB_ADDRESS", "127.0.0.1"));
            Settings.SaPassword = env("SQLSTUB_SA_PASSWORD", "");
            Settings.WindowsUsers = env("SQLSTUB_WINDOWS_USERS", "");
            var scripts = new List<string[]>();
            bool serve = false;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": Settings.Port = int.Parse(args[++i]); break;
                    case "--browser-port": Settings.BrowserPort = int.Parse(args[++i]); break;
                    case "--data": Settings.DataFolder = args[++i]; break;
                    case "--address": Settings.Address = IPAddress.Parse(args[++i]); break;
                    case "--sa-password": Settings.SaPassword = args[++i]; break;
                    case "--windows-users": Settings.WindowsUsers = args[++i]; break;
                    case "--run": scripts.Add(new[] { args[i + 1], args[i + 2] }); i += 2; break;
                    case "--serve": serve = true; break;
                    default: Console.Error.WriteLine(Usage); return 2;
                }
            }
            Directory.CreateDirectory(Settings.DataFolder);
            Engine.Start(scripts.Count == 0 || serve);
            if (scripts.Count > 0)
            {
                int failed = scripts.Sum(s => RunScript(s[0], s[1]));
                if (!serve) return failed == 0 ? 0 : 1;
            }
            if (Settings.BrowserPort > 0) new Thread(Browser) { IsBackground = true }.Start();
            var listener = new TcpListener(Settings.Address, Settings.Port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in: TDS on " + Settings.Address + ":" + Settings.Port + ", browser on UDP " + Settings.BrowserPort + ", data in " + Path.GetFullPath(Settings.DataFolder));
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(new TdsConnection(client).Run) { IsBackground = true }.Start();
            }
        }

        // SSRP: answers CLNT_UCAST_INST (0x04 name NUL) and the broadcast requests for any instance name with the TDS port.
        static void Browser()
        {
            try
            {
                using (var udp = new UdpClient(new IPEndPoint(Settings.Address, Settings.BrowserPort)))
                {
                    while (true)
                    {
                        var from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] req = udp.Receive(ref from);
                        if (req.Length == 0 || req[0] < 2 || req[0] > 4) continue;
                        string instance = req[0] == 4 ? Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0') : "GARNODEX";
                        // Every instance name asked for is echoed back with the same TCP port and
                        // a fixed version, whereas the SQL Server Browser answers only for
                        // instances that are installed.
                        string body = "ServerName;" + Environment.MachineName + ";InstanceName;" + instance + ";IsClustered;No;Version;15.0.2000.5;tcp;" + Settings.Port + ";;";
                        byte[] b = Encoding.ASCII.GetBytes(body);
                        byte[] reply = new byte[] { 0x05, (byte)b.Length, (byte)(b.Length >> 8) }.Concat(b).ToArray();
                        udp.Send(reply, reply.Length, from);
                    }
                }
            }
            catch (Exception e) { Console.Error.WriteLine("browser (UDP " + Settings.BrowserPort + "): " + e.Message); }
        }

        // Runs a T-SQL script on database db (created when missing); batches are split on lines holding only GO.
        static int RunScript(string db, string file)
        {
            var session = new Session { User = "sa" };
            int errors = 0;
            lock (Engine.Lock)
            {
                if (!Engine.Exists(db)) Engine.ExecuteBatch(new Session { Database = "master" }, "CREATE DATABASE [" + db + "]", null);
                session.Database = session.LoginDatabase = Engine.CanonicalName(db);
                string[] batches = Regex.Split(File.ReadAllText(file), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
                int n = 0;
                foreach (string batch in batches)
                {
                    n++;
                    if (batch.Trim() == "") continue;
                    foreach (var o in Engine.ExecuteBatch(session, batch, null))
                        if (o is SqlError e) { errors++; Console.Error.WriteLine(file + " batch " + n + ": " + e.Message); }
                }
                session.Reset();
            }
            Console.WriteLine(file + " on " + db + ": " + (errors == 0 ? "ok" : errors + " error(s)"));
            return errors;
        }
    }
}
