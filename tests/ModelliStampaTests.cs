using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using modelli_stampa;
using RibbonEndUserDesignerDemo;
using Xunit;

namespace Tests
{
    /// <summary>The template manager (001) against the stampe database, and printing through a template.</summary>
    public class ModelliStampaTests : IDisposable
    {
        readonly string prima = Directory.GetCurrentDirectory();
        readonly string cartella = Path.Combine(Path.GetTempPath(), "modelli" + Guid.NewGuid().ToString("N"));
        ElencoModelliStampa elenco;

        public ModelliStampaTests()
        {
            // the list reads modelli.ini and writes ./modelli in the working folder, as the program's start sets it
            Directory.CreateDirectory(cartella);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "modelli.ini"), Path.Combine(cartella, "modelli.ini"));
            Directory.SetCurrentDirectory(cartella);
            Db.Execute("stampe", "delete from modelli");
            Ui.Messages.Clear();
            Ui.MessageBoxAnswer = DialogResult.OK;
        }

        public void Dispose()
        {
            Ui.OnOpen = null;
            Ui.Run(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is MainForm || f is PreviewForm || f is ApridocEsterno).ToList()) f.Dispose(); elenco?.Dispose(); });
            Directory.SetCurrentDirectory(prima);
        }

        static object Get(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        static int Modello(string tipo, string nome, XtraReport report)
        {
            var s = new MemoryStream();
            report.SaveLayout(s);
            byte[] b = s.ToArray();
            return Convert.ToInt32(Db.Scalar("stampe", "insert into modelli (tipo_modello, nome, doc2, [size]) values (@p0, @p1, @p2, @p3); select cast(scope_identity() as int)", tipo, nome, Convert.ToBase64String(b), b.Length));
        }

        static XtraReport Report(params string[] campi)
        {
            var detail = new DetailBand { Name = "Detail", Height = 25 };
            for (int i = 0; i < campi.Length; i++)
            {
                var l = new XRLabel { Name = "c" + i, Location = new System.Drawing.Point(200 * i, 0), Size = new System.Drawing.Size(200, 25) };
                l.DataBindings.Add("Text", null, campi[i]);
                detail.Controls.Add(l);
            }
            var report = new XtraReport();
            report.Bands.Add(detail);
            return report;
        }

        static XtraReport Layout(string doc2, int size)
        {
            var report = new XtraReport();
            report.LoadLayout(new MemoryStream(Convert.FromBase64String(doc2), 0, size));
            return report;
        }

        static string[] Nomi(DataGridView grid)
        {
            return grid.DataSource == null ? new string[0] : grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nome"].Value.ToString()).OrderBy(n => n).ToArray();
        }

        static T Aperto<T>() where T : Form
        {
            return Ui.Run(() => Application.OpenForms.OfType<T>().LastOrDefault());
        }

        /// <summary>Answers the name dialog with the given name, or cancels it for null.</summary>
        static void NomeRisposta(string nome)
        {
            Ui.OnOpen = f =>
            {
                if (!(f is Salva1)) return false;
                ((TextBox)Get(f, "nome_txt")).Text = nome ?? "";
                ((Button)Get(f, nome == null ? "annulla_btn" : "salva_btn")).PerformClick();
                return true;
            };
        }

        DataGridView Apri()
        {
            return Ui.Run(() => { elenco = new ElencoModelliStampa(); elenco.Show(); return elenco.dataGridView1; });
        }

        void Tipo(string tipo)
        {
            var lista = (ListBox)Get(elenco, "listBox1");
            Call(elenco, "lnk_LinkClicked", lista.Controls.OfType<LinkLabel>().Single(l => l.Name == tipo), null);
        }

        void Riga(string nome)
        {
            DataGridViewRow riga = elenco.dataGridView1.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["nome"].Value.ToString() == nome);
            elenco.dataGridView1.CurrentCell = riga.Cells["nome"];
        }

        [Fact]
        public void TemplatesAreListedByType()
        {
            Modello("Elenco Clienti", "Clienti per citta", Report("cognome"));
            Modello("Elenco Clienti", "Clienti con telefono", Report("cognome", "tel1"));
            Modello("Elenco Veicoli", "Veicoli", Report("targa"));
            DataGridView grid = Apri();
            Ui.Run(() =>
            {
                var lista = (ListBox)Get(elenco, "listBox1");
                Assert.Equal(new[] { "Elenco Clienti", "Elenco Clienti Potenziali", "Elenco Veicoli", "Elenco Motocicli", "Contratti" }, lista.Controls.OfType<LinkLabel>().Select(l => l.Text).ToArray());

                Tipo("Elenco Clienti");
                Assert.Equal(new[] { "Clienti con telefono", "Clienti per citta" }, Nomi(grid));
                Assert.True(((ToolStripButton)Get(elenco, "apriBtn")).Enabled);

                Tipo("Contratti");
                Assert.Empty(Nomi(grid));
                Assert.False(((ToolStripButton)Get(elenco, "apriBtn")).Enabled);
                Assert.Equal("Non esiste ancora nessun modello per: Contratti", ((Label)Get(elenco, "apriModelloLbl")).Text);
            });
        }

        [Fact]
        public void NewTemplateIsSavedAndReopened()
        {
            DataGridView grid = Apri();
            Ui.Run(() => { Tipo("Elenco Veicoli"); Call(elenco, "nuovoBtn_Click", null, EventArgs.Empty); });
            MainForm designer = Aperto<MainForm>();
            Ui.Run(() =>
            {
                // the designer offers the vehicle columns; pick the plate
                var bar = designer.designPanel.Controls.OfType<ToolStrip>().Single();
                var campi = (ToolStripDropDownButton)bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "Aggiungi campo");
                campi.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "targa").PerformClick();
                NomeRisposta("Veicoli in stock");
                ((ToolStrip)Get(designer, "toolStrip1")).Items["salvaBtn"].PerformClick();
            });
            var t = new DataTable();
            using (var c = Db.Open("stampe"))
                new System.Data.SqlClient.SqlDataAdapter("select id, tipo_modello, nome, doc2, [size] from modelli", c).Fill(t);
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("Elenco Veicoli", t.Rows[0]["tipo_modello"]);
            Assert.Equal("Veicoli in stock", t.Rows[0]["nome"]);
            Assert.Equal(Convert.FromBase64String((string)t.Rows[0]["doc2"]).Length, (int)t.Rows[0]["size"]);
            XRControl campo = Layout((string)t.Rows[0]["doc2"], (int)t.Rows[0]["size"]).Bands.Find<DetailBand>().Controls.Cast<XRControl>().Single();
            Assert.Equal("targa", campo.DataBindings["Text"].DataMember);

            Ui.Run(() =>
            {
                ((ToolStrip)Get(designer, "toolStrip1")).Items["chiudiBtn"].PerformClick();
                Assert.Equal(new[] { "Veicoli in stock" }, Nomi(grid));

                // reopen: the list hides while the designer shows the stored layout
                Riga("Veicoli in stock");
                Call(elenco, "apriBtn_Click", null, EventArgs.Empty);
                Assert.False(elenco.Visible);
            });
            designer = Aperto<MainForm>();
            Ui.Run(() =>
            {
                Assert.Equal("targa", designer.designPanel.Report.Bands.Find<DetailBand>().Controls[0].DataBindings["Text"].DataMember);
                var bar = designer.designPanel.Controls.OfType<ToolStrip>().Single();
                ((ToolStripDropDownButton)bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "Aggiungi campo")).DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "colore").PerformClick();
                // closing with changes asks, and Yes saves over the same template
                Ui.MessageBoxAnswer = DialogResult.Yes;
                ((ToolStrip)Get(designer, "toolStrip1")).Items["chiudiBtn"].PerformClick();
                Assert.True(elenco.Visible);
            });
            Assert.Contains("Salvare le modifiche al modello di stampa?", Ui.Messages);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("stampe", "select count(*) from modelli")));
            string doc2 = (string)Db.Scalar("stampe", "select doc2 from modelli where nome = @p0", "Veicoli in stock");
            int size = (int)Db.Scalar("stampe", "select [size] from modelli where nome = @p0", "Veicoli in stock");
            Assert.Equal(new[] { "targa", "colore" }, Layout(doc2, size).Bands.Find<DetailBand>().Controls.Cast<XRControl>().Select(c => c.DataBindings["Text"].DataMember).ToArray());
        }

        [Fact]
        public void TemplatesAreDuplicatedRenamedAndDeleted()
        {
            int id = Modello("Elenco Clienti", "Clienti A", Report("cognome", "nome"));
            DataGridView grid = Apri();
            Ui.Run(() =>
            {
                Tipo("Elenco Clienti");
                Riga("Clienti A");
                NomeRisposta("Clienti B");
                Call(elenco, "duplicaBtn_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Clienti A", "Clienti B" }, Nomi(grid));
            });
            Assert.Equal(Db.Scalar("stampe", "select doc2 from modelli where id = @p0", id), Db.Scalar("stampe", "select doc2 from modelli where nome = 'Clienti B'"));

            Ui.Run(() =>
            {
                Riga("Clienti B");
                NomeRisposta("Clienti C");
                Call(elenco, "rinominaModelloToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Clienti A", "Clienti C" }, Nomi(grid));

                // a cancelled rename leaves the name, and does not repeat the previous one
                Riga("Clienti A");
                NomeRisposta(null);
                Call(elenco, "rinominaModelloToolStripMenuItem_Click", null, EventArgs.Empty);
                Call(elenco, "duplicaBtn_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Clienti A", "Clienti C" }, Nomi(grid));

                // delete asks first; No keeps the template
                Ui.MessageBoxAnswer = DialogResult.No;
                Riga("Clienti C");
                Call(elenco, "eliminaBtn_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Clienti A", "Clienti C" }, Nomi(grid));
                Ui.MessageBoxAnswer = DialogResult.Yes;
                Call(elenco, "eliminaBtn_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Clienti A" }, Nomi(grid));

                // the Delete key (Canc) deletes too
                Riga("Clienti A");
                Call(elenco, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                Assert.Empty(Nomi(grid));
            });
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("stampe", "select count(*) from modelli")));
        }

        [Fact]
        public void TemplateIsExportedAndImportedBack()
        {
            int id = Modello("Elenco Veicoli", "Veicoli", Report("targa", "colore"));
            string doc2 = (string)Db.Scalar("stampe", "select doc2 from modelli where id = @p0", id);
            int size = (int)Db.Scalar("stampe", "select [size] from modelli where id = @p0", id);
            string file = Path.Combine(cartella, "veicoli.rep");
            DataGridView grid = Apri();
            Ui.Run(() =>
            {
                Tipo("Elenco Veicoli");
                Riga("Veicoli");
                Ui.FileRisposta(file);
                Call(elenco, "esportaBtn_Click", null, EventArgs.Empty);
            });
            Assert.Equal(new[] { "Elenco Veicoli", "Veicoli", doc2, size.ToString() }, File.ReadAllLines(file));

            Db.Execute("stampe", "delete from modelli");
            Ui.Run(() =>
            {
                Tipo("Elenco Clienti");
                Ui.FileRisposta(file);
                Call(elenco, "importaBtn_Click", null, EventArgs.Empty);
                // the list moves to the imported type
                Assert.Equal(new[] { "Veicoli" }, Nomi(grid));
                Assert.Equal("Elenco Veicoli", elenco.tipo_modello);
                Ui.FileRisposta(file);
                Call(elenco, "importaBtn_Click", null, EventArgs.Empty);
            });
            Assert.Contains("E' stato aggiunto/aggiornato il modello di stampa <Veicoli>", Ui.Messages);
            // a second import updates the same template
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("stampe", "select count(*) from modelli")));
            Assert.Equal(doc2, Db.Scalar("stampe", "select doc2 from modelli where tipo_modello = 'Elenco Veicoli' and nome = 'Veicoli'"));

            // a file that ends before its size line is reported, and the list stays usable
            File.WriteAllLines(file, new[] { "Elenco Veicoli", "Veicoli", doc2 });
            int messaggi = Ui.Messages.Count;
            Ui.Run(() =>
            {
                Ui.FileRisposta(file);
                Call(elenco, "importaBtn_Click", null, EventArgs.Empty);
            });
            Assert.Equal(messaggi + 1, Ui.Messages.Count);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("stampe", "select count(*) from modelli")));
        }

        [Fact]
        public void CustomerListPrintsThroughItsTemplate()
        {
            foreach (string[] c in new[] { new[] { "Mario", "Zanardelli", "Brescia" }, new[] { "Anna", "Zanetti", "Lodi" }, new[] { "Luca", "Quaranta", "Pavia" } })
                Db.Execute("carsproject", "insert into clienti (nome, cognome, citta) values (@p0, @p1, @p2)", c[0], c[1], c[2]);
            int idAnna = Convert.ToInt32(Db.Scalar("carsproject", "select id from clienti where cognome = 'Zanetti'"));
            Modello("Elenco Clienti", "Clienti", Report("cognome", "nome", "citta"));

            // the filter of the customers' window: surnames containing "Zan"
            Ui.Run(() =>
            {
                var filtro = new carsproject.FiltroReport("Elenco Clienti", "localhost\\GARNODEX");
                filtro.Show();
                ((TextBox)Get(filtro, "cognome_txt")).Text = "Zan";
                ((Button)Get(filtro, "stampaBtn")).PerformClick();
            });
            string testo = Ui.Run(() => string.Join("\n", Aperto<PreviewForm>().PageTexts));
            Assert.Contains("Zanardelli", testo);
            Assert.Contains("Zanetti", testo);
            Assert.Contains("Lodi", testo);
            Assert.DoesNotContain("Quaranta", testo);

            // one customer, as Clienti1 prints it
            Ui.Run(() => { foreach (var p in Application.OpenForms.OfType<PreviewForm>().ToList()) p.Dispose(); new ApridocEsterno("Elenco Clienti", 0, 0, 0, 0, 0, idAnna, "%%", "%%", 0, 200, "%%", "%%").Show(); });
            testo = Ui.Run(() => string.Join("\n", Aperto<PreviewForm>().PageTexts));
            Assert.Contains("Zanetti", testo);
            Assert.DoesNotContain("Zanardelli", testo);

            // a type without templates says so
            Ui.Run(() => new ApridocEsterno("Contratti", 0, 0, 0, 0, 0, 0, "'%%'", "'%%'", 0, 0, "'%%'", "'%%'").Show());
            Assert.Contains("Non esiste nessun modello di stampa per: Contratti", Ui.Messages);
        }
    }
}
