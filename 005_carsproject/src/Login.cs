using System;
using System.Drawing;
using System.Windows.Forms;

namespace carsproject
{
    /// <summary>
    /// Accesso: login and password of a row of utenti (dati.agente / dati.select_agenti); closes with OK and the user's id and privilege.
    /// </summary>
    public class Login : Form
    {
        private TextBox login_txt;
        private TextBox pw_txt;
        private Button accedi;
        private Button esci;
        private string server;
        public int id_agente;
        public string privilegi = "";

        public Login(string server1)
        {
            server = server1;
            Text = "Accesso";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 130);
            Controls.Add(new Label { Text = "Login", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Password", Location = new Point(12, 47), AutoSize = true });
            login_txt = new TextBox { Name = "login_txt", Location = new Point(100, 12), Width = 185 };
            pw_txt = new TextBox { Name = "pw_txt", Location = new Point(100, 44), Width = 185, UseSystemPasswordChar = true };
            accedi = new Button { Name = "accedi", Text = "Accedi", Location = new Point(100, 85) };
            esci = new Button { Name = "esci", Text = "Esci", Location = new Point(210, 85), DialogResult = DialogResult.Cancel };
            accedi.Click += accedi_Click;
            Controls.AddRange(new Control[] { login_txt, pw_txt, accedi, esci });
            AcceptButton = accedi;
            CancelButton = esci;
        }

        private void accedi_Click(object sender, EventArgs e)
        {
            // a fresh dati for each try: agente() keeps the id of the last successful one
            dati dt = new dati(server);
            int id = dt.agente(login_txt.Text, pw_txt.Text);
            if (id < 0)
            {
                MessageBox.Show("Impossibile collegarsi al server " + server);
                return;
            }
            if (id == 0)
            {
                MessageBox.Show("Login o password errati");
                pw_txt.Text = "";
                pw_txt.Focus();
                return;
            }
            id_agente = id;
            privilegi = dt.select_agenti(login_txt.Text, pw_txt.Text).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
