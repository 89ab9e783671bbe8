/*
 * A modal sign-in dialog. accedi_Click asks dati.agente for the id that matches the typed login
 * and password. A negative id means the connection failed and zero means the credentials are
 * wrong. On success it reads the privilege string and sets DialogResult to OK, which closes the
 * form so the caller can read id_agente and privilegi. Esci closes with Cancel through its
 * DialogResult and CancelButton, and so does Escape.
 */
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
        private Label label1;
        private Label label2;
        private TextBox login_txt;
        private TextBox pw_txt;
        private Button accedi;
        private Button esci;
        private string server;
        /// <summary>
        /// id_agente is set only after a successful login and stays 0 otherwise.
        /// </summary>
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
            label1 = new Label();
            label1.Name = "label1";
            label1.Text = "Login";
            label1.Location = new Point(12, 15);
            label1.AutoSize = true;
            label2 = new Label();
            label2.Name = "label2";
            label2.Text = "Password";
            label2.Location = new Point(12, 47);
            label2.AutoSize = true;
            login_txt = new TextBox();
            login_txt.Name = "login_txt";
            login_txt.Location = new Point(100, 12);
            login_txt.Width = 185;
            pw_txt = new TextBox();
            pw_txt.Name = "pw_txt";
            pw_txt.Location = new Point(100, 44);
            pw_txt.Width = 185;
            pw_txt.UseSystemPasswordChar = true;
            accedi = new Button();
            accedi.Name = "accedi";
            accedi.Text = "Accedi";
            accedi.Location = new Point(100, 85);
            accedi.Click += new EventHandler(accedi_Click);
            esci = new Button();
            esci.Name = "esci";
            esci.Text = "Esci";
            esci.Location = new Point(210, 85);
            esci.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { label1, label2, login_txt, pw_txt, accedi, esci });
            // Enter presses Accedi and Escape presses Esci.
            AcceptButton = accedi;
            CancelButton = esci;
        }

        private void accedi_Click(object sender, EventArgs e)
        {
            // a fresh dati for each try: agente() keeps the id of the last successful one
            dati dt = new dati(server);
            int id = dt.agente(login_txt.Text, pw_txt.Text);
            // A negative id means the server could not be reached, not that the credentials were
            // wrong.
            if (id < 0)
            {
                MessageBox.Show("Impossibile collegarsi al server " + server);
                return;
            }
            if (id == 0)
            {
                MessageBox.Show("Login o password errati");
                // Only the password is cleared and focused, so the user can try again without
                // retyping the login.
                pw_txt.Text = "";
                pw_txt.Focus();
                return;
            }
            id_agente = id;
            // The privileges come from a second call with the same credentials and are trimmed of
            // surrounding blanks.
            privilegi = dt.select_agenti(login_txt.Text, pw_txt.Text).Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
