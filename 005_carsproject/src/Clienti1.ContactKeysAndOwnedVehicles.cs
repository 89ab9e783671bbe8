/*
 * Keyboard navigation and a few editing actions for the client form. Most text boxes and combos
 * share one KeyDown map: Escape disposes the form, Return moves focus to the next field so the
 * fields form a chain, and PageDown and PageUp step the tab control by one page. Function keys
 * fire the toolbar buttons through PerformClick, so the keyboard and the mouse run the same Click
 * code. Other handlers add and remove rows in the owned-vehicle and motorcycle-of-interest grids,
 * open lookup dialogs for brands, models and towns, and start printing or the help file. State
 * such as idModelloAuto, idMarcaMoto, carica, id_cliente and the connections comes from the rest
 * of the class and is only read here; the openmoto and openmm flags are the only fields set.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Win32;

using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTabbedMdi;


using modelli_stampa;

namespace carsproject
{
	public partial class Clienti1 : DevExpress.XtraBars.Ribbon.RibbonForm
	{


		#region shortcuts
		/// <summary>
		/// Shared shortcut map, repeated in each field handler below. F1 clicks cerca, F12 salva,
		/// F2 Carica_pot, F4 acquista, F6 fissaApp, F5 stampa and End svuota. Changing a shortcut
		/// means editing every copy, and xtraTabControl1_KeyDown differs from this map.
		/// </summary>
		private void prof_cb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					// This handler calls nothing before Dispose, so edits still in the fields are
					// not saved on this path.
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					// Return starts the contact focus chain: prof_cb, stato_c_cb, mail_txt,
					// tel_txt, tel2_txt, then prefissoCellulare_txt. Each handler below passes
					// focus one step on.
					this.stato_c_cb.Focus();
					break;
				// Keys.Next is PageDown and Keys.Prior is PageUp; each moves the selected tab one
				// page away from the current index.
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					// PerformClick raises the button's Click event, so the shortcut runs exactly
					// the code a mouse click would.
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					// F3 has an empty case, so it does nothing, the same as any key not listed.
					break;

			}
		}

		/// <summary>
		/// Second link of the contact chain; all other keys match prof_cb_KeyDown.
		/// </summary>
		private void stato_c_cb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.mail_txt.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;

			}
		}

		/// <summary>
		/// Third link: Return goes on to tel_txt, whose handler then passes focus to tel2_txt.
		/// </summary>
		private void mail_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.tel_txt.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;

			}
		}


		/// <summary>
		/// Fourth link of the contact chain; all other keys match prof_cb_KeyDown.
		/// </summary>
		private void tel_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.tel2_txt.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;

			}
		}

		/// <summary>
		/// Last link of the contact chain; Return hands focus to prefissoCellulare_txt.
		/// </summary>
		private void tel2_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.prefissoCellulare_txt.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;

			}
		}

		/// <summary>
		/// cell_txt starts a second chain: cell_txt, fax_txt, combokm, combomod, note_txt, then the
		/// next tab page. Shortcut keys are the same as in prof_cb_KeyDown.
		/// </summary>
		private void cell_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.fax_txt.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;

			}
		}

	
		/// <summary>
		/// Second link of the cell_txt chain, leading into the combokm combo.
		/// </summary>
		private void fax_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.combokm.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;
			}
		}

		/// <summary>
		/// Return leaves combokm for combomod, so both combos can be crossed without the mouse.
		/// </summary>
		private void combokm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.combomod.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;
			}
		}

		/// <summary>
		/// Return moves from combomod to note_txt, the last field of the chain.
		/// </summary>
		private void combomod_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.note_txt.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;

			}
		}

		/// <summary>
		/// note_txt ends the chain. Return and PageDown both advance to the next tab page, so the
		/// user leaves the page from its last field.
		/// </summary>
		private void note_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F12:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.Carica_pot.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;

			}
		}

		/// <summary>
		/// The tab control's own map differs from the field map. Return has no case and does
		/// nothing, F2 clicks salva instead of Carica_pot, and F12 has no case. Every other key
		/// matches prof_cb_KeyDown.
		/// </summary>
		private void xtraTabControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
				case System.Windows.Forms.Keys.F1:
					this.cerca.PerformClick();
					break;
				case System.Windows.Forms.Keys.F2:
					this.salva.PerformClick();
					break;
				case System.Windows.Forms.Keys.F4:
					this.acquista.PerformClick();
					break;
				case System.Windows.Forms.Keys.F6:
					this.fissaApp.PerformClick();
					break;
				case System.Windows.Forms.Keys.F5:
					this.stampa.PerformClick();
					break;
				case System.Windows.Forms.Keys.End:
					this.svuota.PerformClick();
					break;
				case System.Windows.Forms.Keys.F3:
					break;

			}
		}
		#endregion

		private void xtraTabPage1_Enter(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Allows only characters that IsNumeric accepts, plus Backspace. Setting Handled drops any
		/// other key press, so it never reaches the text. Text pasted in does not raise KeyPress,
		/// so it is not filtered here.
		/// </summary>
		private void piva_txt_KeyPress_1(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(!IsNumeric(e.KeyChar.ToString()))
			{
				// Backspace is let through so digits can still be deleted. Its KeyChar is '\b',
				// which equals (char)Keys.Back, value 8.
				if(e.KeyChar != (char)Keys.Back)
					e.Handled = true;
			}
		}

		/// <summary>
		/// The owned-vehicle fields use a shorter map: only Escape, Return, PageDown and PageUp, so
		/// function keys do nothing here. Return runs the chain marca_txt, modello_txt,
		/// anni_possesso_txt.
		/// </summary>
		private void marca_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.modello_txt.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
			}
			
		}

		/// <summary>
		/// Return moves on to anni_possesso_txt, whose text becomes the fourth grid column in
		/// aggiungiAutoPosseduta.
		/// </summary>
		private void modello_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case System.Windows.Forms.Keys.Escape:
					this.Dispose();
					break;
				case System.Windows.Forms.Keys.Return:
					this.anni_possesso_txt.Focus();
					break;
				case Keys.Next:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex+1;
					break;
				case Keys.Prior:
					this.xtraTabControl1.SelectedTabPageIndex = this.xtraTabControl1.SelectedTabPageIndex-1;
					break;
			}
			
		}

		private void Clienti1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			
		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
			aggiungiAutoPosseduta();
		}

		/// <summary>
		/// Adds one row to dataGridView1 from the entry fields. The values go in the order
		/// idModelloAuto, marca, modello, the anni_possesso_txt text and this.data, and this order
		/// must match the grid's column order.
		/// </summary>
		private void aggiungiAutoPosseduta()
		{
			string marca="";
			string modello="";
			string km="";

			// marca is taken as typed, with no apostrophe swap and no emptiness test.
			marca = this.marca_txt.Text;

			// Apostrophes become backticks, so "L'a" is stored as "L`a"; modello is not trimmed.
			if(!this.modello_txt.Text.Equals(""))
				modello = this.modello_txt.Text.Replace("'","`");
			// The anni_possesso_txt text is also trimmed after the swap, so "  12 " is stored as
			// "12".
			if(!this.anni_possesso_txt.Text.Equals(""))
				km = this.anni_possesso_txt.Text.Replace("'","`").Trim();
			// Only modello is tested. An empty modello shows the error and adds nothing, while an
			// empty marca still lets the row through.
			if(!modello.Equals(""))
			{
				this.dataGridView1.Rows.Add(new object[] {this.idModelloAuto,marca,modello,km,this.data}); 

				// The fields are cleared only after a row is added, so on the error path the input
				// stays for correction.
				this.marca_txt.Text="";
				this.modello_txt.Text="";
				this.anni_possesso_txt.Text="";
			}
			else
				MessageBox.Show("Inserire Marca e Modello!","Errore",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
		}

		private void button2_Click_1(object sender, System.EventArgs e) //elimina dalla dtagridview  le auto possedute
		{
			if (!dataGridView1.SelectedRows.Count.Equals(0))
			{
				// MessageBoxDefaultButton.Button2 makes No the default, so pressing Enter on the
				// prompt cancels.
				DialogResult Rispo=MessageBox.Show("Siete sicuri di eliminare il Veicolo selezionato?","Attenzione",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2); 
			
				if (Rispo == DialogResult.Yes)
				{
					// Removes the row holding the current cell, which may differ from the selected
					// rows tested above. Only one row goes per confirmation, and only the grid
					// changes; nothing is written to the database here.
					this.dataGridView1.Rows.RemoveAt(this.dataGridView1.CurrentCell.RowIndex);
				}
			}
			else
			{
				MessageBox.Show("Nessuna Automobile selezionata!","Errore",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		private void marca_moto_txt_Enter(object sender, System.EventArgs e)
		{
			// The brand lookup opens only when the field is empty, so entering a filled field does
			// not reopen it.
			if (this.marca_moto_txt.Text.Equals(""))
			{
				CercaMarca marche = new CercaMarca(server, this, false, true);
				// When flagNonTrovati is set after construction, the dialog is never shown.
				// Otherwise ShowDialog is modal and this handler waits until the dialog closes.
				if(!marche.flagNonTrovati)
					marche.ShowDialog(); 
				// openmoto is set whether or not the dialog was shown.
				openmoto=true;
			
			}
		}

		private void marca_moto_txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void modello_moto_txt_MouseEnter(object sender, System.EventArgs e)
		{

		}

		private void modello_moto_txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{

		}

		private void modello_moto_txt_Enter(object sender, System.EventArgs e)
		{
			if (this.modello_moto_txt.Text.Equals(""))
			{
				// A model search needs a brand. Without one, the user is told and the method
				// returns before any lookup and before openmm is set.
				if (this.marca_moto_txt.Text=="")
				{
					MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!","Errore",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
					return;
				}
				// idMarcaMoto supplies the brand to filter by; the string "modellomoto" is passed
				// as given.
				CercaModello modello= new CercaModello(server, this, idMarcaMoto, "modellomoto");
				if(!modello.flagNonTrovati)
					modello.ShowDialog();
				// openmm becomes true on every path that gets past the brand check, shown dialog
				// or not.
				openmm=true;
			}
		}

		private void simpleButton3_Click(object sender, System.EventArgs e)
		{
			
			
		}

		private void simpleButton2_Click(object sender, System.EventArgs e)
		{
		
		}



		private void button3_Click_1(object sender, System.EventArgs e)
		{
		
		}

		private void button4_Click_1(object sender, System.EventArgs e)
		{
		
		}

		private void simpleButton1_Click_1(object sender, System.EventArgs e)
		{
			
		}

		private void simpleButton6_Click(object sender, System.EventArgs e)
		{
			// Same flagNonTrovati guard as the brand lookup: CercaMoto is shown modally only when
			// the flag is clear.
			CercaMoto marche = new CercaMoto(this, server);
			if(!marche.flagNonTrovati)
				marche.ShowDialog(); 
			
		}

		private void simpleButton5_Click(object sender, System.EventArgs e)
		{
			carica_preventivo_moto();
		}

		private void dataGridView6_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}

		private void simpleButton4_Click(object sender, System.EventArgs e) //elimina moto di interesse
		{
			string val = "";

			if (!motoInteresseDatagrid.SelectedRows.Count.Equals(0))
			{
				DialogResult Rispo=MessageBox.Show("Siete sicuri di eliminare il Motociclo selezionato?\n\nSi ricorda che verranno eliminati pure tutti i preventivi associati!\n\nContinuare?","Attenzione",System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2); 
			
				if (Rispo == DialogResult.Yes)
				{
					// The IDMotoInteresse value of the current cell's row, as a string, is matched
					// against the fourth subitem (index 3) of each quote list item. It is also
					// used as the SQL parameter.
					val = this.motoInteresseDatagrid[motoInteresseDatagrid.Columns["IDMotoInteresse"].Index,motoInteresseDatagrid.CurrentCell.RowIndex].Value.ToString();
					// With carica false, only the ##docMotoInteresse rows and the list items are
					// removed. With carica true, the client's motocicli_interesse row is deleted
					// as well, inside a transaction.
					if(!carica)
					{			

						foreach(ListViewItem li in this.preventiviMoto_listView.Items)
						{
							if(li.SubItems[3].Text.Equals(val))
							{
								li.Remove();
							}
						}

						// The ## prefix names a SQL Server global temporary table. This method
						// never opens conn_GLOBALE, so it must already be open.
						SqlCommand delete = new SqlCommand("delete from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse", this.conn_GLOBALE);
						delete.Parameters.AddWithValue("@id_motoInteresse", val);
						delete.ExecuteNonQuery();
					}
					else
					{
						// A separate connection from dati.ConnettiDB carries the transaction. It
						// is opened here and closed after either commit or rollback.
						SqlConnection conn=dati.ConnettiDB();

						DataTable listiniDT = new DataTable();

						conn.Open();
						// Start a local transaction
						SqlTransaction sqlTran = conn.BeginTransaction();

						try
						{
							foreach(ListViewItem li in this.preventiviMoto_listView.Items)
							{
								if(li.SubItems[3].Text.Equals(val))
								{
									// These deletes run on conn_GLOBALE without sqlTran, so they
									// are outside the transaction and stay done if the rollback
									// below runs. The same delete repeats for each matching item,
									// with the same val.
									SqlCommand delete = new SqlCommand("delete from ##docMotoInteresse where id_motoInteresse = @id_motoInteresse", this.conn_GLOBALE);
									delete.Parameters.AddWithValue("@id_motoInteresse", val);
									delete.ExecuteNonQuery();
									li.Remove();
								}
							}

							// Only this delete is inside sqlTran. It filters on both id_cliente
							// and id, so a row with the same id that belongs to another client is
							// not touched.
							SqlCommand deleteMotoInt = new SqlCommand("delete from motocicli_interesse where id_cliente = @id_cliente and id = @id",conn,sqlTran);
							deleteMotoInt.Parameters.AddWithValue("@id_cliente", this.id_cliente);
							deleteMotoInt.Parameters.AddWithValue("@id", val);
							deleteMotoInt.ExecuteNonQuery(); 

							sqlTran.Commit();
						}
						catch(Exception exc)
						{
							// After the rollback the exception is swallowed: no message is shown
							// and the method goes on to the grid removal.
							sqlTran.Rollback();
						}

						conn.Close();

					}
					// Runs on both branches, and after a rollback too, so the grid row disappears
					// even when the database delete failed.
					this.motoInteresseDatagrid.Rows.RemoveAt(this.motoInteresseDatagrid.CurrentCell.RowIndex);
				}
			}
			else
			{
				MessageBox.Show("Nessun Motociclo d'interesse selezionato!","Errore",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		private void stampa_Click(object sender, System.EventArgs e)
		{
			// With both nome and cognome filled, the client list report opens at once for
			// id_cliente. With either one empty, FiltroReport opens so the user can set the filter
			// first.
			if (!nome_txt.Text.Equals("") && !cognome_txt.Text.Equals(""))
			{
				// Show is non-modal, so each press opens another report window while the form
				// stays usable.
				ApridocEsterno stampa_pren= new modelli_stampa.ApridocEsterno("Elenco Clienti",0,0,0,0,0,id_cliente, "%%", "%%", 0, 200, "%%", "%%");
				stampa_pren.Show();
				
			}
			else
			{
				// Only the FiltroReport branch is wrapped; any exception there shows its full text
				// in a message box.
				try
				{
					FiltroReport rsel=new FiltroReport("Elenco Clienti", server);
					rsel.Show();
				}
				catch(Exception a)
				{
					MessageBox.Show(a.ToString());
				}
			}

		}

		private void toolStripButton1_Click_1(object sender, System.EventArgs e)
		{
			
		}
		private void combomod_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		
	
		private void xtraTabControl1_Click(object sender, System.EventArgs e)
		{
			
		}

		private void toolStripButton1_Click_2(object sender, System.EventArgs e)
		{
			try
			{
				// The help file is looked up as usauto.chm in the startup folder and opened at its
				// index. Any exception from the call shows a short message instead.
				System.Windows.Forms.Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\usauto.chm", System.Windows.Forms.HelpNavigator.Index);
			}
			catch
			{
				MessageBox.Show("Nessuna guida caricata");
			}
		}

		private void toolStripSeparator5_Click(object sender, System.EventArgs e)
		{
		
		}

		private void luogo_n_txt_Click(object sender, System.EventArgs e)
		{
			// The town lookup opens only when the field already has text, the opposite of the
			// brand and model lookups, which open on an empty field. The string passed is the
			// field's own name. Show is non-modal, so each click with text opens another window.
			if(!(luogo_n_txt.Text.Equals("")))
			{
				CercaComune luoghi=new CercaComune(this,server,"luogo_n_txt");
				luoghi.Show();			
			}	
		}

		private void citta_txt_Click(object sender, System.EventArgs e)
		{
			// Same rule as luogo_n_txt_Click, passing "citta_txt" as the field name.
			if(!(citta_txt.Text.Equals("")))
			{
				CercaComune luoghi=new CercaComune(this,server,"citta_txt");
				luoghi.Show();			
			}
		}

		/// <summary>
		/// Placeholder pattern for the combos. Enter empties the text only when it holds the
		/// placeholder, and sets it black. Leave puts back a dark-gray "Seleziona..." only if the text is still
		/// empty, so a text of "Seleziona..." means nothing was chosen.
		/// </summary>
		private void sesso_c_Enter(object sender, System.EventArgs e)
		{
			if(this.sesso_c.Text.Equals("Seleziona..."))
				this.sesso_c.Text="";
			this.sesso_c.ForeColor=Color.Black; 
		
		}

		private void studi_cb_Enter(object sender, System.EventArgs e)
		{
			if(this.studi_cb.Text.Equals("Seleziona..."))
				this.studi_cb.Text="";
			this.studi_cb.ForeColor=Color.Black; 
		}

		private void prof_cb_Enter(object sender, System.EventArgs e)
		{
			if(this.prof_cb.Text.Equals("Seleziona..."))
				this.prof_cb.Text="";
			this.prof_cb.ForeColor=Color.Black;
		}

		private void stato_c_cb_Enter(object sender, System.EventArgs e)
		{
			if(this.stato_c_cb.Text.Equals("Seleziona..."))
				this.stato_c_cb.Text="";
			this.stato_c_cb.ForeColor=Color.Black;
		}

		private void combokm_Enter(object sender, System.EventArgs e)
		{
			if(this.combokm.Text.Equals("Seleziona..."))
				this.combokm.Text="";
			this.combokm.ForeColor=Color.Black;
		}

		private void combomod_Enter(object sender, System.EventArgs e)
		{
			if(this.combomod.Text.Equals("Seleziona..."))
				this.combomod.Text="";
			this.combomod.ForeColor=Color.Black;
		}


		private void sesso_c_Leave(object sender, System.EventArgs e)
		{
			if(this.sesso_c.Text.Equals(""))
			{
				this.sesso_c.Text="Seleziona...";
				this.sesso_c.ForeColor=Color.DarkGray; 
			}
		}

		private void studi_cb_Leave(object sender, System.EventArgs e)
		{
			if(this.studi_cb.Text.Equals(""))
			{
				this.studi_cb.Text="Seleziona...";
				this.studi_cb.ForeColor=Color.DarkGray; 
			}
		}

		private void prof_cb_Leave(object sender, System.EventArgs e)
		{
			if(this.prof_cb.Text.Equals(""))
			{
				this.prof_cb.Text="Seleziona...";
				this.prof_cb.ForeColor=Color.DarkGray; 
			}
		}

		private void stato_c_cb_Leave(object sender, System.EventArgs e)
		{
			if(this.stato_c_cb.Text.Equals(""))
			{
				this.stato_c_cb.Text="Seleziona...";
				this.stato_c_cb.ForeColor=Color.DarkGray; 
			}
		}

		private void combokm_Leave(object sender, System.EventArgs e)
		{
			if(this.combokm.Text.Equals(""))
			{
				this.combokm.Text="Seleziona...";
				this.combokm.ForeColor=Color.DarkGray; 
			}
		}

	}
}
