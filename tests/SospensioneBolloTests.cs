using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using SospensioneBollo;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Rivendi as SospensioneBollo's Main opens it (it-IT culture), on vehicles of the year 2031: acquired ones in
    /// carsproject, sold ones in veicoli_venduti and removed ones in CARSALE0012031, which this class creates
    /// (the tables the removed-vehicle queries read, from the columns they use).
    /// </summary>
    public class SospensioneBolloTests
    {
        const string Anno = "2031";
        static readonly object seeded = Seed();

        static object Seed()
        {
            // the lists and the export read every vehicle and the first dealer of carsproject
            Db.Fresh();
            Db.Execute("carsproject", "INSERT INTO marche (descrizione) VALUES (@p0)", "FIAT");
            int marca = Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM marche"));
            Db.Execute("carsproject", "INSERT INTO modelli (id_marca, DESCRIZIONE) VALUES (@p0, @p1)", marca, "PUNTO");
            int modello = Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM modelli"));
            Db.Execute("carsproject", "INSERT INTO concessionario (rag_soc, provincia, citta, CF) VALUES (@p0, @p1, @p2, @p3)", "AUTO BOLLO SRL", "RM", "ROMA", "01234567890");
            int conc = Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM concessionario"));
            Db.Execute("carsproject", "INSERT INTO sedi_concessionario (id_conc) VALUES (@p0)", conc);
            int sede = Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM sedi_concessionario"));
            Func<string, string, string, string, int> cliente = (cognome, nome, cf, prov) =>
            {
                Db.Execute("carsproject", "INSERT INTO clienti (cognome, nome, CF, provincia) VALUES (@p0, @p1, @p2, @p3)", cognome, nome, cf, prov);
                return Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM clienti"));
            };
            int rossi = cliente("ROSSI", "MARIO", "RSSMRA70A01H501U", "RM");
            int bianchi = cliente("BIANCHI", "LUCA", "BNCLCU80B02F205X", "MI");
            int neri = cliente("NERI", "PAOLO", "NREPLA60C03L219Y", "TO");
            string veicolo = "INSERT INTO veicoli (id_modello, id_tipologia, targa, categoria, data_acquisizione, c_vendita, id_sede) VALUES (@p0, 1, @p1, 'A1', @p2, @p3, @p4)";
            Db.Execute("carsproject", veicolo, modello, "SB001AA", "15/03/" + Anno, "1", 0);
            Db.Execute("carsproject", "INSERT INTO veicoli_cliente (id_veicolo, id_cliente) VALUES (@p0, @p1)", Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM veicoli")), rossi);
            Db.Execute("carsproject", veicolo, modello, "SB002AA", "20/02/" + Anno, "0", sede);
            Db.Execute("carsproject", veicolo, modello, "SB005AA", "10/06/" + Anno, "0", sede);
            Db.Execute("carsproject", "INSERT INTO veicoli_venduti (id_modello, id_tipologia, data, id_cliente, targa, categoria, data_acquisizione, id_prop) VALUES (@p0, 1, @p1, @p2, 'SB004VV', 'A1', @p3, @p4)",
                modello, new DateTime(2031, 4, 10), bianchi, "05/01/" + Anno, neri);
            // acquired in the first period, sold in the second
            Db.Execute("carsproject", "INSERT INTO veicoli_venduti (id_modello, id_tipologia, data, id_cliente, targa, categoria, data_acquisizione, id_prop) VALUES (@p0, 1, @p1, @p2, 'SB007VV', 'A1', @p3, @p4)",
                modello, new DateTime(2031, 6, 15), bianchi, "20/03/" + Anno, neri);

            Db.Execute("master", "CREATE DATABASE CARSALE001" + Anno);
            string carsale = "CARSALE001" + Anno;
            foreach (string tabella in new[] {
                "CREATE TABLE marche (id int IDENTITY(1,1) PRIMARY KEY, descrizione nvarchar(100) NOT NULL)",
                "CREATE TABLE modelli (id int IDENTITY(1,1) PRIMARY KEY, id_marca int NOT NULL, DESCRIZIONE nvarchar(100) NOT NULL)",
                "CREATE TABLE veicoli (id int IDENTITY(1,1) PRIMARY KEY, id_modello int NOT NULL, targa nvarchar(20) NOT NULL)",
                "CREATE TABLE cliente (id int IDENTITY(1,1) PRIMARY KEY, cognome nvarchar(100) NOT NULL, nome nvarchar(100) NOT NULL, rag_soc nvarchar(255) NOT NULL, cf nvarchar(20) NOT NULL, provincia nvarchar(10) NOT NULL)",
                "CREATE TABLE proprietario (id int IDENTITY(1,1) PRIMARY KEY, id_cliente int NOT NULL, descrizione nvarchar(50) NOT NULL)",
                "CREATE TABLE movimenti (id int IDENTITY(1,1) PRIMARY KEY, id_veicolo int NOT NULL, id_prop int NOT NULL, data_carico nvarchar(20) NOT NULL, data_inter nvarchar(20) NOT NULL)" })
                Db.Execute(carsale, tabella);
            Db.Execute(carsale, "INSERT INTO marche (descrizione) VALUES ('LANCIA')");
            Db.Execute(carsale, "INSERT INTO modelli (id_marca, DESCRIZIONE) VALUES (1, 'YPSILON')");
            Db.Execute(carsale, "INSERT INTO veicoli (id_modello, targa) VALUES (1, 'SB003RR')");
            Db.Execute(carsale, "INSERT INTO veicoli (id_modello, targa) VALUES (1, 'SB006RR')");
            Db.Execute(carsale, "INSERT INTO cliente (cognome, nome, rag_soc, cf, provincia) VALUES ('VERDI', 'ANNA', '', 'VRD.NNA75C41L219K', 'TO')");
            Db.Execute(carsale, "INSERT INTO cliente (cognome, nome, rag_soc, cf, provincia) VALUES ('', '', 'DEMOLIZIONI SPA', '09876543210', 'NA')");
            Db.Execute(carsale, "INSERT INTO proprietario (id_cliente, descrizione) VALUES (1, 'Proprietario Privato')");
            Db.Execute(carsale, "INSERT INTO proprietario (id_cliente, descrizione) VALUES (2, 'Proprietario Azienda')");
            Db.Execute(carsale, "INSERT INTO movimenti (id_veicolo, id_prop, data_carico, data_inter) VALUES (1, 1, @p0, @p1)", "10/02/" + Anno, "25/03/" + Anno);
            Db.Execute(carsale, "INSERT INTO movimenti (id_veicolo, id_prop, data_carico, data_inter) VALUES (2, 2, @p0, @p1)", "12/04/" + Anno, "28/04/" + Anno);
            return new object();
        }

        static T Campo<T>(object form, string nome)
        {
            return (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Opens Rivendi as Main does, types the year and chooses the first four-month period.</summary>
        static Rivendi Apri(bool quadrimestre)
        {
            Assert.NotNull(seeded);
            return Ui.Run(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
                var f = new Rivendi();
                f.Show();
                Campo<TextBox>(f, "anno_txt").Text = Anno;
                if (quadrimestre)
                    Campo<CheckBox>(f, "primoQuad_btn").Checked = true;
                return f;
            });
        }

        static void Chiudi(Rivendi f)
        {
            Ui.Run(() => { f.Close(); f.Dispose(); });
            Ui.MessageBoxAnswer = DialogResult.OK;
            Ui.OnOpen = null;
        }

        static List<string> Targhe(Rivendi f, string griglia)
        {
            return Ui.Run(() => Campo<DataGridView>(f, griglia).Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells["targa"].Value)).Where(t => t.StartsWith("SB")).OrderBy(t => t).ToList());
        }

        // the staged rows of the first period: loaded in it, sold ones sold in it
        const string PrimoPeriodo = " WHERE CONVERT(datetime, CASE tipo_comunicazione WHEN 'V' THEN dataScarico ELSE dataCarico END) BETWEEN CONVERT(datetime, '01/01/2031') AND CONVERT(datetime, '30/04/2031')";

        static int Conta(string where)
        {
            return Convert.ToInt32(Db.Scalar("carsproject", "SELECT count(*) FROM sospensioni_bollo" + where));
        }

        [Fact]
        public void ProcessingTheFirstPeriodListsAllAcquiredRemovedAndSoldVehiclesWithTotalsAndAmount()
        {
            // a staging table left by a run that did not close: the window drops it and stages afresh
            Assert.NotNull(seeded);
            Db.Execute("carsproject", "CREATE TABLE sospensioni_bollo (id int, targa varchar(20))");
            Db.Execute("carsproject", "INSERT INTO sospensioni_bollo (id, targa) VALUES (1, 'SB999XX')");
            Rivendi f = Apri(true);
            try
            {
                Ui.Run(() => Campo<Button>(f, "elabora_btn").PerformClick());

                Assert.Equal(new[] { "SB001AA", "SB002AA", "SB003RR", "SB004VV", "SB006RR" }, Targhe(f, "dataGridView1"));
                Assert.Equal(new[] { "SB001AA", "SB002AA" }, Targhe(f, "dataGridView2"));
                Assert.Equal(new[] { "SB003RR", "SB006RR" }, Targhe(f, "dataGridView3"));
                Assert.Equal(new[] { "SB004VV" }, Targhe(f, "dataGridView4"));

                // totals and amount count the vehicles of the period, not SB005AA of the second period
                int a = Conta(PrimoPeriodo + " AND tipo_comunicazione = 'A'");
                Assert.Equal(2, a);
                Func<string, string> testo = n => Ui.Run(() => Campo<TextBox>(f, n).Text);
                Assert.Equal(Conta(PrimoPeriodo).ToString(), testo("totaleTutti_txt"));
                Assert.Equal(a.ToString(), testo("totaleAcquisiti_txt"));
                Assert.Equal(a.ToString(), testo("totaleAcquisiti1_txt"));
                Assert.Equal(Conta(PrimoPeriodo + " AND tipo_comunicazione = 'R'").ToString(), testo("totaleRottamati_txt"));
                Assert.Equal(Conta(PrimoPeriodo + " AND tipo_comunicazione = 'V'").ToString(), testo("totaleVenduti1_txt"));
                Assert.Equal((1.55 * a).ToString("0.00", new CultureInfo("it-IT")), testo("importoTutti_txt"));
                Assert.Contains(",", testo("importoTutti_txt"));

                // the second period: the dealer's car acquired in June and the car sold in June
                Ui.Run(() =>
                {
                    Campo<CheckBox>(f, "secondoQuad_btn").Checked = true;
                    Campo<Button>(f, "elabora_btn").PerformClick();
                });
                Assert.False(Ui.Run(() => Campo<CheckBox>(f, "primoQuad_btn").Checked));
                Assert.Equal(new[] { "SB005AA", "SB007VV" }, Targhe(f, "dataGridView1"));
                Assert.Equal(new[] { "SB005AA" }, Targhe(f, "dataGridView2"));
                Assert.Equal(new[] { "SB007VV" }, Targhe(f, "dataGridView4"));
            }
            finally { Chiudi(f); }
        }

        [Fact]
        public void ExportWritesSosptac0WithTheHeaderAndOneFixedWidthLinePerVehicle()
        {
            string file = Path.Combine(Path.GetTempPath(), "sosp" + Guid.NewGuid().ToString("N"), "SOSPTAC0.ssp");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            Rivendi f = Apri(true);
            try
            {
                Ui.OnOpen = d => Salva(d, file);
                Ui.MessageBoxAnswer = DialogResult.No;
                Ui.Run(() =>
                {
                    Campo<TextBox>(f, "numQuietanzaVers_txt").Text = "123";
                    f.dataVersamento_txt.EditValue = new DateTime(2031, 5, 5);
                    Campo<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItem2").PerformClick();
                });
                Assert.Contains("Il Supporto può essere consegnato!", Ui.Messages);

                string[] righe = File.ReadAllLines(file);
                Assert.Equal(1 + Conta(PrimoPeriodo), righe.Length);
                Assert.All(righe.Skip(1), r => Assert.Equal(165, r.Length));

                string rag_soc, prov, citta, cf;
                using (var conn = Db.Open("carsproject"))
                using (var r = new System.Data.SqlClient.SqlCommand("SELECT rag_soc, provincia, citta, CF FROM concessionario ORDER BY id", conn).ExecuteReader())
                {
                    r.Read();
                    rag_soc = r.GetString(0); prov = r.GetString(1); citta = r.GetString(2); cf = r.GetString(3);
                }
                int a = Conta(PrimoPeriodo + " AND tipo_comunicazione = 'A'");
                string importo = ((int)Math.Round(155m * a)).ToString().PadLeft(9, '0');
                Assert.Equal("0" + rag_soc.PadRight(60) + prov + citta.PadRight(35) + cf.PadRight(16) + Conta(PrimoPeriodo).ToString().PadLeft(4, '0')
                    + importo + "123".PadLeft(20, '0') + "05052031" + DateTime.Now.ToString("ddMMyyyy") + "  ", righe[0]);

                Func<string, string> riga = s => s.PadRight(165);
                Assert.Contains(riga("3ASB001AA A11503203100000000RSSMRA70A01H501URM"), righe);
                Assert.Contains(riga("3ASB002AA A12002203100000000" + "01234567890     " + "RM"), righe);
                Assert.DoesNotContain(riga("3ASB005AA A11006203100000000" + "01234567890     " + "RM"), righe);
                // R rows have an empty categoria, which char(2) turns into two spaces
                Assert.Contains(riga("3RSB003RR   1002203125032031VRDNNA75C41L219KTO"), righe);
                Assert.Contains(riga("3RSB006RR   1204203128042031" + "09876543210     " + "NA"), righe);
                Assert.Contains(riga("3VSB004VV A10501203110042031BNCLCU80B02F205XMI"), righe);
            }
            finally { Chiudi(f); }
        }

        /// <summary>Types the path in the save dialog and presses its save button.</summary>
        static bool Salva(Form dialogo, string path)
        {
            var controlli = new List<Control>();
            Action<Control> tutti = null;
            tutti = c => { foreach (Control x in c.Controls) { controlli.Add(x); tutti(x); } };
            tutti(dialogo);
            controlli.OfType<ComboBox>().First(c => c.Text == "SOSPTAC0").Text = path;
            controlli.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
            return true;
        }

        [Fact]
        public void PrintShowsThePaperListOfThePeriodWithQuietanzaAndCount()
        {
            Rivendi f = Apri(true);
            try
            {
                PreviewForm anteprima = Ui.Run(() =>
                {
                    Campo<TextBox>(f, "numQuietanzaVers_txt").Text = "123";
                    f.dataVersamento_txt.EditValue = new DateTime(2031, 5, 5);
                    Campo<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItem3").PerformClick();
                    return Application.OpenForms.OfType<PreviewForm>().Last();
                });
                string testo = string.Join("\n", anteprima.PageTexts);
                Ui.Run(() => anteprima.Close());
                // the list is read on the form's connection, which is closed again afterwards
                Assert.Equal(ConnectionState.Closed, Campo<System.Data.SqlClient.SqlConnection>(Campo<object>(f, "connect"), "conn_DB").State);

                Assert.Contains("Quietanza di versamento n° 123 del 05/05/2031", testo);
                foreach (string targa in new[] { "SB001AA", "SB002AA", "SB003RR", "SB004VV", "SB006RR" })
                    Assert.Contains(targa, testo);
                Assert.DoesNotContain("SB005AA", testo);
                Assert.Contains("SB004VV", testo.Split('\n').First(l => l.Contains("SB004VV") && l.Contains("BIANCHI LUCA") && l.Contains("NERI PAOLO")));
                int periodo = Conta(PrimoPeriodo);
                Assert.Contains("Totale veicoli: " + periodo, testo);
            }
            finally { Chiudi(f); }
        }

        [Fact]
        public void ProcessingExportAndPrintWithoutAPeriodOrQuietanzaAreRefused()
        {
            Rivendi f = Apri(false);
            try
            {
                Ui.Messages.Clear();
                Ui.Run(() => Campo<Button>(f, "elabora_btn").PerformClick());
                Ui.Run(() => Campo<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItem1").PerformClick());
                Assert.Equal(new[] { "Specificare un Quadrimestre!", "Specificare un Quadrimestre!" }, Ui.Messages);
                Assert.Empty(Targhe(f, "dataGridView1"));
                Assert.Equal("", Ui.Run(() => Campo<TextBox>(f, "totaleTutti_txt").Text));

                Ui.Messages.Clear();
                Ui.Run(() => Campo<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItem2").PerformClick());
                Ui.Run(() => Campo<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItem3").PerformClick());
                Assert.Equal(new[] { "Specificare sia il n° di quietanza che la data del Versamento e scegliere un quadrimestre!",
                    "Specificare sia il numero di Quietanza che la Data del Versamento!" }, Ui.Messages);
            }
            finally { Chiudi(f); }
        }
    }
}
