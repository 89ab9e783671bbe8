/*
 * Lists and edits appointments in table app on the main window's server. The constructor reads
 * server from that window, presets the start and end pickers and loads the grid. Adding or
 * deleting writes through its own connection and then reloads the whole grid with carica, so after
 * each change the grid shows the table as stored.
 */
namespace carsproject
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The agenda (table app): the appointments from today on, and a new one fixed with subject, place, start,
    /// end and description; a selected one can be removed.
    /// </summary>
    public class GestioneAppuntamenti1 : Form
    {
        private Form11 form;
        private string server;
        public DataGridView appuntamentiGrid;
        public TextBox oggetto_txt;
        public TextBox luogo_txt;
        public TextBox descrizione_txt;
        public DateTimePicker inizio_dt;
        public DateTimePicker fine_dt;
        public Button fissaBtn;
        public Button eliminaBtn;
        private Label label1, label2, label3, label4, label5;

        public GestioneAppuntamenti1(Form11 form1)
        {
            form = form1;
            // Both server and, at insert time, id_agente are read from the main window, so a
            // window must be passed.
            server = form.server;
            InitializeComponent();
            // Start defaults to the next full hour: at 14:35 it is today 15:00, and at 23:10 it
            // rolls to tomorrow 00:00. The end is one hour later.
            inizio_dt.Value = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
            fine_dt.Value = inizio_dt.Value.AddHours(1);
            carica();
        }

        void InitializeComponent()
        {
            this.appuntamentiGrid = new DataGridView();
            this.oggetto_txt = new TextBox();
            this.luogo_txt = new TextBox();
            this.descrizione_txt = new TextBox();
            this.inizio_dt = new DateTimePicker();
            this.fine_dt = new DateTimePicker();
            this.fissaBtn = new Button();
            this.eliminaBtn = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.appuntamentiGrid)).BeginInit();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 15);
            this.label1.Size = new Size(90, 16);
            this.label1.Text = "Oggetto";
            this.oggetto_txt.Location = new Point(110, 12);
            this.oggetto_txt.Name = "oggetto_txt";
            this.oggetto_txt.Size = new Size(300, 22);
            this.label2.Location = new Point(12, 43);
            this.label2.Size = new Size(90, 16);
            this.label2.Text = "Luogo";
            this.luogo_txt.Location = new Point(110, 40);
            this.luogo_txt.Name = "luogo_txt";
            this.luogo_txt.Size = new Size(300, 22);
            this.label3.Location = new Point(12, 71);
            this.label3.Size = new Size(90, 16);
            this.label3.Text = "Inizio";
            this.inizio_dt.CustomFormat = "dd/MM/yyyy HH:mm";
            this.inizio_dt.Format = DateTimePickerFormat.Custom;
            this.inizio_dt.Location = new Point(110, 68);
            this.inizio_dt.Name = "inizio_dt";
            this.inizio_dt.Size = new Size(160, 22);
            this.label4.Location = new Point(280, 71);
            this.label4.Size = new Size(40, 16);
            this.label4.Text = "Fine";
            this.fine_dt.CustomFormat = "dd/MM/yyyy HH:mm";
            this.fine_dt.Format = DateTimePickerFormat.Custom;
            this.fine_dt.Location = new Point(320, 68);
            this.fine_dt.Name = "fine_dt";
            this.fine_dt.Size = new Size(160, 22);
            this.label5.Location = new Point(12, 99);
            this.label5.Size = new Size(90, 16);
            this.label5.Text = "Descrizione";
            this.descrizione_txt.Location = new Point(110, 96);
            this.descrizione_txt.Multiline = true;
            this.descrizione_txt.Name = "descrizione_txt";
            this.descrizione_txt.Size = new Size(370, 60);
            this.fissaBtn.Location = new Point(500, 12);
            this.fissaBtn.Name = "fissaBtn";
            this.fissaBtn.Size = new Size(150, 28);
            this.fissaBtn.Text = "Fissa appuntamento";
            this.fissaBtn.Click += new EventHandler(this.fissaBtn_Click);
            this.eliminaBtn.Location = new Point(500, 46);
            this.eliminaBtn.Name = "eliminaBtn";
            this.eliminaBtn.Size = new Size(150, 28);
            this.eliminaBtn.Text = "Elimina appuntamento";
            this.eliminaBtn.Click += new EventHandler(this.eliminaBtn_Click);
            this.appuntamentiGrid.AllowUserToAddRows = false;
            this.appuntamentiGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.appuntamentiGrid.Location = new Point(12, 170);
            this.appuntamentiGrid.MultiSelect = false;
            this.appuntamentiGrid.Name = "appuntamentiGrid";
            this.appuntamentiGrid.ReadOnly = true;
            this.appuntamentiGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.appuntamentiGrid.Size = new Size(660, 300);
            this.ClientSize = new Size(684, 482);
            this.Controls.AddRange(new Control[] { this.label1, this.oggetto_txt, this.label2, this.luogo_txt, this.label3, this.inizio_dt, this.label4, this.fine_dt, this.label5, this.descrizione_txt, this.fissaBtn, this.eliminaBtn, this.appuntamentiGrid });
            this.Name = "GestioneAppuntamenti1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Gestione Appuntamenti";
            ((System.ComponentModel.ISupportInitialize)(this.appuntamentiGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void carica()
        {
            DataTable t = new DataTable();
            using (SqlConnection conn = new dati(server).ConnettiDB())
            {
                // Comparing the end with today's midnight keeps appointments that already ended
                // earlier today. Rows of every agent are listed, ordered by start.
                SqlCommand cmd = new SqlCommand("SELECT id, datainizio, datafine, oggetto, luogo, descrizione FROM app WHERE datafine >= @oggi ORDER BY datainizio", conn);
                cmd.Parameters.AddWithValue("@oggi", DateTime.Today);
                new SqlDataAdapter(cmd).Fill(t);
            }
            appuntamentiGrid.DataSource = t;
            // The id column stays in the table, hidden, because eliminaBtn_Click reads the row's
            // id from it.
            appuntamentiGrid.Columns["id"].Visible = false;
        }

        private void fissaBtn_Click(object sender, EventArgs e)
        {
            // An end equal to the start passes; only an end before the start is refused.
            if (oggetto_txt.Text.Trim() == "" || fine_dt.Value < inizio_dt.Value)
            {
                MessageBox.Show("Inserire l'oggetto e una fine successiva all'inizio", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            using (SqlConnection conn = new dati(server).ConnettiDB())
            {
                // ExecuteNonQuery needs an open connection, unlike Fill in carica.
                conn.Open();
                // Label and Allday are always written as 0. The subject and place are trimmed,
                // while the description is stored as typed.
                SqlCommand cmd = new SqlCommand("INSERT INTO app (id_agente, oggetto, descrizione, Label, datainizio, datafine, luogo, Allday) VALUES (@id_agente, @oggetto, @descrizione, 0, @inizio, @fine, @luogo, 0)", conn);
                cmd.Parameters.AddWithValue("@id_agente", form.id_agente);
                cmd.Parameters.AddWithValue("@oggetto", oggetto_txt.Text.Trim());
                cmd.Parameters.AddWithValue("@descrizione", descrizione_txt.Text);
                cmd.Parameters.AddWithValue("@inizio", inizio_dt.Value);
                cmd.Parameters.AddWithValue("@fine", fine_dt.Value);
                cmd.Parameters.AddWithValue("@luogo", luogo_txt.Text.Trim());
                cmd.ExecuteNonQuery();
            }
            // The text fields are cleared, but the pickers keep their values for the next
            // appointment.
            oggetto_txt.Text = luogo_txt.Text = descrizione_txt.Text = "";
            carica();
        }

        private void eliminaBtn_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid is empty, and then nothing is deleted.
            if (appuntamentiGrid.CurrentRow == null)
                return;
            using (SqlConnection conn = new dati(server).ConnettiDB())
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand("DELETE FROM app WHERE id = @id", conn);
                cmd.Parameters.AddWithValue("@id", appuntamentiGrid.CurrentRow.Cells["id"].Value);
                cmd.ExecuteNonQuery();
            }
            carica();
        }
    }
}
