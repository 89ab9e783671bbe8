/*
 * Saves motorcycle records from this form to SQL Server and handles the form's field, photo,
 * optional and document events. Inserting a new bike first runs controlla_campi. It then writes,
 * inside one transaction, a location row, the motocicli row, the agent link, the checked
 * optionals, an optional customer link, the photos and the document paths, passing each new
 * identity on to the later inserts. An edit updates the same tables through stored procedures and
 * rewrites the optionals by deleting and reinserting them. Both paths read the form controls and
 * shared fields such as id_sede, id_ub, id_moto, id_cliente, cat and the image arrays, and both
 * end by calling azzera. The other handlers enable dependent controls, look up town data, filter
 * key presses, add optionals and move a loaded bike into the sold table.
 */
namespace carsproject
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Skins;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using System.Data.SqlClient;
    using System.IO;
    using System.Security.AccessControl;

    public partial class motocicli : RibbonForm
    {
        /// <summary>
        /// Runs only when controlla_campi accepts the form. Every statement below shares one
        /// connection and one transaction, so a SqlException at any step rolls back all rows
        /// written so far, keeps the form's values and shows the exception text. Other exception
        /// types are not caught here. The order matters because each insert needs the identity
        /// produced by the one before it.
        /// </summary>
        private void inserisci_moto()
        {
            if (controlla_campi())
            {

                SqlConnection myConnection = dati.ConnettiDB();
                myConnection.Open();
                // The transaction is opened before any command. Each SqlCommand on this connection
                // is given myTransaction, because ADO.NET refuses to run a command on a connection
                // with a pending local transaction unless the command is enlisted in it.
                SqlTransaction myTransaction = myConnection.BeginTransaction();
                try
                {
                    SqlDataReader leggi;

                    // An id_sede of 0 means no site has been chosen, so the first row of
                    // sedi_concessionario is taken. TOP 1 has no ORDER BY, so which row comes back
                    // is left to the server. If the table is empty, id_sede stays 0 and is stored
                    // as 0.
                    if (id_sede.Equals(0))
                    {
                        // devo cercare l'id della prima sede
                        leggi = new SqlCommand("SELECT top 1 id from sedi_concessionario", myConnection, myTransaction).ExecuteReader();
                        if (leggi.Read())
                        {
                            id_sede = leggi.GetInt32(0);
                        }
                        // The reader is closed before the next command runs. Without multiple
                        // active result sets, a SqlConnection allows only one open reader at a
                        // time.
                        leggi.Close();
                    }

                    // The category code is the first two characters of the combo text. Text
                    // shorter than two characters would make Substring(0, 2) throw, so such text,
                    // including an empty box, falls back to "MC".
                    if  (categoria_cb.Text.Length <2)
                        cat = "MC";
                    else
                    cat = categoria_cb.Text.Substring(0, 2);

                    string cilindrata = cilindrata_txt.Text;
                    // SelectedItem is null when nothing is picked, so alimentazione can be null
                    // here. It is sent as an empty string through the ?? at the parameter.
                    string alimentazione = (string)alimentazion_c.SelectedItem;
                    // These are defaults only. tempi and cambio are overwritten from their
                    // controls a few lines below, and xmarce is set again where marce_cb is
                    // checked.
                    string tempi = "2";
                    string cambio = "manuale";
                    string xmarce = "0";
                    int tipologia = 0;


                    // An empty km box is stored as "0". The value stays a string and is passed as
                    // text to the km_percorsi parameter.
                    string xkm = km_txt.Text;
                    if (xkm == "")
                        xkm = "0";

                    string xcavalli = cavalli_txt.Text;
                    tempi = tempi_cb.Text;
                    cambio = cambio_txt.Text;


                    string colore = colore_txt.Text;
                    string mese = "";
                    // SelectedIndex runs from 0 to 11, so adding one gives the month number. A
                    // single digit is padded with a zero: index 2 gives 3 and then "03", while
                    // index 10 gives "11". With no selection, -1 + 1 = 0 gives "00".
                    int indxcb = mesi_cb.SelectedIndex + 1;
                    if (indxcb.ToString().Length == 1)
                    {
                        mese = "0" + indxcb.ToString();

                    }
                    else
                        mese = indxcb.ToString();

                    // The registration value has the form month/year text. For example, "03" with
                    // the year box holding "2015" gives "03/2015". The year text is used as typed.
                    string immatricolazione = mese + "/" + anno_txt.Text;
                    string pmin = prezzomin_txt.Text;

                    // An empty minimum price becomes "0". The maximum price gets no fallback,
                    // because controlla_campi already requires it.
                    if (pmin == "")
                        pmin = "0";

                    string pmax = prezzomax_txt.Text;
                    string targa = targa_txt.Text;
                    DateTime da = data_acquisizione.Value;
                    DateTime ds = data_sosp_bollo.Value;
                    // Convert.ToInt32 on a bool gives 1 for checked and 0 for unchecked.
                    int pubblico = Convert.ToInt32(pubblico_cb.Checked);
                    string cv = "0";
                    // The bike is flagged as consignment ("1") when the box is checked, or when an
                    // agreed price has been typed even if the box is now unchecked. For example,
                    // box unchecked with price "5000" still gives cv = "1".
                    if ((c_vendita_cb.Checked == true) || (prezzo_p_txt.Text != ""))
                        cv = "1";
                    string pp = prezzo_p_txt.Text;

                    // When marce_cb is disabled, the gear count is stored as "0" regardless of
                    // what the combo shows.
                    if (marce_cb.Enabled)
                        xmarce = marce_cb.Text;
                    else
                        xmarce = "0";


                    // The tipologia id is taken as the list position plus one, so position 0 is
                    // stored as 1. This relies on the combo rows being in the same order as those
                    // ids. With no selection, the text "Seleziona..." maps to 8, and any other
                    // text leaves tipologia at 0.
                    int tmpIndex = tipologia_c.SelectedIndex;
                    if (!tmpIndex.Equals(-1))
                        tipologia = tipologia_c.SelectedIndex + 1;
                    else
                        if (tipologia_c.Text.Equals("Seleziona..."))
                            tipologia = 8;

                    // Single quotes are replaced with backticks only in stato, desc and citta. The
                    // other text fields are stored as typed.
                    string stato = stato_txt.Text.Replace("'", "`");
                    string desc = desc_txt.Text.Replace("'", "`");
                    string via = "";
                    string cap = "";
                    string citta = "";
                    string prov = "";
                    string regione = "";
                    string inse = "0";
                    string addInfo = descrizione_txt.Text;

                    // For a bike kept at the site, only insede = "1" is stored and the address
                    // fields stay empty strings. Otherwise the address comes from the text boxes.
                    // The edit path instead copies the site's address from sedi_concessionario.
                    if (insede_cb.Checked)
                    {
                        inse = "1";

                    }
                    else
                    {
                        via = via_txt.Text;
                        cap = cap_txt.Text;
                        citta = citta_txt.Text.Replace("'", "`");
                        prov = pr_txt.Text;
                        regione = reg_txt.Text;
                    }

                    // The insert and SELECT SCOPE_IDENTITY run in one batch. The second statement
                    // therefore returns the identity just created by this insert in the same
                    // scope, cast to int so GetInt32 can read it.
                    SqlCommand comUbicazione = new SqlCommand("insert into ubicazione_veicolo (descrizione, via, cap, citta, provincia,insede,regione) values (@descrizione, @via, @cap, @citta, @provincia, @insede, @regione); SELECT CAST(SCOPE_IDENTITY() AS int)", myConnection, myTransaction);
                    comUbicazione.Parameters.AddWithValue("@descrizione", desc);
                    comUbicazione.Parameters.AddWithValue("@via", via);
                    comUbicazione.Parameters.AddWithValue("@cap", cap);
                    comUbicazione.Parameters.AddWithValue("@citta", citta);
                    comUbicazione.Parameters.AddWithValue("@provincia", prov);
                    comUbicazione.Parameters.AddWithValue("@insede", inse);
                    comUbicazione.Parameters.AddWithValue("@regione", regione);

                    /* preleviamo l'ultimo ID per la locazione veicolo */
                    leggi = comUbicazione.ExecuteReader();
                    if (leggi.Read())
                    {
                        // id_ub is a form field. It is reused for the bike's id_ubicazione below
                        // and later by modifica_moto to update the same location row. If no row is
                        // read, it keeps its earlier value.
                        id_ub = leggi.GetInt32(0);
                    }
                    leggi.Close();

                    /* effettuiamo l'i/ns del veicolo */
                    string insert_moto = "insert into motocicli (id_modello, cilindrata, cavalli,tempi,cambio, alimentazione, colore, id_tipologia, km_percorsi, prezzo_max, prezzo_min, stato, pubblico, id_ubicazione, id_sede, immatricolazione, c_vendita, prezzo_pattuito, data_acquisizione, data_sosp_bollo, targa,categoria, app, marce, descrizione) values("
                                       + "@id_modello, @cilindrata, @cavalli, @tempi, @cambio, @alimentazione, @colore, @id_tipologia, @km_percorsi, @prezzo_max, @prezzo_min, @stato, @pubblico, @id_ubicazione, @id_sede, @immatricolazione, @c_vendita, @prezzo_pattuito, @data_acquisizione, @data_sosp_bollo, @targa, @categoria, @app, @marce, @descrizione); SELECT CAST(SCOPE_IDENTITY() AS int)";

                    // The model id comes from idModello, while the edit path looks it up again
                    // into id_modello. The two dates are sent as ToShortDateString text, so their
                    // format follows the current culture.
                    SqlCommand comMoto = new SqlCommand(insert_moto, myConnection, myTransaction);
                    comMoto.Parameters.AddWithValue("@id_modello", idModello);
                    comMoto.Parameters.AddWithValue("@cilindrata", cilindrata);
                    comMoto.Parameters.AddWithValue("@cavalli", xcavalli);
                    comMoto.Parameters.AddWithValue("@tempi", tempi);
                    comMoto.Parameters.AddWithValue("@cambio", cambio);
                    comMoto.Parameters.AddWithValue("@alimentazione", alimentazione ?? "");
                    comMoto.Parameters.AddWithValue("@colore", colore);
                    comMoto.Parameters.AddWithValue("@id_tipologia", tipologia);
                    comMoto.Parameters.AddWithValue("@km_percorsi", xkm);
                    comMoto.Parameters.AddWithValue("@prezzo_max", pmax);
                    comMoto.Parameters.AddWithValue("@prezzo_min", pmin);
                    comMoto.Parameters.AddWithValue("@stato", stato);
                    comMoto.Parameters.AddWithValue("@pubblico", pubblico);
                    comMoto.Parameters.AddWithValue("@id_ubicazione", id_ub);
                    comMoto.Parameters.AddWithValue("@id_sede", id_sede);
                    comMoto.Parameters.AddWithValue("@immatricolazione", immatricolazione);
                    comMoto.Parameters.AddWithValue("@c_vendita", cv);
                    comMoto.Parameters.AddWithValue("@prezzo_pattuito", pp);
                    comMoto.Parameters.AddWithValue("@data_acquisizione", da.ToShortDateString());
                    comMoto.Parameters.AddWithValue("@data_sosp_bollo", ds.ToShortDateString());
                    comMoto.Parameters.AddWithValue("@targa", targa);
                    comMoto.Parameters.AddWithValue("@categoria", cat);
                    comMoto.Parameters.AddWithValue("@app", Convert.ToString((object)xapp));
                    comMoto.Parameters.AddWithValue("@marce", xmarce);
                    comMoto.Parameters.AddWithValue("@descrizione", addInfo);

                    /* Prelevaiamo l'id del record appena inserito; */
                    leggi = comMoto.ExecuteReader();
                    if (leggi.Read())
                    {
                        // id_moto is shared state. The agent link, optionals, customer link,
                        // photos and documents below all key on it, as do modifica_moto and
                        // sposta_btn_Click later. A value of 0 here skips the documents block.
                        id_moto = leggi.GetInt32(0);
                    }
                    leggi.Close();


                    /* Associamo il veicolo all'agente nella tabella veicoli_utenti */

                    string verAut = "insert into veicoli_utenti (id_agente, id_moto) values (" + id_agente + "," + id_moto + ")";
                    // Links the new bike to the current agent. Both ids are integers concatenated
                    // into the SQL text.
                    new SqlCommand(verAut, myConnection, myTransaction).ExecuteNonQuery();

                    // Writes one optionals_moto row for each checked item, using the item's
                    // ToString text. A fresh parameterized command is built on every pass.
                    foreach (object cb in ListOptionals.CheckedItems)
                    {
                        SqlCommand com = new SqlCommand("insert into optionals_moto (opt, id_moto) values(@opt, @id_moto)", myConnection, myTransaction);
                        com.Parameters.AddWithValue("@opt", cb.ToString());
                        com.Parameters.AddWithValue("@id_moto", id_moto);
                        com.ExecuteNonQuery();
                    }

                    // The owner link is written only for consignment bikes (cv = "1") that also
                    // have a customer chosen. id_cliente is set outside this method, and 0 means
                    // no customer.
                    if (((cv == "1") && (id_cliente != 0)))
                    {
                        /*
                            Effettuiamo l'inserimento del veicolo nella tabella veicoli_cliente, che permette di vedere
                            quale Cliente possiede il veicolo
                        */
                        new SqlCommand("insert into veicoli_cliente (id_moto, id_cliente) values (" + id_moto + "," + id_cliente + ")", myConnection, myTransaction).ExecuteNonQuery();
                    }


                    /* Effettuiamo l'inserimento delle foto */

                    SqlCommand com1 = new SqlCommand("insert into foto_moto (id_moto, foto1, foto2, foto3) values (@id_moto, @foto1, @foto2, @foto3)", myConnection, myTransaction);
                    // Every new bike gets exactly one foto_moto row holding the three image byte
                    // arrays. modifica_moto later updates this row by id_moto rather than
                    // inserting a new one.
                    com1.Parameters.AddWithValue("@id_moto", id_moto);
                    com1.Parameters.AddWithValue("@foto1", arrImage);
                    com1.Parameters.AddWithValue("@foto2", arrImage1);
                    com1.Parameters.AddWithValue("@foto3", arrImage2);
                    com1.ExecuteNonQuery();



                    /* ***** documenti ******** */
                    if ((listView1.Items.Count != 0) && (id_moto != 0))
                    {
                        string elencoDOcumenti = "";
                        foreach (ListViewItem i in listView1.Items)
                        {
                            FileInfo f = new FileInfo(i.SubItems[2].Text);
                            if (f.Exists)
                            {
                                elencoDOcumenti += i.SubItems[2].Text + ";";
                            }
                        }
                        SqlCommand comDocumenti = new SqlCommand("EXEC dbo.salvaDocumentiMoto @documenti, @id_moto", myConnection, myTransaction);
                        comDocumenti.Parameters.AddWithValue("@documenti", elencoDOcumenti);
                        comDocumenti.Parameters.AddWithValue("@id_moto", id_moto);
                        comDocumenti.ExecuteNonQuery();
                    }
                    // Commit comes before the message and azzera, so the form is cleared only
                    // after every write has been made permanent.
                    myTransaction.Commit();
                    MessageBox.Show("Motociclo inserito Correttamente!", "Complimenti", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    azzera();
                }
                catch (SqlException ex)
                {
                    myTransaction.Rollback();
                    MessageBox.Show(ex.ToString());
                }
                // The connection is closed after a commit and also after a handled SqlException.
                myConnection.Close();
            }
        }

        /// <summary>
        /// Gathers the name of every missing required field into one message, so the user sees them
        /// all at once. Each miss switches the tab control to xtraTabPage1. Returns false after
        /// showing the message, or true when nothing is missing. Targa is required only when
        /// checkst is unchecked.
        /// </summary>
        private bool controlla_campi()
        {
            string msg = "";

            if (checkst.Checked == false && targa_txt.Text == "")  //se il veicolo non è targhe straniere e la Targa è vuota
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                msg += "Targa\n";
            }
            if ((marca_txt.Text == ""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                msg += "Marca\n";
            }
            if ((modello_txt.Text == ""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                msg += "Modello\n";
            }
            if ((tipologia_c.Text == ""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                msg += "Tipologia\n";
            }
            if ((cilindrata_txt.Text == ""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                msg += "Cilindrata\n";
            }
            if ((alimentazion_c.Text == ""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                msg += "Alimentazione\n";
            }
            if ((km_txt.Text == ""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                msg += "Km\n";
            }
            if ((prezzomax_txt.Text == ""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                msg += "Prezzo max\n";
            }
            // The tab is switched whenever consignment is checked, even when a customer is already
            // filled in. The customer message is added only when cliente_txt is empty.
            if (c_vendita_cb.Checked == true)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;     //apre la pagina dove si trova il campo obbligatorio
                if (cliente_txt.Text == "")
                {
                    msg += "Quando il motore è conto vendita, va sempre inserito il cliente proprietario!\n";
                }
            }

            /* se ci sono campi obbligatori non compilati*/
            if (!msg.Equals(""))
            {
                /* lanciamo una Messagebox e ritorniamo false */
                System.Windows.Forms.MessageBox.Show("Non sono stati inseriti i seguenti campi obbligatori:\n\n" + msg, "CAMPI OBBLIGATORI", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            /* altrimenti ritorniamo true */
            return true;
        }

        /// <summary>
        /// Resets the input controls and sets insede_cb back to checked. It also sets updateweb to
        /// false and clears doc, then calls azzera. ClearSelected on the optionals list removes the
        /// highlight only; the check marks stay.
        /// </summary>
        private void refresh_form()
        {
            marca_txt.Text = "";
            modello_txt.Text = "";
            cilindrata_txt.Text = "";
            cavalli_txt.Text = "";
            km_txt.Text = "";

            anno_txt.Text = "";
            prezzomax_txt.Text = "";
            panel1.Visible = false;
            updateweb = false;
            doc.Clear();
            colore_txt.Text = "";
            km_txt.Text = "";

            prezzomin_txt.Text = "";
            pubblico_cb.Checked = false;
            c_vendita_cb.Checked = false;
            prezzo_p_txt.Text = "";
            cliente_txt.Text = "";
            via_txt.Text = "";
            citta_txt.Text = "";
            cap_txt.Text = "";
            pr_txt.Text = "";
            desc_txt.Text = "";
            insede_cb.Checked = true;
            ListOptionals.ClearSelected();
            

            stato_txt.Text = "";
            descrizione_txt.Text = "";
            azzera();
        }

        /// <summary>
        /// Updates the currently loaded bike, relying on id_moto and id_ub already being set. It
        /// does not call controlla_campi. The steps run in one transaction: model lookup, location
        /// update, the modifica_moto procedure, the optional web resync flag, the optionals
        /// rewrite, the customer link and the photo update. Any Exception rolls all of them back
        /// and shows its text.
        /// </summary>
        private void modifica_moto()
        {
            SqlConnection myConnection = dati.ConnettiDB();
            myConnection.Open();
            SqlTransaction myTransaction = myConnection.BeginTransaction();
            try
            {
                int tmpIndex = 0;
                // The model of the make (idMarca) is matched on its trimmed description. With no match, id_modello keeps
                // its previous value.
                SqlCommand cercaModello = new SqlCommand("SELECT id from modelli_moto where DESCRIZIONE=@descrizione and id_marca=@id_marca", myConnection, myTransaction);
                cercaModello.Parameters.AddWithValue("@descrizione", modello_txt.Text.Trim());
                cercaModello.Parameters.AddWithValue("@id_marca", idMarca);
                SqlDataReader leggi = cercaModello.ExecuteReader();
                if (leggi.Read())
                {
                    id_modello = leggi.GetInt32(0);
                }
                leggi.Close();

                // The selected item keeps its two-letter code ("MC - MOTOCICLO" gives "MC"); with
                // none selected "AS" is stored, unlike the "MC" fallback on insert.
                cat = categoria_cb.Text;
                if (cat.Length > 2)
                    cat = cat.Substring(0, 2);
                else
                    cat = "AS";

                // The field values are built the same way as in inserisci_moto. The month is
                // zero-padded, empty km and minimum price become "0", a disabled marce_cb gives
                // "0", and tipologia is the list position plus one, with 8 for "Seleziona...".
                string cilindrata = cilindrata_txt.Text;
                string alimentazione = (string)alimentazion_c.SelectedItem;
                string tempi = "";
                string cambio = "";
                string xmarce = "0";
                int tipologia = 0;
                string xkm = km_txt.Text;

                if (xkm == "")
                    xkm = "0";

                tempi = tempi_cb.Text;
                cambio = cambio_txt.Text;
                tmpIndex = tipologia_c.SelectedIndex;
                if (!tmpIndex.Equals(-1))
                    tipologia = tipologia_c.SelectedIndex + 1;
                else
                    if (tipologia_c.Text.Equals("Seleziona..."))
                        tipologia = 8;

                string xcavalli = cavalli_txt.Text;

                string colore = colore_txt.Text;
                string mese = "";
                int indxcb = mesi_cb.SelectedIndex + 1;
                if (indxcb.ToString().Length == 1)
                {
                    mese = "0" + indxcb.ToString();

                }
                else
                    mese = indxcb.ToString();

                string immatricolazione = mese + "/" + anno_txt.Text;
                string pmin = prezzomin_txt.Text;

                if (pmin == "")
                    pmin = "0";

                string pmax = prezzomax_txt.Text;
                DateTime da = data_acquisizione.Value;
                DateTime ds = data_sosp_bollo.Value;
                int pubblico = Convert.ToInt32(pubblico_cb.Checked);
                // Unlike insert, the consignment flag comes only from contovendita, which
                // c_vendita_cb_CheckedChanged sets. A typed agreed price alone does not set it. If
                // the handler never ran, cv may be null and is then sent as an empty string.
                string cv = contovendita;
                string pp = prezzo_p_txt.Text;


                if (marce_cb.Enabled)
                    xmarce = marce_cb.Text;
                else
                    xmarce = "0";


                string addInfo = descrizione_txt.Text;
                string stato = stato_txt.Text.Replace("'", "`");
                string desc = desc_txt.Text.Replace("'", "`");
                string via = "";
                string cap = "";
                string citta = "";
                string prov = "";
                string regione = "";
                string inse = "0";

                if (insede_cb.Checked) // se il veicolo è in sede
                {
                    inse = "1"; // lo campiaimo in sede

                    // dopodichè eseguo una query per riempire le altre variabili con i valori
                    // delle sedi del concessionario
                    leggi = new SqlCommand("SELECT * FROM sedi_concessionario where id=" + id_sede, myConnection, myTransaction).ExecuteReader();
                    // The site's address is read by column position, 2 through 6, so this depends
                    // on the column order of sedi_concessionario. GetString throws on a NULL
                    // column, which rolls back the whole edit through the catch below. With no
                    // matching site, the address stays empty.
                    if (leggi.Read())
                    {
                        via = leggi.GetString(2);
                        cap = leggi.GetString(3);
                        citta = leggi.GetString(4);
                        prov = leggi.GetString(5);
                        regione = leggi.GetString(6);
                    }
                    leggi.Close();
                }
                else  // altrimenti
                {
                    via = via_txt.Text;
                    cap = cap_txt.Text;
                    citta = citta_txt.Text.Replace("'", "`");
                    prov = pr_txt.Text;
                    regione = reg_txt.Text;
                }

                //faccio aggiornare il modello ubicazione Veicolo
                SqlCommand comUbicazione = new SqlCommand(" update ubicazione_veicolo set descrizione=@descrizione, via=@via, cap=@cap, citta=@citta, provincia=@provincia, regione=@regione, insede=@insede where id=@id",
                    myConnection, myTransaction);
                // The update targets the location row saved with the bike through id_ub. If id_ub
                // does not match any row, the statement affects nothing and raises no error.
                comUbicazione.Parameters.AddWithValue("@descrizione", desc);
                comUbicazione.Parameters.AddWithValue("@via", via);
                comUbicazione.Parameters.AddWithValue("@cap", cap);
                comUbicazione.Parameters.AddWithValue("@citta", citta);
                comUbicazione.Parameters.AddWithValue("@provincia", prov);
                comUbicazione.Parameters.AddWithValue("@regione", regione);
                comUbicazione.Parameters.AddWithValue("@insede", inse);
                comUbicazione.Parameters.AddWithValue("@id", id_ub);
                comUbicazione.ExecuteNonQuery();

                /* Effettuiamo l'aggiornamento del motociclo */
                string aggiorna_moto = "exec modifica_moto @id_modello, @cilindrata, @cavalli, @alimentazione, @colore, @id_tipologia, @cambio, @km, @prezzo_max, @prezzo_min, @stato, @pubblico, @immatricolazione, " +
                                    "@c_vendita, @prezzo_pattuito, @data_acquisizione, @data_sosp_bollo, @id_moto, @tempi, @categoria, @app, @descrizione, @marce";

                // EXEC passes its arguments by position, so the order of the names in
                // aggiorna_moto must match the procedure's declared parameter order. The order of
                // the AddWithValue calls does not matter.
                SqlCommand comModifica = new SqlCommand(aggiorna_moto, myConnection, myTransaction);
                comModifica.Parameters.AddWithValue("@id_modello", id_modello);
                comModifica.Parameters.AddWithValue("@cilindrata", cilindrata);
                comModifica.Parameters.AddWithValue("@cavalli", xcavalli);
                comModifica.Parameters.AddWithValue("@alimentazione", alimentazione ?? "");
                comModifica.Parameters.AddWithValue("@colore", colore);
                comModifica.Parameters.AddWithValue("@id_tipologia", tipologia);
                comModifica.Parameters.AddWithValue("@cambio", cambio);
                comModifica.Parameters.AddWithValue("@km", xkm);
                comModifica.Parameters.AddWithValue("@prezzo_max", pmax);
                comModifica.Parameters.AddWithValue("@prezzo_min", pmin);
                comModifica.Parameters.AddWithValue("@stato", stato);
                comModifica.Parameters.AddWithValue("@pubblico", pubblico);
                comModifica.Parameters.AddWithValue("@immatricolazione", immatricolazione);
                comModifica.Parameters.AddWithValue("@c_vendita", cv ?? "");
                comModifica.Parameters.AddWithValue("@prezzo_pattuito", pp);
                comModifica.Parameters.AddWithValue("@data_acquisizione", da.ToShortDateString());
                comModifica.Parameters.AddWithValue("@data_sosp_bollo", ds.ToShortDateString());
                comModifica.Parameters.AddWithValue("@id_moto", id_moto);
                comModifica.Parameters.AddWithValue("@tempi", tempi);
                comModifica.Parameters.AddWithValue("@categoria", cat);
                comModifica.Parameters.AddWithValue("@app", Convert.ToString((object)xapp));
                comModifica.Parameters.AddWithValue("@descrizione", addInfo);
                comModifica.Parameters.AddWithValue("@marce", xmarce);
                comModifica.ExecuteNonQuery();

                // The bike is marked for web resync only when it was public before (vecchio_pub,
                // set elsewhere), is still public, and updateweb is true. Both vecchio_pub and
                // updateweb are maintained outside this method.
                if ((vecchio_pub == 1 && pubblico == 1) & (updateweb))
                {
                    //Aggiorno la tabella motocicli settando i valori di sincronizzato a 0 e di modificato a 1, 
                    //in questo modo se il motocicli era già stato sincronizzato  so che è stato solo modificato
                    new SqlCommand("update motocicli set sincronizzato='0', modificato='1' where id=" + id_moto, myConnection, myTransaction).ExecuteNonQuery();
                }


                /*  buttiamo via gli optionals del motocicli */
                string elimina_opt = "delete optionals_moto where id_moto=" + id_moto;
                // All existing optionals are deleted before the checked ones are inserted, so
                // after the save the table holds exactly the items checked now.
                new SqlCommand(elimina_opt, myConnection, myTransaction).ExecuteNonQuery();

                foreach (object cb in ListOptionals.CheckedItems)
                {
                    SqlCommand com = new SqlCommand("insert into optionals_moto (opt, id_moto) values(@opt, @id_moto)", myConnection, myTransaction);
                    com.Parameters.AddWithValue("@opt", cb.ToString());
                    com.Parameters.AddWithValue("@id_moto", id_moto);
                    com.ExecuteNonQuery();
                }

                /*
                 
                    Effettuiamo l'inserimento di un veicolo presso un cliente
                */
                if (((cv == "1") && (id_cliente != 0)))
                {
                    // The customer link goes through the insert_moto_cliente procedure on every
                    // save of a consignment bike with a chosen customer. The ids are passed
                    // positionally in the text.
                    new SqlCommand("exec insert_moto_cliente " + id_moto + " ," + id_cliente, myConnection, myTransaction).ExecuteNonQuery();
                }
                /* Effettuiamo l'update delle foto del motociclo */

                SqlCommand comUpdate = new SqlCommand("update foto_moto set foto1=@foto1, foto2=@foto2, foto3=@foto3 where id_moto=@id_moto", myConnection, myTransaction);
                // Replaces the three photos in the bike's existing foto_moto row. If no such row
                // exists, nothing is written.
                comUpdate.Parameters.AddWithValue("@id_moto", id_moto);
                comUpdate.Parameters.AddWithValue("@foto1", arrImage);
                comUpdate.Parameters.AddWithValue("@foto2", arrImage1);
                comUpdate.Parameters.AddWithValue("@foto3", arrImage2);
                comUpdate.ExecuteNonQuery();

                // The success message and azzera run before Commit, so the form is already cleared
                // by the time the transaction is committed.
                MessageBox.Show("Motociclo modificato Correttamente!", "Complimenti", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                azzera();
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                myTransaction.Rollback();
                MessageBox.Show(ex.ToString());
            }
            myConnection.Close();
        }

        /// <summary>
        /// Asks whether to load another photo. On Yes it opens a new, non-modal carica_foto window.
        /// </summary>
        private void altra_foto()
        {
            DialogResult di = DialogResult.None;
            di = MessageBox.Show("Volete caricare un'altra foto?", "Carica Foto", MessageBoxButtons.YesNo);

            if (di.Equals(DialogResult.Yes))
            {
                carica_foto act = new carica_foto();
                act.Show();
            }
        }

        /// <summary>
        /// Sets contovendita, which modifica_moto reads as its consignment flag, and turns the
        /// agreed price, customer and document-printing controls on or off together.
        /// </summary>
        private void c_vendita_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (c_vendita_cb.Checked)
            {
                contovendita = "1";
                prezzo_p_txt.Enabled = true;
                label7.Enabled = true;
                cliente_txt.Enabled = true;
                clienti.Enabled = true;


                stampaDocumentiBtn.Enabled = true;
            }
            else
            {
                contovendita = "0";
                prezzo_p_txt.Enabled = false;
                label7.Enabled = false;
                cliente_txt.Enabled = false;
                clienti.Enabled = false;
                stampaDocumentiBtn.Enabled = false;
            }
        }

        /// <summary>
        /// The app option can be changed only while the bike is marked public. Its checked state is
        /// left as it is when the control is disabled.
        /// </summary>
        private void publico_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (pubblico_cb.Checked)
            {
                app_cb.Enabled = true;
            }
            else
                app_cb.Enabled = false;
        }

        private void GetDocumento(string descrizione)
        {
        }

        /// <summary>
        /// Looks up the first comuni row whose des equals the trimmed town name and fills province,
        /// CAP and region from columns 2, 4 and 6 by position. With no match, those boxes keep
        /// their current text. A fresh connection is opened and closed on each call.
        /// </summary>
        private void carica_comuni(string comune)
        {
            SqlConnection myConnection = dati.ConnettiDB();
            if (myConnection.State == ConnectionState.Open)
                myConnection.Close();

            myConnection.Open();

            SqlCommand cmd = new SqlCommand("SELECT * FROM comuni WHERE des=@des", myConnection);
            cmd.Parameters.AddWithValue("@des", comune.Trim());
            SqlDataReader leggi = cmd.ExecuteReader();
            if (leggi.Read())
            {
                pr_txt.Text = leggi.GetString(2);
                cap_txt.Text = leggi.GetString(4);
                reg_txt.Text = leggi.GetString(6);
            }
            leggi.Close();
            myConnection.Close();

        }


        /// <summary>
        /// Opens the town search window only when the city box is empty. It passes this form, the
        /// server and the target control's name, so the search can fill citta_txt.
        /// </summary>
        private void citta_txt_Enter(object sender, EventArgs e)
        {
            if (citta_txt.Text.Equals(""))
            {
                CercaComune cerca_com = new CercaComune(this, server, "citta_txt");
                cerca_com.Show();
            }
        }

        /// <summary>
        /// When the city box already has text, it is replaced with the value Lista returns for
        /// "comuni". The province, CAP and region are then filled from that value.
        /// </summary>
        private void citta_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (citta_txt.Text != "")
            {
                citta_txt.Text = Lista("comuni", 0);
                carica_comuni(citta_txt.Text.Trim());
            }
        }

        /// <summary>
        /// Reads the whole file into a new array, which is also stored in the field arrdoc3, and
        /// returns it. Each call allocates a new array, so arrays returned by earlier calls are
        /// unaffected. The length is cast to int, so the file's size must fit in an int.
        /// </summary>
        private byte[] ritornaimmagine(string filename)
        {
            filestrem = new FileStream(filename, FileMode.Open);
            FileInfo fileInfo = new FileInfo(filename);
            int fileLength = (int)fileInfo.Length;

            /* dichiariamo un vettore di byte della lunghezza dell'immagine */
            arrdoc3 = new byte[fileLength];

            /* gli passiamo il vettore arrdoc3 e la lunghezza del vettore */
            filestrem.Read(arrdoc3, 0, fileLength);
            filestrem.Close();

            /* ritorniamo un vettore di dato di tipo byte*/
            return arrdoc3;

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            caricadocumento();
        }

        private void caricadocumento()
        {
        }

        /// <summary>
        /// Works only once a bike is loaded (carica). The confirmation defaults to No. It first
        /// reads the current owner from veicoli_cliente, with 0 if there is none, then runs
        /// sposta_moto_in_venduti. Next it stores that owner on the new motocicli_venduti row and
        /// opens Clienti1 modally on that row. Only SqlException is caught.
        /// </summary>
        private void sposta_btn_Click(object sender, EventArgs e)
        {
            int id_prop = 0;
            int idmov = 0;
            if (carica)
            {
                try
                {

                    DialogResult d = MessageBox.Show("Si sta spostando un moto tra quelle vendute, questo comporterà la modifica di diversi dati", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    if (d == DialogResult.Yes)
                    {
                        /* varuabile di appoggio per il cliente proprietario */
                        SqlDataReader leggi = dati.seleziona("select id_cliente from veicoli_cliente where id_moto=" + id_moto);
                        if (leggi.Read())
                        {
                            id_prop = leggi.GetInt32(0);
                        }
                        idmov = dati.eseguiprocedura_con_ritorno("exec sposta_moto_in_venduti " + id_moto);
                        // The value returned by the procedure is replaced by the id of the
                        // motocicli_venduti row made from this bike.
                        SqlCommand venduta = new SqlCommand("select max(id) from motocicli_venduti where id_moto_old=@id_moto", dati.ConnettiDB());
                        venduta.Parameters.AddWithValue("@id_moto", id_moto);
                        venduta.Connection.Open();
                        idmov = (int)venduta.ExecuteScalar();
                        venduta.Connection.Close();
                        dati.eseguiprocedura("update motocicli_venduti set id_prop=" + id_prop + " where id=" + idmov);

                        Clienti1 cl = new Clienti1(id_agente, idmov, "moto", server,  form);
                        cl.ShowDialog(this);
                    }
                    else
                        MessageBox.Show("Il trasferimento del moto tra quelli venduti è stato annullato");
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
            else
            {
                MessageBox.Show("Caricare un moto, prima di trasferirlo in venduti");
            }
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the picture in a new carica_foto window, resized to 600 by 400 through
        /// RiResizeBitmap. The CaricaFoto field is replaced on each click. Any exception, for
        /// example when the box has no image, is swallowed and nothing is shown.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Bitmap loadedBmp = (Bitmap)pictureBox1.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(loadedBmp, 600, 400);
                CaricaFoto.Show();
            }
            catch
            {
            }
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox5_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox6_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {
        }

        private void label35_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same behaviour as the pictureBox1 click, applied to pictureBox2.
        /// </summary>
        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Bitmap loadedBmp = (Bitmap)pictureBox2.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(loadedBmp, 600, 400);
                CaricaFoto.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same behaviour as the pictureBox1 click, applied to pictureBox3.
        /// </summary>
        private void pictureBox3_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Bitmap loadedBmp = (Bitmap)pictureBox3.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(loadedBmp, 600, 400);
                CaricaFoto.Show();
            }
            catch
            {
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            caricaOptional();
        }

        /// <summary>
        /// Adds the typed optional, uppercased and unchecked, to the list, saves it to the
        /// optionals catalogue and clears the box. Empty text is ignored. This method does not
        /// check whether the text is already in the list.
        /// </summary>
        private void caricaOptional()
        {
            if (newopt_txt.Text != "")
            {
                ListOptionals.Items.Add(newopt_txt.Text.ToUpper(), false);
                inserisciOptionals(newopt_txt.Text.ToUpper());
                newopt_txt.Text = "";
            }
        }

        /// <summary>
        /// Uses its own connection outside any save transaction, so the new optional is stored at
        /// once whether or not the bike is saved later. Errors are shown and not rethrown.
        /// </summary>
        private void inserisciOptionals(string optionalDaInserire)
        {
            try
            {
                SqlConnection sqlSource = dati.ConnettiDB();
                sqlSource.Open();
                SqlCommand mycom3 = new SqlCommand("exec inserisciOptionalsMoto @descrizione", sqlSource);
                mycom3.Parameters.AddWithValue("@descrizione", optionalDaInserire);
                mycom3.ExecuteNonQuery();
                sqlSource.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void ListOptionals_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the customer window non-modally with 0 and an empty type, unlike the modal call in
        /// sposta_btn_Click, which passes the sold-row id and "moto".
        /// </summary>
        private void clienti_Click(object sender, EventArgs e)
        {
            Clienti1 cl = new Clienti1(id_agente, 0, "", server, form);
            cl.Show();
        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The category code is the first two characters of Text. When it is shorter than two
        /// characters Substring throws, the error is ignored and cat is left unchanged. Both save
        /// paths recompute cat anyway.
        /// </summary>
        private void categoria_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cat = categoria_cb.Text.Substring(0, 2);
            }
            catch
            {
            }

        }

        /// <summary>
        /// Rejects every key that IsNumeric does not accept, except backspace. KeyPress is not
        /// raised for paste, so pasted text is not filtered here. The same filter is repeated for
        /// cilindrata, km and anno below.
        /// </summary>
        private void cavalli_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != '\b')
            {
                    e.Handled = true;
            }
        }

        private void cilindrata_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void km_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void anno_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Grants the Network Service account full control over the doc folder under the
        /// application's startup path, then focuses targa_txt and loads the tipologia list. The
        /// permission calls throw if the folder is missing or the current user may not change its
        /// permissions.
        /// </summary>
        private void motocicli_Load(object sender, EventArgs e)
        {

            /* permessi da dare alla cartella doc per poterci scrivere */
            System.Security.Principal.SecurityIdentifier sid = new System.Security.Principal.SecurityIdentifier(System.Security.Principal.WellKnownSidType.NetworkServiceSid, null);

            // The well-known SID is translated to an account name on this machine, so the rule
            // names the right account whatever the system language.
            System.Security.Principal.NTAccount nt = (sid.Translate(typeof(System.Security.Principal.NTAccount)) as System.Security.Principal.NTAccount);

            FileSystemAccessRule rule = new FileSystemAccessRule(nt, FileSystemRights.FullControl, AccessControlType.Allow);


                DirectorySecurity sec = System.IO.Directory.GetAccessControl(Application.StartupPath + "\\doc\\");
                sec.AddAccessRule(rule);
                System.IO.Directory.SetAccessControl(Application.StartupPath + "\\doc\\", sec);
            
            /*fine dei permessi*/
            targa_txt.Focus();

            /* popoliamo la tipologia */
            DataSet t = dati.DataSetLeggiQuery("select * from tipologia_moto");
            // tipologia_c is bound to the tipologia_moto rows and preselects index 1, the second
            // row, which the save paths store as tipologia 2.
            tipologia_c.DataSource = t;
            tipologia_c.SelectedIndex = 1;

        }

        private void mesi_cb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clears the form through azzera only, without the extra resets that refresh_form
        /// performs.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            azzera();
        }

        /// <summary>
        /// Entering the CAP box fills province, CAP and region from the current city text.
        /// </summary>
        private void cap_txt_Enter(object sender, EventArgs e)
        {
            carica_comuni(citta_txt.Text);
        }

        private void prezzomin_txt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the selected optional from the list only. The database catalogue is not touched,
        /// and the item no longer counts as checked at the next save.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            ListOptionals.Items.Remove(ListOptionals.SelectedItem);
        }

        private void motocicli_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        private void motocicli_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }
    }
}
