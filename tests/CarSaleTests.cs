using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CarSale;
using DevExpress.XtraPrinting.Preview;
using Xunit;

namespace Tests
{
    public class CarSaleTests
    {
        const string Anno = "2026", Db2026 = "CARSALE0012026";

        /// <summary>The first working year as the README's setup makes it, with a company and its user.</summary>
        static CarSaleTests()
        {
            Db.Ensure();
            if ((int)Db.Scalar(Db2026, "select count(*) from utenti where login = 'admin'") == 0)
            {
                Db.Execute(Db2026, "insert into azienda (rag_soc, PI, CF, via, cap, citta, provincia, capitale) values (@p0, @p1, @p1, @p2, '00100', 'ROMA', 'RM', '10000')",
                    "AUTODEMOLIZIONI ROSSI SRL", "01234567890", "VIA ROMA 1");
                Db.Execute(Db2026, "insert into utenti (nome, cognome, ruolo, privilegio, interno, login, password, id_azienda) values ('MARIO', 'ROSSI', 'TITOLARE', 'admin', 0, 'admin', 'segreta', (select max(id) from azienda))");
                Db.Execute(Db2026, "insert into comuni (des, prov, reg, cap, fis) values ('SAN GIULIANO TERME', 'PI', 'TOSCANA', '56017', 'A562')");
            }
        }

        static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Invoca(object o, string metodo, params object[] args)
        {
            o.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);
        }

        static void Clic(object o, string metodo) { Invoca(o, metodo, o, EventArgs.Empty); }

        static void MouseClic(object o, string metodo) { Invoca(o, metodo, o, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)); }

        static T Aperta<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        static void Riempi(Form f, params string[] nomiValori)
        {
            for (int i = 0; i < nomiValori.Length; i += 2)
                f.Controls.Find(nomiValori[i], true).Single().Text = nomiValori[i + 1];
        }

        /// <summary>Picks, in the look-up form just opened, the row whose first column starts with the text.</summary>
        static void Scegli<T>(string testo) where T : CercaLista
        {
            T cerca = Aperta<T>();
            cerca.cerca_txt.Text = testo;
            cerca.scegliCorrente();
        }

        static List<string> Messaggi()
        {
            lock (Ui.Messages) return new List<string>(Ui.Messages);
        }

        static MainWindow Accedi()
        {
            var login = new Login();
            login.Show();
            login.anno_cmb.Text = Anno;
            login.login_txt.Text = "admin";
            login.password_txt.Text = "segreta";
            login.accediBtn.PerformClick();
            return login.main;
        }

        static void ChiudiTutto()
        {
            Ui.Run(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Namespace == "CarSale" || f is PreviewForm)
                        f.Dispose();
            });
            Ui.MessageBoxAnswer = DialogResult.OK;
            Ui.Answer = null;
        }

        /// <summary>From the main window: a vehicle with its look-ups, saved as far as the owner/agent form, which is returned.</summary>
        static AnagraficaClienti Veicolo(MainWindow main, string targa, string telaio)
        {
            main.BtnGestioneAutodemolizioni.PerformClick();
            AnagraficaAutoveicoli an = Aperta<AnagraficaAutoveicoli>();
            an.targa_txt.Text = targa;
            an.numTelaio_txt.Text = telaio;
            an.annoImmatr_txt.Text = "2001";
            an.peso_txt.Text = "950";
            an.formulario_txt.Text = "F123";
            Clic(an, "marcaVeicolo_txt_Enter");
            Scegli<CercaMarca>("FIAT");
            Clic(an, "modelloVeicolo_txt_Enter");
            Scegli<CercaModello>("PUNTO");
            Clic(an, "classeVeicolo_txt_Enter");
            Scegli<CercaClasse>("AUTOVETTURA");
            Clic(an, "statoV_txt_Enter");
            Scegli<CercaStatoVeicolo>("FUORI USO");
            Clic(an, "docCons_txt_Enter");
            Scegli<CercaDocumenti>("CARTA DI CIRCOLAZIONE E");
            Clic(an, "txt_importo_Enter");
            Scegli<CercaImporto>("Radiazione per demolizione");
            an.raccoglitore_txt.Text = "R-" + targa;
            Clic(an, "toolStripButton1_Click");
            return Campo<AnagraficaClienti>(an, "anagraficaClienti");
        }

        static void ProprietarioPrivato(AnagraficaClienti ac, string cognome, string nome)
        {
            ac.radioBtnPP.Checked = true;
            Riempi(ac, "txt_CognomePP", cognome, "txt_NomePP", nome, "txt_IndResidenzaPP", "VIA NAZIONALE 10", "txt_LuogoNascitaPP", "SAN GIULIANO TERME",
                "txt_ProvLuogoNascitaPP", "PI", "comboBoxSessoPP", "M", "txt_NumDocumentoPP", "AA111", "txt_ComuneRilascioPP", "ROMA", "txt_telefonoPP", "061234", "txt_CellPP", "3331234");
            Clic(ac, "txt_ComuneResPP_Enter");
            Scegli<CercaComune>("ROMA");
            Clic(ac, "txt_tipoDocumentoPP_Enter");
            Scegli<CercaDocumenti>("CARTA D'IDENTITA'");
            Clic(ac, "txt_rilasciatoDaPP_Enter");
            Scegli<RilasciatoDa>("COMUNE");
            Campo<DateTimePicker>(ac, "dateTimePickerNascitaPP1").Value = new DateTime(1985, 12, 10);
            Campo<DateTimePicker>(ac, "dateTimePickerDataRilascioDocPP1").Value = new DateTime(2020, 1, 2);
            Clic(ac, "txt_CFCalcolato_Enter");
        }

        static void IncaricatoPrivato(AnagraficaClienti ac, string cognome, string cf)
        {
            ac.radioBtnIP.Checked = true;
            Riempi(ac, "txt_cognomeIP", cognome, "txt_nomeIP", "ANNA", "txt_IndirResIP", "VIA PO 2", "txt_comuneResIP", "TORINO", "txt_capResIP", "10100", "txt_provResIP", "TO",
                "txt_luogoNIP", "TORINO", "txt_provLuogoNIP", "TO", "txt_sessoIP", "F", "txt_cfIP", cf, "txt_tipoDocIP", "PATENTE DI GUIDA", "txt_numDocIP", "TO999",
                "txt_RilasciatoDaIP", "MOTORIZZAZIONE CIVILE", "txt_ComuneRilascioIP", "TORINO", "txt_telIP", "011555", "txt_cellIP", "3470001");
            Campo<DateTimePicker>(ac, "txt_dataNascitaIP1").Value = new DateTime(1990, 5, 20);
            Campo<DateTimePicker>(ac, "txt_dataRilascioIP1").Value = new DateTime(2019, 6, 1);
        }


        static void ProprietarioAzienda(AnagraficaClienti ac)
        {
            ac.radioBtnPA.Checked = true;
            Riempi(ac, "txt_ragSocPC", "TRASPORTI BIANCHI SRL", "txt_cfPC", "09876543210", "txt_partIvaPC", "09876543210", "txt_indirizzoPC", "VIA EMILIA 5",
                "txt_comunePC", "BOLOGNA", "txt_capPC", "40100", "txt_provPC", "BO", "txt_telPC", "051111", "txt_cognRapLegPC", "BIANCHI", "txt_nomeRapLegPC", "PAOLO",
                "txt_luogNascRapLegPC", "BOLOGNA", "txt_provLuogNascRapLegPC", "BO", "txt_sessoRappLegPC", "M", "txt_cfRapPC", "BNCPLA70A01A944X",
                "txt_tipoDocRapLegPC", "PASSAPORTO", "txt_numDocRapLegPC", "YA0001", "txt_rilasciatoDaPC", "QUESTURA", "txt_ComuneRilascioPC", "BOLOGNA");
            ac.txt_dataNRapLegPC1.Value = new DateTime(1970, 1, 1);
            ac.txt_dataRilDocRapLegPC1.Value = new DateTime(2018, 3, 3);
        }

        static void IncaricatoAzienda(AnagraficaClienti ac)
        {
            ac.radioBtnIA.Checked = true;
            Riempi(ac, "txt_ragSocIA", "AGENZIA PRATICHE SPA", "txt_cfIA", "11122233344", "txt_partIvaIA", "11122233344", "txt_indirizzoIA", "VIA TOLEDO 1",
                "txt_comuneIA", "NAPOLI", "txt_capIA", "80100", "txt_provIA", "NA", "txt_telIA", "081222");
            ac.radioBtnFiliale.Checked = true;
            Riempi(ac, "txt_descrFilialeIA", "FILIALE BARI", "txt_indirizzoFilialeIA", "VIA SPARANO 3", "txt_telFilialeIA", "080333", "txt_emailFilialeIA", "bari@agenzia.it");
            Clic(ac, "txt_comuneFilialeIA_Enter");
            Scegli<CercaComune>("BARI");
        }

        /// <summary>Saves the owner/agent form, then finds the movement of the plate with CercaMovimento (as the register's search opens it) and loads it.</summary>
        static AnagraficaAutoveicoli SalvaERiapri(MainWindow main, AnagraficaClienti ac, string targa)
        {
            Clic(ac, "toolStripButton1_Click");
            Assert.False(ac.Visible);
            AnagraficaAutoveicoli an = Aperta<AnagraficaAutoveicoli>();
            var cerca = new CercaMovimento("EXEC cercaMovimenti 0,'%%','%%','%%','%%','%%','%%'", an, main);
            cerca.Show();
            Scegli<CercaMovimento>(targa);
            return an;
        }

        static string Anteprima()
        {
            PreviewForm p = Aperta<PreviewForm>();
            string testo = string.Join("\n", p.PageTexts);
            p.Dispose();
            return testo;
        }

        [Fact]
        public void LoginRefusesAWrongPasswordThenOpensTheMainWindowWithUserAndCompany()
        {
            try
            {
                Ui.Run(() =>
                {
                    var login = new Login();
                    login.Show();
                    login.anno_cmb.Text = Anno;
                    login.login_txt.Text = "admin";
                    login.password_txt.Text = "sbagliata";
                    login.accediBtn.PerformClick();
                    Assert.Null(login.main);
                    Assert.Equal("Utente o password errati", Messaggi().Last());

                    login.password_txt.Text = "segreta";
                    login.accediBtn.PerformClick();
                    Assert.NotNull(login.main);
                    Assert.False(login.Visible);
                    Assert.Equal("MARIO ROSSI", login.main.barStaticItem6.Caption);
                    Assert.Equal("AUTODEMOLIZIONI ROSSI SRL", login.main.barStaticItem8.Caption);
                    Assert.Equal(Anno, login.main.annoMainForm.Text);
                    foreach (object c in new[] { Activator.CreateInstance(typeof(Login).Assembly.GetType("CarSale.Connect"), login.main), Activator.CreateInstance(typeof(Login).Assembly.GetType("CarSale.ConnectDefault"), Anno) })
                    {
                        MethodInfo agente = c.GetType().GetMethod("agente");
                        Assert.NotEqual(0, agente.Invoke(c, new object[] { "admin", "segreta" }));
                        Assert.Equal(0, agente.Invoke(c, new object[] { "admin", "sbagliata" }));
                    }

                    login.main.BtnGestioneAutodemolizioni.PerformClick();
                    AnagraficaAutoveicoli an = Aperta<AnagraficaAutoveicoli>();
                    Assert.Equal(((int)Db.Scalar(Db2026, "select isnull(max(id), 0) + 1 from movimenti")).ToString(), an.numMovimento_txt.Text);
                    Assert.Equal("MARIO ROSSI", Campo<ToolStripStatusLabel>(an, "toolStripStatusLabel2").Text);
                });
            }
            finally { ChiudiTutto(); }
        }

        [Fact]
        public void CompanyIsFoundWithItsSearchEditedAndSaved()
        {
            try
            {
                Db.Execute(Db2026, "update azienda set Nr_ccia = 'RM-555', data_iscr_albo = '01/02/2003', Nr_iscr_albo = 'RM/100' where PI = '01234567890'");
                Ui.Run(() =>
                {
                    MainWindow main = Accedi();
                    main.btnGestioneAzienda.PerformClick();
                    GestioneAzienda g = Aperta<GestioneAzienda>();
                    g.cercaBtn.PerformClick();
                    InserisciAzienda cerca = Aperta<InserisciAzienda>();
                    DataGridView grid = Campo<DataGridView>(cerca, "dataGridView1");
                    grid.CurrentCell = grid.Rows[0].Cells[0];
                    Invoca(cerca, "dataGridView1_CellDoubleClick", grid, new DataGridViewCellEventArgs(0, 0));
                    Assert.Equal("AUTODEMOLIZIONI ROSSI SRL", g.txt_ragSocAz.Text);
                    Assert.Equal("10000", g.txt_capitaleAz.Text);
                    Assert.Equal("RM-555 01/02/2003 RM/100", g.txt_nrCciaAz.Text + " " + g.txt_dataIscrAlboAz.Text + " " + g.txt_nrIscrAlboAz.Text);

                    g.txt_telAz.Text = "06999888";
                    g.txt_nrIscrAlboAz.Text = "RM/123";
                    g.salvaBtn.PerformClick();
                    Assert.Equal("Azienda salvata", Messaggi().Last());
                });
                Assert.Equal("06999888", Db.Scalar(Db2026, "select tel from azienda where PI = '01234567890'"));
                Assert.Equal("RM/123", Db.Scalar(Db2026, "select Nr_iscr_albo from azienda where PI = '01234567890'"));
                Assert.Equal(1, Db.Scalar(Db2026, "select count(*) from azienda"));
            }
            finally { ChiudiTutto(); }
        }

        [Fact]
        public void NewWorkingYearCopiesReferenceTablesAndCustomersAndJoinsTheYearList()
        {
            string annoIni = Path.Combine(Directory.GetCurrentDirectory(), "anno.ini");
            string prima = File.Exists(annoIni) ? File.ReadAllText(annoIni) : null;
            try
            {
                Db.Execute(Db2026, "insert into cliente (nome, cognome, cf) values ('GINO', 'ANNUALE', 'NNLGNI80A01H501X')");
                // After a deleted row each table has a gap in its ids; the rows after it are referred to by id.
                foreach (string t in new[] { "cliente", "marche", "azienda" })
                    Db.Execute(Db2026, "insert into " + t + " default values; delete from " + t + " where id = (select max(id) from " + t + ")");
                Db.Execute(Db2026, "insert into cliente (nome, cognome, cf) values ('PINA', 'ANNUALE', 'NNLPNI80A41H501X'); insert into proprietario (descrizione, id_cliente) values ('Proprietario Privato', (select max(id) from cliente))");
                Db.Execute(Db2026, "insert into marche (descrizione) values ('DACIA'); insert into modelli (id_marca, descrizione) values ((select max(id) from marche), 'SANDERO')");
                Db.Execute(Db2026, "insert into azienda (rag_soc) values ('FILIALE ANNUALE SRL'); insert into utenti (login, id_azienda) values ('annuale', (select max(id) from azienda))");
                int clienti = (int)Db.Scalar(Db2026, "select count(*) from cliente");
                int messaggi = Messaggi().Count;
                Ui.Run(() =>
                {
                    MainWindow main = Accedi();
                    main.btnNuovoAnno.PerformClick();
                    CreaNuovoDatabase crea = Aperta<CreaNuovoDatabase>();
                    Assert.Equal("Crea Anno di Lavoro 2027", Campo<Button>(crea, "button1").Text);
                    Clic(crea, "button1_Click");
                    Assert.Equal(new[] { "Il Database è stato creato con successo!" }, Messaggi().Skip(messaggi));
                    Assert.Equal("2027", main.annoMainForm.Text);
                    Assert.Contains("2027", main.annoMainForm.Items.Cast<string>());
                });
                Assert.Contains("2027", File.ReadAllLines(annoIni));
                foreach (string t in new[] { "comuni", "marche", "modelli", "azienda", "utenti", "classe", "stato_veicolo", "modelli_stampa" })
                    Assert.Equal(Db.Scalar(Db2026, "select count(*) from " + t), Db.Scalar("CARSALE0012027", "select count(*) from " + t));
                Assert.Equal(clienti, Db.Scalar("CARSALE0012027", "select count(*) from cliente"));
                Assert.Equal("FIAT", Db.Scalar("CARSALE0012027", "select descrizione from marche where id = 5"));
                Assert.Equal("NNLPNI80A41H501X", Db.Scalar("CARSALE0012027", "select cliente.cf from proprietario inner join cliente on proprietario.id_cliente = cliente.id where cliente.cognome = 'ANNUALE'"));
                Assert.Equal("DACIA", Db.Scalar("CARSALE0012027", "select marche.descrizione from modelli inner join marche on modelli.id_marca = marche.id where modelli.descrizione = 'SANDERO'"));
                Assert.Equal("FILIALE ANNUALE SRL", Db.Scalar("CARSALE0012027", "select azienda.rag_soc from utenti inner join azienda on utenti.id_azienda = azienda.id where utenti.login = 'annuale'"));
                Assert.Equal("10000", Db.Scalar("CARSALE0012027", "select capitale from azienda"));
                Assert.Equal(1, Db.Scalar("CARSALE0012027", "select count(*) from clausole"));
                Assert.Equal(3, Db.Scalar("CARSALE0012027", "select count(*) from importi_pra"));
            }
            finally
            {
                ChiudiTutto();
                Db.Execute(Db2026, "delete from utenti where login = 'annuale'; delete from azienda where rag_soc = 'FILIALE ANNUALE SRL'");
                if (prima != null) File.WriteAllText(annoIni, prima);
            }
        }

        [Fact]
        public void MovementWithPrivateOwnerAndAgentIsSavedWithItsTaxCode()
        {
            try
            {
                Ui.Run(() =>
                {
                    MainWindow main = Accedi();
                    AnagraficaClienti ac = Veicolo(main, "AB123CD", "ZFA17600000000001");
                    Assert.True(ac.Visible);
                    ProprietarioPrivato(ac, "ROSSI", "MARIO");
                    Assert.Equal("RSSMRA85T10A562S", ac.txt_CFCalcolato.Text);
                    IncaricatoPrivato(ac, "VERDI", "VRDNNA90E60L219X");
                    Riempi(ac, "txt_IndirResIP", "VIA DELL'ARTE 2");
                    ac.an.notaPra_txt.Text = "CONSEGNATA ALL'AGENZIA";
                    Clic(ac, "toolStripButton1_Click");
                    Assert.False(ac.Visible);
                    Assert.Equal("VIA DELL'ARTE 2", Db.Scalar(Db2026, "select via from cliente where cf = 'VRDNNA90E60L219X'"));

                    // A second movement of the same two people updates their rows.
                    ac = Veicolo(main, "AB124CD", "ZFA17600000000011");
                    ProprietarioPrivato(ac, "ROSSI", "MARIO");
                    IncaricatoPrivato(ac, "VERDI", "VRDNNA90E60L219X");
                    Riempi(ac, "txt_IndResidenzaPP", "VIA DELL'ORTO 1", "txt_IndirResIP", "VIA DELL'ARTE 4");
                    Clic(ac, "toolStripButton1_Click");
                    Assert.False(ac.Visible);
                });
                Assert.Equal("VIA DELL'ORTO 1", Db.Scalar(Db2026, "select via from cliente where cf = 'RSSMRA85T10A562S'"));
                Assert.Equal("VIA DELL'ARTE 4", Db.Scalar(Db2026, "select via from cliente where cf = 'VRDNNA90E60L219X'"));
                int veicolo = (int)Db.Scalar(Db2026, "select id from veicoli where targa = 'AB123CD'");
                Assert.Equal("ZFA17600000000001", Db.Scalar(Db2026, "select telaio from veicoli where id = @p0", veicolo));
                Assert.Equal("PUNTO", Db.Scalar(Db2026, "select modelli.descrizione from veicoli inner join modelli on veicoli.id_modello = modelli.id where veicoli.id = @p0", veicolo));
                Assert.Equal("ROSSI", Db.Scalar(Db2026, "select cliente.cognome from movimenti inner join proprietario on movimenti.id_prop = proprietario.id inner join cliente on proprietario.id_cliente = cliente.id where movimenti.id_veicolo = @p0 and proprietario.descrizione = 'Proprietario Privato'", veicolo));
                Assert.Equal("RSSMRA85T10A562S", Db.Scalar(Db2026, "select cf from cliente where cognome = 'ROSSI' and nome = 'MARIO'"));
                Assert.Equal("00100 RM CARTA D'IDENTITA' COMUNE", Db.Scalar(Db2026, "select cap + ' ' + provincia + ' ' + tipo_doc + ' ' + doc_EnteRil from cliente where cf = 'RSSMRA85T10A562S'"));
                Assert.Equal("VERDI", Db.Scalar(Db2026, "select cliente.cognome from movimenti inner join incaricato on movimenti.id_inc = incaricato.id inner join cliente on incaricato.id_cliente = cliente.id where movimenti.id_veicolo = @p0 and incaricato.descrizione = 'Incaricato Privato'", veicolo));
                Assert.Equal("R-AB123CD", Db.Scalar(Db2026, "select raccoglitore.descrizione from raccoglitore inner join movimenti on raccoglitore.id_movimento = movimenti.id where movimenti.id_veicolo = @p0", veicolo));
                Assert.Equal("demolizione", Db.Scalar(Db2026, "select intervento from movimenti where id_veicolo = @p0", veicolo));
                Assert.Equal("CONSEGNATA ALL'AGENZIA", Db.Scalar(Db2026, "select note_pra from movimenti where id_veicolo = @p0", veicolo));
            }
            finally { ChiudiTutto(); }
        }

        [Fact]
        public void MovementWithCompanyOwnerAndCompanyAgentWithBranchIsSaved()
        {
            try
            {
                Db.Execute(Db2026, "insert into cliente (rag_soc, cf, pi, cf_rap) values ('OFFICINA GIALLI SRL', '05555555550', '05555555555', 'GLLPLA70A01A944X'); insert into proprietario (descrizione, id_cliente) values ('Proprietario Azienda', (select max(id) from cliente))");
                Ui.Run(() =>
                {
                    MainWindow main = Accedi();
                    AnagraficaClienti ac = Veicolo(main, "CD456EF", "ZFA17600000000002");
                    ProprietarioAzienda(ac);
                    IncaricatoAzienda(ac);
                    Riempi(ac, "txt_indirizzoPC", "VIA DELL'INDUSTRIA 5", "txt_indirizzoIA", "VIA DELL'ORO 1");
                    Clic(ac, "toolStripButton1_Click");
                    Assert.False(ac.Visible);
                    Assert.Equal("VIA DELL'INDUSTRIA 5", Db.Scalar(Db2026, "select via from cliente where cf = '09876543210'"));
                    Assert.Equal("VIA DELL'ORO 1", Db.Scalar(Db2026, "select via from cliente where cf = '11122233344'"));

                    // A second movement of the same companies updates their rows and the agent's branch.
                    ac = Veicolo(main, "CD457EF", "ZFA17600000000012");
                    ProprietarioAzienda(ac);
                    IncaricatoAzienda(ac);
                    Riempi(ac, "txt_indirizzoPC", "VIA DELL'INDUSTRIA 6", "txt_indirizzoIA", "VIA DELL'ORO 2", "txt_indirizzoFilialeIA", "VIA DELL'ARGINE 4");
                    Clic(ac, "toolStripButton1_Click");
                    Assert.False(ac.Visible);

                    // An owner company found by its VAT number, its tax code now typed right, is updated and linked.
                    ac = Veicolo(main, "CD458EF", "ZFA17600000000022");
                    ProprietarioAzienda(ac);
                    Riempi(ac, "txt_ragSocPC", "OFFICINA GIALLI SRL", "txt_cfPC", "05555555555", "txt_partIvaPC", "05555555555", "txt_cfRapPC", "GLLPLA70A01A944X");
                    Clic(ac, "toolStripButton1_Click");
                    Assert.False(ac.Visible);
                });
                Assert.Equal("05555555555", Db.Scalar(Db2026, "select cf from cliente where pi = '05555555555'"));
                Assert.Equal("OFFICINA GIALLI SRL", Db.Scalar(Db2026, "select cliente.rag_soc from movimenti inner join proprietario on movimenti.id_prop = proprietario.id inner join cliente on proprietario.id_cliente = cliente.id inner join veicoli on movimenti.id_veicolo = veicoli.id where veicoli.targa = 'CD458EF'"));
                Assert.Equal("VIA DELL'INDUSTRIA 6", Db.Scalar(Db2026, "select via from cliente where cf = '09876543210'"));
                Assert.Equal("VIA DELL'ORO 2", Db.Scalar(Db2026, "select via from cliente where cf = '11122233344'"));
                Assert.Equal("VIA DELL'ARGINE 4", Db.Scalar(Db2026, "select sedi_concessionario.via from movimenti inner join sedi_concessionario on movimenti.id_sede_conc = sedi_concessionario.id inner join veicoli on movimenti.id_veicolo = veicoli.id where veicoli.targa = 'CD457EF'"));
                int veicolo = (int)Db.Scalar(Db2026, "select id from veicoli where targa = 'CD456EF'");
                Assert.Equal("TRASPORTI BIANCHI SRL", Db.Scalar(Db2026, "select cliente.rag_soc from movimenti inner join proprietario on movimenti.id_prop = proprietario.id inner join cliente on proprietario.id_cliente = cliente.id where movimenti.id_veicolo = @p0 and proprietario.descrizione = 'Proprietario Azienda'", veicolo));
                Assert.Equal("AGENZIA PRATICHE SPA", Db.Scalar(Db2026, "select cliente.rag_soc from movimenti inner join incaricato on movimenti.id_inc = incaricato.id inner join cliente on incaricato.id_cliente = cliente.id where movimenti.id_veicolo = @p0 and incaricato.descrizione = 'Incaricato Azienda'", veicolo));
                Assert.Equal("FILIALE BARI 70100 BA", Db.Scalar(Db2026, "select sedi_concessionario.descrizione + ' ' + sedi_concessionario.cap + ' ' + sedi_concessionario.prov from movimenti inner join sedi_concessionario on movimenti.id_sede_conc = sedi_concessionario.id where movimenti.id_veicolo = @p0", veicolo));
            }
            finally { ChiudiTutto(); }
        }

        [Fact]
        public void SameplateMissingFieldsAndInvalidOwnerAreRefused()
        {
            try
            {
                Db.Execute(Db2026, "insert into veicoli (targa, telaio) values ('ZZ999ZZ', 'ZZTELAIO00000001')");
                int movimenti = (int)Db.Scalar(Db2026, "select count(*) from movimenti");
                Ui.Run(() =>
                {
                    MainWindow main = Accedi();
                    main.BtnGestioneAutodemolizioni.PerformClick();
                    AnagraficaAutoveicoli an = Aperta<AnagraficaAutoveicoli>();
                    an.targa_txt.Text = "ZZ999ZZ";
                    Clic(an, "toolStripButton1_Click");
                    Assert.Equal("NUMERO DI TARGA GIA' PRESENTE IN ARCHIVIO, IMPOSSIBILE CONTINUARE!!!", Messaggi().Last());
                    Assert.False(Campo<AnagraficaClienti>(an, "anagraficaClienti").Visible);

                    an.targa_txt.Text = "NUOVA01";
                    an.numTelaio_txt.Text = "ZZTELAIO00000002";
                    Clic(an, "toolStripButton1_Click");
                    Assert.StartsWith("Campi Obbligatori:", Messaggi().Last());
                    Assert.Contains("Peso", Messaggi().Last());
                    Assert.Contains("Marca", Messaggi().Last());
                    Assert.False(Campo<AnagraficaClienti>(an, "anagraficaClienti").Visible);

                    // F6 in the load time saves before the certificate prints; without a binder nothing is saved.
                    int messaggi = Messaggi().Count;
                    Invoca(an, "txt_oraCarico_KeyDown", an.txt_oraCarico, new KeyEventArgs(Keys.F6));
                    Assert.Contains("Campi Obbligatori:\nRaccoglitore\n", Messaggi().Skip(messaggi));
                    Aperta<PreviewForm>().Dispose();

                    AnagraficaClienti ac = Veicolo(main, "NUOVA02", "ZZTELAIO00000003");
                    IncaricatoPrivato(ac, "NERI", "NRENNA90E60L219X");
                    ac.txt_nomeIP.Text = "";
                    Clic(ac, "toolStripButton5_Click");
                    Assert.Null(Aperta<PreviewForm>());
                    Clic(ac, "toolStripButton1_Click");
                    Assert.Contains("Nome del Incaricato Privato", Messaggi().Last());
                    Assert.True(ac.Visible);

                    ac.txt_nomeIP.Text = "ANNA";
                    ProprietarioPrivato(ac, "NERI", "LUCA");
                    ac.txt_CognomePP.Text = "";
                    Clic(ac, "toolStripButton1_Click");
                    Assert.Contains("Cognome del Proprietario Privato", Messaggi().Last());
                    ProprietarioAzienda(ac);
                    ac.txt_ragSocPC.Text = "";
                    Clic(ac, "toolStripButton1_Click");
                    Assert.Contains("Ragione Sociale del Proprietario Azienda", Messaggi().Last());
                    Assert.True(ac.Visible);
                });
                Assert.Equal(movimenti, Db.Scalar(Db2026, "select count(*) from movimenti"));
                Assert.Equal(0, Db.Scalar(Db2026, "select count(*) from cliente where cognome = 'NERI'"));
                Assert.Equal(0, Db.Scalar(Db2026, "select count(*) from veicoli where targa in ('NUOVA01', 'NUOVA02')"));
            }
            finally { ChiudiTutto(); }
        }

        [Fact]
        public void SavedMovementIsFoundReopenedAndItsPraDataSaved()
        {
            try
            {
                int numero = 0;
                Ui.Run(() =>
                {
                    MainWindow main = Accedi();
                    AnagraficaClienti ac = Veicolo(main, "EF789GH", "ZFA17600000000003");
                    ProprietarioPrivato(ac, "ROSSI", "MARIO");
                    IncaricatoPrivato(ac, "VERDI", "VRDNNA90E60L219X");
                    AnagraficaAutoveicoli an = SalvaERiapri(main, ac, "EF789GH");
                    numero = int.Parse(an.numMovimento_txt.Text);
                    Assert.True(an.Salvato);
                    Assert.True(an.btnReg.Visible && an.btnCert.Visible);
                    Assert.Equal("ZFA17600000000003", an.numTelaio_txt.Text);
                    Assert.Equal("PUNTO", an.modelloVeicolo_txt.Text);
                    Assert.Equal("R-EF789GH", an.raccoglitore_txt.Text);
                    Assert.Equal("ROSSI MARIO", an.txt_PP.Text);
                    Assert.Equal("VERDI ANNA", an.txt_IP.Text);

                    an.ricevPra_txt.Text = "RIC-77";
                    an.pra_txt.Text = "ROMA";
                    an.notaPra_txt.Text = "RITIRATA DALL'AGENZIA";
                    Db.Execute(Db2026, "update cliente set cell = NULL where cf in ('RSSMRA85T10A562S', 'VRDNNA90E60L219X')");
                    Ui.MessageBoxAnswer = DialogResult.Yes;
                    Clic(an, "toolStripButton1_Click");
                    Assert.Equal("Sono stati aggiornati dei valori,\nsovrascrivere i campi modificati?", Messaggi().Last());
                    AnagraficaClienti riaperta = Campo<AnagraficaClienti>(an, "anagraficaClienti");
                    Assert.True(riaperta.Visible);
                    Assert.Equal("ROSSI", riaperta.txt_CognomePP.Text);
                    Assert.Equal("VERDI", riaperta.txt_cognomeIP.Text);
                    Assert.Equal("", riaperta.txt_cellIP.Text + riaperta.txt_CellPP.Text);

                    // Saved again from the owner/agent form, the movement keeps its PRA data.
                    Ui.Answer = m => m.StartsWith("Movimento già presente") ? DialogResult.Yes : DialogResult.OK;
                    int messaggi = Messaggi().Count;
                    Clic(riaperta, "toolStripButton1_Click");
                    Assert.False(riaperta.Visible);
                    Assert.Contains(Messaggi().Skip(messaggi), m => m.StartsWith("Movimento già presente"));
                });
                Assert.Equal("RIC-77", Db.Scalar(Db2026, "select ric_pra from movimenti where id = @p0", numero));
                Assert.Equal("RITIRATA DALL'AGENZIA", Db.Scalar(Db2026, "select note_pra from movimenti where id = @p0", numero));
                Assert.Equal("ROMA", Db.Scalar(Db2026, "select pra from movimenti where id = @p0", numero));
            }
            finally { ChiudiTutto(); }
        }

        [Fact]
        public void RegisterPrintsTheMovementInEachModel()
        {
            try
            {
                Ui.Run(() =>
                {
                    MainWindow main = Accedi();
                    AnagraficaClienti ac = Veicolo(main, "GH012IJ", "ZFA17600000000004");
                    ProprietarioPrivato(ac, "ROSSI", "MARIO");
                    IncaricatoPrivato(ac, "VERDI", "VRDNNA90E60L219X");
                    AnagraficaAutoveicoli an = SalvaERiapri(main, ac, "GH012IJ");
                    foreach (string modello in new[] { "Registro solo variabili", "Registro con Modello Prestampato", "Registro Vecchio Carsale" })
                    {
                        Clic(an, "toolStripButton7_Click");
                        ScegliModelloStampa scegli = Aperta<ScegliModelloStampa>();
                        scegli.modello_cmb.Text = modello;
                        scegli.stampaBtn.PerformClick();
                        string testo = Anteprima();
                        Assert.Contains("GH012IJ", testo);
                        Assert.Contains("ZFA17600000000004", testo);
                        Assert.Contains("ROSSI MARIO", testo);
                        Assert.Contains("VERDI ANNA", testo);
                        Assert.Contains("R-GH012IJ", testo);
                        Assert.Contains(an.numMovimento_txt.Text, testo);
                        if (modello != "Registro Vecchio Carsale")
                            Assert.Contains("AUTODEMOLIZIONI ROSSI SRL", testo);
                        Assert.Equal(modello != "Registro solo variabili", testo.Contains("Targa"));
                    }
                });
            }
            finally { ChiudiTutto(); }
        }

        [Fact]
        public void CertificateFollowsOwnerAndAgentAndTwoCompaniesAreWarned()
        {
            try
            {
                Ui.Run(() =>
                {
                    MainWindow main = Accedi();
                    var casi = new[] { new { Targa = "CE001AA", Tipo = typeof(XtraReport2) }, new { Targa = "CE002AA", Tipo = typeof(XtraReport2SenzaIncaricato) },
                        new { Targa = "CE003AA", Tipo = typeof(XtraReportCertRottPAconInc) }, new { Targa = "CE004AA", Tipo = typeof(XtraReportCertRottPA) } };
                    for (int i = 0; i < casi.Length; i++)
                    {
                        AnagraficaClienti ac = Veicolo(main, casi[i].Targa, "ZFA1760000000010" + i);
                        if (i < 2) ProprietarioPrivato(ac, "ROSSI", "MARIO"); else ProprietarioAzienda(ac);
                        if (i % 2 == 0) IncaricatoPrivato(ac, "VERDI", "VRDNNA90E60L219X");
                        AnagraficaAutoveicoli an = SalvaERiapri(main, ac, casi[i].Targa);
                        AnagraficaClienti riaperta = Campo<AnagraficaClienti>(an, "anagraficaClienti");
                        Assert.Equal(new[] { i < 2, i >= 2, i % 2 == 0, false },
                            new[] { riaperta.radioBtnPP.Checked, riaperta.radioBtnPA.Checked, riaperta.radioBtnIP.Checked, riaperta.radioBtnIA.Checked });
                        Clic(an, "toolStripButton5_Click_1");
                        PreviewForm p = Aperta<PreviewForm>();
                        Assert.IsType(casi[i].Tipo, p.Report);
                        string testo = Anteprima();
                        Assert.Contains("CERTIFICATO DI ROTTAMAZIONE", testo);
                        Assert.Contains(casi[i].Targa, testo);
                        Assert.Contains("AUTODEMOLIZIONI ROSSI SRL", testo);
                        Assert.Contains("Capitale Sociale 10000", testo);
                        Assert.Contains("rilasciato in duplice copia", testo);
                        Assert.Contains(i < 2 ? "ROSSI MARIO" : "TRASPORTI BIANCHI SRL", testo);
                        if (i >= 2) Assert.Contains("BIANCHI PAOLO", testo);
                        Assert.Equal(i % 2 == 0, testo.Contains("VERDI ANNA"));
                    }

                    AnagraficaClienti due = Veicolo(main, "CE005AA", "ZFA17600000000199");
                    ProprietarioAzienda(due);
                    IncaricatoAzienda(due);
                    AnagraficaAutoveicoli an2 = SalvaERiapri(main, due, "CE005AA");
                    Assert.Equal("FILIALE BARI", an2.txt_filialeDi.Text);
                    var avvisi = new List<Form>();
                    Ui.OnOpen = f => { avvisi.Add(f); f.Close(); return true; };
                    Clic(an2, "toolStripButton5_Click_1");
                    Clic(an2, "toolStripButton1_Click");
                    Clic(Campo<AnagraficaClienti>(an2, "anagraficaClienti"), "toolStripButton5_Click");
                    Ui.OnOpen = null;
                    Assert.Equal(2, avvisi.OfType<Attenzione>().Count());
                    Assert.Null(Aperta<PreviewForm>());
                });
            }
            finally { Ui.OnOpen = null; ChiudiTutto(); }
        }
    }
}
