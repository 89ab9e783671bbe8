using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CarSale
{
    /// <summary>
    /// Common part of the look-up forms of CarSale (CercaComune, CercaMarca, CercaMovimento …): a
    /// grid of rows, a box that filters them by Descrizione (else the first column) as the user types, and the pick of
    /// a row (double click or Return) handed to scegli; Esc closes.
    /// </summary>
    public abstract class CercaLista : Form
    {
        public DataGridView dataGridView1;
        public TextBox cerca_txt;
        /// <summary>True when the query gave no rows (the caller then does not show the form).</summary>
        public bool flagNonTrovati = false;
        protected DataTable tabella;

        protected CercaLista(string titolo)
        {
            cerca_txt = new TextBox();
            cerca_txt.Name = "cerca_txt";
            cerca_txt.Dock = DockStyle.Top;
            cerca_txt.CharacterCasing = CharacterCasing.Upper;
            dataGridView1 = new DataGridView();
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MultiSelect = false;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.AliceBlue;
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            dataGridView1.KeyDown += new KeyEventHandler(this.tasto);
            cerca_txt.KeyDown += new KeyEventHandler(this.tasto);
            cerca_txt.TextChanged += new EventHandler(this.cerca_txt_TextChanged);
            Controls.Add(dataGridView1);
            Controls.Add(cerca_txt);
            KeyPreview = true;
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterScreen;
            Text = titolo;
        }

        /// <summary>Rows of the query on the working year's database; none: message and flagNonTrovati.</summary>
        protected void popola(string query, MainWindow main)
        {
            DataSet dataSet = new Connect(main).DataSetLeggiQuery(query);
            if (dataSet == null)
            {
                MessageBox.Show("Non Trovati dati Utili", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                flagNonTrovati = true;
                return;
            }
            mostra(dataSet.Tables[0]);
        }

        /// <summary>A fixed list of values, one column "Descrizione".</summary>
        protected void popola(params string[] voci)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Descrizione");
            foreach (string v in voci)
            {
                t.Rows.Add(v);
            }
            mostra(t);
        }

        private void mostra(DataTable t)
        {
            tabella = t;
            dataGridView1.DataSource = tabella.DefaultView;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                scegliCorrente();
            }
        }

        private void cerca_txt_TextChanged(object sender, EventArgs e)
        {
            if (tabella == null || tabella.Columns.Count == 0)
            {
                return;
            }
            string colonna = tabella.Columns.Contains("Descrizione") ? "Descrizione" : tabella.Columns[0].ColumnName;
            tabella.DefaultView.RowFilter = "Convert([" + colonna + "], 'System.String') LIKE '" + cerca_txt.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]") + "*'";
        }

        private void tasto(object sender, KeyEventArgs e)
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
                    {
                        dataGridView1.Focus();
                    }
                    break;
            }
        }

        /// <summary>Hands the current row (or the only one left) to scegli, then closes.</summary>
        public void scegliCorrente()
        {
            DataGridViewRow riga = dataGridView1.CurrentRow;
            if (riga == null && dataGridView1.Rows.Count == 1)
            {
                riga = dataGridView1.Rows[0];
            }
            if (riga == null)
            {
                return;
            }
            scegli(((DataRowView)riga.DataBoundItem).Row);
            Close();
        }

        protected abstract void scegli(DataRow riga);

        protected static string valore(DataRow riga, string colonna)
        {
            return riga[colonna] == DBNull.Value ? "" : riga[colonna].ToString();
        }
    }
}
