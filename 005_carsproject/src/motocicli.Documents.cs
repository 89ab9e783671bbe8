/*
 * Handles the motorcycle form's document list and a few of its commands: opening and removing
 * attached documents, keyboard shortcuts, emptying the temporary document folder on close, and
 * deleting a whole motorcycle. The document actions branch on the carica field. When it is false,
 * list rows are handled only in memory, and the third column is used as a file path. When it is
 * true, each row is matched in documenti_motociclo by id_moto and the file name in the first
 * column. Each database action runs in its own transaction, which is committed at the end or
 * rolled back on an exception.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data.SqlClient;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Helpers;


namespace carsproject
{
    public partial class motocicli : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Opens the document only when exactly one row is selected; every other selection count
        /// goes to the message branch.
        /// </summary>
        private void apriDocumento()
        {                       
            if (listView1.SelectedItems.Count.Equals(1))
            {
                if (!carica)
                {
                    foreach (ListViewItem item in listView1.SelectedItems)
                    {
                        try
                        {
                            // Any error from Process.Start is swallowed, so a missing or
                            // unopenable path gives the user no feedback.
                            Process.Start(item.SubItems[2].Text);
                        }
                        catch
                        { }
                    }
                }
                else
                {
                    SqlConnection connection = this.dati.ConnettiDB();
                    SqlDataReader sqlReader;
                    DataTable dataTable1 = new System.Data.DataTable();
                    connection.Open();
                    SqlTransaction transaction = connection.BeginTransaction();
                    try
                    {
                        foreach (ListViewItem item in listView1.SelectedItems)
                        {
                            // The row is found by the motorcycle id and the file name in the first
                            // column; the first column of the first loaded row is then read as the
                            // file's bytes.
                            SqlCommand sqlSelectCommand1 = new SqlCommand("SELECT [Binary] FROM [carsproject].[dbo].[documenti_motociclo] where id_moto = @id_moto and [File] = @file", connection, transaction);
                            sqlSelectCommand1.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            sqlSelectCommand1.Parameters.AddWithValue("@id_moto", id_moto);
                            sqlReader = sqlSelectCommand1.ExecuteReader();
                            dataTable1.Load(sqlReader);
                            sqlReader.Close();
                            // If no row matches, Rows[0] throws, and the catch below rolls back
                            // and shows that exception's message.
                            byte[] contenuto = (byte[])dataTable1.Rows[0][0];
                            // The bytes are written under the doc folder beside the executable
                            // with the listed file name, replacing any earlier copy;
                            // motocicli_FormClosed_1 deletes these copies when the form closes.
                            File.WriteAllBytes(Application.StartupPath + @"\doc\" + item.SubItems[0].Text, contenuto);
                            try
                            {
                                Process.Start(Application.StartupPath + @"\doc\" + item.SubItems[0].Text);
                            }
                            catch
                            { }
                        }
                        // This transaction only reads, so committing or rolling back changes no
                        // data, and the file written to disk is not undone either way.
                        transaction.Commit();
                    }
                    catch (Exception exc)
                    {
                        transaction.Rollback();
                        MessageBox.Show(exc.Message);
                    }
                    connection.Close();
                }
            }
            else
            {
                // Reached when the selection count is not one; the checks go in order from an
                // empty list, to nothing selected, to several rows selected.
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
        private void eliminaDocumentoBtn_Click(object sender, EventArgs e)
        {
            // Without carica the selected rows only leave the list, with no question asked; with
            // it, each one is also deleted from documenti_motociclo after the user confirms.
            if (!carica)
            {
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    item.Remove();
                }
            }
            else
            {
                SqlConnection connection = this.dati.ConnettiDB();
                DataTable dataTable1 = new System.Data.DataTable();
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    // If the user answers No, nothing is deleted, and the empty transaction is
                    // still committed below.
                    if (XtraMessageBox.Show("Siete sicuri di eliminare questi documenti?", "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (ListViewItem item in listView1.SelectedItems)
                        {
                            SqlCommand sqlDeleteCommand = new SqlCommand("delete from documenti_motociclo where id_moto = @id_moto and [File] = @file", connection, transaction);
                            sqlDeleteCommand.Parameters.AddWithValue("@id_moto", id_moto);
                            sqlDeleteCommand.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            sqlDeleteCommand.ExecuteNonQuery();
                            // Each list row is removed right after its delete runs, so if a later
                            // delete throws, the rollback restores the database rows while the
                            // items already removed stay gone from the list.
                            item.Remove();
                        }
                    }
                    transaction.Commit();
                }
                catch (Exception)
                {
                    // A failure is rolled back without showing the user any message.
                    transaction.Rollback();
                }
                connection.Close();
            }
        }
        private void nuovoBtn_Click(object sender, EventArgs e)
        {
            azzera();
        }
        private void newopt_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Return:
                    caricaOptional();
                    ListOptionals.Focus();
                    break;
                // Next and Prior are the Page Down and Page Up keys; they move the tab control one
                // page forward or back.
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex++;
                    break;
                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex--;
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F2:
                    clienti.PerformClick();
                    break;
                case Keys.F4:
                    sposta_btn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
            }
        }

        private void motocicli_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            // Clears the copies that apriDocumento wrote; if the folder was never created, there
            // is nothing to remove.
            DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + @"\doc");
            if (!dir.Exists)
            {
                return;
            }
            FileInfo[] files = dir.GetFiles();
            foreach (var item in files)
            {
                // A file still in use is skipped and stays in place.
                try
                {
                    item.Delete();
                }
                catch (IOException)
                {
                }
            }
        }
        private void eliminaMotoBtn_Click(object sender, EventArgs e)
        {
            eliminaMoto(this.id_moto);
        }
        /// <summary>
        /// Deletes the motorcycle with the given id by calling the deleteMotociclo procedure, but
        /// only after a Yes answer; on success it calls azzera, the same call the new button makes.
        /// </summary>
        public void eliminaMoto(int id)
        {
            if (XtraMessageBox.Show("Eliminare definitavamente questo Motociclo?", "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlConnection connection = this.dati.ConnettiDB();
                connection.Open();
                SqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    // The id is an int, and it is joined into the command text as the procedure's
                    // argument.
                    SqlCommand sqlDeleteCommand = new SqlCommand("exec deleteMotociclo " + id, connection, transaction);
                    sqlDeleteCommand.ExecuteNonQuery();
                    transaction.Commit();
                    MessageBox.Show("Motociclo eliminato definitivamente!", "Operazione avvenuta con successo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    azzera();
                }
                catch (Exception exc)
                {
                    transaction.Rollback();
                    // After the rollback, the full exception text, including the stack trace, is
                    // shown to the user.
                    MessageBox.Show(exc.ToString());
                }
                connection.Close();
            }
        }
    }
}
