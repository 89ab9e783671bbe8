/*
 * Validates the vehicle fields typed into this form, checks the database for duplicate plate and
 * chassis numbers, and then fills and shows the customer form with the owner and agent linked to
 * the vehicle. The flow runs from the toolbar button to salvaGlobale, then
 * apriFormAnagraficaClienti, then popolaFormClienti and the popola* loaders. Validation shares
 * state through errore, tuttoOk and the string fields that hold sanitized copies of the text
 * boxes. setVariabiliReport separately loads company letterhead lines and contract clauses into
 * public strings, and ClearTextBoxes empties every text box under a control.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CarSale
{
    public partial class AnagraficaAutoveicoli : Form
    {

        #region
        String conn = "";
        /// <summary>
        /// Holds the list of missing required fields, one name per line, built by
        /// apriFormAnagraficaClienti and reset at its start.
        /// </summary>
        string errore = "";
        /// <summary>
        /// Goes false as soon as any required field in apriFormAnagraficaClienti is empty; only
        /// when it stays true is the customer form opened.
        /// </summary>
        bool tuttoOk = true;
        /// <summary>
        /// Snapshot of the PRA text boxes. apriFormAnagraficaClienti compares the current box
        /// values against it, and on a saved record any difference triggers the overwrite prompt.
        /// </summary>
        public string controlTxt_ricPra = "", controlTxt_pra = "", controlTxt_nrRicPra = "", controlTxt_importo = "", controlTxt_notePra = "";

        #region Variabili_Per_Report

        /// <summary>
        /// Letterhead strings filled by setVariabiliReport from the first row of the azienda table;
        /// each stays empty when that row is missing or the column is NULL.
        /// </summary>
        public String rag_socTimbro = "", indirizzoTimbro = "", cittaTimbro = "", pivaTimbro = "", intestaz2riga = "", intestaz3riga = "", intestaz4riga = "";
        //anagrafica concessionaria
        public String rag_socConc = "", indirizzoConc = "", cittaConc = "", incentivo = "", claus1 = "", claus2 = "", claus3 = "", claus4 = "", claus5 = "", flagIncentivo = "";

        #endregion

        #endregion

        #region "Variabili_Di_Stampa"
        public String modelloDaStampare = "";
        /// <summary>
        /// Sanitized vehicle values: apostrophes are replaced with backticks. senza_targa,
        /// senza_telaio and incentivoCheck hold "1" or "0" from their check boxes.
        /// </summary>
        String targa = "", senza_targa = "", senza_telaio = "", descrVeicolo = "", numTelaio = "", annoImmatr = "", peso = "", incentivoCheck = "", fabbrVeicolo = "", docConsegnati = "";

        #endregion

        #region "Azioni_Al_Caricamento_Del_Form"

        /// <summary>
        /// Stores the connected user, company name, company id and main window, and builds the
        /// Connect helper from that main window.
        /// </summary>
        public AnagraficaAutoveicoli(String nomeUtente, String Azienda, int idAz, MainWindow main1)
        {
            nomeUtenteConnesso = nomeUtente;
            nomeAzienda = Azienda;
            idAzienda = idAz;
            this.main = main1;
            connect = new Connect(main);
            
            InitializeComponent();

        }

        #endregion

        #region "Clear_Information"

        /// <summary>
        /// Clears every TextBox and MaskedTextBox found under ctl, at any depth, and resets its
        /// background to white. Both casts are needed because MaskedTextBox derives from
        /// TextBoxBase, not from TextBox. A control that is a text box is cleared but its children
        /// are not visited. For example, calling this on the form also clears boxes nested inside
        /// group boxes inside panels.
        /// </summary>
        public void ClearTextBoxes(Control ctl)
        {
            TextBox tempTextBox;
            tempTextBox = ctl as TextBox;
            MaskedTextBox tempTextBox1;
            tempTextBox1 = ctl as MaskedTextBox;
            if (tempTextBox != null)
            {
                tempTextBox.Text = string.Empty;
                tempTextBox.BackColor = Color.White;
            }
            else if (tempTextBox1 != null)
            {
                tempTextBox1.Text = string.Empty;
                tempTextBox1.BackColor = Color.White;
            }

            else if (ctl.Controls.Count > 0)
            {
                // Recurses into each child, so containers are walked depth-first until text boxes
                // are reached.
                for (int i = 0; i < ctl.Controls.Count; i++)
                {
                    ClearTextBoxes(ctl.Controls[i]);
                }
            }
        }

        #endregion 
        
        #region Var_Report
        /// <summary>
        /// Refreshes the report strings from the database. It reads only the first row of azienda
        /// and of clausole, over one SqlConnection that is opened and closed around each query.
        /// Every field is blanked first, so a missing row or a NULL column leaves an empty string
        /// rather than a value from a previous call.
        /// </summary>
        public void setVariabiliReport()
        {
            // This local shadows the string field conn for the rest of the method.
            Connect conn = new Connect(main);
            
            rag_socTimbro = "";
            indirizzoTimbro = "";
            cittaTimbro = "";
            pivaTimbro = "";
            intestaz2riga = "";
            intestaz3riga = "";
            intestaz4riga = "";
            incentivo = "";
            flagIncentivo = "";
            claus1 = "";
            claus2 = "";
            claus3 = "";
            claus4 = "";
            claus5 = "";

            try
            {
                
                
                SqlConnection cc = conn.ConnettiDB();
                cc.Open();
                SqlDataReader reader;
                // Formats the letterhead lines on the server. Under SQL Server's default null
                // handling, a + chain containing any NULL column yields NULL, so the whole line is
                // skipped by the IsDBNull checks below. Column 4, aliased intestaz1riga, is the
                // one stored in intestaz2riga.
                string query1 = "select rag_soc, via, cap + ' - ' + citta + ' (' + provincia + ')' as citta, 'P.I.V.A. ' + PI + ' Autorizz. Nr. ' + nr_aut_reg + ' del ' + data_aut_reg as piva, via + ' - TEL. E FAX ' + tel + ' - ' + cap + ' - ' + citta + ' (' + provincia + ')' as intestaz1riga, " +
                                "'Codice Fiscale e Partita IVA ' + PI + ' - Numero R.E.A. ' + Nr_ccia + ' Registro Imprese ' + provincia + ' n. 01234567890' as intestaz3riga, 'Capitale Sociale ' + capitale + ' - Autor. Nr. ' + nr_aut_reg + ' rilasciata dalla Regione ' + ccia " +
                                "+ ' dal ' + data_aut_reg + ' al 16/04/09 - Aut. ACI-PRA n. ' + Nr_iscr_albo as intestaz4riga from azienda ";
                SqlCommand cmdT = new SqlCommand(query1, cc);
                reader = cmdT.ExecuteReader();
                // Only the first row is consumed; any further azienda rows are ignored.
                if (reader.Read())
                {
                    if (!reader.IsDBNull(0))
                        rag_socTimbro = reader.GetString(0);
                    if (!reader.IsDBNull(1))
                        indirizzoTimbro = reader.GetString(1);
                    if (!reader.IsDBNull(2))
                        cittaTimbro = reader.GetString(2);
                    if (!reader.IsDBNull(3))
                        pivaTimbro = reader.GetString(3);
                    if (!reader.IsDBNull(4))
                        intestaz2riga = reader.GetString(4);
                    if (!reader.IsDBNull(5))
                        intestaz3riga = reader.GetString(5);
                    if (!reader.IsDBNull(6))
                        intestaz4riga = reader.GetString(6);
                }
                // The reader is closed before the connection so that the same connection object
                // can be opened again for the second query.
                reader.Close();
                cc.Close(); 
               
                cc.Open();
                SqlDataReader reader1;
                String query2 = "select incentivo, primaClausola, secondaClausola, terzaClausola, quartaClausola, quintaClausola from clausole";
                SqlCommand cmdT1 = new SqlCommand(query2, cc);
                reader1 = cmdT1.ExecuteReader();
                if (reader1.Read())
                {
                    // GetValue().ToString() turns DBNull into an empty string, so these columns
                    // need no IsDBNull guard, unlike the first reader.
                    incentivo = reader1.GetValue(0).ToString();
                    claus1 = reader1.GetValue(1).ToString();
                    claus2 = reader1.GetValue(2).ToString();
                    claus3 = reader1.GetValue(3).ToString();
                    claus4 = reader1.GetValue(4).ToString();
                    claus5 = reader1.GetValue(5).ToString();
                }
                reader1.Close();
                cc.Close();

                // The flag reflects the check box on the form at the time of the call, not a
                // stored value.
                if (incentivo_check.Checked)
                {
                    flagIncentivo = "1";
                }
                else
                {
                    flagIncentivo = "0";
                }
               
                
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region "Eventi"

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The toolbar button starts the duplicate checks and, if they pass, the validation and the
        /// opening of the customer form.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            salvaGlobale();
        }

        /// <summary>
        /// Rejects the save when another vehicle already uses the same plate or chassis, then hands
        /// off to apriFormAnagraficaClienti. A non-zero id from checkIfPresenti counts as a match.
        /// Each check is skipped when its "senza" box is ticked.
        /// </summary>
        void salvaGlobale()
        {
                    
            int idTarga = 0, idTelaio = 0;
           
            // For an already saved record, the vehicle tied to the current movement is excluded.
            // For example, editing movement 42 with plate AB123CD matches only vehicles whose
            // movements are not 42, so the record does not collide with itself.
            if (senzaTarga_checkBox.Checked == false && this.Salvato.Equals(true))
            {
                String queryTarga = "select veicoli.id from veicoli inner join movimenti on movimenti.id_veicolo=veicoli.id where veicoli.targa = '" + targa_txt.Text.Trim().Replace("'", "`") +
                    "' and movimenti.id <> " + numMovimento_txt.Text;
                idTarga = checkIfPresenti(queryTarga);
                if (idTarga != 0)
                {
                    MessageBox.Show("NUMERO DI TARGA GIA' PRESENTE IN ARCHIVIO, IMPOSSIBILE CONTINUARE!!!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (senzaTarga_checkBox.Checked == false && this.Salvato.Equals(false))
            {
                // For a new record, any vehicle with the same plate blocks the save.
                String queryTarga = "select id from veicoli where targa = '" + targa_txt.Text.Trim().Replace("'", "`") + "'";
                idTarga = checkIfPresenti(queryTarga);
                if (idTarga != 0)
                {
                    MessageBox.Show("NUMERO DI TARGA GIA' PRESENTE IN ARCHIVIO, IMPOSSIBILE CONTINUARE!!!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }    
            // The chassis check chooses its branch by whether a movement number is shown, while
            // the plate check above chooses by Salvato.
            if (senzaTelaio_checkBox.Checked == false && numMovimento_txt.Text != "")
            {
                String queryTelaio = "select veicoli.id from veicoli inner join movimenti on movimenti.id_veicolo=veicoli.id where veicoli.telaio = '" + numTelaio_txt.Text.Trim().Replace("'", "`") +
                    "' and movimenti.id <> " + numMovimento_txt.Text;
                idTelaio = checkIfPresenti(queryTelaio);
                if (idTelaio != 0)
                {
                    MessageBox.Show("NUMERO DI TELAIO GIA' PRESENTE IN ARCHIVIO, IMPOSSIBILE CONTINUARE!!!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else if (senzaTelaio_checkBox.Checked == false && numMovimento_txt.Text == "")
            {
                String queryTelaio = "select id from veicoli where telaio = '" + numTelaio_txt.Text.Replace("'", "`") + "'";
                idTelaio = checkIfPresenti(queryTelaio);
                if (idTelaio != 0)
                {
                    MessageBox.Show("NUMERO DI TELAIO GIA' PRESENTE IN ARCHIVIO, IMPOSSIBILE CONTINUARE!!!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            } 
            //tutto ok

            TopMost = false;
            apriFormAnagraficaClienti();
        }

        /// <summary>
        /// Validates the vehicle fields and then either opens the customer form or lists the
        /// missing fields. Each required box follows the same pattern: if it has text, the value is
        /// copied with backticks and the box is set to white; if it is empty, its name is appended
        /// to errore, the box turns red and tuttoOk becomes false. For example, an empty plate with
        /// "senza targa" unticked plus an empty weight gives the message "Campi Obbligatori:"
        /// followed by "Targa" and "Peso", in field order.
        /// </summary>
        void apriFormAnagraficaClienti()
        {
            // State from a previous attempt is cleared first, so earlier error names and values do
            // not carry over.
            tuttoOk = true;
            errore = "";
            targa = "";
            senza_targa = "";
            senza_telaio = "";
            descrVeicolo = "";
            numTelaio = "";
            annoImmatr = "";
            peso = "";
            incentivoCheck = "";
            // The plate is required only when the "senza targa" box is unticked; the chassis below
            // follows the same rule with its own box.
            if (targa_txt.Text != "")
            {
                targa = targa_txt.Text.Replace("'", "`");
                targa_txt.BackColor = Color.White;
            }
            else if (!senzaTarga_checkBox.Checked)
            {
                errore = errore + "Targa\n";
                targa_txt.BackColor = Color.Red;
                tuttoOk = false;
            }
            if (senzaTarga_checkBox.Checked)
                senza_targa = "1";
            else
                senza_targa = "0";
            if (descrVeicolo_txt.Text != "")
            {
                descrVeicolo = descrVeicolo_txt.Text.Replace("'", "`");
            }
            if (numTelaio_txt.Text != "")
            {
                numTelaio = numTelaio_txt.Text.Replace("'", "`");
                numTelaio_txt.BackColor = Color.White;
            }
            else if (!senzaTelaio_checkBox.Checked)
            {
                errore = errore + "Telaio\n";
                numTelaio_txt.BackColor = Color.Red;
                tuttoOk = false;
            }
            if (senzaTelaio_checkBox.Checked)
                senza_telaio = "1";
            else
                senza_telaio = "0";
            if (annoImmatr_txt.Text != "")
            {
                annoImmatr = annoImmatr_txt.Text.Replace("'", "`").Trim();
                annoImmatr_txt.BackColor = Color.White;
            }
            else
            {
                errore = errore + "Anno d'immatricolazione\n";
                annoImmatr_txt.BackColor = Color.Red;
                tuttoOk = false;
            }

            if (fabbricVeicolo_txt.Text != "")
            {
                fabbrVeicolo = fabbricVeicolo_txt.Text.Replace("'", "`");
            }

            if (marcaVeicolo_txt.Text == "")
            {
                errore = errore + "Marca\n";
                marcaVeicolo_txt.BackColor = Color.Red;
                tuttoOk = false;
            }
            if (modelloVeicolo_txt.Text != "")
            {
                // Model, class, state and amount ids are looked up while validating, even if other
                // required fields have already failed.
                id_modello = this.getIdModello(modelloVeicolo_txt.Text.Replace("'", "`"));
                modelloVeicolo_txt.BackColor = Color.White;
            }
            else
            {
                errore = errore + "Modello\n";
                modelloVeicolo_txt.BackColor = Color.Red;
                tuttoOk = false;
            }
            if (classeVeicolo_txt.Text != "")
            {
                id_classe = this.getIdClasse(classeVeicolo_txt.Text.Replace("'", "`"));
            }
            else
            {
                errore = errore + "Classe\n";
                classeVeicolo_txt.BackColor = Color.Red;
                tuttoOk = false;
            }
            if (statoV_txt.Text != "")
            {
                String nome_stato = statoV_txt.Text.Replace("'", "`");
                id_stato = this.getIdStato(nome_stato);
                statoV_txt.BackColor = Color.White;
            }
            else
            {
                errore = errore + "Stato Veicolo\n";
                statoV_txt.BackColor = Color.Red;
                tuttoOk = false;
            }
            // The amount is optional; idImporto is assigned only when the box has text.
            if (importo_txt.Text != "")
            {
                idImporto = getIdImporto(importo_txt.Text.Replace("'", "`"));
            }

            if (docCons_txt.Text != "")
            {
                docConsegnati = docCons_txt.Text.Replace("'", "`");
            }

            if (raccoglitore_txt.Text == "")
            {
                errore = errore + "Raccoglitore\n";
                raccoglitore_txt.BackColor = Color.Red;
                tuttoOk = false;
            }
            if (peso_txt.Text != "")
            {
                peso = peso_txt.Text.Replace("'", "`");
                peso_txt.BackColor = Color.White;
            }
            else
            {
                errore = errore + "Peso\n";
                peso_txt.BackColor = Color.Red;
                tuttoOk = false;
            }

            if (incentivo_check.Checked)
                incentivoCheck = "1";
            else
                incentivoCheck = "0";

            // For a saved record, this block runs before the tuttoOk check, so changed PRA fields
            // can be written even when required vehicle fields are missing.
            if (this.Salvato.Equals(true))
            {
                string query = "";
                // Any difference from the controlTxt_* snapshot counts as a change; identical
                // values skip the prompt and the update.
                if (ricevPra_txt.Text != controlTxt_ricPra || pra_txt.Text != controlTxt_pra || nrRicPra_txt.Text != controlTxt_nrRicPra || importo_txt.Text != controlTxt_importo || notaPra_txt.Text != controlTxt_notePra)
                {
                    DialogResult dialogResult = MessageBox.Show("Sono stati aggiornati dei valori,\nsovrascrivere i campi modificati?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    switch (dialogResult)
                    {
                        case DialogResult.Yes:
                            // When no amount id was resolved, the second query leaves id_importo
                            // unchanged instead of writing 0.
                            if (idImporto != 0)
                            {
                                // Text values pass through escapeSql; the movement id is appended
                                // as typed in numMovimento_txt.
                                query = "update movimenti set data_con_pra = '" + escapeSql(this.dataConsPra_txt.Text) + "', ric_pra = '" + escapeSql(this.ricevPra_txt.Text) + "', pra = '" + escapeSql(this.pra_txt.Text) +
                                "', nr_ric_pra = '" + escapeSql(this.nrRicPra_txt.Text) + "', data_rad = '" + escapeSql(this.dataRadiaz_txt.Text) + "', note_pra = '" + escapeSql(this.notaPra_txt.Text) + "', id_importo = " + this.idImporto + " where movimenti.id = " + this.numMovimento_txt.Text;
                            }
                            else
                            {
                                query = "update movimenti set data_con_pra = '" + escapeSql(this.dataConsPra_txt.Text) + "', ric_pra = '" + escapeSql(this.ricevPra_txt.Text) + "', pra = '" + escapeSql(this.pra_txt.Text) +
                                "', nr_ric_pra = '" + escapeSql(this.nrRicPra_txt.Text) + "', data_rad = '" + escapeSql(this.dataRadiaz_txt.Text) + "', note_pra = '" + escapeSql(this.notaPra_txt.Text) + "' where movimenti.id = " + this.numMovimento_txt.Text;
                            }


                            update(query);
                            break;
                        // Answering No leaves the database untouched, and the method still goes on
                        // to open the customer form if validation passed.
                        case DialogResult.No:
                            break;
                    }
                }
            }

           // The customer form is an existing instance that is refilled and shown again; it is not
           // created here.
           if (tuttoOk)
            {
                popolaFormClienti();
                anagraficaClienti.Show();
            }
            else
            {
                string msg = "Campi Obbligatori:\n" + "\n" + errore;
                MessageBox.Show(msg, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the owner/agent form's owner and agent types from idPP/idPA/idIP/idIA and fills it
        /// from those customers; CercaMovimento does the same when it reopens a movement.
        /// </summary>
        public void popolaFormClienti()
        {
                // Earlier radio and group-box state is cleared first. A zero id means that role is
                // absent. A private owner (idPP) takes precedence over a company owner (idPA), and
                // a private agent (idIP) over a company agent (idIA). For example, idPP = 0 and
                // idPA = 7 selects the company-owner radio and loads customer 7.
                resetFormClienti();
                if (idPP != 0)
                {
                    this.anagraficaClienti.radioBtnPP.Checked = true;
                    popolaPP(idPP);

                }
                else if (idPA != 0)
                {
                    this.anagraficaClienti.radioBtnPA.Checked = true;
                    popolaPA(idPA);
                }
                if (idIP != 0)
                {
                    this.anagraficaClienti.radioBtnIP.Checked = true;
                    popolaIP(idIP);

                }
                else if (idIA != 0)
                {
                    this.anagraficaClienti.radioBtnIA.Checked = true;
                    popolaIA(idIA);
                }
        }

        
        /// <summary>
        /// Unchecks all six owner, agent and branch radios and hides the four customer group boxes,
        /// so only the roles chosen afterwards appear selected.
        /// </summary>
        void resetFormClienti()
        {
            this.anagraficaClienti.radioBtnPP.Checked = false;
            this.anagraficaClienti.radioBtnPA.Checked = false;
            this.anagraficaClienti.radioBtnIP.Checked = false;
            this.anagraficaClienti.radioBtnIA.Checked = false;
            this.anagraficaClienti.radioBtnFiliale.Checked = false;
            this.anagraficaClienti.radioBtnSedeCentrale.Checked = false;
            this.anagraficaClienti.groupBoxProprietPrivato.Visible = false;
            this.anagraficaClienti.groupBoxProprietAzienda.Visible = false;
            this.anagraficaClienti.groupBoxIncConsegnaPrivato.Visible = false;
            this.anagraficaClienti.groupBoxIncConsegnaAzienda.Visible = false;
        }

         /// <summary>
         /// Copies one comuni row, found by id, into comuniCopia. The five text columns are read
         /// with backticks in place of apostrophes and then inserted through parameters, so the
         /// copy keeps the backticks. If no row matches or the read fails, the insert still runs
         /// with empty strings. It uses the shared conn_DB field for both steps.
         /// </summary>
         private void copiaComuni(int id)
        {
            Connect cc = new Connect(main);
            String read = "select des, prov, reg, cap, fis from comuni where id = " + id;
            String des = "", prov = "", reg = "", cap = "", fis = "";
            SqlDataReader reader;
            SqlCommand cmdT;

            try
            {
                conn_DB = cc.ConnettiDB();
                conn_DB.Open();
                cmdT = new SqlCommand(read, conn_DB);
                reader = cmdT.ExecuteReader();
                if (reader.Read())
                {
                    des = reader.GetString(0).Replace("'", "`");
                    prov = reader.GetString(1).Replace("'", "`");
                    reg = reader.GetString(2).Replace("'", "`");
                    cap = reader.GetString(3).Replace("'", "`");
                    fis = reader.GetString(4).Replace("'", "`");
                }
                conn_DB.Close();
            }
            catch (SqlException me)
            {
                MessageBox.Show(me.Message);
            }

            String insertInto = "insert into comuniCopia(des, prov, reg, cap, fis) values(@des, @prov, @reg, @cap, @fis)";

            try
            {
                conn_DB = cc.ConnettiDB();
                conn_DB.Open();
                cmdT = new SqlCommand(insertInto, conn_DB);
                cmdT.Parameters.AddWithValue("@des", des);
                cmdT.Parameters.AddWithValue("@prov", prov);
                cmdT.Parameters.AddWithValue("@reg", reg);
                cmdT.Parameters.AddWithValue("@cap", cap);
                cmdT.Parameters.AddWithValue("@fis", fis);
                cmdT.ExecuteNonQuery();
                conn_DB.Close();
            }
            catch (SqlException me)
            {
                MessageBox.Show(me.Message);
            }
        }

         /// <summary>
         /// Fills the company-agent fields from the first row of a query. That query joins cliente
         /// to incaricato with the role 'Incaricato Azienda' and left-joins the customer's
         /// branches, so the branch columns are NULL when there is no branch. When the customer has
         /// several branches, only the first row read is shown.
         /// </summary>
         private void popolaIA(int idCliente)
         {
             Connect cc = new Connect(main);
             SqlConnection conn;
             String chkFiliale = "";
             String incaricatoAz = "select distinct cliente.rag_soc as 'Rag. Sociale', cliente.cf as 'Cod. Fiscale', cliente.pi as 'Partita Iva', cliente.via as 'Indirizzo', cliente.citta as Comune, cliente.cap as Cap, " +
                                         "cliente.provincia AS Provincia, cliente.tel as Telefono, cliente.fax as Fax, sedi_concessionario.descrizione as 'Descrizione Filiale', sedi_concessionario.via as 'Indirizzo Filiale', " +
                                         "sedi_concessionario.citta as 'Comune Filiale', sedi_concessionario.cap as 'Cap Filiale', sedi_concessionario.prov as 'Provincia Filiale', sedi_concessionario.tel as 'Telefono Filiale', " +
                 "sedi_concessionario.fax as 'Fax Filiale', sedi_concessionario.email as 'Email Filiale'" +
	                "from cliente inner join incaricato on cliente.id = incaricato.id_cliente and incaricato.descrizione = 'Incaricato Azienda' " +
                    "left join sedi_concessionario on cliente.id = sedi_concessionario.id_cliente where cliente.id = " + idCliente;

             // Looks up the branch id stored on a movement that matches the vehicle; zero means no
             // branch was recorded.
             String queryVeicoliToModify = "select id_sede_conc FROM movimenti left join veicoli on movimenti.id_veicolo=veicoli.id where veicoli.targa = '" + targa_txt.Text.Trim().Replace("'", "`") +
                 "' or veicoli.telaio = '" + numTelaio_txt.Text.Trim().Replace("'", "`") + "' and movimenti.id = " + numMovimento_txt.Text;
             int id_sede_conc = 0;
             id_sede_conc = checkIfPresenti(queryVeicoliToModify);
             try
             {
                 conn = cc.ConnettiDB();
                 conn.Open();
                 SqlCommand IA = new SqlCommand(incaricatoAz, conn);
                 SqlDataReader dr1 = IA.ExecuteReader();
                 // Columns are read by position, so the indexes below must follow the order of the
                 // select list.
                 if (dr1.Read())
                 {

                     this.anagraficaClienti.txt_ragSocIA.Text = dr1.GetValue(0).ToString();
                     this.anagraficaClienti.txt_cfIA.Text = dr1.GetValue(1).ToString();
                     this.anagraficaClienti.txt_partIvaIA.Text = dr1.GetValue(2).ToString();
                     this.anagraficaClienti.txt_indirizzoIA.Text = dr1.GetValue(3).ToString();
                     this.anagraficaClienti.txt_comuneIA.Text = dr1.GetValue(4).ToString();
                     this.anagraficaClienti.txt_capIA.Text = dr1.GetValue(5).ToString();
                     this.anagraficaClienti.txt_provIA.Text = dr1.GetValue(6).ToString();
                     this.anagraficaClienti.txt_telIA.Text = dr1.GetValue(7).ToString();
                     this.anagraficaClienti.txt_faxIA.Text = dr1.GetValue(8).ToString();

                     chkFiliale = dr1.GetValue(9).ToString();
                     // Branch mode is chosen only when the customer has a branch description and
                     // the movement records a branch; otherwise the head-office radio is checked
                     // and the branch boxes keep their current text.
                     if (chkFiliale != "" && id_sede_conc != 0)
                     {
                         this.anagraficaClienti.radioBtnFiliale.Checked = true;
                         
                         this.anagraficaClienti.txt_descrFilialeIA.Text = dr1.GetValue(9).ToString();
                         this.anagraficaClienti.txt_indirizzoFilialeIA.Text = dr1.GetValue(10).ToString();
                         this.anagraficaClienti.txt_comuneFilialeIA.Text = dr1.GetValue(11).ToString();
                         this.anagraficaClienti.txt_capFilialeIA.Text = dr1.GetValue(12).ToString();
                         this.anagraficaClienti.txt_provFilialeIA.Text = dr1.GetValue(13).ToString();
                         this.anagraficaClienti.txt_telFilialeIA.Text = dr1.GetValue(14).ToString();
                         this.anagraficaClienti.txt_faxFilialeIA.Text = dr1.GetValue(15).ToString();
                         this.anagraficaClienti.txt_emailFilialeIA.Text = dr1.GetValue(16).ToString();
                     }
                     else
                     {
                         this.anagraficaClienti.radioBtnSedeCentrale.Checked = true;                         
                     }
                     
                 }
                 conn.Close();
             }
             catch (SqlException ex)
             {
                 MessageBox.Show(ex.Message);
             }
         }

         /// <summary>
         /// Fills the private-agent fields from the first cliente row linked to incaricato with the
         /// role 'Incaricato Privato'. It reads 19 columns by position, so adding a column in the
         /// middle of the select list shifts every later index. NULL columns become empty text.
         /// </summary>
         private void popolaIP(int idCliente)
         {
             Connect cc = new Connect(main);
             SqlConnection conn;

             String incaricatoPriv = "select distinct cliente.cognome as Cognome, cliente.nome as Nome, cliente.via as 'Indirizzo di Res.', cliente.citta as 'Comune di Res.', " +
                 "cliente.cap as Cap, cliente.provincia as 'Prov. di Res.', cliente.straniero, cliente.luogo_n as 'Luogo di Nascita', cliente.prov_luogo_nascita as 'Prov. Nascita', " +
                 "cliente.data_n as 'Data di Nascita', cliente.sesso, cliente.cf as 'Cod. Fiscale', cliente.tipo_doc as 'Tipo Documento', cliente.doc_del as 'Rilasciato il', " +
                 "cliente.nr_doc as 'Numero Documento', cliente.doc_EnteRil as 'Ente Rilascio', cliente.doc_ComuneRil as 'Comune Rilascio', cliente.tel as Telefono, cliente.cell as Cellulare " +
                 "from cliente inner join incaricato on cliente.id = incaricato.id_cliente and incaricato.descrizione = 'Incaricato Privato' where cliente.id = " + idCliente;
             try
             {
                 conn = cc.ConnettiDB();
                 conn.Open();
                 SqlCommand IP = new SqlCommand(incaricatoPriv, conn);
                 SqlDataReader dr = IP.ExecuteReader();
                 if (dr.Read())
                 {

                     this.anagraficaClienti.txt_cognomeIP.Text = dr.GetValue(0).ToString();
                     this.anagraficaClienti.txt_nomeIP.Text = dr.GetValue(1).ToString();
                     this.anagraficaClienti.txt_IndirResIP.Text = dr.GetValue(2).ToString();
                     this.anagraficaClienti.txt_comuneResIP.Text = dr.GetValue(3).ToString();
                     this.anagraficaClienti.txt_capResIP.Text = dr.GetValue(4).ToString();
                     this.anagraficaClienti.txt_provResIP.Text = dr.GetValue(5).ToString();
                     // Only the exact text "1" ticks the foreign-resident box; NULL or any other
                     // value leaves it unticked.
                     if (dr.GetValue(6).ToString().Equals("1"))
                     {
                         this.anagraficaClienti.stranieroCheckIP.Checked = true;
                     }
                     else
                     {
                         this.anagraficaClienti.stranieroCheckIP.Checked = false;
                     }
                     this.anagraficaClienti.txt_luogoNIP.Text = dr.GetValue(7).ToString();
                     this.anagraficaClienti.txt_provLuogoNIP.Text = dr.GetValue(8).ToString();
                     this.anagraficaClienti.txt_dataNascitaIP.Text = dr.GetValue(9).ToString();
                     this.anagraficaClienti.txt_sessoIP.Text = dr.GetValue(10).ToString();
                     this.anagraficaClienti.txt_cfIP.Text = dr.GetValue(11).ToString();
                     this.anagraficaClienti.txt_tipoDocIP.Text = dr.GetValue(12).ToString();
                     this.anagraficaClienti.txt_dataRilascioIP.Text = dr.GetValue(13).ToString();
                     this.anagraficaClienti.txt_numDocIP.Text = dr.GetValue(14).ToString();
                     this.anagraficaClienti.txt_RilasciatoDaIP.Text = dr.GetValue(15).ToString();
                     this.anagraficaClienti.txt_ComuneRilascioIP.Text = dr.GetValue(16).ToString();
                     this.anagraficaClienti.txt_telIP.Text = dr.GetValue(17).ToString();
                     this.anagraficaClienti.txt_cellIP.Text = dr.GetValue(18).ToString();
                 }
                 conn.Close();
             }
             catch (SqlException ex)
             {
                 MessageBox.Show(ex.Message);
             }
         }

         /// <summary>
         /// Fills the company-owner fields, including the legal representative's data, from the
         /// first cliente row linked to proprietario with the role 'Proprietario Azienda'. The 21
         /// positional reads must match the select list order, and a missing row leaves the form
         /// fields as they were.
         /// </summary>
         private void popolaPA(int idCliente)
         {
             Connect cc = new Connect(main);
             SqlConnection conn;

             String proprietAz = "select distinct cliente.rag_soc as 'Rag. Sociale', cliente.cf as 'Cod. Fiscale', cliente.pi as 'Partita Iva', cliente.via as 'Indirizzo', " +
                 "cliente.citta as Comune, cliente.cap as Cap, cliente.provincia AS Provincia, cliente.tel as Telefono, cliente.fax as Fax, cliente.cognome as Cognome, cliente.nome AS Nome, " +
                 "cliente.luogo_n as 'Luogo di Nascita', cliente.prov_luogo_nascita as 'Prov. di Nascita', cliente.data_n as 'Data di Nascita', cliente.sesso, cliente.cf_rap as 'CF Rappr. Legale', " +
                 "cliente.tipo_doc as 'Tipo Documento', cliente.doc_del as 'Rilasciato il', cliente.nr_doc as 'Nr. Documento', cliente.doc_EnteRil as 'Rilasciato da', cliente.doc_ComuneRil as 'Comune Rilascio' " +
                "from cliente inner join proprietario on cliente.id = proprietario.id_cliente and proprietario.descrizione = 'Proprietario Azienda' where cliente.id = " + idCliente;
             try
             {
                 conn = cc.ConnettiDB();
                 conn.Open();
                 SqlCommand PA = new SqlCommand(proprietAz, conn);
                 SqlDataReader dr = PA.ExecuteReader();
                 if (dr.Read())
                 {

                     this.anagraficaClienti.txt_ragSocPC.Text = dr.GetValue(0).ToString();
                     this.anagraficaClienti.txt_cfPC.Text = dr.GetValue(1).ToString();
                     this.anagraficaClienti.txt_partIvaPC.Text = dr.GetValue(2).ToString();
                     this.anagraficaClienti.txt_indirizzoPC.Text = dr.GetValue(3).ToString();
                     this.anagraficaClienti.txt_comunePC.Text = dr.GetValue(4).ToString();
                     this.anagraficaClienti.txt_capPC.Text = dr.GetValue(5).ToString();
                     this.anagraficaClienti.txt_provPC.Text = dr.GetValue(6).ToString();
                     this.anagraficaClienti.txt_telPC.Text = dr.GetValue(7).ToString();
                     this.anagraficaClienti.txt_faxPC.Text = dr.GetValue(8).ToString();

                     // The indexer's ToString turns NULL into an empty string, so GetString runs
                     // only when a surname is present; an empty result clears the box.
                     if (dr[9].ToString() != "")
                     {
                         this.anagraficaClienti.txt_cognRapLegPC.Text = dr.GetString(9);
                     }
                     else
                     {
                         this.anagraficaClienti.txt_cognRapLegPC.Text = "";
                     }

                     this.anagraficaClienti.txt_nomeRapLegPC.Text = dr.GetValue(10).ToString();
                     this.anagraficaClienti.txt_luogNascRapLegPC.Text = dr.GetValue(11).ToString();
                     this.anagraficaClienti.txt_provLuogNascRapLegPC.Text = dr.GetValue(12).ToString();
                     this.anagraficaClienti.txt_dataNRapLegPC.Text = dr.GetValue(13).ToString();
                     this.anagraficaClienti.txt_sessoRappLegPC.Text = dr.GetValue(14).ToString();
                     this.anagraficaClienti.txt_cfRapPC.Text = dr.GetValue(15).ToString();
                     this.anagraficaClienti.txt_tipoDocRapLegPC.Text = dr.GetValue(16).ToString();
                     this.anagraficaClienti.txt_dataRilDocRapLegPC.Text = dr.GetValue(17).ToString();
                     this.anagraficaClienti.txt_numDocRapLegPC.Text = dr.GetValue(18).ToString();
                     this.anagraficaClienti.txt_rilasciatoDaPC.Text = dr.GetValue(19).ToString();
                     this.anagraficaClienti.txt_ComuneRilascioPC.Text = dr.GetValue(20).ToString();


                 }
                 conn.Close();
             }
             catch (SqlException ex)
             {
                 MessageBox.Show(ex.Message);
             }
         }
#endregion
    }
}
