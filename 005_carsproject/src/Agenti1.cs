/*
 * Edits the utenti table from one form. An Admin can pick any user through a list dialog, then
 * create, update or delete users and set their privilege; anyone else sees and can update only the
 * record whose id was passed in. The constructor takes the caller's privilege, a user id and a
 * server string, builds a dati helper from that server, and gets the sede id and a connection from
 * it. carica_utente fills the fields from the record at id_ut and sets mod to 1, resetta clears
 * them and sets mod to 0, and inserisci_modifica uses mod to choose between insert and update. The
 * photo is kept in arrImage as bytes, shared by loading, picking, saving and removing it, while
 * every field's KeyDown handler maps keys to the toolbar buttons and Enter to the next field.
 */
using DevExpress.XtraBars.Ribbon;
using System;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Messaging;
using System.Drawing.Imaging;

namespace carsproject
{
    /// <summary>
    /// Form with a DevExpress ribbon and status bar above a WinForms toolbar. The toolbar buttons
    /// cerca, nuovo, salva, elimina, stampa, esci and the help button are wired to the Click
    /// handlers below inside InitializeComponent, so renaming a handler means rewiring it there.
    /// </summary>
    public class Agenti1 : RibbonForm
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton cerca;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton salva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton elimina;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton stampa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton esci;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_login;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox pw_txt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_interno;
        private System.Windows.Forms.CheckBox user_cb;
        private System.Windows.Forms.CheckBox admin_cb;
        private System.Windows.Forms.Label label37;
        public System.Windows.Forms.TextBox txt_cognome;
        public System.Windows.Forms.TextBox txt_nome;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txt_mail;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TextBox txt_ruolo;
        private System.Windows.Forms.TextBox txt_tel;
        private System.Windows.Forms.ToolStripButton nuovo;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;

        private string privilegio = "User";
        /// <summary>
        /// Privilege of whoever opened the form, set once in the constructor. Only the exact string
        /// "Admin" unlocks search, delete, insert and editing other users; any other value, "admin"
        /// included, is treated as a plain user.
        /// </summary>
        private string privilegioing = "User";
        byte[] arrImage;
        private int id_sede;
        private dati dt;
        private SqlConnection conn_carsale = new SqlConnection();
        /// <summary>
        /// Connection from dt.ConnettiDB, used by saving and by photo removal; both close it if it
        /// is open and reopen it before running their command.
        /// </summary>
        SqlConnection conn;
        /// <summary>
        /// Id of the record being shown or edited. It starts as the caller's id, is replaced by the
        /// id chosen in the search dialog, and is the key for select, update, delete and photo
        /// removal.
        /// </summary>
        private int id_ut;
        /// <summary>
        /// 1 when carica_utente has loaded a record and saves update it, 0 after resetta so the
        /// next Admin save inserts. The field starts at 0, so an Admin who saves without searching
        /// first inserts a new user.
        /// </summary>
        private int mod;
        /// <summary>
        /// Server string handed to dati and to both list dialogs, so they all work against the same
        /// database.
        /// </summary>
        string server;
        /// <summary>
        /// Order matters here: dt must exist before id_sede is read and before carica_utente, which
        /// reads through dt. A non-Admin gets the checkboxes locked, search and delete hidden and
        /// the own record loaded at once, which sets mod to 1 so any save updates that record; an
        /// Admin starts with an empty form and mod 0. conn is fetched last, so carica_utente in
        /// this constructor can only use dt.
        /// </summary>
        public Agenti1(string priv, int id, string server1)
        {
            InitializeComponent();
            server = server1;
            dt = new dati(server);
            id_sede = dt.sede("sedi_concessionario");
            privilegioing = priv;
            id_ut = id;
            if (privilegioing != "Admin")
            {
                admin_cb.Enabled = false;
                user_cb.Enabled = false;
                elimina.Visible = false;
                cerca.Visible = false;
                carica_utente();
            }
            conn = dt.ConnettiDB();         
        }

        //*****************      CARICAMENTO UTENTE     ***************
        private void Agenti1_Load(object sender, EventArgs e)
        {
            // Puts the cursor in the first field, so the chain of Enter moves in the KeyDown
            // handlers starts from Nome.
            txt_nome.Focus();
        }
        //*****************      CERCA UTENTE     ***************
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            // Any exception is swallowed. If int.Parse fails on the value the dialog returns,
            // id_ut keeps its old value and the form stays as it was, with no message.
            try
            {
                if (privilegioing == "Admin")
                {
                    // The dialog lists every user with these columns, and its returned code is
                    // taken as the user id: "12" becomes id_ut 12 and record 12 is loaded.
                    string SQL = "select id, nome, cognome, ruolo, email, telefono from utenti";

                    id_ut = int.Parse(Lista2(SQL, "utenti"));
                    carica_utente();
                }
                else
                {
                    // A non-Admin never changes id_ut, so searching just reloads the own record
                    // and discards unsaved edits.
                    carica_utente();
                }

            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Fills the form from the utenti row at id_ut. The picture and arrImage are cleared first
        /// so a record without a photo does not keep the previous one. mod is set to 1 before the
        /// query, so it stays 1 even when no row is found.
        /// </summary>
        private void carica_utente()
        {
            pictureBox1.Image = null;
            arrImage = null;
            mod = 1;
            try
            {
                // Columns are read by position: 1 nome, 2 cognome, 3 ruolo, 4 email, 5 telefono, 7
                // login, 8 password, 9 privilegi, 11 interno, so the column order returned by
                // select_tutto must not change. ruolo, telefono and interno go through ToString,
                // which turns NULL into an empty string, while the GetString columns need a
                // non-NULL value.
                SqlDataReader cmd_sez = dt.select_tutto("utenti", id_ut);
                if (cmd_sez.Read())
                {
                    txt_nome.Text = cmd_sez.GetString(1);
                    txt_cognome.Text = cmd_sez.GetString(2);
                    txt_ruolo.Text = cmd_sez[3].ToString();
                    txt_mail.Text = cmd_sez.GetString(4);
                    txt_tel.Text = cmd_sez[5].ToString();
                    txt_login.Text = cmd_sez.GetString(7);
                    pw_txt.Text = cmd_sez.GetString(8);
                    privilegio = cmd_sez.GetString(9);
                    // Trim lets a padded value such as "Admin  " still count as Admin. Setting the
                    // checkboxes also fires their CheckedChanged handlers, which set privilegio
                    // again to the same value.
                    if (privilegio.Trim().Equals("Admin"))
                    {
                        admin_cb.Checked = true;
                        user_cb.Checked = false;
                    }
                    else
                    {
                        user_cb.Checked = true;
                        admin_cb.Checked = false;
                    }
                    // A NULL foto turns into an empty string through ToString, so only a stored
                    // value is cast to bytes and decoded into the picture box. arrImage keeps the
                    // same bytes, so a later save sends them back unchanged.
                    if (cmd_sez["foto"].ToString() != "")
                    {
                        Byte[] img = (Byte[])(cmd_sez["foto"]);
                        arrImage = img;
                        MemoryStream ms = new MemoryStream(img);
                        pictureBox1.Image = System.Drawing.Image.FromStream(ms);
                    }
                    txt_interno.Text = cmd_sez[11].ToString();
                }
            }
            catch (SqlException) { }
        }

        //********************     SELEZIONE DA LISTA      *********
        protected string Lista(string str, int i)
        {
            // Opens the Liste1 picker modally with this form as owner, repaints after it closes,
            // and returns whatever codiceritorno holds.
            Liste1 lista = new Liste1(str, i, server);
            lista.ShowDialog(this);
            Refresh();
            return lista.codiceritorno;
        }
        protected string Lista2(string str, string tab)
        {
            // Same pattern with Lista2_1, which gets the query text and the table name. The search
            // button uses this one and reads CodiceRitorno after the dialog closes.
            Lista2_1 lista2 = new Lista2_1(str, tab, server);
            lista2.ShowDialog(this);
            Refresh();
            return lista2.CodiceRitorno;
        }
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Draws b stretched onto a new bitmap of exactly nWidth by nHeight without keeping the
        /// aspect ratio: 400x300 into 200x200 halves the width and cuts the height to two thirds.
        /// The caller owns the returned bitmap, and b is not disposed here.
        /// </summary>
        public System.Drawing.Bitmap ResizeBitmap(System.Drawing.Bitmap b, int nWidth, int nHeight)
        {
            System.Drawing.Bitmap newsize = new System.Drawing.Bitmap(nWidth, nHeight);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(newsize))
            {
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            }
            return newsize;
        }

        /// <summary>
        /// Loads a picked image, fits it to 200x200 to match the picture box, and stores it as BMP
        /// bytes in arrImage. Nothing reaches the database until the next save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e) //button carica foto
        {
            System.Drawing.Bitmap bitmap;
            int maxWidth = 200;
            int maxHeight = 200;
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            fd.ShowDialog();
            string path = fd.FileName;
            // FileName stays empty when the dialog is cancelled, so nothing changes in that case.
            if (fd.FileName != "")
            {
                bitmap = new System.Drawing.Bitmap(fd.FileName);
                bitmap = ResizeBitmap(bitmap, maxWidth, maxHeight);
                pictureBox1.Image = bitmap;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Saving as BMP means arrImage holds BMP bytes whatever jpg, gif or png was
                // picked; carica_utente later decodes them with Image.FromStream.
                pictureBox1.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
                arrImage = ms.GetBuffer();
            }
        }

        /// <summary>
        /// For a non-Admin, Yes saves the own record and No reloads it from the database, undoing
        /// the edits. An Admin saves straight away with the current mod.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)  //INSERISCI O MODIFICA UTENTE
        {
            if (privilegioing != "Admin")
            {
                DialogResult res;
                res = MessageBox.Show("L'utente non è abilitato per creare altri utenti, verranno modificati i Vs dati, continuare?", " ",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    inserisci_modifica(mod);
                }
                else { carica_utente(); }
            }
            else {inserisci_modifica(mod); 
            }
            
        } //CHI5IUDE SALVA

        private void inserisci_modifica(int mod)
        {
            string nome = txt_nome.Text;
            // Apostrophes in the surname become backticks, so D'ANGELO is stored as D`ANGELO; the
            // other fields are sent as typed.
            string cognome = txt_cognome.Text.Replace("'", "`");
            string ruolo = txt_ruolo.Text;
            string tel = txt_tel.Text;
            string email = txt_mail.Text;
            string interno;
            string login = txt_login.Text;
            string passw = pw_txt.Text;

            interno = txt_interno.Text;
            tel = txt_tel.Text;

            // Closing and then reopening makes the command run on an open connection whatever
            // state the previous call left. Open sits outside the try, so an exception from it
            // goes to the caller.
            if (conn.State == ConnectionState.Open) { conn.Close(); };
            conn.Open();
            if ((!nome.Equals("")) && (!cognome.Equals("")) && !(email.Equals("")) && (!ruolo.Equals("")) && (!login.Equals("")) && (!passw.Equals("")))
            {
                try
                {   
                    SqlCommand cmd_sez;
                    // Admin branch, where mod picks insert or update. After success resetta
                    // empties the form and sets mod to 0, so the next save inserts a new user
                    // rather than overwriting the one just saved.
                    if (privilegioing == "Admin")
                        {
                            if (mod == 0)
                            {
                                if (arrImage != null)
                                {
                                    // Insert with the foto column. id_sede comes from the
                                    // constructor and privilegi from the checkboxes.
                                    cmd_sez = new SqlCommand("insert into utenti   (nome, cognome, ruolo, email, telefono, id_sede, login, password, privilegi, foto, interno) values "
                                     + " ( @nome, " +
                                     " @cognome, " +
                                     " @ruolo, " +
                                     " @email, " +
                                     " @telefono, " +
                                     " @id_sede, " +
                                     " @login, " +
                                     " @password, " +
                                     " @privilegi, " +
                                     " @foto," +
                                     " @interno)", conn);
                                    cmd_sez.Parameters.Add("@nome", nome);
                                    cmd_sez.Parameters.Add("@cognome", cognome);
                                    cmd_sez.Parameters.Add("@ruolo", ruolo);
                                    cmd_sez.Parameters.Add("@email", email);
                                    cmd_sez.Parameters.Add("@telefono", tel);
                                    cmd_sez.Parameters.Add("@id_sede", id_sede);
                                    cmd_sez.Parameters.Add("@login", login);
                                    cmd_sez.Parameters.Add("@password", passw);
                                    cmd_sez.Parameters.Add("@privilegi", privilegio);
                                    cmd_sez.Parameters.Add("@foto", arrImage);
                                    cmd_sez.Parameters.Add("@interno", interno);


                                    cmd_sez.ExecuteNonQuery();
                                    MessageBox.Show("Utente inserito correttamente!");
                                    resetta();
                                }
                                else
                                {
                                    // The same insert without the foto column, used when no photo
                                    // was loaded or picked.
                                    cmd_sez = new SqlCommand("insert into utenti   (nome, cognome, ruolo, email, telefono, id_sede, login, password, privilegi, interno) values "
                                     + " ( @nome, " +
                                     " @cognome, " +
                                     " @ruolo, " +
                                     " @email, " +
                                     " @telefono, " +
                                     " @id_sede, " +
                                     " @login, " +
                                     " @password, " +
                                     " @privilegi, " +
                                     " @interno)", conn);
                                    cmd_sez.Parameters.Add("@nome", nome);
                                    cmd_sez.Parameters.Add("@cognome", cognome);
                                    cmd_sez.Parameters.Add("@ruolo", ruolo);
                                    cmd_sez.Parameters.Add("@email", email);
                                    cmd_sez.Parameters.Add("@telefono", tel);
                                    cmd_sez.Parameters.Add("@id_sede", id_sede);
                                    cmd_sez.Parameters.Add("@login", login);
                                    cmd_sez.Parameters.Add("@password", passw);
                                    cmd_sez.Parameters.Add("@privilegi", privilegio);
                                    cmd_sez.Parameters.Add("@interno", interno);


                                    cmd_sez.ExecuteNonQuery();
                                    MessageBox.Show("Utente inserito correttamente!");
                                    resetta();
                                }
                            }
                            else
                            {
                                if (arrImage != null)
                                {
                                    // Update of id_ut through modifica_agenti. Values in an exec
                                    // are matched by position, so the order in this text must
                                    // follow the procedure's parameter list; the names alone do
                                    // not map them.
                                    cmd_sez = new SqlCommand("exec modifica_agenti @nome, @cognome, @ruolo, @email ,@telefono ,@login,@password, @privilegio,@interno,@foto,@id_ut", conn);
                                    cmd_sez.Parameters.Add("@nome", nome);
                                    cmd_sez.Parameters.Add("@cognome", cognome);
                                    cmd_sez.Parameters.Add("@ruolo", ruolo);
                                    cmd_sez.Parameters.Add("@email", email);
                                    cmd_sez.Parameters.Add("@telefono", tel);
                                    cmd_sez.Parameters.Add("@login", login);
                                    cmd_sez.Parameters.Add("@password", passw);
                                    cmd_sez.Parameters.Add("@privilegio", privilegio);
                                    cmd_sez.Parameters.Add("@interno", interno);
                                    cmd_sez.Parameters.Add("@foto", arrImage);
                                    cmd_sez.Parameters.Add("@id_ut", id_ut);
                                    cmd_sez.ExecuteNonQuery();
                                    MessageBox.Show("Utente Modificato correttamente!");
                                    resetta();
                                }
                                else
                                {
                                    // The same update through modifica_agenti_senza_foto, which
                                    // takes no photo argument.
                                    cmd_sez = new SqlCommand("exec modifica_agenti_senza_foto @nome, @cognome, @ruolo, @email ,@telefono ,@login,@password, @privilegio,@interno,@id_ut", conn);
                                    cmd_sez.Parameters.Add("@nome", nome);
                                    cmd_sez.Parameters.Add("@cognome", cognome);
                                    cmd_sez.Parameters.Add("@ruolo", ruolo);
                                    cmd_sez.Parameters.Add("@email", email);
                                    cmd_sez.Parameters.Add("@telefono", tel);
                                    cmd_sez.Parameters.Add("@login", login);
                                    cmd_sez.Parameters.Add("@password", passw);
                                    cmd_sez.Parameters.Add("@privilegio", privilegio);
                                    cmd_sez.Parameters.Add("@interno", interno);
                                    cmd_sez.Parameters.Add("@id_ut", id_ut);
                                    cmd_sez.ExecuteNonQuery();
                                    MessageBox.Show("Utente Modificato correttamente!");
                                    resetta();
                                }
                            }
                        }
                        else
                        {
                            // Non-Admin branch, which always updates id_ut. Afterwards
                            // carica_utente reloads the saved record instead of clearing the form,
                            // so mod stays 1.
                            if (arrImage != null)
                            {
                                cmd_sez = new SqlCommand("exec modifica_agenti @nome, @cognome, @ruolo, @email ,@telefono ,@login,@password, @privilegio,@interno,@foto,@id_ut", conn);
                                cmd_sez.Parameters.Add("@nome", nome);
                                cmd_sez.Parameters.Add("@cognome", cognome);
                                cmd_sez.Parameters.Add("@ruolo", ruolo);
                                cmd_sez.Parameters.Add("@email", email);
                                cmd_sez.Parameters.Add("@telefono", tel);
                                cmd_sez.Parameters.Add("@login", login);
                                cmd_sez.Parameters.Add("@password", passw);
                                cmd_sez.Parameters.Add("@privilegio", privilegio);
                                cmd_sez.Parameters.Add("@interno", interno);
                                cmd_sez.Parameters.Add("@foto", arrImage);
                                cmd_sez.Parameters.Add("@id_ut", id_ut);
                                cmd_sez.ExecuteNonQuery();
                                MessageBox.Show("Utente Modificato correttamente!");
                                carica_utente();
                            }
                            else
                            {
                                cmd_sez = new SqlCommand("exec modifica_agenti_senza_foto @nome, @cognome, @ruolo, @email ,@telefono ,@login,@password, @privilegio,@interno,@id_ut", conn);
                                cmd_sez.Parameters.Add("@nome", nome);
                                cmd_sez.Parameters.Add("@cognome", cognome);
                                cmd_sez.Parameters.Add("@ruolo", ruolo);
                                cmd_sez.Parameters.Add("@email", email);
                                cmd_sez.Parameters.Add("@telefono", tel);
                                cmd_sez.Parameters.Add("@login", login);
                                cmd_sez.Parameters.Add("@password", passw);
                                cmd_sez.Parameters.Add("@privilegio", privilegio);
                                cmd_sez.Parameters.Add("@interno", interno);
                                cmd_sez.Parameters.Add("@id_ut", id_ut);
                                cmd_sez.ExecuteNonQuery();
                                MessageBox.Show("Utente Modificato correttamente!");
                                carica_utente();
                            }                
                        }
                }
                catch (SqlException ex)
                {
                  // Shows the full exception text, for example when the database rejects the
                  // values. The form keeps the entered data so it can be corrected and saved
                  // again.
                  MessageBox.Show(ex.ToString());                                 
                }
            }
            else MessageBox.Show("Alcuni campi indispensabili non sono stati inseriti, inserire almeno i campi: Nome, Cognome, Ruolo, E-mail, Login, Password e ricordarsi di inserire valori univoci!");
        }

        /// <summary>
        /// Keeps the two checkboxes exclusive: checking admin_cb unchecks user_cb, and unchecking
        /// it checks user_cb. The nested user_cb handler sets admin_cb to the value it already has,
        /// so no further event fires and the recursion stops after one step, with privilegio ending
        /// as "Admin" or "User" to match.
        /// </summary>
        private void admin_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (admin_cb.Checked)
            {
                user_cb.Checked = false;
                privilegio = "Admin";
            }
            else
            {
                user_cb.Checked = true;
                privilegio = "User";
            }
        }

        /// <summary>
        /// Mirror of admin_cb_CheckedChanged, so exactly one box is checked at any time. Clicking
        /// the checked box flips the choice to the other one instead of leaving neither checked.
        /// </summary>
        private void user_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (user_cb.Checked)
            {
                admin_cb.Checked = false;
                privilegio = "User";
            }
            else
            {
                admin_cb.Checked = true;
                privilegio = "Admin";
            }
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Empties every field and the photo, resets the privilege to user, and sets mod to 0 so
        /// the next Admin save inserts. Unchecking admin_cb sets privilegio to "User" through the
        /// checkbox handlers.
        /// </summary>
        private void resetta()
        {
            
            txt_nome.Text = "";
            txt_cognome.Text = "";
            txt_ruolo.Text = "";
            txt_mail.Text = "";
            txt_tel.Text = "";
            txt_login.Text = "";
            pw_txt.Text = "";
            txt_interno.Text = "";
            pictureBox1.Image = null;
            arrImage = null;
            button1.Enabled = true;
            admin_cb.Checked = false;
            user_cb.Checked = true;
            mod = 0;
        }

        /// <summary>
        /// Deletes the record at id_ut after the user answers Yes. It runs only for an Admin and
        /// only once a record is loaded (mod not 0), and afterwards resetta clears the form so a
        /// following save inserts rather than updating the deleted id.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e) //BUTTON CANCELLA UTENTE
        {
            if (privilegioing == "Admin")
            {
                if (mod != 0)
                {
                    try
                    {
                        DialogResult res;
                        res = MessageBox.Show("Si sta eliminando un agente, continuare?", " ",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (res == DialogResult.Yes)
                        {
                            // dt.delete receives the table name and the id. Only SqlException is
                            // caught here, and its text is shown.
                            dt.delete("utenti", id_ut);
                            MessageBox.Show("Utente " + id_ut + " è stato cancellato correttamente");
                            resetta();
                        }
                        else
                        {
                            MessageBox.Show("Operazione annullata");
                        }
                    }
                    catch (SqlException ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
                else MessageBox.Show("Nessun Utente selezionato per la cancellazione");
            }
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
      
        }

        /// <summary>
        /// Returns whether int.Parse accepts the text. It is called here with a single character,
        /// so "0" to "9" give true, while letters or signs such as "-" raise FormatException and
        /// give false.
        /// </summary>
        public bool IsNumeric(string numero)
        {
            try
            {
                int.Parse(numero);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        private void txt_tel_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Drops every typed character except digits and Backspace by setting Handled: '5' passes,
        /// while 'a', '+' and a space are swallowed. Backspace arrives as char 8, the same value as
        /// Keys.Back.
        /// </summary>
        private void txt_tel_KeyPress(object sender, KeyPressEventArgs e)
        {
            
            if (IsNumeric(e.KeyChar.ToString()) == false && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The nuovo button, also reached with End in any field, only clears the form; mod 0
            // then makes the next Admin save an insert.
            resetta();
        }

        /// <summary>
        /// Removes the photo. The picture and arrImage are cleared at once, and when a record is
        /// loaded its foto is also set to NULL in the database right away, without waiting for a
        /// save. For a new record (mod 0) nothing is written, and any database error is swallowed
        /// without a message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            pictureBox1.Image = null;
            arrImage = null;
            // UPDATE
            if (mod == 0) return;
            if (conn.State == ConnectionState.Open) { conn.Close(); };
            conn.Open();
            try
            {
                SqlCommand cmd_sez = new SqlCommand("update utenti set foto=NULL where id=@id_ut", conn);
                cmd_sez.Parameters.Add("@id_ut", id_ut);
                cmd_sez.ExecuteNonQuery();

                MessageBox.Show("La foto è stata eliminata!");
            }
            catch { }
        }
        private void Agenti1_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
         
        /// <summary>
        /// Shortcut map repeated in every field's KeyDown: Escape disposes the form, Enter moves to
        /// the next field, F1 searches, F12 saves, F5 prints, End starts a new record, and
        /// Keys.Cancel presses delete. Each uses PerformClick, so the same handlers and privilege
        /// checks run as with the mouse.
        /// </summary>
        private void txt_nome_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    txt_cognome.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                     elimina.PerformClick();
                     break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        /// <summary>
        /// Enter goes on to ruolo. The full chain is nome, cognome, ruolo, admin_cb, user_cb,
        /// login, password, email, telefono, interno, the same order as the TabIndex values set in
        /// InitializeComponent.
        /// </summary>
        private void txt_cognome_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    txt_ruolo.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        private void txt_ruolo_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    // From ruolo, Enter moves into the privilege checkboxes. For a non-Admin these
                    // are disabled and cannot take focus, so for them the Enter chain stops here.
                    admin_cb.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        private void admin_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    user_cb.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        /// <summary>
        /// Enter leaves the checkbox group and goes on to login.
        /// </summary>
        private void user_cb_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    txt_login.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        private void txt_login_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    pw_txt.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        private void pw_txt_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    txt_mail.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        private void txt_mail_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    txt_tel.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        /// <summary>
        /// telefono also goes through txt_tel_KeyPress for digit filtering; this KeyDown only
        /// handles navigation and shortcuts.
        /// </summary>
        private void txt_tel_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Enter:
                    txt_interno.Focus();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        /// <summary>
        /// Last field in the chain: there is no Enter case, so Enter does nothing here.
        /// </summary>
        private void txt_interno_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.F1:
                    cerca.PerformClick();
                    break;
                case Keys.F12:
                    salva.PerformClick();
                    break;
                case Keys.Cancel:
                    elimina.PerformClick();
                    break;
                case Keys.F5:
                    stampa.PerformClick();
                    break;
                case Keys.End:
                    nuovo.PerformClick();
                    break;

            }

        }

        /// <summary>
        /// Opens the help file usauto.hlp from the program's start folder at its index, and shows a
        /// fixed message for any exception from ShowHelp.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            //guida
            try
            {
                Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\usauto.hlp", HelpNavigator.Index);
            }
            catch
            {
                MessageBox.Show("Nessuna guida caricata");
            }
     
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // invoke the Dispose method for the designer controls container.
                if (components != null)
                    components.Dispose();
            }
            // The base call releases the form and its child controls, including the ribbon and the
            // toolbar.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agenti1));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.cerca = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.nuovo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.salva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.elimina = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.stampa = new System.Windows.Forms.ToolStripButton();
            this.esci = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_login = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.pw_txt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_interno = new System.Windows.Forms.TextBox();
            this.user_cb = new System.Windows.Forms.CheckBox();
            this.admin_cb = new System.Windows.Forms.CheckBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_cognome = new System.Windows.Forms.TextBox();
            this.txt_nome = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_mail = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_ruolo = new System.Windows.Forms.TextBox();
            this.txt_tel = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.toolStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(988, 52);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.LargeGlyph")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 622);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(988, 23);
            // 
            // toolStrip2
            // 
            this.toolStrip2.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cerca,
            this.toolStripSeparator9,
            this.nuovo,
            this.toolStripSeparator12,
            this.salva,
            this.toolStripSeparator10,
            this.elimina,
            this.toolStripSeparator11,
            this.stampa,
            this.esci,
            this.toolStripSeparator1,
            this.toolStripButton1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 52);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(988, 55);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // cerca
            // 
            this.cerca.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cerca.Image = ((System.Drawing.Image)(resources.GetObject("cerca.Image")));
            this.cerca.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cerca.Name = "cerca";
            this.cerca.Size = new System.Drawing.Size(52, 52);
            this.cerca.Text = "cerca utente";
            this.cerca.ToolTipText = "F1 - Cerca Utente";
            this.cerca.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 55);
            // 
            // nuovo
            // 
            this.nuovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nuovo.Image = ((System.Drawing.Image)(resources.GetObject("nuovo.Image")));
            this.nuovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nuovo.Name = "nuovo";
            this.nuovo.Size = new System.Drawing.Size(52, 52);
            this.nuovo.Text = "refresh";
            this.nuovo.ToolTipText = "Fine - Nuovo";
            this.nuovo.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 55);
            // 
            // salva
            // 
            this.salva.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.salva.Image = ((System.Drawing.Image)(resources.GetObject("salva.Image")));
            this.salva.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.salva.Name = "salva";
            this.salva.Size = new System.Drawing.Size(52, 52);
            this.salva.Text = "inserisci/modifica utente";
            this.salva.ToolTipText = "F12 - Inserisci/Modifica utente";
            this.salva.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 55);
            // 
            // elimina
            // 
            this.elimina.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.elimina.Image = ((System.Drawing.Image)(resources.GetObject("elimina.Image")));
            this.elimina.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.elimina.Name = "elimina";
            this.elimina.Size = new System.Drawing.Size(52, 52);
            this.elimina.Text = "Cancella Utente";
            this.elimina.ToolTipText = "Canc - Cancella Utente";
            this.elimina.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 55);
            // 
            // stampa
            // 
            this.stampa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stampa.Image = ((System.Drawing.Image)(resources.GetObject("stampa.Image")));
            this.stampa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stampa.Name = "stampa";
            this.stampa.Size = new System.Drawing.Size(52, 52);
            this.stampa.Text = "stampa";
            this.stampa.ToolTipText = "F5 - Stampa";
            this.stampa.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // esci
            // 
            this.esci.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.esci.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.esci.Image = ((System.Drawing.Image)(resources.GetObject("esci.Image")));
            this.esci.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.esci.Name = "esci";
            this.esci.Size = new System.Drawing.Size(52, 52);
            this.esci.Text = "Chiudi";
            this.esci.ToolTipText = "Esc - Chiudi";
            this.esci.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 55);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::carsproject.Properties.Resources.Help1;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(52, 52);
            this.toolStripButton1.Text = "Guida";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(12, 147);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.TabIndex = 227;
            this.pictureBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(12, 353);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(200, 20);
            this.button1.TabIndex = 226;
            this.button1.Text = "Carica Foto";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(228, 255);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 19);
            this.label9.TabIndex = 223;
            this.label9.Tag = "E";
            this.label9.Text = "Login";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_login
            // 
            this.txt_login.BackColor = System.Drawing.SystemColors.Window;
            this.txt_login.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_login.Location = new System.Drawing.Point(299, 255);
            this.txt_login.MaxLength = 20;
            this.txt_login.Name = "txt_login";
            this.txt_login.Size = new System.Drawing.Size(350, 22);
            this.txt_login.TabIndex = 5;
            this.txt_login.Tag = "U[ZXCVBNMASDFGHJKLQWERTYUIOP0123456789";
            this.txt_login.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_login_KeyDown);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(225, 284);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(68, 19);
            this.label10.TabIndex = 224;
            this.label10.Tag = "E";
            this.label10.Text = "Password";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pw_txt
            // 
            this.pw_txt.BackColor = System.Drawing.SystemColors.Window;
            this.pw_txt.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pw_txt.Location = new System.Drawing.Point(299, 283);
            this.pw_txt.MaxLength = 20;
            this.pw_txt.Name = "pw_txt";
            this.pw_txt.PasswordChar = '#';
            this.pw_txt.Size = new System.Drawing.Size(350, 22);
            this.pw_txt.TabIndex = 6;
            this.pw_txt.Tag = "N";
            this.pw_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pw_txt_KeyDown);
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(240, 369);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 19);
            this.label8.TabIndex = 222;
            this.label8.Tag = "E";
            this.label8.Text = "Interno";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_interno
            // 
            this.txt_interno.BackColor = System.Drawing.SystemColors.Window;
            this.txt_interno.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_interno.Location = new System.Drawing.Point(299, 368);
            this.txt_interno.MaxLength = 10;
            this.txt_interno.Name = "txt_interno";
            this.txt_interno.Size = new System.Drawing.Size(124, 22);
            this.txt_interno.TabIndex = 10;
            this.txt_interno.Tag = "N";
            this.txt_interno.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_interno_KeyDown);
            // 
            // user_cb
            // 
            this.user_cb.AutoSize = true;
            this.user_cb.Checked = true;
            this.user_cb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.user_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.user_cb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.user_cb.Location = new System.Drawing.Point(430, 229);
            this.user_cb.Name = "user_cb";
            this.user_cb.Size = new System.Drawing.Size(100, 20);
            this.user_cb.TabIndex = 4;
            this.user_cb.Text = "Utente base";
            this.user_cb.UseVisualStyleBackColor = true;
            this.user_cb.CheckedChanged += new System.EventHandler(this.user_cb_CheckedChanged);
            this.user_cb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.user_cb_KeyDown);
            // 
            // admin_cb
            // 
            this.admin_cb.AutoSize = true;
            this.admin_cb.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.admin_cb.ForeColor = System.Drawing.SystemColors.ControlText;
            this.admin_cb.Location = new System.Drawing.Point(299, 229);
            this.admin_cb.Name = "admin_cb";
            this.admin_cb.Size = new System.Drawing.Size(113, 20);
            this.admin_cb.TabIndex = 3;
            this.admin_cb.Text = "Amminstratore";
            this.admin_cb.UseVisualStyleBackColor = true;
            this.admin_cb.CheckedChanged += new System.EventHandler(this.admin_cb_CheckedChanged);
            this.admin_cb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.admin_cb_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label37.Location = new System.Drawing.Point(237, 231);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(56, 16);
            this.label37.TabIndex = 221;
            this.label37.Text = "Privilegi";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_cognome
            // 
            this.txt_cognome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_cognome.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cognome.Location = new System.Drawing.Point(299, 173);
            this.txt_cognome.MaxLength = 45;
            this.txt_cognome.Name = "txt_cognome";
            this.txt_cognome.Size = new System.Drawing.Size(350, 22);
            this.txt_cognome.TabIndex = 1;
            this.txt_cognome.Tag = "U[";
            this.txt_cognome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cognome_KeyDown);
            // 
            // txt_nome
            // 
            this.txt_nome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_nome.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_nome.Location = new System.Drawing.Point(299, 145);
            this.txt_nome.MaxLength = 45;
            this.txt_nome.Name = "txt_nome";
            this.txt_nome.Size = new System.Drawing.Size(349, 22);
            this.txt_nome.TabIndex = 0;
            this.txt_nome.Tag = "U[";
            this.txt_nome.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nome_KeyDown);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(231, 172);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(62, 16);
            this.label33.TabIndex = 220;
            this.label33.Tag = "E";
            this.label33.Text = "Cognome";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(252, 147);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(41, 16);
            this.label32.TabIndex = 219;
            this.label32.Tag = "E";
            this.label32.Text = "Nome";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(253, 201);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(40, 16);
            this.label27.TabIndex = 218;
            this.label27.Tag = "E";
            this.label27.Text = "Ruolo";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label31.Location = new System.Drawing.Point(239, 313);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(54, 19);
            this.label31.TabIndex = 216;
            this.label31.Tag = "E";
            this.label31.Text = "Email";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_mail
            // 
            this.txt_mail.BackColor = System.Drawing.SystemColors.Window;
            this.txt_mail.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_mail.Location = new System.Drawing.Point(299, 311);
            this.txt_mail.MaxLength = 30;
            this.txt_mail.Name = "txt_mail";
            this.txt_mail.Size = new System.Drawing.Size(351, 22);
            this.txt_mail.TabIndex = 7;
            this.txt_mail.Tag = "U[ZXCVBNMASDFGHJKLQWERTYUIOP0123456789";
            this.txt_mail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_mail_KeyDown);
            // 
            // label28
            // 
            this.label28.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(228, 340);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 19);
            this.label28.TabIndex = 217;
            this.label28.Tag = "E";
            this.label28.Text = "Telefono";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_ruolo
            // 
            this.txt_ruolo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_ruolo.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ruolo.Location = new System.Drawing.Point(299, 201);
            this.txt_ruolo.MaxLength = 45;
            this.txt_ruolo.Name = "txt_ruolo";
            this.txt_ruolo.Size = new System.Drawing.Size(350, 22);
            this.txt_ruolo.TabIndex = 2;
            this.txt_ruolo.Tag = "U[";
            this.txt_ruolo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ruolo_KeyDown);
            // 
            // txt_tel
            // 
            this.txt_tel.BackColor = System.Drawing.SystemColors.Window;
            this.txt_tel.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_tel.Location = new System.Drawing.Point(299, 339);
            this.txt_tel.MaxLength = 20;
            this.txt_tel.Name = "txt_tel";
            this.txt_tel.Size = new System.Drawing.Size(124, 22);
            this.txt_tel.TabIndex = 9;
            this.txt_tel.Tag = "N";
            this.txt_tel.TextChanged += new System.EventHandler(this.txt_tel_TextChanged);
            this.txt_tel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_tel_KeyDown);
            this.txt_tel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_tel_KeyPress);
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.Black;
            this.button2.Location = new System.Drawing.Point(12, 379);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(200, 20);
            this.button2.TabIndex = 230;
            this.button2.Text = "Elimina Foto";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // Agenti1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 645);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_login);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.pw_txt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_interno);
            this.Controls.Add(this.user_cb);
            this.Controls.Add(this.admin_cb);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.txt_cognome);
            this.Controls.Add(this.txt_nome);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txt_mail);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txt_ruolo);
            this.Controls.Add(this.txt_tel);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "Agenti1";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Gestione Agenti";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Agenti1_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Agenti1_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
    
}
