/*
 * Dialog that writes one trimmed name into three fields of the ElencoModelliStampa it was given,
 * and sets DialogResult to OK only through the Salva button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace modelli_stampa
{
    /// <summary>
    /// Asks the name of a template. On Salva the name goes into the list's nome, nomeModelloDuplica
    /// and nomeModelloRinomina (duplicate and rename read the one they need); on Annulla they are
    /// emptied, so the caller does nothing.
    /// </summary>
    public class Salva1 : Form
    {
        ElencoModelliStampa elenco;
        private Label label1;
        private TextBox nome_txt;
        private Button salva_btn;
        private Button annulla_btn;

        public Salva1(ElencoModelliStampa elenco)
        {
            this.elenco = elenco;
            InitializeComponent();
        }

        private void salva_btn_Click(object sender, EventArgs e)
        {
            // Leading and trailing spaces are dropped, so a name made only of spaces is stored as
            // an empty string while the result is still OK.
            imposta(nome_txt.Text.Trim());
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void annulla_btn_Click(object sender, EventArgs e)
        {
            imposta("");
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void Salva1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Handles closes that bypass both buttons, such as the title-bar close button, so
            // every exit other than Salva leaves the three fields empty.
            if (this.DialogResult != DialogResult.OK)
                imposta("");
        }

        /// <summary>
        /// All three fields always receive the same value.
        /// </summary>
        private void imposta(string nome)
        {
            elenco.nome = nome;
            elenco.nomeModelloDuplica = nome;
            elenco.nomeModelloRinomina = nome;
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.nome_txt = new TextBox();
            this.salva_btn = new Button();
            this.annulla_btn = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Nome del modello:";
            this.nome_txt.Location = new Point(12, 35);
            this.nome_txt.Name = "nome_txt";
            this.nome_txt.Size = new Size(330, 20);
            this.salva_btn.Location = new Point(186, 68);
            this.salva_btn.Name = "salva_btn";
            this.salva_btn.Size = new Size(75, 25);
            this.salva_btn.Text = "Salva";
            this.salva_btn.Click += new EventHandler(this.salva_btn_Click);
            this.annulla_btn.Location = new Point(267, 68);
            this.annulla_btn.Name = "annulla_btn";
            this.annulla_btn.Size = new Size(75, 25);
            this.annulla_btn.Text = "Annulla";
            this.annulla_btn.Click += new EventHandler(this.annulla_btn_Click);
            this.AcceptButton = this.salva_btn;
            this.CancelButton = this.annulla_btn;
            this.ClientSize = new Size(354, 105);
            this.Controls.AddRange(new Control[] { this.label1, this.nome_txt, this.salva_btn, this.annulla_btn });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Salva1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Salva modello di stampa";
            this.FormClosing += new FormClosingEventHandler(this.Salva1_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
