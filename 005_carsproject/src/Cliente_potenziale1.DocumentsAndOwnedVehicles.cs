/*
 * Manages the attached documents, owned cars and motorbikes, and vehicles of interest on one
 * client form. Attachments sit in listView1 with the file name in column 0, a readable size in
 * column 1 and the full local path in column 2. When carica is true, adding, opening and deleting
 * also reach the database rows keyed by id_cliente_pot, each through its own dati.ConnettiDB
 * connection and transaction. When carica is false, only the on-screen list and grids change.
 * Owned vehicles come from text fields and lookup dialogs and are added as rows to dataGridView1
 * or dataGridView5, while the key handlers map keys to the form's buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using System.Data.SqlClient;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Data;
using DevExpress.XtraEditors;

namespace carsproject
{
    public partial class Cliente_potenziale1 : RibbonForm
    {
        /// <summary>
        /// Lets the user pick one file, gives everyone read access to it and adds it to listView1.
        /// If an item with the same name already exists, it is replaced only after the user
        /// confirms. When carica is true, the list's existing local paths are then sent to
        /// dbo.salvaDocumentiClientePot inside a transaction; when false, the connection is opened
        /// but nothing is written.
        /// </summary>
        private void allegaBtn_Click(object sender, EventArgs e)
        {
            int i = 0;
            i = listView1.Items.Count;
            i++;
            try
            {
                // OpenFileDialog initialization
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // The "*.*" filter accepts any extension, so no file-type check happens anywhere
                // in this method.
                openFileDialog.Filter = "Tutti i file (*.*)|*.*";
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Title = "Scegliere un file di qualsiasi formato da allegare al Cliente";

                // Cancelling or closing the dialog returns before the list, the file or the
                // database is touched.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (openFileDialog.FileName != "")
                    {
                        // A file that another process holds open for writing fails here,
                        // before the list or the database is touched. The outer catch then shows
                        // the error.
                        if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                        using (FileStream fs = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read))
                        {
                            // The current ACL is read through the open stream, so the new rule is
                            // added on top of the existing entries rather than replacing them.
                            FileSecurity fSecurity = fs.GetAccessControl();
                            // WorldSid is the Everyone group; the rule grants it Read and is
                            // written back by path on the next line, which needs the right to
                            // change the file's permissions.
                            FileSystemAccessRule rule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.Read, AccessControlType.Allow);
                            fSecurity.AddAccessRule(rule);
                            File.SetAccessControl(openFileDialog.FileName, fSecurity);
                        }
                        // FileInfo supplies the bare Name, used as the list key and for the
                        // duplicate test, and Length, used for the size column.
                        FileInfo file = new FileInfo(openFileDialog.FileName);
                        // The connection and transaction are opened before the duplicate test, so
                        // every path below either rolls back or commits and then closes.
                        SqlConnection con = dati.ConnettiDB();
                        con.Open();
                        SqlTransaction trans = con.BeginTransaction();

                        try
                        {
                            // Duplicates are detected by file name alone, so C:\a\x.pdf and
                            // D:\b\x.pdf count as the same document.
                            if (esisteNellaLista(listView1, file.Name))
                            {
                                if (XtraMessageBox.Show("Documento già esistente, sovrascrivere?",
                                    "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    foreach (ListViewItem item in listView1.Items)
                                    {
                                        if (item.SubItems[0].Text.Equals(file.Name))
                                        {
                                            // Items with the same name are removed so that the
                                            // replacement, added with AddRange, takes their place
                                            // at the end of the list.
                                            item.Remove();
                                        }
                                    }
                                    // With carica false the document exists only in the list;
                                    // nothing runs on the transaction, and the commit below ends
                                    // it empty.
                                    if (carica == false)
                                    {
                                        ListViewItem newItem = new ListViewItem(file.Name);
                                        newItem.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                        newItem.SubItems.Add(openFileDialog.FileName);
                                        this.listView1.Items.AddRange(new ListViewItem[] { newItem });
                                    }
                                    else
                                    {
                                        ListViewItem newItem = new ListViewItem(file.Name);
                                        newItem.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                        newItem.SubItems.Add(openFileDialog.FileName);
                                        this.listView1.Items.AddRange(new ListViewItem[] { newItem });
                                        // The stored procedure receives the whole current list
                                        // rather than just the new file, together with the client
                                        // id.
                                        string query = "EXEC dbo.salvaDocumentiClientePot @documenti, @id_cliente_pot";
                                        string documenti = "";
                                        // for each uploaded document
                                        foreach (ListViewItem lvitem in listView1.Items)
                                        {
                                            // Only items whose column 2 still names an existing
                                            // local file are included; items whose path is missing
                                            // on disk are left out of the string.
                                            FileInfo thisfile = new FileInfo(lvitem.SubItems[2].Text);
                                            if (thisfile.Exists)
                                            {
                                                // Each path is followed by a semicolon, so items
                                                // C:\doc\a.pdf and C:\doc\b.jpg give
                                                // "C:\doc\a.pdf;C:\doc\b.jpg;", with a trailing
                                                // separator.
                                                documenti = documenti + lvitem.SubItems[2].Text + ";";
                                            }
                                        }
                                        // The command is bound to trans, so the rollback in the
                                        // catch below undoes it if anything fails.
                                        SqlCommand command2 = new SqlCommand(query, con, trans);
                                        command2.Parameters.AddWithValue("@documenti", documenti);
                                        command2.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                                        command2.ExecuteNonQuery();
                                    }
                                }
                                else
                                {
                                    // Declining the overwrite leaves the list untouched, ends the
                                    // unused transaction and closes the connection before
                                    // returning.
                                    trans.Rollback();
                                    con.Close();
                                    return;
                                }
                            }
                            else
                            {
                                // For a new name there are the same two outcomes as on the
                                // overwrite path: list only, or list plus database save.
                                if (carica == false)
                                {
                                    ListViewItem newItem = new ListViewItem(file.Name);
                                    newItem.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                    newItem.SubItems.Add(openFileDialog.FileName);
                                    this.listView1.Items.AddRange(new ListViewItem[] { newItem });
                                }
                                else
                                {
                                    ListViewItem newItem = new ListViewItem(file.Name);
                                    newItem.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                    newItem.SubItems.Add(openFileDialog.FileName);
                                    this.listView1.Items.AddRange(new ListViewItem[] { newItem });
                                    string query = "EXEC dbo.salvaDocumentiClientePot @documenti, @id_cliente_pot";
                                    string documenti = "";
                                    // for each uploaded document
                                    foreach (ListViewItem lvitem in listView1.Items)
                                    {
                                        FileInfo thisfile = new FileInfo(lvitem.SubItems[2].Text);
                                        if (thisfile.Exists)
                                        {
                                            documenti = documenti + lvitem.SubItems[2].Text + ";";
                                        }
                                    }
                                    SqlCommand command2 = new SqlCommand(query, con, trans);
                                    command2.Parameters.AddWithValue("@documenti", documenti);
                                    command2.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                                    command2.ExecuteNonQuery();
                                }
                            }
                            // Reached for both carica values; when no command ran, the commit only
                            // closes the transaction.
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Undoes the stored-procedure call; the item already added to
                            // listView1 stays in the list even when the save fails.
                            trans.Rollback();
                            MessageBox.Show(ex.ToString());
                        }

                        // chiudere db
                        con.Close();
                    }
                    else
                    {
                        // nessun file aggiunto quando premuto su Ok
                        return;
                    }
                }
                else
                {
                    // nessun file aggiunto quando premuto su Cancel
                    return;
                }
            }
            catch (Exception exx)
            {
                // Catches dialog, permission and connection errors; ToString shows the exception
                // type, message and stack trace.
                MessageBox.Show(exx.ToString());
                return;
            }
        }

        /// <summary>
        /// Linear scan that compares column 0 with string.Equals, which is ordinal and
        /// case-sensitive, so "Doc.pdf" and "doc.pdf" are different names. An empty list returns
        /// false.
        /// </summary>
        private Boolean esisteNellaLista(ListView lista, String fileName)
        {
            Boolean exist = false;
            foreach (ListViewItem lvitem in lista.Items)
            {
                if (lvitem.SubItems[0].Text.Equals(fileName))
                {
                    exist = true;
                    break;
                }
                else
                {
                    exist = false;
                }
            }
            return exist;
        }

        /// <summary>
        /// Picks the unit by thresholds of 1,048,576 and 1,024 bytes: 5,242,880 gives "5.00 MB",
        /// 1,800 gives 1.76 rounded to "2 KB", and 500 gives "500 byte". Megabytes keep two
        /// decimals and kilobytes none, and the decimal separator follows the current culture.
        /// </summary>
        private static string ConvertBytesToMegabytes(long bytes)
        {
            string dim = "";
            if (bytes >= 1048576)
                dim = ((float)bytes / 1024 / 1024).ToString("0.00") + " MB";
            else if (bytes >= 1024)
                dim = ((float)bytes / 1024).ToString("0") + " KB";
            else
                dim = bytes.ToString() + " byte";
            return dim;
        }

        private void apriDocumentoBtn_Click(object sender, EventArgs e)
        {
            apriDocumento();
        }

        /// <summary>
        /// Opens exactly one selected document. With carica false it launches the path in column 2
        /// with its associated program. With carica true it fetches the stored bytes for this
        /// client and file name, writes them under the application's doc folder and launches that
        /// copy. Any other selection count only produces an error message.
        /// </summary>
        private void apriDocumento()
        {
            if (listView1.SelectedItems.Count.Equals(1))
            {
                if (carica == false)
                {
                    foreach (ListViewItem item in listView1.SelectedItems)
                    {
                        try
                        {
                            // Launch errors, such as a moved file or a missing associated program,
                            // are ignored and nothing is shown to the user.
                            System.Diagnostics.Process.Start(item.SubItems[2].Text);
                        }
                        catch
                        {
                            // do nothing
                        }
                    }
                }
                else
                {
                    // apro connessione con il database
                    SqlConnection con = dati.ConnettiDB();
                    // One DataTable serves the loop; because only a single selected item gets
                    // here, Rows[0] is the first row returned for this file.
                    DataTable dt = new DataTable();
                    con.Open();
                    SqlTransaction trans = con.BeginTransaction();

                    try
                    {
                        // get sql reader

                        foreach (ListViewItem item in listView1.SelectedItems)
                        {
                            // The lookup filters on this client and [File]. If several of its
                            // rows share the name, the first one returned is used.
                            SqlCommand selectCommand = new SqlCommand("SELECT [Binary] FROM " +
                                "[carsproject].[dbo].[documenti_clientePot] where id_cliente_pot = @id_cliente_pot and [File] = @file", con, trans);
                            selectCommand.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                            selectCommand.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            SqlDataReader sqlq = selectCommand.ExecuteReader();
                            dt.Load(sqlq);
                            sqlq.Close();

                            // covert them to byte
                            byte[] b;
                            // If no row matches, Rows[0] throws and the catch rolls back and shows
                            // the message; a NULL Binary value fails the byte[] cast and ends in
                            // the same catch.
                            b = (byte[])dt.Rows[0][0];
                            // Writes into the doc folder under the startup path and replaces any
                            // earlier copy with the same name. If that folder does not exist, the
                            // write throws and the catch below handles it.
                            File.WriteAllBytes(Application.StartupPath + "\\doc\\" + item.SubItems[0].Text, b);

                            try
                            {
                                System.Diagnostics.Process.Start(Application.StartupPath + "\\doc\\" + item.SubItems[0].Text);
                            }
                            catch
                            {
                                // do nothing
                            }
                        }

                        // The transaction only wrapped a read, so the commit just releases it.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        MessageBox.Show(ex.Message);
                    }
                    con.Close();
                }
            }
            else
            {
                // The checks run in order, so the most basic problem is reported first: an empty
                // list, then nothing selected, then more than one item selected.
                if (listView1.Items.Count.Equals(0))
                {
                    MessageBox.Show("Nessun documento presente nella lista sottostante!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (listView1.SelectedItems.Count.Equals(0))
                {
                    MessageBox.Show("Selezionare almeno un documento dalla lista sottostante!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (!listView1.SelectedItems.Count.Equals(1))
                {
                    MessageBox.Show("Selezionare un solo documento alla volta!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            apriDocumento();
        }

        /// <summary>
        /// With carica false the selected items are removed from the list without a prompt. With
        /// carica true the user must confirm; then each selected name is deleted from
        /// documenti_clientePot for this client and dropped from the list.
        /// </summary>
        private void eliminaDocumentoBtn_Click(object sender, EventArgs e)
        {
            if (carica == false)
            {
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    item.Remove();
                }
            }
            else
            {
                // apro connessione con il database
                SqlConnection con = dati.ConnettiDB();
                DataTable dt = new DataTable();
                con.Open();
                SqlTransaction trans = con.BeginTransaction();

                try
                {
                    if (XtraMessageBox.Show("Siete sicuri di eliminare questi documenti?",
                        "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                                                 DialogResult.Yes)
                    {
                        foreach (ListViewItem item in listView1.SelectedItems)
                        {
                            // The delete matches on client id and file name, so every stored row
                            // with that name for this client is removed.
                            SqlCommand command = new SqlCommand("delete from documenti_clientePot where "
                                + "id_cliente_pot = @id_cliente_pot and [File] = @file", con, trans);
                            command.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                            command.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            command.ExecuteNonQuery();
                            // Each list item goes right after its row's delete. If a later delete
                            // fails, the earlier items are already gone from the list, although
                            // the rollback restores their rows.
                            item.Remove();
                        }
                    }
                    else
                    {
                        // Declining ends the transaction with no changes and leaves the list as it
                        // was.
                        trans.Rollback();
                        con.Close();
                        return;
                    }

                    trans.Commit();
                }
                catch (Exception)
                {
                    // Errors are rolled back without any message to the user.
                    trans.Rollback();
                }
                con.Close();
            }
        }

        /// <summary>
        /// Key map for the owned-car years field. Escape disposes the whole form, and PageDown or
        /// PageUp moves one tab forward or back. The function keys click form buttons; F2 and F4
        /// are matched but do nothing.
        /// </summary>
        private void anni_possesso_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    aggiungiAutoPosseduta();
                    // Focus goes back to the brand field for the next car; if that field is blank,
                    // entering it opens the brand picker through marca_txt_Enter_1.
                    this.marca_txt.Focus();
                    break;
                case Keys.Cancel:
                    this.eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    this.svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case Keys.PageUp:
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.F3:
                    passa.PerformClick();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.F6:
                    fissaApp.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Appends one row to dataGridView1 from the car fields, in the order id, brand, model,
        /// years, data. idModelloAuto and data are form fields this method reads but does not set.
        /// </summary>
        private void aggiungiAutoPosseduta()
        {
            String marca = "";
            String modello = "";
            String anni = "";

            marca = marca_txt.Text;
            if (!modello_txt.Text.Equals(""))
            {
                // Apostrophes become backticks, so "Giulia 2'0" becomes "Giulia 2`0". The brand is
                // copied as typed, and only the years value is also trimmed.
                modello = modello_txt.Text.Replace("'", "`");
            }

            if (!anni_possesso_txt.Text.Equals(""))
            {
                anni = anni_possesso_txt.Text.Replace("'", "`").Trim();
            }

            // Only the model is required, so a blank brand or years value still adds the row.
            // After a successful add the three fields are cleared for the next entry.
            if (!modello.Equals(""))
            {
                this.dataGridView1.Rows.Add(new string[] { idModelloAuto, marca, modello,
                anni, data });
                marca_txt.Text = "";
                modello_txt.Text = "";
                anni_possesso_txt.Text = "";
            }
            else
            {
                MessageBox.Show("Inserire Marca e Modello!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void aggiungiAutoPossBtn_Click(object sender, EventArgs e)
        {
            aggiungiAutoPosseduta();
        }

        private void button2_Click_2(object sender, EventArgs e)
        {
            // The removed row is the one holding the current cell, which need not be a selected
            // row. The prompt's default button is No.
            if (dataGridView1.SelectedRows.Count != 0)
            {
                DialogResult res = MessageBox.Show("Siete sicuri di eliminare il Veicolo selezionato?",
                    "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (res == DialogResult.Yes)
                {
                    dataGridView1.Rows.RemoveAt(dataGridView1.CurrentCell.RowIndex);
                }
            }
            else
            {
                MessageBox.Show("Nessuna Automobile selezionata!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same key map as the car years field, except that Enter only moves focus to the motorbike
        /// model field.
        /// </summary>
        private void marca_moto_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    this.modello_moto_txt.Focus();
                    break;
                case Keys.Cancel:
                    this.eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    this.svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case Keys.PageUp:
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.F3:
                    passa.PerformClick();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.F6:
                    fissaApp.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Same key map; Enter moves on to the motorbike years field.
        /// </summary>
        private void modello_moto_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    this.anni_possesso_moto_txt.Focus();
                    break;
                case Keys.Cancel:
                    this.eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    this.svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case Keys.PageUp:
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.F3:
                    passa.PerformClick();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.F6:
                    fissaApp.PerformClick();
                    break;
            }
        }

        /// <summary>
        /// Same key map; Enter adds the motorbike and then puts focus on the car brand field
        /// marca_txt, not on the motorbike brand field.
        /// </summary>
        private void anni_possesso_moto_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    aggiungiMotoPosseduta();
                    this.marca_txt.Focus();
                    break;
                case Keys.Cancel:
                    this.eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    this.svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case Keys.PageUp:
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.F3:
                    passa.PerformClick();
                    break;
                case Keys.F2:
                    break;
                case Keys.F4:
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.F6:
                    fissaApp.PerformClick();
                    break;
            }
        }

        private void aggiungiMotoPossBtn_Click(object sender, EventArgs e)
        {
            aggiungiMotoPosseduta();
        }

        /// <summary>
        /// Motorbike version of the car add, writing idModelloMoto, brand, model, years and data to
        /// dataGridView5. Here the brand also has its apostrophes replaced, the years are not
        /// trimmed, and again only the model is required.
        /// </summary>
        private void aggiungiMotoPosseduta()
        {
            String marca = "";
            String modello = "";
            String anni = "";

            marca = marca_moto_txt.Text.Replace("'", "`");
            if (!modello_moto_txt.Text.Equals(""))
            {
                modello = modello_moto_txt.Text.Replace("'", "`");
            }

            if (!anni_possesso_moto_txt.Text.Equals(""))
            {
                anni = anni_possesso_moto_txt.Text.Replace("'", "`");
            }

            if (!modello.Equals(""))
            {
                this.dataGridView5.Rows.Add(new string[] { idModelloMoto, marca, modello,
                anni, data });
                marca_moto_txt.Text = "";
                modello_moto_txt.Text = "";
                anni_possesso_moto_txt.Text = "";
            }
            else
            {
                MessageBox.Show("Inserire Marca e Modello!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as the car-row delete, applied to dataGridView5 and the row of its current cell.
        /// </summary>
        private void simpleButton3_Click_1(object sender, EventArgs e)
        {
            if (dataGridView5.SelectedRows.Count != 0)
            {
                DialogResult resM = MessageBox.Show("Siete sicuri di eliminare il Motore selezionato?",
                        "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (resM == DialogResult.Yes)
                {
                    dataGridView5.Rows.RemoveAt(dataGridView5.CurrentCell.RowIndex);
                }
            }
            else
            {
                MessageBox.Show("Nessun motore selezionato!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the car brand picker when focus enters a blank brand field; the Click handler
        /// below handles a field that is already filled. The dialog shows only while flagNonTrovati
        /// is false, yet open is set to true in both cases.
        /// </summary>
        private void marca_txt_Enter_1(object sender, EventArgs e)
        {
            if (marca_txt.Text.Equals(""))
            {
                // The car handlers pass (true, false) to this lookup; the motorbike handlers pass
                // (false, true).
                CercaMarca cercaMarca = new CercaMarca(server, this, true, false);
                if (cercaMarca.flagNonTrovati == false)
                {
                    cercaMarca.ShowDialog();
                }

                open = true;
            }
        }

        private void marca_txt_Click(object sender, EventArgs e)
        {
            if (!marca_txt.Text.Equals(""))
            {
                CercaMarca cercaMarca = new CercaMarca(server, this, true, false);
                if (cercaMarca.flagNonTrovati == false)
                {
                    cercaMarca.ShowDialog();
                }

                open = true;
            }
        }

        /// <summary>
        /// A model lookup needs brand text first; without it, an error is shown and openm stays
        /// unchanged. The lookup receives idMarcaAuto and "modelloauto", and openm is set even when
        /// the dialog was not shown.
        /// </summary>
        private void modello_txt_Enter_1(object sender, EventArgs e)
        {
            if (modello_txt.Text.Equals(""))
            {
                if (marca_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                CercaModello cercaModello = new CercaModello(server, this, idMarcaAuto, "modelloauto");

                if (cercaModello.flagNonTrovati == false)
                {
                    cercaModello.ShowDialog();
                }

                openm = true;
            }
        }

        /// <summary>
        /// Click version for a field that already holds a model, with the same brand check and the
        /// same effect on openm.
        /// </summary>
        private void modello_txt_Click(object sender, EventArgs e)
        {
            if (!modello_txt.Text.Equals(""))
            {
                if (marca_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                CercaModello cercaModello = new CercaModello(server, this, idMarcaAuto, "modelloauto");

                if (cercaModello.flagNonTrovati == false)
                {
                    cercaModello.ShowDialog();
                }

                openm = true;
            }
        }

        /// <summary>
        /// Motorbike brand picker for a filled field on click; sets openmoto whether or not the
        /// dialog appeared.
        /// </summary>
        private void marca_moto_txt_Click(object sender, EventArgs e)
        {
            if (!marca_moto_txt.Text.Equals(""))
            {
                CercaMarca cercaMarca = new CercaMarca(server, this, false, true);
                if (cercaMarca.flagNonTrovati == false)
                {
                    cercaMarca.ShowDialog();
                }

                openmoto = true;
            }
        }

        /// <summary>
        /// Enter version for a blank motorbike brand field; same flagNonTrovati check and openmoto
        /// update.
        /// </summary>
        private void marca_moto_txt_Enter_1(object sender, EventArgs e)
        {
            if (marca_moto_txt.Text.Equals(""))
            {
                CercaMarca cercaMarca = new CercaMarca(server, this, false, true);
                if (cercaMarca.flagNonTrovati == false)
                {
                    cercaMarca.ShowDialog();
                }

                openmoto = true;
            }
        }

        /// <summary>
        /// Motorbike model lookup on click of a filled field; it passes idMarcaMoto and
        /// "modellomoto" and sets openmm.
        /// </summary>
        private void modello_moto_txt_Click(object sender, EventArgs e)
        {
            if (!modello_moto_txt.Text.Equals(""))
            {
                if (marca_moto_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!",
                        "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                CercaModello cercaModello = new CercaModello(server, this, idMarcaMoto, "modellomoto");

                if (cercaModello.flagNonTrovati == false)
                {
                    cercaModello.ShowDialog();
                }

                openmm = true;
            }
        }

        /// <summary>
        /// Enter version for a blank motorbike model field, with the same brand check as the click
        /// handler.
        /// </summary>
        private void modello_moto_txt_Enter_1(object sender, EventArgs e)
        {
            if (modello_moto_txt.Text.Equals(""))
            {
                if (marca_moto_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                CercaModello cercaModello = new CercaModello(server, this, idMarcaMoto, "modellomoto");

                if (cercaModello.flagNonTrovati == false)
                {
                    cercaModello.ShowDialog();
                }

                openmm = true;
            }
        }

        private void caricaVeicInteresseBtn_Click(object sender, EventArgs e)
        {
            aggiungi_veicolo_interesse1();
        }

        /// <summary>
        /// Opens the car search dialog only while its flagNonTrovati is false.
        /// </summary>
        private void aggiungi_veicolo_interesse1()
        {
            CercaAutomobili cercaAutomobili = new CercaAutomobili(this, server);
            if (cercaAutomobili.flagNonTrovati == false)
            {
                cercaAutomobili.ShowDialog();
            }
        }

        /// <summary>
        /// Motorbike counterpart: the CercaMoto dialog shows only while its flagNonTrovati is
        /// false.
        /// </summary>
        private void caricaMotoInteresseBtn_Click(object sender, EventArgs e)
        {
            CercaMoto cercaMoto = new CercaMoto(this, server);
            if (cercaMoto.flagNonTrovati == false)
            {
                cercaMoto.ShowDialog();
            }
        }

        /// <summary>
        /// Removes the vehicle of interest in the current grid row, together with the quotes in
        /// preventivi_listView whose column 3 holds the same ID, after a prompt whose default is
        /// No.
        /// </summary>
        private void eliminaVeicoloInteresseBtn_Click(object sender, EventArgs e)
        {
            String idDaEliminare = "";
            if (veicoliInteresseDatagrid.SelectedRows.Count != 0)
            {
                DialogResult res = MessageBox.Show("Siete sicuri di eliminare il Veicolo selezionato?" +
                    "\n\nSi ricorda che verranno eliminati pure tutti i preventivi associati!" +
                    "\n\nContinuare?", "Attenzione", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                if (res == DialogResult.Yes)
                {
                    // The ID is read as text from the "ID" column of the row holding the current
                    // cell.
                    idDaEliminare = veicoliInteresseDatagrid[
                            veicoliInteresseDatagrid.Columns["ID"].Index,
                                veicoliInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();

                    // With carica false the quotes exist only in the list and in the global
                    // temporary table ##docVeicoliInteresse, which is reached through
                    // conn_GLOBALE. That connection must already be open when this runs.
                    if (carica == false)
                    {
                        // eliminare anche i preventivi

                        foreach (ListViewItem prevItem in this.preventivi_listView.Items)
                        {
                            if (prevItem.SubItems[3].Text.Equals(idDaEliminare))
                            {
                                prevItem.Remove();
                            }
                        }

                        // A single delete removes every document row carrying this vehicle id,
                        // however many quotes were removed from the list.
                        SqlCommand command = new SqlCommand("delete from ##docVeicoliInteresse where " +
                            "id_veicInteresse = @id_veicInteresse", conn_GLOBALE);
                        command.Parameters.AddWithValue("@id_veicInteresse", idDaEliminare);
                        command.ExecuteNonQuery();
                    }
                    else
                    {
                        SqlConnection con;
                        SqlTransaction trans;
                        con = dati.ConnettiDB();
                        DataTable dt = new DataTable();
                        con.Open();
                        trans = con.BeginTransaction();

                        try
                        {
                            // eliminare anche i preventivi
                            foreach (ListViewItem prevItem in this.preventivi_listView.Items)
                            {
                                if (prevItem.SubItems[3].Text.Equals(idDaEliminare))
                                {
                                    // This delete runs on conn_GLOBALE rather than on trans, so
                                    // the rollback below does not restore those rows. It repeats
                                    // for each matching quote with the same id.
                                    SqlCommand command = new SqlCommand("delete from ##docVeicoliInteresse where " +
                                        "id_veicInteresse = @id_veicInteresse", conn_GLOBALE);
                                    command.Parameters.AddWithValue("@id_veicInteresse", idDaEliminare);
                                    command.ExecuteNonQuery();
                                    prevItem.Remove();
                                }
                            }

                            // eliminare il veicolo di interesse
                            SqlCommand command2 = new SqlCommand("delete from veicoli_interesse where "
                                + "id_cliente_pot = @id_cliente_pot and id = @id", con, trans);
                            command2.Parameters.AddWithValue("@id_cliente_pot", id_cliente_pot);
                            command2.Parameters.AddWithValue("@id", idDaEliminare);
                            command2.ExecuteNonQuery();
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                            // On failure the message is shown first and then the vehicle delete is
                            // rolled back; quote items already removed from the list stay removed.
                            trans.Rollback();
                        }
                        con.Close();
                    }
                    // The grid row is removed after either branch, including after a failure that
                    // was caught and rolled back.
                    veicoliInteresseDatagrid.Rows.RemoveAt(veicoliInteresseDatagrid.CurrentCell.RowIndex);
                }
            }
            else
            {
                MessageBox.Show("Nessuna Automobile d'interesse selezionata!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
