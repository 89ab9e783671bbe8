/*
 * An abstract grid form whose subclasses fill dataGridView1 and override seleziona_Click. That
 * handler runs for the button, for the Enter key through AcceptButton, and for a double click on a
 * data row.
 */
using System;
using System.Windows.Forms;

namespace carsproject
{
    /// <summary>
    /// Common part of the selection lists (Lista2_1, Liste1, CercaCampagne): the rows in a grid and the Seleziona button,
    /// which a double click on a row presses too.
    /// </summary>
    public abstract class ListaSelezione : Form
    {
        protected DataGridView dataGridView1;
        protected Button seleziona;

        protected ListaSelezione()
        {
            dataGridView1 = new DataGridView();
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Dock = DockStyle.Fill;
            dataGridView1.ReadOnly = true;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.MultiSelect = false;
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            seleziona = new Button();
            seleziona.Name = "seleziona";
            seleziona.Text = "Seleziona";
            seleziona.Dock = DockStyle.Bottom;
            seleziona.Click += new EventHandler(seleziona_Click);
            // The grid is added before the bottom-docked button, so it fills only the space the
            // button leaves. A docked control that a subclass adds later claims its edge before
            // both.
            Controls.Add(dataGridView1);
            Controls.Add(seleziona);
            AcceptButton = seleziona;
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1, so double-clicking a column header selects nothing.
            if (e.RowIndex >= 0)
                seleziona.PerformClick();
        }

        protected abstract void seleziona_Click(object sender, EventArgs e);
    }
}
