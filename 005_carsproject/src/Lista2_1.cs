/*
 * A selection dialog that runs the query it is given and shows the result in the inherited grid.
 * On Seleziona it stores the first cell of the current row and closes.
 */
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
    public class Lista2_1 : ListaSelezione
    {
        private dati dt;
        /// <summary>
        /// CodiceRitorno stays "0" when the dialog is closed without a choice.
        /// </summary>
        public string CodiceRitorno = "0";

        public Lista2_1(string sql, string tab, string server)
        {
            Text = "Elenco " + tab;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(700, 420);
            // This overrides the base Fill mode, so each column is as wide as its widest cell.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dt = new dati(server);
            SqlConnection conn = dt.ConnettiDB();
            DataTable tabella = new DataTable();
            try
            {
                new SqlDataAdapter(sql, conn).Fill(tabella);
            }
            catch (SqlException ex)
            {
                // A failing query only shows the server's message, and the grid is then bound to
                // the empty table.
                MessageBox.Show(ex.Message);
            }
            dataGridView1.DataSource = tabella;
        }

        protected override void seleziona_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                CodiceRitorno = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                Close();
            }
        }
    }
}
