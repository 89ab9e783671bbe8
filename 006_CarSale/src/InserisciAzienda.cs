/*
 * Lists company records in a grid, filters them by a typed prefix on one chosen column, and copies
 * the double-clicked record into the text boxes of the GestioneAzienda form passed to the
 * constructor. The constructor stores the base SELECT script in query, and popola binds its
 * result. Typing enables the timer; each tick, or a change of search column when text is present,
 * appends a WHERE ... LIKE clause to that base script and calls popola again. Failures and empty
 * results show a message box and set flagNonTrovati.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CarSale
{
    public partial class InserisciAzienda : Form
    {
        /// <summary>
        /// Base SELECT script from the constructor; every filter is appended to it as a WHERE
        /// clause, so it must not already end in one.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Last filtered script built from query, shared by the timer tick and the combo box
        /// handler.
        /// </summary>
        private string query0 = "";

        private GestioneAzienda an;
        private MainWindow main;
        /// <summary>
        /// Built once from main and used by popola for every load of the grid.
        /// </summary>
        private Connect connect;
        /// <summary>
        /// Set to true when a load returns no data set or throws; nothing in this class sets it
        /// back to false.
        /// </summary>
        public bool flagNonTrovati = false;

        public InserisciAzienda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty script leaves the grid unbound, because popola is skipped.
        /// </summary>
        public InserisciAzienda(string script, GestioneAzienda an1, MainWindow main1)
        {
            this.an = an1;
            this.main = main1;
            this.connect = new Connect(main);

            InitializeComponent();

            query = script;

            if (query != "")
            {
                popola(query);
            }
        }

        /// <summary>
        /// Shows the result of script in the grid and hides the columns that are not used for
        /// browsing; the hidden columns still exist, so the double-click handler can read them by
        /// name.
        /// </summary>
        private void popola(string script)
        {
            try
            {
                // Any exception here or below, including a result set with fewer than 21 columns,
                // which makes the index lookups fail, is caught and shown as an error message.
                DataSet dataSet = connect.DataSetLeggiQuery(script);

                if (dataSet != null)
                {
                    this.dataGridView1.DataSource = dataSet;
                    this.dataGridView1.DataMember = dataSet.Tables[0].TableName;

                    // Columns are addressed by position, so the script's column order fixes which
                    // ones stay visible: 0, 9, 10, 12 and 13 remain shown and cannot be sorted.
                    this.dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dataGridView1.Columns[9].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dataGridView1.Columns[10].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dataGridView1.Columns[12].SortMode = DataGridViewColumnSortMode.NotSortable;
                    this.dataGridView1.Columns[13].SortMode = DataGridViewColumnSortMode.NotSortable;

                    this.dataGridView1.Columns[1].Visible = false;
                    this.dataGridView1.Columns[2].Visible = false;
                    this.dataGridView1.Columns[3].Visible = false;
                    this.dataGridView1.Columns[4].Visible = false;
                    this.dataGridView1.Columns[5].Visible = false;
                    this.dataGridView1.Columns[6].Visible = false;
                    this.dataGridView1.Columns[7].Visible = false;
                    this.dataGridView1.Columns[8].Visible = false;
                    this.dataGridView1.Columns[11].Visible = false;
                    this.dataGridView1.Columns[14].Visible = false;
                    this.dataGridView1.Columns[15].Visible = false;
                    this.dataGridView1.Columns[16].Visible = false;
                    this.dataGridView1.Columns[17].Visible = false;
                    this.dataGridView1.Columns[18].Visible = false;
                    this.dataGridView1.Columns[19].Visible = false;
                    this.dataGridView1.Columns[20].Visible = false;
                }
                else 
                {
                    // flagNonTrovati is set and the grid keeps its previous binding.
                    MessageBox.Show("Non Trovati dati Utili", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    flagNonTrovati = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception has the same effect on flagNonTrovati as an empty result.
                MessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                flagNonTrovati = true;
            }
        }

        /// <summary>
        /// The timer is enabled by every keystroke and turns itself off on the first tick, so one
        /// query runs per tick after typing, at the 200 ms interval set on the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.timer1.Enabled)
            {
                this.timer1.Enabled = false;

                // The selected item picks the column filtered. Single quotes are doubled so the
                // typed text stays inside the SQL literal, and % makes it a prefix match: typing
                // D'AN on Comune gives " where azienda.citta LIKE 'D''AN%'".
                if (this.cercaPerComboBox.SelectedItem.Equals("Ragione Sociale"))
                {
                    // The text box forces upper case, so the typed prefix always arrives in
                    // capitals.
                    query0 = query + " where azienda.rag_soc LIKE '" + this.cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.cercaPerComboBox.SelectedItem.Equals("Comune"))
                {
                    query0 = query + " where azienda.citta LIKE '" + this.cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.cercaPerComboBox.SelectedItem.Equals("Indirizzo"))
                {
                    query0 = query + " where azienda.via LIKE '" + this.cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.cercaPerComboBox.SelectedItem.Equals("Responsabile"))
                {
                    query0 = query + " where azienda.responsabile LIKE '" + this.cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                // With an empty box the pattern is just '%', which matches every row whose chosen
                // column is not NULL.
                popola(query0);
            }
        }

        /// <summary>
        /// Only arms the timer; the search itself runs in timer1_Tick.
        /// </summary>
        private void cerca_txt_TextChanged(object sender, EventArgs e)
        {
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Reads every field of the current row by column header name, so each named column,
        /// including "capitale" in lower case, must exist in the bound result.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string ragsoc = "";
            string parIva = "";
            string codFis = "";
            string ccia = "";
            string numCcia = "";
            string dataRea = "";
            string numRea = "";
            string dataIsc = "";
            string numIsc = "";
            string responsabile = "";
            string via = "";
            string cap = "";
            string comune = "";
            string prov = "";
            string telefono = "";
            string cell = "";
            string fax = "";
            string email = "";
            string sito = "";
            string anno = "";
            string note = "";
            string capitale = "";

            // A double-click before any data is bound leaves CurrentCell null and does nothing.
            if (this.dataGridView1 != null && this.dataGridView1.CurrentCell != null)
            {
                // DBNull cells become empty strings through ToString.
                ragsoc = this.dataGridView1[this.dataGridView1.Columns["Rag. Sociale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                parIva = this.dataGridView1[this.dataGridView1.Columns["Partita Iva"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                codFis = this.dataGridView1[this.dataGridView1.Columns["Cod. Fiscale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                ccia = this.dataGridView1[this.dataGridView1.Columns["CCIA"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                numCcia = this.dataGridView1[this.dataGridView1.Columns["N° CCIA"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                dataRea = this.dataGridView1[this.dataGridView1.Columns["Data Aut. Reg."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString().ToString();
                numRea = this.dataGridView1[this.dataGridView1.Columns["N° Aut. Reg."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                dataIsc = this.dataGridView1[this.dataGridView1.Columns["Data Iscrizione Albo"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString().ToString();
                numIsc = this.dataGridView1[this.dataGridView1.Columns["N° Iscrizione Albo"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                responsabile = this.dataGridView1[this.dataGridView1.Columns["Responsabile"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                via = this.dataGridView1[this.dataGridView1.Columns["Indirizzo"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                cap = this.dataGridView1[this.dataGridView1.Columns["Cap"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                comune = this.dataGridView1[this.dataGridView1.Columns["Comune"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                prov = this.dataGridView1[this.dataGridView1.Columns["Provincia"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                telefono = this.dataGridView1[this.dataGridView1.Columns["Telefono"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                cell = this.dataGridView1[this.dataGridView1.Columns["Cellulare"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                fax = this.dataGridView1[this.dataGridView1.Columns["Fax"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                email = this.dataGridView1[this.dataGridView1.Columns["Email"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                sito = this.dataGridView1[this.dataGridView1.Columns["Sito Web"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                anno = this.dataGridView1[this.dataGridView1.Columns["Anno"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                note = this.dataGridView1[this.dataGridView1.Columns["Note"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                capitale = this.dataGridView1[this.dataGridView1.Columns["capitale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                // Writes the values straight into GestioneAzienda's text boxes, so that form must
                // stay open while this one is shown.
                this.an.txt_ragSocAz.Text = ragsoc;
                this.an.txt_partitaIvaAz.Text = parIva;
                this.an.txt_codFiscAz.Text = codFis;
                this.an.txt_cciaAz.Text = ccia;
                this.an.txt_dataAutRegAz1.Text = dataRea;
                this.an.txt_numAutRegAz.Text = numRea;
                this.an.txt_responsabileAz.Text = responsabile;
                this.an.txt_indirizzoAz.Text = via;
                this.an.txt_capAz.Text = cap;
                this.an.txt_comuneAz.Text = comune;
                this.an.txt_provAz.Text = prov;
                this.an.txt_telAz.Text = telefono;
                this.an.txt_cellAz.Text = cell;
                this.an.txt_faxAz.Text = fax;
                this.an.txt_emailAz.Text = email;
                this.an.txt_sitoWebAz.Text = sito;
                this.an.txt_annoAz.Text = anno;
                this.an.txt_noteAzienda.Text = note;
                this.an.txt_nrCciaAz.Text = numCcia;
                this.an.txt_dataIscrAlboAz.Text = dataIsc;
                this.an.txt_nrIscrAlboAz.Text = numIsc;
                this.an.txt_capitaleAz.Text = capitale;
                // Closes this form once the copy is done, so a single double-click both picks and
                // returns the record.
                Close();
            }
        }

        /// <summary>
        /// Runs str and returns the first column of the first row as an int, or 0 when there is no
        /// row or a SqlException occurs. The first column must be an int, otherwise GetInt32
        /// throws, and that exception is not caught here.
        /// </summary>
        public int get(string str)
        {
            // Uses its own Connect and connection instead of the connect field.
            Connect connect = new Connect(main);

            try
            {
                SqlConnection conn = connect.ConnettiDB();

                int vet1 = 0;
                conn.Open();
                SqlDataReader rdr; //Serve per leggere i dati
                SqlCommand query = new SqlCommand(str, conn);
                rdr = query.ExecuteReader();

                // Only the first row is read; any further rows are ignored.
                if (rdr.Read())
                {
                    vet1 = rdr.GetInt32(0);
                }
                conn.Close();
                return vet1;
            }
            catch (SqlException) {
                // A database error gives the same 0 as an empty result.
                return 0;
            }
        }

        /// <summary>
        /// Re-runs the search right away when the column changes, with the same clause building as
        /// timer1_Tick.
        /// </summary>
        private void cercaPerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            // With an empty search box, changing the column does not reload the grid.
            if (this.cerca_txt.Text != "")
            {

                if (this.cercaPerComboBox.SelectedItem.Equals("Ragione Sociale"))
                {
                    query0 = query + " where azienda.rag_soc LIKE '" + this.cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.cercaPerComboBox.SelectedItem.Equals("Comune"))
                {
                    query0 = query + " where azienda.citta LIKE '" + this.cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.cercaPerComboBox.SelectedItem.Equals("Indirizzo"))
                {
                    query0 = query + " where azienda.via LIKE '" + this.cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }
                if (this.cercaPerComboBox.SelectedItem.Equals("Responsabile"))
                {
                    query0 = query + " where azienda.responsabile LIKE '" + this.cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                // Called directly, not through the timer, so a column change gives one immediate
                // query.
                this.popola(query0);
            }
        }
    }
}
