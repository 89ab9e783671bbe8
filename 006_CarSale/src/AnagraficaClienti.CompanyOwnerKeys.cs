/*
 * Keyboard navigation and shortcuts for two chains of text boxes on the customer form, one with
 * names ending in PC and one ending in IP. Each handler switches on the pressed key. Return moves
 * focus to the next box in its chain and Page Up (Keys.Prior) moves it back to the previous one,
 * so adding or reordering a box means changing both the Return case of the box before it and the
 * Prior case of the box after it. The same shortcuts are repeated in every handler that has a
 * body: F10 runs salvaGlobale, F5 runs stampaRegistro, F6 runs stampaCertRottamazione, End runs
 * tornaIndietro and Escape disposes the form. No handler sets e.Handled, so the text box still
 * receives each key after the handler returns.
 */
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CarSale
{
	public partial class AnagraficaClienti : System.Windows.Forms.Form
	{
        /// <summary>
        /// Places this box between txt_cfPC and txt_indirizzoPC in the PC chain. Return moves
        /// forward to txt_indirizzoPC and Page Up moves back to txt_cfPC.
        /// </summary>
        private void txt_partIvaPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			// KeyCode carries the key without its modifier flags, so Shift+F10 or Ctrl+Return take
			// the same branch as the bare key.
			switch (e.KeyCode)
			{
				case Keys.Escape:
					// Dispose tears down the form and all its controls from inside one of their
					// own event handlers. The break right after it keeps anything else in the
					// handler from touching them.
					Dispose();
					break;
				case Keys.Return:
					// Focus returns false and leaves focus where it is if the target box cannot
					// take it, for example when it is disabled or hidden.
					txt_indirizzoPC.Focus();
					break;
				case Keys.Prior:
					txt_cfPC.Focus();
					break;
				case Keys.F10:
					// F10 saves from any field that has a handler with a body, so the user does
					// not need to walk the chain to its last box first.
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				// Page Down (Keys.Next) has an empty body, so it behaves the same as the default
				// branch. There is no forward jump to pair with Page Up.
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Comes after txt_partIvaPC. Return moves on to txt_comunePC.
        /// </summary>
        private void txt_indirizzoPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_comunePC.Focus();
					break;
				case Keys.Prior:
					txt_partIvaPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Sits between txt_indirizzoPC (Page Up) and txt_capPC (Return).
        /// </summary>
        private void txt_comunePC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_capPC.Focus();
					break;
				case Keys.Prior:
					txt_indirizzoPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Sits between txt_comunePC (Page Up) and txt_provPC (Return).
        /// </summary>
        private void txt_capPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_provPC.Focus();
					break;
				case Keys.Prior:
					txt_comunePC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Return moves on to txt_telPC and Page Up goes back to txt_capPC.
        /// </summary>
        private void txt_provPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_telPC.Focus();
					break;
				case Keys.Prior:
					txt_capPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Sits between txt_provPC (Page Up) and txt_faxPC (Return).
        /// </summary>
        private void txt_telPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_faxPC.Focus();
					break;
				case Keys.Prior:
					txt_provPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Return moves from the contact fields to txt_cognRapLegPC, the first of the boxes whose
        /// names end in RapLegPC. Page Up goes back to txt_telPC.
        /// </summary>
        private void txt_faxPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_cognRapLegPC.Focus();
					break;
				case Keys.Prior:
					txt_telPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Page Up goes back across to txt_faxPC, mirroring the Return case above. Return moves on
        /// to txt_nomeRapLegPC.
        /// </summary>
        private void txt_cognRapLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_nomeRapLegPC.Focus();
					break;
				case Keys.Prior:
					txt_faxPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Sits between txt_cognRapLegPC (Page Up) and txt_luogNascRapLegPC (Return).
        /// </summary>
        private void txt_nomeRapLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_luogNascRapLegPC.Focus();
					break;
				case Keys.Prior:
					txt_cognRapLegPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Sits between txt_nomeRapLegPC (Page Up) and txt_provLuogNascRapLegPC (Return).
        /// </summary>
        private void txt_luogNascRapLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_provLuogNascRapLegPC.Focus();
					break;
				case Keys.Prior:
					txt_nomeRapLegPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Comes after txt_luogNascRapLegPC in the chain.
        /// </summary>
        private void txt_provLuogNascRapLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					// Return hands focus to txt_dataNRapLegPC. That box's handler below has an
					// empty body, so the next Return press does not move focus on through it.
					txt_dataNRapLegPC.Focus();
					break;
				case Keys.Prior:
					txt_luogNascRapLegPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// The body is empty. Escape, Return, Page Up, F5, F6, F10 and End are all ignored by this
        /// handler while the box has focus.
        /// </summary>
        private void txt_dataNRapLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Page Up steps back to txt_dataNRapLegPC and Return moves on to txt_cfRapPC. None of the
        /// handlers shown here moves focus forward into this box.
        /// </summary>
        private void txt_sessoRappLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_cfRapPC.Focus();
					break;
				case Keys.Prior:
					txt_dataNRapLegPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// The body is empty, so none of the keys handled elsewhere has any effect through this
        /// handler.
        /// </summary>
        private void txt_cfRapPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Page Up goes back to txt_cfRapPC and Return moves on to txt_dataRilDocRapLegPC. Both of
        /// those boxes have handlers with empty bodies.
        /// </summary>
        private void txt_tipoDocRapLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_dataRilDocRapLegPC.Focus();
					break;
				case Keys.Prior:
					txt_cfRapPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// The body is empty, so no key is acted on through this handler.
        /// </summary>
        private void txt_dataRilDocRapLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Page Up goes back to txt_dataRilDocRapLegPC and Return moves on to txt_rilasciatoDaPC.
        /// </summary>
        private void txt_numDocRapLegPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_rilasciatoDaPC.Focus();
					break;
				case Keys.Prior:
					txt_dataRilDocRapLegPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Sits between txt_numDocRapLegPC (Page Up) and txt_ComuneRilascioPC (Return).
        /// </summary>
        private void txt_rilasciatoDaPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_ComuneRilascioPC.Focus();
					break;
				case Keys.Prior:
					txt_numDocRapLegPC.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}

        }

        /// <summary>
        /// Last box of the PC chain. There is no Return case, so Return falls into default and
        /// focus stays here. The other cases appear in a different order than in the other
        /// handlers, which changes nothing, because each case ends in break.
        /// </summary>
        private void txt_ComuneRilascioPC_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Prior:
					txt_rilasciatoDaPC.Focus();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// First box of the IP chain. It has no Prior or Next case, so Page Up and Page Down reach
        /// default and do nothing. Return moves on to txt_nomeIP.
        /// </summary>
        private void txt_cognomeIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_nomeIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				default:
					break;
			}
        }
        /// <summary>
        /// Page Up goes back to txt_cognomeIP, the start of the IP chain, and Return moves on to
        /// txt_IndirResIP.
        /// </summary>
        private void txt_nomeIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_IndirResIP.Focus();
					break;
				case Keys.Prior:
					txt_cognomeIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Sits between txt_nomeIP (Page Up) and txt_comuneResIP (Return).
        /// </summary>
        private void txt_IndirResIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_comuneResIP.Focus();
					break;
				case Keys.Prior:
					txt_nomeIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Sits between txt_IndirResIP (Page Up) and txt_capResIP (Return).
        /// </summary>
        private void txt_comuneResIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_capResIP.Focus();
					break;
				case Keys.Prior:
					txt_IndirResIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Sits between txt_comuneResIP (Page Up) and txt_provResIP (Return).
        /// </summary>
        private void txt_capResIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_provResIP.Focus();
					break;
				case Keys.Prior:
					txt_comuneResIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Return moves from the residence boxes on to txt_luogoNIP. Page Up goes back to
        /// txt_capResIP.
        /// </summary>
        private void txt_provResIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_luogoNIP.Focus();
					break;
				case Keys.Prior:
					txt_capResIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Sits between txt_provResIP (Page Up) and txt_provLuogoNIP (Return).
        /// </summary>
        private void txt_luogoNIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_provLuogoNIP.Focus();
					break;
				case Keys.Prior:
					txt_provResIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Return moves on to txt_dataNascitaIP, whose handler below has an empty body.
        /// </summary>
        private void txt_provLuogoNIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_dataNascitaIP.Focus();
					break;
				case Keys.Prior:
					txt_luogoNIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// The body is empty, so Return, Page Up and the shortcut keys do nothing through this
        /// handler.
        /// </summary>
        private void txt_dataNascitaIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Page Up steps back to txt_dataNascitaIP and Return moves on to txt_cfIP. None of the
        /// handlers shown here moves focus forward into this box.
        /// </summary>
        private void txt_sessoIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_cfIP.Focus();
					break;
				case Keys.Prior:
					txt_dataNascitaIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Sits between txt_sessoIP (Page Up) and txt_tipoDocIP (Return).
        /// </summary>
        private void txt_cfIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_tipoDocIP.Focus();
					break;
				case Keys.Prior:
					txt_sessoIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Return moves on to txt_dataRilascioIP, whose handler has an empty body. Page Up goes
        /// back to txt_cfIP.
        /// </summary>
        private void txt_tipoDocIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_dataRilascioIP.Focus();
					break;
				case Keys.Prior:
					txt_cfIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// The body is empty, so no key is acted on through this handler.
        /// </summary>
        private void txt_dataRilascioIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// Page Up goes back to txt_dataRilascioIP and Return moves on to txt_RilasciatoDaIP. None
        /// of the handlers shown here moves focus forward into this box.
        /// </summary>
        private void txt_numDocIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					txt_RilasciatoDaIP.Focus();
					break;
				case Keys.Prior:
					txt_dataRilascioIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }

        /// <summary>
        /// Page Up goes back to txt_numDocIP.
        /// </summary>
        private void txt_RilasciatoDaIP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			switch (e.KeyCode)
			{
				case Keys.Escape:
					Dispose();
					break;
				case Keys.Return:
					// This is the last forward step of the IP chain among these handlers. It ends
					// at txt_ComuneRilascioIP, which matches the way the PC chain ends at
					// txt_ComuneRilascioPC.
					txt_ComuneRilascioIP.Focus();
					break;
				case Keys.Prior:
					txt_numDocIP.Focus();
					break;
				case Keys.F10:
					salvaGlobale();
					break;
				case Keys.F5:
					stampaRegistro();
					break;
				// Stampa certificato di rottamazione
				case Keys.F6:
					stampaCertRottamazione();
					break;
				case Keys.End:
					tornaIndietro();
					break;
				case Keys.Next:
					break;
				default:
					break;
			}
        }
    }
}
