/*
 * Drives field-level behaviour of the customer registry form. Entering an empty municipality,
 * issuing-body or document-type field opens a lookup window, and clicking a filled one reopens it.
 * toolStripButton9 opens the lookup for whichever listed field holds focus. Entering a tax-code
 * field checks name, surname, sex, birth date and birthplace through DatiOk, then asks
 * ClsCodiceFiscale to build the code and shows any messages it leaves behind. getCapComune and
 * getProvComune read a municipality's postal code and province from the comuni table, while the
 * reset button and the KeyDown handlers clear the form, move focus, save, print, hide or dispose
 * it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;

namespace CarSale
{
    public partial class AnagraficaClienti : System.Windows.Forms.Form
    {

        /// <summary>
        /// Runs on every change of this radio button's checked state, whether it becomes checked or
        /// unchecked. In both cases it disables the eight branch labels and their text boxes.
        /// Nothing here re-enables them, so the branch fields stay disabled until other code turns
        /// them back on.
        /// </summary>
        private void radioButtonSedeCentrale_CheckedChanged(object sender, EventArgs e)
        {
            labelDescrizioneFiliale.Enabled = false;
            txt_descrFilialeIA.Enabled = false;
            labelIndirizzoFiliale.Enabled = false;
            txt_indirizzoFilialeIA.Enabled = false;
            labelComuneFiliale.Enabled = false;
            txt_comuneFilialeIA.Enabled = false;
            labelCapFiliale.Enabled = false;
            txt_capFilialeIA.Enabled = false;
            labelProvFiliale.Enabled = false;
            txt_provFilialeIA.Enabled = false;
            labelTelFiliale.Enabled = false;
            txt_telFilialeIA.Enabled = false;
            labelFaxFiliale.Enabled = false;
            txt_faxFilialeIA.Enabled = false;
            labelEmailFiliale.Enabled = false;
            txt_emailFilialeIA.Enabled = false;
        }

        /// <summary>
        /// Has an empty body, so clicking this button does nothing; the tax code is produced when
        /// focus enters txt_CFCalcolato or txt_cfIP instead.
        /// </summary>
        private void btnCalcolaCF_Click(object sender, EventArgs e)
        {
        }

        /********************************/
        //ROUTINE CONTROLLO SE TUTTO OK
        /********************************/
        private bool DatiOk(string strNome, string strCognome, string strSesso, string strDataNascita, string strLuogoNascita, string strSiglaProvincia,
                            ref string strErrore)
        {
            //Pulisco variabile errore
            strErrore = "";
            //Controllo Nome,Cognome,Sesso,DataNascita,LuogoNascita,Provincia
            if (strNome == "" || strCognome == "" || strSesso == "" || strDataNascita == "" ||
                strLuogoNascita == "" || strSiglaProvincia == "")
            {
                // One empty field fails the whole check, and the message is generic, so it does
                // not say which of the six fields was blank.
                strErrore = "Campi indispensabili vuoti.";
                return false;
            }
            //Controllo Sesso
            if (strSesso.Length != 1)
            {
                // Length is checked before indexing, so strSesso[0] below can never go out of
                // range; a value such as "MF" or "Male" is rejected here.
                strErrore = "Nel campo sesso indicare M per Maschio o F per Femmina.";
                return false;
            }
            // strSesso is a value parameter, so this upper-casing stays local and callers must
            // upper-case again themselves. Example: "f" becomes "F" and passes, while "x" becomes
            // "X" and fails the next test.
            strSesso = strSesso.ToUpper();
            if (strSesso[0] != 'M' && strSesso[0] != 'F')
            {
                strErrore = "Nel campo sesso indicare M per Maschio o F per Femmina.";
                return false;
            }

            // Reaching here means all six strings are non-empty and the sex is a single M or F in
            // either case. strErrore is still the empty string set at the top, and callers append
            // further messages to it.
            return true;
        }

        private void txt_CapResidenzaPP_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns the cap column of the first comuni row whose des equals the given name exactly,
        /// or the empty string when no row matches. After a SqlException it shows the message and
        /// returns null, so callers must handle three kinds of result. A null name is sent as the
        /// empty string, and exceptions other than SqlException are not caught here.
        /// </summary>
        public string getCapComune(string comune)
        {
            // A new Connect is built from main on every call, and its ConnettiDB supplies the
            // connection opened below.
            Connect c = new Connect(main);

            try
            {
                SqlConnection con = c.ConnettiDB();

                string cap = "";

                con.Open();

                SqlDataReader myDataReader;

                SqlCommand MyCommand = new SqlCommand("select cap from comuni where des = @des", con);
                // The name travels as a parameter instead of being spliced into the SQL text, so
                // apostrophes in municipality names need no escaping.
                MyCommand.Parameters.AddWithValue("@des", comune ?? "");

                myDataReader = MyCommand.ExecuteReader();

                // Only the first row is read. If several rows share the same des, the one returned
                // depends on the order the server produces.
                if (myDataReader.Read())
                {
                    cap = myDataReader.GetString(0);
                }

                con.Close();

                // Reached only when the query ran without error; an unknown municipality still
                // lands here with cap left as "".
                return cap;

            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message);
                return null;
            }
        }

        /// <summary>
        /// Same pattern as getCapComune but reads the prov column: the first match, "" when the
        /// name is not found, and null after a SqlException has been shown.
        /// </summary>
        public string getProvComune(string comune)
        {
            Connect c = new Connect(main);

            try
            {
                SqlConnection con = c.ConnettiDB();

                string prov = "";

                con.Open();

                SqlDataReader myDataReader;

                SqlCommand MyCommand = new SqlCommand("select prov from comuni where des = @des", con);
                // A null name becomes "", the same substitution getCapComune uses.
                MyCommand.Parameters.AddWithValue("@des", comune ?? "");

                myDataReader = MyCommand.ExecuteReader();

                if (myDataReader.Read())
                {
                    prov = myDataReader.GetString(0);
                }

                con.Close();

                return prov;

            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message);
                // Null here tells the caller the lookup failed, as opposed to "" for a name that
                // is simply not found.
                return null;
            }
        }

        private void txt_LuogoNascitaPP_Leave(object sender, EventArgs e)
        {
        }

        private void dateTimePickerNascitaPP_Leave(object sender, EventArgs e)
        {
        }

        private void comboBoxSessoPP_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the tax code each time focus enters the field, using the name, surname, sex
        /// combo, birth-date picker text, birthplace and birth province. When the foreign checkbox
        /// is checked nothing is computed and the field keeps its current text.
        /// </summary>
        private void txt_CFCalcolato_Enter(object sender, EventArgs e)
        {
            string strNome, strCognome, strSesso;
            char cSesso = ' ';

            string strDataNascita, strLuogoNascita, strSiglaProvincia;
            string strErrore = "";

            strNome = txt_NomePP.Text;
            strCognome = txt_CognomePP.Text;
            strSesso = comboBoxSessoPP.Text;
            // The picker's Text is passed in its displayed form, so the string format depends on
            // how the control is set to show dates.
            strDataNascita = dateTimePickerNascitaPP.Text;
            strLuogoNascita = txt_LuogoNascitaPP.Text;
            strSiglaProvincia = txt_ProvLuogoNascitaPP.Text;

            if (!checkBoxStranieroPP.Checked)
            {
                // The calculator is created before validation so that the Dispose call below
                // covers both the valid and the invalid path.
                ClsCodiceFiscale calcolaCF = new ClsCodiceFiscale(main);

                if (DatiOk(strNome, strCognome, strSesso, strDataNascita, strLuogoNascita, strSiglaProvincia, ref strErrore))
                {
                    // Upper-cased again because DatiOk only changed its own copy; the first
                    // character is then 'M' or 'F', as DatiOk has just checked.
                    strSesso = strSesso.ToUpper();
                    cSesso = strSesso[0];
                    System.Collections.ArrayList array = new System.Collections.ArrayList();

                    // Any entries left in the list after this call are treated as errors and shown
                    // below, and the result is read afterwards from strCodiceFiscale.
                    calcolaCF.CalcolaCF(strNome, strCognome, cSesso, strDataNascita, strLuogoNascita, strSiglaProvincia, array);

                    if (array.Count > 0)
                    {
                        for (byte i = 0; i < array.Count; i++)
                        {
                            // Each message is followed by a blank line. strErrore is empty on this
                            // path because DatiOk succeeded, so the text starts with the first
                            // message: two messages A and B give "A\n\nB\n\n".
                            strErrore = strErrore + array[i].ToString() + "\n\n";
                        }
                        MessageBox.Show(strErrore, "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        array.Clear();
                    }
                    // Whatever strCodiceFiscale holds is copied into the field even when messages
                    // were shown just before.
                    txt_CFCalcolato.Text = calcolaCF.strCodiceFiscale;

                }
                else
                {
                    // Validation failed, so the field is left unchanged and only the reason from
                    // DatiOk is shown.
                    MessageBox.Show(strErrore, "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Runs on both branches. Once it is disposed and its reference cleared, the
                // calculator is not reused across entries.
                calcolaCF.Dispose();
                calcolaCF = null;
            }
        }

        private void txt_ProvResPP_Leave(object sender, EventArgs e)
        {
        }

        private void checkBoxStranieroPP_Leave(object sender, EventArgs e)
        {
        }

        private void txt_ComuneResPP_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Locks the field against editing on every exit, then warns when its length is not 16, the
        /// length of an Italian tax code. The warning neither clears the text nor returns focus,
        /// and an empty field also triggers it.
        /// </summary>
        private void txt_CFCalcolato_Leave(object sender, EventArgs e)
        {
            txt_CFCalcolato.ReadOnly = true;

            if (txt_CFCalcolato.TextLength != 16)
            {
                MessageBox.Show("Codice Fiscale Errato!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txt_tipoDocumentoPP_Leave(object sender, EventArgs e)
        {
        }

        private void dateTimePickerDataRilascioDocPP_Leave(object sender, EventArgs e)
        {
        }

        private void txt_NumDocumentoPP_Leave(object sender, EventArgs e)
        {
        }

        private void txt_rilasciatoDaPP_Leave(object sender, EventArgs e)
        {
        }

        private void txt_telefonoPP_Leave(object sender, EventArgs e)
        {
        }

        private void txt_CognomePP_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toolbar shortcut for the same hide action that the End key triggers in the KeyDown
        /// handlers.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            tornaIndietro();
        }

        /// <summary>
        /// Hides the form instead of closing it, so the instance and the values typed into it stay
        /// in memory and the form can be shown again. Escape, by contrast, calls Dispose.
        /// </summary>
        private void tornaIndietro()
        {
            this.Visible = false;
        }

        private void txt_NomePP_Click(object sender, EventArgs e)
        {
        }

        private void txt_IndResidenzaPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_CapResidenzaPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_ProvResPP_Click(object sender, EventArgs e)
        {
        }

        private void checkBoxStranieroPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_LuogoNascitaPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_ProvLuogoNascitaPP_Click(object sender, EventArgs e)
        {
        }

        private void comboBoxSessoPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_CognomePP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_NomePP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_IndResidenzaPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_CapResidenzaPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_ProvResPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void checkBoxStranieroPP_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxStranieroPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Clicking a filled birthplace field reopens the municipality picker.
        /// txt_LuogoNascitaPP_Enter fires only when the field is empty, so together they open a
        /// search window on first entry and again on any later click. Nothing opens while the
        /// foreign checkbox is checked.
        /// </summary>
        private void txt_LuogoNascitaPP_MouseClick(object sender, MouseEventArgs e)
        {
            if (!checkBoxStranieroPP.Checked && txt_LuogoNascitaPP.Text != "")
            {
                string txt = "txt_LuogoNascitaPP";
                // The picker gets the full comuni list with columns labelled Descrizione,
                // Provincia and Cap. It also receives this form and the target field's name as a
                // string.
                string strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_ProvLuogoNascitaPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void comboBoxSessoPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_CFCalcolato_Click(object sender, EventArgs e)
        {
        }

        private void txt_CFCalcolato_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_tipoDocumentoPP_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The document-type click ignores the foreign checkbox and opens whenever the field
        /// already has text.
        /// </summary>
        private void txt_tipoDocumentoPP_MouseClick(object sender, MouseEventArgs e)
        {
            if (txt_tipoDocumentoPP.Text != "")
            {
                CercaDocumenti TDoc = new CercaDocumenti(this, "txt_tipoDocumentoPP");
                TDoc.Show();
            }
        }

        private void txt_NumDocumentoPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_NumDocumentoPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_rilasciatoDaPP_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Follows the same rule as the birthplace click: it reacts only for non-foreign customers
        /// whose field is already filled.
        /// </summary>
        private void txt_rilasciatoDaPP_MouseClick(object sender, MouseEventArgs e)
        {
            if (!checkBoxStranieroPP.Checked && txt_rilasciatoDaPP.Text != "")
            {
                RilasciatoDa Ril = new RilasciatoDa(this, "txt_rilasciatoDaPP");
                Ril.Show();
            }
        }

        private void txt_ComuneRilascioPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_ComuneRilascioPP_MouseClick(object sender, MouseEventArgs e)
        {
            // These locals stay empty unless the condition holds; they are filled only to build
            // the picker.
            string txt = "";
            string strSql = "";
            if (!checkBoxStranieroPP.Checked && txt_ComuneRilascioPP.Text != "")
            {
                txt = "txt_ComuneRilascioPP";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_telefonoPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_telefonoPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_CellPP_Click(object sender, EventArgs e)
        {
        }

        private void txt_CellPP_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void txt_CognomePP_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the lookup that belongs to whichever field currently contains focus. The branches
        /// are tested in order and the first match wins, so at most one window opens per click. If
        /// none of the listed fields has focus, nothing happens.
        /// </summary>
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            string strSql = "";
            string txt = "";
            //Se sono nella scheda proprietario privato faccio vedere la lista di tutti i proprietari privati
            if (txt_CognomePP.ContainsFocus)
            {
                txt = "txt_CognomePP";
                // Lists customers joined to a proprietario row described as 'Proprietario
                // Privato'. DISTINCT collapses rows that are identical across all selected
                // columns, such as a customer linked by two matching proprietario rows.
                strSql = "select distinct cliente.cognome as Cognome, cliente.nome as Nome, cliente.via as 'Indirizzo di Res.', " +
                    "cliente.citta as 'Comune di Res.', cliente.cap as Cap, cliente.provincia as 'Prov. di Res.', cliente.straniero, " +
                    "cliente.luogo_n as 'Luogo di Nascita', cliente.prov_luogo_nascita as 'Prov. Nascita', cliente.data_n as 'Data di Nascita', " +
                    "cliente.sesso, cliente.cf as 'Cod. Fiscale', cliente.tipo_doc as 'Tipo Documento', cliente.doc_del as 'Rilasciato il', " +
                    "cliente.nr_doc as 'Numero Documento', cliente.doc_EnteRil as 'Ente Rilascio', cliente.doc_ComuneRil as 'Comune Rilascio', " +
                    "cliente.tel as Telefono, cliente.cell as Cellulare from cliente inner join proprietario on cliente.id = proprietario.id_cliente " +
                    "and proprietario.descrizione = 'Proprietario Privato'";
                // CercaCliente receives the target field name. Its window is shown only if
                // flagNonTrovati is false once the constructor returns.
                CercaCliente cProprietarioRes = new CercaCliente(strSql, this, txt, main);

                if (!cProprietarioRes.flagNonTrovati)
                {
                    cProprietarioRes.Show();
                }
            }
            //Se sono nella scheda proprietario azienda faccio vedere la lista di tutti i proprietari azienda
            else if (txt_ragSocPC.ContainsFocus)
            {
                // Company owners are listed with company columns followed by the personal and
                // document columns, filtered on 'Proprietario Azienda'.
                strSql = "select distinct cliente.rag_soc as 'Rag. Sociale', cliente.cf as 'Cod. Fiscale', " +
                    "cliente.pi as 'Partita Iva', cliente.via as 'Indirizzo', cliente.citta as Comune, cliente.cap as Cap, " +
                    "cliente.provincia AS Provincia, cliente.tel as Telefono, cliente.fax as Fax, cliente.cognome as Cognome, " +
                    "cliente.nome AS Nome, cliente.luogo_n as 'Luogo di Nascita', cliente.prov_luogo_nascita as 'Prov. di Nascita', " +
                    "cliente.data_n as 'Data di Nascita', cliente.sesso, cliente.cf_rap as 'CF Rappr. Legale', cliente.tipo_doc as 'Tipo Documento', " +
                    "cliente.doc_del as 'Rilasciato il', cliente.nr_doc as 'Nr. Documento', cliente.doc_EnteRil as 'Rilasciato da', " +
                    "cliente.doc_ComuneRil as 'Comune Rilascio' from cliente inner join proprietario on cliente.id = proprietario.id_cliente " +
                    "and proprietario.descrizione = 'Proprietario Azienda'";
                // CercaAzienda is built without a field name, unlike CercaCliente.
                CercaAzienda cProprietarioAz = new CercaAzienda(strSql, this, main);

                if (!cProprietarioAz.flagNonTrovati)
                {
                    cProprietarioAz .Show();
                }
            }
            //Se sono nella scheda incaricato privato faccio vedere la lista degli incaricati privati
            else if (txt_cognomeIP .ContainsFocus)
            {
                txt = "txt_cognomeIP";
                // Uses the same columns as the first query, but the customers are joined to
                // incaricato with 'Incaricato Privato'.
                strSql = "select distinct cliente.cognome as Cognome, cliente.nome as Nome, cliente.via as 'Indirizzo di Res.', " +
                    "cliente.citta as 'Comune di Res.', cliente.cap as Cap, cliente.provincia as 'Prov. di Res.', cliente.straniero, " +
                    "cliente.luogo_n as 'Luogo di Nascita', cliente.prov_luogo_nascita as 'Prov. Nascita', cliente.data_n as 'Data di Nascita', " +
                    "cliente.sesso, cliente.cf as 'Cod. Fiscale', cliente.tipo_doc as 'Tipo Documento', cliente.doc_del as 'Rilasciato il', " +
                    "cliente.nr_doc as 'Numero Documento', cliente.doc_EnteRil as 'Ente Rilascio', cliente.doc_ComuneRil as 'Comune Rilascio', " +
                    "cliente.tel as Telefono, cliente.cell as Cellulare from cliente inner join incaricato on cliente.id = incaricato.id_cliente " +
                    "and incaricato.descrizione = 'Incaricato Privato'";
                CercaCliente cCercaIP= new CercaCliente(strSql, this, txt, main);

                if (!cCercaIP.flagNonTrovati)
                {
                    cCercaIP.Show();
                }
            }
            //Se sono nella scheda incaricato azienda faccio vedere la lista di tutti gli incaricati azienda
            else if (txt_ragSocIA.ContainsFocus)
            {
                // The left join keeps company agents that have no sedi_concessionario row, with
                // their branch columns null. A customer with several branches appears once per
                // branch.
                strSql = "select distinct cliente.rag_soc as 'Rag. Sociale', cliente.cf as 'Cod. Fiscale', " +
                    "cliente.pi as 'Partita Iva', cliente.via as 'Indirizzo', cliente.citta as Comune, cliente.cap as Cap, " +
                    "cliente.provincia AS Provincia, cliente.tel as Telefono, cliente.fax as Fax, sedi_concessionario.descrizione as 'Descrizione Filiale', " +
                    "sedi_concessionario.via as 'Indirizzo Filiale', sedi_concessionario.citta as 'Comune Filiale', sedi_concessionario.cap as 'Cap Filiale', " +
                    "sedi_concessionario.prov as 'Provincia Filiale', sedi_concessionario.tel as 'Telefono Filiale', sedi_concessionario.fax as 'Fax Filiale', " +
                    "sedi_concessionario.email as 'Email Filiale'" +
                    "from cliente inner join incaricato on cliente.id = incaricato.id_cliente " +
                    "and incaricato.descrizione = 'Incaricato Azienda' left join sedi_concessionario on cliente.id = sedi_concessionario.id_cliente";
                CercaAziendaIA cCercaIA = new CercaAziendaIA(strSql, this, main);

                if (!cCercaIA.flagNonTrovati)
                {
                    cCercaIA.Show();
                }
            }
            //CERCA COMUNE DI RESIDENZA PP
            else if (txt_ComuneResPP.ContainsFocus)
            {
                txt = "txt_ComuneResPP";
                // Municipality lookups are shown straight away, with no flagNonTrovati check on
                // CercaComune in this method.
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
            //CERCA COMUNE DI NASCITA PP
            else if (txt_LuogoNascitaPP.ContainsFocus)
            {
                txt = "txt_LuogoNascitaPP";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
            //RILASCIATO DA PP
            else if (txt_rilasciatoDaPP.ContainsFocus)
            {
                // Issuing-body and document-type pickers receive only this form and the field
                // name, with no SQL.
                RilasciatoDa Ril = new RilasciatoDa(this, "txt_rilasciatoDaPP");
                Ril.Show();
            }
            //COMUNE RILASCIO PP
            else if (txt_ComuneRilascioPP.ContainsFocus)
            {
                txt = "txt_ComuneRilascioPP";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
            //TIPO DOCUMENTO PP
            else if (txt_tipoDocumentoPP.ContainsFocus)
            {
                CercaDocumenti TDoc = new CercaDocumenti(this, "txt_tipoDocumentoPP");
                TDoc.Show();
            }
            //COMUNE DI RESIDENZA PC
            else if (txt_comunePC.ContainsFocus)
            {
                txt = "txt_comunePC";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
            //LUOGO NASCITA RAPPRESENTANTE LEGALE PC
            else if (txt_luogNascRapLegPC.ContainsFocus)
            {
                txt = "txt_luogNascRapLegPC";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
            //COMUNE RILASCIO PC
            else if (txt_ComuneRilascioPC.ContainsFocus)
            {
                txt = "txt_ComuneRilascioPC";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
            //RILASCIATO DA PC
            else if (txt_rilasciatoDaPC.ContainsFocus)
            {
                RilasciatoDa Ril = new RilasciatoDa(this, "txt_rilasciatoDaPC");
                Ril.Show();
            }
            //TIPO DOCUMENTO PC
            else if (txt_tipoDocRapLegPC.ContainsFocus)
            {
                CercaDocumenti TDoc = new CercaDocumenti(this, "txt_tipoDocRapLegPC");
                TDoc.Show();
            }
        }

        /// <summary>
        /// Opens the picker automatically only when the field is empty and the customer is not
        /// foreign. Once the field is filled, entering again does nothing, and the MouseClick
        /// handler reopens the picker instead.
        /// </summary>
        private void txt_ComuneRilascioPP_Enter(object sender, EventArgs e)
        {
            string txt = "";
            string strSql = "";
            if (!checkBoxStranieroPP.Checked && txt_ComuneRilascioPP.Text.Equals(""))
            {
                txt = "txt_ComuneRilascioPP";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_rilasciatoDaPP_Enter(object sender, EventArgs e)
        {
            // Same empty-and-not-foreign rule as the municipality fields, applied to the
            // issuing-body picker.
            if (!checkBoxStranieroPP.Checked && txt_rilasciatoDaPP.Text.Equals(""))
            {
                RilasciatoDa Ril = new RilasciatoDa(this, "txt_rilasciatoDaPP");
                Ril.Show();
            }
        }

        private void txt_ComuneResPP_Enter(object sender, EventArgs e)
        {
            // The background is reset to white on every entry, before the emptiness check, so this
            // happens even when no picker opens.
            txt_ComuneResPP.BackColor = System.Drawing.Color.White;
            if (!checkBoxStranieroPP.Checked && txt_ComuneResPP.Text.Equals(""))
            {
                string txt = "txt_ComuneResPP";
                string strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_ProvLuogoNascitaPP_Enter(object sender, EventArgs e)
        {
        }

        private void txt_LuogoNascitaPP_Enter(object sender, EventArgs e)
        {
            txt_LuogoNascitaPP.BackColor = System.Drawing.Color.White;
            if (!checkBoxStranieroPP.Checked && txt_LuogoNascitaPP.Text.Equals(""))
            {
                string txt = "txt_LuogoNascitaPP";
                string strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_tipoDocumentoPP_Enter(object sender, EventArgs e)
        {
            // The document-type field has no foreign-checkbox test, so the picker opens on entry
            // whenever the field is empty.
            if (txt_tipoDocumentoPP.Text.Equals(""))
            {
                CercaDocumenti TDoc = new CercaDocumenti(this, "txt_tipoDocumentoPP");
                TDoc.Show();
            }
        }

        /// <summary>
        /// Resets the form for a new entry. It clears every TextBox and MaskedTextBox, sets Salvato
        /// on an and the four setData flags to false, and disables the branch fields exactly as the
        /// head-office radio button does. It then re-enables the four record-type radio buttons.
        /// Combo boxes, checkboxes and date pickers are not touched by ClearTextBoxes, so they keep
        /// their values.
        /// </summary>
        public void toolStripButton2_Click(object sender, EventArgs e)
        {
            ClearTextBoxes(this);
            an.Salvato = false;
            setDataNPP = false;
            setDataRilPP = false;
            setDataNPA = false;
            setDataRilPA = false;
            labelDescrizioneFiliale.Enabled = false;
            txt_descrFilialeIA.Enabled = false;
            labelIndirizzoFiliale.Enabled = false;
            txt_indirizzoFilialeIA.Enabled = false;
            labelComuneFiliale.Enabled = false;
            txt_comuneFilialeIA.Enabled = false;
            labelCapFiliale.Enabled = false;
            txt_capFilialeIA.Enabled = false;
            labelProvFiliale.Enabled = false;
            txt_provFilialeIA.Enabled = false;
            labelTelFiliale.Enabled = false;
            txt_telFilialeIA.Enabled = false;
            labelFaxFiliale.Enabled = false;
            txt_faxFilialeIA.Enabled = false;
            labelEmailFiliale.Enabled = false;
            txt_emailFilialeIA.Enabled = false;
            radioBtnPP.Enabled = true;
            radioBtnPA.Enabled = true;
            radioBtnIP.Enabled = true;
            radioBtnIA.Enabled = true;
        }

        /// <summary>
        /// Walks the control tree depth-first from ctl, emptying each TextBox and MaskedTextBox and
        /// setting its background to white. Both types are tested because MaskedTextBox does not
        /// derive from TextBox. A matching control returns at once, so its children, if any, are
        /// not visited. Any other control is recursed into, which reaches boxes inside panels,
        /// group boxes and tab pages.
        /// </summary>
        public void ClearTextBoxes(Control ctl)
        {
            TextBox txtBox = ctl as TextBox;
            MaskedTextBox mtxtBox = ctl as MaskedTextBox;
            // Check if the control is a textbox.
            if (txtBox != null)
            {
                txtBox.Text = string.Empty;
                txtBox.BackColor = Color.White;
                return;
            }
            if (mtxtBox != null)
            {
                mtxtBox.Text = string.Empty;
                mtxtBox.BackColor = Color.White;
                return;
            }

            // Check if the control has children.
            if (ctl.Controls.Count > 0)
            {
                // There are child controls, iterate through them.
                for (int i = 0; i < ctl.Controls.Count; i++)
                {
                    // Recursive call.
                    ClearTextBoxes(ctl.Controls[i]);
                }
            }
        }

        //Rilasciato da PC
        private void txt_rilasciatoDaPC_Enter(object sender, EventArgs e)
        {
            // This field has no foreign-checkbox test, so the issuing-body picker opens whenever
            // the field is empty on entry.
            if (txt_rilasciatoDaPC.Text.Equals(""))
            {
                RilasciatoDa Ril = new RilasciatoDa(this, "txt_rilasciatoDaPC");
                Ril.Show();
            }
        }

        private void txt_ComuneRilascioPC_Enter(object sender, EventArgs e)
        {
            string txt = "";
            string strSql = "";
            // Opens the municipality picker on entry only while the field is empty, with no
            // foreign-checkbox test.
            if (txt_ComuneRilascioPC.Text.Equals(""))
            {
                txt = "txt_ComuneRilascioPC";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_luogNascRapLegPC_Enter(object sender, EventArgs e)
        {
            // The background is reset to white before the emptiness test, so it happens on every
            // entry.
            txt_luogNascRapLegPC.BackColor = System.Drawing.Color.White;
            string txt = "";
            string strSql = "";
            if (txt_luogNascRapLegPC.Text.Equals(""))
            {
                txt = "txt_luogNascRapLegPC";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_comunePC_Enter(object sender, EventArgs e)
        {
            txt_comunePC.BackColor = System.Drawing.Color.White;
            string txt = "";
            string strSql = "";
            if (txt_comunePC.Text.Equals(""))
            {
                txt = "txt_comunePC";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_tipoDocRapLegPC_Enter(object sender, EventArgs e)
        {
            // Same emptiness-only rule as the other fields in this group.
            if (txt_tipoDocRapLegPC.Text.Equals(""))
            {
                CercaDocumenti TDoc = new CercaDocumenti(this, "txt_tipoDocRapLegPC");
                TDoc.Show();
            }
        }

        private void txt_comuneIA_Enter(object sender, EventArgs e)
        {
            // Resets the background, then opens the municipality picker only when the field is
            // still empty.
            txt_comuneIA.BackColor = System.Drawing.Color.White;
            string txt = "";
            string strSql = "";
            if (txt_comuneIA.Text.Equals(""))
            {
                txt = "txt_comuneIA";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        /// <summary>
        /// Targets the branch municipality field. That field is disabled while the head-office
        /// option or the reset button has turned the branch fields off, and a disabled control
        /// cannot take focus.
        /// </summary>
        private void txt_comuneFilialeIA_Enter(object sender, EventArgs e)
        {
            string txt = "";
            string strSql = "";
            txt_comuneFilialeIA.BackColor = System.Drawing.Color.White;
            if (txt_comuneFilialeIA.Text.Equals(""))
            {
                txt = "txt_comuneFilialeIA";
                strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_cfRapPC_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the same tax-code calculation as txt_CFCalcolato_Enter on the IP fields. Here sex
        /// and birth date come from plain text boxes instead of a combo and a picker, and
        /// stranieroCheckIP decides whether to skip.
        /// </summary>
        private void txt_cfIP_Enter(object sender, EventArgs e)
        {
            string strNome, strCognome, strSesso;
            char cSesso = ' ';

            string strDataNascita, strLuogoNascita, strSiglaProvincia;
            string strErrore = "";

            strNome = txt_nomeIP.Text;
            strCognome = txt_cognomeIP.Text;
            // Sex is free text here, so DatiOk's single-character M/F rule is what rejects entries
            // such as "Male" or a trailing space.
            strSesso = txt_sessoIP.Text;
            // The birth date is passed exactly as typed, with no parsing in this method.
            strDataNascita = txt_dataNascitaIP.Text;
            strLuogoNascita = txt_luogoNIP.Text;
            strSiglaProvincia = txt_provLuogoNIP.Text;

            if (!stranieroCheckIP.Checked)
            {
                ClsCodiceFiscale calcolaCF = new ClsCodiceFiscale(main);

                if (DatiOk(strNome, strCognome, strSesso, strDataNascita, strLuogoNascita, strSiglaProvincia, ref strErrore))
                {
                    strSesso = strSesso.ToUpper();
                    cSesso = strSesso[0];
                    System.Collections.ArrayList array = new System.Collections.ArrayList();

                    calcolaCF.CalcolaCF(strNome, strCognome, cSesso, strDataNascita, strLuogoNascita, strSiglaProvincia, array);

                    if (array.Count > 0)
                    {
                        for (byte i = 0; i < array.Count; i++)
                        {
                            strErrore = strErrore + array[i].ToString() + "\n\n";
                        }
                        MessageBox.Show(strErrore, "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        array.Clear();
                    }
                    // As in the other tax-code handler, the result is copied into the field even
                    // after messages were shown.
                    txt_cfIP.Text = calcolaCF.strCodiceFiscale;

                }
                else
                {
                    MessageBox.Show(strErrore, "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                calcolaCF.Dispose();
                calcolaCF = null;
            }
        }

        private void txt_comuneResIP_Enter(object sender, EventArgs e)
        {
            txt_comuneResIP.BackColor = System.Drawing.Color.White;
            // Uses the same empty-and-not-foreign rule as the other municipality fields, driven by
            // stranieroCheckIP.
            if (!stranieroCheckIP.Checked && txt_comuneResIP.Text.Equals(""))
            {
                string txt = "txt_comuneResIP";
                string strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt , main);
                cLocRes.Show();
            }
        }

        private void txt_luogoNIP_Enter(object sender, EventArgs e)
        {
            txt_luogoNIP.BackColor = System.Drawing.Color.White;
            if (!stranieroCheckIP.Checked && txt_luogoNIP.Text.Equals(""))
            {
                string txt = "txt_luogoNIP";
                string strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        private void txt_ComuneRilascioIP_Enter(object sender, EventArgs e)
        {
            // Applies the same rule to the IP issuing municipality; unlike its neighbours, this
            // handler does not reset the background colour.
            if (!stranieroCheckIP.Checked && txt_ComuneRilascioIP.Text.Equals(""))
            {
                string txt = "txt_ComuneRilascioIP";
                string strSql = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                CercaComune cLocRes = new CercaComune(strSql, this, txt, main);
                cLocRes.Show();
            }
        }

        /// <summary>
        /// Unlike the other document-type handlers, this one has no emptiness test, so the picker
        /// opens on every entry even when a type is already filled in.
        /// </summary>
        private void txt_tipoDocIP_Enter(object sender, EventArgs e)
        {
            CercaDocumenti TDoc = new CercaDocumenti(this, "txt_tipoDocIP");
            TDoc.Show();
        }

        private void txt_RilasciatoDaIP_Enter(object sender, EventArgs e)
        {
            // Opens the issuing-body picker only for an empty field when the customer is not
            // marked foreign.
            if (!stranieroCheckIP.Checked && txt_RilasciatoDaIP.Text.Equals(""))
            {
                RilasciatoDa Ril = new RilasciatoDa(this, "txt_RilasciatoDaIP");
                Ril.Show();
            }
        }

        private void txt_cognomeIP_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Shows the connected user and company name in the status bar. It then creates the vehicle
        /// registry form with the same user, company, company id and main, so a fresh instance is
        /// made on each load.
        /// </summary>
        private void AnagraficaClienti_Load(object sender, EventArgs e)
        {
            toolStripStatusLabel2.Text = nomeUtenteConnesso;
            toolStripStatusLabel4.Text = nomeAzienda;
            anAutoveicoli = new AnagraficaAutoveicoli(nomeUtenteConnesso, nomeAzienda, idAzienda, main);
        }

        /// <summary>
        /// Keyboard handling for the company-name field. Return moves to txt_cfPC, F10 saves, and
        /// F5 and F6 run the two print routines. End hides the form, while Escape disposes it and
        /// so releases it instead of hiding it.
        /// </summary>
        private void txt_ragSocPC_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    txt_cfPC.Focus();
                    break;
                case Keys.F10:
                    salvaGlobale();
                    break;
                case Keys.F5:
                    stampaRegistro();
                    break;
                case Keys.F6:
                    stampaCertRottamazione();
                    break;
                case Keys.End:
                    tornaIndietro();
                    break;
            }
        }

        /// <summary>
        /// Continues the Return chain to txt_partIvaPC and adds PageUp to step back to
        /// txt_ragSocPC. PageDown is matched but does nothing, and keys not listed keep the text
        /// box's default behaviour.
        /// </summary>
        private void txt_cfPC_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    txt_partIvaPC.Focus();
                    break;
                case Keys.PageUp:
                    txt_ragSocPC.Focus();
                    break;
                case Keys.F10:
                    salvaGlobale();
                    break;
                case Keys.F5:
                    stampaRegistro();
                    break;
                case Keys.F6:
                    stampaCertRottamazione();
                    break;
                case Keys.End:
                    tornaIndietro();
                    break;
                case Keys.PageDown:
                    break;
            }
        }
    }
}
