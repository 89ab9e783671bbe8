/*
 * A small dialog whose ok_btn_Click picks an INSERT for the table name it was given and runs it
 * with the typed upper-case name. On the same connection it then reads the table's largest id into
 * codiceritorno and closes.
 */
namespace carsproject
{
    using System;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Adds a make (marche, marche_moto) or a model of make i (modelli, modelli_moto) with the typed name;
    /// codiceritorno is the new row's id, "0" when nothing was added.
    /// </summary>
    public class insert : Form
    {
        /// <summary>
        /// codiceritorno stays "0" when the name is blank or the table is not one of the four
        /// handled, because those paths return before any insert.
        /// </summary>
        public string codiceritorno = "0";
        private string tabella;
        private int id_marca;
        private string server;
        private TextBox descrizione_txt;
        private Button ok_btn;

        public insert(string str, int i, string server1)
        {
            tabella = str;
            id_marca = i;
            server = server1;
            InitializeComponent();
        }

        void InitializeComponent()
        {
            this.descrizione_txt = new TextBox();
            this.ok_btn = new Button();
            this.SuspendLayout();
            this.descrizione_txt.CharacterCasing = CharacterCasing.Upper;
            this.descrizione_txt.Location = new Point(12, 12);
            this.descrizione_txt.Name = "descrizione_txt";
            this.descrizione_txt.Size = new Size(260, 22);
            this.ok_btn.Location = new Point(197, 42);
            this.ok_btn.Name = "ok_btn";
            this.ok_btn.Text = "Inserisci";
            this.ok_btn.Click += new EventHandler(this.ok_btn_Click);
            this.AcceptButton = this.ok_btn;
            this.ClientSize = new Size(284, 77);
            this.Controls.Add(this.descrizione_txt);
            this.Controls.Add(this.ok_btn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "insert";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Inserisci " + tabella;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ok_btn_Click(object sender, EventArgs e)
        {
            string sql;
            // Only these four names ever reach the SQL text. Any other table makes the click do
            // nothing and leaves the dialog open.
            if (tabella == "marche" || tabella == "marche_moto")
                sql = "INSERT INTO " + tabella + " (descrizione) VALUES (@descrizione)";
            else if (tabella == "modelli" || tabella == "modelli_moto")
                sql = "INSERT INTO " + tabella + " (id_marca, DESCRIZIONE) VALUES (@id_marca, @descrizione)";
            else
                return;
            if (descrizione_txt.Text.Trim() == "")
                return;
            using (SqlConnection conn = new dati(server).ConnettiDB())
            {
                conn.Open();
                SqlCommand comando = new SqlCommand(sql, conn);
                comando.Parameters.AddWithValue("@descrizione", descrizione_txt.Text.Trim());
                // @id_marca is added for every table; the statements for the make tables simply do
                // not refer to it.
                comando.Parameters.AddWithValue("@id_marca", id_marca);
                comando.ExecuteNonQuery();
                codiceritorno = new SqlCommand("SELECT max(id) FROM " + tabella, conn).ExecuteScalar().ToString();
            }
            Close();
        }
    }
}
