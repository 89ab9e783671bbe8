/*
 * Event handlers of the client form cover four areas: attaching quote files to vehicles of
 * interest, managing the campaigns grid, editing rich-text notes, and entering personal or company
 * data. Each quote attachment is written both to preventivi_listView and to the
 * ##docVeicoliInteresse table through the shared conn_GLOBALE connection, so the list and the
 * table must be kept in step. Campaign actions each open their own connection from
 * this.dati.ConnettiDB. Each read, delete or outcome change runs in a transaction that is
 * committed or rolled back before that connection is closed. The notes toolbar and the separate
 * tool strip buttons apply the same formatting steps to note_txt, and two key handlers share one
 * map of keyboard shortcuts to the form's buttons.
 */
namespace carsproject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraBars.Ribbon.ViewInfo;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using modelli_stampa;
    
    
    public partial class Clienti1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        
        /// <summary>
        /// Runs once per selected row of veicoliInteresseDatagrid and shows a file dialog for each
        /// row. Selecting three vehicles therefore asks three times and can attach a different file
        /// to each. Cancelling a dialog skips only that vehicle. Each accepted file is given read
        /// access for the Everyone SID on Windows NT, then added to the list and the temp table.
        /// When its name is already listed, the user is first asked whether to overwrite. Answering
        /// No to that question ends the whole handler, so later selected vehicles are not
        /// processed.
        /// </summary>
        private void aggiungiPreventivoBtn_Click(object sender, System.EventArgs e)
        {
            // The comment and date are read once before the loop, so every selected vehicle gets
            // the same values. Single quotes become backticks: "l'auto nuova" is stored as "l`auto
            // nuova", both in the list and in the table.
            string testo = commentoPreventivo_txt.Text.Replace("\'", "`");
            string data = dataPreventivo_txt.Text;
            foreach (DataGridViewRow dr in veicoliInteresseDatagrid.SelectedRows)
            {
                // This ID is the vehicle key. It is stored in column 3 of the list item and in the
                // id_veicInteresse column, and the overwrite delete below matches on it.
                String id_veicoloInteresse = dr.Cells["ID"].Value.ToString();
                try
                {
                    OpenFileDialog loadfile = new OpenFileDialog();
                    loadfile.Filter = "Tutti i file (*.*)|*.*";
                    loadfile.RestoreDirectory = true;
                    loadfile.Title = "Scegliere un file qualsiasi da allegare al Veicolo selezionato";
                    // An empty FileName with an OK result is treated the same as a cancel, and
                    // nothing is attached for this vehicle.
                    if (((loadfile.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                                && (loadfile.FileName != "")))
                    {
                        // A file that another process holds open for writing fails here: the
                        // outer catch reports the error and
                        // the loop moves on to the next vehicle.
                        FileStream fs = new FileStream(loadfile.FileName, FileMode.Open, FileAccess.Read);
                        try
                        {
                            if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                            {
                            // Read access for the Everyone SID (WorldSid) is added to the security
                            // read from the open stream, then written back through the file path.
                            // Writing it back needs the current user to be allowed to change the
                            // file's permissions. When that fails, the exception reaches the outer
                            // catch and this vehicle is skipped.
                            FileSecurity fileSecurity = fs.GetAccessControl();
                            FileSystemAccessRule accessRule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.Read, AccessControlType.Allow);
                            fileSecurity.AddAccessRule(accessRule);
                            File.SetAccessControl(loadfile.FileName, fileSecurity);
                            }
                        }
                        finally
                        {
                            // The finally closes the stream even when the permission change
                            // throws. The stream is opened only to read and set the ACL; nothing
                            // reads its content.
                            if ((fs != null))
                            {
                                fs.Dispose();
                            }
                        }
                        // Name is the file name without its folder; it is what the list and the
                        // duplicate check compare. Length is in bytes and is turned into the size
                        // text that is shown and stored.
                        FileInfo nomefile = new FileInfo(loadfile.FileName);
                        try
                        {
                            // A name that is already listed leads to the overwrite prompt. Yes
                            // removes the old entry and adds the new one; No returns from the
                            // handler at once.
                            if (esisteNellaLista(preventivi_listView, nomefile.Name))
                            {
                                if ((DevExpress.XtraEditors.XtraMessageBox.Show("Preventivo già esistente, sovrascrivere?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes))
                                {
                                    // RIMOZIONE PREVENTIVO PRECEDENTE DALLA LISTA
                                    foreach (ListViewItem item in preventivi_listView.Items)
                                    {
                                        // The list match uses only the file name in column 0, so
                                        // list items with that name are removed whatever vehicle
                                        // they belong to. The SQL delete below, by contrast, is
                                        // limited to rows of the current vehicle.
                                        if (item.SubItems[0].Text.Equals(nomefile.Name))
                                        {
                                            item.Remove();
                                            // Deletes the row in ##docVeicoliInteresse with this
                                            // file name for this vehicle only. A
                                            // "##" name is a SQL Server global temporary table, so
                                            // it lives only while the session that created it
                                            // exists.
                                            SqlCommand secmd = new SqlCommand("delete from ##docVeicoliInteresse where nomeFile = @nomeFile and id_veicInteresse = @id_veicInteresse", conn_GLOBALE);
                                            secmd.Parameters.AddWithValue("@nomeFile", item.SubItems[0].Text);
                                            secmd.Parameters.AddWithValue("@id_veicInteresse", id_veicoloInteresse);
                                            // The delete runs on conn_GLOBALE without a
                                            // transaction, so it stays in effect even if the
                                            // insert that follows fails.
                                            secmd.ExecuteNonQuery();
                                        }
                                    }
                                    // AGGIUNTA PREVENTIVO SOSTITUITIVO ALLA LISTVIEW
                                    ListViewItem preventivo = new ListViewItem(nomefile.Name);
                                    // Column order is name, date, comment, vehicle ID, size, full
                                    // path. The overwrite search reads column 0, so the name has
                                    // to stay first.
                                    preventivo.SubItems.Add(data);
                                    preventivo.SubItems.Add(testo);
                                    preventivo.SubItems.Add(id_veicoloInteresse);
                                    preventivo.SubItems.Add(ConvertBytesToMegabytes(nomefile.Length));
                                    preventivo.SubItems.Add(loadfile.FileName);
                                    preventivi_listView.Items.AddRange(new ListViewItem[] {
                                                preventivo});
                                    // AGGIUNTA PREVENTIVO NELLA TABELLA ##docVeicoliInteresse
                                    SqlCommand cmd = new SqlCommand(("insert into ##docVeicoliInteresse" +  "([nomeFile],[data],[commento], [dimensione],[path],[id_veicInteresse])" 
                                                    + "VALUES " +  "(@nomeFile,@data,@commento, @dimensione,@path,@id_veicInteresse)"), 
                                            conn_GLOBALE);
                                    // The insert stores the same six values as the list item. The
                                    // path is where the file was picked, so the row points at that
                                    // location rather than holding the file's bytes. The date goes
                                    // in as the raw text of dataPreventivo_txt.
                                    cmd.Parameters.AddWithValue("@nomeFile", nomefile.Name);
                                    cmd.Parameters.AddWithValue("@data", data);
                                    cmd.Parameters.AddWithValue("@commento", testo);
                                    cmd.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(nomefile.Length));
                                    cmd.Parameters.AddWithValue("@path", loadfile.FileName);
                                    cmd.Parameters.AddWithValue("@id_veicInteresse", id_veicoloInteresse);
                                    cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    // Leaves the whole handler, not just the loop, so any
                                    // remaining selected vehicles get no dialog.
                                    return;
                                }
                            }
                            else
                            {
                                // AGGIUNTA PREVENTIVO ALLA LISTVIEW
                                ListViewItem preventivo = new ListViewItem(nomefile.Name);
                                // Builds the same list item and runs the same insert as the
                                // overwrite branch; this branch is used when the name is not yet
                                // listed.
                                preventivo.SubItems.Add(data);
                                preventivo.SubItems.Add(testo);
                                preventivo.SubItems.Add(id_veicoloInteresse);
                                preventivo.SubItems.Add(ConvertBytesToMegabytes(nomefile.Length));
                                preventivo.SubItems.Add(loadfile.FileName);
                                preventivi_listView.Items.AddRange(new ListViewItem[] {
                                            preventivo});
                                // AGGIUNTA PREVENTIVO NELLA TABELLA ##docVeicoliInteresse
                                SqlCommand cmd = new SqlCommand(("insert into ##docVeicoliInteresse" +  "([nomeFile],[data],[commento], [dimensione],[path],[id_veicInteresse])" 
                                                + "VALUES " +  "(@nomeFile,@data,@commento, @dimensione,@path,@id_veicInteresse)"), 
                                        conn_GLOBALE);
                                cmd.Parameters.AddWithValue("@nomeFile", nomefile.Name);
                                cmd.Parameters.AddWithValue("@data", data);
                                cmd.Parameters.AddWithValue("@commento", testo);
                                cmd.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(nomefile.Length));
                                cmd.Parameters.AddWithValue("@path", loadfile.FileName);
                                cmd.Parameters.AddWithValue("@id_veicInteresse", id_veicoloInteresse);
                                cmd.ExecuteNonQuery();
                            }
                        }
                        catch (System.Exception ex)
                        {
                            // The list item is added before the insert runs. An insert that throws
                            // therefore leaves the item in the list, and this catch shows the full
                            // exception text before the loop moves on to the next vehicle.
                            System.Windows.Forms.MessageBox.Show(ex.ToString());
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Catches failures from the dialog, the file open and the permission change.
                    // The message is shown and the next selected vehicle is processed.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
            }
        }
        
        /// <summary>
        /// Acts only on clicks in the cell content of column 5, reading the Allegato and
        /// TipoCampagna cells of the row that holds CurrentCell. For EMAIL the Allegato text is
        /// shown as the e-mail subject, and for SMS as the message text. For any other type it is
        /// used as a file name: the file is fetched from documenti_campagne, written under the
        /// application folder and opened.
        /// </summary>
        private void campagneDataGridView_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            string selezionato = "";
            // Column 5 is matched by position, so moving or inserting columns changes which column
            // opens attachments.
            if ((e.ColumnIndex == 5))
            {
                selezionato = campagneDataGridView[campagneDataGridView.Columns["Allegato"].Index, campagneDataGridView.CurrentCell.RowIndex].Value.ToString();
                if (campagneDataGridView[campagneDataGridView.Columns["TipoCampagna"].Index, campagneDataGridView.CurrentCell.RowIndex].Value.ToString().Equals("EMAIL"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(selezionato, "Oggetto dell\'E-mail", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // Any type other than EMAIL or SMS, including an empty one, goes to the file
                    // branch.
                    if (!campagneDataGridView[campagneDataGridView.Columns["TipoCampagna"].Index, campagneDataGridView.CurrentCell.RowIndex].Value.ToString().Equals("SMS"))
                    {
                        // A separate connection from this.dati.ConnettiDB is opened for each click
                        // instead of conn_GLOBALE. It is closed after either the commit or the
                        // rollback.
                        SqlConnection connessione = this.dati.ConnettiDB();
                        SqlTransaction transazione;
                        DataTable dt = new DataTable();
                        connessione.Open();
                        transazione = connessione.BeginTransaction();
                        try
                        {
                            // The read runs inside the transaction, which covers only this read.
                            // The commit below runs only after the file has been written and
                            // launched.
                            SqlCommand selcmd = new SqlCommand("SELECT [Binary] FROM [documenti_campagne] where [File] = @file", connessione, transazione);
                            selcmd.Parameters.AddWithValue("@file", selezionato);
                            SqlDataReader reader = selcmd.ExecuteReader();
                            dt.Load(reader);
                            reader.Close();
                            // Takes the first row and first column. With no row for this file
                            // name, Rows[0] throws; with a NULL Binary, the cast throws. Both go
                            // to the catch, which shows the message and rolls back.
                            byte[] bytesDoc = (byte[])dt.Rows[0][0];
                            // Writes to the doc folder under Application.StartupPath, replacing
                            // any file of the same name there. WriteAllBytes does not create
                            // folders, so a missing doc folder throws into the catch below.
                            System.IO.File.WriteAllBytes((Application.StartupPath + ("\\doc\\" + selezionato)), bytesDoc);
                            try
                            {
                                // Starting the path opens the file with the program associated
                                // with its type. Any launch error is ignored, so the transaction
                                // still commits.
                                System.Diagnostics.Process.Start((Application.StartupPath + ("\\doc\\" + selezionato)));
                            }
                            catch
                            {
                            }
                            transazione.Commit();
                        }
                        catch (System.Exception ex)
                        {
                            System.Windows.Forms.MessageBox.Show(ex.Message);
                            transazione.Rollback();
                        }
                        connessione.Close();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(selezionato, "Testo del Messaggio", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }
        
        /// <summary>
        /// Needs at least one selected row, but deletes only the row that holds CurrentCell, so
        /// with several rows selected just one campaign is removed. The confirmation defaults to No
        /// (Button2). The delete targets adesioni_campagne, keyed by the IdCampagna cell value.
        /// </summary>
        private void eliminaCampagnaBtn_Click(object sender, System.EventArgs e)
        {
            string idcampagna = "";
            System.Windows.Forms.DialogResult conferma;
            if ((this.campagneDataGridView.SelectedRows.Count != 0))
            {
                conferma = System.Windows.Forms.MessageBox.Show("Siete sicuri di eliminare la Campagna selezionata?", 
                        "Attenzione", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2);
                if ((conferma == System.Windows.Forms.DialogResult.Yes))
                {
                    idcampagna = campagneDataGridView[campagneDataGridView.Columns["IdCampagna"].Index, campagneDataGridView.CurrentCell.RowIndex].Value.ToString();
                    SqlConnection connessione = this.dati.ConnettiDB();
                    DataTable dt = new DataTable();
                    connessione.Open();
                    SqlTransaction transazione = connessione.BeginTransaction();
                    try
                    {
                        SqlCommand delcmd = new SqlCommand("DELETE FROM [adesioni_campagne] WHERE id = @id", connessione, transazione);
                        delcmd.Parameters.AddWithValue("@id", idcampagna);
                        delcmd.ExecuteNonQuery();
                        // The grid row is removed before Commit. If Commit throws, the row is
                        // already gone from the grid while the delete itself is rolled back.
                        campagneDataGridView.Rows.RemoveAt(campagneDataGridView.CurrentCell.RowIndex);
                        transazione.Commit();
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                        transazione.Rollback();
                    }
                    connessione.Close();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Nessuna Campagna selezionata!", "Errore", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        private void aggiungiCampagnaBtn_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.MessageBox.Show("Funzione in fase di implementazione!");
        }
        
        private void campagneDataGridView_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
        }
        
        /// <summary>
        /// Reacts only to the Esito checkbox column and writes its state at once. A ticked box
        /// sends stato "1" and an unticked one "0", together with the row's IdCampagna, to the
        /// stored procedure modificaEsitoCampagna in its own transaction. Saving at the click
        /// relies on campagneDataGridView_CurrentCellDirtyStateChanged committing the edit;
        /// otherwise a checkbox change is raised only when the cell leaves edit mode.
        /// </summary>
        private void campagneDataGridView_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            string selezionato = "";
            string stato = "";
            if ((campagneDataGridView.Columns[e.ColumnIndex].Name == "Esito"))
            {
                DataGridViewCheckBoxCell chk = ((DataGridViewCheckBoxCell)(campagneDataGridView.Rows[e.RowIndex].Cells["Esito"]));
                selezionato = campagneDataGridView.Rows[e.RowIndex].Cells["IdCampagna"].Value.ToString();
                campagneDataGridView.Invalidate();
                // A checked cell holds the boolean true, whose text is "True". Any other text,
                // such as "False", counts as unticked.
                if (chk.Value.ToString().Equals("True"))
                {
                    stato = "1";
                }
                else
                {
                    stato = "0";
                }
                SqlConnection connessione = this.dati.ConnettiDB();
                connessione.Open();
                SqlTransaction transazione = connessione.BeginTransaction();
                try
                {
                    // Both values are passed to the procedure as string parameters, not
                    // concatenated into the SQL text.
                    SqlCommand esitocmd = new SqlCommand("exec modificaEsitoCampagna @stato, @id", connessione, transazione);
                    esitocmd.Parameters.AddWithValue("@stato", stato);
                    esitocmd.Parameters.AddWithValue("@id", selezionato);
                    esitocmd.ExecuteNonQuery();
                    transazione.Commit();
                }
                catch (System.Exception ex)
                {
                    transazione.Rollback();
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                connessione.Close();
            }
        }
        
        private void campagneDataGridView_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        
        private void campagneDataGridView_SelectionChanged(object sender, System.EventArgs e)
        {
        }
        
        private void campagneDataGridView_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        
        /// <summary>
        /// Commits a pending edit as soon as the current cell becomes dirty. This makes a checkbox
        /// click raise CellValueChanged straight away, so Esito is saved without the user leaving
        /// the cell.
        /// </summary>
        private void campagneDataGridView_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
        {
            if (campagneDataGridView.IsCurrentCellDirty)
            {
                campagneDataGridView.CommitEdit(System.Windows.Forms.DataGridViewDataErrorContexts.Commit);
            }
        }
        
        private void campagneDataGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        
        /// <summary>
        /// Dispatches on each button's ToolTipText, so the tooltip strings act as command names; a
        /// button whose tooltip matches no case does nothing. Style changes use XOR to toggle one
        /// flag and keep the rest: Bold|Italic ^ Bold gives Italic, and applying it again gives
        /// Bold|Italic back.
        /// </summary>
        private void tb1_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ToolTipText)
            {
                case "Bold":
                    // SelectionFont is null when the selection mixes fonts, and in that case the
                    // style buttons do nothing.
                    if ((note_txt.SelectionFont != null))
                    {
                        note_txt.SelectionFont = new System.Drawing.Font(note_txt.SelectionFont, (note_txt.SelectionFont.Style ^ System.Drawing.FontStyle.Bold));
                    }
                    break;
                case "Italic":
                    if ((note_txt.SelectionFont != null))
                    {
                        note_txt.SelectionFont = new System.Drawing.Font(note_txt.SelectionFont, (note_txt.SelectionFont.Style ^ System.Drawing.FontStyle.Italic));
                    }
                    break;
                case "Underline":
                    if ((note_txt.SelectionFont != null))
                    {
                        note_txt.SelectionFont = new System.Drawing.Font(note_txt.SelectionFont, (note_txt.SelectionFont.Style ^ System.Drawing.FontStyle.Underline));
                    }
                    break;
                case "Strikeout":
                    if ((note_txt.SelectionFont != null))
                    {
                        note_txt.SelectionFont = new System.Drawing.Font(note_txt.SelectionFont, (note_txt.SelectionFont.Style ^ System.Drawing.FontStyle.Strikeout));
                    }
                    break;
                case "Nuovo":
                    // Clears all notes text at once, with no confirmation.
                    note_txt.Text = "";
                    break;
                case "Left":
                    note_txt.SelectionAlignment = HorizontalAlignment.Left;
                    break;
                case "Right":
                    note_txt.SelectionAlignment = HorizontalAlignment.Right;
                    break;
                case "Center":
                    note_txt.SelectionAlignment = HorizontalAlignment.Center;
                    break;
                // The dialog starts from the selection's font, or from the control font when the
                // selection mixes fonts. In that mixed case the chosen font is assigned to the
                // control's Font rather than to the selection.
                case "Font":
                    if ((note_txt.SelectionFont != null))
                    {
                        fontDialog1.Font = note_txt.SelectionFont;
                    }
                    else
                    {
                        fontDialog1.Font = note_txt.Font;
                    }
                    if ((fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                    {
                        if ((note_txt.SelectionFont != null))
                        {
                            note_txt.SelectionFont = fontDialog1.Font;
                        }
                        else
                        {
                            note_txt.Font = fontDialog1.Font;
                        }
                    }
                    break;
                case "Color":
                    // The colour dialog starts from the selection colour, and its result is
                    // applied only to the selection.
                    colorDialog1.Color = note_txt.SelectionColor;
                    if ((colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                    {
                        note_txt.SelectionColor = colorDialog1.Color;
                    }
                    break;
            }
        }
        
        private void toolStripButton2_Click_2(object sender, System.EventArgs e)
        {
            note_txt.Text = "";
        }
        
        /// <summary>
        /// LoadFile with only a path reads the file as RTF and replaces the whole notes content. A
        /// file that is not valid RTF throws, and the catch shows the exception.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog loadfile = new OpenFileDialog();
                loadfile.Filter = "Rtf files (*.rtf)|*.rtf";
                loadfile.RestoreDirectory = true;
                loadfile.Title = "Scegliere un documento rtf da importare nelle note";
                if (((loadfile.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                            && (loadfile.FileName != "")))
                {
                    note_txt.LoadFile(loadfile.FileName);
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// SaveFile with only a path writes the notes as RTF. DefaultExt adds .rtf when the typed
        /// name has no extension. A write failure is shown with the product name as the caption.
        /// </summary>
        private void toolStripButton4_Click_1(object sender, System.EventArgs e)
        {
            using (System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog())
            {
                dialog.Filter = "Rtf files (*.rtf)|*.rtf";
                dialog.DefaultExt = ".rtf";
                if ((dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK))
                {
                    try
                    {
                        note_txt.SaveFile(dialog.FileName);
                    }
                    catch (System.Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
        
        /// <summary>
        /// Previews the notes through RichTextBoxDocument. The footer holds the date and time of
        /// the click, separated by tabs, followed by the page text, so every page of one preview
        /// shows the same time.
        /// </summary>
        private void toolStripButton18_Click(object sender, System.EventArgs e)
        {
            RichTextBoxDocument printHelper = new RichTextBoxDocument(note_txt);
            printHelper.Footer = string.Format("{0}\t{1}\tPagina [page] di [pages]", DateTime.Today.ToShortDateString(), DateTime.Now.ToShortTimeString());
            using (PrintPreviewDialog printDlg = new PrintPreviewDialog())
            {
                printDlg.Document = printHelper;
                printDlg.ShowDialog(this);
            }
        }
        
        /// <summary>
        /// Cut, copy and paste act on note_txt through the system clipboard.
        /// </summary>
        private void toolStripButton14_Click(object sender, System.EventArgs e)
        {
            note_txt.Cut();
        }
        
        private void toolStripButton15_Click(object sender, System.EventArgs e)
        {
            note_txt.Copy();
        }
        
        private void toolStripButton16_Click(object sender, System.EventArgs e)
        {
            note_txt.Paste();
        }
        
        /// <summary>
        /// Same toggle as the Bold case of tb1_ButtonClick; the Italic, Underline and Strikeout
        /// buttons below differ only in the flag they flip.
        /// </summary>
        private void toolStripButton8_Click(object sender, System.EventArgs e)
        {
            if ((note_txt.SelectionFont != null))
            {
                note_txt.SelectionFont = new System.Drawing.Font(note_txt.SelectionFont, (note_txt.SelectionFont.Style ^ System.Drawing.FontStyle.Bold));
            }
        }
        
        private void toolStripButton9_Click(object sender, System.EventArgs e)
        {
            if ((note_txt.SelectionFont != null))
            {
                note_txt.SelectionFont = new System.Drawing.Font(note_txt.SelectionFont, (note_txt.SelectionFont.Style ^ System.Drawing.FontStyle.Italic));
            }
        }
        
        private void toolStripButton10_Click(object sender, System.EventArgs e)
        {
            if ((note_txt.SelectionFont != null))
            {
                note_txt.SelectionFont = new System.Drawing.Font(note_txt.SelectionFont, (note_txt.SelectionFont.Style ^ System.Drawing.FontStyle.Underline));
            }
        }
        
        private void toolStripButton11_Click(object sender, System.EventArgs e)
        {
            if ((note_txt.SelectionFont != null))
            {
                note_txt.SelectionFont = new System.Drawing.Font(note_txt.SelectionFont, (note_txt.SelectionFont.Style ^ System.Drawing.FontStyle.Strikeout));
            }
        }
        
        /// <summary>
        /// Alignment applies to the paragraphs the selection touches, or to the caret's paragraph
        /// when nothing is selected.
        /// </summary>
        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
            note_txt.SelectionAlignment = HorizontalAlignment.Left;
        }
        
        private void toolStripButton6_Click(object sender, System.EventArgs e)
        {
            note_txt.SelectionAlignment = HorizontalAlignment.Center;
        }
        
        private void toolStripButton7_Click(object sender, System.EventArgs e)
        {
            note_txt.SelectionAlignment = HorizontalAlignment.Right;
        }
        
        /// <summary>
        /// Same font steps as the Font case of tb1_ButtonClick, including the fallback to the
        /// control font when the selection mixes fonts.
        /// </summary>
        private void toolStripButton12_Click(object sender, System.EventArgs e)
        {
            if ((note_txt.SelectionFont != null))
            {
                fontDialog1.Font = note_txt.SelectionFont;
            }
            else
            {
                fontDialog1.Font = note_txt.Font;
            }
            if ((fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                if ((note_txt.SelectionFont != null))
                {
                    note_txt.SelectionFont = fontDialog1.Font;
                }
                else
                {
                    note_txt.Font = fontDialog1.Font;
                }
            }
        }
        
        /// <summary>
        /// Same colour steps as the Color case of tb1_ButtonClick.
        /// </summary>
        private void toolStripButton13_Click(object sender, System.EventArgs e)
        {
            colorDialog1.Color = note_txt.SelectionColor;
            if ((colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                note_txt.SelectionColor = colorDialog1.Color;
            }
        }
        
        private void toolStripButton17_Click(object sender, System.EventArgs e)
        {
        }
        
        private void simpleButton1_Click_3(object sender, System.EventArgs e)
        {
        }
        
        private void data_n_cb_EditValueChanged(object sender, System.EventArgs e)
        {
            // When EditValue is not a date, for example after the date is cleared, the text is
            // left as it is. Day
            // and month are not zero-padded, so 5 March 1990 becomes "5/3/1990", not the "gg/mm"
            // pattern that textEdit2_KeyPress builds.
            if (!(data_n_cb.EditValue is DateTime))
            {
                return;
            }
            DateTime dataRif = (DateTime)data_n_cb.EditValue;
            data_nascita_txt.Text = (((((dataRif.Day + "/") 
                            + (dataRif.Month + "/")) 
                            + (dataRif.Year + ""))));
        }
        
        /// <summary>
        /// Shortcut map for the birth-date field. Return moves on to sesso_c, Escape disposes the
        /// form, and End clicks svuota. PageDown and PageUp (Keys.Next and Keys.Prior) move one tab
        /// page forward or back, and the function keys click the matching buttons.
        /// categoria_txt_KeyDown repeats this map with a different Return target, so keeping the
        /// two the same needs the same edit in both.
        /// </summary>
        private void data_nascita_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Return:
                    sesso_c.Focus();
                    break;
                case System.Windows.Forms.Keys.Escape:
                    // Disposing releases the form at once; nothing here saves the form's data
                    // first.
                    this.Dispose();
                    break;
                case System.Windows.Forms.Keys.End:
                    svuota.PerformClick();
                    break;
                case System.Windows.Forms.Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex = (this.xtraTabControl1.SelectedTabPageIndex + 1);
                    break;
                case System.Windows.Forms.Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex = (this.xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case System.Windows.Forms.Keys.F1:
                    cerca.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F12:
                    salva.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F2:
                    Carica_pot.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F4:
                    acquista.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F6:
                    fissaApp.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F5:
                    stampa.PerformClick();
                    break;
            }
        }
        
        private void data_nascita_txt_TextChanged(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Sets setDataNascita on every text change, whether typed or set by code; nothing here
        /// clears it.
        /// </summary>
        private void textEdit2_TextChanged(object sender, System.EventArgs e)
        {
            setDataNascita = true;
        }
        
        /// <summary>
        /// Handles key presses on this control but edits data_nascita_txt directly, not the sender.
        /// Keys that IsNumeric rejects, other than backspace, are marked Handled so they are not
        /// typed.
        /// </summary>
        private void textEdit2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if ((((!this.IsNumeric(e.KeyChar.ToString())) 
                        && (e.KeyChar != (char)Keys.Back))))
            {
                e.Handled = true;
            }
            // KeyPress fires before the typed character reaches the text, so the length seen here
            // excludes the key being pressed. With "12" already typed, the next digit first gets
            // "/" inserted at the caret, giving "12/" and then "12/3". This runs for every key
            // but backspace, including rejected ones.
            if (e.KeyChar != (char)Keys.Back)
            {
                switch (this.data_nascita_txt.Text.Length)
                {
                    case 2:
                        // Ripristina il separatore dopo 2 digit di giorno (gg)
                        int punto = this.data_nascita_txt.SelectionStart;
                        // The slash goes in at the caret, not at a fixed position: with "12" typed
                        // and the caret between the digits, the text becomes "1/2".
                        this.data_nascita_txt.Text = this.data_nascita_txt.Text.Insert(punto, "/");
                        this.data_nascita_txt.SelectionStart = (punto + this.data_nascita_txt.Text.Length);
                        break;
                    // With "12/03" typed (length 5), the next key first adds the second slash,
                    // giving "12/03/". Lengths 2 and 5 can also be reached by deleting characters,
                    // and a key typed at that point inserts a slash again.
                    case 5:
                        // Ripristina il separatore dopo 2 digit di mese (mm)
                        punto = this.data_nascita_txt.SelectionStart;
                        this.data_nascita_txt.Text = this.data_nascita_txt.Text.Insert(punto, "/");
                        this.data_nascita_txt.SelectionStart = (punto + this.data_nascita_txt.Text.Length);
                        break;
                }
            }
        }
        
        private void textEdit2_CursorChanged(object sender, System.EventArgs e)
        {
        }
        
        private void cartinaBtn_Click(object sender, System.EventArgs e)
        {
            if ((!lat.Equals("") && !lng.Equals("")))
            {
                string nomeBrowser = System.Environment.OSVersion.Platform == System.PlatformID.Win32NT ? "iexplore.exe" : "xdg-open"; // the default browser where there is no Internet Explorer
                Process.Start(nomeBrowser, ("http://maps.google.it/maps?f=i&saddr=&daddr=" 
                                + (Uri.EscapeDataString(via_txt.Text) 
                                + ("+@" 
                                + (lat 
                                + (",+" 
                                + (lng 
                                + ("&hl=it&geocode=3636504592538086160," 
                                + (lat 
                                + ("," 
                                + (lng 
                                + ("&mra=ls&sll=" 
                                + (lat 
                                + ("," 
                                + (lng 
                                + ("&sspn=0.015375,0.023046&ie=UTF8&ll=" 
                                + (lat 
                                + ("," 
                                + (lng + "&spn=0.006295,0.007925&source=embed")))))))))))))))))));
            }
            else
            {
                // Shown when either coordinate is empty; no browser is started.
                System.Windows.Forms.MessageBox.Show("Per visualizzare la posizione satellitare di questo contatto è necessario aver inserito un indirizzo e un comune di residenza validi!\n\nSalvare e riprovare!n\nE\' possibile che l\'indirizzo non sia ancora presente nell\'Archivio di Google!", 
                        "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        
        /// <summary>
        /// Index 1 switches the form to company entry. nome_txt through sesso_c, studi_cb, prof_cb,
        /// stato_c_cb, combokm and combomod are disabled, while rag_soc_txt, rap_txt and piva_txt
        /// are enabled. The category controls appear and focus moves to rag_soc_txt. Any other
        /// index, including -1 with nothing selected, reverses these settings and leaves focus
        /// where it is.
        /// </summary>
        private void tipologiaCliente_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (tipologiaCliente.SelectedIndex.Equals(1))
            {
                nome_txt.Enabled = false;
                cognome_txt.Enabled = false;
                luogo_n_txt.Enabled = false;
                data_n_cb.Enabled = false;
                data_nascita_txt.Enabled = false;
                sesso_c.Enabled = false;
                rag_soc_txt.Enabled = true;
                rap_txt.Enabled = true;
                piva_txt.Enabled = true;
                studi_cb.Enabled = false;
                prof_cb.Enabled = false;
                stato_c_cb.Enabled = false;
                combokm.Enabled = false;
                combomod.Enabled = false;
                categoriaLbl.Visible = true;
                categoria_txt.Visible = true;
                aggiungiCategoriaBtn.Visible = true;
                rag_soc_txt.Focus();
            }
            else
            {
                nome_txt.Enabled = true;
                cognome_txt.Enabled = true;
                luogo_n_txt.Enabled = true;
                data_n_cb.Enabled = true;
                data_nascita_txt.Enabled = true;
                sesso_c.Enabled = true;
                rag_soc_txt.Enabled = false;
                rap_txt.Enabled = false;
                piva_txt.Enabled = false;
                studi_cb.Enabled = true;
                prof_cb.Enabled = true;
                stato_c_cb.Enabled = true;
                combokm.Enabled = true;
                combomod.Enabled = true;
                categoriaLbl.Visible = false;
                categoria_txt.Visible = false;
                aggiungiCategoriaBtn.Visible = false;
            }
        }
        
        private void categoria_txt_Enter(object sender, System.EventArgs e)
        {
        }
        
        /// <summary>
        /// Rebuilds the drop-down list of categoria_txt from the stored procedure
        /// getCategorieAziende, taking column 1 of each row as the shown text. GetString throws
        /// when that column is NULL or not a string, and the catch shows the exception. After
        /// loading, the field shows the grey "Seleziona..." placeholder, which is text only and not
        /// one of the items. Being public, this method can be called from outside this form to
        /// reload the list.
        /// </summary>
        public void caricaCategorie()
        {
            categoria_txt.Text = "";
            try
            {
                categoria_txt.Properties.Items.Clear();
                System.Data.SqlClient.SqlConnection connessione = this.dati.ConnettiDB();
                connessione.Open();
                System.Data.SqlClient.SqlDataReader lettore;
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("exec getCategorieAziende", connessione);
                lettore = cmd.ExecuteReader();
                while (lettore.Read())
                {
                    categoria_txt.Properties.Items.Add(lettore.GetString(1));
                }
                lettore.Close();
                connessione.Close();
                // Grey text marks the placeholder; categoria_txt_Leave uses the same colour and
                // text when the field is left empty.
                categoria_txt.ForeColor = Color.DarkGray;
                categoria_txt.Text = "Seleziona...";
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
        
        /// <summary>
        /// Restores the grey placeholder when the field is left empty or still shows it, and turns
        /// real text black. The placeholder is ordinary text, so code reading categoria_txt.Text
        /// gets "Seleziona..." when nothing was chosen.
        /// </summary>
        private void categoria_txt_Leave(object sender, System.EventArgs e)
        {
            if (categoria_txt.Text.Equals("") || categoria_txt.Text.Equals("Seleziona..."))
            {
                categoria_txt.ForeColor = Color.DarkGray;
                categoria_txt.Text = "Seleziona...";
            }
            else
            {
                categoria_txt.ForeColor = Color.Black;
            }
        }
        
        /// <summary>
        /// Same shortcut map as data_nascita_txt_KeyDown, except that Return moves focus to
        /// rag_soc_txt.
        /// </summary>
        private void categoria_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Return:
                    rag_soc_txt.Focus();
                    break;
                case System.Windows.Forms.Keys.Escape:
                    this.Dispose();
                    break;
                case System.Windows.Forms.Keys.End:
                    svuota.PerformClick();
                    break;
                case System.Windows.Forms.Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex = (this.xtraTabControl1.SelectedTabPageIndex + 1);
                    break;
                case System.Windows.Forms.Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex = (this.xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case System.Windows.Forms.Keys.F1:
                    cerca.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F12:
                    salva.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F2:
                    Carica_pot.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F4:
                    acquista.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F6:
                    fissaApp.PerformClick();
                    break;
                case System.Windows.Forms.Keys.F5:
                    stampa.PerformClick();
                    break;
            }
        }
        
        /// <summary>
        /// Opens GestioneCategorie without blocking and passes it this form and server; code after
        /// Show runs while that window stays open.
        /// </summary>
        private void aggiungiCategoriaBtn_Click(object sender, System.EventArgs e)
        {
            GestioneCategorie ges = new GestioneCategorie(this, server);
            ges.Show();
        }
    }
}
