/*
 * A Windows Forms dialog that is opened together with an AnagraficaAutoveicoli form and is used to
 * enter and save a movement across several owner and delivery panels. The constructor stores the
 * connected user, the company name and the main window, and builds the Connect and
 * ClsCodiceFiscale helpers from that window. The radio-button handlers switch which panel of each
 * pair is visible. For the owner pair, they also empty the hidden panel's text boxes, but only
 * while the linked form's Salvato flag is false. Saving runs through salvaGlobale, which calls
 * salva and, if tuttoOk holds, closes both forms and opens a new AnagraficaAutoveicoli; the close
 * button also closes both forms together.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;

namespace CarSale
{
    public partial class AnagraficaClienti : Form
    {

        /// <summary>
        /// These string fields all start empty, and none of the methods below reads or assigns
        /// them; the suffix groups PP, PA, IA, IP and Fil are used as named.
        /// </summary>
        private string nomePP = "";
        private string cognomePP = "";
        private string rag_socPP = "";
        private string cf_rapPP = "";
        private string cfPP = "";
        private string piPP = "";
        private string viaPP = "";
        private string capPP = "";
        private string cittaPP = "";
        private string provinciaPP = "";
        private string telPP = "";
        private string cellPP = "";
        private string faxPP = "";
        private string emailPP = "";
        private string tipo_docPP = "";
        private string nr_docPP = "";
        private string doc_delPP = "";
        private string doc_ComuneRilPP = "";
        private string doc_EnteRilPP = "";
        private string data_nPP = "";
        private string luogo_nPP = "";
        private string prov_luogo_nPP = "";
        private string stranieroPP = "";
        private string sessoPP = "";

        private string nomePA = "";
        private string cognomePA = "";
        private string rag_socPA = "";
        private string cf_rapPA = "";
        private string cfPA = "";
        private string piPA = "";
        private string viaPA = "";
        private string capPA = "";
        private string cittaPA = "";
        private string provinciaPA = "";
        private string telPA = "";
        private string cellPA = "";
        private string faxPA = "";
        private string emailPA = "";
        private string tipo_docPA = "";
        private string nr_docPA = "";
        private string doc_delPA = "";
        private string doc_ComuneRilPA = "";
        private string doc_EnteRilPA = "";
        private string data_nPA = "";
        private string luogo_nPA = "";
        private string prov_luogo_nPA = "";
        private string stranieroPA = "";
        private string sessoPA = "";

        private string rag_socIA = "";
        private string cfIA = "";
        private string piIA = "";
        private string viaIA = "";
        private string capIA = "";
        private string cittaIA = "";
        private string provinciaIA = "";
        private string telIA = "";
        private string faxIA = "";

        private string nomeIP = "";
        private string cognomeIP = "";
        private string rag_socIP = "";
        private string cf_rapIP = "";
        private string cfIP = "";
        private string piIP = "";
        private string viaIP = "";
        private string capIP = "";
        private string cittaIP = "";
        private string provinciaIP = "";
        private string telIP = "";
        private string cellIP = "";
        private string faxIP = "";
        private string emailIP = "";
        private string tipo_docIP = "";
        private string nr_docIP = "";
        private string doc_delIP = "";
        private string doc_ComuneRilIP = "";
        private string doc_EnteRilIP = "";
        private string data_nIP = "";
        private string luogo_nIP = "";
        private string prov_luogo_nIP = "";
        private string stranieroIP = "";
        private string sessoIP = "";

        private string viaFil = "";
        private string capFil = "";
        private string cittaFil = "";
        private string provFil = "";
        private string telFil = "";
        private string faxFil = "";
        private string emailFil = "";
        private string descrFil = "";

        private string tipoInterv = "";
        private string dataInterv = "";
        private string dataConsPra = "";
        private string pra = "";
        private string ricevutaPra = "";
        private string nrRicPra = "";
        private string dataRadiaz = "";
        private string notePra = "";

        private string dataCarico = "";
        private string oraCarico = "";
        private string formulario = "";
        private string nrMov = "";

        /// <summary>
        /// idMovimentoStr is the only public field in this group, so code outside the form can read
        /// or set it, while the other id strings stay private.
        /// </summary>
        private string idClienteStr = "";
        private string idPropStr = "";
        private string idIncaricatoStr = "";
        private string idSedeConcStr = "";
        private string idVeicoloStr = "";
        private string idImportoStr = "";
        public string idMovimentoStr = "";

        /// <summary>
        /// tuttoOk starts true, and salvaGlobale reads it only after salva() has run; unless
        /// something sets it to false, every save takes the close-and-reopen path.
        /// </summary>
        private bool tuttoOk = true;

        private string errore = "";
        private string messaggioErrore = "";

        /// <summary>
        /// main is assigned before Connect and ClsCodiceFiscale are built, since both take it; an
        /// is stored only after InitializeComponent returns.
        /// </summary>
        public AnagraficaClienti(AnagraficaAutoveicoli an1, string nomeUtente, string Azienda,MainWindow main1)
        {
            nomeUtenteConnesso = nomeUtente;
            nomeAzienda = Azienda;
            main = main1;
            connect = new Connect(main);
            objCF = new ClsCodiceFiscale(main);
            InitializeComponent();
            this.an = an1;
        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox12_TextChanged(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void label25_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Closing this form and then an dismisses both windows together, so the linked
            // AnagraficaAutoveicoli is not left open on its own.
            this.Close();
            an.Close();
        }

        private void label66_Click(object sender, EventArgs e)
        {

        }

        private void label55_Click(object sender, EventArgs e)
        {

        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The handler never reads Checked, so it applies this same layout every time it fires,
            // whether the button was just checked or just unchecked.
            groupBoxProprietPrivato.Visible = true;
            groupBoxProprietAzienda.Visible = false;
            // The hidden PC text boxes are emptied only while an.Salvato is false; for a movement
            // that has already been saved, switching panels keeps their values.
            if (!an.Salvato)
            {
                txt_ragSocPC.Text = "";
                txt_cfPC.Text = "";
                txt_partIvaPC.Text = "";
                txt_indirizzoPC.Text = "";
                txt_comunePC.Text = "";
                txt_capPC.Text = "";
                txt_provPC.Text = "";
                txt_telPC.Text = "";
                txt_faxPC.Text = "";
                txt_cognRapLegPC.Text = "";
                txt_nomeRapLegPC.Text = "";
                txt_luogNascRapLegPC.Text = "";
                txt_provLuogNascRapLegPC.Text = "";
                txt_cfRapPC.Text = "";
                txt_tipoDocRapLegPC.Text = "";
                txt_numDocRapLegPC.Text = "";
                txt_rilasciatoDaPC.Text = "";
                txt_ComuneRilascioPC.Text = "";
            }
        }

        private void radioButtonAzienda_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxProprietPrivato.Visible = false;
            groupBoxProprietAzienda.Visible = true;
            // This mirrors the handler above: with Salvato false, showing the company panel wipes
            // the PP text boxes, so anything typed there is lost when the view is switched back
            // and forth.
            if (!an.Salvato)
            {
                txt_CognomePP.Text = "";
                txt_NomePP.Text = "";
                txt_IndResidenzaPP.Text = "";
                txt_ComuneResPP.Text = "";
                txt_CapResidenzaPP.Text = "";
                txt_ProvResPP.Text = "";
                txt_LuogoNascitaPP.Text = "";
                txt_ProvLuogoNascitaPP.Text = "";
                txt_CFCalcolato.Text = "";
                txt_tipoDocumentoPP.Text = "";
                txt_NumDocumentoPP.Text = "";
                txt_rilasciatoDaPP.Text = "";
                txt_ComuneRilascioPP.Text = "";
                txt_telefonoPP.Text = "";
                txt_CellPP.Text = "";
            }
        }

        private void radioButton1_CheckedChanged_1(object sender, EventArgs e)
        {
            // Unlike the owner pair, these two handlers only swap which IncConsegna group box is
            // visible and never clear its fields.
            groupBoxIncConsegnaPrivato.Visible = true;
            groupBoxIncConsegnaAzienda.Visible = false;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxIncConsegnaPrivato.Visible = false;
            groupBoxIncConsegnaAzienda.Visible = true;
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {

            // The toolbar save button only delegates to salvaGlobale, which decides whether to
            // show the warning and whether to reopen the forms.
            salvaGlobale();

        }

        private void salvaGlobale()
        {
            // Both branches call salva(); the only difference is the warning about paper registers
            // and certificates, shown first when the linked form reports that the movement was
            // saved before.
            if (an.Salvato)//se il movimento è già stato salvato, voglio aggiornare il movimento precedente
            {
                MessageBox.Show("Assicurarsi che le modifiche apportate a questo movimento sia apportate anche ai documenti cartacei (Registri e Certificati di Rottamamzione)!", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                salva();
            }
            else //se il movimento non era mai stato salvato, lo salvo per la prima volta
            {
                salva();
            }
            // When tuttoOk holds, both forms close and a new AnagraficaAutoveicoli opens. It takes
            // its two strings from status labels 2 and 4, and its id from idAzienda of the form
            // that was just closed.
            if(tuttoOk)
            {
                this.Close();
                an.Close();
                AnagraficaAutoveicoli nuovaAnagrafica = new AnagraficaAutoveicoli(this.toolStripStatusLabel2.Text,this.toolStripStatusLabel4.Text,an.idAzienda,main);
                nuovaAnagrafica.Show();
            }
            // This line runs whether tuttoOk is true or false. So after the first save attempt,
            // later calls to salvaGlobale show the warning, and the owner radio handlers no longer
            // clear the hidden fields.
            an.Salvato = true;
        }
    }
}
