/*
 * Presents a customer lookup window. The caller passes a base SQL query, the grid shows its
 * result, and text typed in the search box narrows the list by a prefix match on the field picked
 * in the combo box. Typing only arms a timer; its tick builds the filtered query in query0 and
 * reloads the grid through popola, which also hides most columns. Choosing a row by double-click
 * or Enter reads every column of that row by header name into the private string fields, writes
 * them into one of two groups of controls on the AnagraficaClienti form chosen by txtBox, and
 * closes. The base query must accept an appended " and ..." condition, and its columns must carry
 * the header names and positions that the selection and hiding code expect.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CarSale
{
    public partial class CercaCliente : Form
    {
        /// <summary>
        /// The string fields from cognome to cell hold the values of the last selected row. Each is
        /// overwritten on every selection just before being copied into the target form, so they
        /// carry nothing from one selection to the next.
        /// </summary>
        private string cognome = "";
        private string nome = "";
        private string indirRes = "";
        private string comuneRes = "";
        private string capRes = "";
        private string provRes = "";
        private string straniero = "";
        private string luogoNascita = "";
        private string provLuogoNascita = "";
        private string dataNascita = "";
        private string sesso = "";
        private string cf = "";
        private string tipoDoc = "";
        private string dataRil = "";
        private string numDoc = "";
        private string enteRil = "";
        private string comuneRil = "";
        private string tel = "";
        private string cell = "";
        /// <summary>
        /// Base SELECT received from the caller. Every filter is appended to it, so it must end
        /// where " and &lt;condition&gt;" still forms valid SQL, that is after a WHERE clause with
        /// at least one condition and with no ORDER BY.
        /// </summary>
        private string query = "";
        /// <summary>
        /// Last composed filtered query. It is rebuilt from query on each tick or combo change
        /// rather than appended to, so filters never pile up on one another.
        /// </summary>
        private string query0 = "";
        /// <summary>
        /// Name of the field that opened the search. Only "txt_CognomePP" and "txt_cognomeIP"
        /// select a group of controls to fill; with any other value a selection copies nothing and
        /// just closes the window.
        /// </summary>
        private string txtBox = "";
        /// <summary>
        /// Form that receives the selected customer; its controls are written to directly.
        /// </summary>
        private AnagraficaClienti an;
        /// <summary>
        /// Used only to build connect.
        /// </summary>
        private MainWindow main;
        /// <summary>
        /// Data access helper built from main in the constructor; popola loads every result through
        /// it.
        /// </summary>
        private Connect connect;
        private SqlConnection conn_DB;
        /// <summary>
        /// Set to true when a load returns no dataset, so the caller can check afterwards whether
        /// anything was found. It is never reset to false.
        /// </summary>
        public bool flagNonTrovati;

        /// <summary>
        /// Builds only the controls. an, connect and txtBox stay unset, so loading and selecting
        /// rows depend on the four-argument constructor.
        /// </summary>
        public CercaCliente()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the lookup over script and remembers where to deliver the chosen customer: an is
        /// the form to fill and txtBox picks which of its field groups.
        /// </summary>
        public CercaCliente(string script, AnagraficaClienti an1, string txtBox1, MainWindow main1)
        {
            an = an1;
            main = main1;
            // connect must exist before popola runs below.
            connect = new Connect(main);
            txtBox = txtBox1;
            // The controls are created before the first load because popola binds to
            // dataGridView1.
            InitializeComponent();
            query = script;
            // With an empty script no initial load happens and the grid starts empty.
            if (query != "")
            {
                popola(query);
            }
        }
        /// <summary>
        /// Runs one search after typing. The timer is switched off first, so the query runs once
        /// and not again until the text changes.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (timer1.Enabled == true)
            {
                timer1.Enabled = false;
                // Each branch appends a prefix LIKE on the chosen column and orders by that
                // column. Doubling single quotes keeps the typed text inside the SQL string
                // literal. For example, typing d'an (the box upper-cases it to D'AN) yields " and
                // cliente.cognome LIKE 'D''AN%' order by cliente.cognome". An empty box gives LIKE
                // '%', which matches every non-null value.
                if (cercaPerComboBox.SelectedItem.Equals("Cognome"))
                {
                    query0 = query + " and cliente.cognome LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%' order by cliente.cognome";
                }
                if (cercaPerComboBox.SelectedItem.Equals("Nome"))
                {
                    query0 = query + " and cliente.nome LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%' order by cliente.nome";
                }
                if (cercaPerComboBox.SelectedItem.Equals("Data di Nascita"))
                {
                    query0 = query + " and cliente.data_n LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%' order by cliente.data_n";
                }
                if (cercaPerComboBox.SelectedItem.Equals("Luogo di Nascita"))
                {
                    query0 = query + " and cliente.luogo_n LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%' order by cliente.luogo_n";
                }
                // When no branch matched the selected item, query0 keeps its previous value and
                // that query is run again.
                popola(query0);
            }
        }

        /// <summary>
        /// Only arms the timer instead of querying. Keystrokes that arrive before it ticks, within
        /// the 200 ms interval set in the designer, therefore share a single reload.
        /// </summary>
        private void cerca_txt_TextChanged(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }

        /// <summary>
        /// Double-click delivers a row to the calling form. The row comes from the grid's
        /// CurrentCell, not from the coordinates in e.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1 != null && dataGridView1.CurrentCell != null)
            {
                // Columns are looked up by header text, so these names must match the column
                // aliases in the query; an unknown name makes Columns[...] return null and the
                // line throws. A database NULL arrives as DBNull, whose ToString() is an empty
                // string.
                cognome = dataGridView1[dataGridView1.Columns["Cognome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                nome = dataGridView1[dataGridView1.Columns["Nome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                indirRes = dataGridView1[dataGridView1.Columns["Indirizzo di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                comuneRes = dataGridView1[dataGridView1.Columns["Comune di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                capRes = dataGridView1[dataGridView1.Columns["Cap"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                provRes = dataGridView1[dataGridView1.Columns["Prov. di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                straniero = dataGridView1[dataGridView1.Columns["straniero"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                luogoNascita = dataGridView1[dataGridView1.Columns["Luogo di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                provLuogoNascita = dataGridView1[dataGridView1.Columns["Prov. Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                dataNascita = dataGridView1[dataGridView1.Columns["Data di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                sesso = dataGridView1[dataGridView1.Columns["sesso"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                cf = dataGridView1[dataGridView1.Columns["Cod. Fiscale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                tipoDoc = dataGridView1[dataGridView1.Columns["Tipo Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                dataRil = dataGridView1[dataGridView1.Columns["Rilasciato il"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                numDoc = dataGridView1[dataGridView1.Columns["Numero Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                enteRil = dataGridView1[dataGridView1.Columns["Ente Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                comuneRil = dataGridView1[dataGridView1.Columns["Comune Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                tel = dataGridView1[dataGridView1.Columns["Telefono"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                cell = dataGridView1[dataGridView1.Columns["Cellulare"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                // The txtBox string decides which group of controls on an receives the values: the
                // ones ending in PP or the ones ending in IP.
                if (txtBox.Equals("txt_CognomePP"))
                {
                    an.txt_CognomePP.Text = cognome;
                    an.txt_NomePP.Text = nome;
                    an.txt_IndResidenzaPP.Text = indirRes;
                    an.txt_ComuneResPP.Text = comuneRes;
                    an.txt_CapResidenzaPP.Text = capRes;
                    an.txt_ProvResPP.Text = provRes;
                    // Only the exact text "1" checks the box; any other value, including an empty
                    // one, clears it.
                    if (straniero.Equals("1"))
                        an.checkBoxStranieroPP.Checked = true;
                    else
                        an.checkBoxStranieroPP.Checked = false;
                    an.txt_LuogoNascitaPP.Text = luogoNascita;
                    an.txt_ProvLuogoNascitaPP.Text = provLuogoNascita;
                    // The dates go in through the Text of the date pickers, so the grid's date
                    // strings must be ones the pickers can parse.
                    an.dateTimePickerNascitaPP.Text = dataNascita;
                    an.comboBoxSessoPP.Text = sesso;
                    an.txt_CFCalcolato.Text = cf;
                    an.txt_tipoDocumentoPP.Text = tipoDoc;
                    an.dateTimePickerDataRilascioDocPP.Text = dataRil;
                    an.txt_NumDocumentoPP.Text = numDoc;
                    an.txt_rilasciatoDaPP.Text = enteRil;
                    an.txt_ComuneRilascioPP.Text = comuneRil;
                    an.txt_telefonoPP.Text = tel;
                    an.txt_CellPP.Text = cell;
                }
                else if (txtBox.Equals("txt_cognomeIP"))
                {
                    // The IP group receives the same values, but the birth date, issue date and
                    // sex go into plain text boxes here rather than into pickers and a combo box.
                    an.txt_cognomeIP.Text = cognome;
                    an.txt_nomeIP.Text = nome;
                    an.txt_IndirResIP.Text = indirRes;
                    an.txt_comuneResIP.Text = comuneRes;
                    an.txt_capResIP.Text = capRes;
                    an.txt_provResIP.Text = provRes;
                    if (straniero.Equals("1"))
                        an.stranieroCheckIP.Checked = true;
                    else
                        an.stranieroCheckIP.Checked = false;
                    an.txt_luogoNIP.Text = luogoNascita;
                    an.txt_provLuogoNIP.Text = provLuogoNascita;
                    an.txt_dataNascitaIP.Text = dataNascita;
                    an.txt_sessoIP.Text = sesso;
                    an.txt_cfIP.Text = cf;
                    an.txt_tipoDocIP.Text = tipoDoc;
                    an.txt_dataRilascioIP.Text = dataRil;
                    an.txt_numDocIP.Text = numDoc;
                    an.txt_RilasciatoDaIP.Text = enteRil;
                    an.txt_ComuneRilascioIP.Text = comuneRil;
                    an.txt_telIP.Text = tel;
                    an.txt_cellIP.Text = cell;
                }
                // The window closes even when txtBox matched neither group.
                this.Close();
            }
        }

        /// <summary>
        /// Reruns the current filter at once when the search field changes, without going through
        /// the timer. With an empty box it does nothing and the grid keeps its current rows.
        /// </summary>
        private void cercaPerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cerca_txt.Text != "")
            {
                if (cercaPerComboBox.SelectedItem.Equals("Cognome"))
                {
                    query0 = query + " and cliente.cognome LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%' order by cliente.cognome";
                }
                if (cercaPerComboBox.SelectedItem.Equals("Nome"))
                {
                    query0 = query + " and cliente.nome LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%' order by cliente.nome";
                }
                if (cercaPerComboBox.SelectedItem.Equals("Data di Nascita"))
                {
                    // Unlike the timer path, the birth date and birthplace filters here add no
                    // order by, so those rows come back in whatever order the server returns.
                    query0 = query + " and cliente.data_n LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }
                if (cercaPerComboBox.SelectedItem.Equals("Luogo di Nascita"))
                {
                    query0 = query + " and cliente.luogo_n LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }
                // As on the timer path, query0 is left unchanged when no item matches.
                popola(query0);
            }
        }

        /// <summary>
        /// Loads script through connect and binds the first table of the result to the grid,
        /// replacing whatever the grid showed before.
        /// </summary>
        private void popola(string script)
        {

            
                // Any exception from loading or from setting up the columns is swallowed with no
                // message, leaving the grid not updated or only partly updated.
                try
                {

                    DataSet ds = new DataSet();

                    // The empty DataSet created above is replaced by this result. A null result is
                    // the only no-data case handled below; a table with zero rows is bound and
                    // shown as an empty grid.
                    ds = connect.DataSetLeggiQuery(script);

                    if (ds != null)
                    {


                        // With a DataSet as the source, DataMember must name a table before the
                        // grid shows any rows; here it takes the first table's name.
                        this.dataGridView1.DataSource = ds;
                        this.dataGridView1.DataMember = ds.Tables[0].TableName;

                        // The first five columns lose header-click sorting, so the order set by
                        // the query's order by stays as displayed.
                        this.dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                        this.dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                        this.dataGridView1.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                        this.dataGridView1.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;
                        this.dataGridView1.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;

                        // Column positions, not names, decide what is hidden. Columns 2 to 6, 8,
                        // 10 and 12 to 18 are hidden, which leaves 0, 1, 7, 9, 11 and any column
                        // past 18 visible. Hidden columns still hold the values that the selection
                        // handlers read. The query must return at least 19 columns; with fewer
                        // this throws, and the catch absorbs it after the earlier columns have
                        // already been changed.
                        this.dataGridView1.Columns[2].Visible = false;
                        this.dataGridView1.Columns[3].Visible = false;
                        this.dataGridView1.Columns[4].Visible = false;
                        this.dataGridView1.Columns[5].Visible = false;
                        this.dataGridView1.Columns[6].Visible = false;
                        this.dataGridView1.Columns[8].Visible = false;
                        this.dataGridView1.Columns[10].Visible = false;
                        this.dataGridView1.Columns[12].Visible = false;
                        this.dataGridView1.Columns[13].Visible = false;
                        this.dataGridView1.Columns[14].Visible = false;
                        this.dataGridView1.Columns[15].Visible = false;
                        this.dataGridView1.Columns[16].Visible = false;
                        this.dataGridView1.Columns[17].Visible = false;
                        this.dataGridView1.Columns[18].Visible = false;
                        
                    }
                    else
                    {
                        // The message box is modal, so flagNonTrovati is set only after the user
                        // dismisses it.
                        MessageBox.Show("Non Trovati dati Utili", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.flagNonTrovati = true;
                        return;
                    }

                }
                catch
                {

                }

                
            }

        /// <summary>
        /// Sets the alternating row colour on the grid's own style, so it survives each rebind in
        /// popola.
        /// </summary>
        private void CercaCliente_Load(object sender, EventArgs e)
        {
            this.dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
        }

        /// <summary>
        /// Keys in the search box: Escape disposes the window without delivering anything. Up and
        /// Down move focus to the grid, so later arrow presses move through its rows. Enter
        /// delivers the grid's current row without leaving the box.
        /// </summary>
        private void cerca_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        
                        this.Dispose();
                        break;
                    }
                // Both arrow keys only move focus. From then on the grid's own handler receives
                // the keys.
                case Keys.Down:
                    {
                        this.dataGridView1.Focus();
                        break;
                    }
                case Keys.Up:
                    {
                        this.dataGridView1.Focus();
                        break;
                    }
                case Keys.Enter:
                    {

                        // This is the same copy as in the double-click handler. The row is the
                        // grid's current row even though focus is in the search box, and with no
                        // current cell, as after an empty result, Enter does nothing.
                        if (dataGridView1 != null && dataGridView1.CurrentCell != null)
                        {
                            cognome = dataGridView1[dataGridView1.Columns["Cognome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            nome = dataGridView1[dataGridView1.Columns["Nome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            indirRes = dataGridView1[dataGridView1.Columns["Indirizzo di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            comuneRes = dataGridView1[dataGridView1.Columns["Comune di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            capRes = dataGridView1[dataGridView1.Columns["Cap"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            provRes = dataGridView1[dataGridView1.Columns["Prov. di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            straniero = dataGridView1[dataGridView1.Columns["straniero"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            luogoNascita = dataGridView1[dataGridView1.Columns["Luogo di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            provLuogoNascita = dataGridView1[dataGridView1.Columns["Prov. Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            dataNascita = dataGridView1[dataGridView1.Columns["Data di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            sesso = dataGridView1[dataGridView1.Columns["sesso"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            cf = dataGridView1[dataGridView1.Columns["Cod. Fiscale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            tipoDoc = dataGridView1[dataGridView1.Columns["Tipo Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            dataRil = dataGridView1[dataGridView1.Columns["Rilasciato il"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            numDoc = dataGridView1[dataGridView1.Columns["Numero Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            enteRil = dataGridView1[dataGridView1.Columns["Ente Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            comuneRil = dataGridView1[dataGridView1.Columns["Comune Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            tel = dataGridView1[dataGridView1.Columns["Telefono"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            cell = dataGridView1[dataGridView1.Columns["Cellulare"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                            if (txtBox.Equals("txt_CognomePP"))
                            {
                                an.txt_CognomePP.Text = cognome;
                                an.txt_NomePP.Text = nome;
                                an.txt_IndResidenzaPP.Text = indirRes;
                                an.txt_ComuneResPP.Text = comuneRes;
                                an.txt_CapResidenzaPP.Text = capRes;
                                an.txt_ProvResPP.Text = provRes;
                                if (straniero.Equals("1"))
                                    an.checkBoxStranieroPP.Checked = true;
                                else
                                    an.checkBoxStranieroPP.Checked = false;
                                an.txt_LuogoNascitaPP.Text = luogoNascita;
                                an.txt_ProvLuogoNascitaPP.Text = provLuogoNascita;
                                an.dateTimePickerNascitaPP.Text = dataNascita;
                                an.comboBoxSessoPP.Text = sesso;
                                an.txt_CFCalcolato.Text = cf;
                                an.txt_tipoDocumentoPP.Text = tipoDoc;
                                an.dateTimePickerDataRilascioDocPP.Text = dataRil;
                                an.txt_NumDocumentoPP.Text = numDoc;
                                an.txt_rilasciatoDaPP.Text = enteRil;
                                an.txt_ComuneRilascioPP.Text = comuneRil;
                                an.txt_telefonoPP.Text = tel;
                                an.txt_CellPP.Text = cell;
                            }
                            else if (txtBox.Equals("txt_cognomeIP"))
                            {
                                an.txt_cognomeIP.Text = cognome;
                                an.txt_nomeIP.Text = nome;
                                an.txt_IndirResIP.Text = indirRes;
                                an.txt_comuneResIP.Text = comuneRes;
                                an.txt_capResIP.Text = capRes;
                                an.txt_provResIP.Text = provRes;
                                if (straniero.Equals("1"))
                                    an.stranieroCheckIP.Checked = true;
                                else
                                    an.stranieroCheckIP.Checked = false;
                                an.txt_luogoNIP.Text = luogoNascita;
                                an.txt_provLuogoNIP.Text = provLuogoNascita;
                                an.txt_dataNascitaIP.Text = dataNascita;
                                an.txt_sessoIP.Text = sesso;
                                an.txt_cfIP.Text = cf;
                                an.txt_tipoDocIP.Text = tipoDoc;
                                an.txt_dataRilascioIP.Text = dataRil;
                                an.txt_numDocIP.Text = numDoc;
                                an.txt_RilasciatoDaIP.Text = enteRil;
                                an.txt_ComuneRilascioIP.Text = comuneRil;
                                an.txt_telIP.Text = tel;
                                an.txt_cellIP.Text = cell;
                            }
                            this.Close();
                        }
                        break;
                    }
                // Right is caught but does nothing, so the caret moves in the text box as usual.
                case Keys.Right:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Keys in the grid: Escape disposes the window, and Enter delivers the current row exactly
        /// as the search box and double-click do. All other keys keep the grid's default
        /// navigation.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    {
                        
                        this.Dispose();
                        break;
                    }
                case Keys.Enter:
                    {

                        // The three selection paths copy the same nineteen columns into the same
                        // controls. A column alias or control renamed for one path must be changed
                        // in all three.
                        if (dataGridView1 != null && dataGridView1.CurrentCell != null)
                        {
                            cognome = dataGridView1[dataGridView1.Columns["Cognome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            nome = dataGridView1[dataGridView1.Columns["Nome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            indirRes = dataGridView1[dataGridView1.Columns["Indirizzo di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            comuneRes = dataGridView1[dataGridView1.Columns["Comune di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            capRes = dataGridView1[dataGridView1.Columns["Cap"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            provRes = dataGridView1[dataGridView1.Columns["Prov. di Res."].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            straniero = dataGridView1[dataGridView1.Columns["straniero"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            luogoNascita = dataGridView1[dataGridView1.Columns["Luogo di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            provLuogoNascita = dataGridView1[dataGridView1.Columns["Prov. Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            dataNascita = dataGridView1[dataGridView1.Columns["Data di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            sesso = dataGridView1[dataGridView1.Columns["sesso"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            cf = dataGridView1[dataGridView1.Columns["Cod. Fiscale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            tipoDoc = dataGridView1[dataGridView1.Columns["Tipo Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            dataRil = dataGridView1[dataGridView1.Columns["Rilasciato il"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            numDoc = dataGridView1[dataGridView1.Columns["Numero Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            enteRil = dataGridView1[dataGridView1.Columns["Ente Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            comuneRil = dataGridView1[dataGridView1.Columns["Comune Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            tel = dataGridView1[dataGridView1.Columns["Telefono"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                            cell = dataGridView1[dataGridView1.Columns["Cellulare"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                            if (txtBox.Equals("txt_CognomePP"))
                            {
                                an.txt_CognomePP.Text = cognome;
                                an.txt_NomePP.Text = nome;
                                an.txt_IndResidenzaPP.Text = indirRes;
                                an.txt_ComuneResPP.Text = comuneRes;
                                an.txt_CapResidenzaPP.Text = capRes;
                                an.txt_ProvResPP.Text = provRes;
                                if (straniero.Equals("1"))
                                    an.checkBoxStranieroPP.Checked = true;
                                else
                                    an.checkBoxStranieroPP.Checked = false;
                                an.txt_LuogoNascitaPP.Text = luogoNascita;
                                an.txt_ProvLuogoNascitaPP.Text = provLuogoNascita;
                                an.dateTimePickerNascitaPP.Text = dataNascita;
                                an.comboBoxSessoPP.Text = sesso;
                                an.txt_CFCalcolato.Text = cf;
                                an.txt_tipoDocumentoPP.Text = tipoDoc;
                                an.dateTimePickerDataRilascioDocPP.Text = dataRil;
                                an.txt_NumDocumentoPP.Text = numDoc;
                                an.txt_rilasciatoDaPP.Text = enteRil;
                                an.txt_ComuneRilascioPP.Text = comuneRil;
                                an.txt_telefonoPP.Text = tel;
                                an.txt_CellPP.Text = cell;
                            }
                            else if (txtBox.Equals("txt_cognomeIP"))
                            {
                                an.txt_cognomeIP.Text = cognome;
                                an.txt_nomeIP.Text = nome;
                                an.txt_IndirResIP.Text = indirRes;
                                an.txt_comuneResIP.Text = comuneRes;
                                an.txt_capResIP.Text = capRes;
                                an.txt_provResIP.Text = provRes;
                                if (straniero.Equals("1"))
                                    an.stranieroCheckIP.Checked = true;
                                else
                                    an.stranieroCheckIP.Checked = false;
                                an.txt_luogoNIP.Text = luogoNascita;
                                an.txt_provLuogoNIP.Text = provLuogoNascita;
                                an.txt_dataNascitaIP.Text = dataNascita;
                                an.txt_sessoIP.Text = sesso;
                                an.txt_cfIP.Text = cf;
                                an.txt_tipoDocIP.Text = tipoDoc;
                                an.txt_dataRilascioIP.Text = dataRil;
                                an.txt_numDocIP.Text = numDoc;
                                an.txt_RilasciatoDaIP.Text = enteRil;
                                an.txt_ComuneRilascioIP.Text = comuneRil;
                                an.txt_telIP.Text = tel;
                                an.txt_cellIP.Text = cell;
                            }
                            // The values are already written into an before the window closes, so
                            // the calling form keeps them after this form is gone.
                            this.Close();
                        }
                        break;
                    }
            }
        }
    }
}
