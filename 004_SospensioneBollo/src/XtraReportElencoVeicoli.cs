/*
 * Landscape report that prints one 17-unit line per record of the bound data, in nine columns that
 * colonna places at fixed x positions across a 1000-unit width. Every page repeats the title, the
 * quietanza line and the column headings. The report ends with the row count, and each page footer
 * shows page X of Y. The quietanza text is built once inside InitializeComponent, so the
 * constructor must store numQuietanza and dataVersamento before it calls that method.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace SospensioneBollo
{
    /// <summary>
    /// The paper list that goes with SOSPTAC0.ssp: one line per vehicle of the chosen period, as
    /// veicoli_daSospendere returns them (the sospensioni_bollo columns), under a heading with the
    /// quietanza number and the payment date, and the vehicle count at the end.
    /// </summary>
    public class XtraReportElencoVeicoli : XtraReport
    {
        private Rivendi main;
        private string numQuietanza;
        private string dataVersamento;

        private PageHeaderBand pageHeader;
        private DetailBand detail;
        private ReportFooterBand reportFooter;
        private PageFooterBand pageFooter;
        private XRLabel titolo_lbl;
        private XRLabel quietanza_lbl;
        private XRLabel totale_lbl;
        private XRPageInfo pagina_info;

        public XtraReportElencoVeicoli(Rivendi main1, string numQuietanza, string dataVersamento)
        {
            this.main = main1;
            this.numQuietanza = numQuietanza;
            this.dataVersamento = dataVersamento;
            InitializeComponent();
        }

        // one column of the list: the heading in the page header, the bound field in the detail band
        private void colonna(string intestazione, string campo, int x, int larghezza)
        {
            // Headings sit at y 68, below the title (0–34) and the quietanza line (34–51) inside
            // the 102-high page header. Values sit at y 0 of the 17-high detail band, so each
            // record takes exactly one line.
            XRLabel testata = new XRLabel();
            testata.Text = intestazione;
            testata.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            testata.Location = new Point(x, 68);
            testata.Size = new Size(larghezza, 17);
            testata.Borders = BorderSide.Bottom;
            pageHeader.Controls.Add(testata);

            XRLabel valore = new XRLabel();
            // Binding with a null source takes the field from the report's own DataSource, so each
            // campo name must be a column of that data.
            valore.DataBindings.Add("Text", null, campo);
            valore.Font = new Font("Tahoma", 8F);
            valore.Location = new Point(x, 0);
            valore.Size = new Size(larghezza, 17);
            detail.Controls.Add(valore);
        }

        private void InitializeComponent()
        {
            this.pageHeader = new PageHeaderBand();
            this.detail = new DetailBand();
            this.reportFooter = new ReportFooterBand();
            this.pageFooter = new PageFooterBand();
            this.titolo_lbl = new XRLabel();
            this.quietanza_lbl = new XRLabel();
            this.totale_lbl = new XRLabel();
            this.pagina_info = new XRPageInfo();
            // 
            // titolo_lbl
            // 
            this.titolo_lbl.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            this.titolo_lbl.Location = new Point(0, 0);
            this.titolo_lbl.Size = new Size(1000, 34);
            this.titolo_lbl.Text = "Elenco dei veicoli di cui sospendere o riattivare il bollo (file SOSPTAC0.ssp)";
            this.titolo_lbl.TextAlignment = TextAlignment.TopCenter;
            // 
            // quietanza_lbl
            // 
            this.quietanza_lbl.Font = new Font("Tahoma", 9F);
            this.quietanza_lbl.Location = new Point(0, 34);
            this.quietanza_lbl.Size = new Size(1000, 17);
            this.quietanza_lbl.Text = "Quietanza di versamento n° " + numQuietanza + " del " + dataVersamento;
            // 
            // pageHeader (title and payment on every page, above the column headings), detail
            // 
            this.pageHeader.Controls.AddRange(new XRControl[] { this.titolo_lbl, this.quietanza_lbl });
            this.pageHeader.Height = 102;
            this.pageHeader.Name = "pageHeader";
            this.detail.Height = 17;
            this.detail.Name = "detail";
            colonna("Tipo", "tipo_comunicazione", 0, 50);
            colonna("Targa", "targa", 50, 90);
            colonna("Cat.", "categoria", 140, 50);
            colonna("Data carico", "dataCarico", 190, 120);
            colonna("Data scarico", "dataScarico", 310, 130);
            colonna("Marca", "marca", 440, 100);
            colonna("Modello", "modello", 540, 120);
            colonna("Proprietario", "proprietario", 660, 170);
            colonna("Acquirente", "acquirente", 830, 170);
            // 
            // totale_lbl
            // 
            this.totale_lbl.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.totale_lbl.Location = new Point(0, 17);
            this.totale_lbl.Size = new Size(1000, 17);
            this.totale_lbl.BeforePrint += new PrintEventHandler(this.totale_lbl_BeforePrint);
            // 
            // reportFooter
            // 
            this.reportFooter.Controls.Add(this.totale_lbl);
            this.reportFooter.Height = 34;
            this.reportFooter.Name = "reportFooter";
            // 
            // pagina_info
            // 
            this.pagina_info.Format = "Pagina {0} di {1}";
            this.pagina_info.Location = new Point(800, 0);
            this.pagina_info.Size = new Size(200, 17);
            this.pagina_info.TextAlignment = TextAlignment.TopRight;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.Add(this.pagina_info);
            this.pageFooter.Height = 17;
            this.pageFooter.Name = "pageFooter";
            // 
            // XtraReportElencoVeicoli
            // 
            this.Bands.AddRange(new Band[] { this.pageHeader, this.detail, this.reportFooter, this.pageFooter });
            this.Landscape = true;
            this.Margins = new Margins(50, 50, 50, 50);
            this.Name = "XtraReportElencoVeicoli";
        }

        // numero dei veicoli in elenco
        private void totale_lbl_BeforePrint(object sender, PrintEventArgs e)
        {
            DataSet ds = DataSource as DataSet;
            // Only the first table of a DataSet source is counted, and any other source, or none,
            // prints 0. For example, a DataSet whose first table has 12 rows prints "Totale
            // veicoli: 12".
            int totale = (ds != null && ds.Tables.Count > 0) ? ds.Tables[0].Rows.Count : 0;
            totale_lbl.Text = "Totale veicoli: " + totale;
        }
    }
}
