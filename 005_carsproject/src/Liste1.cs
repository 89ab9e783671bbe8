/*
 * A search dialog that re-runs its query on every change to cerca_txt and shows the rows in the
 * inherited grid. The table name decides which dati query runs, and Seleziona returns the first
 * cell of the current row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace carsproject
{
    /// <summary>
    /// Search list over a table (dati.cerca, for "comuni" dati.cerca_comune) as the text is typed; the chosen row's first
    /// column (the id, or the comune's name) is given back in codiceritorno.
    /// </summary>
    public class Liste1 : ListaSelezione
    {
        private TextBox cerca_txt;
        private dati dt;
        private string tabella;
        /// <summary>
        /// This value is passed unchanged to dati.cerca; the comuni search does not use it.
        /// </summary>
        private int id;
        /// <summary>
        /// The field stays null until a row is chosen, so a dialog closed without a choice leaves
        /// it null.
        /// </summary>
        public string codiceritorno;

        public Liste1(string tabella1, int id1, string server)
        {
            tabella = tabella1;
            id = id1;
            dt = new dati(server);
            Text = "Cerca " + tabella;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(500, 400);
            cerca_txt = new TextBox();
            cerca_txt.Name = "cerca_txt";
            cerca_txt.Dock = DockStyle.Top;
            cerca_txt.TextChanged += new EventHandler(cerca_txt_TextChanged);
            Controls.Add(cerca_txt);
            // The first fill runs with an empty search text.
            popola();
        }

        private void cerca_txt_TextChanged(object sender, EventArgs e)
        {
            popola();
        }

        private void popola()
        {
            DataTable risultato = new DataTable();
            try
            {
                SqlDataAdapter adapter = tabella.Equals("comuni") ? dt.cerca_comune(cerca_txt.Text) : dt.cerca(cerca_txt.Text, tabella, id);
                adapter.Fill(risultato);
                // The adapter arrives from dati with its own connection, which is closed here once
                // the fill is done.
                adapter.SelectCommand.Connection.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The table is bound even after an error, so a failed search shows an empty grid
            // rather than the previous rows.
            dataGridView1.DataSource = risultato;
        }

        protected override void seleziona_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                codiceritorno = dataGridView1.CurrentRow.Cells[0].Value.ToString();
                Close();
            }
        }
    }
}
