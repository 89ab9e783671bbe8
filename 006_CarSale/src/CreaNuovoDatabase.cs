/*
 * Creates the next working-year database on the same SQL Server instance and seeds it from the
 * current year's database. The Load handler works out the new year. Either create button then runs
 * creaDB, which issues CREATE DATABASE through master and runs a list of .sql scripts on the new
 * database. When creation succeeded, it also copies the reference tables and, optionally, the
 * clients. Last, it updates the main window's year list and anno.ini. The copy methods share
 * conn_db_o (origin) and conn_db_d (destination), and get runs its query on conn_db_o, so that
 * connection must be open first.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace CarSale
{
    public partial class CreaNuovoDatabase : Form
    {
        /// <summary>
        /// Holds the names, paths, sizes and growth values for CREATE DATABASE as strings, because
        /// createDatabase pastes them straight into the statement text rather than passing
        /// parameters.
        /// </summary>
        struct DatabaseParam
        {
            public string ServerName;
            public string DatabaseName;
            public string DataFileName;
            public string DataPathName;
            public string DataFileSize;
            public string DataFileGrowth;
            public string LogFileName;
            public string LogPathName;
            public string LogFileSize;
            public string LogFileGrowth;
        }


        /// <summary>
        /// Writes the year list: creaDB hands saveFile the full array of years taken from the main
        /// window's combo box.
        /// </summary>
        FileReaderAnno fr;
        FileReader fr1;
        /// <summary>
        /// anno is the current year as text, and anno2 is the year being created, set in the Load
        /// handler. id_aziendaG and id_utentiG carry the smallest origin ids, as strings, from the
        /// getMinId methods to the reseed methods that paste them into DBCC statements.
        /// </summary>
        private string anno = "", anno2 = "", nomeAzienda = "", id_aziendaG = "", id_utentiG = "";
        /// <summary>
        /// server is the data source read in the constructor. nomeDBcorrente is the origin database
        /// name, set at Load from anno.
        /// </summary>
        string server = "", nomeDBcorrente = "";
        /// <summary>
        /// Becomes false only when CREATE DATABASE throws. creaDB then skips every table copy and
        /// the success message.
        /// </summary>
        bool popolaTabelle = true;
        /// <summary>
        /// The owning main window: creaDB reads and extends its annoMainForm items, and get passes
        /// it to Connect.
        /// </summary>
        MainWindow main;
        /// <summary>
        /// Shared by every copy method. Each method reassigns and opens these fields, so the
        /// methods must run one after another and never overlap, and get reads through whatever
        /// conn_db_o currently is.
        /// </summary>
        SqlConnection conn_db_o;
        SqlConnection conn_db_d;
        Connect connect;


        /// <summary>
        /// Only builds the controls. anno, server and main keep their defaults, so the Load handler
        /// and creaDB need the three-argument constructor to work.
        /// </summary>
        public CreaNuovoDatabase()
        {
            InitializeComponent();
        }

       public CreaNuovoDatabase(string anno1, string nomeAzienda1, MainWindow main1)
        {
            // anno is expected to be the current year as an integer string, because Load converts
            // it with Convert.ToInt32.
            anno = anno1;
            nomeAzienda = nomeAzienda1;

            main = main1;

            connect = new Connect(main);

            FileReader fileReader = new FileReader();
            // This one server name is used for the master, origin and destination connections
            // alike, so both years' databases must live on the same instance.
            server = fileReader.getDBDatasource();

            InitializeComponent();
            // A relative path, so anno.ini is resolved against the process's current directory,
            // which is not necessarily the executable's folder.
            string url = "./anno.ini";
            fr = new FileReaderAnno(url);
        }


       private void toolStripButton3_Click(object sender, EventArgs e)
       {
           // Closes the form without touching any database.
           this.Dispose();
       }

       /// <summary>
       /// Same action as toolStripButton1: both buttons call creaDB.
       /// </summary>
       private void button1_Click(object sender, EventArgs e)
       {
           creaDB();
       }

       /// <summary>
       /// Runs the whole year change in a fixed order: create the database, run the scripts, copy
       /// data if creation succeeded, then update the year list. It relies on anno2, which the Load
       /// handler sets before either button can be clicked.
       /// </summary>
       private void creaDB()
       {
           DatabaseParam dbParam;
           dbParam = new DatabaseParam();


           // With anno "41", Load sets anno2 to "42". The database, its data file name and both
           // file paths then use CARSALE00142, in a DB folder beside the executable.
           dbParam.DatabaseName = "CARSALE001" + anno2;
           dbParam.DataFileGrowth = "5";
           dbParam.DataFileName = "CARSALE001" + anno2;
           dbParam.DataFileSize = "5";
           // Application.StartupPath is the executable's folder. Nothing in this class creates the
           // DB subfolder, and CREATE DATABASE fails if the folder is missing.
           dbParam.DataPathName = Application.StartupPath + @"\DB\CARSALE001" + anno2 + @".mdf";
           dbParam.LogFileGrowth = "5";
           // The log name carries its own single quotes because createDatabase writes NAME = with
           // no quotes around the log name, unlike the data file name, which it quotes itself.
           dbParam.LogFileName = "'CARSALE001" + anno2 + "_LOG'";
           dbParam.LogFileSize = "1";
           dbParam.LogPathName = Application.StartupPath + @"\DB\CARSALE001" + anno2 + @"_log.ldf";

           // A failure here is only reported and recorded in popolaTabelle. The script runs below
           // still go ahead against the new name.
           createDatabase(dbParam);

           //copio tabelle vuote
           string url = Application.StartupPath + @"\generaTabelle.sql";
           // Each script is read whole and sent as one command to the new database, in the order
           // listed. A failing script shows its exception, and the next one still runs.
           genera(dbParam.DataFileName, url);

           //creazione scripts
           string generaDaDataCaricoScript = Application.StartupPath + @"\generaDaDataCaricoA.sql";
           genera(dbParam.DataFileName, generaDaDataCaricoScript);

           string generaGetIdComune = Application.StartupPath + @"\getIdComune.sql";
           genera(dbParam.DataFileName, generaGetIdComune);

           string getIntestazione = Application.StartupPath + @"\getIntestazione.sql";
           genera(dbParam.DataFileName, getIntestazione);

           string generaClausole = Application.StartupPath + @"\inserisciClausole.sql";
           genera(dbParam.DataFileName, generaClausole);

           string generaPesoParziale = Application.StartupPath + @"\generaPesoParziale.sql";
           genera(dbParam.DataFileName, generaPesoParziale);

           string generaCertificatoRot = Application.StartupPath + @"\reportCertRottamazione.sql";
           genera(dbParam.DataFileName, generaCertificatoRot);

           string reportRegistroQuestura = Application.StartupPath + @"\reportRegistroQuestura.sql";
           genera(dbParam.DataFileName, reportRegistroQuestura);

           string generaStampaRegistro = Application.StartupPath + @"\generaStampaRegistro.sql";
           genera(dbParam.DataFileName, generaStampaRegistro);

           string generaDatiMovimento = Application.StartupPath + @"\generaDatiMovimento.sql";
           genera(dbParam.DataFileName, generaDatiMovimento);

           string generaDatiMovimento1 = Application.StartupPath + @"\generaDatiMovimento1.sql";
           genera(dbParam.DataFileName, generaDatiMovimento1);

           string generaPagine = Application.StartupPath + @"\generaPagine.sql";
           genera(dbParam.DataFileName, generaPagine);

           string generaCercaMovimenti = Application.StartupPath + @"\generaCercaMovimenti.sql";
           genera(dbParam.DataFileName, generaCercaMovimenti);

           //inserisco le tabelle statiche
           if (popolaTabelle)
           {
               // comuni is copied without reseeding, so its new ids come from whatever identity
               // state the new table already has.
               popolaComuni(dbParam.DatabaseName);
               // Marche is reseeded and filled before modelli because popolaModelli copies
               // id_marca unchanged. The model rows point at the right brands because
               // popolaMarche copies the origin brand ids.
               impostaIdMarche(dbParam.DatabaseName);
               popolaMarche(dbParam.DatabaseName);
               impostaIdModelli(dbParam.DatabaseName);
               popolaModelli(dbParam.DatabaseName);
               // getMinIdAzienda must run before impostaIdAzienda, because it fills id_aziendaG,
               // which the reseed statement is built from.
               getMinIdAzienda();
               impostaIdAzienda(dbParam.DatabaseName);
               popolaAzienda(dbParam.DatabaseName);
               // Likewise getMinIdUtenti fills id_utentiG before impostaIdUtenti. Users are copied
               // after the company because each user row keeps its id_azienda, and popolaAzienda
               // has already inserted those ids.
               getMinIdUtenti();
               impostaIdUtenti(dbParam.DatabaseName);
               popolaUtenti(dbParam.DatabaseName);
               // These three tables are copied with neither a reseed nor an explicit id, so their
               // new ids come from the destination identity.
               popolaClasse(dbParam.DatabaseName);
               popolaStatoVeicolo(dbParam.DatabaseName);
               popolaModelliStampa(dbParam.DatabaseName);

               // checkBox1 starts checked. When it is cleared, cliente, proprietario and
               // incaricato keep whatever the scripts left in them.
               if (checkBox1.Checked)
               {
                   // Clients are reseeded and copied before proprietario and incaricato. Those two
                   // tables copy id_cliente unchanged, which matches because popolaClienti copies
                   // the origin client ids too.
                   setIdTabellaClienti(dbParam.DatabaseName);
                   popolaClienti(dbParam.DatabaseName);
                   popolaProprietario(dbParam.DatabaseName);
                   popolaIncaricato(dbParam.DatabaseName);
               }
               
               // This message appears after the copies even if some of them reported errors,
               // because each copy method catches and shows its own SqlException.
               MessageBox.Show("Il Database è stato creato con successo!", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
           }

           // Runs whether or not creation succeeded. It copies the combo box items into anni and
           // notes whether anno2 is already there, using an exact string compare.
           string[] anni = new String[main.annoMainForm.Items.Count];
           bool esisteElemento = false;
           for (int i = 0; i < main.annoMainForm.Items.Count; i++)
           {
               anni[i] = main.annoMainForm.Items[i].ToString();
            if (anni[i].Equals(anno2))
            {
                esisteElemento = true;
            }
           }
           // The list is saved as it stands first. If anno2 was new, it is added, shown and saved
           // again. For example, with items {"41"} and anno2 "42", the first save writes {"41"}
           // and the second {"41","42"}.
           fr.saveFile(anni);

           if (!esisteElemento)
           {
               // Setting Text puts the new year in the main window's combo box edit field.
               main.annoMainForm.Items.Add(anno2);
               main.annoMainForm.Text = anno2;
               anni = new String[main.annoMainForm.Items.Count];
               for (int i = 0; i < main.annoMainForm.Items.Count; i++)
               {
                   anni[i] = main.annoMainForm.Items[i].ToString();
               }
               fr.saveFile(anni);
           }
       }

       /// <summary>
       /// Connects to master, because the target database does not exist yet, and runs a CREATE
       /// DATABASE built from DBParam.
       /// </summary>
       private void createDatabase(DatabaseParam DBParam)
       {
           SqlConnection conn = new SqlConnection();
           // Integrated Security authenticates as the Windows account running the program, so that
           // account needs the right to create databases on the server.
           conn.ConnectionString = "SERVER = " + server + "; DATABASE = master; Integrated Security=True";

           string sqlStr;
           // The statement is built by concatenation because T-SQL does not accept parameters for
           // database names or file paths. FILEGROWTH values without a unit, such as "5", are read
           // by SQL Server as megabytes.
           sqlStr = "CREATE DATABASE " + DBParam.DatabaseName + " ON PRIMARY " + " (NAME = '" +
               DBParam.DataFileName + "', " + " FILENAME = '" + DBParam.DataPathName + "', " +
               " SIZE = 5MB, FILEGROWTH =" + DBParam.DataFileGrowth + ") " + " LOG ON (NAME =" +
               DBParam.LogFileName + ", " + " FILENAME = '" + DBParam.LogPathName + "', " +
               " SIZE = 5MB,  FILEGROWTH =" + DBParam.LogFileGrowth + ") ";

           SqlCommand cmd = new SqlCommand(sqlStr, conn);

           try
           {
               conn.Open();
               cmd.ExecuteNonQuery();
           }
           catch (Exception exp)
           {
            
               // Clearing the flag makes creaDB skip all copy steps. The full exception text,
               // including the stack trace, is shown.
               popolaTabelle = false;
               MessageBox.Show(exp.ToString(), "Create Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
           }
           finally
           {
               // Runs whether the statement succeeded or threw, so the master connection is closed
               // in both cases.
               conn.Close();
           }
       }

        /// <summary>
        /// Runs one script file against DBdestinazione on a connection of its own, opened and
        /// closed within this call.
        /// </summary>
        private void genera(string DBdestinazione, string pathScript)
        {
            SqlConnection conn = new SqlConnection();
            // The catalog is the new database, so each script's statements run inside it without
            // needing a USE.
            conn.ConnectionString = "SERVER = " + server + "; DATABASE = " + DBdestinazione
                  + "; Integrated Security=True";

            SqlCommand cmd = new SqlCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Connection = conn;

            try
            {
                conn.Open();
                StreamReader sr = new StreamReader(pathScript);

                // The whole file becomes a single command text, so each script must be one batch.
                // GO separators are a client-tool convention that SqlCommand does not recognise.
                cmd.CommandText = sr.ReadToEnd();

                cmd.ExecuteNonQuery();
                sr.Close();
            }
            catch (Exception exp)
            {
                // Any exception, including a missing script file, is shown and swallowed, so
                // creaDB goes on with the next script.
                MessageBox.Show(exp.ToString(), "Copia Tabelle Vuote", MessageBoxButtons.OK,
                     MessageBoxIcon.Information);
            }
            finally
            {
                conn.Close();
            }
            
        }

        /// <summary>
        /// Load fires before the user can click anything, so anno2, the origin database name and
        /// the button caption are ready when creaDB runs.
        /// </summary>
        private void CreaNuovoDatabase_Load(object sender, EventArgs e)
        {
            // anno must be an integer string, or Convert.ToInt32 throws FormatException. For
            // example, "41" gives annoNuovo 42, anno2 "42" and the caption "Crea Anno di Lavoro
            // 42".
            int annoNuovo = Convert.ToInt32(anno);
            annoNuovo++;
            anno2 = (annoNuovo).ToString();
            
            textBox2.Text = nomeAzienda;
            // The origin that every copy method reads is the current year's database, for example
            // CARSALE00141 when anno is "41".
            nomeDBcorrente = "CARSALE001" + anno;
            button1.Text = "Crea Anno di Lavoro " + annoNuovo.ToString();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            creaDB();
        }

        //----- COPIA TABELLE ---------------
        public SqlConnection connetti_origine(string dsOrigine, string nameDB)
        {
            // Builds, but does not open, a connection to nameDB on dsOrigine. Callers open and
            // close it. connetti_destinaz builds the same kind of string from its own arguments.
            string connOrigine = "Data Source=" + dsOrigine + ";Initial Catalog="+nameDB+";Integrated Security=True";
            SqlConnection connDbOrigine = new SqlConnection(connOrigine);
           
            return connDbOrigine;
        }

        public SqlConnection connetti_destinaz(string dsDestinaz, string nameDB)
        {
            string connDestinaz = "Data Source=" + dsDestinaz + ";Initial Catalog=" + nameDB + ";Integrated Security=True";
            
            SqlConnection connDbDestinaz = new SqlConnection(connDestinaz);
           
            return connDbDestinaz;
        }
        //-----------------
        #region metodi privati
        private void popolaRaccoglitore(string dbDestinazione)
        {
            
            // Copies raccoglitore row by row from the origin. The new ids come from the identity
            // after a reseed to the origin minimum, not from the origin rows.
            int idMin = 0;
            int nRec = 0;

            string descrizione = "";
            int id_movimento = 0;

            // Only SqlException is caught in this method. Any other exception, such as one from
            // reading a NULL column, leaves the method and propagates out of creaDB.
            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono record min
                string sqlStr = "select min(id) from raccoglitore";
                // get runs on conn_db_o, so both values come from the origin table. On an empty
                // table get returns 0 for each.
                idMin = get(sqlStr);

                //seleziono record max
                string sqlStrMax = "select max(id) from raccoglitore";
                nRec = get(sqlStrMax);

                progressBar1.Minimum = 0;
                progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from raccoglitore";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                // The origin reader keeps conn_db_o busy while it is open. That is why the inserts
                // and the reseed go through the separate destination connection.
                SqlDataReader dr_o = com.ExecuteReader();

                //imposto reseed to id min
                string resetID = "DBCC CHECKIDENT (\"raccoglitore\", RESEED, " + idMin + ");";
                SqlCommand comReseed = new SqlCommand(resetID, conn_db_d);
                comReseed.ExecuteNonQuery();

                string str = "";
                // The loop runs max−min+1 times and reads at most one row per pass. With unique
                // integer ids that count never falls below the row count: ids 3, 4 and 7 give 5
                // passes, 3 rows read and 2 passes where Read returns false.
                for (int j = idMin; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {
                        // Only descrizione and id_movimento are sent. The new row's id comes from
                        // the reseeded identity.
                        int id_rac = dr_o.GetInt32(0);
                        descrizione = dr_o.GetString(1);
                        id_movimento = dr_o.GetInt32(2);

                        str = "insert into raccoglitore(descrizione,id_movimento) values(@descrizione, @id_movimento)";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@descrizione", descrizione);
                        cmd1.Parameters.AddWithValue("@id_movimento", id_movimento);
                        cmd1.ExecuteNonQuery();

                        // The bar's Maximum is the largest id, so when the ids have gaps the bar
                        // stops short of full. It is then reset to 0.
                        progressBar1.Increment(1);
                    }
                }
                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();
                progressBar1.Value = 0;

            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Copies movimenti the same way as raccoglitore: a reseed to the origin minimum, then one
        /// insert per row without the id.
        /// </summary>
        private void popolaMovimenti(string dbDestinazione)
        {
            
            int idMin = 0;
            int nRec = 0;

            int id_prop = 0;
            int id_inc = 0;
            int id_sede_conc = 0;
            int id_veicolo = 0;
            int id_importo = 0;

            string intervento = "";
            string data_inter = "";
            string data_con_pra = "";
            string pra = "";
            string ric_pra = "";
            string nr_ric_pra = "";
            string data_rad = "";
            string note_pra = "";

            string formulario = "";
            string data_carico = "";
            string ora_carico = "";

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono record min
                string sqlStr = "select min(id) from movimenti";
                idMin = get(sqlStr);

                //seleziono record max
                string sqlStrMax = "select max(id) from movimenti";
                nRec = get(sqlStrMax);

                 progressBar1.Minimum = 0;
                 progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from movimenti";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                // The origin rows come from select * with no ORDER BY, so the insert order, and
                // with it the new identity values, follow whatever order the server returns.
                SqlDataReader dr_o = com.ExecuteReader();

                //imposto reseed to id min
                string resetID = "DBCC CHECKIDENT (\"movimenti\", RESEED, " + idMin + ");";
                SqlCommand comReseed = new SqlCommand(resetID, conn_db_d);
                comReseed.ExecuteNonQuery();

                string str = "";
                for (int j = idMin; j <= nRec; j++)
                {
                    // Columns are read by position from select *, so the origin table's column
                    // order must match ordinals 0 to 16. A NULL in any of them makes GetInt32 or
                    // GetString throw an exception that is not a SqlException.
                    if (dr_o.Read())
                    {
                        int id = dr_o.GetInt32(0);
                        id_prop = dr_o.GetInt32(1);
                        id_inc = dr_o.GetInt32(2);
                        id_sede_conc = dr_o.GetInt32(3);
                        id_veicolo = dr_o.GetInt32(4);
                        intervento = dr_o.GetString(5);
                        data_inter = dr_o.GetString(6);
                        data_con_pra = dr_o.GetString(7);
                        pra = dr_o.GetString(8);
                        ric_pra = dr_o.GetString(9);
                        nr_ric_pra = dr_o.GetString(10);
                        data_rad = dr_o.GetString(11);
                        id_importo = dr_o.GetInt32(12);
                        note_pra = dr_o.GetString(13);
                        //Formulariazione
                        data_carico = dr_o.GetString(14);
                        ora_carico = dr_o.GetString(15);
                        formulario = dr_o.GetString(16);
                        // The insert names every column except id, so the sixteen values map
                        // one-to-one onto the parameters added below.
                        str = "insert into movimenti(id_prop,id_inc,id_sede_conc,id_veicolo,intervento," +
                             "data_inter,data_con_pra,pra,ric_pra,nr_ric_pra,data_rad,id_importo,note_pra,data_carico," +
                             "ora_carico,formulario) " +
                             "values(@id_prop, @id_inc, @id_sede_conc, @id_veicolo, @intervento, @data_inter, @data_con_pra, " +
                             "@pra, @ric_pra, @nr_ric_pra, @data_rad, @id_importo, @note_pra, @data_carico, @ora_carico, @formulario)";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@id_prop", id_prop);
                        cmd1.Parameters.AddWithValue("@id_inc", id_inc);
                        cmd1.Parameters.AddWithValue("@id_sede_conc", id_sede_conc);
                        cmd1.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                        cmd1.Parameters.AddWithValue("@intervento", intervento);
                        cmd1.Parameters.AddWithValue("@data_inter", data_inter);
                        cmd1.Parameters.AddWithValue("@data_con_pra", data_con_pra);
                        cmd1.Parameters.AddWithValue("@pra", pra);
                        cmd1.Parameters.AddWithValue("@ric_pra", ric_pra);
                        cmd1.Parameters.AddWithValue("@nr_ric_pra", nr_ric_pra);
                        cmd1.Parameters.AddWithValue("@data_rad", data_rad);
                        cmd1.Parameters.AddWithValue("@id_importo", id_importo);
                        cmd1.Parameters.AddWithValue("@note_pra", note_pra);
                        cmd1.Parameters.AddWithValue("@data_carico", data_carico);
                        cmd1.Parameters.AddWithValue("@ora_carico", ora_carico);
                        cmd1.Parameters.AddWithValue("@formulario", formulario);
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }


                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;

                

            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }

        }

        /// <summary>
        /// Copies comuni without touching the identity. The loop starts at 1 because there is no
        /// minimum query here.
        /// </summary>
        private void popolaComuni(string dbDestinazione)
        {
            int nRec = 0;

            string des = "";
            string prov = "";
            string reg = "";
            string cap = "";
            string fis = "";

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono record max
                string sqlStrMax = "select max(id) from comuni";
                nRec = get(sqlStrMax);

                 progressBar1.Minimum = 0;
                 progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from comuni";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();

                string str = "";
                // The bound is the origin's largest id. With unique positive ids the row count
                // never exceeds it: ids 1, 2 and 5 give 5 passes and 3 inserts.
                for (int j = 1; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {
                        int id = dr_o.GetInt32(0);
                        des = dr_o.GetString(1);
                        prov = dr_o.GetString(2);
                        reg = dr_o.GetString(3);
                        cap = dr_o.GetString(4);
                        fis = dr_o.GetString(5);
                        str = "insert into comuni(des, prov, reg, cap, fis) " +
                            "values(@des, @prov, @reg, @cap, @fis)";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@des", des);
                        cmd1.Parameters.AddWithValue("@prov", prov);
                        cmd1.Parameters.AddWithValue("@reg", reg);
                        cmd1.Parameters.AddWithValue("@cap", cap);
                        cmd1.Parameters.AddWithValue("@fis", fis);
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }

                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }


        }

        /// <summary>
        /// Reseeds cliente in the new database to the origin's smallest client id. It opens the
        /// origin only because get queries through conn_db_o.
        /// </summary>
        private void setIdTabellaClienti(string dbDestinazione)
        {
            int min_id = 0;
            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                string minSql = "select min(id) from cliente";
                // If the origin has no clients, get returns 0 and the reseed uses 0.
                min_id = get(minSql);
                // The new cliente table has never held rows, so a first client inserted without
                // an id would take min_id itself. popolaClienti copies the origin ids.
                string resetID = "DBCC CHECKIDENT ('cliente', RESEED, " + min_id + ")";
                SqlCommand comReseed = new SqlCommand(resetID, conn_db_d);
                comReseed.ExecuteNonQuery();
                conn_db_d.Close();
                conn_db_o.Close();
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Runs after setIdTabellaClienti and before popolaProprietario and popolaIncaricato, whose
        /// id_cliente values depend on the ids inserted here.
        /// </summary>
        private void popolaClienti(string dbDestinazione)
        {
            
            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();

                // This is a single INSERT ... SELECT with three-part names, run on the origin
                // connection. It works only because both databases sit on the same server
                // instance. No row loop is used here, so the progress bar does not move.
                // The id is copied too (IDENTITY_INSERT), so each client keeps its origin id even
                // where the origin ids have gaps, and proprietario and incaricato still match.
                string str = "SET IDENTITY_INSERT ["+dbDestinazione+"].[dbo].[cliente] ON; "
               + "INSERT INTO ["+dbDestinazione+"].[dbo].[cliente] ([id],[nome],[cognome],[rag_soc],[cf_rap],[data_n],[luogo_n],[cf] "
               + ",[pi],[via],[cap],[citta],[provincia],[tel],[cell],[fax],[email] "
               + ",[tipo_doc],[nr_doc],[doc_del],[doc_ComuneRil],[doc_EnteRil],[prov_luogo_nascita] "
               + ",[straniero],[sesso]) "
               + " SELECT [id],[nome],[cognome],[rag_soc],[cf_rap],[data_n],[luogo_n],[cf],[pi] "
               + ",[via],[cap],[citta],[provincia],[tel],[cell],[fax],[email],[tipo_doc] "
               + ",[nr_doc],[doc_del],[doc_ComuneRil],[doc_EnteRil],[prov_luogo_nascita] "
               + ",[straniero],[sesso] FROM ["+nomeDBcorrente+"].[dbo].[cliente]; "
               + "SET IDENTITY_INSERT ["+dbDestinazione+"].[dbo].[cliente] OFF";

                // SQL Server accepts an explicit [id] only while IDENTITY_INSERT is ON for that
                // table and the column list names it. That is why [id] heads both lists and the
                // statement switches the setting off at its end.
                SqlCommand com = new SqlCommand(str, conn_db_o);
                com.ExecuteNonQuery();
                
                conn_db_o.Close();
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }

        }

       /// <summary>
       /// Copies proprietario in one INSERT ... SELECT on the origin connection. Its own ids come
       /// from the new table's identity, and only descrizione and id_cliente are taken.
       /// </summary>
       private void popolaProprietario(string dbDestinazione)
       {
           
           try
           {
               //connetti DB origine
               conn_db_o = connetti_origine(server, nomeDBcorrente);
               conn_db_o.Open();
              
               // id_cliente is copied unchanged, so it depends on the client ids that
               // popolaClienti copies from the origin.
               string str = "INSERT INTO ["+dbDestinazione+"].[dbo].[proprietario]" +
                       "([descrizione],[id_cliente]) " +
                       "SELECT [descrizione],[id_cliente] FROM [" + nomeDBcorrente + "].[dbo].[proprietario]";

               SqlCommand com = new SqlCommand(str, conn_db_o);
               com.ExecuteNonQuery();
               
               conn_db_o.Close();
               
           }
           catch (SqlException exp)
           {
               MessageBox.Show(exp.ToString());
           }

       }

       /// <summary>
       /// Same approach as popolaProprietario, applied to incaricato. id_cliente is copied
       /// unchanged, so it relies on popolaClienti having kept the origin client ids.
       /// </summary>
       private void popolaIncaricato(string dbDestinazione)
       {
           
           try
           {
               //connetti DB origine
               conn_db_o = connetti_origine(server, nomeDBcorrente);
               conn_db_o.Open();
               
               string str = "INSERT INTO ["+dbDestinazione+"].[dbo].[incaricato]" +
                       "([descrizione],[id_cliente]) " +
                       "SELECT [descrizione],[id_cliente] FROM [" + nomeDBcorrente + "].[dbo].[incaricato]";

               SqlCommand com = new SqlCommand(str, conn_db_o);
               com.ExecuteNonQuery();
              
               conn_db_o.Close();
               
           }
           catch (SqlException exp)
           {
               MessageBox.Show(exp.ToString());
           }

       }

        /// <summary>
        /// Copies utenti row by row. The select leaves out id, so new ids come from the identity
        /// that impostaIdUtenti reseeded to the origin minimum.
        /// </summary>
        private void popolaUtenti(string dbDestinazione)
        {
            int nRec = 0;

            string nome = "";
            string cognome = "";
            string ruolo = "";
            string privilegio = "";
            string tel = "";
            string email = "";
            int interno = 0;
            string login = "";
            string password = "";
            string cell = "";
            int id_Azienda = 0;

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                
                //seleziono record max
                string sqlStrMax = "select max(id) from utenti";
                nRec = get(sqlStrMax);

                 progressBar1.Minimum = 0;
                 progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select nome, cognome, ruolo, privilegio, tel, email, interno, login, password, " +
                    "cell, id_azienda " +
                    "from utenti";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();

                string str = "";
                // The bound is the origin's largest user id, which for unique positive ids is at
                // least the number of users, so each user row gets a pass.
                for (int j = 1; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {
                        nome = dr_o.GetString(0);
                        cognome = dr_o.GetString(1);
                        ruolo = dr_o.GetString(2);
                        privilegio = dr_o.GetString(3);
                        tel = dr_o.GetString(4);
                        email = dr_o.GetString(5);
                        // interno is read with GetInt32, so it must be a non-NULL int. Every
                        // string column must be non-NULL too, or GetString throws.
                        interno = dr_o.GetInt32(6);
                        login = dr_o.GetString(7);
                        password = dr_o.GetString(8);
                        cell = dr_o.GetString(9);
                        // id_azienda is copied unchanged. It points at the right company
                        // because popolaAzienda copies the origin company ids.
                        id_Azienda = dr_o.GetInt32(10);
                        str = "insert into utenti(nome, cognome, ruolo, privilegio, tel, email, interno, login, password, cell, " +
                            "id_azienda) " +
                            "VALUES(@nome, @cognome, @ruolo, @privilegio, @tel, @email, @interno, @login, @password, " +
                            "@cell, @id_azienda)";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@nome", nome);
                        cmd1.Parameters.AddWithValue("@cognome", cognome);
                        cmd1.Parameters.AddWithValue("@ruolo", ruolo);
                        cmd1.Parameters.AddWithValue("@privilegio", privilegio);
                        cmd1.Parameters.AddWithValue("@tel", tel);
                        cmd1.Parameters.AddWithValue("@email", email);
                        cmd1.Parameters.AddWithValue("@interno", interno);
                        cmd1.Parameters.AddWithValue("@login", login);
                        cmd1.Parameters.AddWithValue("@password", password);
                        cmd1.Parameters.AddWithValue("@cell", cell);
                        cmd1.Parameters.AddWithValue("@id_azienda", id_Azienda);
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }

                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;

            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Copies azienda row by row, keeping each origin id through IDENTITY_INSERT, which is
        /// switched on and off within every single insert statement.
        /// </summary>
        private void popolaAzienda(string dbDestinazione)
        {
            
            int nRec = 0;

            string rag_soc = "";
            string PI = "";
            string CF = "";
            string ccia = "";
            string Nr_ccia = "";
            string data_aut_reg = "";
            string nr_aut_reg = "";
            string data_iscr_albo = "";
            string Nr_iscr_albo = "";
            string responsabile = "";
            string via = "";
            string cap = "";
            string citta = "";
            string provincia = "";
            string tel = "";
            string cell = "";
            string fax = "";
            string email = "";
            string sito = "";
            // This local anno hides the form's anno field. The value read below is the company
            // row's own column, and the form's year fields are left untouched.
            string anno = "";
            string note = "";

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono record max
                string sqlStrMax = "select max(id) from azienda";
                nRec = get(sqlStrMax);

                progressBar1.Minimum = 0;
                progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from azienda";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();

                string str = "";
                for (int j = 1; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {
                        // Overwrites the shared id_aziendaG on every row. After the copy it holds
                        // the last company id read, not the minimum that impostaIdAzienda used
                        // earlier.
                        id_aziendaG = dr_o.GetInt32(0).ToString();
                        rag_soc = dr_o.GetString(1);
                        PI = dr_o.GetString(2);
                        CF = dr_o.GetString(3);
                        ccia = dr_o.GetString(4);
                        Nr_ccia = dr_o.GetString(5);
                        data_aut_reg = dr_o.GetString(6);
                        nr_aut_reg = dr_o.GetString(7);
                        data_iscr_albo = dr_o.GetString(8);
                        Nr_iscr_albo = dr_o.GetString(9);
                        responsabile = dr_o.GetString(10);
                        via = dr_o.GetString(11);
                        cap = dr_o.GetString(12);
                        citta = dr_o.GetString(13);
                        provincia = dr_o.GetString(14);
                        tel = dr_o.GetString(15);
                        cell = dr_o.GetString(16);
                        fax = dr_o.GetString(17);
                        email = dr_o.GetString(18);
                        sito = dr_o.GetString(19);
                        anno = dr_o.GetString(20);
                        note = dr_o.GetString(21);
                        // The id is copied too, as utenti copies id_azienda unchanged.
                        str = "SET IDENTITY_INSERT azienda ON; INSERT INTO azienda(id, rag_soc, PI, CF, ccia, Nr_ccia, data_aut_reg, nr_aut_reg, data_iscr_albo, Nr_iscr_albo, responsabile, " +
                            "via, cap, citta, provincia, tel, cell, fax, email, sito, anno, note, capitale) " +
                            "VALUES(@id, @rag_soc, @PI, @CF, @ccia, @Nr_ccia, @data_aut_reg, @nr_aut_reg, @data_iscr_albo, @Nr_iscr_albo, " +
                            "@responsabile, @via, @cap, @citta, @provincia, @tel, @cell, @fax, @email, @sito, @anno, @note, @capitale); SET IDENTITY_INSERT azienda OFF";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@id", dr_o.GetInt32(0));
                        cmd1.Parameters.AddWithValue("@rag_soc", rag_soc);
                        cmd1.Parameters.AddWithValue("@PI", PI);
                        cmd1.Parameters.AddWithValue("@CF", CF);
                        cmd1.Parameters.AddWithValue("@ccia", ccia);
                        cmd1.Parameters.AddWithValue("@Nr_ccia", Nr_ccia);
                        cmd1.Parameters.AddWithValue("@data_aut_reg", data_aut_reg);
                        cmd1.Parameters.AddWithValue("@nr_aut_reg", nr_aut_reg);
                        cmd1.Parameters.AddWithValue("@data_iscr_albo", data_iscr_albo);
                        cmd1.Parameters.AddWithValue("@Nr_iscr_albo", Nr_iscr_albo);
                        cmd1.Parameters.AddWithValue("@responsabile", responsabile);
                        cmd1.Parameters.AddWithValue("@via", via);
                        cmd1.Parameters.AddWithValue("@cap", cap);
                        cmd1.Parameters.AddWithValue("@citta", citta);
                        cmd1.Parameters.AddWithValue("@provincia", provincia);
                        cmd1.Parameters.AddWithValue("@tel", tel);
                        cmd1.Parameters.AddWithValue("@cell", cell);
                        cmd1.Parameters.AddWithValue("@fax", fax);
                        cmd1.Parameters.AddWithValue("@email", email);
                        cmd1.Parameters.AddWithValue("@sito", sito);
                        cmd1.Parameters.AddWithValue("@anno", anno);
                        cmd1.Parameters.AddWithValue("@note", note);
                        // capitale is read with GetValue, so a NULL arrives as DBNull.Value.
                        // AddWithValue then sends it as SQL NULL instead of throwing, unlike the
                        // typed getters above.
                        cmd1.Parameters.AddWithValue("@capitale", dr_o.GetValue(22));
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }


                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }

        }

        /// <summary>
        /// Reads the origin's smallest company id into id_aziendaG for impostaIdAzienda. On an
        /// empty table the field keeps its previous value.
        /// </summary>
        private void getMinIdAzienda()
        {
            
            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //seleziono record min
                string sqlStr = "select min(id) from azienda";
                SqlCommand com = new SqlCommand(sqlStr, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();

                // min() always returns one row, so Read is true even for an empty table; its
                // NULL is skipped, since GetInt32 would throw on it.
                if (dr_o.Read() && !dr_o.IsDBNull(0))
                {
                    id_aziendaG = dr_o.GetInt32(0).ToString();
                    

                }
                conn_db_o.Close();
                dr_o.Close();
            }

            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Reads the origin's smallest user id into id_utentiG for impostaIdUtenti. On an empty
        /// table the field keeps its previous value.
        /// </summary>
        private void getMinIdUtenti()
        {
            
            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();

                //seleziono record min
                string sqlStr = "select min(id) from utenti";
                SqlCommand com = new SqlCommand(sqlStr, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();
                if (dr_o.Read() && !dr_o.IsDBNull(0))
                {
                    id_utentiG = dr_o.GetInt32(0).ToString();

                }
                conn_db_o.Close();
                dr_o.Close();
            }

            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Pastes id_aziendaG into DBCC CHECKIDENT on the new azienda table. popolaAzienda then
        /// inserts explicit ids, so the company ids do not come from this seed.
        /// </summary>
        private void impostaIdAzienda(string dbDestinazione)
        {
            
            try
            {
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();

                string resetID = "DBCC CHECKIDENT (\"azienda\", RESEED, " + id_aziendaG + ");";

                SqlCommand comReseed = new SqlCommand(resetID, conn_db_d);
                comReseed.ExecuteNonQuery();

                conn_db_d.Close();

            }
            catch (SqlException exp)
            {
                MessageBox.Show("ECCEZIONE: " + exp.ToString());
            }
        }

        /// <summary>
        /// Reseeds utenti to id_utentiG. popolaUtenti inserts without ids, so the first user
        /// inserted afterwards takes its id from this seed.
        /// </summary>
        private void impostaIdUtenti(string dbDestinazione)
        {
            
            try
            {
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();

                string resetID = "DBCC CHECKIDENT (\"utenti\", RESEED, " + id_utentiG.ToString() + ");";

                SqlCommand comReseed = new SqlCommand(resetID, conn_db_d);
                comReseed.ExecuteNonQuery();

                conn_db_d.Close();

            }
            catch (SqlException exp)
            {
                MessageBox.Show("ECCEZIONE: " + exp.ToString());
            }
        }

        private void impostaIdMarche(string dbDestinazione)
        {
            
            try
            {
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();

                // On the fresh table a first brand inserted without an id would get 5. popolaMarche
                // copies the origin ids, so the new brand ids equal the origin ones.
                string resetID = "DBCC CHECKIDENT (\"marche\", RESEED, 5);";

                SqlCommand comReseed = new SqlCommand(resetID, conn_db_d);
                comReseed.ExecuteNonQuery();

                conn_db_d.Close();
            }
            catch (SqlException exp)
            {
                MessageBox.Show("ECCEZIONE: " + exp.ToString());
            }
        }

        /// <summary>
        /// Copies marche row by row with explicit ids. The loop is bounded by the origin's largest
        /// brand id, as in the other copies.
        /// </summary>
        private void popolaMarche(string dbDestinazione)
        {
            int nRec = 0;

            string descr = "";

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono valore max
                string sqlStr = "select max(id) from marche";
                // nRec is the origin's largest brand id and serves as both loop bound and progress
                // maximum.
                nRec = get(sqlStr);

                 progressBar1.Minimum = 0;
                 progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from marche";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();



                string str = "";
                for (int j = 1; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {

                        int id = dr_o.GetInt32(0);
                        descr = dr_o.GetString(1);
                        // The id is copied too, as modelli copies id_marca unchanged.
                        str = "SET IDENTITY_INSERT marche ON; insert into marche(id, descrizione) values(@id, @descrizione); SET IDENTITY_INSERT marche OFF";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@id", id);
                        cmd1.Parameters.AddWithValue("@descrizione", descr);
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }


                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Sets the modelli identity seed to a fixed 769. popolaModelli inserts without ids, so
        /// model ids are generated from this seed onward, not copied from the origin.
        /// </summary>
        private void impostaIdModelli(string dbDestinazione)
        {
            
            try
            {
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();

                string resetID = "DBCC CHECKIDENT (\"modelli\", RESEED, 769);";

                SqlCommand comReseed = new SqlCommand(resetID, conn_db_d);
                comReseed.ExecuteNonQuery();

                conn_db_d.Close();
            }
            catch (SqlException exp)
            {
                MessageBox.Show("ECCEZIONE: " + exp.ToString());
            }
        }

        /// <summary>
        /// Copies modelli row by row. In the origin's select * order, column 1 must be id_marca and
        /// column 2 the description.
        /// </summary>
        private void popolaModelli(string dbDestinazione)
        {
            int nRec = 0;

            string descr = "";
            int id_marca = 0;

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono valore max
                string sqlStr = "select max(id) from modelli";
                nRec = get(sqlStr);

                 progressBar1.Minimum = 0;
                 progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from modelli";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();



                string str = "";
                // Each inserted model takes the next identity value, in the order the reader
                // returns rows. select * without ORDER BY does not fix that order.
                for (int j = 1; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {

                        int id = dr_o.GetInt32(0);
                        // id_marca is copied as it is, not remapped. It depends on the brand ids
                        // that popolaMarche copies from the origin.
                        id_marca = dr_o.GetInt32(1);
                        descr = dr_o.GetString(2);
                        str = "insert into modelli(id_marca, descrizione) values(@id_marca, @descrizione)";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@id_marca", id_marca);
                        cmd1.Parameters.AddWithValue("@descrizione", descr);
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }

                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;
            }
            catch (SqlException exp)
            {
                MessageBox.Show("ECCEZIONE: " + exp.ToString());
            }
        }

        /// <summary>
        /// Copies classe descriptions only. Ids in the new table come from its identity, and column
        /// 0 of each origin row is read but not sent.
        /// </summary>
        private void popolaClasse(string dbDestinazione)
        {
            int nRec = 0;

            string descr = "";

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono valore max
                string sqlStr = "select max(id) from classe";
                nRec = get(sqlStr);

                 progressBar1.Minimum = 0;
                 progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from classe";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();



                string str = "";
                // With unique positive ids the bound of 1 to max id covers every row. For ids 1, 2
                // and 4, four passes insert three rows.
                for (int j = 1; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {
                        int id = dr_o.GetInt32(0);
                        descr = dr_o.GetString(1);
                        str = "insert into classe(descrizione) values(@descrizione)";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@descrizione", descr);
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }

                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }
        }

        /// <summary>
        /// Same pattern as popolaClasse, for stato_veicolo: descriptions copied, ids generated by
        /// the destination identity.
        /// </summary>
        private void popolaStatoVeicolo(string dbDestinazione)
        {
            int nRec = 0;

            string descr = "";

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono valore max
                string sqlStr = "select max(id) from stato_veicolo";
                nRec = get(sqlStr);

                 progressBar1.Minimum = 0;
                 progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from stato_veicolo";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();



                string str = "";
                for (int j = 1; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {

                        int id = dr_o.GetInt32(0);
                        descr = dr_o.GetString(1);
                        str = "insert into stato_veicolo(descrizione) values(@descrizione)";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@descrizione", descr);
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }

                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }

        }

        /// <summary>
        /// Same pattern for modelli_stampa. As with classe and stato_veicolo, nothing reseeds this
        /// table first.
        /// </summary>
        private void popolaModelliStampa(string dbDestinazione)
        {
            int nRec = 0;

            string descr = "";

            try
            {
                //connetti DB origine
                conn_db_o = connetti_origine(server, nomeDBcorrente);
                conn_db_o.Open();
                //connetti DB destinazione
                conn_db_d = connetti_destinaz(server, dbDestinazione);
                conn_db_d.Open();
                //seleziono valore max
                string sqlStr = "select max(id) from modelli_stampa";
                nRec = get(sqlStr);

                 progressBar1.Minimum = 0;
                 progressBar1.Maximum = nRec;

                //seleziona da DB origine
                string stm = "select * from modelli_stampa";
                SqlCommand com = new SqlCommand(stm, conn_db_o);
                SqlDataReader dr_o = com.ExecuteReader();



                string str = "";
                for (int j = 1; j <= nRec; j++)
                {
                    if (dr_o.Read())
                    {

                        int id = dr_o.GetInt32(0);
                        descr = dr_o.GetString(1);
                        str = "insert into modelli_stampa(descrizione) values(@descrizione)";

                        SqlCommand cmd1 = new SqlCommand(str, conn_db_d);
                        cmd1.Parameters.AddWithValue("@descrizione", descr);
                        cmd1.ExecuteNonQuery();

                        progressBar1.Increment(1);
                    }
                }

                conn_db_o.Close();
                conn_db_d.Close();
                dr_o.Close();

                progressBar1.Value = 0;
            }
            catch (SqlException exp)
            {
                MessageBox.Show(exp.ToString());
            }

        }
        /// <summary>
        /// Returns column 0 of the first row of a single-value query run on conn_db_o. The caller
        /// must have opened the origin connection, and every caller here asks for a min or max id.
        /// </summary>
        public int get(string str)
        {
            Connect connection = new Connect(main);
            try
            {
                SqlConnection conn = connection.ConnettiDB();
                int i = 0;
                
                conn.Open();
                SqlDataReader dr;
                // The command is bound to conn_db_o, not to the connection opened just above, so
                // the value comes from the database conn_db_o currently points at.
                SqlCommand cmd = new SqlCommand(str, conn_db_o);
                dr = cmd.ExecuteReader();
                if (dr.Read() && !dr.IsDBNull(0))
                {
                    // Only column 0 of the first row is read. On an empty table min() and max()
                    // return one NULL row; it is skipped and 0 returned, since GetInt32 would throw
                    // SqlNullValueException, which neither the catch below nor the caller's handles.
                    i = dr.GetInt32(0);

                }

                cmd.Dispose();
                conn.Close();
                dr.Close();

                return i;

            }
            catch (SqlException exp)
            {
                // A SqlException shows only its message and returns 0, which makes the callers'
                // loops from 1 to nRec run zero times.
                MessageBox.Show(exp.Message);

                return 0;
            }
        }
        #endregion

        
    }
}
