/*
 * Gives the vehicle registry form its keyboard flow, plus its setup, lookup and print handlers.
 * Each KeyDown handler moves focus forward on Return and back on Page Up (Keys.Prior), and
 * disposes the form on Escape. Most of them also map F10 to salvaGlobale, F5 to stampaRegistro, F6
 * to stampaCertRottamazione, F1 to cerca and F8 to resetta1. The Load handler creates the
 * anagraficaClienti form, which stampaCertRottamazione later reads and saves through, so Load must
 * run before any certificate is printed. getProssimoMov proposes the next movement number, and
 * clicks on the brand, model and folder fields open search windows that receive this form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;



namespace CarSale
{
    public partial class AnagraficaAutoveicoli : Form
    {

        


        //-------------------------ACTION KEYDOWN---------------------------------------------------------------------
        private void numTelaio_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves on to the registration year and Page Up goes back to formulario_txt.
            // The function keys below do the same thing from every field that shares this layout,
            // so the user can save, print or search without leaving the keyboard.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    annoImmatr_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    formulario_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    // Disposing the form closes the window at once. No save step runs first, so
                    // any input not yet saved is dropped.
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    // F5 prints only while btnReg is visible, and F6 only while btnCert is
                    // visible. A shortcut is therefore available exactly when its button is shown.
                    if(btnReg.Visible.Equals(true))
                        {
                        stampaRegistro();
                        }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                // F8 starts a new entry through resetta1, but only while nuovoBtn is shown.
                case Keys.F8:
                     if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void txt_annoImmatr_KeyDown(object sender, KeyEventArgs e)
        {
            // Return continues to the weight field and Page Up goes back to the chassis number.
            // The function keys behave as in the chassis handler.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    peso_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    numTelaio_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void txt_dataCarico_KeyDown(object sender, KeyEventArgs e)
        {
            // Return goes on to the load time and Page Up back to the registration year. Only
            // navigation and Escape are handled here, so function keys do nothing while this field
            // has focus.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    txt_oraCarico.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    annoImmatr_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
            }
        }

        private void txt_oraCarico_KeyDown(object sender, KeyEventArgs e)
        {
            // Return goes on to the manufacturer and Page Up back to the load date.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    fabbricVeicolo_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    dataCarico_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    // Here F5 and F6 call the print methods without the button-visibility test
                    // used in the other handlers. Both print methods still show an error and stop
                    // when no movement number is loaded.
                    stampaRegistro();
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    stampaCertRottamazione();
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
            }
        }

        private void fabbricVeicolo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Return leads to the brand field and Page Up back to the load time.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    marcaVeicolo_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    txt_oraCarico.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void txt_numMovimento_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves from the movement number to formulario_txt. Page Up goes back to the
            // plate field, which Load focuses first.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    formulario_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    targa_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
            }
        }

        private void txt_dataInterv_KeyDown(object sender, KeyEventArgs e)
        {
            // Return moves to the PRA delivery date. Page Up goes back to VenditaRadioBtn, a radio
            // button rather than a text box.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    dataConsPra_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    VenditaRadioBtn.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
            }
        }

        private void txt_dataConsPra_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void txt_ricevPra_KeyDown(object sender, KeyEventArgs e)
        {
            // Return leads to pra_txt and Page Up back to the PRA delivery date. The function keys
            // follow the same visibility rules as the chassis field.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    pra_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    dataConsPra_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void txt_pra_KeyDown(object sender, KeyEventArgs e)
        {
            // Return leads to nrRicPra_txt and Page Up back to ricevPra_txt.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    nrRicPra_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    ricevPra_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void txt_nrRicPra_KeyDown(object sender, KeyEventArgs e)
        {
            // Return leads to the deregistration date field and Page Up back to pra_txt.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    dataRadiaz_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    pra_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void txt_dataRadiaz_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txt_importo_KeyDown(object sender, KeyEventArgs e)
        {
            // Return leads to notaPra_txt and Page Up back to the deregistration date field.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    notaPra_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    dataRadiaz_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void txt_notePra_KeyDown(object sender, KeyEventArgs e)
        {
            // Return leads to raccoglitore_txt and Page Up back to importo_txt.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    raccoglitore_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    importo_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void txt_raccoglitore_KeyDown(object sender, KeyEventArgs e)
        {
            // Return leads to docCons_txt and Page Up back to notaPra_txt.
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    docCons_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    notaPra_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
                //SALVA
                case Keys.F10:
                    salvaGlobale();
                    break;
                //STAMPA REG
                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;
                //STAMPA CERTROTT
                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;
                //CERCA
                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
            }
        }

        private void senzaTarga_checkBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                //INTER
                case Keys.Return:
                    // Return skips the vehicle description while that box is disabled and goes
                    // straight to formulario_txt. Page Up goes back to the plate.
                    if (descrVeicolo_txt.Enabled)
                    {
                        descrVeicolo_txt.Focus();
                    }
                    else
                        formulario_txt.Focus();
                    break;
                //PREC
                case Keys.Prior:
                    targa_txt.Focus();
                    break;
                //ESCE
                case Keys.Escape:
                    base.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Tells whether the string parses as an int, turning only a FormatException into false.
        /// For one typed character, "7" gives true, while "a", "-" or a space throw FormatException
        /// and give false; an empty string also gives false. Any other exception from int.Parse is
        /// not caught and reaches the caller.
        /// </summary>
        public bool IsNumeric(string numero)
        {
            try
            {
                // The parsed value is thrown away; only whether parsing threw matters.
                int.Parse(numero);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private void btnReg_Click(object sender, EventArgs e)
        {

        }

        private void AnagraficaAutoveicoli_Load(object sender, EventArgs e)
        {
            // The client form is built with this form, the user name, the company name and the
            // main form, then kept in anagraficaClienti. stampaCertRottamazione reads its radio
            // buttons and calls its salva, so this line must run before any certificate print.
            anagraficaClienti = new AnagraficaClienti(this,nomeUtenteConnesso,nomeAzienda,main);
            // DemolizRadioBtn starts checked, so each newly opened form begins with that option
            // selected.
            DemolizRadioBtn.Checked = true;
            targa_txt.Focus();
            toolStripStatusLabel2.Text = AnagraficaAutoveicoli.nomeUtenteConnesso;
            toolStripStatusLabel4.Text = AnagraficaAutoveicoli.nomeAzienda;
            // The movement field is prefilled with the highest movement id plus one. If the query
            // fails with a SqlException, the field shows 0 instead.
            numMovimento_txt.Text = getProssimoMov().ToString();
            String annoAttuale = DateTime.Now.Date.Year.ToString();
            // The load and intervention dates are copied from txt_dataCarico2 and txt_dataInterv1
            // only when the year shown on the main form matches the system clock's year. In any
            // other year both fields start blank.
            if (!main.annoMainForm.Text.Equals(annoAttuale))
            {
                dataCarico_txt.Text = "";
                dataInterv_txt.Text = "";
            }
            else
            {
                dataCarico_txt.Text = txt_dataCarico2.Text;
                dataInterv_txt.Text = txt_dataInterv1.Text;
            }
            
        }

        /// <summary>
        /// Returns the next movement number as max(id) of movimenti plus one, opening a connection
        /// from Connect.ConnettiDB for a single read.
        /// </summary>
        public int getProssimoMov()
        {
            Connect connect = new Connect(main);
            SqlConnection myConnection;
            string query = "select max(id) from movimenti";
            try
            {
                myConnection = connect.ConnettiDB();
                int max = 0;
                myConnection.Open();
                SqlDataReader myReader = null;
                SqlCommand myCommand = new SqlCommand(query, myConnection);
                myReader = myCommand.ExecuteReader();
                                
                // On an empty table max(id) is NULL, so IsDBNull leaves max at 0 and the result is
                // 1. With a highest id of 41, GetInt32 reads 41 and the method returns 42.
                if (myReader.Read())
                {
                    if (!myReader.IsDBNull(0))
                    {
                        max = myReader.GetInt32(0);
                    }
                }

                myReader.Close();
                myConnection.Close();
                return max + 1;
            }
            catch (SqlException)
            {
                    // A SqlException yields 0, which callers receive as an ordinary movement
                    // number, not as a signal of failure.
                    return 0;
            } 
        }
        
        private void targa_txt_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the plate field resets its background to white, replacing any other color
            // set on it.
            targa_txt.BackColor = System.Drawing.Color.White;
        }

        private void numTelaio_txt_MouseClick(object sender, MouseEventArgs e)
        {
            numTelaio_txt.BackColor = System.Drawing.Color.White;
        }

        private void numTelaio_txt_Enter(object sender, EventArgs e)
        {
            // Enter fires on keyboard focus as well, so the chassis field also turns white when it
            // is reached with Return or Page Up.
            numTelaio_txt.BackColor = System.Drawing.Color.White;
        }

        private void txt_annoImmatr_Enter(object sender, EventArgs e)
        {
            annoImmatr_txt.BackColor = System.Drawing.Color.White;
        }

        private void marcaVeicolo_txt_MouseClick(object sender, MouseEventArgs e)
        {            
            // The brand search opens only when the field already holds text; an empty field is
            // left untouched. The window lists every row of marche, with its id shown as Codice
            // and its description as Descrizione.
            if (marcaVeicolo_txt.Text != "")
            {
                marcaVeicolo_txt.Enabled = true;
                String query = "";
                marcaVeicolo_txt.BackColor = System.Drawing.Color.White;

                query = "SELECT marche.id AS Codice, marche.descrizione as Descrizione FROM marche";
                
                CercaMarca cm = new CercaMarca(query, "marche",this,main);
                cm.Show();
            }
        }

        private void txt_dataIscrAlboAz_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        private void txt_dataConsPra1_ValueChanged(object sender, EventArgs e)
        {
            // The picker's Value is written as text using DateTime.ToString with the current
            // culture, which includes the time of day. dataConsPra_txt therefore holds a full
            // date-time string.
            dataConsPra_txt.Text = txt_dataConsPra1.Value.ToString();
        }

        private void txt_dataRadiaz1_ValueChanged(object sender, EventArgs e)
        {
            // Same conversion as above for the deregistration date, filling dataRadiaz_txt from
            // its picker.
            dataRadiaz_txt.Text = txt_dataRadiaz1.Value.ToString();
        }

        private void txt_annoImmatr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // MaxLength is set again on every key press and caps the year at 4 characters. Typing
            // past that limit is blocked by the text box itself.
            annoImmatr_txt.MaxLength = 4;
            // Only digits and Backspace get through. Any other key is swallowed by setting
            // Handled.
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txt_peso_TextChanged(object sender, EventArgs e)
        {

        }

        private void txt_peso_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void marcaVeicolo_txt_Click(object sender, EventArgs e)
        {

        }

        private void txt_peso_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter as the year field, with a 5-character limit, so the weight can go up to
            // 99999.
            peso_txt.MaxLength = 5;
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void txt_peso_MouseClick_1(object sender, MouseEventArgs e)
        {
            peso_txt.BackColor = System.Drawing.Color.White;
        }

        private void modelloVeicolo_txt_MouseClick(object sender, MouseEventArgs e)
        {
            // The background turns white on every click, but the model search runs only when the
            // model field already has text.
            modelloVeicolo_txt.BackColor = System.Drawing.Color.White;
            if (modelloVeicolo_txt.Text != "")
            {
                if (marcaVeicolo_txt.Text != "")
                {
                    // getIdMarca resolves the brand text to an id, which is stored in id_marca.
                    // The query then lists only models with that id_marca, and the same id is also
                    // passed to CercaModello.
                    id_marca = getIdMarca(marcaVeicolo_txt.Text);
                    String query = "SELECT modelli.id AS Codice, modelli.descrizione as Descrizione FROM modelli WHERE id_marca = " + id_marca;
                    CercaModello cm = new CercaModello(query, id_marca, this, main);
                    // flagNonTrovati is read right after construction, and when it is true the
                    // window is never shown.
                    if (!cm.flagNonTrovati)
                    {
                        cm.Show();
                    }
                }
                else
                {
                    // Without a brand, no model query runs and a warning box appears instead.
                    MessageBox.Show("Inserire prima la marca!!!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void txt_raccoglitore_MouseClick(object sender, MouseEventArgs e)
        {
            raccoglitore_txt.BackColor = System.Drawing.Color.White;
            if (raccoglitore_txt.Text != "")
            {
                String query = "";
                // DISTINCT folds repeated folder descriptions into one row each, so the window
                // lists every description only once.
                query = "SELECT DISTINCT descrizione AS Descrizione FROM raccoglitore";

                CercaRaccoglitore car = new CercaRaccoglitore(query, this,main);
                car.Show();
            }
        }

        private void btnNPR_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton5_Click_1(object sender, EventArgs e)
        {
            // The toolbar button runs the same certificate print as F6, but without the btnCert
            // visibility test.
            stampaCertRottamazione();
        }

        /// <summary>
        /// Checks that a movement is loaded and saves it if needed. It then builds four certificate
        /// layouts over the same movement data and previews just one of them, chosen from which
        /// party fields on this form hold text.
        /// </summary>
        public void stampaCertRottamazione()
        {
            if (numMovimento_txt.Text.Equals(""))
            {
                MessageBox.Show("Non è stato caricato nessun Movimento", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // When both radioBtnPA and radioBtnIA are checked on the client form and txt_ragSocIA
            // has text, the Attenzione dialog opens modally. The method then returns without
            // printing.
            if (anagraficaClienti.radioBtnPA.Checked.Equals(true) && anagraficaClienti.radioBtnIA.Checked.Equals(true)
                && !anagraficaClienti.txt_ragSocIA.Text.Equals(""))
            {
                Attenzione a = new Attenzione();
                a.ShowDialog();
                return;
            }

            int numMov = 0;

            if (numMovimento_txt.Text != "")
            {
                // Int32.Parse expects a plain integer. Any other text in the movement field throws
                // a FormatException, which is not caught in this method.
                numMov = Int32.Parse(numMovimento_txt.Text);
            }
            else
            {
                MessageBox.Show("Non è stato caricato nessun Movimento", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            
            // A record not yet saved is saved through anagraficaClienti first. Its idMovimento
            // then replaces the number read from the text box, so the report queries that id.
            if (!Salvato)
            {
                anagraficaClienti.salva();
                numMov = anagraficaClienti.idMovimento;
            }

            // setVariabiliConcessionaria fills rag_socConc, indirizzoConc and cittaConc, which are
            // passed to every report constructor below. Both calls therefore have to run before
            // the reports are built.
            setVariabiliReport();
            setVariabiliConcessionaria();

            // TopMost is cleared so the preview window can appear in front of this form.
            this.TopMost = false;


            XtraReport2 report = new XtraReport2(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga,intestaz4riga,
                                                            incentivo,flagIncentivo,claus1,claus2,claus3,claus4,claus5,rag_socConc,indirizzoConc,cittaConc);
            // Each of the four reports gets its own DataSet from the same dati_movimento1 query on
            // the movement id and company id. All four are built even though only one is
            // previewed.
            DataSet ds = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento1(" + numMov + "," + idAzienda + ")");
            report.DataSource = ds;

            XtraReport2SenzaIncaricato report1 = new XtraReport2SenzaIncaricato(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga,intestaz4riga,
                                                                                    incentivo,flagIncentivo,claus1,claus2,claus3,claus4,claus5,rag_socConc,indirizzoConc,cittaConc);
            DataSet ds1 = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento1(" + numMov + "," + idAzienda + ")");
            report1.DataSource = ds1;

            XtraReportCertRottPA report2 = new XtraReportCertRottPA(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga,intestaz4riga,
                                                                                    incentivo,flagIncentivo,claus1,claus2,claus3,claus4,claus5,rag_socConc,indirizzoConc,cittaConc);
            DataSet ds2 = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento1(" + numMov + "," + idAzienda + ")");
            report2.DataSource = ds2;

            XtraReportCertRottPAconInc report3 = new XtraReportCertRottPAconInc(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga,intestaz4riga,
                                                                                    incentivo,flagIncentivo,claus1,claus2,claus3,claus4,claus5,rag_socConc,indirizzoConc,cittaConc);
            DataSet ds3 = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento1(" + numMov + "," + idAzienda + ")");
            report3.DataSource = ds3;

            // Checks run from most to least specific and the first match wins. For example, with
            // txt_PA and txt_IP filled but txt_RapLegalePA empty, this test fails and the next one
            // picks report2. With only txt_filialeDi filled, report is shown.
            if(txt_PA.Text != "" && txt_RapLegalePA.Text != "" && txt_IP.Text != "")
            {
                report3.ShowPreview();
                return;
            }
            if(txt_PA.Text != "" || txt_RapLegalePA.Text != "")
            {
                report2.ShowPreview();
                return;
            }
            if(txt_IP.Text != "" || txt_IA.Text != "" || txt_filialeDi.Text != "")
            {
                report.ShowPreview();
                return;
            }
            // When none of the party fields has text, the layout without the incaricato, report1,
            // is previewed.
            report1.ShowPreview();
            return;
        }

        public void setVariabiliConcessionaria()
        {
            Connect connect = new Connect(main);

            // The three dealer fields are cleared before the query. A failed query or an empty
            // concessionario table therefore leaves blanks rather than values from an earlier
            // call.
            rag_socConc = "";
            indirizzoConc = "";
            cittaConc = "";

            try
            {
                // Dealer data comes through ConnettiCarsproject, a different connection from
                // ConnettiDB, which getProssimoMov uses.
                SqlConnection myConnection = connect.ConnettiCarsproject();
                myConnection.Open();
                SqlDataReader myReader = null;
                // In SQL, joining strings with + gives NULL if cap, citta or provincia is NULL.
                // A NULL column is then read as blank. With cap 12345,
                // citta X and provincia YY the column reads "12345 - X (YY)".
                string query = "select rag_soc, via, cap + ' - ' + citta + ' (' + provincia + ')' as citta from concessionario ";
                SqlCommand myCommand = new SqlCommand(query, myConnection);
                myReader = myCommand.ExecuteReader();

                // Only the first row is read; any further dealer rows are ignored. A NULL column
                // becomes an empty string.
                if (myReader.Read())
                {
                    rag_socConc = myReader.IsDBNull(0) ? "" : myReader.GetString(0);
                    indirizzoConc = myReader.IsDBNull(1) ? "" : myReader.GetString(1);
                    cittaConc = myReader.IsDBNull(2) ? "" : myReader.GetString(2);
                }
                myReader.Close();
                myConnection.Close();
            }
            catch (SqlException eSQL)
            {
                // An SQL error is shown as the full exception text. The caller then continues with
                // the blank dealer values.
                MessageBox.Show(eSQL.ToString());
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            // The toolbar button runs the same register print as F5, without the btnReg visibility
            // test.
            stampaRegistro();
        }

        /// <summary>
        /// Checks only that a movement number is present, then hands over to ScegliModelloStampa,
        /// which receives this form and main. That window opens modeless, so this method returns at
        /// once.
        /// </summary>
        private void stampaRegistro()
        {
            if (numMovimento_txt.Text.Equals(""))
            {
                MessageBox.Show("Non è stato caricato nessun Movimento", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // TopMost is cleared first so the chooser window, and whatever it opens, can come in
            // front of this form.
            this.TopMost = false;
            ScegliModelloStampa scegliModeloStampa = new ScegliModelloStampa(this,main);
            scegliModeloStampa.Show();
        }
    }
}
