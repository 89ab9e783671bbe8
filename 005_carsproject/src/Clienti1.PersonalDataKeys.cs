/*
 * Fills the personal-data fields of a client form, either from a stored prospect record or through
 * keyboard navigation between fields, and cleans up when the form closes. Carica_pot_Click takes
 * an id from Lista2 and copies one cliente_potenziale row into the text boxes and combo boxes by
 * column position, then sets the potenziale field. carica_cf hands name, surname, sex, birth date,
 * birthplace and province to cls.CalcolaCF; both the Enter and MouseClick handlers of cf_txt use
 * it. Every KeyDown handler shares one key map: Return moves focus along a fixed chain of fields,
 * and the other keys click the form's buttons. Clienti1_FormClosed deletes the documents for the
 * vehicles of interest before it closes conn_GLOBALE, then empties the doc folder.
 */
namespace carsproject
{
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public partial class Clienti1 : RibbonForm
    {
        /// <summary>
        /// Loads a prospect into the form, and is also reached through F2 from every KeyDown
        /// handler below by way of Carica_pot.PerformClick. The id goes into id_cliente_pot and
        /// stays there after the method ends.
        /// </summary>
        private void Carica_pot_Click(object sender, EventArgs e)
        {
            // Lista2 returns the chosen id as a string, and int.Parse turns it into the number
            // that drives the query below.
            this.id_cliente_pot = int.Parse(this.Lista2("select * from clienti_potenziali()", ""));
            // With an id of 0 nothing is queried and every field keeps its current content.
            if (this.id_cliente_pot != 0)
            {
                try
                {
                    // The id is an int, so its decimal digits are appended straight to the query
                    // text. The reader's columns are then taken by ordinal position, so any change
                    // to the column order of cliente_potenziale shifts every field filled below.
                    SqlDataReader reader = this.dati.seleziona("select * from cliente_potenziale where id=" + this.id_cliente_pot);
                    // Only the first row is used. When no row matches the id, the fields and the
                    // potenziale flag stay as they were and the reader is still closed.
                    if (reader.Read())
                    {
                        // Column 0 is the id itself and is not shown. Columns 1 to 10 are copied
                        // as text into name, surname, company name, representative, code, VAT
                        // number, street, postal code, city and province, in that order.
                        this.nome_txt.Text = reader.GetString(1);
                        this.cognome_txt.Text = reader.GetString(2);
                        this.rag_soc_txt.Text = reader.GetString(3);
                        this.rap_txt.Text = reader.GetString(4);
                        this.cf_txt.Text = reader.GetString(5);
                        this.piva_txt.Text = reader.GetString(6);
                        this.via_txt.Text = reader.GetString(7);
                        this.cap_txt.Text = reader.GetString(8);
                        this.citta_txt.Text = reader.GetString(9);
                        this.pr_txt.Text = reader.GetString(10);
                        // A null, empty or "Seleziona..." value restores the combo's placeholder
                        // look: the text "Seleziona..." in dark gray. Any other value is shown in
                        // black, which tells a real choice apart from the placeholder. For
                        // example, a stored "Laurea" gives black "Laurea", and a null gives gray
                        // "Seleziona...". The IsDBNull test comes first, so GetString only runs on
                        // a non-null column. The same rule is applied to columns 12 and 13 below.
                        if (reader.IsDBNull(11) || reader.GetString(11).Equals("Seleziona...") || reader.GetString(11).Equals(""))
                        {
                            this.studi_cb.Text = "Seleziona...";
                            this.studi_cb.ForeColor = Color.DarkGray;
                        }
                        else
                        {
                            this.studi_cb.Text = reader.GetString(11);
                            this.studi_cb.ForeColor = Color.Black;
                        }
                        if (reader.IsDBNull(12) || reader.GetString(12).Equals("Seleziona...") || reader.GetString(12).Equals(""))
                        {
                            this.prof_cb.Text = "Seleziona...";
                            this.prof_cb.ForeColor = Color.DarkGray;
                        }
                        else
                        {
                            this.prof_cb.Text = reader.GetString(12);
                            this.prof_cb.ForeColor = Color.Black;
                        }
                        if (reader.IsDBNull(13) || reader.GetString(13).Equals("Seleziona...") || reader.GetString(13).Equals(""))
                        {
                            this.stato_c_cb.Text = "Seleziona...";
                            this.stato_c_cb.ForeColor = Color.DarkGray;
                        }
                        else
                        {
                            this.stato_c_cb.Text = reader.GetString(13);
                            this.stato_c_cb.ForeColor = Color.Black;
                        }
                        // Columns 17, 18 and 24 are skipped. The reads resume at 19 for e-mail and
                        // at 20 to 23 for the phone, second phone, mobile and fax fields.
                        this.luogo_n_txt.Text = reader.GetString(14);
                        this.data_nascita_txt.Text = reader.GetString(15);
                        // The sex combo box is given the stored string as its selected item. This
                        // value later feeds carica_cf through sesso_c.Text.
                        this.sesso_c.SelectedItem = reader.GetString(16);
                        this.mail_txt.Text = reader.GetString(19);
                        this.tel_txt.Text = reader.GetString(20);
                        this.tel2_txt.Text = reader.GetString(21);
                        this.cell_txt.Text = reader.GetString(22);
                        this.fax_txt.Text = reader.GetString(23);
                        this.combokm.SelectedItem = reader.GetString(25);
                        this.combomod.SelectedItem = reader.GetString(26);
                        // The flag is set only after a whole row has been copied, so an id with no
                        // row leaves potenziale unchanged.
                        this.potenziale = true;
                    }
                    // The reader is closed before the method returns. On a connection without
                    // multiple active result sets, a reader left open would block the next command
                    // on that connection.
                    reader.Close();
                }
                catch (SqlException exception)
                {
                    // Only SqlException is caught here. Its full ToString text, stack trace
                    // included, is shown to the user. Any fields already filled before the error
                    // keep their new values, and potenziale is not set.
                    MessageBox.Show(exception.ToString());
                }
            }
        }

        /// <summary>
        /// The six KeyPress handlers below (VAT number, postal code, two phones, mobile, fax) share
        /// one filter for typed characters.
        /// </summary>
        private void piva_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each typed character is tested on its own as a one-character string. Backspace is
            // let through so the user can still delete. Marking the event Handled stops the text
            // box from inserting a character that IsNumeric rejects.
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void cap_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void tel_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void tel2_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void cell_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void fax_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!this.IsNumeric(e.KeyChar.ToString()) && (e.KeyChar != '\b'))
            {
                e.Handled = true;
            }
        }

        private void sesso_c_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Builds the code for cf_txt through cls.CalcolaCF, which fills the errori list with any
        /// problems found in the inputs. The result is returned whether or not errors occurred.
        /// </summary>
        private string carica_cf()
        {
            ArrayList errori = new ArrayList();
            // The first character of the chosen sex is passed on. An empty sesso_c (a prospect
            // loaded with no sex) passes a blank, which counts as male like the placeholder.
            string cf = this.cls.CalcolaCF(this.nome_txt.Text, this.cognome_txt.Text, (this.sesso_c.Text + " ")[0], this.data_nascita_txt.Text, this.luogo_n_txt.Text, this.pr_txt.Text, errori);
            // All collected errors are shown together in one box, and only when at least one was
            // reported.
            if (errori.Count > 0)
            {
                string output = "";
                // Each message is followed by two line breaks. For example, the errors "A" and "B"
                // give the text "A\n\nB\n\n", so the messages appear separated by a blank line.
                for (byte i = 0; i < errori.Count; i++)
                {
                    output = output + errori[i].ToString() + "\n\n";
                }
                MessageBox.Show(output, "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                errori.Clear();
            }
            // The value from CalcolaCF is returned even after errors were shown, and the caller
            // writes it into cf_txt as it is.
            return cf;
        }

        /// <summary>
        /// Clears the form through azzera.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.azzera();
        }

        private void sesso_c_LocationChanged(object sender, EventArgs e)
        {
        }

        private void sesso_c_RegionChanged(object sender, EventArgs e)
        {
        }

        private void sesso_c_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Entering the code box recomputes the code, overwriting whatever it held, but only while
        /// both the name and surname boxes are enabled. Because Return in the sex and
        /// representative fields moves focus here, those keys also trigger the computation.
        /// </summary>
        private void cf_txt_Enter(object sender, EventArgs e)
        {
            if (this.nome_txt.Enabled.Equals(true))
            {
                if (this.cognome_txt.Enabled.Equals(true))
                {
                    this.cf_txt.Text = this.carica_cf();
                }
            }
        }

        /// <summary>
        /// A click recomputes the code in the same way. Clicking into the box from another control
        /// raises Enter first and then MouseClick, so carica_cf runs twice and any error box can
        /// appear twice.
        /// </summary>
        private void cf_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.nome_txt.Enabled.Equals(true))
            {
                if (this.cognome_txt.Enabled.Equals(true))
                {
                    this.cf_txt.Text = this.carica_cf();
                }
            }
        }

        private void Clienti1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared connection is closed together with the form, after the documents staged
            // for its vehicles of interest are deleted. The check skips both when it is already
            // closed.
            if (this.conn_GLOBALE.State.Equals(ConnectionState.Open))
            {
                // The documents are removed while the connection is still open, and it is passed
                // in together with both interest grids.
                cancellaDocumentiInteresse(this.conn_GLOBALE, this.veicoliInteresseDatagrid, this.motoInteresseDatagrid);
                this.conn_GLOBALE.Close();
            }
            // Every file directly inside the doc folder under the startup path is deleted when the
            // form closes, when the folder exists. Subfolders and their contents stay. A file still
            // in use is skipped and stays in place, and the loop goes on with the remaining files.
            DirectoryInfo directory = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + @"\doc");
            if (!directory.Exists)
            {
                return;
            }
            FileInfo[] files = directory.GetFiles();
            foreach (FileInfo file in files)
            {
                try
                {
                    file.Delete();
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Every KeyDown handler in this file repeats the same key map apart from its Return case,
        /// so changing a shortcut means editing each handler. Keys not listed here fall out of the
        /// switch untouched and reach the control as usual.
        /// </summary>
        private void nome_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Return moves focus to the next field of the chain: name, surname, birthplace,
                // birth date, sex, code.
                case Keys.Return:
                    this.cognome_txt.Focus();
                    return;

                // Escape disposes the form at once, without going through the other buttons.
                case Keys.Escape:
                    base.Dispose();
                    return;

                // Page Up and Page Down step the tab control one page back or forward from the
                // current index.
                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                // The remaining keys run a button's Click handlers through PerformClick: End for
                // svuota, F1 for cerca, F2 for Carica_pot, F4 for acquista, F5 for stampa, F6 for
                // fissaApp and F12 for salva.
                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the surname box moves focus to the birthplace box.
        /// </summary>
        private void cognome_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.luogo_n_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the birthplace box moves focus to the birth date box.
        /// </summary>
        private void luogo_n_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.data_nascita_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return here moves focus to the sex combo box, which is the next step after the birth
        /// date in the chain.
        /// </summary>
        private void data_n_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.sesso_c.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the sex combo box moves focus to the code box. Entering that box runs
        /// cf_txt_Enter, which recomputes the code from the fields filled so far.
        /// </summary>
        private void sesso_c_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.cf_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the company name box moves focus to the representative box. This chain is used
        /// for company data in place of the name, surname and birth fields.
        /// </summary>
        private void rag_soc_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.rap_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the representative box moves focus to the code box, joining the chain used for
        /// individuals.
        /// </summary>
        private void rap_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.cf_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the code box picks the next field from the client type.
        /// </summary>
        private void cf_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // When tipologiaCliente is at index 1, focus goes to the VAT number box. At
                    // any other index, including -1 with nothing selected, the VAT number is
                    // skipped and focus goes straight to the street box.
                    if (this.tipologiaCliente.SelectedIndex.Equals(1))
                    {
                        this.piva_txt.Focus();
                        // break leaves the switch, and since nothing follows it the method ends
                        // just as with return.
                        break;
                    }
                    this.via_txt.Focus();
                    break;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the VAT number box moves focus to the street box.
        /// </summary>
        private void piva_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.via_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the street box moves focus to the city box, which comes before the postal code
        /// in this chain.
        /// </summary>
        private void via_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.citta_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the city box moves focus to the postal code box.
        /// </summary>
        private void citta_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.cap_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the postal code box moves focus to the province box.
        /// </summary>
        private void cap_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.pr_txt.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the province box goes on to the education combo box while it is enabled.
        /// Otherwise it jumps to the e-mail box, skipping the education and profession steps.
        /// </summary>
        private void pr_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (this.studi_cb.Enabled.Equals(true))
                    {
                        this.studi_cb.Focus();
                        break;
                    }
                    this.mail_txt.Focus();
                    break;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }

        /// <summary>
        /// Return in the education combo box moves focus to the profession combo box.
        /// </summary>
        private void studi_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.prof_cb.Focus();
                    return;

                case Keys.Escape:
                    base.Dispose();
                    return;

                case Keys.Prior:
                    this.xtraTabControl1.SelectedTabPageIndex--;
                    return;

                case Keys.Next:
                    this.xtraTabControl1.SelectedTabPageIndex++;
                    return;

                case Keys.End:
                    this.svuota.PerformClick();
                    return;

                case Keys.F1:
                    this.cerca.PerformClick();
                    return;

                case Keys.F2:
                    this.Carica_pot.PerformClick();
                    return;

                case Keys.F3:
                    return;

                case Keys.F4:
                    this.acquista.PerformClick();
                    return;

                case Keys.F5:
                    this.stampa.PerformClick();
                    return;

                case Keys.F6:
                    this.fissaApp.PerformClick();
                    return;

                case Keys.F12:
                    this.salva.PerformClick();
                    return;
            }
        }
    }
}
