/*
 * Signs a user in for a chosen working year and then hands over to MainWindow. The constructor
 * fills the year list from anno.ini. accediBtn_Click builds a ConnectDefault for that year, checks
 * the credentials with agente, then reads the user's name, the company name and the company id. It
 * passes all of them to MainWindow.
 */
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
        private Label label1;
        private Label label2;
        private Label label3;
        public MainWindow main;

        public Login()
        {
            InitializeComponent();
            string[] anni = new FileReaderAnno("./anno.ini").getAnni();
            anno_cmb.Items.AddRange(anni);
            if (anni.Length > 0)
            {
                // Selects the last year read from the file. If the file yields none, nothing is
                // selected, anno_cmb.Text stays empty and accediBtn_Click refuses to log in.
                anno_cmb.SelectedIndex = anni.Length - 1;
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.login_txt = new TextBox();
            this.password_txt = new TextBox();
            this.anno_cmb = new ComboBox();
            this.accediBtn = new Button();
            this.esciBtn = new Button();
            this.label1.Text = "Utente";
            this.label1.Location = new Point(20, 23);
            this.label1.AutoSize = true;
            this.label2.Text = "Password";
            this.label2.Location = new Point(20, 53);
            this.label2.AutoSize = true;
            this.label3.Text = "Anno di Lavoro";
            this.label3.Location = new Point(20, 83);
            this.label3.AutoSize = true;
            this.login_txt.Name = "login_txt";
            this.login_txt.Location = new Point(130, 20);
            this.login_txt.Width = 160;
            this.password_txt.Name = "password_txt";
            this.password_txt.Location = new Point(130, 50);
            this.password_txt.Width = 160;
            this.password_txt.UseSystemPasswordChar = true;
            this.anno_cmb.Name = "anno_cmb";
            this.anno_cmb.Location = new Point(130, 80);
            this.anno_cmb.Width = 160;
            this.anno_cmb.DropDownStyle = ComboBoxStyle.DropDownList;
            this.accediBtn.Name = "accediBtn";
            this.accediBtn.Text = "Accedi";
            this.accediBtn.Location = new Point(130, 120);
            this.accediBtn.Width = 75;
            this.accediBtn.Click += new EventHandler(this.accediBtn_Click);
            this.esciBtn.Name = "esciBtn";
            this.esciBtn.Text = "Esci";
            this.esciBtn.Location = new Point(215, 120);
            this.esciBtn.Width = 75;
            this.esciBtn.Click += new EventHandler(this.esciBtn_Click);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.login_txt, this.password_txt, this.anno_cmb, this.accediBtn, this.esciBtn });
            this.AcceptButton = this.accediBtn;
            this.CancelButton = this.esciBtn;
            this.ClientSize = new Size(320, 165);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CarSale - Accesso";
        }

        private void esciBtn_Click(object sender, EventArgs e)
        {
            Close();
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
                // agente returns 0 when user and password do not match; any other value is the
                // user's id, which the company lookups below use.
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
                        // Columns 1 and 2 of the first row are joined with a space to form the
                        // name shown in MainWindow's status bar; with no row, nomeUtente stays
                        // empty.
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
                    // ExecuteScalar gives null when no utenti row has this id and DBNull when
                    // id_azienda is empty; either way idAzienda stays 0 and is still passed on.
                    object id = cmd.ExecuteScalar();
                    if (id != null && id != DBNull.Value)
                    {
                        idAzienda = Convert.ToInt32(id);
                    }
                }
            }
            catch (SqlException ex)
            {
                // Only a SqlException from the three lookups is handled; the message names the
                // database as CARSALE001 followed by the year, and Login stays open.
                MessageBox.Show("Connessione al Database CARSALE001" + anno_cmb.Text + " non riuscita!\n" + ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            main = new MainWindow(nomeUtente, nomeAzienda, idAzienda, anno_cmb.Text);
            // The handler is attached before Show and Login is only hidden, so closing MainWindow
            // reaches main_FormClosed and closes this form as well.
            main.FormClosed += new FormClosedEventHandler(this.main_FormClosed);
            Hide();
            main.Show();
        }

        private void main_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }
    }
}
