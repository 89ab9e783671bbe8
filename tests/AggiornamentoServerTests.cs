using System;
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
                    Assert.StartsWith("SERVER ", Receive(s));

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
    }
}
