/*
 * Edits a potential customer ("cliente potenziale") record in a DevExpress ribbon form. The
 * constructor opens a long-lived connection, conn_GLOBALE, and on it creates two global temporary
 * tables that hold document rows for vehicles and motorcycles of interest. carica_cliente_pot
 * reads one prospect inside a transaction on a separate connection and fills the text boxes,
 * combos, grids and list views. While it does so, it copies each document row into those temp
 * tables through conn_GLOBALE, then calls popolaPreventiviAuto and popolaPreventiviMoto. It sets
 * the carica flag on success, and that flag steers later calls: the save button inserts when
 * carica is false and modifies when it is true, and cerca_Click reopens conn_GLOBALE and recreates
 * the temp tables before a new search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text;
using CarSale;
using DevExpress.XtraEditors;

namespace carsproject
{
    public partial class Cliente_potenziale1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        string query = "";
        string script = "";

        OpenFileDialog openprev = new OpenFileDialog();
        /// <summary>
        /// Replaced in the constructor by a connection from dati.ConnettiDB; carica_cliente_pot
        /// declares its own local conn, which hides this field inside that method.
        /// </summary>
        SqlConnection conn = new SqlConnection();

        string str_query_veic = "";

        /// <summary>
        /// Today's date as a culture-dependent short date string, computed once when the form is
        /// constructed, not at each use.
        /// </summary>
        String data = DateTime.Now.Date.ToShortDateString();
        /// <summary>
        /// Creates the SQL Server global temp table ##docVeicoliInteresse only when tempdb has no
        /// object of that name, so running it again is harmless. Rows hold a document's name, date,
        /// comment, formatted size and path, linked to a vehicle of interest by id_veicInteresse.
        /// Apart from the identity id, every column is varchar(max), so date and size are stored as
        /// display text.
        /// </summary>
        String queryTabVeicInteresse = "if not exists (select * from tempdb.dbo.sysobjects where name = '##docVeicoliInteresse') begin CREATE TABLE ##docVeicoliInteresse( [id] [int] IDENTITY(1,1) NOT NULL, [nomeFile] [varchar](MAX) NOT NULL, [data] [varchar](MAX) NULL, [commento] [varchar](max) NULL, [dimensione] [varchar](max) NULL, [path] [varchar](max) NOT NULL, [id_veicInteresse] [int] NOT NULL ) ON [PRIMARY] end";
        /// <summary>
        /// Same structure as the vehicle table, for motorcycle documents, linked by
        /// id_motoInteresse instead.
        /// </summary>
        String queryTabMotoInteresse = "if not exists (select * from tempdb.dbo.sysobjects where name = '##docMotoInteresse') begin CREATE TABLE ##docMotoInteresse( [id] [int] IDENTITY(1,1) NOT NULL, [nomeFile] [varchar](MAX) NOT NULL, [data] [varchar](MAX) NULL, [commento] [varchar](max) NULL, [dimensione] [varchar](max) NULL, [path] [varchar](max) NOT NULL, [id_motoInteresse] [int] NOT NULL ) ON [PRIMARY] end";

        public String idMarcaAuto = "";
        public String idMarcaMoto = "";
        public String idModelloAuto = "";
        public String idModelloMoto = "";

        /// <summary>
        /// carica_cliente_pot fills lat from column 37 and lng from column 38 only when the column
        /// is not NULL, so a NULL keeps the value from an earlier load.
        /// </summary>
        public string lat = "";
        public string lng = "";


        /// <summary>
        /// The order of steps matters: dati must exist before ConnettiDB can be called.
        /// conn_GLOBALE is opened and left open so the global temp tables created on it stay
        /// available to the later inserts and deletes in carica_cliente_pot.
        /// </summary>
        public Cliente_potenziale1(int id_ag, string server1, Form11 form1)
        {
            InitializeComponent();
            this.form = form1;
            this.server = server1;
            dati = new dati(server);
            cls = new ClsCodiceFiscale(server);
            this.conn = dati.ConnettiDB();
            this.id_agente = id_ag;
            // A second, separate connection from the one stored in conn; only this one is kept
            // open for the form's shared temp-table work.
            this.conn_GLOBALE = dati.ConnettiDB();

            this.conn_GLOBALE.Open();

            // Both table scripts run before any record is loaded, because carica_cliente_pot
            // deletes from and inserts into these tables without creating them.
            new SqlCommand(queryTabVeicInteresse, this.conn_GLOBALE).ExecuteNonQuery();
            new SqlCommand(queryTabMotoInteresse, this.conn_GLOBALE).ExecuteNonQuery();

            // Loads the categories last, after the connections and temp tables are in place.
            caricaCategorie();
        }
        /// <summary>
        /// One search button serves three purposes, chosen by which control has focus: the
        /// birthplace box, the city box, or otherwise a search for a prospect.
        /// </summary>
        private void cerca_Click(object sender, EventArgs e)
        {
            if (luogo_n_txt.ContainsFocus)
            {
                // CercaComune receives this form and the target control's name as a string, so it
                // knows which box the chosen town goes into; it is shown modeless.
                CercaComune cercaComune = new CercaComune(this, server, "luogo_n_txt");
                cercaComune.Show();
            }
            else if (citta_txt.ContainsFocus)
            {
                CercaComune cercaComune = new CercaComune(this, server, "citta_txt");
                cercaComune.Show();
            }
            else
            {

                // After a record has been loaded, the shared connection is closed if open and then
                // reopened. The two guarded CREATE scripts run again so the temp tables exist on
                // the reopened connection; if they survived, the guard skips creation.
                if (this.carica == true)
                {
                    if (this.conn_GLOBALE.State.Equals(System.Data.ConnectionState.Open))
                    {
                        this.conn_GLOBALE.Close();
                    }

                    this.conn_GLOBALE.Open();
                    new SqlCommand(queryTabVeicInteresse, this.conn_GLOBALE).ExecuteNonQuery();
                    new SqlCommand(queryTabMotoInteresse, this.conn_GLOBALE).ExecuteNonQuery();

                }

                CercaClientiPot ricerca = new CercaClientiPot(this,server);
                // The prospect search dialog opens modally only when CercaClientiPot reports,
                // right after construction, that flagNonTrovati is false; otherwise nothing is
                // shown.
                if (!ricerca.flagNonTrovati)
                {
                    ricerca.ShowDialog();
                }
            }
        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }






        /// <summary>
        /// Returns true when int.Parse accepts the text, for example "42", "-7" or " 42 "
        /// (surrounding spaces are allowed). It returns false for "12.5" or "", which raise
        /// FormatException. A null argument or a value outside the int range raises an exception of
        /// another type, which this catch does not handle.
        /// </summary>
        public bool IsNumeric(String numero)
        {
            try
            {
                int.Parse(numero);
                return true;
            }
            catch (FormatException eccezione)
            {
                return false;
            }
        }

        /// <summary>
        /// Puts the cursor in the first name box when the form is first shown.
        /// </summary>
        private void Cliente_potenziale1_Load(object sender, EventArgs e)
        {
            this.nome_txt.Focus();
        }

        /// <summary>
        /// Opens the Liste1 picker modally, owned by this form, and returns its codiceritorno once
        /// the dialog closes; the Refresh repaints this form after the dialog is gone.
        /// </summary>
        protected string Lista(string str, int i)
        {

            Liste1 f = new Liste1(str, i, server);

            f.ShowDialog(this);
            this.Refresh();

            return f.codiceritorno;
        }


        /// <summary>
        /// Like Lista, but with the Lista2_1 picker. Any exception thrown while the dialog is shown
        /// is caught and ignored, and CodiceRitorno is returned whatever state the dialog reached.
        /// </summary>
        protected string Lista2(string str, string tab)
        {

            Lista2_1 w = new Lista2_1(str, tab, server);
            try
            {
                w.ShowDialog(this);
            }
            catch (Exception eccezione)
            {
            }
            this.Refresh();

            return w.CodiceRitorno;
        }

        /// <summary>
        /// Loads every part of prospect id_cliente_pot into the form. Each table-valued function or
        /// procedure is read to the end and its reader closed before the next command runs on the
        /// same connection. On success it commits, sets carica and enables the Word, map and delete
        /// buttons. On any exception it shows the error, clears carica, disables those buttons and
        /// rolls back; controls already filled keep their new values.
        /// </summary>
        public void carica_cliente_pot(int id_cliente_pot)
        {
            // The opt-out box and the four channel boxes start unchecked and disabled; the flag
            // columns read below turn them back on only when at least one channel flag is "1".
            this.esclusoCk.Checked = false;
            this.smsCk.Checked = false;
            this.smsCk.Enabled = false;
            this.faxCk.Checked = false;
            this.faxCk.Enabled = false;
            this.postaCk.Checked = false;
            this.postaCk.Enabled = false;
            this.emailCk.Checked = false;
            this.emailCk.Enabled = false;
            dataGridView1.Rows.Clear();
            dataGridView5.Rows.Clear();
            campagneDataGridView.Rows.Clear();
            // A fresh connection just for this load, closed in the finally block whatever the
            // outcome; conn_GLOBALE stays open.
            SqlConnection conn = dati.ConnettiDB();

            conn.Open();

            // Every read on conn goes through tx, but the temp-table deletes and inserts run on
            // conn_GLOBALE outside it, so a rollback does not undo them.
            SqlTransaction tx = conn.BeginTransaction();
            try
            {
                // Only the first row returned by cerca_cliente_pot is used, and its columns are
                // read by position.
                SqlDataReader dr4 = new SqlCommand("select * from cerca_cliente_pot(" + id_cliente_pot + ")", conn, tx).ExecuteReader();

                if (dr4.Read())
                {
                    // Text boxes are set only when the column is not NULL and are never cleared
                    // beforehand, so a NULL leaves whatever an earlier load put there.
                    if (!dr4.IsDBNull(1))
                    {
                        this.nome_txt.Text = dr4.GetString(1);
                    }
                    if (!dr4.IsDBNull(2))
                    {
                        this.cognome_txt.Text = dr4.GetString(2);
                    }
                    if (!dr4.IsDBNull(3))
                    {
                        this.rag_txt.Text = dr4.GetString(3);
                    }
                    if (!dr4.IsDBNull(4))
                    {
                        this.rap_txt.Text = dr4.GetString(4);
                    }
                    if (!dr4.IsDBNull(5))
                    {
                        this.cf_txt.Text = dr4.GetString(5);
                    }
                    if (!dr4.IsDBNull(6))
                    {
                        this.pi_txt.Text = dr4.GetString(6);
                    }
                    if (!dr4.IsDBNull(7))
                    {
                        this.via_txt.Text = dr4.GetString(7);
                    }
                    if (!dr4.IsDBNull(8))
                    {
                        this.cap_txt.Text = dr4.GetString(8);
                    }
                    if (!dr4.IsDBNull(9))
                    {
                        this.citta_txt.Text = dr4.GetString(9);
                    }
                    if (!dr4.IsDBNull(10))
                    {
                        this.pr_txt.Text = dr4.GetString(10);
                    }
                    // For the combos, NULL, empty and the literal "Seleziona..." all show the grey
                    // placeholder; any other value is shown in black.
                    if (dr4.IsDBNull(11) || dr4.GetString(11).Equals("Seleziona...") || dr4.GetString(11).Equals(""))
                    {
                        this.combostudi.Text = "Seleziona...";
                        this.combostudi.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        this.combostudi.Text = dr4.GetString(11);
                        this.combostudi.ForeColor = Color.Black;
                    }
                    if (dr4.IsDBNull(12) || dr4.GetString(12).Equals("Seleziona...") || dr4.GetString(12).Equals(""))
                    {
                        this.comboprof.Text = "Seleziona...";
                        this.comboprof.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        this.comboprof.Text = dr4.GetString(12);
                        this.comboprof.ForeColor = Color.Black;
                    }
                    if (dr4.IsDBNull(13) || dr4.GetString(13).Equals("Seleziona...") || dr4.GetString(13).Equals(""))
                    {
                        this.combostato.Text = "Seleziona...";
                        this.combostato.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        this.combostato.Text = dr4.GetString(13);
                        this.combostato.ForeColor = Color.Black;
                    }
                    if (!dr4.IsDBNull(14))
                    {
                        this.luogo_n_txt.Text = dr4.GetString(14);
                    }
                    // The birth date box also skips an empty string, not only NULL.
                    if (!dr4.IsDBNull(15) && !dr4.GetString(15).Equals(""))
                    {
                        this.data_nascita_txt.Text = dr4.GetString(15);
                    }
                    // Unlike the other combos, the sex value is trimmed first, so a value of only
                    // spaces also shows the placeholder.
                    if ((dr4.IsDBNull(16) || dr4.GetString(16).Equals("Seleziona...")) || dr4.GetString(16).Trim().Equals(""))
                    {
                        this.combosesso.Text = "Seleziona...";
                        this.combosesso.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        this.combosesso.Text = dr4.GetString(16);
                        this.combosesso.ForeColor = Color.Black;
                    }
                    if (!dr4.IsDBNull(19))
                    {
                        this.mail_txt.Text = dr4.GetString(19);
                    }

                    if (!dr4.IsDBNull(20))
                    {
                        this.tel_txt.Text = dr4.GetString(20);
                    }
                    if (!dr4.IsDBNull(21))
                    {
                        this.tel2_txt.Text = dr4.GetString(21);
                    }

                    if (!dr4.IsDBNull(22))
                    {
                        this.cell_txt.Text = dr4.GetString(22);
                    }

                    if (!dr4.IsDBNull(23))
                    {
                        this.fax_txt.Text = dr4.GetString(23);
                    }
                    if (dr4.IsDBNull(25) || dr4.GetString(25).Equals("Seleziona...") || dr4.GetString(25).Equals(""))
                    {
                        this.combokm.Text = "Seleziona...";
                        this.combokm.ForeColor = Color.DarkGray;

                    }
                    else
                    {
                        this.combokm.Text = dr4.GetString(25);
                        this.combokm.ForeColor = Color.Black;
                    }
                    if (dr4.IsDBNull(26) || dr4.GetString(26).Equals("Seleziona...") || dr4.GetString(26).Equals(""))
                    {

                        this.combomodalita.Text = "Seleziona...";
                        this.combomodalita.ForeColor = Color.DarkGray;

                    }
                    else
                    {
                        this.combomodalita.Text = dr4.GetString(26);
                        this.combomodalita.ForeColor = Color.Black;
                    }

                    // Column 17 is first tried as RTF. Assigning text that is not valid RTF to the
                    // Rtf property throws, and the catch then puts the same column in as plain
                    // text.
                    try
                    {
                        if (!dr4.IsDBNull(17))
                            altro_txt.Rtf = dr4.GetValue(17).ToString();
                    }
                    catch
                    {
                        if (!dr4.IsDBNull(17))
                            altro_txt.Text = dr4.GetString(17);
                    }

                    // Columns 32 to 35 are channel flags read with GetString and no NULL check.
                    // Any flag equal to "1" checks esclusoCk, enables all four channels and checks
                    // its own one: 32 SMS, 33 post, 34 fax, 35 email. For example, if only column
                    // 33 is "1", all four boxes are enabled but only postaCk is checked.
                    if (dr4.GetString(32).Equals("1"))
                    {
                        this.esclusoCk.Checked = true;
                        this.smsCk.Enabled = true;
                        this.faxCk.Enabled = true;
                        this.postaCk.Enabled = true;
                        this.emailCk.Enabled = true;
                        this.smsCk.Checked = true;
                    }
                    if (dr4.GetString(33).Equals("1"))
                    {
                        this.esclusoCk.Checked = true;
                        this.smsCk.Enabled = true;
                        this.faxCk.Enabled = true;
                        this.postaCk.Enabled = true;
                        this.emailCk.Enabled = true;
                        this.postaCk.Checked = true;
                    }
                    if (dr4.GetString(34).Equals("1"))
                    {
                        this.esclusoCk.Checked = true;
                        this.smsCk.Enabled = true;
                        this.faxCk.Enabled = true;
                        this.postaCk.Enabled = true;
                        this.emailCk.Enabled = true;
                        this.faxCk.Checked = true;
                    }
                    if (dr4.GetString(35).Equals("1"))
                    {
                        this.esclusoCk.Checked = true;
                        this.smsCk.Enabled = true;
                        this.faxCk.Enabled = true;
                        this.postaCk.Enabled = true;
                        this.emailCk.Enabled = true;
                        this.emailCk.Checked = true;
                    }

                    // "Azienda" selects index 1 and "Privato" index 0; any other text leaves the
                    // current selection unchanged.
                    if (dr4.GetString(36).Equals("Azienda"))
                    {
                        this.tipologiaCliente.SelectedIndex = 1;
                    }
                    else if (dr4.GetString(36).Equals("Privato"))
                    {
                        this.tipologiaCliente.SelectedIndex = 0;
                    }

                    if (!dr4.IsDBNull(37))
                    {
                        this.lat = dr4.GetString(37);
                    }

                    if (!dr4.IsDBNull(38))
                    {
                        this.lng = dr4.GetString(38);
                    }

                    if (dr4.IsDBNull(39) || dr4.GetString(39).Equals("Seleziona...") || dr4.GetString(39).Equals(""))
                    {
                        this.categoria_txt.Text = "Seleziona...";
                        this.categoria_txt.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        this.categoria_txt.Text = dr4.GetString(39);
                        this.categoria_txt.ForeColor = Color.Black;
                    } 
                }
                dr4.Close();



                // Owned vehicles: the grid columns take the function's columns in the order 1, 3,
                // 2, 5, 4, not in source order.
                SqlDataReader drdoc_veic_pos = new SqlCommand("select * from fun_cliente_pot_veic_poss(" + id_cliente_pot + ")", conn, tx).ExecuteReader();

                while (drdoc_veic_pos.Read())
                {
                    this.dataGridView1.Rows.Add(drdoc_veic_pos.GetInt32(1).ToString(), drdoc_veic_pos.GetString(3), drdoc_veic_pos.GetString(2), drdoc_veic_pos.GetString(5), drdoc_veic_pos.GetString(4));

                }
                drdoc_veic_pos.Close();

                SqlDataReader drdoc_moto_pos = new SqlCommand("select * from fun_cliente_pot_moto_poss(" + id_cliente_pot + ")", conn, tx).ExecuteReader();

                while (drdoc_moto_pos.Read())
                {
                    this.dataGridView5.Rows.Add(drdoc_moto_pos.GetInt32(1).ToString(), drdoc_moto_pos.GetString(3), drdoc_moto_pos.GetString(2), drdoc_moto_pos.GetString(5), drdoc_moto_pos.GetString(4));

                }
                drdoc_moto_pos.Close();


                // Vehicles of interest fill 14 grid columns, with the integer columns turned into
                // strings.
                this.veicoliInteresseDatagrid.Rows.Clear();
                SqlDataReader drdoc_veic_int = new SqlCommand("select * from fun_cliente_pot_veic_int(" + id_cliente_pot + ")", conn, tx).ExecuteReader();

                while (drdoc_veic_int.Read())
                {
                    this.veicoliInteresseDatagrid.Rows.Add(drdoc_veic_int.GetInt32(0).ToString(), drdoc_veic_int.GetString(1), drdoc_veic_int.GetString(2), drdoc_veic_int.GetInt32(3).ToString(), drdoc_veic_int.GetString(4), drdoc_veic_int.GetString(5), drdoc_veic_int.GetInt32(6).ToString(), drdoc_veic_int.GetString(7), drdoc_veic_int.GetString(8), drdoc_veic_int.GetInt32(9).ToString(), drdoc_veic_int.GetInt32(10).ToString(), drdoc_veic_int.GetInt32(11).ToString(), drdoc_veic_int.GetString(12), drdoc_veic_int.GetString(13));
                }
                drdoc_veic_int.Close();


                // The quote controls are enabled here, after the vehicle-of-interest grid has been
                // filled.
                this.commentoLb.Enabled = true;
                this.commentoPreventivo_txt.Enabled = true;
                this.dataPreventivoLb.Enabled = true;
                this.dataPreventivo_txt.Enabled = true;
                this.aggiungiPreventivoBtn.Enabled = true;
                this.preventivi_listView.Enabled = true;
                this.eliminaPreventivoBtn.Enabled = true;

                preventivi_listView.Items.Clear();

                // The temp table is emptied before the refill so documents from a prospect loaded
                // earlier do not mix with this one.
                new SqlCommand("delete from ##docVeicoliInteresse ", conn_GLOBALE).ExecuteNonQuery();

                // Each document row is copied into ##docVeicoliInteresse through conn_GLOBALE.
                // This uses a different connection from the one holding the open reader, so the
                // inserts can run while dr is still open. A NULL date (column 9) or comment
                // (column 8) is stored as "". The byte size in column 5 is stored as text from
                // ConvertBytesToMegabytes.
                SqlDataReader dr = new SqlCommand("EXEC getDocVeicInteresse NULL, " + id_cliente_pot, conn, tx).ExecuteReader();

                while (dr.Read())
                {
                    SqlCommand cmd = new SqlCommand("insert into ##docVeicoliInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_veicInteresse])" +
                            "VALUES(@nomeFile,@data,@commento, @dimensione,@path,@id_veicInteresse)", this.conn_GLOBALE);
                    cmd.Parameters.AddWithValue("@nomeFile", dr.GetString(2));
                    if (!dr.IsDBNull(9))
                        cmd.Parameters.AddWithValue("@data", dr.GetDateTime(9).ToShortDateString());
                    else
                        cmd.Parameters.AddWithValue("@data", "");
                    if (!dr.IsDBNull(8))
                        cmd.Parameters.AddWithValue("@commento", dr.GetString(8));
                    else
                        cmd.Parameters.AddWithValue("@commento", "");
                    cmd.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(long.Parse(dr.GetSqlInt64(5).ToString())));
                    cmd.Parameters.AddWithValue("@path", dr.GetString(3));
                    // The vehicle-of-interest id is passed as a string; SQL Server converts it to
                    // the int column on insert.
                    cmd.Parameters.AddWithValue("@id_veicInteresse", dr.GetInt32(1).ToString());

                    cmd.ExecuteNonQuery();
                }

                dr.Close();

                // Runs only after the temp table has been refilled, so it sees this prospect's
                // documents.
                this.popolaPreventiviAuto();



                //Moto di interesse
                this.motoInteresseDatagrid.Rows.Clear();
                // Motorcycles of interest fill 15 grid columns, one more than the vehicle grid.
                SqlDataReader dr_moto_interesse = new SqlCommand("select * from fun_cliente_pot_moto_int(" + id_cliente_pot + ")", conn, tx).ExecuteReader();

                while (dr_moto_interesse.Read())
                {
                    this.motoInteresseDatagrid.Rows.Add(dr_moto_interesse.GetInt32(0).ToString(), dr_moto_interesse.GetString(1), dr_moto_interesse.GetString(2), dr_moto_interesse.GetInt32(3).ToString(), dr_moto_interesse.GetString(4), dr_moto_interesse.GetString(5), dr_moto_interesse.GetInt32(6).ToString(), dr_moto_interesse.GetString(7), dr_moto_interesse.GetString(8), dr_moto_interesse.GetInt32(9).ToString(), dr_moto_interesse.GetInt32(10).ToString(), dr_moto_interesse.GetInt32(11).ToString(), dr_moto_interesse.GetString(12), dr_moto_interesse.GetString(13), dr_moto_interesse.GetString(14));
                }
                dr_moto_interesse.Close();

                this.commentoMotoInteresseLb.Enabled = true;
                this.commentoMotoInteresse_txt.Enabled = true;
                this.dataMotoInteresseLb.Enabled = true;
                this.dataMotoInteresse_txt.Enabled = true;
                this.associaPreventivoMotoBtn.Enabled = true;
                this.preventiviMoto_listView.Enabled = true;
                this.eliminaPreventivoMotoBtn.Enabled = true;

                preventiviMoto_listView.Items.Clear();

                // Same empty-then-refill sequence as the vehicle documents, using
                // ##docMotoInteresse and getDocMotoInteresse.
                new SqlCommand("delete from ##docMotoInteresse ", conn_GLOBALE).ExecuteNonQuery();

                SqlDataReader drMotoInteresse = new SqlCommand("EXEC getDocMotoInteresse NULL, " + id_cliente_pot, conn, tx).ExecuteReader();

                while (drMotoInteresse.Read())
                {
                    SqlCommand cmd = new SqlCommand("insert into ##docMotoInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_motoInteresse])" +
                            "VALUES(@nomeFile,@data,@commento, @dimensione,@path,@id_motoInteresse)", this.conn_GLOBALE);
                    cmd.Parameters.AddWithValue("@nomeFile", drMotoInteresse.GetString(2));
                    if (!drMotoInteresse.IsDBNull(9))
                        cmd.Parameters.AddWithValue("@data", drMotoInteresse.GetDateTime(9).ToShortDateString());
                    else
                        cmd.Parameters.AddWithValue("@data", "");
                    if (!drMotoInteresse.IsDBNull(8))
                        cmd.Parameters.AddWithValue("@commento", drMotoInteresse.GetString(8));
                    else
                        cmd.Parameters.AddWithValue("@commento", "");
                    cmd.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(long.Parse(drMotoInteresse.GetSqlInt64(5).ToString())));
                    cmd.Parameters.AddWithValue("@path", drMotoInteresse.GetString(3));
                    cmd.Parameters.AddWithValue("@id_motoInteresse", drMotoInteresse.GetInt32(1).ToString());

                    cmd.ExecuteNonQuery();
                }

                drMotoInteresse.Close();

                // Called after the motorcycle temp table is refilled, mirroring
                // popolaPreventiviAuto.
                this.popolaPreventiviMoto();



                /*
                 * Documenti del cliente
                 */
                listView1.Items.Clear();

                // Customer documents: each list item shows the name, the size converted from
                // bytes, and the third column returned by getDocumentiClientePot.
                SqlDataReader dr3 = new SqlCommand("EXEC getDocumentiClientePot " + id_cliente_pot, conn, tx).ExecuteReader();

                while (dr3.Read())
                {
                    ListViewItem items = new ListViewItem(dr3.GetString(0));
                    items.SubItems.Add(ConvertBytesToMegabytes(long.Parse(dr3.GetSqlInt64(1).ToString())));
                    items.SubItems.Add(dr3.GetString(2));
                    listView1.Items.AddRange(new ListViewItem[] { items });
                }

                dr3.Close();

                // Campaigns: status column 4 equal to "0" gives "False", and any other value gives
                // "True". The reference column depends on the channel in column 2: SMS takes
                // column 6, EMAIL takes column 7, and anything else takes column 5. A NULL gives
                // "". For example, an EMAIL row with column 7 NULL shows an empty reference.
                bool bstato = false;
                String cmp_rif = "";
                SqlDataReader dr2 = new SqlCommand("select * from getCampagneClientePot(" + id_cliente_pot + ")", conn, tx).ExecuteReader();
                while (dr2.Read())
                {
                    // The reference is reset for every row, so a value from the previous campaign
                    // is never carried over.
                    cmp_rif = "";
                    if (dr2.GetString(4).Equals("0"))
                        bstato = false;
                    else
                        bstato = true;

                    if (dr2.GetString(2).Equals("SMS"))
                    {
                        if (!dr2.IsDBNull(6))
                            cmp_rif = dr2.GetString(6);
                        else
                            cmp_rif = "";
                    }
                    else if (dr2.GetString(2).Equals("EMAIL"))
                    {
                        if (!dr2.IsDBNull(7))
                            cmp_rif = dr2.GetString(7);
                        else
                            cmp_rif = "";
                    }
                    else
                    {
                        if (!dr2.IsDBNull(5))
                            cmp_rif = dr2.GetString(5);
                        else
                            cmp_rif = "";
                    }
                    campagneDataGridView.Rows.Add(dr2.GetInt32(0).ToString(), dr2.GetString(1), dr2.GetString(2), dr2.GetString(3), bstato.ToString(), cmp_rif);
                }
                dr2.Close();

                // From here on, saving updates this record instead of inserting a new one, and a
                // new search first reopens the shared connection.
                this.carica = true;

                this.wordBtn.Enabled = true;
                this.cartinaBtn.Enabled = true; 
                this.eliminaClientePotBtn.Enabled = true;
                
                // The commit comes only after every reader has been read and closed.
                tx.Commit();
            }
            catch (Exception e)
            {
                // The full exception text is shown, including the stack trace.
                MessageBox.Show(e.ToString());
                this.carica = false;
                this.wordBtn.Enabled = false;
                this.cartinaBtn.Enabled= false;
                this.eliminaClientePotBtn.Enabled = false;
                tx.Rollback();
            }
            finally
            {
                // Runs on both success and failure, so this method's connection is never left
                // open.
                conn.Close();
            }
        }

        /// <summary>
        /// Save button. With no record loaded, it inserts a new prospect; otherwise it updates the
        /// record whose id is in id_cliente_pot.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
                // The warning appears only when all five combos (studies, profession, marital
                // status, yearly km, driving mode) are empty or still on "Seleziona..." and
                // nome_txt is enabled. Yes inserts and No returns without saving. If any combo is
                // filled, or nome_txt is disabled, inserisci runs with no prompt.
                if (!this.carica)
                {
                    if ((combostudi.Text.Equals("") || combostudi.Text.Equals("Seleziona...")))
                    {
                        if ((comboprof.Text.Equals("") || comboprof.Text.Equals("Seleziona...")))
                        {
                            if ((combostato.Text.Equals("") || combostato.Text.Equals("Seleziona...")))
                            {
                                if ((combokm.Text.Equals("") || combokm.Text.Equals("Seleziona...")))
                                {
                                    if ((combomodalita.Text.Equals("") || combomodalita.Text.Equals("Seleziona...")))
                                    {
                                        if (nome_txt.Enabled.Equals(true))
                                        {
                                            DialogResult result = MessageBox.Show("Non sono stati inseriti i seguenti campi: \n\n Titolo di Studi\n Professione\n Stato Civile\n Km annui percorsi\n Modalità di percorrenza\n\nIl mancato inserimento di questi campi potrebbe pregiudicare le statistiche ed il corretto funzionamento del programma!\n\nSI CONSIGLIA DI COMPLETARE TUTTI I CAMPI\n\nProseguire?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            if (result == DialogResult.Yes)
                                            {
                                                inserisci();
                                            }
                                            // This return stops execution from reaching the
                                            // inserisci call below, so the record is not inserted
                                            // twice after answering Yes.
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    inserisci();
                }
                else
                {
                    modifica(this.id_cliente_pot);
                }
        }
    }
}
