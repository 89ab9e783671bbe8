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

        /// <summary>Starts the program on the settings row (auto, minuti) and waits until timer2 has read it.</summary>
        static Main Avvia(string auto, int minuti)
        {
            Db.Ensure();
            new elabora().setStringa("Data Source=localhost\\GARNODEX;Initial Catalog=portale;User Id=sa;Password=test;",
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

            form = Avvia("1", 10);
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
    }
}
