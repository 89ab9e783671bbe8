/*
 * Reads the movement fields typed into the text boxes of an and writes them to the movimenti and
 * raccoglitore tables, asking the user before it overwrites a movement that already exists.
 * insertMovimento first copies each non-empty box into a field of this form. It then picks one of
 * eight SQL texts, depending on which ids are non-zero and whether an amount was typed, and binds
 * the typed values through parametriMovimento. insertRaccoglitore runs after it only on the update
 * path. Each database helper opens its own connection from a new Connect, runs one command and
 * closes it; on SqlException it shows a message box instead of throwing, so the caller sees 0 or
 * no change rather than an error.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace CarSale
{
	/// <summary>
	/// Classe per la gestione dei nuovi clienti
	/// </summary>
	public partial class AnagraficaClienti : System.Windows.Forms.Form
	{
		/// <summary>
		/// metodo che viene chiamato dal bottone annulla e serve a resettare i campi
		/// </summary>
		public void resetta(){
			// Both forms are closed and a fresh AnagraficaAutoveicoli takes their place, so
			// resetting replaces the screen rather than clearing its boxes; the constructor still
			// reads an.idAzienda and the two captions of main after the close calls.
			this.Close();
			this.an.Close();
			AnagraficaAutoveicoli nuovo = new AnagraficaAutoveicoli(this.main.barStaticItem6.Caption, this.main.barStaticItem8.Caption, this.an.idAzienda, this.main);
			nuovo.Show();
			// The new form is shown and then pushed behind the other windows.
			nuovo.SendToBack();
		}
		/// <summary>
		/// metodo che serve per fare l'inserimento dei raccoglitori nel db
		/// </summary>
		/// <param name="idMovimento">parametro di add, contenente l'id del mov</param>
		/// <param name="raccoglitore">parametro di add, contenente il contenuto del txtbox in anagy aautoveicoli</param>
		public void insertRaccoglitore(string idMovimento, string raccoglitore){
			//creo l'istanza della classe connect

			Connect c = new Connect(this.main);
			SqlConnection con;
			//inizializzo la variabile delle stringhe
			string strSQL = "";
			// raccId stays 0 when get finds no row or reports a SqlException, and 0 is read as
			// meaning no collector row exists yet.
			int raccId = 0;

			//query di select del raccoglitore associato al mov 

			string strSelect = "select id from raccoglitore where id_movimento = @idMovimento";
			// The lookup keys on the movement-number text box of an, not on the idMovimento
			// argument; the update below does the same, and only the insert uses idMovimento.
			raccId = this.get(strSelect, new SqlParameter("@idMovimento", this.an.numMovimento_txt.Text));

			// An existing row is rewritten in place and the method returns, so one call writes at
			// most one row; in both branches a null raccoglitore is stored as an empty
			// description.
			if (raccId != 0){
				strSQL = "update raccoglitore set descrizione = @descrizione, id_movimento = @idMovimento" 
					+ " where raccoglitore.id = " + raccId;
				this.update(strSQL, new SqlParameter("@descrizione", raccoglitore ?? ""),
					new SqlParameter("@idMovimento", this.an.numMovimento_txt.Text));
				return;
			}

			try
			{
				// The connection is opened here and closed after the insert command has run.
				con = c.ConnettiDB(); 
				con.Open();
				SqlCommand insert = new SqlCommand("insert into raccoglitore(descrizione, id_movimento) values (@descrizione, @idMovimento)", con);
				insert.Parameters.AddWithValue("@descrizione", raccoglitore ?? "");
				insert.Parameters.AddWithValue("@idMovimento", idMovimento);
				if (!idMovimento.Equals(null)){
					insert.ExecuteNonQuery();
				}
				con.Close();
			}
			catch (SqlException e)
			{
				MessageBox.Show(e.Message);
			}
		}
		/// <summary>
		/// metodo che inserisce o aggiorna un movimento e il raccoglitore collegato
		/// </summary>
		public void insertMovimento(){

			//creo l'istanza della classe connect

			Connect c = new Connect(this.main);
			SqlConnection con;
			//inizializzo la variabile delle stringhe
			string strSQL = "";
			// id stays 0 when the movement is not found, and 0 selects the insert branch further
			// down.
			int id = 0;

			try
			{
				con = c.ConnettiDB(); 

				//controlli sugli attributi messi a tempo

				if (this.an.numMovimento_txt.Text != ""){
					this.nrMov = this.an.numMovimento_txt.Text;
					nrMov = nrMov.Replace("'", "`");
				}

				// Like the movement number, each field below is overwritten only when its box is
				// non-empty, so an empty box leaves the value the field already held, possibly
				// from an earlier save.
				if (this.an.formulario_txt.Text != ""){
					this.formulario = this.an.formulario_txt.Text;
				}

				if (this.an.dataCarico_txt.Text != ""){
					this.dataCarico = an.dataCarico_txt.Text;
				}

				if (an.txt_oraCarico.Text != ""){
					this.oraCarico = an.txt_oraCarico.Text;
				}

				// If none of the three radio buttons is checked, tipoInterv keeps its earlier
				// value; the three words set here are spliced into the SQL text as a quoted
				// literal.
				if (an.DemolizRadioBtn.Checked){
					this.tipoInterv = "demolizione";
				}
				else if (an.SmontRadioBtn.Checked){
					this.tipoInterv = "smontaggio";
				}
				else if (an.VenditaRadioBtn.Checked){
					this.tipoInterv = "vendita";
				}

				if (an.dataInterv_txt.Text != ""){
					this.dataInterv = an.dataInterv_txt.Text;
				}
				// The two dates guarded by flags on an are copied whenever the flag is set, even
				// if the box is empty, unlike the other fields.
				if (an.setDataConsPra){
					this.dataConsPra = an.dataConsPra_txt.Text;
				}

				if (an.ricevPra_txt.Text != ""){
					this.ricevutaPra = an.ricevPra_txt.Text;
				}

				if (an.pra_txt.Text != ""){
					this.pra = an.pra_txt.Text;
				}
				if (an.nrRicPra_txt.Text != ""){
					this.nrRicPra = an.nrRicPra_txt.Text;
				}

				if (an.setDataRadiaz){
					this.dataRadiaz = an.dataRadiaz_txt.Text;
				}

				if (an.notaPra_txt.Text != ""){
					this.notePra = an.notaPra_txt.Text;
				}

				//query di select del mov 
				string strSelect = "select id from movimenti where id = @idMovimento";

				// The typed movement number is looked up as movimenti.id; a non-zero result means
				// the row already exists.
				id = this.get(strSelect, new SqlParameter("@idMovimento", an.numMovimento_txt.Text));

				//imposto la stringa SQL update	
				string strSQLUp = "";

				if (id != 0){
					// Only Yes writes anything; No and Cancel both leave the database untouched
					// and simply leave the switch.
					switch (MessageBox.Show("Movimento già presente nel Database,\naggiornare i relativi dati?", "Aggiornare movimento?",
						MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
					{

						case DialogResult.Yes:
						{

							// Three switches select one of eight SQL texts: a non-empty amount box
							// adds id_importo, a non-zero idIncaricato adds id_inc, and a non-zero
							// idSedeConcessionario adds id_sede_conc. For example, amount '100',
							// idIncaricato 5 and idSedeConcessionario 0 fall to the second branch,
							// which sets id_inc and id_importo and leaves id_sede_conc as stored.
							// The ids are concatenated into the text, while the typed fields go
							// through the @ parameters.
							if (this.an.importo_txt.Text != ""){
								if (this.an.idIncaricato != 0 && an.idSedeConcessionario != 0){
									strSQLUp = "update movimenti set id_prop = " + an.idProprietario + ", id_inc = " + an.idIncaricato + 
										", id_sede_conc = " + an.idSedeConcessionario + ", id_veicolo = " + an.idVeicolo +
										", formulario = @formulario, data_carico = @dataCarico" +
										", ora_carico = @oraCarico, intervento = '" + tipoInterv + "', data_inter = @dataInterv" +
										", data_con_pra = @dataConsPra, ric_pra = @ricevutaPra, pra = @pra, nr_ric_pra = @nrRicPra"
										+ ", data_rad = @dataRadiaz, id_importo = '" + an.idImporto + "', note_pra = " +
										"@notePra where movimenti.id = @idMovimento";
								}
								else if (an.idIncaricato != 0){
									strSQLUp = "update movimenti set id_prop = " + an.idProprietario + ", id_inc = " + an.idIncaricato +
										", id_veicolo = " + an.idVeicolo + ", formulario = @formulario, data_carico = @dataCarico" +
										", ora_carico = @oraCarico, intervento = '" + tipoInterv + "', data_inter = @dataInterv" +
										", data_con_pra = @dataConsPra, ric_pra = @ricevutaPra, pra = @pra, nr_ric_pra = @nrRicPra"
										+ ", data_rad = @dataRadiaz, id_importo = '" + an.idImporto + "', note_pra = " +
										"@notePra where movimenti.id = @idMovimento";
								}
								else if (an.idSedeConcessionario != 0){
									strSQLUp = "update movimenti set id_prop = " + an.idProprietario + ", id_sede_conc = " + an.idSedeConcessionario +
										", id_veicolo = " + an.idVeicolo + ", formulario = @formulario, data_carico = @dataCarico" +
										", ora_carico = @oraCarico, intervento = '" + tipoInterv + "', data_inter = @dataInterv" +
										", data_con_pra = @dataConsPra, ric_pra = @ricevutaPra, pra = @pra, nr_ric_pra = @nrRicPra"
										+ ", data_rad = @dataRadiaz, id_importo = '" + an.idImporto + "', note_pra = " +
										"@notePra where movimenti.id = @idMovimento";
								}
								else {
									strSQLUp = "update movimenti set id_prop = " + an.idProprietario +
										", id_veicolo = " + an.idVeicolo + ", formulario = @formulario, data_carico = @dataCarico" +
										", ora_carico = @oraCarico, intervento = '" + tipoInterv + "', data_inter = @dataInterv" +
										", data_con_pra = @dataConsPra, ric_pra = @ricevutaPra, pra = @pra, nr_ric_pra = @nrRicPra"
										+ ", data_rad = @dataRadiaz, id_importo = '" + an.idImporto + "', note_pra = " +
										"@notePra where movimenti.id = @idMovimento";
								}
							}
							else {
								// These are the same four cases without an amount: id_importo is
								// not in the SET list, so the value already in the row is kept.
								if (an.idIncaricato != 0 && an.idSedeConcessionario != 0){
									strSQLUp = "update movimenti set id_prop = " + an.idProprietario + ", id_inc = " + an.idIncaricato + 
										", id_sede_conc = " + an.idSedeConcessionario + ", id_veicolo = " + an.idVeicolo +
										", formulario = @formulario, data_carico = @dataCarico" +
										", ora_carico = @oraCarico, intervento = '" + tipoInterv + "', data_inter = @dataInterv" +
										", data_con_pra = @dataConsPra, ric_pra = @ricevutaPra, pra = @pra, nr_ric_pra = @nrRicPra"
										+ ", data_rad = @dataRadiaz, note_pra = " +
										"@notePra where movimenti.id = @idMovimento";
								}
								else if (an.idIncaricato != 0){
									strSQLUp = "update movimenti set id_prop = " + an.idProprietario + ", id_inc = " + an.idIncaricato +
										", id_veicolo = " + an.idVeicolo + ", formulario = @formulario, data_carico = @dataCarico" +
										", ora_carico = @oraCarico, intervento = '" + tipoInterv + "', data_inter = @dataInterv" +
										", data_con_pra = @dataConsPra, ric_pra = @ricevutaPra, pra = @pra, nr_ric_pra = @nrRicPra"
										+ ", data_rad = @dataRadiaz, note_pra = " +
										"@notePra where movimenti.id = @idMovimento";
								}
								else if (an.idSedeConcessionario != 0){
									strSQLUp = "update movimenti set id_prop = " + an.idProprietario + ", id_sede_conc = " + an.idSedeConcessionario +
										", id_veicolo = " + an.idVeicolo + ", formulario = @formulario, data_carico = @dataCarico" +
										", ora_carico = @oraCarico, intervento = '" + tipoInterv + "', data_inter = @dataInterv" +
										", data_con_pra = @dataConsPra, ric_pra = @ricevutaPra, pra = @pra, nr_ric_pra = @nrRicPra"
										+ ", data_rad = @dataRadiaz, note_pra = " +
										"@notePra where movimenti.id = @idMovimento";
								}
								else {
									strSQLUp = "update movimenti set id_prop = " + an.idProprietario +
										", id_veicolo = " + an.idVeicolo + ", formulario = @formulario, data_carico = @dataCarico" +
										", ora_carico = @oraCarico, intervento = '" + tipoInterv + "', data_inter = @dataInterv" +
										", data_con_pra = @dataConsPra, ric_pra = @ricevutaPra, pra = @pra, nr_ric_pra = @nrRicPra"
										+ ", data_rad = @dataRadiaz, note_pra = " +
										"@notePra where movimenti.id = @idMovimento";
								}
							}


							// The ten typed-field parameters plus @idMovimento cover every
							// placeholder used by all four update texts.
							this.update(strSQLUp, parametriMovimento(new SqlParameter("@idMovimento", an.numMovimento_txt.Text)));

							// On the update path the collector row is saved as well, keyed on the
							// same movement number.
							this.insertRaccoglitore(this.an.numMovimento_txt.Text, an.raccoglitore_txt.Text);
							break;
						}
						case DialogResult.No:
						{

							break;
						}
						case DialogResult.Cancel:
						{

							break;
						}
					}
				}
				else {
					// The insert uses the same eight-way choice as the update; columns left out of
					// the list get no value from this statement, and no collector row is written
					// on this path.
					if (this.an.importo_txt.Text != ""){
						if (this.an.idIncaricato != 0 && an.idSedeConcessionario != 0){
							strSQL = "insert into movimenti(id_prop,id_inc,id_sede_conc, id_veicolo, formulario, data_carico, ora_carico, " +
								"intervento, data_inter, data_con_pra, ric_pra, pra, nr_ric_pra, data_rad, id_importo, note_pra) values (" 
								+ an.idProprietario + "," + an.idIncaricato + "," + an.idSedeConcessionario + "," + an.idVeicolo + ",@formulario," 
								+ "@dataCarico,@oraCarico, '" + tipoInterv + "', " 
								+ "@dataInterv, @dataConsPra, @ricevutaPra, @pra, "
								+ "@nrRicPra, @dataRadiaz, '" + an.idImporto + "', " +
								"@notePra)";
						}
						else if (this.an.idIncaricato != 0){
							strSQL = "insert into movimenti(id_prop,id_inc, id_veicolo, formulario, data_carico, ora_carico, " +
								"intervento, data_inter, data_con_pra, ric_pra, pra, nr_ric_pra, data_rad, id_importo, note_pra) values (" 
								+ an.idProprietario + "," + an.idIncaricato + "," + an.idVeicolo + ", @formulario," 
								+ "@dataCarico,@oraCarico, '" + tipoInterv + "', " 
								+ "@dataInterv, @dataConsPra, @ricevutaPra, @pra, "
								+ "@nrRicPra, @dataRadiaz, '" + an.idImporto + "', " +
								"@notePra)";
						}
						else if (this.an.idSedeConcessionario != 0){
							strSQL = "insert into movimenti(id_prop,id_sede_conc, id_veicolo, formulario, data_carico, ora_carico, " +
								"intervento, data_inter, data_con_pra, ric_pra, pra, nr_ric_pra, data_rad, id_importo, note_pra) values (" 
								+ an.idProprietario + "," + an.idSedeConcessionario + "," + an.idVeicolo + ", @formulario," 
								+ "@dataCarico,@oraCarico, '" + tipoInterv + "', " 
								+ "@dataInterv, @dataConsPra, @ricevutaPra, @pra, "
								+ "@nrRicPra, @dataRadiaz, '" + an.idImporto + "', " +
								"@notePra)";
						}
						else {
							strSQL = "insert into movimenti(id_prop, id_veicolo, formulario, data_carico, ora_carico, " +
								"intervento, data_inter, data_con_pra, ric_pra, pra, nr_ric_pra, data_rad, id_importo, note_pra) values (" 
								+ an.idProprietario + "," + an.idVeicolo + ", @formulario," 
								+ "@dataCarico,@oraCarico, '" + tipoInterv + "', " 
								+ "@dataInterv, @dataConsPra, @ricevutaPra, @pra, "
								+ "@nrRicPra, @dataRadiaz, '" + an.idImporto + "', " +
								"@notePra)";
						}
					}
					else {
						if (this.an.idIncaricato != 0 && an.idSedeConcessionario != 0){
							strSQL = "insert into movimenti(id_prop,id_inc,id_sede_conc, id_veicolo, formulario, data_carico, ora_carico, " +
								"intervento, data_inter, data_con_pra, ric_pra, pra, nr_ric_pra, data_rad, note_pra) values (" 
								+ an.idProprietario + "," + an.idIncaricato + "," + an.idSedeConcessionario + "," + an.idVeicolo + ",@formulario," 
								+ "@dataCarico,@oraCarico, '" + tipoInterv + "', " 
								+ "@dataInterv, @dataConsPra, @ricevutaPra, @pra, "
								+ "@nrRicPra, @dataRadiaz, " +
								"@notePra)";
						}
						else if (this.an.idIncaricato != 0){
							strSQL = "insert into movimenti(id_prop,id_inc, id_veicolo, formulario, data_carico, ora_carico, " +
								"intervento, data_inter, data_con_pra, ric_pra, pra, nr_ric_pra, data_rad, note_pra) values (" 
								+ an.idProprietario + "," + an.idIncaricato + "," + an.idVeicolo + ", @formulario," 
								+ "@dataCarico,@oraCarico, '" + tipoInterv + "', " 
								+ "@dataInterv, @dataConsPra, @ricevutaPra, @pra, "
								+ "@nrRicPra, @dataRadiaz, " +
								"@notePra)";
						}
						else if (this.an.idSedeConcessionario != 0){
							strSQL = "insert into movimenti(id_prop,id_sede_conc, id_veicolo, formulario, data_carico, ora_carico, " +
								"intervento, data_inter, data_con_pra, ric_pra, pra, nr_ric_pra, data_rad, note_pra) values (" 
								+ an.idProprietario + "," + an.idSedeConcessionario + "," + an.idVeicolo + ", @formulario," 
								+ "@dataCarico,@oraCarico, '" + tipoInterv + "', " 
								+ "@dataInterv, @dataConsPra, @ricevutaPra, @pra, "
								+ "@nrRicPra, @dataRadiaz, " +
								"@notePra)";
						}
						else {
							strSQL = "insert into movimenti(id_prop, id_veicolo, formulario, data_carico, ora_carico, " +
								"intervento, data_inter, data_con_pra, ric_pra, pra, nr_ric_pra, data_rad, note_pra) values (" 
								+ an.idProprietario + "," + an.idVeicolo + ", @formulario," 
								+ "@dataCarico,@oraCarico, '" + tipoInterv + "', " 
								+ "@dataInterv, @dataConsPra, @ricevutaPra, @pra, "
								+ "@nrRicPra, @dataRadiaz, " +
								"@notePra)";
						}
					}

					// Only the insert path opens con; the update path goes through update, which
					// opens a connection of its own.
					con.Open();
					SqlCommand insert = new SqlCommand(strSQL, con);
					// With no extras, parametriMovimento supplies exactly the ten placeholders
					// that the insert texts use; the id of the new row is not read back.
					insert.Parameters.AddRange(parametriMovimento());
					insert.ExecuteNonQuery();
					con.Close();
				}

			}
			catch (SqlException e)
			{
				MessageBox.Show("Errore AnagraficaClienti, 1539: " + e.Message);
			}
		}

		/// <summary>
		/// Runs a query without parameters and returns the first column of the first row as an int.
		/// It returns 0 when there is no row, when that value is NULL, or after showing a
		/// SqlException, so 0 does not tell these cases apart.
		/// </summary>
		public int getUltimoId(string query)
		{
			Connect c = new Connect(this.main);
			try
			{ 
				SqlConnection con = c.ConnettiDB();
				int id=0;
				con.Open();
				SqlDataReader dr;
				SqlCommand com = new SqlCommand(query, con);
				dr = com.ExecuteReader();
				// The IsDBNull check makes a NULL result, for example an aggregate over no rows,
				// come back as 0 rather than reaching GetInt32.
				if (dr.Read() && !dr.IsDBNull(0))
				{
					id = dr.GetInt32(0);
				}
				con.Close();
				return id;
			}
			catch (SqlException e)
			{
				MessageBox.Show(e.Message);
				return 0;
			}
		}
		/// <summary>
		/// metodo che serve per ritornare un intero da un esecute reader della query contenuta nel parametro str
		/// </summary>
		/// <param name="str">parametro contenente la query da passare</param>
		/// <returns></returns>
		public int get(string str)
		{
			// The empty array stands for no parameters; the private overload does the work.
			return this.get(str, new SqlParameter[0]);
		}

		/// <summary>
		/// Returns the first column of the first row, or 0 when no row comes back or a SqlException
		/// is shown; insertMovimento and insertRaccoglitore read 0 as not found, so a stored id of
		/// 0 cannot be told from a missing row.
		/// </summary>
		private int get(string str, params SqlParameter[] parametri)
		{
			Connect c = new Connect(this.main);
			try
			{ 
				SqlConnection con = c.ConnettiDB();
				int id=0;
				con.Open();
				SqlDataReader dr;
				SqlCommand com = new SqlCommand(str, con);
				// AddRange with an empty array adds nothing, so queries from the public overload
				// run with no parameters.
				com.Parameters.AddRange(parametri);
				dr = com.ExecuteReader();
				if (dr.Read())
				{
					id = dr.GetInt32(0);
				}
				con.Close();
				return id;
			}
			catch (SqlException e)
			{
				MessageBox.Show(e.Message);
				return 0;
			}
		}
		/// <summary>
		/// metodo per esegure update dei dati passati attraverso il parametro queryPdate
		/// </summary>
		/// <param name="queryUpdate">contiene la query dell'update da eseguire</param>
		public void update(string queryUpdate)
		{
			// Delegates with an empty parameter array, the same way get does.
			this.update(queryUpdate, new SqlParameter[0]);
		}

		/// <summary>
		/// Runs one non-query command on a fresh connection. On SqlException it shows the server
		/// message, then a generic notice, and returns normally, so insertMovimento still goes on
		/// to save the collector after a failed update.
		/// </summary>
		private void update(string queryUpdate, params SqlParameter[] parametri)
		{
			Connect c = new Connect(this.main);
			SqlConnection con;

			try
			{
				con = c.ConnettiDB();

				con.Open();
				SqlCommand com = new SqlCommand(queryUpdate, con);
				com.Parameters.AddRange(parametri);
				com.ExecuteNonQuery();
				con.Close();

			}
			catch (SqlException e)
			{
				MessageBox.Show(e.Message);
				MessageBox.Show("Eccezione nell'update dei Dati!");
			}
		}

		/// <summary>
		/// Public counterpart of update for inserts, taking named parameters directly; a failure
		/// shows only the server message, and the inserted id is not returned.
		/// </summary>
		public void insert(string queryIns, params SqlParameter[] parametri)
		{

			//creo l'istanza della classe connect

			Connect c = new Connect(this.main);
			SqlConnection con;

			try
			{
				con = c.ConnettiDB();

				con.Open();
				SqlCommand insert = new SqlCommand(queryIns, con);
				insert.Parameters.AddRange(parametri);
				insert.ExecuteNonQuery();
				con.Close();
			}
			catch (SqlException e)
			{
				MessageBox.Show(e.Message);
			}
		}

		/// <summary>
		/// I parametri del testo digitato del movimento, per il suo insert o update, seguiti da altri.
		/// </summary>
		private SqlParameter[] parametriMovimento(params SqlParameter[] altri)
		{
			// The ten typed movement fields are bound by name to the placeholders used by every
			// movimenti insert and update text above.
			SqlParameter[] parametri = { new SqlParameter("@formulario", this.formulario), new SqlParameter("@dataCarico", this.dataCarico), new SqlParameter("@oraCarico", this.oraCarico), new SqlParameter("@dataInterv", dataInterv), new SqlParameter("@dataConsPra", dataConsPra), new SqlParameter("@ricevutaPra", ricevutaPra), new SqlParameter("@pra", pra), new SqlParameter("@nrRicPra", nrRicPra), new SqlParameter("@dataRadiaz", dataRadiaz), new SqlParameter("@notePra", notePra) };
			// Extras are appended after the ten fixed parameters: with one extra, such as
			// @idMovimento, the array grows to 11 and the extra lands at index 10.
			Array.Resize(ref parametri, parametri.Length + altri.Length);
			altri.CopyTo(parametri, parametri.Length - altri.Length);
			return parametri;
		}

		/// <summary>
		/// I parametri @nome ... @sesso delle colonne di cliente che insert e update di un proprietario o
		/// incaricato scrivono, con i valori nello stesso ordine, seguiti da altri.
		/// </summary>
		private static SqlParameter[] parametriCliente(string[] valori, params SqlParameter[] altri)
		{
			// valori must hold at least 24 values in exactly this order, or the loop throws
			// IndexOutOfRangeException; any values past the 24th are ignored.
			string[] nomi = { "@nome", "@cognome", "@rag_soc", "@cf_rap", "@cf", "@pi", "@via", "@cap", "@citta", "@provincia", "@tel", "@cell", "@fax", "@email", "@tipo_doc", "@nr_doc", "@doc_del", "@doc_EnteRil", "@doc_ComuneRil", "@data_n", "@luogo_n", "@prov_luogo_nascita", "@straniero", "@sesso" };
			SqlParameter[] parametri = new SqlParameter[nomi.Length + altri.Length];
			for (int i = 0; i < nomi.Length; i++)
				parametri[i] = new SqlParameter(nomi[i], valori[i]);
			// Extras start at index 24, so with two extras the result has 26 entries.
			altri.CopyTo(parametri, nomi.Length);
			return parametri;
		}

		/// <summary>
		/// This handler and the other change handlers below have empty bodies, so the events they
		/// receive have no effect.
		/// </summary>
		private void txt_CapResidenza_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txt_ProvRes_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txt_CapLuogoNascita_TextChanged(object sender, System.EventArgs e)
		{
		}




		private void dateTimePickerNascita_ValueChanged(object sender, System.EventArgs e)
		{
		}


		private void comboBoxSesso_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}


		private void txt_tipoDocumento_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txt_telefonoProprietarioPrivato_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void radioButtonFiliale_CheckedChanged(object sender, System.EventArgs e)
		{
			// Every branch label and box is enabled on any change of the button, including when it
			// becomes unchecked, since nothing here tests Checked or disables them.
			this.labelDescrizioneFiliale.Enabled = true;
			this.txt_descrFilialeIA.Enabled = true;
			this.labelIndirizzoFiliale.Enabled = true;
			this.txt_indirizzoFilialeIA.Enabled = true;
			this.labelComuneFiliale.Enabled = true;
			this.txt_comuneFilialeIA.Enabled = true;
			this.labelCapFiliale.Enabled = true;
			this.txt_capFilialeIA.Enabled = true;
			this.labelProvFiliale.Enabled = true;
			this.txt_provFilialeIA.Enabled = true;
			this.labelTelFiliale.Enabled = true;
			this.txt_telFilialeIA.Enabled = true;
			this.labelFaxFiliale.Enabled = true;
			this.txt_faxFilialeIA.Enabled = true;
			this.labelEmailFiliale.Enabled = true;
			this.txt_emailFilialeIA.Enabled = true;
		}



	}
}
