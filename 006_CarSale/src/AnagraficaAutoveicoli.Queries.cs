/*
 * Database access and keyboard and focus handling for a vehicle entry form that works alongside
 * the anagraficaClienti form. Each data method builds a Connect from main, takes a connection from
 * ConnettiDB, opens it, runs one command and closes it. insertVeicolo looks for an existing
 * vehicle by plate and then by chassis through get, then either updates the match or inserts a new
 * row, leaving the row id in idVeicolo. The description-to-id lookups return 0 when no row matches
 * or a SqlException occurs. Entering an empty field, or pressing F1 in cerca, opens a search
 * window chosen by the focused control, and the key handlers share the same F-key shortcuts for
 * save, print and new.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using System.Data;

namespace CarSale
{
    public partial class AnagraficaAutoveicoli : Form
    {
        /// <summary>
        /// Copies one private owner's data into the owner controls of anagraficaClienti. The inner
        /// join keeps only clients linked to a proprietario row described as 'Proprietario
        /// Privato', so any other client id fills nothing. Only SqlException is caught and shown;
        /// other exceptions reach the caller.
        /// </summary>
        private void popolaPP(int idCliente) {
            Connect co = new Connect( main );
            SqlConnection conDB;
            // The ordinals below follow the order of this select list, so reordering or
            // adding columns shifts every index. A NULL column is read as blank.
            string querySelect = "select distinct cliente.cognome as Cognome, cliente.nome as Nome, cliente.via as 'Indirizzo di Res.', cliente.citta as 'Comune di Res.', cliente.cap as Cap, cliente.provincia as 'Prov. di Res.', cliente.straniero, cliente.luogo_n as 'Luogo di Nascita', cliente.prov_luogo_nascita as 'Prov. Nascita', cliente.data_n as 'Data di Nascita', cliente.sesso, cliente.cf as 'Cod. Fiscale', cliente.tipo_doc as 'Tipo Documento', cliente.doc_del as 'Rilasciato il', cliente.nr_doc as 'Numero Documento', cliente.doc_EnteRil as 'Ente Rilascio', cliente.doc_ComuneRil as 'Comune Rilascio', cliente.tel as Telefono, cliente.cell as Cellulare from cliente inner join proprietario on cliente.id = proprietario.id_cliente and proprietario.descrizione = 'Proprietario Privato' where cliente.id = " + idCliente;
            try { 
                conDB = co.ConnettiDB();
                conDB.Open();
                SqlDataReader dtrd;
                SqlCommand comm = new SqlCommand( querySelect, conDB );
                dtrd = comm.ExecuteReader();
                // Only the first row is read. When no row matches, every control keeps whatever it
                // held before, so callers must clear stale values themselves.
                if( dtrd.Read() ) {
                    anagraficaClienti.txt_CognomePP.Text = dtrd.GetValue(0).ToString();
                    anagraficaClienti.txt_NomePP.Text = dtrd.GetValue(1).ToString();
                    anagraficaClienti.txt_IndResidenzaPP.Text = dtrd.GetValue(2).ToString();
                    anagraficaClienti.txt_ComuneResPP.Text = dtrd.GetValue(3).ToString();
                    anagraficaClienti.txt_CapResidenzaPP.Text = dtrd.GetValue(4).ToString();
                    anagraficaClienti.txt_ProvResPP.Text = dtrd.GetValue(5).ToString();
                    // The flag is compared as text against "1". Any other text, including the
                    // blank of a NULL column, leaves the box unchecked.
                    if (dtrd.GetValue(6).ToString().Equals("1"))
                    {
                        anagraficaClienti.checkBoxStranieroPP.Checked = true;
                    }
                    else {
                        anagraficaClienti.checkBoxStranieroPP.Checked = false;
                    }
                    anagraficaClienti.txt_LuogoNascitaPP.Text = dtrd.GetValue(7).ToString();
                    anagraficaClienti.txt_ProvLuogoNascitaPP.Text = dtrd.GetValue(8).ToString();
                    // The date value is turned into text with ToString and handed to the picker
                    // through its Text property, which parses the text back.
                    anagraficaClienti.dateTimePickerNascitaPP.Text = dtrd.GetValue(9).ToString();
                    anagraficaClienti.comboBoxSessoPP.Text = dtrd.GetValue(10).ToString();
                    anagraficaClienti.txt_CFCalcolato.Text = dtrd.GetValue(11).ToString();
                    anagraficaClienti.txt_tipoDocumentoPP.Text = dtrd.GetValue(12).ToString();
                    anagraficaClienti.dateTimePickerDataRilascioDocPP.Text = dtrd.GetValue(13).ToString();
                    anagraficaClienti.txt_NumDocumentoPP.Text = dtrd.GetValue(14).ToString();
                    anagraficaClienti.txt_rilasciatoDaPP.Text = dtrd.GetValue(15).ToString();
                    anagraficaClienti.txt_ComuneRilascioPP.Text = dtrd.GetValue(16).ToString();
                    anagraficaClienti.txt_telefonoPP.Text = dtrd.GetValue(17).ToString();
                    anagraficaClienti.txt_CellPP.Text = dtrd.GetValue(18).ToString();
                }  
                conDB.Close();           
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /* Parametri con i dati del veicolo usati dai comandi di insert e update */
        private SqlParameter[] parametriVeicolo()
        {
            // A new array is built on every call because a SqlParameter can belong to only one
            // command's parameter collection, and both the insert and the update take their own
            // set. The null string fields are sent as empty text. The three id fields are passed
            // unchanged.
            return new SqlParameter[] {
                new SqlParameter("@id_modello", id_modello),
                new SqlParameter("@id_classe", id_classe),
                new SqlParameter("@targa", targa ?? ""),
                new SqlParameter("@senza_targa", senza_targa ?? ""),
                new SqlParameter("@senza_telaio", senza_telaio ?? ""),
                new SqlParameter("@telaio", numTelaio ?? ""),
                new SqlParameter("@anno_immatr", annoImmatr ?? ""),
                new SqlParameter("@doc_cons", docConsegnati ?? ""),
                new SqlParameter("@id_stato", id_stato),
                new SqlParameter("@fabricazione", fabbrVeicolo ?? ""),
                new SqlParameter("@descrizione", descrVeicolo ?? ""),
                new SqlParameter("@peso", peso ?? ""),
                new SqlParameter("@flagIncentivo", incentivoCheck ?? "")
            };
        }

        /// <summary>
        /// Saves the vehicle as an update or an insert. A plate lookup runs unless
        /// senzaTarga_checkBox is ticked, and a chassis lookup runs unless senzaTelaio_checkBox is
        /// ticked. A plate match wins over a chassis match. For example, if the plate finds id 12
        /// and the chassis finds id 30, row 12 is updated and idVeicolo becomes 12. The lookups
        /// read the text boxes, while the written values come from the fields that parametriVeicolo
        /// uses.
        /// </summary>
        public void insertVeicolo()
        {
            Connect co = new Connect( main );
            SqlConnection conDB;
            SqlTransaction tranzazione;
            // 0 means no match. get also returns 0 on a NULL id or a SqlException, and in both
            // cases the save falls through to the insert.
            int targ = 0;
            int tel = 0;
            string queryInsert = "";
            string queryTrova = "";
            try
            {
                conDB = co.ConnettiDB();
                // The batch ends with select cast(scope_identity() as int), so ExecuteScalar
                // returns the new identity as an int, which the (int) unbox below needs.
                // scope_identity ignores identities that triggers create in other scopes.
                queryInsert = "insert into veicoli(id_modello,id_classe,targa, senza_targa,senza_telaio,telaio, anno_immatr, doc_cons,id_stato,fabricazione, descrizione, peso, flagIncentivo) values (@id_modello, @id_classe, @targa, @senza_targa, @senza_telaio, @telaio, @anno_immatr, @doc_cons, @id_stato, @fabricazione, @descrizione, @peso, @flagIncentivo); select cast(scope_identity() as int)";
                //Controllo se l'auto, con quella targa, esiste nel database
                if (!senzaTarga_checkBox.Checked)
                {
                    string queryTarga = "select id from veicoli where targa = @targa";
                    targ = get(queryTarga, new SqlParameter[] { new SqlParameter("@targa", targa_txt.Text) });
                }
                //Controllo se l'auto, con quel telaio, esiste nel database
                if (!senzaTelaio_checkBox.Checked)
                {
                    string queryTelaio = "select id from veicoli where telaio = @telaio";
                    tel = get(queryTelaio, new SqlParameter[] { new SqlParameter("@telaio", numTelaio_txt.Text) });
                }
                //Se l'auto esiste già viene aggiornata, altrimenti vengono inseriti i dati della nuova auto
                if (targ != 0)
                {
                    string queryUpdate = "";
                    // When the flag is "0", the column is set to the literal '0'. Otherwise it
                    // takes @flagIncentivo. The same parameter array is passed either way.
                    if (!incentivoCheck.Equals("0"))
                    {
                        queryUpdate = "update veicoli set id_modello = @id_modello, id_classe = @id_classe, targa = @targa, senza_targa = @senza_targa, senza_telaio = @senza_telaio, telaio = @telaio, anno_immatr = @anno_immatr, doc_cons = @doc_cons, id_stato = @id_stato, fabricazione = @fabricazione, descrizione = @descrizione, peso = @peso, flagIncentivo = @flagIncentivo where id = " + targ;
                    }
                    else
                    {
                        queryUpdate = "update veicoli set id_modello = @id_modello, id_classe = @id_classe, targa = @targa, senza_targa = @senza_targa, senza_telaio = @senza_telaio, telaio = @telaio, anno_immatr = @anno_immatr, doc_cons = @doc_cons, id_stato = @id_stato, fabricazione = @fabricazione, descrizione = @descrizione, peso = @peso, flagIncentivo = '0' where id = " + targ;
                    }
                    // The update runs on its own connection and outside any transaction. update
                    // reports its own SqlException and does not rethrow it, so the re-read below
                    // still runs.
                    update(queryUpdate, parametriVeicolo());
                    // Because the filter is the id itself, idVeicolo ends up equal to targ, or 0
                    // if the row is gone or the query fails.
                    queryTrova = "select id from veicoli where id = " + targ; 
                    idVeicolo = get(queryTrova);
                }
                else if (tel != 0)
                {
                    // The chassis match is used only when the plate lookup found nothing or was
                    // skipped. The steps mirror the plate branch, keyed on tel.
                    string queryUpdate = "";
                    if (!incentivoCheck.Equals("0"))
                    {
                        queryUpdate = "update veicoli set id_modello = @id_modello, id_classe = @id_classe, targa = @targa, senza_targa = @senza_targa, senza_telaio = @senza_telaio, telaio = @telaio, anno_immatr = @anno_immatr, doc_cons = @doc_cons, id_stato = @id_stato, fabricazione = @fabricazione, descrizione = @descrizione, peso = @peso, flagIncentivo = @flagIncentivo where id = " + tel;
                    }
                    else
                    {
                        queryUpdate = "update veicoli set id_modello = @id_modello, id_classe = @id_classe, targa = @targa, senza_targa = @senza_targa, senza_telaio = @senza_telaio, telaio = @telaio, anno_immatr = @anno_immatr, doc_cons = @doc_cons, id_stato = @id_stato, fabricazione = @fabricazione, descrizione = @descrizione, peso = @peso, flagIncentivo = '0' where id = " + tel;
                    }
                    update(queryUpdate, parametriVeicolo());
                    queryTrova = "select id from veicoli where id = " + tel;
                    idVeicolo = get(queryTrova);
                }
                else if(tel == 0 && targ == 0){
                    conDB.Open();
                    // The transaction covers the single insert-and-select batch and is committed
                    // right after the scalar is read.
                    tranzazione = conDB.BeginTransaction();
                    SqlCommand comm = new SqlCommand(queryInsert, conDB);
                    comm.Parameters.AddRange(parametriVeicolo());
                    comm.Transaction = tranzazione;
                    // The insert returns no result set, so ExecuteScalar yields the value of the
                    // trailing select.
                    object nuovoId = comm.ExecuteScalar();
                    comm.Transaction.Commit();
                    conDB.Close();
                    // idVeicolo is the id generated by this insert, 0 if none was returned.
                    idVeicolo = (nuovoId == null || nuovoId is DBNull) ? 0 : (int)nuovoId;
                }
            }
            catch (SqlException ex)
            {
                // A SqlException thrown in the insert branch before the assignment leaves
                // idVeicolo with its previous value.
                MessageBox.Show(ex.Message);
                MessageBox.Show("Eccezione generata nel metodo InsertVeicolo");
            }
        }

        /* Funzione che, dopo aver aperto la connessione con il database, esegue un comando SQL di update */
        public void update(string queryUpdate)
        {
            // Public entry point for statements that have no parameters. It passes an empty array,
            // so both overloads take the same path.
            update(queryUpdate, new SqlParameter[0]);
        }

        /// <summary>
        /// Runs a single non-query on a fresh connection. A SqlException is shown to the user and
        /// swallowed, so callers cannot tell a failed update from a successful one.
        /// </summary>
        private void update(string queryUpdate, SqlParameter[] parametri)
        {
            Connect co = new Connect( main );
            SqlConnection conDB;
            try
            {
                conDB = co.ConnettiDB();
                conDB.Open();
                SqlCommand comm = new SqlCommand(queryUpdate, conDB);
                comm.Parameters.AddRange(parametri);
                comm.ExecuteNonQuery();
                conDB.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /* Funzione che, dopo aver aperto la connessione con il database, esegue un comando SQL di select
         * e ritorna il valore dell'id del caso in cui la targa ha trovato corrispondente*/
        public int get(string str)
        {
            // Same as the private overload with no parameters.
            return get(str, new SqlParameter[0]);
        }

        /// <summary>
        /// Id found by the query (first column of the first row), 0 when there is none: the
        /// duplicate plate/chassis checks and the branch of a saved movement read it.
        /// </summary>
        private int checkIfPresenti(string str)
        {
            // Delegates straight to get(str), so the 0 rules described there apply here as well.
            return get(str);
        }

        /// <summary>
        /// Returns the first column of the first row as an Int32. The result is 0 when there is no
        /// row, when the value is NULL, or when a SqlException occurs, which is swallowed without a
        /// message. A non-int column makes GetInt32 throw InvalidCastException, which is not
        /// caught.
        /// </summary>
        private int get(string str, SqlParameter[] parametri)
        {
            Connect co = new Connect( main );
            SqlConnection conDB;
            try
            {
                conDB = co.ConnettiDB();
                int codice = 0;
                conDB.Open();
                SqlDataReader dtrd;
                SqlCommand comm = new SqlCommand(str, conDB);
                comm.Parameters.AddRange(parametri);
                dtrd = comm.ExecuteReader();
                if( dtrd.Read() ) {
                    // GetInt32 throws on a database NULL, so a NULL value is left as 0.
                    if (!dtrd.IsDBNull (0)) { 
                        codice = dtrd.GetInt32(0);
                    } 
                }
                conDB.Close();
                return codice;
            }
            catch (SqlException)
            {
                return 0;
            }         
        }

        /* Funzione che, dopo aver aperto la connessione con il database, esegue un comando SQL e ritorna 
         * il valore dell'id del modello */
        public int getIdModello(string modelli)
        {
            // Looks up a model id by exact description. When several rows share the description,
            // the first row returned wins. Any SqlException yields 0. The connection is kept in
            // the conn_DB field, which every call reassigns.
            Connect co = new Connect( main );           
            try
            {
                conn_DB = co.ConnettiDB();
                int codice = 0;
                conn_DB.Open();
                SqlDataReader dtrd;
                SqlCommand comm = new SqlCommand("SELECT modelli.id FROM modelli WHERE modelli.descrizione = @descrizione", conn_DB);
                // A null description is sent as empty text, so it only matches a row whose
                // description is empty.
                comm.Parameters.AddWithValue("@descrizione", modelli ?? "");
                dtrd = comm.ExecuteReader();
                if( dtrd.Read() ) {
                    codice = dtrd.GetInt32(0);
                }
                conn_DB.Close();
                return codice;
            }
            catch (SqlException)
            {
                return 0;
            }        
        }

        /* Funzione che, dopo aver aperto la connessione con il database, esegue un comando SQL e ritorna 
         * il valore dell'id dell'importo */
        public int getIdImporto(string importo)
        {
            // Matches on the imposta column rather than a description. Two rows with the same
            // value give whichever row comes first.
            Connect co = new Connect( main );            
            try
            {
                conn_DB = co.ConnettiDB();
                int codice = 0;
                conn_DB.Open();
                SqlDataReader dtrd;
                SqlCommand comm = new SqlCommand("SELECT id FROM importi_pra WHERE imposta = @imposta", conn_DB);
                comm.Parameters.AddWithValue("@imposta", importo ?? "");
                dtrd = comm.ExecuteReader();
                if( dtrd.Read() ) {
                    codice = dtrd.GetInt32(0);
                }
                conn_DB.Close();
                return codice;
            }
            catch (SqlException)
            {
                return 0;
            }        
        }

        /* Funzione che, dopo aver aperto la connessione con il database, esegue un comando SQL e ritorna 
         * il valore dell'id del classe */
        public int getIdClasse(string classe)
        {
            // Same pattern as getIdModello, applied to the classe table.
            Connect co = new Connect( main );           
            try
            {
                conn_DB = co.ConnettiDB();
                int codice = 0;
                conn_DB.Open();
                SqlDataReader dtrd;
                SqlCommand comm = new SqlCommand("SELECT classe.id FROM classe WHERE classe.descrizione = @descrizione", conn_DB);
                comm.Parameters.AddWithValue("@descrizione", classe ?? "");
                dtrd = comm.ExecuteReader();
                if( dtrd.Read() ) {
                    codice = dtrd.GetInt32(0);
                }
                conn_DB.Close();
                return codice;
            }
            catch (SqlException)
            {
                return 0;
            }        
        }

        /* Funzione che, dopo aver aperto la connessione con il database, esegue un comando SQL e ritorna 
         * il valore dell'id dello stato */
        public int getIdStato(string stato)
        {
            // Unlike the other lookups, this one shows the SqlException message before returning
            // 0.
            Connect co = new Connect( main );
            try
            {
                conn_DB = co.ConnettiDB();
                int codice = 0;
                conn_DB.Open();
                SqlDataReader dtrd;
                SqlCommand comm = new SqlCommand("SELECT stato_veicolo.id FROM stato_veicolo WHERE stato_veicolo.descrizione = @descrizione", conn_DB);
                comm.Parameters.AddWithValue("@descrizione", stato ?? "");
                dtrd = comm.ExecuteReader();
                if( dtrd.Read() ) {
                    codice = dtrd.GetInt32(0);
                }
                conn_DB.Close();
                return codice;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }        
        }

        private void AnagraficaClienti_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes this form and then the anagraficaClienti form that popolaPP fills.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Close();
            anagraficaClienti.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            // The toolbar search button and F1 in the key handlers both go through cerca.
            this.cerca();
        }

        /// <summary>
        /// Picks a search window from the control that currently contains the focus, checked in
        /// order: plate, brand, model, class, state, binder, documents. Only the movement search is
        /// modal. The others open with Show, and several of them can be open at once.
        /// </summary>
        private void cerca()
        {
            string query = "";
            // The amount id is reset on every search, whichever branch runs.
            idImporto = 0;
            // TopMost is dropped so the search window can appear above this form.
            this.TopMost = false;
            if (targa_txt.ContainsFocus)
            {
                // Runs the stored procedure with 0 and six '%%' patterns, which match any non-null
                // text.
                query = "EXEC cercaMovimenti 0,'%%','%%','%%','%%','%%','%%'";
                CercaMovimento cm = new CercaMovimento(query, this, main);
                // The dialog opens only when flagNonTrovati is false once the constructor has
                // returned.
                if (!cm.flagNonTrovati)
                {
                    cm.ShowDialog();
                }
            }else if (marcaVeicolo_txt.ContainsFocus)
            {
                query = "SELECT marche.id AS Codice, marche.descrizione FROM marche";
                CercaMarca cm = new CercaMarca(query, "marche", this, main);
                cm.Show();
            }
            else if (modelloVeicolo_txt.ContainsFocus)
            {
                // A model search needs a brand. If the brand text matches no row, id_marca becomes
                // 0 and the query filters on id_marca = 0.
                if (marcaVeicolo_txt.Text != "")
                {
                    id_marca = getIdMarca(marcaVeicolo_txt.Text);
                    query = "SELECT modelli.id AS Codice, modelli.descrizione FROM modelli WHERE id_marca = " + id_marca;
                    CercaModello cm = new CercaModello(query, id_marca, this, main);
                    cm.Show();
                }
                else
                {
                    MessageBox.Show("Inserire prima la marca!!!");
                }
            }
            else if (classeVeicolo_txt.ContainsFocus)
            {
                query = "SELECT classe.id AS Codice, classe.descrizione FROM classe";
                CercaClasse cc = new CercaClasse(query, this, main);
                cc.Show();
            }
            else if (statoV_txt.ContainsFocus)
            {
                query = "SELECT stato_veicolo.id AS Codice, stato_veicolo.descrizione FROM stato_veicolo";
                CercaStatoVeicolo csv = new CercaStatoVeicolo(query, this, main);
                csv.Show();
            }
            else if (raccoglitore_txt.ContainsFocus)
            {
                query = "SELECT descrizione AS Descrizione FROM raccoglitore";
                CercaRaccoglitore cr = new CercaRaccoglitore(query, this, main);
                cr.Show();
            }
            else if (docCons_txt.ContainsFocus)
            {
                CercaDocumenti cv = new CercaDocumenti(this);
                cv.Show();
            }
            else
            {
                // Shown when none of the listed fields has the focus, which points the user to the
                // plate field.
                MessageBox.Show("Cliccare prima sul campo Targa per importare un movimento!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Generic id lookup for any table that has id and descrizione columns. The table name is
        /// concatenated into the text because SQL parameters cannot stand for identifiers. Only the
        /// description is passed as a parameter. A missing row or a SqlException gives 0.
        /// </summary>
        public int getId(string tabella, string text)
        {
            Connect co = new Connect( main );
            try
            {
                conn_DB = co.ConnettiDB();
                int codiceTable = 0;
                conn_DB.Open();
                SqlDataReader dtrd;
                SqlCommand comm = new SqlCommand("SELECT " + tabella + ".id FROM " + tabella + " WHERE " + tabella + ".descrizione = @descrizione", conn_DB);
                comm.Parameters.AddWithValue("@descrizione", text ?? "");
                dtrd = comm.ExecuteReader();
                if( dtrd.Read() ) {
                    codiceTable = dtrd.GetInt32(0);
                }
                conn_DB.Close();
                return codiceTable;
            }
            catch (SqlException)
            {
                return 0;
            }
            
        }

        /// <summary>
        /// Brand id by exact description, 0 when none matches. cerca and modelloVeicolo_txt_Enter
        /// use it to build the model query.
        /// </summary>
        public int getIdMarca(string marca)
        {
            Connect co = new Connect( main );            
            try
            {
                conn_DB = co.ConnettiDB();
                int codice = 0;
                conn_DB.Open();
                SqlDataReader dtrd;
                SqlCommand comm = new SqlCommand("SELECT marche.id FROM marche WHERE marche.descrizione = @descrizione", conn_DB);
                comm.Parameters.AddWithValue("@descrizione", marca ?? "");
                dtrd = comm.ExecuteReader();
                if( dtrd.Read() ) {
                    codice = dtrd.GetInt32(0);
                }
                conn_DB.Close();
                return codice;
            }
            catch (SqlException)
            {
                return 0;
            }
            
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void textBox1_Enter(object sender, EventArgs e)
        {

        }

        private void codMarcaVeicolo_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Entering an empty brand field opens a non-modal brand list. Each new entry while the
        /// field is still empty opens another one.
        /// </summary>
        private void marcaVeicolo_txt_Enter(object sender, EventArgs e)
        {
            marcaVeicolo_txt.BackColor = System.Drawing.Color.White;
            if (marcaVeicolo_txt.Text.Equals(""))
            {
                marcaVeicolo_txt.Enabled = true;
                string query = "";
                marcaVeicolo_txt.BackColor = System.Drawing.Color.White;
                query = "SELECT marche.id AS Codice, marche.descrizione as Descrizione FROM marche";
                CercaMarca cm = new CercaMarca(query, "marche", this, main);                
                cm.Show();
            }
        }

        private void marcaVeicolo_txt_ControlRemoved(object sender, ControlEventArgs e)
        {

        }

        private void targa_txt_CursorChanged(object sender, EventArgs e)
        {

        }

        private void targa_txt_Leave(object sender, EventArgs e)
        {

        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.resetta1();
        }

        private void targa_txt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        private void descrVeicolo_txt_Enter(object sender, EventArgs e)
        {

        }

        private void senzaTarga_checkBox_Leave(object sender, EventArgs e)
        {

        }

        private void targa_txt_Enter(object sender, EventArgs e)
        {
            targa_txt.BackColor = System.Drawing.Color.White;
        }

        private void descrVeicolo_txt_Leave(object sender, EventArgs e)
        {

        }

        private void numTelaio_txt_Leave(object sender, EventArgs e)
        {

        }

        private void fabbricVeicolo_txt_Leave(object sender, EventArgs e)
        {

        }

        private void fabbricVeicolo_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void marcaVeicolo_txt_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Ticking the box puts "Senza Targa" into the plate box and locks it, then enables the
        /// description and moves the focus there. While the box is ticked, insertVeicolo skips the
        /// plate duplicate check.
        /// </summary>
        private void senzaTarga_checkBox_CheckStateChanged(object sender, EventArgs e)
        {
            if (this.senzaTarga_checkBox.Checked)
            {
                targa_txt.Text = "Senza Targa";
                targa_txt.ReadOnly = true;
                targa_txt.BackColor = System.Drawing.Color.LightGray;
                descrVeicolo_txt.Enabled = true;
                labelDescrVeicolo.Enabled = true;
                descrVeicolo_txt.Focus();
                
            }
            else
            {
                // Unticking clears both the plate and the description, so any description typed
                // earlier is lost.
                targa_txt.Text = "";
                targa_txt.ReadOnly = false;
                targa_txt.BackColor = System.Drawing.Color.White;
                descrVeicolo_txt.Text = "";
                descrVeicolo_txt.Enabled = false;
                labelDescrVeicolo.Enabled = false;
            }
        }

        private void senzaTarga_checkBox_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void modelloVeicolo_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Mirrors the model branch of cerca. The difference is that here the list is shown only
        /// when flagNonTrovati is false.
        /// </summary>
        private void modelloVeicolo_txt_Enter(object sender, EventArgs e)
        {
            modelloVeicolo_txt.BackColor = System.Drawing.Color.White;
            if (modelloVeicolo_txt.Text.Equals(""))
            {
                if (marcaVeicolo_txt.Text != "")
                {
                    id_marca = getIdMarca(marcaVeicolo_txt.Text);
                    string query = "SELECT modelli.id AS Codice, modelli.descrizione as Descrizione FROM modelli WHERE id_marca = " + id_marca;
                    CercaModello cm = new CercaModello(query, id_marca, this, main);
                    // A model list that reports nothing found is never shown.
                    if (!cm.flagNonTrovati)
                    {
                        cm.Show();
                    }
                }
                else
                {
                    MessageBox.Show("Inserire prima la marca!!!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Opens the class list only when the field is empty, so a chosen class does not reopen it.
        /// </summary>
        private void classeVeicolo_txt_Enter(object sender, EventArgs e)
        {
            classeVeicolo_txt.BackColor = System.Drawing.Color.White;
            if (classeVeicolo_txt.Text.Equals(""))
            {
                string query = "SELECT classe.id AS Codice, classe.descrizione as Descrizione FROM classe";
                CercaClasse cc = new CercaClasse(query, this, main);
                cc.Show();
            }
        }

        /// <summary>
        /// Opens the vehicle state list only when the field is empty.
        /// </summary>
        private void statoV_txt_Enter(object sender, EventArgs e)
        {
            statoV_txt.BackColor = System.Drawing.Color.White;
            if (statoV_txt.Text.Equals(""))
            {
                string query = "SELECT stato_veicolo.id AS Codice, stato_veicolo.descrizione as Descrizione FROM stato_veicolo";
                CercaStatoVeicolo csv = new CercaStatoVeicolo(query, this, main);
                csv.Show();
            }
        }

        private void ButtonSalva_MouseMove(object sender, MouseEventArgs e)
        {
        }        

        private void toolStrip1_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void toolStripButton9_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void toolStripButton2_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {

        }

        private void toolStripSplitButton1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the document picker when the field is empty. This one gets only the form, with no
        /// query.
        /// </summary>
        private void docCons_txt_Enter(object sender, EventArgs e)
        {
            if (docCons_txt.Text.Equals(""))
            {                
                CercaDocumenti cd = new CercaDocumenti(this);
                cd.Show();
            }
        }       

        private void txt_raccoglitore_Enter(object sender, EventArgs e)
        {
            raccoglitore_txt.BackColor = System.Drawing.Color.White;
            if (raccoglitore_txt.Text.Equals(""))
            {
                // Unlike the F1 path, DISTINCT collapses repeated binder descriptions.
                string query = "SELECT DISTINCT descrizione AS Descrizione FROM raccoglitore";
                CercaRaccoglitore cr = new CercaRaccoglitore(query, this, main);
                cr.Show();
            }
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {

        }

        private void txt_importo_Enter(object sender, EventArgs e)
        {
            // The amount list shows id, description, emolumenti and imposta. getIdImporto later
            // matches on imposta.
            if (importo_txt.Text.Equals(""))
            {
                string queryComp = "SELECT id AS Codice, descrizione AS Descrizione, emolumenti AS Emolumenti, imposta AS Imposta FROM importi_pra";
                CercaImporto ci = new CercaImporto(queryComp, this, main);
                ci.Show();
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Key map for the plate box. Escape disposes the form and Return moves on to
        /// formulario_txt. F10 saves and F1 searches. F5, F6 and F8 run only while btnReg, btnCert
        /// or nuovoBtn is visible, so the keyboard cannot reach actions whose buttons are hidden.
        /// </summary>
        private void targa_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    formulario_txt.Focus();
                    break;                
                case Keys.F10:
                    this.salvaGlobale();
                    break;
                case Keys.F5:
                    if (this.btnReg.Visible.Equals(true))
                    {
                        this.stampaRegistro();
                    }
                    break;
                case Keys.F6:
                    if (this.btnCert.Visible.Equals(true))
                    {
                        this.stampaCertRottamazione();
                    }
                    break;
                case Keys.F1:
                    this.cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        this.resetta1();
                    }
                    break;
                default:
                    break;
            }            
        }

        private void txt_numMovimento_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Same map as the plate box, plus PageUp and Up, which both move back to the senzaTarga
        /// checkbox.
        /// </summary>
        private void descrVeicolo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    formulario_txt.Focus();
                    break;
                 case Keys.PageUp:
                    this.senzaTarga_checkBox.Focus();
                    break;
                case Keys.Up:
                    this.senzaTarga_checkBox.Focus();
                    break;                
                case Keys.F10:
                    this.salvaGlobale();
                    break;
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        this.stampaRegistro();
                    }
                    break;
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        this.stampaCertRottamazione();
                    }
                    break;
                case Keys.F1:
                    this.cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        this.resetta1();
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// In this map Return moves on to the chassis field. The F-key shortcuts match the other
        /// two handlers.
        /// </summary>
        private void txt_formulario_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    numTelaio_txt.Focus();
                    break;
                case Keys.PageUp:
                    // The description field is enabled only while senzaTarga is ticked, so PageUp
                    // goes back to it in that case and to the checkbox otherwise.
                    if(descrVeicolo_txt.Enabled)
                        descrVeicolo_txt.Focus();
                    else
                        senzaTarga_checkBox.Focus();
                    break;               
                case Keys.F10:
                    this.salvaGlobale();
                    break;
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        this.stampaRegistro();
                    }
                    break;
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        this.stampaCertRottamazione();
                    }
                    break;
                case Keys.F1:
                    this.cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        this.resetta1();
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
