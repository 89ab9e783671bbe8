using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using AggiornamentoServer;
using Xunit;

namespace Tests
{
    public class AggiornamentoServerTests
    {
        /// <summary>A LAN client of the update server's listener on 8090, connected once the listener is up (in a program
        /// just started, that can take some seconds).</summary>
        static Socket Collega()
        {
            var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            for (int i = 0; !s.Connected; i++)
            {
                try { s.Connect("127.0.0.1", 8090); }
                catch (SocketException) { if (i > 300) throw; System.Threading.Thread.Sleep(100); }
            }
            s.ReceiveTimeout = 10000;
            return s;
        }

        static string Receive(Socket s)
        {
            var buf = new byte[32767];
            return Encoding.ASCII.GetString(buf, 0, s.Receive(buf));
        }

        static void Send(Socket s, string msg)
        {
            s.Send(Encoding.ASCII.GetBytes(msg));
        }

        static object Call(Server server, string metodo, params object[] argomenti)
        {
            return Ui.Run(() => typeof(Server).GetMethod(metodo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(server, argomenti));
        }

        static System.Collections.ArrayList Record(Server server)
        {
            return (System.Collections.ArrayList)typeof(Server).GetField("arrText", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(server);
        }

        /// <summary>
        /// The update hosts' FTP server, on a free port of this machine: serves Files (name, content) to the code's
        /// FtpWebRequest, sends a file named in Cut without its last byte (a transfer broken off) and counts the downloads.
        /// </summary>
        class Ftp : IDisposable
        {
            public readonly Dictionary<string, string> Files = new Dictionary<string, string>();
            public readonly HashSet<string> Cut = new HashSet<string>();
            public readonly Dictionary<string, int> Downloads = new Dictionary<string, int>();
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

            public Ftp()
            {
                listener.Start();
                new System.Threading.Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            TcpClient c = listener.AcceptTcpClient();
                            new System.Threading.Thread(() => Serve(c)) { IsBackground = true }.Start();
                        }
                    }
                    catch (Exception) { }
                }) { IsBackground = true }.Start();
            }

            public string Host { get { return "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; } }

            void Serve(TcpClient c)
            {
                using (c)
                {
                    var r = new StreamReader(c.GetStream());
                    var w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                    w.WriteLine("220 ftp");
                    TcpListener data = null;
                    string line, content;
                    while ((line = r.ReadLine()) != null)
                    {
                        string cmd = line.Split(' ')[0], name = line.Substring(cmd.Length).Trim();
                        Files.TryGetValue(name, out content);
                        if (cmd == "USER") w.WriteLine("331 password");
                        else if (cmd == "PASS") w.WriteLine("230 in");
                        else if (cmd == "PWD") w.WriteLine("257 \"/\"");
                        else if (cmd == "PASV")
                        {
                            data = new TcpListener(IPAddress.Loopback, 0);
                            data.Start();
                            int port = ((IPEndPoint)data.LocalEndpoint).Port;
                            w.WriteLine("227 Entering Passive Mode (127,0,0,1," + port / 256 + "," + port % 256 + ")");
                        }
                        else if ((cmd == "SIZE" || cmd == "RETR") && content == null) w.WriteLine("550 no file");
                        else if (cmd == "SIZE") w.WriteLine("213 " + content.Length);
                        else if (cmd == "RETR")
                        {
                            lock (Downloads) Downloads[name] = (Downloads.ContainsKey(name) ? Downloads[name] : 0) + 1;
                            w.WriteLine("150 sending");
                            byte[] bytes = Encoding.ASCII.GetBytes(Cut.Contains(name) ? content.Substring(0, content.Length - 1) : content);
                            using (TcpClient d = data.AcceptTcpClient())
                                d.GetStream().Write(bytes, 0, bytes.Length);
                            data.Stop();
                            w.WriteLine("226 sent");
                        }
                        else if (cmd == "QUIT") { w.WriteLine("221 bye"); break; }
                        else w.WriteLine("200 ok");
                    }
                }
            }

            public void Dispose() { listener.Stop(); }
        }

        /// <summary>The update window, shown, with its update hosts at the FTP server.</summary>
        static Server Avvia(Ftp ftp)
        {
            Server server = Ui.Run(() => { var f = new Server(); f.Show(); return f; });
            foreach (string campo in new[] { "ftpServerIP", "ftpServerScriptIP" })
                typeof(Server).GetField(campo, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(server, ftp.Host);
            return server;
        }

        static int InAggiornamento()
        {
            return Convert.ToInt32(Db.Scalar("servizio", "select count(*) from aggiornamento"));
        }

        [Fact]
        public void AProcessThatExitsDuringTheStartCheckIsNotTheSyncProgram()
        {
            var uscito = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("true") { UseShellExecute = false });
            uscito.WaitForExit();
            var controllo = typeof(Server).GetMethod("eSincronizzazione", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            Assert.False((bool)controllo.Invoke(null, new object[] { uscito }));
        }

        [Fact]
        public void UpdateScriptRunsOnItsDatabaseAndIsRecorded()
        {
            Db.Ensure();
            Db.Execute("master", "CREATE DATABASE aggiornabile");
            string cartella = Path.Combine(Application.StartupPath, "script");
            Directory.CreateDirectory(cartella);
            File.WriteAllText(Path.Combine(cartella, "agg1.txt"), "--nuova tabella\r\nCREATE TABLE listino (id int IDENTITY(1,1) PRIMARY KEY, prezzo int)\r\nINSERT INTO listino (prezzo) VALUES (1500)");
            File.WriteAllText(Path.Combine(cartella, "agg2.txt"), "--errato\r\nINSERT INTO tabella_che_non_esiste (x) VALUES (1)");
            Server server = Ui.Run(() => { var f = new Server(); f.Show(); return f; });
            try
            {
                Call(server, "impostaServerInAggiornamento");
                Assert.Equal("1", Db.Scalar("servizio", "select stato from aggiornamento"));

                Call(server, "eseguiScript", "aggiornabile", "agg1.txt", "01/02/2026 10:00:00", "90");
                Assert.Equal(1500, Db.Scalar("aggiornabile", "select prezzo from listino"));
                Assert.Equal("OK 01/02/2026 10:00:00 90 agg1.txt //", Record(server)[0]);
                Assert.False(File.Exists(Path.Combine(cartella, "agg1.txt")));

                Call(server, "eseguiScript", "aggiornabile", "agg2.txt", "02/02/2026 10:00:00", "50");
                Assert.StartsWith("KO 02/02/2026 10:00:00 50 agg2.txt //", (string)Record(server)[1]);

                Call(server, "aggiornamentoTerminato");
                Assert.Equal(0, Db.Scalar("servizio", "select count(*) from aggiornamento"));
            }
            finally
            {
                Ui.Run(() => server.Dispose());
            }
        }

        [Fact]
        public void LanClientListsAndFetchesTheSharedFiles()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "condivisi" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(cartella);
            File.WriteAllText(Path.Combine(cartella, "listino.txt"), "12345");
            File.WriteAllText(Path.Combine(cartella, "altro.dat"), "x");
            string prima = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(cartella);
            Server server = Ui.Run(() => { var f = new Server(); f.Show(); return f; });
            try
            {
                using (Socket s = Collega())
                {
                    string saluto = Receive(s);
                    Assert.StartsWith("SERVER ", saluto);

                    Send(s, "SERVER_LISTING LISTINO");
                    string elenco = Receive(s);
                    Assert.StartsWith("LISTING \r\n", elenco);
                    Assert.Contains("listino.txt,5," + Path.Combine(cartella, "listino.txt") + ",", elenco);
                    Assert.DoesNotContain("altro.dat", elenco);

                    Send(s, "GET ./listino.txt x");
                    Assert.Equal("GETOK ", Receive(s));
                    Send(s, "GET ../fuori.txt x");
                    Assert.Equal("GETOK_FAILED ", Receive(s));

                    Send(s, "BEGINSEND ./listino.txt x");
                    Assert.Equal("12345", Receive(s));

                    // clients that connect at once are each greeted on their own socket
                    var altri = new Socket[8];
                    for (int k = 0; k < altri.Length; k++)
                    {
                        altri[k] = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        altri[k].Connect("127.0.0.1", 8090);
                        altri[k].ReceiveTimeout = 10000;
                    }
                    foreach (var via in altri)
                        Assert.Equal(saluto, Receive(via));
                    Assert.Equal(9, server.total_clients_connected);
                    foreach (var via in altri)
                        via.Close();
                    for (int i = 0; i < 50 && server.total_clients_connected != 1; i++)
                        System.Threading.Thread.Sleep(20);
                    Assert.Equal(1, server.total_clients_connected);
                    Send(s, "CLIENT_DISCONNECTING");
                    Assert.Equal("CLIENT_CLOSE", Receive(s));
                    for (int i = 0; i < 50 && server.total_clients_connected != 0; i++)
                        System.Threading.Thread.Sleep(20);
                    Assert.Equal(0, server.total_clients_connected);
                }
            }
            finally
            {
                Ui.Run(() => server.Dispose());
                Directory.SetCurrentDirectory(prima);
            }
        }

        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr nome);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11")] static extern int XQueryTree(IntPtr display, IntPtr finestra, out IntPtr radice, out IntPtr madre, out IntPtr figlie, out int quante);
        [DllImport("libX11")] static extern int XFetchName(IntPtr display, IntPtr finestra, out IntPtr nome);
        [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string nome, bool soloSeEsiste);
        [DllImport("libX11")] static extern int XSendEvent(IntPtr display, IntPtr finestra, bool propaga, IntPtr maschera, IntPtr evento);

        /// <summary>Asks each top-level window of this display with the title to close, as a window manager's close box
        /// does (a WM_DELETE_WINDOW client message); returns how many it asked.</summary>
        static int ChiudiFinestre(string titolo)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero), radice, madre, figlie, nome, evento = Marshal.AllocHGlobal(192);
            int quante, chiuse = 0;
            try
            {
                XQueryTree(display, XDefaultRootWindow(display), out radice, out madre, out figlie, out quante);
                for (int i = 0; i < quante; i++)
                {
                    IntPtr finestra = Marshal.ReadIntPtr(figlie, i * IntPtr.Size);
                    if (XFetchName(display, finestra, out nome) == 0 || Marshal.PtrToStringAnsi(nome) != titolo)
                        continue;
                    for (int b = 0; b < 192; b++)
                        Marshal.WriteByte(evento, b, 0);
                    Marshal.WriteInt32(evento, 0, 33);   // XClientMessageEvent: type ClientMessage
                    Marshal.WriteIntPtr(evento, 32, finestra);
                    Marshal.WriteIntPtr(evento, 40, XInternAtom(display, "WM_PROTOCOLS", false));
                    Marshal.WriteInt32(evento, 48, 32);
                    Marshal.WriteIntPtr(evento, 56, XInternAtom(display, "WM_DELETE_WINDOW", false));
                    XSendEvent(display, finestra, false, IntPtr.Zero, evento);
                    chiuse++;
                }
            }
            finally
            {
                XCloseDisplay(display);
                Marshal.FreeHGlobal(evento);
            }
            return chiuse;
        }

        [Fact]
        public void TheProgramEndsWhenItsWindowIsClosedWhileALanClientIsConnected()
        {
            var programma = Process.Start(new ProcessStartInfo("mono", "AggiornamentoServer.exe") { UseShellExecute = false, WorkingDirectory = Application.StartupPath });
            Socket s = null;
            try
            {
                s = Collega();
                Assert.StartsWith("SERVER ", Receive(s));
                for (int i = 0; ChiudiFinestre("Modulo Aggiornamento") == 0; i++)
                {
                    Assert.True(i < 600, "the window is not shown");
                    System.Threading.Thread.Sleep(100);
                }
                Assert.True(programma.WaitForExit(60000), "the program still runs");
            }
            finally
            {
                if (!programma.HasExited)
                    programma.Kill();
                // the sync program that the closed window starts again, once it runs
                var sincronizzazione = typeof(Server).GetMethod("eSincronizzazione", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                Func<Process[]> avviati = () => Array.FindAll(Process.GetProcesses(), p => (bool)sincronizzazione.Invoke(null, new object[] { p }));
                for (int i = 0; i < 100 && avviati().Length == 0; i++)
                    System.Threading.Thread.Sleep(100);
                foreach (Process p in avviati())
                    p.Kill();
                if (s != null)
                {
                    // closed by a reset, which leaves no connection of port 8090 waiting
                    s.LingerState = new LingerOption(true, 0);
                    s.Close();
                }
            }
        }

        [Fact]
        public void AnUnreachableUpdateHostLeavesNoDownloadOpen()
        {
            Db.Ensure();
            Server server = Ui.Run(() => { var f = new Server(); f.Show(); return f; });
            try
            {
                // the update hosts as the shipped settings give them: the first download fails
                CarsprojectForms.Clic(server, "button1");
                var ls = Process.Start(new ProcessStartInfo("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd") { UseShellExecute = false, RedirectStandardOutput = true });
                string aperti = ls.StandardOutput.ReadToEnd();
                ls.WaitForExit();
                Assert.DoesNotContain("web/agg.dll", aperti);
            }
            finally
            {
                Ui.Run(() => server.Dispose());
            }
        }

        [Fact]
        public void AnUpdateWaitingForAClientRunsOnceOnTheWindowWhenTheClientLeaves()
        {
            Db.Ensure();
            string cartella = Path.Combine(Application.StartupPath, "script");
            Directory.CreateDirectory(cartella);
            File.Delete(Path.Combine(cartella, "scriptClient.dll"));
            string modulo = Path.Combine(Application.StartupPath, "nuovo_modulo.dat");
            string rotto = "--rotto\r\nUSE [servizio]\r\nINSERT INTO tabella_che_non_esiste (x) VALUES (1)";
            bool controllo = Control.CheckForIllegalCrossThreadCalls;
            Control.CheckForIllegalCrossThreadCalls = true;
            using (var ftp = new Ftp())
            {
                ftp.Files["agg.dll"] = "04/02/2026 1 2 nuovo_modulo.dat\r\n";
                ftp.Files["nuovo_modulo.dat"] = "modulo";
                ftp.Files["scriptServer.dll"] = "OK 04/02/2026 10:00:00 " + rotto.Length + " rotto.txt rotto\r\n";
                ftp.Files["rotto.txt"] = rotto;
                Server server = Avvia(ftp);
                try
                {
                    using (Socket s = Collega())
                    {
                        Receive(s);
                        // Aggiorna clicked twice while a client is connected: the client is asked to close and the update waits
                        Ui.Run(() => server.eseguiDownloadFtp());
                        Ui.Run(() => server.eseguiDownloadFtp());
                        Assert.StartsWith("CHIUDI", Receive(s));
                        Assert.Equal(1, InAggiornamento());
                        Assert.False(File.Exists(modulo));
                    }
                    // the client has left: the timer runs the update once, on the window's thread
                    for (int i = 0; i < 300 && InAggiornamento() != 0; i++)
                        System.Threading.Thread.Sleep(100);
                    Ui.Run(() => { });
                    Assert.Equal("modulo", File.ReadAllText(modulo));
                    Assert.Equal(3, ftp.Downloads["agg.dll"]);
                }
                finally
                {
                    Ui.Run(() => server.Dispose());
                    Control.CheckForIllegalCrossThreadCalls = controllo;
                    File.Delete(modulo);
                }
            }
        }

        [Fact]
        public void TheScriptRecordKeepsAppliedScriptsAndABrokenDownloadEndsTheUpdate()
        {
            Db.Ensure();
            string cartella = Path.Combine(Application.StartupPath, "script");
            Directory.CreateDirectory(cartella);
            string registro = Path.Combine(cartella, "scriptClient.dll");
            File.WriteAllText(registro, "OK 01/02/2026 10:00:00 30 vecchio.txt //vecchio\r\n");
            string nuovo = "--nuovo\r\nUSE [servizio]\r\nCREATE TABLE tabella_nuova (id int)";
            using (var ftp = new Ftp())
            {
                ftp.Files["agg.dll"] = "01/01/2000 1 2 AggiornamentoServer.exe\r\n";
                ftp.Files["scriptServer.dll"] = "OK 01/02/2026 10:00:00 30 vecchio.txt vecchio\r\nOK 03/02/2026 11:00:00 " + nuovo.Length + " nuovo.txt nuovo\r\n";
                ftp.Files["nuovo.txt"] = nuovo;
                Server server = Avvia(ftp);
                try
                {
                    Ui.Run(() => server.eseguiDownloadFtp());
                    Assert.Equal(new[] { "OK 01/02/2026 10:00:00 30 vecchio.txt //vecchio", "OK 03/02/2026 11:00:00 " + nuovo.Length + " nuovo.txt //--nuovo" }, File.ReadAllLines(registro));

                    // the list of scripts breaks off twice, then agg.dll does: each time the update ends and the window can be closed
                    CarsprojectForms.Clear();
                    ftp.Cut.Add("scriptServer.dll");
                    Ui.Run(() => server.eseguiDownloadFtp());
                    Assert.Contains("Aggiornamento del Database non effettuato correttamente a causa di problemi di connessione con il server!", CarsprojectForms.Shown());
                    Assert.Equal(0, InAggiornamento());
                    Assert.True(Ui.Run(() => server.Controls["chiudiBtn"].Enabled && server.Controls["button2"].Enabled));
                    ftp.Cut.Add("agg.dll");
                    Ui.Run(() => server.eseguiDownloadFtp());
                    Assert.True(Ui.Run(() => server.Controls["chiudiBtn"].Enabled && server.Controls["button2"].Enabled));
                }
                finally
                {
                    Ui.Run(() => server.Dispose());
                    File.Delete(registro);
                }
            }
        }
    }
}
