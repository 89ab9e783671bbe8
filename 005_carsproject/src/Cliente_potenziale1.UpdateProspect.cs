/*
 * Saves the edits to one prospective customer and checks the required fields of the form. modifica
 * reads the form controls into strings, opens a connection from this.dati and starts one
 * transaction. Inside it, it updates the main record through a stored procedure and rewrites the
 * owned cars and motorcycles. It then re-inserts each vehicle of interest and saves its documents,
 * which it reads from global temporary tables over conn_GLOBALE. Last it saves the customer's own
 * document list and commits. controlla_campi collects missing or wrong fields into one message and
 * returns false when there are any.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

namespace carsproject
{
    public partial class Cliente_potenziale1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        #region METODI

        //Modifico
        private void modifica(int id_cliente_pot)
        {

            //inserisco clienti potenziale

            string nome = nome_txt.Text.Replace("'", "`");
            // Apostrophes in the free-text fields are swapped for backticks before being sent.
            // Address, CAP, province, mail and phone fields are passed exactly as typed.
            string cognome = cognome_txt.Text.Replace("'", "`");
            string rag_soc = rag_txt.Text.Replace("'", "`");
            string resp = rap_txt.Text.Replace("'", "`");
            string cf = cf_txt.Text.Replace("'", "`");
            string pi = pi_txt.Text.Replace("'", "`");
            string indirizzo = via_txt.Text;
            string cap = cap_txt.Text;
            string citta = citta_txt.Text.Replace("'", "`");
            string provincia = pr_txt.Text;
            string categoria = "";
            // categoria is filled only when a real category is chosen and the customer type index
            // is 1. A private customer with a category still selected therefore sends "" as
            // @coloreCat.
            if (!categoria_txt.Text.Equals("Seleziona..."))
            {
                if (tipologiaCliente.SelectedIndex.Equals(1))
                {
                    categoria = categoria_txt.Text.Trim();
                }
            }

            string stato = "";
            // "Seleziona..." is the placeholder shown when nothing is chosen. Any combo still
            // showing it is saved as an empty string rather than as the placeholder text.
            if (!combostato.Text.Equals("Seleziona..."))
            {
                stato = combostato.SelectedItem.ToString();
            }

            string studi = "";
            if (!combostudi.Text.Equals("Seleziona..."))
            {
                studi = combostudi.SelectedItem.ToString();
            }

            string prof = "";
            if (!comboprof.Text.Equals("Seleziona..."))
            {
                prof = comboprof.SelectedItem.ToString();
            }

            string luogo_nascita = luogo_n_txt.Text.Replace("'", "`");
            string data_nascita = data_nascita_txt.Text;
            string sesso = "";
            // Unlike the other combos, sesso takes the combo's Text instead of SelectedItem and
            // also gets the apostrophe replacement.
            if (!combosesso.Text.Equals("Seleziona..."))
            {
                sesso = combosesso.Text.Replace("'", "`");
            }

            // The notes are stored as the rich text box's RTF markup, so formatting is saved
            // together with the text.
            string altro = altro_txt.Rtf;
            string mail = mail_txt.Text;
            string tel = tel_txt.Text;
            string tel2 = tel2_txt.Text;
            string cell = cell_txt.Text;
            string fax = fax_txt.Text;
            string km_all_anno = "";
            if (!combokm.Text.Equals("Seleziona..."))
            {
                km_all_anno = combokm.SelectedItem.ToString();
            }
            string modo_contatto = "";
            if (!combomodalita.Text.Equals("Seleziona..."))
            {
                modo_contatto = combomodalita.SelectedItem.ToString();
            }


            // Each check box becomes the string "1" or "0". For example, with only smsCk and
            // emailCk checked the values are sms="1", fax_fl="0", posta="0" and email="1".
            string sms = "0";
            if (smsCk.Checked == true)
            {
                sms = "1";

            }

            string fax_fl = "0";
            if (faxCk.Checked == true)
            {
                fax_fl = "1";

            }
            string posta = "0";
            if (postaCk.Checked == true)
            {
                posta = "1";

            }
            string email = "0";
            if (emailCk.Checked == true)
            {
                email = "1";

            }
            // Only index 1 gives "Azienda". Every other index, including -1 when nothing is
            // selected, gives "Privato".
            string TC ="";
            if (tipologiaCliente.SelectedIndex.Equals(1))
            {
                TC = "Azienda";
            }else
            {
                TC = "Privato";
            }

            // The connection is opened here and closed only in the finally block at the end of the
            // method.
            SqlConnection conn = this.dati.ConnettiDB();

            conn.Open();

            SqlTransaction transaction;

            // Every write below is enlisted in this transaction. The document reads from the
            // global temporary tables run on conn_GLOBALE instead, outside the transaction.
            transaction = conn.BeginTransaction();

            try
            {
                //ricavo latitudine e longitudine
                ricavaCoordSat();
                // The procedure gets its 33 arguments in the order written in the EXEC text, and
                // each placeholder is then bound by name below. A new field needs both a
                // placeholder here and a matching AddWithValue. lat and lng go as "" when they are
                // still null after the coordinate lookup.
                string query_clienti_potenziali = "exec modifica_cliente_pot3 @id_cliente_pot, @nome, @cognome, @rag_soc, @resp, @cf, @pi, @indirizzo, @cap, @citta, @provincia, @studi, @prof, @stato, @luogo_nascita, @data_nascita, @sesso, @altro, @mail, @tel, @tel2, @cell, @fax, @km_all_anno, @modo_contatto, @sms, @fax_fl, @posta, @email, @TC, @lat, @lng, @coloreCat";
                SqlCommand cmd1 = new SqlCommand(query_clienti_potenziali, conn, transaction);
                cmd1.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                cmd1.Parameters.AddWithValue("@nome", nome);
                cmd1.Parameters.AddWithValue("@cognome", cognome);
                cmd1.Parameters.AddWithValue("@rag_soc", rag_soc);
                cmd1.Parameters.AddWithValue("@resp", resp);
                cmd1.Parameters.AddWithValue("@cf", cf);
                cmd1.Parameters.AddWithValue("@pi", pi);
                cmd1.Parameters.AddWithValue("@indirizzo", indirizzo);
                cmd1.Parameters.AddWithValue("@cap", cap);
                cmd1.Parameters.AddWithValue("@citta", citta);
                cmd1.Parameters.AddWithValue("@provincia", provincia);
                cmd1.Parameters.AddWithValue("@studi", studi);
                cmd1.Parameters.AddWithValue("@prof", prof);
                cmd1.Parameters.AddWithValue("@stato", stato);
                cmd1.Parameters.AddWithValue("@luogo_nascita", luogo_nascita);
                cmd1.Parameters.AddWithValue("@data_nascita", data_nascita);
                cmd1.Parameters.AddWithValue("@sesso", sesso);
                cmd1.Parameters.AddWithValue("@altro", altro);
                cmd1.Parameters.AddWithValue("@mail", mail);
                cmd1.Parameters.AddWithValue("@tel", tel);
                cmd1.Parameters.AddWithValue("@tel2", tel2);
                cmd1.Parameters.AddWithValue("@cell", cell);
                cmd1.Parameters.AddWithValue("@fax", fax);
                cmd1.Parameters.AddWithValue("@km_all_anno", km_all_anno);
                cmd1.Parameters.AddWithValue("@modo_contatto", modo_contatto);
                cmd1.Parameters.AddWithValue("@sms", sms);
                cmd1.Parameters.AddWithValue("@fax_fl", fax_fl);
                cmd1.Parameters.AddWithValue("@posta", posta);
                cmd1.Parameters.AddWithValue("@email", email);
                cmd1.Parameters.AddWithValue("@TC", TC);
                cmd1.Parameters.AddWithValue("@lat", lat ?? "");
                cmd1.Parameters.AddWithValue("@lng", lng ?? "");
                // The category text from above is what ends up in @coloreCat.
                cmd1.Parameters.AddWithValue("@coloreCat", categoria);

                cmd1.ExecuteNonQuery();


                // Owned cars and motorcycles are replaced wholesale: all existing rows for this
                // prospect are deleted, then every grid row is inserted again. An empty grid
                // leaves the prospect with none.
                SqlCommand cmd_elimina_veicoli_posseduti = new SqlCommand("delete from veicoli_posseduti where id_cliente_pot = " + id_cliente_pot, conn, transaction);

                cmd_elimina_veicoli_posseduti.ExecuteNonQuery();

                SqlCommand cmd_elimina_motocicli_posseduti = new SqlCommand("delete from motocicli_posseduti where id_cliente_pot = " + id_cliente_pot, conn, transaction);

                cmd_elimina_motocicli_posseduti.ExecuteNonQuery();

                //inserisco veicoli posseduti
                string query_veicoli;

                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    // Column 0 gives the model id and column 3 the years owned, and data goes as
                    // "" when null. A cell whose Value is null makes ToString throw a
                    // NullReferenceException, which the SqlException catch does not handle.
                    query_veicoli = "insert into veicoli_posseduti (id_modello, anni_poss,id_cliente_pot, data) values(@id_modello, @anni_poss, " + id_cliente_pot.ToString() + ", @data)";
                    SqlCommand cmdveicoli = new SqlCommand(query_veicoli, conn, transaction);
                    cmdveicoli.Parameters.AddWithValue("@id_modello", row.Cells[0].Value.ToString());
                    cmdveicoli.Parameters.AddWithValue("@anni_poss", row.Cells[3].Value.ToString());
                    cmdveicoli.Parameters.AddWithValue("@data", data ?? "");
                    cmdveicoli.ExecuteNonQuery();
                }

                //inserisco motocicli posseduti
                foreach (DataGridViewRow row in dataGridView5.Rows)
                {
                    query_veicoli = "insert into motocicli_posseduti (id_modello, anni_poss,id_cliente_pot, data) values(@id_modello, @anni_poss, " + id_cliente_pot.ToString() + ", @data)";
                    SqlCommand cmdMotocicli = new SqlCommand(query_veicoli, conn, transaction);
                    cmdMotocicli.Parameters.AddWithValue("@id_modello", row.Cells[0].Value.ToString());
                    cmdMotocicli.Parameters.AddWithValue("@anni_poss", row.Cells[3].Value.ToString());
                    cmdMotocicli.Parameters.AddWithValue("@data", data ?? "");
                    cmdMotocicli.ExecuteNonQuery();
                }


                string queryDelVeicInteresse = "";
                // For each grid row, the stored row whose id is in column 0 is deleted if it
                // belongs to this prospect and is then inserted again. An edited vehicle therefore
                // gets a new identity value.
                foreach (DataGridViewRow row in veicoliInteresseDatagrid.Rows)
                {
                    //tolgo quelli che poi riverò
                    queryDelVeicInteresse = "if exists (SELECT id from veicoli_interesse where id = @id and id_cliente_pot = " + id_cliente_pot + ") delete from veicoli_interesse where id = @id and id_cliente_pot = " + id_cliente_pot;
                    SqlCommand cmdEliminaVeicInteresse = new SqlCommand(queryDelVeicInteresse, conn, transaction);
                    cmdEliminaVeicInteresse.Parameters.AddWithValue("@id", row.Cells[0].Value.ToString());
                    cmdEliminaVeicInteresse.ExecuteNonQuery();

                    // Errors from this insert are shown, then the transaction is rolled back and
                    // nothing is saved.
                    try
                    {
                        // Grid columns map as follows: 0 vehicle id, 3 cilindrata, 4 colour, 5
                        // alimentazione, 6 km, 7 price, 8 plate, 9 model, 10 tipol, 11 cavalli, 12
                        // doors, 13 registration year. prev_caricato is always sent as an empty
                        // string.
                        SqlCommand cmdInsVeicoliInteresse = new SqlCommand("insert into veicoli_interesse (id_cliente_pot, " +
                            "data, id_agente, prev_caricato,id_modello, id_tipol, prezzo, alimentazione, cavalli, cilindrata, " +
                            "n_porte, anno_imm, id_veicolo, colore, km_percorsi, targa) values (" +
                            "@id_cliente_pot,@data, @id_agente, @prev_caricato, @id_modello, @id_tipol, @prezzo, @alimentazione, @cavalli," +
                            " @cilindrata, @n_porte, @immatricolazione, @id_veicolo, @colore, @km_percorsi, @targa)", conn, transaction);
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@data", data);
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@id_agente", id_agente);
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@prev_caricato", "");
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@id_modello", row.Cells[9].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@id_tipol", row.Cells[10].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@prezzo", row.Cells[7].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@alimentazione", row.Cells[5].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@cavalli", row.Cells[11].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@cilindrata", row.Cells[3].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@n_porte", row.Cells[12].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@immatricolazione", row.Cells[13].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@id_veicolo", row.Cells[0].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@colore", row.Cells[4].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@km_percorsi", row.Cells[6].Value.ToString());
                        cmdInsVeicoliInteresse.Parameters.AddWithValue("@targa", row.Cells[8].Value.ToString());
                        cmdInsVeicoliInteresse.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        // This catch takes any exception type, not only SQL ones. The return after
                        // Rollback skips the motorcycle and document steps, and the finally block
                        // still closes the connection.
                        MessageBox.Show(err.ToString());
                        transaction.Rollback();
                        return;
                    }


                    // The new row's id is kept as a string and stays "" if the identity query
                    // returns no row.
                    string id_veicoloInteresse = "";

                    //prendo l'id del veicolo appena inserito
                    SqlCommand cmd_conta2 = new SqlCommand("SELECT CAST(@@IDENTITY AS int)", conn, transaction);

                    // The id handed to the document procedure is the identity value generated by
                    // the insert just above on this same connection and transaction.
                    SqlDataReader rdr_conta2 = cmd_conta2.ExecuteReader();

                    if (rdr_conta2.Read())
                    {
                        id_veicoloInteresse = rdr_conta2.GetInt32(0).ToString();
                    }

                    // The reader has to be closed before the next command runs on conn, because a
                    // connection allows only one open reader unless multiple active result sets
                    // are enabled.
                    rdr_conta2.Close();


                    //documenti
                    SqlCommand cmdFigli = new SqlCommand("SELECT * from ##docVeicoliInteresse where id_veicInteresse = @id", conn_GLOBALE);
                    cmdFigli.Parameters.AddWithValue("@id", row.Cells[0].Value.ToString());

                    using (SqlDataReader rdrfiglio = cmdFigli.ExecuteReader())
                    {
                        string documento = "";
                        string queryDocumenti = "";
                        while (rdrfiglio.Read())
                        {
                            // Column 5 of the temporary table holds the document value, and
                            // GetString throws if it is NULL. Every document of the row gets the
                            // same comment and quote date from the form, with ";" appended to its
                            // value.
                            documento = rdrfiglio.GetString(5);
                            // The new vehicle id and id_cliente_pot are placed into the EXEC text
                            // as plain numbers, and NULL goes in the fifth argument position. If
                            // no identity was read, the empty id leaves an empty slot in the
                            // argument list.
                            queryDocumenti = "EXEC dbo.salvaDocumentiVeicInter @documento, " + id_veicoloInteresse
                            + ", @commento, @dataPreventivo, NULL, " + id_cliente_pot + "";
                            SqlCommand cmdInsDocumenti = new SqlCommand(queryDocumenti, conn, transaction);
                            cmdInsDocumenti.Parameters.AddWithValue("@documento", documento + ";");
                            cmdInsDocumenti.Parameters.AddWithValue("@commento", commentoPreventivo_txt.Text.Replace("'", "`"));
                            cmdInsDocumenti.Parameters.AddWithValue("@dataPreventivo", dataPreventivo_txt.Text);
                            cmdInsDocumenti.ExecuteNonQuery();
                        }
                        rdrfiglio.Close();
                    }
                }

                //motocicli
                string queryDelMotoInteresse = "";
                // Motorcycles of interest follow the same delete, insert, identity and documents
                // pattern as cars. Their insert has no inner try, so its SqlException reaches the
                // outer catch.
                foreach (DataGridViewRow row in motoInteresseDatagrid.Rows)
                {
                    //tolgo quelli che poi riverò
                    queryDelMotoInteresse = "if exists (SELECT id from motocicli_interesse where id = @id and id_cliente_pot = " + id_cliente_pot + ") delete from motocicli_interesse where id = @id and id_cliente_pot = " + id_cliente_pot;
                    SqlCommand cmdEliminaMotoInteresse = new SqlCommand(queryDelMotoInteresse, conn, transaction);
                    cmdEliminaMotoInteresse.Parameters.AddWithValue("@id", row.Cells[0].Value.ToString());
                    cmdEliminaMotoInteresse.ExecuteNonQuery();

                    // The column layout differs from cars: 0 moto id, 12 tempi, 13 cambio, 14
                    // registration year, with no door count.
                    SqlCommand cmdInsMotoInteresse = new SqlCommand("insert into motocicli_interesse (id_cliente_pot, " +
                            "data, id_agente, prev_caricato,id_modello, id_tipol, prezzo, alimentazione, cavalli, cilindrata, tempi, cambio, " +
                            "anno_imm, id_moto, colore, km_percorsi, targa) values (" +
                            "@id_cliente_pot,@data, @id_agente, @prev_caricato, @id_modello, @id_tipol, @prezzo, @alimentazione, @cavalli," +
                            " @cilindrata, @tempi, @cambio, @immatricolazione, @id_moto, @colore, @km_percorsi, @targa)", conn, transaction);
                    cmdInsMotoInteresse.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                    cmdInsMotoInteresse.Parameters.AddWithValue("@data", data);
                    cmdInsMotoInteresse.Parameters.AddWithValue("@id_agente", id_agente);
                    cmdInsMotoInteresse.Parameters.AddWithValue("@prev_caricato", "");
                    cmdInsMotoInteresse.Parameters.AddWithValue("@id_modello", row.Cells[9].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@id_tipol", row.Cells[10].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@prezzo", row.Cells[7].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@alimentazione", row.Cells[5].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@cavalli", row.Cells[11].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@cilindrata", row.Cells[3].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@tempi", row.Cells[12].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@cambio", row.Cells[13].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@immatricolazione", row.Cells[14].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@id_moto", row.Cells[0].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@colore", row.Cells[4].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@km_percorsi", row.Cells[6].Value.ToString());
                    cmdInsMotoInteresse.Parameters.AddWithValue("@targa", row.Cells[8].Value.ToString());
                    cmdInsMotoInteresse.ExecuteNonQuery();

                    string id_motoInteresse = "";

                    //prendo l'id del motociclo appena inserito
                    SqlCommand cmd_conta3 = new SqlCommand("SELECT CAST(@@IDENTITY AS int)", conn, transaction);

                    // Same rule as for cars: the identity value generated by the insert just
                    // above, read inside the transaction.
                    SqlDataReader rdr_conta3 = cmd_conta3.ExecuteReader();

                    if (rdr_conta3.Read())
                    {
                        id_motoInteresse = rdr_conta3.GetInt32(0).ToString();
                    }

                    rdr_conta3.Close();


                    //documenti
                    SqlCommand cmdFigli = new SqlCommand("SELECT * from ##docMotoInteresse where id_motoInteresse = @id", conn_GLOBALE);
                    cmdFigli.Parameters.AddWithValue("@id", row.Cells[0].Value.ToString());

                    using (SqlDataReader rdrfiglio = cmdFigli.ExecuteReader())
                    {
                        string documento = "";
                        string queryDocumenti = "";
                        while (rdrfiglio.Read())
                        {
                            documento = rdrfiglio.GetString(5);
                            queryDocumenti = "EXEC dbo.salvaDocumentiMotoInter @documento, " + id_motoInteresse
                            + ", @commento, @dataPreventivo, NULL, " + id_cliente_pot + "";
                            SqlCommand cmdInsDocumenti = new SqlCommand(queryDocumenti, conn, transaction);
                            cmdInsDocumenti.Parameters.AddWithValue("@documento", documento + ";");
                            cmdInsDocumenti.Parameters.AddWithValue("@commento", commentoMotoInteresse_txt.Text.Replace("'", "`"));
                            cmdInsDocumenti.Parameters.AddWithValue("@dataPreventivo", dataMotoInteresse_txt.Text);
                            cmdInsDocumenti.ExecuteNonQuery();
                        }
                        rdrfiglio.Close();
                    }


                }
                // Customer-level documents are saved only when the list has items and the id is
                // nonzero. Sub-item 2 holds a file path, and only files that exist on disk are
                // joined with ";". For example, existing files a.pdf and b.pdf give
                // "a.pdf;b.pdf;". If none exists, an empty string is still sent.
                if (listView1.Items.Count != 0 && id_cliente_pot != 0)
                {
                    string documenti = "";

                    foreach (ListViewItem item in listView1.Items)
                    {
                        FileInfo currentFile = new FileInfo(item.SubItems[2].Text);
                        if (currentFile.Exists)
                        {
                            documenti = documenti + item.SubItems[2].Text + ";";
                        }
                    }
                    string queryDocumenti = "EXEC dbo.salvaDocumentiClientePot @documenti, " + id_cliente_pot.ToString();
                    SqlCommand cmdDocumentiClientePot = new SqlCommand(queryDocumenti, conn, transaction);
                    cmdDocumentiClientePot.Parameters.AddWithValue("@documenti", documenti);
                    cmdDocumentiClientePot.ExecuteNonQuery();
                }
                // The commit comes only after every step succeeded, and the success message and
                // azzera run only after it.
                transaction.Commit();

                MessageBox.Show("Cliente Potenziale modificato correttamente!", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                azzera();
            }
            catch (SqlException e)
            {
                // The whole exception text, stack included, is shown before the rollback.
                MessageBox.Show(e.ToString());
                transaction.Rollback();
            }
            finally
            {
                // The connection is closed in every path, including the early return after a
                // failed vehicle insert.
                conn.Close();
            }

        }

        /// <summary>
        /// Returns true only when no message line was gathered. The rag_txt box counts only when it
        /// is empty and enabled. The fiscal code is checked only when both the name and surname
        /// boxes are enabled, and address and city are always required.
        /// </summary>
        private bool controlla_campi()
        {
            string allertamsg = "";
            if (rag_txt.Text.Equals(""))
            {
                if (rag_txt.Enabled.Equals(true))
                {
                    allertamsg += "Cod. Fiscale\n";
                }
            }

            if (nome_txt.Enabled.Equals(true))
            {
                if (cognome_txt.Enabled.Equals(true))
                {
                    // The typed code must equal carica_cf()'s result exactly, so any difference in
                    // case or spacing is reported as wrong.
                    if (!(cf_txt.Text.Equals(carica_cf())))
                    {
                        allertamsg += "Codice Fiscale SBAGLIATO\n";
                    }
                }
            }

            if (via_txt.Text.Equals(""))
            {
                allertamsg += "Indirizzo\n";
            }
            if (citta_txt.Text.Equals(""))
            {
                allertamsg += "Città\n";
            }
            // On failure the form switches to xtraTabPage1 and lists every problem at once. For
            // example, empty address and city give the lines "Indirizzo" and "Città".
            if (!allertamsg.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                MessageBox.Show("Non sono stati inseriti i seguenti campi obbligatori:\n\n" + allertamsg + "", "CAMPI OBBLIGATORI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

    }
}
