/*
 * Handles the vehicle entry form. Typed input is filtered to digits and walked through with Return
 * and function-key shortcuts. A town name fills pr_txt, cap_txt and reg_txt from the comuni table,
 * and six picture slots can be enlarged or reset to arrImageNull. Optionals typed in are
 * upper-cased, listed and stored through a procedure, while removing one only touches the list.
 * The carica flag splits the paths: while it is false, leaving the plate box checks veicoli for a
 * duplicate; while it is true, sposta_btn moves the vehicle to veicoli_venduti, copies its owner
 * and opens Clienti1. The doc folder under the startup path is emptied on load and again on close.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using System.Threading;
using DevExpress.XtraBars.Commands;
using CarSale;
using modelli_stampa;
using System.Security.Principal;
using System.IO;
using System.Security.AccessControl;
using System.Linq;


namespace carsproject
{
    public partial class Veicoli1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Looks up the trimmed town name in the comuni table and copies columns 2, 4 and 6 of the
        /// first matching row of SELECT * into pr_txt, cap_txt and reg_txt. The columns are read by
        /// position, so reordering the table's columns changes what lands in each box. Further rows
        /// with the same name are ignored, and when no row matches the three boxes keep their text.
        /// </summary>
        void carica_comuni(String comune)
        {
            SqlConnection tconn = dati.ConnettiDB();
            // Closing first means Open below is not called on a connection that is already open,
            // which would throw InvalidOperationException.
            if (tconn.State == System.Data.ConnectionState.Open)
            {
                tconn.Close();
            }
            tconn.Open();

            // The name goes in as a parameter, so an apostrophe in a town name reaches the query
            // as data.
            SqlCommand tcomm = new SqlCommand("SELECT * FROM comuni WHERE des=@des", tconn);
            tcomm.Parameters.AddWithValue("@des", comune.Trim());
            SqlDataReader tread = tcomm.ExecuteReader();
            if (tread.Read())
            {
                pr_txt.Text = tread.GetString(2);
                cap_txt.Text = tread.GetString(4);
                reg_txt.Text = tread.GetString(6);

            }
            tread.Close();
            tconn.Close();

        }

        /// <summary>
        /// Opens the town search window only when the city box is empty on entry, so tabbing back
        /// into a filled box does not reopen it. The window gets this form, server and the box name
        /// "citta_txt".
        /// </summary>
        private void citta_txt_Enter(object sender, EventArgs e)
        {
            if (citta_txt.Text.Equals(""))
            {
                CercaComune ricerca = new CercaComune(this, server, "citta_txt");
                ricerca.Show();
            }
        }
        private void citta_txt_MouseClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Reads the whole file into a new array, stores it in arrdoc3 and returns that same array.
        /// Each call replaces arrdoc3, so a caller holding an earlier result keeps its own array. A
        /// missing file makes FileMode.Open throw.
        /// </summary>
        byte[] ritornaimmagine(string filename)
        {
            filestrem = new FileStream(filename, FileMode.Open);
            FileInfo f = new FileInfo(filename);
            int size = (int)f.Length;
            arrdoc3 = new byte[size];
            filestrem.Read(arrdoc3, 0, size);
            filestrem.Close();
            return arrdoc3;
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            caricadocumento();
        
        }
        void caricadocumento()
        {
           
        }

        /// <summary>
        /// Moves the loaded vehicle id_veicolo into veicoli_venduti, carries its owner across as
        /// id_prop, then opens Clienti1 modally on the new sold row. Without a loaded vehicle
        /// (carica false) it only shows a message.
        /// </summary>
        private void sposta_btn_Click(object sender, EventArgs e)
        {
            int id_client = 0;
            int id_veicul_venduti = 0;


            if (carica)
            {

                try
                {
                    // The No button is the default, so pressing Enter on this question cancels the
                    // move.
                    DialogResult scelta = MessageBox.Show("Si sta spostando un veicolo tra quelli venduti, questo comporterà la modifica di diversi dati, continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (scelta == DialogResult.Yes)
                    {
                        // BLOCCO AGGIUNTO IN DATA 08/09/2011 PER INSERIMENTO DELL'id_prop NEI VEICOLI VENDUTI

                        SqlDataReader sqldatareader = dati.seleziona("select id_cliente from veicoli_cliente where id_veicolo=" + id_veicolo);
                        // When the vehicle has no row in veicoli_cliente, id_client stays 0 and
                        // id_prop is later set to 0.
                        if (sqldatareader.Read()) { id_client = sqldatareader.GetInt32(0); }

                        id_veicul_venduti = dati.eseguiprocedura_con_ritorno("exec sposta_in_venduti " + id_veicolo);
                        // sposta_in_venduti returns no id; the sold row is the one made from this vehicle.
                        SqlCommand venduto = new SqlCommand("select max(id) from veicoli_venduti where id_veicolo_old=@id_veicolo", dati.ConnettiDB());
                        venduto.Parameters.AddWithValue("@id_veicolo", id_veicolo);
                        venduto.Connection.Open();
                        // max(id) picks the newest sold row for this vehicle, so if the same
                        // id_veicolo was moved before, the latest copy gets id_prop and is handed
                        // to Clienti1. This assignment discards the value returned by
                        // eseguiprocedura_con_ritorno above.
                        id_veicul_venduti = (int)venduto.ExecuteScalar();
                        venduto.Connection.Close();

                        // Runs only after the sold row exists; both ids are concatenated into the
                        // statement as integers.
                        dati.eseguiprocedura("update veicoli_venduti set id_prop=" + id_client + " where id=" + id_veicul_venduti);

                        // FINE BLOCCO AGGIUNTO IN DATA 08/09/2011 PER INSERIMENTO DELL'id_prop NEI VEICOLI VENDUTI

                        Clienti1 tClienti = new Clienti1(id_agente, id_veicul_venduti, "auto", server, form);
                        tClienti.ShowDialog(this);
                    }
                    else
                        return;
                    
                }
                catch (SqlException ex1)
                {
                    // Only SqlException is caught and shown in full here; other exception types
                    // leave the handler.
                    MessageBox.Show(ex1.ToString());
                }

            }
            else
            {
                MessageBox.Show("Importare un veicolo, prima di trasferirlo tra quelli venduti!");
            }
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {

        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each click opens a new carica_foto window showing pictureBox1's image passed through
        /// RiResizeBitmap with 600 and 400. The window is stored in CaricaFoto, so only the latest
        /// one is referenced. Any exception, such as the cast when the image is not a Bitmap, is
        /// dropped and nothing is shown. The click handlers for pictureBox2 to pictureBox6 below
        /// repeat this for their own box.
        /// </summary>
        private void pictureBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // GESTIONE INGRADIMENTO
            try
            {
                Bitmap img1 = (Bitmap)pictureBox1.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(img1, 600, 400);
                CaricaFoto.Show();
            }
            catch { }
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {

        }
        private void pictureBox3_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox3_MouseLeave(object sender, EventArgs e)
        {

        }
        private void pictureBox4_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox4_MouseLeave(object sender, EventArgs e)
        {

        }
        private void pictureBox5_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox5_MouseLeave(object sender, EventArgs e)
        {

        }
        private void pictureBox6_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox6_MouseLeave(object sender, EventArgs e)
        {

        }

        private void label35_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox2_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Bitmap img1 = (Bitmap)pictureBox2.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(img1, 600, 400);
                CaricaFoto.Show();
            }
            catch { }
        }

        private void pictureBox3_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Bitmap img1 = (Bitmap)pictureBox3.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(img1, 600, 400);
                CaricaFoto.Show();
            }
            catch { }
        }

        private void pictureBox4_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Bitmap img1 = (Bitmap)pictureBox4.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(img1, 600, 400);
                CaricaFoto.Show();
            }
            catch { }
        }

        private void pictureBox5_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Bitmap img1 = (Bitmap)pictureBox5.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(img1, 600, 400);
                CaricaFoto.Show();
            }
            catch { }
        }

        private void pictureBox6_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                Bitmap img1 = (Bitmap)pictureBox6.Image;
                CaricaFoto = new carica_foto();
                CaricaFoto.pictureBox1.Image = RiResizeBitmap(img1, 600, 400);
                CaricaFoto.Show();
            }
            catch { }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            caricaOptional();
        }

        /// <summary>
        /// Adds the text of newopt_txt in upper case as an unchecked item, saves it through
        /// inserisciOptionals and clears the box. Empty text does nothing, but text made only of
        /// spaces is not empty and is added. Example: "tetto apribile" becomes "TETTO APRIBILE" in
        /// both the list and the database.
        /// </summary>
        private void caricaOptional()
        {
            if (newopt_txt.Text!="") 
            {
            // The item enters the list before the database call, so if the insert fails the item
            // stays listed while the error is shown.
            ListOptionals.Items.Add(newopt_txt.Text.ToUpper(), false);
            inserisciOptionals(newopt_txt.Text.ToUpper());
            newopt_txt.Text = "";
            }
        }

        private void inserisciOptionals(string optionalDaInserire)
        {
            try
            {
                SqlConnection conn = this.dati.ConnettiDB();
                conn.Open();
                SqlCommand comm = new SqlCommand("exec inserisciOptionals @descrizione", conn);
                comm.Parameters.AddWithValue("@descrizione", optionalDaInserire);
                comm.ExecuteNonQuery();
                conn.Close();
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        private void ListOptionals_ItemCheck(object sender, ItemCheckEventArgs e)
        {
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Opens Clienti1 without blocking, passing 0 and an empty string where sposta_btn_Click
        /// passes the sold row id and "auto".
        /// </summary>
        private void clienti_Click(object sender, EventArgs e)
        {
            Clienti1 tclienti = new Clienti1(id_agente, 0, "", server, form);
            tclienti.Show();
        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The category code is the first two characters of Text. Text shorter than two
        /// characters makes Substring throw. The empty catch swallows this, so cat keeps its
        /// previous value.
        /// </summary>
        private void categoria_cb_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cat = categoria_cb.Text.Substring(0, 2);
                
            }
            catch { }
        }

        /// <summary>
        /// Drops any typed character that IsNumeric rejects, except Backspace, by marking the key
        /// handled. The same filter guards cilindrata_txt, km_txt and anno_txt below. Pasted text
        /// does not pass through KeyPress and is not filtered.
        /// </summary>
        private void cavalli_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

        }

        private void cilindrata_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void km_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

        }

        private void anno_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }
        }

        private void Veicoli1_Load(object sender, EventArgs e)
        {

            // Lets the form paint through an off-screen buffer; see SetDoubleBuffered.
            SetDoubleBuffered(this);

            /* pulisce la root doc dei Vs A TUTTE LE CHIUSURE!*/
            try
            {
                DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\doc");

                DirectorySecurity acl = new DirectorySecurity();
                // The rule grants every user account full control of the doc folder, and it is
                // applied only on Windows NT platforms.
                acl.AddAccessRule(new FileSystemAccessRule("Everyone", FileSystemRights.FullControl, AccessControlType.Allow));
                if (System.Environment.OSVersion.Platform == System.PlatformID.Win32NT) // file ACLs exist only on Windows
                di.SetAccessControl(acl);

                if (di.Exists)
                {
                    FileInfo[] listaFile = di.GetFiles();
                    if (!listaFile.Length.Equals(0))
                    {
                        // The empty catch wraps the whole loop, so deletion stops at the first
                        // file that cannot be removed. The remaining files stay until the close
                        // handler tries again.
                        foreach (FileInfo file in listaFile)
                        {
                            file.Delete();
                        }
                    }
                }
            }
            catch { }
            // These three steps run outside the try, so they happen whether or not the cleanup
            // worked. Setting SelectedIndex to 0 needs mesi_cb to hold at least one item.
            targa_txt.Focus();
            mesi_cb.SelectedIndex = 0;
            data_sosp_bollo.Value = System.DateTime.Now;
        }
        /// <summary>
        /// DoubleBuffered is a protected property of Control, so it is set through reflection with
        /// NonPublic binding. This affects only the control passed in, not its children.
        /// </summary>
        public static void SetDoubleBuffered(Control control)
        {
            typeof(Control).InvokeMember("DoubleBuffered", System.Reflection.BindingFlags.SetProperty | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, control, new object[] { true });
        }

        private void mesi_cb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            azzera();
        }

        /// <summary>
        /// Each time cap_txt gains focus, the three boxes are refilled from whatever citta_txt
        /// holds when it matches a row, overwriting edits made to them.
        /// </summary>
        private void cap_txt_Enter(object sender, EventArgs e)
        {
            carica_comuni(citta_txt.Text);
        }

        private void prezzomin_txt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only the entry in ListOptionals is removed; unlike adding, nothing is sent to the
        /// database here.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // togli selezionato
            ListOptionals.Items.Remove(ListOptionals.SelectedItem);
        }

        /// <summary>
        /// Clears the doc folder again on close, when the folder exists.
        /// </summary>
        private void Veicoli1_FormClosed(object sender, FormClosedEventArgs e)
        {
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\doc");
            if (!di.Exists)
            {
                return;
            }
            FileInfo[] listaFile = di.GetFiles();
            foreach (FileInfo file in listaFile)
            {
                // A file still in use is skipped and stays in place.
                try
                {
                    file.Delete();
                }
                catch (IOException)
                {
                }
            }
        }

        private void Veicoli1_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        /// <summary>
        /// After a confirmation whose default is No, resets arrImage to arrImageNull and redraws
        /// pictureBox1 from those bytes. The elimina2 to elimina6 handlers do the same for
        /// arrImage1 to arrImage5 with pictureBox2 to pictureBox6, so each array's index is one
        /// less than its picture box number.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            // TOLGO UN VALORE...RIMETTO PER DEFAULT IL PLACEHOLDER


            DialogResult scelta = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (scelta == DialogResult.Yes)
            {
            arrImage = arrImageNull;
            // The MemoryStream is left open because an image made by Image.FromStream needs its
            // stream for as long as the image is used.
            MemoryStream ms = new MemoryStream(arrImage);
            pictureBox1.Image = Image.FromStream(ms);
            }
        }

        private void elimina2_Click(object sender, EventArgs e)
        {
            DialogResult scelta = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (scelta == DialogResult.Yes)
            {
            arrImage1 = arrImageNull;
            MemoryStream ms = new MemoryStream(arrImage1);
            pictureBox2.Image = Image.FromStream(ms);
            }
        }

        private void elimina3_Click(object sender, EventArgs e)
        {
            DialogResult scelta = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (scelta == DialogResult.Yes)
            {
            arrImage2 = arrImageNull;
            MemoryStream ms = new MemoryStream(arrImage2);
            pictureBox3.Image = Image.FromStream(ms);
            }

        }

        private void elimina4_Click(object sender, EventArgs e)
        {
            DialogResult scelta = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (scelta == DialogResult.Yes)
            {
            arrImage3 = arrImageNull;
            MemoryStream ms = new MemoryStream(arrImage3);
            pictureBox4.Image = Image.FromStream(ms);
            }
        }

        private void elimina5_Click(object sender, EventArgs e)
        {
            DialogResult scelta = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (scelta == DialogResult.Yes)
            {
            arrImage4 = arrImageNull;
            MemoryStream ms = new MemoryStream(arrImage4);
            pictureBox5.Image = Image.FromStream(ms);
            }
        }

        private void elimina6_Click(object sender, EventArgs e)
        {
            DialogResult scelta = MessageBox.Show("Si sta eliminando la foto in oggetto, Volete continuare?", " ", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (scelta == DialogResult.Yes)
            {
            arrImage5 = arrImageNull;
            MemoryStream ms = new MemoryStream(arrImage5);
            pictureBox6.Image = Image.FromStream(ms);
            }
        }

        private void prezzomax_txt_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Strips the dots from a price box, keeping the caret and the selection on the same digits:
        /// "7.000" with the caret at the end becomes "7000" with the caret at the end.
        /// </summary>
        internal static void togliPunti(TextBox prezzo)
        {
            // caret counts the characters before the caret once dots are removed, and fine does
            // the same for the end of the selection. Example: "12.345" with "34" selected (start
            // 3, length 2) gives caret 2 and fine 4, so after the text becomes "12345" the
            // selection is again "34".
            int caret = prezzo.Text.Substring(0, prezzo.SelectionStart).Replace(".", "").Length;
            int fine = prezzo.Text.Substring(0, prezzo.SelectionStart + prezzo.SelectionLength).Replace(".", "").Length;
            prezzo.Text = prezzo.Text.Replace(".", "");
            prezzo.Select(caret, fine - caret);
        }

        /// <summary>
        /// The key filter and the dot removal both run before the typed character is inserted, so
        /// the character lands at the kept caret position in the dot-free text. Dots are stripped
        /// even when the key is rejected.
        /// </summary>
        private void prezzomin_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

            togliPunti(prezzomin_txt);
        }

        /// <summary>
        /// Same steps as prezzomin_txt_KeyPress, applied to prezzomax_txt.
        /// </summary>
        private void prezzomax_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != (char)Keys.Back)
            {
                e.Handled = true;
            }

            togliPunti(prezzomax_txt);
        }

        /// <summary>
        /// Unlike citta_txt, the search window here opens only when colore_txt is not empty, and it
        /// opens again on every click.
        /// </summary>
        private void colore_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (!(colore_txt.Text.Equals("")))
            {
                CercaDocumenti ricerca = new CercaDocumenti(this,server);
                ricerca.Show();
            }

        }

        private void button10_Click_1(object sender, EventArgs e)
        {

        }

        private void listBox1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While app_cb is checked, xapp holds a fixed notice sentence; otherwise it holds a single
        /// space.
        /// </summary>
        private void app_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (app_cb.Checked)
            {
                xapp = "Veicolo Visionabile Solo Previo Appuntamento";
            }
            else
            {
                xapp = " ";
            }
        }

        private void ribbon_Click(object sender, EventArgs e)
        {

        }

        #region OPERAZIONI SU TASTI CON SCORCIATOIE

        /// <summary>
        /// While no vehicle is loaded (carica false), leaving the plate box queries veicoli for a
        /// row with the same targa and warns that the vehicle already exists. Empty text is queried
        /// too. The query uses the field conn, and any error is dropped without a warning.
        /// </summary>
        private void targa_txt_Leave(object sender, EventArgs e)
        {
            if(!carica){
            try{
             conn.Open();string s = "select * from veicoli where targa=@targa";
             SqlCommand comm = new SqlCommand(s, conn);
             comm.Parameters.AddWithValue("@targa", targa_txt.Text);
             SqlDataReader dr = comm.ExecuteReader();
             if (dr.Read()) 
                {
                    MessageBox.Show("Veicolo già inserito, per modificarlo carica tutti i dati mediante l'apposito tasto", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                }
             dr.Close();
             conn.Close();}catch{}}
        }

        /// <summary>
        /// Shortcut map shared by the entry fields. Return moves focus along the field chain and
        /// Escape disposes the form. PageDown and PageUp (Keys.Next and Keys.Prior) step the tab
        /// page by one. End, F12, F6, F8 and F5 trigger svuota, salva_btn, sposta_btn, clienti and
        /// stampa_btn through PerformClick. F7 is matched but does nothing.
        /// </summary>
        private void targa_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    marca_txt.Focus();
                    
                    break;
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F1:
                    // Only in the plate box does F1 open CercaAutomobili directly as an owned
                    // window; the other fields click the cerca button instead.
                    CercaAutomobili vetrinaVeicoli1 = new CercaAutomobili(this, server);
                    vetrinaVeicoli1.Show(this);
                    break;
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F6:
                    sposta_btn.PerformClick();
                    break;
                case Keys.F8:
                    clienti.PerformClick();
                    break;
                case Keys.F5:
                    stampa_btn.PerformClick();
                    break;
                case Keys.F7:
                    break;
            }
        }

        /// <summary>
        /// Same shortcut map; here Return sends focus back to marca_txt, closing the loop marca,
        /// modello, descrizione, categoria.
        /// </summary>
        private void categoria_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    marca_txt.Focus();

                    break;
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F6:
                    sposta_btn.PerformClick();
                    break;
                case Keys.F8:
                    clienti.PerformClick();
                    break;
                case Keys.F5:
                    stampa_btn.PerformClick();
                    break;
                case Keys.F7:
                    break;
            }
        }

        /// <summary>
        /// Same map; Return moves on to modello_txt.
        /// </summary>
        private void marca_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    modello_txt.Focus();

                    break;
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F6:
                    sposta_btn.PerformClick();
                    break;
                case Keys.F8:
                    clienti.PerformClick();
                    break;
                case Keys.F5:
                    stampa_btn.PerformClick();
                    break;
                case Keys.F7:
                    break;
            }
        }

        /// <summary>
        /// Same map; Return moves on to descrizione_txt.
        /// </summary>
        private void modello_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    descrizione_txt.Focus();

                    break;
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F6:
                    sposta_btn.PerformClick();
                    break;
                case Keys.F8:
                    clienti.PerformClick();
                    break;
                case Keys.F5:
                    stampa_btn.PerformClick();
                    break;
                case Keys.F7:
                    break;
            }
        }

        /// <summary>
        /// Same map; Return moves on to categoria_cb.
        /// </summary>
        private void descrizione_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    categoria_cb.Focus();

                    break;
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F6:
                    sposta_btn.PerformClick();
                    break;
                case Keys.F8:
                    clienti.PerformClick();
                    break;
                case Keys.F5:
                    stampa_btn.PerformClick();
                    break;
                case Keys.F7:
                    break;
            }
        }

        /// <summary>
        /// Same map; Return starts the second chain, which runs tipol_txt, cilindrata_txt,
        /// cavalli_txt, porte_combo.
        /// </summary>
        private void tipol_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cilindrata_txt.Focus();

                    break;
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F6:
                    sposta_btn.PerformClick();
                    break;
                case Keys.F8:
                    clienti.PerformClick();
                    break;
                case Keys.F5:
                    stampa_btn.PerformClick();
                    break;
                case Keys.F7:
                    break;
            }
        }

        /// <summary>
        /// Same map; Return moves on to cavalli_txt.
        /// </summary>
        private void cilindrata_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    cavalli_txt.Focus();

                    break;
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F6:
                    sposta_btn.PerformClick();
                    break;
                case Keys.F8:
                    clienti.PerformClick();
                    break;
                case Keys.F5:
                    stampa_btn.PerformClick();
                    break;
                case Keys.F7:
                    break;
            }
        }

        /// <summary>
        /// Same map; Return moves to porte_combo, the end of this chain.
        /// </summary>
        private void cavalli_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    porte_combo.Focus();

                    break;
                case Keys.Escape:
                    Dispose();
                    break;

                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.Next:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex + 1;
                    break;

                case Keys.Prior:
                    xtraTabControl1.SelectedTabPageIndex = xtraTabControl1.SelectedTabPageIndex - 1;
                    break;
                case Keys.End:
                    svuota.PerformClick();
                    break;
                case Keys.F12:
                    salva_btn.PerformClick();
                    break;
                case Keys.F6:
                    sposta_btn.PerformClick();
                    break;
                case Keys.F8:
                    clienti.PerformClick();
                    break;
                case Keys.F5:
                    stampa_btn.PerformClick();
                    break;
                case Keys.F7:
                    break;
            }
        }
        #endregion

    }
}
