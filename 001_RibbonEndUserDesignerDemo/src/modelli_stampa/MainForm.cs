using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace modelli_stampa
{
    /// <summary>
    /// The report designer for one template. A new template starts blank for its type; an existing one is
    /// read from the TempReport file the list wrote. Salva stores the layout in stampe.modelli as Base64
    /// text with its byte count, the format the list reads back; a new template is first given a name
    /// through Salva1. On closing, the list is shown again and reloaded.
    /// </summary>
    public class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        string server;
        ElencoModelliStampa elenco;
        int i;
        string tipo_modello;
        bool nuovoModello;
        string nomeModello;
        int id_modello;
        bool modificato;
        string path = "./modelli";
        dati_stampe dt = new dati_stampe();
        private ToolStrip toolStrip1;
        private ToolStripButton salvaBtn;
        private ToolStripButton chiudiBtn;
        public XRDesignPanel designPanel;

        public MainForm(string server, ElencoModelliStampa elenco, int i, string tipo_modello, bool nuovoModello, string nomeModello)
        {
            this.server = server;
            this.elenco = elenco;
            this.i = i;
            this.tipo_modello = tipo_modello;
            this.nuovoModello = nuovoModello;
            this.nomeModello = nomeModello;
            InitializeComponent();

            XtraReport report = new XtraReport();
            if (nuovoModello)
            {
                report = nuovoReport();
            }
            else
            {
                // Same file name as the one ElencoModelliStampa.caricaPreview wrote.
                report.LoadLayout(path + "\\TempReport" + i + ".repx");
                id_modello = elenco.id_modello;
            }
            // The fields the template can show: the columns of the rows its type prints.
            report.DataSource = ApridocEsterno.Campi(tipo_modello);
            designPanel.OpenReport(report);
            designPanel.Changed += new EventHandler(designPanel_Changed);
            titolo();
        }

        /// <summary>
        /// A blank template: the type as title in the page header, an empty detail band, page numbers in the footer.
        /// </summary>
        XtraReport nuovoReport()
        {
            XtraReport report = new XtraReport();
            report.Name = tipo_modello;
            PageHeaderBand header = new PageHeaderBand();
            header.Name = "PageHeader";
            header.Height = 50;
            XRLabel titoloLbl = new XRLabel();
            titoloLbl.Name = "titolo";
            titoloLbl.Text = tipo_modello;
            titoloLbl.Size = new Size(650, 25);
            header.Controls.Add(titoloLbl);
            DetailBand detail = new DetailBand();
            detail.Name = "Detail";
            detail.Height = 25;
            PageFooterBand footer = new PageFooterBand();
            footer.Name = "PageFooter";
            footer.Height = 25;
            XRPageInfo pagina = new XRPageInfo();
            pagina.Name = "pagina";
            pagina.PageInfo = PageInfo.NumberOfTotal;
            pagina.Location = new Point(500, 0);
            pagina.Size = new Size(150, 25);
            footer.Controls.Add(pagina);
            report.Bands.AddRange(new Band[] { header, detail, footer });
            return report;
        }

        void titolo()
        {
            this.Text = "Modello di stampa: " + tipo_modello + " - " + (nuovoModello ? "nuovo modello" : nomeModello) + (modificato ? " *" : "");
        }

        private void designPanel_Changed(object sender, EventArgs e)
        {
            modificato = true;
            titolo();
        }

        /// <summary>
        /// Stores the layout: an insert for a new template (after asking its name), an update of the open one.
        /// False when the name was not given or the database refused.
        /// </summary>
        public bool salva()
        {
            MemoryStream stream = new MemoryStream();
            designPanel.SaveReport(stream);
            byte[] b = stream.ToArray();
            string doc2 = Convert.ToBase64String(b);
            try
            {
                if (nuovoModello)
                {
                    new Salva1(elenco).ShowDialog(this);
                    if (elenco.nome.Equals(""))
                        return false;
                    using (SqlConnection conn = dt.ConnettiDB(server))
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand("INSERT INTO modelli (tipo_modello, nome, doc2, [size]) VALUES (@tipo_modello, @nome, @doc2, @size); SELECT CAST(SCOPE_IDENTITY() AS int)", conn);
                        cmd.Parameters.AddWithValue("@tipo_modello", tipo_modello);
                        cmd.Parameters.AddWithValue("@nome", elenco.nome);
                        cmd.Parameters.AddWithValue("@doc2", doc2);
                        cmd.Parameters.AddWithValue("@size", b.Length);
                        id_modello = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    nomeModello = elenco.nome;
                    nuovoModello = false;
                }
                else
                {
                    using (SqlConnection conn = dt.ConnettiDB(server))
                    {
                        conn.Open();
                        SqlCommand cmd = new SqlCommand("UPDATE modelli SET doc2 = @doc2, [size] = @size WHERE id = @id", conn);
                        cmd.Parameters.AddWithValue("@doc2", doc2);
                        cmd.Parameters.AddWithValue("@size", b.Length);
                        cmd.Parameters.AddWithValue("@id", id_modello);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message);
                return false;
            }
            modificato = false;
            titolo();
            return true;
        }

        private void salvaBtn_Click(object sender, EventArgs e)
        {
            salva();
        }

        private void chiudiBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!modificato)
                return;
            DialogResult res = MessageBox.Show("Salvare le modifiche al modello di stampa?", "Attenzione", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (res == DialogResult.Cancel || (res == DialogResult.Yes && !salva()))
                e.Cancel = true;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The list shows the type it was left on, which may have changed while a new template was designed.
            elenco.Visible = true;
            if (elenco.tipo_modello != null)
                elenco.popola("select nome, id from modelli where tipo_modello='" + elenco.tipo_modello.Replace("'", "''") + "'");
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.salvaBtn = new ToolStripButton();
            this.chiudiBtn = new ToolStripButton();
            this.designPanel = new XRDesignPanel();
            this.SuspendLayout();
            this.salvaBtn.Name = "salvaBtn";
            this.salvaBtn.Text = "Salva";
            this.salvaBtn.Click += new EventHandler(this.salvaBtn_Click);
            this.chiudiBtn.Name = "chiudiBtn";
            this.chiudiBtn.Text = "Chiudi";
            this.chiudiBtn.Click += new EventHandler(this.chiudiBtn_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.salvaBtn, this.chiudiBtn });
            this.designPanel.Dock = DockStyle.Fill;
            this.designPanel.Name = "designPanel";
            this.ClientSize = new Size(900, 650);
            this.Controls.Add(this.designPanel);
            this.Controls.Add(this.toolStrip1);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
