/*
 * Handles input on the customer form's fields and prints documents for the current movement. The
 * ...FilialeIA, RapLegPC and radio-button KeyDown handlers move focus field by field on Return and
 * Page Up. In the ...FilialeIA and RapLegPC fields, F10, F5, F6, End and Escape also save, print,
 * go back or dispose the form. KeyPress handlers cap lengths and keep only digits, and mouse
 * clicks open lookup windows. Paired date pickers copy their values into text controls whose
 * TextChanged handlers raise setData flags. Printing relies on state shared with the rest of the
 * class (an, tuttoOk, idMovimento, salvaBtn, connect): an unsaved movement is saved first, and
 * printing goes ahead only if tuttoOk reports success.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace CarSale
{
	public partial class AnagraficaClienti : System.Windows.Forms.Form
	{
		#region Pressione Tasti
		/// <summary>
		/// First of eight chained ...FilialeIA handlers that differ only in focus targets. Return
		/// goes forward through descr, indirizzo, comune, cap, prov, tel, fax and email, and Page
		/// Up (Keys.Prior) goes one step back, here to radioBtnFiliale. F10 runs salvaGlobale, F5
		/// stampaRegistro, F6 stampaCertRottamazione, and End runs tornaIndietro.
		/// </summary>
		private void txt_descrFilialeIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
					switch(e.KeyCode)
					{
						case Keys.Escape:
							// Dispose releases the whole form and closes its window; no save is
							// triggered on this path.
							Dispose();
							break;

						case Keys.Return:
							txt_indirizzoFilialeIA.Focus();	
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
											
						case Keys.Prior:
							radioBtnFiliale.Focus();
							break;
					}
			
		}

		/// <summary>
		/// Return goes on to txt_comuneFilialeIA, and Page Up back to the description field.
		/// </summary>
		private void txt_indirizzoFilialeIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
					switch(e.KeyCode)
					{
						case Keys.Escape:
							Dispose();
							break;

						case Keys.Return:
							txt_comuneFilialeIA.Focus();	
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
											
						case Keys.Prior:
							txt_descrFilialeIA.Focus();
							break;
					}
		}

		/// <summary>
		/// Return goes on to txt_capFilialeIA, and Page Up back to txt_indirizzoFilialeIA.
		/// </summary>
		private void txt_comuneFilialeIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

					switch(e.KeyCode)
					{
						case Keys.Escape:
							Dispose();
							break;

						case Keys.Return:
							txt_capFilialeIA.Focus();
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
											
						case Keys.Prior:
							txt_indirizzoFilialeIA.Focus();
							break;
					}
		}

		/// <summary>
		/// Return goes on to txt_provFilialeIA, and Page Up back to txt_comuneFilialeIA.
		/// </summary>
		private void txt_capFilialeIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

					switch(e.KeyCode)
					{
						case Keys.Escape:
							Dispose();
							break;

						case Keys.Return:
							txt_provFilialeIA.Focus();	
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
											
						case Keys.Prior:
							txt_comuneFilialeIA.Focus();
							break;
					}
	    }

		private void txt_provFilialeIA_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Return goes on to txt_telFilialeIA, and Page Up back to txt_capFilialeIA.
		/// </summary>
		private void txt_provFilialeIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
					switch(e.KeyCode)
					{
						case Keys.Escape:
							Dispose();
							break;

						case Keys.Return:
							txt_telFilialeIA.Focus();	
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
											
						case Keys.Prior:
							txt_capFilialeIA.Focus();
							break;
					}
		}
		/// <summary>
		/// Return goes on to txt_faxFilialeIA, and Page Up back to txt_provFilialeIA. radioBtnIP
		/// and radioBtnIA also jump to this field on Page Up.
		/// </summary>
		private void txt_telFilialeIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

					switch(e.KeyCode)
					{
						case Keys.Escape:
							Dispose();
							break;

						case Keys.Return:
							txt_faxFilialeIA.Focus();	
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
											
						case Keys.Prior:
							txt_provFilialeIA.Focus();
							break;
					}
		}
		/// <summary>
		/// Return goes on to txt_emailFilialeIA, and Page Up back to txt_telFilialeIA.
		/// </summary>
		private void txt_faxFilialeIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
					switch(e.KeyCode)
					{
						case Keys.Escape:
							Dispose();
							break;

						case Keys.Return:
							txt_emailFilialeIA.Focus();	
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
											
						case Keys.Prior:
							txt_telFilialeIA.Focus();
							break;
					}
		}

		/// <summary>
		/// Last field of the chain: Return moves focus nowhere and only shows a Yes/No/Cancel
		/// question box.
		/// </summary>
		private void txt_emailFilialeIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
					switch(e.KeyCode)
					{
						case Keys.Escape:
							Dispose();
							break;

						case Keys.Return:
							MessageBox.Show("Vuoi aggiungere il movimento","Attenzione",MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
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
											
						case Keys.Prior:
							txt_faxFilialeIA.Focus();
							break;
					}
		}
		#endregion Pressione Tasti
		//Numero se non ci sono lettere corrispondenti e falso altrimenti.
		public bool IsNumeric(string numero) {
			// The KeyPress handlers pass one typed character, so only '0' to '9' parse. For
			// example, "7" gives true, while "a", "-" or " " raise FormatException and give false.
			try {
				// Se questa chiamata fallisce allora non sono dati numerici
				int.Parse(numero);
				return true;
			} catch (System.FormatException) {
				return false;
			}
		}
		
		#region Stampe
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
		}

		private void toolStripButton7_Click(object sender, System.EventArgs e)
		{
			stampaRegistro();
		}

		/// <summary>
		/// Opens the print-model chooser for idMovimento. For an unsaved movement it first runs
		/// salva when the save button is enabled, and opens the chooser only if tuttoOk is then
		/// true. A saved movement opens it at once. The chooser is shown non-modally, so this
		/// method returns before any printing happens.
		/// </summary>
		private void stampaRegistro()
		{
			if(an.numMovimento_txt.Text != "")
				Convert.ToInt32(an.numMovimento_txt.Text);

			if(an.Salvato == false )
			{
				if(salvaBtn.Enabled.Equals(true))
				{
					salva();
				}
				// If salva was skipped because the button was disabled, tuttoOk still holds
				// whatever value it had before this call.
				if(tuttoOk.Equals(true))
				{
					ScegliModelloStampa scegliModelloStampa = new ScegliModelloStampa(an,main,idMovimento);
					scegliModelloStampa.Show();
					
				}
			}
			else
			{
				ScegliModelloStampa scegliModelloStampa = new ScegliModelloStampa(an,main,idMovimento);
				scegliModelloStampa.Show();
				
			}
		}

 



		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			stampaCertRottamazione();
		}

		/// <summary>
		/// Shows one of four certificate reports in preview, all filled from the same
		/// dati_movimento1 query for numMov and an.idAzienda. The report is chosen only by which
		/// name fields are filled, tested in this order. All three of txt_ragSocPC,
		/// txt_cognRapLegPC and txt_cognomeIP give XtraReportCertRottPAconInc. Failing that, either
		/// PC field gives XtraReportCertRottPA. Failing that, any of txt_cognomeIP, txt_ragSocIA or
		/// txt_descrFilialeIA gives XtraReport2. Otherwise XtraReport2SenzaIncaricato is used.
		/// </summary>
		private void stampaCertRottamazione()
		{
			int numMov = 0;
			// When radioBtnPA and radioBtnIA are both checked and txt_ragSocIA has text, only the
			// modal Attenzione dialog appears. Nothing is saved or printed.
			if(radioBtnPA.Checked.Equals(true) && radioBtnIA.Checked.Equals(true) && !txt_ragSocIA.Text.Equals(""))
			{
				Attenzione Avviso = new Attenzione();
				Avviso.ShowDialog();
			}
			else
			{
				// An empty movement number leaves numMov at 0. Non-numeric text makes int.Parse throw
				// FormatException.
				if(an.numMovimento_txt.Text != "")
					numMov = int.Parse (an.numMovimento_txt.Text);
			
				// For an unsaved movement, numMov is replaced by idMovimento. The save button is
				// disabled even when salva was not called.
				if(an.Salvato == false )
				{
					if(salvaBtn.Enabled.Equals(true))
					{
						salva();
					}

					// A failed save stops here, before the save button is touched and before any
					// report is built.
					if(tuttoOk.Equals(false))
						return;

					salvaBtn.Enabled = false;

					numMov = idMovimento;
				}

				// Example: with txt_ragSocPC filled, txt_cognRapLegPC empty and txt_cognomeIP
				// filled, this test fails. The next test then passes through txt_ragSocPC, giving
				// XtraReportCertRottPA.
				if(!txt_ragSocPC.Text.Equals("") && !txt_cognRapLegPC.Text.Equals("") && !txt_cognomeIP.Text.Equals(""))
				{
					// setVariabiliReport and setVariabiliConcessionaria run before the
					// constructor, so the an fields passed to it are read after both calls. Every
					// branch below keeps this order.
					an.setVariabiliReport ();

					an.setVariabiliConcessionaria ();

					XtraReportCertRottPAconInc cert = new XtraReportCertRottPAconInc(an.rag_socTimbro,an.indirizzoTimbro,an.cittaTimbro,
						an.pivaTimbro,an.intestaz2riga,an.intestaz3riga,an.intestaz4riga,an.incentivo,an.flagIncentivo,
						an.claus1,an.claus2,an.claus3,an.claus4,an.claus5,an.rag_socConc,an.indirizzoConc,an.cittaConc);
				
					// numMov is an int, so its part of the query text is always a plain number.
					cert.DataSource = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento1(" + numMov + "," + an.idAzienda + ")") ;

					// The report already holds its data from the query above; ShowPreview only
					// displays it.
					cert.ShowPreview();
				}
				else
				{
					if(!txt_ragSocPC.Text.Equals("") || !txt_cognRapLegPC.Text.Equals(""))
					{
						an.setVariabiliReport ();

						an.setVariabiliConcessionaria ();

						XtraReportCertRottPA cert = new XtraReportCertRottPA (an.rag_socTimbro,an.indirizzoTimbro,an.cittaTimbro,
							an.pivaTimbro,an.intestaz2riga,an.intestaz3riga,an.intestaz4riga,an.incentivo,an.flagIncentivo,
							an.claus1,an.claus2,an.claus3,an.claus4,an.claus5,an.rag_socConc,an.indirizzoConc,an.cittaConc);
				
						cert.DataSource = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento1(" + numMov + "," + an.idAzienda + ")") ;

						cert.ShowPreview();
					}
					else
					{
						// Reached only when txt_ragSocPC and txt_cognRapLegPC are both empty.
						if(!txt_cognomeIP.Text.Equals("") || !txt_ragSocIA.Text.Equals("") || !txt_descrFilialeIA.Text.Equals(""))
						{
							an.setVariabiliReport ();

							an.setVariabiliConcessionaria ();

							XtraReport2 cert = new XtraReport2(an.rag_socTimbro,an.indirizzoTimbro,an.cittaTimbro,
								an.pivaTimbro,an.intestaz2riga,an.intestaz3riga,an.intestaz4riga,an.incentivo,an.flagIncentivo,
								an.claus1,an.claus2,an.claus3,an.claus4,an.claus5,an.rag_socConc,an.indirizzoConc,an.cittaConc);
					

							cert.DataSource = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento1(" + numMov + "," + an.idAzienda + ")");

							cert.ShowPreview();
						}
						else
						{
							// Fallback when every name field tested above is empty.
							an.setVariabiliReport ();

							an.setVariabiliConcessionaria ();

							XtraReport2SenzaIncaricato cert = new XtraReport2SenzaIncaricato(an.rag_socTimbro,an.indirizzoTimbro,an.cittaTimbro,
								an.pivaTimbro,an.intestaz2riga,an.intestaz3riga,an.intestaz4riga,an.incentivo,an.flagIncentivo,
								an.claus1,an.claus2,an.claus3,an.claus4,an.claus5,an.rag_socConc,an.indirizzoConc,an.cittaConc);
					

							cert.DataSource = connect.DataSetLeggiQuery("SELECT * FROM dati_movimento1(" + numMov + "," + an.idAzienda + ")");

							cert.ShowPreview();
						}
					}

				}
			}
		
		}
		#endregion Stampe

		#region radiobutton Consegna
		/// <summary>
		/// Return both shows groupBoxIncConsegnaPrivato and checks radioBtnIP, and Page Up jumps to
		/// txt_telFilialeIA. Only Escape, Return and Page Up are handled, so F5, F6, F10 and End
		/// are ignored on this control.
		/// </summary>
		private void radioBtnIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;

				case Keys.Return:
					groupBoxIncConsegnaPrivato.Visible = true;
					radioBtnIP.Checked = true;
					break;
											
				case Keys.Prior:
					txt_telFilialeIA.Focus();
					break;
			}
		}

		/// <summary>
		/// Mirrors radioBtnIP_KeyDown for groupBoxIncConsegnaAzienda and radioBtnIA. This handler
		/// does not hide groupBoxIncConsegnaPrivato.
		/// </summary>
		private void radioBtnIA_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;

				case Keys.Return:
					groupBoxIncConsegnaAzienda.Visible = true;
					radioBtnIA.Checked = true;
					break;
								
				case Keys.Prior:
					txt_telFilialeIA.Focus();
					break;
			}
		}
		#endregion radiobutton Consegna

		#region DateTimePicker Label Update KeyDown
		private void txt_dataRadiaz_MaskInputRejected(object sender, System.Windows.Forms.MaskInputRejectedEventArgs e)
		{

		}

		/// <summary>
		/// Each picker with the 1 suffix copies its Value into the companion control through
		/// DateTime.ToString, which uses the current culture's date and time format. If the text
		/// changes, the companion's TextChanged handler sets its setData flag.
		/// </summary>
		private void txt_dataNRapLegPC1_ValueChanged(object sender, System.EventArgs e)
		{
			txt_dataNRapLegPC.Text = txt_dataNRapLegPC1.Value.ToString();
		}

		private void txt_dataRilDocRapLegPC1_ValueChanged(object sender, System.EventArgs e)
		{
			txt_dataRilDocRapLegPC.Text = txt_dataRilDocRapLegPC1.Value.ToString();

		}

		private void maskedTextBox1_MaskInputRejected(object sender, System.Windows.Forms.MaskInputRejectedEventArgs e)
		{

		}

		private void dateTimePickerNascitaPP1_ValueChanged(object sender, System.EventArgs e)
		{
			dateTimePickerNascitaPP.Text = dateTimePickerNascitaPP1.Value.ToString();
		}

		private void label1_Click(object sender, System.EventArgs e)
		{

		}

		private void dateTimePickerDataRilascioDocPP1_ValueChanged(object sender, System.EventArgs e)
		{
			dateTimePickerDataRilascioDocPP.Text = dateTimePickerDataRilascioDocPP1.Value.ToString();
		}

		private void txt_dataNascitaIP1_ValueChanged(object sender, System.EventArgs e)
		{
			txt_dataNascitaIP.Text = txt_dataNascitaIP1.Value.ToString();
		}

		private void txt_dataRilascioIP1_ValueChanged(object sender, System.EventArgs e)
		{
			txt_dataRilascioIP.Text = txt_dataRilascioIP1.Value.ToString();
		}
		#endregion DateTimePickerKeyDown

		#region CF xxxxxx
		private void txt_cfPC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// MaxLength is set on each key press, before the character is inserted, so the limit
			// applies from the first keystroke. It limits typing only, not text assigned in code.
			txt_cfPC.MaxLength = 20;
		}
		private void txt_partIvaPC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Eleven characters, digits only: typing "A" marks the key Handled and it never
			// reaches the box.
			txt_partIvaPC.MaxLength = 11;
			// Backspace is let through so the user can still delete. Every other non-digit key
			// is swallowed.
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_telPC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Thirty characters, digits only, so separators such as '+', '/' or a space cannot be
			// typed.
			txt_telPC.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_faxPC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_faxPC.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}
 
		private void txt_cfRapPC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		private void txt_CapResidenzaPP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Five-character limit with the digit filter. For example, "20100" fits exactly, and a
			// sixth key is refused by MaxLength.
			txt_CapResidenzaPP.MaxLength = 5;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
	
		}
		
		private void txt_CFCalcolato_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Length limit only, with no character filter, unlike the numeric fields.
			txt_CFCalcolato.MaxLength = 20;
		}

		private void txt_telefonoPP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_telefonoPP.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_CellPP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_CellPP.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_cfIP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_cfIP.MaxLength = 20;
		}

		private void txt_telIP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_telIP.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_cellIP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_cellIP.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_cfIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_cfIA.MaxLength = 20;
		}

		private void txt_partIvaIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_partIvaIA.MaxLength = 11;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_telIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_telIA.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_faxIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_faxIA.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_telFilialeIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_telFilialeIA.MaxLength = 30;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_faxFilialeIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_faxFilialeIA.MaxLength = 30;

			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		 
		}

		private void txt_capIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_capIA.MaxLength = 5;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}
		private void stranieroCheckIP_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only checking the box raises the warning. Unchecking shows nothing, and this handler
			// changes no other control.
			if(stranieroCheckIP.Checked)
			{
				MessageBox.Show("E' stato disattivato l'inserimento automatico di alcuni campi\nsi prega di completare il movimento manualmente!","Attenzione",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}
		#endregion xxCF

		#region Case Sensitive
		private void txt_ComuneResPP_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Opens the non-modal CercaComune lookup over all rows of comuni, passing this form,
			// main and the target field's name as a string. It opens only when the box already has
			// text and checkBoxStranieroPP is unchecked; otherwise the click is ignored.
			if(checkBoxStranieroPP.Checked == false && txt_ComuneResPP.Text != "")
			{
				string perProvenienza = "txt_ComuneResPP";

				string query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
				CercaComune comune = new CercaComune (query, this, perProvenienza, main);
				comune.Show ();
			}
		}
		private void txt_comunePC_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string perProvenienza = "";
			string query = "";
			// Same lookup, started only when txt_comunePC has text. This path has no checkbox
			// check.
			if(txt_comunePC.Text != "")
			{
				perProvenienza = "txt_comunePC";
				query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
				CercaComune comune = new CercaComune (query, this, perProvenienza, main);
				comune.Show ();
			}
		}
		private void txt_luogNascRapLegPC_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string perProvenienza = "";
			string query = "";
			if(txt_luogNascRapLegPC.Text != "")
			{
				perProvenienza = "txt_luogNascRapLegPC";
				query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
				CercaComune comune = new CercaComune (query, this, perProvenienza, main);
				comune.Show ();
			}
		}

		private void txt_tipoDocRapLegPC_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(this.txt_tipoDocRapLegPC.Text != "")
			{
				// CercaDocumenti receives only this form and the field name, with no query.
				CercaDocumenti documento = new CercaDocumenti(this,"txt_tipoDocRapLegPC");
				documento.Show ();
			}
		}

		private void txt_rilasciatoDaPC_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(txt_rilasciatoDaPC.Text != "")
			{
				// RilasciatoDa likewise receives only this form and the field name.
				RilasciatoDa ril = new RilasciatoDa(this, "txt_rilasciatoDaPC");
				ril.Show ();
			}
		}

		private void txt_ComuneRilascioPC_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string perProvenienza = "";
			string query = "";
			if(txt_ComuneRilascioPC.Text != "")
			{
				perProvenienza = "txt_ComuneRilascioPC";
				query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
				CercaComune comune = new CercaComune (query, this, perProvenienza, main);
				comune.Show ();
			}
		}

		private void txt_comuneIA_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string perProvenienza = "";
			string query = "";
			if(txt_comuneIA.Text != "")
			{
				perProvenienza = "txt_comuneIA";
				query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
				CercaComune comune = new CercaComune (query, this, perProvenienza, main);
				comune.Show ();
			}
		}

		private void txt_comuneFilialeIA_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string perProvenienza = "";
			string query = "";
			if(txt_comuneFilialeIA.Text != "")
			{
				perProvenienza = "txt_comuneFilialeIA";
				query = "SELECT comuni.des AS Descrizione, comuni.prov AS Provincia, comuni.cap AS Cap FROM comuni";
				CercaComune comune = new CercaComune (query, this, perProvenienza, main);
				comune.Show ();
			}
		}
		#endregion Case Sensitive

		#region Prov Cap Email
		private void txt_capPC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_capPC.MaxLength = 5;
			if(!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back )
			{
				e.Handled = true;
			}
		}

		private void txt_provPC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Two-character limit with no character filter.
			txt_provPC.MaxLength = 2;
		}
		private void txt_provLuogNascRapLegPC_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_provLuogNascRapLegPC.MaxLength = 2;
		}

		private void txt_ProvResPP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_ProvResPP.MaxLength = 2;
		}

		private void txt_ProvLuogoNascitaPP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_ProvLuogoNascitaPP.MaxLength = 2;
		}

		private void txt_provIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_provIA.MaxLength = 2;
		}
		private void txt_provFilialeIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_provFilialeIA.MaxLength = 2;
		}

		private void txt_emailFilialeIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_emailFilialeIA.MaxLength = 50;
		}

		private void txt_provResIP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_provResIP.MaxLength = 2;
		}

		private void txt_provLuogoNIP_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_provLuogoNIP.MaxLength = 2;
		}
		#endregion Prov Cap Email

		#region CALCOLO CF

		/// <summary>
		/// Same shortcuts as the ...FilialeIA fields. Return goes on to txt_tipoDocRapLegPC, and
		/// Page Up back to txt_sessoRappLegPC.
		/// </summary>
		private void txt_cfRapPC_KeyDown_1(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;

				case Keys.Return:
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
											
				case Keys.Prior:
					txt_sessoRappLegPC.Focus();
					break;
			}
		}

		/// <summary>
		/// Runs each time focus enters txt_cfRapPC. It builds the value from txt_nomeRapLegPC,
		/// txt_cognRapLegPC, txt_sessoRappLegPC, txt_dataNRapLegPC, txt_luogNascRapLegPC and
		/// txt_provLuogNascRapLegPC. When DatiOk accepts them, whatever was in the box is replaced.
		/// </summary>
		private void txt_cfRapPC_Enter_1(object sender, System.EventArgs e)
		{
			string nome = this.txt_nomeRapLegPC.Text;
			string cognome = this.txt_cognRapLegPC.Text;
			string sesso = this.txt_sessoRappLegPC.Text;
			char charSesso = ' ';
			string dataNascita = this.txt_dataNRapLegPC.Text;
			string luogoNascita = this.txt_luogNascRapLegPC.Text;
			string provinciaNascita = this.txt_provLuogNascRapLegPC.Text;

			string stringaErrori = "";

			ClsCodiceFiscale mioCalcoloCF = new ClsCodiceFiscale(main);

			// DatiOk fills stringaErrori through ref. When it returns false, that text is shown
			// and txt_cfRapPC is left unchanged.
			if ( this.DatiOk( nome, cognome, sesso, dataNascita, luogoNascita, provinciaNascita, ref stringaErrori) == true) 
			{
				sesso = sesso.ToUpper();
				// Indexing sesso[0] needs a non-empty string; this branch counts on DatiOk having
				// accepted sesso.
				charSesso = sesso[0];
				System.Collections.ArrayList ErroreCf = new System.Collections.ArrayList();
				mioCalcoloCF.CalcolaCF(nome, cognome, charSesso, dataNascita, luogoNascita, provinciaNascita, ErroreCf);
				if( ErroreCf.Count > 0)
				{
					// Each error is followed by a blank line. For example, entries A and B become
					// "A\n\nB\n\n".
					for( byte i=0; i<ErroreCf.Count; i++)
					{
						stringaErrori = stringaErrori + ErroreCf[i].ToString() + "\n\n" ;
					}
										
					MessageBox.Show(stringaErrori, "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Error);
					ErroreCf.Clear();
				}
				// On this branch strCodiceFiscale is written to the box even after errors were
				// shown.
				this.txt_cfRapPC.Text = mioCalcoloCF.strCodiceFiscale;
			}
			else
			{
				MessageBox.Show(stringaErrori, "Errore.", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			// Disposed on both branches, after its result has been read.
			mioCalcoloCF.Dispose();
			mioCalcoloCF = null;
		}
		#endregion CALCOLO CF

		#region sistemImpostaDate
		private void dateTimePickerNascitaPP_TextChanged(object sender, System.EventArgs e)
		{
			// Set whenever the text changes, whether typed or copied from the paired picker. None
			// of the handlers here set it back to false.
			setDataNPP = true;
		}

		private void dateTimePickerDataRilascioDocPP_TextChanged(object sender, System.EventArgs e)
		{
			setDataRilPP = true;
		}

		private void txt_dataNRapLegPC_TextChanged(object sender, System.EventArgs e)
		{
			setDataNPA = true;
		}

		private void txt_dataRilDocRapLegPC_TextChanged(object sender, System.EventArgs e)
		{
			setDataRilPA = true;
		}

		private void txt_dataNascitaIP_TextChanged(object sender, System.EventArgs e)
		{
			setDataNIP = true;
		}

		private void txt_dataRilascioIP_TextChanged(object sender, System.EventArgs e)
		{
			setDataRilIP = true;
		}
		#endregion sistemImpostaDate

		private void txt_descrFilialeIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Fifty-character limit, the same as txt_emailFilialeIA.
			txt_descrFilialeIA.MaxLength = 50;
		}

		private void txt_indirizzoFilialeIA_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			txt_indirizzoFilialeIA.MaxLength = 50;
		}
 
	}
}
