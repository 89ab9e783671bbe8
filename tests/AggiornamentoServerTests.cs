using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using AggiornamentoServer;
using Xunit;

namespace Tests
{
    public class AggiornamentoServerTests
    {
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
                using (var s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp))
                {
                    for (int i = 0; !s.Connected; i++)
                    {
                        try { s.Connect("127.0.0.1", 8090); }
                        catch (SocketException) { if (i > 50) throw; System.Threading.Thread.Sleep(100); }
                    }
                    s.ReceiveTimeout = 10000;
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
    }
}
