/*
 * Handles the keyboard and focus behaviour of one group of entry fields on a partial RibbonForm,
 * plus the cleanup that runs when the form closes. Most handlers here are KeyDown handlers that
 * move focus to a fixed next field on Enter, which chains the fields into a path from cognome_txt
 * through luogo_n_txt, cf_txt, via_txt and pr_txt to tel2_txt. Every KeyDown handler also maps the
 * same shortcut keys onto buttons through PerformClick, so those shortcuts work whichever chained
 * field has focus. cf_txt is refilled from carica_cf on three events. On close, the shared
 * connection conn_GLOBALE is used for a last cleanup and closed, and the files directly inside the
 * doc folder are deleted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Net.Mail;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraReports.UI;

using modelli_stampa;

namespace carsproject
{
    public partial class Cliente_potenziale1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Enter typed in combosesso reaches this KeyPress handler as the character '\r', and
        /// cf_txt is overwritten with whatever carica_cf returns, replacing anything typed there by
        /// hand. The same Enter also reaches combosesso_KeyDown, which moves focus to cf_txt and so
        /// raises cf_txt_Enter, which calls carica_cf as well when nome_txt and cognome_txt are
        /// enabled.
        /// </summary>
        private void combosesso_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Unlike cf_txt_Enter and cf_txt_MouseClick, this path does not check whether
                // nome_txt and cognome_txt are enabled, so Enter in combosesso refills cf_txt even
                // when those two fields are disabled.
                this.cf_txt.Text = carica_cf();
            }
        }
        /// <summary>
        /// Clicking this toolbar button only delegates to azzera; whatever resetting happens is
        /// done there.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            azzera();
        }
    
        private void combosesso_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs each time cf_txt gains focus, whether by Tab, by a click, or by the Enter chain
        /// from combosesso or rap_txt, so arriving at the field replaces its text with the result
        /// of carica_cf. Both nome_txt and cognome_txt must be enabled; if either is disabled the
        /// current text of cf_txt is kept as it stands.
        /// </summary>
        private void cf_txt_Enter(object sender, EventArgs e)
        {
            if (nome_txt.Enabled.Equals(true))
            {
                if (cognome_txt.Enabled.Equals(true))
                {
                    this.cf_txt.Text = carica_cf();
                }
            }
        }

        /// <summary>
        /// A click on cf_txt while it already has focus raises no Enter event, so this handler is
        /// what refills the field then. A click that also moves focus into cf_txt raises Enter
        /// first and then MouseClick, so carica_cf runs twice in that case. It uses the same two
        /// enabled checks as cf_txt_Enter.
        /// </summary>
        private void cf_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (nome_txt.Enabled.Equals(true))
            {
                if (cognome_txt.Enabled.Equals(true))
                {
                    this.cf_txt.Text = carica_cf();
                }
            }
        }

        /// <summary>
        /// Runs after the form has closed. The two cleanup steps are independent: the doc folder is
        /// emptied whether or not conn_GLOBALE was open, and the staged documents are only removed
        /// through the connection while it is still open, before Close.
        /// </summary>
        private void Cliente_potenziale1_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The State check means a connection left open by an earlier save or search gets
            // closed, once the documents staged for the vehicles of interest are deleted, and one
            // that is already closed is left untouched.
            if (conn_GLOBALE.State.Equals(System.Data.ConnectionState.Open)) { Clienti1.cancellaDocumentiInteresse(conn_GLOBALE, veicoliInteresseDatagrid, motoInteresseDatagrid); conn_GLOBALE.Close(); }
            //Removendo os arquivos na pasta doc
            System.IO.DirectoryInfo directory = new System.IO.DirectoryInfo(Application.StartupPath + @"\doc");
            // Nothing is left to empty when the doc folder under the startup path is missing. Only
            // files directly inside doc are listed; subfolders and their contents are left alone.
            if (!directory.Exists)
            {
                return;
            }
            // GetFiles returns an array built in one pass, so deleting entries inside the loop
            // does not disturb the enumeration. Files added to the folder after this call are not
            // seen.
            System.IO.FileInfo[] files = directory.GetFiles();
            foreach (System.IO.FileInfo file in files)
            {
                // Every file in the folder is deleted, whichever form produced it. A file still
                // held open elsewhere is skipped and stays in place, and the loop goes on with the
                // remaining files.
                try
                {
                    // Only IOException is caught here. Any other exception thrown by Delete leaves
                    // the loop, so the files after it are not deleted, and the exception leaves
                    // the handler.
                    file.Delete();
                }
                catch (System.IO.IOException)
                {
                }
            }
        }

        private void nome_txt_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus from cognome_txt to luogo_n_txt. This handler also sets out the
        /// shortcut map that every KeyDown handler below repeats unchanged: Escape disposes the
        /// form; the Cancel key clicks eliminaClientePotBtn; End clicks svuota; PageDown and PageUp
        /// step the tab control by one page; F1 clicks cerca; F12 salva; F5 stampa; F6 fissaApp; F3
        /// passa. No case sets e.Handled or e.SuppressKeyPress, so the focused control still
        /// processes the key after the action. For example, End also moves the text caret.
        /// </summary>
        private void cognome_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // Dispose tears the form and its controls down immediately. Every case ends
                    // with break, so one key press triggers at most one action.
                    this.Dispose();
                    break;
                case Keys.Enter:
                    luogo_n_txt.Focus();
                    break;
                case Keys.Cancel:
                    // PerformClick runs the button's own Click handling, so whatever checks that
                    // handler makes apply to the shortcut exactly as they do to a mouse click.
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                
                case Keys.PageDown:
                    // The index is read and then written back plus one, so from page 0 PageDown
                    // selects page 1. PageUp subtracts one in the same way.
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
                
            }
        }

        /// <summary>
        /// Enter moves focus from luogo_n_txt to data_nascita_txt. That is a different control from
        /// data_n_cb, whose handler follows. Every other key follows the shared map described at
        /// cognome_txt_KeyDown.
        /// </summary>
        private void luogo_n_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    data_nascita_txt.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
               
            }
        }

        /// <summary>
        /// Enter in data_n_cb moves focus to combosesso. From there, Enter leads on to cf_txt. The
        /// remaining keys repeat the shared shortcut map.
        /// </summary>
        private void data_n_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    combosesso.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
             
            }
        }

        /// <summary>
        /// Enter moves focus to cf_txt, which raises cf_txt_Enter and may refill the field through
        /// carica_cf before the user types. The KeyPress handler of combosesso reacts to the same
        /// Enter as well.
        /// </summary>
        private void combosesso_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    cf_txt.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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

            }
        }

        /// <summary>
        /// cf_txt is the point where the chain forks, depending on tipologiaCliente; the other keys
        /// repeat the shared shortcut map.
        /// </summary>
        private void cf_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    // Only index 1 sends focus to pi_txt. Index 0, any higher index, and -1 when
                    // nothing is selected all go to via_txt. For example, with SelectedIndex 2 the
                    // next field is via_txt and pi_txt is skipped.
                    if (tipologiaCliente.SelectedIndex.Equals(1))
                    {
                        pi_txt.Focus();
                    }
                    else
                    {
                        via_txt.Focus();
                    }
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
            }
        }

        /// <summary>
        /// pi_txt is reached from cf_txt only when tipologiaCliente is at index 1. Enter here
        /// rejoins the common path at via_txt, the same field the other branch of cf_txt goes to
        /// directly.
        /// </summary>
        private void pi_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    via_txt.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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

            }
        }
    
        /// <summary>
        /// rag_txt starts a second entry into the chain: Enter goes to rap_txt, and rap_txt goes on
        /// to cf_txt. Both this route and the one from combosesso therefore meet at cf_txt and
        /// share the rest of the path.
        /// </summary>
        private void rag_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    rap_txt.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
             }
        }

        /// <summary>
        /// Enter moves focus from rap_txt to cf_txt, which raises cf_txt_Enter on arrival, so
        /// reaching the field this way can also replace its text. The other keys repeat the shared
        /// map.
        /// </summary>
        private void rap_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    cf_txt.Focus();
                    
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
                
            }
        }

        /// <summary>
        /// Enter moves focus from via_txt to citta_txt, the first of the linear run citta_txt,
        /// cap_txt, pr_txt that follows both branches of cf_txt.
        /// </summary>
        private void via_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    citta_txt.Focus();
                    
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
                
            }
        }

        /// <summary>
        /// Enter moves focus from citta_txt to cap_txt. All other keys follow the shared shortcut
        /// map.
        /// </summary>
        private void citta_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    cap_txt.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
            }
        }

        /// <summary>
        /// Enter moves focus from cap_txt to pr_txt, the last field before the chain forks again on
        /// whether combostudi is enabled.
        /// </summary>
        private void cap_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    pr_txt.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
            }
        }

        /// <summary>
        /// pr_txt is the second fork in the chain; apart from Enter it repeats the shared shortcut
        /// map.
        /// </summary>
        private void pr_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    // When combostudi is enabled, Enter continues through combostudi, comboprof
                    // and combostato before mail_txt. When it is disabled, focus jumps straight to
                    // mail_txt and those three combos are skipped. The check covers only
                    // combostudi, so comboprof and combostato are skipped with it even if they are
                    // enabled themselves.
                    if (combostudi.Enabled.Equals(true)) { combostudi.Focus(); }
                    else { mail_txt.Focus(); }
                    
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
            }
        }

        /// <summary>
        /// Enter moves focus from combostudi to comboprof. This step is reached only while
        /// combostudi is enabled, since pr_txt otherwise bypasses it.
        /// </summary>
        private void combostudi_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    comboprof.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
            }
        }

        /// <summary>
        /// Enter moves focus from comboprof to combostato, the last of the three combos that
        /// pr_txt's fork can skip.
        /// </summary>
        private void comboprof_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    combostato.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
            }
        }

        /// <summary>
        /// Enter moves focus from combostato to mail_txt, the field where the path through the
        /// combos and the shortcut from pr_txt meet again.
        /// </summary>
        private void combostato_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    mail_txt.Focus();
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex-= 1;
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
                
            }
        }

        /// <summary>
        /// Enter moves focus from mail_txt to tel_txt. The other keys follow the same shortcut map
        /// as every handler above.
        /// </summary>
        private void mail_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    tel_txt.Focus();
                    
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
            }
        }

        /// <summary>
        /// Enter moves focus from tel_txt to tel2_txt, the last field of the chain here; tel2_txt
        /// has no KeyDown handler among these. The shared shortcut keys behave as in the other
        /// handlers.
        /// </summary>
        private void tel_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    tel2_txt.Focus();
                    
                    break;
                case Keys.Cancel:
                    eliminaClientePotBtn.PerformClick();
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.PageDown:
                    xtraTabControl1.SelectedTabPageIndex += 1;
                    break;
                case Keys.PageUp:
                    xtraTabControl1.SelectedTabPageIndex -= 1;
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
            }
        }
    }
}
