/*
 * Prints the register for a single vehicle movement and handles keyboard and mouse input on the
 * vehicle form. Both visualizzaReport overloads call setVariabiliReport and then resolve the
 * movement id. They pick one of three report classes by the exact text in modelloDaStampare, bind
 * the rows from dati_movimento and open a preview, then clear modelloDaStampare. Only the overload
 * that takes an id can write edited PRA fields back to movimenti first. Field KeyDown handlers
 * share one shortcut map, KeyPress handlers cap field lengths, and clicks on filled lookup fields
 * open search windows that receive this form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


namespace CarSale
{
    public partial class AnagraficaAutoveicoli : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this form, including the new
        /// instances that resetta and resetta1 create.
        /// </summary>
        private static string nomeAzienda = "";
        private static string nomeUtenteConnesso = "";

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, and turns
        /// null into an empty string. For example, L'Aquila becomes L''Aquila. Every text field in
        /// the update statements below goes through it, while numeric ids are concatenated
        /// directly.
        /// </summary>
        private static string escapeSql(string valore)
        {
            return valore == null ? "" : valore.Replace("'", "''");
        }

        /// <summary>
        /// Shows the report for one movement and, for the "solo variabili" layout, can first save
        /// the PRA fields. The id typed in numMovimento_txt wins over the idMovimento argument, and
        /// the argument is used only when the box is empty.
        /// </summary>
        public void visualizzaReport(int idMovimento)
        {

            int numMov = 0;
            // Runs first on every path, before the id is read and before any report object is
            // built.
            setVariabiliReport();

            // For example, if the box holds "42" then numMov is 42, and if it is empty then numMov
            // takes idMovimento. Non-numeric text makes Convert.ToInt32 throw a FormatException
            // before any report is created.
            if (numMovimento_txt.Text != "")
            {
                numMov = Convert.ToInt32(numMovimento_txt.Text);
            }
            else
            {
                numMov = idMovimento;
            }

            // Layouts are matched by exact, case-sensitive string comparison. If modelloDaStampare
            // matches none of the three texts, the method shows nothing and leaves
            // modelloDaStampare unchanged.
            if (modelloDaStampare.Equals("Registro solo variabili"))
            {
                //Se la modello da stampare è quello solo variabili devo caricare la form XtraReport1SoloVariabili
                XtraReport1SoloVariabili rep = new XtraReport1SoloVariabili(rag_socTimbro,indirizzoTimbro,cittaTimbro,pivaTimbro);
                // dati_movimento is called with numMov as both of its arguments, and the resulting
                // DataSet becomes the report's data source.
                System.Data.DataSet myGenericDataSet = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento(" + numMov + "," + numMov + ")");
                rep.DataSource = myGenericDataSet;

                // Only these five boxes are compared with their controlTxt_ snapshots. A change
                // limited to dataConsPra_txt or dataRadiaz_txt does not raise the prompt, although
                // both values are written when the user confirms.
                if (ricevPra_txt.Text != controlTxt_ricPra || pra_txt.Text != controlTxt_pra || nrRicPra_txt.Text != controlTxt_nrRicPra || importo_txt.Text != controlTxt_importo || notaPra_txt.Text != controlTxt_notePra)
                {
                    // Yes writes the fields to movimenti and then opens the preview. No opens the
                    // preview without writing anything.
                    switch (MessageBox.Show("Sono stati aggiornati dei valori,\nsovrascrivere i campi modificati?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            string myQuery = "";
                            
                            // A non-zero idImporto also writes id_importo to the row. The field is
                            // then reset to 0, so later updates take the else branch and leave
                            // id_importo alone until something sets it again.
                            if (idImporto != 0)
                            {
                                //Oltre a sovrascrivere i campi, si fa l'update dell'idImporto
                                myQuery = "update movimenti set data_con_pra = '" + escapeSql(dataConsPra_txt.Text) + "', ric_pra = '" + escapeSql(ricevPra_txt.Text) + "', pra = '" + escapeSql(pra_txt.Text)
                                + "', nr_ric_pra = '" + escapeSql(nrRicPra_txt.Text) + "', data_rad = '" + escapeSql(dataRadiaz_txt.Text) + "', note_pra = '" + escapeSql(notaPra_txt.Text) + "', id_importo = " + idImporto + " where movimenti.id = " + numMov;
                                idImporto = 0;
                            }
                            else
                            {
                                // Same statement as the branch above but without id_importo, so
                                // the stored id_importo is left as it is.
                                myQuery = "update movimenti set data_con_pra = '" + escapeSql(dataConsPra_txt.Text) + "', ric_pra = '" + escapeSql(ricevPra_txt.Text) + "', pra = '" + escapeSql(pra_txt.Text)
                                + "', nr_ric_pra = '" + escapeSql(nrRicPra_txt.Text) + "', data_rad = '" + escapeSql(dataRadiaz_txt.Text) + "', note_pra = '" + escapeSql(notaPra_txt.Text) + "' where movimenti.id = " + numMov;
                            }
                            // The update runs before the preview opens, inside the Yes branch
                            // only.
                            update(myQuery);
                            rep.ShowPreview();
                            break;
                        case DialogResult.No:
                            rep.ShowPreview();
                            break;
                    }

                }
                else
                {
                    rep.ShowPreview();
                }
                // Clearing the chosen layout means the next call shows nothing until a layout name
                // is set again.
                modelloDaStampare = "";
                return;
                

            }
            
            // The preprinted layout goes straight to the preview and does not compare or save the
            // PRA fields.
            if(modelloDaStampare.Equals("Registro con Modello Prestampato"))
            {
                //Se la modello da stampare è quello con modello prestampato devo caricare la form XtraReport1
                XtraReport1 rep = new XtraReport1(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro);
                System.Data.DataSet myGenericDataSet = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento(" + numMov + "," + numMov + ")");
                rep.DataSource = myGenericDataSet;
                rep.ShowPreview();
                modelloDaStampare = "";
                return;
            }
            if (modelloDaStampare.Equals("Registro Vecchio Carsale"))
            {
                // Unlike the other two report classes, this one is built without the stamp values.
                XtraReportVecchioCarsale rep = new XtraReportVecchioCarsale();
                System.Data.DataSet myGenericDataSet = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento(" + numMov + "," + numMov + ")");
                rep.DataSource = myGenericDataSet;
                rep.ShowPreview();
                modelloDaStampare = "";
                return;
            }

        }

        /// <summary>
        /// Variant without an id argument. A movement must already be loaded in numMovimento_txt,
        /// otherwise an error box is shown and the method returns before setVariabiliReport's
        /// effects are used for any report.
        /// </summary>
        public void visualizzaReport()
        {

            int numMov = 0;
            setVariabiliReport();

            if (numMovimento_txt.Text != "")
            {
                // As in the other overload, non-numeric text here throws a FormatException from
                // Convert.ToInt32.
                numMov = Convert.ToInt32(numMovimento_txt.Text);
            }
            else
            {
                MessageBox.Show("Non è stato caricato nessun Movimento", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Unlike the overload that takes an id, this path never checks for edited PRA fields
            // or writes to movimenti.
            if (modelloDaStampare.Equals("Registro solo variabili"))
            {
                //Se la modello da stampare è quello solo variabili devo caricare la form XtraReport1SoloVariabili
                XtraReport1SoloVariabili rep = new XtraReport1SoloVariabili(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro);
                System.Data.DataSet myGenericDataSet = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento(" + numMov + "," + numMov + ")");
                rep.DataSource = myGenericDataSet;
                if (numMovimento_txt.Text != "")
                {
                    rep.ShowPreview();
                }
                else
                {
                    MessageBox.Show("Importare prima un movimento!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Cleared on every matched branch, so each print needs the layout chosen again.
                modelloDaStampare = "";
                return;


            }

            if (modelloDaStampare.Equals("Registro con Modello Prestampato"))
            {
                //Se la modello da stampare è quello con modello prestampato devo caricare la form XtraReport1
                XtraReport1 rep = new XtraReport1(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro);
                System.Data.DataSet myGenericDataSet = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento(" + numMov + "," + numMov + ")");
                rep.DataSource = myGenericDataSet;
                if (numMovimento_txt.Text != "")
                {
                    rep.ShowPreview();
                }
                else
                {
                    MessageBox.Show("Importare prima un movimento!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                modelloDaStampare = "";
                return;
            }
            if (modelloDaStampare.Equals("Registro Vecchio Carsale"))
            {
                XtraReportVecchioCarsale rep = new XtraReportVecchioCarsale();
                System.Data.DataSet myGenericDataSet = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento(" + numMov + "," + numMov + ")");
                rep.DataSource = myGenericDataSet;
                if (numMovimento_txt.Text != "")
                {
                    rep.ShowPreview();
                }
                else
                {
                    MessageBox.Show("Importare prima un movimento!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                modelloDaStampare = "";
                return;
            }

        }
        private void btnStampaEntrambi_Click(object sender, EventArgs e)
        {
        }


        private void toolStripButton1_Click_2(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The lookup opens only when the field already holds text. It receives the query, this
        /// form and main, and Show is modeless, so the handler returns at once while the window
        /// stays open.
        /// </summary>
        private void classeVeicolo_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (classeVeicolo_txt.Text != "")
            {
                string query = "SELECT classe.id AS Codice, classe.descrizione as Descrizione FROM classe";
                CercaClasse ric = new CercaClasse(query, this, main);
                ric.Show();
            }

        }

        private void statoV_txt_MouseClick(object sender, MouseEventArgs e)
        {
            // The background is reset to white on every click, before the empty-text check, so it
            // happens even when no lookup opens.
            statoV_txt.BackColor = Color.White;

            if (statoV_txt.Text != "")
            {
                string query = "SELECT stato_veicolo.id AS Codice, stato_veicolo.descrizione as Descrizione FROM stato_veicolo";
                CercaStatoVeicolo ric = new CercaStatoVeicolo(query, this, main);
                ric.Show();
            }

        }

        private void docCons_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (docCons_txt.Text != "")
            {
                // Unlike the other lookups, CercaDocumenti is given only this form and no query.
                CercaDocumenti ric = new CercaDocumenti(this);
                ric.Show();
            }

        }

        private void txt_importo_MouseClick(object sender, MouseEventArgs e)
        {
            if (importo_txt.Text != "")
            {
                // Lists the importi_pra rows with their emolumenti and imposta columns for the
                // user to choose from.
                string query = "SELECT id AS Codice, descrizione AS Descrizione, emolumenti AS Emolumenti, imposta AS Imposta FROM importi_pra";
                CercaImporto ric = new CercaImporto(query, this, main);
                ric.Show();
            }

        }

        /// <summary>
        /// Replaces this form with a fresh one. It closes this form and anagraficaClienti, zeroes
        /// idImporto, and opens a new AnagraficaAutoveicoli with the captions of main's status
        /// items barStaticItem6 and barStaticItem8, plus idAzienda and main. The new form is shown
        /// modeless.
        /// </summary>
        public void resetta()
        {
            Close();
            anagraficaClienti.Close();
            idImporto = 0;
            AnagraficaAutoveicoli ss = new AnagraficaAutoveicoli(main.barStaticItem6.Caption, main.barStaticItem8.Caption, idAzienda, main);
            ss.Show();
        }

        /// <summary>
        /// Variant used by the F8 shortcut. It closes anagraficaClienti, disposes and closes this
        /// form, and sends main to the back. It then shows the new form with ShowDialog, so the
        /// call blocks until that form is closed.
        /// </summary>
        public void resetta1()
        {
            anagraficaClienti.Close();
            Dispose();
            Close();
            idImporto = 0;
            AnagraficaAutoveicoli ss = new AnagraficaAutoveicoli(main.barStaticItem6.Caption, main.barStaticItem8.Caption, idAzienda, main);
            main.SendToBack();
            ss.TopLevel = true;
            ss.ShowDialog();

            // Runs only after the new dialog opened above has been closed.
            targa_txt.Focus();

        }


        /// <summary>
        /// Set on any text change, including text assigned in code, not only on user typing.
        /// </summary>
        private void txt_dataConsPra_TextChanged(object sender, EventArgs e)
        {
            setDataConsPra = true;
        }

        /// <summary>
        /// Like setDataConsPra, this flag is set by any change to the text, whether typed or
        /// assigned in code.
        /// </summary>
        private void txt_dataRadiaz_TextChanged(object sender, EventArgs e)
        {
            setDataRadiaz = true;
        }

        /// <summary>
        /// The limit is reassigned on every keystroke and applies to the key being processed.
        /// MaxLength restricts typing only, not text assigned in code, such as "Illegibile" at 776.
        /// The other KeyPress handlers below follow the same pattern with their own limits.
        /// </summary>
        private void targa_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            targa_txt.MaxLength = 15;
        }

        private void descrVeicolo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            descrVeicolo_txt.MaxLength = 50;
        }

        private void txt_formulario_KeyPress(object sender, KeyPressEventArgs e)
        {
            formulario_txt.MaxLength = 20;
        }

        private void numTelaio_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            numTelaio_txt.MaxLength = 17;
        }

        private void fabbricVeicolo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            fabbricVeicolo_txt.MaxLength = 30;
        }

        private void marcaVeicolo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            marcaVeicolo_txt.MaxLength = 30;
        }

        private void modelloVeicolo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            modelloVeicolo_txt.MaxLength = 30;
        }

        private void classeVeicolo_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            classeVeicolo_txt.MaxLength = 30;
        }

        private void statoV_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            statoV_txt.MaxLength = 30;
        }

        private void txt_ricevPra_KeyPress(object sender, KeyPressEventArgs e)
        {
            ricevPra_txt.MaxLength = 30;
        }

        private void txt_pra_KeyPress(object sender, KeyPressEventArgs e)
        {
            pra_txt.MaxLength = 30;
        }

        private void txt_nrRicPra_KeyPress(object sender, KeyPressEventArgs e)
        {
            nrRicPra_txt.MaxLength = 30;
        }

        /// <summary>
        /// Shared shortcut map, repeated in the other field KeyDown handlers. Enter moves to the
        /// next field and Page Up (Keys.Prior) to the previous one. Escape disposes the form and
        /// F10 calls salvaGlobale. F5 and F6 print the register or the certificate, and F8 opens a
        /// fresh form, but each only when the matching button is visible, so these shortcuts follow
        /// button visibility. F1 calls cerca, and F7 and F9 do nothing.
        /// </summary>
        private void txt_dataRadiaz_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // From the radiation date, Enter moves to importo_txt and Page Up goes back to
                    // nrRicPra_txt.
                    importo_txt.Focus();
                    break;
                case Keys.Escape:
                    // Disposes the form directly, without calling salvaGlobale.
                    Dispose();
                    break;
                case Keys.Prior:
                    this.nrRicPra_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same map for the PRA delivery date: Enter moves to ricevPra_txt and Page Up to
        /// dataInterv_txt.
        /// </summary>
        private void txt_dataConsPra_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    ricevPra_txt.Focus();
                    break;
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Prior:
                    this.dataInterv_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }




        private void txt_importo_KeyPress(object sender, KeyPressEventArgs e)
        {
            importo_txt.MaxLength = 30;
        }

        private void txt_notePra_KeyPress(object sender, KeyPressEventArgs e)
        {
            notaPra_txt.MaxLength = 50;
        }

        private void txt_raccoglitore_KeyPress(object sender, KeyPressEventArgs e)
        {
            raccoglitore_txt.MaxLength = 30;
        }
        private void docCons_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same map for the weight field: Enter moves to fabbricVeicolo_txt and Page Up to
        /// annoImmatr_txt.
        /// </summary>
        private void txt_peso_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    fabbricVeicolo_txt.Focus();
                    break;
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Prior:
                    this.annoImmatr_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same map: Enter moves from the make to modelloVeicolo_txt and Page Up back to
        /// fabbricVeicolo_txt.
        /// </summary>
        private void marcaVeicolo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    modelloVeicolo_txt.Focus();
                    break;
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Prior:
                    this.fabbricVeicolo_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same map: Enter moves from the model to classeVeicolo_txt and Page Up back to
        /// marcaVeicolo_txt.
        /// </summary>
        private void modelloVeicolo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    classeVeicolo_txt.Focus();
                    break;
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Prior:
                    this.marcaVeicolo_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same map: Enter moves from the vehicle state to raccoglitore_txt and Page Up back to
        /// classeVeicolo_txt.
        /// </summary>
        private void statoV_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    raccoglitore_txt.Focus();
                    break;
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Prior:
                    this.classeVeicolo_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same map: Enter moves from the class to statoV_txt and Page Up back to
        /// modelloVeicolo_txt.
        /// </summary>
        private void classeVeicolo_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    statoV_txt.Focus();
                    break;
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Prior:
                    this.modelloVeicolo_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same map: Enter moves to dataInterv_txt and Page Up to statoV_txt.
        /// </summary>
        private void docCons_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dataInterv_txt.Focus();
                    break;
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Prior:
                    this.statoV_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Each tick overwrites the load-time field with the current time in the long time format
        /// of the current culture, so the value keeps moving until the timer stops.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //Aggiornamento dell'ora
            txt_oraCarico.Text = DateTime.Now.ToLongTimeString();
        }

        private void txt_oraCarico_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When checked, the chassis number is fixed to "Illegibile", made read-only and grey, and
        /// the description field is enabled and focused. When unchecked, both the chassis number
        /// and the description are cleared, so any description typed while the box was checked is
        /// lost.
        /// </summary>
        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            if (senzaTelaio_checkBox.Checked)
            {
                numTelaio_txt.Text = "Illegibile";
                numTelaio_txt.ReadOnly = true;
                numTelaio_txt.BackColor = Color.LightGray;
                descrVeicolo_txt.Enabled = true;
                labelDescrVeicolo.Enabled = true;
                descrVeicolo_txt.Focus();



            }
            else
            {
                numTelaio_txt.Text = "";
                numTelaio_txt.ReadOnly = false;
                numTelaio_txt.BackColor = Color.White;
                descrVeicolo_txt.Text = "";
                descrVeicolo_txt.Enabled = false;
                labelDescrVeicolo.Enabled = false;

            }
        }

        private void numTelaio_txt_TextChanged(object sender, EventArgs e)
        {

        }

        private void targa_txt_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Form-level handler that covers only Escape and F10. Navigation and the other function
        /// keys come from the field handlers.
        /// </summary>
        private void AnagraficaAutoveicoli_KeyDown(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;
            }
        }

        /// <summary>
        /// This map has no Return case, so Enter does nothing in the load date. Page Up goes to
        /// fabbricVeicolo_txt.
        /// </summary>
        private void txt_dataCarico_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.Prior:
                    this.fabbricVeicolo_txt.Focus();
                    break;
                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Same map: Enter moves to dataConsPra_txt and Page Up to statoV_txt.
        /// </summary>
        private void txt_dataInterv_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    dataConsPra_txt.Focus();
                    break;
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Prior:
                    this.statoV_txt.Focus();
                    break;

                case Keys.F10:
                    salvaGlobale();
                    break;

                case Keys.F5:
                    if (btnReg.Visible.Equals(true))
                    {
                        stampaRegistro();
                    }
                    break;

                case Keys.F6:
                    if (btnCert.Visible.Equals(true))
                    {
                        stampaCertRottamazione();
                    }
                    break;

                case Keys.F1:
                    cerca();
                    break;
                case Keys.F8:
                    if (nuovoBtn.Visible.Equals(true))
                    {
                        resetta1();
                    }
                    break;
                case Keys.F7:
                    break;

                case Keys.F9:
                    break;

                default:
                    break;
            }
        }

        private void targa_txt_Leave_1(object sender, EventArgs e)
        {

        }

        private void txt_peso_Enter(object sender, EventArgs e)
        {
            // Entering the weight field resets its background to white.
            peso_txt.BackColor = Color.White;
        }

        private void txt_dataCarico2_ValueChanged(object sender, EventArgs e)
        {
            // Copies the picker's displayed text, formatted by the picker, into the load date text
            // box. Because the assignment changes Text, it also raises that box's TextChanged.
            dataCarico_txt.Text = txt_dataCarico2.Text;
        }

        private void txt_dataInterv1_ValueChanged(object sender, EventArgs e)
        {
            // Copies the picker's displayed text into dataInterv_txt in the same way as the load
            // date above.
            dataInterv_txt.Text = txt_dataInterv1.Text;
        }


    }
}
