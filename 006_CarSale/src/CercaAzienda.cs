/*
 * Shows a search dialog for client companies and copies the chosen one into an AnagraficaClienti
 * form. The constructor stores a base SQL script and runs it at once through
 * Connect.DataSetLeggiQuery, binding the first table to the grid and hiding most columns. Typing
 * arms a 200 ms timer, and each tick runs one search: it appends a LIKE prefix condition on the
 * column picked in the combo box to the base script and reloads the grid. Changing the combo box
 * reruns the search at once. A double-click or Enter copies every field of the current row into
 * the target form's text boxes and closes, and Escape disposes the dialog.
 */
using System;
using System.Windows.Forms;

namespace CarSale
{
    public partial class CercaAzienda : Form
    {
        #region variabili
        /// <summary>
        /// Hold the values of the selected row on their way from the grid to the target form; they
        /// are overwritten in full on each selection and read nowhere else here.
        /// </summary>
        String rag_socPC = "";
        String cfPC = "";
        String piPC = "";
        String indirizzoPC = "";
        String comunePC = "";
        String capPC = "";
        String provPC = "";
        String telPC = "";
        String faxPC = "";
        String cognomePC = "";
        String nomePC = "";
        String luogoNascPC = "";
        String provLuogNascPC = "";
        String dataNascPC = "";
        String sessoPC = "";
        String cf_rapPC = "";
        String tipoDocPC = "";
        String dataRilPC = "";
        String numDocPC = "";
        String enteRilPC = "";
        String comuneRilPC = "";
        /// <summary>
        /// query is the base script passed to the constructor and is only assigned there; query0 is
        /// that script plus the current filter, rebuilt on every search. Since filters are appended
        /// as " and ...", the base script must be one that can take an extra AND condition at its
        /// end.
        /// </summary>
        String query = "";
        String query0 = "";
        String txtBox = "";
        #endregion

        /// <summary>
        /// Form whose public text boxes receive the selected row; only the three-argument
        /// constructor sets an, main and connect.
        /// </summary>
        AnagraficaClienti an;
        MainWindow main;
        Connect connect;
        System.Data.SqlClient.SqlConnection conn_DB = null;


        /// <summary>
        /// Set to true when a query returns no DataSet. Because the constructor already runs the
        /// first query, a caller can read this right after construction, before showing the dialog;
        /// once set, nothing here clears it.
        /// </summary>
        public bool flagNonTrovati;

        /// <summary>
        /// Builds only the controls; no script, connection or target form is set up.
        /// </summary>
        public CercaAzienda()
        {
            InitializeComponent();       
        }

        /// <summary>
        /// connect is created and query is stored before popola runs, and popola must come after
        /// InitializeComponent because it binds to dataGridView1. An empty script skips the first
        /// load, so the grid stays empty until a search is made.
        /// </summary>
        public CercaAzienda(String script, AnagraficaClienti an1, MainWindow main1)
        {
            an = an1;
            main = main1;
            connect = new Connect(main);
            InitializeComponent();
            query = script;
            if (query != "")
            {
                popola(query);
            }

        }

        //popola la dataGridView
        private void popola(String script)
        {
            // Binds the first table of the result to the grid, then adjusts columns by position,
            // so the script must return at least 21 columns in the order noted beside each index.
            // Any exception, for example from a result with fewer columns, is swallowed by the
            // empty catch, and the grid keeps whatever state it had reached.
            try
            {
                
                // A null DataSet is the "nothing found" case handled in the else branch below.
                System.Data.DataSet ds = connect.DataSetLeggiQuery(script);

                if (ds != null)
                {
                    // Rebinding replaces the rows of the previous search, so the sort and
                    // visibility settings below are applied again on every call.
                    dataGridView1.DataSource = ds;
                    dataGridView1.DataMember = ds.Tables[0].TableName;


                    // Only the first five columns are made non-sortable; the others keep the
                    // grid's default sort mode.
                    dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;  //idCliente
                    dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;  //spazio
                    dataGridView1.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;  //rag.soc
                    dataGridView1.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;  //cf
                    dataGridView1.Columns[4].SortMode = DataGridViewColumnSortMode.NotSortable;  //pi

                    // Hiding leaves the columns in the grid, so the selection handlers can still
                    // read them by name. Columns 0, 3, 4, 9 and 13, plus any beyond 20, stay
                    // visible.
                    dataGridView1.Columns[1].Visible = false;  //spazio
                    dataGridView1.Columns[2].Visible = false;  //rag.soc
                    dataGridView1.Columns[5].Visible = false;  //indirizzo
                    dataGridView1.Columns[6].Visible = false;  //comune
                    dataGridView1.Columns[7].Visible = false;  //cap
                    dataGridView1.Columns[8].Visible = false;  //prov

                    dataGridView1.Columns[10].Visible = false;  //cognome
                    dataGridView1.Columns[11].Visible = false;  //nome
                    dataGridView1.Columns[12].Visible = false;  //luogo nascita
                    dataGridView1.Columns[14].Visible = false;  //data di nascita
                    dataGridView1.Columns[15].Visible = false;  //tipo documento
                    dataGridView1.Columns[16].Visible = false;  //data rilascio
                    dataGridView1.Columns[17].Visible = false;  //num documento
                    dataGridView1.Columns[18].Visible = false;  //rilasciato da
                    dataGridView1.Columns[19].Visible = false;  //comune rilascio
                    dataGridView1.Columns[20].Visible = false;  //prov di nascita

                }
                else
                {
                    // Shows a message and sets the flag; the grid keeps whatever it showed before.
                    MessageBox.Show("Non Trovati dati Utili", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    flagNonTrovati = true;
                    return;
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// The first keystroke after a tick enables the timer. About 200 ms later the tick turns it
        /// off before searching, so keystrokes in between cause a single query with whatever text
        /// the box then holds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if(timer1.Enabled)
            {
                timer1.Enabled = false; 

                // The four checks are independent, but the combo items are distinct, so at most
                // one builds query0. The text box forces upper case; the text is trimmed and
                // single quotes are doubled. For example, typing " o'neil " with "Ragione Sociale"
                // picked gives query + " and cliente.rag_soc LIKE 'O''NEIL%'". An empty box gives
                // LIKE '%', which matches every non-null value.
                if (cercaPerComboBox.SelectedItem.Equals("Ragione Sociale"))
                {
                    query0 = query + " and cliente.rag_soc LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                if (cercaPerComboBox.SelectedItem.Equals("Comune"))
                {
                    query0 = query + " and cliente.citta LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                if (cercaPerComboBox.SelectedItem.Equals("Indirizzo"))
                {
                    query0 = query + " and cliente.via LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                if (cercaPerComboBox.SelectedItem.Equals("Rappresentante Legale"))
                {
                    query0 = query + " and cliente.cognome LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                // Runs the filtered script; query itself is left untouched, so each search starts
                // again from the base script.
                popola(query0);
            }
        }

        /// <summary>
        /// Only arms the timer; the query is built and run in timer1_Tick.
        /// </summary>
        private void cerca_txt_TextChanged(object sender, EventArgs e)
        {    
            timer1.Enabled = true;
            
            
        }


        /// <summary>
        /// Reads the row of the current cell rather than e.RowIndex. In practice these are the same
        /// after a double-click, since the click selects the cell.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            if (dataGridView1 != null && dataGridView1.CurrentCell != null)
            {
                // Cells are found by column name, which for these generated columns is the result
                // column name, so hidden columns can be read as well. Each lookup needs that exact
                // name in the result, or it fails. A database NULL arrives as DBNull, and its
                // ToString gives an empty string.
                rag_socPC = dataGridView1[dataGridView1.Columns["Rag. Sociale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                cfPC = dataGridView1[dataGridView1.Columns["Cod. Fiscale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                piPC = dataGridView1[dataGridView1.Columns["Partita Iva"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                indirizzoPC = dataGridView1[dataGridView1.Columns["Indirizzo"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                comunePC = dataGridView1[dataGridView1.Columns["Comune"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                capPC = dataGridView1[dataGridView1.Columns["Cap"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                provPC = dataGridView1[dataGridView1.Columns["Provincia"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                telPC = dataGridView1[dataGridView1.Columns["Telefono"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                faxPC = dataGridView1[dataGridView1.Columns["Fax"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                cognomePC = dataGridView1[dataGridView1.Columns["Cognome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                nomePC = dataGridView1[dataGridView1.Columns["Nome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                luogoNascPC = dataGridView1[dataGridView1.Columns["Luogo di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                provLuogNascPC = dataGridView1[dataGridView1.Columns["Prov. di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                dataNascPC = dataGridView1[dataGridView1.Columns["Data di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                sessoPC = dataGridView1[dataGridView1.Columns["sesso"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                cf_rapPC = dataGridView1[dataGridView1.Columns["CF Rappr. Legale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                tipoDocPC = dataGridView1[dataGridView1.Columns["Tipo Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                dataRilPC = dataGridView1[dataGridView1.Columns["Rilasciato il"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                numDocPC = dataGridView1[dataGridView1.Columns["Nr. Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                enteRilPC = dataGridView1[dataGridView1.Columns["Rilasciato da"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                comuneRilPC = dataGridView1[dataGridView1.Columns["Comune Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();


                // Overwrites whatever the target form's text boxes held, including fields the user
                // may have typed there.
                an.txt_ragSocPC.Text = rag_socPC;
                an.txt_cfPC.Text = cfPC;
                an.txt_partIvaPC.Text = piPC;
                an.txt_indirizzoPC.Text = indirizzoPC;
                an.txt_comunePC.Text = comunePC;
                an.txt_capPC.Text = capPC;
                an.txt_provPC.Text = provPC;
                an.txt_telPC.Text = telPC;
                an.txt_faxPC.Text = faxPC;

                an.txt_cognRapLegPC.Text = cognomePC;
                an.txt_nomeRapLegPC.Text = nomePC;
                an.txt_luogNascRapLegPC.Text = luogoNascPC;
                an.txt_provLuogNascRapLegPC.Text = provLuogNascPC;
                an.txt_dataNRapLegPC1.Text = dataNascPC;
                an.txt_sessoRappLegPC.Text = sessoPC;
                an.txt_cfRapPC.Text = cf_rapPC;

                an.txt_tipoDocRapLegPC.Text = tipoDocPC;
                an.txt_dataRilDocRapLegPC1.Text = dataRilPC;
                an.txt_numDocRapLegPC.Text = numDocPC;
                an.txt_rilasciatoDaPC.Text = enteRilPC;
                an.txt_ComuneRilascioPC.Text = comuneRilPC;

                // Closes the dialog only after every field has been copied.
                Close();
            }
        }

        /// <summary>
        /// Reruns the search at once with the current text, bypassing the timer. If the box is
        /// empty, nothing happens and the grid keeps its rows.
        /// </summary>
        private void cercaPerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cerca_txt.Text != "")
            {

                if (cercaPerComboBox.SelectedItem.Equals("Ragione Sociale"))
                {
                    query0 = query + " and cliente.rag_soc LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                if (cercaPerComboBox.SelectedItem.Equals("Comune"))
                {
                    query0 = query + " and cliente.citta LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                if (cercaPerComboBox.SelectedItem.Equals("Indirizzo"))
                {
                    query0 = query + " and cliente.via LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                if (cercaPerComboBox.SelectedItem.Equals("Rappresentante Legale"))
                {
                    query0 = query + " and cliente.cognome LIKE '" + cerca_txt.Text.Trim().Replace("'", "''") + "%'";
                }

                popola(query0);
            }
        }

        /// <summary>
        /// Runs once when the form is first shown and colours every other row of the grid.
        /// </summary>
        private void CercaAzienda_Load(object sender, EventArgs e)
        {
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.LightYellow;
        }

        /// <summary>
        /// Lets the user work from the text box alone. Escape disposes the dialog without copying.
        /// Enter takes the current grid row, just as a double-click does. Up and Down hand focus to
        /// the grid.
        /// </summary>
        private void cerca_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.Return:
                    // Without a current cell, for example with an empty grid, Enter does nothing
                    // and the dialog stays open.
                    if (dataGridView1 != null && dataGridView1.CurrentCell != null)
                    {
                        rag_socPC = dataGridView1[dataGridView1.Columns["Rag. Sociale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        cfPC = dataGridView1[dataGridView1.Columns["Cod. Fiscale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        piPC = dataGridView1[dataGridView1.Columns["Partita Iva"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        indirizzoPC = dataGridView1[dataGridView1.Columns["Indirizzo"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        comunePC = dataGridView1[dataGridView1.Columns["Comune"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        capPC = dataGridView1[dataGridView1.Columns["Cap"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        provPC = dataGridView1[dataGridView1.Columns["Provincia"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        telPC = dataGridView1[dataGridView1.Columns["Telefono"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        faxPC = dataGridView1[dataGridView1.Columns["Fax"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                        cognomePC = dataGridView1[dataGridView1.Columns["Cognome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        nomePC = dataGridView1[dataGridView1.Columns["Nome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        luogoNascPC = dataGridView1[dataGridView1.Columns["Luogo di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        provLuogNascPC = dataGridView1[dataGridView1.Columns["Prov. di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        dataNascPC = dataGridView1[dataGridView1.Columns["Data di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        sessoPC = dataGridView1[dataGridView1.Columns["sesso"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        cf_rapPC = dataGridView1[dataGridView1.Columns["CF Rappr. Legale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                        tipoDocPC = dataGridView1[dataGridView1.Columns["Tipo Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        dataRilPC = dataGridView1[dataGridView1.Columns["Rilasciato il"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        numDocPC = dataGridView1[dataGridView1.Columns["Nr. Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        enteRilPC = dataGridView1[dataGridView1.Columns["Rilasciato da"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        comuneRilPC = dataGridView1[dataGridView1.Columns["Comune Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();


                        an.txt_ragSocPC.Text = rag_socPC;
                        an.txt_cfPC.Text = cfPC;
                        an.txt_partIvaPC.Text = piPC;
                        an.txt_indirizzoPC.Text = indirizzoPC;
                        an.txt_comunePC.Text = comunePC;
                        an.txt_capPC.Text = capPC;
                        an.txt_provPC.Text = provPC;
                        an.txt_telPC.Text = telPC;
                        an.txt_faxPC.Text = faxPC;

                        an.txt_cognRapLegPC.Text = cognomePC;
                        an.txt_nomeRapLegPC.Text = nomePC;
                        an.txt_luogNascRapLegPC.Text = luogoNascPC;
                        an.txt_provLuogNascRapLegPC.Text = provLuogNascPC;
                        an.txt_dataNRapLegPC1.Text = dataNascPC;
                        an.txt_sessoRappLegPC.Text = sessoPC;
                        an.txt_cfRapPC.Text = cf_rapPC;

                        an.txt_tipoDocRapLegPC.Text = tipoDocPC;
                        an.txt_dataRilDocRapLegPC1.Text = dataRilPC;
                        an.txt_numDocRapLegPC.Text = numDocPC;
                        an.txt_rilasciatoDaPC.Text = enteRilPC;
                        an.txt_ComuneRilascioPC.Text = comuneRilPC;

                        // Closes after the copy, matching the double-click path.
                        Close();
                    }
                    break;

                // These keys only move focus, so the grid's selection changes on the next arrow
                // press, not on this one.
                case Keys.Down:
                    dataGridView1.Focus();
                    break;

                case Keys.Up:
                    dataGridView1.Focus();
                    break;
            }
        }

        /// <summary>
        /// Handles the same Escape and Enter keys when the grid has focus. Arrow keys are left to
        /// the grid's own row navigation.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Dispose();
                    break;
                case Keys.Return:
                    // Copies the current row into the target form in the same order and by the
                    // same column names as the double-click handler, then closes.
                    if (dataGridView1 != null && dataGridView1.CurrentCell != null)
                    {
                        rag_socPC = dataGridView1[dataGridView1.Columns["Rag. Sociale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        cfPC = dataGridView1[dataGridView1.Columns["Cod. Fiscale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        piPC = dataGridView1[dataGridView1.Columns["Partita Iva"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        indirizzoPC = dataGridView1[dataGridView1.Columns["Indirizzo"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        comunePC = dataGridView1[dataGridView1.Columns["Comune"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        capPC = dataGridView1[dataGridView1.Columns["Cap"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        provPC = dataGridView1[dataGridView1.Columns["Provincia"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        telPC = dataGridView1[dataGridView1.Columns["Telefono"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        faxPC = dataGridView1[dataGridView1.Columns["Fax"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                        cognomePC = dataGridView1[dataGridView1.Columns["Cognome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        nomePC = dataGridView1[dataGridView1.Columns["Nome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        luogoNascPC = dataGridView1[dataGridView1.Columns["Luogo di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        provLuogNascPC = dataGridView1[dataGridView1.Columns["Prov. di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        dataNascPC = dataGridView1[dataGridView1.Columns["Data di Nascita"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        sessoPC = dataGridView1[dataGridView1.Columns["sesso"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        cf_rapPC = dataGridView1[dataGridView1.Columns["CF Rappr. Legale"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();

                        tipoDocPC = dataGridView1[dataGridView1.Columns["Tipo Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        dataRilPC = dataGridView1[dataGridView1.Columns["Rilasciato il"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        numDocPC = dataGridView1[dataGridView1.Columns["Nr. Documento"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        enteRilPC = dataGridView1[dataGridView1.Columns["Rilasciato da"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                        comuneRilPC = dataGridView1[dataGridView1.Columns["Comune Rilascio"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();


                        an.txt_ragSocPC.Text = rag_socPC;
                        an.txt_cfPC.Text = cfPC;
                        an.txt_partIvaPC.Text = piPC;
                        an.txt_indirizzoPC.Text = indirizzoPC;
                        an.txt_comunePC.Text = comunePC;
                        an.txt_capPC.Text = capPC;
                        an.txt_provPC.Text = provPC;
                        an.txt_telPC.Text = telPC;
                        an.txt_faxPC.Text = faxPC;

                        an.txt_cognRapLegPC.Text = cognomePC;
                        an.txt_nomeRapLegPC.Text = nomePC;
                        an.txt_luogNascRapLegPC.Text = luogoNascPC;
                        an.txt_provLuogNascRapLegPC.Text = provLuogNascPC;
                        an.txt_dataNRapLegPC1.Text = dataNascPC;
                        an.txt_sessoRappLegPC.Text = sessoPC;
                        an.txt_cfRapPC.Text = cf_rapPC;

                        an.txt_tipoDocRapLegPC.Text = tipoDocPC;
                        an.txt_dataRilDocRapLegPC1.Text = dataRilPC;
                        an.txt_numDocRapLegPC.Text = numDocPC;
                        an.txt_rilasciatoDaPC.Text = enteRilPC;
                        an.txt_ComuneRilascioPC.Text = comuneRilPC;

                        Close();
                    }
                    break;
            }
        }
    }
}
