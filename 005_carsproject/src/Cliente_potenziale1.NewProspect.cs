/*
 * Saves a prospective customer entered on this form, together with owned vehicles, vehicles of
 * interest and attached documents, then resets the form for the next entry. inserisci reads the
 * controls, calls ricavaCoordSat to fill the lat and lng fields, and inserts the
 * cliente_potenziale row. It then uses the returned identity to link every child row, and all
 * writes share one SqlTransaction. Documents for vehicles of interest come from the
 * ##docVeicoliInteresse and ##docMotoInteresse tables, read through the separate conn_GLOBALE
 * connection. azzera clears everything, reopens conn_GLOBALE and reruns queryTabVeicInteresse and
 * queryTabMotoInteresse on it. The remaining handlers look up towns, filter keystrokes to numeric
 * input and format the birth date.
 */
namespace carsproject
{
    using DevExpress.XtraBars.Ribbon;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Cliente_potenziale1 : RibbonForm
    {
        /// <summary>
        /// Does nothing unless controlla_campi returns true. Otherwise it builds every column value
        /// from the controls and writes them all in one transaction. A success message and azzera
        /// follow only after the commit.
        /// </summary>
        private void inserisci()
        {
            if (controlla_campi())
            {
                string nome = nome_txt.Text;
                // Only surname, company name, representative and city (and the two comment boxes
                // further down) swap apostrophes for backticks, so "D'Amico" is stored as
                // "D`Amico". The other text fields are stored exactly as typed.
                string cognome = cognome_txt.Text.Replace("'","`");
                string cf = cf_txt.Text;
                string ragione = rag_txt.Text.Replace("'", "`");
                string rappresentante = rap_txt.Text.Replace("'", "`");
                string partita_iva = pi_txt.Text;
                string citta = citta_txt.Text.Replace("'", "`");
                string cap = cap_txt.Text;
                string via = via_txt.Text;
                string prov = pr_txt.Text;
                string luogo_n = luogo_n_txt.Text;
                // Stays empty unless setDataNascita is true (checked before the connection opens),
                // so the date box text is saved only when that flag was set elsewhere.
                string data_n = "";
                
                string stato = "";
                // Each combo whose text is still the placeholder "Seleziona..." contributes an
                // empty string. Otherwise the trimmed SelectedItem is used. The same pattern
                // repeats for sex, education, profession, annual km and travel mode.
                if (!(combostato.Text.Equals("Seleziona..." )))
                {
                    stato = combostato.SelectedItem.ToString().Trim();
                }
                string sesso = "";
                if (!(combosesso.Text.Equals("Seleziona..." )))
                {
                    sesso = combosesso.SelectedItem.ToString().Trim();
                }
                string studi = "";
                if (!(combostudi.Text.Equals("Seleziona..." )))
                {
                    studi = combostudi.SelectedItem.ToString().Trim();
                }
                string professione = "";
                if (!(comboprof.Text.Equals("Seleziona..." )))
                {
                    professione = comboprof.SelectedItem.ToString().Trim();
                }
                string email = mail_txt.Text;
                string cell = cell_txt.Text;
                string tel = tel_txt.Text;
                string tel2 = tel2_txt.Text;
                string fax = fax_txt.Text;
                string km = "";
                if (!(combokm.Text.Equals("Seleziona...")))
                {
                    km = combokm.SelectedItem.ToString().Trim();
                }
                string modalita = "";
                if (!(combomodalita.Text.Equals("Seleziona..." )))
                {
                    modalita = combomodalita.SelectedItem.ToString().Trim();
                }
                // The notes column receives the RTF markup of altro_txt, not its plain text.
                string note = altro_txt.Rtf;
                int idconta = 0;
                
                string login = "cliente_potenziale";
                string password ="";
                string sms = "";
                string fax_off = "";
                string posta_off = "";
                string email_off = "";
                string tipologiaSTR = "";
                // Each opt-out checkbox becomes the string "1" when checked and "0" otherwise,
                // bound to escluso_sms, escluso_fax, escluso_lettera and escluso_email.
                if (smsCk.Checked.Equals(true))
                {
                    sms = "1";
                }
                else {
                    sms = "0";
                }
                if (faxCk.Checked.Equals(true))
                {
                    fax_off = "1";
                }
                else {
                    fax_off = "0";
                }
                if (postaCk.Checked.Equals(true))
                {
                    posta_off = "1";
                }
                else {
                    posta_off = "0";
                }
                if (emailCk.Checked.Equals(true))
                {
                    email_off = "1";
                }
                else
                {
                    email_off = "0";
                }

                // Only index 1 means "Azienda". Index 0, which azzera sets, and any other index
                // give "Privato".
                if (tipologiaCliente.SelectedIndex.Equals(1))
                {
                    tipologiaSTR = "Azienda";
                }
                else
                {
                    tipologiaSTR = "Privato";
                }
                string strCategoria = "";
                // A category is stored only for a company whose category is not the placeholder.
                // Private customers always get an empty string here.
                if (!categoria_txt.Text.Equals("Seleziona..."))
                {
                    if (tipologiaCliente.SelectedIndex.Equals(1))
                    {
                        strCategoria = categoria_txt.Text.Trim();
                    }
                }
                if (setDataNascita)
                {
                    data_n = data_nascita_txt.Text;
                }
                // A fresh connection from dati.ConnettiDB carries every write below. Open and
                // BeginTransaction sit outside the try, so a failure there propagates to the
                // caller with nothing rolled back.
                SqlConnection con = this.dati.ConnettiDB();
                con.Open();
                SqlTransaction tran = con.BeginTransaction();
                try
                {
                    password = login + idconta.ToString();

                    // Must run before the parameters are bound, because it sets the lat and lng
                    // fields read at 176–177. If geocoding fails silently, those fields keep
                    // whatever they held before.
                    ricavaCoordSat();
                    // The trailing SELECT CAST(SCOPE_IDENTITY() AS int) runs in the same batch, so
                    // ExecuteScalar returns the identity of the cliente_potenziale row just
                    // inserted.
                    query = "insert into cliente_potenziale(nome, cognome, rag_soc, rappresentate, cf, pi, via, cap, citta, provincia," +
                            "titolo_studi, professione, stato_c,luogo_n, data_n, sesso,note, email, tel, tel2, cell, fax, id_veicolo, km_annui, mod_percorrenza, login, password, [escluso_sms],[escluso_fax],[escluso_lettera],[escluso_email],[tipologia], lat, lng, categoria_azienda) values(" +
                            "@nome, @cognome, @rag_soc, @rappresentate, @cf, @pi, @via, @cap, @citta, @provincia, @titolo_studi, @professione," +
                            " @stato_c, @luogo_n, @data_n, @sesso, @note, @email, @tel, @tel2, @cell, @fax, @id_veicolo, @km_annui, @mod_percorrenza," +
                            " @login, @password, @escluso_sms, @escluso_fax, @escluso_lettera, @escluso_email, @tipologia, @lat, @lng, @categoria_azienda); SELECT CAST(SCOPE_IDENTITY() AS int)";

                    SqlCommand command = new SqlCommand(query, con, tran);
                    command.Parameters.AddWithValue("@nome", nome);
                    command.Parameters.AddWithValue("@cognome", cognome);
                    command.Parameters.AddWithValue("@rag_soc", ragione);
                    command.Parameters.AddWithValue("@rappresentate", rappresentante);
                    command.Parameters.AddWithValue("@cf", cf);
                    command.Parameters.AddWithValue("@pi", partita_iva);
                    command.Parameters.AddWithValue("@via", via);
                    command.Parameters.AddWithValue("@cap", cap);
                    command.Parameters.AddWithValue("@citta", citta);
                    command.Parameters.AddWithValue("@provincia", prov);
                    command.Parameters.AddWithValue("@titolo_studi", studi);
                    command.Parameters.AddWithValue("@professione", professione);
                    command.Parameters.AddWithValue("@stato_c", stato);
                    command.Parameters.AddWithValue("@luogo_n", luogo_n);
                    command.Parameters.AddWithValue("@data_n", data_n);
                    command.Parameters.AddWithValue("@sesso", sesso);
                    command.Parameters.AddWithValue("@note", note);
                    command.Parameters.AddWithValue("@email", email);
                    command.Parameters.AddWithValue("@tel", tel);
                    command.Parameters.AddWithValue("@tel2", tel2);
                    command.Parameters.AddWithValue("@cell", cell);
                    command.Parameters.AddWithValue("@fax", fax);
                    // id_veicolo is a form field set elsewhere, not a value read from a control in
                    // this method.
                    command.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                    command.Parameters.AddWithValue("@km_annui", km);
                    command.Parameters.AddWithValue("@mod_percorrenza", modalita);
                    command.Parameters.AddWithValue("@login", login);
                    command.Parameters.AddWithValue("@password", password);
                    command.Parameters.AddWithValue("@escluso_sms", sms);
                    command.Parameters.AddWithValue("@escluso_fax", fax_off);
                    command.Parameters.AddWithValue("@escluso_lettera", posta_off);
                    command.Parameters.AddWithValue("@escluso_email", email_off);
                    command.Parameters.AddWithValue("@tipologia", tipologiaSTR);
                    // A null coordinate is stored as an empty string rather than NULL.
                    command.Parameters.AddWithValue("@lat", lat ?? "");
                    command.Parameters.AddWithValue("@lng", lng ?? "");
                    command.Parameters.AddWithValue("@categoria_azienda", strCategoria);
                    //ricavo il nuovo id del cliente inserito 
                    id_cliente_pot = (int)command.ExecuteScalar();

                    //svuoto la tabella dei veicoli posseduti se volessi fare altri preventivi
                    new SqlCommand("delete from veicoli_posseduti where id_cliente_pot = " + id_cliente_pot, con, tran).ExecuteNonQuery();
                    // Runs inside the same transaction as the insert, keyed by the newly returned
                    // id.
                    new SqlCommand("delete from motocicli_posseduti where id_cliente_pot = " + id_cliente_pot, con, tran).ExecuteNonQuery();

                    string queryVeic = "";
                    // Each row of dataGridView1 becomes one veicoli_posseduti row: cell 0 is the
                    // model id, cell 3 the years owned, and the data field is the date. An empty
                    // cell makes ToString throw, which lands in the catch and rolls back the
                    // customer row as well.
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        queryVeic = "insert into veicoli_posseduti (id_modello, anni_poss,id_cliente_pot, data) values(@id_modello, @anni_poss, @id_cliente_pot, @data)";
                        SqlCommand comandoVeic = new SqlCommand(queryVeic, con, tran);
                        comandoVeic.Parameters.AddWithValue("@id_modello", row.Cells[0].Value.ToString());
                        comandoVeic.Parameters.AddWithValue("@anni_poss", row.Cells[3].Value.ToString());
                        comandoVeic.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                        comandoVeic.Parameters.AddWithValue("@data", data);
                        comandoVeic.ExecuteNonQuery();
                    }
                    // Same mapping as the cars above (cell 0 model, cell 3 years), but taken from
                    // dataGridView5 into motocicli_posseduti.
                    foreach (DataGridViewRow row in dataGridView5.Rows)
                    {
                        queryVeic = "insert into motocicli_posseduti (id_modello, anni_poss,id_cliente_pot, data) values(@id_modello, @anni_poss, @id_cliente_pot, @data)";
                        SqlCommand comandoMoto = new SqlCommand(queryVeic, con, tran);
                        comandoMoto.Parameters.AddWithValue("@id_modello", row.Cells[0].Value.ToString());
                        comandoMoto.Parameters.AddWithValue("@anni_poss", row.Cells[3].Value.ToString());
                        comandoMoto.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                        comandoMoto.Parameters.AddWithValue("@data", data);
                        comandoMoto.ExecuteNonQuery();
                    }
                    // Column layout of veicoliInteresseDatagrid as bound here: 0 vehicle id, 3
                    // displacement, 4 colour, 5 fuel, 6 km, 7 price, 8 plate, 9 model id, 10 type
                    // id, 11 horsepower, 12 doors, 13 registration year. prev_caricato is always
                    // an empty string.
                    foreach (DataGridViewRow row in veicoliInteresseDatagrid.Rows)
                    {
                        //Creo l'interesse nell'automobile
                        SqlCommand comando_veic_int = new SqlCommand("insert into veicoli_interesse (id_cliente_pot, data, id_agente, prev_caricato," +
                        "id_modello, id_tipol, prezzo, alimentazione, cavalli, cilindrata, n_porte, anno_imm, id_veicolo, colore, km_percorsi, targa) values" +
                        " (@id_cliente_pot,@data, @id_agente, @prev_caricato, @id_modello, @id_tipol, @prezzo, @alimentazione, @cavalli, @cilindrata," +
                        " @n_porte, @immatricolazione, @id_veicolo, @colore, @km_percorsi, @targa)", con, tran);
                        // Each interest row carries the new customer id, the data field and the
                        // current id_agente.
                        comando_veic_int.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                        comando_veic_int.Parameters.AddWithValue("@data", data);
                        comando_veic_int.Parameters.AddWithValue("@id_agente", id_agente);
                        comando_veic_int.Parameters.AddWithValue("@prev_caricato", "");
                        comando_veic_int.Parameters.AddWithValue("@id_modello", row.Cells[9].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@id_tipol", row.Cells[10].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@prezzo", row.Cells[7].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@alimentazione", row.Cells[5].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@cavalli", row.Cells[11].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@cilindrata", row.Cells[3].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@n_porte", row.Cells[12].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@immatricolazione", row.Cells[13].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@id_veicolo", row.Cells[0].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@colore", row.Cells[4].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@km_percorsi", row.Cells[6].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@targa", row.Cells[8].Value.ToString());
                        comando_veic_int.ExecuteNonQuery();
                        string id_veicoli_interesse = "";
                        //Prendo l'indice dell'automobile
                        SqlCommand comandoid_veic_int = new SqlCommand("SELECT CAST(@@IDENTITY AS int)", con, tran);
                        SqlDataReader id_interesse_reader = comandoid_veic_int.ExecuteReader();
                        if (id_interesse_reader.Read())
                        {
                            id_veicoli_interesse = id_interesse_reader.GetInt32(0).ToString();
                        }
                        // The reader must be closed before the next command runs on the same
                        // connection.
                        id_interesse_reader.Close();
                        //Mi salvo tutti i documenti che ho per l'automobile
                        SqlCommand comando_veicDoc = new SqlCommand("SELECT * from ##docVeicoliInteresse where id_veicInteresse = @id_veicInteresse", conn_GLOBALE);
                        comando_veicDoc.Parameters.AddWithValue("@id_veicInteresse", row.Cells[0].Value.ToString());
                        using (SqlDataReader reader_veicDoc = comando_veicDoc.ExecuteReader())
                        {
                            string path = "";
                            string query_attachment = "";
                            while (reader_veicDoc.Read())
                            {
                                // Column 5 of each staged document row is taken as the file path.
                                path = reader_veicDoc.GetString(5);

                                // Called once per staged document. The path gets a trailing ";"
                                // before it is passed, and the fifth argument is always NULL.
                                // Every document of every vehicle gets the same comment and date,
                                // taken from commentoPreventivo_txt and dataPreventivo_txt.
                                query_attachment = "EXEC dbo.salvaDocumentiVeicInter @path, @id_interesse, @commento, @data_preventivo, NULL, @id_cliente_pot";
                                SqlCommand comando_attachment = new SqlCommand(query_attachment, con, tran);
                                comando_attachment.Parameters.AddWithValue("@path", path + ";");
                                comando_attachment.Parameters.AddWithValue("@id_interesse", id_veicoli_interesse);
                                comando_attachment.Parameters.AddWithValue("@commento", commentoPreventivo_txt.Text.Replace("'", "`"));
                                comando_attachment.Parameters.AddWithValue("@data_preventivo", dataPreventivo_txt.Text);
                                comando_attachment.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                                comando_attachment.ExecuteNonQuery();
                            }
                            reader_veicDoc.Close();
                        }
                    }
                    // Same flow as the cars, but the motorcycle grid has one more column: 12 is
                    // the stroke count, 13 the gearbox and 14 the registration year. The other
                    // cells keep the car positions, with cell 0 bound to id_moto.
                    foreach (DataGridViewRow row in motoInteresseDatagrid.Rows)
                    {
                        //crezione interesse motocicli
                        SqlCommand comando_veic_int = new SqlCommand("insert into motocicli_interesse (id_cliente_pot, data, id_agente, prev_caricato," +
                        "id_modello, id_tipol, prezzo, alimentazione, cavalli, cilindrata, tempi, cambio, anno_imm, id_moto, colore, km_percorsi, targa) values" +
                        " (@id_cliente_pot,@data, @id_agente, @prev_caricato, @id_modello, @id_tipol, @prezzo, @alimentazione, @cavalli, @cilindrata," +
                        " @tempi, @cambio, @immatricolazione, @id_moto, @colore, @km_percorsi, @targa)", con, tran);
                        comando_veic_int.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                        comando_veic_int.Parameters.AddWithValue("@data", data);
                        comando_veic_int.Parameters.AddWithValue("@id_agente", id_agente);
                        comando_veic_int.Parameters.AddWithValue("@prev_caricato", "");
                        comando_veic_int.Parameters.AddWithValue("@id_modello", row.Cells[9].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@id_tipol", row.Cells[10].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@prezzo", row.Cells[7].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@alimentazione", row.Cells[5].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@cavalli", row.Cells[11].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@cilindrata", row.Cells[3].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@tempi", row.Cells[12].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@cambio", row.Cells[13].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@immatricolazione", row.Cells[14].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@id_moto", row.Cells[0].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@colore", row.Cells[4].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@km_percorsi", row.Cells[6].Value.ToString());
                        comando_veic_int.Parameters.AddWithValue("@targa", row.Cells[8].Value.ToString());
                        comando_veic_int.ExecuteNonQuery();
                        string id_moto_interesse = "";
                        //prendo l'ultimo indice calcolato dalla query
                        SqlCommand comandoid_moto_int = new SqlCommand("SELECT CAST(@@IDENTITY AS int)", con, tran);
                        SqlDataReader id_interesse_reader_moto = comandoid_moto_int.ExecuteReader();
                        if (id_interesse_reader_moto.Read())
                        {
                            id_moto_interesse = id_interesse_reader_moto.GetInt32(0).ToString();
                        }
                        id_interesse_reader_moto.Close();
                        //recupero tutti i documenti per il dato motociclo
                        SqlCommand comando_motoDoc = new SqlCommand("SELECT * from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse", conn_GLOBALE);
                        comando_motoDoc.Parameters.AddWithValue("@id_motoInteresse", row.Cells[0].Value.ToString());
                        using (SqlDataReader reader_moto__Doc = comando_motoDoc.ExecuteReader())
                        {
                            string path_moto = "";
                            string query_attachment_moto = "";
                            while (reader_moto__Doc.Read())
                            {
                                path_moto = reader_moto__Doc.GetString(5);

                                // Like the car procedure call, but the comment and date come from
                                // commentoMotoInteresse_txt and dataMotoInteresse_txt.
                                query_attachment_moto = "EXEC dbo.salvaDocumentiMotoInter @path, @id_interesse, @commento, @data_preventivo, NULL, @id_cliente_pot";
                                SqlCommand comando_attachment_moto = new SqlCommand(query_attachment_moto, con, tran);
                                comando_attachment_moto.Parameters.AddWithValue("@path", path_moto + ";");
                                comando_attachment_moto.Parameters.AddWithValue("@id_interesse", id_moto_interesse);
                                comando_attachment_moto.Parameters.AddWithValue("@commento", commentoMotoInteresse_txt.Text.Replace("'", "`"));
                                comando_attachment_moto.Parameters.AddWithValue("@data_preventivo", dataMotoInteresse_txt.Text);
                                comando_attachment_moto.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                                comando_attachment_moto.ExecuteNonQuery();
                            }
                            reader_moto__Doc.Close();
                        }
                    }

                    //se countRow non è 0 -> ci sono allegati da caricare
                    //query aggiunta documenti allegati
                    if (!(listView1.Items.Count.Equals(0)) && !(id_cliente_pot.Equals(0)))
                    {
                        string query_attachment = "EXEC dbo.salvaDocumentiClientePot @documenti, @id_cliente_pot";
                        string documenti = "";
                        foreach (ListViewItem itemRow in listView1.Items)
                        {
                            // SubItems[2] holds the full file path. Items whose file no longer
                            // exists are dropped, so two items with only "a.pdf" present yield
                            // "a.pdf;". If none exist, an empty string is still sent to the
                            // procedure.
                            FileInfo fi = new FileInfo(itemRow.SubItems[2].Text);
                            if (fi.Exists) //verifico se il file esiste effettivamente
                            {
                                //aggiungo l'escape char ; per rilevarlo in stored procedure
                                documenti += itemRow.SubItems[2].Text + ";";
                            }
                        }
                        //invoco la stored procedure + inserisco + id del cliente appena inserito che mi lega ai documenti ad esso associati
                        SqlCommand comando_documenti = new SqlCommand(query_attachment, con, tran);
                        comando_documenti.Parameters.AddWithValue("@documenti", documenti);
                        comando_documenti.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                        comando_documenti.ExecuteNonQuery();
                    }
                    // Commits only after every insert and procedure call has succeeded. azzera
                    // then runs only on this success path, so a failed save leaves the form filled
                    // in.
                    tran.Commit();
                    MessageBox.Show("Cliente Potenziale inserito Correttamente!", "Complimenti", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    azzera();
                }
                catch (Exception exc)
                {
                    // Any exception in the try undoes every write, including the customer row, and
                    // the full exception text is shown.
                    tran.Rollback();
                    MessageBox.Show(exc.ToString());
                }

                // Reached on both success and failure because the catch does not rethrow.
                con.Close();

            }
        }
        /// <summary>
        /// Geocodes the street and city text through the Google Maps geocoding XML service. On
        /// status "OK" it stores the first result's latitude and longitude text in the lat and lng
        /// fields, and on any other status it sets both to "". Any exception (network, XML parsing,
        /// missing node) is swallowed, so lat and lng then keep their previous values.
        /// </summary>
        public void ricavaCoordSat()
        {
            HttpWebRequest googleQuery;
            System.Xml.XmlDocument doc;
            System.IO.Stream dataStream = null;
            try
            {
                // The address is via_txt and citta_txt joined by ", ", appended directly to the
                // query string.
                googleQuery = (HttpWebRequest)WebRequest.Create("http://maps.google.com/maps/api/geocode/xml?address=" + via_txt.Text + ", " + citta_txt.Text + "&sensor=false");
                HttpWebResponse webResponse = (HttpWebResponse)googleQuery.GetResponse();
                dataStream = webResponse.GetResponseStream();
                StreamReader sr = new StreamReader(dataStream);
                String reply = "";
                reply = sr.ReadToEnd();
                doc = new System.Xml.XmlDocument();
                doc.LoadXml(reply);
                //trying reading status
                XmlNode statusNode = doc.SelectSingleNode("GeocodeResponse/status");
                // Coordinates are read only after the status check. SelectSingleNode returns the
                // first matching result when the service returns several.
                if (statusNode.InnerText.Equals("OK"))
                {
                    XmlNode nodeLat = doc.SelectSingleNode("GeocodeResponse/result/geometry/location/lat");
                    XmlNode nodeLng = doc.SelectSingleNode("GeocodeResponse/result/geometry/location/lng");
                    lat = nodeLat.InnerText;
                    lng = nodeLng.InnerText;
                }
                else //indirizzo non trovato
                {
                    lat = "";
                    lng = "";
                }
            }
            catch { }
        }
        /// <summary>
        /// Looks up the town by exact match on comuni.des after trimming. The first matching row
        /// fills the province from column 2 and the postal code from column 4. With no match, both
        /// boxes keep their current text.
        /// </summary>
        private void carica_comuni(string comune)
        {
            SqlConnection conn = dati.ConnettiDB();
            conn.Open();
            SqlCommand comando = new SqlCommand("SELECT * FROM comuni WHERE des=@des", conn);
            comando.Parameters.AddWithValue("@des", comune.Trim());
            SqlDataReader reader = comando.ExecuteReader();
            if (reader.Read())
            {
                pr_txt.Text = reader.GetString(2);
                cap_txt.Text = reader.GetString(4);
            }
            reader.Close();
            conn.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }
        private void carica_preventivo_moto()
        {
        }
        private void button3_Click(object sender, EventArgs e)
        {
        }
        private void button4_Click(object sender, EventArgs e)
        {
        }
        private void carica_preventivo_auto()
        {
        }
        //PER ATTACHMENT
        private byte[] ritornaimmagine(string filename)
        {
            filestrem = new System.IO.FileStream(filename, FileMode.Open);

            FileInfo finfo = new FileInfo(filename);
            int size = (int)finfo.Length;
            arrImage = new byte[size];
            filestrem.Read(arrImage, 0, size);
            filestrem.Close();


            return arrImage;
        }
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only shows a notice that a prospect can be moved into customers from the customer
        /// management screen. Nothing is changed.
        /// </summary>
        private void passa_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Per importare un Cliente Potenziale tra i Clienti è possibile farlo dalla Gestione Clienti!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void xtraTabControl1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the town search only when the box is empty. The form, server and the target
        /// control's name "luogo_n_txt" are passed so the search knows which box it serves.
        /// </summary>
        private void luogo_n_txt_Enter(object sender, EventArgs e)
        {
            if (luogo_n_txt.Text.Equals(""))
            {
                CercaComune cc = new CercaComune(this, server, "luogo_n_txt");
                cc.Show();
            }
        }

        private void luogo_n_txt_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Same as the birthplace box, but tagged "citta_txt" for the residence city.
        /// </summary>
        private void citta_txt_Enter(object sender, EventArgs e)
        {
            if (citta_txt.Text.Equals(""))
            {
                CercaComune cc = new CercaComune(this, server, "citta_txt");
                cc.Show();
            }
        }

        private void citta_txt_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// With the box empty, any key shows the message and returns before the Enter check;
        /// e.Handled is not set, so the key still reaches the box. Once text exists, Enter (char
        /// 13) loads the province and postal code via carica_comuni.
        /// </summary>
        private void citta_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (citta_txt.Text == "")
            {
                MessageBox.Show("Per caricare CAP e Provincia occorre avere inserito il nome di una città"); return;
            }
            if (e.KeyChar.Equals(Convert.ToChar(13)))
            {
                carica_comuni(citta_txt.Text.Trim());
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void combomodalita_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Blocks every character IsNumeric rejects, except Backspace. The same filter is repeated
        /// for the postal code, phone, second phone and mobile boxes.
        /// </summary>
        private void pi_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same numeric-plus-Backspace filter as the VAT number box.
        /// </summary>
        private void cap_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void tel_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void tel2_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void cell_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && !(e.KeyChar == (char)Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void fax_txt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Returns the form to its empty state after a save: grids, lists, text boxes, combos and
        /// opt-out checkboxes are cleared, and the quote controls are disabled. Coordinates are
        /// reset to "" and the customer type to index 0, which inserisci treats as "Privato".
        /// </summary>
        private void azzera() {
            // Clearing setDataNascita means the next save stores an empty birth date unless the
            // flag is set again.
            setDataNascita = false;
            data_nascita_txt.Text = "";

            //campagne section
            campagneDataGridView.Rows.Clear();
            campagneDataGridView.Invalidate();


            dataGridView1.Rows.Clear();
            dataGridView5.Rows.Clear();
            carica = false;
            preventiviMoto_listView.Items.Clear();
            //nascondo controlli per caricamento veicoli interesse
            commentoMotoInteresseLb.Enabled = false;
            commentoMotoInteresse_txt.Enabled = false;
            dataMotoInteresseLb.Enabled = false;
            dataMotoInteresse_txt.Enabled = false;
            associaPreventivoMotoBtn.Enabled = false;
            preventiviMoto_listView.Enabled = false;
            eliminaPreventivoMotoBtn.Enabled = false;
            //remove preventivi automobili
            preventivi_listView.Items.Clear();
            //nascondo controlli per caricamento veicoli interesse
            commentoLb.Enabled = false;
            commentoPreventivo_txt.Enabled = false;
            dataPreventivoLb.Enabled = false;
            dataPreventivo_txt.Enabled = false;
            aggiungiPreventivoBtn.Enabled = false;
            preventivi_listView.Enabled = false;
            eliminaPreventivoBtn.Enabled = false;

            //attachment section
            listView1.Items.Clear();

            //veicoli interesse
            Clienti1.cancellaDocumentiInteresse(conn_GLOBALE, veicoliInteresseDatagrid, motoInteresseDatagrid);
            veicoliInteresseDatagrid.Rows.Clear();
            //moto interesse
            motoInteresseDatagrid.Rows.Clear();

            nome_txt.Text = "";
            cognome_txt.Text = "";
            rag_txt.Text = "";
            rap_txt.Text = "";
            cf_txt.Text = "";
            pi_txt.Text = "";
            via_txt.Text = "";
            cap_txt.Text = "";
            citta_txt.Text = "";
            pr_txt.Text = "";
            luogo_n_txt.Text = "";
            mail_txt.Text = "";
            tel_txt.Text = "";
            tel2_txt.Text = "";
            cell_txt.Text = "";
            fax_txt.Text = "";
            altro_txt.Text = "";
            nome_txt.Enabled = true;
            cognome_txt.Enabled = true;
            cf_txt.Enabled = true;
            combosesso.Enabled = true;
            luogo_n_txt.Enabled = true;
            data_n_cb.Enabled = true;
            data_nascita_txt.Enabled = true;
            // Each combo goes back to the placeholder text "Seleziona...", which inserisci turns
            // into an empty value, and is greyed to look unset.
            combosesso.Text = "Seleziona...";
            combostato.Text = "Seleziona...";
            combostudi.Text = "Seleziona...";
            comboprof.Text = "Seleziona...";
            combokm.Text = "Seleziona...";
            combomodalita.Text = "Seleziona...";
            combosesso.ForeColor = Color.DarkGray;
            combostato.ForeColor = Color.DarkGray;
            combostudi.ForeColor = Color.DarkGray;
            comboprof.ForeColor = Color.DarkGray;
            combokm.ForeColor = Color.DarkGray;
            combomodalita.ForeColor = Color.DarkGray;

            nome_txt.Focus();
            cognome_txt.Properties.ReadOnly = false;
            nome_txt.Properties.ReadOnly = false;
            cf_txt.Properties.ReadOnly = false;
            luogo_n_txt.Properties.ReadOnly = false;

            // All four opt-out boxes are both unchecked and disabled, so the next save writes "0"
            // to every escluso_* column unless they are enabled and checked again.
            esclusoCk.Checked = false;

            smsCk.Checked = false;
            smsCk.Enabled = false;
            faxCk.Checked = false;
            faxCk.Enabled = false;
            postaCk.Checked = false;
            postaCk.Enabled = false;
            emailCk.Checked = false;
            emailCk.Enabled = false;

            // conn_GLOBALE is closed if open and always reopened. queryTabVeicInteresse and
            // queryTabMotoInteresse then run on the new session, and inserisci later reads the ##
            // document tables through this same connection.
            if (conn_GLOBALE.State.Equals(ConnectionState.Open))
            {
                conn_GLOBALE.Close();
            }
            conn_GLOBALE.Open();
            
            new SqlCommand(queryTabVeicInteresse, conn_GLOBALE).ExecuteNonQuery();
            new SqlCommand(queryTabMotoInteresse, conn_GLOBALE).ExecuteNonQuery();

            // The word, map and delete buttons are disabled until a customer is loaded again.
            wordBtn.Enabled = false;
            cartinaBtn.Enabled = false;
            eliminaClientePotBtn.Enabled = false;
            lat = "";
            lng = "";
            tipologiaCliente.SelectedIndex = 0;
        }
        /// <summary>
        /// Collects name, surname, first letter of the sex combo, birth date, birthplace and
        /// province, then passes them to cls.CalcolaCF. That call fills array with error messages;
        /// these are shown joined by blank lines and the array is cleared. The returned code is
        /// passed back even when errors were reported.
        /// </summary>
        private string carica_cf()
        {
            string cf = "";
            ArrayList array = new ArrayList();
            string nome, cognome, sesso, data_nascita, comune_nascita, prov_nascita;
            char a;
            string output="";
            nome = nome_txt.Text;
            cognome = cognome_txt.Text;
            // Only the first character of the combo text is passed, so a text starting with "M"
            // gives 'M'. An empty text makes the indexer throw.
            sesso = combosesso.Text; a = sesso[0];
            data_nascita = data_nascita_txt.Text;
            comune_nascita = luogo_n_txt.Text;
            prov_nascita = pr_txt.Text;

            cf = cls.CalcolaCF( nome, cognome, a, data_nascita, comune_nascita, prov_nascita, array);
            if(array.Count>0) {
                for( byte t=0; t<array.Count ; t++) {
                    output += array[t].ToString() + "\n\n";
                }
                MessageBox.Show(output, "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                array.Clear();
            }
            return cf;
        }

        /// <summary>
        /// Ignores any edit value that is not a DateTime. Otherwise it writes day/month/year
        /// without zero padding, so 5 March 1990 becomes "5/3/1990". setDataNascita is not changed
        /// here.
        /// </summary>
        private void data_n_cb_EditValueChanged(object sender, EventArgs e)
        {
            if (!(data_n_cb.EditValue is DateTime))
            {
                return;
            }
            DateTime dataRif = (DateTime)data_n_cb.EditValue;
            data_nascita_txt.Text = dataRif.Day + "/" + dataRif.Month + "/" + dataRif.Year;
        }
    }
}
