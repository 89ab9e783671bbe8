/*
 * Saves the vehicle form to SQL Server and fills the photo slots shown on it. The save button
 * chooses between an insert and an update using the carica flag. Both paths first run
 * controlla_campi, then read the form controls into strings and numbers. They then write a
 * location row, the vehicle, its optionals and its photos on one connection and one transaction,
 * which is committed at the end or rolled back on any exception. The insert reads new ids back
 * with SCOPE_IDENTITY into the id_ub and id_veicolo fields so later statements can link to them,
 * while the update uses whatever those fields already hold. The photo buttons fill the byte-array
 * fields arrImage to arrImage5 that both save paths write to the foto table, and GetDocumento
 * writes one stored document of the current vehicle to a numbered PDF file.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using System.IO;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Reporting;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars.Ribbon;
using System.Text;
using System.Drawing.Imaging;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraWaitForm;
using modelli_stampa;

using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;


namespace carsproject
{
    public partial class Veicoli1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region
        private void button6_Click(object sender, EventArgs e) 
        {
        }
        /// <summary>
        /// The carica flag picks the path: false inserts a new vehicle, true updates the rows
        /// identified by the id_veicolo and id_ub fields.
        /// </summary>
        private void salva_btn_Click(object sender, EventArgs e)
        {
            if (!carica)
                inserisci_veicolo();
            else
                modifica_veicolo();
        }
        /// <summary>
        /// Validates first, then opens a connection and a transaction. It resolves branch, category
        /// and type, writes the location row and then the vehicle row. After that it adds the agent
        /// link, the optionals, the optional customer link, the photos and the document list, and
        /// commits. Any exception rolls back every row and shows the error text. azzera is called
        /// only after a successful commit.
        /// </summary>
        private void inserisci_veicolo()
        {
            // Holds the selected fuel text, later sent as @alimentazione.
            string app = "";
            // When validation fails, no connection is opened and nothing is written;
            // controlla_campi has already shown which fields are missing.
            if (controlla_campi())
            {
                SqlConnection conn = dati.ConnettiDB();
                conn.Open();
                // Every following SqlCommand on this connection must be given this transaction,
                // because SqlClient throws when a command on a connection with a pending
                // transaction has none set.
                SqlTransaction transaction = conn.BeginTransaction();
                try
                {
                    SqlDataReader reader;
                    // With no branch chosen yet, the first row returned from sedi_concessionario
                    // is taken. If that table is empty, id_sede stays 0 and the vehicle is stored
                    // with branch 0.
                    if (id_sede.Equals(0))
                    {
                        reader = new SqlCommand("SELECT top 1 id from sedi_concessionario", conn, transaction).ExecuteReader();
                        if (reader.Read())
                            id_sede = reader.GetInt32(0);
                        // The reader must be closed before the next command runs, because a
                        // connection allows only one open reader at a time unless multiple active
                        // result sets are enabled.
                        reader.Close();

                    }
                    // Category is the first two characters of the combo text. Empty text and the
                    // placeholder text both give AS.
                    if (categoria_cb.Text.Equals("") || categoria_cb.Text.Equals("Seleziona..."))
                        cat = "AS";
                    else
                        cat = categoria_cb.Text.Substring(0, 2);

                    string cilindrata = cilindrata_txt.Text;
                    // SelectedItem is null when nothing in the list is selected, so the fuel is
                    // then stored as an empty string.
                    app = (string)alimentazion_c.SelectedItem ?? "";
                    string km = km_txt.Text;
                    // Empty kilometres are stored as "0". Validation lets km be empty only for a
                    // new vehicle.
                    if (km == "")
                        km = "0";
                    string cavalli = cavalli_txt.Text;
                    string colore = colore_txt.Text;
                    // Doors fall back to the typed text when no list item is selected, so a value
                    // that is not in the list is still saved.
                    string porte = (string)porte_combo.SelectedItem ?? porte_combo.Text;
                    string data_immatr = "";
                    string mese = "";
                    // SelectedIndex is -1 with no month chosen, so mese2 is 1 to 12 for a
                    // selection and 0 otherwise.
                    int mese2 = mesi_cb.SelectedIndex + 1;

                    // A type picked from the list is resolved to its id by matching its
                    // description. When nothing is selected and the text is the placeholder, id 7
                    // is used. Any other unlisted text leaves id_tipol with its previous value.
                    int c = tipol_txt.SelectedIndex;
                    if (!c.Equals(-1))
                    {
                        SqlCommand tipologia = new SqlCommand("SELECT id from tipologia_veicoli where descrizione=@descrizione", conn, transaction);
                        tipologia.Parameters.AddWithValue("@descrizione", tipol_txt.Text);
                        // The reader variable is reused here, which is only possible because the
                        // earlier reader was closed.
                        reader = tipologia.ExecuteReader();
                        if (reader.Read())
                            id_tipol = reader.GetInt32(0);
                        reader.Close();
                    }
                    else if (tipol_txt.Text.Equals("Seleziona..."))
                        id_tipol = 7;

                    // For a used vehicle, registration is a two-digit month plus the year text:
                    // month index 2 gives mese2 3, and with year 2015 that becomes "03/2015". For
                    // a new vehicle, the fixed text "Da immatricolare" is stored.
                    if (nuovo_CK.Checked.Equals(false))
                    {
                        if (mese2.ToString().Length == 1)
                            mese = "0" + mese2.ToString();
                        else
                            mese = mese2.ToString();

                        data_immatr = mese + "/" + anno_txt.Text;
                    }
                    else
                        data_immatr = "Da immatricolare";

                    string prezzo_min = prezzomin_txt.Text;
                    string prezzo_max = prezzomax_txt.Text;
                    // Only the minimum price defaults to "0"; the maximum price is required by
                    // controlla_campi.
                    if (prezzo_min == "")
                        prezzo_min = "0";
                    string targa = targa_txt.Text;

                    DateTime data_acq = data_acqusizione.Value;
                    DateTime data_sosp = data_sosp_bollo.Value;

                    // Checkbox states become the integers 0 or 1 through Convert.ToInt32(bool).
                    int pubblico = Convert.ToInt32(pubblico_cb.Checked);
                    int nuovo = Convert.ToInt32(nuovo_CK.Checked);
                    string contovendita = "0";
                    // Consignment is set when the box is checked or when an agreed price is typed,
                    // so a price alone marks the vehicle as consignment.
                    if (c_vendita_cb.Checked || prezzo_p_txt.Text != "")
                        contovendita = "1";

                    string prezzoprop = prezzo_p_txt.Text;


                    int _checkporte = Convert.ToInt32(checkporte.Checked);

                    // Single quotes become backticks in the free-text fields. stato also has its
                    // newlines turned into spaces, so it is stored on one line.
                    string desc = descrizione_txt.Text.Replace("'", "`");
                    string stato = stato_txt.Text.Replace("'", "`");
                    stato = stato.Replace("\n", " ");
                    string descrizione_ub = desc_txt.Text.Replace("'", "`");
                    string via = "";
                    string cap = "";
                    string citta = "";
                    string provincia = "";
                    string regione = "";
                    string insede = "0";
                    int dacliente = 0;
                    // When the vehicle is at the branch, the address fields stay empty and
                    // dacliente stays 0. Otherwise the typed address and the from-owner flag are
                    // used.
                    if (insede_cb.Checked)
                    {
                        insede = "1";
                    }
                    else
                    {
                        // Convert.ToInt32 turns the from-owner checkbox into 0 or 1 for the
                        // dacliente column.
                        dacliente = Convert.ToInt32( da_prop_cb.Checked);
                        via = via_txt.Text;
                        cap = cap_txt.Text;
                        citta = citta_txt.Text.Replace("'", "`");
                        provincia = pr_txt.Text;
                        regione = reg_txt.Text;
                    }


                    SqlCommand ubicazione = new SqlCommand("insert into ubicazione_veicolo (descrizione, via, cap, citta, provincia,insede,regione, dacliente) values (@descrizione, @via, @cap, @citta, @provincia, @insede, @regione, @dacliente); SELECT CAST(SCOPE_IDENTITY() AS int)", conn, transaction);
                    ubicazione.Parameters.AddWithValue("@descrizione", descrizione_ub);
                    ubicazione.Parameters.AddWithValue("@via", via);
                    ubicazione.Parameters.AddWithValue("@cap", cap);
                    ubicazione.Parameters.AddWithValue("@citta", citta);
                    ubicazione.Parameters.AddWithValue("@provincia", provincia);
                    ubicazione.Parameters.AddWithValue("@insede", insede);
                    ubicazione.Parameters.AddWithValue("@regione", regione);
                    ubicazione.Parameters.AddWithValue("@dacliente", dacliente);
                    // The new location row's id is read back with SCOPE_IDENTITY from the insert
                    // itself. id_ub must be set here because the vehicle insert below stores
                    // it as id_ubicazione.
                    reader = ubicazione.ExecuteReader();
                    if (reader.Read())
                        id_ub = reader.GetInt32(0);
                    reader.Close();


                    // The vehicle insert and the read of its new identity run in one batch, so the
                    // id comes back through the same reader.
                    string valori = "insert into veicoli (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, n_porte, km_percorsi, prezzo_max, prezzo_min, stato, pubblico, id_ubicazione, id_sede, immatricolazione, c_vendita, prezzo_pattuito, data_acquisizione, data_sosp_bollo,portescorrevoli, targa,categoria, app, descrizione, veicolo_nuovo) values(@id_modello, @cilindrata, @cavalli, @alimentazione, @colore, @id_tipologia, @n_porte, @km_percorsi, @prezzo_max, @prezzo_min, @stato, @pubblico, @id_ubicazione, @id_sede, @immatricolazione, @c_vendita, @prezzo_pattuito, @data_acquisizione, @data_sosp_bollo, @portescorrevoli, @targa, @categoria, @app, @descrizione, @veicolo_nuovo); SELECT CAST(SCOPE_IDENTITY() AS int)";
                    SqlCommand inserimento = new SqlCommand(valori, conn, transaction);
                    inserimento.Parameters.AddWithValue("@id_modello", idModello);
                    inserimento.Parameters.AddWithValue("@cilindrata", cilindrata);
                    inserimento.Parameters.AddWithValue("@cavalli", cavalli);
                    inserimento.Parameters.AddWithValue("@alimentazione", app);
                    inserimento.Parameters.AddWithValue("@colore", colore);
                    inserimento.Parameters.AddWithValue("@id_tipologia", id_tipol);
                    inserimento.Parameters.AddWithValue("@n_porte", porte);
                    inserimento.Parameters.AddWithValue("@km_percorsi", km);
                    inserimento.Parameters.AddWithValue("@prezzo_max", prezzo_max);
                    inserimento.Parameters.AddWithValue("@prezzo_min", prezzo_min);
                    inserimento.Parameters.AddWithValue("@stato", stato);
                    inserimento.Parameters.AddWithValue("@pubblico", pubblico);
                    inserimento.Parameters.AddWithValue("@id_ubicazione", id_ub);
                    inserimento.Parameters.AddWithValue("@id_sede", id_sede);
                    inserimento.Parameters.AddWithValue("@immatricolazione", data_immatr);
                    inserimento.Parameters.AddWithValue("@c_vendita", contovendita);
                    inserimento.Parameters.AddWithValue("@prezzo_pattuito", prezzoprop);
                    // Both dates are sent as text formatted with ToShortDateString in the current
                    // culture, not as date values.
                    inserimento.Parameters.AddWithValue("@data_acquisizione", data_acq.ToShortDateString());
                    inserimento.Parameters.AddWithValue("@data_sosp_bollo", data_sosp.ToShortDateString());
                    inserimento.Parameters.AddWithValue("@portescorrevoli", _checkporte);
                    inserimento.Parameters.AddWithValue("@targa", targa);
                    inserimento.Parameters.AddWithValue("@categoria", cat);
                    // A null xapp field is sent as an empty string, because AddWithValue with null
                    // would leave the parameter without a value and the command would fail.
                    inserimento.Parameters.AddWithValue("@app", xapp ?? "");
                    inserimento.Parameters.AddWithValue("@descrizione", desc);
                    inserimento.Parameters.AddWithValue("@veicolo_nuovo", nuovo);
                    reader = inserimento.ExecuteReader();
                    // From here on, id_veicolo holds the new vehicle id. The agent link,
                    // optionals, customer link, photos and documents below all use it.
                    if (reader.Read())
                        id_veicolo = reader.GetInt32(0);
                    reader.Close();
                    // Links the new vehicle to the current id_agente. Both integer ids are
                    // concatenated into the SQL text.
                    new SqlCommand("insert into veicoli_utenti (id_agente, id_veicolo) values (" + id_agente + "," + id_veicolo + ")", conn, transaction).ExecuteNonQuery();

                    // Writes one optionals row per checked item, using the item's ToString text.
                    // With nothing checked, no rows are written.
                    foreach (var opts in ListOptionals.CheckedItems)
                    {
                        SqlCommand command = new SqlCommand("insert into optionals (opt, id_veicolo) values(@opt, @id_veicolo)", conn, transaction);
                        command.Parameters.AddWithValue("@opt", opts.ToString());
                        command.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                        command.ExecuteNonQuery();
                    }

                    // Only the single statement after this if depends on consignment and a
                    // selected customer. The braced block that follows is not part of it and runs
                    // on every insert.
                    if (contovendita == "1" && id_cliente != 0)
                        new SqlCommand("insert into veicoli_cliente (id_veicolo, id_cliente) values (" + id_veicolo + "," + id_cliente + ")", conn, transaction).ExecuteNonQuery();
                    {
                        // All six photo slots go into one foto row keyed by the new vehicle id.
                        SqlCommand command = new SqlCommand("insert into foto (id_veicolo, foto1, foto2, foto3, foto4, foto5, foto6) values (@id_veicolo, @foto1, @foto2, @foto3, @foto4, @foto5, @foto6)", conn, transaction);
                        command.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                        command.Parameters.AddWithValue("@foto1", arrImage);
                        command.Parameters.AddWithValue("@foto2", arrImage1);
                        command.Parameters.AddWithValue("@foto3", arrImage2);
                        command.Parameters.AddWithValue("@foto4", arrImage3);
                        command.Parameters.AddWithValue("@foto5", arrImage4);
                        command.Parameters.AddWithValue("@foto6", arrImage5);
                        command.ExecuteNonQuery();

                        // The document paths are joined into one semicolon-terminated list,
                        // skipping paths that no longer exist. For example, two existing files
                        // give "a.pdf;b.pdf;". The list and the vehicle id are then passed to
                        // salvaDocumentiAuto. If no file exists, the procedure still runs with an
                        // empty list.
                        if (listView1.Items.Count != 0 && id_veicolo != 0)
                        {
                            string elenco = "";
                            FileInfo fi;
                            foreach (ListViewItem item in listView1.Items)
                            {
                                // The third column of each list item must hold the file path. An
                                // item with fewer than three sub-items throws, and the whole
                                // insert is rolled back.
                                fi = new FileInfo(item.SubItems[2].Text);
                                if (fi.Exists)
                                    elenco = elenco + item.SubItems[2].Text + ";";
                            }
                            SqlCommand documenti = new SqlCommand("EXEC dbo.salvaDocumentiAuto @documenti, @id_veicolo", conn, transaction);
                            documenti.Parameters.AddWithValue("@documenti", elenco);
                            documenti.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                            documenti.ExecuteNonQuery();
                        }

                        // The commit comes after every statement has run, so the confirmation and
                        // azzera are reached only when all rows were written.
                        transaction.Commit();

                        MessageBox.Show("Veicolo inserito correttamente!", "Complimenti", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        azzera();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception is caught here. The rollback undoes every row written so
                    // far, including the location row.
                    transaction.Rollback();
                    // Only ex.Message is shown here; the update path shows the full exception text
                    // instead.
                    MessageBox.Show("Si è verificato un errore durante l'inserimento del veicolo, riprovare     " + ex.Message);



            }
                // Reached after both the commit and the rollback branches, so the connection is
                // closed whatever the outcome of the save.
                conn.Close();
            }
        }
        /// <summary>
        /// Collects every missing required field into one text and shows it in a single dialog.
        /// Returns true only when nothing is missing. Each failed check also selects the first tab
        /// page. Kilometres and the registration year and month are required only for a vehicle
        /// that is not new. A customer is required only when consignment is checked.
        /// </summary>
        bool controlla_campi()
        {
            string controlli = "";

            if (targa_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                // Each label ends with a newline, so the dialog lists one field per line: a
                // missing plate and colour give "Targa\nColore\n".
                controlli += "Targa\n";
            }
            if (marca_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Marca\n";

            }
            if (modello_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Modello\n";
            }
            if (tipol_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Tipologia\n";
            }
            if (cilindrata_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Cilindrata\n";
            }
            if (cavalli_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Cavalli\n";
            }
            if (porte_combo.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Numero porte\n";
            }
            if (km_txt.Text.Equals("") && nuovo_CK.Checked.Equals(false))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Km percorsi\n";
            }
            if (colore_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Colore\n";
            }
            if (alimentazion_c.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Alimentazione\n";
            }
            if (anno_txt.Text.Equals("") && nuovo_CK.Checked.Equals(false))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Anno Immatricolazione\n";

            }
            if (mesi_cb.Text.Equals("") && nuovo_CK.Checked.Equals(false))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Mese di Immatricolazione\n";

            }

            if (prezzomax_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "Prezzo max\n";

            }

            if (c_vendita_cb.Checked.Equals(true) && cliente_txt.Text.Equals(""))
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
                controlli += "\n\nSi è specificato veicolo in conto vendita, inserire il cliente ovvero il proprietario del mezzo!\n";

            }
            if (!controlli.Equals(""))
            {
                // The error dialog is shown here, so callers only act on the returned boolean.
                MessageBox.Show("Non sono stati inseriti i seguenti campi obbligatori:\n\n" + controlli, "CAMPI OBBLIGATORI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Resets the entry controls for another vehicle. It puts the type back to the placeholder,
        /// marks the vehicle as at the branch, hides panel1, clears updateweb and then calls
        /// azzera. Focus goes to the plate box.
        /// </summary>
        void refresh_form()
        {
            targa_txt.Focus();
            marca_txt.Text = "";
            modello_txt.Text = "";
            // The placeholder text is what the save paths map to type id 7 when no list item is
            // selected.
            tipol_txt.Text = "Seleziona...";
            cilindrata_txt.Text = "";
            cavalli_txt.Text = "";
            km_txt.Text = "";
            anno_txt.Text = "";
            prezzomax_txt.Text = "";
            panel1.Visible = false;
            updateweb = false;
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
            // With insede_cb checked, the next save ignores the typed address fields.
            insede_cb.Checked = true;
            ListOptionals.ClearSelected();
            stato_txt.Text = "";
            azzera();
        }
        /// <summary>
        /// Updates the loaded vehicle in one transaction. It looks up the model id, updates the
        /// location row id_ub, calls the modifica_veicolo procedure with all form values and flags
        /// the vehicle for web sync where needed. It then rewrites the optionals and the photo row
        /// and commits. Unlike the insert, the connection and transaction are opened before
        /// validation. When validation fails, the connection is closed and the unused transaction
        /// is discarded with it.
        /// </summary>
        void modifica_veicolo()
        {
            int id_mod = 0;
            SqlConnection conn = dati.ConnettiDB();
            conn.Open();
            SqlTransaction transaction = conn.BeginTransaction();

            if (controlla_campi())
            {
                try
                {
                    // Matches the model of the make (idMarca) by its trimmed description. With no match, id_mod stays 0
                    // and is passed to the procedure as 0.
                    SqlCommand modello = new SqlCommand("SELECT id from modelli where DESCRIZIONE = @descrizione and id_marca = @id_marca", conn, transaction);
                    modello.Parameters.AddWithValue("@descrizione", modello_txt.Text.Trim());
                    modello.Parameters.AddWithValue("@id_marca", idMarca);
                    SqlDataReader reader = modello.ExecuteReader();
                    if (reader.Read())
                        id_mod = reader.GetInt32(0);
                    reader.Close();

                    // The plate is trimmed and its quotes are replaced with backticks before it
                    // reaches the procedure; the insert path stores the plate as typed.
                    string t = targa_txt.Text.Replace("'", "`").Trim();

                    // The selected item keeps its two-letter code ("AV - AUTOVETTURA" gives "AV");
                    // with none selected "AS" is stored.
                    cat = categoria_cb.Text;
                    // Text of two characters or fewer, including empty text, is stored as AS;
                    // longer text keeps only its first two characters.
                    if (cat.Length > 2)
                        cat = cat.Substring(0, 2);
                    else
                        cat = "AS";
                    string cilindrata = cilindrata_txt.Text;
                    string app = (string)alimentazion_c.SelectedItem ?? "";
                    string km = km_txt.Text;
                    if (km == "")
                        km = "0";
                    string cavalli = cavalli_txt.Text;

                    string colore = colore_txt.Text;
                    string porte = (string)porte_combo.SelectedItem ?? porte_combo.Text;
                    string data_immatr = "";
                    string mese = "";
                    // Registration uses the same month/year text as the insert path, or "Da
                    // immatricolare" for a new vehicle.
                    if (nuovo_CK.Checked.Equals(false))
                    {
                        int mese2 = mesi_cb.SelectedIndex + 1;
                        if (mese2.ToString().Length == 1)
                            mese = "0" + mese2.ToString();
                        else
                            mese = mese2.ToString();
                        data_immatr = mese + "/" + anno_txt.Text;

                    }
                    else
                        data_immatr = "Da immatricolare";

                    string prezzo_min = prezzomin_txt.Text;
                    string prezzo_max = prezzomax_txt.Text;
                    if (prezzo_min == "")
                        prezzo_min = "0";

                    DateTime data_acq = data_acqusizione.Value;
                    DateTime data_sosp = data_sosp_bollo.Value;

                    int pubblico = Convert.ToInt32(pubblico_cb.Checked);
                    int nuovo = Convert.ToInt32(nuovo_CK.Checked);
                    // Consignment comes from the contovendita field, which
                    // c_vendita_cb_CheckedChanged sets to "1" or "0". Unlike the insert, a typed
                    // agreed price alone does not set it, and a null field is sent as an empty
                    // string.
                    string contovendita = this.contovendita;
                    string prezzo_propr = prezzo_p_txt.Text;

                    int _checkporte = Convert.ToInt32(checkporte.Checked);
                    // The description is passed as typed here, without the quote replacement used
                    // on insert.
                    string desc = descrizione_txt.Text;

                    string stato = stato_txt.Text.Replace("'", "`");
                    string descrizione_ub = desc_txt.Text.Replace("'", "`");
                    string via = "";
                    string cap = "";
                    string citta = "";
                    string provincia = "";
                    string regione = "";
                    // For a listed type, the id comes from dati.select_tipologia called with the
                    // text. The placeholder gives 7, and any other text keeps the current
                    // id_tipol.
                    int c = tipol_txt.SelectedIndex;
                    if (!c.Equals(-1))
                        id_tipol = this.dati.select_tipologia(tipol_txt.Text);
                    else if (tipol_txt.Text.Equals("Seleziona..."))
                        id_tipol = 7;
                    string insede = "0";

                    // At the branch, the address is copied from the sedi_concessionario row whose
                    // id is id_sede. Columns 2 to 6 are read by position, so that table's column
                    // order must match these reads. GetString throws on a NULL value, which sends
                    // the whole update to the rollback.
                    if (insede_cb.Checked)
                    {
                        insede = "1";
                        reader = new SqlCommand("SELECT * FROM sedi_concessionario where id=" + id_sede, conn, transaction).ExecuteReader();
                        if (reader.Read())
                        {
                            via = reader.GetString(2);
                            cap = reader.GetString(3);
                            citta = reader.GetString(4);
                            provincia = reader.GetString(5);
                            regione = reader.GetString(6);
                        }
                        reader.Close();
                    }
                    else
                    {
                        via = via_txt.Text;
                        cap = cap_txt.Text;
                        citta = citta_txt.Text.Replace("'", "`");
                        provincia = pr_txt.Text;
                        regione = reg_txt.Text;
                    }
                    
                    // Updates the existing location row by id_ub instead of inserting one.
                    // dacliente is not in this statement, so the stored from-owner flag keeps its
                    // value.
                    SqlCommand ubicazione = new SqlCommand("update ubicazione_veicolo set descrizione=@descrizione, via=@via, cap=@cap, citta=@citta, provincia=@provincia, regione=@regione, insede=@insede where id=@id", conn, transaction);
                    ubicazione.Parameters.AddWithValue("@descrizione", descrizione_ub);
                    ubicazione.Parameters.AddWithValue("@via", via);
                    ubicazione.Parameters.AddWithValue("@cap", cap);
                    ubicazione.Parameters.AddWithValue("@citta", citta);
                    ubicazione.Parameters.AddWithValue("@provincia", provincia);
                    ubicazione.Parameters.AddWithValue("@regione", regione);
                    ubicazione.Parameters.AddWithValue("@insede", insede);
                    ubicazione.Parameters.AddWithValue("@id", id_ub);
                    ubicazione.ExecuteNonQuery();


                    // The procedure receives its arguments by position, so this order must match
                    // the parameter order of modifica_veicolo in the database.
                    string val = "exec modifica_veicolo @id_mod, @cilindrata, @cavalli, @alimentazione, @colore, @id_tipologia, @n_porte, @km, @prezzo_max, @prezzo_min, @stato, @pubblico, @immatricolazione, @c_vendita, @prezzo_pattuito, @data_acquisizione, @data_sosp_bollo, @id_veicolo, @portescorrevoli, @categoria, @app, @descrizione, @nuovo, @targa";
                    SqlCommand modifica = new SqlCommand(val, conn, transaction);
                    modifica.Parameters.AddWithValue("@id_mod", id_mod);
                    modifica.Parameters.AddWithValue("@cilindrata", cilindrata);
                    modifica.Parameters.AddWithValue("@cavalli", cavalli);
                    modifica.Parameters.AddWithValue("@alimentazione", app);
                    modifica.Parameters.AddWithValue("@colore", colore);
                    modifica.Parameters.AddWithValue("@id_tipologia", id_tipol);
                    modifica.Parameters.AddWithValue("@n_porte", porte);
                    modifica.Parameters.AddWithValue("@km", km);
                    modifica.Parameters.AddWithValue("@prezzo_max", prezzo_max);
                    modifica.Parameters.AddWithValue("@prezzo_min", prezzo_min);
                    modifica.Parameters.AddWithValue("@stato", stato);
                    modifica.Parameters.AddWithValue("@pubblico", pubblico);
                    modifica.Parameters.AddWithValue("@immatricolazione", data_immatr);
                    modifica.Parameters.AddWithValue("@c_vendita", contovendita ?? "");
                    modifica.Parameters.AddWithValue("@prezzo_pattuito", prezzo_propr);
                    modifica.Parameters.AddWithValue("@data_acquisizione", data_acq.ToShortDateString());
                    modifica.Parameters.AddWithValue("@data_sosp_bollo", data_sosp.ToShortDateString());
                    modifica.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                    modifica.Parameters.AddWithValue("@portescorrevoli", _checkporte);
                    modifica.Parameters.AddWithValue("@categoria", cat);
                    modifica.Parameters.AddWithValue("@app", xapp ?? "");
                    modifica.Parameters.AddWithValue("@descrizione", desc);
                    // nuovo is sent as the text "0" or "1" here, while the insert path sends it as
                    // an integer.
                    modifica.Parameters.AddWithValue("@nuovo", nuovo.ToString());
                    modifica.Parameters.AddWithValue("@targa", t);
                    // The affected row count is not checked, so the remaining steps run even when
                    // no vehicle matches id_veicolo.
                    modifica.ExecuteNonQuery();


                    // A vehicle that was not public (vecchio_pub 0) and is now public gets
                    // sincronizzato set to '0' and modificato set to '1'.
                    if (vecchio_pub.Equals(0) && pubblico.Equals(1))
                    {
                        new SqlCommand("update veicoli set sincronizzato='0', modificato='1' where id=" + id_veicolo, conn, transaction).ExecuteNonQuery();

                    }

                    // The same flags are set when the update-web box is visible and checked. If
                    // both conditions hold, the same update just runs twice with the same result.
                    if (udpateweb_cb.Visible.Equals(true))
                        if (udpateweb_cb.Checked.Equals(true))
                        {
                            new SqlCommand("update veicoli set sincronizzato='0', modificato='1' where id=" + id_veicolo, conn, transaction).ExecuteNonQuery();
                        }
                    // Optionals are replaced as a whole: all rows of the vehicle are deleted and
                    // the checked items are inserted again, so unchecking an item removes it.
                    string delopt = "delete optionals where id_veicolo = " + id_veicolo;
                    new SqlCommand(delopt, conn, transaction).ExecuteNonQuery();
                    foreach (var opt in ListOptionals.CheckedItems)
                    {
                        SqlCommand command = new SqlCommand("insert into optionals (opt, id_veicolo) values(@opt, @id_veicolo)", conn, transaction);
                        command.Parameters.AddWithValue("@opt", opt.ToString());
                        command.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                        command.ExecuteNonQuery();

                    }
                    // As on insert, only the next statement depends on this if. It calls
                    // insert_veicolo_cliente with the two ids, and the braced block after it runs
                    // on every update.
                    if (contovendita == "1" && id_cliente != 0)
                        new SqlCommand("exec insert_veicolo_cliente " + id_veicolo + " ," + id_cliente, conn, transaction).ExecuteNonQuery();
                    {
                        // Updates the existing photo row. If the vehicle has no foto row, no row
                        // changes and no error is raised.
                        SqlCommand command = new SqlCommand("update foto set foto1=@foto1, foto2=@foto2, foto3=@foto3, foto4=@foto4, foto5=@foto5, foto6=@foto6 where id_veicolo=@id_veicolo", conn, transaction);
                        command.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                        command.Parameters.AddWithValue("@foto1", arrImage);
                        command.Parameters.AddWithValue("@foto2", arrImage1);
                        command.Parameters.AddWithValue("@foto3", arrImage2);
                        command.Parameters.AddWithValue("@foto4", arrImage3);
                        command.Parameters.AddWithValue("@foto5", arrImage4);
                        command.Parameters.AddWithValue("@foto6", arrImage5);
                        command.ExecuteNonQuery();

                        // The confirmation is shown before the commit, so the transaction stays
                        // open until the user closes the message box.
                        MessageBox.Show("Veicolo Modificato Correttamente!", "Complimenti", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        azzera();
                        transaction.Commit();

                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    // Shows the full exception text with its stack trace after the rollback.
                    MessageBox.Show(ex.ToString());
                }
                conn.Close();
            }
            else
                conn.Close();
        }
        /// <summary>
        /// Asks whether to load another photo. On Yes, it opens a new carica_foto form with Show,
        /// so this method returns without waiting for that form to close.
        /// </summary>
        void altra_foto()
        {
            DialogResult dialogresult = DialogResult.None;
            dialogresult = MessageBox.Show("Volete caricare un'altra foto?", "Carica Foto", MessageBoxButtons.YesNo);
            if (dialogresult.Equals(DialogResult.Yes))
            {
                carica_foto f = new carica_foto();
                f.Show();
            }
        }
        /// <summary>
        /// Keeps the contovendita field in step with the checkbox. While consignment is checked, it
        /// enables the agreed price, customer, clienti and document-printing controls; otherwise it
        /// disables them. modifica_veicolo reads this field.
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
        /// app_cb is enabled only while the vehicle is marked public.
        /// </summary>
        private void publico_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (pubblico_cb.Checked)
                app_cb.Enabled = true;
            else
                app_cb.Enabled = false;
        }
        /// <summary>
        /// Searches the codecs from ImageCodecInfo.GetImageDecoders for one whose FormatID equals
        /// format.Guid. It returns the first match, or null when none matches.
        /// </summary>
        private ImageCodecInfo GetEncoder(ImageFormat format)
        {
            ImageCodecInfo[] Encoders = ImageCodecInfo.GetImageDecoders();
            foreach (ImageCodecInfo c in Encoders)
                if (c.FormatID == format.Guid)
                    return c;
            return null;
        }

        /// <summary>
        /// Draws the whole source stretched onto a new bitmap of exactly nWidth by nHeight, so the
        /// aspect ratio is not kept. For example, 800x600 to 200x200 shrinks the width four times
        /// and the height three times. The source bitmap is left unchanged.
        /// </summary>
        public Bitmap RiResizeBitmap(Bitmap bmp, int nWidth, int nHeight)
        {
            Bitmap NewBMP = new Bitmap(nWidth, nHeight);
            using (Graphics gr = Graphics.FromImage(NewBMP)) { gr.DrawImage(bmp, 0, 0, nWidth, nHeight); }
            return NewBMP;
        }
        #endregion

        /// <summary>
        /// Each photo button fills the next slot. If the previous slot arrImage is still empty, it
        /// is first filled with the JPEG of foto.jpg from the working directory and shown in
        /// pictureBox1. The chosen file then goes through VaryQualityLevel, is shown in pictureBox2
        /// and has its bytes stored in arrImage1.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (arrImage == null)
            {
                this.str_foto = @"foto.jpg";
                foto = new Bitmap(str_foto);
                pictureBox1.Image = foto;
                System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
                pictureBox1.Image.Save(tmpStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                arrImage = tmpStream.GetBuffer();
            }
            openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            // Cancelling the dialog returns after any default fill, leaving the target slot as it
            // was.
            if (openfoto.ShowDialog() != DialogResult.OK) return;
            str_foto1 = openfoto.FileName;
            if (openfoto.FileName != "")
            {
                MemoryStream stream = VaryQualityLevel(openfoto.FileName);
                pictureBox2.Image = Image.FromStream(stream);

                arrImage1 = stream.GetBuffer();
            }
        }
        /// <summary>
        /// Same pattern one slot later: default image into arrImage1 and pictureBox2 if that slot
        /// is empty, chosen file into arrImage2 and pictureBox3.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (arrImage1 == null)
            {
                this.str_foto2 = @"foto.jpg";
                foto = new Bitmap(str_foto2);
                pictureBox2.Image = foto;
                System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
                pictureBox2.Image.Save(tmpStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                arrImage1 = tmpStream.GetBuffer();
            }
            openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            if (openfoto.ShowDialog() != DialogResult.OK) return;
            str_foto2 = openfoto.FileName;
            if (openfoto.FileName != "")
            {
                MemoryStream stream = VaryQualityLevel(openfoto.FileName);
                pictureBox3.Image = Image.FromStream(stream);
                arrImage2 = stream.GetBuffer();
            }
        }
        /// <summary>
        /// Default image into arrImage2 and pictureBox3 if that slot is empty, chosen file into
        /// arrImage3 and pictureBox4.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (arrImage2 == null)
            {
                this.str_foto3 = @"foto.jpg";
                foto = new Bitmap(str_foto3);
                pictureBox3.Image = foto;
                System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
                pictureBox3.Image.Save(tmpStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                arrImage2 = tmpStream.GetBuffer();
            }
            openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            if (openfoto.ShowDialog() != DialogResult.OK) return;
            str_foto3 = openfoto.FileName;
            if (openfoto.FileName != "")
            {
                MemoryStream stream = VaryQualityLevel(openfoto.FileName);
                pictureBox4.Image = Image.FromStream(stream);
                arrImage3 = stream.GetBuffer();
            }

        }
        /// <summary>
        /// Default image into arrImage3 and pictureBox4 if that slot is empty, chosen file into
        /// arrImage4 and pictureBox5. Choosing a fifth photo also enables button7 for the sixth
        /// slot.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            if (arrImage3 == null)
            {
                this.str_foto4 = @"foto.jpg";
                foto = new Bitmap(str_foto4);
                pictureBox4.Image = foto;
                System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
                pictureBox4.Image.Save(tmpStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                arrImage3 = tmpStream.GetBuffer();
            }
            openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            if (openfoto.ShowDialog() != DialogResult.OK) return;
            str_foto4 = openfoto.FileName;
            if (openfoto.FileName != "")
            {
                MemoryStream stream = VaryQualityLevel(openfoto.FileName);
                pictureBox5.Image = Image.FromStream(stream);
                arrImage4 = stream.GetBuffer();
                button7.Enabled = true;
            }
        }

        /// <summary>
        /// Sixth slot: default image into arrImage4 and pictureBox5 if that slot is empty, chosen
        /// file into arrImage5 and pictureBox6.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (arrImage4 == null)
            {
                this.str_foto4 = @"foto.jpg";
                foto = new Bitmap(str_foto4);
                pictureBox5.Image = foto;
                System.IO.MemoryStream tmpStream = new System.IO.MemoryStream();
                pictureBox5.Image.Save(tmpStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                arrImage4 = tmpStream.GetBuffer();
            }
            openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            if (openfoto.ShowDialog() != DialogResult.OK) return;
            if (openfoto.FileName != "")
            {
                MemoryStream stream = VaryQualityLevel(openfoto.FileName);
                pictureBox6.Image = Image.FromStream(stream);
                arrImage5 = stream.GetBuffer();

            }
        }

        /// <summary>
        /// Reads the document of the current vehicle whose description matches and writes its bytes
        /// to doc/tmp plus indice plus ".pdf", relative to the working directory. It then
        /// increments indice so each call gets a new name: indice 3 writes doc/tmp3.pdf and leaves
        /// 4. With no matching row nothing is written. Any exception, such as a missing doc folder,
        /// is swallowed.
        /// </summary>
        private void GetDocumento(string descrizione)
        {
            try
            {
                // Quotes in the description are doubled to fit inside the SQL literal, and only
                // the first matching row is read.
                SqlDataReader reader = this.dati.seleziona("select documento from documenti_veicolo where descrizione ='" + (descrizione ?? "").Replace("'", "''") + "' and id_veicolo=" + id_veicolo);
                if (reader.Read())
                {
                    byte[] pdf = ((byte[])reader["documento"]);
                    System.IO.MemoryStream tmpStream = new System.IO.MemoryStream(pdf);
                    int fileSize = pdf.Length;
                    // FileMode.Create overwrites any existing file with the same name.
                    System.IO.FileStream fileStream = new System.IO.FileStream("doc/tmp" + indice + ".pdf", System.IO.FileMode.Create, System.IO.FileAccess.Write);
                    fileStream.Write(pdf, 0, fileSize);
                    fileStream.Close();
                    indice++;
                }
            }
            catch
            {
            }
        }

    }
}
