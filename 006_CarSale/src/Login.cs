using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CarSale
{
    /// <summary>
    /// First form of the program: user, password and working year, checked against utenti of
    /// CARSALE001 plus the year; on success it hides and opens MainWindow, whose closing ends the
    /// program.
    /// </summary>
    public partial class Login : Form
    {
        public TextBox login_txt;
        public TextBox password_txt;
        public ComboBox anno_cmb;
        public Button accediBtn;
        private Button esciBtn;
        public MainWindow main;

        public Login()
        {
            InitializeComponent();
            string[] anni = new FileReaderAnno("./anno.ini").getAnni();
            anno_cmb.Items.AddRange(anni);
            if (anni.Length > 0)
            {
                anno_cmb.SelectedIndex = anni.Length - 1;
            }
        }

        private void InitializeComponent()
        {
            Label l1 = new Label { Text = "Utente", Location = new Point(20, 23), AutoSize = true };
            Label l2 = new Label { Text = "Password", Location = new Point(20, 53), AutoSize = true };
            Label l3 = new Label { Text = "Anno di Lavoro", Location = new Point(20, 83), AutoSize = true };
            login_txt = new TextBox { Name = "login_txt", Location = new Point(130, 20), Width = 160 };
            password_txt = new TextBox { Name = "password_txt", Location = new Point(130, 50), Width = 160, UseSystemPasswordChar = true };
            anno_cmb = new ComboBox { Name = "anno_cmb", Location = new Point(130, 80), Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
            accediBtn = new Button { Name = "accediBtn", Text = "Accedi", Location = new Point(130, 120), Width = 75 };
            esciBtn = new Button { Name = "esciBtn", Text = "Esci", Location = new Point(215, 120), Width = 75 };
            accediBtn.Click += accediBtn_Click;
            esciBtn.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { l1, l2, l3, login_txt, password_txt, anno_cmb, accediBtn, esciBtn });
            AcceptButton = accediBtn;
            CancelButton = esciBtn;
            ClientSize = new Size(320, 165);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "CarSale - Accesso";
        }

        private void accediBtn_Click(object sender, EventArgs e)
        {
            if (anno_cmb.Text == "")
            {
                MessageBox.Show("Scegliere l'anno di lavoro", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ConnectDefault connect = new ConnectDefault(anno_cmb.Text);
            string nomeUtente = "", nomeAzienda = "";
            int idAzienda = 0;
            try
            {
                int idUtente = connect.agente(login_txt.Text, password_txt.Text);
                if (idUtente == 0)
                {
                    MessageBox.Show("Utente o password errati", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    password_txt.Text = "";
                    password_txt.Focus();
                    return;
                }
                using (SqlDataReader dr = connect.select_agenti(login_txt.Text, password_txt.Text))
                {
                    if (dr.Read())
                    {
                        nomeUtente = dr.GetString(1) + " " + dr.GetString(2);
                    }
                }
                using (SqlDataReader dr = connect.select_azienda(idUtente))
                {
                    if (dr != null && dr.Read())
                    {
                        nomeAzienda = dr.GetString(0);
                    }
                }
                using (SqlConnection conn = connect.ConnettiDB())
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("select id_azienda from utenti where id = @id", conn);
                    cmd.Parameters.AddWithValue("@id", idUtente);
                    object id = cmd.ExecuteScalar();
                    if (id != null && id != DBNull.Value)
                    {
                        idAzienda = Convert.ToInt32(id);
                    }
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show("Connessione al Database CARSALE001" + anno_cmb.Text + " non riuscita!\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            main = new MainWindow(nomeUtente, nomeAzienda, idAzienda, anno_cmb.Text);
            main.FormClosed += (s, ev) => Close();
            Hide();
            main.Show();
        }
    }
}
