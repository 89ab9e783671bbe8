using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using sincronizzazione;
using Xunit;

namespace Tests
{
    /// <summary>
    /// sincronizzazione's tray form as its Main starts it, with the web connection string written by the code's
    /// own elabora.setStringa beside the program, pointing at the web portal stand-in database (portale).
    /// Passes are run from the tray menu (Stop, then Start: the pass comes 3 s later on timer1).
    /// </summary>
    public class SincronizzazioneTests
    {
        static int pi = new Random().Next(10000000, 99999999);

        static T Campo<T>(Main form, string nome)
        {
            return Ui.Run(() => (T)typeof(Main).GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
        }

        static int Id(string db, string sql, params object[] valori)
        {
            Db.Execute(db, sql, valori);
            return Convert.ToInt32(Db.Scalar(db, "SELECT max(id) FROM " + sql.Split(' ')[2]));
        }

        static void Attendi(Func<bool> fatto)
        {
            for (int i = 0; !Ui.Run(fatto); i++)
            {
                Assert.True(i < 600, "timed out");
                Thread.Sleep(100);
            }
        }

        /// <summary>Starts the program on the settings row (auto, minuti) and the portal's connection string, and waits until timer2 has read them.</summary>
        static Main Avvia(string auto, int minuti, string web = "Data Source=localhost\\GARNODEX;Initial Catalog=portale;User Id=sa;Password=test;")
        {
            Db.Ensure();
            new elabora().setStringa(web,
                Path.Combine(Application.StartupPath, "DevExpress.XtraGaugesx.v9.2.Win.dll"));
            if (Db.Execute("carsproject", "UPDATE sincronizzazione SET auto = @p0, minuti = @p1 WHERE id = 1", auto, minuti) == 0)
                Db.Execute("carsproject", "INSERT INTO sincronizzazione (auto, minuti) VALUES (@p0, @p1)", auto, minuti);
            lock (Ui.Messages)
                Ui.Messages.Clear();
            Main form = Ui.Run(() => { var f = new Main(); f.Show(); return f; });
            var timer2 = Campo<System.Windows.Forms.Timer>(form, "timer2");
            Attendi(() => !timer2.Enabled);
            return form;
        }

        /// <summary>Stop then Start from the tray menu, and waits for the end of the pass (timer1 re-armed from the settings).</summary>
        static void Sincronizza(Main form)
        {
            var timer1 = Campo<System.Windows.Forms.Timer>(form, "timer1");
            Ui.Run(() =>
            {
                Campo<ToolStripMenuItem>(form, "stopToolStripMenuItem").PerformClick();
                Campo<ToolStripMenuItem>(form, "avvioToolStripMenuItem").PerformClick();
            });
            Attendi(() => timer1.Interval != 3000);
            Assert.Empty(Ui.Messages);
        }

        /// <summary>Stop then Start from the tray menu, for a pass that fails: waits until the program has closed
        /// (timer1 re-armed from the settings), then hides its icon.</summary>
        static void PassaEChiude(Main form)
        {
            try
            {
                Ui.Run(() =>
                {
                    Campo<ToolStripMenuItem>(form, "stopToolStripMenuItem").PerformClick();
                    Campo<ToolStripMenuItem>(form, "avvioToolStripMenuItem").PerformClick();
                });
                Attendi(() => form.IsDisposed && Campo<System.Windows.Forms.Timer>(form, "timer1").Interval != 3000);
            }
            finally
            {
                Ui.Run(() => Campo<NotifyIcon>(form, "notifyIcon1").Visible = false);
            }
        }

        /// <summary>The tray menu's exit. The icon is hidden first: Mono finalizes a disposed but visible NotifyIcon
        /// at process exit, after the X connection is gone, and that crashes the runner.</summary>
        static void Chiudi(Main form)
        {
            Ui.Run(() => Campo<NotifyIcon>(form, "notifyIcon1").Visible = false);
            Ui.Run(() => Campo<ToolStripMenuItem>(form, "exitToolStripMenuItem").PerformClick());
        }

        static int Dealer(string nome)
        {
            int conc = Id("carsproject", "INSERT INTO concessionario (email, rif_sig, ind_conc, PI, rag_soc, via, nazionalita, provincia, citta, cap, telefono1, telefono2, fax, con_sede) VALUES (@p0, 'Mario Rossi', 'Sede legale', @p1, @p2, 'Via Roma 1', 'Italia', 'RM', 'Roma', '00100', '06123', '333123', '06124', '1')",
                nome + "@esempio.it", pi.ToString(), nome);
            Id("carsproject", "INSERT INTO sedi_concessionario (id_conc, via, cap, citta, provincia, regione, descrizione, email, telefono1, telefono2, fax) VALUES (@p0, 'Via Roma 1', '00100', 'Roma', 'RM', 'Lazio', 'Sede centrale', @p1, '06123', '333123', '06124')",
                conc, "sede@" + nome + ".it");
            return conc;
        }

        static int Agente(string email)
        {
            return Id("carsproject", "INSERT INTO utenti (nome, cognome, email, telefono, id_sede, login, password, privilegi) VALUES ('Luca', 'Verdi', @p0, '333999', 1, @p0, 'x', 'User')", email);
        }

        static int Auto(string colore, string modificato)
        {
            return Id("carsproject", "INSERT INTO veicoli (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, n_porte, km_percorsi, prezzo_max, stato, pubblico, immatricolazione, portescorrevoli, app, descrizione, veicolo_nuovo, modificato) VALUES (1, '1200', 75, 'Benzina', @p0, 1, 5, 1000, 9000, 'Usato', 1, '01/2020', 1, 'app', 'Pronta consegna', '0', @p1)", colore, modificato);
        }

        static int Moto(string colore, string modificato)
        {
            return Id("carsproject", "INSERT INTO motocicli (id_modello, cilindrata, cavalli, tempi, cambio, alimentazione, colore, id_tipologia, km_percorsi, prezzo_max, stato, pubblico, immatricolazione, app, marce, descrizione, veicolo_nuovo, modificato) VALUES (1, '650', 60, '4', 'Manuale', 'Benzina', @p0, 2, 500, 6000, 'Usato', 1, '03/2021', 'app', 6, 'Come nuova', '0', @p1)", colore, modificato);
        }

        /// <summary>Gives the table a row on both sides, and the web side at least the local maximum id.</summary>
        static void Pari(string tabella, string valori)
        {
            if (Db.Scalar("carsproject", "SELECT max(id) FROM " + tabella) is DBNull)
                Db.Execute("carsproject", "INSERT INTO " + tabella + " " + valori);
            int locale = Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM " + tabella));
            while (!(Db.Scalar("portale", "SELECT max(id) FROM " + tabella) is int web) || web < locale)
                Db.Execute("portale", "INSERT INTO " + tabella + " " + valori);
        }

        [Fact]
        public void IntervalComesFromTheSettingsAndTheTrayMenuStartsAndStops()
        {
            Main form = Avvia("1", 30);
            try
            {
                var timer1 = Campo<System.Windows.Forms.Timer>(form, "timer1");
                Assert.True(Ui.Run(() => timer1.Enabled && timer1.Interval == 1800000));

                Ui.Run(() => Campo<ToolStripMenuItem>(form, "stopToolStripMenuItem").PerformClick());
                Assert.Equal(43200000, Ui.Run(() => timer1.Interval));
                Assert.True(Ui.Run(() => Campo<ToolStripMenuItem>(form, "avvioToolStripMenuItem").Enabled));
                Ui.Run(() => Campo<ToolStripMenuItem>(form, "avvioToolStripMenuItem").PerformClick());
                Assert.True(Ui.Run(() => timer1.Enabled && timer1.Interval == 3000));
                Ui.Run(() => Campo<ToolStripMenuItem>(form, "stopToolStripMenuItem").PerformClick());
            }
            finally
            {
                Chiudi(form);
            }

            // As for a user without administrative rights, the Run key can't be written: in Mono's registry a file
            // stands where its folder goes. The program still reads its settings (timer2).
            string run = Path.Combine(Path.GetDirectoryName(System.Runtime.InteropServices.RuntimeEnvironment.SystemConfigurationFile),
                "..", "registry", "LocalMachine", "software", "microsoft", "windows", "currentversion", "run");
            Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", false);
            Directory.CreateDirectory(Path.GetDirectoryName(run));
            File.WriteAllText(run, "");
            try
            {
                form = Avvia("1", 10);
            }
            finally
            {
                File.Delete(run);
            }
            try
            {
                Assert.Equal(600000, Ui.Run(() => Campo<System.Windows.Forms.Timer>(form, "timer1").Interval));
            }
            finally
            {
                Chiudi(form);
            }

            form = Avvia("0", 30);
            try
            {
                Assert.False(Ui.Run(() => Campo<System.Windows.Forms.Timer>(form, "timer1").Enabled));
            }
            finally
            {
                Chiudi(form);
            }
        }

        [Fact]
        public void FirstPassRegistersTheDealerWithItsBranchAndAgents()
        {
            pi++;
            Dealer("Autonuove" + pi);
            int agente = Agente("agente" + pi + "@esempio.it");
            Main form = Avvia("0", 30);
            try
            {
                Sincronizza(form);
            }
            finally
            {
                Chiudi(form);
            }
            int conc = Convert.ToInt32(Db.Scalar("portale", "SELECT id FROM concessionario WHERE pi = @p0 AND rag_soc = @p1 AND citta = 'Roma' AND rif_sig = 'Mario Rossi'", pi.ToString(), "Autonuove" + pi));
            Assert.Equal(1, Db.Scalar("portale", "SELECT count(*) FROM sedi_concessionario WHERE id_conc = @p0 AND abilitatoweb = '0'", conc));
            Assert.Equal("agente" + pi + "@esempio.it", Db.Scalar("portale", "SELECT email FROM utenti WHERE id_conc = @p0 AND COD = @p1", conc, agente.ToString()));
            Assert.Equal(1, Db.Scalar("portale", "SELECT count(*) FROM moduli WHERE id_conc = @p0 AND client = 1 AND versione = 1", conc));
        }

        [Fact]
        public void PassPublishesVehiclesAndBringsTheWebLeadsAndSmsNotificationsIn()
        {
            pi++;
            string nome = "Autopubblica" + pi, agenteMail = "venditore" + pi + "@esempio.it", leadMail = "lead" + pi + "@esempio.it";
            Dealer(nome);
            int agente = Agente(agenteMail);
            byte[] fotoA = { 1, 2, 3 }, fotoC = { 9 }, fotoM = { 7, 7 };
            foreach (string t in new[] { "marche", "marche_moto" })
                Pari(t, "(descrizione) VALUES ('Marca')");
            foreach (string t in new[] { "modelli", "modelli_moto" })
                Pari(t, "(id_marca, descrizione) VALUES (1, 'Modello')");
            Db.Execute("portale", "INSERT INTO marche (descrizione) VALUES (@p0)", "Marca web " + pi);

            // cars: A new with photos and optionals, B new without, C modified (on the web), D modified (not on the web), E removed
            int a = Auto("Blu", "0"), b = Auto("Nero", "0"), c = Auto("Rosso", "1"), d = Auto("Giallo", "1"), e = Auto("Bianco", "0");
            Db.Execute("carsproject", "INSERT INTO foto (id_veicolo, foto1, foto2) VALUES (@p0, @p1, @p2)", a, fotoA, fotoA);
            Db.Execute("carsproject", "INSERT INTO foto (id_veicolo, foto1) VALUES (@p0, @p1)", c, fotoC);
            Db.Execute("carsproject", "INSERT INTO optionals (opt, id_veicolo) VALUES ('Clima', @p0), ('ABS', @p0), ('Navigatore', @p1), ('Tetto', @p2)", a, c, d);
            Db.Execute("carsproject", "INSERT INTO veicoli_utenti (id_agente, id_veicolo) VALUES (@p0, @p1)", agente, a);
            Db.Execute("carsproject", "UPDATE veicoli SET sincronizzato = '1' WHERE id = @p0", e);
            Db.Execute("carsproject", "INSERT INTO veicoli_eliminati (id_veicolo) VALUES (@p0)", e);
            // motorbikes: M1 new with a photo and optionals, M2 new without, M3 modified, M4 modified (not on the web), M5 removed
            int m1 = Moto("Rossa", "0"), m2 = Moto("Nera", "0"), m3 = Moto("Verde", "1"), m4 = Moto("Blu", "1"), m5 = Moto("Grigia", "0");
            Db.Execute("carsproject", "INSERT INTO foto_moto (id_moto, foto1) VALUES (@p0, @p1)", m1, fotoM);
            Db.Execute("carsproject", "INSERT INTO optionals_moto (opt, id_moto) VALUES ('Bauletto', @p0), ('Borse', @p1), ('Cupolino', @p2)", m1, m3, m4);
            Db.Execute("carsproject", "UPDATE motocicli SET sincronizzato = '1' WHERE id = @p0", m5);
            Db.Execute("carsproject", "INSERT INTO veicoli_eliminati (id_moto) VALUES (@p0)", m5);
            // sold on the portal: a car and a motorbike published before and sold since
            int f = Auto("Viola", "0"), m6 = Moto("Viola", "0");
            Db.Execute("carsproject", "UPDATE veicoli SET pubblico = 0 WHERE id = @p0; UPDATE motocicli SET pubblico = 0 WHERE id = @p1", f, m6);
            Db.Execute("carsproject", "INSERT INTO veicoli_venduti (id_modello, id_tipologia, data, id_veicolo_old, pubblico) VALUES (1, 1, @p0, @p1, 1)", DateTime.Today, f);
            Db.Execute("carsproject", "INSERT INTO motocicli_venduti (id_modello, id_tipologia, data, id_moto_old, pubblico) VALUES (1, 2, @p0, @p1, 1)", DateTime.Today, m6);
            int campagna = 1 + Convert.ToInt32(Db.Scalar("carsproject", "SELECT isnull(max(progressivo_sms), 0) FROM campagne"));
            Db.Execute("carsproject", "INSERT INTO campagne (tipo_contatto, titolo, data, destinatari, testo_sms, num_sms, progressivo_sms) VALUES ('SMS', 'Saldi', '05/01/2027', '3331112222', @p0, 1, @p1)", "Saldi " + pi, campagna);
            int notifica = 1 + Convert.ToInt32(Db.Scalar("carsproject", "SELECT isnull(max(progressivo), 0) FROM notifiche_sms"));

            // the portal: the dealer enabled, the cars and motorbikes published before, a lead with its interests and an appointment
            int concWeb = Id("portale", "INSERT INTO concessionario (pi, rag_soc, abilitato) VALUES (@p0, @p1, '1')", pi.ToString(), nome);
            int sede = Id("portale", "INSERT INTO sedi_concessionario (id_conc, abilitatoweb) VALUES (@p0, '1')", concWeb);
            int webC = Id("portale", "INSERT INTO veicoli (id_modello, id_sede, id_client, colore) VALUES (1, @p0, @p1, 'Grigio')", sede, c);
            int webE = Id("portale", "INSERT INTO veicoli (id_modello, id_sede, id_client) VALUES (1, @p0, @p1)", sede, e);
            Db.Execute("portale", "INSERT INTO optionals (opt, id_veicolo) VALUES ('Vecchio', @p0)", webC);
            Db.Execute("portale", "INSERT INTO foto (id_veicolo, foto1) VALUES (@p0, @p1)", webC, fotoA);
            int webM3 = Id("portale", "INSERT INTO motocicli (id_modello, id_sede, id_client, colore) VALUES (1, @p0, @p1, 'Grigia')", sede, m3);
            int webM5 = Id("portale", "INSERT INTO motocicli (id_modello, id_sede, id_client) VALUES (1, @p0, @p1)", sede, m5);
            Db.Execute("portale", "INSERT INTO optionals_moto (opt, id_moto) VALUES ('Vecchio', @p0)", webM3);
            int webF = Id("portale", "INSERT INTO veicoli (id_modello, id_sede, id_client) VALUES (1, @p0, @p1)", sede, f);
            int webM6 = Id("portale", "INSERT INTO motocicli (id_modello, id_sede, id_client) VALUES (1, @p0, @p1)", sede, m6);
            int lead = Id("portale", "INSERT INTO clienti (id_sede, nome, cognome, email, tipologia, dataintr, marca, modello) VALUES (@p0, 'Anna', 'Bianchi', @p1, 'Privato', '10/01/2027', 'Fiat', 'Panda')", sede, leadMail);
            string interesse = "INSERT INTO veicoli_interesse (id_cliente, id_sede, tipo, esito, id_marca, id_modello, cod_giac, email_agente, priorita, tipo_cliente, notefatt, stock, mmr, provenienza, marcatrade) VALUES (@p0, @p1, @p2, 'Da richiamare', 1, 1, 55, @p3, 2, 'Privato', 'NF:fattura', 1, 'mmr', 3, 'Honda')";
            int viAuto = Id("portale", interesse, lead, sede, "auto", agenteMail);
            int viMoto = Id("portale", interesse, lead, sede, "moto", agenteMail);
            int appuntamento = Id("portale", "INSERT INTO appuntamenti (id_cliente, id_sede, data, ora, oggetto, email_agente) VALUES (@p0, @p1, '20/01/2027', '10:30', 'Prova su strada', @p2)", lead, sede, agenteMail);
            // then interests and an appointment whose agent e-mail has no local user: they get no agent
            Id("portale", interesse, lead, sede, "auto", "nessuno@esempio.it");
            Id("portale", interesse, lead, sede, "moto", "nessuno@esempio.it");
            Id("portale", "INSERT INTO appuntamenti (id_cliente, id_sede, data, ora, oggetto, email_agente) VALUES (@p0, @p1, '21/01/2027', '11:00', @p2, 'nessuno@esempio.it')", lead, sede, "Preventivo " + pi);
            Db.Execute("portale", "INSERT INTO notifiche (codice_concessionario, progressivo_sms, id_spedizione, telefono, notifica, inviato) VALUES (@p0, @p1, 'S1', '3331112222', 'consegnato', 'si')", pi.ToString(), notifica);

            Main form = Avvia("0", 30);
            try
            {
                Sincronizza(form);
            }
            finally
            {
                Chiudi(form);
            }

            Func<string, object[], object> web = (sql, v) => Db.Scalar("portale", sql, v);
            Func<string, object[], object> locale = (sql, v) => Db.Scalar("carsproject", sql, v);
            Assert.Equal(1, locale("SELECT count(*) FROM marche WHERE descrizione = @p0", new object[] { "Marca web " + pi }));
            // cars
            int webA = (int)web("SELECT id FROM veicoli WHERE id_client = @p0 AND id_sede = @p1 AND colore = 'Blu' AND portescorrevoli = 1", new object[] { a, sede });
            int webB = (int)web("SELECT id FROM veicoli WHERE id_client = @p0 AND id_sede = @p1", new object[] { b, sede });
            Assert.Equal(fotoA, web("SELECT foto2 FROM foto WHERE id_veicolo = @p0", new object[] { webA }));
            Assert.Equal(1, web("SELECT count(*) FROM foto WHERE id_veicolo = @p0 AND foto1 IS NULL AND foto2 IS NULL", new object[] { webB }));
            Assert.Equal("Clima, ABS", web("SELECT opt FROM optionals WHERE id_veicolo = @p0", new object[] { webA }));
            Assert.Equal(web("SELECT id FROM utenti WHERE COD = @p0 AND id_conc = @p1", new object[] { agente.ToString(), concWeb }),
                web("SELECT id_utente FROM veicoli_agenti WHERE id_veicolo = @p0", new object[] { webA }));
            Assert.Equal("Rosso", web("SELECT colore FROM veicoli WHERE id = @p0", new object[] { webC }));
            Assert.Equal("Navigatore", web("SELECT opt FROM optionals WHERE id_veicolo = @p0", new object[] { webC }));
            Assert.Equal(fotoC, web("SELECT foto1 FROM foto WHERE id_veicolo = @p0", new object[] { webC }));
            Assert.Equal("1", web("SELECT eliminato FROM veicoli WHERE id = @p0", new object[] { webE }));
            Assert.Equal("1", web("SELECT venduto FROM veicoli WHERE id = @p0", new object[] { webF }));
            Assert.Equal(4, locale("SELECT count(*) FROM veicoli WHERE id IN (@p0, @p1, @p2, @p3) AND sincronizzato = '1' AND modificato = '0'", new object[] { a, b, c, d }));
            Assert.Equal(0, locale("SELECT count(*) FROM veicoli_eliminati WHERE id_veicolo = @p0", new object[] { e }));
            // motorbikes
            int webM1 = (int)web("SELECT id FROM motocicli WHERE id_client = @p0 AND id_sede = @p1 AND colore = 'Rossa' AND marce = 6", new object[] { m1, sede });
            int webM2 = (int)web("SELECT id FROM motocicli WHERE id_client = @p0 AND id_sede = @p1", new object[] { m2, sede });
            Assert.Equal(fotoM, web("SELECT foto1 FROM foto_moto WHERE id_moto = @p0", new object[] { webM1 }));
            Assert.Equal(1, web("SELECT count(*) FROM foto_moto WHERE id_moto = @p0 AND foto1 IS NULL", new object[] { webM2 }));
            Assert.Equal("Bauletto", web("SELECT opt FROM optionals_moto WHERE id_moto = @p0", new object[] { webM1 }));
            Assert.Equal("Verde", web("SELECT colore FROM motocicli WHERE id = @p0", new object[] { webM3 }));
            Assert.Equal("Borse", web("SELECT opt FROM optionals_moto WHERE id_moto = @p0", new object[] { webM3 }));
            Assert.Equal("1", web("SELECT eliminato FROM motocicli WHERE id = @p0", new object[] { webM5 }));
            Assert.Equal("1", web("SELECT venduto FROM motocicli WHERE id = @p0", new object[] { webM6 }));
            Assert.Equal(4, locale("SELECT count(*) FROM motocicli WHERE id IN (@p0, @p1, @p2, @p3) AND sincronizzato = '1'", new object[] { m1, m2, m3, m4 }));
            // the lead, its interests and its appointment
            int pot = (int)locale("SELECT id FROM cliente_potenziale WHERE email = @p0 AND nome = 'Anna' AND utente_web = '1'", new object[] { leadMail });
            Assert.Equal("Da richiamare", locale("SELECT esito FROM veicoli_interesse WHERE id_cliente_pot = @p0 AND id_agente = @p1 AND notefatt = 'fattura'", new object[] { pot, agente }));
            Assert.Equal("Honda", locale("SELECT marcatrade FROM motocicli_interesse WHERE id_cliente_pot = @p0 AND id_agente = @p1", new object[] { pot, agente }));
            Assert.Equal(2, web("SELECT count(*) FROM veicoli_interesse WHERE id IN (@p0, @p1) AND sincronizzato = '1'", new object[] { viAuto, viMoto }));
            Assert.Equal(1, locale("SELECT count(*) FROM app WHERE id_agente = @p0 AND oggetto = 'Il sig. Bianchi Anna: Prova su strada' AND datainizio = '2027-01-20 10:30:00'", new object[] { agente }));
            foreach (string t in new[] { "veicoli_interesse", "motocicli_interesse" })
                foreach (int id in new[] { 0, agente })
                    Assert.Equal(1, locale("SELECT count(*) FROM " + t + " WHERE id_cliente_pot = @p0 AND id_agente = @p1", new object[] { pot, id }));
            Assert.Equal(0, locale("SELECT id_agente FROM app WHERE oggetto = @p0", new object[] { "Il sig. Bianchi Anna: Preventivo " + pi }));
            Assert.Equal("1", web("SELECT sincronizzato FROM appuntamenti WHERE id = @p0", new object[] { appuntamento }));
            // SMS campaign out, delivery report in
            Assert.Equal("Saldi " + pi, web("SELECT messaggio FROM sms_server WHERE codice_concessionario = @p0 AND progressivo_sms = @p1", new object[] { pi.ToString(), campagna }));
            Assert.Equal("consegnato", locale("SELECT notifica FROM notifiche_sms WHERE progressivo = @p0 AND telefono = '3331112222'", new object[] { notifica }));
        }

        [Fact]
        public void PassRunsWhenThePortalHasNoMotorcycleModels()
        {
            pi++;
            string nome = "Autosenzamoto" + pi;
            Dealer(nome);
            foreach (string t in new[] { "marche", "marche_moto" })
                Pari(t, "(descrizione) VALUES ('Marca')");
            foreach (string t in new[] { "modelli", "modelli_moto" })
                Pari(t, "(id_marca, descrizione) VALUES (1, 'Modello')");
            Db.Execute("portale", "DELETE FROM modelli_moto");
            int concWeb = Id("portale", "INSERT INTO concessionario (pi, rag_soc, abilitato) VALUES (@p0, @p1, '1')", pi.ToString(), nome);
            int sede = Id("portale", "INSERT INTO sedi_concessionario (id_conc, abilitatoweb) VALUES (@p0, '1')", concWeb);
            int a = Auto("Ocra", "0");

            Main form = Avvia("0", 30);
            try
            {
                Sincronizza(form);
            }
            finally
            {
                Chiudi(form);
            }
            Assert.Equal(1, Db.Scalar("portale", "SELECT count(*) FROM veicoli WHERE id_client = @p0 AND id_sede = @p1", a, sede));
        }

        [Fact]
        public void FailedPassIsShownRolledBackOnBothSidesAndClosesTheProgram()
        {
            pi++;
            string nome = "Autoerrore" + pi, leadMail = "errore" + pi + "@esempio.it";
            Dealer(nome);
            foreach (string t in new[] { "marche", "marche_moto" })
                Pari(t, "(descrizione) VALUES ('Marca')");
            foreach (string t in new[] { "modelli", "modelli_moto" })
                Pari(t, "(id_marca, descrizione) VALUES (1, 'Modello')");
            int concWeb = Id("portale", "INSERT INTO concessionario (pi, rag_soc, abilitato) VALUES (@p0, @p1, '1')", pi.ToString(), nome);
            int sede = Id("portale", "INSERT INTO sedi_concessionario (id_conc, abilitatoweb) VALUES (@p0, '1')", concWeb);
            int lead = Id("portale", "INSERT INTO clienti (id_sede, nome, cognome, email) VALUES (@p0, 'Paolo', 'Neri', @p1)", sede, leadMail);
            // notefatt must carry a 3-character prefix: a shorter one makes the pass fail
            Db.Execute("portale", "INSERT INTO veicoli_interesse (id_cliente, id_sede, tipo, notefatt) VALUES (@p0, @p1, 'auto', 'x')", lead, sede);

            PassaEChiude(Avvia("0", 30));
            Assert.Contains("ArgumentOutOfRangeException", Assert.Single(Ui.Messages));
            Assert.Equal(0, Db.Scalar("carsproject", "SELECT count(*) FROM cliente_potenziale WHERE email = @p0", leadMail));
            Assert.Equal("0", Db.Scalar("portale", "SELECT sincronizzato FROM clienti WHERE id = @p0", lead));
        }

        /// <summary>The portal cannot be reached: the pass and the SMS step show the error and the program closes (no exception escapes the timer).</summary>
        [Fact]
        public void PassWithThePortalUnreachableIsShownAndClosesTheProgram()
        {
            PassaEChiude(Avvia("0", 30, "Data Source=tcp:127.0.0.1,9;Initial Catalog=portale;User Id=sa;Password=test;Connect Timeout=3;"));
            // the pass and the SMS step
            Assert.Equal(2, Ui.Messages.Count);
            Assert.All(Ui.Messages, m => Assert.Contains("SqlException", m));
        }
    }
}
