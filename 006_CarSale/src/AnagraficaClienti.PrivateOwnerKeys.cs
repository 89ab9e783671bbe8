/*
 * Moves keyboard focus through three fixed chains of customer fields, the IP, PP and IA groups,
 * and maps a few keys to form-wide actions. Each non-empty handler switches on e.KeyCode. Return
 * (Enter) focuses the next control of its chain and Prior (Page Up) focuses the previous one, so
 * the walking order lives in these Focus calls and not in the controls' tab order. Escape disposes
 * the whole form. From the text boxes and comboBoxSessoPP, F10, F5, F6 and End call salvaGlobale,
 * stampaRegistro, stampaCertRottamazione and tornaIndietro. No handler sets e.Handled, so none of
 * these keys is marked as handled. The two date-picker handlers are empty, which stops the Enter
 * walk wherever a chain reaches a picker.
 */
using System.Windows.Forms;
using System.Data.SqlClient;



namespace CarSale
{
    public partial class AnagraficaClienti : Form
    {
        //per tab controller
        private void txt_ComuneRilascioIP_KeyDown(object sender, KeyEventArgs e)
        {
            // This field sits between txt_RilasciatoDaIP and txt_telIP in the IP chain. The
            // function-key cases match those of the other text fields, so from one handler to the
            // next only the Return and Prior targets differ.
            switch (e.KeyCode)
            {
                // Dispose releases the form and the controls it owns. The case breaks at once, so
                // nothing later in this handler touches a control after that.
                case Keys.Escape:
                    this.Dispose();
                    break;
                // Enter moves forward to txt_telIP, whose own Prior case points back here. This
                // keeps the forward and backward steps mirrored, so changing one target means
                // changing its partner too.
                case Keys.Return:
                    this.txt_telIP.Focus();
                    break;
                // Keys.Prior is the Page Up key code. Page Up is the backward step in all three
                // chains, pairing with Return as the forward step.
                case Keys.Prior:
                    this.txt_RilasciatoDaIP.Focus();
                    break;
                // F10 calls salvaGlobale directly inside the KeyDown event. The UI thread is busy
                // until the call returns, and the rest of the switch is skipped.
                case Keys.F10:
                    salvaGlobale();
                    break;
                // F5 and F6 act the same whichever text field has focus. Because KeyDown also
                // fires on key auto-repeat, holding either key can trigger its call more than
                // once.
                case Keys.F5:
                    stampaRegistro();
                    break; 
                case Keys.F6:
                    stampaCertRottamazione();
                    break; 
                // End calls tornaIndietro instead of moving focus. It is the only key in this
                // switch besides Escape that leaves the field walk to code outside the chain.
                case Keys.End:
                    tornaIndietro();
                    break;
                // Page Down (Keys.Next) is listed only to do nothing. Removing this case would
                // change no behaviour, because any key without a case also falls through the
                // switch untouched.
                case Keys.Next:
                    break;
            }
        }

        //per tab controller
        private void txt_telIP_KeyDown(object sender, KeyEventArgs e)
        {
            // This field is in the middle of the IP chain. Example: from txt_ComuneRilascioIP,
            // pressing Enter twice lands here and then on txt_cellIP, and pressing Page Up twice
            // from txt_cellIP comes back the same way.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_cellIP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_ComuneRilascioIP.Focus();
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

        //per tab controller
        private void txt_cellIP_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the last field of the IP chain. There is no Return case, so Enter leaves
            // focus where it is, while Page Up still steps back to txt_telIP.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Prior:
                    this.txt_telIP.Focus();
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

        //per tab controller
        private void txt_CognomePP_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the first field of the PP chain. There is no Prior case and no Next case, so
            // Page Up does nothing here, and repeated Page Up presses from later PP fields stop at
            // this field.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                // Starting here, Enter visits txt_NomePP, txt_IndResidenzaPP, txt_ComuneResPP,
                // txt_CapResidenzaPP, txt_ProvResPP, txt_LuogoNascitaPP and
                // txt_ProvLuogoNascitaPP, seven steps, before reaching dateTimePickerNascitaPP.
                case Keys.Return:
                    this.txt_NomePP.Focus();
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
            }
        }

        //per tab controller
        private void txt_NomePP_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the second PP field. Page Up returns to txt_CognomePP, which has no backward
            // step of its own, so the backward walk ends there.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_IndResidenzaPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_CognomePP.Focus();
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

        //per tab controller
        private void txt_IndResidenzaPP_KeyDown(object sender, KeyEventArgs e)
        {
            // This field links txt_NomePP and txt_ComuneResPP. Both neighbours name this control
            // in their Prior or Return case, so renaming it means updating both.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_ComuneResPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_NomePP.Focus();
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

        //per tab controller
        private void txt_ComuneResPP_KeyDown(object sender, KeyEventArgs e)
        {
            // This control is also the Enter target of checkBoxStranieroPP, so focus can rejoin
            // the PP chain here from the check box. From here Enter continues to
            // txt_CapResidenzaPP as usual.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_CapResidenzaPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_IndResidenzaPP.Focus();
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

        //per tab controller
        private void txt_CapResidenzaPP_KeyDown(object sender, KeyEventArgs e)
        {
            // Worked trace: pressing Page Up three times from this field goes to txt_ComuneResPP,
            // then txt_IndResidenzaPP, then txt_NomePP. Pressing Enter once goes on to
            // txt_ProvResPP.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_ProvResPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_ComuneResPP.Focus();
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

        //per tab controller
        private void txt_ProvResPP_KeyDown(object sender, KeyEventArgs e)
        {
            // This field sits between txt_CapResidenzaPP and txt_LuogoNascitaPP. It also keeps the
            // same function-key and Escape mapping as the rest of the PP text fields.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_LuogoNascitaPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_CapResidenzaPP.Focus();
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

        //per tab controller
        private void txt_LuogoNascitaPP_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter continues to txt_ProvLuogoNascitaPP, the last text field before the first PP
            // date picker. Page Up goes back to txt_ProvResPP.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_ProvLuogoNascitaPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_ProvResPP.Focus();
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

        //per tab controller
        private void txt_ProvLuogoNascitaPP_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the last text field before dateTimePickerNascitaPP. This field is also the
            // Prior target of checkBoxStranieroPP.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    // Enter gives focus to dateTimePickerNascitaPP, whose KeyDown handler is
                    // empty. From there, Enter, Page Up, Escape and the function keys no longer
                    // act through this code.
                    this.dateTimePickerNascitaPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_LuogoNascitaPP.Focus();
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

        //per tab controller
        private void checkBoxStranieroPP_KeyDown(object sender, KeyEventArgs e)
        {
            // The switch handles only Escape, Return and Page Up, so F10, F5, F6 and End do
            // nothing while the check box has focus. No Focus call in these handlers targets the
            // check box, so the Enter walk never reaches it.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                // Enter jumps back to txt_ComuneResPP, earlier in the PP chain rather than after
                // the check box. Focus then continues forward from that field.
                case Keys.Return:
                    txt_ComuneResPP.Focus();
                    break;
                case Keys.Prior:
                    txt_ProvLuogoNascitaPP.Focus();
                    break;
            }
        }

        //per tab controller
        private void dateTimePickerNascitaPP_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        //per tab controller
        private void comboBoxSessoPP_KeyDown(object sender, KeyEventArgs e)
        {
            // The PP chain resumes after the birth-date picker. Page Up can move back into
            // dateTimePickerNascitaPP, but since that picker's handler is empty, Enter from the
            // picker does not bring focus back here.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                // Enter goes on to txt_CFCalcolato, whose own Prior case returns here, keeping the
                // pair mirrored.
                case Keys.Return:
                    this.txt_CFCalcolato.Focus();
                    break;
                case Keys.Prior:
                    this.dateTimePickerNascitaPP.Focus();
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

        //per tab controller
        private void txt_CFCalcolato_KeyDown(object sender, KeyEventArgs e)
        {
            // This field sits between comboBoxSessoPP and txt_tipoDocumentoPP. Its function keys
            // and Escape work as in the other PP text fields.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_tipoDocumentoPP.Focus();
                    break;
                case Keys.Prior:
                    this.comboBoxSessoPP.Focus();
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

        //per tab controller
        private void txt_tipoDocumentoPP_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the last field before the second PP date picker. Page Up goes back to
            // txt_CFCalcolato.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                // Enter hands focus to dateTimePickerDataRilascioDocPP, whose KeyDown handler is
                // empty. As with the birth-date picker, the Enter walk halts inside that picker.
                case Keys.Return:
                    this.dateTimePickerDataRilascioDocPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_CFCalcolato.Focus();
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

        //per tab controller
        private void dateTimePickerDataRilascioDocPP_KeyDown(object sender, KeyEventArgs e)
        {

        }

        //per tab controller
        private void txt_NumDocumentoPP_KeyDown(object sender, KeyEventArgs e)
        {
            // The chain resumes after the document-date picker. The Prior case moves focus back
            // into that picker, but the picker's empty handler offers no Enter step to return
            // here.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_rilasciatoDaPP.Focus();
                    break;
                case Keys.Prior:
                    this.dateTimePickerDataRilascioDocPP.Focus();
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

        //per tab controller
        private void txt_rilasciatoDaPP_KeyDown(object sender, KeyEventArgs e)
        {
            // This field sits between txt_NumDocumentoPP and txt_ComuneRilascioPP. Example: from
            // txt_NumDocumentoPP, pressing Enter twice lands on txt_ComuneRilascioPP.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_ComuneRilascioPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_NumDocumentoPP.Focus();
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

        //per tab controller
        private void txt_ComuneRilascioPP_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter continues to txt_telefonoPP and Page Up returns to txt_rilasciatoDaPP. The
            // function keys are unchanged from the other PP fields.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_telefonoPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_rilasciatoDaPP.Focus();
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

        //per tab controller
        private void txt_telefonoPP_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the second-to-last PP text field. Enter goes to txt_CellPP, whose Prior case
            // points back here.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_CellPP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_ComuneRilascioPP.Focus();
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

        //per tab controller
        private void txt_CellPP_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the last PP text field. Its Return case moves focus out of the PP text
            // fields altogether.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                // Enter crosses from the PP fields to radioBtnIP. Page Up from here still stays
                // inside the PP chain at txt_telefonoPP.
                case Keys.Return:
                    this.radioBtnIP.Focus();
                    break;
                case Keys.Prior:
                    this.txt_telefonoPP.Focus();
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

        //per tab controller
        private void txt_ragSocIA_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the first field of the IA chain. There is no Prior case and no Next case, so
            // Page Up stops here, and Enter starts the walk at txt_cfIA.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_cfIA.Focus();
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
                    
            }
        }

        //per tab controller
        private void txt_cfIA_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the second IA field. Page Up returns to txt_ragSocIA, where the backward
            // walk ends because that field has no Prior case.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_partIvaIA.Focus();
                    break;
                case Keys.Prior:
                    this.txt_ragSocIA.Focus();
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

        //per tab controller
        private void txt_partIvaIA_KeyDown(object sender, KeyEventArgs e)
        {
            // This field sits between txt_cfIA and txt_indirizzoIA. Renaming either neighbour
            // requires updating this switch and the mirrored case in that neighbour.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_indirizzoIA.Focus();
                    break;
                case Keys.Prior:
                    this.txt_cfIA.Focus();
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

        //per tab controller
        private void txt_indirizzoIA_KeyDown(object sender, KeyEventArgs e)
        {
            // Worked trace: from this field, pressing Enter four times visits txt_comuneIA,
            // txt_capIA, txt_provIA and txt_telIA.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_comuneIA.Focus();
                    break;
                case Keys.Prior:
                    this.txt_partIvaIA.Focus();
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

        //per tab controller
        private void txt_comuneIA_KeyDown(object sender, KeyEventArgs e)
        {
            // This field sits between txt_indirizzoIA and txt_capIA. The mapping of Escape and the
            // function keys matches the other IA text fields.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_capIA.Focus();
                    break;
                case Keys.Prior:
                    this.txt_indirizzoIA.Focus();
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

        //per tab controller
        private void txt_capIA_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes on to txt_provIA and Page Up returns to txt_comuneIA. Both targets name
            // this control in their own mirrored case.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_provIA.Focus();
                    break;
                case Keys.Prior:
                    this.txt_comuneIA.Focus();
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

        //per tab controller
        private void txt_provIA_KeyDown(object sender, KeyEventArgs e)
        {
            // This field sits between txt_capIA and txt_telIA, two steps before the last IA text
            // field, txt_faxIA.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_telIA.Focus();
                    break;
                case Keys.Prior:
                    this.txt_capIA.Focus();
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

        //per tab controller
        private void txt_telIA_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter continues to txt_faxIA and Page Up returns to txt_provIA.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_faxIA.Focus();
                    break;
                case Keys.Prior:
                    this.txt_provIA.Focus();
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

        //per tab controller
        private void txt_faxIA_KeyDown(object sender, KeyEventArgs e)
        {
            // This is the last IA text field. Its Return case leaves the text boxes for the radio
            // buttons.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                // Enter goes straight to radioBtnFiliale, skipping radioBtnSedeCentrale. Focus
                // reaches radioBtnSedeCentrale only by some means other than these Return cases.
                case Keys.Return:
                    this.radioBtnFiliale.Focus();
                    break;
                case Keys.Prior:
                    this.txt_telIA.Focus();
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

        //per tab controller
        private void radioBtnSedeCentrale_KeyDown(object sender, KeyEventArgs e)
        {
            // The switch handles only Escape, Return and Page Up, so the function keys and End do
            // nothing here. Enter moves to radioBtnFiliale, and Page Up returns to txt_faxIA.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.radioBtnFiliale.Focus();
                    break;
                case Keys.Prior:
                    this.txt_faxIA.Focus();
                    break;
            }
        }
        //per tab controller
        private void radioBtnFiliale_KeyDown(object sender, KeyEventArgs e)
        {
            // Page Up returns to txt_faxIA rather than to radioBtnSedeCentrale, matching the
            // forward step from txt_faxIA that also skips it. Enter continues to
            // txt_descrFilialeIA, and there are no function-key cases.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Return:
                    this.txt_descrFilialeIA.Focus();
                    break;
                case Keys.Prior:
                    this.txt_faxIA.Focus();
                    break;
            }
        }

    }
}
