/*
 * Event handlers for the customer form's document attachments, customer deletion, contact
 * preferences, placeholder text, keyboard shortcuts, quotes for vehicles of interest, and the
 * owned-motorcycle grid. Attachments live in listView1 with three columns: file name, formatted
 * size and full path. The carica field decides whether attachment actions only change that list
 * (false) or also read or write the database (true). Each database action opens a connection from
 * dati.ConnettiDB, begins a transaction on it, then commits or rolls back and closes the
 * connection. Many handlers also read id_cliente and server, which hold the current customer and
 * the server passed to the search and Word forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Diagnostics;
using DevExpress.Utils;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;




namespace carsproject
{
    public partial class Clienti1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Restores the "Seleziona..." placeholder in dark gray when the combo is left empty, so an
        /// empty value never stays visible after focus moves away.
        /// </summary>
        private void combomod_Leave(object sender, EventArgs e)
        {
            if (combomod.Text.Equals(""))
            {
                this.combomod.Text = ("Seleziona...");
                this.combomod.ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// When esclusoCk is checked, all four contact-channel boxes (sms, fax, post, email) are
        /// turned off and locked. When it is unchecked they are unlocked again, but the ticks
        /// cleared earlier are not restored.
        /// </summary>
        private void esclusoCk_Click(object sender, EventArgs e)
        {
            if (esclusoCk.Checked.Equals(false))
            {
                smsCk.Enabled = true;
                faxCk.Enabled = true;
                postaCk.Enabled = true;
                emailCk.Enabled = true;
            }

            else
            {
                // The boxes are disabled and also unticked, so a customer marked as excluded
                // cannot keep any channel selected underneath.
                smsCk.Enabled = false;
                faxCk.Enabled = false;
                postaCk.Enabled = false;
                emailCk.Enabled = false;
                smsCk.Checked = false;
                faxCk.Checked = false;
                postaCk.Checked = false;
                emailCk.Checked = false;
            }
        }

        private void tipologiaCliente_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the Word form without blocking, owned by this form and given the current server
        /// and id_cliente, so it works on whichever customer is loaded at click time.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            WordClienti w = new WordClienti(this, server, id_cliente);
            w.Show(this);

        }

        private void eliminaClienteBtn_Click(object sender, EventArgs e)
        {
            eliminaCliente(id_cliente);
        }

        /// <summary>
        /// Deletes the customer with the given id through the deleteCliente stored procedure after
        /// a Yes/No confirmation; choosing No does nothing and opens no connection. The button
        /// handler passes the loaded id_cliente.
        /// </summary>
        public void eliminaCliente(int id)
        {
            DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show("Eliminare definitavamente questo Cliente?",

              "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (r == DialogResult.Yes)
            {
                // The connection and transaction are created only after confirmation; the
                // connection is closed after both the commit and the rollback path.
                SqlConnection conn = dati.ConnettiDB();
                conn.Open();
                SqlTransaction sqlTran;
                sqlTran = conn.BeginTransaction();

                try
                {
                    SqlCommand cmdNonCliente = new SqlCommand("exec deleteCliente " + id, conn, sqlTran);
                    cmdNonCliente.ExecuteNonQuery();

                    sqlTran.Commit();
                    MessageBox.Show("Cliente eliminato definitivamente!", "Operazione avvenuta con successo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // azzera runs only after a successful commit, so a failed delete leaves the
                    // form contents as they were.
                    azzera();
                }
                catch (Exception ex)
                {
                    // A failure rolls back the procedure's work and shows the full exception text,
                    // including the stack trace, instead of the short message.
                    sqlTran.Rollback();
                    MessageBox.Show(ex.ToString());
                }
                conn.Close();
            }
        }

        private void simpleButton13_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Funzionalità in fase di implementazione!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        /// <summary>
        /// Every item drawn in this list is rendered in bold 10-point Courier New; the handlers
        /// below for the other combos do the same, so they all share one look.
        /// </summary>
        private void studi_cb_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
        }

        private void prof_cb_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
        }

        private void stato_c_cb_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
        }

        private void combokm_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
        }

        private void combomod_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
        }
        private void sesso_c_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
        }
        private void possesso_cb_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
        }
        /// <summary>
        /// Keyboard shortcuts shared with the marca, modello and anni_possesso handlers below:
        /// Enter moves to the next field (here cell_txt), PageDown and PageUp step the main tab
        /// control, and F1, F2, F4, F5, F6, F12 and End press the matching toolbar buttons.
        /// </summary>
        private void prefissoCellulare_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Escape disposes the whole form, not just the field, so unsaved input is
                    // discarded with no prompt.
                    this.Dispose();
                    break;
                case Keys.Return:
                    cell_txt.Focus();
                    break;

                // Keys.Next is PageDown and Keys.Prior is PageUp; they move the selected page of
                // xtraTabControl1 forward or back by one.
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.Prior:

                    xtraTabControl1.SelectedTabPageIndex += -1;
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
        private void prefissoCellulare_txt_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
        }

        private void prefissoCellulare_txt_Enter(object sender, EventArgs e)
        {
            // Entering the field clears it only when it holds the placeholder.
            if (prefissoCellulare_txt.Text.Equals("Seleziona..."))
                prefissoCellulare_txt.Text = "";
            // The text is turned black even when the field held real text, so both typed text and
            // a selected value show in normal color.
            prefissoCellulare_txt.ForeColor = Color.Black;
        }

        /// <summary>
        /// Counterpart of the Enter handler: an empty field gets the placeholder back in dark gray,
        /// so text and color together signal that nothing is chosen.
        /// </summary>
        private void prefissoCellulare_txt_Leave(object sender, EventArgs e)
        {
            if (prefissoCellulare_txt.Text.Equals(""))
            {
                this.prefissoCellulare_txt.Text = ("Seleziona...");
                this.prefissoCellulare_txt.ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Swallows any key whose character IsNumeric rejects, except Backspace, so only digits
        /// typed at the keyboard reach the prefix field.
        /// </summary>
        private void prefissoCellulare_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void descrDocDaAllegare_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lets the user pick any file and adds it to listView1 as name, formatted size and full
        /// path. When carica is true, it also sends the full list of paths to the
        /// salvaDocumentiCliente procedure inside one transaction.
        /// </summary>
        private void allegaBtn_Click(object sender, EventArgs e)
        {
            int i = 0;

            i = listView1.Items.Count;
            i++;

            try
            {
                OpenFileDialog openFile1 = new OpenFileDialog();

                openFile1.Filter = "Tutti i file (*.*)|*.*";
                openFile1.RestoreDirectory = true;
                openFile1.Title = "Scegliere un file di qualsiasi formato da allegare al Cliente";

                // Cancelling the dialog leaves the list and database untouched.
                if (openFile1.ShowDialog() == DialogResult.OK)
                {
                    if (openFile1.FileName != "")
                    {
                        if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                        using (FileStream fs = new FileStream(openFile1.FileName, FileMode.Open, FileAccess.Read))
                        {
                            // On Windows, adds an allow-Read rule for the well-known Everyone
                            // (world) SID to the chosen file's access list and writes it back to
                            // the file before it is attached.
                            FileSecurity fSecurity = fs.GetAccessControl();
                            FileSystemAccessRule fsar = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.Read, AccessControlType.Allow);
                            fSecurity.AddAccessRule(fsar);
                            File.SetAccessControl(openFile1.FileName, fSecurity);
                        }

                        // This line is outside the platform check above, so it runs on every
                        // platform; only the access-list change depends on Win32NT.
                        FileInfo file = new FileInfo(openFile1.FileName);
                        {
                            SqlConnection conn = dati.ConnettiDB();
                            conn.Open();
                            SqlTransaction sqlTran;
                            {
                                sqlTran = conn.BeginTransaction();

                                try
                                {
                                    // Duplicates are detected by file name only, so two different
                                    // folders holding files with the same name count as the same
                                    // document.
                                    if (esisteNellaLista(listView1, file.Name))
                                    {
                                        DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show("Documento già esistente, sovrascrivere?",

                                            "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                        if (r == DialogResult.Yes)
                                        {

                                            // On overwrite, every list entry with the same name is
                                            // removed before the new entry is added, so the list
                                            // ends up with one entry for that name, pointing at
                                            // the newly chosen path.
                                            foreach (ListViewItem itemm in listView1.Items)
                                            {

                                                if (itemm.SubItems[0].Text.Equals(file.Name))
                                                {
                                                    itemm.Remove();
                                                }
                                            }

                                            // With carica false the overwrite only replaces the
                                            // list entry; nothing is written to the database.
                                            if (carica == false)
                                            {
                                                ListViewItem item = new ListViewItem(file.Name);
                                                item.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                                item.SubItems.Add(openFile1.FileName);
                                                listView1.Items.AddRange(new ListViewItem[] { item });
                                            }
                                            else
                                            {
                                                ListViewItem item = new ListViewItem(file.Name);
                                                item.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                                item.SubItems.Add(openFile1.FileName);
                                                listView1.Items.AddRange(new ListViewItem[] { item });

                                                // The procedure receives the whole list, not just
                                                // the new file: the full path of every entry is
                                                // joined with a trailing ";". For example, C:\a.pdf
                                                // and D:\b.doc give "C:\a.pdf;D:\b.doc;".
                                                string insert = "EXEC dbo.salvaDocumentiCliente @documenti, @id_cliente";
                                                string documenti = "";
                                                // Only entries whose third column names a file that
                                                // exists on disk are included, so entries whose path
                                                // does not resolve are left out of the string.
                                                foreach (ListViewItem itemm in listView1.Items)
                                                {
                                                    FileInfo f = new FileInfo(itemm.SubItems[2].Text);
                                                    if (f.Exists)
                                                    {
                                                        documenti += itemm.SubItems[2].Text + ";";
                                                    }
                                                }

                                                SqlCommand cmd = new SqlCommand(insert, conn, sqlTran);
                                                cmd.Parameters.AddWithValue("@documenti", documenti);
                                                cmd.Parameters.AddWithValue("@id_cliente", id_cliente);

                                                cmd.ExecuteNonQuery();
                                            }
                                        }
                                        else
                                        {
                                            // Declining the overwrite rolls back the still-empty
                                            // transaction and closes the connection before
                                            // returning, so the commit and close below are
                                            // skipped.
                                            sqlTran.Rollback();
                                            conn.Close();
                                            return;
                                        }
                                    }
                                    else if (carica == false)
                                    {
                                        ListViewItem item = new ListViewItem(file.Name);
                                        item.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                        item.SubItems.Add(openFile1.FileName);
                                        listView1.Items.AddRange(new ListViewItem[] { item });
                                    }
                                    else
                                    {
                                        ListViewItem item = new ListViewItem(file.Name);
                                        item.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                        item.SubItems.Add(openFile1.FileName);
                                        listView1.Items.AddRange(new ListViewItem[] { item });

                                        // Same list-wide save as in the overwrite branch, here for
                                        // a name not already in the list.
                                        string insert = "EXEC dbo.salvaDocumentiCliente @documenti, @id_cliente";
                                        string documenti = "";
                                        foreach (ListViewItem itemm in listView1.Items)
                                        {
                                            FileInfo f = new FileInfo(itemm.SubItems[2].Text);
                                            if (f.Exists)
                                            {
                                                documenti += itemm.SubItems[2].Text + ";";
                                            }
                                        }

                                        SqlCommand cmd = new SqlCommand(insert, conn, sqlTran);
                                        cmd.Parameters.AddWithValue("@documenti", documenti);
                                        cmd.Parameters.AddWithValue("@id_cliente", id_cliente);
                                        cmd.ExecuteNonQuery();

                                    }
                                    // One commit covers the procedure call of whichever branch
                                    // ran; any exception in the branches rolls back instead and
                                    // shows the full exception text.
                                    sqlTran.Commit();
                                }
                                catch (Exception ex)
                                {
                                    sqlTran.Rollback();
                                    MessageBox.Show(ex.ToString());
                                }
                                conn.Close();
                            }

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Catches errors raised outside the transaction, such as opening the dialog,
                // reading the file, changing its access list or opening the connection.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns true as soon as any entry's first column equals fileName exactly, using ordinal
        /// and case-sensitive comparison; an empty list returns false.
        /// </summary>
        private bool esisteNellaLista(ListView lista, string fileName)
        {
            bool esiste = false;
            foreach (ListViewItem item in lista.Items)
            {
                if (item.SubItems[0].Text.Equals(fileName))
                {
                    esiste = true;
                    break;
                }
                else
                {
                    esiste = false;
                }
            }

            return esiste;
        }

        /// <summary>
        /// Formats a byte count for the size column with three ranges: bytes below 1024, whole
        /// kilobytes below 1 MiB, and megabytes with two decimals from 1 MiB up, using the current
        /// culture's decimal separator.
        /// </summary>
        private static String ConvertBytesToMegabytes(long bytes)
        {
            string tmp = "";
            if (bytes >= (1024 * 1024))
            {
                // Example: 1,572,864 bytes gives 1,572,864 / 1024 / 1024 = 1.5, shown as "1.50
                // MB"; 2048 bytes gives "2 KB"; 500 bytes gives "500 byte".
                tmp = (bytes / 1024.0f / 1024.0f).ToString("0.00") + " MB";
            }
            else if (bytes >= 1024)
            {
                tmp = (bytes / 1024.0f).ToString("0") + " KB";
            }
            else
            {
                tmp = bytes.ToString() + " byte";
            }
            return tmp;
        }

        /// <summary>
        /// Shows one message box per attached document, each holding its file name, or an error
        /// when the list is empty.
        /// </summary>
        private void simpleButton8_Click(object sender, EventArgs e)
        {
            if (!listView1.Items.Count.Equals(0))
            {
                foreach (ListViewItem item in listView1.Items)
                {
                    MessageBox.Show(item.SubItems[0].Text);
                }
            }
            else
            {
                MessageBox.Show("Non è stato allegato nessun documento!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void apriDocumentoBtn_Click(object sender, EventArgs e)
        {
            apriDocumento();
        }

        /// <summary>
        /// Opens the one selected document. With carica false it launches the file at the path
        /// stored in the third column. With carica true it reads the file's bytes from
        /// documenti_cliente, writes them under the application's doc folder and launches that
        /// copy. Any other selection count only shows an explanatory error.
        /// </summary>
        private void apriDocumento()
        {
            if (listView1.SelectedItems.Count.Equals(1))
            {
                if (carica.Equals(false))
                {
                    foreach (ListViewItem item in listView1.SelectedItems)
                    {
                        try
                        {
                            // Process.Start opens the path with the program associated with its
                            // file type; launch errors are ignored on purpose.
                            Process.Start(item.SubItems[2].Text);
                        }
                        catch { }
                    }
                }
                else
                {
                    // Only a read is done here; the transaction just wraps the query and is
                    // committed after the file has been written.
                    SqlConnection conn = dati.ConnettiDB();
                    DataTable myDataTable = new DataTable();

                    conn.Open();
                    SqlTransaction sqlTran;
                    sqlTran = conn.BeginTransaction();

                    try
                    {
                        // Write Bytes as a File
                        foreach (ListViewItem item in listView1.SelectedItems)
                        {
                            // Rows are matched on this customer and the file name in the first list
                            // column, so the name shown in the list must equal the stored [File]
                            // value exactly.
                            SqlCommand cmdDoc = new SqlCommand("SELECT [Binary] FROM [documenti_cliente] where id_cliente = @id_cliente and [File] = @file", conn, sqlTran);
                            cmdDoc.Parameters.AddWithValue("@id_cliente", id_cliente);
                            cmdDoc.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            SqlDataReader myReader = cmdDoc.ExecuteReader();
                            // The DataTable is created once, outside the loop; this is only
                            // correct because exactly one item can be selected when this branch
                            // runs.
                            myDataTable.Load(myReader);
                            myReader.Close();

                            // If no stored row matches the name, Rows[0] throws; the catch below
                            // rolls back and shows the exception message.
                            byte[] blob = (byte[])myDataTable.Rows[0][0];

                            // The copy goes to the doc subfolder of the startup path under the
                            // stored file name, replacing any earlier copy with that name. Writing
                            // fails with an exception if that folder does not exist.
                            File.WriteAllBytes(Application.StartupPath + "\\doc\\" + item.SubItems[0].Text, blob);
                            try
                            {
                                Process.Start(Application.StartupPath + "\\doc\\" + item.SubItems[0].Text);
                            }
                            catch { }

                        }

                        sqlTran.Commit();
                    }
                    catch (Exception ex)
                    {
                        sqlTran.Rollback();
                        MessageBox.Show(ex.Message);
                    }
                    conn.Close();
                }
            }
            else
            {
                // The error text depends on the selection: empty list, nothing selected, or more
                // than one document selected.
                if (listView1.Items.Count.Equals(0))
                {
                    MessageBox.Show("Nessun documento presente nella lista sottostante!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (listView1.SelectedItems.Count.Equals(0))
                    {
                        MessageBox.Show("Selezionare almeno un documento dalla lista sottostante!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else if (!listView1.SelectedItems.Count.Equals(1))
                    {
                        MessageBox.Show("Selezionare un solo documento alla volta!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void simpleButton7_Click(object sender, EventArgs e)
        {
        }

        private void simpleButton9_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the selected documents from the list. With carica true it asks for confirmation
        /// first and deletes each matching documenti_cliente row for this customer and file name in
        /// one transaction.
        /// </summary>
        private void eliminaDocumentoBtn_Click(object sender, EventArgs e)
        {
            // With carica false no confirmation is shown; entries leave the list immediately.
            if (carica.Equals(false))
            {
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    item.Remove();
                }
            }
            else
            {
                SqlConnection conn = dati.ConnettiDB();
                DataTable myDataTable = new DataTable();

                conn.Open();
                SqlTransaction sqlTran;
                sqlTran = conn.BeginTransaction();

                try
                {
                    DialogResult r = DevExpress.XtraEditors.XtraMessageBox.Show("Siete sicuri di eliminare questi documenti?",

                       "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (r == DialogResult.Yes)
                    {
                        foreach (ListViewItem item in listView1.SelectedItems)
                        {
                            // Each list entry is removed right after its row is deleted, so the
                            // list and the table change together, entry by entry, inside the
                            // transaction.
                            SqlCommand cmdDel = new SqlCommand("delete from documenti_cliente where id_cliente = @id_cliente and [File] = @file", conn, sqlTran);
                            cmdDel.Parameters.AddWithValue("@id_cliente", id_cliente);
                            cmdDel.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            cmdDel.ExecuteNonQuery();
                            item.Remove();

                        }
                    }
                    else { sqlTran.Rollback(); conn.Close(); return; }
                    // Reached only after Yes; choosing No rolls back and closes before returning.
                    sqlTran.Commit();
                }
                catch (Exception)
                {
                    // Errors are rolled back with no message shown to the user.
                    sqlTran.Rollback();
                }
                conn.Close();
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            apriDocumento();
        }

        private void registraClienteBtn_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Funzionalità in fase di implementazione!");
        }

        /// <summary>
        /// Each time the tab control gets focus, both vehicle-of-interest grids get light-yellow
        /// alternating rows.
        /// </summary>
        private void xtraTabControl3_Enter(object sender, EventArgs e)
        {
            //Per i DataGridView Automobili e Motociclii
            veicoliInteresseDatagrid.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
            motoInteresseDatagrid.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
        }

        private void caricaVeicInteresseBtn_Click(object sender, EventArgs e)
        {
            aggiungi_veicolo_interesse1();
        }

        /// <summary>
        /// Builds the car search form for this customer form and shows it modally only when its
        /// flagNonTrovati is false after construction.
        /// </summary>
        private void aggiungi_veicolo_interesse1()
        {
            CercaAutomobili c = new CercaAutomobili(this, server);
            if (c.flagNonTrovati == false)
                c.ShowDialog();
        }

        private void veicoliInteresseDatagrid_SelectionChanged(object sender, EventArgs e)
        {
            popolaPreventiviAuto();
        }

        /// <summary>
        /// Refills preventivi_listView with the quotes of every vehicle selected in
        /// veicoliInteresseDatagrid. It runs only while aggiungiPreventivoBtn is enabled; when that
        /// button is disabled the list is not even cleared.
        /// </summary>
        private void popolaPreventiviAuto()
        {
            if (this.aggiungiPreventivoBtn.Enabled.Equals(true))
            {
                preventivi_listView.Items.Clear();
                foreach (DataGridViewRow r in veicoliInteresseDatagrid.SelectedRows)
                {
                    // Reads the selected row's "ID" cell; a separate connection and transaction
                    // are opened for each selected row.
                    string idVeicInteresse = r.Cells["ID"].Value.ToString();

                    SqlConnection conn = dati.ConnettiDB();
                    conn.Open();
                    SqlTransaction sqlTran;
                    {
                        sqlTran = conn.BeginTransaction();

                        try
                        {
                            // ##docVeicoliInteresse is a SQL Server global temporary table, so it
                            // must already exist when this query runs.
                            SqlCommand comm = new SqlCommand("SELECT * from ##docVeicoliInteresse where id_veicInteresse = @idVeicInteresse", conn, sqlTran);
                            comm.Parameters.AddWithValue("@idVeicInteresse", idVeicInteresse);
                            SqlDataReader R = comm.ExecuteReader();

                            while (R.Read())
                            {
                                // Records with a null column 1 are skipped entirely, because
                                // column 1 becomes the item's text.
                                if (!R.IsDBNull(1))
                                {
                                    ListViewItem item = new ListViewItem(R.GetString(1));
                                    if (!R.IsDBNull(2))
                                    {
                                        item.SubItems.Add(R.GetString(2));
                                    }
                                    if (!R.IsDBNull(3))
                                    {
                                        item.SubItems.Add(R.GetString(3));
                                    }
                                    // Columns are added in the order 1, 2, 3, 6, 4, 5, with the
                                    // integer column 6 shown fourth. A null column adds no
                                    // subitem, so later values shift left: if column 3 is null,
                                    // column 6 lands in the third list column.
                                    if (!R.IsDBNull(6))
                                    {
                                        item.SubItems.Add(R.GetInt32(6).ToString());
                                    }
                                    if (!R.IsDBNull(4))
                                    {
                                        item.SubItems.Add(R.GetString(4));
                                    }
                                    if (!R.IsDBNull(5))
                                    {
                                        item.SubItems.Add(R.GetString(5));
                                    }
                                    preventivi_listView.Items.AddRange(new ListViewItem[] { item });
                                }
                            }

                            R.Close();
                            sqlTran.Commit();
                        }
                        catch (Exception ex)
                        {
                            sqlTran.Rollback();
                            MessageBox.Show(ex.ToString());
                        }
                        conn.Close();
                    }

                }
            }
        }


        /// <summary>
        /// Opens the car make search only when the field already has text, and marks open even when
        /// no dialog was shown because nothing was found.
        /// </summary>
        private void marca_txt_Click(object sender, EventArgs e)
        {
            if (!marca_txt.Text.Equals(""))
            {
                // The two boolean arguments are true, false here and false, true in the motorcycle
                // handler below; this is the only difference between the two calls.
                CercaMarca c = new CercaMarca(server, this, true, false);
                if (c.flagNonTrovati == false)
                    c.ShowDialog();
                open = true;
            }
        }

        private void marca_moto_txt_Click(object sender, EventArgs e)
        {
            if (!marca_moto_txt.Text.Equals(""))
            {
                CercaMarca c = new CercaMarca(server, this, false, true);
                if (c.flagNonTrovati == false)
                    c.ShowDialog();
                openmoto = true;
            }
        }

        /// <summary>
        /// Opens the model search for car models of the make stored in idMarcaAuto, but only when
        /// the model field has text and the make field is not empty.
        /// </summary>
        private void modello_txt_Click(object sender, EventArgs e)
        {

            if ((modello_txt.Text) != "")
            {
                if (this.marca_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                CercaModello cerM = new CercaModello(server, this, this.idMarcaAuto, "modelloauto");
                if (cerM.flagNonTrovati == false)
                    cerM.ShowDialog();
                // openm is set to true whether or not the dialog was shown.
                openm = true;
            }
        }

        private void modello_moto_txt_Click(object sender, EventArgs e)
        {

            if ((modello_moto_txt.Text) != "")
            {
                if (this.marca_moto_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Same as the car version, but using idMarcaMoto and "modellomoto".
                CercaModello cerM = new CercaModello(server, this, this.idMarcaMoto, "modellomoto");
                if (cerM.flagNonTrovati == false)
                    cerM.ShowDialog();
                openmm = true;
            }
        }

        private void toolStripButton2_Click_1(object sender, EventArgs e)
        {

        }

        private void simpleButton5_Click_1(object sender, EventArgs e)
        {
            aggiungiMotoPosseduta();
        }

        /// <summary>
        /// Adds one owned motorcycle to dataGridView5 as model id, make, model, years owned and the
        /// form's data value, then clears the three input fields.
        /// </summary>
        private void aggiungiMotoPosseduta()
        {
            string marca_moto = "";
            string modello_moto = "";
            string anni_possesso = "";


            // Apostrophes are replaced with backticks in every text value, for example "Dell'Orto"
            // becomes "Dell`Orto".
            marca_moto = this.marca_moto_txt.Text.Replace("'", "`");


            if (!modello_moto_txt.Text.Equals(""))
                modello_moto = this.modello_moto_txt.Text.Replace("'", "`");

            if (!anni_possesso_moto_txt.Text.Equals(""))
                anni_possesso = this.anni_possesso_moto_txt.Text.Replace("'", "`");


            // Only the model is checked; an empty make still produces a row as long as a model was
            // entered.
            if (!modello_moto.Equals(""))
            {
                // idModelloMoto and this.data are taken as they are at click time, not read from
                // the inputs being added.
                dataGridView5.Rows.Add(new String[] { idModelloMoto, marca_moto, modello_moto, anni_possesso, this.data });
                this.marca_moto_txt.Text = "";
                this.modello_moto_txt.Text = "";
                this.anni_possesso_moto_txt.Text = "";
            }
            else
            {
                MessageBox.Show("Inserire Marca e Modello!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// After a Yes/No confirmation whose default button is No, removes one row from
        /// dataGridView5; with no selected rows it shows an error instead.
        /// </summary>
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            if (!dataGridView5.SelectedRows.Count.Equals(0))
            {


                DialogResult Rispo = MessageBox.Show("Siete sicuri di eliminare il Motore selezionato?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);


                if (Rispo == DialogResult.Yes)
                {
                    // The row removed is the one holding the current cell, which is not
                    // necessarily the selected row, and only one row is removed even when several
                    // are selected.
                    dataGridView5.Rows.RemoveAt(this.dataGridView5.CurrentCell.RowIndex);

                }

            }
            else
            {

                MessageBox.Show("Nessun motore selezionato!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Same shortcut table as the prefix field, except that Enter moves focus on to the model
        /// field.
        /// </summary>
        private void marca_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.modello_txt.Focus();
                    break;

                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.Prior:

                    xtraTabControl1.SelectedTabPageIndex += -1;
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
        /// Same shortcut table, except that Enter moves focus on to the years-owned field.
        /// </summary>
        private void modello_txt_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.anni_possesso_txt.Focus();
                    break;

                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.Prior:

                    xtraTabControl1.SelectedTabPageIndex += -1;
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
        /// Same shortcut table, except that Enter adds the owned car and starts the next entry.
        /// </summary>
        private void anni_possesso_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    // The car is added first, then focus returns to the make field so the next car
                    // can be typed straight away.
                    aggiungiAutoPosseduta();
                    this.marca_txt.Focus();
                    break;

                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.Prior:

                    xtraTabControl1.SelectedTabPageIndex += -1;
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



    }
}
