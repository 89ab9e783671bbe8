/*
 * Prints rows of the database through a stored report layout. On Load the form lists the layouts
 * of the given type. With exactly one it prints at once and closes; with several it waits for a
 * choice in the grid. stampa fetches and decodes the chosen layout, then binds it to the rows Dati
 * returns. Dati runs the query Comando picks for the type, using the filters the constructor
 * normalised through pattern. Campi reuses Dati to expose a type's columns. The static server
 * decides where both the layouts and the rows are read.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace modelli_stampa
{
    /// <summary>
    /// Prints through a stored template: the templates of the type are read from stampe.modelli, the rows the
    /// arguments select from carsproject, and the chosen template is shown filled with them in the preview.
    /// With one template it opens at once; with several the user picks one. An id of 0 selects every row.
    /// The text filters are LIKE patterns, given with or without surrounding quotes ("'%%'" or "%%").
    /// da_data and a_data select nothing in these lists.
    /// </summary>
    public class ApridocEsterno : Form
    {
        string tipo;
        int idVeicolo, idMoto, idCliente;
        string like, targa, telaio, matricola;
        /// <summary>
        /// Static, so one assignment changes the server for every later Load and stampa of any
        /// instance; it is read only when those run, so setting it after construction but before
        /// Show still takes effect.
        /// </summary>
        public static string server = "localhost\\GARNODEX";
        /// <summary>
        /// Used only to obtain the connections that read the layouts; the row queries in Dati open
        /// their own connection.
        /// </summary>
        dati_stampe dt = new dati_stampe();
        private DataGridView modelliGrid;
        private Button stampaBtn;
        private Button chiudiBtn;

        public ApridocEsterno(string tipo, int a, int b, int c, int da_cercare, int idmoto, int idfattura, string like, string targa, int da_data, int a_data, string telaio, string matricola)
        {
            this.tipo = tipo;
            // Of the ids, only these three are kept; the vehicle id comes from da_cercare and the
            // customer id from idfattura.
            this.idVeicolo = da_cercare;
            this.idMoto = idmoto;
            this.idCliente = idfattura;
            // Filters are normalised once here, so every later query receives a bare LIKE pattern.
            this.like = pattern(like);
            this.targa = pattern(targa);
            this.telaio = pattern(telaio);
            this.matricola = pattern(matricola);
            InitializeComponent();
            this.Text = "Stampa: " + tipo;
        }

        /// <summary>
        /// Null or empty becomes "%", which matches everything; a value wrapped in single quotes
        /// loses them, e.g. "'%ros%'" gives "%ros%"; anything else, including a lone "'", is
        /// returned unchanged.
        /// </summary>
        static string pattern(string s)
        {
            if (s == null || s == "")
                return "%";
            if (s.Length >= 2 && s.StartsWith("'") && s.EndsWith("'"))
                return s.Substring(1, s.Length - 2);
            return s;
        }

        private void ApridocEsterno_Load(object sender, EventArgs e)
        {
            DataSet modelli = null;
            try
            {
                using (SqlConnection conn = dt.ConnettiDB(server))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("select nome, id from modelli where tipo_modello = @tipo order by nome", conn);
                    cmd.Parameters.AddWithValue("@tipo", tipo);
                    modelli = new DataSet();
                    new SqlDataAdapter(cmd).Fill(modelli);
                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message);
                // Close is posted rather than called, so the form shuts after Load has returned
                // instead of during it.
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            DataTable t = modelli.Tables[0];
            if (t.Rows.Count == 0)
            {
                MessageBox.Show("Non esiste nessun modello di stampa per: " + tipo, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                BeginInvoke(new MethodInvoker(Close));
                return;
            }
            modelliGrid.DataSource = t;
            // The id stays in the bound table because the click handlers read it from the selected
            // row, but the user sees only the names.
            modelliGrid.Columns["id"].Visible = false;
            // A single layout needs no choice: it is printed straight away and the list form is
            // dismissed.
            if (t.Rows.Count == 1)
            {
                stampa((int)t.Rows[0]["id"]);
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        /// <summary>
        /// Loads the template and shows it filled with the selected rows.
        /// </summary>
        public void stampa(int idModello)
        {
            try
            {
                byte[] b = null;
                using (SqlConnection conn = dt.ConnettiDB(server))
                {
                    conn.Open();
                    SqlCommand cmd = new SqlCommand("exec getModelloStampa @id", conn);
                    cmd.Parameters.AddWithValue("@id", idModello);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // An id with no stored layout prints nothing and shows no message.
                        if (!reader.Read())
                            return;
                        // The first column holds the layout as Base64 text and the second its
                        // length in bytes; Resize trims the decoded array to that length or pads
                        // it with zero bytes, e.g. 12 decoded bytes with a length of 10 keep the
                        // first 10.
                        b = Convert.FromBase64String(reader.GetString(0));
                        Array.Resize(ref b, reader.GetInt32(1));
                    }
                }
                XtraReport report = new XtraReport();
                report.LoadLayout(new MemoryStream(b));
                // Dati returns null for a type without a query, which leaves the layout without
                // data; only SqlException is caught, so an error from decoding or loading the
                // layout reaches the caller.
                report.DataSource = Dati(tipo, server, idVeicolo, idMoto, idCliente, like, targa, telaio, matricola);
                report.ShowPreview();
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// The query of each type: customers and prospects by id and surname, cars and motorbikes by id and
        /// plate, contracts of the consignment cars (or of the motorbike given) with their owner.
        /// </summary>
        static SqlCommand Comando(string tipo, int idVeicolo, int idMoto, int idCliente, string like, string targa, string telaio, string matricola)
        {
            string sql;
            // Stays 0 only where a case leaves it so, and 0 means every row in the queries that
            // test @id = 0.
            int id = 0;
            switch (tipo)
            {
                case "Elenco Clienti":
                    sql = "select * from clienti where (@id = 0 or id = @id) and cognome like @like order by cognome, nome";
                    id = idCliente;
                    break;
                case "Elenco Clienti Potenziali":
                    sql = "select * from cliente_potenziale where (@id = 0 or id = @id) and cognome like @like order by cognome, nome";
                    id = idCliente;
                    break;
                case "Elenco Veicoli":
                    sql = "select MA.descrizione as marca, MO.DESCRIZIONE as modello, V.* from veicoli V inner join modelli MO on MO.id = V.id_modello inner join marche MA on MA.id = MO.id_marca where (@id = 0 or V.id = @id) and V.targa like @targa order by MA.descrizione, MO.DESCRIZIONE";
                    id = idVeicolo;
                    break;
                case "Elenco Motocicli":
                    sql = "select MA.descrizione as marca, MO.DESCRIZIONE as modello, M.* from motocicli M inner join modelli_moto MO on MO.id = M.id_modello inner join marche_moto MA on MA.id = MO.id_marca where (@id = 0 or M.id = @id) and M.targa like @targa order by MA.descrizione, MO.DESCRIZIONE";
                    id = idMoto;
                    break;
                case "Contratti":
                    // A motorbike id takes precedence over the car id; this query has no 0 case,
                    // so it returns rows only for that exact motorbike.
                    if (idMoto != 0)
                    {
                        sql = "select MA.descrizione as marca, MO.DESCRIZIONE as modello, M.*, C.nome, C.cognome, C.CF, C.via, C.cap, C.citta, C.provincia from motocicli M inner join modelli_moto MO on MO.id = M.id_modello inner join marche_moto MA on MA.id = MO.id_marca left join veicoli_cliente VC on VC.id_moto = M.id left join clienti C on C.id = VC.id_cliente where M.id = @id";
                        id = idMoto;
                    }
                    else
                    {
                        // With @id 0 every car whose c_vendita is '1' is returned, otherwise only
                        // that car whatever its c_vendita; the left joins keep cars without an
                        // owner, with null customer fields, and repeat a car once per linked
                        // owner.
                        sql = "select MA.descrizione as marca, MO.DESCRIZIONE as modello, V.*, C.nome, C.cognome, C.CF, C.via, C.cap, C.citta, C.provincia from veicoli V inner join modelli MO on MO.id = V.id_modello inner join marche MA on MA.id = MO.id_marca left join veicoli_cliente VC on VC.id_veicolo = V.id left join clienti C on C.id = VC.id_cliente where (@id = 0 and V.c_vendita = '1') or V.id = @id";
                        id = idVeicolo;
                    }
                    break;
                default:
                    return null;
            }
            // All three parameters are added whatever the query, so each text uses the ones it
            // needs; the command gets its connection only in Dati.
            SqlCommand cmd = new SqlCommand(sql);
            cmd.Parameters.AddWithValue("@id", id);
            cmd.Parameters.AddWithValue("@like", like);
            cmd.Parameters.AddWithValue("@targa", targa);
            return cmd;
        }

        /// <summary>
        /// The rows a template of the type is filled with (table named after the type). Null for a type with no query.
        /// </summary>
        public static DataSet Dati(string tipo, string server, int idVeicolo, int idMoto, int idCliente, string like, string targa, string telaio, string matricola)
        {
            SqlCommand cmd = Comando(tipo, idVeicolo, idMoto, idCliente, like, targa, telaio, matricola);
            if (cmd == null)
                return null;
            // The connection is closed when the block ends, after Fill has copied the rows into
            // the returned DataSet.
            using (SqlConnection conn = new SqlConnection("Data Source=" + server + ";Initial Catalog=carsproject;User Id=sa;Password=<password>"))
            {
                cmd.Connection = conn;
                conn.Open();
                DataSet ds = new DataSet();
                // The filled table takes the type as its name, e.g. "Contratti".
                new SqlDataAdapter(cmd).Fill(ds, tipo);
                return ds;
            }
        }

        /// <summary>
        /// The columns a template of the type can show, without rows (for the designer); null when unknown or unreachable.
        /// </summary>
        public static DataSet Campi(string tipo)
        {
            try
            {
                // With ids of -1 the id filters match only id -1 and the empty patterns match only
                // empty values, so usually no row comes back while Fill still builds the columns;
                // a null type becomes "" and so yields null.
                return Dati(tipo ?? "", "localhost\\GARNODEX", -1, -1, -1, "", "", "", "");
            }
            catch (SqlException)
            {
                return null;
            }
        }

        private void stampaBtn_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row; the form stays open afterwards, so another
            // layout can be printed.
            if (modelliGrid.CurrentRow != null)
                stampa((int)modelliGrid.CurrentRow.Cells["id"].Value);
        }

        private void modelliGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which has no id to read.
            if (e.RowIndex >= 0)
                stampa((int)modelliGrid.Rows[e.RowIndex].Cells["id"].Value);
        }

        private void chiudiBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.modelliGrid = new DataGridView();
            this.stampaBtn = new Button();
            this.chiudiBtn = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.modelliGrid)).BeginInit();
            this.SuspendLayout();
            this.modelliGrid.AllowUserToAddRows = false;
            this.modelliGrid.AllowUserToDeleteRows = false;
            this.modelliGrid.ReadOnly = true;
            this.modelliGrid.MultiSelect = false;
            this.modelliGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.modelliGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.modelliGrid.RowHeadersVisible = false;
            this.modelliGrid.Location = new Point(12, 12);
            this.modelliGrid.Name = "modelliGrid";
            this.modelliGrid.Size = new Size(360, 200);
            this.modelliGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.modelliGrid_CellDoubleClick);
            this.stampaBtn.Location = new Point(216, 222);
            this.stampaBtn.Name = "stampaBtn";
            this.stampaBtn.Size = new Size(75, 25);
            this.stampaBtn.Text = "Stampa";
            this.stampaBtn.Click += new EventHandler(this.stampaBtn_Click);
            this.chiudiBtn.Location = new Point(297, 222);
            this.chiudiBtn.Name = "chiudiBtn";
            this.chiudiBtn.Size = new Size(75, 25);
            this.chiudiBtn.Text = "Chiudi";
            this.chiudiBtn.Click += new EventHandler(this.chiudiBtn_Click);
            this.ClientSize = new Size(384, 259);
            this.Controls.AddRange(new Control[] { this.modelliGrid, this.stampaBtn, this.chiudiBtn });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ApridocEsterno";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.ApridocEsterno_Load);
            ((System.ComponentModel.ISupportInitialize)(this.modelliGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
