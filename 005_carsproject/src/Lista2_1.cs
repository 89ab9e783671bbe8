using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace carsproject
{
    /// <summary>
    /// Selection list: the rows of a query in a grid; the chosen row's first column (the id) is given back in CodiceRitorno.
    /// </summary>
    public class Lista2_1 : Form
    {
        private DataGridView dataGridView1;
        private Button seleziona;
        private dati dt;
        public string CodiceRitorno = "0";

        public Lista2_1(string sql, string tab, string server)
        {
            Text = "Elenco " + tab;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 420);
            dataGridView1 = new DataGridView { Name = "dataGridView1", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
            seleziona = new Button { Name = "seleziona", Text = "Seleziona", Dock = DockStyle.Bottom };
            dataGridView1.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) seleziona.PerformClick(); };
            seleziona.Click += seleziona_Click;
            Controls.Add(dataGridView1);
            Controls.Add(seleziona);
            AcceptButton = seleziona;
            dt = new dati(server);
            SqlConnection conn = dt.ConnettiDB();
            DataTable tabella = new DataTable();
            try
            {
                new SqlDataAdapter(sql, conn).Fill(tabella);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            dataGridView1.DataSource = tabella;
        }

        private void seleziona_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                CodiceRitorno = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                Close();
            }
        }
    }
}
