/*
 * Keeps a local dealer database and a web database in step from a tray form, driven by two Windows
 * Forms timers. Form1_Load builds the data helpers from one connection string and arms timer2, and
 * inizia turns the stored settings into timer1's schedule. Each timer1 tick runs
 * sincronizzaGarnodex, which either pulls catalogue, leads and appointments into the local
 * database and pushes users and stock to the web, or registers the dealer on the web. It then
 * calls sincronizzaSMS and reloads the schedule. The fields auto, id_conc, id_conc_web and
 * clientiweb carry state between calls.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System;
using Microsoft.Win32;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using NetFwTypeLib;


namespace sincronizzazione
{
    public partial class Main : Form
    {
        /// <summary>
        /// Tray form that drives the synchronisation. When minimized at load it hides itself and
        /// arms timer2. timer2 reads the settings through inizia, and timer1 then runs
        /// sincronizzaGarnodex. All timers are Windows Forms timers, so every tick runs on the UI
        /// thread and the tray menu does not respond until a pass returns.
        /// </summary>
        private const string PROGID_AUTHORIZED_APPLICATION = "HNetCfg.FwAuthorizedApplication";

        private datis dt;
        private sincronizzazione sin;

        private SqlConnection connDb;
        private SqlConnection connDbweb;
        private SqlConnection connDbServ;
        private bool controllo;
        /// <summary>
        /// Dealer id on the web database. It is reset to 0 at the start of each lookup in
        /// sincronizzaGarnodex and sincronizzaSMS, and stays 0 when no web dealer matches. That 0
        /// is then concatenated into the seat query, the agent inserts and insert_moduli.
        /// </summary>
        private int id_conc_web;
        /// <summary>
        /// Local dealer id, overwritten by both sync methods from the concessionario row with the
        /// highest id. If that table is empty it keeps its previous value.
        /// </summary>
        public int id_conc;
        /// <summary>
        /// sincronizzaGarnodex declares a local of the same name that hides this field, so only
        /// sincronizzaSMS assigns it, from the first sedi_concessionario row of the web dealer.
        /// </summary>
        private int id_sede_conc_web;


        public Main()
        {
            InitializeComponent();
            // Where this ProgID is not registered or COM cannot activate it (Mono), the firewall
            // entry is skipped and the form still opens.
            try
            {
                Type tNetFwAuthApp = Type.GetTypeFromProgID(PROGID_AUTHORIZED_APPLICATION);
                INetFwAuthorizedApplication application =Activator.CreateInstance(tNetFwAuthApp) as INetFwAuthorizedApplication;

                application.Name = @"sincronizzazione";
                // The executable path is built from the startup folder plus a fixed file name.
                // Form1_Load compares the Run registry value with this same string.
                application.ProcessImageFileName = Application.StartupPath + "\\sincronizzazione.exe";

                application.Enabled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Bound to the menu's Opening event. It never sets e.Cancel, so the tray menu always
        /// opens.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Starts timer1 from the tray with a 3,000 ms interval, so the first pass comes about
        /// three seconds later. That interval lasts only until the end of that pass, where it is
        /// replaced from the sincronizzazione table. When auto is not "1", timer1 is stopped again
        /// there, so Start then gives a single pass.
        /// </summary>
        private void avvioToolStripMenuItem_Click(object sender, EventArgs e)
        {                          
            //Azzera timer riporta a di default
            timer1.Interval = 3000;//3 secondi           
            timer1.Enabled = true;
            timer1.Start();

            // Only one of Start and Stop is enabled at a time. The designer starts with Start
            // disabled and Stop enabled, matching a timer1 that inizia may switch on.
            stopToolStripMenuItem.Enabled = true;

            avvioToolStripMenuItem.Enabled = false;           
        }

        /// <summary>
        /// Hidden by locals of the same name in both sync methods, so the seat's enabled flag read
        /// there never reaches this field.
        /// </summary>
        string avvio = "0";
        /// <summary>
        /// Shared schedule mode. inizia and the end of each pass overwrite it from column 1 of the
        /// sincronizzazione table, and only the exact string "1" counts as automatic. It keeps its
        /// last value when no settings row is read.
        /// </summary>
        string auto = "0";

        /// <summary>
        /// Connection string set once in Form1_Load and handed to both helpers. No other code in
        /// this form reads it.
        /// </summary>
        string conx = "";

        /// <summary>
        /// Web client ids collected while leads are copied. The list is a field that nothing in
        /// this form clears, so each pass's appointment loop walks every id gathered since startup.
        /// For example, 3 ids in the first pass and 2 new ones in the second give 5 appointment
        /// lookups in the second.
        /// </summary>
        List<int> clientiweb = new List<int>();

        /// <summary>
        /// Turns the stored schedule into timer state: automatic mode starts timer1 and stops
        /// timer2, while manual mode shows a balloon and stops both. It returns true after either
        /// case, and false after closing the form on any exception. timer2_Tick ignores the value.
        /// </summary>
        private bool inizia()
        {
            try
            {
                // A fresh local connection, opened and closed within this method. It hides the
                // connDb field.
                SqlConnection connDb = dt.ConnettiDB();
                connDb.Open();
                Int32 minuti_sinc = 0;
                // Reads only the row with id 1: column 1 as the mode string and column 2 as the
                // minutes. With no such row, auto keeps its previous value and minuti_sinc stays
                // 0, which leaves timer1's interval untouched.
                SqlCommand cmd0 = new SqlCommand("SELECT * FROM sincronizzazione where id = 1", connDb);
                SqlDataReader rd0 = cmd0.ExecuteReader();
                if (rd0.Read())
                {
                    auto = rd0.GetString(1);
                    minuti_sinc = rd0.GetInt32(2);
                }
                rd0.Close();
                connDb.Close();
                
                // Worked case: on the first call timer1 still has the designer's 43,200,000 ms. A
                // stored value of 45 minutes therefore starts timer1 with a twelve-hour period.
                if (auto == "1")
                {
                    // Only 10, 30, 60, 90 and 120 are recognised; any other value leaves timer1's
                    // current interval. 10 gives 600,000 ms, 30 gives 1,800,000, 60 gives 3,600,000,
                    // 90 gives 5,400,000 and 120 gives 7,200,000.
                    if (minuti_sinc == 10)
                        timer1.Interval = 600000;
                    else if (minuti_sinc == 30)
                        timer1.Interval = 1800000;
                    else if (minuti_sinc == 60)
                        timer1.Interval = 3600000;
                    else if (minuti_sinc == 90)
                        timer1.Interval = 5400000;
                    else if (minuti_sinc == 120)
                        timer1.Interval = 7200000;

                    // Stopping timer2 here makes inizia run once: on timer2's first tick after
                    // load, and not again unless Form1_Load re-arms it.
                    timer2.Enabled = false;
                    timer2.Stop();
                    timer1.Enabled = true;
                    timer1.Start();
                }
                else
                {
                    // rendi visibile al processo il popup
                    notifyIcon1.ShowBalloonTip(5000, "GARNODEX.Net", "Sincronizzazione impostata manualmente", ToolTipIcon.Info);
                    //Azzera timer riporta a di default
                    timer1.Interval = 43200000;//12 ore
                    // In manual mode both timers stop and nothing in this method restarts them.
                    // Only the tray Start item turns timer1 back on.
                    timer2.Enabled = false;
                    timer2.Stop();
                    timer1.Enabled = false;
                    timer1.Stop();
                }
                return true;
            }
            catch (Exception)
            {
                // Any failure, such as an unreachable database or a NULL in the mode column,
                // closes the form. timer2 is not stopped first.
                this.Close();
                return false;
            }
        }


        /// <summary>
        /// Runs once when the form loads. It builds the helpers from one connection string, makes
        /// sure the Run registry value points at this executable, then hides the form and arms
        /// timer2 when it starts minimized. The helpers must exist before any tick, since every
        /// later method opens its connections through dt.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            elabora ss = new elabora();
            

            // Both helpers receive the same string.
            conx = ss.getStringa();
            dt = new datis(conx);
            sin = new sincronizzazione(conx);

            try
            {
                string s = "";
                // leggireg returns an empty string when the value is absent or unreadable. That
                // never equals the executable path, so this case always leads to a write attempt.
                s = leggireg();

                // The Run value is rewritten only when it is missing or points elsewhere. Writing
                // under HKEY_LOCAL_MACHINE needs administrative rights. Without them the write
                // fails, and its own empty catch lets the hide and the timer2 start still run.
                if (s!=Application.StartupPath + "\\sincronizzazione.exe")
                {
                    try
                    {
                        //o se ne crea una nuova o la modifichiamo la chiave, solo in uso.
                        RegistryKey rk = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                        //aggiungo la stringa
                        rk.SetValue("Sincronizzazione_Garnodex", Application.StartupPath + "\\sincronizzazione.exe");
                        //chiudo il registro in modo da aggiornare il registro
                        rk.Close();
                    }
                    catch (Exception)
                    {
                    }
                } 

                // The designer sets WindowState to Minimized, so a normal start takes this branch.
                // timer2 gets a 1,000 ms interval, so inizia runs about a second after load. If
                // Hide throws, the outer catch swallows it and timer2 is not armed.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    this.Hide(); //rendi invisibile il form
                    this.timer2.Enabled = true;
                    this.timer2.Interval = 1000;
                }
            }
            catch (Exception)
            {
                
            }   
        }

        /// <summary>
        /// Reads the Run value for this program under HKEY_LOCAL_MACHINE. Registry.GetValue gives
        /// null when the key or the value is missing, which becomes an empty string, and any
        /// exception also yields an empty string.
        /// </summary>
        private string leggireg()
        {
            string tmp = "";
            try
            {
                object registry = null;
                registry = Microsoft.Win32.Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Run", "Sincronizzazione_Garnodex", null);

                if (registry != null)
                    tmp = registry.ToString();
                    
                return tmp;
            }
            catch (Exception)
            {
                return tmp;
            }
        }
        /// <summary>
        /// Recreates a marker file in the startup folder holding the single line "sincronizzazione
        /// on". Only IOException is caught, so an UnauthorizedAccessException from the delete or
        /// the create propagates to the caller.
        /// </summary>
        private void saveFile(string filename)
        {
            /*Crea il file di registro per il thread partito*/
            if (File.Exists(Application.StartupPath + "\\" + filename))
            {
                try
                {
                    File.Delete(Application.StartupPath + "\\" + filename);
                }

                catch (System.IO.IOException)
                {

                }

            }
            try
            {
                // FileMode.Create truncates a file that survived the delete, so a failed delete
                // still ends with the one-line content once the StreamWriter overwrites it.
                FileStream FS = new FileStream(Application.StartupPath + "\\" + filename, FileMode.Create);
                FS.Close();
                if (File.Exists(Application.StartupPath + "\\" + filename))
                {
                    //scrivo testo nel file
                    StreamWriter SW = new StreamWriter(Application.StartupPath + "\\" + filename);
                    SW.WriteLine("sincronizzazione on");
                    //richiudo
                    SW.Close();
                }
            }
            catch (System.IO.IOException)
            {
            }
        }

        /// <summary>
        /// Each tick runs a whole pass synchronously. sincronizzaGarnodex disables timer1 during
        /// the pass only when the web seat is enabled, and its closing section re-arms timer1 in
        /// automatic mode.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            sincronizzaGarnodex();
        }

        /// <summary>
        /// One pass of the two-way sync. It opens a local and a web connection with one transaction
        /// each, and finds the web dealer by pi and rag_soc. If the seat is enabled, it pulls
        /// catalogue and lead data in and pushes stock out; otherwise it registers the dealer and
        /// its users on the web. Both transactions commit at the end. On an exception both
        /// connections are closed, and the SMS sync and schedule reload still run afterwards.
        /// </summary>
        private void sincronizzaGarnodex()
        {
            #region "dichiaro variabili"

            //id modello
            int id_mod_conc_marca = 0;
            int id_mod_conc_marca_mot = 0;

            int id_max_marca_conc_web = 0, id_max_marca_conc = 0;
            int id_max_marca_mot_conc_web = 0, id_max_marca_mot_conc = 0;

            int id_max_modello_conc_web = 0, id_max_modello_conc = 0;
            int id_max_modello_mot_conc_web = 0, id_max_modello_mot_conc = 0;

            // Each difference is the web max id minus the local max id for one catalogue table.
            // Only a positive value triggers a copy.
            int differenza = 0, differenza_mot = 0, differenza_mod = 0, differenza_mod_mot = 0;

            string descrizione = "", descrizionemod = "";
            string pi = "";
            // Local flag that hides the avvio field. It stays "0" when the web dealer has no seat
            // row, which sends the pass to the registration branch.
            string avvio = "0";

            // DATI CLIENTE

            int id_sede_conc_web = 0, idclient = 0;
            string ragsoc = "";
            string idconcweb = "";
            string nome = "";
            string cognome = "";
            string indirizzo = "";
            string comune = "";
            string provincia = "";
            string regionecomune = "";
            string stato = "";
            string telefono = "";
            string cell = "";
            string c_fiscale = "";
            string part_iva = "";
            string sesso = "";
            string comunenascita = "";
            string email = "";
            string nazionalita = "";
            string fax = "";
            string tipologia = "";

            int id_cliente_pot = 0;

            //datireceived

            string dataintr = "";
            string tipo_lead = "";
            string valore_ritiro = "";
            string databloccato = "";
            string marca = "";
            string modello = "";

            //INTERESSE CLIENTE

            int id_veicoli_interesse = 0;
            string data_in = "";
            Int32 id_utente = 0;
            int id_marca = 0;
            int id_modello = 0;
            int cod_giac = 0;
            string esito = "";
            string dataesito = "";
            string priorita = "", tipo_cliente = "", fatturato = "", notefatt = "", notestock = "", stock = "", mmr = "", provenienza = "", note = "";
            string priorita_moto = "", tipo_cliente_moto = "", marcatrade = "", modellotrade = "", notefatt_moto = "", notestock_moto = "", stock_moto = "", mmr_moto = "", provenienza_moto = "", note_moto = "";

            #endregion

            #region "apro connessioni"

            //connessione corrente
            SqlConnection connDb = dt.ConnettiDB();
            // Opening the local database is outside the try. A failure here leaves this method and
            // the tick handler without any message box or schedule reload.
            connDb.Open();

            //transizione sequenziale
            SqlTransaction transaction = connDb.BeginTransaction();


            //connessione web
            SqlConnection connDbweb = dt.ConnettiDBWeb();
            // An unreachable web database fails here, inside the try, so the catch closes connDb
            // and rolls its transaction back.
            try
            {
            connDbweb.Open();

            //transizione sequenziale web
            SqlTransaction transactionweb = connDbweb.BeginTransaction();

            #endregion


            #region "controllo su id concessionario inserimento pc"

                // Reset before the lookup, so a dealer missing on the web gives 0 rather than the
                // id from an earlier pass.
                id_conc_web = 0;
                String rag_soc_conc = "";
                //dalla tabella concessionario(pc) prende l'id(pc) per il concessionario
                SqlCommand cmd0 = new SqlCommand("select top(1) id, PI, rag_soc from concessionario order by id desc", connDb, transaction);
                // Only the row with the highest local id is used. If the table is empty, pi and
                // rag_soc_conc stay empty strings and the web lookup below searches for those
                // values.
                SqlDataReader rd0 = cmd0.ExecuteReader();
                if (rd0.Read())
                {
                    id_conc = rd0.GetInt32(0);
                    pi = rd0.GetString(1);
                    rag_soc_conc = rd0.GetString(2);
                }
                rd0.Close();

                //cerco l'id del concessionario
                SqlCommand cmdidc = new SqlCommand("select id, abilitato from concessionario where pi = @pi and rag_soc = @rag_soc", connDbweb, transactionweb);
                // The web dealer must match on both pi and rag_soc. A different company name for
                // the same pi finds no row and leaves id_conc_web at 0.
                cmdidc.Parameters.AddWithValue("@pi", pi);
                cmdidc.Parameters.AddWithValue("@rag_soc", rag_soc_conc);
                SqlDataReader rdrid = cmdidc.ExecuteReader();
                if (rdrid.Read())
                {
                    id_conc_web = rdrid.GetInt32(0);                                       
                }
                rdrid.Close();

                // The web dealer id is concatenated into the text. With no ORDER BY, a dealer with
                // several seats uses whichever row the server returns first, for both the seat id
                // and the enabled flag.
                SqlCommand cmdids = new SqlCommand("select id, abilitatoweb from sedi_concessionario where id_conc = " + id_conc_web , connDbweb, transactionweb);
                SqlDataReader rdrids = cmdids.ExecuteReader();
                if (rdrids.Read())
                {
                    id_sede_conc_web = rdrids.GetInt32(0);
                    // abilitatoweb is read as a string. Only exactly "1" takes the sync branch,
                    // and a NULL here throws and ends the pass in the catch.
                    avvio = rdrids.GetString(1);
                }
                rdrids.Close();
            #endregion

                // Enabled seats get the full sync. Any other value, including a missing seat row,
                // runs the registration branch, which also shows the balloon.
                if (avvio.Equals("1"))
            {
                //timer per sincronizzazione disabilitava
                timer1.Enabled = false;
                #region "crea marche"

                //prendo massimo id marche
                SqlCommand cmd1 = new SqlCommand("SELECT max(id) from marche", connDb, transaction);
                SqlDataReader rd1 = cmd1.ExecuteReader();
                if (rd1.Read())
                {
                    // MAX(id) over an empty table returns NULL, and GetInt32 then throws, which
                    // rolls back the whole pass. Each of the four local tables needs at least one
                    // row; an empty web table counts as 0.
                    id_max_marca_conc = rd1.GetInt32(0);
                }
                rd1.Close();

                //prendo massimo id marche web
                SqlCommand cmd2 = new SqlCommand("SELECT max(id) from marche", connDbweb, transactionweb);
                SqlDataReader rd2 = cmd2.ExecuteReader();
                // The web reads check for NULL, so an empty web table counts as 0. With a positive
                // local max that gives a negative difference, and nothing is copied.
                if (rd2.Read() && !rd2.IsDBNull(0))
                {
                    id_max_marca_conc_web = rd2.GetInt32(0);
                }
                rd2.Close();

                //prendo massimo id marche moto
                SqlCommand cmd1m = new SqlCommand("SELECT max(id) from marche_moto", connDb, transaction);
                SqlDataReader rd1m = cmd1m.ExecuteReader();
                if (rd1m.Read())
                {
                    id_max_marca_mot_conc = rd1m.GetInt32(0);
                }
                rd1m.Close();

                //prendo massimo id marche web
                SqlCommand cmd2m = new SqlCommand("SELECT max(id) from marche_moto", connDbweb, transactionweb);
                SqlDataReader rd2m = cmd2m.ExecuteReader();
                if (rd2m.Read() && !rd2m.IsDBNull(0))
                {
                    id_max_marca_mot_conc_web = rd2m.GetInt32(0);
                }
                rd2m.Close();



                //prendo massimo id modello
                SqlCommand cmd3 = new SqlCommand("SELECT max(id) from modelli", connDb, transaction);
                SqlDataReader rd3 = cmd3.ExecuteReader();
                if (rd3.Read())
                {
                    id_max_modello_conc = rd3.GetInt32(0);
                }
                rd3.Close();


                //prendo massimo id modello web
                SqlCommand cmd4 = new SqlCommand("SELECT max(id) from modelli", connDbweb, transactionweb);
                SqlDataReader rd4 = cmd4.ExecuteReader();
                if (rd4.Read() && !rd4.IsDBNull(0))
                {
                    id_max_modello_conc_web = rd4.GetInt32(0);
                }
                rd4.Close();


                //prendo massimo id modello
                SqlCommand cmd3m = new SqlCommand("SELECT max(id) from modelli_moto", connDb, transaction);
                SqlDataReader rd3m = cmd3m.ExecuteReader();
                if (rd3m.Read())
                {
                    id_max_modello_mot_conc = rd3m.GetInt32(0);
                }
                rd3m.Close();


                //prendo massimo id modello web
                SqlCommand cmd4m = new SqlCommand("SELECT max(id) from modelli_moto", connDbweb, transactionweb);
                SqlDataReader rd4m = cmd4m.ExecuteReader();
                if (rd4m.Read() && !rd4m.IsDBNull(0))
                {
                    id_max_modello_mot_conc_web = rd4m.GetInt32(0);
                }
                rd4m.Close();




                // Worked case: a web marche max of 120 and a local max of 115 give differenza 5,
                // and the copy below selects web rows with id above 115. A local max of 130 gives
                // -10 and copies nothing. The insert procedure receives only the description, not
                // the web id.
                differenza = id_max_marca_conc_web - id_max_marca_conc;
                differenza_mot = id_max_marca_mot_conc_web - id_max_marca_mot_conc;
                differenza_mod = id_max_modello_conc_web - id_max_modello_conc;
                differenza_mod_mot = id_max_modello_mot_conc_web - id_max_modello_mot_conc;

                //inserisce le marche non presenti in db concessionario
                if (differenza > 0)
                {

                    // The reader on the web connection stays open while each insert goes to the
                    // local connection, one exec per web row.
                    SqlCommand cmd5 = new SqlCommand("select descrizione from marche where id > " + id_max_marca_conc + "", connDbweb, transactionweb);
                    SqlDataReader rd5 = cmd5.ExecuteReader();
                    while (rd5.Read())
                    {
                        descrizione = rd5.GetString(0);

                        SqlCommand cmd6 = new SqlCommand("exec inserisci_marca @descrizione", connDb, transaction);
                        cmd6.Parameters.AddWithValue("@descrizione", descrizione);
                        cmd6.ExecuteNonQuery();
                    }
                    rd5.Close();
                }

                if (differenza_mot > 0)
                {

                    SqlCommand cmd5m = new SqlCommand("select descrizione from marche_moto where id > " + id_max_marca_mot_conc + "", connDbweb, transactionweb);
                    SqlDataReader rd5m = cmd5m.ExecuteReader();
                    while (rd5m.Read())
                    {
                        descrizione = rd5m.GetString(0);

                        SqlCommand cmd6m = new SqlCommand("exec inserisci_marca_moto @descrizione", connDb, transaction);
                        cmd6m.Parameters.AddWithValue("@descrizione", descrizione);
                        cmd6m.ExecuteNonQuery();
                    }
                    rd5m.Close();
                }



                if (differenza_mod > 0)
                {

                    // Models carry their web id_marca, which is concatenated unchanged into
                    // inserisci_modello as the brand argument. Only the description is passed as a
                    // parameter.
                    SqlCommand cmd5mod = new SqlCommand("select id_marca, descrizione from modelli where id > " + id_max_modello_conc + "", connDbweb, transactionweb);
                    SqlDataReader rd5mod = cmd5mod.ExecuteReader();
                    while (rd5mod.Read())
                    {
                        id_mod_conc_marca = rd5mod.GetInt32(0);
                        descrizionemod = rd5mod.GetString(1);


                        SqlCommand cmd6mod = new SqlCommand("exec inserisci_modello  " + id_mod_conc_marca + ", @descrizione", connDb, transaction);
                        cmd6mod.Parameters.AddWithValue("@descrizione", descrizionemod);
                        cmd6mod.ExecuteNonQuery();

                    }
                    rd5mod.Close();
                }


                if (differenza_mod_mot > 0)
                {
                    // Same as the car models, for motorcycle models and inserisci_modello_moto.
                    SqlCommand cmdmod = new SqlCommand("select id_marca, descrizione from modelli_moto where id > " + id_max_modello_mot_conc + "", connDbweb, transactionweb);
                    SqlDataReader rdmod = cmdmod.ExecuteReader();
                    while (rdmod.Read())
                    {
                        id_mod_conc_marca_mot = rdmod.GetInt32(0);
                        descrizionemod = rdmod.GetString(1);


                        SqlCommand cmd6mod = new SqlCommand("exec inserisci_modello_moto  " + id_mod_conc_marca_mot + ", @descrizione", connDb, transaction);
                        cmd6mod.Parameters.AddWithValue("@descrizione", descrizionemod);
                        cmd6mod.ExecuteNonQuery();

                    }
                    rdmod.Close();
                }

                #endregion

                #region "trova clienti"
                //CERCA CONCESSIONARIO WEB
                SqlCommand cmd0w = new SqlCommand("select * from cerca_concessionario(@pi)", connDbweb, transactionweb);
                // cerca_concessionario is a table-valued lookup by pi. Column 1 replaces the seat
                // id found earlier; with no row, the earlier value stays.
                cmd0w.Parameters.AddWithValue("@pi", pi);
                SqlDataReader rd0w = cmd0w.ExecuteReader();
                if (rd0w.Read())
                {
                    id_sede_conc_web = rd0w.GetInt32(1);
                }
                rd0w.Close();


                //CERCA CLIENTE NEL CONCESSIONARIO WEB (RECORD DA INSERIRE)
                SqlCommand cmdc = new SqlCommand("exec cerca_cliente_concessionario " + id_sede_conc_web + "", connDbweb, transactionweb);
                // Each row is a web client of this seat waiting to be copied. Columns 0 to 23 are
                // read with GetString or GetInt32, so a NULL in any of them throws and rolls back
                // the pass. Columns 24 and 25 go through ToString, which turns a NULL into an
                // empty string.
                SqlDataReader rdc = cmdc.ExecuteReader();
                // Web interest ids to flag after rdc closes, collected across all clients of this
                // pass.
                List<int> interessiweb = new List<int>();
                while (rdc.Read())
                {
                    idclient = rdc.GetInt32(0);
                    ragsoc = rdc.GetString(1);
                    idconcweb = rdc.GetString(2);
                    nome = rdc.GetString(3);
                    cognome = rdc.GetString(4);
                    indirizzo = rdc.GetString(5);
                    comune = rdc.GetString(6);
                    provincia = rdc.GetString(7);
                    regionecomune = rdc.GetString(8);
                    stato = rdc.GetString(9);
                    telefono = rdc.GetString(10);
                    cell = rdc.GetString(11);
                    c_fiscale = rdc.GetString(12);
                    part_iva = rdc.GetString(13);
                    sesso = rdc.GetString(14);
                    comunenascita = rdc.GetString(15);
                    email = rdc.GetString(16);
                    nazionalita = rdc.GetString(17);
                    fax = rdc.GetString(18);
                    tipologia = rdc.GetString(19);
                    dataintr = rdc.GetString(20);
                    tipo_lead = rdc.GetString(21);
                    valore_ritiro = rdc.GetString(22);
                    databloccato = rdc.GetString(23);
                    marca = rdc[24].ToString();
                    modello = rdc[25].ToString();
                    
                    // Added to the field list before the local insert. If the insert then throws,
                    // the id is still in the list for the appointment loops of later passes.
                    clientiweb.Add(idclient);

                    //INSERIRE CLIENTE (ORA POTENZIALE) NEL CONCESSIONARIO
                    SqlCommand cmdcli = new SqlCommand("exec inserisci_cliente_pot @ragsoc, @idconcweb, @nome, @cognome, @indirizzo, @comune, @provincia, @regionecomune, @stato, " +
                                    "@telefono, @cell, @c_fiscale, @part_iva, @sesso, @comunenascita, @email, @nazionalita, @fax, @tipologia, @dataintr, " +
                                    "@tipo_lead, @valore_ritiro, @databloccato, @marca, @modello", connDb, transaction);
                    // Most text values are trimmed before the insert. nome, cognome, indirizzo,
                    // stato, fax, tipologia, databloccato, marca and modello are passed as read.
                    cmdcli.Parameters.AddWithValue("@ragsoc", ragsoc.Trim());
                    cmdcli.Parameters.AddWithValue("@idconcweb", idconcweb.Trim());
                    cmdcli.Parameters.AddWithValue("@nome", nome);
                    cmdcli.Parameters.AddWithValue("@cognome", cognome);
                    cmdcli.Parameters.AddWithValue("@indirizzo", indirizzo);
                    cmdcli.Parameters.AddWithValue("@comune", comune.Trim());
                    cmdcli.Parameters.AddWithValue("@provincia", provincia.Trim());
                    cmdcli.Parameters.AddWithValue("@regionecomune", regionecomune.Trim());
                    cmdcli.Parameters.AddWithValue("@stato", stato);
                    cmdcli.Parameters.AddWithValue("@telefono", telefono.Trim());
                    cmdcli.Parameters.AddWithValue("@cell", cell.Trim());
                    cmdcli.Parameters.AddWithValue("@c_fiscale", c_fiscale.Trim());
                    cmdcli.Parameters.AddWithValue("@part_iva", part_iva.Trim());
                    cmdcli.Parameters.AddWithValue("@sesso", sesso.Trim());
                    cmdcli.Parameters.AddWithValue("@comunenascita", comunenascita.Trim());
                    cmdcli.Parameters.AddWithValue("@email", email.Trim());
                    cmdcli.Parameters.AddWithValue("@nazionalita", nazionalita.Trim());
                    cmdcli.Parameters.AddWithValue("@fax", fax);
                    cmdcli.Parameters.AddWithValue("@tipologia", tipologia);
                    cmdcli.Parameters.AddWithValue("@dataintr", dataintr.Trim());
                    cmdcli.Parameters.AddWithValue("@tipo_lead", tipo_lead.Trim());
                    cmdcli.Parameters.AddWithValue("@valore_ritiro", valore_ritiro.Trim());
                    cmdcli.Parameters.AddWithValue("@databloccato", databloccato);
                    cmdcli.Parameters.AddWithValue("@marca", marca);
                    cmdcli.Parameters.AddWithValue("@modello", modello);
                    cmdcli.ExecuteNonQuery();


                    //cerca id del cliente potenziale appena inserito
                    SqlCommand cmd555 = new SqlCommand("select id from cliente_potenziale where email = @email", connDb, transaction);
                    // The new potential client is found again by email. With no match,
                    // id_cliente_pot keeps the previous client's value (or 0 for the first
                    // client), and the interests below are attached to that id.
                    cmd555.Parameters.AddWithValue("@email", email);
                    SqlDataReader rd555 = cmd555.ExecuteReader();
                    if (rd555.Read())
                    {
                        id_cliente_pot = rd555.GetInt32(0);
                    }
                    rd555.Close();

                    // A separate web connection, outside transactionweb, reads the interests
                    // because connDbweb is still reading rdc. It is opened and closed once per
                    // client.
                    SqlConnection connDbServ = dt.ConnettiDBWeb();
                    connDbServ.Open();

                    #region "trova veicoli_interesse"


                    //CERCA VEICOLO INTERESSE CLIENTE (RECORD DA INSERIRE)
                    SqlCommand cmdd = new SqlCommand("exec cerca_veicoli_interesse_cliente " + idclient + "," + id_sede_conc_web + "", connDbServ);
                    // Rows are selected by web client id and seat. Each row is copied into the
                    // local potential client's interests, and its id is kept for the web flag.
                    SqlDataReader rdd = cmdd.ExecuteReader();
                    if (rdd.HasRows)
                    {
                        while (rdd.Read())
                        {
                            // Column 4 is skipped, cod_giac from column 3 is sent as the
                            // description text, and column 5, an agent email, picks the local
                            // user.
                            esito = rdd.GetString(0);
                            id_marca = rdd.GetInt32(1);
                            id_modello = rdd.GetInt32(2);
                            cod_giac = rdd.GetInt32(3);
                            descrizione = cod_giac.ToString();
                            dataesito = rdd.GetString(5);
                            id_veicoli_interesse = rdd.GetInt32(6);
                            // priorita, fatturato, stock and provenienza are ints turned to text
                            // and concatenated into the exec text below, not passed as parameters.
                            priorita = rdd.GetInt32(7).ToString();
                            tipo_cliente = rdd.GetString(8);
                            fatturato = rdd.GetInt32(9).ToString();
                            // Substring(3) drops the first three characters, e.g. "ab:note"
                            // becomes "note". A value shorter than three characters throws and
                            // rolls back the whole pass.
                            notefatt = rdd.GetString(10).Substring(3);
                            notestock = "";
                            stock = rdd.GetInt32(12).ToString();
                            mmr = rdd.GetString(13);
                            provenienza = rdd.GetInt32(14).ToString();
                            note = "";

                            // An agent email with no local user gives 0, not the previous row's user.
                            id_utente = 0;
                            SqlCommand cmd6d = new SqlCommand("select id from utenti where email = @email", connDb, transaction);
                            cmd6d.Parameters.AddWithValue("@email", dataesito);
                            SqlDataReader rd6d = cmd6d.ExecuteReader();
                            if (rd6d.Read())
                            {
                                id_utente = rd6d.GetInt32(0);

                            }
                            rd6d.Close();


                            // Today's date as a short-date string in the current culture, so the
                            // format sent to the procedure follows the machine's regional
                            // settings.
                            data_in = DateTime.Today.ToShortDateString();

                            //INSERISCE VEICOLO CHE INTERESSA DEL CLIENTE (POTENZIALE ORA)

                            SqlCommand cmdvi = new SqlCommand(" exec insert_veicoli_interesse_cliente_pot " + id_cliente_pot + ",@data_in," + id_utente + ","
                                + id_marca + "," + id_modello + ",@descrizione,@esito," + priorita + ", @tipo_cliente, " + fatturato
                                + ", @notefatt, @notestock," + stock + ",@mmr," + provenienza + ",@note", connDb, transaction);
                            cmdvi.Parameters.AddWithValue("@data_in", data_in);
                            cmdvi.Parameters.AddWithValue("@descrizione", descrizione);
                            cmdvi.Parameters.AddWithValue("@esito", esito);
                            cmdvi.Parameters.AddWithValue("@tipo_cliente", tipo_cliente);
                            cmdvi.Parameters.AddWithValue("@notefatt", notefatt);
                            cmdvi.Parameters.AddWithValue("@notestock", notestock);
                            cmdvi.Parameters.AddWithValue("@mmr", mmr);
                            cmdvi.Parameters.AddWithValue("@note", note);
                            cmdvi.ExecuteNonQuery();

                            //segno il veicolo di interesse come sincronizzato sul sito web
                            // connDbweb is busy with rdc, so the id is kept and the flag is set
                            // inside transactionweb once rdc is closed: it is committed after the
                            // local insert, and rolled back with it.
                            interessiweb.Add(id_veicoli_interesse);
                        }

                    }
                    rdd.Close();
                    // The helper connection is closed after each client. A new one is opened per
                    // client for cars, and again for motorcycles.
                    connDbServ.Close();


                    #endregion


                        #region "trova moto_interesse"


                    SqlConnection connDbServ2 = dt.ConnettiDBWeb();
                    connDbServ2.Open();

                    //CERCA MOTO INTERESSE CLIENTE (RECORD DA INSERIRE)
                    SqlCommand cmdmd = new SqlCommand("exec cerca_moto_interesse_cliente " + idclient + "," + id_sede_conc_web + "", connDbServ2);
                    // Same flow as the car interests, with shifted columns. Columns 9 and 10 feed
                    // marcatrade and modellotrade, and 11 feeds notefatt_moto through
                    // Substring(3). Column 12 is skipped, and 13 to 15 feed stock_moto, mmr_moto
                    // and provenienza_moto.
                    SqlDataReader rdmd = cmdmd.ExecuteReader();
                    if (rdmd.HasRows)
                    {

                        while (rdmd.Read())
                        {
                            esito = rdmd.GetString(0);
                            id_marca = rdmd.GetInt32(1);
                            id_modello = rdmd.GetInt32(2);
                            cod_giac = rdmd.GetInt32(3);
                            descrizione = cod_giac.ToString();
                            dataesito = rdmd.GetString(5);
                            id_veicoli_interesse = rdmd.GetInt32(6);
                            priorita_moto = rdmd.GetInt32(7).ToString();
                            tipo_cliente_moto = rdmd.GetString(8);
                            marcatrade = rdmd.GetString(9);
                            modellotrade = rdmd.GetString(10);
                            notefatt_moto = rdmd.GetString(11).Substring(3);
                            notestock_moto = "";
                            stock_moto = rdmd.GetInt32(13).ToString();
                            mmr_moto = rdmd.GetString(14);
                            provenienza_moto = rdmd.GetInt32(15).ToString();
                            note_moto = "";

                            // Reset per row, as for cars, so an unknown agent email sends 0.
                            id_utente = 0;
                            SqlCommand cmd55 = new SqlCommand("select id from utenti where email=@email", connDb, transaction);
                            cmd55.Parameters.AddWithValue("@email", dataesito);
                            SqlDataReader rd55 = cmd55.ExecuteReader();
                            if (rd55.Read())
                            {
                                id_utente = rd55.GetInt32(0);

                            }
                            rd55.Close();


                            data_in = DateTime.Today.ToShortDateString();

                            #region "INSERIRE DATI MOTO PER CLIENTE POTENZIALE"

                            SqlCommand cmdmi = new SqlCommand(" exec insert_moto_interesse_cliente_pot " + id_cliente_pot + ",@data_in," + id_utente + "," + id_marca + "," + id_modello
                                            + ", @descrizione,@esito," + priorita_moto + ", @tipo_cliente, @marcatrade, @modellotrade, @notefatt, @notestock,"
                                            + stock_moto + ",@mmr," + provenienza_moto + ",@note", connDb, transaction);
                            cmdmi.Parameters.AddWithValue("@data_in", data_in);
                            cmdmi.Parameters.AddWithValue("@descrizione", descrizione);
                            cmdmi.Parameters.AddWithValue("@esito", esito);
                            cmdmi.Parameters.AddWithValue("@tipo_cliente", tipo_cliente_moto);
                            cmdmi.Parameters.AddWithValue("@marcatrade", marcatrade);
                            cmdmi.Parameters.AddWithValue("@modellotrade", modellotrade);
                            cmdmi.Parameters.AddWithValue("@notefatt", notefatt_moto);
                            cmdmi.Parameters.AddWithValue("@notestock", notestock_moto);
                            cmdmi.Parameters.AddWithValue("@mmr", mmr_moto);
                            cmdmi.Parameters.AddWithValue("@note", note_moto);
                            cmdmi.ExecuteNonQuery();

                            //segno la moto di interesse come sincronizzata sul sito web
                            // Motorcycle interests are flagged in the same veicoli_interesse
                            // table, using the id from column 6.
                            interessiweb.Add(id_veicoli_interesse);
                            
                            #endregion"
                        }
                    }
                    rdmd.Close();
                    connDbServ2.Close();


                        #endregion

                }


                // rdc must close before the flag updates, because they run on connDbweb inside
                // transactionweb.
                rdc.Close();
                foreach (int id_vi in interessiweb)
                    new SqlCommand("update veicoli_interesse set sincronizzato='1' where id = " + id_vi, connDbweb, transactionweb).ExecuteNonQuery();
                #endregion
                int cont = 0;
                // Walks every client id in the field list, so clients copied in earlier passes are
                // queried again on each pass.
                foreach (int n in clientiweb)
                {
                    #region "cerca appuntamento"

                    //cerca direttamente tutti gli APPUNTAMENTI del cliente

                    SqlCommand cmddd = new SqlCommand("exec cerca_appuntamenti_cliente2 " + n + "," + id_sede_conc_web + "", connDbweb, transactionweb);
                    // Appointments for one web client and seat. The reader runs on connDbweb
                    // inside transactionweb, so it must close before the next command on that
                    // connection.
                    SqlDataReader rddd = cmddd.ExecuteReader();
                    List<int> appuntamentiweb = new List<int>();
                    while (rddd.Read())
                    {
                        Int32 id = 0;
                        string dataapp = "";
                        string orario = "";
                        string cliente = "";

                        string email_agente = "";
                        string soggetto_app = "";


                        //cerco l'id del cliente nel concessionario
                        id = rddd.GetInt32(0);
                        // Column 3 is skipped. Columns 1 and 2 are date and time strings passed
                        // through unchanged.
                        dataapp = rddd.GetString(1);
                        orario = rddd.GetString(2);
                        soggetto_app = rddd.GetString(4);
                        email_agente = rddd.GetString(5);
                        cliente = rddd.GetString(6);
                        // Worked case: cliente "ABC" and soggetto_app "prova" give "Il sig. ABC:
                        // prova", the text stored with the local appointment.
                        cliente = "Il sig. " + cliente + ": " + soggetto_app;

                        //cerco l'id dell'utente conc
                        id_utente = 0;
                        // Maps the agent email to a local user id, 0 when unknown. The reset above
                        // keeps a previous appointment's user from carrying over.
                        SqlCommand cmd55 = new SqlCommand("select id from utenti where email = @email", connDb, transaction);
                        cmd55.Parameters.AddWithValue("@email", email_agente);
                        SqlDataReader rd55 = cmd55.ExecuteReader();
                        if (rd55.Read())
                        {
                            id_utente = rd55.GetInt32(0);
                        }
                        rd55.Close();


                        //inserisco l'appuntamento
                        SqlCommand cmdapp = new SqlCommand("exec inserisci_appuntamento  @dataapp,@orario," + id_utente + ",@cliente,'appuntamento web'", connDb, transaction);
                        // The text 'appuntamento web' is a fixed literal in the exec text, while
                        // date, time and the built text go as parameters.
                        cmdapp.Parameters.AddWithValue("@dataapp", dataapp);
                        cmdapp.Parameters.AddWithValue("@orario", orario);
                        cmdapp.Parameters.AddWithValue("@cliente", cliente);
                        cmdapp.ExecuteNonQuery();

                        #region "modifico appuntamento su sito web"

                        // rddd holds connDbweb, so the id is kept and modifica_appuntamenti runs
                        // inside transactionweb once rddd is closed: it is committed after the
                        // local insert, and rolled back with it.
                        appuntamentiweb.Add(id);

                        #endregion


                    }


                    // Closing rddd frees connDbweb for modifica_appuntamenti, which runs once per
                    // collected id.
                    rddd.Close();

                    //modifico su sito web
                    foreach (int id_app in appuntamentiweb)
                        new SqlCommand("exec modifica_appuntamenti " + id_app + "", connDbweb, transactionweb).ExecuteNonQuery();

                    cont++;

                    #endregion


                }
                #region "controllo sincronizzazione" 

                //controlla se l'agente è abilitato

                string abilitato = "1";
                // Copies the web dealer id for the enabled check. The query repeats the seat
                // lookup but reads only abilitatoweb, with "1" as the default when no row comes
                // back.
                int id_conc_w = id_conc_web;

                SqlCommand cmd0x = new SqlCommand("select abilitatoweb from sedi_concessionario where id_conc = " + id_conc_w, connDbweb, transactionweb);
                SqlDataReader rd0x = cmd0x.ExecuteReader();
                if (rd0x.Read())
                {
                    abilitato = rd0x.GetString(0);
                }
                rd0x.Close();

                #endregion

                //controlla se l'agente è stato abilitato (da mappa)

                string email_u = "", descr_u = "", s1u = "", s2u = "";

                // A value other than "1" skips every push to the web. The pull done above still
                // commits at the end of the pass.
                if (abilitato.Equals("1"))
                {
                    #region "sincronizza agenti"

                    SqlCommand cmd0x1 = new SqlCommand("select * from utenti", connDb, transaction);
                    // Every local user is sent on each pass with insert_agente, along with the web
                    // dealer id and the local user id. Columns 1, 2, 4 and 5 are read; column 3 is
                    // skipped.
                    SqlDataReader rd0x1 = cmd0x1.ExecuteReader();
                    while (rd0x1.Read())
                    {
                        id_utente = rd0x1.GetInt32(0);
                        email_u = rd0x1.GetString(1);
                        descr_u = rd0x1.GetString(2);
                        s1u = rd0x1.GetString(4);
                        s2u = rd0x1.GetString(5);

                        SqlCommand cmdag = new SqlCommand("exec insert_agente @email,@descrizione,@s1,@s2," + id_conc_web + "," + id_utente, connDbweb, transactionweb);
                        cmdag.Parameters.AddWithValue("@email", email_u);
                        cmdag.Parameters.AddWithValue("@descrizione", descr_u);
                        cmdag.Parameters.AddWithValue("@s1", s1u);
                        cmdag.Parameters.AddWithValue("@s2", s2u);
                        cmdag.ExecuteNonQuery();
                    }
                    rd0x1.Close();

                    #endregion

                    #region "sincronizza motocicli"

                    //cerca se ci sono motocicli da esportare e li inserisce nel concessionario web

                    int idmoto = 0;
                    int idmweb = 0;
                    string cilindrata_moto = "", alimentazione_moto = "", colore_moto = "", cambio_moto = "", stato_moto = "";
                    string immatricolazione_moto = "", tempi_moto = "", app_moto = "", descrizione_moto = "", veicolo_nuovo_moto = "", eliminato_moto = "";
                    int cavalli_moto = 0, id_modello_moto = 0, id_tipologia_moto = 0, km_percorsi_moto = 0, prezzo_max_moto = 0, marce_moto = 0;
                    Byte[] fm1 = null, fm2 = null, fm3 = null;
                    string id_utente_moto = "";

                    SqlCommand cmdcc = new SqlCommand("select * from cerca_concessionario(@pi)", connDbweb, transactionweb);
                    // Repeats the seat lookup by pi, so the stock pushes use the seat from
                    // cerca_concessionario.
                    cmdcc.Parameters.AddWithValue("@pi", pi);
                    SqlDataReader rdcc = cmdcc.ExecuteReader();
                    if (rdcc.Read())
                    {
                        id_sede_conc_web = rdcc.GetInt32(1);
                    }
                    rdcc.Close();

                    // rdm holds connDb's reader until the loop ends, so local reads inside the
                    // loop use fresh local connections, and the ids are kept so that the local
                    // flags are set inside transaction once the reader is closed.
                    SqlCommand cmdm = new SqlCommand("select * from motocicli_da_esportare()", connDb, transaction);
                    SqlDataReader rdm = cmdm.ExecuteReader();
                    List<int> motoinserite = new List<int>();
                    // Motorcycles to export. Each is inserted on the web, read back by its local
                    // id, and given one optionals row, one photo row and an agent link; its id is
                    // then kept for the local flag.
                    while (rdm.Read())
                    {
                        #region "inserimento motocicli web"

                        idmoto = rdm.GetInt32(0);
                        cilindrata_moto = rdm.GetString(1);
                        cavalli_moto = rdm.GetInt32(2);
                        alimentazione_moto = rdm.GetString(3);
                        colore_moto = rdm.GetString(4);
                        cambio_moto = rdm.GetString(5);
                        id_modello_moto = rdm.GetInt32(6);
                        id_tipologia_moto = rdm.GetInt32(7);
                        km_percorsi_moto = rdm.GetInt32(8);
                        prezzo_max_moto = rdm.GetInt32(9);
                        stato_moto = rdm.GetString(10);
                        immatricolazione_moto = rdm.GetString(11);
                        tempi_moto = rdm.GetString(12);
                        app_moto = rdm.GetString(13);
                        descrizione_moto = rdm.GetString(14);
                        marce_moto = rdm.GetInt32(15);

                        // Reset per row, so one motorcycle's photos never carry into the next.
                        fm1 = fm2 = fm3 = null;
                        // A NULL photo reads as DBNull, whose ToString is empty, so the variable
                        // stays null and goes to the web as DBNull. Any other value is cast to a
                        // byte array.
                        if (rdm["foto1"].ToString() != "") { fm1 = (byte[])rdm["foto1"]; }
                        if (rdm["foto2"].ToString() != "") { fm2 = (byte[])rdm["foto2"]; }
                        if (rdm["foto3"].ToString() != "") { fm3 = (byte[])rdm["foto3"]; }

                        string mail_moto = rdm["email"].ToString();
                        id_utente_moto = rdm["idutente"].ToString();
                        veicolo_nuovo_moto = rdm["veicolo_nuovo"].ToString();

                        // The local motorcycle id goes into id_client. id_client together with
                        // id_sede is the key every later web update, read-back and delete uses.
                        SqlCommand cmdmins = new SqlCommand("insert into motocicli (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, cambio, km_percorsi, prezzo_max, stato, id_sede," +
                                        "immatricolazione,tempi, id_client, app, descrizione, marce, veicolo_nuovo) values(" +
                                        id_modello_moto + ", @cilindrata," + cavalli_moto + ",@alimentazione,@colore," + id_tipologia_moto + ",@cambio," + km_percorsi_moto + "," +
                                        prezzo_max_moto + ",@stato," + id_sede_conc_web + ",@immatricolazione,@tempi," + idmoto + ", @app, @descrizione," + marce_moto + ",@veicolo_nuovo)", connDbweb, transactionweb);
                        cmdmins.Parameters.AddWithValue("@cilindrata", cilindrata_moto);
                        cmdmins.Parameters.AddWithValue("@alimentazione", alimentazione_moto);
                        cmdmins.Parameters.AddWithValue("@colore", colore_moto);
                        cmdmins.Parameters.AddWithValue("@cambio", cambio_moto);
                        cmdmins.Parameters.AddWithValue("@stato", stato_moto);
                        cmdmins.Parameters.AddWithValue("@immatricolazione", immatricolazione_moto);
                        cmdmins.Parameters.AddWithValue("@tempi", tempi_moto);
                        cmdmins.Parameters.AddWithValue("@app", app_moto);
                        cmdmins.Parameters.AddWithValue("@descrizione", descrizione_moto);
                        cmdmins.Parameters.AddWithValue("@veicolo_nuovo", veicolo_nuovo_moto);
                        cmdmins.ExecuteNonQuery();

                        // Reads back the web id by id_client and seat. With no match, idmweb keeps
                        // the previous motorcycle's value (or 0 for the first), and the optionals,
                        // photos and agent link below use that id.
                        SqlCommand cmdm0 = new SqlCommand("SELECT id FROM motocicli where id_client=" + idmoto + " and id_sede=" + id_sede_conc_web, connDbweb, transactionweb);
                        SqlDataReader rdm0 = cmdm0.ExecuteReader();
                        if (rdm0.Read())
                        {
                            idmweb = rdm0.GetInt32(0);
                        }
                        rdm0.Close();

                        // Optionals are read on a fresh local connection outside transaction,
                        // because connDb still has rdm open.
                        SqlConnection connDbmoto = dt.ConnettiDB();
                        connDbmoto.Open();
                        string optionals_moto = "";
                        SqlCommand cmdmo = new SqlCommand("select opt from optionals_moto where id_moto=" + idmoto, connDbmoto);
                        SqlDataReader rdmo = cmdmo.ExecuteReader();
                        // Joins all optionals with ", ": rows "A", "B" and "C" give "A, B, C". No
                        // rows give an empty string, and one web row is still inserted.
                        while (rdmo.Read())
                        {
                            if (optionals_moto == "")
                                optionals_moto = rdmo.GetString(0);
                            else
                                optionals_moto = optionals_moto + ", " + rdmo.GetString(0);
                        }
                        rdmo.Close();
                        connDbmoto.Close();

                        SqlCommand cmdmo2 = new SqlCommand("insert into optionals_moto(opt, id_moto) values (@opt," + idmweb + ")", connDbweb, transactionweb);
                        cmdmo2.Parameters.AddWithValue("@opt", optionals_moto);
                        cmdmo2.ExecuteNonQuery();

                        SqlCommand cmdmf = new SqlCommand("insert into foto_moto (id_moto, foto1, foto2, foto3) values (@id_moto, @foto1, @foto2, @foto3)", connDbweb, transactionweb);
                        cmdmf.Parameters.AddWithValue("@id_moto", idmweb);
                        cmdmf.Parameters.Add("@foto1", SqlDbType.VarBinary).Value = (object)fm1 ?? DBNull.Value;
                        cmdmf.Parameters.Add("@foto2", SqlDbType.VarBinary).Value = (object)fm2 ?? DBNull.Value;
                        cmdmf.Parameters.Add("@foto3", SqlDbType.VarBinary).Value = (object)fm3 ?? DBNull.Value;
                        cmdmf.ExecuteNonQuery();

                        int idutenteweb_moto = 0;

                        // The local user code, read as text from the idutente column, is matched
                        // against web COD within the seat. No match gives 0, which is still sent
                        // to insert_motocicli_agente.
                        SqlCommand cmdmu = new SqlCommand("SELECT id from utenti where COD = @cod and id_sede = " + id_sede_conc_web, connDbweb, transactionweb);
                        cmdmu.Parameters.AddWithValue("@cod", id_utente_moto);
                        SqlDataReader rdmu = cmdmu.ExecuteReader();
                        if (rdmu.Read())
                        {
                            idutenteweb_moto = rdmu.GetInt32(0);
                        }
                        rdmu.Close();

                        // The web user id is wrapped in quotes in the exec text, while the web
                        // motorcycle id is a bare number.
                        new SqlCommand("exec insert_motocicli_agente '" + idutenteweb_moto + "'," + idmweb, connDbweb, transactionweb).ExecuteNonQuery();

                        // The local flag is set inside transaction once rdm is closed, so it is
                        // rolled back with the web inserts if the pass fails later.
                        motoinserite.Add(idmoto);

                        #endregion
                    }
                    rdm.Close();
                    foreach (int id_m in motoinserite)
                        new SqlCommand("exec settasincronizzato_moto " + id_m, connDb, transaction).ExecuteNonQuery();

                    // Every local sold motorcycle with pubblico 'true' is marked sold on the web
                    // on every pass, not only new sales. Repeating the update leaves the same
                    // result.
                    SqlCommand cmdmv = new SqlCommand("select id_moto_old from motocicli_venduti where pubblico='true'", connDb, transaction);
                    SqlDataReader rdmv = cmdmv.ExecuteReader();
                    while (rdmv.Read())
                    {
                        #region "moto venduta"

                        new SqlCommand("update motocicli set venduto='1' where id_client = " + rdmv.GetInt32(0) + " and id_sede = " + id_sede_conc_web, connDbweb, transactionweb).ExecuteNonQuery();
                        #endregion
                    }
                    rdmv.Close();

                    // Changed motorcycles: the web row is updated by id_client and seat, then its
                    // optionals and photos are deleted and written again from the local values.
                    SqlCommand cmdmm = new SqlCommand("select * from motocicli_da_esportare_mod()", connDb, transaction);
                    SqlDataReader rdmm = cmdmm.ExecuteReader();
                    List<int> motomodificate = new List<int>();
                    while (rdmm.Read())
                    {
                        #region "modifica motocicli web"

                        idmoto = rdmm.GetInt32(0);
                        cilindrata_moto = rdmm.GetString(1);
                        cavalli_moto = rdmm.GetInt32(2);
                        alimentazione_moto = rdmm.GetString(3);
                        colore_moto = rdmm.GetString(4);
                        cambio_moto = rdmm.GetString(5);
                        id_modello_moto = rdmm.GetInt32(6);
                        id_tipologia_moto = rdmm.GetInt32(7);
                        km_percorsi_moto = rdmm.GetInt32(8);
                        prezzo_max_moto = rdmm.GetInt32(9);
                        stato_moto = rdmm.GetString(10);
                        immatricolazione_moto = rdmm.GetString(11);
                        tempi_moto = rdmm.GetString(12);
                        app_moto = rdmm.GetString(13);
                        descrizione_moto = rdmm.GetString(14);
                        marce_moto = rdmm.GetInt32(15);

                        fm1 = fm2 = fm3 = null;
                        if (rdmm["foto1"].ToString() != "") { fm1 = (byte[])rdmm["foto1"]; }
                        if (rdmm["foto2"].ToString() != "") { fm2 = (byte[])rdmm["foto2"]; }
                        if (rdmm["foto3"].ToString() != "") { fm3 = (byte[])rdmm["foto3"]; }

                        string mail_moto = rdmm["email"].ToString();
                        veicolo_nuovo_moto = rdmm["veicolo_nuovo"].ToString();
                        eliminato_moto = rdmm["eliminato"].ToString();

                        // The update also rewrites id_sede with the same seat it filters on, and
                        // copies the eliminato flag as text.
                        SqlCommand cmdmupd = new SqlCommand("update motocicli set id_modello=" + id_modello_moto + ", cilindrata=@cilindrata, cavalli=" + cavalli_moto +
                                        ",alimentazione=@alimentazione, colore=@colore, id_tipologia= " + id_tipologia_moto + ", cambio= @cambio, km_percorsi=" + km_percorsi_moto +
                                        ",prezzo_max=" + prezzo_max_moto + ", stato= @stato, id_sede=" + id_sede_conc_web + ",immatricolazione=@immatricolazione,tempi=@tempi, app=@app, descrizione=@descrizione, marce=" + marce_moto +
                                        ", veicolo_nuovo=@veicolo_nuovo, eliminato = @eliminato where id_client=" + idmoto + " and id_sede=" + id_sede_conc_web, connDbweb, transactionweb);
                        cmdmupd.Parameters.AddWithValue("@cilindrata", cilindrata_moto);
                        cmdmupd.Parameters.AddWithValue("@alimentazione", alimentazione_moto);
                        cmdmupd.Parameters.AddWithValue("@colore", colore_moto);
                        cmdmupd.Parameters.AddWithValue("@cambio", cambio_moto);
                        cmdmupd.Parameters.AddWithValue("@stato", stato_moto);
                        cmdmupd.Parameters.AddWithValue("@immatricolazione", immatricolazione_moto);
                        cmdmupd.Parameters.AddWithValue("@tempi", tempi_moto);
                        cmdmupd.Parameters.AddWithValue("@app", app_moto);
                        cmdmupd.Parameters.AddWithValue("@descrizione", descrizione_moto);
                        cmdmupd.Parameters.AddWithValue("@veicolo_nuovo", veicolo_nuovo_moto);
                        cmdmupd.Parameters.AddWithValue("@eliminato", eliminato_moto);
                        cmdmupd.ExecuteNonQuery();

                        // Reset to 0 here, so a motorcycle missing on the web makes the deletes
                        // and inserts below run with id 0.
                        idmweb = 0;
                        SqlCommand cmdmm0 = new SqlCommand("SELECT id FROM motocicli where id_client = " + idmoto + " and id_sede = " + id_sede_conc_web, connDbweb, transactionweb);
                        SqlDataReader rdmm0 = cmdmm0.ExecuteReader();
                        if (rdmm0.Read())
                        {
                            idmweb = rdmm0.GetInt32(0);
                        }
                        rdmm0.Close();

                        // Delete then insert replaces the optionals row. Both run in
                        // transactionweb, so a failure between them rolls both back.
                        new SqlCommand("delete optionals_moto where id_moto = " + idmweb, connDbweb, transactionweb).ExecuteNonQuery();

                        SqlConnection connDbmoto3 = dt.ConnettiDB();
                        connDbmoto3.Open();
                        string optionals_moto2 = "";
                        SqlCommand cmdmmo = new SqlCommand("select opt from optionals_moto where id_moto=" + idmoto, connDbmoto3);
                        SqlDataReader rdmmo = cmdmmo.ExecuteReader();
                        while (rdmmo.Read())
                        {
                            if (optionals_moto2 == "")
                                optionals_moto2 = rdmmo.GetString(0);
                            else
                                optionals_moto2 = optionals_moto2 + ", " + rdmmo.GetString(0);
                        }
                        rdmmo.Close();
                        connDbmoto3.Close();

                        SqlCommand cmdmmo2 = new SqlCommand("insert into optionals_moto(opt, id_moto) values (@opt," + idmweb + ")", connDbweb, transactionweb);
                        cmdmmo2.Parameters.AddWithValue("@opt", optionals_moto2);
                        cmdmmo2.ExecuteNonQuery();

                        // Photos are replaced the same way. A local NULL photo becomes a NULL
                        // column in the new row.
                        new SqlCommand("delete foto_moto where id_moto=" + idmweb, connDbweb, transactionweb).ExecuteNonQuery();

                        SqlCommand cmdmmf = new SqlCommand("insert into foto_moto (id_moto, foto1, foto2, foto3) values (@id_moto, @foto1, @foto2, @foto3)", connDbweb, transactionweb);
                        cmdmmf.Parameters.AddWithValue("@id_moto", idmweb);
                        cmdmmf.Parameters.Add("@foto1", SqlDbType.VarBinary).Value = (object)fm1 ?? DBNull.Value;
                        cmdmmf.Parameters.Add("@foto2", SqlDbType.VarBinary).Value = (object)fm2 ?? DBNull.Value;
                        cmdmmf.Parameters.Add("@foto3", SqlDbType.VarBinary).Value = (object)fm3 ?? DBNull.Value;
                        cmdmmf.ExecuteNonQuery();

                        motomodificate.Add(idmoto);

                        #endregion
                    }
                    rdmm.Close();
                    foreach (int id_m in motomodificate)
                        new SqlCommand("exec settasincronizzato_moto " + id_m, connDb, transaction).ExecuteNonQuery();

                    // Deleted motorcycles are only flagged eliminato '1' on the web; their rows,
                    // optionals and photos stay.
                    SqlCommand cmdme = new SqlCommand("select * from motocicli_da_esportare_elim()", connDb, transaction);
                    SqlDataReader rdme = cmdme.ExecuteReader();
                    List<int> motoeliminate = new List<int>();
                    while (rdme.Read())
                    {
                        #region "elimina motocicli web"

                        idmoto = rdme.GetInt32(0);

                        new SqlCommand("update motocicli set eliminato = '1' where id_client=" + idmoto + " and id_sede=" + id_sede_conc_web, connDbweb, transactionweb).ExecuteNonQuery();

                        SqlCommand cmdme0 = new SqlCommand("SELECT id FROM motocicli where id_client = " + idmoto + " and id_sede = " + id_sede_conc_web, connDbweb, transactionweb);
                        SqlDataReader rdme0 = cmdme0.ExecuteReader();
                        if (rdme0.Read())
                        {
                            idmweb = rdme0.GetInt32(0);
                        }
                        rdme0.Close();

                        motoeliminate.Add(idmoto);

                        #endregion
                    }
                    rdme.Close();
                    foreach (int id_m in motoeliminate)
                        new SqlCommand("exec settasincronizzato_moto " + id_m, connDb, transaction).ExecuteNonQuery();

                    #endregion

                    #region "sincronizza veicoli"

                    //cerca se ci sono veicoli da esportare e li inserisce nel concessionario web

                    int idveicoli = 0;
                    int idvweb = 0;
                    int id_modello1 = 0;
                    string cilindrata1 = "";
                    string alimentazione1 = "";
                    string colore1 = "";
                    int cavalli1 = 0;
                    int id_tipologia1 = 0;
                    int n_porte1 = 0;
                    int km_percorsi1 = 0;
                    int prezzo_max1 = 0;
                    string stato1 = "";
                    string immatricolazione1 = "";
                    int idclient1 = 0;
                    string descrizione1 = "";
                    string veicolo_nuovo1 = "";
                    int portescorrevoli1 = 0;
                    string eliminato1 = "";
                    Byte[] f1 = null, f2 = null, f3 = null, f4 = null, f5 = null, f6 = null;
                    string id_utente1 = "";
                    string app1 = "";


                    // Vehicles to export, handled like motorcycles but with six photos, n_porte
                    // and portescorrevoli, and the optionals and foto tables.
                    SqlCommand cmd3q = new SqlCommand("select * from veicoli_da_esportare()", connDb, transaction);
                    SqlDataReader rd3q = cmd3q.ExecuteReader();
                    List<int> veicoliinseriti = new List<int>();
                    int id_veicolo_pc = 1;
                    while (rd3q.Read())
                    {
                        #region "inserimento veicoli web"

                        // The local vehicle id is also used as id_client, the web key. It is the
                        // id for the local optionals lookup and the final flag as well.
                        idveicoli = rd3q.GetInt32(0);
                        idclient1 = idveicoli;
                        cilindrata1 = rd3q.GetString(1);
                        cavalli1 = rd3q.GetInt32(2);
                        alimentazione1 = rd3q.GetString(3);
                        colore1 = rd3q.GetString(4);
                        n_porte1 = rd3q.GetInt32(5);
                        id_modello1 = rd3q.GetInt32(6);
                        id_tipologia1 = rd3q.GetInt32(7);
                        km_percorsi1 = rd3q.GetInt32(8);
                        prezzo_max1 = rd3q.GetInt32(9);
                        stato1 = rd3q.GetString(10);
                        immatricolazione1 = rd3q.GetString(11);
                        // The boolean becomes 1 or 0 because the value is concatenated into the
                        // insert text.
                        portescorrevoli1 = Convert.ToInt32(rd3q.GetBoolean(12));
                        app1 = rd3q.GetString(13);
                        descrizione1 = rd3q.GetString(14);

                        f1 = f2 = f3 = f4 = f5 = f6 = null;
                        if (rd3q["foto1"].ToString() != "") { f1 = (byte[])rd3q["foto1"]; }
                        if (rd3q["foto2"].ToString() != "") { f2 = (byte[])rd3q["foto2"]; }
                        if (rd3q["foto3"].ToString() != "") { f3 = (byte[])rd3q["foto3"]; }
                        if (rd3q["foto4"].ToString() != "") { f4 = (byte[])rd3q["foto4"]; }
                        if (rd3q["foto5"].ToString() != "") { f5 = (byte[])rd3q["foto5"]; }
                        if (rd3q["foto6"].ToString() != "") { f6 = (byte[])rd3q["foto6"]; }

                        string mail1 = rd3q["email"].ToString();
                        id_utente1 = rd3q["idutente"].ToString();
                        veicolo_nuovo1 = rd3q["veicolo_nuovo"].ToString();


                        #region "scrittura query"

                        // Numeric fields and the seat id are concatenated into the text, while the
                        // free-text fields go as parameters.
                        string q0111 =  "insert into veicoli (id_modello, cilindrata, cavalli, alimentazione, colore, " +
                                        "id_tipologia, n_porte, km_percorsi, prezzo_max, stato, id_sede," +
                                        "immatricolazione,portescorrevoli, id_client, app, descrizione, veicolo_nuovo) values(" +
                                        id_modello1 + ", @cilindrata," + cavalli1 + ",@alimentazione,@colore," + id_tipologia1 + "," + n_porte1 + "," + km_percorsi1 + "," +
                                        prezzo_max1 + ",@stato," + id_sede_conc_web + ",@immatricolazione," + portescorrevoli1 + "," + idclient1 + ", @app,@descrizione,@veicolo_nuovo)";

                        SqlCommand cmdvins = new SqlCommand(q0111, connDbweb, transactionweb);
                        cmdvins.Parameters.AddWithValue("@cilindrata", cilindrata1);
                        cmdvins.Parameters.AddWithValue("@alimentazione", alimentazione1);
                        cmdvins.Parameters.AddWithValue("@colore", colore1);
                        cmdvins.Parameters.AddWithValue("@stato", stato1);
                        cmdvins.Parameters.AddWithValue("@immatricolazione", immatricolazione1);
                        cmdvins.Parameters.AddWithValue("@app", app1);
                        cmdvins.Parameters.AddWithValue("@descrizione", descrizione1);
                        cmdvins.Parameters.AddWithValue("@veicolo_nuovo", veicolo_nuovo1);
                        cmdvins.ExecuteNonQuery();

                        #endregion

                        // Same read-back as for motorcycles: with no match, idvweb keeps the
                        // previous vehicle's web id, or 0 at first.
                        SqlCommand cmdv0 = new SqlCommand("SELECT id FROM veicoli where id_client = " + idclient1 + " and id_sede = " + id_sede_conc_web, connDbweb, transactionweb);
                        SqlDataReader rdv0 = cmdv0.ExecuteReader();
                        if (rdv0.Read())
                        {
                            idvweb = rdv0.GetInt32(0);
                        }
                        rdv0.Close();

                        string optionals11 = "";
                        // Fresh local connection outside transaction, since connDb still has rd3q
                        // open.
                        SqlConnection connDbvec = dt.ConnettiDB();
                        connDbvec.Open();
                        SqlCommand cmd01c = new SqlCommand("select opt from optionals where id_veicolo = " + idclient1 + "", connDbvec);
                        SqlDataReader rd01c = cmd01c.ExecuteReader();
                        while (rd01c.Read())
                        {
                            if (optionals11 == "")
                                optionals11 = rd01c.GetString(0);
                            else
                                optionals11 = optionals11 + ", " + rd01c.GetString(0);
                        }
                        rd01c.Close();
                        connDbvec.Close();

                        #region "optionals query"

                        // One web optionals row per vehicle holds the joined list, e.g. "A, B". It
                        // is inserted even when the list is empty.
                        string q02 = "insert into optionals(opt, id_veicolo) values (@opt," + idvweb + ")";
                        SqlCommand cmdopt = new SqlCommand(q02, connDbweb, transactionweb);
                        cmdopt.Parameters.AddWithValue("@opt", optionals11);
                        cmdopt.ExecuteNonQuery();
                        #endregion


                        SqlCommand cmd7 = new SqlCommand("insert into foto (id_veicolo, foto1, foto2, foto3, foto4, foto5, foto6) values (@id_veicolo, @foto1, @foto2, @foto3, @foto4, @foto5, @foto6)", connDbweb, transactionweb);
                        cmd7.Parameters.AddWithValue("@id_veicolo", idvweb);
                        // Each photo column gets its byte array or DBNull, six per vehicle.
                        cmd7.Parameters.Add("@foto1", SqlDbType.VarBinary).Value = (object)f1 ?? DBNull.Value;
                        cmd7.Parameters.Add("@foto2", SqlDbType.VarBinary).Value = (object)f2 ?? DBNull.Value;
                        cmd7.Parameters.Add("@foto3", SqlDbType.VarBinary).Value = (object)f3 ?? DBNull.Value;
                        cmd7.Parameters.Add("@foto4", SqlDbType.VarBinary).Value = (object)f4 ?? DBNull.Value;
                        cmd7.Parameters.Add("@foto5", SqlDbType.VarBinary).Value = (object)f5 ?? DBNull.Value;
                        cmd7.Parameters.Add("@foto6", SqlDbType.VarBinary).Value = (object)f6 ?? DBNull.Value;
                        cmd7.ExecuteNonQuery();

                        int idutenteweb2 = 0;

                        // Maps the local user code to the web user within the seat, 0 when
                        // missing.
                        SqlCommand cmd6f2 = new SqlCommand("SELECT id from utenti where COD = @cod and id_sede = " + id_sede_conc_web + "", connDbweb, transactionweb);
                        cmd6f2.Parameters.AddWithValue("@cod", id_utente1);
                        SqlDataReader rd6f2 = cmd6f2.ExecuteReader();
                        if (rd6f2.Read())
                        {
                            idutenteweb2 = rd6f2.GetInt32(0);
                        }

                        rd6f2.Close();

                        // Links the web vehicle to that web user; the user id is quoted in the
                        // text.
                        new SqlCommand("exec insert_veicoli_agente '" + idutenteweb2 + "'," + idvweb + "", connDbweb, transactionweb).ExecuteNonQuery();

                        //agetto modifiche effettuate
                        // New vehicles are marked by a direct update that also clears modificato,
                        // inside transaction once rd3q is closed, so it is rolled back with the
                        // web inserts if the pass fails later.
                        veicoliinseriti.Add(idclient1);

                        id_veicolo_pc++;
                        #endregion

                    }
                    rd3q.Close();
                    foreach (int id_v in veicoliinseriti)
                        new SqlCommand("update veicoli set sincronizzato='1', modificato='0' where id = " + id_v + "", connDb, transaction).ExecuteNonQuery();

                    // Each pass re-flags every public sold vehicle as venduto '1' on the web,
                    // matched by id_client and seat.
                    SqlCommand cmd0122 = new SqlCommand("select id_veicolo_old from veicoli_venduti where pubblico='true'", connDb, transaction);
                    SqlDataReader rd0122 = cmd0122.ExecuteReader();
                    while (rd0122.Read())
                    {
                        #region "veicolo venduto"

                        SqlCommand cmd0x2 = new SqlCommand("update veicoli set venduto = '1' where id_client = " + rd0122.GetInt32(0) + " and id_sede = " + id_sede_conc_web + "", connDbweb, transactionweb);
                        cmd0x2.ExecuteNonQuery();
                        #endregion
                    }
                    rd0122.Close();

                    #region "modificati"

                    // Changed vehicles follow the changed-motorcycle steps: update by id_client
                    // and seat, re-read the web id, then delete and reinsert optionals and photos.
                    SqlCommand cmd3qmod = new SqlCommand("select * from veicoli_da_esportare_mod()", connDb, transaction);
                    SqlDataReader rd3qmod = cmd3qmod.ExecuteReader();
                    List<int> veicolimodificati = new List<int>();
                    while (rd3qmod.Read())
                    {

                        // cerca di modificare i veicoli

                        #region "modifica veicoli web"

                        idveicoli = rd3qmod.GetInt32(0);
                        idclient1 = idveicoli;
                        cilindrata1 = rd3qmod.GetString(1);
                        cavalli1 = rd3qmod.GetInt32(2);
                        alimentazione1 = rd3qmod.GetString(3);
                        colore1 = rd3qmod.GetString(4);
                        n_porte1 = rd3qmod.GetInt32(5);
                        id_modello1 = rd3qmod.GetInt32(6);
                        id_tipologia1 = rd3qmod.GetInt32(7);
                        km_percorsi1 = rd3qmod.GetInt32(8);
                        prezzo_max1 = rd3qmod.GetInt32(9);
                        stato1 = rd3qmod.GetString(10);
                        immatricolazione1 = rd3qmod.GetString(11);
                        portescorrevoli1 = Convert.ToInt32(rd3qmod.GetBoolean(12));
                        app1 = rd3qmod.GetString(13);
                        descrizione1 = rd3qmod.GetString(14);

                        f1 = f2 = f3 = f4 = f5 = f6 = null;
                        if (rd3qmod["foto1"].ToString() != "") { f1 = (byte[])rd3qmod["foto1"]; }
                        if (rd3qmod["foto2"].ToString() != "") { f2 = (byte[])rd3qmod["foto2"]; }
                        if (rd3qmod["foto3"].ToString() != "") { f3 = (byte[])rd3qmod["foto3"]; }
                        if (rd3qmod["foto4"].ToString() != "") { f4 = (byte[])rd3qmod["foto4"]; }
                        if (rd3qmod["foto5"].ToString() != "") { f5 = (byte[])rd3qmod["foto5"]; }
                        if (rd3qmod["foto6"].ToString() != "") { f6 = (byte[])rd3qmod["foto6"]; }

                        string mail11 = rd3qmod["email"].ToString();
                        veicolo_nuovo1 = rd3qmod["veicolo_nuovo"].ToString();
                        eliminato1 = rd3qmod["eliminato"].ToString();


                        #region "modifica query"
                        // The update copies eliminato as well, so for changed vehicles the web
                        // flag follows the local one.
                        string q033 = "update veicoli set id_modello=" + id_modello1 + ", cilindrata=@cilindrata, cavalli=" + cavalli1 +
                                        ",alimentazione=@alimentazione, colore=@colore, id_tipologia=" + id_tipologia1 + ", n_porte=" + n_porte1 + ", km_percorsi=" + km_percorsi1 +
                                        ",prezzo_max=" + prezzo_max1 + ", stato= @stato, id_sede=" + id_sede_conc_web + ",immatricolazione=@immatricolazione" +
                                        ",portescorrevoli=" + portescorrevoli1 + ", app=@app,  descrizione=@descrizione, veicolo_nuovo=@veicolo_nuovo" +
                                        ", eliminato = @eliminato where id_client=" + idclient1 + " and id_sede=" + id_sede_conc_web + "";

                        SqlCommand cmdvupd = new SqlCommand(q033, connDbweb, transactionweb);
                        cmdvupd.Parameters.AddWithValue("@cilindrata", cilindrata1);
                        cmdvupd.Parameters.AddWithValue("@alimentazione", alimentazione1);
                        cmdvupd.Parameters.AddWithValue("@colore", colore1);
                        cmdvupd.Parameters.AddWithValue("@stato", stato1);
                        cmdvupd.Parameters.AddWithValue("@immatricolazione", immatricolazione1);
                        cmdvupd.Parameters.AddWithValue("@app", app1);
                        cmdvupd.Parameters.AddWithValue("@descrizione", descrizione1);
                        cmdvupd.Parameters.AddWithValue("@veicolo_nuovo", veicolo_nuovo1);
                        cmdvupd.Parameters.AddWithValue("@eliminato", eliminato1);
                        cmdvupd.ExecuteNonQuery();
                        #endregion


                        // Reset to 0 before the read-back, so a missing web vehicle leads to
                        // deletes and inserts keyed on 0.
                        idvweb = 0;
                        SqlCommand cmd0f4 = new SqlCommand("SELECT id FROM veicoli where id_client = " + idclient1 + " and id_sede = " + id_sede_conc_web, connDbweb, transactionweb);
                        SqlDataReader rd0f4 = cmd0f4.ExecuteReader();
                        if (rd0f4.Read())
                        {
                            idvweb = rd0f4.GetInt32(0);
                        }
                        rd0f4.Close();

                        new SqlCommand("delete optionals where id_veicolo=" + idvweb + "", connDbweb, transactionweb).ExecuteNonQuery();

                        string appoggio33 = "";
                        SqlConnection connDbvec1 = dt.ConnettiDB();
                        connDbvec1.Open();
                        SqlCommand cmd01c1 = new SqlCommand("select opt from optionals where id_veicolo = " + idclient1 + "", connDbvec1);
                        SqlDataReader rd01c1 = cmd01c1.ExecuteReader();
                        while (rd01c1.Read())
                        {
                            if (appoggio33 == "")
                                appoggio33 = rd01c1.GetString(0);
                            else
                                appoggio33 = appoggio33 + ", " + rd01c1.GetString(0);
                        }
                        rd01c1.Close();
                        connDbvec1.Close();

                        string q032 = "insert into optionals(opt, id_veicolo) values (@opt," + idvweb + ")";
                        SqlCommand cmdopt2 = new SqlCommand(q032, connDbweb, transactionweb);
                        cmdopt2.Parameters.AddWithValue("@opt", appoggio33);
                        cmdopt2.ExecuteNonQuery();

                        new SqlCommand("delete foto where id_veicolo = " + idvweb + "", connDbweb, transactionweb).ExecuteNonQuery();

                        SqlCommand cmd773 = new SqlCommand("insert into foto (id_veicolo, foto1, foto2, foto3, foto4, foto5, foto6) values (@id_veicolo, @foto1, @foto2, @foto3, @foto4, @foto5, @foto6)", connDbweb, transactionweb);
                        cmd773.Parameters.AddWithValue("@id_veicolo", idvweb);
                        cmd773.Parameters.Add("@foto1", SqlDbType.VarBinary).Value = (object)f1 ?? DBNull.Value;
                        cmd773.Parameters.Add("@foto2", SqlDbType.VarBinary).Value = (object)f2 ?? DBNull.Value;
                        cmd773.Parameters.Add("@foto3", SqlDbType.VarBinary).Value = (object)f3 ?? DBNull.Value;
                        cmd773.Parameters.Add("@foto4", SqlDbType.VarBinary).Value = (object)f4 ?? DBNull.Value;
                        cmd773.Parameters.Add("@foto5", SqlDbType.VarBinary).Value = (object)f5 ?? DBNull.Value;
                        cmd773.Parameters.Add("@foto6", SqlDbType.VarBinary).Value = (object)f6 ?? DBNull.Value;
                        cmd773.ExecuteNonQuery();

                        veicolimodificati.Add(idclient1);

                        #endregion

                    }
                    rd3qmod.Close();
                    // Changed vehicles are flagged through settasincronizzato; new ones were
                    // flagged by the direct update above.
                    foreach (int id_v in veicolimodificati)
                        new SqlCommand("exec settasincronizzato " + id_v + "", connDb, transaction).ExecuteNonQuery();

                    #endregion"

                    #region "cancellati"

                    // Deleted vehicles are only marked eliminato '1' on the web, then flagged
                    // locally after the reader closes.
                    SqlCommand cmd3qcancellati = new SqlCommand("select * from veicoli_da_esportare_elim()", connDb, transaction);
                    SqlDataReader rd3qcancellati = cmd3qcancellati.ExecuteReader();
                    List<int> veicolieliminati = new List<int>();

                    while (rd3qcancellati.Read())
                    {

                        #region "elimina veicoli web"

                        idclient1 = rd3qcancellati.GetInt32(0);

                        string q095 = "update veicoli set eliminato = '1' where id_client = " + idclient1 + " and id_sede=" + id_sede_conc_web + "";
                        new SqlCommand(q095, connDbweb, transactionweb).ExecuteNonQuery();

                        SqlCommand cmd722 = new SqlCommand("SELECT id FROM veicoli where id_client = " + idclient1 + " and id_sede = " + id_sede_conc_web, connDbweb, transactionweb);
                        SqlDataReader rd722 = cmd722.ExecuteReader();
                        if (rd722.Read())
                        {
                            idvweb = rd722.GetInt32(0);
                        }
                        rd722.Close();

                        veicolieliminati.Add(idclient1);

                        #endregion

                    }

                    rd3qcancellati.Close();
                    foreach (int id_v in veicolieliminati)
                        new SqlCommand("exec settasincronizzato " + id_v + "", connDb, transaction).ExecuteNonQuery();

                    #endregion
                    #endregion


                }
                else
                {

                    // Shown when the second read of abilitatoweb is not "1". The pass still
                    // commits the data pulled from the web.
                    notifyIcon1.ShowBalloonTip(7000, "GARNODEX.Net", "Pubblicazione sul portale web www.garnodex.example non ancora abilitata...Si prega di contattare l'Assistenza!", ToolTipIcon.Info);


                }
            }
            else
            {
                #region "registra concessionario sul sito web"



                //rendi visibile al processo il popup
                notifyIcon1.ShowBalloonTip(7000, "GARNODEX.Net", "Pubblicazione sul portale web www.garnodex.example non ancora abilitata...Si prega di contattare l'Assistenza!", ToolTipIcon.Info);

                // Registration branch. It copies the newest local dealer row, its newest seat and
                // every local user to the web, then inserts the module settings.
                string rag_sociale = "", email_conc = "", cellulare = "", ind_conc = "",
                        rif_sig = "", rag_socconc = "", indirizzo_conc = "", nazionalita_conc = "", provincia_conc = "", citta = "", telefono_conc = "", cap = "";
                string fax_conc = "", email1 = "", cellulare1 = "", fisso1 = "", con_sede = "";
                string indirizzo_sede = "", nazionalita_sede = "", provincia_sede = "", citta_sede = "", fax_sede = "", cap_sede = "";

                //prendo info concessionario
                int id_conc_pc = 0;
                // Reset so a failed web lookup below leaves 0, which then goes into the seat,
                // agent and module inserts.
                id_conc_web = 0;
                // Columns 1 to 13 and 15 are read by position from SELECT *, skipping 14, so a
                // reordered local table changes what is sent.
                SqlCommand cmd0c = new SqlCommand("select top(1) * from concessionario order by id desc", connDb, transaction);
                SqlDataReader rd0c = cmd0c.ExecuteReader();
                if (rd0c.Read())
                {
                    id_conc_pc = rd0c.GetInt32(0);
                    email_conc = rd0c.GetString(1);
                    rif_sig = rd0c.GetString(2);
                    ind_conc = rd0c.GetString(3);
                    pi = rd0c.GetString(4);
                    rag_socconc = rd0c.GetString(5);
                    indirizzo_conc = rd0c.GetString(6);
                    nazionalita_conc = rd0c.GetString(7);
                    provincia_conc = rd0c.GetString(8);
                    citta = rd0c.GetString(9);
                    cap = rd0c.GetString(10);
                    telefono_conc = rd0c.GetString(11);
                    cellulare = rd0c.GetString(12);
                    fax_conc = rd0c.GetString(13);
                    con_sede = rd0c.GetString(15);
                }
                rd0c.Close();

                // Creates the web dealer from the local values; all of them go as parameters.
                SqlCommand cmdic = new SqlCommand("exec inserisci_concessionario @pi,@rag_soc,@ind_conc,@indirizzo,@nazionalita,@provincia,@citta," +
                                               "@cap,@telefono,@cellulare,@fax,@con_sede,@email,@rif_sig", connDbweb, transactionweb);
                cmdic.Parameters.AddWithValue("@pi", pi);
                cmdic.Parameters.AddWithValue("@rag_soc", rag_socconc);
                cmdic.Parameters.AddWithValue("@ind_conc", ind_conc);
                cmdic.Parameters.AddWithValue("@indirizzo", indirizzo_conc);
                cmdic.Parameters.AddWithValue("@nazionalita", nazionalita_conc);
                cmdic.Parameters.AddWithValue("@provincia", provincia_conc);
                cmdic.Parameters.AddWithValue("@citta", citta);
                cmdic.Parameters.AddWithValue("@cap", cap);
                cmdic.Parameters.AddWithValue("@telefono", telefono_conc);
                cmdic.Parameters.AddWithValue("@cellulare", cellulare);
                cmdic.Parameters.AddWithValue("@fax", fax_conc);
                cmdic.Parameters.AddWithValue("@con_sede", con_sede);
                cmdic.Parameters.AddWithValue("@email", email_conc);
                cmdic.Parameters.AddWithValue("@rif_sig", rif_sig);

                cmdic.ExecuteNonQuery();


                // Newest local seat of that dealer. Its columns 2 to 11 are copied into the web
                // seat insert.
                SqlCommand cmd0x = new SqlCommand("select top(1) * from sedi_concessionario where id_conc=" + id_conc_pc + "order by id desc", connDb, transaction);
                SqlDataReader rd0x = cmd0x.ExecuteReader();
                if (rd0x.Read())
                {
                    rag_sociale = rd0x.GetString(2);
                    email1 = rd0x.GetString(3);
                    indirizzo_sede = rd0x.GetString(4);
                    nazionalita_sede = rd0x.GetString(5);
                    provincia_sede = rd0x.GetString(6);
                    citta_sede = rd0x.GetString(7);
                    cellulare1 = rd0x.GetString(8);
                    fisso1 = rd0x.GetString(9);
                    fax_sede = rd0x.GetString(10);
                    cap_sede = rd0x.GetString(11);
                }
                rd0x.Close();

                // The web dealer is found by pi alone. The read runs inside transactionweb, so any
                // row the procedure above added is visible here.
                SqlCommand cmd0w = new SqlCommand("select id from concessionario where pi = @pi", connDbweb, transactionweb);
                cmd0w.Parameters.AddWithValue("@pi", pi);
                SqlDataReader rd0w = cmd0w.ExecuteReader();
                if (rd0w.Read())
                {
                    id_conc_web = rd0w.GetInt32(0);
                }
                rd0w.Close();


                // The web dealer id is concatenated into the text; seat details go as parameters.
                SqlCommand cmdi = new SqlCommand("exec inserisci_sedi_concessionario " + id_conc_web + ",@rag_sociale,@email,@indirizzo,@nazionalita,@citta," +
                                                "@cellulare,@fisso,@fax,@cap,@provincia", connDbweb, transactionweb);
                cmdi.Parameters.AddWithValue("@rag_sociale", rag_sociale);
                cmdi.Parameters.AddWithValue("@email", email1);
                cmdi.Parameters.AddWithValue("@indirizzo", indirizzo_sede);
                cmdi.Parameters.AddWithValue("@nazionalita", nazionalita_sede);
                cmdi.Parameters.AddWithValue("@citta", citta_sede);
                cmdi.Parameters.AddWithValue("@cellulare", cellulare1);
                cmdi.Parameters.AddWithValue("@fisso", fisso1);
                cmdi.Parameters.AddWithValue("@fax", fax_sede);
                cmdi.Parameters.AddWithValue("@cap", cap_sede);
                cmdi.Parameters.AddWithValue("@provincia", provincia_sede);
                cmdi.ExecuteNonQuery();


                SqlCommand cmd0b = new SqlCommand("select * from utenti", connDb, transaction);
                SqlDataReader rd0b = cmd0b.ExecuteReader();
                // Pushes every local user as an agent, as in the sync branch, reusing the dealer
                // variables as temporaries for columns 1, 2, 4 and 5.
                while (rd0b.Read())
                {
                    id_utente = rd0b.GetInt32(0);
                    email_conc = rd0b.GetString(1);
                    rag_sociale = rd0b.GetString(2);
                    email1 = rd0b.GetString(4);
                    cellulare = rd0b.GetString(5);
                    SqlCommand cmdag = new SqlCommand("exec insert_agente @email,@descrizione,@s1,@s2," + id_conc_web + "," + id_utente, connDbweb, transactionweb);
                    cmdag.Parameters.AddWithValue("@email", email_conc);
                    cmdag.Parameters.AddWithValue("@descrizione", rag_sociale);
                    cmdag.Parameters.AddWithValue("@s1", email1);
                    cmdag.Parameters.AddWithValue("@s2", cellulare);
                    cmdag.ExecuteNonQuery();

                }
                rd0b.Close();


                #region "sincronizza moduli"

                //inserisce i moduli on e tutti i campi on e set id_conc (id web) 


                int versione = 1;
                int id_conc_web1 = 0;



                // Fixed module settings. Worked case: with id_conc_web 42 the text is "exec
                // insert_moduli 1,1,0,0,0, 0,1, 42,0".
                int id_coldplay = 1;
                int id_client = 1;
                int id_rigrip = 0;
                int id_synchro = 0;
                int id_dms = 0;
                int id_showroom = 0;


                var _commandText2 = "exec insert_moduli ";

                _commandText2 += id_client + "," + id_coldplay + "," + id_dms + ","
                        + id_rigrip + "," + id_showroom + ", "
                        + id_synchro + "," + versione + ", " + id_conc_web + "," + id_conc_web1 + "";



                new SqlCommand(_commandText2, connDbweb, transactionweb).ExecuteNonQuery();


                #endregion

            }

            // The local commit comes first. If the web commit then throws, the catch closes the
            // web connection and its work rolls back, while the local changes stay committed.
            transaction.Commit();
            transactionweb.Commit();


            #endregion


        }
        catch (Exception e)
        {

            // Shows the full exception text, stack trace included, in a modal box on the UI thread
            // before the connections close.
            MessageBox.Show(e.ToString());
            // Closing rolls both transactions back; Rollback refuses while a reader is still open.
            connDb.Close();
            connDbweb.Close();
            // Closes the form but does not return. Execution continues after the catch, so the SMS
            // sync and the schedule reload still run.
            this.Close();
        }
        
        // Reached after success and after the catch. Closing an already closed SqlConnection does
        // nothing.
        connDb.Close();
        connDbweb.Close();


        #region "invio sms"


        // Runs after every pass, whatever branch or failure came before, using its own connections
        // and transactions.
        sincronizzaSMS();


        #endregion"

        #region "riavvio timer1"

        int minutos_sinc = 0;
        // The schedule is read again on a new local connection outside any try, so a failure here
        // propagates out of the tick.
        connDb = dt.ConnettiDB();
        connDb.Open();
        


        // Reads the first row returned, with no WHERE or ORDER BY, while inizia reads the row with
        // id 1. The two agree when the table holds a single row.
        SqlCommand cmd1op = new SqlCommand("SELECT top 1 * FROM sincronizzazione", connDb);
        SqlDataReader rd1op = cmd1op.ExecuteReader();
        if (rd1op.Read())
        {
            auto = rd1op.GetString(1);
            minutos_sinc = rd1op.GetInt32(2);
        }
        rd1op.Close();
        connDb.Close();



        if (auto == "1")
        {
            // Same minute mapping as inizia. Worked case: after the tray Start set 3,000 ms, a
            // stored value of 45 keeps 3,000 ms, so passes follow every three seconds.
            if (minutos_sinc == 10)
                timer1.Interval = 600000;
            else if (minutos_sinc == 30)
                timer1.Interval = 1800000;
            else if (minutos_sinc == 60)
                timer1.Interval = 3600000;
            else if (minutos_sinc == 90)
                timer1.Interval = 5400000;
            else if (minutos_sinc == 120)
                timer1.Interval = 7200000;

            // Re-enables timer1, which the sync branch switched off during the pass; timer2 is
            // left as it is.
            timer1.Enabled = true;
        }
        else
        {
            // rendi visibile al processo il popup
            notifyIcon1.ShowBalloonTip(5000, "GARNODEX.Net", "Sincronizzazione impostata manualmente", ToolTipIcon.Info);
            //Azzera timer riporta a di default
            timer1.Interval = 43200000;//12 ore
            // Manual mode stops both timers after the balloon, so the pass started from the tray
            // is the last until Start is chosen again.
            timer2.Enabled = false;
            timer2.Stop();
            timer1.Enabled = false;
            timer1.Stop();
        }

        #endregion
            }

        /// <summary>
        /// Exchanges SMS data after each pass. Local campaign messages above the web's last
        /// progressive number go to the web, and web notifications above the local last progressive
        /// come back. The dealer and seat are found the same way as in the main pass, and nothing
        /// happens between that lookup and the commit unless abilitatoweb is "1".
        /// </summary>
        private void sincronizzaSMS()
        {

            #region "variabili sms"

            // Stays 0 when the web has no SMS row for this dealer, or when its progressive is
            // NULL.
            int modSms = 0;
            string mesNoti = "";
            string teleNoti = "";
            string letto = "";
            int progrNoti = 0;
            string idspedNoti = "";
            string pi_conc = "";
            string rag_soc_conc = "";
            string avvio = "0";

            #endregion

            id_conc_web = 0;

            #region "apertura connessioni"

            //connessione corrente
            SqlConnection connDb = dt.ConnettiDB();
            // Opened outside the try, as in the main pass, so a local connection failure
            // propagates.
            connDb.Open();

            //transizione sequenziale
            SqlTransaction transaction = connDb.BeginTransaction();


            //connessione web
            SqlConnection connDbweb = dt.ConnettiDBWeb();
            try
            {
            connDbweb.Open();

            //transizione sequenziale web
            SqlTransaction transactionweb = connDbweb.BeginTransaction();

            #endregion            

                    #region "controllo su id concessionario inserimento pc"

                    //dalla tabella concessionario(pc) prende l'id(pc) per il concessionario
                    SqlCommand cmd0 = new SqlCommand("select top(1) id, PI, rag_soc from concessionario order by id desc", connDb, transaction);
                    SqlDataReader rd0 = cmd0.ExecuteReader();
                    if (rd0.Read())
                    {
                        id_conc = rd0.GetInt32(0);
                        pi_conc = rd0.GetString(1);
                        rag_soc_conc = rd0.GetString(2);
                    }
                    rd0.Close();

                    //cerco l'id del concessionario
                    SqlCommand cmdidc = new SqlCommand("select id, abilitato from concessionario where pi = @pi and rag_soc = @rag_soc", connDbweb, transactionweb);
                    cmdidc.Parameters.AddWithValue("@pi", pi_conc);
                    cmdidc.Parameters.AddWithValue("@rag_soc", rag_soc_conc);
                    SqlDataReader rdrid = cmdidc.ExecuteReader();
                    if (rdrid.Read())
                    {
                        id_conc_web = rdrid.GetInt32(0);
                    }
                    rdrid.Close();

                    // Unlike sincronizzaGarnodex, this assigns the id_sede_conc_web field, since
                    // no local hides it here.
                    SqlCommand cmdids = new SqlCommand("select id, abilitatoweb from sedi_concessionario where id_conc = " + id_conc_web, connDbweb, transactionweb);
                    SqlDataReader rdrids = cmdids.ExecuteReader();
                    if (rdrids.Read())
                    {
                        id_sede_conc_web = rdrids.GetInt32(0);
                        avvio = rdrids.GetString(1);
                    }
                    rdrids.Close();
                    #endregion

                if (avvio.Equals("1"))
                {

                    #region "invio_sms"

                    #region "prendo valore dei parametri da db concessionario"

                    // Highest web progressive for this dealer, taken from the newest id; the
                    // dealer code is the local pi.
                    SqlCommand cmd2h = new SqlCommand("SELECT top 1 [progressivo_sms] FROM [sms_server] where codice_concessionario = @codice order by id DESC ", connDbweb, transactionweb);
                    cmd2h.Parameters.AddWithValue("@codice", pi_conc);
                    SqlDataReader rd2h = cmd2h.ExecuteReader();
                    if (rd2h.Read())
                    {
                        if (!rd2h.IsDBNull(0))
                            modSms = rd2h.GetInt32(0);
                    }
                    rd2h.Close();
                    #region "pallino per prendermi i messaggi sms"
                    // getSmsCampagne gets that progressive as a concatenated number. Each returned
                    // row becomes one inserisciSms call on the web.
                    SqlCommand cmd2p = new SqlCommand("exec getSmsCampagne " + modSms + "", connDb, transaction);
                    SqlDataReader rd2p = cmd2p.ExecuteReader();
                    while (rd2p.Read())
                    {

                        mesNoti = rd2p.GetString(0);
                        progrNoti = rd2p.GetInt32(1);
                        teleNoti = rd2p.GetString(2);
                        int v = rd2p.GetInt32(3);
                        idspedNoti = v.ToString();
                        letto = rd2p.GetString(4);
                        // Parameter mapping: column 0 goes to @stringa, 1 to @progressivo_sms, 2
                        // to @data_spedizione, 3 as text to @num_sms and 4 to @messaggio.
                        // @id_spedizione is always an empty string.
                        SqlCommand cmd2x = new SqlCommand("exec inserisciSms @stringa,@progressivo_sms, @codice_concessionario,@id_spedizione, @data_spedizione,@num_sms,@messaggio", connDbweb, transactionweb);
                        cmd2x.Parameters.AddWithValue("@stringa", mesNoti);
                        cmd2x.Parameters.AddWithValue("@progressivo_sms", progrNoti);
                        cmd2x.Parameters.AddWithValue("@codice_concessionario", pi_conc);
                        cmd2x.Parameters.AddWithValue("@id_spedizione", "");
                        cmd2x.Parameters.AddWithValue("@data_spedizione", teleNoti);
                        cmd2x.Parameters.AddWithValue("@num_sms", idspedNoti);
                        cmd2x.Parameters.AddWithValue("@messaggio", letto);
                        cmd2x.ExecuteNonQuery();
                    }
                        rd2p.Close();
                    #endregion"




                    //cerco notifiche da manda all'offerta ( in base a id notifica recuperato dal sito)
                    #region "pallino per cercare le notifiche sul sito"

                    string tmp_telefono = "";
                    string tmp_notifica = "";
                    string tmp_inviato = "";
                    string tmp_idspedizione = "";
                    Int32 tmp_pro_sms = 0;
                    Int32 progre_noti = 0;



                    // Highest local notification progressive, 0 when the table is empty or the
                    // value is NULL. It is sent to getNotifiche with the dealer code.
                    SqlCommand cmd2g = new SqlCommand("SELECT top 1 [progressivo] FROM [notifiche_sms]  order by id DESC", connDb, transaction);
                    SqlDataReader rd2g = cmd2g.ExecuteReader();
                    if (rd2g.Read())
                    {
                        if (!rd2g.IsDBNull(0))
                            progre_noti = rd2g.GetInt32(0);
                    }
                    rd2g.Close();

                    //verifico quali ci stan da recuperare
                    SqlCommand cmd2n = new SqlCommand("exec getNotifiche @pi," + progre_noti + "", connDbweb, transactionweb);
                    cmd2n.Parameters.AddWithValue("@pi", pi_conc);
                    SqlDataReader rd2n = cmd2n.ExecuteReader();
                    while (rd2n.Read())
                    {
                        tmp_idspedizione = rd2n.GetString(0);
                        tmp_telefono = rd2n.GetString(1);
                        tmp_notifica = rd2n.GetString(2);
                        tmp_inviato = rd2n.GetString(3);
                        tmp_pro_sms = rd2n.GetInt32(4);

                        // Each notification is written on a new local connection outside
                        // transaction, so it is committed at once and stays even if the web work
                        // later rolls back.
                        SqlConnection connDb1 = dt.ConnettiDB();
                        connDb1.Open();

                        SqlCommand cmd10 = new SqlCommand("exec inserisciNotifiche @id_spedizione,@telefono, @notifica,@inviato, @progressivo_sms", connDb1);
                        cmd10.Parameters.AddWithValue("@id_spedizione", tmp_idspedizione);
                        cmd10.Parameters.AddWithValue("@telefono", tmp_telefono);
                        cmd10.Parameters.AddWithValue("@notifica", tmp_notifica);
                        cmd10.Parameters.AddWithValue("@inviato", tmp_inviato);
                        cmd10.Parameters.AddWithValue("@progressivo_sms", tmp_pro_sms);
                        cmd10.ExecuteNonQuery();
                        connDb1.Close();
                    }
                    rd2n.Close();
                    #endregion"

                    #endregion

                    #endregion
                }


                // Same commit order as the main pass: local first, then web.
                transaction.Commit();
                transactionweb.Commit();
            }
            catch (Exception e)
            {

                MessageBox.Show(e.ToString());
                // Closing rolls both transactions back; Rollback refuses while a reader is still open.
                connDb.Close();
                connDbweb.Close();
            }
            // Runs after either path; a second Close on a closed connection does nothing.
            connDb.Close();
            connDbweb.Close();

        }

        /// <summary>
        /// Does not stop timer1: it only sets a 43,200,000 ms interval (12 hours) and swaps the
        /// menu items. In automatic mode, the next pass resets the interval from the table.
        /// </summary>
        private void stopToolStripMenuItem_Click(object sender, EventArgs e)
        {       

            timer1.Interval = 43200000;//12 ore
            avvioToolStripMenuItem.Enabled = true;
            stopToolStripMenuItem.Enabled = false;
        }

        private void avvioToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
        }

        private void stopToolStripMenuItem_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls inizia on timer2's tick and discards the bool result. inizia itself stops timer2
        /// on success or closes the form on failure.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            inizia();
        }

        private void arrestatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void notifyIcon1_MouseDown(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Stops both timers before disposing, so no tick fires into a disposed form. Any exception
        /// from the teardown is shown in a message box.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.timer2.Enabled = false;
                this.timer2.Stop();
                this.timer1.Enabled = false;
                this.timer1.Stop();

                this.Dispose();
                this.Close();
                
            }
            catch (Exception e1)
            {

                MessageBox.Show(e1.ToString());

            }
        }
    }
}
