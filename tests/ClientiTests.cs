using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using carsproject;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;

using static Tests.CarsprojectForms;

namespace Tests
{
    /// <summary>
    /// carsproject's customers (Clienti1) and prospects (Cliente_potenziale1) as the main window Form11 opens them, on the stand-in.
    /// </summary>
    public class ClientiTests : IDisposable
    {
        const string Server = "LOCALHOST\\GARNODEX";
        static readonly int agente = Seed();

        static int Seed()
        {
            Db.Execute("carsproject", "INSERT INTO comuni (des, PROV, REG, CAP, FIS, REGIONI) VALUES ('TCLI ROMA', 'RM', 'LAZIO', '00118', 'H501', 'LAZIO')");
            Db.Execute("carsproject", "INSERT INTO comuni (des, PROV, REG, CAP, FIS, REGIONI) VALUES ('TCLI MILANO', 'MI', 'LOMBARDIA', '20121', 'F205', 'LOMBARDIA')");
            // two towns of one name: the first in another province, the second in the residence's
            Db.Execute("carsproject", "INSERT INTO comuni (des, PROV, REG, CAP, FIS, REGIONI) VALUES ('TCLI SAN VITO', 'CH', 'ABRUZZO', '66038', 'I148', 'ABRUZZO')");
            Db.Execute("carsproject", "INSERT INTO comuni (des, PROV, REG, CAP, FIS, REGIONI) VALUES ('TCLI SAN VITO', 'RM', 'LAZIO', '00030', 'I400', 'LAZIO')");
            Db.Execute("carsproject", "INSERT INTO marche (descrizione) VALUES ('TCLI LANCIA')");
            Db.Execute("carsproject", "INSERT INTO modelli (id_marca, DESCRIZIONE) VALUES ((SELECT max(id) FROM marche), 'YPSILON')");
            Db.Execute("carsproject", "INSERT INTO veicoli (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, n_porte, km_percorsi, prezzo_max, prezzo_min, stato, pubblico, id_ubicazione, id_sede, immatricolazione, c_vendita, prezzo_pattuito, data_acquisizione, data_sosp_bollo, portescorrevoli, targa, categoria, app, descrizione, veicolo_nuovo) VALUES ((SELECT max(id) FROM modelli), '1200', 70, 'Benzina', 'BLU', 1, 5, 30000, '9000', '8000', '', 0, 0, 0, '01/2018', '0', '', '', '', 0, 'TC001AA', 'AV', '', 'YPSILON 1.2', 0)");
            Db.Execute("carsproject", "INSERT INTO utenti (nome, cognome, ruolo, email, telefono, id_sede, login, password, privilegi) VALUES ('NOME', 'TCLI', 'VENDITORE', 'tcli@example.com', '06', 0, 'tcli', 'pw', 'Admin')");
            return Convert.ToInt32(Db.Scalar("carsproject", "SELECT id FROM utenti WHERE login = 'tcli'"));
        }

        /// <summary>Each test leaves the message box answer and dialog handler as it found them, for the other classes' tests.</summary>
        public void Dispose() { Clear(); }

        static void Pagina(object form, string controllo, string pagina)
        {
            Ui.Run(() => C<DevExpress.XtraTab.XtraTabControl>(form, controllo).SelectedTabPage = C<DevExpress.XtraTab.XtraTabPage>(form, pagina));
        }

        static T Apri<T>(string voce) where T : Form
        {
            return Ui.Run(() =>
            {
                var principale = new Form11(agente, "Admin", Server);
                principale.Show();
                ((BarButtonItem)Get(principale, voce)).PerformClick();
                return Application.OpenForms.OfType<T>().Last();
            });
        }

        static string Testo(string nome, string contenuto)
        {
            string path = Path.Combine(Path.GetTempPath(), nome);
            File.WriteAllText(path, contenuto);
            return path;
        }

        /// <summary>A private customer's personal data; the tax code as the form works it out when the box is entered.</summary>
        static void Anagrafica(Clienti1 c, string cognome, string nascita = "TCLI ROMA")
        {
            Ui.Run(() =>
            {
                C<RadioGroup>(c, "tipologiaCliente").SelectedIndex = 0;
                C<TextEdit>(c, "nome_txt").Text = "MARIO";
                C<TextEdit>(c, "cognome_txt").Text = cognome;
                C<ComboBoxEdit>(c, "sesso_c").SelectedItem = "Maschio";
                C<TextEdit>(c, "data_nascita_txt").Text = "15/03/1980";
                C<TextEdit>(c, "via_txt").Text = "VIA APPIA 10";
            });
            Comune(c, "luogo_n_txt", nascita);
            Comune(c, "citta_txt", "TCLI ROMA");
            Ui.Run(() => C<TextEdit>(c, "cf_txt").Focus());
        }

        [Fact]
        public void APrivateCustomerIsCreatedWithTaxCodeOwnedAndWantedVehiclesAndADocument()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            Anagrafica(c, "TCLIROSSI");
            string cf = Ui.Run(() => C<TextEdit>(c, "cf_txt").Text);
            Assert.Equal(16, cf.Length);
            Assert.StartsWith("TCLMRA80C15H501", cf);
            // the town look-up fills postcode and province too
            Assert.Equal("00118", Ui.Run(() => C<TextEdit>(c, "cap_txt").Text));
            Assert.Equal("RM", Ui.Run(() => C<TextEdit>(c, "pr_txt").Text));
            // the birth-date picker writes its date into the text box; cleared, it leaves the text
            Ui.Run(() => { var data = C<DateEdit>(c, "data_n_cb"); data.Text = "1980-03-15"; data.Text = ""; });
            Assert.Equal("15/3/1980", Ui.Run(() => C<TextEdit>(c, "data_nascita_txt").Text));

            Pagina(c, "xtraTabControl1", "xtraTabPage2");
            Cerca("TCLI LANCIA");
            Ui.Run(() => C<TextEdit>(c, "marca_txt").Focus());
            Cerca("YPSILON");
            Ui.Run(() => C<TextEdit>(c, "modello_txt").Focus());
            Ui.OnOpen = null;
            Ui.Run(() => C<ComboBoxEdit>(c, "anni_possesso_txt").SelectedIndex = 0);
            Clic(c, "aggiungiAutoPossedutaBtn");

            VeicoloInteresse(c);

            Ui.FileRisposta(Testo("tcli_patente.txt", "patente TCLIROSSI"));
            Pagina(c, "xtraTabControl1", "documentiAllegatiTab");
            Clic(c, "allegaBtn");
            Ui.OnOpen = null;

            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "salva");
            int id = Id("SELECT id FROM clienti WHERE cognome = 'TCLIROSSI'");
            Assert.True(id > 0, string.Join("|", Shown()));
            Assert.Equal(cf, Db.Scalar("carsproject", "SELECT CF FROM clienti WHERE id = @p0", id));
            Assert.Equal("Privato", Db.Scalar("carsproject", "SELECT tipologia FROM clienti WHERE id = @p0", id));
            Assert.Equal("YPSILON", Db.Scalar("carsproject", "SELECT m.DESCRIZIONE FROM veicoli_posseduti p JOIN modelli m ON m.id = p.id_modello WHERE p.id_cliente = @p0", id));
            Assert.Equal(Id("SELECT id FROM veicoli WHERE targa = 'TC001AA'"), Id("SELECT id_veicolo FROM veicoli_interesse WHERE id_cliente = @p0", id));
            Assert.Equal("patente TCLIROSSI", System.Text.Encoding.UTF8.GetString((byte[])Db.Scalar("carsproject", "SELECT [Binary] FROM documenti_cliente WHERE id_cliente = @p0", id)));
            Ui.Run(() => c.Close());
        }

        [Fact]
        public void ADocumentOpensAsItsOwnCustomersOrProspectsWhenAnotherHasOneOfTheSameName()
        {
            Clear();
            string aperto = Path.Combine(Application.StartupPath, "doc", "tcli_omonimo.txt");
            var c = Apri<Clienti1>("clientiBtn");
            foreach (string cognome in new[] { "TCLIDOCUNO", "TCLIDOCDUE" })
            {
                Pagina(c, "xtraTabControl1", "xtraTabPage1");
                Anagrafica(c, cognome);
                Ui.FileRisposta(Testo("tcli_omonimo.txt", "documento " + cognome));
                Pagina(c, "xtraTabControl1", "documentiAllegatiTab");
                Clic(c, "allegaBtn");
                Ui.OnOpen = null;
                Ui.MessageBoxAnswer = DialogResult.Yes;
                Clic(c, "salva");
                Ui.MessageBoxAnswer = DialogResult.OK;
            }
            TrovaCliente(c, "TCLIDOCDUE");
            Pagina(c, "xtraTabControl1", "documentiAllegatiTab");
            Ui.Run(() => C<ListView>(c, "listView1").Items[0].Selected = true);
            Clic(c, "apriDocumentoBtn");
            Assert.Equal("documento TCLIDOCDUE", File.ReadAllText(aperto));
            Ui.Run(() => c.Close());

            var p = Apri<Cliente_potenziale1>("clientiPotenzialiBtn");
            foreach (string cognome in new[] { "TCLIPOTDOCUNO", "TCLIPOTDOCDUE" })
            {
                Pagina(p, "xtraTabControl1", "xtraTabPage1");
                AnagraficaPotenziale(p, cognome);
                Ui.FileRisposta(Testo("tcli_omonimo.txt", "documento " + cognome));
                Pagina(p, "xtraTabControl1", "xtraTabPage6");
                Clic(p, "allegaBtn");
                Ui.OnOpen = null;
                Ui.MessageBoxAnswer = DialogResult.Yes;
                Clic(p, "salva");
                Ui.MessageBoxAnswer = DialogResult.OK;
            }
            Cerca("TCLIPOTDOCDUE");
            Ui.Run(() => C<TextEdit>(p, "nome_txt").Focus());
            Clic(p, "cerca");
            Ui.OnOpen = null;
            Pagina(p, "xtraTabControl1", "xtraTabPage6");
            Ui.Run(() => C<ListView>(p, "listView1").Items[0].Selected = true);
            Clic(p, "apriDocumentoBtn");
            Assert.Equal("documento TCLIPOTDOCDUE", File.ReadAllText(aperto));
            Ui.Run(() => p.Close());
        }

        [Fact]
        public void ACustomerBornInAnotherProvinceGetsTheWholeTaxCodeTheResidenceProvincePreferredAmongTownsOfOneName()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            Anagrafica(c, "TCLIMILANESE", "TCLI MILANO");
            Assert.StartsWith("TCLMRA80C15F205", Ui.Run(() => C<TextEdit>(c, "cf_txt").Text));
            Ui.Run(() => { C<TextEdit>(c, "luogo_n_txt").Text = "TCLI SAN VITO"; C<TextEdit>(c, "via_txt").Focus(); C<TextEdit>(c, "cf_txt").Focus(); });
            string cf = Ui.Run(() => C<TextEdit>(c, "cf_txt").Text);
            Assert.Equal(16, cf.Length);
            Assert.StartsWith("TCLMRA80C15I400", cf);
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "salva");
            Assert.Equal(cf, Db.Scalar("carsproject", "SELECT CF FROM clienti WHERE cognome = 'TCLIMILANESE'"));
            Ui.Run(() => c.Close());
        }

        /// <summary>A private customer saved from a new form; its id.</summary>
        /// <summary>Adds the car TC001AA to the form's vehicles of interest, through the car search of its third page.</summary>
        static void VeicoloInteresse(Form form)
        {
            Pagina(form, "xtraTabControl1", "xtraTabPage3");
            Cerca("TC001AA");
            Clic(form, "caricaVeicInteresseBtn");
            Ui.OnOpen = null;
        }

        /// <summary>Attaches a quote file (name, content) to the first vehicle of interest in the form's grid.</summary>
        static void AllegaPreventivo(Form form, string nome, string contenuto)
        {
            Ui.Run(() => { var griglia = C<DataGridView>(form, "veicoliInteresseDatagrid"); griglia.CurrentCell = griglia.Rows[0].Cells[1]; griglia.Rows[0].Selected = true; });
            Ui.FileRisposta(Testo(nome, contenuto));
            Clic(form, "aggiungiPreventivoBtn");
            Ui.OnOpen = null;
        }

        static int NuovoCliente(Clienti1 c, string cognome)
        {
            Anagrafica(c, cognome);
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "salva");
            Ui.MessageBoxAnswer = DialogResult.OK;
            return Id("SELECT id FROM clienti WHERE cognome = @p0", cognome);
        }

        /// <summary>Finds a customer the way the user does: F1 with no town box focused opens the customer search.</summary>
        static void TrovaCliente(Clienti1 c, string cognome)
        {
            Cerca(cognome);
            Ui.Run(() => C<TextEdit>(c, "nome_txt").Focus());
            Clic(c, "cerca");
            Ui.OnOpen = null;
        }

        [Fact]
        public void ACompanyCustomerIsCreatedWithACategoryAddedOnTheWay()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            Ui.Run(() => C<RadioGroup>(c, "tipologiaCliente").SelectedIndex = 1);
            Clic(c, "aggiungiCategoriaBtn");
            var categorie = Ui.Run(() => Application.OpenForms.OfType<GestioneCategorie>().Last());
            Ui.Run(() => categorie.categoria_txt.Text = "TCLI CONCESSIONARI");
            Clic(categorie, "aggiungiBtn");
            Assert.Equal(1, Id("SELECT count(*) FROM categorie_aziende WHERE descrizione = 'TCLI CONCESSIONARI'"));
            Assert.Contains("TCLI CONCESSIONARI", Ui.Run(() => C<ComboBoxEdit>(c, "categoria_txt").Properties.Items.Cast<object>().Select(o => o.ToString()).ToList()));
            Ui.Run(() =>
            {
                categorie.Close();
                C<ComboBoxEdit>(c, "categoria_txt").SelectedItem = "TCLI CONCESSIONARI";
                C<TextEdit>(c, "rag_soc_txt").Text = "TCLI AUTO SRL";
                C<TextEdit>(c, "piva_txt").Text = "01234567890";
                C<TextEdit>(c, "via_txt").Text = "VIA SALARIA 5";
                C<TextEdit>(c, "citta_txt").Text = "TCLI ROMA";
            });
            Clic(c, "salva");
            Assert.Equal("Azienda", Db.Scalar("carsproject", "SELECT tipologia FROM clienti WHERE rag_soc = 'TCLI AUTO SRL'"));
            Assert.Equal("TCLI CONCESSIONARI", Db.Scalar("carsproject", "SELECT categoria_azienda FROM clienti WHERE rag_soc = 'TCLI AUTO SRL'"));
            Ui.Run(() => c.Close());
        }

        [Fact]
        public void ACustomerIsFoundEditedSavedAndHasItsWordDocument()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            int id = NuovoCliente(c, "TCLIVERDI");
            TrovaCliente(c, "TCLIVERDI");
            Assert.Equal(id, c.id_cliente);
            Assert.Equal("VIA APPIA 10", Ui.Run(() => C<TextEdit>(c, "via_txt").Text));
            // tabbing through the loaded sex combo keeps its value
            Ui.Run(() => { C<ComboBoxEdit>(c, "sesso_c").Focus(); C<TextEdit>(c, "tel_txt").Focus(); });
            Ui.Run(() => C<TextEdit>(c, "tel_txt").Text = "0655512");
            Clic(c, "salva");
            Assert.Equal("0655512", Db.Scalar("carsproject", "SELECT tel1 FROM clienti WHERE id = @p0", id));
            Assert.Equal("Maschio", Db.Scalar("carsproject", "SELECT sesso FROM clienti WHERE id = @p0", id));
            Assert.Equal(1, Id("SELECT count(*) FROM clienti WHERE cognome = 'TCLIVERDI'"));

            TrovaCliente(c, "TCLIVERDI");
            Clic(c, "wordBtn");
            var word = Ui.Run(() => Application.OpenForms.OfType<WordClienti>().Last());
            Assert.Contains("cognome: TCLIVERDI", Ui.Run(() => word.documento.Text));
            Assert.Contains("tel1: 0655512", Ui.Run(() => word.documento.Text));
            Ui.Run(() => { word.Close(); c.Close(); });
        }

        [Fact]
        public void AQuoteFileIsAttachedToAVehicleOfInterestOfALoadedCustomer()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            Anagrafica(c, "TCLIPREVENTIVO");
            VeicoloInteresse(c);
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "salva");
            Ui.MessageBoxAnswer = DialogResult.OK;
            int id = Id("SELECT id FROM clienti WHERE cognome = 'TCLIPREVENTIVO'");
            TrovaCliente(c, "TCLIPREVENTIVO");
            Pagina(c, "xtraTabControl1", "xtraTabPage3");
            Ui.Run(() =>
            {
                var griglia = C<DataGridView>(c, "veicoliInteresseDatagrid");
                griglia.CurrentCell = griglia.Rows[0].Cells[1];
                griglia.Rows[0].Selected = true;
                C<MemoEdit>(c, "commentoPreventivo_txt").Text = "prezzo trattabile";
            });
            Ui.FileRisposta(Testo("tcli_preventivo.txt", "preventivo TC001AA"));
            Clic(c, "aggiungiPreventivoBtn");
            Ui.OnOpen = null;
            Assert.Equal("tcli_preventivo.txt", Ui.Run(() => C<ListView>(c, "preventivi_listView").Items[0].Text));
            // the same file again, answered Yes, replaces the listed quote
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Ui.FileRisposta(Testo("tcli_preventivo.txt", "preventivo TC001AA"));
            Clic(c, "aggiungiPreventivoBtn");
            Ui.OnOpen = null;
            Ui.MessageBoxAnswer = DialogResult.OK;
            Assert.Equal(1, Ui.Run(() => C<ListView>(c, "preventivi_listView").Items.Count));
            // a save that fails on a quote file moved away leaves the next save working once it is back
            File.Delete(Path.Combine(Path.GetTempPath(), "tcli_preventivo.txt"));
            Clic(c, "salva");
            Testo("tcli_preventivo.txt", "preventivo TC001AA");
            Clic(c, "salva");
            Assert.Equal("preventivo TC001AA", System.Text.Encoding.UTF8.GetString((byte[])Db.Scalar("carsproject", "SELECT [Binary] FROM documentiVeicoliInteresse WHERE id_cliente = @p0", id)));
            Assert.Equal("prezzo trattabile", Db.Scalar("carsproject", "SELECT commento FROM documentiVeicoliInteresse WHERE id_cliente = @p0", id));
            Ui.Run(() => c.Close());
        }

        [Fact]
        public void AQuoteOfOneCustomerGoesToNoLaterCustomerPickingTheSameVehicle()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            int primo = NuovoCliente(c, "TCLIPRIMO");
            TrovaCliente(c, "TCLIPRIMO");
            VeicoloInteresse(c);
            AllegaPreventivo(c, "tcli_preventivo_primo.txt", "preventivo TCLIPRIMO");
            Clic(c, "salva");
            Assert.Equal(1, Id("SELECT count(*) FROM documentiVeicoliInteresse WHERE id_cliente = @p0", primo));

            // the next new customer in the form picks the same car and gets none of that quote
            Pagina(c, "xtraTabControl1", "xtraTabPage1");
            Anagrafica(c, "TCLISECONDO");
            VeicoloInteresse(c);
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "salva");
            int secondo = Id("SELECT id FROM clienti WHERE cognome = 'TCLISECONDO'");
            Assert.Equal(Id("SELECT id FROM veicoli WHERE targa = 'TC001AA'"), Id("SELECT id_veicolo FROM veicoli_interesse WHERE id_cliente = @p0", secondo));
            Assert.Equal(0, Id("SELECT count(*) FROM documentiVeicoliInteresse WHERE id_cliente = @p0", secondo));
            Ui.Run(() => c.Close());
        }

        [Fact]
        public void ACustomerIsDeleted()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            int id = NuovoCliente(c, "TCLIBIANCHI");
            TrovaCliente(c, "TCLIBIANCHI");
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "eliminaClienteBtn");
            Assert.Equal(0, Id("SELECT count(*) FROM clienti WHERE id = @p0", id));
            Ui.Run(() => c.Close());
        }

        [Fact]
        public void NotesAreSavedAndLoadedAsRtfPrintPreviewedAndStoredWithTheCustomer()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            Anagrafica(c, "TCLINOTE");
            Pagina(c, "xtraTabControl1", "noteTab");
            Ui.Run(() => C<RichTextBox>(c, "note_txt").Text = "Richiamare a settembre");
            string rtf = Path.Combine(Path.GetTempPath(), "tcli_note.rtf");
            File.Delete(rtf);
            Ui.FileRisposta(rtf);
            Clic(c, "toolStripButton4");
            Assert.StartsWith("{\\rtf", File.ReadAllText(rtf));
            Clic(c, "toolStripButton2");
            Assert.Equal("", Ui.Run(() => C<RichTextBox>(c, "note_txt").Text));
            Ui.FileRisposta(rtf);
            Clic(c, "toolStripButton3");
            Assert.Equal("Richiamare a settembre", Ui.Run(() => C<RichTextBox>(c, "note_txt").Text.Trim()));
            bool anteprima = false;
            Ui.OnOpen = f => { if (!(f is PrintPreviewDialog)) return false; anteprima = true; f.BeginInvoke(new Action(f.Close)); return true; };
            Clic(c, "toolStripButton18");
            Ui.OnOpen = null;
            Assert.True(anteprima);
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "salva");
            Assert.Contains("Richiamare a settembre", (string)Db.Scalar("carsproject", "SELECT note FROM clienti WHERE cognome = 'TCLINOTE'"));
            Ui.Run(() => c.Close());
        }

        [Fact]
        public void AccentedNotesComeBackAsTypedFromANewOrEditedCustomerOrProspect()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            Anagrafica(c, "TCLIACCENTI");
            Ui.Run(() => C<RichTextBox>(c, "note_txt").Text = "Città: già richiamato");
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "salva");
            Ui.MessageBoxAnswer = DialogResult.OK;
            TrovaCliente(c, "TCLIACCENTI");
            Assert.Equal("Città: già richiamato", Ui.Run(() => C<RichTextBox>(c, "note_txt").Text.Trim()));
            Ui.Run(() => C<RichTextBox>(c, "note_txt").Text = "Però più tardi");
            Clic(c, "salva");
            TrovaCliente(c, "TCLIACCENTI");
            Assert.Equal("Però più tardi", Ui.Run(() => C<RichTextBox>(c, "note_txt").Text.Trim()));
            Ui.Run(() => c.Close());

            var p = Apri<Cliente_potenziale1>("clientiPotenzialiBtn");
            AnagraficaPotenziale(p, "TCLIPOTACCENTI");
            Ui.Run(() => C<RichTextBox>(p, "altro_txt").Text = "Città: già richiamato");
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(p, "salva");
            Ui.MessageBoxAnswer = DialogResult.OK;
            foreach (string nota in new[] { "Città: già richiamato", "Però più tardi" })
            {
                Cerca("TCLIPOTACCENTI");
                Ui.Run(() => C<TextEdit>(p, "nome_txt").Focus());
                Clic(p, "cerca");
                Ui.OnOpen = null;
                Assert.Equal(nota, Ui.Run(() => C<RichTextBox>(p, "altro_txt").Text.Trim()));
                Ui.Run(() => C<RichTextBox>(p, "altro_txt").Text = "Però più tardi");
                Clic(p, "salva");
            }
            Ui.Run(() => p.Close());
        }

        [Fact]
        public void ACampaignOutcomeIsTickedAndAnAppointmentFixed()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            int id = NuovoCliente(c, "TCLICAMPAGNA");
            Db.Execute("carsproject", "INSERT INTO campagne (data, tipo_contatto, titolo) VALUES ('01/02/2026', 'LETTERA', 'TCLI PROMO')");
            Db.Execute("carsproject", "INSERT INTO adesioni_campagne (id_campagna, id_cliente, esito) VALUES ((SELECT max(id) FROM campagne), @p0, '0')", id);
            // an e-mail campaign with its subject, then one without
            foreach (string oggetto in new[] { "TCLI OFFERTE", null })
            {
                Db.Execute("carsproject", "INSERT INTO campagne (data, tipo_contatto, titolo, oggetto_email) VALUES ('02/02/2026', 'EMAIL', 'TCLI NEWS', @p0)", oggetto);
                Db.Execute("carsproject", "INSERT INTO adesioni_campagne (id_campagna, id_cliente, esito) VALUES ((SELECT max(id) FROM campagne), @p0, '0')", id);
            }
            TrovaCliente(c, "TCLICAMPAGNA");
            Assert.Equal("", Ui.Run(() => C<DataGridView>(c, "campagneDataGridView").Rows[2].Cells["Allegato"].Value));
            Ui.Run(() => C<DataGridView>(c, "campagneDataGridView").Rows[0].Cells["Esito"].Value = true);
            Assert.Equal("1", Db.Scalar("carsproject", "SELECT esito FROM adesioni_campagne WHERE id_cliente = @p0", id));

            Ui.OnOpen = f =>
            {
                if (!(f is GestioneAppuntamenti1 g)) return false;
                g.oggetto_txt.Text = "TCLI PROVA SU STRADA";
                g.luogo_txt.Text = "SALONE";
                g.fissaBtn.PerformClick();
                g.BeginInvoke(new Action(g.Close));
                return true;
            };
            Clic(c, "fissaApp");
            Ui.OnOpen = null;
            Assert.Equal(agente, Id("SELECT id_agente FROM app WHERE oggetto = 'TCLI PROVA SU STRADA'"));
            Ui.Run(() => c.Close());
        }

        [Fact]
        public void ACustomerWithoutRequiredFieldsIsRefusedWithItsMessage()
        {
            Clear();
            var c = Apri<Clienti1>("clientiBtn");
            Ui.Run(() => { C<RadioGroup>(c, "tipologiaCliente").SelectedIndex = 1; C<TextEdit>(c, "piva_txt").Text = "09876543210"; });
            Clic(c, "salva");
            string messaggio = string.Join("|", Shown());
            Assert.Contains("Non sono stati inseriti i seguenti campi obbligatori", messaggio);
            Assert.Contains("Indirizzo", messaggio);
            Assert.Equal(0, Id("SELECT count(*) FROM clienti WHERE PI = '09876543210'"));
            Ui.Run(() => c.Close());
        }

        /// <summary>A prospect's personal data in Cliente_potenziale1; the tax code as the form works it out.</summary>
        static void AnagraficaPotenziale(Cliente_potenziale1 p, string cognome)
        {
            Ui.Run(() =>
            {
                C<RadioGroup>(p, "tipologiaCliente").SelectedIndex = 0;
                C<TextEdit>(p, "nome_txt").Text = "LUCA";
                C<TextEdit>(p, "cognome_txt").Text = cognome;
                C<ComboBoxEdit>(p, "combosesso").SelectedItem = "Maschio";
                C<TextEdit>(p, "data_nascita_txt").Text = "02/07/1975";
                C<TextEdit>(p, "luogo_n_txt").Text = "TCLI ROMA";
                C<TextEdit>(p, "via_txt").Text = "VIA CASSIA 3";
                C<TextEdit>(p, "citta_txt").Text = "TCLI ROMA";
                C<TextEdit>(p, "cap_txt").Text = "00118";
                C<TextEdit>(p, "pr_txt").Text = "RM";
                C<TextEdit>(p, "mail_txt").Text = cognome.ToLower() + "@example.com";
                C<TextEdit>(p, "cf_txt").Focus();
            });
        }

        static int NuovoPotenziale(Cliente_potenziale1 p, string cognome)
        {
            AnagraficaPotenziale(p, cognome);
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(p, "salva");
            Ui.MessageBoxAnswer = DialogResult.OK;
            return Id("SELECT id FROM cliente_potenziale WHERE cognome = @p0", cognome);
        }

        [Fact]
        public void AProspectIsCreatedFoundEditedAndDeleted()
        {
            Clear();
            var p = Apri<Cliente_potenziale1>("clientiPotenzialiBtn");
            int id = NuovoPotenziale(p, "TCLIPOT");
            Assert.True(id > 0, string.Join("|", Shown()));
            Assert.StartsWith("TCLLCU75L02H501", (string)Db.Scalar("carsproject", "SELECT cf FROM cliente_potenziale WHERE id = @p0", id));

            Cerca("TCLIPOT");
            Ui.Run(() => C<TextEdit>(p, "nome_txt").Focus());
            Clic(p, "cerca");
            Ui.OnOpen = null;
            Assert.Equal(id, p.id_cliente_pot);
            Assert.Equal("VIA CASSIA 3", Ui.Run(() => C<TextEdit>(p, "via_txt").Text));
            // tabbing through the sex combo keeps the loaded choice
            Ui.Run(() => { C<ComboBoxEdit>(p, "combosesso").Focus(); C<TextEdit>(p, "tel_txt").Focus(); C<TextEdit>(p, "tel_txt").Text = "0633344"; });
            Clic(p, "salva");
            Assert.Equal("0633344", Db.Scalar("carsproject", "SELECT tel FROM cliente_potenziale WHERE id = @p0", id));
            Assert.Equal("Maschio", Db.Scalar("carsproject", "SELECT sesso FROM cliente_potenziale WHERE id = @p0", id));

            Cerca("TCLIPOT");
            Ui.Run(() => C<TextEdit>(p, "nome_txt").Focus());
            Clic(p, "cerca");
            Ui.OnOpen = null;
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(p, "eliminaClientePotBtn");
            Assert.Equal(0, Id("SELECT count(*) FROM cliente_potenziale WHERE id = @p0", id));
            Ui.Run(() => p.Close());
        }

        [Fact]
        public void AQuoteOfOneProspectGoesToNoLaterProspectPickingTheSameVehicle()
        {
            Clear();
            var p = Apri<Cliente_potenziale1>("clientiPotenzialiBtn");
            int primo = NuovoPotenziale(p, "TCLIPOTPRIMO");
            Cerca("TCLIPOTPRIMO");
            Ui.Run(() => C<TextEdit>(p, "nome_txt").Focus());
            Clic(p, "cerca");
            VeicoloInteresse(p);
            AllegaPreventivo(p, "tcli_preventivo_potprimo.txt", "preventivo TCLIPOTPRIMO");
            Clic(p, "salva");
            Assert.Equal(1, Id("SELECT count(*) FROM documentiVeicoliInteresse WHERE id_cliente_pot = @p0", primo));

            // the next new prospect in the form picks the same car and gets none of that quote
            Pagina(p, "xtraTabControl1", "xtraTabPage1");
            AnagraficaPotenziale(p, "TCLIPOTSECONDO");
            VeicoloInteresse(p);
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(p, "salva");
            int secondo = Id("SELECT id FROM cliente_potenziale WHERE cognome = 'TCLIPOTSECONDO'");
            Assert.Equal(Id("SELECT id FROM veicoli WHERE targa = 'TC001AA'"), Id("SELECT id_veicolo FROM veicoli_interesse WHERE id_cliente_pot = @p0", secondo));
            Assert.Equal(0, Id("SELECT count(*) FROM documentiVeicoliInteresse WHERE id_cliente_pot = @p0", secondo));
            Ui.Run(() => p.Close());
        }

        [Fact]
        public void AProspectBuysASoldCarAndBecomesACustomer()
        {
            Clear();
            var p = Apri<Cliente_potenziale1>("clientiPotenzialiBtn");
            int pot = NuovoPotenziale(p, "TCLIACQUISTO");
            Ui.Run(() => p.Close());
            // saved with no sex: loaded into the customer form, its tax code is still worked out
            Db.Execute("carsproject", "UPDATE cliente_potenziale SET sesso = '' WHERE id = @p0", pot);
            Db.Execute("carsproject", "INSERT INTO veicoli (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, n_porte, km_percorsi, prezzo_max, prezzo_min, stato, pubblico, id_ubicazione, id_sede, immatricolazione, c_vendita, prezzo_pattuito, data_acquisizione, data_sosp_bollo, portescorrevoli, targa, categoria, app, descrizione, veicolo_nuovo) VALUES ((SELECT max(id) FROM modelli), '1200', 70, 'Benzina', 'GRIGIO', 1, 5, 1000, '9500', '9000', '', 0, 0, 0, '01/2024', '0', '', '', '', 0, 'TC002BB', 'AV', '', 'YPSILON', 0)");
            Db.Execute("carsproject", "EXEC sposta_in_venduti @p0", Id("SELECT id FROM veicoli WHERE targa = 'TC002BB'"));
            int venduto = Id("SELECT max(id) FROM veicoli_venduti");

            // as Veicoli1 opens it after the sale
            var c = Ui.Run(() => { var f = new Clienti1(agente, venduto, "auto", Server, new Form11(agente, "Admin", Server)); f.Show(); return f; });
            Ui.OnOpen = f =>
            {
                if (!(f is Lista2_1)) return false;
                var griglia = C<DataGridView>(f, "dataGridView1");
                foreach (DataGridViewRow r in griglia.Rows)
                    if (r.Cells[0].Value.ToString() == pot.ToString())
                        griglia.CurrentCell = r.Cells[0];
                C<Button>(f, "seleziona").PerformClick();
                return true;
            };
            Clic(c, "Carica_pot");
            Ui.OnOpen = null;
            Assert.Equal("TCLIACQUISTO", Ui.Run(() => C<TextEdit>(c, "cognome_txt").Text));
            Ui.Run(() => C<TextEdit>(c, "cf_txt").Focus());
            Assert.StartsWith("TCLLCU75L02H501", Ui.Run(() => C<TextEdit>(c, "cf_txt").Text));
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(c, "acquista");
            int cliente = Id("SELECT id FROM clienti WHERE cognome = 'TCLIACQUISTO'");
            Assert.True(cliente > 0, string.Join("|", Shown()));
            Assert.Equal(0, Id("SELECT count(*) FROM cliente_potenziale WHERE id = @p0", pot));
            Assert.Equal(cliente, Id("SELECT id_cliente FROM veicoli_venduti WHERE id = @p0", venduto));
            Assert.Contains("operazione acquisto veicolo effettuato con successo", Shown());
            Ui.Run(() => { foreach (var a in Application.OpenForms.OfType<avvisi>().ToList()) a.Close(); c.Close(); });
        }

        [Fact]
        public void ACustomerBuysASoldMotorbikeAndThoseInterestedInItsModelAreListed()
        {
            Clear();
            Db.Execute("carsproject", "INSERT INTO marche_moto (descrizione) VALUES ('TCLI GUZZI')");
            Db.Execute("carsproject", "INSERT INTO modelli_moto (id_marca, DESCRIZIONE) VALUES ((SELECT max(id) FROM marche_moto), 'V7')");
            int modello = Id("SELECT max(id) FROM modelli_moto");
            Db.Execute("carsproject", "INSERT INTO cliente_potenziale (nome, cognome) VALUES ('ANNA', 'TCLIINTERESSATA')");
            Db.Execute("carsproject", "INSERT INTO motocicli_interesse (id_cliente_pot, id_modello) VALUES ((SELECT max(id) FROM cliente_potenziale), @p0)", modello);
            Db.Execute("carsproject", "INSERT INTO motocicli_venduti (id_modello, id_tipologia, data, targa) VALUES (@p0, 1, '01/02/2024', 'TC003MM')", modello);
            int venduta = Id("SELECT max(id) FROM motocicli_venduti");
            Db.Execute("carsproject", "INSERT INTO clienti (cognome, nome) VALUES ('TCLIMOTO', 'MARIO')");
            int cliente = Id("SELECT max(id) FROM clienti");

            // as motocicli opens it after the sale; the buyer is the newest customer
            var c = Ui.Run(() => { var f = new Clienti1(agente, venduta, "moto", Server, new Form11(agente, "Admin", Server)); f.Show(); return f; });
            Clic(c, "acquista");
            Assert.Equal(cliente, Id("SELECT id_cliente FROM motocicli_venduti WHERE id = @p0", venduta));
            Assert.Contains("operazione acquisto motociclo effettuato con successo", Shown());
            var avvisati = Ui.Run(() => Application.OpenForms.OfType<avvisi>().Last().dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["cognome"].Value.ToString()).ToArray());
            Assert.Contains("TCLIINTERESSATA", avvisati);
            Ui.Run(() => { foreach (var a in Application.OpenForms.OfType<avvisi>().ToList()) a.Close(); c.Close(); });
        }
    }
}
