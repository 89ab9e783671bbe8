using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using carsproject;
using DevExpress.XtraBars;
using Xunit;

using static Tests.CarsprojectForms;

namespace Tests
{
    /// <summary>
    /// carsproject's cars (Veicoli1) and motorbikes (motocicli) as the main window Form11 opens them, on the stand-in.
    /// </summary>
    public class VeicoliTests : IDisposable
    {
        const string Server = "LOCALHOST\\GARNODEX";
        static readonly int agente = Seed();

        static int Seed()
        {
            Db.Execute("carsproject", "INSERT INTO marche (descrizione) VALUES ('TVEI ALFA')");
            Db.Execute("carsproject", "INSERT INTO modelli (id_marca, DESCRIZIONE) VALUES ((SELECT max(id) FROM marche), 'GIULIA')");
            Db.Execute("carsproject", "INSERT INTO marche (descrizione) VALUES ('TVEI FIAT')");
            Db.Execute("carsproject", "INSERT INTO modelli (id_marca, DESCRIZIONE) VALUES ((SELECT max(id) FROM marche), 'GIULIA')");
            Db.Execute("carsproject", "INSERT INTO marche_moto (descrizione) VALUES ('TVEI DUCATI')");
            Db.Execute("carsproject", "INSERT INTO modelli_moto (id_marca, DESCRIZIONE) VALUES ((SELECT max(id) FROM marche_moto), 'MONSTER')");
            Db.Execute("carsproject", "EXEC inserisciOptionals 'TVEI CLIMA'");
            Db.Execute("carsproject", "EXEC inserisciOptionalsMoto 'TVEI BAULETTO'");
            Db.Execute("carsproject", "INSERT INTO comuni (des, PROV, REG, CAP, FIS, REGIONI) VALUES ('TVEI BORGO', 'RM', 'LAZIO', '00100', 'Z999', 'LAZIO')");
            Db.Execute("carsproject", "INSERT INTO utenti (nome, cognome, ruolo, email, telefono, id_sede, login, password, privilegi) VALUES ('NOME', 'TVEI', 'VENDITORE', 'tvei@example.com', '06', 0, 'tvei', 'pw', 'Admin')");
            return Convert.ToInt32(Db.Scalar("carsproject", "SELECT id FROM utenti WHERE login = 'tvei'"));
        }

        /// <summary>Each test leaves the message box answer and dialog handler as it found them, for the other classes' tests.</summary>
        public void Dispose() { Clear(); }

        /// <summary>Shows a tab page of the form (its buttons click only while visible).</summary>
        static void Pagina(object form, string pagina)
        {
            Ui.Run(() => C<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage = C<DevExpress.XtraTab.XtraTabPage>(form, pagina));
        }

        /// <summary>The main window of the seeded user on the server (config.ini's) and the form its ribbon item opens.</summary>
        static T Apri<T>(string voce, string server = Server) where T : Form
        {
            return Ui.Run(() =>
            {
                var principale = new Form11(agente, "Admin", server);
                principale.Show();
                ((BarButtonItem)Get(principale, voce)).PerformClick();
                return Application.OpenForms.OfType<T>().Last();
            });
        }

        static string File(string nome, Action<string> scrivi)
        {
            string path = Path.Combine(Path.GetTempPath(), nome);
            scrivi(path);
            return path;
        }

        static string Foto()
        {
            return File("tvei_foto.png", p => { using (var b = new Bitmap(60, 40)) { using (var g = Graphics.FromImage(b)) g.Clear(Color.Blue); b.Save(p, ImageFormat.Png); } });
        }

        /// <summary>Fills a new car the way a user does: the make and model through their search windows.</summary>
        static void CompilaAuto(Veicoli1 v, string targa)
        {
            Ui.Run(() =>
            {
                C<TextBox>(v, "targa_txt").Text = targa;
            });
            Cerca("TVEI ALFA");
            Ui.Run(() => C<TextBox>(v, "marca_txt").Focus());
            Cerca("GIULIA");
            Ui.Run(() => C<TextBox>(v, "modello_txt").Focus());
            Ui.OnOpen = null;
            Ui.Run(() =>
            {
                C<TextBox>(v, "descrizione_txt").Text = "GIULIA 2.0 SUPER";
                C<ComboBox>(v, "categoria_cb").SelectedItem = "AV - AUTOVETTURA";
                C<ComboBox>(v, "tipol_txt").SelectedItem = "Berlina";
                C<TextBox>(v, "cilindrata_txt").Text = "1995";
                C<TextBox>(v, "cavalli_txt").Text = "200";
                C<ComboBox>(v, "porte_combo").SelectedItem = "5";
                C<ComboBox>(v, "alimentazion_c").SelectedItem = "Diesel";
                C<TextBox>(v, "colore_txt").Text = "ROSSO";
                C<TextBox>(v, "km_txt").Text = "12000";
                C<ComboBox>(v, "mesi_cb").SelectedIndex = 2;
                C<TextBox>(v, "anno_txt").Text = "2021";
                C<TextBox>(v, "prezzomin_txt").Text = "30000";
                C<TextBox>(v, "prezzomax_txt").Text = "32000";
                var opt = C<CheckedListBox>(v, "ListOptionals");
                opt.SetItemChecked(opt.Items.IndexOf("TVEI CLIMA"), true);
            });
        }

        [Fact]
        public void ACarIsCreatedWithMakeModelOptionalsLocationPhotoAndDocument()
        {
            Clear();
            var v = Apri<Veicoli1>("automobiliBtn");
            // the designed 984x649, which Mono's larger default font scales up
            Size misura = Ui.Run(() => v.ClientSize);
            Assert.True(misura.Width >= 984 && misura.Height >= 649, misura.ToString());
            CompilaAuto(v, "TV001AA");
            Ui.Run(() =>
            {
                C<CheckBox>(v, "insede_cb").Checked = false;
                C<TextBox>(v, "via_txt").Text = "VIA ROMA 1";
            });
            Pagina(v, "xtraTabPage3");
            Comune(v, "citta_txt", "TVEI BORGO");
            Ui.FileRisposta(Foto());
            Pagina(v, "xtraTabPage4");
            Clic(v, "button1");
            string doc = File("tvei_libretto.txt", p => System.IO.File.WriteAllText(p, "libretto TV001AA"));
            Ui.FileRisposta(doc);
            Pagina(v, "xtraTabPage6");
            Clic(v, "allegaBtn");
            Ui.OnOpen = null;
            Clic(v, "salva_btn");
            int id = Id("SELECT id FROM veicoli WHERE targa = 'TV001AA'");
            Assert.Equal("GIULIA", Db.Scalar("carsproject", "SELECT m.DESCRIZIONE FROM veicoli v JOIN modelli m ON m.id = v.id_modello JOIN marche ma ON ma.id = m.id_marca WHERE v.id = @p0 AND ma.descrizione = 'TVEI ALFA'", id));
            Assert.Equal("Diesel", Db.Scalar("carsproject", "SELECT alimentazione FROM veicoli WHERE id = @p0", id));
            Assert.Equal("03/2021", Db.Scalar("carsproject", "SELECT immatricolazione FROM veicoli WHERE id = @p0", id));
            Assert.Equal("TVEI CLIMA", Db.Scalar("carsproject", "SELECT opt FROM optionals WHERE id_veicolo = @p0", id));
            Assert.Equal("TVEI BORGO", Db.Scalar("carsproject", "SELECT u.citta FROM ubicazione_veicolo u JOIN veicoli v ON v.id_ubicazione = u.id WHERE v.id = @p0", id));
            Assert.Equal("00100", Db.Scalar("carsproject", "SELECT u.cap FROM ubicazione_veicolo u JOIN veicoli v ON v.id_ubicazione = u.id WHERE v.id = @p0", id));
            Assert.Equal(agente, Id("SELECT id_agente FROM veicoli_utenti WHERE id_veicolo = @p0", id));
            // the chosen photo in the first slot, the "no photo" picture in the others
            Assert.NotEqual(Db.Scalar("carsproject", "SELECT foto1 FROM foto WHERE id_veicolo = @p0", id), Db.Scalar("carsproject", "SELECT foto2 FROM foto WHERE id_veicolo = @p0", id));
            Assert.Equal("libretto TV001AA", System.Text.Encoding.UTF8.GetString((byte[])Db.Scalar("carsproject", "SELECT [Binary] FROM documenti_auto WHERE id_veicolo = @p0 AND [File] = 'tvei_libretto.txt'", id)));
            Ui.Run(() => v.Close());
        }

        /// <summary>A new car saved from its form; its id.</summary>
        static int NuovaAuto(Veicoli1 v, string targa)
        {
            CompilaAuto(v, targa);
            Clic(v, "salva_btn");
            return Id("SELECT id FROM veicoli WHERE targa = @p0", targa);
        }

        /// <summary>Loads a car the way the user finds it: the plate typed in the car search opened by F1 on the plate box.</summary>
        static void TrovaAuto(Veicoli1 v, string targa)
        {
            Cerca(targa);
            Ui.Run(() => C<TextBox>(v, "targa_txt").Focus());
            Clic(v, "cerca");
            Ui.OnOpen = null;
        }

        [Fact]
        public void ACarIsFoundEditedAndSavedWithTheModelOfItsMake()
        {
            Clear();
            var v = Apri<Veicoli1>("automobiliBtn");
            int id = NuovaAuto(v, "TV002BB");
            TrovaAuto(v, "TV002BB");
            Assert.Equal(id, v.id_veicolo);
            Assert.Equal("TVEI ALFA", Ui.Run(() => C<TextBox>(v, "marca_txt").Text));
            Assert.True(Ui.Run(() => C<CheckedListBox>(v, "ListOptionals").CheckedItems.Contains("TVEI CLIMA")));
            Assert.Equal("AV - AUTOVETTURA", Ui.Run(() => C<ComboBox>(v, "categoria_cb").SelectedItem));
            Ui.Run(() => { C<TextBox>(v, "km_txt").Text = "15500"; C<TextBox>(v, "colore_txt").Text = "NERO"; });
            Clic(v, "salva_btn");
            Assert.Contains("Modificato Correttamente", string.Join("|", Shown()));
            Assert.Equal("15500", Db.Scalar("carsproject", "SELECT CAST(km_percorsi AS nvarchar(20)) FROM veicoli WHERE id = @p0", id));
            Assert.Equal("NERO", Db.Scalar("carsproject", "SELECT colore FROM veicoli WHERE id = @p0", id));
            Assert.Equal("AV", Db.Scalar("carsproject", "SELECT categoria FROM veicoli WHERE id = @p0", id));
            // GIULIA exists for two makes: the car keeps the model of its own make
            Assert.Equal("TVEI ALFA", Db.Scalar("carsproject", "SELECT ma.descrizione FROM veicoli v JOIN modelli m ON m.id = v.id_modello JOIN marche ma ON ma.id = m.id_marca WHERE v.id = @p0", id));
            Assert.Equal("TVEI CLIMA", Db.Scalar("carsproject", "SELECT opt FROM optionals WHERE id_veicolo = @p0", id));
            Ui.Run(() => v.Close());
        }

        /// <summary>No load left its connection and transaction open: a write rolled back on another connection is undone.</summary>
        static bool NessunaTransazioneAperta()
        {
            using (var conn = Db.Open("carsproject"))
            {
                var tran = conn.BeginTransaction();
                new System.Data.SqlClient.SqlCommand("INSERT INTO marche (descrizione) VALUES ('TVEI ANNULLATA')", conn, tran).ExecuteNonQuery();
                tran.Rollback();
            }
            return Id("SELECT count(*) FROM marche WHERE descrizione = 'TVEI ANNULLATA'") == 0;
        }

        [Fact]
        public void ACarWhoseLoadFailsLeavesNoTransactionOpen()
        {
            Clear();
            // no purchase date (the column's default): the load stops on it
            Db.Execute("carsproject", "INSERT INTO veicoli (id_modello, id_tipologia, immatricolazione, targa, categoria) VALUES ((SELECT max(id) FROM modelli), 1, '03/2020', 'TV008HH', 'AV')");
            int id = Id("SELECT id FROM veicoli WHERE targa = 'TV008HH'");
            var v = Apri<Veicoli1>("automobiliBtn");
            // as the car search hands the chosen car to the form; the load's error still reaches the caller, so only the release is checked
            Record.Exception(() => Ui.Run(() => { v.id_veicolo = id; v.popola("select * from cerca_veicolo(" + id + ")"); }));
            Assert.True(NessunaTransazioneAperta());
            Ui.Run(() => v.Close());
        }

        [Fact]
        public void ASoldCarMovesToTheSoldOnesAndTheCustomerFormOpensForTheBuyer()
        {
            Clear();
            var v = Apri<Veicoli1>("automobiliBtn");
            int id = NuovaAuto(v, "TV003CC");
            Db.Execute("carsproject", "INSERT INTO clienti (cognome, nome) VALUES ('TVEI', 'PROPRIETARIO AUTO')");
            int cliente = Id("SELECT max(id) FROM clienti");
            Db.Execute("carsproject", "INSERT INTO veicoli_cliente (id_veicolo, id_cliente) VALUES (@p0, @p1)", id, cliente);
            TrovaAuto(v, "TV003CC");
            Form aperto = null;
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Ui.OnOpen = f => { if (!(f is Clienti1)) return false; aperto = f; f.BeginInvoke(new Action(f.Close)); return true; };
            Clic(v, "sposta_btn");
            Ui.OnOpen = null;
            Assert.IsType<Clienti1>(aperto);
            Assert.Equal(0, Id("SELECT count(*) FROM veicoli WHERE id = @p0", id));
            Assert.Equal("TV003CC", Db.Scalar("carsproject", "SELECT targa FROM veicoli_venduti WHERE id = (SELECT max(id) FROM veicoli_venduti)"));
            // the owner goes with the sold car
            Assert.Equal(cliente, Id("SELECT id_prop FROM veicoli_venduti WHERE id = (SELECT max(id) FROM veicoli_venduti)"));
            Ui.Run(() => v.Close());
        }

        [Fact]
        public void ANewCarGetsTheFirstFreePlaceholderPlate()
        {
            Clear();
            // $1 was freed and given again after $2 was made, so the table holds $2 before $1
            foreach (string targa in new[] { "$2", "$1" })
                Db.Execute("carsproject", "INSERT INTO veicoli (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, n_porte, km_percorsi, prezzo_max, prezzo_min, stato, pubblico, id_ubicazione, id_sede, immatricolazione, c_vendita, prezzo_pattuito, data_acquisizione, data_sosp_bollo, portescorrevoli, targa, categoria, app, descrizione, veicolo_nuovo) VALUES ((SELECT max(id) FROM modelli), '1995', 200, 'Diesel', 'ROSSO', 1, 5, 0, '32000', '30000', '', 0, 0, 0, 'Da immatricolare', '0', '', '', '', 0, @p0, 'AV', '', 'GIULIA', 1)", targa);
            var v = Apri<Veicoli1>("automobiliBtn");
            Ui.Run(() => C<CheckBox>(v, "nuovo_CK").Checked = true);
            Assert.Equal("$3", Ui.Run(() => C<TextBox>(v, "targa_txt").Text));
            Ui.Run(() => v.Close());
        }

        [Fact]
        public void ACarIsDeleted()
        {
            Clear();
            var v = Apri<Veicoli1>("automobiliBtn");
            int id = NuovaAuto(v, "TV004DD");
            TrovaAuto(v, "TV004DD");
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(v, "eliminaVeicoloBtn");
            Assert.Equal(0, Id("SELECT count(*) FROM veicoli WHERE id = @p0", id));
            Assert.Equal("", Ui.Run(() => C<TextBox>(v, "targa_txt").Text));
            Ui.Run(() => v.Close());
        }

        /// <summary>The only print template of the type: one label with the plate.</summary>
        static void Modello(string tipo)
        {
            var detail = new DevExpress.XtraReports.UI.DetailBand { Name = "Detail", Height = 25 };
            var etichetta = new DevExpress.XtraReports.UI.XRLabel { Name = "targa", Size = new Size(200, 25) };
            etichetta.DataBindings.Add("Text", null, "targa");
            detail.Controls.Add(etichetta);
            var report = new DevExpress.XtraReports.UI.XtraReport();
            report.Bands.Add(detail);
            var s = new MemoryStream();
            report.SaveLayout(s);
            byte[] b = s.ToArray();
            Db.Execute("stampe", "DELETE FROM modelli WHERE tipo_modello = @p0", tipo);
            Db.Execute("stampe", "INSERT INTO modelli (tipo_modello, nome, doc2, [size]) VALUES (@p0, 'Scheda', @p1, @p2)", tipo, Convert.ToBase64String(b), b.Length);
        }

        [Fact]
        public void TheCarSheetIsPrintedThroughItsTemplateFromTheServerOfTheMainWindowAndTheWordDocumentHoldsTheCar()
        {
            Clear();
            Modello("Elenco Veicoli");
            // config.ini naming another server: a relay to the stand-in on a free port, counting the connections made through it
            var relay = new TcpListener(IPAddress.Loopback, 0);
            relay.Start();
            int connessioni = 0;
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var a = relay.AcceptTcpClient();
                        var b = new TcpClient("127.0.0.1", 1433);
                        Interlocked.Increment(ref connessioni);
                        foreach (var verso in new[] { new[] { a, b }, new[] { b, a } })
                            new Thread(() => { try { verso[0].GetStream().CopyTo(verso[1].GetStream()); } catch (Exception) { } verso[1].Close(); }) { IsBackground = true }.Start();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            try
            {
                var v = Apri<Veicoli1>("automobiliBtn", "127.0.0.1," + ((IPEndPoint)relay.LocalEndpoint).Port);
                NuovaAuto(v, "TV005EE");
                NuovaAuto(v, "TV006FF");
                TrovaAuto(v, "TV005EE");
                System.Data.SqlClient.SqlConnection.ClearAllPools();
                int prima = Volatile.Read(ref connessioni);
                Clic(v, "stampa_btn");
                Assert.True(Volatile.Read(ref connessioni) > prima, "the print did not read from the main window's server");
                var anteprima = Ui.Run(() => Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PreviewForm>().Last());
                string testo = Ui.Run(() => string.Join("\n", anteprima.PageTexts));
                Assert.Contains("TV005EE", testo);
                Assert.DoesNotContain("TV006FF", testo);
                Clic(v, "wordBtn");
                var word = Ui.Run(() => Application.OpenForms.OfType<WordAuto>().Last());
                string documento = Ui.Run(() => word.documento.Text);
                Assert.Contains("targa: TV005EE", documento);
                Assert.Contains("marca: TVEI ALFA", documento);
                string file = Path.Combine(Path.GetTempPath(), "tvei_scheda.rtf");
                Ui.Run(() => word.salva(file));
                Assert.StartsWith("{\\rtf", System.IO.File.ReadAllText(file));
                Assert.Contains("TV005EE", System.IO.File.ReadAllText(file));
                Ui.Run(() => { anteprima.Close(); word.Close(); v.Close(); });
            }
            finally
            {
                relay.Stop();
                modelli_stampa.ApridocEsterno.server = Server;
            }
        }

        [Fact]
        public void ACarWithoutRequiredFieldsIsRefusedWithItsMessage()
        {
            Clear();
            var v = Apri<Veicoli1>("automobiliBtn");
            Ui.Run(() => C<TextBox>(v, "targa_txt").Text = "TV007GG");
            Clic(v, "salva_btn");
            string messaggio = string.Join("|", Shown());
            Assert.Contains("Non sono stati inseriti i seguenti campi obbligatori", messaggio);
            Assert.Contains("Marca", messaggio);
            Assert.Contains("Modello", messaggio);
            Assert.Equal(0, Id("SELECT count(*) FROM veicoli WHERE targa = 'TV007GG'"));
            Ui.Run(() => v.Close());
        }

        /// <summary>Fills a new motorbike: the make and model through their search windows.</summary>
        static void CompilaMoto(motocicli m, string targa)
        {
            Ui.Run(() => C<TextBox>(m, "targa_txt").Text = targa);
            Cerca("TVEI DUCATI");
            Ui.Run(() => C<TextBox>(m, "marca_txt").Focus());
            Cerca("MONSTER");
            Ui.Run(() => C<TextBox>(m, "modello_txt").Focus());
            Ui.OnOpen = null;
            Ui.Run(() =>
            {
                C<ComboBox>(m, "categoria_cb").SelectedItem = "MC - MOTOCICLO";
                C<ComboBox>(m, "tipologia_c").SelectedItem = "Naked";
                C<TextBox>(m, "cilindrata_txt").Text = "821";
                C<TextBox>(m, "cavalli_txt").Text = "109";
                C<ComboBox>(m, "tempi_cb").SelectedItem = "4";
                C<ComboBox>(m, "cambio_txt").SelectedItem = "Manuale";
                C<ComboBox>(m, "marce_cb").SelectedItem = "6";
                C<ComboBox>(m, "alimentazion_c").SelectedItem = "Benzina";
                C<TextBox>(m, "colore_txt").Text = "ROSSO";
                C<TextBox>(m, "km_txt").Text = "8000";
                C<ComboBox>(m, "mesi_cb").SelectedIndex = 4;
                C<TextBox>(m, "anno_txt").Text = "2019";
                C<TextBox>(m, "prezzomin_txt").Text = "7000";
                C<TextBox>(m, "prezzomax_txt").Text = "7900";
                var opt = C<CheckedListBox>(m, "ListOptionals");
                opt.SetItemChecked(opt.Items.IndexOf("TVEI BAULETTO"), true);
            });
        }

        /// <summary>A key typed in a box: the character message the box gets from the keyboard.</summary>
        static void Digita(TextBox box, char tasto)
        {
            typeof(TextBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)tasto, IntPtr.Zero) });
        }

        static int NuovaMoto(motocicli m, string targa)
        {
            CompilaMoto(m, targa);
            Clic(m, "salva_btn");
            return Id("SELECT id FROM motocicli WHERE targa = @p0", targa);
        }

        static void TrovaMoto(motocicli m, string targa)
        {
            Cerca(targa);
            Ui.Run(() => C<TextBox>(m, "targa_txt").Focus());
            Clic(m, "cerca");
            Ui.OnOpen = null;
        }

        [Fact]
        public void AMotorbikeIsCreatedWithMakeModelOptionalsPhotoAndDocument()
        {
            Clear();
            var m = Apri<motocicli>("motocicliBtn");
            CompilaMoto(m, "TM001AA");
            Ui.FileRisposta(Foto());
            Pagina(m, "xtraTabPage4");
            Clic(m, "button1");
            string doc = File("tvei_moto.txt", p => System.IO.File.WriteAllText(p, "libretto TM001AA"));
            Ui.FileRisposta(doc);
            Pagina(m, "xtraTabPage5");
            Clic(m, "allegaBtn");
            Ui.OnOpen = null;
            Clic(m, "salva_btn");
            int id = Id("SELECT id FROM motocicli WHERE targa = 'TM001AA'");
            Assert.Equal("TVEI DUCATI", Db.Scalar("carsproject", "SELECT ma.descrizione FROM motocicli v JOIN modelli_moto m ON m.id = v.id_modello JOIN marche_moto ma ON ma.id = m.id_marca WHERE v.id = @p0", id));
            Assert.Equal("Manuale", Db.Scalar("carsproject", "SELECT cambio FROM motocicli WHERE id = @p0", id));
            Assert.Equal("6", Db.Scalar("carsproject", "SELECT CAST(marce AS nvarchar(5)) FROM motocicli WHERE id = @p0", id));
            Assert.Equal("05/2019", Db.Scalar("carsproject", "SELECT immatricolazione FROM motocicli WHERE id = @p0", id));
            Assert.Equal("TVEI BAULETTO", Db.Scalar("carsproject", "SELECT opt FROM optionals_moto WHERE id_moto = @p0", id));
            Assert.NotEqual(Db.Scalar("carsproject", "SELECT foto1 FROM foto_moto WHERE id_moto = @p0", id), Db.Scalar("carsproject", "SELECT foto2 FROM foto_moto WHERE id_moto = @p0", id));
            Assert.Equal("libretto TM001AA", System.Text.Encoding.UTF8.GetString((byte[])Db.Scalar("carsproject", "SELECT [Binary] FROM documenti_motociclo WHERE id_moto = @p0", id)));
            Ui.Run(() => m.Close());
        }

        [Fact]
        public void AMotorbikeIsFoundEditedAndSaved()
        {
            Clear();
            var m = Apri<motocicli>("motocicliBtn");
            int id = NuovaMoto(m, "TM002BB");
            // the save's reset leaves no category selected, the loaded bike shows its own
            Assert.Equal(-1, Ui.Run(() => C<ComboBox>(m, "categoria_cb").SelectedIndex));
            TrovaMoto(m, "TM002BB");
            Assert.Equal(id, m.id_moto);
            Assert.Equal("MC - MOTOCICLO", Ui.Run(() => C<ComboBox>(m, "categoria_cb").SelectedItem));
            Assert.Equal("Naked", Ui.Run(() => C<ComboBox>(m, "tipologia_c").Text));
            Ui.Run(() => C<TextBox>(m, "km_txt").Text = "9100");
            Clic(m, "salva_btn");
            Assert.Equal("9100", Db.Scalar("carsproject", "SELECT CAST(km_percorsi AS nvarchar(20)) FROM motocicli WHERE id = @p0", id));
            Assert.Equal(1, Id("SELECT count(*) FROM motocicli WHERE targa = 'TM002BB'"));
            Assert.Equal("MC", Db.Scalar("carsproject", "SELECT categoria FROM motocicli WHERE id = @p0", id));
            Assert.Equal("TVEI BAULETTO", Db.Scalar("carsproject", "SELECT opt FROM optionals_moto WHERE id_moto = @p0", id));
            // a digit typed at the end of a price written with a dot goes at its end
            Ui.Run(() => { var prezzo = C<TextBox>(m, "prezzomin_txt"); prezzo.Text = "7.000"; prezzo.Select(5, 0); Digita(prezzo, '5'); });
            Assert.Equal("70005", Ui.Run(() => C<TextBox>(m, "prezzomin_txt").Text));
            Ui.Run(() => m.Close());
        }

        [Fact]
        public void AMotorbikeWhoseLoadFailsLeavesNoTransactionOpen()
        {
            Clear();
            // no purchase date (the column's default): the load stops on it with its message
            Db.Execute("carsproject", "INSERT INTO motocicli (id_modello, id_tipologia, cambio, immatricolazione, categoria, targa) VALUES ((SELECT max(id) FROM modelli_moto), (SELECT max(id) FROM tipologia_moto), 'Manuale', '03/2020', 'MC', 'TM007GG')");
            int id = Id("SELECT id FROM motocicli WHERE targa = 'TM007GG'");
            var m = Apri<motocicli>("motocicliBtn");
            // as the motorbike search hands the chosen bike to the form: the error is shown, and the load rolls back without throwing
            Ui.Run(() => { m.id_moto = id; m.popola("select * from cerca_moto(" + id + ")"); });
            Assert.Contains("FormatException", string.Join("|", Shown()));
            Assert.True(NessunaTransazioneAperta());
            Ui.Run(() => m.Close());
        }

        [Fact]
        public void AMotorbikeWithoutRegistrationLoadsAndIsSavedAgainNotAsANewOne()
        {
            Clear();
            var m = Apri<motocicli>("motocicliBtn");
            int id = NuovaMoto(m, "TM008HH");
            Db.Execute("carsproject", "UPDATE motocicli SET immatricolazione = '' WHERE id = @p0", id);
            Ui.Run(() => { m.id_moto = id; m.popola("select * from cerca_moto(" + id + ")"); });
            // no month left from the bike saved before, no error
            Assert.Equal(-1, Ui.Run(() => C<ComboBox>(m, "mesi_cb").SelectedIndex));
            Assert.DoesNotContain("Exception", string.Join("|", Shown()));
            Clic(m, "salva_btn");
            Assert.Equal(1, Id("SELECT count(*) FROM motocicli WHERE targa = 'TM008HH'"));
            Ui.Run(() => m.Close());
        }

        [Fact]
        public void APhotoDialogCancelledLeavesTheNextSlotWithoutThePhotoPickedBefore()
        {
            Clear();
            var m = Apri<motocicli>("motocicliBtn");
            var v = Apri<Veicoli1>("automobiliBtn");
            Pagina(m, "xtraTabPage4");
            Pagina(v, "xtraTabPage4");
            Ui.FileRisposta(Foto());
            Clic(m, "button1");
            Ui.FileRisposta(Foto());
            Clic(v, "button1");
            Ui.FileRisposta(null);
            Clic(m, "button2");
            Ui.FileRisposta(null);
            Clic(v, "button2");
            Ui.OnOpen = null;
            // the second slot keeps the "no photo" picture, not the photo picked for the first
            Assert.Same(C<byte[]>(m, "arrImageNull"), C<byte[]>(m, "arrImage1"));
            Assert.Same(C<byte[]>(v, "arrImageNull"), C<byte[]>(v, "arrImage1"));
            Ui.Run(() => { m.Close(); v.Close(); });
        }

        [Fact]
        public void ASoldMotorbikeMovesToTheSoldOnesWithItsOwnerAndTheCustomerFormOpens()
        {
            Clear();
            Db.Execute("carsproject", "INSERT INTO clienti (cognome, nome) VALUES ('TVEI', 'PROPRIETARIO')");
            int cliente = Id("SELECT max(id) FROM clienti");
            var m = Apri<motocicli>("motocicliBtn");
            // on consignment: the owner picked from the customers' list (F1 on the owner box)
            Ui.Run(() => { C<CheckBox>(m, "c_vendita_cb").Checked = true; C<TextBox>(m, "cliente_txt").Focus(); });
            Scegli(cliente);
            Clic(m, "cerca");
            Ui.OnOpen = null;
            int id = NuovaMoto(m, "TM003CC");
            int agenteLegami = Id("SELECT count(*) FROM veicoli_utenti WHERE id_agente = @p0", agente);
            TrovaMoto(m, "TM003CC");
            Form aperto = null;
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Ui.OnOpen = f => { if (!(f is Clienti1)) return false; aperto = f; f.BeginInvoke(new Action(f.Close)); return true; };
            Clic(m, "sposta_btn");
            Ui.OnOpen = null;
            Assert.IsType<Clienti1>(aperto);
            Assert.Equal(0, Id("SELECT count(*) FROM motocicli WHERE id = @p0", id));
            Assert.Equal("TM003CC", Db.Scalar("carsproject", "SELECT targa FROM motocicli_venduti WHERE id = (SELECT max(id) FROM motocicli_venduti)"));
            // the owner goes with the sold bike; the agent and owner links stay, none points at the deleted bike
            Assert.Equal(cliente, Id("SELECT id_prop FROM motocicli_venduti WHERE id = (SELECT max(id) FROM motocicli_venduti)"));
            Assert.Equal(agenteLegami, Id("SELECT count(*) FROM veicoli_utenti WHERE id_agente = @p0", agente));
            Assert.Equal(1, Id("SELECT count(*) FROM veicoli_cliente WHERE id_cliente = @p0", cliente));
            Assert.Equal(0, Id("SELECT count(*) FROM veicoli_utenti WHERE id_moto = @p0", id) + Id("SELECT count(*) FROM veicoli_cliente WHERE id_moto = @p0", id));
            Ui.Run(() => m.Close());
        }

        [Fact]
        public void AMotorbikeSheetIsPrintedItHasItsWordDocumentAndIsDeleted()
        {
            Clear();
            Modello("Elenco Motocicli");
            var m = Apri<motocicli>("motocicliBtn");
            int id = NuovaMoto(m, "TM004DD");
            NuovaMoto(m, "TM006FF");
            TrovaMoto(m, "TM004DD");
            Clic(m, "stampa_btn");
            var anteprima = Ui.Run(() => Application.OpenForms.OfType<DevExpress.XtraPrinting.Preview.PreviewForm>().Last());
            string testo = Ui.Run(() => string.Join("\n", anteprima.PageTexts));
            Assert.Contains("TM004DD", testo);
            Assert.DoesNotContain("TM006FF", testo);
            Ui.Run(() => anteprima.Close());
            Clic(m, "wordBtn");
            var word = Ui.Run(() => Application.OpenForms.OfType<WordMoto>().Last());
            Assert.Contains("targa: TM004DD", Ui.Run(() => word.documento.Text));
            Assert.Contains("cambio: Manuale", Ui.Run(() => word.documento.Text));
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(m, "eliminaMotoBtn");
            Assert.Equal(0, Id("SELECT count(*) FROM motocicli WHERE id = @p0", id));
            Ui.Run(() => { word.Close(); m.Close(); });
        }

        [Fact]
        public void AMotorbikeWithoutRequiredFieldsIsRefused()
        {
            Clear();
            var m = Apri<motocicli>("motocicliBtn");
            Ui.Run(() => C<TextBox>(m, "targa_txt").Text = "TM005EE");
            Clic(m, "salva_btn");
            string messaggio = string.Join("|", Shown());
            Assert.Contains("Marca", messaggio);
            Assert.Contains("Cilindrata", messaggio);
            Assert.Equal(0, Id("SELECT count(*) FROM motocicli WHERE targa = 'TM005EE'"));
            Ui.Run(() => m.Close());
        }
    }
}
