/*
 * Saves the whole customer form in one pass: it validates the owner and agent fields, creates or
 * updates their cliente rows and role rows, and then writes the vehicle and movement through `an`.
 * The owner section follows the private (PP) or company (PA) radio button. Each required field is
 * copied into an instance field, while missing ones are appended to errore and clear tuttoOk, so
 * every gap is reported at once. After validation the client is looked up by tax code; a client
 * already holding the role is updated after a prompt, one holding the other role gets a new role
 * row, and otherwise a new cliente plus role row is inserted. The agent section (IA or IP) repeats
 * this pattern and can also create or update a branch in sedi_concessionario. The ids found go
 * into an.idProprietario, an.idIncaricato and an.idSedeConcessionario, which insertMovimento then
 * reads; pressing Cancel on any prompt returns before the vehicle or movement is written.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
namespace CarSale
{
	public partial class AnagraficaClienti : System.Windows.Forms.Form
	{
        
        /// <summary>
        /// Runs once per press of the save button. On success it leaves the button disabled, so a
        /// second save needs the form to be reset.
        /// </summary>
        public void salva()
        {
            string sql5 = "";
            string insert1 = "";
            string insert2 = "";
            string insert6 = "";
            string insert7 = "";
            string insert8 = "";
            string insert9 = "";
            int idProp = 0;
            int idProp2 = 0;
            int idInc = 0;
            int idSede = 0;
            // The role ids on `an` are zeroed first, so a role that is not saved in this pass
            // stays 0. insertMovimento then leaves out id_inc and id_sede_conc instead of reusing
            // ids from an earlier save.
            this.idProp = 0;
            an.idProprietario = 0;
            an.idIncaricato = 0;
            an.idSedeConcessionario = 0;
            // tuttoOk starts true and any missing required field clears it. It then gates the
            // insertion of new clients and the final vehicle and movement writes.
            tuttoOk = true;
            errore = "";
            messaggioErrore = "";

            if (radioBtnPP.Checked == true)
            {
                // This cross-check runs only when the calculated owner tax code and both agent tax
                // codes are all filled in. When the owner's code equals either agent code, the
                // save stops before anything is written.
                if (txt_CFCalcolato.Text != "" && txt_cfIP.Text != "" && txt_cfIA.Text != "")
                {
                    if (txt_CFCalcolato.Text == txt_cfIP.Text || (txt_CFCalcolato.Text == txt_cfIA.Text))
                    {
                        MessageBox.Show("Codice Fiscale del Proprietario nullo o uguale a quello dell'Incaricato!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tuttoOk = false;
                        // Returning here skips both the missing-field report and every database
                        // write, so the only feedback is the message above.
                        return;
                    }
                }
                // PROPRIETARIO PRIVATO  
                if (txt_CognomePP.Text != "")
                {
                    cognomePP = txt_CognomePP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Cognome del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_NomePP.Text != "")
                {
                    nomePP = txt_NomePP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Nome del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_IndResidenzaPP.Text != "")
                {
                    viaPP = txt_IndResidenzaPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Indirizzo del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_ComuneResPP.Text != "")
                {
                    cittaPP = txt_ComuneResPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Comune di Residenza del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_CapResidenzaPP.Text != "")
                {
                    // The postal code is copied as typed, without the apostrophe replacement
                    // applied to most other fields.
                    capPP = txt_CapResidenzaPP.Text;
                }
                else
                {
                    errore += "Cap del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_ProvResPP.Text != "")
                {
                    provinciaPP = txt_ProvResPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Provincia di residenza del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_LuogoNascitaPP.Text != "")
                {
                    luogo_nPP = txt_LuogoNascitaPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Luogo di Nascita del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_ProvLuogoNascitaPP.Text != "")
                {
                    prov_luogo_nPP = txt_ProvLuogoNascitaPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Provincia del Luogo di Nascita del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                // Dates are checked with the setDataNPP flag rather than the picker text, because
                // a date picker always shows some value even when the user never chose one.
                if (setDataNPP == true)
                {
                    data_nPP = dateTimePickerNascitaPP.Text;
                }
                else
                {
                    errore += "Data di Nascita del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (comboBoxSessoPP.Text != "")
                {
                    sessoPP = comboBoxSessoPP.Text;
                }
                else
                {
                    errore += "Sesso del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                // The tax code becomes optional when the foreigner box is checked. Otherwise a
                // missing calculated code counts as a missing field.
                if (txt_CFCalcolato.Text != "")
                {
                    cfPP = txt_CFCalcolato.Text;
                }
                else if (checkBoxStranieroPP.Checked != true)
                {
                    errore += "Codice Fiscale del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_tipoDocumentoPP.Text != "")
                {
                    tipo_docPP = txt_tipoDocumentoPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Tipo Documento del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (setDataRilPP == true)
                {
                    doc_delPP = dateTimePickerDataRilascioDocPP.Text;
                }
                else
                {
                    errore += "Data Rilascio Documento del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_NumDocumentoPP.Text != "")
                {
                    nr_docPP = txt_NumDocumentoPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Numero di Documento del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_rilasciatoDaPP.Text != "")
                {
                    doc_EnteRilPP = txt_rilasciatoDaPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Ente Rilascio Documento del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_ComuneRilascioPP.Text != "")
                {
                    doc_ComuneRilPP = txt_ComuneRilascioPP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Comune Rilascio Documento del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                // Phone and mobile numbers are optional: empty boxes leave telPP and cellPP
                // unchanged and add nothing to errore.
                if (txt_telefonoPP.Text != "")
                {
                    telPP = txt_telefonoPP.Text;
                }
                if (txt_CellPP.Text != "")
                {
                    cellPP = txt_CellPP.Text;
                }
                // The foreigner flag is stored as the text "1" or "0" and written inside quotes in
                // the SQL statements below.
                if (checkBoxStranieroPP.Checked == true)
                {
                    stranieroPP = "1";
                }
                else
                {
                    stranieroPP = "0";
                }
                // Looks for a client that already holds the private owner role with this tax code;
                // DISTINCT collapses the duplicate rows produced when one client has several
                // proprietario rows. The raw box text is used here, which is the same value as
                // cfPP because the tax code gets no apostrophe replacement.
                string sql = "select distinct cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf = '" + txt_CFCalcolato.Text + "' and proprietario.descrizione = 'Proprietario Privato'";
                idProp = get(sql);
                
                // A client registered only as a private agent with the same tax code can be reused
                // as owner, so it does not get a second cliente row.
                string sql13 = "select distinct cliente.id from cliente inner join incaricato on cliente.id=incaricato.id_cliente where cf = '" + txt_CFCalcolato.Text + "' and incaricato.descrizione = 'Incaricato Privato'";
                int idInc13 = get(sql13);

                // The order of the checks sets the priority: existing owner, then existing agent
                // client, then a brand-new client. Only the last case requires tuttoOk; the first
                // two run even when required fields are missing, although the vehicle and movement
                // are still skipped at the end.
                if (idProp != 0)
                {
                    DialogResult dialog = MessageBox.Show("Proprietario Privato già presente nel Database,\n(controllare il codice fiscale),\naggiornare i relativi dati?", "Aggiornare movimento?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dialog)
                    {
                        case DialogResult.OK:
                            // The update is keyed on the tax code and rewrites every column.
                            // rag_socPP, cf_rapPP, piPP, faxPP and emailPP are not assigned in
                            // this method, so they write whatever those fields already hold.
                            string update1 = "update cliente set nome = '" + nomePP + "', cognome = '" + cognomePP + "', rag_soc = '" + rag_socPP + "', cf_rap = '" + cf_rapPP + "', cf = '" + cfPP + "', pi = '" + piPP + "', via = '" + viaPP + "', cap = '" + capPP + "', citta = '" + cittaPP + "', provincia = '" + provinciaPP + "', tel = '" + telPP + "', cell = '" + cellPP + "', fax = '" + faxPP + "', email = '" + emailPP + "', tipo_doc = '" + tipo_docPP + "', nr_doc = '" + nr_docPP + "', doc_del = '" + doc_delPP + "', doc_EnteRil = '" + doc_EnteRilPP + "', doc_ComuneRil = '" + doc_ComuneRilPP + "', data_n = '" + data_nPP + "', luogo_n = '" + luogo_nPP + "', prov_luogo_nascita = '" + prov_luogo_nPP + "', straniero = '" + stranieroPP + "', sesso = '" + sessoPP +"'  where cf = '" + cfPP + "'";
                            update(update1);
                            // Finds the owner role row of the matched client; if there are
                            // several, getUltimoId takes the first row returned.
                            sql5 = "select id from proprietario where id_cliente = " + idProp + " and proprietario.descrizione = 'Proprietario Privato'";
                            an.idProprietario = getUltimoId(sql5);
                            break;

                        case DialogResult.Cancel:
                            // Cancel aborts the whole save: no agent, vehicle or movement is
                            // written, and the save button keeps its current state.
                            return;
                    }
                }
                else if (idInc13 != 0)
                {
                    // idInc13 is the cliente id found through the agent lookup, so the new
                    // proprietario row links to the existing client instead of creating a new one.
                    insert2 = "insert into proprietario(descrizione, id_cliente) values('Proprietario Privato' ," + idInc13 + ")";
                    insert(insert2);
                    // Because this client has just received a proprietario row, the highest id
                    // filtered by this client is that new row.
                    sql5 = "select max(id) from proprietario where id_cliente = " + idInc13;
                    an.idProprietario = getUltimoId(sql5);
                }
                else if (tuttoOk == true)
                {
                    insert1 = "insert into cliente(nome, cognome, rag_soc, cf_rap, cf, pi, via, cap, citta, provincia, tel, cell, fax, email, tipo_doc, nr_doc, doc_del, doc_EnteRil, doc_ComuneRil, data_n, luogo_n, prov_luogo_nascita, straniero, sesso) values ('" + nomePP + "', '" + cognomePP + "', '" + rag_socPP + "', '" + cf_rapPP + "', '" + cfPP + "', '" + piPP + "', '" + viaPP + "', '" + capPP + "', '" + cittaPP + "', '" + provinciaPP + "', '" + telPP + "', '" + cellPP + "', '" + faxPP + "', '" + emailPP + "', '" + tipo_docPP + "', '" + nr_docPP + "', '" + doc_delPP + "', '" + doc_EnteRilPP + "', '" + doc_ComuneRilPP + "', '" + data_nPP + "', '" + luogo_nPP + "', '" + prov_luogo_nPP + "', '" + stranieroPP + "', '" + sessoPP + "')";
                    insert(insert1);
                    // The new client's id is taken as the highest cliente id, which relies on no
                    // other cliente row being inserted between the insert above and this read.
                    sql5 = "select max(id) from cliente";
                    idClientePP = getUltimoId(sql5);

                    // The role row is created only after the client id is known, because it needs
                    // that id as id_cliente.
                    insert2 = "insert into proprietario(descrizione, id_cliente) values('Proprietario Privato' ," + idClientePP + ")";
                    insert(insert2);
                    sql5 = "select max(id) from proprietario where id_cliente = " + idClientePP ;
                    an.idProprietario = getUltimoId(sql5);
                }
            }
            else if (radioBtnPA.Checked == true)
            {
                // The company tax code is compared with both agent codes. When all of them are
                // empty they count as equal, so the inner test stops the empty case from aborting;
                // an empty code is reported later as a missing field instead.
                if (txt_cfPC.Text == txt_cfIP.Text || (txt_cfPC.Text == txt_cfIA.Text))
                {
                    if (!txt_cfPC.Text.Equals(""))
                    {
                        MessageBox.Show("Codice Fiscale del Proprietario uguale a quello dell'Incaricato!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tuttoOk = false;
                        return;
                    }
                }
                
                // PROPRIETARIO AZIENDA
                if (txt_ragSocPC.Text != "")
                {
                    rag_socPA = txt_ragSocPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Ragione Sociale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_cfPC.Text != "")
                {
                    cfPA = txt_cfPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Codice Fiscale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_partIvaPC.Text != "")
                {
                    piPA = txt_partIvaPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Partita Iva del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_indirizzoPC.Text != "")
                {
                    viaPA = txt_indirizzoPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Indirizzo del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_comunePC.Text != "")
                {
                    // The municipality is copied as typed, without the apostrophe replacement used
                    // on the neighbouring fields.
                    cittaPA = txt_comunePC.Text;
                }
                else
                {
                    errore += "Comune del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
               if (txt_capPC.Text != "")
                {
                    capPA = txt_capPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Cap del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_provPC.Text != "")
                {
                    provinciaPA = txt_provPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Provincia del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                // Phone and fax are optional for a company owner; only the phone gets the
                // apostrophe replacement.
                if (txt_telPC.Text != "")
                {
                    telPA = txt_telPC.Text.Replace("'", "`");

                }
                if (txt_faxPC.Text != "")
                {
                    faxPA = txt_faxPC.Text;

                }
                if (txt_cognRapLegPC.Text != "")
                {
                    cognomePA = txt_cognRapLegPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Cognome Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_nomeRapLegPC.Text != "")
                {
                    nomePA = txt_nomeRapLegPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Nome Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_luogNascRapLegPC.Text != "")
                {
                    luogo_nPA = txt_luogNascRapLegPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Luogo Nascita del Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_provLuogNascRapLegPC.Text != "")
                {
                    prov_luogo_nPA = txt_provLuogNascRapLegPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Prov. Luogo di Nascita del Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                // The legal representative's birth date is accepted according to the setDataNPA
                // flag, just like the private owner's date.
                if (setDataNPA == true)
                {
                    data_nPA = txt_dataNRapLegPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Data di Nascita del Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_sessoRappLegPC.Text != "")
                {
                    sessoPA = txt_sessoRappLegPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Sesso del Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                } 
                if (txt_cfRapPC.Text != "")
                {
                    cf_rapPA = txt_cfRapPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Codice Fiscale del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_tipoDocRapLegPC.Text != "")
                {
                    tipo_docPA = txt_tipoDocRapLegPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Tipo Documento del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (setDataRilPA == true)
                {
                    doc_delPA = txt_dataRilDocRapLegPC.Text;
                }
                else
                {
                    errore += "Data Rilascio Documento del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_numDocRapLegPC.Text != "")
                {
                    nr_docPA = txt_numDocRapLegPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Numero Documento del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_rilasciatoDaPC.Text != "")
                {
                    doc_EnteRilPA = txt_rilasciatoDaPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Ente Rilascio Documento del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_ComuneRilascioPC.Text != "")
                {
                    doc_ComuneRilPA = txt_ComuneRilascioPC.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Comune Rilascio Documento del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }

                // A company owner is found by any one of three keys: its own tax code, its VAT
                // number (in any client row), or the tax code of its legal representative.
                string sql = "select distinct cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf = '" + txt_cfPC.Text + "' and proprietario.descrizione = 'Proprietario Azienda'";
                idProp = get(sql);

                // A client registered as a company agent with the same tax code can take on the
                // owner role without a new cliente row.
                string sql3 = "select distinct cliente.id from cliente inner join incaricato on cliente.id=incaricato.id_cliente where cf = '" + txt_cfPC.Text + "' and incaricato.descrizione = 'Incaricato Azienda'";
                int idInc3 = get(sql3);

                int idProp3 = 0;
                // This lookup is not restricted to a role, so a VAT number on any client row
                // counts as a match.
                string sql4 = "select cliente.id from cliente where cliente.pi = '" + txt_partIvaPC.Text + "'";
                idProp3 = get(sql4);

                idProp2 = 0;
                string sql12 = "select cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf_rap = '" + txt_cfRapPC.Text + "' and proprietario.descrizione = 'Proprietario Azienda'";
                idProp2 = get(sql12);

                // A match on any of the three keys triggers the update prompt. The update targets
                // rows whose tax code equals cfPA, and the role id is then read with idProp.
                if (idProp != 0 || idProp2 != 0 || idProp3 != 0)//aggiorna record appena trovato
                {
                    DialogResult dialog = MessageBox.Show("Proprietario Azienda già presente nel Database,\n(controllare i codici fiscali e la Partita Iva),\naggiornare i relativi dati?", "Attenzione", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dialog)
                    {
                        case DialogResult.OK:
                            // The new tax code is taken straight from the text box, while the
                            // WHERE uses cfPA. cellPA, emailPA and stranieroPA are not assigned in
                            // this method, so they write whatever those fields already hold.
                            string update3 = "update cliente set nome = '" + nomePA + "', cognome = '" + cognomePA + "', rag_soc = '" + rag_socPA + "', cf_rap = '" + cf_rapPA + "', cf = '" + txt_cfPC.Text + "', pi = '" + piPA + "', via = '" + viaPA + "', cap = '" + capPA + "', citta = '" + cittaPA + "', provincia = '" + provinciaPA + "', tel = '" + telPA + "', cell = '" + cellPA + "', fax = '" + faxPA + "', email = '" + emailPA + "', tipo_doc = '" + tipo_docPA + "', nr_doc = '" + nr_docPA + "', doc_del = '" + doc_delPA + "', doc_EnteRil = '" + doc_EnteRilPA + "', doc_ComuneRil = '" + doc_ComuneRilPA + "', data_n = '" + data_nPA + "', luogo_n = '" + luogo_nPA + "', prov_luogo_nascita = '" + prov_luogo_nPA + "', straniero = '" + stranieroPA + "', sesso = '" + sessoPA + "'  where cf = '" + cfPA + "'";
                            update(update3);
                            sql5 = "select id from proprietario where id_cliente = " + idProp;
                            an.idProprietario = getUltimoId(sql5);
                            break;

                        case DialogResult.Cancel:
                            return;
                    }
                }
                else if (idInc3 != 0)
                {
                    // This reuses the existing company-agent client as owner by adding a
                    // proprietario row for it.
                    insert2 = "insert into proprietario(descrizione, id_cliente) values('Proprietario Azienda' ," + idInc3 + ")";
                    insert(insert2);
                    sql5 = "select max(id) from proprietario where id_cliente = " + idInc3;
                    an.idProprietario = getUltimoId(sql5);
                }
                else if (tuttoOk == true)
                {
                    // A new company client stores the legal representative's personal data in the
                    // nome, cognome and document columns alongside the company data.
                    insert1 = "insert into cliente(nome, cognome, rag_soc, cf_rap, cf, pi, via, cap, citta, provincia, tel, cell, fax, email, tipo_doc, nr_doc, doc_del, doc_EnteRil, doc_ComuneRil, data_n, luogo_n, prov_luogo_nascita, straniero, sesso) values ('" + nomePA + "', '" + cognomePA + "', '" + rag_socPA + "', '" + cf_rapPA + "', '" + cfPA + "', '" + piPA + "', '" + viaPA + "', '" + capPA + "', '" + cittaPA + "', '" + provinciaPA + "', '" + telPA + "', '" + cellPA + "', '" + faxPA + "', '" + emailPA + "', '" + tipo_docPA + "', '" + nr_docPA + "', '" + doc_delPA + "', '" + doc_EnteRilPA + "', '" + doc_ComuneRilPA + "', '" + data_nPA + "', '" + luogo_nPA + "', '" + prov_luogo_nPA + "', '" + stranieroPA + "', '" + sessoPA + "')";
                    insert(insert1);
                    sql5 = "select max(id) from cliente";
                    idClientePA = getUltimoId(sql5);

                    insert6 = "insert into proprietario(descrizione, id_cliente) values('Proprietario Azienda' ," + idClientePA + ")";
                    insert(insert6);
                    sql5 = "select max(id) from proprietario where id_cliente = " + idClientePA;
                    an.idProprietario = getUltimoId(sql5);
                }
            }

            // INCARICATO AZIENDA
            if (radioBtnIA.Checked == true && txt_ragSocIA.Text != "")
            {
                if (txt_ragSocIA.Text != "")
                {
                    rag_socIA = txt_ragSocIA.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Ragione Sociale del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_cfIA.Text != "")
                {
                    cfIA = txt_cfIA.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Codice Fiscale del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_partIvaIA.Text != "")
                {
                    piIA = txt_partIvaIA.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Partita Iva del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_indirizzoIA.Text != "")
                {
                    viaIA = txt_indirizzoIA.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Indirizzo del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_comuneIA.Text != "")
                {
                    cittaIA = txt_comuneIA.Text;
                }
                else
                {
                    errore += "Comune del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_capIA.Text != "")
                {
                    capIA = txt_capIA.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Cap del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_provIA.Text != "")
                {
                    provinciaIA = txt_provIA.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Provincia del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_telIA.Text != "")
                {
                    telIA = txt_telIA.Text.Replace("'", "`");

                }
                if (txt_faxIA.Text != "")
                {
                    faxIA = txt_faxIA.Text;
                }
                // The branch fields are validated only when the branch radio button is checked and
                // a description is entered, so the branch is optional.
                if (radioBtnFiliale.Checked == true && txt_descrFilialeIA.Text != "")
                {
                    if (txt_descrFilialeIA.Text != "")
                    {
                        descrFil = txt_descrFilialeIA.Text.Replace("'", "`");
                    }
                    else
                    {
                        errore += "Descrizione Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_indirizzoFilialeIA.Text != "")
                    {
                        viaFil = txt_indirizzoFilialeIA.Text.Replace("'", "`");
                    }
                    else
                    {
                        errore += "Inidirizzo Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_comuneFilialeIA.Text != "")
                    {
                        cittaFil = txt_comuneFilialeIA.Text.Replace("'", "`");
                    }
                    else
                    {
                        errore += "Comune Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_capFilialeIA.Text != "")
                    {
                        capFil = txt_capFilialeIA.Text.Replace("'", "`");
                    }
                    else
                    {
                        errore += "Cap Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_provFilialeIA.Text != "")
                    {
                        provFil = txt_provFilialeIA.Text.Replace("'", "`");
                    }
                    else
                    {
                        errore += "Provincia Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_telFilialeIA.Text != "")
                    {
                        telFil = txt_telFilialeIA.Text.Replace("'", "`");

                    }
                    if (txt_faxFilialeIA.Text != "")
                    {
                        faxFil = txt_faxFilialeIA.Text.Replace("'", "`");

                    }
                    // The branch email is required whenever the branch fields are validated,
                    // unlike its phone and fax.
                    if (txt_emailFilialeIA.Text != "")
                    {
                        emailFil = txt_emailFilialeIA.Text.Replace("'", "`");
                    }
                    else
                    {
                        errore += "Email del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                }

               
                idInc = 0;
                // Finds the client that already holds the company-agent role with this tax code.
                string sql6 = "select distinct cliente.id from cliente inner join incaricato on cliente.id=incaricato.id_cliente where cf = '" + txt_cfIA.Text + "' and incaricato.descrizione = 'Incaricato Azienda'";
                idInc = get(sql6);

                // A company owner with the same tax code can be reused as agent.
                string sql10 = "select distinct cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf = '" + txt_cfIA.Text + "' and proprietario.descrizione = 'Proprietario Azienda'";
                int idProp10 = get(sql10);
             
                string sql7 = "";

                // Finds any branch of the client with this tax code, whatever role that client
                // holds, so an existing branch is updated instead of duplicated.
                sql7 = "select distinct sedi_concessionario.id from sedi_concessionario inner join cliente on cliente.id=sedi_concessionario.id_cliente where cliente.cf = '" + txt_cfIA.Text + "'";
                int idSediConc7 = get(sql7);

                if (idInc != 0)
                {
                    DialogResult dialog = MessageBox.Show("Incaricato già presente nel Database,\n(controllare il codice fiscale),\naggiornare i relativi dati?", "Attenzione", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dialog)
                    {
                        case DialogResult.OK:
                            // Unlike the private-client updates, this one is keyed on cliente.id,
                            // and it writes only company columns.
                            string update2 = "update cliente set rag_soc = '" + rag_socIA + "', cf = '" + txt_cfIA.Text + "', pi = '" + piIA + "', via = '" + viaIA + "', cap = '" + capIA + "', citta = '" + cittaIA + "', provincia = '" + provinciaIA + "', tel = '" + telIA + "', fax = '" + faxIA + "' where cliente.id = " + idInc + "";
                            update(update2);
                            // With the branch option checked, an existing branch is rewritten and
                            // a missing one is inserted. Either way the client's branch id is then
                            // read back into an.idSedeConcessionario.
                            if (radioBtnFiliale.Checked.Equals(true))
                            {
                                if (idSediConc7 != 0)
                                {
                                    // The branch update takes the text box values directly,
                                    // without the apostrophe replacement applied to descrFil and
                                    // the other branch fields used by the insert.
                                    string updateSede = "update sedi_concessionario set descrizione = '" + txt_descrFilialeIA.Text + "', via = '" + txt_indirizzoFilialeIA.Text + "', citta = '" + txt_comuneFilialeIA.Text + "', cap = '" + txt_capFilialeIA.Text + "', prov = '" + txt_provFilialeIA.Text + "', tel = '" + txt_telFilialeIA.Text + "', fax = '" + txt_faxFilialeIA.Text + "', email = '" + txt_emailFilialeIA.Text + "' where sedi_concessionario.id = " + idSediConc7 + "";
                                    update(updateSede);

                                }
                                else
                                {
                                    string insert = "insert into sedi_concessionario(descrizione, via, citta, cap, prov, tel, fax, email, id_cliente) values('" + descrFil + "' ,'" + viaFil + "' ,'" + cittaFil + "' ,'" + capFil + "' ,'" + provFil + "' ,'" + telFil + "' ,'" + faxFil + "' ,'" + emailFil + "' ," + idInc + ")";
                                    this.insert(insert);
                                }
                                // The first branch row of the client is taken, so a client with
                                // several branches always resolves to whichever the database
                                // returns first.
                                string sql9 = "select sedi_concessionario.id from sedi_concessionario where id_cliente = " + idInc + "";
                                idSede = getUltimoId(sql9);
                                an.idSedeConcessionario = idSede;
                            }
                            else
                            {
                                // Without a branch, the movement with the typed number has its
                                // branch link cleared. The number is concatenated unquoted, so
                                // empty text produces an invalid statement whose SqlException is
                                // shown by update.
                                string update4 = "update movimenti set id_sede_conc = NULL where id = " + an.numMovimento_txt.Text + "";
                                update(update4);
                            }

                            sql5 = "select incaricato.id from incaricato where incaricato.id_cliente = " + idInc + "";
                            // idInc switches here from the cliente id to the incaricato id, which
                            // is the value insertMovimento expects in id_inc.
                            idInc = getUltimoId(sql5);
                            an.idIncaricato = idInc;

                            break;

                        case DialogResult.Cancel:
                            return;
                    }
                }
                else if (idProp10 != 0)
                {
                    // The existing owner client gains the agent role. When the branch option is
                    // checked, its branch is only looked up and never created, so the id is 0 if
                    // that client has none.
                    insert2 = "insert into incaricato(descrizione, id_cliente) values('Incaricato Azienda' ," + idProp10 + ")";
                    insert(insert2);
                    if (radioBtnFiliale.Checked.Equals(true))
                    {
                        insert2 = "select sedi_concessionario.id from sedi_concessionario where id_cliente = " + idProp10 + "";
                        idSede = getUltimoId(insert2);
                        an.idSedeConcessionario = idSede;
                    }
                    else
                    {
                        insert2 = "update movimenti set id_sede_conc = NULL where id = " + an.numMovimento_txt.Text;
                        update(insert2);
                    }
                    // The client has just received an incaricato row; the first one returned
                    // becomes the agent id.
                    insert2 = "select incaricato.id from incaricato where incaricato.id_cliente = " + idProp10 + "";
                    idInc = getUltimoId(insert2);
                    an.idIncaricato = idInc;
                }
                else if (tuttoOk == true)
                {
                    // A new company agent is stored with company columns only; the personal and
                    // document columns are left to the database.
                    insert1 = "insert into cliente(rag_soc, cf, pi, via, cap, citta, provincia, tel, fax) values ('" + rag_socIA + "', '" + cfIA + "', '" + piIA + "', '" + viaIA + "', '" + capIA + "', '" + cittaIA + "', '" + provinciaIA + "', '" + telIA + "', '" + faxIA + "')";
                    insert(insert1);
                    sql5 = "select max(id) from cliente";
                    idClienteIA = getUltimoId(sql5);
                    // The branch is inserted only after the new client's id is known, since it
                    // links to that id.
                    if (radioBtnFiliale.Checked)
                    {
                        string insert = "insert into sedi_concessionario(descrizione, via, citta, cap, prov, tel, fax, email, id_cliente) values('" + descrFil + "' ,'" + viaFil + "' ,'" + cittaFil + "' ,'" + capFil + "' ,'" + provFil + "' ,'" + telFil + "' ,'" + faxFil + "' ,'" + emailFil + "' ," + idClienteIA + ")";
                        this.insert(insert);
                        string sql9 = "select sedi_concessionario.id from sedi_concessionario where id_cliente = " + idClienteIA + "";
                        idSede = getUltimoId(sql9);
                        an.idSedeConcessionario = idSede;
                    }
                    insert2 = "insert into incaricato(descrizione, id_cliente) values('Incaricato Azienda' ," + idClienteIA + ")";
                    insert(insert2);
                    insert2 = "select incaricato.id from incaricato where incaricato.id_cliente = " + idClienteIA + "";
                    idInc = getUltimoId(insert2);
                    an.idIncaricato = idInc;

                }

            }
            else if (radioBtnIP.Checked == true && txt_cognomeIP.Text != "")
            {
                if (txt_cognomeIP.Text != "")
                {
                    cognomeIP = txt_cognomeIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Cognome del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_nomeIP.Text != "")
                {
                    nomeIP = txt_nomeIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Nome del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_IndirResIP.Text != "")
                {
                    viaIP = txt_IndirResIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Indirizzo del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_comuneResIP.Text != "")
                {
                    cittaIP = txt_comuneResIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Comune del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_capResIP.Text != "")
                {
                    capIP = txt_capResIP.Text;
                }
                else
                {
                    errore += "Cap del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_provResIP.Text != "")
                {
                    provinciaIP = txt_provResIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Provincia del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_luogoNIP.Text != "")
                {
                    luogo_nIP = txt_luogoNIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Luogo di Nascita del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_provLuogoNIP.Text != "")
                {
                    prov_luogo_nIP = txt_provLuogoNIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Provincia del Luogo di Nascita del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (setDataNIP == true)
                {
                    data_nIP = txt_dataNascitaIP.Text;
                }
                else
                {
                    errore += "Data di Nascita del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_sessoIP.Text != "")
                {
                    sessoIP = txt_sessoIP.Text;
                }
                else
                {
                    errore += "Sesso del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                // The agent's tax code may be omitted only for a foreigner, following the same
                // rule as the private owner.
                if (txt_cfIP.Text != "")
                {
                    cfIP = txt_cfIP.Text;
                }
                else if (stranieroCheckIP.Checked != true)
                {
                    errore += "Codice Fiscale del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_tipoDocIP.Text != "")
                {
                    tipo_docIP = txt_tipoDocIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Tipo Documento del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (setDataRilIP == true)
                {
                    doc_delIP = txt_dataRilascioIP.Text;
                }
                else
                {
                    errore += "Data Rilascio Documento del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_numDocIP.Text != "")
                {
                    nr_docIP = txt_numDocIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Numero Documento del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_RilasciatoDaIP.Text != "")
                {
                    doc_EnteRilIP = txt_RilasciatoDaIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Ente Rilascio Documento del Incaricato Privato" + "\n";
                    tuttoOk = false;
                } 
                if (txt_ComuneRilascioIP.Text != "")
                {
                    doc_ComuneRilIP = txt_ComuneRilascioIP.Text.Replace("'", "`");
                }
                else
                {
                    errore += "Comune Rilascio Documento del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_telIP.Text != "")
                {
                    telIP = txt_telIP.Text;
                }
                if (txt_cellIP.Text != "")
                {
                    cellIP = txt_cellIP.Text;
                }
                if (stranieroCheckIP.Checked == true)
                {
                    stranieroIP = "1";
                }
                else
                {
                    stranieroIP = "0";
                }

                // Finds the client that already holds the private agent role with this tax code.
                string sql1 = "select distinct cliente.id from cliente inner join incaricato on cliente.id=incaricato.id_cliente where cf = '" + txt_cfIP.Text + "' and incaricato.descrizione = 'Incaricato Privato'";
                idInc = get(sql1);

                // A private owner with the same tax code can be reused as agent by adding an
                // incaricato row.
                string sql2 = "select distinct cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf = '" + txt_cfIP.Text + "' and proprietario.descrizione = 'Proprietario Privato'";
                idProp2 = get(sql2);
               
                if (idInc != 0)
                {
                    DialogResult dialog = MessageBox.Show("Incaricato già presente nel Database,\n(controllare il codice fiscale),\naggiornare i relativi dati?", "Aggiornare movimento?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dialog)
                    {
                        case DialogResult.OK:
                            // The update is keyed on the tax code. rag_socIP, cf_rapIP, piIP,
                            // faxIP and emailIP are not assigned in this method, so they write
                            // whatever those fields already hold.
                            string update5 = "update cliente set nome = '" + nomeIP + "', cognome = '" + cognomeIP + "', rag_soc = '" + rag_socIP + "', cf_rap = '" + cf_rapIP + "', cf = '" + cfIP + "', pi = '" + piIP + "', via = '" + viaIP + "', cap = '" + capIP + "', citta = '" + cittaIP + "', provincia = '" + provinciaIP + "', tel = '" + telIP + "', cell = '" + cellIP + "', fax = '" + faxIP + "', email = '" + emailIP + "', tipo_doc = '" + tipo_docIP + "', nr_doc = '" + nr_docIP + "', doc_del = '" + doc_delIP + "', doc_EnteRil = '" + doc_EnteRilIP + "', doc_ComuneRil = '" + doc_ComuneRilIP + "', data_n = '" + data_nIP + "', luogo_n = '" + luogo_nIP + "', prov_luogo_nascita = '" + prov_luogo_nIP + "', straniero = '" + stranieroIP + "', sesso = '" + sessoIP + "'  where cf = '" + cfIP + "'";
                            update(update5);
                            sql5 = "select id from incaricato where id_cliente = " + idInc;
                            idInc = getUltimoId(sql5);
                            an.idIncaricato = idInc;
                            break;

                        case DialogResult.Cancel:
                            return;
                    }
                }
                else if (idProp2 != 0)
                {
                    insert2 = "insert into incaricato(descrizione, id_cliente) values('Incaricato Privato' ," + idProp2 + ")";
                    insert(insert2);
                    // The highest incaricato id for this client is the row inserted just above.
                    sql5 = "select max(id) from incaricato where id_cliente = " + idProp2;
                    idInc = getUltimoId(sql5);
                    an.idIncaricato = idInc;
                }
                else if (tuttoOk == true)
                {
                    insert1 = "insert into cliente(nome, cognome, rag_soc, cf_rap, cf, pi, via, cap, citta, provincia, tel, cell, fax, email, tipo_doc, nr_doc, doc_del, doc_EnteRil, doc_ComuneRil, data_n, luogo_n, prov_luogo_nascita, straniero, sesso) values ('" + nomeIP + "', '" + cognomeIP + "', '" + rag_socIP + "', '" + cf_rapIP + "', '" + cfIP + "', '" + piIP + "', '" + viaIP + "', '" + capIP + "', '" + cittaIP + "', '" + provinciaIP + "', '" + telIP + "', '" + cellIP + "', '" + faxIP + "', '" + emailIP + "', '" + tipo_docIP + "', '" + nr_docIP + "', '" + doc_delIP + "', '" + doc_EnteRilIP + "', '" + doc_ComuneRilIP + "', '" + data_nIP + "', '" + luogo_nIP + "', '" + prov_luogo_nIP + "', '" + stranieroIP + "', '" + sessoIP + "')";
                    insert(insert1);
                    sql5 = "select max(id) from cliente";
                    // As for the owner, the new client's id is read as the highest cliente id
                    // right after the insert.
                    idClienteIP = getUltimoId(sql5);
                    insert7 = "insert into incaricato(descrizione, id_cliente) values('Incaricato Privato' ," + idClienteIP + ")";
                    insert(insert7);
                    sql5 = "select max(id) from incaricato where id_cliente = " + idClienteIP;
                    idInc = getUltimoId(sql5);
                    an.idIncaricato = idInc;

                }
            }
            // The vehicle and movement are written only when every required field was present.
            // insertMovimento reads the role ids collected above from `an`, with 0 meaning that
            // role is omitted.
            if (tuttoOk == true)
            {

                an.insertVeicolo();
                insertMovimento();
               
                // This is the highest movimenti id, which after a fresh insert is the row
                // insertMovimento just wrote.
                string sql = "select max(id) from movimenti";
                idMovimento = getUltimoId(sql);
                idMovimentoStr = idMovimento.ToString();

                int ver = 0;
                // This check comes after the vehicle and movement writes, so an empty raccoglitore
                // does not undo them. It only clears tuttoOk and returns before the save button is
                // disabled.
                if (an.raccoglitore_txt.Text != "")
                {
                    string sql7 = "select id_movimento from raccoglitore where id_movimento = " + idMovimentoStr;
                    // get returns the id_movimento of a linked raccoglitore row, so any non-zero
                    // value means one already exists.
                    ver = get(sql7);

                    if (ver != 0)
                    {
                        insert9 = "update raccoglitore set id_movimento = " + idMovimentoStr + " where id_movimento = '" + idMovimentoStr + "'";
                        this.update(insert9);
                    }
                    else
                    {
                        // No raccoglitore is linked to this movement id yet, so one is created
                        // through insertRaccoglitore.
                        insertRaccoglitore(idMovimentoStr, an.raccoglitore_txt.Text);
                    }
                }
                else
                {
                    tuttoOk = false;
                    return;
                }
                // Disabling the button prevents a second save from inserting duplicate rows for
                // the same data.
                salvaBtn.Enabled = false;

            }
            else
            {
                // errore already holds one label per line, so the message lists every missing
                // field under a single heading.
                messaggioErrore = "Campi Obbligatori:" + "\n" + errore;
                MessageBox.Show(messaggioErrore, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The button stays enabled, so the user can fill in the missing fields and save
                // again.
                salvaBtn.Enabled = true;
            }

        }

	}
}
