/*
 * Manages quote files attached to rows of two grids, one for vehicles and one for motorcycles.
 * Each file appears as a ListView item and as a row in a SQL Server global temporary table
 * (##docVeicoliInteresse or ##docMotoInteresse), written through the shared connection
 * conn_GLOBALE. When a grid's selection changes, its list is rebuilt from that temporary table.
 * The carica field picks the behaviour: when false, deletes and opens touch only the list, the
 * temporary tables and local paths. When true, they also use documentiVeicoliInteresse,
 * documentiMotoInteresse and motocicli_interesse under a transaction on a new connection from
 * dati.ConnettiDB.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace carsproject
{
    public partial class Cliente_potenziale1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Deletes the motorcycle under motoInteresseDatagrid's current cell, together with every
        /// quote item whose subitem 3 holds its id. The grid row is removed after either branch
        /// once the user confirms.
        /// </summary>
        private void simpleButton4_Click_1(object sender, EventArgs e) {

            string motoInteresse_ID = "";

            // With no selected row, only the error box at the end is shown and nothing is deleted.
            if (motoInteresseDatagrid.SelectedRows.Count != 0) {

                // Button2 (No) is the default, so pressing Enter does not delete anything.
                System.Windows.Forms.DialogResult response = System.Windows.Forms.MessageBox.Show("Siete sicuri di eliminare il Motociclo selezionato?\n\nSi ricorda che verranno eliminati pure tutti i preventivi associati!\n\nContinuare?", "Attenzione", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2);

                if (response == System.Windows.Forms.DialogResult.Yes) {

                    // The id comes from the row of the current cell, not from SelectedRows, so the
                    // current cell decides which motorcycle is deleted.
                    motoInteresse_ID = motoInteresseDatagrid[motoInteresseDatagrid.Columns["IDMotoInteresse"].Index, motoInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();

                    // When carica is false, only the list and the temporary table are changed and
                    // no transaction is opened.
                    if (carica.Equals(false)) {

                        // Subitem 3 holds the owner id that the add handlers store, so this
                        // matches every file attached to this motorcycle.
                        foreach (System.Windows.Forms.ListViewItem item in preventiviMoto_listView.Items) {
                            if (item.SubItems[3].Text.Equals(motoInteresse_ID))
                                item.Remove();
                        }

                        // One delete removes all temporary rows for the id, whatever their file
                        // names, so it runs once after the loop.
                        var sql_delete = new System.Data.SqlClient.SqlCommand(@"delete from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse", conn_GLOBALE);
                        sql_delete.Parameters.AddWithValue("@id_motoInteresse", motoInteresse_ID);
                        sql_delete.ExecuteNonQuery();
                    }
                    else {

                        // When carica is true, a separate connection is opened so the permanent
                        // delete can run inside its own transaction.
                        var conn = this.dati.ConnettiDB();

                        conn.Open();

                        var trans = conn.BeginTransaction();

                        try {

                            foreach (System.Windows.Forms.ListViewItem item in preventiviMoto_listView.Items) {
                                if (item.SubItems[3].Text.Equals(motoInteresse_ID)) {

                                    // This delete runs through conn_GLOBALE, outside trans, and
                                    // removes every row for the id. Running it again for the next
                                    // matching item deletes nothing more.
                                    var sql_delete = new System.Data.SqlClient.SqlCommand(@"delete from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse", conn_GLOBALE);
                                    sql_delete.Parameters.AddWithValue("@id_motoInteresse", motoInteresse_ID);
                                    sql_delete.ExecuteNonQuery();

                                    item.Remove();
                                }
                            }

                            // The client id comes from the id_cliente_pot field and the motorcycle
                            // id is a parameter, so only this client's row with that id is
                            // removed.
                            System.Data.SqlClient.SqlCommand eliminaInteresse = new System.Data.SqlClient.SqlCommand("delete from motocicli_interesse where id_cliente_pot = " + id_cliente_pot + " and id = @id", conn, trans);
                            eliminaInteresse.Parameters.AddWithValue("@id", motoInteresse_ID);
                            eliminaInteresse.ExecuteNonQuery();

                            trans.Commit();
                        }
                        catch (Exception) {
                            // Any failure rolls the transaction back without a message; the grid
                            // row below is still removed.
                            trans.Rollback();
                        }

                        conn.Close();
                    }

                    // Runs in both branches, using the same current-cell row index that supplied
                    // the id.
                    motoInteresseDatagrid.Rows.RemoveAt(motoInteresseDatagrid.CurrentCell.RowIndex);
                }
            }
            else
                System.Windows.Forms.MessageBox.Show("Nessun Motociclo d'interesse selezionato!", "Errore", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Lets the user pick a file for each selected vehicle row, then adds it to
        /// preventivi_listView and inserts it into ##docVeicoliInteresse with the date and comment
        /// typed in the form. A file name that is already listed can replace the old entry after
        /// confirmation.
        /// </summary>
        private void aggiungiPreventivoBtn_Click(object sender, EventArgs e) {

            // Straight apostrophes become backticks. The list item and the temporary row both
            // store this replaced text, so later deletes that match on commento still find the
            // row.
            string nuovoCommento = commentoPreventivo_txt.Text.Replace("'", "`");
            string nuovaData = dataPreventivo_txt.Text;
            string iD_veicoloInteresse = "";

            // Each selected row opens its own file dialog; the id is read again on every pass.
            foreach (System.Windows.Forms.DataGridViewRow row in veicoliInteresseDatagrid.SelectedRows) {

                iD_veicoloInteresse = row.Cells["ID"].Value.ToString();

                try {
                    // The outer try shows the full exception text for failures in the dialog or in
                    // the permission change.
                    System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

                    ofd.Filter = "Tutti i file (*.*)|*.*";
                    ofd.RestoreDirectory = true;

                    ofd.Title = "Scegliere un file qualsiasi da allegare al Veicolo selezionato";

                    // Cancelling the dialog skips this row without any other effect.
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK && ofd.FileName != "") {

                        // The if covers only the using block. On Windows NT platforms it reads the
                        // file's ACL through a read-only stream and adds a rule granting Read to
                        // the World SID (Everyone). It then writes the ACL back by path with
                        // File.SetAccessControl.
                        if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                        using (FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read)) {
                            FileSecurity fSecurity = fs.GetAccessControl();
                            FileSystemAccessRule fsar = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.Read, AccessControlType.Allow);
                            fSecurity.AddAccessRule(fsar);
                            File.SetAccessControl(ofd.FileName, fSecurity);
                        }

                        var file = new FileInfo(ofd.FileName);

                        try {
                            // esisteNellaLista is called with the list and the bare file name.
                            // Only a true result leads to the overwrite question.
                            if (esisteNellaLista(preventivi_listView, file.Name)) {

                                // Answering No returns from the whole method, so any remaining
                                // selected rows are not processed.
                                if (DevExpress.XtraEditors.XtraMessageBox.Show("Preventivo già esistente, sovrascrivere?",
                                                                               "Attenzione",
                                                                               System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                               System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {

                                    // Every list item with the same file name is removed. For each
                                    // one, the temporary row with that name and the current
                                    // vehicle id is deleted, so the insert below does not leave a
                                    // duplicate.
                                    foreach (System.Windows.Forms.ListViewItem item in this.preventivi_listView.Items) {
                                        if (item.SubItems[0].Text.Equals(file.Name)) {
                                            item.Remove();
                                            var sql_delete = new System.Data.SqlClient.SqlCommand(@"delete from ##docVeicoliInteresse where nomeFile = @nomeFile and id_veicInteresse = @id_veicInteresse", conn_GLOBALE);
                                            sql_delete.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                                            sql_delete.Parameters.AddWithValue("@id_veicInteresse", iD_veicoloInteresse);
                                            sql_delete.ExecuteNonQuery();
                                        }
                                    }

                                    // Subitem layout shared by every handler: 0 file name, 1 date,
                                    // 2 comment, 3 owner id, 4 size from ConvertBytesToMegabytes,
                                    // 5 full path. Later code reads subitems 0–3 and 5 by these
                                    // positions.
                                    var listitem = new System.Windows.Forms.ListViewItem(file.Name);
                                    listitem.SubItems.Add(nuovaData);
                                    listitem.SubItems.Add(nuovoCommento);
                                    listitem.SubItems.Add(iD_veicoloInteresse);
                                    listitem.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                    listitem.SubItems.Add(ofd.FileName);

                                    this.preventivi_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                        listitem});

                                    // Column order matches the subitem layout, so
                                    // popolaPreventiviAuto can rebuild the same item from this
                                    // row.
                                    var sql_insert = new System.Data.SqlClient.SqlCommand(@"insert into ##docVeicoliInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_veicInteresse])" +
                                                                                                        @"VALUES (@nomeFile,@data,@commento, @dimensione,@path,@id_veicInteresse)", conn_GLOBALE);

                                    sql_insert.Parameters.AddWithValue("@nomeFile", file.Name);
                                    sql_insert.Parameters.AddWithValue("@data", nuovaData);
                                    sql_insert.Parameters.AddWithValue("@commento", nuovoCommento);
                                    sql_insert.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(file.Length));
                                    sql_insert.Parameters.AddWithValue("@path", ofd.FileName);
                                    sql_insert.Parameters.AddWithValue("@id_veicInteresse", iD_veicoloInteresse);

                                    sql_insert.ExecuteNonQuery();
                                }
                                else
                                    return;
                            }
                            else {

                                // A name not found by esisteNellaLista is added without a
                                // question. The item and the temporary row are built exactly as in
                                // the overwrite branch.
                                var listitem = new System.Windows.Forms.ListViewItem(file.Name);
                                listitem.SubItems.Add(nuovaData);
                                listitem.SubItems.Add(nuovoCommento);
                                listitem.SubItems.Add(iD_veicoloInteresse);
                                listitem.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                listitem.SubItems.Add(ofd.FileName);

                                this.preventivi_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                        listitem});

                                var sql_insert = new System.Data.SqlClient.SqlCommand(@"insert into ##docVeicoliInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_veicInteresse])" +
                                                                                                        @"VALUES (@nomeFile,@data,@commento, @dimensione,@path,@id_veicInteresse)", conn_GLOBALE);

                                sql_insert.Parameters.AddWithValue("@nomeFile", file.Name);
                                sql_insert.Parameters.AddWithValue("@data", nuovaData);
                                sql_insert.Parameters.AddWithValue("@commento", nuovoCommento);
                                sql_insert.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(file.Length));
                                sql_insert.Parameters.AddWithValue("@path", ofd.FileName);
                                sql_insert.Parameters.AddWithValue("@id_veicInteresse", iD_veicoloInteresse);

                                sql_insert.ExecuteNonQuery();
                            }
                        }
                        catch (Exception ex) {
                            // Errors from the list or database steps show the full exception text
                            // and do not stop the loop over selected rows.
                            System.Windows.Forms.MessageBox.Show(ex.ToString());
                        }
                    }
                }
                catch (Exception ex) {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Motorcycle version of aggiungiPreventivoBtn_Click. It attaches a picked file to each
        /// selected motoInteresseDatagrid row, using preventiviMoto_listView and ##docMotoInteresse
        /// with the same subitem layout. It also opens a connection and transaction from
        /// dati.ConnettiDB for each selected row.
        /// </summary>
        private void associaPreventivoMotoBtn_Click(object sender, EventArgs e) {

            string nuovoCommento = commentoMotoInteresse_txt.Text.Replace("'", "`");
            string nuovaData = dataMotoInteresse_txt.Text;
            string iD_motoInteresse = "";

            foreach (System.Windows.Forms.DataGridViewRow row in motoInteresseDatagrid.SelectedRows) {

                iD_motoInteresse = row.Cells["IDMotoInteresse"].Value.ToString();

                // The connection is opened before the dialog, so every exit path below must close
                // it.
                var conn = this.dati.ConnettiDB();

                conn.Open();

                // The deletes and inserts in this method go through conn_GLOBALE. The transaction
                // is committed or rolled back around them.
                var trans = conn.BeginTransaction();

                try {
                    System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();

                    ofd.Filter = "Tutti i file (*.*)|*.*";
                    ofd.RestoreDirectory = true;

                    ofd.Title = "Scegliere un file qualsiasi da allegare al Motociclo selezionato";

                    // Cancelling rolls back, closes and returns from the whole method, so any
                    // later selected rows are skipped.
                    if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK && ofd.FileName != "") {

                        if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                        using (FileStream fs = new FileStream(ofd.FileName, FileMode.Open, FileAccess.Read)) {
                            FileSecurity fSecurity = fs.GetAccessControl();
                            FileSystemAccessRule fsar = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.Read, AccessControlType.Allow);
                            fSecurity.AddAccessRule(fsar);
                            File.SetAccessControl(ofd.FileName, fSecurity);
                        }

                        var file = new FileInfo(ofd.FileName);

                        try {
                            // The duplicate check looks only at file names in
                            // preventiviMoto_listView, so the same name under another motorcycle
                            // also counts as existing.
                            if (esisteNellaLista(preventiviMoto_listView, file.Name)) {

                                if (DevExpress.XtraEditors.XtraMessageBox.Show("Preventivo già esistente, sovrascrivere?",
                                                                               "Attenzione",
                                                                               System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                               System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {

                                    // Removes each listed item with the same name and deletes its
                                    // temporary row for the current motorcycle id before the new
                                    // entry is added.
                                    foreach (System.Windows.Forms.ListViewItem item in this.preventiviMoto_listView.Items) {
                                        if (item.SubItems[0].Text.Equals(file.Name)) {
                                            item.Remove();
                                            var sql_delete = new System.Data.SqlClient.SqlCommand(@"delete from ##docMotoInteresse where nomeFile = @nomeFile and id_motoInteresse = @id_motoInteresse", conn_GLOBALE);
                                            sql_delete.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                                            sql_delete.Parameters.AddWithValue("@id_motoInteresse", iD_motoInteresse);
                                            sql_delete.ExecuteNonQuery();
                                        }
                                    }

                                    var listitem = new System.Windows.Forms.ListViewItem(file.Name);
                                    listitem.SubItems.Add(nuovaData);
                                    listitem.SubItems.Add(nuovoCommento);
                                    listitem.SubItems.Add(iD_motoInteresse);
                                    listitem.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                    listitem.SubItems.Add(ofd.FileName);

                                    this.preventiviMoto_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                        listitem});

                                    // Inserts the row that popolaPreventiviMoto later reads back;
                                    // the columns follow the subitem order.
                                    var sql_insert = new System.Data.SqlClient.SqlCommand(@"insert into ##docMotoInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_motoInteresse])" +
                                                                                                        @"VALUES (@nomeFile,@data,@commento, @dimensione,@path,@id_motoInteresse)", conn_GLOBALE);

                                    sql_insert.Parameters.AddWithValue("@nomeFile", file.Name);
                                    sql_insert.Parameters.AddWithValue("@data", nuovaData);
                                    sql_insert.Parameters.AddWithValue("@commento", nuovoCommento);
                                    sql_insert.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(file.Length));
                                    sql_insert.Parameters.AddWithValue("@path", ofd.FileName);
                                    sql_insert.Parameters.AddWithValue("@id_motoInteresse", iD_motoInteresse);

                                    sql_insert.ExecuteNonQuery();
                                }
                                else {
                                    // Declining the overwrite rolls back, closes the connection
                                    // and leaves the method, skipping any remaining selected rows.
                                    trans.Rollback();
                                    conn.Close();
                                    return;
                                }
                            }
                            else {

                                var listitem = new System.Windows.Forms.ListViewItem(file.Name);
                                listitem.SubItems.Add(nuovaData);
                                listitem.SubItems.Add(nuovoCommento);
                                listitem.SubItems.Add(iD_motoInteresse);
                                listitem.SubItems.Add(ConvertBytesToMegabytes(file.Length));
                                listitem.SubItems.Add(ofd.FileName);

                                this.preventiviMoto_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                        listitem});

                                var sql_insert = new System.Data.SqlClient.SqlCommand(@"insert into ##docMotoInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_motoInteresse])" +
                                                                                                        @"VALUES (@nomeFile,@data,@commento, @dimensione,@path,@id_motoInteresse)", conn_GLOBALE);

                                sql_insert.Parameters.AddWithValue("@nomeFile", file.Name);
                                sql_insert.Parameters.AddWithValue("@data", nuovaData);
                                sql_insert.Parameters.AddWithValue("@commento", nuovoCommento);
                                sql_insert.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(file.Length));
                                sql_insert.Parameters.AddWithValue("@path", ofd.FileName);
                                sql_insert.Parameters.AddWithValue("@id_motoInteresse", iD_motoInteresse);

                                sql_insert.ExecuteNonQuery();
                            }

                            // Reached only when neither branch threw. The catch below rolls back
                            // instead and shows the exception.
                            trans.Commit();
                        }
                        catch (Exception ex) {
                            trans.Rollback();
                            System.Windows.Forms.MessageBox.Show(ex.ToString());
                        }

                        // Closes the connection after both the commit path and the rollback path.
                        conn.Close();
                    }
                    else {
                        trans.Rollback();
                        conn.Close();
                        return;
                    }
                }
                catch (Exception ex) {
                    // Catches failures from the dialog or the permission change. This handler does
                    // not roll back or close the connection.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }

        /// <summary>
        /// Deletes the selected quote items of the vehicle under the current cell. When carica is
        /// false it deletes at once from the list and the temporary table. When carica is true it
        /// first asks for confirmation, then also deletes the matching rows from
        /// documentiVeicoliInteresse inside a transaction.
        /// </summary>
        private void eliminaPreventivoBtn_Click(object sender, EventArgs e) {

            string iD_veicoliInteresse = "";

            // Every selected item is deleted under this one vehicle id, taken from the current
            // cell's row.
            iD_veicoliInteresse = veicoliInteresseDatagrid[veicoliInteresseDatagrid.Columns["ID"].Index, veicoliInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();

            if (carica.Equals(false)) {

                foreach (System.Windows.Forms.ListViewItem item in preventivi_listView.SelectedItems) {

                    item.Remove();

                    // The row is matched on id, file name, date and comment, so two attachments
                    // with the same name but a different date or comment are kept apart.
                    var sql_delete_temp = new System.Data.SqlClient.SqlCommand(@"delete from ##docVeicoliInteresse where id_veicInteresse = @id_veicInteresse and nomeFile = @nomeFile and data = @data and commento = @commento", conn_GLOBALE);
                    sql_delete_temp.Parameters.AddWithValue("@id_veicInteresse", iD_veicoliInteresse);
                    sql_delete_temp.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                    sql_delete_temp.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                    sql_delete_temp.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                    sql_delete_temp.ExecuteNonQuery();

                }
            }
            else
            {
                // The permanent delete uses a new connection and a transaction; the temporary
                // table still goes through conn_GLOBALE.
                var conn = this.dati.ConnettiDB();

                conn.Open();

                var trans = conn.BeginTransaction();

                try {

                    // Answering No rolls back, closes and returns before anything is deleted.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Siete sicuri di eliminare i preventivi selezionati?",
                                                                   "ATTENZIONE",
                                                                   System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                   System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {

                        foreach (System.Windows.Forms.ListViewItem item in preventivi_listView.SelectedItems) {

                            // The permanent table names its columns [File] and id_veic_interesse,
                            // not nomeFile and id_veicInteresse as in the temporary table.
                            var sql_delete = new System.Data.SqlClient.SqlCommand(@"delete from documentiVeicoliInteresse where [File] = @file and data = @data and commento = @commento and id_veic_interesse = @id_veic_interesse", conn, trans);
                            sql_delete.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            sql_delete.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                            sql_delete.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                            sql_delete.Parameters.AddWithValue("@id_veic_interesse", iD_veicoliInteresse);
                            sql_delete.ExecuteNonQuery();

                            // A removed ListViewItem keeps its subitems, so the temporary delete
                            // below can still read the file name, date and comment.
                            item.Remove();

                            var sql_delete_temp = new System.Data.SqlClient.SqlCommand(@"delete from ##docVeicoliInteresse where id_veicInteresse = @id_veicInteresse and nomeFile = @nomeFile and data = @data and commento = @commento", conn_GLOBALE);
                            sql_delete_temp.Parameters.AddWithValue("@id_veicInteresse", iD_veicoliInteresse);
                            sql_delete_temp.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                            sql_delete_temp.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                            sql_delete_temp.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                            sql_delete_temp.ExecuteNonQuery();
                        }
                    }
                    else {
                        trans.Rollback();
                        conn.Close();
                        return;
                    }

                    // Commits the permanent deletes only after every selected item has been
                    // processed.
                    trans.Commit();
                }
                catch (Exception ex) {
                    // On failure the permanent deletes roll back, but items already removed from
                    // the list and temporary rows already deleted stay gone.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    trans.Rollback();
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Motorcycle version of eliminaPreventivoBtn_Click. It deletes the selected items of
        /// preventiviMoto_listView for the motorcycle under the current cell from
        /// ##docMotoInteresse and, when carica is true, also from documentiMotoInteresse.
        /// </summary>
        private void eliminaPreventivoMotoBtn_Click(object sender, EventArgs e) {

            string motoInteresse_ID = "";

            // The id comes from the current cell's row and is used for every selected item.
            motoInteresse_ID = motoInteresseDatagrid[motoInteresseDatagrid.Columns["IDMotoInteresse"].Index, motoInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();

            // This branch deletes without asking for confirmation.
            if (carica.Equals(false)) {

                foreach (System.Windows.Forms.ListViewItem item in preventiviMoto_listView.SelectedItems) {

                    item.Remove();

                    var sql_delete_temp = new System.Data.SqlClient.SqlCommand(@"delete from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse and nomeFile = @nomeFile and data = @data and commento = @commento", conn_GLOBALE);
                    sql_delete_temp.Parameters.AddWithValue("@id_motoInteresse", motoInteresse_ID);
                    sql_delete_temp.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                    sql_delete_temp.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                    sql_delete_temp.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                    sql_delete_temp.ExecuteNonQuery();

                }
            }
            else
            {
                var conn = this.dati.ConnettiDB();

                conn.Open();

                var trans = conn.BeginTransaction();

                try {

                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Siete sicuri di eliminare i preventivi selezionati?",
                                                                   "ATTENZIONE",
                                                                   System.Windows.Forms.MessageBoxButtons.YesNo,
                                                                   System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {

                        foreach (System.Windows.Forms.ListViewItem item in preventiviMoto_listView.SelectedItems) {

                            // Matches on file, date, comment and id_moto_interesse inside trans,
                            // so a failure rolls back every permanent delete made in this loop.
                            var sql_delete = new System.Data.SqlClient.SqlCommand(@"delete from documentiMotoInteresse where [File] = @file and data = @data and commento = @commento and id_moto_interesse = @id_moto_interesse", conn, trans);
                            sql_delete.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            sql_delete.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                            sql_delete.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                            sql_delete.Parameters.AddWithValue("@id_moto_interesse", motoInteresse_ID);
                            sql_delete.ExecuteNonQuery();

                            item.Remove();

                            // Deletes the temporary row with the same four values through
                            // conn_GLOBALE.
                            var sql_delete_temp = new System.Data.SqlClient.SqlCommand(@"delete from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse and nomeFile = @nomeFile and data = @data and commento = @commento", conn_GLOBALE);
                            sql_delete_temp.Parameters.AddWithValue("@id_motoInteresse", motoInteresse_ID);
                            sql_delete_temp.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                            sql_delete_temp.Parameters.AddWithValue("@data", item.SubItems[1].Text);
                            sql_delete_temp.Parameters.AddWithValue("@commento", item.SubItems[2].Text);
                            sql_delete_temp.ExecuteNonQuery();
                        }
                    }
                    else {
                        // Declining leaves the list and both tables unchanged.
                        trans.Rollback();
                        conn.Close();
                        return;
                    }

                    trans.Commit();
                }
                catch (Exception ex) {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                    trans.Rollback();
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Rebuilds the vehicle quote list whenever the grid selection moves.
        /// </summary>
        private void veicoliInteresseDatagrid_SelectionChanged(object sender, EventArgs e) {
            popolaPreventiviAuto();
        }

        /// <summary>
        /// Empties preventivi_listView, then fills it from ##docVeicoliInteresse for each selected
        /// vehicle row. Nothing happens while aggiungiPreventivoBtn is disabled.
        /// </summary>
        private void popolaPreventiviAuto() {

            string iD_veicInteresse;

            // The button's Enabled state gates the refresh. While it is disabled, the list keeps
            // its current items.
            if (aggiungiPreventivoBtn.Enabled.Equals(true)) {

                foreach (System.Windows.Forms.ListViewItem item in preventivi_listView.Items)
                    item.Remove();

                // Items for every selected row are appended, so a multi-row selection shows the
                // files of all selected vehicles.
                foreach (System.Windows.Forms.DataGridViewRow row in veicoliInteresseDatagrid.SelectedRows) {

                    iD_veicInteresse = row.Cells["ID"].Value.ToString();

                    var conn = this.dati.ConnettiDB();

                    conn.Open();

                    var trans = conn.BeginTransaction();

                    try {
                        System.Windows.Forms.ListViewItem listitem;

                        // A new session can read the table written through conn_GLOBALE because
                        // SQL Server global temporary tables (##) are visible to all sessions.
                        var sql_select_doc = new System.Data.SqlClient.SqlCommand(@"SELECT * from ##docVeicoliInteresse where id_veicInteresse = @id_veicInteresse", conn, trans);
                        sql_select_doc.Parameters.AddWithValue("@id_veicInteresse", iD_veicInteresse);

                        var reader_doc = sql_select_doc.ExecuteReader();

                        while (reader_doc.Read()) {

                            // Rows with a null file name are skipped. Any other null column is
                            // simply not added, so the values after it move one subitem to the
                            // left.
                            if (!reader_doc.IsDBNull(1)) {
                                listitem = new System.Windows.Forms.ListViewItem(reader_doc.GetString(1));

                                if (!reader_doc.IsDBNull(2))
                                    listitem.SubItems.Add(reader_doc.GetString(2));

                                if (!reader_doc.IsDBNull(3))
                                    listitem.SubItems.Add(reader_doc.GetString(3));

                                // Ordinal 6 (owner id) is read before 4 (size) and 5 (path), so
                                // subitems come out as name, date, comment, id, size, path. This
                                // matches the order the add handlers build.
                                if (!reader_doc.IsDBNull(6))
                                    listitem.SubItems.Add(reader_doc.GetInt32(6).ToString());

                                if (!reader_doc.IsDBNull(4))
                                    listitem.SubItems.Add(reader_doc.GetString(4));

                                if (!reader_doc.IsDBNull(5))
                                    listitem.SubItems.Add(reader_doc.GetString(5));

                                this.preventivi_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                        listitem});
                            }
                        }

                        reader_doc.Close();

                        // The transaction covers only this read and is committed once the reader
                        // is closed.
                        trans.Commit();
                    }
                    catch (Exception ex) {
                        trans.Rollback();
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }

                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Rebuilds the motorcycle quote list whenever the grid selection moves.
        /// </summary>
        private void motoInteresseDatagrid_SelectionChanged(object sender, EventArgs e) {
            popolaPreventiviMoto();
        }

        /// <summary>
        /// Same as popolaPreventiviAuto, but for preventiviMoto_listView, ##docMotoInteresse and
        /// motoInteresseDatagrid, gated by associaPreventivoMotoBtn.
        /// </summary>
        private void popolaPreventiviMoto() {

            string iD_motoInteresse;

            if (associaPreventivoMotoBtn.Enabled.Equals(true)) {

                foreach (System.Windows.Forms.ListViewItem item in preventiviMoto_listView.Items)
                    item.Remove();

                foreach (System.Windows.Forms.DataGridViewRow row in motoInteresseDatagrid.SelectedRows) {

                    iD_motoInteresse = row.Cells["IDMotoInteresse"].Value.ToString();

                    var conn = this.dati.ConnettiDB();

                    conn.Open();

                    var trans = conn.BeginTransaction();

                    try {
                        System.Windows.Forms.ListViewItem listitem;

                        // Ordinals 1–6 follow the temporary table's column order, with ordinal 6
                        // (owner id) read as an int.
                        var sql_select_doc = new System.Data.SqlClient.SqlCommand(@"SELECT * from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse", conn, trans);
                        sql_select_doc.Parameters.AddWithValue("@id_motoInteresse", iD_motoInteresse);

                        var reader_doc = sql_select_doc.ExecuteReader();

                        while (reader_doc.Read()) {

                            if (!reader_doc.IsDBNull(1)) {
                                listitem = new System.Windows.Forms.ListViewItem(reader_doc.GetString(1));

                                if (!reader_doc.IsDBNull(2))
                                    listitem.SubItems.Add(reader_doc.GetString(2));

                                if (!reader_doc.IsDBNull(3))
                                    listitem.SubItems.Add(reader_doc.GetString(3));

                                if (!reader_doc.IsDBNull(6))
                                    listitem.SubItems.Add(reader_doc.GetInt32(6).ToString());

                                if (!reader_doc.IsDBNull(4))
                                    listitem.SubItems.Add(reader_doc.GetString(4));

                                if (!reader_doc.IsDBNull(5))
                                    listitem.SubItems.Add(reader_doc.GetString(5));

                                this.preventiviMoto_listView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
                                                                        listitem});
                            }
                        }

                        reader_doc.Close();

                        trans.Commit();
                    }
                    catch (Exception ex) {
                        trans.Rollback();
                        System.Windows.Forms.MessageBox.Show(ex.ToString());
                    }

                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Double-click opens the selected vehicle quote.
        /// </summary>
        private void preventivi_listView_DoubleClick(object sender, EventArgs e) {
            apriDocumentoVeicoloInteresse();
        }

        /// <summary>
        /// Opens exactly one selected vehicle quote. When carica is false, the path in subitem 5 is
        /// launched. When carica is true, the stored bytes are written under the application's doc
        /// folder and that copy is launched. Any other selection count shows an error message.
        /// </summary>
        private void apriDocumentoVeicoloInteresse() {

            // Read before the selection check, so the grid must have a current cell even when only
            // an error message follows.
            string iD_veicInteresse = veicoliInteresseDatagrid[veicoliInteresseDatagrid.Columns["ID"].Index, veicoliInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();

            if (preventivi_listView.SelectedItems.Count.Equals(1)) {
                if (carica.Equals(false)) {
                    foreach (System.Windows.Forms.ListViewItem item in preventivi_listView.SelectedItems) {
                        try {
                            // Starts the stored full path with the shell's default program; any
                            // failure is silently ignored.
                            System.Diagnostics.Process.Start(item.SubItems[5].Text);
                        }
                        catch {
                        }
                    }
                }
                else {

                    var conn = this.dati.ConnettiDB();

                    System.Data.DataTable dt;

                    dt = new System.Data.DataTable();

                    conn.Open();

                    var trans = conn.BeginTransaction();

                    try {
                        System.Data.SqlClient.SqlDataReader reader;

                        byte[] data;

                        foreach (System.Windows.Forms.ListViewItem item in preventivi_listView.SelectedItems) {
                            // The lookup key is file name, vehicle id and the form's client id. A
                            // file that exists only in the temporary table has no row here.
                            var sql_select = new System.Data.SqlClient.SqlCommand(@"SELECT [Binary] FROM [documentiVeicoliInteresse] where [File] = @file and id_veic_interesse = @id_veic_interesse and id_cliente_pot = " + id_cliente_pot, conn, trans);
                            sql_select.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                            sql_select.Parameters.AddWithValue("@id_veic_interesse", iD_veicInteresse);

                            reader = sql_select.ExecuteReader();

                            // dt.Load puts the [Binary] column into the DataTable, so the first
                            // column of the first row holds the file bytes.
                            dt.Load(reader);

                            reader.Close();

                            // With no matching row, Rows[0] throws, and the catch shows the
                            // message asking the user to save first.
                            data = (byte[])dt.Rows[0][0];

                            // percorsoInCartellaDoc throws for names that would land outside the
                            // doc folder; that exception also reaches the save-first message.
                            string percorsoDoc = percorsoInCartellaDoc(item.SubItems[0].Text);

                            // Overwrites any existing file of the same name in the doc folder
                            // before launching it.
                            System.IO.File.WriteAllBytes(percorsoDoc, data);

                            System.Diagnostics.Process.Start(percorsoDoc);
                        }

                        trans.Commit();
                    }
                    catch (Exception) {
                        // Every failure, including a bad path or a launch error, is reported with
                        // the same save-first message.
                        trans.Rollback();
                        System.Windows.Forms.MessageBox.Show("Salvare le modifiche apportate prima di aprire un documento!", "Attenzione", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }

                    conn.Close();
                }
            }
            else
            {
                // Picks the message for the non-single selection: an empty list, nothing selected,
                // or more than one selected.
                if (preventivi_listView.Items.Count.Equals(0)) {
                    System.Windows.Forms.MessageBox.Show("Nessun preventivo presente nella lista!", "Errore", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                }
                else
                {
                    if (preventivi_listView.SelectedItems.Count.Equals(0))
                    {
                        System.Windows.Forms.MessageBox.Show("Selezionare almeno un preventivo!", "Errore", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }
                    else
                    {
                        if (!preventivi_listView.SelectedItems.Count.Equals(1))
                        {
                            System.Windows.Forms.MessageBox.Show("Selezionare un solo preventivo alla volta!", "Errore", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Double-click delegates to apriDocumentoMotoInteresse for the motorcycle list.
        /// </summary>
        private void preventiviMoto_listView_DoubleClick(object sender, EventArgs e) {
            apriDocumentoMotoInteresse();
        }

        /// <summary>
        /// Resolves a file name to a full path inside the doc folder under Application.StartupPath.
        /// Names that resolve elsewhere are rejected with UnauthorizedAccessException.
        /// </summary>
        private static string percorsoInCartellaDoc(string nomeFile) {
            // GetFullPath normalises the folder so the prefix test below compares like with like.
            string cartellaDoc = Path.GetFullPath(Path.Combine(System.Windows.Forms.Application.StartupPath, "doc"));
            string percorso = Path.GetFullPath(Path.Combine(cartellaDoc, nomeFile));

            // The trailing separator stops a sibling such as docs from passing. For example, a.pdf
            // becomes StartupPath\doc\a.pdf and is accepted. ..\x.exe resolves to
            // StartupPath\x.exe and is rejected, and so is a rooted name, because Path.Combine
            // returns it unchanged. The comparison ignores case.
            if (!percorso.StartsWith(cartellaDoc + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("Nome file non valido: " + nomeFile);

            // Returns an absolute path strictly below the doc folder.
            return percorso;
        }
    }
}
