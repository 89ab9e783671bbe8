/*
 * A dialog that lists the company categories from getCategorieAziende and lets the user insert or
 * delete one through a parameterised command. After each change, esegui reloads the list. It then
 * calls caricaCategorie on the owner when the owner is a Clienti1 or a Cliente_potenziale1, so the
 * caller's list of choices stays current. Any other owner is left unchanged. Every query builds a
 * new dati from the stored server name.
 */
namespace carsproject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The company categories (categorie_aziende, listed by getCategorieAziende): add or remove one; the owner's
    /// category list (caricaCategorie of Clienti1 or Cliente_potenziale1) is reloaded after each change.
    /// </summary>
    public class GestioneCategorie : Form
    {
        /// <summary>
        /// The owner is kept only so that its category list can be refreshed after a change.
        /// </summary>
        private Form owner;
        private string server;
        public ListBox categorieLb;
        public TextBox categoria_txt;
        public Button aggiungiBtn;
        public Button eliminaBtn;

        /// <summary>
        /// carica has to run after InitializeComponent because it binds categorieLb, which must
        /// exist first.
        /// </summary>
        public GestioneCategorie(Form owner1, string server1)
        {
            owner = owner1;
            server = server1;
            InitializeComponent();
            carica();
        }

        void InitializeComponent()
        {
            this.categorieLb = new ListBox();
            this.categoria_txt = new TextBox();
            this.aggiungiBtn = new Button();
            this.eliminaBtn = new Button();
            this.SuspendLayout();
            this.categoria_txt.CharacterCasing = CharacterCasing.Upper;
            this.categoria_txt.Location = new Point(12, 12);
            this.categoria_txt.Name = "categoria_txt";
            this.categoria_txt.Size = new Size(220, 22);
            this.aggiungiBtn.Location = new Point(240, 11);
            this.aggiungiBtn.Name = "aggiungiBtn";
            this.aggiungiBtn.Size = new Size(90, 25);
            this.aggiungiBtn.Text = "Aggiungi";
            this.aggiungiBtn.Click += new EventHandler(this.aggiungiBtn_Click);
            this.categorieLb.Location = new Point(12, 44);
            this.categorieLb.Name = "categorieLb";
            this.categorieLb.Size = new Size(220, 200);
            this.eliminaBtn.Location = new Point(240, 44);
            this.eliminaBtn.Name = "eliminaBtn";
            this.eliminaBtn.Size = new Size(90, 25);
            this.eliminaBtn.Text = "Elimina";
            this.eliminaBtn.Click += new EventHandler(this.eliminaBtn_Click);
            this.AcceptButton = this.aggiungiBtn;
            this.ClientSize = new Size(342, 256);
            this.Controls.AddRange(new Control[] { this.categoria_txt, this.aggiungiBtn, this.categorieLb, this.eliminaBtn });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "GestioneCategorie";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Categorie Aziende";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void carica()
        {
            DataTable t = new DataTable();
            using (SqlConnection conn = new dati(server).ConnettiDB())
                new SqlDataAdapter("exec getCategorieAziende", conn).Fill(t);
            // Display and value members are set before DataSource, so the first bind already shows
            // descrizione and SelectedValue returns id.
            categorieLb.DisplayMember = "descrizione";
            categorieLb.ValueMember = "id";
            categorieLb.DataSource = t;
        }

        private void esegui(string sql, string nome, object valore)
        {
            using (SqlConnection conn = new dati(server).ConnettiDB())
            {
                conn.Open();
                SqlCommand comando = new SqlCommand(sql, conn);
                comando.Parameters.AddWithValue(nome, valore);
                comando.ExecuteNonQuery();
            }
            carica();
            if (owner is Clienti1)
                ((Clienti1)owner).caricaCategorie();
            else if (owner is Cliente_potenziale1)
                ((Cliente_potenziale1)owner).caricaCategorie();
        }

        private void aggiungiBtn_Click(object sender, EventArgs e)
        {
            string categoria = categoria_txt.Text.Trim();
            // A blank entry or a description already in the list is ignored. FindStringExact
            // ignores case, and the text box upper-cases what is typed anyway.
            if (categoria == "" || categorieLb.FindStringExact(categoria) >= 0)
                return;
            esegui("INSERT INTO categorie_aziende (descrizione) VALUES (@descrizione)", "@descrizione", categoria);
            categoria_txt.Text = "";
        }

        private void eliminaBtn_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the list is empty, so nothing is deleted in that case.
            if (categorieLb.SelectedValue != null)
                esegui("DELETE FROM categorie_aziende WHERE id = @id", "@id", categorieLb.SelectedValue);
        }
    }
}
