/*
 * Handles the keyboard, focus and button events of the motocicli form. Most text and combo fields
 * share one key map: it closes the form, moves focus along a fixed Enter chain, flips tab pages
 * and fires toolbar buttons. On load the form empties the doc folder under the startup path and
 * stamps the current date into two date pickers. Combo boxes show a gray "Seleziona..."
 * placeholder when left empty and turn black on entry. Attached files live in listView1 as rows of
 * name, readable size and full path; when the carica flag is set, attaching also rewrites the
 * vehicle's document list in the database inside a transaction keyed by id_moto.
 */
using System;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;

using System.Resources;
using CarSale;
using System.IO;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Messaging;

using modelli_stampa;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export.Rtf;
using DevExpress.XtraRichEdit.Internal;

namespace carsproject
{
    public partial class motocicli : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Template for the key handlers below. Escape disposes the whole form and Enter moves
        /// focus to the next field, here stato_txt. PageDown and PageUp step the selected tab page
        /// by one. F1, F12, F2, F4 and End click cerca, salva_btn, clienti, sposta_btn and svuota.
        /// F3 is caught but does nothing. Only the Enter target differs between the copies.
        /// </summary>
        private void prezzo_p_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Dispose rather than Hide, so the form and its controls cannot be shown again
                    // after Escape.
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    stato_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;

                case Keys.F1:
                    // PerformClick runs the button's own Click handler, so a shortcut and a mouse
                    // click take the same path.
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
                case Keys.F3:
                    break;

                
            }
        }

        private void stato_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

        }

        /// <summary>
        /// Same key map as prezzo_p_txt. Enter starts the address chain cliente_txt, via_txt,
        /// citta_txt, cap_txt, pr_txt, reg_txt, desc_txt, categoria_cb, marca_txt, and each handler
        /// below hands focus to the next link.
        /// </summary>
        private void cliente_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    via_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                 }

        }
        /// <summary>
        /// Address chain link: Enter goes to citta_txt; every other key follows the shared map.
        /// </summary>
        private void via_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    citta_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                 }
        }
        /// <summary>
        /// Address chain link: Enter goes to cap_txt.
        /// </summary>
        private void citta_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    cap_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                 }

        }
        /// <summary>
        /// Address chain link: Enter goes to pr_txt.
        /// </summary>
        private void cap_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    pr_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                 }
        }
        /// <summary>
        /// Address chain link: Enter goes to reg_txt.
        /// </summary>
        private void pr_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    reg_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                 }
        }
        /// <summary>
        /// Address chain link: Enter goes to desc_txt.
        /// </summary>
        private void reg_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    desc_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                 }
        }
        /// <summary>
        /// Address chain link: Enter leaves the text boxes for the categoria_cb combo.
        /// </summary>
        private void desc_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    categoria_cb.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                 }
        }

        private void targa_txt_KeyDown_1(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Runs once as the form loads: it prepares and empties the doc folder, then sets the
        /// starting focus and the default dates.
        /// </summary>
        private void motocicli_Load_1(object sender, EventArgs e)
        {
            try
            {
                System.IO.DirectoryInfo tempDir;
                tempDir = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\doc");
                // Builds an ACL that grants the current Windows user full control. Both ACL steps
                // are guarded by the Win32NT check, so other platforms go straight to the
                // existence test.
                DirectorySecurity ds = new DirectorySecurity();
                if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                ds.AddAccessRule(new FileSystemAccessRule(WindowsIdentity.GetCurrent().User, FileSystemRights.FullControl, AccessControlType.Allow));
                if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                tempDir.SetAccessControl(ds);

                // Every file directly inside the folder is deleted on each load. GetFiles is not
                // recursive, so subfolders and their contents are left in place.
                if (tempDir.Exists)
                {
                    FileInfo[] listaFile = tempDir.GetFiles();
                    // The length test only skips the loop when the folder holds no files.
                    if (!listaFile.Length.Equals(0))
                        foreach (System.IO.FileInfo file in listaFile)
                        {
                            file.Delete();
                        }
                }
            }
            catch
            { }


            // Any exception from the ACL or delete steps is swallowed by the empty catch above. So
            // focus and both dates are set on every load, whatever state the folder is in.
            targa_txt.Focus();
            // Both pickers get DateTime.Now, time of day included, not just the date.
            data_sosp_bollo.Value = DateTime.Now;
            data_acquisizione.Value = DateTime.Now;

        }

        /// <summary>
        /// Fills the tipologia_c combo from the rows returned by the getTipologieMoto procedure,
        /// sent as plain command text.
        /// </summary>
        private void popolaTipologie()
        {
            SqlConnection conn;
            string query = "exec getTipologieMoto";

            try
            {
                conn = dati.ConnettiDB();

                conn.Open();
                SqlDataReader reader;
                SqlCommand cmd = new SqlCommand(query, conn);
                reader = cmd.ExecuteReader();

                // Reads column index 1 of each row as a string and skips rows with NULL there.
                // Items are appended without clearing, so a second call adds every row again.
                while (reader.Read())
                {
                    if (!reader.IsDBNull(1))
                    {
                        this.tipologia_c.Items.Add(reader.GetString(1));
                    }
                }
                conn.Close();
            }
            catch (Exception ex)
            {
                // Any failure, from connecting to a non-string column value, is shown as the full
                // exception text.
                MessageBox.Show(ex.ToString());
            }
        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Second Enter chain: descrizione_txt to tempi_cb, then tempi_cb to cambio_txt.
        /// descrizione_txt_KeyDown_1 further down has the same body.
        /// </summary>
        private void descrizione_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    tempi_cb.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                
            }
        }

        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Keeps the updateweb field equal to the checkbox state after every change.
        /// </summary>
        private void udpateweb_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (udpateweb_cb.Checked)
            {
                updateweb = true;
            }
            else
            {
                updateweb = false;
            }
        }

        private void categoria_cb_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Last link of the address chain: Enter from categoria_cb moves to marca_txt.
        /// </summary>
        private void categoria_cb_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    marca_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                 }

        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cavalli_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same body as descrizione_txt_KeyDown; Enter also goes to tempi_cb.
        /// </summary>
        private void descrizione_txt_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    tempi_cb.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                }

        }
        /// <summary>
        /// Enter from tempi_cb moves to cambio_txt, continuing the second chain.
        /// </summary>
        private void tempi_cb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    cambio_txt.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                }
        }

        private void marce_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter from marce_cb moves to alimentazion_c.
        /// </summary>
        private void marce_cb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // finito qui il tab order 
                    alimentazion_c.Focus();
                    break;

                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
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
                case Keys.F3:
                    break;

                }
        }

        private void tipologia_c_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Any mouse click on listBox1, wherever it lands, calls caricadocumento.
        /// </summary>
        private void listBox1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            caricadocumento();
        }

        private void cambio_txt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the exact, case-sensitive text "Manuale" enables the gears combo. Any other
            // value, including "Seleziona..." or an empty string, disables it.
            if (cambio_txt.Text == "Manuale")
            {
                marce_cb.Enabled = true;
            }
            else
            {
                marce_cb.Enabled = false;
            }
        }

        private void colore_txt_Enter(object sender, EventArgs e)
        {
            // A new CercaDocumenti window, bound to this form and server, opens each time
            // colore_txt gains focus while empty. Tabbing through the empty field twice opens two
            // windows.
            if (colore_txt.Text == "")
            {
                CercaDocumenti cd = new CercaDocumenti(this,this.server);
                cd.Show();
            }

        }

        private void da_prop_cb_CheckedChanged(object sender, EventArgs e)
        {
            // Checked copies the four stored client address values into the address boxes.
            // Unchecked blanks all four boxes, discarding anything typed there in the meantime.
            if (da_prop_cb.Checked)
            {
                this.via_txt.Text = via_clente;
                this.cap_txt.Text = cap_cliente;
                this.citta_txt.Text = citta_cliente;
                this.pr_txt.Text = prov_cliente;
            }
            else
            {
                this.via_txt.Text = "";
                this.cap_txt.Text = "";
                this.citta_txt.Text = "";
                this.pr_txt.Text = "";
            }
        }
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {

            try
            {
                // Opens usauto.chm from the startup folder at its index page. If the call throws,
                // a fixed message replaces the exception details.
                Help.ShowHelp(this, Application.StartupPath + "\\usauto.chm", HelpNavigator.Index);
            }
            catch
            {
                MessageBox.Show("Nessuna guida caricata");
            }
        }

        private void stampa_btn_Click(object sender, EventArgs e)
        {
            // Every numeric filter starts at 0 and every text filter at %% wrapped in its own
            // single quotes. The only value taken from the form is the vehicle id.
            int idfattura = 0, idmoto = 0, da_cercare = 0, da_data = 0, a_data = 0;
            string like = "'%%'", targa = "'%%'", telaio = "'%%'", mmatricola = "'%%'";

            // Because idmoto starts at 0, it ends up equal to id_moto whether or not this check
            // passes.
            if (!this.id_moto.Equals(0))
            {
                idmoto = this.id_moto;
            }

            // Opens the external document viewer under the "Elenco Motocicli" title;
            // stampaDocumentiBtn_Click passes the same values under "Contratti".
            ApridocEsterno ad = new ApridocEsterno("Elenco Motocicli", 0, 0, 0, da_cercare, idmoto, idfattura, like, targa, da_data, a_data, telaio, mmatricola);
            ad.Show();
        }

        /// <summary>
        /// Same argument set as stampa_btn_Click, differing only in the "Contratti" title.
        /// </summary>
        private void stampaDocumentiBtn_Click(object sender, EventArgs e)
        {
            int idfattura = 0, idmoto = 0, da_cercare = 0, da_data = 0, a_data = 0;
            string like = "'%%'", targa = "'%%'", telaio = "'%%'", mmatricola = "'%%'";

            if (!this.id_moto.Equals(0))
            {
                idmoto = this.id_moto;
            }

            ApridocEsterno ad = new ApridocEsterno("Contratti", 0, 0, 0, da_cercare, idmoto, idfattura, like, targa, da_data, a_data, telaio, mmatricola);
            ad.Show();
        }

        private void xtraTabPage5_Enter(object sender, EventArgs e)
        {

        }

        private void citta_txt_Click(object sender, EventArgs e)
        {
            // The lookup window opens only when citta_txt already holds text. It receives this
            // form, the server and the control name "citta_txt".
            if (!this.citta_txt.Text.Equals(""))
            {
                CercaComune c = new CercaComune(this, server, "citta_txt");
                c.Show();
            }
        }

        /// <summary>
        /// Entering a combo only turns its text black. The "Seleziona..." placeholder text stays
        /// until the user replaces it, so code reading Text may still find it there.
        /// </summary>
        private void categoria_cb_Enter(object sender, EventArgs e)
        {
            this.categoria_cb.ForeColor = Color.Black;
        }

        private void tipologia_c_Enter(object sender, EventArgs e)
        {
            this.tipologia_c.ForeColor = Color.Black;
        }

        private void cambio_txt_Enter(object sender, EventArgs e)
        {
            this.cambio_txt.ForeColor = Color.Black;
        }

        private void alimentazion_c_Enter(object sender, EventArgs e)
        {
            this.alimentazion_c.ForeColor = Color.Black;
        }

        /// <summary>
        /// When a combo is left empty, it gets the "Seleziona..." placeholder in dark gray. The
        /// matching Enter handlers above undo only the colour.
        /// </summary>
        private void categoria_cb_Leave(object sender, EventArgs e)
        {
            if (this.categoria_cb.Text.Equals(""))
            {
                this.categoria_cb.Text = "Seleziona...";
                this.categoria_cb.ForeColor = Color.DarkGray;
            }
        }

        private void tipologia_c_Leave(object sender, EventArgs e)
        {
            if (this.tipologia_c.Text.Equals(""))
            {
                this.tipologia_c.Text = "Seleziona...";
                this.tipologia_c.ForeColor = Color.DarkGray;
            }
        }

        private void cambio_txt_Leave(object sender, EventArgs e)
        {
            if (this.cambio_txt.Text.Equals(""))
            {
                this.cambio_txt.Text = "Seleziona...";
                this.cambio_txt.ForeColor = Color.DarkGray;
            }
        }

        private void alimentazion_c_Leave(object sender, EventArgs e)
        {
            if (this.alimentazion_c.Text.Equals(""))
            {
                this.alimentazion_c.Text = "Seleziona...";
                this.alimentazion_c.ForeColor = Color.DarkGray;
            }
        }

        private void wordBtn_Click(object sender, EventArgs e)
        {
            // Opens WordMoto owned by this form, passing the server and the current id_moto.
            WordMoto c = new WordMoto(this, this.server,id_moto);
            c.Show(this);
        }

        /// <summary>
        /// Attaches one file the user picks to the vehicle: it always updates listView1, and with
        /// carica set it also saves the whole list to the database.
        /// </summary>
        private void allegaBtn_Click(object sender, EventArgs e)
        {
            int count = 0;

            count = listView1.Items.Count;
            count++;
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Tutti i file (*.*)|*.*";
                ofd.RestoreDirectory = true;
                ofd.Title = "Scegliere un file di qualsiasi formato da allegare al Veicolo";
                // Goes on only on OK with a non-empty path. Cancelling leaves both the list and
                // the database untouched.
                if (ofd.ShowDialog() == DialogResult.OK && ofd.FileName != "")
                {
                    FileInfo fi = new FileInfo(ofd.FileName);

                    // The connection and transaction open before any branch, so every path below
                    // must either roll back or commit, and then close.
                    SqlConnection conn = dati.ConnettiDB();
                    conn.Open();
                    SqlTransaction transaction = conn.BeginTransaction();

                    try
                    {
                        // Duplicates are matched by bare file name, case-sensitive. C:\a\x.pdf and
                        // D:\b\x.pdf count as the same document, while x.pdf and X.PDF do not.
                        if (esisteNellaLista(fi.Name))
                        {
                            if (DevExpress.XtraEditors.XtraMessageBox.Show("Documento già esistente, sovrascrivere?","Attenzione",MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
                            {
                                // On Yes, every row with that name is removed before the new one
                                // is added, leaving one row per name.
                                foreach (ListViewItem item in listView1.Items)
                                {
                                    if (item.SubItems[0].Text.Equals(fi.Name))
                                    {
                                        item.Remove();
                                    }
                                }
                                // With carica off the new row only goes into listView1; with it
                                // on, the database is rewritten too.
                                if (!carica)
                                {
                                    // Each row holds three subitems: name at index 0, readable
                                    // size at 1 and full path at 2. esisteNellaLista reads index 0
                                    // and the database step reads index 2.
                                    System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(fi.Name);
                                    item1.SubItems.Add(ConvertBytesToMegabytes(fi.Length));
                                    item1.SubItems.Add(ofd.FileName);

                                    listView1.Items.AddRange(new ListViewItem[] { item1 });
                                }
                                else
                                {
                                    // qui nel caso di caricamento aggiorno la lista direttamente sul database

                                    System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(fi.Name);
                                    item1.SubItems.Add(ConvertBytesToMegabytes(fi.Length));
                                    item1.SubItems.Add(ofd.FileName);

                                    listView1.Items.AddRange(new ListViewItem[] { item1 });

                                    //aggiorno il database passandogli la listview
                                    string subItems = "";
                                    // Rebuilds the full document list from every row, not only the
                                    // new one. Each path whose file still exists is appended with
                                    // a trailing semicolon, so C:\a.pdf and C:\b.jpg give
                                    // "C:\a.pdf;C:\b.jpg;". Rows whose file is gone are left out
                                    // of the string.
                                    foreach (ListViewItem itemx in listView1.Items)
                                    {
                                        FileInfo fileDocumento = new FileInfo(itemx.SubItems[2].Text);
                                        if (fileDocumento.Exists)
                                        {
                                            subItems = subItems + itemx.SubItems[2].Text + ";";
                                        }
                                        else { }
                                    }
                                    // The procedure runs inside the transaction, with the joined
                                    // paths and id_moto passed as parameters.
                                    SqlCommand cmdDocumenti = new SqlCommand("EXEC dbo.salvaDocumentiMoto @documenti, @idMoto", conn, transaction);
                                    cmdDocumenti.Parameters.AddWithValue("@documenti", subItems);
                                    cmdDocumenti.Parameters.AddWithValue("@idMoto", id_moto);
                                    cmdDocumenti.ExecuteNonQuery();

                                }
                            }
                            else
                            {
                                // Answering No rolls back the unused transaction and closes the
                                // connection before leaving.
                                transaction.Rollback();
                                conn.Close();
                                return;
                            }
                        }
                        else if (!carica)
                        {
                            // A name not yet listed, with carica off, only gets a local row.
                            System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(fi.Name);
                            item1.SubItems.Add(ConvertBytesToMegabytes(fi.Length));
                            item1.SubItems.Add(ofd.FileName);

                            listView1.Items.AddRange(new ListViewItem[] { item1 });
                        }
                        else
                        {
                            // qui nel caso di caricamento aggiorno la lista direttamente sul database

                            System.Windows.Forms.ListViewItem item1 = new System.Windows.Forms.ListViewItem(fi.Name);
                            // Same local row plus database rewrite as the overwrite branch, for a
                            // name not yet in the list.
                            item1.SubItems.Add(ConvertBytesToMegabytes(fi.Length));
                            item1.SubItems.Add(ofd.FileName);

                            listView1.Items.AddRange(new ListViewItem[] { item1 });

                            //aggiorno il database passandogli la listview
                            string subItems = "";
                            foreach (ListViewItem itemx in listView1.Items)
                            {
                                FileInfo fileDocumento = new FileInfo(itemx.SubItems[2].Text);
                                if (fileDocumento.Exists)
                                {
                                    subItems = subItems + itemx.SubItems[2].Text + ";";
                                }
                                else { }
                            }
                            SqlCommand cmdDocumenti = new SqlCommand("EXEC dbo.salvaDocumentiMoto @documenti, @idMoto", conn, transaction);
                            cmdDocumenti.Parameters.AddWithValue("@documenti", subItems);
                            cmdDocumenti.Parameters.AddWithValue("@idMoto", id_moto);
                            cmdDocumenti.ExecuteNonQuery();

                        }

                        // Commit runs for every branch that does not return, including the
                        // list-only ones where no command was executed.
                        transaction.Commit();

                    }
                    catch (Exception ex)
                    {
                        // A failure in the list or database step rolls back and shows the
                        // exception, then still reaches the Close below.
                        transaction.Rollback();
                        MessageBox.Show(ex.ToString());
                    }

                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // Catches errors from the dialog or from opening the connection, which happen
                // outside the inner try.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Scans every row without stopping early and returns true if any name at index 0 equals
        /// fileName exactly. An empty list yields false.
        /// </summary>
        private bool esisteNellaLista(string fileName)
        {
            bool esiste = false;

            foreach (ListViewItem lvi in listView1.Items)
            {
                if (lvi.SubItems[0].Text.Equals(fileName))
                {
                    esiste = true;
                }
            }

            return esiste;
        }

        private static string ConvertBytesToMegabytes(long bytes)
        {
            string risultato = "";
            // Picks the largest unit the size reaches. 5,000,000 bytes is at least 1,048,576 and
            // becomes "4.77 MB". 1,500 bytes gives 1.46, which the "0" format rounds to "1 KB".
            // 500 stays "500 byte". The decimal separator follows the current culture.
            if (bytes >= (1024 * 1024)) //1 megabyte = 1024 kilobytes * 1024 bytes
            {
                // mb is the file size in megabytes
                float mb = ((((float)bytes) / 1024) / 1024);
                risultato = mb.ToString("0.00") + " MB";
            }
            else if (bytes >= 1024) //1 kilobyte = 1024 bytes
            {
                risultato = (((float)bytes) / 1024).ToString("0") + " KB";
            }
            else
            {
                // bytes will have to be your last resort...
                risultato = bytes.ToString() + " byte";
            }
            return risultato;
        }

        private void apriDocumentoBtn_Click(object sender, EventArgs e)
        {
            // Opening the selected document is left entirely to apriDocumento.
            apriDocumento();
        }
    }

}
