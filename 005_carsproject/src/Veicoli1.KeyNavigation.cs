/*
 * Gives the vehicle form keyboard-driven data entry. Each KeyDown handler here belongs to one
 * input control and maps nearly the same keys to the same form-wide actions; the handlers differ
 * mainly in which control Enter moves focus to. The Focus calls, read across handlers, form the
 * order a user follows when typing: one main chain from porte_combo to stato_txt that branches at
 * colore_txt, and a shorter chain starting at via_txt. PageUp and PageDown move xtraTabControl1 by
 * one page, while End, F1, F5, F6, F8 and F12 fire the click of a form button, so those shortcuts
 * run the same code as the buttons. Escape disposes the whole form from any field whose handler
 * has a body.
 */
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraTab;
using DevExpress.XtraNavBar;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraPrinting;

namespace carsproject {
    public partial class Veicoli1 : DevExpress.XtraBars.Ribbon.RibbonForm 
    {
        #region porte
        /// <summary>
        /// Handles keys in porte_combo, the start of the main Enter chain. Only KeyCode is
        /// examined, so modifiers do not change the outcome: Shift+Enter has KeyCode Enter and
        /// still moves focus to alimentazion_c. From alimentazion_c the chain goes on to
        /// colore_txt.
        /// </summary>
        private void porte_combo_KeyDown(object sender, KeyEventArgs e)
        {
            // A key with no case here, such as a letter or digit, leaves the switch with nothing
            // done and is processed by the control as usual, so typing into the field is
            // unaffected.
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    // Disposing the form releases it together with its child controls. The case
                    // ends right after, so no control is touched once the form is gone.
                    this.Dispose();
                    // The Escape case ends and the Enter case starts on this same line. Enter only
                    // moves focus and saves nothing, so saving stays tied to F12.
                    break; case (Keys.Enter):
                    this.alimentazion_c.Focus();
                    break;
                // The new index is computed from the current one on every press, so each press
                // moves exactly one page; for example, page 0 becomes page 1.
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                // This is the mirror of PageDown: one page back per press, so page 2 becomes page
                // 1.
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                // End fires svuota's click, so the keyboard path and the mouse path share one
                // implementation, and changing what svuota does changes both.
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                // F1 reaches cerca's click handler in the same way, with no extra arguments; cerca
                // sees the same form state that a mouse click would.
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                // This F12 mapping appears in every handler below that has a body, so saving works
                // from whichever of those fields has focus.
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                // F6 goes to sposta_btn's click and does not move focus first, so focus stays in
                // porte_combo during that action.
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                // F8 raises clienti's click.
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                // F5 raises stampa_btn's click.
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                // F7 is matched, but its case has no statements, so it behaves exactly like a key
                // with no case.
                case (Keys.F7):
                    break;
            }
        }
        #endregion


        #region infotutto
        /// <summary>
        /// Uses the same key map as porte_combo, including Enter to alimentazion_c, so both
        /// controls join the main chain at the same point. Nothing shares this logic between
        /// handlers, so any change to a shortcut must be repeated in each handler to keep the keys
        /// consistent across fields.
        /// </summary>
        private void checkporte_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Escape acts the same way from checkporte as from porte_combo, so leaving the
                // form does not depend on which control has focus.
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.alimentazion_c.Focus();
                    break;
                    // This case is indented differently from its neighbours but belongs to the
                    // same switch; indentation has no effect on which case runs.
                    case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }


        #endregion
        #region alimentazione
        /// <summary>
        /// Enter here leads to colore_txt, the only field in these handlers whose Enter target
        /// depends on another control's state.
        /// </summary>
        private void alimentazion_c_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    // Focus moves straight to colore_txt whatever value alimentazion_c holds, so
                    // no input is checked before moving on.
                    this.colore_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region colore
        /// <summary>
        /// This KeyPress handler has an empty body, so it leaves typed characters alone; all
        /// keyboard behaviour of colore_txt comes from the KeyDown handler below.
        /// </summary>
        private void colore_txt_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        /// <summary>
        /// Handles keys in colore_txt, where the main chain splits into two paths that meet again
        /// at prezzomin_txt. Apart from Enter, the keys do the same as in the earlier handlers.
        /// </summary>
        private void colore_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    // When nuovo_CK is checked, Enter jumps straight to prezzomin_txt and skips
                    // km_txt, mesi_cb and anno_txt. When it is unchecked, the path is longer: four
                    // presses go colore_txt, km_txt, mesi_cb, anno_txt, then prezzomin_txt. The
                    // check is read at the moment Enter is pressed, so toggling nuovo_CK earlier
                    // changes the path right away.
                    if (this.nuovo_CK.Checked == true)
                        this.prezzomin_txt.Focus();
                    else
                        this.km_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region km
        /// <summary>
        /// km_txt is reached through the Enter chain only when nuovo_CK is unchecked. Enter
        /// continues to mesi_cb.
        /// </summary>
        private void km_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                // Focus moves to mesi_cb whatever km_txt contains.
                case (Keys.Enter):
                    this.mesi_cb.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region mesi
        /// <summary>
        /// Enter in mesi_cb moves to anno_txt, the last field that only the unchecked path visits.
        /// </summary>
        private void mesi_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.anno_txt.Focus();
                    break;
                case (Keys.PageDown):
                    // Same page arithmetic as elsewhere: page 1 becomes page 2 when PageDown is
                    // pressed here.
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region anno
        /// <summary>
        /// Enter leads to prezzomin_txt, where the unchecked path rejoins the checked one. Changing
        /// this target changes where the longer path rejoins, while the checked path still lands on
        /// prezzomin_txt from colore_txt.
        /// </summary>
        private void anno_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.prezzomin_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region prezzomin_txt
        /// <summary>
        /// prezzomin_txt is the first field on both paths, so from here on the chain is the same
        /// whatever nuovo_CK holds. Enter goes to prezzomax_txt.
        /// </summary>
        private void prezzomin_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                // No comparison with prezzomax_txt is made when leaving this field; Enter only
                // changes focus.
                case (Keys.Enter):
                    this.prezzomax_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region prezzomax_txt


        /// <summary>
        /// Enter moves from prezzomax_txt to data_acqusizione, leaving the price pair for the date
        /// fields.
        /// </summary>
        private void prezzomax_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.data_acqusizione.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region data_acqusizione
        /// <summary>
        /// Enter moves from data_acqusizione to data_sosp_bollo. Like the other targets, this is a
        /// plain Focus call, so the date value is not read here.
        /// </summary>
        private void data_acqusizione_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.data_sosp_bollo.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region data_sosp_bollo
        /// <summary>
        /// Enter moves from data_sosp_bollo to pubblico_cb.
        /// </summary>
        private void data_sosp_bollo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.pubblico_cb.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region pubblico_cb
        /// <summary>
        /// Enter moves from pubblico_cb to app_cb. The function keys keep the same meaning as in
        /// every other field.
        /// </summary>
        private void pubblico_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.app_cb.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region app_cb
        /// <summary>
        /// Enter moves from app_cb to c_vendita_cb.
        /// </summary>
        private void app_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.c_vendita_cb.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region c_vendita_cb
        /// <summary>
        /// Enter moves from c_vendita_cb to prezzo_p_txt.
        /// </summary>
        private void c_vendita_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.prezzo_p_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region prezzo_p_txt
        /// <summary>
        /// Enter moves from prezzo_p_txt to cliente_txt, the last field before the chain ends.
        /// </summary>
        private void prezzo_p_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.cliente_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region cliente_txt
        /// <summary>
        /// Enter moves from cliente_txt to stato_txt, the final link of the main chain.
        /// </summary>
        private void cliente_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.stato_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                // The F7 case holds only a blank line and a break, so it does nothing.
                case (Keys.F7):
                    
                    break;
            }
        }
        #endregion
        #region stato_txt
        /// <summary>
        /// The body is empty, so once Enter brings focus here, Escape, the page keys and the
        /// function-key shortcuts have no effect from this handler, and Enter leads to no further
        /// field.
        /// </summary>
        private void stato_txt_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion
        #region via_txt
        /// <summary>
        /// Starts a separate chain of via_txt, then citta_txt, cap_txt and pr_txt. No handler here
        /// moves focus into via_txt, so this chain begins wherever the user places focus, for
        /// example with the mouse.
        /// </summary>
        private void via_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                // Enter goes to citta_txt, the second step of this chain.
                case (Keys.Enter):
                    this.citta_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region citta_txt
        /// <summary>
        /// Enter moves from citta_txt to cap_txt; the other keys match the main chain, so the
        /// shortcuts behave the same in both chains.
        /// </summary>
        private void citta_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                case (Keys.Enter):
                    this.cap_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }
        #endregion
        #region cap_txt
        /// <summary>
        /// Enter moves from cap_txt to pr_txt, where this second chain ends among the handlers
        /// here.
        /// </summary>
        private void cap_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.Escape):
                    this.Dispose();
                    break;
                // pr_txt receives focus the same way as every other target: a plain Focus call
                // with nothing checked first.
                case (Keys.Enter):
                    this.pr_txt.Focus();
                    break;
                case (Keys.PageDown):
                    this.xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;
                case (Keys.PageUp):
                    this.xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex - 1);
                    break;
                case (Keys.End):
                    this.svuota.PerformClick();
                    break;
                case (Keys.F1):
                    this.cerca.PerformClick();
                    break;
                case (Keys.F12):
                    this.salva_btn.PerformClick();
                    break;
                case (Keys.F6):
                    this.sposta_btn.PerformClick();
                    break;
                case (Keys.F8):
                    this.clienti.PerformClick();
                    break;
                case (Keys.F5):
                    this.stampa_btn.PerformClick();
                    break;
                case (Keys.F7):
                    break;
            }
        }

        #endregion
    }

}
