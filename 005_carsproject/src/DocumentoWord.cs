/*
 * Fills a rich text page from the first row of a SQL query and lets the user save it as an RTF
 * file. A subclass sets server, then calls carica with its title, query and hidden columns; carica
 * writes a bold title and one line per visible column, and the Salva documento button asks for a
 * path and passes it to salva.
 */
namespace carsproject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Common part of the Word documents of one record (WordAuto, WordMoto): a page holding the record's data,
    /// which the user completes and saves as a Word-readable RTF document.
    /// </summary>
    public class DocumentoWord : Form
    {
        /// <summary>
        /// Must be set before carica runs, because carica opens its connection with it.
        /// </summary>
        protected string server;
        public RichTextBox documento;
        private ToolStrip toolStrip1;
        private ToolStripButton salvaBtn;

        public DocumentoWord()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            this.documento = new RichTextBox();
            this.toolStrip1 = new ToolStrip();
            this.salvaBtn = new ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            this.documento.Dock = DockStyle.Fill;
            this.documento.Font = new Font("Times New Roman", 12F);
            this.documento.Name = "documento";
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.salvaBtn });
            this.toolStrip1.Name = "toolStrip1";
            this.salvaBtn.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.salvaBtn.Name = "salvaBtn";
            this.salvaBtn.Text = "Salva documento";
            this.salvaBtn.Click += new EventHandler(this.salvaBtn_Click);
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.documento);
            this.Controls.Add(this.toolStrip1);
            this.Name = "DocumentoWord";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Writes the title and one "field: value" line for each column of the query's first row (values as @p0 …);
        /// the columns named in nascosti (ids, flags) are left out.
        /// </summary>
        protected void carica(string titolo, string query, string[] nascosti, params object[] valori)
        {
            // Fill opens and closes the connection itself, so no Open call is needed here.
            DataTable t = new DataTable();
            using (SqlConnection conn = new dati(server).ConnettiDB())
            {
                SqlCommand comando = new SqlCommand(query, conn);
                // Values bind by position: valori {5, "AB"} become @p0 = 5 and @p1 = "AB".
                for (int i = 0; i < valori.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valori[i]);
                new SqlDataAdapter(comando).Fill(t);
            }
            Text = titolo;
            // Setting the selection font before AppendText makes only the title bold; the next
            // line restores the plain font for the field lines.
            documento.SelectionFont = new Font(documento.Font, FontStyle.Bold);
            documento.AppendText(titolo + "\n\n");
            documento.SelectionFont = documento.Font;
            // With no rows, the page holds only the title.
            if (t.Rows.Count == 0)
                return;
            foreach (DataColumn c in t.Columns)
                if (Array.IndexOf(nascosti, c.ColumnName) < 0)
                    documento.AppendText(c.ColumnName.Replace('_', ' ') + ": " + t.Rows[0][c] + "\n");
        }

        private void salvaBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialogo = new SaveFileDialog();
            dialogo.Filter = "Documento Word (*.rtf)|*.rtf|Documento Word (*.doc)|*.doc";
            // The suggested file name is the title that carica set.
            dialogo.FileName = Text;
            if (dialogo.ShowDialog(this) == DialogResult.OK)
                salva(dialogo.FileName);
        }

        public void salva(string percorso)
        {
            documento.SaveFile(percorso, RichTextBoxStreamType.RichText);
        }
    }
}
