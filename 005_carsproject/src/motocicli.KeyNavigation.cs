/*
 * Handles keyboard and mouse input on the motorcycle entry form. It confirms and clears three
 * photo slots, filters the two price boxes to numeric keys, and checks a typed plate against the
 * motocicli table. It also drives field-to-field navigation. Every KeyDown handler here shares one
 * switch: Enter moves focus to the next field in a fixed chain, PageDown and PageUp step the tab
 * control, F1, F2, F4, F12 and End press buttons, and Escape disposes the form. The Enter chain
 * runs from targa_txt through categoria_cb, marca_txt, modello_txt, tipologia_c, cilindrata_txt
 * and cavalli_txt to descrizione_txt. It continues from comboBox1 and cambio_txt through
 * alimentazion_c, colore_txt, km_txt, mesi_cb, anno_txt, the price boxes, the dates, pubblico_cb
 * and app_cb to c_vendita_cb and prezzo_p_txt. These handlers share the form's image arrays, the
 * conn connection, the carica flag and the xapp string with the rest of the class.
 */
namespace carsproject
{
    #region Using directives

    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using System.IO;
    using System.Messaging;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraScheduler;
    using Message = System.Messaging.Message;
    using DevExpress.XtraScheduler.Native;
    using DevExpress.XtraPrinting;

    #endregion

    public partial class motocicli : RibbonForm
    {
        /// <summary>
        /// Asks before clearing the first photo slot. MessageBoxDefaultButton.Button2 makes No the
        /// default, so pressing Enter on the dialog keeps the photo.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult CancellaFoto = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            // Nothing changes unless the user answers Yes; No or closing the dialog leaves both
            // the array and the picture as they were.
            if (CancellaFoto == System.Windows.Forms.DialogResult.Yes)
            {
                // The field itself is overwritten, not just the picture box, so later code that
                // reads arrImage gets arrImageNull. Array assignment shares the same array object
                // instead of copying it.
                arrImage = arrImageNull;
                // The picture is rebuilt from the byte array through a MemoryStream, because the
                // picture box takes an Image object rather than raw bytes.
                MemoryStream stream = new MemoryStream(arrImage);

               
                // Image.FromStream needs its stream to stay open for as long as the image is in
                // use, which is why the stream is not disposed here.
                pictureBox1.Image = Image.FromStream(stream);
            }
        }

        /// <summary>
        /// Same confirm-then-clear sequence as the first slot, applied to arrImage1 and
        /// pictureBox2. The dialog again defaults to No.
        /// </summary>
        private void elimina2_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult CancellaFoto = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (CancellaFoto == System.Windows.Forms.DialogResult.Yes)
            {
                // After this line arrImage1 refers to the same array as arrImageNull, and also to
                // the same one as arrImage if the first slot was cleared too.
                arrImage1 = arrImageNull;
                MemoryStream stream = new MemoryStream(arrImage1);


                // The stream stays open because the image created from it may still read from it.
                pictureBox2.Image = Image.FromStream(stream);
            }
        }

        /// <summary>
        /// Third copy of the sequence, for arrImage2 and pictureBox3. Only the field and the
        /// picture box differ from the first two handlers.
        /// </summary>
        private void elimina3_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult CancellaFoto = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (CancellaFoto == System.Windows.Forms.DialogResult.Yes)
            {
                // Clearing all three slots leaves arrImage, arrImage1 and arrImage2 all referring
                // to one shared array object.
                arrImage2 = arrImageNull;
                MemoryStream stream = new MemoryStream(arrImage2);


                // Like the other slots, the displayed picture is always the one decoded from the
                // field's new bytes.
                pictureBox3.Image = Image.FromStream(stream);
            }
        }
        private void prezzomax_txt_Enter(object sender, EventArgs e)
        {
            
        }

   

        //--------controllo del valore numerico

        private void prezzomin_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A key passes only if IsNumeric accepts its one-character string, or if it is
            // backspace. (char)Keys.Back is character 8, so deleting still works while other
            // rejected keys are swallowed.
            if (!(IsNumeric(e.KeyChar.ToString())) && e.KeyChar != (char)Keys.Back)
            {
                // Setting Handled to true in KeyPress stops the text box from inserting the
                // character.
                e.Handled = true;
            }
            // Veicoli1.togliPunti is called on every keypress, accepted or not. KeyPress is raised
            // before the character reaches the text, so it works on the text as it stood before
            // this key.
            Veicoli1.togliPunti(prezzomin_txt);
        }

        //--------controllo del valore numerico

        private void prezzomax_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the minimum price. For example, a digit goes through when IsNumeric
            // accepts it, a rejected letter is dropped, and backspace always passes.
            if (!(IsNumeric(e.KeyChar.ToString())) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
            // Runs on the maximum-price box after every key, with the same before-insertion timing
            // as for the minimum.
            Veicoli1.togliPunti(prezzomax_txt);
            }

        private void colore_txt_MouseClick(object sender, MouseEventArgs e)
        {
            // The search window opens only when the colour box is empty; once it holds any text,
            // clicking it does nothing here.
            if (colore_txt.Text == "")
            {
                // The form hands itself and server to CercaDocumenti. Show is non-modal, so this
                // handler returns at once, and every click on an empty box opens another window.
                CercaDocumenti dc = new CercaDocumenti(this,server);
                dc.Show();

            }
        }

        private void button10_Click_1(object sender, EventArgs e)
        {

        }

        private void listBox1_Click(object sender, EventArgs e)
        {

        }
        private void app_cb_CheckedChanged(object sender, EventArgs e)
        {
            // xapp follows the checkbox: checked stores the fixed appointment note, and unchecked
            // stores a single space rather than an empty string.
            if (app_cb.Checked)
                xapp = "moto Visionabile Solo Previo Appuntamento";
            else
                xapp = " ";
        }

        private void label36_Click(object sender, EventArgs e)
        {

        }

        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        }
        private void targa_txt_Leave(object sender, EventArgs e)
        {
            // The duplicate check is skipped while carica is true, and also when the plate box is
            // empty.
            if (!carica && targa_txt.Text != "")
            {
                // Any exception from opening, querying or reading is caught and discarded, so a
                // failed lookup shows no message and leaving the field carries on.
                try
                {
                    // conn is the form's shared connection, which this handler opens and closes
                    // again. It has to be closed on entry, since opening an already open
                    // connection throws and the catch would hide that.
                    conn.Open();

                    SqlCommand scom = new SqlCommand("select * from motocicli where targa=@targa", conn);
                    // The plate text is passed as a parameter, so it is never spliced into the SQL
                    // text.
                    scom.Parameters.AddWithValue("@targa", targa_txt.Text);
                    SqlDataReader rs = scom.ExecuteReader();
                    // One matching row is enough to warn. No column is read, and the warning
                    // neither keeps focus in the plate box nor clears it.
                    if (rs.Read())
                    {
                        // The message tells the user to load the existing record with the
                        // dedicated button instead of entering it again.
                        MessageBox.Show("Motociclo già inserito, per modificarlo carica tutti i dati mediante l'apposito tasto", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }

                    // The reader is closed before the connection, since the connection cannot run
                    // other commands while the reader is open.
                    rs.Close();
                    conn.Close();
                }
                catch
                { }
           }
        }

        /// <summary>
        /// Every KeyDown handler below repeats this switch and differs only in where Enter sends
        /// focus, so a change to one shortcut has to be made in each copy.
        /// </summary>
        private void targa_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Dispose tears down the whole form, not just this field, so Escape closes the
                    // window from any field with one of these handlers.
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // Enter moves to categoria_cb. e.Handled is never set in this switch, so the
                    // control still gets its usual processing of every key handled here.
                    categoria_cb.Focus();
                    break;
               
                case Keys.PageDown:
                    // Steps relative to the current tab: from index 2, PageDown sets 3 and PageUp
                    // sets 1.
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.F1:
                    // PerformClick runs the button's click handling as if the user had clicked it,
                    // so F1 starts the same action as cerca.
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    // F12 goes through salva_btn, F2 through clienti and F4 through sposta_btn,
                    // each by the same PerformClick route.
                    salva_btn.PerformClick();
                    break;
                case Keys.F2:
                    clienti.PerformClick();
                    break;
                case Keys.F4:
                    sposta_btn.PerformClick();
                    break;

                case Keys.End:
                    // End runs svuota. Because the key is not marked handled, a text box also
                    // moves its caret to the end as usual.
                    svuota.PerformClick();
                    break;
                // F3 is matched and has no action, so it behaves like any key not listed.
                case Keys.F3:
                    break;
            }
        }

        /// <summary>
        /// Enter in categoria_cb moves on to marca_txt; every other key behaves as in
        /// targa_txt_KeyDown.
        /// </summary>
        private void categoria_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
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

        /// <summary>
        /// Enter in marca_txt leads to modello_txt; the shortcut keys are the shared set.
        /// </summary>
        private void marca_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    modello_txt.Focus();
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
        /// Enter in modello_txt leads to tipologia_c.
        /// </summary>
        private void modello_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    tipologia_c.Focus();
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
        /// Enter in tipologia_c leads to cilindrata_txt.
        /// </summary>
        private void tipologia_c_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    cilindrata_txt.Focus();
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
        /// Enter in cilindrata_txt leads to cavalli_txt.
        /// </summary>
        private void cilindrata_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    cavalli_txt.Focus();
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
        /// Enter in cavalli_txt leads to descrizione_txt, the last field of the first stretch of
        /// the chain.
        /// </summary>
        private void cavalli_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    descrizione_txt.Focus();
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
        /// Enter in tempi_txt leads to marce_cb.
        /// </summary>
        private void tempi_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    marce_cb.Focus();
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
        /// Enter in comboBox1 leads to cambio_txt, which then chooses between marce_cb and
        /// alimentazion_c.
        /// </summary>
        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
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

        /// <summary>
        /// The only handler whose Enter target depends on state rather than being fixed.
        /// </summary>
        private void cambio_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    // Enter goes to marce_cb only when it is enabled, and otherwise jumps straight
                    // to alimentazion_c. Enabled.Equals(true) gives the same result as testing
                    // Enabled directly.
                    if (marce_cb.Enabled.Equals(true))
                        marce_cb.Focus();
                    else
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
        /// <summary>
        /// Enter in alimentazion_c leads to colore_txt. Reaching colore_txt by keyboard does not
        /// open the search window, which opens only on a mouse click in an empty box.
        /// </summary>
        private void alimentazion_c_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    colore_txt.Focus();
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
        /// Enter in colore_txt leads to km_txt.
        /// </summary>
        private void colore_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    km_txt.Focus();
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
        /// Enter in km_txt leads to mesi_cb.
        /// </summary>
        private void km_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    mesi_cb.Focus();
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
        private void mesi_cb_MouseDown(object sender, MouseEventArgs e)
        {
           
            
           

        }

        /// <summary>
        /// Enter in mesi_cb leads to anno_txt.
        /// </summary>
        private void mesi_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    anno_txt.Focus();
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
                    
                    // As in every copy, F4 clicks sposta_btn.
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
        /// Enter in anno_txt leads to prezzomin_txt, where the numeric KeyPress filter governs
        /// typed characters.
        /// </summary>
        private void anno_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    prezzomin_txt.Focus();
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
        /// Enter in prezzomin_txt leads to prezzomax_txt. This switch covers navigation and
        /// function keys, while typed characters go through the KeyPress filter.
        /// </summary>
        private void prezzomin_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    prezzomax_txt.Focus();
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
        /// Enter in prezzomax_txt leads to data_acquisizione.
        /// </summary>
        private void prezzomax_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    data_acquisizione.Focus();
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
        /// Enter here leads to data_sosp_bollo.
        /// </summary>
        private void data_acqusizione_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    data_sosp_bollo.Focus();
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
        /// Enter in data_sosp_bollo leads to pubblico_cb.
        /// </summary>
        private void data_sosp_bollo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    pubblico_cb.Focus();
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
        /// Enter in pubblico_cb leads to app_cb.
        /// </summary>
        private void pubblico_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    app_cb.Focus();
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
        /// Enter in app_cb leads to c_vendita_cb. Toggling app_cb itself is handled in
        /// app_cb_CheckedChanged, which updates xapp.
        /// </summary>
        private void app_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    c_vendita_cb.Focus();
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
        /// Enter in c_vendita_cb leads to prezzo_p_txt, the last step of the Enter chain here.
        /// </summary>
        private void c_vendita_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;

                case Keys.Enter:
                    prezzo_p_txt.Focus();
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

                // End still clears through svuota from this last field, as from every other field
                // in the chain.
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F3:
                    break;
            }

        }
    }
}
