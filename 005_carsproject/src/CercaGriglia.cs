namespace carsproject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Common part of carsproject's search windows (CercaMarca, CercaModello, CercaComune, CercaDocumenti,
    /// CercaAutomobili, CercaMoto): the rows of one query in a grid, narrowed while the user types in the search
    /// box; Enter or a double click hands the current row to Scegli and closes the window, Esc closes it.
    /// With no rows the window says so and sets flagNonTrovati, and the callers do not show it.
    /// </summary>
    public class CercaGriglia : Form
    {
        public bool flagNonTrovati;
        protected string server;
        protected DataTable righe;
        /// <summary>Column the search box filters on.</summary>
        protected string colonnaFiltro;
        /// <summary>False for a window that is useful even with no rows (the colour picker).</summary>
        protected bool avvisaSenzaDati = true;
        protected TextBox cerca_txt;
        protected DataGridView dataGridView1;
        private Label label1;

        public CercaGriglia()
        {
            InitializeComponent();
        }

        void InitializeComponent()
        {
            this.label1 = new Label();
            this.cerca_txt = new TextBox();
            this.dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(18, 21);
            this.label1.Name = "label1";
            this.label1.Text = "Cerca";
            this.cerca_txt.CharacterCasing = CharacterCasing.Upper;
            this.cerca_txt.Location = new Point(70, 18);
            this.cerca_txt.Name = "cerca_txt";
            this.cerca_txt.Size = new Size(306, 22);
            this.cerca_txt.TabIndex = 0;
            this.cerca_txt.TextChanged += new EventHandler(this.cerca_txt_TextChanged);
            this.cerca_txt.KeyDown += new KeyEventHandler(this.griglia_KeyDown);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Location = new Point(18, 52);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new Size(709, 430);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.griglia_KeyDown);
            this.ClientSize = new Size(745, 500);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.cerca_txt);
            this.Controls.Add(this.label1);
            this.KeyPreview = false;
            this.Name = "CercaGriglia";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs the query (values given as @p0, @p1 …) and shows its rows; hidden columns stay readable by Scegli.
        /// </summary>
        protected void popola(string query, params object[] valori)
        {
            righe = new DataTable();
            using (SqlConnection conn = new dati(server).ConnettiDB())
            {
                SqlCommand comando = new SqlCommand(query, conn);
                for (int i = 0; i < valori.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valori[i] ?? DBNull.Value);
                new SqlDataAdapter(comando).Fill(righe);
            }
            if (righe.Rows.Count == 0 && avvisaSenzaDati)
            {
                MessageBox.Show("Non Trovati dati Utili", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                flagNonTrovati = true;
                return;
            }
            dataGridView1.DataSource = righe.DefaultView;
        }

        protected void nascondi(params string[] colonne)
        {
            foreach (string c in colonne)
                if (dataGridView1.Columns.Contains(c))
                    dataGridView1.Columns[c].Visible = false;
        }

        private void cerca_txt_TextChanged(object sender, EventArgs e)
        {
            if (righe == null || colonnaFiltro == null)
                return;
            string testo = cerca_txt.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            righe.DefaultView.RowFilter = testo == "" ? "" : "CONVERT([" + colonnaFiltro + "], System.String) LIKE '" + testo + "*'";
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                scegliCorrente();
        }

        private void griglia_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Return:
                    e.Handled = true;
                    scegliCorrente();
                    break;
                case Keys.Down:
                case Keys.Up:
                    if (sender == cerca_txt)
                        dataGridView1.Focus();
                    break;
            }
        }

        /// <summary>Hands the current row (or the first one shown) to Scegli, then closes the window.</summary>
        protected void scegliCorrente()
        {
            DataGridViewRow riga = dataGridView1.CurrentRow;
            if (riga == null && dataGridView1.Rows.Count > 0)
                riga = dataGridView1.Rows[0];
            if (riga == null && !SceltaLibera(cerca_txt.Text.Trim()))
                return;
            if (riga != null)
                Scegli(((DataRowView)riga.DataBoundItem).Row);
            Close();
        }

        protected virtual void Scegli(DataRow riga)
        {
        }

        /// <summary>What a window does with typed text that matches no row; false keeps the window open.</summary>
        protected virtual bool SceltaLibera(string testo)
        {
            return false;
        }
    }
}
