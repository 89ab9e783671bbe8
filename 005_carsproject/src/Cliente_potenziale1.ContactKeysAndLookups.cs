/*
 * Gives the potential-customer form its keyboard behaviour, its car and motorbike make and model
 * pickers, grey "Seleziona..." placeholders on the combos, and the buttons that open the print,
 * help, appointment and Word windows. The KeyDown handlers share one key map: Return moves focus
 * along a fixed chain of fields, PageDown and PageUp step the tab control, Escape disposes the
 * form, and the Cancel, End and F keys press toolbar buttons through PerformClick, so those keys
 * do whatever the buttons' own Click handlers do. The make and model pickers share the id fields
 * and the open, openm, openmoto and openmm flags. Picking a make sets its flag, and the model
 * picker then reuses the stored make id instead of resolving it again from the make text. Each
 * picker runs on Enter when its box is empty and on MouseClick when it already holds text.
 */
using System;
using System.Drawing;
using System.Messaging;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraTabbedMdi;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraNavBar;
namespace carsproject {
	/// <summary>
	/// Summary description for Cliente_potenziale1.
	/// </summary>
	public partial class Cliente_potenziale1 : DevExpress.XtraBars.Ribbon.RibbonForm {
		/// <summary>
		/// Key map for tel2_txt. The other KeyDown handlers here repeat the same map and differ
		/// only in what Return does.
		/// </summary>
		private void tel2_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			switch(e.KeyCode)
			{
				case Keys.Cancel:
					// PerformClick raises the button's Click event as if it were pressed, so the
					// Cancel key runs exactly the handler wired to eliminaClientePotBtn.
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					// Dispose closes and releases the form together with all its controls. The
					// break follows at once, so no control is touched afterwards.
					this.Dispose();
					break;
				case Keys.Return:
					// Return chain for the contact fields: tel2_txt, cell_txt, fax_txt, combokm,
					// combomodalita, altro_txt. After altro_txt, Return moves to the next tab page
					// instead of to a field.
					cell_txt.Focus();
					break;
				case Keys.Next:
					// Keys.Next is PageDown and Keys.Prior is PageUp; each press shifts the
					// selected tab page index by exactly one.
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				// F2 and F4 are matched only to do nothing. Any unlisted key is ignored the same
				// way, so these two cases change no behaviour.
				case Keys.F4:					
					break;
			}

		}

		private void cell_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			switch(e.KeyCode)
			{
				case Keys.Cancel:
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					this.Dispose();
					break;
				case Keys.Return:
					// cell_txt hands focus on to fax_txt, the third link in the contact chain.
					fax_txt.Focus();
					break;
				case Keys.Next:
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				case Keys.F4:					
					break;
			}

		}

		private void fax_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			switch(e.KeyCode)
			{
				case Keys.Cancel:
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					this.Dispose();
					break;
				case Keys.Return:
					// From fax_txt, Return moves into combokm, which has its own placeholder Enter
					// and Leave handlers below.
					combokm.Focus();
					break;
				case Keys.Next:
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				case Keys.F4:					
					break;
			}

		}

		private void combokm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			switch(e.KeyCode)
			{
				case Keys.Cancel:
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					this.Dispose();
					break;
				case Keys.Return:
					// combokm hands focus on to combomodalita.
					combomodalita.Focus();
					break;
				case Keys.Next:
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				case Keys.F4:					
					break;
			}

		}

		private void combomodalita_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Cancel:
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					this.Dispose();
					break;
				case Keys.Return:
					// combomodalita hands focus to altro_txt, the last field of the contact chain.
					altro_txt.Focus();
					break;
				case Keys.Next:
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				case Keys.F4:					
					break;
			}


		}

		private void altro_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			switch(e.KeyCode)
			{
				case Keys.Cancel:
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					this.Dispose();
					break;
				case Keys.Return:
					// altro_txt ends the chain. Return does the same as PageDown and advances the
					// tab page instead of focusing a field.
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Next:
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				case Keys.F4:					
					break;
			}
		}

		private void marca_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			switch(e.KeyCode)
			{
				case Keys.Cancel:
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					this.Dispose();
					break;
				case Keys.Return:
					// Vehicle chain: marca_txt, then modello_txt, then anni_possesso_txt.
					modello_txt.Focus();
					break;
				case Keys.Next:
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				case Keys.F4:					
					break;
			}

		}

		private void modello_txt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{

			switch(e.KeyCode)
			{
				case Keys.Cancel:
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					this.Dispose();
					break;
				case Keys.Return:
					anni_possesso_txt.Focus();
					break;
				case Keys.Next:
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				case Keys.F4:					
					break;
			}

		}

		private void possesso_cb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				case Keys.Cancel:
					eliminaClientePotBtn.PerformClick();
					
					break;
				case Keys.Escape:
					this.Dispose();
					break;
				case Keys.Return:
					// possesso_cb sends focus to cognome_txt on Return, outside the vehicle chain.
					cognome_txt.Focus();
					break;
				case Keys.Next:
					xtraTabControl1.SelectedTabPageIndex +=1;
					break;
				case Keys.Prior:
					xtraTabControl1.SelectedTabPageIndex -=1;
					break;
				case Keys.F1:
					cerca.PerformClick();
					break;
				case Keys.F12:
					salva.PerformClick();
					break;
				case Keys.F5:
					stampa.PerformClick();
					break;
				case Keys.F6:
					fissaApp.PerformClick();
					break;
				case Keys.F3:
					passa.PerformClick();
					break;
				case Keys.End:
					svuota.PerformClick();
					break;
				case Keys.F2:
				case Keys.F4:					
					break;
			}

		}
		private void button1_Click_1(object sender, System.EventArgs e)
		{

		}
		private void button2_Click_1(object sender, System.EventArgs e)
		{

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
			this.carica_preventivo_auto();
		}

		private void simpleButton1_Click_1(object sender, System.EventArgs e)
		{

		}
		private void simpleButton6_Click(object sender, System.EventArgs e)
		{

		}

		private void simpleButton5_Click(object sender, System.EventArgs e)
		{
			// Motorbike counterpart of button4_Click_1, which calls carica_preventivo_auto
			// instead.
			this.carica_preventivo_moto();
		}

		private void simpleButton4_Click(object sender, System.EventArgs e)
		{

		}

		private void dataGridView6_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{

		}
		private void marca_txt_Enter(object sender, System.EventArgs e)
		{

			// Runs only for an empty box, so tabbing into a make that is already filled leaves it
			// alone. Re-picking a filled make goes through marca_txt_MouseClick.
			if(this.marca_txt.Text.Equals(""))
			{
				try
				{
					// Lista gets the table name and 0 as its second argument, where the model
					// pickers pass the make id. If int.Parse throws, id_marca, the text and open
					// keep their old values. If select_veicolo throws, id_marca is already updated
					// but the text and open are not.
					this.id_marca = int.Parse(this.Lista("marche", 0));
					this.marca_txt.Text = dati.select_veicolo(this.id_marca, "marche");
					// open is set only after both calls succeed. It tells the model pickers that
					// id_marca already matches marca_txt, so they skip the text lookup. Nothing in
					// these handlers clears it, so a later hand edit of marca_txt leaves the
					// earlier id in use.
					this.open = true;
				}
				catch(Exception)
				{
					
				}
			}
		}


		private void modello_txt_Enter(object sender, System.EventArgs e)
		{
			if(this.modello_txt.Text.Equals(""))
			{
				// A model lookup needs a make, so an empty make box stops here with a message and
				// id_modello stays unchanged.
				if(this.marca_txt.Text=="")
				{
					MessageBox.Show("Per cercare i modelli occorre inserire la marca");
					return;
				}

				// When the make was typed by hand rather than picked, open is false and the id is
				// resolved from the trimmed text. For example, "  ABC " is looked up as "ABC".
				if(!this.open)
				{
					this.id_marca = dati.cod_marca_modello(this.marca_txt.Text.Trim(), "marche");
				}
				try
				{
					// The make id is passed as Lista's second argument. On any exception the model
					// fields keep their values and openm is not set.
					this.id_modello = int.Parse(this.Lista("modelli",id_marca));
					this.modello_txt.Text = dati.select_veicolo(this.id_modello, "modelli");
					this.openm = true;
				}
				catch(Exception)
				{
					
				}
			}
		}

		private void marca_moto_txt_Enter(object sender, System.EventArgs e)
		{

			if(this.marca_moto_txt.Text.Equals(""))
			{
				try
				{
					// Same steps as marca_txt_Enter, but on the marche_moto table with
					// id_marca_moto and openmoto, so the car and motorbike pickers keep separate
					// state.
					this.id_marca_moto = int.Parse(this.Lista("marche_moto", 0));
					this.marca_moto_txt.Text = dati.select_veicolo(this.id_marca_moto, "marche_moto");
					this.openmoto = true;
				}
				catch(Exception)
				{
					
				}
			}
		}

		private void modello_moto_txt_Enter(object sender, System.EventArgs e)
		{
			if(this.modello_moto_txt.Text.Equals(""))
			{
				if(this.marca_moto_txt.Text=="")
				{
					MessageBox.Show("Per cercare i modelli occorre inserire la marca");
					return;
				}

				// openmoto decides whether id_marca_moto is reused from a pick or resolved from
				// the trimmed marca_moto_txt text, as in modello_txt_Enter.
				if(!this.openmoto)
				{
					this.id_marca_moto = dati.cod_marca_modello(this.marca_moto_txt.Text.Trim(), "marche_moto");
				}
				try
				{
					this.id_modello_moto = int.Parse(this.Lista("modelli_moto",id_marca_moto));
					this.modello_moto_txt.Text = dati.select_veicolo(this.id_modello_moto, "modelli_moto");
					this.openmm = true;
				}
				catch(Exception)
				{
					
				}
			}
		}

		private void modello_moto_txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Unlike the Enter handler, this runs only when the box already holds a model, so
			// clicking a filled box reopens the list to replace the model. An empty box is handled
			// on Enter.
			if(!this.modello_moto_txt.Text.Equals(""))
			{

				if(this.marca_moto_txt.Text=="")
				{
					MessageBox.Show("Per cercare i modelli occorre inserire la marca");
					return;
				}

				if(!this.openmoto)
				{
					this.id_marca_moto = dati.cod_marca_modello(this.marca_moto_txt.Text.Trim(), "marche_moto");
				}
				try
				{
					this.id_modello_moto = int.Parse(this.Lista("modelli_moto", this.id_marca_moto));
					this.modello_moto_txt.Text = dati.select_veicolo(this.id_modello_moto, "modelli_moto");
					this.openmm = true;
				}
				catch(Exception)
				{
					
				}
			}
		}

		private void marca_txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clicking a filled make box reopens the list. A new pick overwrites id_marca and sets
			// open again, but a model already in modello_txt is not cleared here.
			if(!this.marca_txt.Text.Equals(""))
			{
				try
				{
					this.id_marca = int.Parse(this.Lista("marche", 0));
					this.marca_txt.Text = dati.select_veicolo(this.id_marca, "marche");
					this.open = true;
				}
				catch(Exception)
				{
					
				}
			}
		}

		private void modello_txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same steps as modello_txt_Enter, but only for a box that is already filled.
			if(!this.modello_txt.Text.Equals(""))
			{
				if(this.marca_txt.Text=="")
				{
					MessageBox.Show("Per cercare i modelli occorre inserire la marca");
					return;
				}

				if(!this.open)
				{
					this.id_marca = dati.cod_marca_modello(this.marca_txt.Text.Trim(), "marche");
				}
				try
				{
					this.id_modello = int.Parse(this.Lista("modelli",id_marca));
					this.modello_txt.Text = dati.select_veicolo(this.id_modello, "modelli");
					this.openm = true;
				}
				catch(Exception)
				{
					
				}
			}
		}

		private void marca_moto_txt_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Motorbike version of marca_txt_MouseClick; a new pick overwrites id_marca_moto and
			// sets openmoto.
			if(!this.marca_moto_txt.Text.Equals(""))
			{
				try
				{
					this.id_marca_moto = int.Parse(this.Lista("marche_moto", 0));
					this.marca_moto_txt.Text = dati.select_veicolo(this.id_marca_moto, "marche_moto");
					this.openmoto = true;
				}
				catch(Exception)
				{
					
				}
			}
		}


		private void stampa_Click(object sender, System.EventArgs e)
		{

		}

		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			// With both name boxes filled, the report window opens straight away for the current
			// id_cliente_pot, with the other arguments fixed. If either box is empty, FiltroReport
			// opens instead so filters can be chosen for the same report title.
			if(!nome_txt.Text.Equals("") && !cognome_txt.Text.Equals(""))
			{
				modelli_stampa.ApridocEsterno stampa = new modelli_stampa.ApridocEsterno(
					"Elenco Clienti Potenziali",
					0,0,0,0,0,this.id_cliente_pot,"%%","%%",0,200, "%%", "%%");
				stampa.Show();
			}
			else
			{
				try
				{
					FiltroReport filtro = new FiltroReport("Elenco Clienti Potenziali", this.server);
					filtro.Show();

				}
				catch(Exception ex)
				{
					// ex.ToString() shows the exception type, message and stack trace, not just
					// the message.
					MessageBox.Show(ex.ToString());
				}
			}
		}

		private void toolStripButton2_Click_1(object sender, System.EventArgs e)
		{

		}

		private void toolStripButton1_Click_1(object sender, System.EventArgs e)
		{
			try
			{
				// The help file is looked for beside the executable via Application.StartupPath
				// and opened at its index. Any exception raised here shows the "no guide" message
				// instead.
				System.Windows.Forms.Help.ShowHelp(this, Application.StartupPath + "\\usauto.chm", HelpNavigator.Index);
			}
			catch
			{
				MessageBox.Show("Nessuna guida caricata");
			}
		}
		
		private void fissaApp_Click(object sender, System.EventArgs e)
		{
			GestioneAppuntamenti1 app =new GestioneAppuntamenti1(form);
			// ShowDialog is modal, so this form waits until the appointment window closes. F6 in
			// any field reaches this handler through fissaApp.PerformClick.
			app.ShowDialog();

		}



		private void luogo_n_txt_Click(object sender, System.EventArgs e)
		{
			// CercaComune opens only when the box already has text. It receives this form and the
			// target control's name as a string, and Show leaves both windows usable at the same
			// time.
			if(!luogo_n_txt.Text.Equals(""))
			{
				CercaComune tab = new CercaComune(this, server, "luogo_n_txt");
				tab.Show();
			}
		}

		private void citta_txt_Click(object sender, System.EventArgs e)
		{
			// Same as luogo_n_txt_Click, with "citta_txt" as the target name.
			if(!citta_txt.Text.Equals(""))
			{
				CercaComune tab = new CercaComune(this, server, "citta_txt");
				tab.Show();
			}
		}

		/// <summary>
		/// Placeholder pair with combosesso_Leave. Entering clears the placeholder and sets it to black.
		/// Leaving an empty box puts back "Seleziona..." in dark grey, so grey text marks a box
		/// with no choice. The other combo Enter and Leave pairs follow the same rule.
		/// </summary>
		private void combosesso_Enter(object sender, System.EventArgs e)
		{
			if(this.combosesso.Text.Equals("Seleziona..."))
				this.combosesso.Text="";
			// The colour is reset on every entry, not only when the placeholder was removed, so
			// whatever is typed shows in black.
			this.combosesso.ForeColor = Color.Black;
		}

		private void combostudi_Enter(object sender, System.EventArgs e)
		{
			if(this.combostudi.Text.Equals("Seleziona..."))
				this.combostudi.Text="";
			this.combostudi.ForeColor = Color.Black;
		}

		private void comboprof_Enter(object sender, System.EventArgs e)
		{
			if(this.comboprof.Text.Equals("Seleziona..."))
				this.comboprof.Text="";
			this.comboprof.ForeColor = Color.Black;
		}

		private void combostato_Enter(object sender, System.EventArgs e)
		{
			if(this.combostato.Text.Equals("Seleziona..."))
				this.combostato.Text="";
			this.combostato.ForeColor = Color.Black;
		}

		private void combokm_Enter(object sender, System.EventArgs e)
		{
			if(this.combokm.Text.Equals("Seleziona..."))
				this.combokm.Text="";
			this.combokm.ForeColor = Color.Black;
		}

		private void combomodalita_Enter(object sender, System.EventArgs e)
		{
			if(this.combomodalita.Text.Equals("Seleziona..."))
				this.combomodalita.Text="";
			this.combomodalita.ForeColor = Color.Black;
		}

		private void combosesso_Leave(object sender, System.EventArgs e)
		{
			// Only an exactly empty box gets the placeholder back. Text made only of spaces stays
			// as typed, still in black.
			if(this.combosesso.Text.Equals(""))
			{
				this.combosesso.Text="Seleziona...";
				this.combosesso.ForeColor = Color.DarkGray;
			}
		}

		private void combostudi_Leave(object sender, System.EventArgs e)
		{
			if(this.combostudi.Text.Equals(""))
			{
				this.combostudi.Text="Seleziona...";
				this.combostudi.ForeColor = Color.DarkGray;
			}
		}

		private void comboprof_Leave(object sender, System.EventArgs e)
		{
			if(this.comboprof.Text.Equals(""))
			{
				this.comboprof.Text="Seleziona...";
				this.comboprof.ForeColor = Color.DarkGray;
			}
		}

		private void combostato_Leave(object sender, System.EventArgs e)
		{
			if(this.combostato.Text.Equals(""))
			{
				this.combostato.Text="Seleziona...";
				this.combostato.ForeColor = Color.DarkGray;
			}
		}

		private void combokm_Leave(object sender, System.EventArgs e)
		{
			if(this.combokm.Text.Equals(""))
			{
				this.combokm.Text="Seleziona...";
				this.combokm.ForeColor = Color.DarkGray;
			}
		}

		private void combomodalita_Leave(object sender, System.EventArgs e)
		{
			if(this.combomodalita.Text.Equals(""))
			{
				this.combomodalita.Text="Seleziona...";
				this.combomodalita.ForeColor = Color.DarkGray;
			}
		}

		private void cognome_txt_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}

		private void combosesso_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			// Every list item drawn gets Courier New 10 pt bold, and a new Font is created on each
			// draw call. The handlers below repeat this for each combo.
			e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
		}

		private void combostudi_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
		}

		private void comboprof_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
		}

		private void combostato_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
		}

		private void combokm_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
		}

		private void combomodalita_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
		}

		private void possesso_cb_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
		{
			e.Appearance.Font = new Font("Courier New", 10, FontStyle.Bold);
		}

		private void wordBtn_Click(object sender, System.EventArgs e)
		{
			WordClientiPotenziali elencoWord =new WordClientiPotenziali(this, this.server,this.id_cliente_pot);
			// Show(this) makes this form the owner, so the Word window stays above it and closes
			// with it. Show returns at once without waiting for the window to close.
			elencoWord.Show(this);
		}
	}
}
