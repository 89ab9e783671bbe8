/*
 * Manages a prospective-customer form's quote documents, campaign memberships, rich-text notes,
 * birth-date entry, category list, map link and deletion. Each database operation gets a new
 * connection from `dati.ConnettiDB()`, opens it, runs its commands inside one transaction, then
 * commits or rolls back and closes it. Stored documents are read as a `Binary` column, written
 * under `Application.StartupPath\doc` with their stored file name, and then opened from that path.
 * The form's record key `id_cliente_pot` scopes the quote lookups and the delete. For the campaign
 * grid, `CurrentCellDirtyStateChanged` commits a checkbox edit at once, which makes
 * `CellValueChanged` save the outcome straight after the click.
 */
namespace carsproject
{
    using DevExpress.XtraBars.Ribbon;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using modelli_stampa;
    using System.Drawing.Printing;

    public partial class Cliente_potenziale1 : RibbonForm
    {
        /// <summary>
        /// Opens the one quote selected in `preventiviMoto_listView` for the current row of
        /// `motoInteresseDatagrid`, or explains why it cannot. When `carica` is false the list item
        /// already carries something to open. When `carica` is true the bytes come from the
        /// database instead.
        /// </summary>
        private void apriDocumentoMotoInteresse()
        {
            // Reads the `IDMotoInteresse` column of the grid's current row. This runs before the
            // selection check, so it needs a current cell even when the method only ends up
            // showing an error.
            string idMotoInteresse = this.motoInteresseDatagrid[this.motoInteresseDatagrid.Columns["IDMotoInteresse"].Index, this.motoInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();
            // Only a selection of exactly one item opens anything. Zero or several items fall to
            // the message branch below.
            if (this.preventiviMoto_listView.SelectedItems.Count.Equals(1))
            {
                // With `carica` false, sub-item 5 of the selected item is handed to
                // `Process.Start` as it is, with no database access.
                if(!this.carica)
                {
                    foreach (ListViewItem item in this.preventiviMoto_listView.SelectedItems)
                    {
                        try
                        {
                            // Any failure to start the process is swallowed, so nothing opens and
                            // no message appears.
                            Process.Start(item.SubItems[5].Text);
                        }
                        catch
                        {
                        }
                    }
                }
                else
                {
                    // With `carica` true, the file is read from `documentiMotoInteresse` and
                    // copied to disk before it is opened.
                    SqlConnection connection = this.dati.ConnettiDB();
                    SqlDataReader dataReader;
                    SqlTransaction sqlTran;
                    DataTable dataTable = new DataTable();
                    connection.Open();

                    sqlTran = connection.BeginTransaction();
                    try
                    {
                        // Only one item can be selected in this branch, so the loop runs once, and
                        // `dataTable` holds only that item's row when `Rows[0]` is read.
                        foreach (ListViewItem itemDoc in this.preventiviMoto_listView.SelectedItems)
                        {
                            // A row must match three things: the file name in sub-item 0, the
                            // interest id from the grid, and this form's `id_cliente_pot`.
                            SqlCommand mySqlCommand = new SqlCommand("SELECT [Binary] FROM [documentiMotoInteresse] where [File] = @file and id_moto_interesse = @idMotoInteresse and id_cliente_pot = " + this.id_cliente_pot, connection, sqlTran);
                            mySqlCommand.Parameters.AddWithValue("@file", itemDoc.SubItems[0].Text);
                            mySqlCommand.Parameters.AddWithValue("@idMotoInteresse", idMotoInteresse);
                            dataReader = mySqlCommand.ExecuteReader();
                            dataTable.Load(dataReader);
                            dataReader.Close();
                            // If no row matches, `Rows[0]` throws. The catch below then rolls back
                            // and shows the save-first warning, the same as for any other failure.
                            byte[] fileBytes = (byte[])dataTable.Rows[0][0];

                            // The copy goes into the `doc` folder under the startup path, named by
                            // sub-item 0. `File.WriteAllBytes` replaces any earlier copy with the
                            // same name.
                            File.WriteAllBytes(Application.StartupPath + "\\doc\\" + itemDoc.SubItems[0].Text, fileBytes);
                            try
                            {
                                Process.Start(Application.StartupPath + "\\doc\\" + itemDoc.SubItems[0].Text);
                            }
                            catch
                            {
                            }
                        }
                        // The transaction only wraps reads, so commit and rollback change no data
                        // here. Either one ends the transaction before the connection closes.
                        sqlTran.Commit();
                    }
                    catch (Exception)
                    {
                        sqlTran.Rollback();
                        // This same warning appears for every exception in the block above,
                        // whether the row was missing, the write failed or the query failed.
                        MessageBox.Show("Salvare le modifiche apportate prima di aprire un documento!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    connection.Close();
                }
            }
            else
            {
                // This branch is reached when zero items or more than one item is selected. It
                // names the case: the list is empty, nothing is selected, or too many are
                // selected.
                if (this.preventiviMoto_listView.Items.Count.Equals(0))
                {
                    MessageBox.Show("Nessun preventivo presente nella lista!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (this.preventiviMoto_listView.SelectedItems.Count.Equals(0))
                    {
                        MessageBox.Show("Selezionare almeno un preventivo!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        // Reaching this line means the count is neither 0 nor 1, so the condition
                        // holds whenever this line runs.
                        if (!(this.preventiviMoto_listView.SelectedItems.Count.Equals(1)))
                        {
                            MessageBox.Show("Selezionare un solo preventivo alla volta!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                }
            }
        }

        private void tipologiaCliente_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ties the four contact-channel checkboxes to `esclusoCk`. Checking it disables and clears
        /// all four. Unchecking it re-enables them but leaves them cleared.
        /// </summary>
        private void esclusoCk_Click(object sender, EventArgs e)
        {
            if (this.esclusoCk.Checked.Equals(false))
            {
                this.smsCk.Enabled = true;
                this.faxCk.Enabled = true;
                this.postaCk.Enabled = true;
                this.emailCk.Enabled = true;
            }
            else
            {
                this.smsCk.Enabled = false;
                this.faxCk.Enabled = false;
                this.postaCk.Enabled = false;
                this.emailCk.Enabled = false;
                // The boxes are unchecked as well as disabled, so an excluded contact keeps no
                // channel ticked in the form.
                this.smsCk.Checked = false;
                this.faxCk.Checked = false;
                this.postaCk.Checked = false;
                this.emailCk.Checked = false;
            }
        }

        private void aggiungiCampagnaBtn_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Funzione in fase di implementazione!");
        }

        /// <summary>
        /// Deletes one campaign membership from `adesioni_campagne` after a Yes/No prompt whose
        /// default is No. It also removes the matching grid row.
        /// </summary>
        private void eliminaCampagnaBtn_Click(object sender, EventArgs e)
        {
            String idCampagna = "";

            if (!this.campagneDataGridView.SelectedRows.Count.Equals(0))
            {
                DialogResult diaRes;
                diaRes = MessageBox.Show("Siete sicuri di eliminare la Campagna selezionata?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (diaRes == DialogResult.Yes)
                {
                    // The id comes from the row that holds the current cell. The check above only
                    // counts `SelectedRows`.
                    idCampagna = this.campagneDataGridView[this.campagneDataGridView.Columns["IdCampagna"].Index, this.campagneDataGridView.CurrentCell.RowIndex].Value.ToString();

                    SqlConnection connection = this.dati.ConnettiDB();
                    SqlCommand myCommand;
                    DataTable dataTable = new DataTable();
                    connection.Open();
                    SqlTransaction sqlTran = connection.BeginTransaction();
                    try
                    {
                        myCommand = new SqlCommand("DELETE FROM [adesioni_campagne] WHERE id = @id", connection, sqlTran);
                        myCommand.Parameters.AddWithValue("@id", idCampagna);
                        myCommand.ExecuteNonQuery();

                        // The grid row is removed only after `ExecuteNonQuery` succeeds, so a
                        // failed DELETE leaves the grid unchanged.
                        this.campagneDataGridView.Rows.RemoveAt(this.campagneDataGridView.CurrentCell.RowIndex);
                        sqlTran.Commit();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                        sqlTran.Rollback();
                    }
                    connection.Close();
                }
            }
            else
            {
                MessageBox.Show("Nessuna Campagna selezionata!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Saves the checkbox in the `Esito` column as soon as its value changes. Edits to any
        /// other column are ignored.
        /// </summary>
        private void campagneDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            string esito = "";
            string id_campagna = "";
            if (this.campagneDataGridView.Columns[e.ColumnIndex].Name == "Esito")
            {
                DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)campagneDataGridView.Rows[e.RowIndex].Cells["Esito"];

                id_campagna = campagneDataGridView.Rows[e.RowIndex].Cells["IdCampagna"].Value.ToString();

                this.campagneDataGridView.Invalidate();

                // The cell value is compared as text: `"True"` becomes `"1"`, and any other value,
                // such as `"False"`, becomes `"0"`.
                if (ch.Value.ToString().Equals("True")) esito = "1";
                else esito = "0";

                SqlConnection conn = this.dati.ConnettiDB();
                conn.Open();
                SqlTransaction sqlTran = conn.BeginTransaction();

                try
                {
                    // The stored procedure `modificaEsitoCampagna` receives the outcome flag and
                    // the row's `IdCampagna`.
                    SqlCommand cmd1 = new SqlCommand("exec modificaEsitoCampagna @esito, @idCampagna", conn, sqlTran);
                    cmd1.Parameters.AddWithValue("@esito", esito);
                    cmd1.Parameters.AddWithValue("@idCampagna", id_campagna);
                    cmd1.ExecuteNonQuery();

                    sqlTran.Commit();
                }
                catch (Exception ee)
                {
                    sqlTran.Rollback();
                    MessageBox.Show(ee.ToString());
                }
                conn.Close();
            }
        }

        /// <summary>
        /// A checkbox edit normally stays pending until the cell loses focus. Committing it here
        /// raises `CellValueChanged` straight after the click, so the outcome is saved at once.
        /// </summary>
        private void campagneDataGridView_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (this.campagneDataGridView.IsCurrentCellDirty)
            {
                this.campagneDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Responds to clicks in the column at index 5 by showing or opening the `Allegato` value
        /// of the current row. How it does this depends on `TipoCampagna`.
        /// </summary>
        private void campagneDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            string Messaggio = "";

            // The column is chosen by position, not by name. Reordering the grid columns changes
            // which click triggers this.
            if ((e.ColumnIndex == 5))
            {
                // For `EMAIL` rows `Allegato` is shown as the e-mail subject, and for `SMS` rows
                // as the message text. For any other type it is used as a file name in
                // `documenti_campagne`.
                Messaggio = this.campagneDataGridView[this.campagneDataGridView.Columns["Allegato"].Index, this.campagneDataGridView.CurrentCell.RowIndex].Value.ToString();

                if(this.campagneDataGridView[this.campagneDataGridView.Columns["TipoCampagna"].Index, this.campagneDataGridView.CurrentCell.RowIndex].Value.ToString().Equals("EMAIL"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Messaggio, "Oggetto dell'E-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    
                }
                else
                {
                    if (this.campagneDataGridView[this.campagneDataGridView.Columns["TipoCampagna"].Index, this.campagneDataGridView.CurrentCell.RowIndex].Value.ToString().Equals("SMS"))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(Messaggio, "Testo del Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // For campaign types other than `EMAIL` and `SMS`, the stored file is
                        // copied into the `doc` folder and opened, as for the quote documents.
                        SqlConnection connection = this.dati.ConnettiDB();
                        SqlTransaction sqlTran;
                        DataTable dataTable = new DataTable();
                        connection.Open();
                        sqlTran = connection.BeginTransaction();
                        try
                        {
                            SqlCommand mySqlCommand = new SqlCommand("SELECT [Binary] FROM [documenti_campagne] where [File] = @file", connection, sqlTran);
                            mySqlCommand.Parameters.AddWithValue("@file", Messaggio);
                            SqlDataReader dataReader = mySqlCommand.ExecuteReader();
                            dataTable.Load(dataReader);
                            dataReader.Close();
                            // The lookup uses only the file name. If no row matches, `Rows[0]`
                            // throws, and the catch shows the exception message.
                            byte[] fileBytes = (byte[])dataTable.Rows[0][0];

                            File.WriteAllBytes(Application.StartupPath + "\\doc\\" + Messaggio, fileBytes);
                            try
                            {
                                Process.Start(Application.StartupPath + "\\doc\\" + Messaggio);
                            }
                            catch
                            {
                            }
                            sqlTran.Commit();
                        }
                        catch (Exception exc)
                        {
                            MessageBox.Show(exc.Message);
                            sqlTran.Rollback();
                        }
                        connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Handles the toolbar by matching each button's `ToolTipText`, so renaming a tooltip
        /// silently disconnects its action. Every case works on the notes box `altro_txt`.
        /// </summary>
        private void tb1_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch (e.Button.ToolTipText)
            {
                case "Bold":
                    //applica la proprietà grassetto

                    if (this.altro_txt.SelectionFont != null)
                    {
                        System.Drawing.Font currentFont = this.altro_txt.SelectionFont;
                        // XOR toggles one style flag and keeps the others. For example,
                        // Bold|Italic ^ Bold gives Italic, and Italic ^ Bold gives Bold|Italic.
                        System.Drawing.Font newFont = new System.Drawing.Font(currentFont, currentFont.Style ^ FontStyle.Bold);
                        this.altro_txt.SelectionFont = newFont;
                    }
                    break;

                case "Italic":
                    //Applica la porpietà corsivo
                    if (this.altro_txt.SelectionFont != null)
                    {
                        System.Drawing.Font currentFont = this.altro_txt.SelectionFont;
                        System.Drawing.Font newFont = new System.Drawing.Font(currentFont,currentFont.Style ^ FontStyle.Italic);
                        this.altro_txt.SelectionFont = newFont;
                    }
                    break;

                case "Underline":
                    if (this.altro_txt.SelectionFont != null)
                    {
                        System.Drawing.Font currentFont = this.altro_txt.SelectionFont;
                        System.Drawing.Font newFont = new System.Drawing.Font(currentFont, currentFont.Style ^ FontStyle.Underline);
                        this.altro_txt.SelectionFont = newFont;
                    }
                    break;

                case "Strikeout":
                    if (this.altro_txt.SelectionFont != null)
                    {
                        System.Drawing.Font currentFont = this.altro_txt.SelectionFont;
                        System.Drawing.Font newFont = new System.Drawing.Font(currentFont, currentFont.Style ^ FontStyle.Strikeout);
                        this.altro_txt.SelectionFont = newFont;
                    }
                    break;

                case "Left":
                    this.altro_txt.SelectionAlignment = HorizontalAlignment.Left;
                    break;

                case "Right":
                    this.altro_txt.SelectionAlignment = HorizontalAlignment.Right;
                    break;

                case "Center":
                    this.altro_txt.SelectionAlignment = HorizontalAlignment.Center;
                    break;

                case "Font":
                    //permette di scegliere la famiglia dei fonts
                    if (this.altro_txt.SelectionFont != null)
                    {
                        // The dialog starts from the selection's font, or from the box's font when
                        // the selection has mixed fonts.
                        this.fontDialog1.Font = this.altro_txt.SelectionFont;
                    }
                    else
                    {
                        this.fontDialog1.Font = this.altro_txt.Font;
                    }
                    if (this.fontDialog1.ShowDialog() == DialogResult.OK)
                    {
                        if (this.altro_txt.SelectionFont != null)
                        {
                            this.altro_txt.SelectionFont = this.fontDialog1.Font;
                        }
                        else
                        {
                            // With a mixed-font selection, the chosen font is applied to the whole
                            // control's `Font` rather than to the selection.
                            this.altro_txt.Font = this.fontDialog1.Font;
                        }
                    }
                    break;

                case "Color":
                    // The colour dialog starts from the selection's current colour. The new colour
                    // is applied only if the user confirms.
                    this.colorDialog1.Color = this.altro_txt.SelectionColor;
                    if (this.colorDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.altro_txt.SelectionColor = this.colorDialog1.Color;
                    }
                    break;
            }
        }

        private void toolStripButton2_Click_2(object sender, EventArgs e)
        {
            // Clears all of the notes text together with its formatting.
            this.altro_txt.Text = ("");
        }

        /// <summary>
        /// Replaces the notes with an RTF file chosen by the user. Any load error, such as a file
        /// that is not valid RTF, is shown as the full exception text.
        /// </summary>
        private void toolStripButton3_Click_1(object sender, EventArgs e)
        {

            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Rtf files (*.rtf)|*.rtf";
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.Title = "Scegliere un documento rtf da importare nelle note";

                // `LoadFile` with only a path reads the file as RTF and replaces the box's current
                // content.
                if (openFileDialog1.ShowDialog() == DialogResult.OK && openFileDialog1.FileName != "")
                {
                    //Load selected file to RichTextBox
                    this.altro_txt.LoadFile(openFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Saves the notes as RTF to a path chosen by the user. Cancelling the dialog saves
        /// nothing.
        /// </summary>
        private void toolStripButton4_Click_1(object sender, EventArgs e)
        {

            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                //configura il saveFileDialog
                saveFileDialog1.Filter = "Rtf files (*.rtf)|*.rtf";
                saveFileDialog1.DefaultExt = ".rtf";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Save the RTB to a new file
                    try
                    {
                        // `SaveFile` with only a path writes RTF. A failure is shown with the
                        // application's product name as the caption.
                        this.altro_txt.SaveFile(saveFileDialog1.FileName);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        /// <summary>
        /// Wraps the notes box in a `RichTextBoxDocument` and shows it in a modal print preview
        /// owned by this form.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            RichTextBoxDocument document = new RichTextBoxDocument(this.altro_txt);

            // The footer has three tab-separated parts: today's short date, the current short
            // time, and a page label. The label's bracketed tokens are passed in as literal text.
            document.Footer = string.Format("{0}\t{1}\tPage [page] of [pages]", DateTime.Today.ToShortDateString(), DateTime.Now.ToShortTimeString());

            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = document;
                dialog.ShowDialog(this);
            }
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            this.altro_txt.Cut();
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            this.altro_txt.Copy();
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            this.altro_txt.Paste();
        }

        /// <summary>
        /// Gives the bold button the same XOR toggle as the toolbar's "Bold" case.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            //applica la proprietà grassetto
            if (this.altro_txt.SelectionFont != null)
            {
                System.Drawing.Font currentFont = this.altro_txt.SelectionFont;
                System.Drawing.Font newFont = new System.Drawing.Font(currentFont,
                   currentFont.Style ^ FontStyle.Bold);
                this.altro_txt.SelectionFont = newFont;
            }
        }

        /// <summary>
        /// Gives the italic button the same XOR toggle as the toolbar's "Italic" case.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            //Applica la porpietà corsivo
            if (this.altro_txt.SelectionFont != null)
            {
                System.Drawing.Font currentFont = this.altro_txt.SelectionFont;
                System.Drawing.Font newFont = new System.Drawing.Font(currentFont,
                   currentFont.Style ^ FontStyle.Italic);
                this.altro_txt.SelectionFont = newFont;
            }
        }

        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            if (this.altro_txt.SelectionFont != null)
            {
                System.Drawing.Font currentFont = this.altro_txt.SelectionFont;
                System.Drawing.Font newFont = new System.Drawing.Font(currentFont,
                   currentFont.Style ^ FontStyle.Underline);
                this.altro_txt.SelectionFont = newFont;
            }
        }

        /// <summary>
        /// Toggles strikeout on the selection. It is skipped when the selection mixes fonts.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            if (this.altro_txt.SelectionFont != null)
            {
                System.Drawing.Font currentFont = this.altro_txt.SelectionFont;
                System.Drawing.Font newFont = new System.Drawing.Font(currentFont,
                   currentFont.Style ^ FontStyle.Strikeout);
                this.altro_txt.SelectionFont = newFont;
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            this.altro_txt.SelectionAlignment = HorizontalAlignment.Left;
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            this.altro_txt.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            this.altro_txt.SelectionAlignment = HorizontalAlignment.Right;
        }

        /// <summary>
        /// Repeats the toolbar's "Font" case, including the fallback to the control's `Font` when
        /// the selection mixes fonts.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            //permette di scegliere la famiglia dei fonts
            if (this.altro_txt.SelectionFont != null)
            {
                this.fontDialog1.Font = this.altro_txt.SelectionFont;
            }
            else
            {
                this.fontDialog1.Font = this.altro_txt.Font;
            }
            if (this.fontDialog1.ShowDialog() == DialogResult.OK)
            {
                if (this.altro_txt.SelectionFont != null)
                {
                    this.altro_txt.SelectionFont = this.fontDialog1.Font;
                }
                else
                {
                    this.altro_txt.Font = this.fontDialog1.Font;
                }
            }
        }

        /// <summary>
        /// Repeats the toolbar's "Color" case for a standalone button.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            //permette di scegliere il colore del font
            this.colorDialog1.Color = this.altro_txt.SelectionColor;
            if (this.colorDialog1.ShowDialog() == DialogResult.OK)
            {
                this.altro_txt.SelectionColor = this.colorDialog1.Color;
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the birth-date field. Return moves on to `combosesso`, and the
        /// other keys run the form-level actions.
        /// </summary>
        private void data_nascita_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        // Escape disposes the form directly, with no save prompt.
                        Dispose();
                        break;
                    }
                case Keys.Return:
                    {
                        this.combosesso.Focus();
                        break;
                    }
                case Keys.Prior:
                    {
                        // Page Up and Page Down step the tab control's selected page back or
                        // forward by one.
                        this.xtraTabControl1.SelectedTabPageIndex--;
                        break;
                    }
                case Keys.Next:
                    {
                        this.xtraTabControl1.SelectedTabPageIndex++;
                        break;
                    }
                case Keys.End:
                    {
                        // End, F1, F3, F5, F6, F12 and Cancel each reuse an existing button
                        // through `PerformClick`, so they run that button's own handler.
                        this.svuota.PerformClick();
                        break;
                    }
                case Keys.F1:
                    {
                        this.cerca.PerformClick();
                        break;
                    }
                case Keys.F3:
                    {
                        this.passa.PerformClick();
                        break;
                    }
                case Keys.F5:
                    {
                        this.stampa.PerformClick();
                        break;
                    }
                case Keys.F6:
                    {
                        this.fissaApp.PerformClick();
                        break;
                    }
                case Keys.F12:
                    {
                        this.salva.PerformClick();
                        break;
                    }
                case Keys.Cancel:
                    {
                        this.eliminaClientePotBtn.PerformClick();
                        break;
                    }
            }
        }

        private void data_nascita_txt_TextChanged(object sender, EventArgs e)
        {
            // Sets the `setDataNascita` flag whenever the birth-date text changes, whether the
            // user typed it or code set it.
            this.setDataNascita = true;
        }

        /// <summary>
        /// This runs before the typed character reaches the text. Keys that IsNumeric rejects,
        /// other than backspace (8), are swallowed. When the text is 2 or 5 characters long, a
        /// slash is inserted at the caret for any key other than backspace. Typing 1, 2, 0, 3, 1 gives
        /// 12/03/1: two digits, a slash, two digits, a slash, then the rest.
        /// </summary>
        private void data_nascita_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
            // The slash is inserted even when the key was rejected above. For example, typing a
            // letter when the text is "12" gives "12/" and drops the letter.
            if (e.KeyChar != (char)Keys.Back && ((this.data_nascita_txt.Text.Length.Equals(2)) || data_nascita_txt.Text.Length.Equals(5)))
            {
                int punto = this.data_nascita_txt.SelectionStart;
                this.data_nascita_txt.Text = this.data_nascita_txt.Text.Insert(punto, "/");
                // The caret offset is at least the new text length, which pushes the caret to the
                // end so the next digit follows the slash.
                this.data_nascita_txt.SelectionStart = punto + this.data_nascita_txt.Text.Length;
            }
        }

        private void eliminaClientePotBtn_Click(object sender, EventArgs e)
        {
            this.eliminaClientePot(this.id_cliente_pot);
        }

        /// <summary>
        /// Deletes the prospective customer with the given id through `deleteClientePot`, after a
        /// Yes/No confirmation. On success it calls `azzera()`.
        /// </summary>
        public void eliminaClientePot(int id)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Eliminare definitavamente questo Cliente Potenziale?", "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                SqlConnection Connection = this.dati.ConnettiDB();
                Connection.Open();
                SqlTransaction sqlTran = Connection.BeginTransaction();
                try
                {
                    (new SqlCommand("exec deleteClientePot " + id, Connection, sqlTran)).ExecuteNonQuery();
                    // Commit happens before the success message and before `azzera()`, so the
                    // deletion is saved before the form is reset.
                    sqlTran.Commit();
                    MessageBox.Show("Cliente Potenziale eliminato definitivamente!", "Operazione avvenuta con successo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    this.azzera();
                }
                catch (Exception exc)
                {
                    sqlTran.Rollback();
                    MessageBox.Show(exc.ToString());
                }
                Connection.Close();
            }
        }

        /// <summary>
        /// Opens a map page at the stored coordinates. On Windows NT platforms it uses
        /// `iexplore.exe`, and elsewhere it uses `xdg-open`.
        /// </summary>
        private void cartinaBtn_Click(object sender, EventArgs e)
        {
            // Both `lat` and `lng` must be non-empty. Otherwise the user is told to save a valid
            // address and try again.
            if (!this.lat.Equals("") && !this.lng.Equals(""))
            {
                // The street text is URL-escaped, while `lat` and `lng` are inserted as they are,
                // several times over.
                Process.Start(System.Environment.OSVersion.Platform == System.PlatformID.Win32NT ? "iexplore.exe" : "xdg-open", "http://maps.google.it/maps?f=i&saddr=&daddr=" + Uri.EscapeDataString(this.via_txt.Text) + "+@" + this.lat + ",+" + this.lng + "&hl=it&geocode=3636504592538086160," + this.lat + "," + this.lng + "&mra=ls&sll=" + this.lat + "," + this.lng + "&sspn=0.015375,0.023046&ie=UTF8&ll=" + this.lat + "," + this.lng + "&spn=0.006295,0.007925&source=embed");
            }
            else
            {
                MessageBox.Show("Per visualizzare la posizione satellitare di questo contatto è necessario aver inserito un indirizzo e un comune di residenza validi!\n\nSalvare e riprovare!\n\nE' possibile che l'indirizzo non sia ancora presente nell'Archivio di Google!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tipologiaCliente_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switches the form between two kinds of entry. Index 1 turns on `rag_txt`, `rap_txt` and
        /// `pi_txt` and the category controls. Any other index turns on the personal and profile
        /// fields instead.
        /// </summary>
        private void tipologiaCliente_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When index 1 is chosen, focus moves to `rag_txt`. The other branch leaves focus
            // where it is.
            if (this.tipologiaCliente.SelectedIndex.Equals(1))
            {
                this.nome_txt.Enabled = false;
                this.cognome_txt.Enabled = false;
                this.luogo_n_txt.Enabled = false;
                this.data_n_cb.Enabled = false;
                this.data_nascita_txt.Enabled = false;
                this.combosesso.Enabled = false;

                this.rag_txt.Enabled = true;
                this.rap_txt.Enabled = true;
                this.pi_txt.Enabled = true;
                this.combostudi.Enabled = false;
                this.comboprof.Enabled = false;
                this.combostato.Enabled = false;
                this.combokm.Enabled = false;
                this.combomodalita.Enabled = false;
                this.categoriaLbl.Visible = true;
                this.categoria_txt.Visible = true;
                this.aggiungiCategoriaBtn.Visible = true;
                this.rag_txt.Focus();
            }
            else
            {
                this.nome_txt.Enabled = true;
                this.cognome_txt.Enabled = true;
                this.luogo_n_txt.Enabled = true;
                this.data_n_cb.Enabled = true;
                this.data_nascita_txt.Enabled = true;
                this.combosesso.Enabled = true;

                this.rag_txt.Enabled = false;
                this.rap_txt.Enabled = false;
                this.pi_txt.Enabled = false;
                this.combostudi.Enabled = true;
                this.comboprof.Enabled = true;
                this.combostato.Enabled = true;
                this.combokm.Enabled = true;
                this.combomodalita.Enabled = true;
                this.categoriaLbl.Visible = false;
                this.categoria_txt.Visible = false;
                this.aggiungiCategoriaBtn.Visible = false;
            }
        }

        /// <summary>
        /// Keeps "Seleziona..." as a grey placeholder when the category box is left empty, and
        /// shows real values in black.
        /// </summary>
        private void categoria_txt_Leave(object sender, EventArgs e)
        {
            // Leaving the box with the placeholder still in it keeps the grey colour rather than
            // treating the placeholder as a value.
            if (this.categoria_txt.Text.Equals("") || this.categoria_txt.Text.Equals("Seleziona..."))
            {
                this.categoria_txt.ForeColor = Color.DarkGray;
                this.categoria_txt.Text = "Seleziona...";
            }
            else
            {
                this.categoria_txt.ForeColor = Color.Black;
            }
        }

        private void categoria_txt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refills the category drop-down from `getCategorieAziende` and then shows the grey
        /// placeholder. It is public, so it can be called to refresh the list from outside the
        /// form.
        /// </summary>
        public void caricaCategorie()
        {
            this.categoria_txt.Text = ("");
            try
            {
                this.categoria_txt.Properties.Items.Clear();
                SqlConnection Connection = this.dati.ConnettiDB();
                Connection.Open();
                SqlDataReader myReader;
                SqlCommand myCommand = new SqlCommand("exec getCategorieAziende", Connection);

                myReader = myCommand.ExecuteReader();

                while (myReader.Read())
                {
                    // Only the second column (index 1) of each row is added, read as a string.
                    this.categoria_txt.Properties.Items.Add(myReader.GetString(1));
                }

                myReader.Close();
                Connection.Close();
                // The placeholder is set only after a successful load. On an exception the box is
                // left empty and the error text is shown.
                this.categoria_txt.ForeColor = Color.DarkGray;
                this.categoria_txt.Text = "Seleziona...";

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Same shortcut map as the birth-date field, except that Return moves focus to `rag_txt`.
        /// </summary>
        private void categoria_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        Dispose();
                        break;
                    }
                case Keys.Return:
                    {
                        this.rag_txt.Focus();
                        break;
                    }
                case Keys.Prior:
                    {
                        this.xtraTabControl1.SelectedTabPageIndex--;
                        break;
                    }
                case Keys.Next:
                    {
                        this.xtraTabControl1.SelectedTabPageIndex++;
                        break;
                    }
                case Keys.End:
                    {
                        this.svuota.PerformClick();
                        break;
                    }
                case Keys.F1:
                    {
                        this.cerca.PerformClick();
                        break;
                    }
                case Keys.F3:
                    {
                        this.passa.PerformClick();
                        break;
                    }
                case Keys.F5:
                    {
                        this.stampa.PerformClick();
                        break;
                    }
                case Keys.F6:
                    {
                        this.fissaApp.PerformClick();
                        break;
                    }
                case Keys.F12:
                    {
                        this.salva.PerformClick();
                        break;
                    }
                case Keys.Cancel:
                    {
                        this.eliminaClientePotBtn.PerformClick();
                        break;
                    }
            }
        }

        private void tel_txt_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void aggiungiCategoriaBtn_Click(object sender, EventArgs e)
        {
            // Opens the category manager without blocking, passing this form and the server name
            // to it.
            GestioneCategorie gC = new GestioneCategorie(this, this.server);
            gC.Show();
        }
    }
}
