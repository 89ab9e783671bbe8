/*
 * Builds the movement reports from tables of label and field-name pairs. ReportMovimento's
 * constructor lays out three bands: header lines, one detail line per field and footer lines. It
 * calls aggiungi for every line, while the shared counter riga gives each line its vertical place.
 * Each subclass only chooses a title, header lines, a field table (often joined by unisci from the
 * static tables) and footer lines. ScegliModelloStampa lets the user pick one of three register
 * layouts and calls back into AnagraficaAutoveicoli; Attenzione is a plain warning dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace CarSale
{
    /// <summary>
    /// Common layout of CarSale's reports: a header of the strings the report receives, then for
    /// each row of its DataSource (dati_movimento / dati_movimento1) one line per field, label and
    /// value; the footer lines close the report.
    /// </summary>
    public abstract class ReportMovimento : XtraReport
    {
        /// <summary>
        /// Row counter of the band being built. aggiungi places each line at riga * 17 pixels and
        /// increments it; the constructor reads it to size the band, then resets it to 0 for the
        /// next band.
        /// </summary>
        private int riga = 0;

        /// <summary>
        /// Each band is 17 pixels per row. For XtraReport1, four stamp lines plus the blank line
        /// and the title make six rows, so the header is 102 high. With an empty intestazione, as
        /// in XtraReportVecchioCarsale, the header is 34 high.
        /// </summary>
        protected ReportMovimento(string titolo, string[] intestazione, string[,] campi, string[] chiusura)
        {
            ReportHeaderBand testa = new ReportHeaderBand();
            DetailBand dettaglio = new DetailBand();
            ReportFooterBand piede = new ReportFooterBand();
            foreach (string s in intestazione)
            {
                aggiungi(testa, s, null, null);
            }
            // This blank separator is kept because aggiungi drops blank lines only in the footer.
            aggiungi(testa, "", null, null);
            aggiungi(testa, titolo, null, null);
            testa.Height = riga * 17;
            riga = 0;
            for (int i = 0; i < campi.GetLength(0); i++)
            {
                aggiungi(dettaglio, campi[i, 0], campi[i, 1], null);
            }
            // The extra 17 leaves one empty row after each record's fields; registro's 30 rows
            // give 30 * 17 + 17 = 527.
            dettaglio.Height = riga * 17 + 17;
            riga = 0;
            foreach (string s in chiusura)
            {
                aggiungi(piede, s, null, null);
            }
            // With an empty chiusura, as in the register reports, the footer gets no rows and a
            // height of 0.
            piede.Height = riga * 17;
            Bands.AddRange(new Band[] { testa, dettaglio, piede });
        }

        /// <summary>
        /// Adds one 17-pixel row to banda. When campo is null the row is a single 650-wide label.
        /// Otherwise it is a 220-wide label plus a 420-wide value at x 230, both ending at 650.
        /// </summary>
        private void aggiungi(Band banda, string testo, string campo, string formato)
        {
            // Null text is dropped in every band, so a null header or clause string takes no row.
            // In the footer a blank line is dropped only once a row exists: a blank first line
            // still leaves a top gap, while later blanks collapse.
            if (testo == null || (campo == null && testo.Trim() == "" && riga > 0 && banda is ReportFooterBand))
            {
                return;
            }
            XRLabel etichetta = new XRLabel();
            etichetta.Text = testo;
            // WordWrap is off so each text stays on one line within its fixed 17-pixel row.
            etichetta.WordWrap = false;
            etichetta.Location = new Point(0, riga * 17);
            etichetta.Size = new Size(campo == null ? 650 : 220, 17);
            banda.Controls.Add(etichetta);
            if (campo != null)
            {
                XRLabel dato = new XRLabel();
                dato.WordWrap = false;
                dato.Location = new Point(230, riga * 17);
                dato.Size = new Size(420, 17);
                // The value is bound by field name with no explicit data source, so its text comes
                // from the DataSource row being printed; formato becomes the format string.
                dato.DataBindings.Add("Text", null, campo, formato);
                banda.Controls.Add(dato);
            }
            riga++;
        }

        /// <summary>Fields of dati_movimento: the police register line of a movement.</summary>
        protected static readonly string[,] registro = {
            { "N. Movimento", "numero" }, { "Data carico", "data_carico" }, { "Ora carico", "ora_carico" }, { "Formulario", "formulario" },
            { "Intervento", "intervento" }, { "Data intervento", "data_inter" }, { "Targa", "targa" }, { "Telaio", "telaio" },
            { "Marca", "marca" }, { "Modello", "modello" }, { "Classe", "classe" }, { "Stato veicolo", "stato" },
            { "Anno immatricolazione", "anno_immatr" }, { "Peso Kg", "peso" }, { "Descrizione", "descrizione" },
            { "Documenti consegnati", "doc_cons" }, { "Proprietario", "proprietario" }, { "Indirizzo proprietario", "prop_indirizzo" },
            { "Cod. Fiscale / P.Iva prop.", "prop_cf" }, { "Documento proprietario", "prop_documento" }, { "Incaricato", "incaricato" },
            { "Indirizzo incaricato", "inc_indirizzo" }, { "Documento incaricato", "inc_documento" }, { "Data cons. P.R.A.", "data_con_pra" },
            { "P.R.A. di", "pra" }, { "Ricevuta P.R.A.", "ric_pra" }, { "R.P. N.", "nr_ric_pra" }, { "Data radiazione", "data_rad" },
            { "Nota P.R.A.", "note_pra" }, { "Raccoglitore", "raccoglitore" } };

        /// <summary>Fields of dati_movimento1 shown by every certificate: the vehicle and the demolition.</summary>
        protected static readonly string[,] veicolo = {
            { "Certificato N.", "numero" }, { "Data", "data_carico" }, { "Targa", "targa" }, { "Telaio", "telaio" },
            { "Marca", "marca" }, { "Modello", "modello" }, { "Classe", "classe" }, { "Anno immatricolazione", "anno_immatr" },
            { "Peso Kg", "peso" }, { "Intervento", "intervento" }, { "Documenti consegnati", "doc_cons" } };

        /// <summary>
        /// proprietarioPrivato and proprietarioAzienda share field names such as proprietario and
        /// prop_nascita but differ in labels and row count (5 against 6). Each certificate uses
        /// exactly one of them.
        /// </summary>
        protected static readonly string[,] proprietarioPrivato = {
            { "Proprietario", "proprietario" }, { "Nato a", "prop_nascita" }, { "Residente in", "prop_indirizzo" }, { "Cod. Fiscale", "prop_cf" },
            { "Documento", "prop_documento" } };

        protected static readonly string[,] proprietarioAzienda = {
            { "Proprietario (Azienda)", "proprietario" }, { "Sede", "prop_indirizzo" }, { "Cod. Fiscale / P.Iva", "prop_cf" },
            { "Legale Rappresentante", "prop_rappresentante" }, { "Nato a", "prop_nascita" }, { "Documento", "prop_documento" } };

        /// <summary>
        /// Agent rows are appended after the owner rows, only in the certificates that include an
        /// agent.
        /// </summary>
        protected static readonly string[,] incaricato = {
            { "Incaricato alla consegna", "incaricato" }, { "Residente / Sede in", "inc_indirizzo" }, { "Cod. Fiscale / P.Iva", "inc_cf" },
            { "Documento", "inc_documento" }, { "Filiale", "filiale" }, { "Indirizzo filiale", "filiale_indirizzo" } };

        /// <summary>
        /// Concatenates the tables row by row, in argument order, into one n-by-2 array. For
        /// XtraReport2, veicolo (11) + proprietarioPrivato (5) + incaricato (6) give 22 rows, so
        /// the detail band is 22 * 17 + 17 = 391 high. With no arguments the result is an empty
        /// 0-by-2 array.
        /// </summary>
        protected static string[,] unisci(params string[][,] parti)
        {
            int n = 0;
            foreach (string[,] p in parti) n += p.GetLength(0);
            string[,] tutti = new string[n, 2];
            int k = 0;
            foreach (string[,] p in parti)
            {
                for (int i = 0; i < p.GetLength(0); i++, k++)
                {
                    tutti[k, 0] = p[i, 0];
                    tutti[k, 1] = p[i, 1];
                }
            }
            return tutti;
        }

        /// <summary>
        /// Six header lines, with address and city joined by a space on one line. String
        /// concatenation turns null into empty text, so that line is never null and always takes a
        /// row; a null among the other five is skipped by aggiungi. With the blank line and the
        /// title the header has 8 rows, 136 high.
        /// </summary>
        protected static string[] intestazioneCertificato(string rag_socTimbro, string indirizzoTimbro, string cittaTimbro, string pivaTimbro, string intestaz2riga, string intestaz3riga, string intestaz4riga)
        {
            return new[] { rag_socTimbro, indirizzoTimbro + " " + cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga, intestaz4riga };
        }

        /// <summary>
        /// Ten footer lines; the incentive text appears only when flagIncentivo is exactly "1".
        /// Example: flagIncentivo "0" and five empty clauses leave only the empty first line, the
        /// Concessionario line and the signature line. That is 3 rows, 51 high.
        /// </summary>
        protected static string[] chiusuraCertificato(string incentivo, string flagIncentivo, string claus1, string claus2, string claus3, string claus4, string claus5, string rag_socConc, string indirizzoConc, string cittaConc)
        {
            return new[] { flagIncentivo == "1" ? incentivo : "", claus1, claus2, claus3, claus4, claus5, "", "Concessionario: " + rag_socConc + " " + indirizzoConc + " " + cittaConc, "", "Timbro e firma ____________________" };
        }
    }

    /// <summary>Police register on the pre-printed form: the movement's values under the company stamp.</summary>
    public class XtraReport1 : ReportMovimento
    {
        public XtraReport1(string rag_socTimbro, string indirizzoTimbro, string cittaTimbro, string pivaTimbro)
            : base("REGISTRO DI CARICO E SCARICO (modello prestampato)", new[] { rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro }, registro, new string[0]) { }
    }

    /// <summary>Police register, values only (to print on paper that already carries the labels).</summary>
    public class XtraReport1SoloVariabili : ReportMovimento
    {
        /// <summary>
        /// The empty title still takes a row, giving the same 102-pixel header as XtraReport1, so
        /// the values fall at the same heights.
        /// </summary>
        public XtraReport1SoloVariabili(string rag_socTimbro, string indirizzoTimbro, string cittaTimbro, string pivaTimbro)
            : base("", new[] { rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro }, soloValori(), new string[0]) { }

        private static string[,] soloValori()
        {
            // registro is shared by every report, so it is cloned before its labels are blanked;
            // writing into it directly would strip the labels from all the other register reports.
            // Field names are kept, so the values still print at x 230 on the same rows.
            string[,] campi = (string[,])registro.Clone();
            for (int i = 0; i < campi.GetLength(0); i++) campi[i, 0] = "";
            return campi;
        }
    }

    /// <summary>Police register in the layout of the old CarSale program (no company stamp).</summary>
    public class XtraReportVecchioCarsale : ReportMovimento
    {
        public XtraReportVecchioCarsale() : base("REGISTRO DI CARICO E SCARICO", new string[0], registro, new string[0]) { }
    }

    /// <summary>Scrapping certificate: private owner and agent.</summary>
    public class XtraReport2 : ReportMovimento
    {
        public XtraReport2(string rag_socTimbro, string indirizzoTimbro, string cittaTimbro, string pivaTimbro, string intestaz2riga, string intestaz3riga, string intestaz4riga,
            string incentivo, string flagIncentivo, string claus1, string claus2, string claus3, string claus4, string claus5, string rag_socConc, string indirizzoConc, string cittaConc)
            : base("CERTIFICATO DI ROTTAMAZIONE", intestazioneCertificato(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga, intestaz4riga),
                  unisci(veicolo, proprietarioPrivato, incaricato), chiusuraCertificato(incentivo, flagIncentivo, claus1, claus2, claus3, claus4, claus5, rag_socConc, indirizzoConc, cittaConc)) { }
    }

    /// <summary>Scrapping certificate: private owner, no agent.</summary>
    public class XtraReport2SenzaIncaricato : ReportMovimento
    {
        public XtraReport2SenzaIncaricato(string rag_socTimbro, string indirizzoTimbro, string cittaTimbro, string pivaTimbro, string intestaz2riga, string intestaz3riga, string intestaz4riga,
            string incentivo, string flagIncentivo, string claus1, string claus2, string claus3, string claus4, string claus5, string rag_socConc, string indirizzoConc, string cittaConc)
            : base("CERTIFICATO DI ROTTAMAZIONE", intestazioneCertificato(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga, intestaz4riga),
                  unisci(veicolo, proprietarioPrivato), chiusuraCertificato(incentivo, flagIncentivo, claus1, claus2, claus3, claus4, claus5, rag_socConc, indirizzoConc, cittaConc)) { }
    }

    /// <summary>Scrapping certificate: company owner (with its legal representative), no agent.</summary>
    public class XtraReportCertRottPA : ReportMovimento
    {
        public XtraReportCertRottPA(string rag_socTimbro, string indirizzoTimbro, string cittaTimbro, string pivaTimbro, string intestaz2riga, string intestaz3riga, string intestaz4riga,
            string incentivo, string flagIncentivo, string claus1, string claus2, string claus3, string claus4, string claus5, string rag_socConc, string indirizzoConc, string cittaConc)
            : base("CERTIFICATO DI ROTTAMAZIONE", intestazioneCertificato(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga, intestaz4riga),
                  unisci(veicolo, proprietarioAzienda), chiusuraCertificato(incentivo, flagIncentivo, claus1, claus2, claus3, claus4, claus5, rag_socConc, indirizzoConc, cittaConc)) { }
    }

    /// <summary>Scrapping certificate: company owner and agent.</summary>
    public class XtraReportCertRottPAconInc : ReportMovimento
    {
        public XtraReportCertRottPAconInc(string rag_socTimbro, string indirizzoTimbro, string cittaTimbro, string pivaTimbro, string intestaz2riga, string intestaz3riga, string intestaz4riga,
            string incentivo, string flagIncentivo, string claus1, string claus2, string claus3, string claus4, string claus5, string rag_socConc, string indirizzoConc, string cittaConc)
            : base("CERTIFICATO DI ROTTAMAZIONE", intestazioneCertificato(rag_socTimbro, indirizzoTimbro, cittaTimbro, pivaTimbro, intestaz2riga, intestaz3riga, intestaz4riga),
                  unisci(veicolo, proprietarioAzienda, incaricato), chiusuraCertificato(incentivo, flagIncentivo, claus1, claus2, claus3, claus4, claus5, rag_socConc, indirizzoConc, cittaConc)) { }
    }

    /// <summary>Chooses the register model to print and hands it back to AnagraficaAutoveicoli.visualizzaReport.</summary>
    public class ScegliModelloStampa : Form
    {
        public ComboBox modello_cmb;
        public Button stampaBtn;
        private Label label1;
        private AnagraficaAutoveicoli an;
        private int idMovimento;
        private bool conMovimento;

        /// <summary>
        /// The chained constructor runs first and sets conMovimento to true. This body then resets
        /// it to false, so the button later calls visualizzaReport without a movement id.
        /// </summary>
        public ScegliModelloStampa(AnagraficaAutoveicoli an1, MainWindow main) : this(an1, main, 0)
        {
            conMovimento = false;
        }

        public ScegliModelloStampa(AnagraficaAutoveicoli an1, MainWindow main, int idMovimento1)
        {
            an = an1;
            idMovimento = idMovimento1;
            conMovimento = true;
            modello_cmb = new ComboBox();
            modello_cmb.Name = "modello_cmb";
            modello_cmb.Location = new Point(12, 30);
            modello_cmb.Width = 300;
            modello_cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            // DropDownList limits the choice to these three texts, which stampaBtn_Click copies
            // into modelloDaStampare; index 0 preselects the values-only register.
            modello_cmb.Items.AddRange(new object[] { "Registro solo variabili", "Registro con Modello Prestampato", "Registro Vecchio Carsale" });
            modello_cmb.SelectedIndex = 0;
            stampaBtn = new Button();
            stampaBtn.Name = "stampaBtn";
            stampaBtn.Text = "Stampa";
            stampaBtn.Location = new Point(237, 62);
            stampaBtn.Width = 75;
            stampaBtn.Click += new EventHandler(this.stampaBtn_Click);
            label1 = new Label();
            label1.Text = "Modello di stampa del registro";
            label1.Location = new Point(12, 10);
            label1.AutoSize = true;
            Controls.Add(label1);
            Controls.Add(modello_cmb);
            Controls.Add(stampaBtn);
            AcceptButton = stampaBtn;
            ClientSize = new Size(325, 100);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Scegli Modello di Stampa";
        }

        private void stampaBtn_Click(object sender, EventArgs e)
        {
            // The choice is stored before visualizzaReport is called, so it is already set when
            // that method runs. Close affects only this dialog, and an stays reachable through the
            // field.
            an.modelloDaStampare = modello_cmb.Text;
            Close();
            if (conMovimento)
            {
                an.visualizzaReport(idMovimento);
            }
            else
            {
                an.visualizzaReport();
            }
        }
    }

    /// <summary>Warning: a certificate cannot have both a company owner and a company agent.</summary>
    public class Attenzione : Form
    {
        private Button ok;
        private Label label1;

        public Attenzione()
        {
            ok = new Button();
            ok.Text = "OK";
            // With DialogResult.OK the button closes the dialog when it is shown with ShowDialog
            // and makes ShowDialog return OK, so it needs no click handler.
            ok.DialogResult = DialogResult.OK;
            ok.Location = new Point(180, 70);
            ok.Width = 75;
            label1 = new Label();
            label1.Text = "Attenzione: non è possibile stampare il certificato di rottamazione con Proprietario Azienda e Incaricato Azienda insieme.";
            label1.Location = new Point(12, 12);
            label1.Size = new Size(420, 50);
            Controls.Add(label1);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new Size(440, 105);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Attenzione";
        }
    }
}
