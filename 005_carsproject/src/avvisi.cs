namespace carsproject
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// After a sale: the customers and prospects interested in the vehicle sold or in its model (exec daavvisare,
    /// daavvisare_moto for a motorbike).
    /// </summary>
    public class avvisi : Form
    {
        public DataGridView dataGridView1;

        public avvisi(int id_veicolo, string server, bool moto = false)
        {
            InitializeComponent();
            dataGridView1.DataSource = new dati(server).GetAvvisi(id_veicolo, moto).Tables[0];
        }

        void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.ClientSize = new Size(745, 400);
            this.Controls.Add(this.dataGridView1);
            this.Name = "avvisi";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Clienti da avvisare";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
