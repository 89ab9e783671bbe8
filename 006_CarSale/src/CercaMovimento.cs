/*
 * Loads one movement, picked from a list, into the vehicle register form. The constructor keeps
 * the form and main window and fills the list from the caller's query. When a row is picked,
 * scegli takes only its "N. Movimento" value and reads that movement again from the database. It
 * turns every column into text and copies the values by position into the form's controls and
 * fields. It then rebuilds the owner and agent ids and names and calls popolaFormClienti.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace CarSale
{
    /// <summary>
    /// Movement search of AnagraficaAutoveicoli (procedure cercaMovimenti): the chosen movement is
    /// loaded into the register with its owner and agent (also into the owner/agent form), marked
    /// as saved (Salvato), and the print and new-movement buttons appear.
    /// </summary>
    public class CercaMovimento : CercaLista
    {
        /// <summary>
        /// Register form whose controls and public fields scegli overwrites. It is shared by
        /// reference, so changes show on the open form at once.
        /// </summary>
        private AnagraficaAutoveicoli an;
        /// <summary>
        /// Used both to fill the list and to open the connection in scegli.
        /// </summary>
        private MainWindow main;

        /// <summary>
        /// The query must return an "N. Movimento" column, because scegli reads the movement id
        /// from it.
        /// </summary>
        public CercaMovimento(string query, AnagraficaAutoveicoli an1, MainWindow main1) : base("Lista Movimenti")
        {
            an = an1;
            main = main1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            // The s[] indexes below follow the position of each column in this select list, so
            // adding or moving a column shifts every later index. Index 26 is any one binder of
            // the movement, 27/28 and 29/30 are the owner and agent type and client id, 31–34 are
            // the person and company names of owner and agent, 35 is the dealer site and 36 is
            // id_importo. The left joins let a movement with no model, owner, fee or similar still
            // return a row.
            string sql = "select veicoli.targa, veicoli.senza_targa, veicoli.senza_telaio, veicoli.descrizione, movimenti.formulario, veicoli.telaio, veicoli.anno_immatr, veicoli.peso, " +
                "movimenti.data_carico, movimenti.ora_carico, veicoli.fabricazione, marche.descrizione, modelli.descrizione, classe.descrizione, stato_veicolo.descrizione, veicoli.flagIncentivo, " +
                "movimenti.intervento, movimenti.data_inter, movimenti.data_con_pra, movimenti.ric_pra, movimenti.pra, movimenti.nr_ric_pra, movimenti.data_rad, importi_pra.imposta, movimenti.note_pra, " +
                "veicoli.doc_cons, (select top 1 raccoglitore.descrizione from raccoglitore where raccoglitore.id_movimento = movimenti.id), proprietario.descrizione, proprietario.id_cliente, " +
                "incaricato.descrizione, incaricato.id_cliente, cp.cognome + ' ' + cp.nome, cp.rag_soc, ci.cognome + ' ' + ci.nome, ci.rag_soc, sedi_concessionario.descrizione, movimenti.id_importo " +
                "from movimenti inner join veicoli on movimenti.id_veicolo = veicoli.id left join modelli on veicoli.id_modello = modelli.id left join marche on modelli.id_marca = marche.id " +
                "left join classe on veicoli.id_classe = classe.id left join stato_veicolo on veicoli.id_stato = stato_veicolo.id left join importi_pra on movimenti.id_importo = importi_pra.id " +
                "left join proprietario on movimenti.id_prop = proprietario.id left join cliente cp on proprietario.id_cliente = cp.id " +
                "left join incaricato on movimenti.id_inc = incaricato.id left join cliente ci on incaricato.id_cliente = ci.id " +
                "left join sedi_concessionario on movimenti.id_sede_conc = sedi_concessionario.id where movimenti.id = @id";
            using (SqlConnection conn = new Connect(main).ConnettiDB())
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand(sql, conn);
                // The list value must convert to an int, or Convert.ToInt32 throws before any
                // query runs.
                cmd.Parameters.AddWithValue("@id", Convert.ToInt32(riga["N. Movimento"]));
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // If no movement has this id, the method returns and the form keeps its
                    // current contents.
                    if (!dr.Read())
                    {
                        return;
                    }
                    string[] s = new string[dr.FieldCount];
                    for (int i = 0; i < s.Length; i++)
                    {
                        // A database NULL becomes "", so the checks below compare with "" rather
                        // than with null.
                        s[i] = dr.IsDBNull(i) ? "" : dr.GetValue(i).ToString();
                    }
                    an.timer1.Enabled = false;
                    an.numMovimento_txt.Text = riga["N. Movimento"].ToString();
                    an.targa_txt.Text = s[0];
                    // Only the exact text "1" checks a box; any other value, including "", leaves
                    // it unchecked.
                    an.senzaTarga_checkBox.Checked = s[1] == "1";
                    an.senzaTelaio_checkBox.Checked = s[2] == "1";
                    an.descrVeicolo_txt.Text = s[3];
                    an.formulario_txt.Text = s[4];
                    an.numTelaio_txt.Text = s[5];
                    an.annoImmatr_txt.Text = s[6];
                    an.peso_txt.Text = s[7];
                    an.dataCarico_txt.Text = s[8];
                    DateTime ora;
                    // Only the time part of the stored value is kept, placed on today's date; for
                    // example "14:30:00" gives today at 14:30. An empty or unparsable value leaves
                    // the picker as it was.
                    if (DateTime.TryParse(s[9], out ora))
                    {
                        an.txt_oraCarico.Value = DateTime.Today + ora.TimeOfDay;
                    }
                    an.fabbricVeicolo_txt.Text = s[10];
                    an.marcaVeicolo_txt.Text = s[11];
                    an.modelloVeicolo_txt.Text = s[12];
                    an.classeVeicolo_txt.Text = s[13];
                    an.statoV_txt.Text = s[14];
                    an.incentivo_check.Checked = s[15] == "1";
                    // At most one radio button ends up checked, and a value other than these three
                    // words leaves all three unchecked.
                    an.VenditaRadioBtn.Checked = s[16] == "vendita";
                    an.SmontRadioBtn.Checked = s[16] == "smontaggio";
                    an.DemolizRadioBtn.Checked = s[16] == "demolizione";
                    an.dataInterv_txt.Text = s[17];
                    an.dataConsPra_txt.Text = s[18];
                    // The chained assignment also copies the loaded PRA value into a controlTxt_
                    // field, so the form keeps the value as it was read.
                    an.ricevPra_txt.Text = an.controlTxt_ricPra = s[19];
                    an.pra_txt.Text = an.controlTxt_pra = s[20];
                    an.nrRicPra_txt.Text = an.controlTxt_nrRicPra = s[21];
                    an.dataRadiaz_txt.Text = s[22];
                    an.importo_txt.Text = an.controlTxt_importo = s[23];
                    an.notaPra_txt.Text = an.controlTxt_notePra = s[24];
                    an.docCons_txt.Text = s[25];
                    an.raccoglitore_txt.Text = s[26];
                    // All four party ids and names are cleared first. A movement with no owner or
                    // agent, or with an unknown type, then does not keep the previous movement's
                    // data.
                    an.idPP = an.idPA = an.idIP = an.idIA = 0;
                    an.txt_PP.Text = an.txt_PA.Text = an.txt_RapLegalePA.Text = an.txt_IP.Text = an.txt_IA.Text = an.txt_filialeDi.Text = "";
                    // The owner kind is chosen by the exact text of proprietario.descrizione. The
                    // id is read from the raw column, not from the text copy.
                    if (s[27] == "Proprietario Privato")
                    {
                        an.idPP = Convert.ToInt32(dr.GetValue(28));
                        an.txt_PP.Text = s[31];
                    }
                    else if (s[27] == "Proprietario Azienda")
                    {
                        an.idPA = Convert.ToInt32(dr.GetValue(28));
                        an.txt_PA.Text = s[32];
                        // Trimmed because the "cognome nome" column is built with a space between
                        // the two parts.
                        an.txt_RapLegalePA.Text = s[31].Trim();
                    }
                    if (s[29] == "Incaricato Privato")
                    {
                        an.idIP = Convert.ToInt32(dr.GetValue(30));
                        an.txt_IP.Text = s[33];
                    }
                    else if (s[29] == "Incaricato Azienda")
                    {
                        an.idIA = Convert.ToInt32(dr.GetValue(30));
                        an.txt_IA.Text = s[34];
                        an.txt_filialeDi.Text = s[35];
                    }
                    // Runs only after the party ids and names are in place.
                    an.popolaFormClienti();
                    // An empty id_importo gives 0; otherwise the numeric column value is used.
                    an.idImporto = s[36] == "" ? 0 : Convert.ToInt32(dr.GetValue(36));
                    an.groupBoxProprietario.Enabled = an.groupBoxIncaricato.Enabled = true;
                    an.Salvato = true;
                    an.btnReg.Visible = an.btnCert.Visible = an.nuovoBtn.Visible = true;
                }
            }
        }
    }
}
