/*
 * Drives the quote-document part of the client form: keyboard shortcuts on the owned-motorcycle
 * fields, and attaching, opening and deleting files linked to the selected vehicle or motorcycle
 * of interest. Each attached file is a ListView row whose subitems are file name, date, comment,
 * interest id, size and full path. Each file is also kept in a global temporary table
 * (##docVeicoliInteresse or ##docMotoInteresse) through the shared conn_GLOBALE connection. The
 * carica flag picks the mode: when false, only the list and the temp table change and files open
 * from their original path; when true, the documentiVeicoliInteresse/documentiMotoInteresse tables
 * are also read or changed on a new dati.ConnettiDB connection inside a transaction. Changing the
 * motorcycle selection rebuilds its list from the temp table through popolaPreventiviMoto.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace carsproject
{
    public partial class Clienti1
    {
        #region comandi aggiuntivi
        /// <summary>
        /// The three owned-motorcycle text boxes share one key map. Escape disposes the form, Page
        /// Down (Keys.Next) and Page Up (Keys.Prior) move the tab control one page, and the
        /// function keys and End call PerformClick so the button's own Click handler runs. Return
        /// walks the fields in order: make, then model, then years owned.
        /// </summary>
        void marca_moto_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Return:
                    // Return moves from the make field to the model field.
                    modello_moto_txt.Focus();
                    break;
                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex += -1;
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.F2:
                    Carica_pot.PerformClick();
                    break;
                case Keys.F4:
                    acquista.PerformClick();
                    break;
                case Keys.F6:
                    fissaApp.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Same key map as marca_moto_txt_KeyDown; only Return differs, moving on to the
        /// years-owned field.
        /// </summary>
        void modello_moto_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Return:
                    anni_possesso_moto_txt.Focus();
                    break;
                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex += -1;
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.F2:
                    Carica_pot.PerformClick();
                    break;
                case Keys.F4:
                    acquista.PerformClick();
                    break;
                case Keys.F6:
                    fissaApp.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Last field of the owned-motorcycle entry. Return stores the entry here instead of moving
        /// to another field.
        /// </summary>
        void anni_possesso_moto_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Return:
                    // aggiungiMotoPosseduta runs before focus goes back to marca_moto_txt, so the
                    // next motorcycle starts again at the make field.
                    aggiungiMotoPosseduta();
                    marca_moto_txt.Focus();
                    break;
                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex += -1;
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.F2:
                    Carica_pot.PerformClick();
                    break;
                case Keys.F4:
                    acquista.PerformClick();
                    break;
                case Keys.F6:
                    fissaApp.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
            }
        }

        private void simpleButton1_Click_2(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the selected quotes of the current vehicle of interest. With carica false they
        /// leave only the list and ##docVeicoliInteresse. With carica true the user must confirm,
        /// and they are also deleted from documentiVeicoliInteresse.
        /// </summary>
        private void eliminaPreventivoBtn_Click(object sender, EventArgs e)
        {
            string id = "";

            // The vehicle id comes from the ID column of the row holding the grid's current cell,
            // so the grid must have a current cell or this line throws.
            id = veicoliInteresseDatagrid[veicoliInteresseDatagrid.Columns["ID"].Index, veicoliInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();

            // Not-loaded mode: no confirmation is asked, and the database tables are not touched.
            if (carica == false)
            {
                foreach (ListViewItem item in preventivi_listView.SelectedItems)
                {
                    // A removed ListViewItem keeps its subitems, so its values can still be read
                    // for the delete below.
                    item.Remove();
                    // Rows are matched on id, file name, date and comment together. A file with
                    // the same name but a different date or comment stays.
                    SqlCommand comandoTemp = new SqlCommand("delete from ##docVeicoliInteresse where id_veicInteresse = @id and nomeFile = @nomeFile" +
                        " and data = @data and commento = @commento", conn_GLOBALE);
                    comandoTemp.Parameters.AddWithValue("@id", id);
                    comandoTemp.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                    comandoTemp.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                    comandoTemp.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                    comandoTemp.ExecuteNonQuery();
                }
            }
            else
            {
                // Persistent mode uses its own connection and transaction, separate from
                // conn_GLOBALE.
                SqlConnection conn = dati.ConnettiDB();
                DataTable oDataTable = new DataTable();

                conn.Open();
                SqlTransaction transaction = conn.BeginTransaction();

                try
                {
                    // The question is asked after the transaction starts. Answering No skips the
                    // loop and the commit, and the Close below ends the unused transaction.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Siete sicuri di eliminare i preventivi selezionati?",
                        "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        foreach (ListViewItem item in preventivi_listView.SelectedItems)
                        {
                            // Removes the stored document row that matches the list item's name,
                            // date and comment for this vehicle.
                            SqlCommand comando = new SqlCommand("delete from documentiVeicoliInteresse where [File] = @file" +
                                " and data = @data and commento = @commento" +
                                " and id_veic_interesse = @id", conn, transaction);
                            comando.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            comando.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                            comando.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                            comando.Parameters.AddWithValue("@id", id);
                            comando.ExecuteNonQuery();

                            item.Remove();

                            // This delete runs on conn_GLOBALE and not in the transaction, so a
                            // Rollback in the catch undoes only the documentiVeicoliInteresse
                            // deletes, not this one nor the list removal.
                            SqlCommand comandoTemp = new SqlCommand("delete from ##docVeicoliInteresse where id_veicInteresse = @id and nomeFile = @nomeFile" +
                                " and data = @data and commento = @commento", conn_GLOBALE);
                            comandoTemp.Parameters.AddWithValue("@id", id);
                            comandoTemp.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                            comandoTemp.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                            comandoTemp.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                            comandoTemp.ExecuteNonQuery();
                        }
                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    // The full exception text is shown before rolling back every delete made in
                    // this call.
                    transaction.Rollback();
                }
                conn.Close();
            }
        }

        /// <summary>
        /// Double-click opens the selected quote, with the same checks as
        /// apriDocumentoVeicoloInteresse.
        /// </summary>
        private void preventivi_listView_DoubleClick(object sender, EventArgs e)
        {
            apriDocumentoVeicoloInteresse();
        }

        /// <summary>
        /// Opens the one selected vehicle quote. When carica is false it launches the original file
        /// from subitem 5. When carica is true it pulls the bytes from documentiVeicoliInteresse
        /// into a local copy under the doc folder and launches that.
        /// </summary>
        private void apriDocumentoVeicoloInteresse()
        {
            SqlDataReader oDataReader;

            string id = veicoliInteresseDatagrid[veicoliInteresseDatagrid.Columns["ID"].Index, veicoliInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();
            // Exactly one selected item is required; any other count falls to the error messages
            // in the else branch.
            if (preventivi_listView.SelectedItems.Count.Equals(1))
            {
                if (carica == false)
                {
                    foreach (ListViewItem item in preventivi_listView.SelectedItems)
                    {
                        try
                        {
                            // Subitem 5 holds the full path given when the file was attached.
                            // Process.Start opens it with its associated program, and any launch
                            // error is ignored.
                            System.Diagnostics.Process.Start(item.SubItems[5].Text);
                        }
                        catch
                        {                            
                        }
                    }                    
                }
                else
                {
                    SqlConnection conn = dati.ConnettiDB();
                    DataTable dataTable = new DataTable();

                    conn.Open();
                    SqlTransaction transaction = conn.BeginTransaction();

                    try
                    {
                        foreach (ListViewItem item in preventivi_listView.SelectedItems)
                        {
                            // The query matches by file name, this vehicle's id and the current
                            // client.
                            SqlCommand comando = new System.Data.SqlClient.SqlCommand("SELECT [Binary] FROM [documentiVeicoliInteresse] where [File] = @file" +
                                " and id_veic_interesse = @id and id_cliente = " + id_cliente + "", conn,
                                transaction);
                            comando.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            comando.Parameters.AddWithValue("@id", id);
                            oDataReader = comando.ExecuteReader();
                            // dataTable is created once, but only one item can be selected here,
                            // so Rows[0] is this query's row.
                            dataTable.Load(oDataReader);
                            oDataReader.Close();
                            // When no stored row exists, Rows[0] throws. The catch turns this into
                            // the "save your changes first" message, because a file attached but
                            // not yet saved exists only in the temp table.
                            byte[] binary = (byte[])dataTable.Rows[0][0];
                            // Path.GetFileName keeps only the final name: a stored
                            // "dir\offerta.pdf" is written to StartupPath\doc\offerta.pdf.
                            string percorso = Application.StartupPath + "\\doc\\" + Path.GetFileName(item.SubItems[0].Text);
                            // WriteAllBytes replaces any earlier copy with the same name and
                            // throws if the doc folder does not exist. Either failure lands in the
                            // catch.
                            File.WriteAllBytes(percorso, binary);
                            // Here a launch error also reaches the catch and shows the save
                            // message, unlike apriDocumentoMotoInteresse, which swallows it.
                            System.Diagnostics.Process.Start(percorso);
                        }

                        // The transaction only reads, so Commit just ends it.
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        MessageBox.Show("Salvare le modifiche apportate prima di aprire un documento!", "Attenzione", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    }

                    conn.Close();
                }                
            }
            else
            {
                // An empty list returns after one message. Otherwise the count was either zero or
                // more than one, and each case gets its own message.
                if (preventivi_listView.Items.Count.Equals(0))
                {
                    MessageBox.Show("Nessun preventivo presente nella lista!", "Errore", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                if (preventivi_listView.SelectedItems.Count.Equals(0))
                {
                    MessageBox.Show("Selezionare almeno un preventivo!", "Errore", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                else if (!preventivi_listView.SelectedItems.Count.Equals(1))
                {
                    MessageBox.Show("Selezionare un solo preventivo alla volta!", "Errore", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// For each selected motorcycle of interest, asks for a file and adds it to
        /// preventiviMoto_listView and ##docMotoInteresse with the typed date and comment. Nothing
        /// is written to documentiMotoInteresse here.
        /// </summary>
        private void associaPreventivoMotoBtn_Click(object sender, EventArgs e)
        {
            // Apostrophes in the comment become backticks before the text is shown and stored. For
            // example, "l'offerta" becomes "l`offerta".
            String commento = commentoMotoInteresse_txt.Text.Replace("'", "`");
            String data = dataMotoInteresse_txt.Text;
            // The loop shows one file dialog per selected row, so selecting three rows asks for
            // three files.
            foreach (DataGridViewRow rig in motoInteresseDatagrid.SelectedRows)
            {
                String idMotoInteresse = rig.Cells["IDMotoInteresse"].Value.ToString();
                SqlConnection conn = dati.ConnettiDB();
                conn.Open();
                // No command is enlisted in this transaction, because all writes below use
                // conn_GLOBALE. Commit and Rollback only close it out.
                SqlTransaction transaction = conn.BeginTransaction();
                try
                {
                    OpenFileDialog open_file = new OpenFileDialog();
                    open_file.Filter = "Tutti i file (*.*)|*.*";
                    open_file.RestoreDirectory = true;
                    open_file.Title = "Scegliere un file qualsiasi da allegare al Motociclo selezionato";

                    // Cancelling, or an empty file name, goes to the else branch, which stops the
                    // whole loop.
                    if (((open_file.ShowDialog()) == DialogResult.OK) && (open_file.FileName != "") )
                    {
                        if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                        using (FileStream fileStream = new FileStream(open_file.FileName, FileMode.Open, FileAccess.Read))
                        {
                            // Adds an allow-Read rule for the Everyone group (WorldSid) to the
                            // chosen file's ACL and writes the ACL back to the file.
                            FileSecurity fSecurity = fileStream.GetAccessControl();
                            FileSystemAccessRule rule = new FileSystemAccessRule(
                                new SecurityIdentifier(WellKnownSidType.WorldSid, null),
                                FileSystemRights.Read,
                                AccessControlType.Allow);
                            fSecurity.AddAccessRule(rule);
                            System.IO.File.SetAccessControl(open_file.FileName, fSecurity);
                        }

                        // FileInfo supplies the bare name and the byte length used for the size
                        // subitem.
                        FileInfo file = new FileInfo(open_file.FileName);

                        try
                        {
                            // The duplicate check is by file name only, against the items
                            // currently shown in the list.
                            if (esisteNellaLista(preventiviMoto_listView, file.Name))
                            {
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("Preventivo già esistente, sovrascrivere?",
                                     "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                    DialogResult.Yes)
                                {
                                    // Every list item with that name is removed. The temp-table
                                    // delete is limited to the current motorcycle id.
                                    foreach (ListViewItem item in preventiviMoto_listView.Items)
                                    {
                                        if (item.SubItems[0].Text.Equals(file.Name))
                                        {
                                            item.Remove();
                                            SqlCommand comandoElimina = new SqlCommand("delete from ##docMotoInteresse where nomeFile = @nomeFile and id_motoInteresse = @id_motoInteresse", conn_GLOBALE);
                                            comandoElimina.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                                            comandoElimina.Parameters.AddWithValue("@id_motoInteresse", idMotoInteresse);
                                            comandoElimina.ExecuteNonQuery();
                                        }
                                    }
                                    // This subitem order (name, date, comment, interest id, size,
                                    // full path) is what the other methods index into: [3] for the
                                    // id and [5] for the path.
                                    ListViewItem lvi = new ListViewItem(file.Name);
                                    lvi.SubItems.Add(data);
                                    lvi.SubItems.Add(commento);
                                    lvi.SubItems.Add(idMotoInteresse);
                                    lvi.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                    lvi.SubItems.Add(open_file.FileName);
                                    preventiviMoto_listView.Items.AddRange(new ListViewItem[1] { lvi });
                                    // The temp row stores the same values so popolaPreventiviMoto
                                    // can rebuild the list later.
                                    SqlCommand comando = new SqlCommand("insert into ##docMotoInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_motoInteresse])VALUES " +
                            "(@nomeFile,@data,@commento, @dimensione,@path,@id_motoInteresse)", conn_GLOBALE);
                                    comando.Parameters.AddWithValue("@nomeFile", file.Name);
                                    comando.Parameters.AddWithValue("@data", data);
                                    comando.Parameters.AddWithValue("@commento", commento);
                                    comando.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(file.Length));
                                    comando.Parameters.AddWithValue("@path", open_file.FileName);
                                    comando.Parameters.AddWithValue("@id_motoInteresse", idMotoInteresse);
                                    comando.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Declining to overwrite ends this row and breaks out of the
                                    // loop, so the remaining selected rows are not processed.
                                    transaction.Rollback();
                                    conn.Close();
                                    break;
                                }
                            }
                            else
                            {
                                ListViewItem lvi = new ListViewItem(file.Name);
                                lvi.SubItems.Add(data);
                                lvi.SubItems.Add(commento);
                                lvi.SubItems.Add(idMotoInteresse);
                                lvi.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                lvi.SubItems.Add(open_file.FileName);
                                preventiviMoto_listView.Items.AddRange(new ListViewItem[1] { lvi });
                                SqlCommand comando = new SqlCommand("insert into ##docMotoInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_motoInteresse])VALUES " +
                        "(@nomeFile,@data,@commento, @dimensione,@path,@id_motoInteresse)", conn_GLOBALE);
                                comando.Parameters.AddWithValue("@nomeFile", file.Name);
                                comando.Parameters.AddWithValue("@data", data);
                                comando.Parameters.AddWithValue("@commento", commento);
                                comando.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(file.Length));
                                comando.Parameters.AddWithValue("@path", open_file.FileName);
                                comando.Parameters.AddWithValue("@id_motoInteresse", idMotoInteresse);
                                comando.ExecuteNonQuery();
                            }

                            // The new attachment becomes visible as soon as the non-transactional
                            // inserts run. Commit here only closes the empty transaction.
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // A failure after the list was updated leaves the item in the list.
                            // The rollback touches neither the list nor conn_GLOBALE.
                            transaction.Rollback();
                            MessageBox.Show(ex.ToString());
                        }
                        conn.Close();
                    }
                    else
                    {
                        // A cancelled dialog also stops every remaining selected row.
                        transaction.Rollback();
                        conn.Close();
                        break;
                    }
                }
                catch (Exception ex)
                {
                    // This outer catch covers the dialog and ACL steps, whose failures skip the
                    // inner try entirely.
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Deletes the current vehicle of interest together with its quotes. With carica false only
        /// the list and the temp table change; with carica true the veicoli_interesse row is also
        /// deleted in a transaction.
        /// </summary>
        private void eliminaVeicoloInteresseBtn_Click(object sender, EventArgs e)
        {
            string id = "";           

            if (!veicoliInteresseDatagrid.SelectedRows.Count.Equals(0))
            {
                // MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter does not
                // delete.
                DialogResult result = System.Windows.Forms.MessageBox.Show("Siete sicuri di eliminare il Veicolo selezionato?" +
                                            "\n\nSi ricorda che verranno eliminati pure tutti i preventivi associati!" +
                                            "\n\nContinuare?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                                             MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    // The id is read from the current-cell row, even though the check above only
                    // required some selected row.
                    id = veicoliInteresseDatagrid[veicoliInteresseDatagrid.Columns["ID"].Index, veicoliInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();

                    if (carica == false)
                    {                                                   
                        foreach (ListViewItem item in preventivi_listView.Items)
                        {
                            // Subitem 3 holds the interest id that was stored when each quote was
                            // attached.
                            if (item.SubItems[3].Text.Equals(id))
                            {
                                item.Remove();
                            }
                        }    
                    
                        // One statement removes every temp row for this vehicle, whatever file
                        // names are shown.
                        SqlCommand comandoTemp = new SqlCommand("delete from ##docVeicoliInteresse where id_veicInteresse = @id", conn_GLOBALE);
                        comandoTemp.Parameters.AddWithValue("@id", id);
                        comandoTemp.ExecuteNonQuery();
                    }
                    else
                    {
                        SqlConnection conn = dati.ConnettiDB();
                        DataTable oDataTable = new DataTable();

                        conn.Open();
                        SqlTransaction transaction = conn.BeginTransaction();

                        try
                        {
                            foreach (ListViewItem item in preventivi_listView.Items)
                            {
                                if (item.SubItems[3].Text.Equals(id))
                                {
                                    // The same statement runs once per matching item. After the
                                    // first run it deletes nothing more, and it stays outside the
                                    // transaction.
                                    SqlCommand comandoTemp = new SqlCommand("delete from ##docVeicoliInteresse where id_veicInteresse = @id", conn_GLOBALE);
                                    comandoTemp.Parameters.AddWithValue("@id", id);
                                    comandoTemp.ExecuteNonQuery();
                                    item.Remove();
                                }                                      
                            }

                            // Only the veicoli_interesse row is deleted here, filtered by both the
                            // current client and the vehicle id.
                            SqlCommand eliminaInteresse = new SqlCommand("delete from veicoli_interesse where id_cliente = " + id_cliente + " and id = @id", conn, transaction);
                            eliminaInteresse.Parameters.AddWithValue("@id", id);
                            eliminaInteresse.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                            transaction.Rollback();
                        }
                        conn.Close();
                    }                    

                    // The grid row is removed after either branch, and also when the persistent
                    // delete was rolled back.
                    veicoliInteresseDatagrid.Rows.RemoveAt(veicoliInteresseDatagrid.CurrentCell.RowIndex);
                }
            }
            else
            {
                // Shown when no grid row is selected.
                MessageBox.Show("Nessuna Automobile d'interesse selezionata!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Double-click opens the selected motorcycle quote through apriDocumentoMotoInteresse.
        /// </summary>
        private void preventiviMoto_listView_DoubleClick(object sender, EventArgs e)
        {
            apriDocumentoMotoInteresse();
        }

        /// <summary>
        /// Motorcycle counterpart of apriDocumentoVeicoloInteresse. It reads documentiMotoInteresse
        /// by id_moto_interesse, and failures to launch the local copy are swallowed.
        /// </summary>
        private void apriDocumentoMotoInteresse()
        {
            SqlDataReader oDataReader;

            // The id comes from the IDMotoInteresse column of the current-cell row, so a current
            // cell is required.
            string id = motoInteresseDatagrid[motoInteresseDatagrid.Columns["IDMotoInteresse"].Index, motoInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();
            if (preventiviMoto_listView.SelectedItems.Count.Equals(1))
            {
                if (carica == false)
                {
                    foreach (ListViewItem item in preventiviMoto_listView.SelectedItems)
                    {
                        try
                        {
                            // Subitem 5 is the original full path. Launch errors are ignored.
                            System.Diagnostics.Process.Start(item.SubItems[5].Text);
                        }
                        catch
                        {
                        }
                    }                   
                }
                else
                {
                    SqlConnection conn = dati.ConnettiDB();
                    DataTable dataTable = new DataTable();

                    conn.Open();
                    SqlTransaction transaction = conn.BeginTransaction();

                    try
                    {
                        foreach (ListViewItem item in preventiviMoto_listView.SelectedItems)
                        {
                            // The query matches file name, this motorcycle's id and the current
                            // client.
                            SqlCommand comando = new System.Data.SqlClient.SqlCommand("SELECT [Binary] FROM [documentiMotoInteresse] where [File] = @file" +
                                " and id_moto_interesse = @id and id_cliente = " + id_cliente + "", conn,
                                transaction);
                            comando.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            comando.Parameters.AddWithValue("@id", id);
                            oDataReader = comando.ExecuteReader();
                            dataTable.Load(oDataReader);
                            oDataReader.Close();
                            // A missing row throws here and ends in the "save first" message in
                            // the catch.
                            byte[] binary = (byte[])dataTable.Rows[0][0];
                            // Only the file name part is kept; the copy goes under StartupPath\doc
                            // and replaces any earlier copy.
                            string percorso = Application.StartupPath + "\\doc\\" + Path.GetFileName(item.SubItems[0].Text);
                            File.WriteAllBytes(percorso, binary);

                            // This inner try keeps a launch failure from rolling back and showing
                            // the save message; the copy stays written even if nothing opens.
                            try
                            {
                                System.Diagnostics.Process.Start(percorso);
                            }
                            catch
                            {
                                
                            } 
                        }
                        // The read-only transaction is just ended here.
                        transaction.Commit();
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        MessageBox.Show("Salvare le modifiche apportate prima di aprire un documento!", "Attenzione", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }

                    conn.Close();
                }

            }
            else
            {
                // An empty list returns after its message; otherwise the count is zero or more
                // than one.
                if (preventiviMoto_listView.Items.Count.Equals(0))
                {
                    MessageBox.Show("Nessun preventivo presente nella lista!", "Errore", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }
                
                if (preventiviMoto_listView.SelectedItems.Count.Equals(0))
                {
                    MessageBox.Show("Selezionare almeno un preventivo!", "Errore", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }

                else if (!preventiviMoto_listView.SelectedItems.Count.Equals(1))
                {
                    MessageBox.Show("Selezionare un solo preventivo alla volta!", "Errore", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Motorcycle counterpart of eliminaPreventivoBtn_Click. It works on ##docMotoInteresse
        /// and, when carica is true, on documentiMotoInteresse, with the same confirmation and
        /// transaction rules.
        /// </summary>
        private void eliminaPreventivoMotoBtn_Click(object sender, EventArgs e)
        {
            string id = "";

            id = motoInteresseDatagrid[motoInteresseDatagrid.Columns["IDMotoInteresse"].Index, motoInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();

            // Not-loaded mode deletes without asking, touching only the list and the temp table.
            if (carica == false)
            {
                foreach (ListViewItem item in preventiviMoto_listView.SelectedItems)
                {
                    item.Remove();
                    // All four values must match, so only the exact attachment row for this
                    // motorcycle is removed.
                    SqlCommand comandoTemp = new SqlCommand("delete from ##docMotoInteresse where id_motoInteresse = @id and nomeFile = @nomeFile" +
                        " and data = @data and commento = @commento", conn_GLOBALE);
                    comandoTemp.Parameters.AddWithValue("@id", id);
                    comandoTemp.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                    comandoTemp.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                    comandoTemp.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                    comandoTemp.ExecuteNonQuery();
                }
            }
            else
            {
                SqlConnection conn = dati.ConnettiDB();
                DataTable oDataTable = new DataTable();

                conn.Open();
                SqlTransaction transaction = conn.BeginTransaction();

                try
                {
                    // Answering No leaves the transaction uncommitted until Close ends it, and
                    // nothing is deleted.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Siete sicuri di eliminare i preventivi selezionati?",
                        "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                        DialogResult.Yes)
                    {
                        foreach (ListViewItem item in preventiviMoto_listView.SelectedItems)
                        {
                            // The stored document is deleted inside the transaction; a later
                            // failure rolls back every such delete made in this loop.
                            SqlCommand comando = new SqlCommand("delete from documentiMotoInteresse where [File] = @file" +
                                " and data = @data and commento = @commento" +
                                " and id_moto_interesse = @id", conn, transaction);
                            comando.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            comando.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                            comando.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                            comando.Parameters.AddWithValue("@id", id);
                            comando.ExecuteNonQuery();

                            item.Remove();

                            // The temp-table delete goes through conn_GLOBALE, outside the
                            // transaction, so a rollback does not restore it.
                            SqlCommand comandoTemp = new SqlCommand("delete from ##docMotoInteresse where id_motoInteresse = @id and nomeFile = @nomeFile" +
                                " and data = @data and commento = @commento", conn_GLOBALE);
                            comandoTemp.Parameters.AddWithValue("@id", id);
                            comandoTemp.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                            comandoTemp.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                            comandoTemp.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                            comandoTemp.ExecuteNonQuery();
                        }
                        // Reached only after every selected item was deleted from both tables.
                        transaction.Commit();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                    transaction.Rollback();
                }
                conn.Close();
            }           
        }

        /// <summary>
        /// Each selection change rebuilds the motorcycle quote list from the temp table.
        /// </summary>
        private void motoInteresseDatagrid_SelectionChanged(object sender, EventArgs e)
        {
            popolaPreventiviMoto();
        }
        #endregion      
        /// <summary>
        /// Rebuilds preventiviMoto_listView from ##docMotoInteresse for every selected motorcycle
        /// of interest, so the list reflects attachments made in this session.
        /// </summary>
        private void popolaPreventiviMoto()
        {
            // Nothing is done while associaPreventivoMotoBtn is disabled, and the current list
            // contents stay as they are.
            if (associaPreventivoMotoBtn.Enabled.Equals(true))
            {
                // The list is cleared once before the loop, so with two selected rows the files of
                // both motorcycles are listed together.
                preventiviMoto_listView.Items.Clear();

                String idMotoInteresse;
                foreach (DataGridViewRow rig in motoInteresseDatagrid.SelectedRows)
                {
                    idMotoInteresse = rig.Cells["IDMotoInteresse"].Value.ToString();
                    // A new connection can read the ## table because SQL Server global temporary
                    // tables are visible to other sessions while they exist.
                    SqlConnection conn = dati.ConnettiDB();
                    conn.Open();
                    SqlTransaction transaction = conn.BeginTransaction();

                    try
                    {
                        // SELECT * is read by ordinal, so this depends on the table's column
                        // order: 1 nomeFile, 2 data, 3 commento, 4 dimensione, 5 path, 6
                        // id_motoInteresse.
                        SqlCommand comando = new SqlCommand("SELECT * from ##docMotoInteresse where id_motoInteresse = @id", conn, transaction);
                        comando.Parameters.AddWithValue("@id", idMotoInteresse);
                        SqlDataReader sqldr = comando.ExecuteReader();
                        while (sqldr.Read())
                        {
                            // Rows without a file name are skipped.
                            if (!(sqldr.IsDBNull(1)))
                            {
                                ListViewItem lvi = new ListViewItem(sqldr.GetString(1));
                                // Subitems are added only for non-null columns, so the
                                // name/date/comment/id/size/path positions line up only when every
                                // column has a value.
                                if (!(sqldr.IsDBNull(2))) lvi.SubItems.Add(sqldr.GetString(2));
                                if (!(sqldr.IsDBNull(3))) lvi.SubItems.Add(sqldr.GetString(3));
                                // Ordinal 6 is read as an int and placed fourth, matching the id
                                // position in the layout built by associaPreventivoMotoBtn_Click.
                                if (!(sqldr.IsDBNull(6))) lvi.SubItems.Add(sqldr.GetInt32(6).ToString());
                                if (!(sqldr.IsDBNull(4))) lvi.SubItems.Add(sqldr.GetString(4));
                                if (!(sqldr.IsDBNull(5))) lvi.SubItems.Add(sqldr.GetString(5));
                                preventiviMoto_listView.Items.AddRange(new ListViewItem[1] { lvi });
                            }
                        }
                        sqldr.Close();
                        // The reader has only read, so Commit merely ends the transaction before
                        // Close.
                        transaction.Commit();
                    }
                    catch (Exception e)
                    {
                        // On any read error the transaction is rolled back and the exception text
                        // shown; rows already added stay in the list.
                        transaction.Rollback();
                        MessageBox.Show(e.ToString());
                    }
                    conn.Close();
                }
            }
        }
    }
}
