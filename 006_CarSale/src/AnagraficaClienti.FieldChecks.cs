/*
 * Handles per-field input on the client registry form: it caps text lengths, keeps postcode fields
 * to digits, opens lookup windows on click, maps keys on the date fields to navigation and
 * actions, and checks the database for duplicate tax codes and VAT numbers. KeyPress handlers set
 * each TextBox's MaxLength and filter characters. MouseClick handlers open CercaComune or
 * RilasciatoDa windows, passing this form and the target field's name. Leave handlers on the
 * company tax-code and VAT fields run a parameterised lookup only while an.Salvato is false, and
 * they warn without blocking. The form shares the an and main references with the windows and
 * connections it creates, and closing this form also closes an.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CarSale
{
    public partial class AnagraficaClienti : Form
    {

        /// <summary>
        /// Static, so this one value is shared by every instance of AnagraficaClienti in the
        /// process rather than held per window.
        /// </summary>
        private static string nomeAzienda = "";//Nome dellazienda con la quale cLezione effettua la Connessione
        private static string nomeUtenteConnesso = "";//Nome dell'utente connesso attualmente
        private static int idAzienda = 0;//id azienda con cui si è effettuata la Connessione

        /// <summary>
        /// The controls are declared as public fields, so code outside this class can read and set
        /// them directly through a reference to the form.
        /// </summary>
        public TextBox txt_rilasciatoDaPP;
        public TextBox txt_ComuneRilascioPP;
        public TextBox txt_ComuneRilascioPC;
        public TextBox txt_rilasciatoDaPC;
        public TextBox txt_ComuneResPP;
        public TextBox txt_LuogoNascitaPP;
        public TextBox txt_tipoDocumentoPP;
        public TextBox txt_CognomePP;
        public TextBox txt_NomePP;
        public TextBox txt_NumDocumentoPP;
        public ComboBox comboBoxSessoPP;
        public TextBox txt_CFCalcolato;
        public CheckBox checkBoxStranieroPP;
        public TextBox txt_tipoDocRapLegPC;
        public TextBox txt_provLuogNascRapLegPC;
        public TextBox txt_luogNascRapLegPC;
        public TextBox txt_comunePC;
        public TextBox txt_comuneIA;
        public TextBox txt_capFilialeIA;
        public TextBox txt_comuneFilialeIA;
        /// <summary>
        /// Declared as a ComboBox even though its name starts with txt_, so its selection is read
        /// as a combo box, not as free text.
        /// </summary>
        public ComboBox txt_sessoRappLegPC;
        public TextBox txt_ragSocPC;
        public TextBox txt_numDocRapLegPC;
        public TextBox txt_indirizzoPC;
        public TextBox txt_nomeRapLegPC;
        public TextBox txt_cognRapLegPC;
        public TextBox txt_partIvaPC;
        public TextBox txt_cfPC;
        public CheckBox stranieroCheckIP;
        public TextBox txt_ComuneRilascioIP;
        public TextBox txt_provLuogoNIP;
        public ComboBox txt_sessoIP;
        public TextBox txt_RilasciatoDaIP;
        public TextBox txt_numDocIP;
        public TextBox txt_tipoDocIP;
        public TextBox txt_luogoNIP;
        public TextBox txt_capResIP;
        public TextBox txt_comuneResIP;
        public TextBox txt_IndirResIP;
        public TextBox txt_nomeIP;
        public TextBox txt_cognomeIP;
        public TextBox txt_cfIP;
        public TextBox txt_ragSocIA;
        public TextBox txt_indirizzoIA;
        public TextBox txt_partIvaIA;
        public TextBox txt_cfIA;
        public TextBox txt_cfRapPC;
        /// <summary>
        /// Its Salvato flag decides whether the Leave handlers below run their duplicate checks,
        /// and it is closed together with this form.
        /// </summary>
        public AnagraficaAutoveicoli an;//Oggetto che rappresenta il form precedente
        /// <summary>
        /// Passed to every Connect and CercaComune created here, so database access and lookup
        /// windows depend on this reference being set before those handlers run.
        /// </summary>
        private MainWindow main;


        /// <summary>
        /// MaxLength is set again on every key press instead of once at load, so the cap applies
        /// only from the first key typed in the field; text set by code before that is not cut.
        /// </summary>
        private void txt_ragSocIA_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_ragSocIA.MaxLength = 50;
        }

        private void txt_comuneIA_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_comuneIA.MaxLength = 30;
        }

        private void txt_comuneFilialeIA_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_comuneFilialeIA.MaxLength = 30;
        }

        /// <summary>
        /// The postcode accepts only characters IsNumeric accepts, plus Backspace; for example
        /// typing 'a' sets Handled, so the character is dropped, while '7' goes through up to the
        /// 5-character cap.
        /// </summary>
        private void txt_capFilialeIA_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_capFilialeIA.MaxLength = 5;
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)(Keys.Back))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The lookup opens only for a non-foreign client and only when the field already holds
        /// text; an empty field or a checked foreign box makes the click do nothing.
        /// </summary>
        private void txt_comuneResIP_MouseClick(object sender, MouseEventArgs e)
        {
            if (stranieroCheckIP.Checked == false)//se non è uno straniero
            {
                if (txt_comuneResIP.Text != "")
                {
                    // The field name is passed as a string so CercaComune knows which control of
                    // this form the choice is meant for.
                    string txt = "txt_comuneResIP";
                    // The query has no WHERE clause, so every row of comuni is listed with its
                    // description, province and postcode.
                    string query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                    CercaComune cercaComune = new CercaComune(query, this, txt, main);
                    cercaComune.Show();
                }
            }
        }

        /// <summary>
        /// Follows the same rules as the residence lookup: the birthplace window opens only when
        /// the client is not foreign and the field is not empty.
        /// </summary>
        private void txt_luogoNIP_MouseClick(object sender, MouseEventArgs e)
        {
            if (stranieroCheckIP.Checked == false)
            {
                if (txt_luogoNIP.Text != "")
                {
                    string txt = "txt_luogoNIP";
                    string query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                    CercaComune cercaComune = new CercaComune(query, this, txt, main);
                    cercaComune.Show();
                }
            }
        }

        /// <summary>
        /// Opens the RilasciatoDa chooser instead of a municipality search, under the same
        /// foreign-client and non-empty-text conditions.
        /// </summary>
        private void txt_RilasciatoDaIP_MouseClick(object sender, MouseEventArgs e)
        {
            if (stranieroCheckIP.Checked == false)
            {
                if (txt_RilasciatoDaIP.Text != "")
                {
                    RilasciatoDa rilDa = new RilasciatoDa(this, "txt_RilasciatoDaIP");
                    rilDa.Show();
                }
            }
        }

        /// <summary>
        /// Runs the municipality search for the document's place of issue, again skipped for
        /// foreign clients or an empty field.
        /// </summary>
        private void txt_ComuneRilascioIP_MouseClick(object sender, MouseEventArgs e)
        {
            if (stranieroCheckIP.Checked == false)
            {
                if (txt_ComuneRilascioIP.Text != "")
                {
                    string txt = "txt_ComuneRilascioIP";
                    string query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
                    CercaComune cercaComune = new CercaComune(query, this, txt, main);
                    cercaComune.Show();
                }
            }
        }

        private void txt_cognomeIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_cognomeIP.MaxLength = 30;
        }

        private void txt_nomeIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_nomeIP.MaxLength = 30;
        }

        private void txt_IndirResIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_IndirResIP.MaxLength = 50;
        }

        private void txt_comuneResIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_comuneResIP.MaxLength = 40;
        }

        /// <summary>
        /// Works the same way as the branch postcode field: a 5-character cap, and anything
        /// IsNumeric rejects is swallowed except Backspace.
        /// </summary>
        private void txt_capResIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_capResIP.MaxLength = 5;
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)(Keys.Back))
            {
                e.Handled = true;
            }
        }

        private void txt_luogoNIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_luogoNIP.MaxLength = 30;
        }

        /// <summary>
        /// Keyboard map for the birth-date field: Return moves forward to the sex combo, PageUp
        /// (Keys.Prior) goes back to the birth province, Escape disposes the whole form, F10 saves,
        /// F5 and F6 print, End calls tornaIndietro, and PageDown is caught but does nothing.
        /// </summary>
        private void txt_dataNascitaIP_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //ACCETTA
                    txt_sessoIP.Focus();
                    break;
                case Keys.Escape: //ESCE DALLA FINESTRA

                    // Disposing removes this form and its controls at once, so any unsaved input
                    // on it is lost.
                    this.Dispose();
                    break;
                case Keys.Prior:

                    txt_provLuogoNIP.Focus();
                    break;
                case Keys.F10:

                    // F10 runs the form-wide save from any of the date fields that use this key
                    // map.
                    salvaGlobale();
                    break;
                case Keys.F5:

                    stampaRegistro();
                    break;
                case Keys.F6:

                    stampaCertRottamazione();
                    break;
                case Keys.End:

                    tornaIndietro();
                    break;
                case Keys.Next:
                    break;
            }
        }

        private void txt_tipoDocIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_tipoDocIP.MaxLength = 30;
        }

        /// <summary>
        /// Same key map for the document-issue date: Return moves on to the document number, PageUp
        /// goes back to the document type.
        /// </summary>
        private void txt_dataRilascioIP_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //ACCETTA
                    txt_numDocIP.Focus();
                    break;
                case Keys.Escape: //ESCE DALLA FINESTRA

                    this.Dispose();
                    break;
                case Keys.Prior:

                    txt_tipoDocIP.Focus();
                    break;
                case Keys.F10:

                    salvaGlobale();
                    break;
                case Keys.F5:

                    stampaRegistro();
                    break;
                case Keys.F6:

                    stampaCertRottamazione();
                    break;
                case Keys.End:

                    tornaIndietro();
                    break;
                case Keys.Next:
                    break;
            }
        }

        private void txt_numDocIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_numDocIP.MaxLength = 30;
        }

        private void txt_RilasciatoDaIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_RilasciatoDaIP.MaxLength = 30;
        }

        private void txt_ComuneRilascioIP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_ComuneRilascioIP.MaxLength = 30;
        }

        private void txt_indirizzoIA_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_indirizzoIA.MaxLength = 50;
        }

        private void txt_ragSocPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_ragSocPC.MaxLength = 50;
        }

        private void txt_indirizzoPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_indirizzoPC.MaxLength = 50;
        }

        private void txt_comunePC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_comunePC.MaxLength = 30;
        }

        private void txt_cognRapLegPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_cognRapLegPC.MaxLength = 30;
        }

        private void txt_nomeRapLegPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_nomeRapLegPC.MaxLength = 30;
        }

        private void txt_luogNascRapLegPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_luogNascRapLegPC.MaxLength = 50;
        }

        /// <summary>
        /// Same key map for the legal representative's birth date: Return goes to its sex combo,
        /// PageUp to its birth province.
        /// </summary>
        private void txt_dataNRapLegPC_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //ACCETTA
                    txt_sessoRappLegPC.Focus();
                    break;
                case Keys.Escape: //ESCE DALLA FINESTRA

                    this.Dispose();
                    break;
                case Keys.Prior:

                    txt_provLuogNascRapLegPC.Focus();
                    break;
                case Keys.F10:

                    salvaGlobale();
                    break;
                case Keys.F5:

                    stampaRegistro();
                    break;
                case Keys.F6:

                    stampaCertRottamazione();
                    break;
                case Keys.End:

                    tornaIndietro();
                    break;
                case Keys.Next:
                    break;
            }
        }

        /// <summary>
        /// A 20-character cap, longer than the 16 characters of an Italian personal tax code, so
        /// this field does not enforce that length.
        /// </summary>
        private void txt_cfRapPC_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            txt_cfRapPC.MaxLength = 20;
        }

        private void txt_tipoDocRapLegPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_tipoDocRapLegPC.MaxLength = 30;
        }

        /// <summary>
        /// Same key map for the representative's document date: Return goes to the document number,
        /// PageUp to the document type.
        /// </summary>
        private void txt_dataRilDocRapLegPC_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //ACCETTA
                    txt_numDocRapLegPC.Focus();
                    break;
                case Keys.Escape: //ESCE DALLA FINESTRA

                    this.Dispose();
                    break;
                case Keys.Prior:

                    txt_tipoDocRapLegPC.Focus();
                    break;
                case Keys.F10:

                    salvaGlobale();
                    break;
                case Keys.F5:

                    stampaRegistro();
                    break;
                case Keys.F6:

                    stampaCertRottamazione();
                    break;
                case Keys.End:

                    tornaIndietro();
                    break;
                case Keys.Next:
                    break;
            }
        }

        private void txt_numDocRapLegPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_numDocRapLegPC.MaxLength = 30;
        }

        private void txt_rilasciatoDaPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_rilasciatoDaPC.MaxLength = 30;
        }

        private void txt_ComuneRilascioPC_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_ComuneRilascioPC.MaxLength = 30;
        }

        private void txt_CognomePP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_CognomePP.MaxLength = 30;
        }

        private void txt_NomePP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_NomePP.MaxLength = 30;
        }

        private void txt_IndResidenzaPP_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void txt_ComuneResPP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_ComuneResPP.MaxLength = 30;
        }

        private void txt_LuogoNascitaPP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_LuogoNascitaPP.MaxLength = 30;
        }

        /// <summary>
        /// Same key map on the owner's birth-date picker: Return goes to the sex combo, PageUp back
        /// to the foreign-client checkbox.
        /// </summary>
        private void dateTimePickerNascitaPP_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //ACCETTA
                    comboBoxSessoPP.Focus();
                    break;
                case Keys.Escape: //ESCE DALLA FINESTRA

                    this.Dispose();
                    break;
                case Keys.Prior:

                    checkBoxStranieroPP.Focus();
                    break;
                case Keys.F10:

                    salvaGlobale();
                    break;
                case Keys.F5:

                    stampaRegistro();
                    break;
                case Keys.F6:

                    stampaCertRottamazione();
                    break;
                case Keys.End:

                    tornaIndietro();
                    break;
                case Keys.Next:
                    break;
            }
        }

        private void txt_tipoDocumentoPP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_tipoDocumentoPP.MaxLength = 30;
        }

        private void txt_NumDocumentoPP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_NumDocumentoPP.MaxLength = 30;
        }

        private void txt_rilasciatoDaPP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_rilasciatoDaPP.MaxLength = 30;
        }

        private void txt_ComuneRilascioPP_KeyPress(object sender, KeyPressEventArgs e)
        {
            txt_ComuneRilascioPP.MaxLength = 30;
        }

        /// <summary>
        /// Same key map on the owner's document-issue picker: Return goes to the document number,
        /// PageUp to the document type.
        /// </summary>
        private void dateTimePickerDataRilascioDocPP_KeyDown_1(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return: //ACCETTA
                    txt_NumDocumentoPP.Focus();
                    break;
                case Keys.Escape: //ESCE DALLA FINESTRA

                    this.Dispose();
                    break;
                case Keys.Prior:

                    txt_tipoDocumentoPP.Focus();
                    break;
                case Keys.F10:

                    salvaGlobale();
                    break;
                case Keys.F5:

                    stampaRegistro();
                    break;
                case Keys.F6:

                    stampaCertRottamazione();
                    break;
                case Keys.End:

                    tornaIndietro();
                    break;
                case Keys.Next:
                    break;
            }
        }

        /// <summary>
        /// Unlocks the calculated tax code so the user can overwrite it by hand; the white
        /// background shows that it is now editable.
        /// </summary>
        private void modificaCfBtn_Click(object sender, EventArgs e)
        {
            txt_CFCalcolato.ReadOnly = false;
            txt_CFCalcolato.BackColor = Color.White;
        }

        /// <summary>
        /// Does the same for the legal representative's tax code field.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            txt_cfRapPC.ReadOnly = false;
            txt_cfRapPC.BackColor = Color.White;
        }

        /// <summary>
        /// Does the same for the tax code field in the IP section.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            txt_cfIP.ReadOnly = false;
            txt_cfIP.BackColor = Color.White;
        }

        private void txt_comunePC_Leave(object sender, EventArgs e)
        {
            
        }

        private void txt_luogNascRapLegPC_Leave(object sender, EventArgs e)
        {
            
        }

        private void txt_comuneResIP_Leave(object sender, EventArgs e)
        {
            
        }

        private void txt_luogoNIP_Leave(object sender, EventArgs e)
        {
            
        }

        private void txt_comuneIA_Leave(object sender, EventArgs e)
        { 
        }

        private void txt_comuneFilialeIA_Leave(object sender, EventArgs e)
        {
            
        }

        private void txt_cfRapPC_Leave(object sender, EventArgs e)
        {
            
        }

        private void txt_cfIP_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The duplicate lookup runs only while an.Salvato is false; once it is true, leaving the
        /// field makes no database call.
        /// </summary>
        private void txt_cfPC_Leave(object sender, EventArgs e)
        {
            if (an.Salvato == false)
            {
                controllaCF_PC(txt_cfPC.Text);
            }
        }

        /// <summary>
        /// Looks up a client whose CF equals cf and that has a proprietario row described
        /// 'Proprietario Azienda'. The WHERE test on proprietario.descrizione drops clients with no
        /// matching proprietario row, even though the join is LEFT. If a row is found, a warning
        /// box is shown and nothing else changes.
        /// </summary>
        public void controllaCF_PC(string cf)
        {
            //Creo nuovo oggetto di Connect
            Connect connettore = new Connect(main);
            //Query di input
            string ins = "select distinct cliente.id from cliente LEFT JOIN proprietario on proprietario.id_cliente=cliente.id where cliente.CF = @cf and proprietario.descrizione = 'Proprietario Azienda'";
            // Only SqlException is caught here; any other exception from opening the connection or
            // reading leaves this method and goes to the caller.
            try
            {
                //Prendo Connessione
                SqlConnection conn = connettore.ConnettiDB();
                // Starts at 0 and changes only if the reader returns a row, so 0 is used as the
                // "no match" value.
                int id = 0;
                //Apro connessione
                conn.Open();
                //Oggetto che rappresenta il risultato della query
                SqlDataReader myReader;
                //Creo comando sulla query con la connessione
                SqlCommand myCommand = new SqlCommand(ins, conn);
                // cf is sent as a parameter, not joined into the SQL text, and a null argument is
                // turned into an empty string before binding.
                myCommand.Parameters.AddWithValue("@cf", cf ?? "");
                //Eseguo comando
                myReader = myCommand.ExecuteReader();
                //Leggo
                if (myReader.Read())
                {

                    // Only the first row is read; DISTINCT together with the single-row read means
                    // several matching clients still give just one id.
                    id = myReader.GetInt32(0);

                }
                //Chiudo connessione
                conn.Close();
                // A found id only triggers an error-styled message; the field keeps its value and
                // saving is not blocked.
                if (id != (0))//se ci sono righe
                {
                    MessageBox.Show("Esiste già nel Database un Proprietario di tipo Azienda avente il Codice Fiscale: " + cf + Environment.NewLine + Environment.NewLine + "Controllarne l'esattezza e in tal caso invece di continuare IMPORTARE direttamente tutti i dati di tale Proprietario cliccando sul tasto Cerca!" + Environment.NewLine + Environment.NewLine + "Salvando verranno modificati i dati di tale Proprietario!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            catch (SqlException e)
            {
                // A database error is shown as its raw message, and the method then returns as if
                // no duplicate were found.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Same Salvato gate as the owner tax-code field, but this one checks the company agent's
        /// CF.
        /// </summary>
        private void txt_cfIA_Leave(object sender, EventArgs e)
        {
            if (an.Salvato == false)
            {
                controllaCF_IA(txt_cfIA.Text);
            }
        }

        /// <summary>
        /// Same lookup pattern as controllaCF_PC, but it joins incaricato and matches the
        /// description 'Incaricato Azienda', so an owner with the same CF does not trigger this
        /// warning.
        /// </summary>
        public void controllaCF_IA(string cf)
        {
            //Creo nuovo oggetto di Connect
            Connect connettore = new Connect(main);
            //Query di input
            string ins = "select distinct cliente.id from cliente LEFT JOIN incaricato on incaricato.id_cliente=cliente.id where cliente.CF = @cf and incaricato.descrizione = 'Incaricato Azienda'";
            try
            {
                //Prendo Connessione
                SqlConnection conn = connettore.ConnettiDB();
                int id = 0;
                //Apro connessione
                conn.Open();
                //Oggetto che rappresenta il risultato della query
                SqlDataReader myReader;
                //Creo comando sulla query con la connessione
                SqlCommand myCommand = new SqlCommand(ins, conn);
                // A null cf is bound as an empty string, so the query still runs and simply
                // compares against "".
                myCommand.Parameters.AddWithValue("@cf", cf ?? "");
                //Eseguo comando
                myReader = myCommand.ExecuteReader();
                //Leggo
                if (myReader.Read())
                {

                    id = myReader.GetInt32(0);

                }
                //Chiudo connessione
                conn.Close();
                // A non-zero id means at least one matching agent exists; the message advises
                // importing that record through the search button instead.
                if (id != (0))//se ci sono righe
                {
                    MessageBox.Show("Esiste già nel Database un Incaricato Concessionario avente il Codice Fiscale: " + cf + Environment.NewLine + Environment.NewLine + "Controllarne l'esattezza e in tal caso invece di continuare IMPORTARE direttamente tutti i dati di tale Incaricato cliccando sul tasto Cerca!"  + Environment.NewLine + Environment.NewLine + "Salvando verranno modificati i dati di tale Incaricato!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The owner's VAT number gets the same gated duplicate check on leaving the field.
        /// </summary>
        private void txt_partIvaPC_Leave(object sender, EventArgs e)
        {
            if (an.Salvato == false)
            {
                controllaPI_PC(txt_partIvaPC.Text);
            }
        }

        /// <summary>
        /// Same as controllaCF_PC but it matches cliente.pi instead of cliente.CF, still limited to
        /// 'Proprietario Azienda' rows.
        /// </summary>
        public void controllaPI_PC(string pi)
        {
            //Creo nuovo oggetto di Connect
            Connect connettore = new Connect(main);
            //Query di input
            string ins = "select distinct cliente.id from cliente LEFT JOIN proprietario on proprietario.id_cliente=cliente.id where cliente.pi = @pi and proprietario.descrizione = 'Proprietario Azienda'";
            try
            {
                //Prendo Connessione
                SqlConnection conn = connettore.ConnettiDB();
                int id = 0;
                //Apro connessione
                conn.Open();
                //Oggetto che rappresenta il risultato della query
                SqlDataReader myReader;
                //Creo comando sulla query con la connessione
                SqlCommand myCommand = new SqlCommand(ins, conn);
                myCommand.Parameters.AddWithValue("@pi", pi ?? "");
                //Eseguo comando
                myReader = myCommand.ExecuteReader();
                //Leggo
                if (myReader.Read())
                {

                    id = myReader.GetInt32(0);

                }
                //Chiudo connessione
                conn.Close();
                // A non-zero id again means a match; the warning quotes the VAT number that was
                // entered.
                if (id != (0))//se ci sono righe
                {
                    MessageBox.Show("Esiste già nel Database un Proprietario di tipo Azienda avente la Partita Iva: " + pi + Environment.NewLine + Environment.NewLine + "Controllarne l'esattezza e in tal caso invece di continuare IMPORTARE direttamente tutti i dati di tale Proprietario cliccando sul tasto Cerca!" + Environment.NewLine + Environment.NewLine + "Salvando verranno modificati i dati di tale Proprietario!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The company agent's VAT number gets the same gated check.
        /// </summary>
        private void txt_partIvaIA_Leave(object sender, EventArgs e)
        {
            if (an.Salvato == false)
            {
                controllaPI_IA(txt_partIvaIA.Text);
            }
        }

        /// <summary>
        /// Matches cliente.pi against agent rows described 'Incaricato Azienda', the VAT-number
        /// version of controllaCF_IA.
        /// </summary>
        public void controllaPI_IA(string pi)
        {
            //Creo nuovo oggetto di Connect
            Connect connettore = new Connect(main);
            //Query di input
            string ins = "select distinct cliente.id from cliente LEFT JOIN incaricato on incaricato.id_cliente=cliente.id where cliente.pi = @pi and incaricato.descrizione = 'Incaricato Azienda'";
            try
            {
                //Prendo Connessione
                SqlConnection conn = connettore.ConnettiDB();
                int id = 0;
                //Apro connessione
                conn.Open();
                //Oggetto che rappresenta il risultato della query
                SqlDataReader myReader;
                //Creo comando sulla query con la connessione
                SqlCommand myCommand = new SqlCommand(ins, conn);
                myCommand.Parameters.AddWithValue("@pi", pi ?? "");
                //Eseguo comando
                myReader = myCommand.ExecuteReader();
                //Leggo
                if (myReader.Read())
                {

                    id = myReader.GetInt32(0);

                }
                //Chiudo connessione
                conn.Close();
                if (id != (0))//se ci sono righe
                {
                    MessageBox.Show("Esiste già nel Database un Incaricato Concessionario avente la Partita Iva: " + pi + Environment.NewLine + Environment.NewLine + "Controllarne l'esattezza e in tal caso invece di continuare IMPORTARE direttamente tutti i dati di tale Incaricato cliccando sul tasto Cerca!" + Environment.NewLine + Environment.NewLine + "Salvando verranno modificati i dati di tale Incaricato!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
            catch (SqlException e)
            {
                // As in the other checks, a SqlException only shows its message and the method
                // ends without a warning.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Closing this form also closes the AnagraficaAutoveicoli form held in an, so the two
        /// windows close together.
        /// </summary>
        private void AnagraficaClienti_FormClosed(object sender, FormClosedEventArgs e)
        {
            an.Close();
        }

        /// <summary>
        /// Passes the new-transaction request to an.resetta1; any reset is done by that form, not
        /// by this one.
        /// </summary>
        private void nuovoMovimentoBtn_Click(object sender, EventArgs e)
        {
            an.resetta1();
        }

    }
}
