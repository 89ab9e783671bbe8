/*
 * Asks for a surname fragment, opens the template print form for the report's type with it, and
 * closes itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace carsproject
{
    /// <summary>
    /// Asks the filter of a list print (the surname, or part of it; empty prints everyone) and prints it through
    /// modelli_stampa.ApridocEsterno with the stored template of the report's type.
    /// </summary>
    public class FiltroReport : Form
    {
        string reportName;
        string server;
        private Label label1;
        private TextBox cognome_txt;
        private Button stampaBtn;
        private Button annullaBtn;

        public FiltroReport(string reportName, string server)
        {
            this.reportName = reportName;
            this.server = server;
            InitializeComponent();
            this.Text = "Filtro di stampa: " + reportName;
        }

        private void stampaBtn_Click(object sender, EventArgs e)
        {
            // The fragment is trimmed and wrapped in %, e.g. " ros " becomes "%ros%" and matches
            // any surname containing ros, while an empty box gives "%%", every row; ids of 0 turn
            // off the id filters.
            modelli_stampa.ApridocEsterno stampa = new modelli_stampa.ApridocEsterno(reportName, 0, 0, 0, 0, 0, 0, "%" + cognome_txt.Text.Trim() + "%", "%%", 0, 200, "%%", "%%");
            // Set after construction but before Show, which is enough because the print form reads
            // the static only on Load; an empty server keeps the current one for this and later
            // prints.
            if (!string.IsNullOrEmpty(server))
                modelli_stampa.ApridocEsterno.server = server;
            stampa.Show();
            this.Close();
        }

        private void annullaBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cognome_txt = new TextBox();
            this.stampaBtn = new Button();
            this.annullaBtn = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "Cognome (o parte del cognome, vuoto per tutti):";
            this.cognome_txt.Location = new Point(12, 35);
            this.cognome_txt.Name = "cognome_txt";
            this.cognome_txt.Size = new Size(330, 20);
            this.stampaBtn.Location = new Point(186, 68);
            this.stampaBtn.Name = "stampaBtn";
            this.stampaBtn.Size = new Size(75, 25);
            this.stampaBtn.Text = "Stampa";
            this.stampaBtn.Click += new EventHandler(this.stampaBtn_Click);
            this.annullaBtn.Location = new Point(267, 68);
            this.annullaBtn.Name = "annullaBtn";
            this.annullaBtn.Size = new Size(75, 25);
            this.annullaBtn.Text = "Annulla";
            this.annullaBtn.Click += new EventHandler(this.annullaBtn_Click);
            this.AcceptButton = this.stampaBtn;
            this.CancelButton = this.annullaBtn;
            this.ClientSize = new Size(354, 105);
            this.Controls.AddRange(new Control[] { this.label1, this.cognome_txt, this.stampaBtn, this.annullaBtn });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FiltroReport";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
