/*
 * Loads, edits and saves one customer record on the Clienti1 form, and records the sale of a car
 * or motorcycle to that customer. The grid loaders and lookup helpers read from the database
 * through the dati helper or the conn_DB connection and fill controls. salva_Click sends a click
 * to inserisci_cliente for a new customer, or to modifica_cliente when the carica flag marks an
 * existing one. modifica_cliente gathers every field, then rewrites the customer, owned vehicles,
 * interest vehicles and documents in one SQL transaction, with staged document rows read over the
 * separate conn_GLOBALE connection. The methods share form fields such as id_cliente,
 * id_veicolo_acq, id_moto_acq, data, id_agente, lat and lng, and acquista_Click relies on
 * inserisci_cliente leaving the new id in id_cliente.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.Reflection;
using System.IO;


using System.Net.NetworkInformation;
using System.Net.Sockets;


namespace carsproject
{
    public partial class Clienti1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Fills dataGridView3 with the rows fun_cliente returns for the current id_cliente, which
        /// is concatenated into the query text. Column 0 is hidden, and the first three columns
        /// cannot be sorted. Any error is swallowed and the grid keeps what it showed before,
        /// whether the query fails, no table comes back, or there are fewer than three columns.
        /// </summary>
        public void carica_veicoli_acquistati()
        {
            try
            {
                DataSet myDS = dati.DataSetLeggiQuery("select * from fun_cliente(" + id_cliente + ")");
                if (myDS != null)
                {
                    dataGridView3.DataSource = myDS;
                    // Binding a DataSet shows its list of tables unless DataMember names one, so
                    // this selects the first table's rows.
                    dataGridView3.DataMember = myDS.Tables[0].TableName;
                    dataGridView3.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView3.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView3.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView3.Columns[0].Visible = false;
                }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Same loading pattern as the purchased-vehicles grid, but reads fun_cliente_veic_cv into
        /// dataGridView4 and leaves column 0 visible.
        /// </summary>
        public void carica_veicoli_contovendita()
        {
            try
            {
                DataSet myDS = dati.DataSetLeggiQuery("select * from fun_cliente_veic_cv(" + id_cliente + ")");
                if (myDS != null)
                {
                    dataGridView4.DataSource = myDS;
                    dataGridView4.DataMember = myDS.Tables[0].TableName;
                    dataGridView4.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView4.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView4.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }

            catch
            {

            }
        }




  
 



        private void Clienti1_Load(object sender, EventArgs e)
        {
            // Carica_pot is enabled only when a car or motorcycle id to purchase is set. Otherwise
            // it keeps the state it already had.
            if (id_veicolo_acq != 0 || id_moto_acq != 0)
            {
                Carica_pot.Enabled = true;
            }
           
            SetDoubleBuffered(this);
            nome_txt.Focus();
            campagneDataGridView.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// DoubleBuffered is protected on Control, so it is set through reflection with NonPublic,
        /// Instance and SetProperty. Only the control passed in changes, and its child controls
        /// keep their own setting.
        /// </summary>
        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).InvokeMember("DoubleBuffered",
               BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.NonPublic,
               null, control, new object[] { true });
        }




        private void salva_Click(object sender, EventArgs e)
        {
            // carica chooses the path: false inserts a new customer, true updates the one loaded
            // in id_cliente.
            if (!carica)
            {

                // The warning appears only when all five profile lists are blank or on
                // "Seleziona..." and nome_txt is enabled. If studi is filled and the other four
                // are blank, the first check fails and control falls through to the insert below
                // without asking.
                if (studi_cb.Text.Equals("") || studi_cb.Text.Equals("Seleziona..."))
                {
                    if (prof_cb.Text.Equals("") || prof_cb.Text.Equals("Seleziona..."))
                    {
                        if (stato_c_cb.Text.Equals("") || stato_c_cb.Text.Equals("Seleziona..."))
                        {
                            if (combokm.Text.Equals("") || combokm.Text.Equals("Seleziona..."))
                            {
                                if (combomod.Text.Equals("") || combomod.Text.Equals("Seleziona..."))
                                {
                                    if (nome_txt.Enabled.Equals(true))
                                    {
                                        DialogResult d = MessageBox.Show("Non sono stati inseriti i seguenti campi: \n\nTitolo di Studi\nProfessione\nStato Civile\nKm annui percorsi\nModalità di percorrenza\n\nIl mancato inserimento di questi campi potrebbe pregiudicare le statistiche ed il corretto funzionamento del programma\n\nSI CONSIGLIA DI COMPLETARE TUTTI I CAMPI\n\nProseguire?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                        // Yes inserts and returns, so the insert at the bottom
                                        // does not run a second time. No, or any other result such
                                        // as closing the box, returns without saving.
                                        switch (d)
                                        {

                                            case DialogResult.No:
                                                return;
                                            case DialogResult.Yes:
                                                inserisci_cliente();
                                                return;
                                            default:
                                                return;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                inserisci_cliente();

            }
            else
            {
                // In update mode a zero id means no customer is loaded, and the click does
                // nothing.
                if (id_cliente != 0)
                {
                    modifica_cliente(id_cliente);
                    
                }
            }
        }

        /// <summary>
        /// Rewrites customer id_cliente and all rows linked to it: the profile through the
        /// modifica_cliente procedure, the full lists of owned cars and motorcycles, each interest
        /// car and motorcycle with its documents, and the customer's documents. All of this runs in
        /// one transaction, so it is committed together or rolled back together. The parameter
        /// hides the field of the same name, and the two hold the same value when salva_Click calls
        /// this.
        /// </summary>
        private void modifica_cliente(int id_cliente)
        {
            string rag_soc;
            string rap;
            string citta;
            string cap;
            string via;
            string prov;
            string tipo_v = "";
            string stato_c;
            string studi;
            string prof;
            string mail;
            string cell;
            string prefCell;
            string tel;
            string tel2;
            string fax;

            string categoria = "";
            string km;
            string modalita;

            string note;

            string sms;
            string posta = "0";
            string fax_s = "0";
            string email;
            string email_s = "0";

            string nome;
            string cognome;
            string luogo_n;
            string data_nascita;
            string sesso;
            string cf;
            string piva;

            //nuovo controllo
            if (smsCk.Checked == true)
            {
                sms = "1";
            }
            else
            {
                sms = "0";
            }

            // Each consent checkbox is sent as the string "1" when checked and "0" otherwise.
            if (faxCk.Checked == true)
            {
                fax_s = "1";
            }
            else
            {
                fax_s = "0";
            }

            if (postaCk.Checked == true)
            {
                posta = "1";
            }
            else
            {
                posta = "0";
            }

            if (emailCk.Checked == true)
            {
                email_s = "1";
            }
            else
            {
                email_s = "0";
            }

            // Index 1 of tipologiaCliente means "Azienda". Every other index, including -1 when
            // nothing is selected, gives "Privato".
            if (tipologiaCliente.SelectedIndex.Equals(1))
            {
                tipo_v = "Azienda";
            }
            else
            {
                tipo_v = "Privato";
            }

            // login and pw are form fields, not locals. They are overwritten only when their box
            // has text, and neither is passed to the update below.
            if (!login_txt.Text.Equals(""))
            {
                login = login_txt.Text.Replace("'", "`");
            }

            if (!password_txt.Text.Equals(""))
            {
                pw = password_txt.Text.Replace("'", "`");
            }

            // Single quotes in free-text fields are replaced with backticks. cap, prov, the phone
            // numbers, fax and the birth date go through unchanged.
            rag_soc = rag_soc_txt.Text.Replace("'", "`");
            rap = rap_txt.Text.Replace("'", "`");
            citta = citta_txt.Text.Replace("'", "`");
            cap = cap_txt.Text;
            via = via_txt.Text.Replace("'", "`");
            prov =              pr_txt.Text;

            // categoria is filled only for a company with a real choice. A private customer, or a
            // company still on "Seleziona...", keeps "".
            if (!categoria_txt.Text.Equals("Seleziona..."))
            {
                if (tipologiaCliente.SelectedIndex.Equals(1))
                {
                    categoria = categoria_txt.Text.Trim();
                }
            }

            // The placeholder maps to "". Any other text saves SelectedItem, which is the list
            // entry and not free text typed into the box.
            if (!stato_c_cb.Text.Equals("Seleziona..."))
            {
                stato_c = stato_c_cb.SelectedItem.ToString();
            }
            else
            {
                stato_c = "";
            }

            if (!studi_cb.Text.Equals("Seleziona..."))
            {
                studi = studi_cb.SelectedItem.ToString();
            }
            else
            {
                studi = "";
            }

            if (!prof_cb.Text.Equals("Seleziona..."))
            {
                prof = prof_cb.SelectedItem.ToString();
            }
            else
            {
                prof = "";
            }

            mail = mail_txt.Text.Trim();
            cell = cell_txt.Text.Trim();

            // The prefix is joined directly in front of the number in @cell, with no separator, so
            // "+39" and a typed number give "+39" followed by the digits. With the placeholder,
            // only the typed number is saved.
            if (!prefissoCellulare_txt.Text.Equals("Seleziona..."))
            {
                prefCell = prefissoCellulare_txt.Text;
            }
            else
            {
                prefCell = "";
            }

            tel = tel_txt.Text;
            tel2 = tel2_txt.Text;
            fax = fax_txt.Text;


            if (!combokm.Text.Equals("Seleziona..."))
            {
                km = combokm.SelectedItem.ToString();
            }
            else
            {
                km = "";
            }

            if (!combomod.Text.Equals("Seleziona..."))
            {
                modalita = combomod.SelectedItem.ToString();
            }
            else
            {
                modalita = "";
            }

            // Notes are saved as RTF markup, which keeps their formatting.
            note = note_txt.Rtf;

            nome = nome_txt.Text.Replace("'", "`");
            cognome = cognome_txt.Text.Replace("'", "`");
            luogo_n = luogo_n_txt.Text.Replace("'", "`");

            data_nascita = data_nascita_txt.Text;

            if (!sesso_c.Text.Equals("Seleziona..."))
            {
                sesso = sesso_c.Text.Replace("'", "`");
            }
            else
            {
                sesso = "";
            }

            cf = cf_txt.Text.Replace("'", "`");
            piva = piva_txt.Text.Replace("'", "`");

            //nuovo controllo 

            SqlConnection connessione = dati.ConnettiDB();
            // Every command below must receive transazione, because ADO.NET refuses to run a
            // command without it while the connection has a pending local transaction.
            connessione.Open();
            SqlTransaction transazione = connessione.BeginTransaction();

            try
            {
                // ricavaCoordSat runs inside the try and before lat and lng are read into @lat and
                // @lng, so an exception it throws also rolls back.
                ricavaCoordSat();
                // EXEC passes arguments by position, so the placeholder order here must match the
                // parameter order of the stored procedure. The AddWithValue names only bind the
                // placeholders.
                string stringa = "exec modifica_cliente @id_cliente, @rag_soc, @rap, @stato_c, @studi, @prof, @via, @citta, @cap, @prov, @mail, @tel, @tel2, @cell, @fax, @km, @modalita, @note, @sms, @fax_s, @posta, @email_s, @tipo_v, @nome, @cognome, @luogo_n, @data_nascita, @sesso, @cf, @piva, @lat, @lng, @categoria";

                SqlCommand myCommand = new SqlCommand(stringa,connessione,transazione);
                myCommand.Parameters.AddWithValue("@id_cliente", id_cliente);
                myCommand.Parameters.AddWithValue("@rag_soc", rag_soc);
                myCommand.Parameters.AddWithValue("@rap", rap);
                myCommand.Parameters.AddWithValue("@stato_c", stato_c);
                myCommand.Parameters.AddWithValue("@studi", studi);
                myCommand.Parameters.AddWithValue("@prof", prof);
                myCommand.Parameters.AddWithValue("@via", via);
                myCommand.Parameters.AddWithValue("@citta", citta);
                myCommand.Parameters.AddWithValue("@cap", cap);
                myCommand.Parameters.AddWithValue("@prov", prov);
                myCommand.Parameters.AddWithValue("@mail", mail);
                myCommand.Parameters.AddWithValue("@tel", tel);
                myCommand.Parameters.AddWithValue("@tel2", tel2);
                myCommand.Parameters.AddWithValue("@cell", prefCell + cell);
                myCommand.Parameters.AddWithValue("@fax", fax);
                myCommand.Parameters.AddWithValue("@km", km);
                myCommand.Parameters.AddWithValue("@modalita", modalita);
                myCommand.Parameters.AddWithValue("@note", note);
                myCommand.Parameters.AddWithValue("@sms", sms);
                myCommand.Parameters.AddWithValue("@fax_s", fax_s);
                myCommand.Parameters.AddWithValue("@posta", posta);
                myCommand.Parameters.AddWithValue("@email_s", email_s);
                myCommand.Parameters.AddWithValue("@tipo_v", tipo_v);
                myCommand.Parameters.AddWithValue("@nome", nome);
                myCommand.Parameters.AddWithValue("@cognome", cognome);
                myCommand.Parameters.AddWithValue("@luogo_n", luogo_n);
                myCommand.Parameters.AddWithValue("@data_nascita", data_nascita);
                myCommand.Parameters.AddWithValue("@sesso", sesso);
                myCommand.Parameters.AddWithValue("@cf", cf);
                myCommand.Parameters.AddWithValue("@piva", piva);
                // lat and lng are sent as their string form.
                myCommand.Parameters.AddWithValue("@lat", "" + lat);
                myCommand.Parameters.AddWithValue("@lng", "" + lng);
                myCommand.Parameters.AddWithValue("@categoria", categoria);
                myCommand.ExecuteNonQuery();


                //CANCELLA TUTTI I VECCHI VEICOLI POSSEDUTI
                SqlCommand del_veic = new SqlCommand("delete from veicoli_posseduti where id_cliente = " + id_cliente, connessione,transazione);
                // Motorcycles are cleared the same way, so both lists are fully replaced by the
                // grids. A rollback restores the deleted rows.
                del_veic.ExecuteNonQuery();

                //CANCELLA TUTTI I VECCHI MOTO POSSEDUTI
                SqlCommand del_moto = new SqlCommand("delete from motocicli_posseduti where id_cliente = " + id_cliente, connessione,transazione);
                del_moto.ExecuteNonQuery();


                string sql = "";
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    // Each dataGridView1 row becomes one owned-car row, with the model id from
                    // cell 0 and the years owned from cell 3. id_cliente_pot is NULL and every row
                    // shares the form's data value.
                    sql = "insert into veicoli_posseduti (id_modello, anni_poss,id_cliente,id_cliente_pot, data) values(@id_modello, @anni_poss, @id_cliente, NULL, @data)";
                    SqlCommand comm = new SqlCommand(sql, connessione, transazione);
                    comm.Parameters.AddWithValue("@id_modello", row.Cells[0].Value.ToString());
                    comm.Parameters.AddWithValue("@anni_poss", row.Cells[3].Value.ToString());
                    comm.Parameters.AddWithValue("@id_cliente", id_cliente);
                    comm.Parameters.AddWithValue("@data", "" + data);
                    comm.ExecuteNonQuery();

                }

                // Owned motorcycles come from dataGridView5 and use the same cells, 0 and 3, as
                // the cars.
                foreach (DataGridViewRow row in dataGridView5.Rows)
                {
                    sql = "insert into motocicli_posseduti (id_modello, anni_poss,id_cliente,id_cliente_pot, data) values(@id_modello, @anni_poss, @id_cliente, NULL, @data)";
                    SqlCommand comm = new SqlCommand(sql, connessione, transazione);
                    comm.Parameters.AddWithValue("@id_modello", row.Cells[0].Value.ToString());
                    comm.Parameters.AddWithValue("@anni_poss", row.Cells[3].Value.ToString());
                    comm.Parameters.AddWithValue("@id_cliente", id_cliente);
                    comm.Parameters.AddWithValue("@data", "" + data);
                    comm.ExecuteNonQuery();


                }


                //Cancellazione VEICOLI INTERESSE e ricarimento tramite ID
                string cancellaIdVeicInter = "";
                // Cell 0 holds the row's current interest id. The old row is deleted only if it
                // belongs to this customer, then it is inserted again, so the row gets a new id on
                // every save.
                foreach (DataGridViewRow row in veicoliInteresseDatagrid.Rows)
                {

                    cancellaIdVeicInter = "if exists (SELECT id from veicoli_interesse where id = @id and id_cliente = @id_cliente) delete from veicoli_interesse where id = @id and id_cliente = @id_cliente";
                    SqlCommand cancella = new SqlCommand(cancellaIdVeicInter, connessione, transazione);
                    cancella.Parameters.AddWithValue("@id", row.Cells[0].Value.ToString());
                    cancella.Parameters.AddWithValue("@id_cliente", id_cliente);
                    cancella.ExecuteNonQuery();


                // A failed insert is reported, then the transaction is rolled back and nothing is
                // saved.
                try
                {
                    // The columns are read by fixed cell index: 9 model, 10 tipol, 7 prezzo, 5
                    // alimentazione, 11 cavalli, 3 cilindrata, 12 n_porte, 13 anno_imm, 4 colore,
                    // 6 km_percorsi, 8 targa. Cell 0 goes to id_veicolo, and prev_caricato is
                    // always "".
                    SqlCommand insert = new SqlCommand("insert into veicoli_interesse (id_cliente, data, id_agente, prev_caricato,id_modello, id_tipol, prezzo, alimentazione, cavalli, cilindrata, n_porte, anno_imm, id_veicolo, colore, km_percorsi, targa) values (@id_cliente,@data, @id_agente, @prev_caricato, @id_modello, @id_tipol, @prezzo, @alimentazione, @cavalli, @cilindrata, @n_porte, @immatricolazione, @id_veicolo, @colore, @km_percorsi, @targa)", connessione, transazione);
                    insert.Parameters.AddWithValue("@id_cliente", id_cliente);
                    insert.Parameters.AddWithValue("@data", data);
                    insert.Parameters.AddWithValue("@id_agente", id_agente);
                    insert.Parameters.AddWithValue("@prev_caricato", "");
                    insert.Parameters.AddWithValue("@id_modello", row.Cells[9].Value.ToString());
                    insert.Parameters.AddWithValue("@id_tipol", row.Cells[10].Value.ToString());
                    insert.Parameters.AddWithValue("@prezzo", row.Cells[7].Value.ToString());
                    insert.Parameters.AddWithValue("@alimentazione", row.Cells[5].Value.ToString());
                    insert.Parameters.AddWithValue("@cavalli", row.Cells[11].Value.ToString());
                    insert.Parameters.AddWithValue("@cilindrata", row.Cells[3].Value.ToString());
                    insert.Parameters.AddWithValue("@n_porte", row.Cells[12].Value.ToString());
                    insert.Parameters.AddWithValue("@immatricolazione", row.Cells[13].Value.ToString());
                    insert.Parameters.AddWithValue("@id_veicolo", row.Cells[0].Value.ToString());
                    insert.Parameters.AddWithValue("@colore", row.Cells[4].Value.ToString());
                    insert.Parameters.AddWithValue("@km_percorsi", row.Cells[6].Value.ToString());
                    insert.Parameters.AddWithValue("@targa", row.Cells[8].Value.ToString());
                    insert.ExecuteNonQuery();

                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.ToString());
                    transazione.Rollback();
                    connessione.Close();
                    return;
                }

                //Ricava valore Id del Veicolo Interesse
                string valore_id_veic_inter = "";
                // This takes the last id this connection created, the row just inserted.
                SqlCommand salva_id_Veic_Inter = new SqlCommand("SELECT CAST(@@IDENTITY AS int)", connessione, transazione);
                SqlDataReader strd_id_veic_inter = salva_id_Veic_Inter.ExecuteReader();
                // When no row comes back, valore_id_veic_inter stays "" and is passed on as it is.
                if (strd_id_veic_inter.Read())
                {
                    valore_id_veic_inter = strd_id_veic_inter.GetInt32(0).ToString(); //INDICE (0)
                }

                strd_id_veic_inter.Close();





                //-------------------------------------------------
                //RICAVA DATI DA PASSARE X IL NUOVO PREVENTIVO
                //-------------------------------------------------

                SqlCommand sql_a = new SqlCommand("SELECT * from ##docVeicoliInteresse where id_veicInteresse = @id", conn_GLOBALE);
                // Staged documents are looked up by the row's old id from cell 0, in the global
                // temp table ##docVeicoliInteresse on conn_GLOBALE. That connection is outside
                // transazione, so a rollback does not touch the staged rows. They are then saved
                // against the new id.
                sql_a.Parameters.AddWithValue("@id", row.Cells[0].Value.ToString());

                SqlDataReader sql_d_a = sql_a.ExecuteReader();

                string path = "";
                string sql_preventivo = "";
                try
                {
                    while (sql_d_a.Read())
                    {
                        // Column 5 holds the document path, and each gets a ";" terminator. One EXEC
                        // runs per staged row, and all of them share the comment and date typed on the
                        // form.
                        path = sql_d_a.GetString(5);
                        sql_preventivo = "EXEC dbo.salvaDocumentiVeicInter @documenti, @id_veic_inter, @commento, @data_prev, @id_cliente , NULL";
                        SqlCommand comm = new SqlCommand(sql_preventivo, connessione, transazione);
                        comm.Parameters.AddWithValue("@documenti", path + ";");
                        comm.Parameters.AddWithValue("@id_veic_inter", valore_id_veic_inter);
                        comm.Parameters.AddWithValue("@commento", commentoPreventivo_txt.Text.Replace("'", "`"));
                        comm.Parameters.AddWithValue("@data_prev", dataPreventivo_txt.Text);
                        comm.Parameters.AddWithValue("@id_cliente", id_cliente);
                        comm.ExecuteNonQuery();
                    }
                }
                finally
                {
                    // The reader is closed in finally, which frees conn_GLOBALE for the next row's
                    // reader even when an EXEC throws. That exception still reaches the outer
                    // catch and causes a rollback.
                    sql_d_a.Close();
                }
                    
                }

                //MOTO
                //Cancellazione MOTO INTERESSE e ricarimento tramite ID
                string cancellaIdMotoInter = "";
                // Interest motorcycles follow the same steps: delete, insert, fetch the new id,
                // save the documents. There is no inner try, so a failed insert goes to the outer
                // catch.
                foreach (DataGridViewRow row in motoInteresseDatagrid.Rows)
                {

                    cancellaIdMotoInter = "if exists (SELECT id from motocicli_interesse where id = @id and id_cliente = @id_cliente) delete from motocicli_interesse where id = @id and id_cliente = @id_cliente";
                    SqlCommand cancella = new SqlCommand(cancellaIdMotoInter, connessione, transazione);
                    cancella.Parameters.AddWithValue("@id", row.Cells[0].Value.ToString());
                    cancella.Parameters.AddWithValue("@id_cliente", id_cliente);
                    cancella.ExecuteNonQuery();


                    // The cells match the car grid except for 12 tempi, 13 cambio and 14
                    // immatricolazione.
                    SqlCommand insert = new SqlCommand("insert into motocicli_interesse (id_cliente, data, id_agente, prev_caricato,id_modello, id_tipol, prezzo, alimentazione, cavalli, cilindrata, tempi, cambio, anno_imm, id_moto, colore, km_percorsi, targa) values (@id_cliente,@data, @id_agente, @prev_caricato, @id_modello, @id_tipol, @prezzo, @alimentazione, @cavalli, @cilindrata, @tempi, @cambio, @immatricolazione, @id_moto, @colore, @km_percorsi, @targa)", connessione, transazione);
                    insert.Parameters.AddWithValue("@id_cliente", id_cliente);
                    insert.Parameters.AddWithValue("@data", data);
                    insert.Parameters.AddWithValue("@id_agente", id_agente);
                    insert.Parameters.AddWithValue("@prev_caricato", "");
                    insert.Parameters.AddWithValue("@id_modello", row.Cells[9].Value.ToString());
                    insert.Parameters.AddWithValue("@id_tipol", row.Cells[10].Value.ToString());
                    insert.Parameters.AddWithValue("@prezzo", row.Cells[7].Value.ToString());
                    insert.Parameters.AddWithValue("@alimentazione", row.Cells[5].Value.ToString());
                    insert.Parameters.AddWithValue("@cavalli", row.Cells[11].Value.ToString());
                    insert.Parameters.AddWithValue("@cilindrata", row.Cells[3].Value.ToString());
                    insert.Parameters.AddWithValue("@tempi", row.Cells[12].Value.ToString());
                    insert.Parameters.AddWithValue("@cambio", row.Cells[13].Value.ToString());
                    insert.Parameters.AddWithValue("@immatricolazione", row.Cells[14].Value.ToString());
                    insert.Parameters.AddWithValue("@id_moto", row.Cells[0].Value.ToString());
                    insert.Parameters.AddWithValue("@colore", row.Cells[4].Value.ToString());
                    insert.Parameters.AddWithValue("@km_percorsi", row.Cells[6].Value.ToString());
                    insert.Parameters.AddWithValue("@targa", row.Cells[8].Value.ToString());
                    insert.ExecuteNonQuery();

                    //Ricava valore Id della MOTO Interesse
                    string valore_id_moto_inter = "";
                    // As with cars, this takes the last id this connection created.
                    SqlCommand salva_id_Moto_Inter = new SqlCommand("SELECT CAST(@@IDENTITY AS int)", connessione, transazione);
                    SqlDataReader strd_id_moto_inter = salva_id_Moto_Inter.ExecuteReader();
                    if (strd_id_moto_inter.Read())
                    {
                        valore_id_moto_inter = strd_id_moto_inter.GetInt32(0).ToString(); //INDICE (0)
                    }

                    strd_id_moto_inter.Close();

                    //-------------------------------------------------
                    SqlCommand sql_mi = new SqlCommand("SELECT * from ##docMotoInteresse where id_motoInteresse = @id", conn_GLOBALE);
                    sql_mi.Parameters.AddWithValue("@id", row.Cells[0].Value.ToString());

                    // Staged motorcycle documents come from ##docMotoInteresse on conn_GLOBALE,
                    // keyed by the old id in cell 0.
                    SqlDataReader sql_d_m = sql_mi.ExecuteReader();

                    string path_moto = "";
                    string sql_preventivo_moto = "";
                    try
                    {
                        while (sql_d_m.Read())
                        {
                            // Column 5 is the path, and each one gets a ";" terminator. The
                            // comment and date come from the motorcycle fields of the form, and
                            // there is one EXEC per staged row.
                            path_moto = sql_d_m.GetString(5);
                            sql_preventivo_moto = "EXEC dbo.salvaDocumentiMotoInter @documenti, @id_moto_inter, @commento, @data_prev, @id_cliente , NULL";
                            SqlCommand comm = new SqlCommand(sql_preventivo_moto, connessione, transazione);
                            comm.Parameters.AddWithValue("@documenti", path_moto + ";");
                            comm.Parameters.AddWithValue("@id_moto_inter", valore_id_moto_inter);
                            comm.Parameters.AddWithValue("@commento", commentoMotoInteresse_txt.Text.Replace("'", "`"));
                            comm.Parameters.AddWithValue("@data_prev", dataMotoInteresse_txt.Text);
                            comm.Parameters.AddWithValue("@id_cliente", id_cliente);
                            comm.ExecuteNonQuery();
                        }
                    }
                    finally
                    {
                        sql_d_m.Close();
                    }

                }

                // Only paths that exist on disk are kept. Two items for "a.pdf" and "b.pdf", with
                // b.pdf missing, give "a.pdf;". If none exist, the procedure still runs with "".
                if (listView1.Items.Count != 0 && id_cliente != 0)
                {
                    string documenti_cl = "";
                    foreach (ListViewItem item in listView1.Items)
                    {
                        FileInfo info_cl = new FileInfo(item.SubItems[2].Text);
                        if (info_cl.Exists)
                        {
                            documenti_cl = documenti_cl + item.SubItems[2].Text + ";";
                        }
                    }
                    string sql_salva_doc = "EXEC dbo.salvaDocumentiCliente @documenti, @id_cliente";
                    SqlCommand sql_salva_comm = new SqlCommand(sql_salva_doc, connessione, transazione);
                    sql_salva_comm.Parameters.AddWithValue("@documenti", documenti_cl);
                    sql_salva_comm.Parameters.AddWithValue("@id_cliente", id_cliente);
                    sql_salva_comm.ExecuteNonQuery();
                }
                // Commit happens only after every step above has succeeded. The success message
                // and azzera run only after the commit.
                transazione.Commit();
                MessageBox.Show("Cliente Modificato Correttamente!","Complimenti",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                azzera();
            }
            catch (Exception ex)
            {
                // Any failure outside the inner insert catch rolls back the profile update, the
                // deletions and all inserts.
                MessageBox.Show(ex.ToString());
                transazione.Rollback();
            }

            // Reached after a commit or a rollback. The inner insert catch has already closed the
            // connection and returned.
            connessione.Close();


        }

        private void button1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Shows Lista2_1 modally with str, tab and server, and returns its CodiceRitorno. If
        /// showing the dialog or reading the code throws, it returns "0". Refresh repaints the form
        /// after the dialog closes.
        /// </summary>
        protected string Lista2(string str, string tab)
        {
            string cod = "0";
            Lista2_1 l = new Lista2_1(str, tab, server);

            try
            {

                l.ShowDialog(this);
                cod = l.CodiceRitorno;
            }
            catch (Exception)
            {

            }

            this.Refresh();
            return cod;
        }





        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        private void acquista_Click(object sender, EventArgs e)
        {
            // A prospect is turned into a customer only when id_cliente_pot is set and potenziale
            // is true. cancella_potenziale then receives both the prospect id and the new customer
            // id.
            if (id_cliente_pot != 0)
            {
                if (potenziale == true)
                {
                    inserisci_cliente();
                    // inserisci_cliente leaves the new customer's id in id_cliente (0 when nothing
                    // was saved, and then the prospect stays).
                    if (id_cliente != 0)
                        cancella_potenziale(id_cliente_pot, id_cliente);
                }
            }
            if (id_veicolo_acq != 0)
            {
                try
                {
                    // If id_cliente is still 0, it takes the value dati.ultimo returns for
                    // "clienti". The field keeps that value, so the motorcycle block below uses it
                    // too.
                    if (id_cliente == 0)
                    {
                        id_cliente = dati.ultimo("clienti");
                    }
                    // The customer and vehicle ids are concatenated into the procedure text.
                    dati.eseguiprocedura("exec modifica_veicoli_venduti " + id_cliente + ", " + id_veicolo_acq + "");
                    MessageBox.Show("operazione acquisto veicolo effettuato con successo");
                    // The avvisi form opens non-modally with the car id. The motorcycle block
                    // passes true as an extra argument.
                    avvisi a = new avvisi(id_veicolo_acq, server);
                    a.Show();
                }
                catch (SqlException strexc)
                {
                    MessageBox.Show(strexc.ToString());
                }
            }
            // The car and motorcycle blocks both run if both ids are set, and each has its own
            // try, so a failed car sale does not stop the motorcycle sale. Only SqlException is
            // caught.
            if (id_moto_acq != 0)
            {
                try
                {
                    if (id_cliente == 0)
                    {
                        id_cliente = dati.ultimo("clienti");
                    }
                    dati.eseguiprocedura("exec modifica_moto_venduti " + id_cliente + ", " + id_moto_acq + "");
                    MessageBox.Show("operazione acquisto motociclo effettuato con successo");
                    avvisi a = new avvisi(id_moto_acq, server, true);
                    a.Show();
                }
                catch (SqlException strexc)
                {
                    MessageBox.Show(strexc.ToString());
                }
            }


        }

        /// <summary>
        /// Runs cancella_potenziale with the prospect id and the customer id concatenated into the
        /// text. Only SqlException is caught and shown.
        /// </summary>
        private void cancella_potenziale(int id_c_p, int id_c)
        {
            try
            {
                dati.eseguiprocedura("cancella_potenziale " + id_c_p + " ," + id_c + "");
            }
            catch (SqlException strexc)
            {
                MessageBox.Show(strexc.ToString());
            }

        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Opens the appointment manager modally, passing the form field.
            GestioneAppuntamenti1 g = new GestioneAppuntamenti1(form);
            g.ShowDialog();
        }


        private void button3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the file and sizes arrImage to its length, cast to int. It then fills the array
        /// with one Read call and returns it. Both filestrem and arrImage are form fields, so the
        /// array stays in arrImage after the return.
        /// </summary>
        private byte[] ritornaimmagine(string filename)
        {
            filestrem = new FileStream(filename, FileMode.Open);
            FileInfo fi = new FileInfo(filename);
            int filelength = (int)fi.Length;
            arrImage = new byte[filelength];

            filestrem.Read(arrImage, 0, filelength);
            filestrem.Close();
            return arrImage;
        }


        private void button4_Click(object sender, EventArgs e)
        {

        }


        private void carica_preventivo_moto()
        {

        }

        private void chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
            return;
        }

        private void marca_txt_Enter(object sender, EventArgs e)
        {

            // The brand search opens only while marca_txt is empty. CercaMarca is always
            // constructed, but it is shown modally only when flagNonTrovati is false, and open
            // becomes true in either case.
            if (marca_txt.Text.Equals(""))
            {
                CercaMarca c = new CercaMarca(server, this, true, false);
                if (c.flagNonTrovati == false)
                {
                    c.ShowDialog();
                }
                open = true;
            }

        }

        private void marca_txt_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void modello_txt_Enter(object sender, EventArgs e)
        {
            // A model search needs a brand first. CercaModello receives the idMarcaAuto field and
            // "modelloauto", is shown modally only when flagNonTrovati is false, and openm is then
            // set to true.
            if (modello_txt.Text.Equals(""))
            {
                if (marca_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    CercaModello cercmodello = new CercaModello(server, this, idMarcaAuto, "modelloauto");
                    if (cercmodello.flagNonTrovati == false)
                    {
                        cercmodello.ShowDialog();
                    }
                    openm = true;
                }
            }
        }

        private void modello_txt_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void luogo_n_txt_Enter(object sender, EventArgs e)
        {
            // CercaComune opens non-modally and receives the target box's name as the string
            // "luogo_n_txt", so this handler returns at once without waiting for a choice.
            if (luogo_n_txt.Text.Equals(""))
            {
                CercaComune c = new CercaComune(this, server, "luogo_n_txt");
                c.Show();
            }
        }

        private void luogo_n_txt_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void citta_txt_Enter(object sender, EventArgs e)
        {
            // Same lookup as for the birthplace, but "citta_txt" is passed as the target name.
            if (citta_txt.Text.Equals(""))
            {
                CercaComune c = new CercaComune(this, server, "citta_txt");
                c.Show();
            }
        }

        private void citta_txt_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView2_MouseEnter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Returns true for any text int.Parse accepts, including surrounding spaces, and false
        /// when it throws FormatException. For example, "42" gives true and "4.2" gives false.
        /// </summary>
        public bool IsNumeric(string numero)
        {
            try
            {
                int.Parse(numero);
                return (true);
            }
            catch (FormatException)
            {
                return (false);
            }
        }

        private void citta_txt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void carica_comuni(string comune)
        {
            // Open throws on a connection that is already open, so conn_DB is closed first if
            // needed.
            if (conn_DB.State == ConnectionState.Open)
            {
                conn_DB.Close();
            }
            conn_DB.Open();
            // The town name is trimmed and matched exactly against des.
            SqlCommand cmd1 = new SqlCommand("SELECT * FROM comuni WHERE des=@des", conn_DB);
            cmd1.Parameters.AddWithValue("@des", comune.Trim());
            SqlDataReader dtr1 = cmd1.ExecuteReader();
            // Only the first matching row is used: column 2 fills pr_txt and column 4 fills
            // cap_txt. With no match, both boxes keep their text. conn_DB stays open afterwards.
            if (dtr1.Read())
            {
                pr_txt.Text = dtr1.GetString(2);
                cap_txt.Text = dtr1.GetString(4);
            }
            dtr1.Close();

        }


    }
}
