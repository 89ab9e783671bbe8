/*
 * Handles the vehicle form's keyboard shortcuts, grey "Seleziona..." placeholders, print and
 * search windows, vehicle deletion, the next free "$" plate code, and the documents attached to a
 * vehicle. Attached documents live in listView1, one row per file, with three columns: file name,
 * readable size and full source path. The carica flag chooses how those documents behave. When it
 * is false, attaching, opening and removing touch only the list and the local paths. When it is
 * true, each change runs in a SQL transaction against the documenti_auto data of id_veicolo.
 */
namespace carsproject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;

    public partial class Veicoli1 : RibbonForm
    {
        private ToolStripButton cerca;
        private ToolStripButton salva_btn;
        private ToolStripButton sposta_btn;
        private ToolStripButton stampa_btn;
        private XtraTabControl xtraTabControl1;
        public TextBox colore_txt;
        private Label label17;
        private Label label10;
        public TextBox desc_txt;
        public TextBox pr_txt;
        public TextBox cap_txt;
        public TextBox citta_txt;
        public TextBox via_txt;
        private CheckedListBox ListOptionals;
        public TextBox reg_txt;
        private ToolStripButton clienti;
        private Label label15;
        private ToolStripButton svuota;
        private CheckBox udpateweb_cb;
        private CheckBox da_prop_cb;
        public TextBox anno_txt;
        public ComboBox alimentazion_c;
        public TextBox km_txt;
        public TextBox stato_txt;
        public TextBox targa_txt;
        public ComboBox mesi_cb;
        public ComboBox categoria_cb;
        public ComboBox tipol_txt;
        public ListView listView1;
        private CheckBox selezionaTuttoCk;
        public CheckBox nuovo_CK;
        /// <summary>
        /// Connection source for every database call here, through ConnettiDB, and the source of
        /// the top code used by ottieniPrimoCodiceTargaLibero, through maxcodVeicoli.
        /// </summary>
        private dati dati;
        /// <summary>
        /// Id of the vehicle shown. It is the key for the document rows and for deleteVeicolo, and
        /// it is passed to the print windows and to WordAuto.
        /// </summary>
        public int id_veicolo = 0;
        private int i = 0;
        /// <summary>
        /// When true, document operations go through the database for id_veicolo. It also stops
        /// nuovo_CK from generating or clearing the plate.
        /// </summary>
        private bool carica = false;
        /// <summary>
        /// Mirrors udpateweb_cb, kept in step by udpateweb_cb_CheckedChanged.
        /// </summary>
        private bool updateweb = false;
        /// <summary>
        /// Passed to every search window opened here and to WordAuto.
        /// </summary>
        private string server;

        /// <summary>
        /// Return moves focus to reg_txt. The other keys form the form's shortcut map: Esc disposes
        /// the form, PageUp and PageDown step through the tabs, End clears the form, and F1, F5,
        /// F6, F8 and F12 click search, print, move, customers and save. This map is copied in each
        /// KeyDown handler below, so a change to a shortcut has to be made in every one of them.
        /// </summary>
        private void pr_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        switch (e.KeyCode)
        {
            case Keys.Return:
            this.reg_txt.Focus();
            break;

            case Keys.Escape:
            this.Dispose();
            break;

            case Keys.Prior:
            this.xtraTabControl1.SelectedTabPageIndex--;
            break;

            case Keys.Next:
            this.xtraTabControl1.SelectedTabPageIndex++;
            break;

            case Keys.End:
            this.svuota.PerformClick();
            break;

            case Keys.F1:
            this.cerca.PerformClick();
            break;

            case Keys.F5:
            this.stampa_btn.PerformClick();
            break;

            case Keys.F6:
            this.sposta_btn.PerformClick();
            break;

            case Keys.F8:
            this.clienti.PerformClick();
            break;

            case Keys.F12:
            this.salva_btn.PerformClick();
            break;
        }
        }

        /// <summary>
        /// Return moves focus to desc_txt. The other keys repeat the shortcut map of
        /// pr_txt_KeyDown.
        /// </summary>
        private void reg_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        switch (e.KeyCode)
        {
            case Keys.Return:
            this.desc_txt.Focus();
            break;

            case Keys.Escape:
            this.Dispose();
            break;

            case Keys.Prior:
            this.xtraTabControl1.SelectedTabPageIndex--;
            break;

            case Keys.Next:
            this.xtraTabControl1.SelectedTabPageIndex++;
            break;

            case Keys.End:
            this.svuota.PerformClick();
            break;

            case Keys.F1:
            this.cerca.PerformClick();
            break;

            case Keys.F5:
            this.stampa_btn.PerformClick();
            break;

            case Keys.F6:
            this.sposta_btn.PerformClick();
            break;

            case Keys.F8:
            this.clienti.PerformClick();
            break;

            case Keys.F12:
            this.salva_btn.PerformClick();
            break;
        }
        }

        /// <summary>
        /// Return moves focus to stato_txt. The other keys repeat the shortcut map of
        /// pr_txt_KeyDown.
        /// </summary>
        private void desc_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        switch (e.KeyCode)
        {
            case Keys.Return:
            this.stato_txt.Focus();
            break;

            case Keys.Escape:
            this.Dispose();
            break;

            case Keys.Prior:
            this.xtraTabControl1.SelectedTabPageIndex--;
            break;

            case Keys.Next:
            this.xtraTabControl1.SelectedTabPageIndex++;
            break;

            case Keys.End:
            this.svuota.PerformClick();
            break;

            case Keys.F1:
            this.cerca.PerformClick();
            break;

            case Keys.F5:
            this.stampa_btn.PerformClick();
            break;

            case Keys.F6:
            this.sposta_btn.PerformClick();
            break;

            case Keys.F8:
            this.clienti.PerformClick();
            break;

            case Keys.F12:
            this.salva_btn.PerformClick();
            break;
        }
        }

        /// <summary>
        /// Return moves focus to tipol_txt. The other keys repeat the shortcut map of
        /// pr_txt_KeyDown.
        /// </summary>
        private void categoria_cb_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        switch (e.KeyCode)
        {
            case Keys.Return:
            this.tipol_txt.Focus();
            break;

            case Keys.Escape:
            this.Dispose();
            break;

            case Keys.Prior:
            this.xtraTabControl1.SelectedTabPageIndex--;
            break;

            case Keys.Next:
            this.xtraTabControl1.SelectedTabPageIndex++;
            break;

            case Keys.End:
            this.svuota.PerformClick();
            break;

            case Keys.F1:
            this.cerca.PerformClick();
            break;

            case Keys.F5:
            this.stampa_btn.PerformClick();
            break;

            case Keys.F6:
            this.sposta_btn.PerformClick();
            break;

            case Keys.F8:
            this.clienti.PerformClick();
            break;

            case Keys.F12:
            this.salva_btn.PerformClick();
            break;
        }
        }

        /// <summary>
        /// Copies the checkbox state into updateweb on every change, including changes made in code
        /// such as pubblico_cb_Click.
        /// </summary>
        private void udpateweb_cb_CheckedChanged(object sender, EventArgs e)
        {
        if (this.udpateweb_cb.Checked)
        {
            this.updateweb = true;
        }
        else
        {
            this.updateweb = false;
        }
        }

        /// <summary>
        /// A click in the list loads a document through caricadocumento.
        /// </summary>
        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
        this.caricadocumento();
        }

        /// <summary>
        /// CercaDocumenti opens only when colore_txt is empty on entry. It gets this form so it can
        /// write back into the public fields.
        /// </summary>
        private void colore_txt_Enter(object sender, EventArgs e)
        {
        if (this.colore_txt.Text.Equals(""))
        {
            new CercaDocumenti(this, this.server).Show();
        }
        }

        /// <summary>
        /// Checked copies the customer address into the four address boxes. Unchecked blanks all
        /// four instead of restoring what was typed before, so manual entries are lost.
        /// </summary>
        private void da_prop_cb_CheckedChanged(object sender, EventArgs e)
        {
        if (this.da_prop_cb.Checked)
        {
            this.via_txt.Text = this.via_clente;
            this.cap_txt.Text = this.cap_cliente;
            this.citta_txt.Text = this.citta_cliente;
            this.pr_txt.Text = this.prov_cliente;
        }
        else
        {
            this.via_txt.Text = "";
            this.cap_txt.Text = "";
            this.citta_txt.Text = "";
            this.pr_txt.Text = "";
        }
        }

        /// <summary>
        /// Opens usauto.chm in the application folder at its index. Any exception, for example a
        /// missing file, shows "Nessuna guida caricata" instead.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
        try
        {
            Help.ShowHelp(this, Application.StartupPath + @"\usauto.chm", HelpNavigator.Index);
        }
        catch
        {
            MessageBox.Show("Nessuna guida caricata");
        }
        }

        /// <summary>
        /// Picking a real category turns the text back to black after the grey placeholder set by
        /// categoria_cb_Leave.
        /// </summary>
        private void categoria_cb_SelectedIndexChanged_1(object sender, EventArgs e)
        {
        this.categoria_cb.ForeColor = Color.Black;
        }

        private void alimentazion_c_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the "Elenco Veicoli" report with every filter neutral: ids and dates are zero and
        /// the pattern strings are "'%%'", quotes included. Only da_cercare takes the current
        /// vehicle id; with no vehicle (id 0) it stays 0.
        /// </summary>
        private void stampa_btn_Click(object sender, EventArgs e)
        {
        int idfattura = 0;
        int idmoto = 0;
        int da_cercare = 0;
        int da_data = 0;
        int a_data = 0;
        string like = "'%%'";
        string targa = "'%%'";
        string telaio = "'%%'";
        string matricola = "'%%'";
        if (this.id_veicolo != 0)
        {
            da_cercare = this.id_veicolo;
        }
        new modelli_stampa.ApridocEsterno("Elenco Veicoli", 0, 0, 0, da_cercare, idmoto, idfattura, like, targa, da_data, a_data, telaio, matricola).Show();
        }

        /// <summary>
        /// Same neutral filters as stampa_btn_Click, but for the "Contratti" report. da_cercare
        /// again carries id_veicolo.
        /// </summary>
        private void stampaDocumentiBtn_Click(object sender, EventArgs e)
        {
        int idfattura = 0;
        int idmoto = 0;
        int da_cercare = 0;
        int da_data = 0;
        int a_data = 0;
        string like = "'%%'";
        string targa = "'%%'";
        string telaio = "'%%'";
        string matricola = "'%%'";
        if (this.id_veicolo != 0)
        {
            da_cercare = this.id_veicolo;
        }
        new modelli_stampa.ApridocEsterno("Contratti", 0, 0, 0, da_cercare, idmoto, idfattura, like, targa, da_data, a_data, telaio, matricola).Show();
        }

        private void xtraTabPage5_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving an empty box writes "Seleziona..." in dark grey as real Text, so code that reads
        /// categoria_cb.Text sees that string rather than "". categoria_cb_Enter turns the text
        /// back to black.
        /// </summary>
        private void categoria_cb_Leave(object sender, EventArgs e)
        {
        if (this.categoria_cb.Text.Equals(""))
        {
            this.categoria_cb.Text = "Seleziona...";
            this.categoria_cb.ForeColor = Color.DarkGray;
        }
        }

        private void categoria_cb_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void categoria_cb_Enter(object sender, EventArgs e)
        {
        this.categoria_cb.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same placeholder rule as categoria_cb_Leave, here for tipol_txt.
        /// </summary>
        private void tipol_txt_Leave(object sender, EventArgs e)
        {
        if (this.tipol_txt.Text.Equals(""))
        {
            this.tipol_txt.Text = "Seleziona...";
            this.tipol_txt.ForeColor = Color.DarkGray;
        }
        }

        /// <summary>
        /// Restores black text on entry, paired with tipol_txt_Leave.
        /// </summary>
        private void tipol_txt_Enter_1(object sender, EventArgs e)
        {
        this.tipol_txt.ForeColor = Color.Black;
        }

        /// <summary>
        /// Restores black text on entry, paired with alimentazion_c_Leave.
        /// </summary>
        private void alimentazion_c_Enter(object sender, EventArgs e)
        {
        this.alimentazion_c.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same placeholder rule as categoria_cb_Leave, here for alimentazion_c.
        /// </summary>
        private void alimentazion_c_Leave(object sender, EventArgs e)
        {
        if (this.alimentazion_c.Text.Equals(""))
        {
            this.alimentazion_c.Text = "Seleziona...";
            this.alimentazion_c.ForeColor = Color.DarkGray;
        }
        }

        /// <summary>
        /// The town search opens only when citta_txt already holds text. The string "citta_txt"
        /// tells CercaComune which control to fill.
        /// </summary>
        private void citta_txt_Click(object sender, EventArgs e)
        {
        if (!this.citta_txt.Text.Equals(""))
        {
            new CercaComune(this, server, "citta_txt").Show();
        }
        }

        private void labelControl5_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A new vehicle starts from a form cleared by azzera.
        /// </summary>
        private void nuovoBtn_Click(object sender, EventArgs e)
        {
        this.azzera();
        }

        /// <summary>
        /// Attaches one file chosen by the user. If a row with the same name exists, the user must
        /// confirm overwriting it, and every matching row is removed first. A new row is then added
        /// with name, size and path. In carica mode the whole list is also saved through
        /// salvaDocumentiAuto inside a transaction. Inner errors roll back and show the exception.
        /// The outer catch covers the dialog, the ACL change and opening the connection.
        /// </summary>
        private void allegaBtn_Click(object sender, EventArgs e)
        {
        int count = 0;
        count = this.listView1.Items.Count;
        count++;
        try
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Tutti i file (*.*)|*.*";
            dialog.RestoreDirectory = true;
            dialog.Title = "Scegliere un file di qualsiasi formato da allegare al Veicolo";
            // Cancelling, or an empty file name, returns before any connection is opened.
            if ((dialog.ShowDialog() != DialogResult.OK) || !(dialog.FileName != ""))
            {
                return;
            }
            // The ACL change grants Everyone read access to the source file on disk.
            if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
            using (FileStream stream = new FileStream(dialog.FileName, FileMode.Open, FileAccess.Read))
            {
                FileSecurity accessControl = stream.GetAccessControl();
                FileSystemAccessRule rule = new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.Read, AccessControlType.Allow);
                accessControl.AddAccessRule(rule);
                File.SetAccessControl(dialog.FileName, accessControl);
            }
            // Name is the key matched against the list and the database. Length feeds the size
            // column.
            FileInfo info = new FileInfo(dialog.FileName);
            SqlConnection connection = this.dati.ConnettiDB();
            connection.Open();
            // The transaction starts before the overwrite question, so the "No" branch must roll
            // back and close the connection itself before returning.
            SqlTransaction transaction = connection.BeginTransaction();
            try
            {
                if (this.esisteNellaLista(info.Name))
                {
                    if (XtraMessageBox.Show("Documento già esistente, sovrascrivere?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        transaction.Rollback();
                        connection.Close();
                        return;
                    }
                    // Every row whose name matches is removed, so the list ends with exactly one
                    // row for that name once the new one is added.
                    foreach (ListViewItem item in this.listView1.Items)
                    {
                        if (item.SubItems[0].Text.Equals(info.Name))
                        {
                            item.Remove();
                        }
                    }
                    // Outside carica mode only the list changes and the transaction holds no
                    // command.
                    if (!this.carica)
                    {
                        ListViewItem item2 = new ListViewItem(info.Name);
                        item2.SubItems.Add(ConvertBytesToMegabytes(info.Length));
                        item2.SubItems.Add(dialog.FileName);
                        this.listView1.Items.AddRange(new ListViewItem[] { item2 });
                    }
                    else
                    {
                        ListViewItem item3 = new ListViewItem(info.Name);
                        item3.SubItems.Add(ConvertBytesToMegabytes(info.Length));
                        item3.SubItems.Add(dialog.FileName);
                        this.listView1.Items.AddRange(new ListViewItem[] { item3 });
                        string documenti = "";
                        // Rebuilds the full set for the procedure, not just the new file. Each row
                        // whose path column points to an existing file adds "path;". For example,
                        // C:\a.pdf and C:\b.doc give "C:\a.pdf;C:\b.doc;". Rows whose path does
                        // not exist on this machine are left out.
                        foreach (ListViewItem item4 in this.listView1.Items)
                        {
                            FileInfo info2 = new FileInfo(item4.SubItems[2].Text);
                            if (info2.Exists)
                            {
                                documenti = documenti + item4.SubItems[2].Text + ";";
                            }
                        }
                        // The joined paths and the vehicle id are passed as parameters.
                        SqlCommand command = new SqlCommand("EXEC dbo.salvaDocumentiAuto @documenti, @id_veicolo", connection, transaction);
                        command.Parameters.AddWithValue("@documenti", documenti);
                        command.Parameters.AddWithValue("@id_veicolo", this.id_veicolo);
                        command.ExecuteNonQuery();
                    }
                }
                else if (!this.carica)
                {
                    ListViewItem item5 = new ListViewItem(info.Name);
                    item5.SubItems.Add(ConvertBytesToMegabytes(info.Length));
                    item5.SubItems.Add(dialog.FileName);
                    this.listView1.Items.AddRange(new ListViewItem[] { item5 });
                }
                else
                {
                    // Same row build and full-list save as the overwrite branch, for a name not
                    // yet in the list.
                    ListViewItem item6 = new ListViewItem(info.Name);
                    item6.SubItems.Add(ConvertBytesToMegabytes(info.Length));
                    item6.SubItems.Add(dialog.FileName);
                    this.listView1.Items.AddRange(new ListViewItem[] { item6 });
                    string documenti2 = "";
                    foreach (ListViewItem item7 in this.listView1.Items)
                    {
                        FileInfo info3 = new FileInfo(item7.SubItems[2].Text);
                        if (info3.Exists)
                        {
                            documenti2 = documenti2 + item7.SubItems[2].Text + ";";
                        }
                    }
                    SqlCommand command2 = new SqlCommand("EXEC dbo.salvaDocumentiAuto @documenti, @id_veicolo", connection, transaction);
                    command2.Parameters.AddWithValue("@documenti", documenti2);
                    command2.Parameters.AddWithValue("@id_veicolo", this.id_veicolo);
                    command2.ExecuteNonQuery();
                }
                // Reached from all three branches. In the non-carica branches it commits an empty
                // transaction.
                transaction.Commit();
            }
            catch (Exception exception)
            {
                transaction.Rollback();
                MessageBox.Show(exception.ToString());
            }
            connection.Close();
        }
        catch (Exception exception2)
        {
            MessageBox.Show(exception2.ToString());
        }
        }

        /// <summary>
        /// Linear scan of the first column with exact, case-sensitive Equals, stopping at the first
        /// hit. "Doc.pdf" and "doc.pdf" count as different files.
        /// </summary>
        private bool esisteNellaLista(string fileName)
        {
        bool esiste = false;
        foreach (ListViewItem item in this.listView1.Items)
        {
            if (item.SubItems[0].Text.Equals(fileName))
            {
                esiste = true;
                break;
            }
        }
        return esiste;
        }

        /// <summary>
        /// Thresholds are 1 MiB (0x100000 = 1048576) and 1 KiB (0x400 = 1024). For example, 1572864
        /// bytes gives "1.50 MB", 2048 gives "2 KB" and 1000 gives "1000 byte". The decimal
        /// separator follows the current culture.
        /// </summary>
        private static string ConvertBytesToMegabytes(long bytes)
        {
        string risultato = "";
        if (bytes >= 0x100000L)
        {
            float mb = bytes / 1024f / 1024f;
            risultato = mb.ToString("0.00") + " MB";
        }
        else if (bytes >= 0x400L)
        {
            risultato = (bytes / 1024f).ToString("0") + " KB";
        }
        else
        {
            risultato = bytes.ToString() + " byte";
        }
        return risultato;
        }

        private void apriDocumentoBtn_Click(object sender, EventArgs e)
        {
        this.apriDocumento();
        }

        /// <summary>
        /// Acts only when exactly one row is selected. Outside carica mode it starts the stored
        /// path, and any failure to open is ignored without a message. In carica mode it reads the
        /// Binary column for id_veicolo and the row's file name, writes the bytes to the doc folder
        /// under the application path, and opens that copy.
        /// </summary>
        private void apriDocumento()
        {
        if (this.listView1.SelectedItems.Count == 1)
        {
            if (!this.carica)
            {
                foreach (ListViewItem item in this.listView1.SelectedItems)
                {
                    try
                    {
                        Process.Start(item.SubItems[2].Text);
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                SqlConnection connection = this.dati.ConnettiDB();
                new DataTable();
                connection.Open();
                // The transaction wraps only reads. Commit or rollback just ends it.
                SqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    foreach (ListViewItem item2 in this.listView1.SelectedItems)
                    {
                        // The stored bytes are looked up by vehicle and file name. Rows[0] throws when
                        // no row matches, and that error is caught below: the transaction is
                        // rolled back and the message is shown.
                        SqlCommand cmd = new SqlCommand("SELECT [Binary] FROM [carsproject].[dbo].[documenti_auto] where id_veicolo = @id_veicolo and [File] = @file", connection, transaction);
                        cmd.Parameters.AddWithValue("@file", item2.SubItems[0].Text);
                        cmd.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                        SqlDataReader reader = cmd.ExecuteReader();
                        DataTable table = new DataTable();
                        table.Load(reader);
                        reader.Close();
                        byte[] pbBuffer = (byte[]) table.Rows[0][0];
                        // WriteAllBytes overwrites an earlier copy with the same name. It does not
                        // create the doc folder, so a missing folder throws and lands in the catch
                        // below.
                        File.WriteAllBytes(Application.StartupPath + @"\doc\" + item2.SubItems[0].Text, pbBuffer);
                        try
                        {
                            Process.Start(Application.StartupPath + @"\doc\" + item2.SubItems[0].Text);
                        }
                        catch
                        {
                        }
                    }
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    transaction.Rollback();
                    MessageBox.Show(exception.Message);
                }
                connection.Close();
            }
        }
        else
        {
            // With a selection count other than one, the message explains why: the list is empty,
            // nothing is selected, or more than one row is selected.
            if (this.listView1.Items.Count.Equals(0))
            {
                MessageBox.Show("Nessun documento presente nella lista sottostante!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                if (this.listView1.SelectedItems.Count.Equals(0))
                {
                    MessageBox.Show("Selezionare almeno un documento dalla lista sottostante!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (!this.listView1.SelectedItems.Count.Equals(1))
                {
                    MessageBox.Show("Selezionare un solo documento alla volta!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }
        }

        /// <summary>
        /// Outside carica mode the selected rows are removed from the list with no confirmation. In
        /// carica mode the user confirms, and then each selected file is deleted by vehicle id and
        /// name and removed from the list in the same loop. A "No" rolls back and returns. Any
        /// error rolls back every delete of this click, and no message is shown.
        /// </summary>
        private void eliminaDocumentoBtn_Click(object sender, EventArgs e)
        {
        if (!this.carica)
        {
            foreach (ListViewItem item in this.listView1.SelectedItems)
            {
                item.Remove();
            }
        }
        else
        {
            SqlConnection connection = this.dati.ConnettiDB();
            new DataTable();
            connection.Open();
            SqlTransaction transaction = connection.BeginTransaction();
            try
            {
                if (XtraMessageBox.Show("Siete sicuri di eliminare questi documenti?", "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (ListViewItem item in this.listView1.SelectedItems)
                    {
                        SqlCommand command = new SqlCommand("delete from documenti_auto where id_veicolo = @id_veicolo and [File] = @file", connection, transaction);
                        command.Parameters.AddWithValue("@id_veicolo", this.id_veicolo);
                        command.Parameters.AddWithValue("@file", item.SubItems[0].Text);
                        command.ExecuteNonQuery();
                        item.Remove();
                    }
                    transaction.Commit();
                }
                else
                {
                    transaction.Rollback();
                    connection.Close();
                    return;
                }
            }
            catch (Exception)
            {
                transaction.Rollback();
            }
            connection.Close();
        }
        }

        /// <summary>
        /// A double click opens the document, with the same one-row rule as the open button.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
        this.apriDocumento();
        }

        /// <summary>
        /// WordAuto is shown owned by this form and gets the current vehicle id. Errors while
        /// creating it show the full exception text.
        /// </summary>
        private void wordBtn_Click(object sender, EventArgs e)
        {
        try
        {
            new WordAuto(this, this.server, this.id_veicolo).Show(this);
        }
        catch (Exception exception)
        {
            MessageBox.Show(exception.ToString());
        }
        }

        /// <summary>
        /// Sets every entry of ListOptionals to the state of the select-all box, checked or
        /// unchecked.
        /// </summary>
        private void selezionaTuttoCk_Click(object sender, EventArgs e)
        {
        int j;
        int i;
        if (this.selezionaTuttoCk.Checked.Equals(true))
        {
            for (i = 0; i <= (this.ListOptionals.Items.Count - 1); i++)
            {
                this.ListOptionals.SetItemChecked(i, true);
            }
        }
        else
        {
            for (j = 0; j <= (this.ListOptionals.Items.Count - 1); j++)
            {
                this.ListOptionals.SetItemChecked(j, false);
            }
        }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Return adds the optional through caricaOptional and moves focus to the list. Unlike the
        /// other KeyDown handlers, F1 opens CercaAutomobili directly instead of clicking cerca. The
        /// other keys follow the shared map.
        /// </summary>
        private void newopt_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        switch (e.KeyCode)
        {
            case Keys.Return:
            this.caricaOptional();
            this.ListOptionals.Focus();
            break;

            case Keys.Escape:
            this.Dispose();
            break;

            case Keys.Prior:
            this.xtraTabControl1.SelectedTabPageIndex--;
            break;

            case Keys.Next:
            this.xtraTabControl1.SelectedTabPageIndex++;
            break;

            case Keys.End:
            this.svuota.PerformClick();
            break;

            case Keys.F1:
            new CercaAutomobili(this, this.server).Show(this);
            break;

            case Keys.F5:
            this.stampa_btn.PerformClick();
            break;

            case Keys.F6:
            this.sposta_btn.PerformClick();
            break;

            case Keys.F8:
            this.clienti.PerformClick();
            break;

            case Keys.F12:
            this.salva_btn.PerformClick();
            break;
        }
        }

        private void eliminaVeicoloBtn_Click(object sender, EventArgs e)
        {
        this.eliminaVeicolo(this.id_veicolo);
        }

        /// <summary>
        /// Runs only after the user confirms. deleteVeicolo is called with the integer id added to
        /// the command text, so the text holds only digits and an optional minus sign. On success
        /// it commits, reports and clears the form with azzera. On error it rolls back and shows
        /// the exception.
        /// </summary>
        public void eliminaVeicolo(int id)
        {
        if (XtraMessageBox.Show("Eliminare definitavamente questo Veicolo?", "ATTENZIONE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            SqlConnection connection = this.dati.ConnettiDB();
            connection.Open();
            SqlTransaction transaction = connection.BeginTransaction();
            try
            {
                new SqlCommand("exec deleteVeicolo " + id, connection, transaction).ExecuteNonQuery();
                transaction.Commit();
                MessageBox.Show("Veicolo eliminato definitivamente!", "Operazione avvenuta con successo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.azzera();
            }
            catch (Exception exception)
            {
                transaction.Rollback();
                MessageBox.Show(exception.ToString());
            }
            connection.Close();
        }
        }

        /// <summary>
        /// A new vehicle has no mileage, months, year or typed plate, so those fields are cleared
        /// and disabled. Outside carica mode, checking assigns the next free "$" code, and
        /// unchecking re-enables the fields and blanks the plate. In carica mode the plate text is
        /// left as it is in both directions.
        /// </summary>
        private void nuovo_CK_CheckedChanged(object sender, EventArgs e)
        {
        if (!this.carica)
        {
            if (this.nuovo_CK.Checked)
            {
                this.km_txt.Text = "";
                this.km_txt.Enabled = false;
                this.label10.Enabled = false;
                this.mesi_cb.Text = "";
                this.mesi_cb.Enabled = false;
                this.label17.Enabled = false;
                this.anno_txt.Text = "";
                this.anno_txt.Enabled = false;
                this.label15.Enabled = false;
                this.targa_txt.Enabled = false;
                this.ottieniPrimoCodiceTargaLibero();
            }
            else
            {
                this.km_txt.Enabled = true;
                this.label10.Enabled = true;
                this.mesi_cb.Enabled = true;
                this.label17.Enabled = true;
                this.anno_txt.Enabled = true;
                this.label15.Enabled = true;
                this.targa_txt.Enabled = true;
                this.targa_txt.Text = "";
            }
        }
        else if (this.nuovo_CK.Checked)
        {
            this.km_txt.Text = "";
            this.km_txt.Enabled = false;
            this.label10.Enabled = false;
            this.mesi_cb.Text = "";
            this.mesi_cb.Enabled = false;
            this.label17.Enabled = false;
            this.anno_txt.Text = "";
            this.anno_txt.Enabled = false;
            this.label15.Enabled = false;
            this.targa_txt.Enabled = false;
        }
        else
        {
            this.km_txt.Enabled = true;
            this.label10.Enabled = true;
            this.mesi_cb.Enabled = true;
            this.label17.Enabled = true;
            this.anno_txt.Enabled = true;
            this.label15.Enabled = true;
            this.targa_txt.Enabled = true;
        }
        }

        /// <summary>
        /// Finds the lowest unused number among plates of the form "$n" and writes "$n" into
        /// targa_txt. SQL drops the "$" and casts the rest to INT in ascending order. A row with a
        /// non-numeric suffix makes the cast fail, and the SqlException is swallowed, leaving
        /// targa_txt unchanged.
        /// </summary>
        public void ottieniPrimoCodiceTargaLibero()
        {
        int codice = 0;
        try
        {
            int massimo = this.dati.maxcodVeicoli();
            SqlConnection connection = this.dati.ConnettiDB();
            connection.Open();
            SqlDataReader reader = new SqlCommand("SELECT CAST(SUBSTRING(targa, 2, LEN([targa])) AS INT) FROM veicoli WHERE targa like '$%' ORDER BY 1", connection).ExecuteReader();
            // For example, codes 1, 2 and 4 give codice 1, then 2, then 4 is not 3, so codice
            // becomes 3 and the result is "$3".
            while (reader.Read())
            {
                // The rows come in ascending order. Each row must be exactly one more than the last
                // code accepted. If the first row is not 1, the result is 1.
                if (reader.GetInt32(0) == (codice + 1))
                {
                    codice = reader.GetInt32(0);
                }
                else
                {
                    codice++;
                    break;
                }
            }
            reader.Close();
            connection.Close();
            // A run with no gap ends at its last code. When that code equals maxcodVeicoli, the
            // next number is taken: with 1, 2, 3 and a maximum of 3 the result is "$4".
            if (codice == massimo)
            {
                codice++;
            }
            // When there are no "$" plates the loop never runs, so the code falls back to one more
            // than maxcodVeicoli.
            if (codice == 0)
            {
                codice = massimo + 1;
            }
            this.targa_txt.Text = "$" + codice.ToString();
            this.targa_txt.Enabled = false;
        }
        catch (SqlException)
        {
        }
        }

        /// <summary>
        /// Ticking the public box also ticks the web-update box when that box is visible. Its
        /// CheckedChanged handler then sets updateweb to true.
        /// </summary>
        private void pubblico_cb_Click(object sender, EventArgs e)
        {
        if (this.udpateweb_cb.Visible.Equals(true))
        {
            this.udpateweb_cb.Checked = true;
        }
        }
    }
}
