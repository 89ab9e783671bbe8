using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using carsproject;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using Xunit;

using static Tests.CarsprojectForms;

namespace Tests
{
    /// <summary>
    /// carsproject as its Main joins it: the login on utenti, then the main window Form11 and the areas it opens
    /// (Agenti1, NotificheSms, StampaRivista), on the databases of the stand-in.
    /// </summary>
    public class CarsprojectTests : IDisposable
    {
        const string Server = "LOCALHOST\\GARNODEX";   // as config.ini beside the program
        static readonly int sede = Seed();

        static int Seed()
        {
            // the branches of this class belong to no dealer row, so that other parts' lists by dealer stay as they are
            Db.Execute("carsproject", "INSERT INTO sedi_concessionario (id_conc, citta, descrizione) VALUES (0, 'ROMA', 'SEDE TIBURTINA')");
            return Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM sedi_concessionario"));
        }

        static int Utente(string login, string privilegi, byte[] foto = null)
        {
            Db.Execute("carsproject", "INSERT INTO utenti (nome, cognome, ruolo, email, telefono, id_sede, login, password, privilegi, foto) VALUES ('NOME', @p0, 'VENDITORE', @p1, '0612', @p2, @p0, 'pw', @p3, @p4)",
                login, login + "@example.com", sede, privilegi, (object)foto ?? DBNull.Value);
            return Convert.ToInt32(Db.Scalar("carsproject", "SELECT id FROM utenti WHERE login = @p0", login));
        }

        /// <summary>Each test leaves the message box answer and dialog handler as it found them, for the other classes' tests.</summary>
        public void Dispose() { Clear(); }

        /// <summary>The login as Main runs it; the main window on success.</summary>
        static Login Accedi(string login, string pw)
        {
            return Ui.Run(() =>
            {
                var form = new Login(Server);
                form.Show();
                ((TextBox)Get(form, "login_txt")).Text = login;
                ((TextBox)Get(form, "pw_txt")).Text = pw;
                ((Button)Get(form, "accedi")).PerformClick();
                return form;
            });
        }

        static Form11 Principale(string login)
        {
            Login accesso = Accedi(login, "pw");
            Assert.Equal(DialogResult.OK, accesso.DialogResult);
            return Ui.Run(() => { accesso.Close(); var f = new Form11(accesso.id_agente, accesso.privilegi, Server); f.Show(); return f; });
        }

        /// <summary>Clicks a ribbon item of the main window and gives the form it opened.</summary>
        static T Apri<T>(Form11 principale, string voce) where T : Form
        {
            return Ui.Run(() =>
            {
                ((BarButtonItem)Get(principale, voce)).PerformClick();
                return Application.OpenForms.OfType<T>().Last();
            });
        }

        static void Chiudi(params Form[] forms) { Ui.Run(() => { foreach (Form f in forms) f.Close(); }); }

        [Fact]
        public void LoginOpensTheMainWindowAndRefusesAWrongPassword()
        {
            Clear();
            int id = Utente("t005_login", "Admin");
            Login sbagliato = Accedi("t005_login", "altra");
            Assert.NotEqual(DialogResult.OK, sbagliato.DialogResult);
            Assert.Contains("Login o password errati", Shown());
            Login giusto = Accedi("t005_login", "pw");
            Assert.Equal(DialogResult.OK, giusto.DialogResult);
            Assert.Equal(id, giusto.id_agente);
            Assert.Equal("Admin", giusto.privilegi);
            Chiudi(sbagliato, giusto);
        }

        [Fact]
        public void MainWindowOpensTheAreasInTheBuild()
        {
            Clear();
            Utente("t005_aree", "Admin");
            Form11 principale = Principale("t005_aree");
            var aree = new Form[] { Apri<Veicoli1>(principale, "automobiliBtn"), Apri<motocicli>(principale, "motocicliBtn"),
                Apri<Clienti1>(principale, "clientiBtn"), Apri<Cliente_potenziale1>(principale, "clientiPotenzialiBtn"),
                Apri<Agenti1>(principale, "agentiBtn"), Apri<NotificheSms>(principale, "notificheSmsBtn"), Apri<StampaRivista>(principale, "rivistaBtn") };
            Assert.All(aree, f => Assert.True(f.Visible));
            Assert.Empty(Shown());
            Chiudi(aree);
            Chiudi(principale);
        }

        static string Foto()
        {
            string path = Path.Combine(Path.GetTempPath(), "t005_foto.png");
            using (var b = new Bitmap(40, 30)) { using (var g = Graphics.FromImage(b)) g.Clear(Color.Red); b.Save(path, ImageFormat.Png); }
            return path;
        }

        static void Compila(Agenti1 form, string login)
        {
            foreach (var campo in new[] { "txt_nome:MARIA", "txt_cognome:BIANCHI", "txt_ruolo:VENDITRICE", "txt_mail:" + login + "@example.com", "txt_tel:0677", "txt_login:" + login, "pw_txt:segreta", "txt_interno:12" })
                ((TextBox)Get(form, campo.Split(':')[0])).Text = campo.Substring(campo.IndexOf(':') + 1);
        }

        [Fact]
        public void AdminCreatesUsersAndThePhotoGoesOnlyToItsUser()
        {
            Clear();
            Utente("t005_admin1", "Admin");
            Form11 principale = Principale("t005_admin1");
            var agenti = Apri<Agenti1>(principale, "agentiBtn");
            Ui.Run(() => Compila(agenti, "t005_nuovo1"));
            Ui.FileRisposta(Foto());
            Clic(agenti, "button1");
            Ui.OnOpen = null;
            Clic(agenti, "salva");
            Ui.Run(() => Compila(agenti, "t005_nuovo2"));
            Clic(agenti, "salva");
            Assert.Equal(2, Shown().Count(m => m == "Utente inserito correttamente!"));
            byte[] foto = (byte[])Db.Scalar("carsproject", "SELECT foto FROM utenti WHERE login = 't005_nuovo1'");
            using (var img = Image.FromStream(new MemoryStream(foto))) Assert.Equal(new Size(200, 200), img.Size);
            Assert.Equal("User", Db.Scalar("carsproject", "SELECT privilegi FROM utenti WHERE login = 't005_nuovo1'"));
            Assert.Equal(DBNull.Value, Db.Scalar("carsproject", "SELECT foto FROM utenti WHERE login = 't005_nuovo2'"));
            Chiudi(agenti, principale);
        }

        [Fact]
        public void UsersCannotRepeatALoginOrAnEmail()
        {
            Clear();
            Utente("t005_admin3", "Admin");
            Utente("t005_doppio", "User");
            Form11 principale = Principale("t005_admin3");
            var agenti = Apri<Agenti1>(principale, "agentiBtn");
            Ui.Run(() => { Compila(agenti, "t005_doppio"); ((TextBox)Get(agenti, "txt_mail")).Text = "t005_unico@example.com"; });
            Clic(agenti, "salva");
            Ui.Run(() => { Compila(agenti, "t005_unico"); ((TextBox)Get(agenti, "txt_mail")).Text = "t005_doppio@example.com"; });
            Clic(agenti, "salva");
            Assert.Equal(2, Shown().Count(m => m.Contains("UNIQUE KEY")));
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("carsproject", "SELECT count(*) FROM utenti WHERE login = 't005_unico' OR email = 't005_unico@example.com'")));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("carsproject", "SELECT count(*) FROM utenti WHERE login = 't005_doppio' OR email = 't005_doppio@example.com'")));
            Chiudi(agenti, principale);
        }

        [Fact]
        public void DataTransactionHoldsTheInsertsOnItsConnectionUntilClosed()
        {
            var dt = new dati(Server);
            dt.apriTransazione();
            SqlConnection conn = dt.getConn();
            Assert.Equal(1, Convert.ToInt32(new SqlCommand("SELECT @@trancount", conn).ExecuteScalar()));
            new SqlCommand("INSERT INTO utenti (nome, cognome, ruolo, email, telefono, id_sede, login, password, privilegi) VALUES ('NOME', 'T005', 'VENDITORE', 't005_trans@example.com', '0612', 0, 't005_trans', 'pw', 'User')", conn).ExecuteNonQuery();
            dt.chiudiTransazione();
            Assert.Equal(ConnectionState.Closed, conn.State);
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("carsproject", "SELECT count(*) FROM utenti WHERE login = 't005_trans'")));
        }

        [Fact]
        public void AdminFindsEditsAndDeletesUsers()
        {
            Clear();
            Utente("t005_admin2", "Admin");
            int conFoto = Utente("t005_confoto", "User", File.ReadAllBytes(Foto()));
            int altro = Utente("t005_altro", "User");
            Form11 principale = Principale("t005_admin2");
            var agenti = Apri<Agenti1>(principale, "agentiBtn");

            Scegli(conFoto);
            Clic(agenti, "cerca");
            Assert.Equal("t005_confoto", Ui.Run(() => ((TextBox)Get(agenti, "txt_login")).Text));
            Scegli(altro);
            Clic(agenti, "cerca");
            Ui.Run(() => { ((TextBox)Get(agenti, "txt_ruolo")).Text = "CAPO OFFICINA"; ((CheckBox)Get(agenti, "admin_cb")).Checked = true; });
            Clic(agenti, "salva");
            Assert.Contains("Utente Modificato correttamente!", Shown());
            Assert.Equal("CAPO OFFICINA", Db.Scalar("carsproject", "SELECT ruolo FROM utenti WHERE id = @p0", altro));
            Assert.Equal("Admin", Db.Scalar("carsproject", "SELECT privilegi FROM utenti WHERE id = @p0", altro));
            Assert.Equal(DBNull.Value, Db.Scalar("carsproject", "SELECT foto FROM utenti WHERE id = @p0", altro));

            Scegli(altro);
            Clic(agenti, "cerca");
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(agenti, "elimina");
            Assert.Equal(0, Convert.ToInt32(Db.Scalar("carsproject", "SELECT count(*) FROM utenti WHERE id = @p0", altro)));
            Assert.Equal(1, Convert.ToInt32(Db.Scalar("carsproject", "SELECT count(*) FROM utenti WHERE id = @p0", conFoto)));
            Chiudi(agenti, principale);
        }

        [Fact]
        public void BaseUserEditsOnlyOwnDataAndCannotChangePrivileges()
        {
            Clear();
            int id = Utente("t005_base", "User");
            Form11 principale = Principale("t005_base");
            var agenti = Apri<Agenti1>(principale, "agentiBtn");
            Assert.Equal("t005_base", Ui.Run(() => ((TextBox)Get(agenti, "txt_login")).Text));
            Assert.False(Ui.Run(() => ((CheckBox)Get(agenti, "admin_cb")).Enabled || ((CheckBox)Get(agenti, "user_cb")).Enabled));
            Assert.False(Ui.Run(() => ((ToolStripItem)Get(agenti, "elimina")).Visible || ((ToolStripItem)Get(agenti, "cerca")).Visible));
            Ui.Run(() => ((TextBox)Get(agenti, "txt_tel")).Text = "0699");
            Ui.MessageBoxAnswer = DialogResult.Yes;
            Clic(agenti, "salva");
            Assert.Equal("0699", Db.Scalar("carsproject", "SELECT telefono FROM utenti WHERE id = @p0", id));
            Assert.Equal("User", Db.Scalar("carsproject", "SELECT privilegi FROM utenti WHERE id = @p0", id));
            Chiudi(agenti, principale);
        }

        [Fact]
        public void SmsCampaignShowsItsRecipientsAndResults()
        {
            Clear();
            Db.Execute("carsproject", "INSERT INTO campagne (data, tipo_contatto, titolo, testo_sms, num_sms, progressivo_sms) VALUES ('15/03/2024', 'SMS', 'SALDI 005', 'Sconti', 3, 90051)");
            foreach (var r in new[] { "3331:1:consegnato", "3332:1:consegnato", "3333:0:non consegnato" })
                Db.Execute("carsproject", "exec inserisciNotifiche 'S9', @p0, @p1, @p2, 90051", r.Split(':')[0], r.Split(':')[2], r.Split(':')[1]);
            Utente("t005_sms", "User");
            Form11 principale = Principale("t005_sms");
            var sms = Apri<NotificheSms>(principale, "notificheSmsBtn");
            string[] colonne = null;
            Ui.OnOpen = f =>
            {
                if (!(f is CercaCampagne)) return false;
                var grid = (DataGridView)Get(f, "dataGridView1");
                colonne = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Campagna N°"].Value) == 90051).Cells["Titolo"];
                ((Button)Get(f, "seleziona")).PerformClick();
                return true;
            };
            Ui.Run(() => ((BarButtonItem)Get(sms, "barButtonItem1")).PerformClick());
            Assert.Equal(new[] { "Campagna N°", "Titolo", "Data Invio", "N° SMS" }, colonne);
            Assert.Equal("SALDI 005", Ui.Run(() => sms.titoloCampagna_txt.Text));
            Assert.Equal(new DateTime(2024, 3, 15), Ui.Run(() => sms.data_invio_txt.Value.Date));
            var righe = Ui.Run(() => sms.dataGridView1.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray());
            Assert.Equal(new[] { "90051|3331|1|consegnato", "90051|3332|1|consegnato", "90051|3333|0|non consegnato" }, righe);
            Assert.EndsWith(": 2", Ui.Run(() => sms.totaleLbl.Text));
            Assert.EndsWith(": 1", Ui.Run(() => sms.totaleNonInviatilbl.Text));
            Chiudi(sms, principale);
        }

        [Fact]
        public void NoSmsCampaignsGivesTheNotFoundMessage()
        {
            Clear();
            Utente("t005_nosms", "User");
            Form11 principale = Principale("t005_nosms");
            var sms = Apri<NotificheSms>(principale, "notificheSmsBtn");
            bool aperta = false;
            Ui.OnOpen = f => aperta |= f is CercaCampagne;
            // the campaigns of the other tests are set aside meanwhile (the tests run one at a time)
            Db.Execute("carsproject", "UPDATE campagne SET tipo_contatto = 'SMS-T005' WHERE tipo_contatto = 'SMS'");
            try { Ui.Run(() => ((BarButtonItem)Get(sms, "barButtonItem1")).PerformClick()); }
            finally { Db.Execute("carsproject", "UPDATE campagne SET tipo_contatto = 'SMS' WHERE tipo_contatto = 'SMS-T005'"); }
            Assert.Contains("Nessuna campagna SMS trovata", Shown());
            Assert.False(aperta);
            Chiudi(sms, principale);
        }

        static readonly bool veicoli = Veicoli();

        /// <summary>Published vehicles of this class: cars (one with a photo) and a motorcycle; an unpublished car.</summary>
        static bool Veicoli()
        {
            Func<string, string, int> id = (sql, arg) => { Db.Execute("carsproject", sql, arg); return Convert.ToInt32(Db.Scalar("carsproject", "SELECT max(id) FROM " + sql.Split(' ')[2])); };
            int tipologia = id("INSERT INTO tipologia_veicoli (descrizione) VALUES (@p0)", "BERLINA");
            foreach (var v in new[] { "ZZALFA:GIULIA:30000:SEDE Z:1", "ZZBMW:SERIE 1:20000:SEDE Y:1", "ZZCITROEN:C3:25000:SEDE X:1", "ZZDACIA:SANDERO:9000:SEDE W:0" })
            {
                string[] c = v.Split(':');
                int marca = id("INSERT INTO marche (descrizione) VALUES (@p0)", c[0]);
                Db.Execute("carsproject", "INSERT INTO modelli (id_marca, DESCRIZIONE) VALUES (@p0, @p1)", marca, c[1]);
                Db.Execute("carsproject", "INSERT INTO sedi_concessionario (id_conc, citta, descrizione) VALUES (0, 'ROMA', @p0)", c[3]);
                Db.Execute("carsproject", "INSERT INTO veicoli (id_modello, id_tipologia, prezzo_max, pubblico, id_sede, km_percorsi, targa, data_acquisizione, immatricolazione, alimentazione, cilindrata, cavalli, colore, n_porte) VALUES ((SELECT max(id) FROM modelli), @p0, @p1, @p2, (SELECT max(id) FROM sedi_concessionario), 1000, 'T005', '10/01/2020', '03/2019', 'BENZINA/GPL', '1969', 197, 'GRIGIO METALLIZZATO', 5)",
                    tipologia, int.Parse(c[2]), c[4] == "1");
            }
            Db.Execute("carsproject", "INSERT INTO foto (id_veicolo, foto1) VALUES ((SELECT id FROM veicoli v WHERE prezzo_max = 30000 AND targa = 'T005'), @p0)", File.ReadAllBytes(Foto()));
            int marcaMoto = id("INSERT INTO marche_moto (descrizione) VALUES (@p0)", "ZZDUCATI");
            Db.Execute("carsproject", "INSERT INTO modelli_moto (id_marca, DESCRIZIONE) VALUES (@p0, 'MONSTER')", marcaMoto);
            Db.Execute("carsproject", "INSERT INTO tipologia_moto (descrizione) VALUES ('NAKED')");
            Db.Execute("carsproject", "INSERT INTO motocicli (id_modello, id_tipologia, prezzo_max, pubblico, cambio, data_acquisizione) VALUES ((SELECT max(id) FROM modelli_moto), (SELECT max(id) FROM tipologia_moto), 8000, 1, 'MANUALE', '10/01/2020')");
            return true;
        }

        [Theory]
        [InlineData(0, "Marca", "GIULIA,SERIE 1,C3")]
        [InlineData(1, "Modello", "C3,GIULIA,SERIE 1")]
        [InlineData(0, "Prezzo", "SERIE 1,C3,GIULIA")]
        [InlineData(1, "Concessionaria", "C3,SERIE 1,GIULIA")]
        public void MagazineShowsCoverPublishedVehiclesAndBackPage(int foto, string ordine, string modelli)
        {
            Clear();
            Assert.True(veicoli);
            Utente("t005_rivista" + ordine, "User");
            Form11 principale = Principale("t005_rivista" + ordine);
            var rivista = Apri<StampaRivista>(principale, "rivistaBtn");
            Ui.Run(() =>
            {
                ((RadioGroup)Get(rivista, "radioGroupFoto")).SelectedIndex = foto;
                ((ComboBoxEdit)Get(rivista, "ordinaPer_txt")).Text = ordine;
                foreach (string c in new[] { "checkFronte", "checkRetro", "automobiliCK", "motocicliCk" })
                    ((CheckBox)Get(rivista, c)).Checked = true;
            });
            IList<string> pagine = null;
            Ui.OnOpen = f => { if (!(f is PreviewForm p)) return false; pagine = p.PageTexts; f.Close(); return true; };
            // the cover's dealer is the latest row; it is taken away afterwards (the tests run one at a time)
            Db.Execute("carsproject", "INSERT INTO concessionario (rag_soc, via, citta, telefono1, PI) VALUES ('CARS 005 SPA', 'Via Tiburtina 5', 'ROMA', '06555', '05050505050')");
            try { Ui.Run(() => ((BarButtonItem)Get(rivista, "stampaBtn")).PerformClick()); }
            finally { Db.Execute("carsproject", "DELETE FROM concessionario WHERE rag_soc = 'CARS 005 SPA'"); }
            Assert.NotNull(pagine);
            Assert.Contains("CARS 005 SPA", pagine[0]);
            Assert.Contains("P.IVA 05050505050", pagine[0]);
            Assert.Contains("RIVISTA VEICOLI", pagine[0]);
            Assert.Contains("Tutti i veicoli della rivista", pagine.Last());
            Assert.Contains("CARS 005 SPA", pagine.Last());
            Assert.Contains("Via Tiburtina 5 ROMA 06555", pagine.Last());
            string testo = string.Join("\n", pagine.Skip(1).Take(pagine.Count - 2));
            // beside the photo the lines wrap: each wrapped end is printed under its line, over none of the next
            Assert.Contains("Immatricolazione 03/2019 Km 1000 BENZINA/GPL Cc 1969 Cv 197 Colore GRIGIO METALLIZZATO Porte 5 Prezzo ", Regex.Replace(testo, @"\s+", " "));
            int[] posti = modelli.Split(',').Select(m => testo.IndexOf(" " + m + " - BERLINA", StringComparison.Ordinal)).ToArray();
            Assert.All(posti, p => Assert.True(p > 0));
            Assert.Equal(posti.OrderBy(p => p), posti);
            Assert.DoesNotContain("SANDERO", testo);
            Assert.Contains("ZZDUCATI MONSTER - NAKED", testo);
            Assert.True(testo.IndexOf("AUTOMOBILI") < testo.IndexOf("MOTOCICLI"));
            Assert.Equal(foto == 0, testo.Contains("[immagine]"));
            Assert.Contains("Pagina " + (pagine.Count - 1), pagine[pagine.Count - 2]);
            Chiudi(rivista, principale);
        }
    }
}
