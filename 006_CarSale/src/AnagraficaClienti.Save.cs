/*
 * Validates the customer form and saves an owner, an optional delegate and then the vehicle
 * movement, all in one pass through salva. It first reads either the private-owner panel or the
 * company-owner panel. Each filled text box is copied into a form field, and each empty required
 * box adds its label to errore and clears tuttoOk. The tax code (and, for companies, the VAT
 * number and the representative's code) is then looked up in cliente joined with proprietario or
 * incaricato. A match is updated after an OK/Cancel prompt, a cliente known only in the other role
 * is linked, or a new cliente is inserted when validation passed; the delegate panel follows the
 * same pattern, with company delegates also handling a sedi_concessionario row. The vehicle,
 * movement and binder rows are written only if tuttoOk is still true; otherwise the collected
 * labels are shown and the save button stays enabled.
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
        /// The outcome reaches the caller through an.idProprietario, an.idIncaricato,
        /// an.idSedeConcessionario, tuttoOk and salvaBtn, not through a return value. Early returns
        /// (a tax-code clash, or Cancel on a prompt) skip the final save block. Any cliente,
        /// proprietario or incaricato rows written before that return stay in the database.
        /// </summary>
        public void salva()
        {
            // These are scratch strings reused for successive statements. sql5 holds each id
            // read-back query in turn, and insert2 later also carries select and update text, so
            // each value is only meaningful until the next assignment.
            string sql5 = "";
            string insert1 = "";
            string insert2 = "";
            string insert6 = "";
            string insert7 = "";
            string insert8 = "";
            string insert9 = "";
            // The local idProp shadows the field this.idProp, which is reset separately just
            // below. Inside this method the bare name idProp always refers to the local.
            int idProp = 0;
            int idProp2 = 0;
            int idInc = 0;
            int idSede = 0;
            this.idProp = 0;
            // The three ids on an are cleared before any lookup. A branch that finds or creates
            // nothing therefore leaves 0; for example, with no delegate panel filled,
            // an.idIncaricato stays 0.
            an.idProprietario = 0;
            an.idIncaricato = 0;
            an.idSedeConcessionario = 0;
            // tuttoOk starts true and is only ever set to false in this method. errore gathers one
            // line per missing field, so the final message lists every gap at once instead of
            // stopping at the first.
            tuttoOk = true;
            errore = "";
            messaggioErrore = "";
            // The binder text is required whichever owner and delegate panels are selected. An
            // empty value adds its label and also blocks the final save block.
            if (an.raccoglitore_txt.Text == "")
            {
                errore += "Raccoglitore" + "\n";
                tuttoOk = false;
            }

            // At most one owner branch runs: the private branch when radioBtnPP is checked,
            // otherwise the company branch when radioBtnPA is checked. If neither radio is
            // checked, no owner is looked up or written and an.idProprietario stays 0.
            if (radioBtnPP.Checked == true)
            {
                // The clash check fires only when the computed owner code and both delegate codes
                // are all non-empty. For example, an owner code equal to the private delegate's
                // code, with the company delegate's box blank, passes on to validation.
                if (txt_CFCalcolato.Text != "" && txt_cfIP.Text != "" && txt_cfIA.Text != "")
                {
                    if (txt_CFCalcolato.Text == txt_cfIP.Text || (txt_CFCalcolato.Text == txt_cfIA.Text))
                    {
                        MessageBox.Show("Codice Fiscale del Proprietario nullo o uguale a quello dell'Incaricato!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tuttoOk = false;
                        // This return happens before any database write. Nothing from this attempt
                        // is stored, and salvaBtn keeps its current state.
                        return;
                    }
                }
                // PROPRIETARIO PRIVATO  
                if (txt_CognomePP.Text != "")
                {
                    cognomePP = txt_CognomePP.Text;
                }
                else
                {
                    errore += "Cognome del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_NomePP.Text != "")
                {
                    nomePP = txt_NomePP.Text;
                }
                else
                {
                    errore += "Nome del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_IndResidenzaPP.Text != "")
                {
                    viaPP = txt_IndResidenzaPP.Text;
                }
                else
                {
                    errore += "Indirizzo del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_ComuneResPP.Text != "")
                {
                    cittaPP = txt_ComuneResPP.Text;
                }
                else
                {
                    errore += "Comune di Residenza del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_CapResidenzaPP.Text != "")
                {
                    capPP = txt_CapResidenzaPP.Text;
                }
                else
                {
                    errore += "Cap del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_ProvResPP.Text != "")
                {
                    provinciaPP = txt_ProvResPP.Text;
                }
                else
                {
                    errore += "Provincia di residenza del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_LuogoNascitaPP.Text != "")
                {
                    luogo_nPP = txt_LuogoNascitaPP.Text;
                }
                else
                {
                    errore += "Luogo di Nascita del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_ProvLuogoNascitaPP.Text != "")
                {
                    prov_luogo_nPP = txt_ProvLuogoNascitaPP.Text;
                }
                else
                {
                    errore += "Provincia del Luogo di Nascita del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                // Dates are gated by setDataNPP, because a DateTimePicker always shows some date
                // and its text cannot be tested for emptiness. The flag is not assigned in this
                // method, and the value kept is the picker's display text as a string.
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
                // The tax code may be left blank only when the foreigner box is ticked. In that
                // case no label is added and cfPP keeps its previous value.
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
                    tipo_docPP = txt_tipoDocumentoPP.Text;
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
                    nr_docPP = txt_NumDocumentoPP.Text;
                }
                else
                {
                    errore += "Numero di Documento del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_rilasciatoDaPP.Text != "")
                {
                    doc_EnteRilPP = txt_rilasciatoDaPP.Text;
                }
                else
                {
                    errore += "Ente Rilascio Documento del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_ComuneRilascioPP.Text != "")
                {
                    doc_ComuneRilPP = txt_ComuneRilascioPP.Text;
                }
                else
                {
                    errore += "Comune Rilascio Documento del Proprietario Privato" + "\n";
                    tuttoOk = false;
                }
                // Telephone and mobile are optional, so an empty box adds no label and does not
                // touch tuttoOk.
                if (txt_telefonoPP.Text != "")
                {
                    telPP = txt_telefonoPP.Text;
                }
                if (txt_CellPP.Text != "")
                {
                    cellPP = txt_CellPP.Text;
                }
                // The foreigner flag is kept as the string "1" or "0", because parametriCliente
                // receives every cliente value in a string array.
                if (checkBoxStranieroPP.Checked == true)
                {
                    stranieroPP = "1";
                }
                else
                {
                    stranieroPP = "0";
                }
                // This lookup uses the raw computed-code box, not cfPP, and matches only a cliente
                // already linked as a private owner. The branches below read 0 from get as "no
                // match".
                string sql = "select distinct cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf = @cf and proprietario.descrizione = 'Proprietario Privato'";
                idProp = get(sql, new SqlParameter("@cf", txt_CFCalcolato.Text));
                
                // The second lookup on the same code finds a cliente recorded only as a private
                // delegate. That lets the same person become owner without a second cliente row.
                string sql13 = "select distinct cliente.id from cliente inner join incaricato on cliente.id=incaricato.id_cliente where cf = @cf and incaricato.descrizione = 'Incaricato Privato'";
                int idInc13 = get(sql13, new SqlParameter("@cf", txt_CFCalcolato.Text));

                // The order of precedence is: an existing private owner first, then a
                // delegate-only cliente, and only then a new insert. The first two paths do not
                // check tuttoOk, so they write even when required fields are missing, although the
                // final block still withholds the movement.
                if (idProp != 0)
                {
                    // Cancel returns before any write in this method. OK rewrites all 24 cliente
                    // columns.
                    DialogResult dialog = MessageBox.Show("Proprietario Privato già presente nel Database,\n(controllare il codice fiscale),\naggiornare i relativi dati?", "Aggiornare movimento?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dialog)
                    {
                        case DialogResult.OK:
                            // The row is found by the same @cf parameter that also sets the new
                            // cf, so the code in cfPP both selects the row and is stored. The
                            // array below gives the values in the same order as the SET columns,
                            // nome first and sesso last.
                            string update1 = "update cliente set nome = @nome, cognome = @cognome, rag_soc = @rag_soc, cf_rap = @cf_rap, cf = @cf, pi = @pi, via = @via, cap = @cap, citta = @citta, provincia = @provincia, tel = @tel, cell = @cell, fax = @fax, email = @email, tipo_doc = @tipo_doc, nr_doc = @nr_doc, doc_del = @doc_del, doc_EnteRil = @doc_EnteRil, doc_ComuneRil = @doc_ComuneRil, data_n = @data_n, luogo_n = @luogo_n, prov_luogo_nascita = @prov_luogo_nascita, straniero = @straniero, sesso = @sesso  where cf = @cf";
                            // rag_socPP, cf_rapPP, piPP, faxPP and emailPP are not assigned in
                            // this method, so the values those fields already hold are what get
                            // written.
                            update(update1, parametriCliente(new string[] { nomePP, cognomePP, rag_socPP, cf_rapPP, cfPP, piPP, viaPP, capPP, cittaPP, provinciaPP, telPP, cellPP, faxPP, emailPP, tipo_docPP, nr_docPP, doc_delPP, doc_EnteRilPP, doc_ComuneRilPP, data_nPP, luogo_nPP, prov_luogo_nPP, stranieroPP, sessoPP }));
                            // The proprietario row is found by cliente id plus the 'Proprietario
                            // Privato' label. A cliente that also has other roles therefore
                            // resolves to the private-owner row.
                            sql5 = "select id from proprietario where id_cliente = " + idProp + " and proprietario.descrizione = 'Proprietario Privato'";
                            an.idProprietario = getUltimoId(sql5);
                            break;

                        case DialogResult.Cancel:
                            return;
                    }
                }
                else if (idInc13 != 0)
                {
                    // This cliente exists only as a private delegate, so no cliente fields are
                    // written or refreshed. A new proprietario row is added under its id, and the
                    // highest proprietario id for that cliente is read back.
                    insert2 = "insert into proprietario(descrizione, id_cliente) values('Proprietario Privato' ," + idInc13 + ")";
                    insert(insert2);
                    sql5 = "select max(id) from proprietario where id_cliente = " + idInc13;
                    an.idProprietario = getUltimoId(sql5);
                }
                else if (tuttoOk == true)
                {
                    // A new cliente is inserted only when every required private-owner field
                    // passed. If validation failed and no match was found, nothing is written for
                    // the owner and the missing labels appear at the end.
                    insert1 = "insert into cliente(nome, cognome, rag_soc, cf_rap, cf, pi, via, cap, citta, provincia, tel, cell, fax, email, tipo_doc, nr_doc, doc_del, doc_EnteRil, doc_ComuneRil, data_n, luogo_n, prov_luogo_nascita, straniero, sesso) values (@nome, @cognome, @rag_soc, @cf_rap, @cf, @pi, @via, @cap, @citta, @provincia, @tel, @cell, @fax, @email, @tipo_doc, @nr_doc, @doc_del, @doc_EnteRil, @doc_ComuneRil, @data_n, @luogo_n, @prov_luogo_nascita, @straniero, @sesso)";
                    insert(insert1, parametriCliente(new string[] { nomePP, cognomePP, rag_socPP, cf_rapPP, cfPP, piPP, viaPP, capPP, cittaPP, provinciaPP, telPP, cellPP, faxPP, emailPP, tipo_docPP, nr_docPP, doc_delPP, doc_EnteRilPP, doc_ComuneRilPP, data_nPP, luogo_nPP, prov_luogo_nPP, stranieroPP, sessoPP }));
                    // The highest id in the whole cliente table is taken as the row just inserted.
                    // This read must come right after the insert, and the proprietario insert
                    // below depends on that id.
                    sql5 = "select max(id) from cliente";
                    idClientePP = getUltimoId(sql5);

                    insert2 = "insert into proprietario(descrizione, id_cliente) values('Proprietario Privato' ," + idClientePP + ")";
                    insert(insert2);
                    // The new proprietario id is read back by cliente, so an.idProprietario points
                    // at the role row, not at the cliente row.
                    sql5 = "select max(id) from proprietario where id_cliente = " + idClientePP ;
                    an.idProprietario = getUltimoId(sql5);
                }
            }
            else if (radioBtnPA.Checked == true)
            {
                // For a company owner, the clash check needs only the owner's own code to be
                // non-empty. For example, an owner code matching the private delegate's code
                // returns here even when the company delegate box is blank.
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
                    rag_socPA = txt_ragSocPC.Text;
                }
                else
                {
                    errore += "Ragione Sociale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_cfPC.Text != "")
                {
                    cfPA = txt_cfPC.Text;
                }
                else
                {
                    errore += "Codice Fiscale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                // The VAT number is required here because it is also a lookup key below: a company
                // with a changed tax code but the same VAT number is still found.
                if (txt_partIvaPC.Text != "")
                {
                    piPA = txt_partIvaPC.Text;
                }
                else
                {
                    errore += "Partita Iva del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_indirizzoPC.Text != "")
                {
                    viaPA = txt_indirizzoPC.Text;
                }
                else
                {
                    errore += "Indirizzo del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_comunePC.Text != "")
                {
                    cittaPA = txt_comunePC.Text;
                }
                else
                {
                    errore += "Comune del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
               if (txt_capPC.Text != "")
                {
                    capPA = txt_capPC.Text;
                }
                else
                {
                    errore += "Cap del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_provPC.Text != "")
                {
                    provinciaPA = txt_provPC.Text;
                }
                else
                {
                    errore += "Provincia del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                // Telephone and fax are optional. cellPA, emailPA and stranieroPA are not assigned
                // in this branch, so their existing field values are what reach the cliente row.
                if (txt_telPC.Text != "")
                {
                    telPA = txt_telPC.Text;

                }
                if (txt_faxPC.Text != "")
                {
                    faxPA = txt_faxPC.Text;

                }
                if (txt_cognRapLegPC.Text != "")
                {
                    cognomePA = txt_cognRapLegPC.Text;
                }
                else
                {
                    errore += "Cognome Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_nomeRapLegPC.Text != "")
                {
                    nomePA = txt_nomeRapLegPC.Text;
                }
                else
                {
                    errore += "Nome Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_luogNascRapLegPC.Text != "")
                {
                    luogo_nPA = txt_luogNascRapLegPC.Text;
                }
                else
                {
                    errore += "Luogo Nascita del Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_provLuogNascRapLegPC.Text != "")
                {
                    prov_luogo_nPA = txt_provLuogNascRapLegPC.Text;
                }
                else
                {
                    errore += "Prov. Luogo di Nascita del Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                // The representative's birth date is gated by setDataNPA, but the stored value is
                // read from the text of txt_dataNRapLegPC.
                if (setDataNPA == true)
                {
                    data_nPA = txt_dataNRapLegPC.Text;
                }
                else
                {
                    errore += "Data di Nascita del Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_sessoRappLegPC.Text != "")
                {
                    sessoPA = txt_sessoRappLegPC.Text;
                }
                else
                {
                    errore += "Sesso del Rap. Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                } 
                // The representative's tax code is required and is the third lookup key. A new
                // company registration with the same representative can therefore match an earlier
                // record.
                if (txt_cfRapPC.Text != "")
                {
                    cf_rapPA = txt_cfRapPC.Text;
                }
                else
                {
                    errore += "Codice Fiscale del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_tipoDocRapLegPC.Text != "")
                {
                    tipo_docPA = txt_tipoDocRapLegPC.Text;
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
                    nr_docPA = txt_numDocRapLegPC.Text;
                }
                else
                {
                    errore += "Numero Documento del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_rilasciatoDaPC.Text != "")
                {
                    doc_EnteRilPA = txt_rilasciatoDaPC.Text;
                }
                else
                {
                    errore += "Ente Rilascio Documento del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_ComuneRilascioPC.Text != "")
                {
                    doc_ComuneRilPA = txt_ComuneRilascioPC.Text;
                }
                else
                {
                    errore += "Comune Rilascio Documento del Rap Legale del Proprietario Azienda" + "\n";
                    tuttoOk = false;
                }

                // Four lookups decide whether this company is already known. Three are as a
                // company owner: by tax code (idProp), VAT number (idProp3) or representative's
                // code (idProp2). The fourth is as a company delegate by tax code (idInc3).
                string sql = "select distinct cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf = @cf and proprietario.descrizione = 'Proprietario Azienda'";
                idProp = get(sql, new SqlParameter("@cf", txt_cfPC.Text));

                string sql3 = "select distinct cliente.id from cliente inner join incaricato on cliente.id=incaricato.id_cliente where cf = @cf and incaricato.descrizione = 'Incaricato Azienda'";
                int idInc3 = get(sql3, new SqlParameter("@cf", txt_cfPC.Text));

                int idProp3 = 0;
                string sql4 = "select cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cliente.pi = @pi and proprietario.descrizione = 'Proprietario Azienda'";
                idProp3 = get(sql4, new SqlParameter("@pi", txt_partIvaPC.Text));

                // idProp2 is the method-level local, reset here because this branch assigns it
                // from its own lookup.
                idProp2 = 0;
                string sql12 = "select cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf_rap = @cf_rap and proprietario.descrizione = 'Proprietario Azienda'";
                idProp2 = get(sql12, new SqlParameter("@cf_rap", txt_cfRapPC.Text));

                // A match on any of the three owner lookups leads to the same prompt. Changing
                // only the tax code or only the representative still finds the earlier record.
                if (idProp != 0 || idProp2 != 0 || idProp3 != 0)//aggiorna record appena trovato
                {
                    DialogResult dialog = MessageBox.Show("Proprietario Azienda già presente nel Database,\n(controllare i codici fiscali e la Partita Iva),\naggiornare i relativi dati?", "Attenzione", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dialog)
                    {
                        case DialogResult.OK:
                            // The row to update is chosen in order: tax code, then VAT number,
                            // then representative's code. For example, with no tax-code match, VAT
                            // matching cliente 42 and representative matching cliente 17, idProp
                            // becomes 42 and cliente 17 is left unchanged.
                            if (idProp == 0)
                            {
                                idProp = idProp3 != 0 ? idProp3 : idProp2;
                            }
                            // Unlike the private case, the row is addressed by id through the
                            // extra @idPA parameter, so the tax code itself can change. The cf
                            // value is taken straight from txt_cfPC.Text.
                            string update3 = "update cliente set nome = @nome, cognome = @cognome, rag_soc = @rag_soc, cf_rap = @cf_rap, cf = @cf, pi = @pi, via = @via, cap = @cap, citta = @citta, provincia = @provincia, tel = @tel, cell = @cell, fax = @fax, email = @email, tipo_doc = @tipo_doc, nr_doc = @nr_doc, doc_del = @doc_del, doc_EnteRil = @doc_EnteRil, doc_ComuneRil = @doc_ComuneRil, data_n = @data_n, luogo_n = @luogo_n, prov_luogo_nascita = @prov_luogo_nascita, straniero = @straniero, sesso = @sesso  where cliente.id = @idPA";
                            update(update3, parametriCliente(new string[] { nomePA, cognomePA, rag_socPA, cf_rapPA, txt_cfPC.Text, piPA, viaPA, capPA, cittaPA, provinciaPA, telPA, cellPA, faxPA, emailPA, tipo_docPA, nr_docPA, doc_delPA, doc_EnteRilPA, doc_ComuneRilPA, data_nPA, luogo_nPA, prov_luogo_nPA, stranieroPA, sessoPA }, new SqlParameter("@idPA", idProp)));
                            // This read-back filters only on id_cliente, with no role label. It
                            // takes whichever proprietario row getUltimoId returns for that
                            // cliente.
                            sql5 = "select id from proprietario where id_cliente = " + idProp;
                            an.idProprietario = getUltimoId(sql5);
                            break;

                        case DialogResult.Cancel:
                            return;
                    }
                }
                else if (idInc3 != 0)
                {
                    // The company is already recorded as a delegate, so only a new proprietario
                    // row with the company label is linked to that cliente. Its stored cliente
                    // fields are not refreshed.
                    insert2 = "insert into proprietario(descrizione, id_cliente) values('Proprietario Azienda' ," + idInc3 + ")";
                    insert(insert2);
                    sql5 = "select max(id) from proprietario where id_cliente = " + idInc3;
                    an.idProprietario = getUltimoId(sql5);
                }
                else if (tuttoOk == true)
                {
                    // A new company owner is inserted only when every required company field
                    // passed. The highest cliente id is then taken as this row, and its
                    // proprietario row is created with the company label.
                    insert1 = "insert into cliente(nome, cognome, rag_soc, cf_rap, cf, pi, via, cap, citta, provincia, tel, cell, fax, email, tipo_doc, nr_doc, doc_del, doc_EnteRil, doc_ComuneRil, data_n, luogo_n, prov_luogo_nascita, straniero, sesso) values (@nome, @cognome, @rag_soc, @cf_rap, @cf, @pi, @via, @cap, @citta, @provincia, @tel, @cell, @fax, @email, @tipo_doc, @nr_doc, @doc_del, @doc_EnteRil, @doc_ComuneRil, @data_n, @luogo_n, @prov_luogo_nascita, @straniero, @sesso)";
                    insert(insert1, parametriCliente(new string[] { nomePA, cognomePA, rag_socPA, cf_rapPA, cfPA, piPA, viaPA, capPA, cittaPA, provinciaPA, telPA, cellPA, faxPA, emailPA, tipo_docPA, nr_docPA, doc_delPA, doc_EnteRilPA, doc_ComuneRilPA, data_nPA, luogo_nPA, prov_luogo_nPA, stranieroPA, sessoPA }));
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
                    rag_socIA = txt_ragSocIA.Text;
                }
                else
                {
                    errore += "Ragione Sociale del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                // The delegate company's tax code is required and is the key for all three lookups
                // below, including the branch lookup.
                if (txt_cfIA.Text != "")
                {
                    cfIA = txt_cfIA.Text;
                }
                else
                {
                    errore += "Codice Fiscale del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_partIvaIA.Text != "")
                {
                    piIA = txt_partIvaIA.Text;
                }
                else
                {
                    errore += "Partita Iva del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_indirizzoIA.Text != "")
                {
                    viaIA = txt_indirizzoIA.Text;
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
                    capIA = txt_capIA.Text;
                }
                else
                {
                    errore += "Cap del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                if (txt_provIA.Text != "")
                {
                    provinciaIA = txt_provIA.Text;
                }
                else
                {
                    errore += "Provincia del Incaricato Azienda" + "\n";
                    tuttoOk = false;
                }
                // Telephone and fax of the delegate company are optional. An empty box leaves
                // telIA or faxIA with the value it already held.
                if (txt_telIA.Text != "")
                {
                    telIA = txt_telIA.Text;

                }
                if (txt_faxIA.Text != "")
                {
                    faxIA = txt_faxIA.Text;
                }
                // Branch details are validated only when the branch radio is checked and a
                // description is present. Without a description this block is skipped, and
                // descrFil and the other branch fields keep their previous values.
                if (radioBtnFiliale.Checked == true && txt_descrFilialeIA.Text != "")
                {
                    if (txt_descrFilialeIA.Text != "")
                    {
                        descrFil = txt_descrFilialeIA.Text;
                    }
                    else
                    {
                        errore += "Descrizione Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_indirizzoFilialeIA.Text != "")
                    {
                        viaFil = txt_indirizzoFilialeIA.Text;
                    }
                    else
                    {
                        errore += "Inidirizzo Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_comuneFilialeIA.Text != "")
                    {
                        cittaFil = txt_comuneFilialeIA.Text;
                    }
                    else
                    {
                        errore += "Comune Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_capFilialeIA.Text != "")
                    {
                        capFil = txt_capFilialeIA.Text;
                    }
                    else
                    {
                        errore += "Cap Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_provFilialeIA.Text != "")
                    {
                        provFil = txt_provFilialeIA.Text;
                    }
                    else
                    {
                        errore += "Provincia Filiale del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                    if (txt_telFilialeIA.Text != "")
                    {
                        telFil = txt_telFilialeIA.Text;

                    }
                    if (txt_faxFilialeIA.Text != "")
                    {
                        faxFil = txt_faxFilialeIA.Text;

                    }
                    // For a branch, email is required, unlike the delegate's own telephone and
                    // fax.
                    if (txt_emailFilialeIA.Text != "")
                    {
                        emailFil = txt_emailFilialeIA.Text;
                    }
                    else
                    {
                        errore += "Email del Incaricato Azienda" + "\n";
                        tuttoOk = false;
                    }
                }

               
                // The delegate's tax code drives three lookups: an existing company delegate
                // (idInc), the same company as a company owner (idProp10), and any branch row
                // whose cliente has that code (idSediConc7).
                idInc = 0;
                string sql6 = "select distinct cliente.id from cliente inner join incaricato on cliente.id=incaricato.id_cliente where cf = @cf and incaricato.descrizione = 'Incaricato Azienda'";
                idInc = get(sql6, new SqlParameter("@cf", txt_cfIA.Text));

                string sql10 = "select distinct cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf = @cf and proprietario.descrizione = 'Proprietario Azienda'";
                int idProp10 = get(sql10, new SqlParameter("@cf", txt_cfIA.Text));
             
                string sql7 = "";

                // The branch lookup is not limited to delegate clienti. Any cliente with this tax
                // code that owns a sedi_concessionario row matches.
                sql7 = "select distinct sedi_concessionario.id from sedi_concessionario inner join cliente on cliente.id=sedi_concessionario.id_cliente where cliente.cf = @cf";
                int idSediConc7 = get(sql7, new SqlParameter("@cf", txt_cfIA.Text));

                if (idInc != 0)
                {
                    // Cancel returns after any owner rows written above. The vehicle and movement
                    // are then not saved, and salvaBtn is left as it was.
                    DialogResult dialog = MessageBox.Show("Incaricato già presente nel Database,\n(controllare il codice fiscale),\naggiornare i relativi dati?", "Attenzione", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dialog)
                    {
                        case DialogResult.OK:
                            // Only the nine company columns are rewritten, so personal columns on
                            // this cliente stay as they were. The row is addressed by the id just
                            // found.
                            string update2 = "update cliente set rag_soc = @rag_soc, cf = @cf, pi = @pi, via = @via, cap = @cap, citta = @citta, provincia = @provincia, tel = @tel, fax = @fax where cliente.id = " + idInc + "";
                            update(update2, new SqlParameter("@rag_soc", rag_socIA), new SqlParameter("@cf", txt_cfIA.Text), new SqlParameter("@pi", piIA), new SqlParameter("@via", viaIA), new SqlParameter("@cap", capIA), new SqlParameter("@citta", cittaIA), new SqlParameter("@provincia", provinciaIA), new SqlParameter("@tel", telIA), new SqlParameter("@fax", faxIA));
                            if (radioBtnFiliale.Checked.Equals(true))
                            {
                                // If a branch was found for this code it is updated from the text
                                // boxes directly. Otherwise a new one is inserted from the
                                // validated descrFil group of fields and linked to the delegate's
                                // cliente id.
                                if (idSediConc7 != 0)
                                {
                                    string updateSede = "update sedi_concessionario set descrizione = @descrizione, via = @via, citta = @citta, cap = @cap, prov = @prov, tel = @tel, fax = @fax, email = @email where sedi_concessionario.id = " + idSediConc7 + "";
                                    update(updateSede, new SqlParameter("@descrizione", txt_descrFilialeIA.Text), new SqlParameter("@via", txt_indirizzoFilialeIA.Text), new SqlParameter("@citta", txt_comuneFilialeIA.Text), new SqlParameter("@cap", txt_capFilialeIA.Text), new SqlParameter("@prov", txt_provFilialeIA.Text), new SqlParameter("@tel", txt_telFilialeIA.Text), new SqlParameter("@fax", txt_faxFilialeIA.Text), new SqlParameter("@email", txt_emailFilialeIA.Text));

                                }
                                else
                                {
                                    string insert = "insert into sedi_concessionario(descrizione, via, citta, cap, prov, tel, fax, email, id_cliente) values(@descrizione, @via, @citta, @cap, @prov, @tel, @fax, @email, " + idInc + ")";
                                    this.insert(insert, new SqlParameter("@descrizione", descrFil), new SqlParameter("@via", viaFil), new SqlParameter("@citta", cittaFil), new SqlParameter("@cap", capFil), new SqlParameter("@prov", provFil), new SqlParameter("@tel", telFil), new SqlParameter("@fax", faxFil), new SqlParameter("@email", emailFil));
                                }
                                // The branch id is read back by cliente id for both the update and
                                // the insert path, and stored as an.idSedeConcessionario.
                                string sql9 = "select sedi_concessionario.id from sedi_concessionario where id_cliente = " + idInc + "";
                                idSede = getUltimoId(sql9);
                                an.idSedeConcessionario = idSede;
                            }
                            else
                            {
                                // Without a branch, the movement whose id is in
                                // an.numMovimento_txt has its branch link cleared, so an earlier
                                // branch no longer applies to it.
                                string update4 = "update movimenti set id_sede_conc = NULL where id = " + an.numMovimento_txt.Text + "";
                                update(update4);
                            }

                            // idInc is reused here. Up to this point it held the cliente id; from
                            // here it holds the incaricato id that ends up in an.idIncaricato.
                            sql5 = "select incaricato.id from incaricato where incaricato.id_cliente = " + idInc + "";
                            idInc = getUltimoId(sql5);
                            an.idIncaricato = idInc;

                            break;

                        case DialogResult.Cancel:
                            return;
                    }
                }
                else if (idProp10 != 0)
                {
                    // The company is known only as an owner, so a delegate row is added under its
                    // cliente. With the branch radio checked, that cliente's existing branch is
                    // only looked up; no branch row is inserted or updated on this path.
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
                        // As in the update path, leaving the branch radio unchecked clears the
                        // branch link on the movement named in an.numMovimento_txt.
                        insert2 = "update movimenti set id_sede_conc = NULL where id = " + an.numMovimento_txt.Text;
                        update(insert2);
                    }
                    insert2 = "select incaricato.id from incaricato where incaricato.id_cliente = " + idProp10 + "";
                    idInc = getUltimoId(insert2);
                    an.idIncaricato = idInc;
                }
                else if (tuttoOk == true)
                {
                    // For a new company delegate only the nine company columns are written. The
                    // highest cliente id is then taken as this row and used for the branch and
                    // delegate rows that follow.
                    insert1 = "insert into cliente(rag_soc, cf, pi, via, cap, citta, provincia, tel, fax) values (@rag_soc, @cf, @pi, @via, @cap, @citta, @provincia, @tel, @fax)";
                    insert(insert1, new SqlParameter("@rag_soc", rag_socIA), new SqlParameter("@cf", cfIA), new SqlParameter("@pi", piIA), new SqlParameter("@via", viaIA), new SqlParameter("@cap", capIA), new SqlParameter("@citta", cittaIA), new SqlParameter("@provincia", provinciaIA), new SqlParameter("@tel", telIA), new SqlParameter("@fax", faxIA));
                    sql5 = "select max(id) from cliente";
                    idClienteIA = getUltimoId(sql5);
                    // Here the branch row is inserted whenever the branch radio is checked,
                    // without the description test used during validation. It uses the descrFil
                    // group of fields.
                    if (radioBtnFiliale.Checked)
                    {
                        string insert = "insert into sedi_concessionario(descrizione, via, citta, cap, prov, tel, fax, email, id_cliente) values(@descrizione, @via, @citta, @cap, @prov, @tel, @fax, @email, " + idClienteIA + ")";
                        this.insert(insert, new SqlParameter("@descrizione", descrFil), new SqlParameter("@via", viaFil), new SqlParameter("@citta", cittaFil), new SqlParameter("@cap", capFil), new SqlParameter("@prov", provFil), new SqlParameter("@tel", telFil), new SqlParameter("@fax", faxFil), new SqlParameter("@email", emailFil));
                        string sql9 = "select sedi_concessionario.id from sedi_concessionario where id_cliente = " + idClienteIA + "";
                        idSede = getUltimoId(sql9);
                        an.idSedeConcessionario = idSede;
                    }
                    // The incaricato row is inserted after the cliente and any branch, because it
                    // needs idClienteIA. Its id is then read back by cliente id.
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
                    cognomeIP = txt_cognomeIP.Text;
                }
                else
                {
                    errore += "Cognome del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_nomeIP.Text != "")
                {
                    nomeIP = txt_nomeIP.Text;
                }
                else
                {
                    errore += "Nome del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_IndirResIP.Text != "")
                {
                    viaIP = txt_IndirResIP.Text;
                }
                else
                {
                    errore += "Indirizzo del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_comuneResIP.Text != "")
                {
                    cittaIP = txt_comuneResIP.Text;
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
                    provinciaIP = txt_provResIP.Text;
                }
                else
                {
                    errore += "Provincia del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_luogoNIP.Text != "")
                {
                    luogo_nIP = txt_luogoNIP.Text;
                }
                else
                {
                    errore += "Luogo di Nascita del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_provLuogoNIP.Text != "")
                {
                    prov_luogo_nIP = txt_provLuogoNIP.Text;
                }
                else
                {
                    errore += "Provincia del Luogo di Nascita del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                // The delegate's birth date is gated by setDataNIP, not by the box's text. The
                // stored value is the display text of txt_dataNascitaIP.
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
                // As for the private owner, a blank tax code is accepted only when the foreigner
                // box is ticked. cfIP then keeps its previous value.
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
                    tipo_docIP = txt_tipoDocIP.Text;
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
                    nr_docIP = txt_numDocIP.Text;
                }
                else
                {
                    errore += "Numero Documento del Incaricato Privato" + "\n";
                    tuttoOk = false;
                }
                if (txt_RilasciatoDaIP.Text != "")
                {
                    doc_EnteRilIP = txt_RilasciatoDaIP.Text;
                }
                else
                {
                    errore += "Ente Rilascio Documento del Incaricato Privato" + "\n";
                    tuttoOk = false;
                } 
                if (txt_ComuneRilascioIP.Text != "")
                {
                    doc_ComuneRilIP = txt_ComuneRilascioIP.Text;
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
                // The foreigner flag is kept as "1" or "0" so it fits the string array passed to
                // parametriCliente.
                if (stranieroCheckIP.Checked == true)
                {
                    stranieroIP = "1";
                }
                else
                {
                    stranieroIP = "0";
                }

                // Two lookups on the delegate's code: an existing private delegate (idInc), and a
                // private owner with the same code (idProp2). The second lets a person already
                // recorded as an owner become a delegate without a duplicate cliente row.
                string sql1 = "select distinct cliente.id from cliente inner join incaricato on cliente.id=incaricato.id_cliente where cf = @cf and incaricato.descrizione = 'Incaricato Privato'";
                idInc = get(sql1, new SqlParameter("@cf", txt_cfIP.Text));

                string sql2 = "select distinct cliente.id from cliente inner join proprietario on cliente.id=proprietario.id_cliente where cf = @cf and proprietario.descrizione = 'Proprietario Privato'";
                idProp2 = get(sql2, new SqlParameter("@cf", txt_cfIP.Text));
               
                if (idInc != 0)
                {
                    // OK rewrites all 24 cliente columns. Cancel returns after any owner rows
                    // written above, so the movement is not saved.
                    DialogResult dialog = MessageBox.Show("Incaricato già presente nel Database,\n(controllare il codice fiscale),\naggiornare i relativi dati?", "Aggiornare movimento?", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    switch (dialog)
                    {
                        case DialogResult.OK:
                            // As with the private owner, the row is found by @cf, here the value
                            // in cfIP. rag_socIP, cf_rapIP, piIP, faxIP and emailIP are not
                            // assigned in this method.
                            string update5 = "update cliente set nome = @nome, cognome = @cognome, rag_soc = @rag_soc, cf_rap = @cf_rap, cf = @cf, pi = @pi, via = @via, cap = @cap, citta = @citta, provincia = @provincia, tel = @tel, cell = @cell, fax = @fax, email = @email, tipo_doc = @tipo_doc, nr_doc = @nr_doc, doc_del = @doc_del, doc_EnteRil = @doc_EnteRil, doc_ComuneRil = @doc_ComuneRil, data_n = @data_n, luogo_n = @luogo_n, prov_luogo_nascita = @prov_luogo_nascita, straniero = @straniero, sesso = @sesso  where cf = @cf";
                            update(update5, parametriCliente(new string[] { nomeIP, cognomeIP, rag_socIP, cf_rapIP, cfIP, piIP, viaIP, capIP, cittaIP, provinciaIP, telIP, cellIP, faxIP, emailIP, tipo_docIP, nr_docIP, doc_delIP, doc_EnteRilIP, doc_ComuneRilIP, data_nIP, luogo_nIP, prov_luogo_nIP, stranieroIP, sessoIP }));
                            // The incaricato id is read by cliente id only, without the role
                            // label, and then replaces the cliente id held in idInc.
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
                    // The person is already recorded as a private owner, so a new incaricato row
                    // with the private label is linked to that cliente. The highest incaricato id
                    // for it is read back.
                    insert2 = "insert into incaricato(descrizione, id_cliente) values('Incaricato Privato' ," + idProp2 + ")";
                    insert(insert2);
                    sql5 = "select max(id) from incaricato where id_cliente = " + idProp2;
                    idInc = getUltimoId(sql5);
                    an.idIncaricato = idInc;
                }
                else if (tuttoOk == true)
                {
                    // A new private delegate is inserted only when every required field passed.
                    // The highest cliente id is taken as this row and used for the incaricato
                    // insert.
                    insert1 = "insert into cliente(nome, cognome, rag_soc, cf_rap, cf, pi, via, cap, citta, provincia, tel, cell, fax, email, tipo_doc, nr_doc, doc_del, doc_EnteRil, doc_ComuneRil, data_n, luogo_n, prov_luogo_nascita, straniero, sesso) values (@nome, @cognome, @rag_soc, @cf_rap, @cf, @pi, @via, @cap, @citta, @provincia, @tel, @cell, @fax, @email, @tipo_doc, @nr_doc, @doc_del, @doc_EnteRil, @doc_ComuneRil, @data_n, @luogo_n, @prov_luogo_nascita, @straniero, @sesso)";
                    insert(insert1, parametriCliente(new string[] { nomeIP, cognomeIP, rag_socIP, cf_rapIP, cfIP, piIP, viaIP, capIP, cittaIP, provinciaIP, telIP, cellIP, faxIP, emailIP, tipo_docIP, nr_docIP, doc_delIP, doc_EnteRilIP, doc_ComuneRilIP, data_nIP, luogo_nIP, prov_luogo_nIP, stranieroIP, sessoIP }));
                    sql5 = "select max(id) from cliente";
                    idClienteIP = getUltimoId(sql5);
                    insert7 = "insert into incaricato(descrizione, id_cliente) values('Incaricato Privato' ," + idClienteIP + ")";
                    insert(insert7);
                    sql5 = "select max(id) from incaricato where id_cliente = " + idClienteIP;
                    idInc = getUltimoId(sql5);
                    an.idIncaricato = idInc;

                }
            }
            // The movement is saved only when validation passed in every section that ran. A clash
            // return or a Cancel never reaches this point.
            if (tuttoOk == true)
            {

                // an.insertVeicolo runs before insertMovimento, and the new movement id is read
                // right after insertMovimento as the highest id in movimenti. These three steps
                // must stay in this order.
                an.insertVeicolo();
                insertMovimento();
               
                string sql = "select max(id) from movimenti";
                idMovimento = getUltimoId(sql);
                // idMovimentoStr is the text form of the movement id, spliced into the binder
                // statements below.
                idMovimentoStr = idMovimento.ToString();

                int ver = 0;
                if (an.raccoglitore_txt.Text != "")
                {
                    // ver is the id_movimento found in raccoglitore, and 0 when none is found.
                    // That value decides between rewriting the existing binder row and creating a
                    // new one.
                    string sql7 = "select id_movimento from raccoglitore where id_movimento = " + idMovimentoStr;
                    ver = get(sql7);

                    if (ver != 0)
                    {
                        // When a binder row for this movement already exists, it is rewritten in
                        // place rather than a second row being inserted.
                        insert9 = "update raccoglitore set id_movimento = " + idMovimentoStr + " where id_movimento = '" + idMovimentoStr + "'";
                        this.update(insert9);
                    }
                    else
                    {
                        // For a new binder link, the movement id and the typed binder text are
                        // passed to insertRaccoglitore.
                        insertRaccoglitore(idMovimentoStr, an.raccoglitore_txt.Text);
                    }
                }
                else
                {
                    tuttoOk = false;
                    return;
                }
                // Disabling the button after a complete save stops the same data from being saved
                // again from this form.
                salvaBtn.Enabled = false;

            }
            else
            {
                // The message lists every label added to errore, one per line. For example, with
                // the binder and the owner's name both empty, it shows "Campi Obbligatori:"
                // followed by "Raccoglitore" and "Nome del Proprietario Privato".
                messaggioErrore = "Campi Obbligatori:" + "\n" + errore;
                MessageBox.Show(messaggioErrore, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The button is re-enabled so the user can fill the listed fields and save again.
                // Rows written by earlier match-and-update paths in this call are not undone.
                salvaBtn.Enabled = true;
            }

        }

	}
}
