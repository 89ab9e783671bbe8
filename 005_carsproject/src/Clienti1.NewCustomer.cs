/*
 * A form for entering a new customer, and this part covers its constructor, field reset,
 * validation and save. The constructor keeps conn_GLOBALE open and makes sure the two ## tables
 * exist, because documents for vehicles and motorcycles of interest are staged there before the
 * customer exists. inserisci_cliente reads the controls and checks them with controlla_campi, then
 * geocodes the address with ricavaCoordSat. In one transaction on a second connection it inserts
 * the customer, owned vehicles, vehicles of interest with their staged documents (read through
 * conn_GLOBALE) and the customer's own documents. After the commit, azzera empties the form,
 * deletes the staged rows and reopens conn_GLOBALE.
 */
using System;
using CarSale;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraRichEdit;
using DevExpress.XtraBars.Ribbon;
using System.Xml;
using System.Net;

namespace carsproject
{
    public partial class Clienti1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        SqlConnection conn_DB = new SqlConnection();
        /// <summary>
        /// Taken once, when the form is built, in the current culture's short date format. Every
        /// owned and interest row saved by this form instance gets this date, even if it stays open
        /// into the next day.
        /// </summary>
        private string data = System.DateTime.Now.Date.ToShortDateString();
        /// <summary>
        /// Creates the global temp table only if tempdb does not already have it, so running it
        /// again from this or another session is harmless. A ## table is visible to every session
        /// and lasts while a session still uses it. Column order matters to inserisci_cliente: id
        /// is 0, nomeFile 1, data 2, commento 3, dimensione 4, path 5 (read with GetString(5)), and
        /// id_veicInteresse 6, which holds the grid's column 0 id.
        /// </summary>
        string queryTabVeicInteresse = "if not exists (select * from tempdb.dbo.sysobjects where name = '##docVeicoliInteresse') begin" +
          " CREATE TABLE ##docVeicoliInteresse( [id] [int] IDENTITY(1,1) NOT NULL, [nomeFile] [varchar](MAX) NOT NULL, [data] [varchar](MAX) NULL," +
              " [commento] [varchar](max) NULL, [dimensione] [varchar](max) NULL, [path] [varchar](max) NOT NULL, " +
              "[id_veicInteresse] [int] NOT NULL ) ON [PRIMARY]" +
          " end";
        /// <summary>
        /// The motorcycle counterpart of the table above, with the same layout. Path is column 5
        /// and id_motoInteresse, matched against column 0 of motoInteresseDatagrid, is column 6.
        /// </summary>
        string queryTabMotoInteresse = "if not exists (select * from tempdb.dbo.sysobjects where name = '##docMotoInteresse') begin" +
          " CREATE TABLE ##docMotoInteresse( [id] [int] IDENTITY(1,1) NOT NULL, [nomeFile] [varchar](MAX) NOT NULL, [data] [varchar](MAX) NULL," +
              " [commento] [varchar](max) NULL, [dimensione] [varchar](max) NULL, [path] [varchar](max) NOT NULL, " +
              "[id_motoInteresse] [int] NOT NULL ) ON [PRIMARY]" +
          " end";
        /// <summary>
        /// The server name given to the constructor, used to build both dati and ClsCodiceFiscale.
        /// </summary>
        private string server = "";
        /// <summary>
        /// Only "auto" and "moto" have an effect in the constructor. Any other value leaves both
        /// id_veicolo_acq and id_moto_acq unset.
        /// </summary>
        private string tipov = "";
        /// <summary>
        /// login and pw are filled from the text boxes when saving and emptied by azzera, so one
        /// customer's credentials do not carry over to the next.
        /// </summary>
        private string login = "";
        private string pw = "";
        public string idMarcaAuto = "";
        public string idMarcaMoto = "";
        public string idModelloAuto = "";
        public string idModelloMoto = "";
        /// <summary>
        /// lat and lng hold the text of the geocoder's lat and lng nodes, or "" when it does not
        /// answer OK. They are stored as strings with the customer and cleared by azzera. If the
        /// request throws, they keep whatever value they had.
        /// </summary>
        public string lat = "";
        public string lng = "";


        /// <summary>
        /// The steps run in order. Controls must exist before anything else, dati must exist before
        /// any connection, and conn_GLOBALE must be open before the table scripts run.
        /// </summary>
        public Clienti1(int id_ag, int id_veic, string tipo, string server1, Form11 form1)
        {

              
            InitializeComponent();
            form = form1;
            server = server1;
            this.dati = new dati(server);
            // conn_GLOBALE stays open for the form's lifetime. This session keeps the ## tables
            // alive, and inserisci_cliente reads the staged documents through it while conn2 holds
            // the transaction.
            conn_GLOBALE = this.dati.ConnettiDB();
            conn_GLOBALE.Open();
            // Both scripts need the open connection. Because of their "if not exists" guard, they
            // do nothing when another session has already created the tables.
            new SqlCommand(queryTabVeicInteresse, conn_GLOBALE).ExecuteNonQuery();
            new SqlCommand(queryTabMotoInteresse, conn_GLOBALE).ExecuteNonQuery();
            cls = new ClsCodiceFiscale(server);
            id_agente = id_ag;
            tipov = tipo;

            // The same id_veic goes to the car field or the motorcycle field, depending on tipov.
            if (tipov == "auto")
            {
                id_veicolo_acq = id_veic;
            }
            if (tipov == "moto")
            {
                id_moto_acq = id_veic;
            }

            // conn_DB gets its own connection object from dati, separate from conn_GLOBALE, and it
            // is not opened here.
            conn_DB = this.dati.ConnettiDB();

            caricaCategorie();
        }



        // PULISCE I CAMPI --------
        private void azzera()
        {
            // Resets the flags read while saving, so the next customer starts without a birth date
            // carried over from the last one.
            setDataNascita = false;
            campagneDataGridView.Rows.Clear();
            campagneDataGridView.Invalidate();
            carica = false;
            // The motorcycle quote list is emptied, and its comment, date and buttons are disabled
            // until the form turns them back on.
            preventiviMoto_listView.Items.Clear();
            commentoMotoInteresseLb.Enabled = false;
            commentoMotoInteresse_txt.Enabled = false;
            dataMotoInteresseLb.Enabled = false;
            dataMotoInteresse_txt.Enabled = false;
            associaPreventivoMotoBtn.Enabled = false;
            preventiviMoto_listView.Enabled = false;
            eliminaPreventivoMotoBtn.Enabled = false;


            // Same reset for the car quote list and its controls.
            preventivi_listView.Items.Clear();
            commentoLb.Enabled = false;
            commentoPreventivo_txt.Enabled = false;
            dataPreventivoLb.Enabled = false;
            dataPreventivo_txt.Enabled = false;
            aggiungiPreventivoBtn.Enabled = false;
            preventivi_listView.Enabled = false;
            eliminaPreventivoBtn.Enabled = false;



            // listView1 holds the customer's documents. SubItems[2] of each item is the file path
            // that inserisci_cliente sends to salvaDocumentiCliente.
            listView1.Items.Clear();

            // This must run before the two grids are cleared, because it reads the staged-row keys
            // from column 0 of their rows. Clearing first would leave those rows in the shared ##
            // tables.
            cancellaDocumentiInteresse(conn_GLOBALE, veicoliInteresseDatagrid, motoInteresseDatagrid);
            veicoliInteresseDatagrid.Rows.Clear();
            motoInteresseDatagrid.Rows.Clear();

            // Clears every text field so the next entry starts empty.
            nome_txt.Text = "";
            cognome_txt.Text = "";
            rag_soc_txt.Text = "";
            rap_txt.Text = "";
            cf_txt.Text = "";
            piva_txt.Text = "";
            via_txt.Text = "";
            cap_txt.Text = "";
            citta_txt.Text = "";
            pr_txt.Text = "";
            luogo_n_txt.Text = "";
            mail_txt.Text = "";
            tel_txt.Text = "";
            tel2_txt.Text = "";
            // "Seleziona..." in dark gray is the placeholder. inserisci_cliente treats that exact
            // text as "nothing chosen", so the two strings must stay identical.
            prefissoCellulare_txt.Text = "Seleziona...";
            prefissoCellulare_txt.ForeColor = Color.DarkGray;
            cell_txt.Text = "";
            fax_txt.Text = "";
            note_txt.Text = "";
            data_nascita_txt.Text = "";
            sesso_c.Text = "Seleziona...";
            stato_c_cb.Text = "Seleziona...";
            studi_cb.Text = "Seleziona...";
            prof_cb.Text = "Seleziona...";
            combokm.Text = "Seleziona...";
            combomod.Text = "Seleziona...";
            sesso_c.ForeColor = Color.DarkGray;
            stato_c_cb.ForeColor = Color.DarkGray;
            studi_cb.ForeColor = Color.DarkGray;
            prof_cb.ForeColor = Color.DarkGray;
            combokm.ForeColor = Color.DarkGray;
            combomod.ForeColor = Color.DarkGray;

            // Each grid is unbound and redrawn so no earlier data source stays attached.
            dataGridView1.DataBindings.Clear();
            dataGridView1.DataSource = null;
            dataGridView1.DataMember = null;
            dataGridView1.Refresh();


            veicoliInteresseDatagrid.DataBindings.Clear();
            veicoliInteresseDatagrid.DataSource = null;
            veicoliInteresseDatagrid.DataMember = null;
            veicoliInteresseDatagrid.Refresh();

            dataGridView3.DataBindings.Clear();
            dataGridView3.DataSource = null;
            dataGridView3.DataMember = null;
            dataGridView3.Refresh();

            dataGridView4.DataBindings.Clear();
            dataGridView4.DataSource = null;
            dataGridView4.DataMember = null;
            dataGridView4.Refresh();


            dataGridView5.DataBindings.Clear();
            dataGridView5.DataSource = null;
            dataGridView5.DataMember = null;
            dataGridView5.Refresh();
            // The owned vehicles are added as unbound rows, which unbinding leaves in place.
            dataGridView1.Rows.Clear();
            dataGridView5.Rows.Clear();
            // Both the text boxes and the backing fields are cleared. inserisci_cliente only
            // overwrites login when its box is not empty.
            login_txt.Text = "";
            password_txt.Text = "";
            login = "";
            pw = "";
            potenziale = false;


            // Unchecked boxes become "0" when saving. The opt-out boxes are also disabled here.
            esclusoCk.Checked = false;
            smsCk.Checked = false;
            smsCk.Enabled = false;
            faxCk.Checked = false;
            faxCk.Enabled = false; ;
            postaCk.Checked = false;
            postaCk.Enabled = false;
            emailCk.Checked = false;
            emailCk.Enabled = false;

            // Closing conn_GLOBALE does not empty the ## tables, which every session shares and a
            // pooled connection keeps, so cancellaDocumentiInteresse has deleted this form's staged
            // rows above. The two statements after reopening create the tables if they are gone.
            if (conn_GLOBALE.State.Equals(ConnectionState.Open))
            {
                conn_GLOBALE.Close();
            }
            conn_GLOBALE.Open();
            new SqlCommand(queryTabVeicInteresse, conn_GLOBALE).ExecuteNonQuery();
            new SqlCommand(queryTabMotoInteresse, conn_GLOBALE).ExecuteNonQuery();
            // These actions are disabled again for the blank form.
            wordBtn.Enabled = false;
            cartinaBtn.Enabled = false;
            eliminaClienteBtn.Enabled = false;
            lat = "";
            lng = "";
            // Index 0 is saved as "Privato". Only index 1 gives "Azienda" and allows a company
            // category.
            tipologiaCliente.SelectedIndex = 0;
            nome_txt.Focus();
        }

        /// <summary>
        /// Deletes the documents staged in the ## tables for the vehicles and motorcycles of
        /// interest in the grids (of this form or of Cliente_potenziale1). The tables are shared by
        /// every session and outlive conn_GLOBALE's Close, so rows left there would be saved with
        /// the next customer who picks the same vehicle.
        /// </summary>
        internal static void cancellaDocumentiInteresse(SqlConnection conn, DataGridView veicoli, DataGridView moto)
        {
            // One delete per grid row, keyed by the text in column 0. Every row's column 0 value
            // must be non-null, since ToString is called on it. Empty grids send no commands, and
            // conn must already be open.
            foreach (DataGridViewRow dgvr in veicoli.Rows)
            {
                SqlCommand cancella = new SqlCommand("delete from ##docVeicoliInteresse where id_veicInteresse = @id", conn);
                cancella.Parameters.AddWithValue("@id", dgvr.Cells[0].Value.ToString());
                cancella.ExecuteNonQuery();
            }
            // Same pass for the motorcycle grid and its staging table.
            foreach (DataGridViewRow dgvr in moto.Rows)
            {
                SqlCommand cancella = new SqlCommand("delete from ##docMotoInteresse where id_motoInteresse = @id", conn);
                cancella.Parameters.AddWithValue("@id", dgvr.Cells[0].Value.ToString());
                cancella.ExecuteNonQuery();
            }
        }

        // VERIFICA SE TUTTI I CAMPI OBBLIGATORI SONO ESATTI
        private bool controlla_campi()
        {
            // Each missing or wrong field adds one line, ending in "\n". An empty string at the
            // end means everything passed.
            String campi = "";
            // An empty rag_soc_txt counts only while the box is enabled. When it is disabled, it
            // is skipped.
            if (rag_soc_txt.Text.Equals(""))
            {
                if (rag_soc_txt.Enabled.Equals(true))
                {
                    campi = campi + "Cod. Fiscale\n";
                }
            }
            // The tax code is checked only when both the name and surname boxes are enabled. It
            // must equal carica_cf()'s result exactly, in a case-sensitive, ordinal comparison.
            if (nome_txt.Enabled.Equals(true))
            {
                if (cognome_txt.Enabled.Equals(true) && !cf_txt.Text.Equals(carica_cf()))
                {
                    campi = campi + "Codice Fiscale SBAGLIATO\n";
                }
            }
            // Address and city are always required, whatever the customer type.
            if (via_txt.Text.Equals(""))
            {
                campi = campi + "Indirizzo\n";
            }
            if (citta_txt.Text.Equals(""))
            {
                campi = campi + "Città\n";
            }

            // For example, with via and città empty, campi is "Indirizzo\nCittà\n". The first tab
            // is shown, that list appears under the heading, and false stops the save.
            if (!campi.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                MessageBox.Show("Non sono stati inseriti i seguenti campi obbligatori:\n\n" + campi, "CAMPI OBBLIGATORI", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }


            return true;
        }

        // INSERISCO CLIENTE NEL DB ----------------
        private void inserisci_cliente()
        {


            // This outer handler covers reading the controls. For example, a combo box showing
            // text other than "Seleziona..." with no SelectedItem makes ToString throw. The
            // exception is shown and nothing is written.
            try
            {

                // FORMATTAZIONE CAMPI -----
                String ragsoc = rag_soc_txt.Text.Replace("'", "`");
                // Apostrophes in free text become backquotes, so "D'Amico" is stored as "D`Amico".
                // The values still go to SQL as parameters.
                String rapp = rap_txt.Text.Replace("'", "`");
                String citta = citta_txt.Text.Replace("'", "`");
                String cap = cap_txt.Text;
                String via = via_txt.Text.Replace("'", "`");
                String provincia = pr_txt.Text;
                // The company category is kept only for index 1 (Azienda) with a real choice,
                // trimmed. Otherwise "" is stored.
                string categoria_az = "";
                if (!categoria_txt.Text.Equals("Seleziona..."))
                {
                    if (tipologiaCliente.SelectedIndex.Equals(1))
                    {
                        categoria_az = categoria_txt.Text.Trim();
                    }

                }
                // Each combo box gives "" when it still shows the placeholder, and the selected
                // item's text otherwise.
                String statoCivile = "";
                if (!stato_c_cb.Text.Equals("Seleziona..."))
                {
                    statoCivile = stato_c_cb.SelectedItem.ToString();
                }

                String studi = "";
                if (!studi_cb.Text.Equals("Seleziona..."))
                {
                    studi = studi_cb.SelectedItem.ToString();
                }

                String professione = "";
                if (!prof_cb.Text.Equals("Seleziona..."))
                {
                    professione = prof_cb.SelectedItem.ToString();
                }


                String mail = mail_txt.Text.Trim();
                String cellulare = cell_txt.Text.Trim();
                // The prefix is stuck onto the number when saving. For example, "+39" and "123456"
                // are stored as "+39123456", or just "123456" if no prefix was chosen.
                string cellulare_prefisso = "";
                if (!prefissoCellulare_txt.Text.Equals("Seleziona..."))
                {
                    cellulare_prefisso = prefissoCellulare_txt.Text;
                }
                String telefono = tel_txt.Text;
                String telefono2 = tel2_txt.Text;
                String fax = fax_txt.Text;
                String kmannui = "";
                if (!combokm.Text.Equals("Seleziona..."))
                {
                    kmannui = combokm.SelectedItem.ToString();
                }

                String modalita = "";
                if (!combomod.Text.Equals("Seleziona..."))
                {
                    modalita = combomod.SelectedItem.ToString();
                }


                // The note is stored as RTF markup, not plain text.
                String notee = note_txt.Rtf; ;
                // The four opt-out flags are stored as the strings "1" for checked and "0" for
                // unchecked.
                String escluso_sms = "0";
                String escluso_lettera = "0";
                String escluso_fax = "0";
                String escluso_email = "0";
                String tipologia = "";
                String nome = nome_txt.Text.Replace("'", "`");
                String cognome = cognome_txt.Text.Replace("'", "`");
                String luogoN = luogo_n_txt.Text.Replace("'", "`");
                String data_nasc = data_nascita_txt.Text;
                String sesso = "";
                if (!sesso_c.Text.Equals("Seleziona..."))
                {
                    sesso = sesso_c.Text.Replace("'", "`");
                }
                String cof_fiscale = cf_txt.Text.Replace("'", "`");
                String p_iva = piva_txt.Text.Replace("'", "`");
                // FINE FORMATTAZIONE CAMPI ----------

                if (smsCk.Checked.Equals(true))
                {
                    escluso_sms = "1";
                }
                else
                {
                    escluso_sms = "0";
                }

                if (faxCk.Checked.Equals(true))
                {
                    escluso_fax = "1";
                }
                else
                {
                    escluso_fax = "0";
                }

                if (postaCk.Checked.Equals(true))
                {
                    escluso_lettera = "1";
                }
                else
                {
                    escluso_lettera = "0";
                }

                if (emailCk.Checked.Equals(true))
                {
                    escluso_email = "1";
                }
                else
                {
                    escluso_email = "0";
                }

                // Any index other than 1, including 0 and -1, is saved as "Privato".
                if (tipologiaCliente.SelectedIndex.Equals(1))
                {
                    tipologia = "Azienda";
                }
                else
                {
                    tipologia = "Privato";
                }

                // An empty box leaves login as it was, which is "" after azzera or on a new form.
                if (!login_txt.Text.Equals(""))
                {
                    login = login_txt.Text.Replace("'", "`");
                }
                if (!password_txt.Text.Equals(""))
                {
                    pw = password_txt.Text.Replace("'", "`");
                }

                // VERIFICO CHE I CAMPI OBBLIGATORI SIANO COMPILATI E CORRETTI VEDI : metodo "controlla_campi() 
                if (controlla_campi())
                {

                    // A separate connection holds the transaction. The customer row and every row
                    // that depends on it are committed or rolled back together.
                    SqlConnection conn2 = this.dati.ConnettiDB();
                    conn2.Open();
                    SqlTransaction trans = conn2.BeginTransaction();

                    try
                    {
                        // This replaces the value set above. Here apostrophes are removed rather
                        // than swapped, so "a'b" is saved as "ab".
                        pw = password_txt.Text.Replace("'", "");
                        if (setDataNascita)
                        {
                            data_nasc = data_nascita_txt.Text;
                        }
                        // Runs before the insert, so lat and lng describe the address now in
                        // via_txt and citta_txt.
                        ricavaCoordSat();
                        // INSERISCO DATI NEL DB --------
                        String query = "INSERT INTO [clienti](nome, cognome, rag_soc,rappresentante, CF, PI, via, cap, citta, provincia, data_n, luogo_n, sesso, studi,  professione, stato_c, email, tel1, tel2, cell, fax, km_annui, mod_percorrenza, note, login, password, [escluso_sms],[escluso_fax],[escluso_lettera],[escluso_email],[tipologia], lat, lng, categoria_azienda)" +
                              " VALUES (@nome, @cognome, @rag_soc, @rappresentante, @CF, @PI, @via, @cap, @citta, @provincia, @data_n, @luogo_n, @sesso, @studi, @professione, @stato_c, @email, @tel1, @tel2, @cell, @fax, @km_annui, @mod_percorrenza, @note, @login, @password, @escluso_sms, @escluso_fax, @escluso_lettera, @escluso_email, @tipologia, @lat, @lng, @categoria_azienda); SELECT CAST(SCOPE_IDENTITY() AS int)";

                        // Every command on conn2 gets trans. SqlClient rejects a command on a
                        // connection with a pending transaction unless it is enlisted in that
                        // transaction.
                        SqlCommand insertCliente = new SqlCommand(query, conn2, trans);
                        insertCliente.Parameters.AddWithValue("@nome", nome);
                        insertCliente.Parameters.AddWithValue("@cognome", cognome);
                        insertCliente.Parameters.AddWithValue("@rag_soc", ragsoc);
                        insertCliente.Parameters.AddWithValue("@rappresentante", rapp);
                        insertCliente.Parameters.AddWithValue("@CF", cof_fiscale);
                        insertCliente.Parameters.AddWithValue("@PI", p_iva);
                        insertCliente.Parameters.AddWithValue("@via", via);
                        insertCliente.Parameters.AddWithValue("@cap", cap);
                        insertCliente.Parameters.AddWithValue("@citta", citta);
                        insertCliente.Parameters.AddWithValue("@provincia", provincia);
                        insertCliente.Parameters.AddWithValue("@data_n", data_nasc);
                        insertCliente.Parameters.AddWithValue("@luogo_n", luogoN);
                        insertCliente.Parameters.AddWithValue("@sesso", sesso);
                        insertCliente.Parameters.AddWithValue("@studi", studi);
                        insertCliente.Parameters.AddWithValue("@professione", professione);
                        insertCliente.Parameters.AddWithValue("@stato_c", statoCivile);
                        insertCliente.Parameters.AddWithValue("@email", mail);
                        insertCliente.Parameters.AddWithValue("@tel1", telefono);
                        insertCliente.Parameters.AddWithValue("@tel2", telefono2);
                        // The prefix and the number are stored together in the single cell column.
                        insertCliente.Parameters.AddWithValue("@cell", cellulare_prefisso + cellulare);
                        insertCliente.Parameters.AddWithValue("@fax", fax);
                        insertCliente.Parameters.AddWithValue("@km_annui", kmannui);
                        insertCliente.Parameters.AddWithValue("@mod_percorrenza", modalita);
                        insertCliente.Parameters.AddWithValue("@note", notee);
                        insertCliente.Parameters.AddWithValue("@login", login);
                        insertCliente.Parameters.AddWithValue("@password", pw);
                        insertCliente.Parameters.AddWithValue("@escluso_sms", escluso_sms);
                        insertCliente.Parameters.AddWithValue("@escluso_fax", escluso_fax);
                        insertCliente.Parameters.AddWithValue("@escluso_lettera", escluso_lettera);
                        insertCliente.Parameters.AddWithValue("@escluso_email", escluso_email);
                        insertCliente.Parameters.AddWithValue("@tipologia", tipologia);
                        insertCliente.Parameters.AddWithValue("@lat", lat);
                        insertCliente.Parameters.AddWithValue("@lng", lng);
                        insertCliente.Parameters.AddWithValue("@categoria_azienda", categoria_az);


                        // This runs the insert and reads back the id of the customer row it
                        // created, in the same batch and transaction. GetInt32 throws if the
                        // batch yields NULL, and the catch below then rolls everything back.
                        SqlDataReader dr = insertCliente.ExecuteReader();
                        if (dr.Read())
                        {
                            id_cliente = dr.GetInt32(0);
                        }
                        dr.Close();
                        // Any owned-vehicle and owned-motorcycle rows already under this id are
                        // removed first. Afterwards, the tables hold exactly the grids' rows for
                        // this customer. id_cliente is an int, so it is written straight into the
                        // text.
                        new SqlCommand("delete from veicoli_posseduti where id_cliente = " + id_cliente, conn2, trans).ExecuteNonQuery();
                        new SqlCommand("delete from motocicli_posseduti where id_cliente = " + id_cliente, conn2, trans).ExecuteNonQuery();
                        String q = "";
                        // Each row of dataGridView1 gives a model id (column 0) and years owned
                        // (column 3). id_cliente_pot is written as NULL.
                        foreach (DataGridViewRow dgvr1 in dataGridView1.Rows)
                        {
                            q = "insert into veicoli_posseduti (id_modello, anni_poss,id_cliente,id_cliente_pot, data) values(@id_modello, @anni_poss, @id_cliente, NULL, @data)";
                            SqlCommand insertPosseduto = new SqlCommand(q, conn2, trans);
                            insertPosseduto.Parameters.AddWithValue("@id_modello", dgvr1.Cells[0].Value.ToString());
                            insertPosseduto.Parameters.AddWithValue("@anni_poss", dgvr1.Cells[3].Value.ToString());
                            insertPosseduto.Parameters.AddWithValue("@id_cliente", id_cliente);
                            insertPosseduto.Parameters.AddWithValue("@data", data);
                            insertPosseduto.ExecuteNonQuery();
                        }

                        // Same insert for the motorcycles owned, from dataGridView5.
                        foreach (DataGridViewRow dgvr1 in dataGridView5.Rows)
                        {
                            q = "insert into motocicli_posseduti (id_modello, anni_poss,id_cliente,id_cliente_pot, data) values(@id_modello, @anni_poss, @id_cliente, NULL, @data)";
                            SqlCommand insertPosseduto = new SqlCommand(q, conn2, trans);
                            insertPosseduto.Parameters.AddWithValue("@id_modello", dgvr1.Cells[0].Value.ToString());
                            insertPosseduto.Parameters.AddWithValue("@anni_poss", dgvr1.Cells[3].Value.ToString());
                            insertPosseduto.Parameters.AddWithValue("@id_cliente", id_cliente);
                            insertPosseduto.Parameters.AddWithValue("@data", data);
                            insertPosseduto.ExecuteNonQuery();
                        }

                        // The grid's column layout is hard-wired here. 0 is the vehicle id (also
                        // the staging key), 3 cilindrata, 4 colore, 5 alimentazione, 6 km, 7
                        // prezzo, 8 targa, 9 model, 10 tipol, 11 cavalli, 12 doors and 13
                        // registration year. Reordering the grid's columns would put values in the
                        // wrong fields.
                        foreach (DataGridViewRow dgvr in veicoliInteresseDatagrid.Rows)
                        {
                            SqlCommand stored = new SqlCommand("insert into veicoli_interesse (id_cliente, data, id_agente, prev_caricato,id_modello, id_tipol, prezzo, alimentazione, cavalli, cilindrata, n_porte, anno_imm, id_veicolo, colore, km_percorsi, targa) values (@id_cliente,@data, @id_agente, @prev_caricato, @id_modello, @id_tipol, @prezzo, @alimentazione, @cavalli, @cilindrata, @n_porte, @immatricolazione, @id_veicolo, @colore, @km_percorsi, @targa); SELECT CAST(SCOPE_IDENTITY() AS int)", conn2, trans);
                            stored.Parameters.AddWithValue("@id_cliente", id_cliente);
                            stored.Parameters.AddWithValue("@data", data);
                            stored.Parameters.AddWithValue("@id_agente", id_agente);
                            // prev_caricato is always written as "".
                            stored.Parameters.AddWithValue("@prev_caricato", "");
                            stored.Parameters.AddWithValue("@id_modello", dgvr.Cells[9].Value.ToString());
                            stored.Parameters.AddWithValue("@id_tipol", dgvr.Cells[10].Value.ToString());
                            stored.Parameters.AddWithValue("@prezzo", dgvr.Cells[7].Value.ToString());
                            stored.Parameters.AddWithValue("@alimentazione", dgvr.Cells[5].Value.ToString());
                            stored.Parameters.AddWithValue("@cavalli", dgvr.Cells[11].Value.ToString());
                            stored.Parameters.AddWithValue("@cilindrata", dgvr.Cells[3].Value.ToString());
                            stored.Parameters.AddWithValue("@n_porte", dgvr.Cells[12].Value.ToString());
                            stored.Parameters.AddWithValue("@immatricolazione", dgvr.Cells[13].Value.ToString());
                            stored.Parameters.AddWithValue("@id_veicolo", dgvr.Cells[0].Value.ToString());
                            stored.Parameters.AddWithValue("@colore", dgvr.Cells[4].Value.ToString());
                            stored.Parameters.AddWithValue("@km_percorsi", dgvr.Cells[6].Value.ToString());
                            stored.Parameters.AddWithValue("@targa", dgvr.Cells[8].Value.ToString());
                            String id = "";
                            // This inserts the veicoli_interesse row and takes its id,
                            // to link its documents. dr3 must be closed before the next command
                            // runs on conn2, since a connection allows one open reader unless
                            // multiple active result sets are enabled.
                            SqlDataReader dr3 = stored.ExecuteReader();

                            if (dr3.Read())
                            {
                                id = dr3.GetInt32(0).ToString();
                            }

                            dr3.Close();

                            // Staged documents are read through conn_GLOBALE, outside the
                            // transaction. dr5 can stay open while salvaDoc runs, because salvaDoc
                            // uses conn2, a different connection.
                            SqlCommand selectDoc = new SqlCommand("SELECT * from ##docVeicoliInteresse where id_veicInteresse = @id_veicInteresse", conn_GLOBALE);
                            // The lookup uses the grid's column 0 id, the key the documents were
                            // staged under, not the new veicoli_interesse id.
                            selectDoc.Parameters.AddWithValue("@id_veicInteresse", dgvr.Cells[0].Value.ToString());
                            SqlDataReader dr5 = selectDoc.ExecuteReader();
                            String path = "";
                            String q2 = "";
                            try
                            {
                                while (dr5.Read())
                                {
                                    // Column 5 is path in the staging table's layout.
                                    path = dr5.GetString(5);

                                    // Each staged document makes one procedure call, with its path
                                    // ending in ";". Comment and date come from the quote text
                                    // boxes, so every document of every vehicle gets the same
                                    // values. The staged row's own commento and data are not used.
                                    q2 = "EXEC dbo.salvaDocumentiVeicInter @path, @id, @commento, @data, @id_cliente , NULL";
                                    SqlCommand salvaDoc = new SqlCommand(q2, conn2, trans);
                                    salvaDoc.Parameters.AddWithValue("@path", path + ";");
                                    salvaDoc.Parameters.AddWithValue("@id", id);
                                    salvaDoc.Parameters.AddWithValue("@commento", commentoPreventivo_txt.Text.Replace("'", "`"));
                                    salvaDoc.Parameters.AddWithValue("@data", dataPreventivo_txt.Text);
                                    salvaDoc.Parameters.AddWithValue("@id_cliente", id_cliente);
                                    salvaDoc.ExecuteNonQuery();
                                }
                            }
                            finally
                            {
                                // The reader is closed even if the procedure throws, so
                                // conn_GLOBALE is not left holding an open reader. The exception
                                // then reaches the catch below, which rolls back.
                                dr5.Close();
                            }
                        }



                        // The motorcycle grid has one more column than the car grid. 12 is tempi,
                        // 13 cambio and 14 registration year; the rest follow the car mapping.
                        foreach (DataGridViewRow dgvr in motoInteresseDatagrid.Rows)
                        {
                            SqlCommand stored = new SqlCommand("insert into motocicli_interesse (id_cliente, data, id_agente, prev_caricato,id_modello, id_tipol, prezzo, alimentazione, cavalli, cilindrata, tempi, cambio, anno_imm, id_moto, colore, km_percorsi, targa) values (@id_cliente,@data, @id_agente, @prev_caricato, @id_modello, @id_tipol, @prezzo, @alimentazione, @cavalli, @cilindrata, @tempi, @cambio, @immatricolazione, @id_moto, @colore, @km_percorsi, @targa); SELECT CAST(SCOPE_IDENTITY() AS int)", conn2, trans);
                            stored.Parameters.AddWithValue("@id_cliente", id_cliente);
                            stored.Parameters.AddWithValue("@data", data);
                            stored.Parameters.AddWithValue("@id_agente", id_agente);
                            stored.Parameters.AddWithValue("@prev_caricato", "");
                            stored.Parameters.AddWithValue("@id_modello", dgvr.Cells[9].Value.ToString());
                            stored.Parameters.AddWithValue("@id_tipol", dgvr.Cells[10].Value.ToString());
                            stored.Parameters.AddWithValue("@prezzo", dgvr.Cells[7].Value.ToString());
                            stored.Parameters.AddWithValue("@alimentazione", dgvr.Cells[5].Value.ToString());
                            stored.Parameters.AddWithValue("@cavalli", dgvr.Cells[11].Value.ToString());
                            stored.Parameters.AddWithValue("@cilindrata", dgvr.Cells[3].Value.ToString());
                            stored.Parameters.AddWithValue("@tempi", dgvr.Cells[12].Value.ToString());
                            stored.Parameters.AddWithValue("@cambio", dgvr.Cells[13].Value.ToString());
                            stored.Parameters.AddWithValue("@immatricolazione", dgvr.Cells[14].Value.ToString());
                            stored.Parameters.AddWithValue("@id_moto", dgvr.Cells[0].Value.ToString());
                            stored.Parameters.AddWithValue("@colore", dgvr.Cells[4].Value.ToString());
                            stored.Parameters.AddWithValue("@km_percorsi", dgvr.Cells[6].Value.ToString());
                            stored.Parameters.AddWithValue("@targa", dgvr.Cells[8].Value.ToString());
                            String id = "";
                            // This inserts the motocicli_interesse row and takes its id, in
                            // the same transaction, to link its staged documents.
                            SqlDataReader dr3 = stored.ExecuteReader();

                            if (dr3.Read())
                            {
                                id = dr3.GetInt32(0).ToString();
                            }

                            dr3.Close();

                            // The same document transfer as for cars, using the motorcycle staging
                            // table and procedure.
                            SqlCommand selectDoc = new SqlCommand("SELECT * from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse", conn_GLOBALE);
                            selectDoc.Parameters.AddWithValue("@id_motoInteresse", dgvr.Cells[0].Value.ToString());
                            SqlDataReader dr5 = selectDoc.ExecuteReader();
                            String path = "";
                            String q2 = "";
                            try
                            {
                                while (dr5.Read())
                                {
                                    path = dr5.GetString(5);

                                    q2 = "EXEC dbo.salvaDocumentiMotoInter @path, @id, @commento, @data, @id_cliente , NULL";
                                    SqlCommand salvaDoc = new SqlCommand(q2, conn2, trans);
                                    salvaDoc.Parameters.AddWithValue("@path", path + ";");
                                    salvaDoc.Parameters.AddWithValue("@id", id);
                                    // Comment and date come from the motorcycle quote boxes, the
                                    // same for every document.
                                    salvaDoc.Parameters.AddWithValue("@commento", commentoMotoInteresse_txt.Text.Replace("'", "`"));
                                    salvaDoc.Parameters.AddWithValue("@data", dataMotoInteresse_txt.Text);
                                    salvaDoc.Parameters.AddWithValue("@id_cliente", id_cliente);
                                    salvaDoc.ExecuteNonQuery();
                                }
                            }
                            finally
                            {
                                dr5.Close();
                            }
                        }


                        // Skipped when the list is empty or no customer id was read. Items whose
                        // file no longer exists are left out. For example, with two items where
                        // only the first file exists, the procedure gets "firstpath;". If none
                        // exist, it still runs with "".
                        if (!listView1.Items.Count.Equals(0) && !id_cliente.Equals(0))
                        {
                            String query2 = "EXEC dbo.salvaDocumentiCliente @documenti, @id_cliente";
                            String documenti = "";
                            foreach (ListViewItem lvi in listView1.Items)
                            {
                                FileInfo fi = new FileInfo(lvi.SubItems[2].Text);
                                if (fi.Exists)
                                {
                                    documenti = documenti + lvi.SubItems[2].Text + ";";
                                }
                            }
                            SqlCommand salvaDocCliente = new SqlCommand(query2, conn2, trans);
                            salvaDocCliente.Parameters.AddWithValue("@documenti", documenti);
                            salvaDocCliente.Parameters.AddWithValue("@id_cliente", id_cliente);
                            salvaDocCliente.ExecuteNonQuery();
                        }

                        // Nothing from conn2 is visible to other sessions until this commit
                        // succeeds.
                        trans.Commit();
                        MessageBox.Show("Cliente inserito Correttamente!", "Complimenti", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // azzera runs only after a successful commit. It clears the form and
                        // deletes the staged document rows of the saved vehicles.
                        azzera();


                    }
                    catch (Exception er)
                    {
                        // Undoes the customer and all dependent rows. The staged ## rows were only
                        // read, so they and the form's contents stay as they were, and the save
                        // can be tried again.
                        trans.Rollback();
                        MessageBox.Show(er.ToString());
                    }
                    // Reached after either a commit or a rollback, so conn2 is closed in both
                    // cases.
                    conn2.Close();
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }
        }



        /// <summary>
        /// Sends the street and city, as typed, to the Google geocoding XML service and reads the
        /// whole reply. If its status is OK, lat and lng take the first result's coordinates;
        /// otherwise both become "". Any exception, such as no network or a reply without a status
        /// node, is swallowed and leaves both unchanged.
        /// </summary>
        public void ricavaCoordSat()
        {
            XmlDocument doc = new XmlDocument();
            Stream stream = null;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://maps.google.com/maps/api/geocode/xml?address=" + via_txt.Text + ", " + citta_txt.Text + "&sensor=false");
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                stream = response.GetResponseStream();
                StreamReader reader = new StreamReader(stream);
                string s = "";
                s = reader.ReadToEnd();
                doc = new XmlDocument();
                doc.LoadXml(s);
                // SelectSingleNode returns the first match. When the service returns several
                // results, the coordinates come from the first one.
                XmlNode status = doc.SelectSingleNode("GeocodeResponse/status");
                if (status.InnerText.Equals("OK"))
                {

                    XmlNode latitude = doc.SelectSingleNode("GeocodeResponse/result/geometry/location/lat");
                    XmlNode longitude = doc.SelectSingleNode("GeocodeResponse/result/geometry/location/lng");
                    // InnerText is the number's text as sent, such as "45.12". It is stored as it
                    // comes, without converting it to a number.
                    lat = latitude.InnerText;
                    lng = longitude.InnerText;
                }
                else
                {
                    lat = "";
                    lng = "";
                }
            }
            catch
            {

            }

        }
    }
}
