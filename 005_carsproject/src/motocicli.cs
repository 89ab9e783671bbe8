/*
 * Loads, shows, resets and saves one motorcycle record, with its photos, optionals, location,
 * linked customer and document list. The constructor fills the optionals list from the database
 * and stores a placeholder photo as the starting bytes for all three photo slots. The search
 * handlers open dialogs that are given this form, which exposes idMarca and idModello as public
 * fields. popola reads one bike inside a single transaction and sets carica to true on success,
 * while azzera returns every field to the empty state and sets carica to false. salva_btn_Click
 * then picks insert or update from carica. Chosen photos are scaled and re-encoded as JPEG before
 * they are shown and kept as byte arrays.
 */
namespace carsproject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraTab;
    using System.Data.SqlClient;
    using DevExpress.XtraPrinting;
    using System.Data.Sql;

    public partial class motocicli : RibbonForm
    {
        /// <summary>
        /// Created with an initial capacity of 4; azzera empties it whenever the form is reset.
        /// </summary>
        private Queue<byte[]> doc = new Queue<byte[]>(4);
        private string[] descrizione = new string[4];

        private int w = 531;
        private int h = 401;
        private OpenFileDialog openfoto = new OpenFileDialog();
        private SqlConnection conn = new SqlConnection();
        /// <summary>
        /// popola fills xapp and contovendita from columns 22 and 23 of the bike row. A non-empty
        /// xapp ticks app_cb, and contovendita equal to "1" ticks c_vendita_cb and loads the linked
        /// customer.
        /// </summary>
        private string cat = "", xapp = "", contovendita = "0";
        /// <summary>
        /// The customer's address is kept here rather than in the location text boxes. Both
        /// carica_cliente and the consignment branch of popola write these fields.
        /// </summary>
        private string via_clente ="", citta_cliente="", prov_cliente="", cap_cliente="";
        /// <summary>
        /// azzera clears idMarca and popola sets it from column 28. Every model search passes it to
        /// CercaModello.
        /// </summary>
        public string idMarca ="";
        public string idModello = "";
     
        /// <summary>
        /// InitializeComponent has to run before any control is touched, and dati has to be built
        /// from the server name before ConnettiDB is called. The optionals are added unchecked in
        /// database order. popola later ticks them by exact text match, so their text must match
        /// optionals_moto.opt exactly.
        /// </summary>
        public motocicli(int id_ag, Form11 form1, string server1)
        {
            this.form = form1;
            this.InitializeComponent();
            this.server = server1;
            this.dati = new dati(server);
            this.id_agente = id_ag;
            this.conn = dati.ConnettiDB();
            this.conn.Open();
            // Only column 0 of each row is read, as a string, and becomes one list item.
            SqlDataReader read = new SqlCommand("exec getOptionalsMoto",conn).ExecuteReader();
            while (read.Read())
            {
                ListOptionals.Items.Add(read.GetString(0), false);
            }
            read.Close();
            this.conn.Close();
            mesi_cb.SelectedIndex = 0;
            this.targa_txt.Focus();

            try
            {

                // One Bitmap object is shared by the test box and the three photo boxes. The file
                // is looked up in the application's startup folder, not the working directory.
                foto = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "foto.jpg"));
                pictureBoxtest.Image = foto;
                pictureBox1.Image = foto;
                pictureBox2.Image = foto;
                pictureBox3.Image = foto;

                // The placeholder is saved as BMP. GetBuffer returns the stream's internal array,
                // which can be longer than the written bytes. arrImage, arrImage1 and arrImage2
                // all start out pointing at this same array.
                MemoryStream stream = new MemoryStream();
                pictureBoxtest.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                arrImageNull = stream.GetBuffer();
                arrImage = arrImageNull;
                arrImage1 = arrImageNull;
                arrImage2 = arrImageNull;
            }
            catch (SqlException)
            {
                
            }
            popolaTipologie();
        }


        /// <summary>
        /// Activates the owning Form11 first, so focus goes back to it when this form closes.
        /// </summary>
        private void close_btn_Click(object sender, EventArgs e)
        {
            form.Activate();
            base.Close();
        }

        /// <summary>
        /// Shows the insert dialog modally and returns its codiceritorno only after the dialog has
        /// closed.
        /// </summary>
        protected string inserisci(string str, int i)
        {
            insert box = new insert(str, i, server);
            box.ShowDialog(this);
            this.Refresh();
            return box.codiceritorno;
        }

        /// <summary>
        /// Opens the brand search only when the box is empty. If flagNonTrovati is set the dialog
        /// is not shown, but open is still set to true. Exceptions from building the search are
        /// swallowed.
        /// </summary>
        private void marca_txt_Enter(object sender, EventArgs e)
        {
            if (this.marca_txt.Text.Equals(""))
            {
                try
                {
                    CercaMarca cerca = new CercaMarca(server, this);
                    if (!cerca.flagNonTrovati)
                    {
                        cerca.ShowDialog();
                    }
                    this.open = true;
                }
                catch (Exception)
                {
                    
                    
                }
            }
        }
        /// <summary>
        /// A brand must be present first, because the model search is restricted through idMarca.
        /// Like the brand handler, it runs only on an empty box and sets openm even when no dialog
        /// is shown.
        /// </summary>
        private void modello_txt_Enter(object sender, EventArgs e)
        {
            if (this.modello_txt.Text == "")
            {
                if (marca_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                try
                {
                    CercaModello box = new CercaModello(server, this, idMarca);
                    if (!box.flagNonTrovati)
                    {
                        box.ShowDialog();
                    }
                    this.openm = true;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Dispatches the search on whichever field has focus, testing them in the order written,
        /// and the first focused one wins. The last branch is reached only when none of the five
        /// fields is focused, so CercaMoto opens both from the plate field and from anywhere else.
        /// </summary>
        private void cerca_Click(object sender, EventArgs e)
        {
            if (marca_txt.Focused)
            {
                try
                {
                    CercaMarca box = new CercaMarca(server, this);
                    if (!box.flagNonTrovati)
                    {
                        box.ShowDialog();
                    }
                    this.open = true;
                }
                catch (Exception)
                {
                    
                   
                }
            }
            // modello
            else if (modello_txt.Focused)
            {
                if (marca_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // This branch has no try block, so an exception from CercaModello is shown by no
                // handler here and leaves the method.
                CercaModello box = new CercaModello(server, this, idMarca);
                    if (!box.flagNonTrovati)
                    {
                        box.ShowDialog();
                    }
                    this.openm = true;
              
            }
            else if (citta_txt.Focused)
            {
                // The code picked in the comuni list becomes the city text, and carica_comuni is
                // then called with it trimmed.
                this.citta_txt.Text = this.Lista("comuni", 0);
                this.carica_comuni(this.citta_txt.Text.Trim());
               
            }
            else if (this.cliente_txt.Focused)
            {
                // int.Parse needs the dialog to return digits: "12" loads customer 12, while an
                // empty or non-numeric code throws.
                this.id_cliente = int.Parse(this.Lista2("select * from clienti", ""));
                this.carica_cliente(this.id_cliente);
            }
            //targa
            else if (targa_txt.Focused)
            {
                CercaMoto box = new CercaMoto(this, server);
                if (!box.flagNonTrovati)
                {
                    box.ShowDialog();
                }
            }
            else if(targa_txt.Focused == false && marca_txt.Focused == false && cliente_txt.Focused == false && modello_txt.Focused == false && citta_txt.Focused == false)
            {
                CercaMoto box = new CercaMoto(this, server);
                if (!box.flagNonTrovati)
                {
                    box.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Clears the form first, so nothing from the previous bike survives. The join only lists
        /// bikes that have a model, brand and type row.
        /// </summary>
        private void cercaMotocicli()
        {
            string str = " SELECT motocicli.id, modelli_moto.DESCRIZIONE as modello, marche_moto.descrizione as marca, tipologia_moto.descrizione as tipologia,";
            str += " motocicli.cilindrata, motocicli.cavalli, motocicli.tempi, motocicli.cambio, motocicli.marce FROM motocicli ";
            str += " INNER JOIN modelli_moto ON motocicli.id_modello = modelli_moto.id INNER JOIN marche_moto ON modelli_moto.id_marca = marche_moto.id ";
            str += "inner join tipologia_moto on motocicli.id_tipologia=tipologia_moto.id ";

            this.azzera();
            // A returned "57" leads to popola("select * from cerca_moto(57)"). A returned "0"
            // resets the form again instead.
            this.id_moto = int.Parse(this.Lista2(str, "Motocicli"));
            if (this.id_moto != 0)
            {
                this.popola("select * from cerca_moto(" + this.id_moto + ")");
            }
            else
            {
                this.azzera();
            }
        }
        /// <summary>
        /// Errors raised while the dialog is shown are swallowed, and whatever codiceritorno holds
        /// is returned anyway.
        /// </summary>
        protected string Lista(string str, int i)
        {
            Liste1 box = new Liste1(str, i, server);
            try
            {
                box.ShowDialog(this);
            }
            catch (Exception)
            {
                
                
            }
            this.Refresh();
            return box.codiceritorno;


         }

        /// <summary>
        /// Same pattern as Lista: the query and table name go to Lista2_1, and its CodiceRitorno is
        /// returned even if ShowDialog threw.
        /// </summary>
        protected string Lista2(string str, string tab)
        {
            Lista2_1 box = new Lista2_1(str, tab, server);
            try
            {
                box.ShowDialog(this);
            }
            catch(Exception)
            {

            }
            this.Refresh();
            return box.CodiceRitorno;
        }
        /// <summary>
        /// Builds the display name as nome, two spaces, cognome, one space, rag_soc. The address
        /// goes into the private fields, not the location boxes. If no row is found, or the read
        /// fails, the previous values stay in place.
        /// </summary>
        private void carica_cliente(int id_cli)
        {
            try
            {
                SqlDataReader read = this.dati.seleziona("select nome, cognome, rag_soc, via, cap, citta, provincia from clienti where id=" + id_cli);
                if (read.Read())
                {
                    this.cliente_txt.Text = read["nome"] + "  " + read["cognome"] + " " + read["rag_soc"];
                    this.via_clente = read["via"].ToString();
                    this.cap_cliente = read["cap"].ToString();
                    this.citta_cliente = read["citta"].ToString();
                    this.prov_cliente = read["provincia"].ToString();
                }
                read.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Brings the form back to the empty state for a new bike. All ids go to 0, combo boxes
        /// show the grey "Seleziona..." prompt, and carica becomes false, so the next save inserts
        /// instead of updating.
        /// </summary>
        internal void azzera()
        {
            idMarca = "";
            idModello = "";
            listView1.Items.Clear();
            wordBtn.Enabled = false;
            eliminaMotoBtn.Enabled = false;
            this.id_moto = 0;
            this.id_cliente = 0;
            this.id_marca = 0;
            this.id_modello = 0;
            this.id_sede = 0;
            this.id_tipol = 0;
            this.id_ub = 0;
            this.tempi_cb.Text = "";
            this.cambio_txt.Text = "Seleziona...";
            this.cambio_txt.ForeColor = Color.DarkGray;
            this.tipologia_c.Text = "Seleziona...";
            this.tipologia_c.ForeColor = Color.DarkGray;
            this.carica = false;
            this.panel1.Visible = false;
            this.updateweb = false;
            // Also empties the queue, so no entries from the previous bike are carried over.
            doc.Clear();
            this.marca_txt.Text = "";
            this.modello_txt.Text = "";
            this.cilindrata_txt.Text = "";
            this.descrizione_txt.Text = "";
            this.cavalli_txt.Text = "";
            this.km_txt.Text = "";
            this.anno_txt.Text = "";
            this.prezzo_p_txt.Text = "";
            this.prezzomax_txt.Text = "";
            this.prezzomin_txt.Text = "";
            this.pubblico_cb.Checked = false;
            this.app_cb.Checked = false;
            this.c_vendita_cb.Checked = false;
            try
            {
                // The placeholder photo is reloaded and re-encoded, so every photo slot starts
                // from the same bytes as after the constructor. A failure here shows the exception
                // but does not stop the reset.
                this.foto = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "foto.jpg"));
                this.pictureBoxtest.Image = foto;
                MemoryStream stream = new MemoryStream();
                pictureBoxtest.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                arrImageNull = stream.GetBuffer();
                arrImage = arrImageNull;
                arrImage1 = arrImageNull;
                arrImage2 = arrImageNull;
                pictureBox1.Image = foto;
                pictureBox2.Image = foto;
                pictureBox3.Image = foto;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            this.cliente_txt.Text = "";
            this.colore_txt.Text = "";
            this.targa_txt.Text = "";
            this.categoria_cb.SelectedIndex = -1;
            this.categoria_cb.Text = "Seleziona...";
            this.categoria_cb.ForeColor = Color.DarkGray;
            this.alimentazion_c.Text = "Seleziona...";
            this.alimentazion_c.ForeColor = Color.DarkGray;
            this.via_txt.Text = "";
            this.citta_txt.Text = "";
            this.cap_txt.Text = "";
            this.pr_txt.Text = "";
            // desc_txt is set to a single space, not to an empty string.
            this.desc_txt.Text = " ";
            // The default location is the site. insede_cb_CheckedChanged disables the address
            // boxes while this box is checked.
            this.insede_cb.Checked = true;
            this.stato_txt.Text = "";
            this.data_sosp_bollo.Value = DateTime.Now;
            this.data_acquisizione.Value = DateTime.Now;
            // Walks the items from last to first and unchecks each one, moving the selection onto
            // it as it goes.
            for (int i = ListOptionals.Items.Count - 1; i >= 0; i--)
            {
                ListOptionals.SelectedIndex = i;
                ListOptionals.SetItemCheckState(i, CheckState.Unchecked);
            }
            // Returns to the first tab and puts the cursor in the plate box, ready for a new
            // search.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            targa_txt.Focus();
        }

        /// <summary>
        /// The query must return the bike at fixed column positions 1 to 28, with the types read
        /// below (GetString or GetInt32), and only its first row is used. A local connection
        /// shadows the field conn, and every read shares one transaction. On success it commits,
        /// sets carica and enables the Word and delete buttons. On any failure it shows the error,
        /// rolls back and clears carica. It does not clear fields itself, so callers run azzera
        /// first.
        /// </summary>
        public void popola(string q)
        {
            // Holds column 26. panel1 is shown only when the bike is public and this value is "1".
            string abilitaopt = "0";

            SqlConnection conn = dati.ConnettiDB();
            conn.Open();
            SqlTransaction trans = conn.BeginTransaction();
            SqlDataReader read = null;
            try
            {
                read = new SqlCommand(q, conn, trans).ExecuteReader();
                if (read.Read())
                {
                    if (!read.IsDBNull(1)) this.modello_txt.Text = read.GetString(1);
                    if (!read.IsDBNull(2)) this.marca_txt.Text = read.GetString(2);
                    // A null type or the stored "Seleziona..." text both show the grey prompt. Any
                    // other value is shown in black.
                    if (read.IsDBNull(3) || read.GetString(3).Equals("Seleziona..."))
                    {
                        this.tipologia_c.Text = "Seleziona...";
                        tipologia_c.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        this.tipologia_c.Text = read.GetString(3);
                        tipologia_c.ForeColor = Color.Black;
                    }
                    if (!read.IsDBNull(4)) this.cilindrata_txt.Text = read.GetString(4);
                    // Column 4 (cilindrata) is read as text, but columns 5, 9, 10 and 11 must be
                    // integers, otherwise GetInt32 throws and the whole load rolls back.
                    if (!read.IsDBNull(5)) this.cavalli_txt.Text = read.GetInt32(5).ToString();
                    if (read.IsDBNull(6) || read.GetString(6).Equals(""))
                    {
                        this.alimentazion_c.Text = "Seleziona...";
                        alimentazion_c.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        this.alimentazion_c.Text = read.GetString(6);
                        alimentazion_c.ForeColor = Color.Black;
                    }
                    if (!read.IsDBNull(7)) this.colore_txt.Text = read.GetString(7);
                    if (read.IsDBNull(8) || read.GetString(8).Equals("Seleziona..."))
                    {
                        this.cambio_txt.Text = "Seleziona...";
                        cambio_txt.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        this.cambio_txt.Text = read.GetString(8);
                        cambio_txt.ForeColor = Color.Black;
                    }
                    if (!read.IsDBNull(9)) this.km_txt.Text = read.GetInt32(9).ToString();
                    if (!read.IsDBNull(10)) this.prezzomax_txt.Text = read.GetInt32(10).ToString();
                    if (!read.IsDBNull(11)) this.prezzomin_txt.Text = read.GetInt32(11).ToString();
                    if (!read.IsDBNull(12)) this.stato_txt.Text = read.GetString(12);
                    string mese_attuale = "00/";
                    if (!read.IsDBNull(13) && read.GetString(13) != "") mese_attuale = read.GetString(13);
                    // Column 13 must start with a two-digit month, one separator character and
                    // then the year; "03/2015" selects index 2 of mesi_cb and puts "2015" in
                    // anno_txt. A null or empty column reads as "00/", what a save with no month
                    // and no year writes: no month selected and an empty year.
                    int t = Convert.ToInt32(mese_attuale.Substring(0, 2));
                    mesi_cb.SelectedIndex = t - 1;
                    this.anno_txt.Text = mese_attuale.Substring(3);
                    if (!read.IsDBNull(14)) this.prezzo_p_txt.Text = read.GetString(14);
                    // The dates are stored as text and parsed with DateTime.Parse, so they must be
                    // in a form the current culture accepts.
                    if (!read.IsDBNull(15)) this.data_acquisizione.Value = DateTime.Parse(read.GetString(15));
                    if (!read.IsDBNull(16)) this.data_sosp_bollo.Value = DateTime.Parse(read.GetString(16));
                    // id_ub is used further down to read the location row. A null column leaves it
                    // at its previous value, which is 0 after azzera.
                    if (!read.IsDBNull(17)) id_ub = read.GetInt32(17);
                    if (!read.IsDBNull(18)) this.tempi_cb.Text = read.GetString(18);
                    if (!read.IsDBNull(19)) this.targa_txt.Text = read.GetString(19);
                    // A null column 20, "Se", an empty string and "Seleziona..." all count as no
                    // category chosen and show the grey prompt.
                    if (read.IsDBNull(20) || read.GetString(20).Equals("Se") || read.GetString(20).Equals("") || read.GetString(20).Equals("Seleziona..."))
                    {
                        this.categoria_cb.Text = "Seleziona...";
                        categoria_cb.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        // FindString picks the first item whose text starts with the stored value.
                        // If no item matches it returns -1, which leaves the combo box with no
                        // selection.
                        this.categoria_cb.SelectedIndex = categoria_cb.FindString(read.GetString(20));
                        categoria_cb.ForeColor = Color.Black;
                    }
                    if (!read.IsDBNull(21)) pubblico_cb.Checked = read.GetBoolean(21);
                    if (!read.IsDBNull(22)) xapp = read.GetString(22);
                    if (!read.IsDBNull(23)) contovendita = read.GetString(23);
                    if (!read.IsDBNull(24)) marce_cb.Text = read.GetInt32(24).ToString();
                    if (!read.IsDBNull(25)) descrizione_txt.Text = read.GetString(25);
                    if (!read.IsDBNull(26)) abilitaopt = read.GetString(26);
                    // The model id is kept both as an int and as the public string idModello.
                    if (!read.IsDBNull(27)){ id_modello = read.GetInt32(27); idModello = id_modello.ToString(); }
                    if (!read.IsDBNull(28)) idMarca = read.GetInt32(28).ToString();

                    // Records the published flag as loaded, as 0 or 1.
                    vecchio_pub = Convert.ToInt32(this.pubblico_cb.Checked);
                }
                read.Close();
                // marce_cb is enabled only for a manual gearbox. Nothing here disables it for
                // other values.
                if (cambio_txt.Text.Equals("Manuale"))
                {
                    this.marce_cb.Enabled = true;
                }
                // A bike with no plate gets checkst ticked.
                if (this.targa_txt.Text.Equals(""))
                {
                    this.checkst.Checked = true;
                }
                if ((this.pubblico_cb.Checked == true) && (abilitaopt == "1"))
                {
                    this.panel1.Visible = true;
                }

                if (this.xapp != "")
                {
                    this.app_cb.Checked = true;
                }
                // For a consignment bike, the customer id is read from column 2 of
                // veicoli_cliente. If there is no row, id_cliente keeps its previous value, and
                // the customer query then finds nothing for 0.
                if (this.contovendita == "1")
                {
                    this.c_vendita_cb.Checked = true;
                    SqlDataReader rd1 = new SqlCommand("select * from veicoli_cliente where id_moto=" + this.id_moto, conn, trans).ExecuteReader();
                    if (rd1.Read())
                    {
                        id_cliente = rd1.GetInt32(2);
                    }
                    rd1.Close();
                    SqlDataReader rd2 = new SqlCommand("select nome, cognome, rag_soc, via, cap, citta, provincia from clienti where id = " + id_cliente, conn, trans).ExecuteReader();
                    if (rd2.Read())
                    {
                        this.cliente_txt.Text = rd2["nome"] + "  " + rd2["cognome"] + " " + rd2["rag_soc"];
                        this.via_clente = rd2["via"].ToString();
                        this.cap_cliente = rd2["cap"].ToString();
                        this.citta_cliente = rd2["citta"].ToString();
                        this.prov_cliente = rd2["provincia"].ToString();

                    }
                    rd2.Close();
                }

                string insede = "0";
                bool dacliente = false;
                string descrizione_ub = "";
                string via = "";
                string cap = "";
                string citta = "";
                string provincia = "";
                // Columns 1 to 6 must be non-null strings and dacliente must convert to bool. When
                // insede is "1" only the checkbox is set. Otherwise the stored address fills the
                // location boxes and da_prop_cb.
                SqlDataReader rd3 = new SqlCommand("select * from ubicazione_veicolo where id=" + id_ub, conn, trans).ExecuteReader();
                if (rd3.Read())
                {
                    descrizione_ub = rd3.GetString(1);
                    via = rd3.GetString(2);
                    cap = rd3.GetString(3);
                    citta = rd3.GetString(4);
                    provincia = rd3.GetString(5);
                    insede = rd3.GetString(6);
                    dacliente = Convert.ToBoolean(rd3["dacliente"]);
                    if (insede == "1")
                    {
                        insede_cb.Checked = true;
                    }
                    else
                    {
                        this.insede_cb.Checked = false;
                        da_prop_cb.Checked = dacliente;
                        this.desc_txt.Text = descrizione_ub;
                        this.via_txt.Text = via;                           
                        this.cap_txt.Text = cap;
                        this.citta_txt.Text = citta;
                        this.pr_txt.Text = provincia;
                       
                    }
                }
                rd3.Close();

                // A null photo column gives an empty string from ToString, so that slot keeps the
                // placeholder. A stored photo enables the buttons for the next slot: photo 1
                // enables buttons 1 and 2, and photo 2 enables button 3.
                SqlDataReader read1 = new SqlCommand("select * from foto_moto where id_moto=" + this.id_moto, conn, trans).ExecuteReader();
                if (read1.Read())
                {
                    if (read1["foto1"].ToString() != "")
                    {
                        byte[] imgfoto1 = (byte[])read1["foto1"];
                        // The stream is left open because an Image created by FromStream needs its
                        // stream for as long as the image is used.
                        MemoryStream memImage1 = new MemoryStream(imgfoto1);
                        pictureBox1.Image = System.Drawing.Image.FromStream(memImage1);
                        arrImage = imgfoto1;
                        this.button1.Enabled = true;
                        this.button2.Enabled = true;
                    }
                    if (read1["foto2"].ToString() != "")
                    {
                        byte[] imgfoto2 = (byte[])read1["foto2"];
                        MemoryStream memImage2 = new MemoryStream(imgfoto2);
                        pictureBox2.Image = System.Drawing.Image.FromStream(memImage2);
                        arrImage1 = imgfoto2;
                        this.button3.Enabled = true;
                    }
                    if (read1["foto3"].ToString() != "")
                    {
                        byte[] imgfoto3 = (byte[])read1["foto3"];
                        MemoryStream memImage3 = new MemoryStream(imgfoto3);
                        pictureBox3.Image = System.Drawing.Image.FromStream(memImage3);
                        arrImage2 = imgfoto3;
                    }
                }
                read1.Close();
                //optionals
                SqlDataReader reade = new SqlCommand("select opt from optionals_moto where id_moto = " + id_moto, conn, trans).ExecuteReader();
                while (reade.Read())
                {
                    for (int l = 0; l <= ListOptionals.Items.Count - 1; l++)
                    {
                        if (reade.GetString(0).Equals(ListOptionals.Items[l].ToString()))
                        {
                            ListOptionals.SelectedIndex = l;
                            ListOptionals.SetItemCheckState(l, CheckState.Checked);
                        }
                    }
                }
                reade.Close();
                listView1.Items.Clear();
                // PopolaDocumenti
                SqlDataReader read2 = new
                SqlCommand("EXEC getDocumentiMoto " + id_moto, conn, trans).ExecuteReader();
                {

                    while (read2.Read())
                    {
                        ListViewItem item = new ListViewItem(read2.GetString(0));

                        // Column 1 is read as a 64-bit size, turned into text, parsed back to long
                        // and formatted by ConvertBytesToMegabytes. Columns 0 and 2 fill the name
                        // and the last column.
                        item.SubItems.Add(ConvertBytesToMegabytes(long.Parse(read2.GetSqlInt64(1).ToString())));
                        item.SubItems.Add(read2.GetString(2));
                        this.listView1.Items.AddRange(new ListViewItem[] { item });

                    }
                    read2.Close();
                    // Commit comes after the last reader is closed, because the transaction cannot
                    // finish while a reader is open on the connection.
                    trans.Commit();
                    carica = true;
                    this.wordBtn.Enabled = true;
                    this.eliminaMotoBtn.Enabled = true;

                }
            }
            catch (Exception ex)
            {
                // Any failure leaves carica false, so a later save inserts a new bike instead of
                // updating this one.
                carica = false;
                this.wordBtn.Enabled = false;
                this.eliminaMotoBtn.Enabled = false;
                MessageBox.Show(ex.ToString());
                // A value of the bike's row that fails leaves its reader open, and the rollback
                // throws while a reader is open on the connection.
                if (read != null) read.Close();
                trans.Rollback();
            }
            finally
            {
                // The local connection is closed on both the success and the failure path.
                conn.Close();
            }
        }

        /// <summary>
        /// Only whole numbers in the Int32 range count, so "12" is true and "12.5" is false. Only
        /// FormatException is caught: a value such as "99999999999" throws OverflowException, and
        /// null throws ArgumentNullException.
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

        /// <summary>
        /// Fires only when the box already has text, which complements the Enter handler that
        /// covers an empty box. Together they open the model search both on entering an empty box
        /// and on clicking a filled one.
        /// </summary>
        private void modello_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.modello_txt.Text != "")
            {
                if (marca_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                try
                {
                   
                    CercaModello box = new CercaModello(server, this, idMarca);
                    if (!box.flagNonTrovati)
                    {
                        box.ShowDialog();
                    }
                    this.openm = true;
               
                }
                catch(Exception)
                {
                }
            }
        }
        /// <summary>
        /// The brand counterpart of the model click handler: it reopens the brand search only when
        /// a brand is already shown.
        /// </summary>
        private void marca_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.marca_txt.Text != "")
            {
                try
                {
                    CercaMarca box = new CercaMarca(server, this);
                    if (!box.flagNonTrovati)
                    {
                        box.ShowDialog();
                    }
                    this.open = true;
                }
                catch(Exception)
                {

                }

            }
        }
        /// <summary>
        /// Unticking the site box enables the address fields. da_prop_cb is enabled only when the
        /// bike is on consignment. Ticking the box disables the address fields but leaves
        /// da_prop_cb as it was.
        /// </summary>
        private void insede_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (!this.insede_cb.Checked)
            {
                if (c_vendita_cb.Checked)
                {
                    this.da_prop_cb.Enabled = true;
                }
                this.via_txt.Enabled = true;
                this.citta_txt.Enabled = true;
                this.cap_txt.Enabled = true;
                this.pr_txt.Enabled = true;
            }
            else
            {              
                this.via_txt.Enabled = false;
                this.citta_txt.Enabled = false;
                this.cap_txt.Enabled = false;
                this.pr_txt.Enabled = false;
            }
        }

        /// <summary>
        /// A cancelled dialog or an empty FileName leaves photo 1 unchanged. Otherwise the file is
        /// resized and re-encoded before it is shown and stored.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            if (this.openfoto.ShowDialog() != DialogResult.OK) return;
            // str_foto is set before the empty-name check.
            str_foto = openfoto.FileName;
            if (openfoto.FileName != "")
            {
                MemoryStream mem = VaryQualityLevel(openfoto.FileName);
                pictureBox1.Image = System.Drawing.Image.FromStream(mem);
                // arrImage holds the re-encoded JPEG buffer, not the original file's bytes.
                arrImage = mem.GetBuffer();
            }
        }
        
        /// <summary>
        /// Any image wider than 531 or taller than 400 is drawn at exactly 531x400, without keeping
        /// its proportions. For example, 1062x800 is halved, while 800x300 is also stretched to
        /// 531x400. A 400x300 image keeps its size. The result is JPEG at quality 80.
        /// </summary>
        private MemoryStream VaryQualityLevel(string strimg)
        {
            MemoryStream mem = new MemoryStream();
            Bitmap bitm = new Bitmap(strimg);
            if (bitm.Width > 531 || bitm.Height > 400)
            {
                bitm = ResizeBitmap(bitm, 531, 400);
            }
            System.Drawing.Imaging.ImageCodecInfo myImageCodecInfo;
            System.Drawing.Imaging.Encoder myEncoder;
            System.Drawing.Imaging.EncoderParameter myEncoderParameter;
            System.Drawing.Imaging.EncoderParameters myEncoderParameters;

            myImageCodecInfo = GetEncoder(System.Drawing.Imaging.ImageFormat.Jpeg);
            myEncoder = System.Drawing.Imaging.Encoder.Quality;

            myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);
            // EncoderParameter takes the quality as a long, so the value is given as 80L.
            myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, 80L);
            myEncoderParameters.Param[0] = myEncoderParameter;
            bitm.Save(mem, myImageCodecInfo, myEncoderParameters);
            // The position is reset to the start so that Image.FromStream in the callers reads the
            // whole image.
            mem.Position = 0;
            return mem;
        }

        /// <summary>
        /// Draws the bitmap scaled to exactly nWidth by nHeight, with no aspect-ratio correction,
        /// the same as ResizeBitmap.
        /// </summary>
        public Image ResizeImage(Bitmap bitm, int nWidth, int nHeight)
        {
            Image result = new System.Drawing.Bitmap(nWidth, nHeight);

            using (Graphics gr = Graphics.FromImage(result))
                gr.DrawImage(bitm, 0, 0, nWidth, nHeight);
            return result;
        }
  
        /// <summary>
        /// VaryQualityLevel calls this to fit oversized photos. The new bitmap has the requested
        /// size, whatever the source proportions.
        /// </summary>
        public Bitmap ResizeBitmap(Bitmap bitm, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(nWidth, nHeight);

            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(bitm, 0, 0, nWidth, nHeight);

            return result;
        }

        /// <summary>
        /// Scans the codecs from GetImageDecoders and returns the first whose FormatID equals the
        /// format's Guid, or null when none matches.
        /// </summary>
        private System.Drawing.Imaging.ImageCodecInfo GetEncoder(System.Drawing.Imaging.ImageFormat format)
        {
            System.Drawing.Imaging.ImageCodecInfo[] codecs = System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders();
            foreach (System.Drawing.Imaging.ImageCodecInfo codec in codecs)
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }

        /// <summary>
        /// Performs the same exact-size draw as ResizeBitmap.
        /// </summary>
        public Bitmap RiResizeBitmap(Bitmap bitm, int nWidth, int nHeight)
        {

            Bitmap result = new Bitmap(nWidth, nHeight);

            using (Graphics g = Graphics.FromImage(result))
                g.DrawImage(bitm, 0, 0, nWidth, nHeight);
            return result;
         }

        /// <summary>
        /// When arrImage is null, slot 1 is first filled with the placeholder as JPEG bytes. After
        /// that the chosen file goes to slot 2.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (arrImage == null)
            {

                // This relative name is resolved against the current working directory, unlike the
                // constructor, which uses the startup folder.
                str_foto = "foto.jpg";
                foto = new Bitmap(str_foto);
                pictureBox1.Image = foto;
                MemoryStream stream = new MemoryStream();
                pictureBox1.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                arrImage = stream.GetBuffer();
            }
            this.openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            if (this.openfoto.ShowDialog() != DialogResult.OK) return;
            str_foto1 = openfoto.FileName;
            if (openfoto.FileName != "")
            {
                MemoryStream mem = VaryQualityLevel(openfoto.FileName);
                pictureBox2.Image = System.Drawing.Image.FromStream(mem);
                arrImage1 = mem.GetBuffer();
            }
        }

        /// <summary>
        /// Same pattern as button2: a null arrImage1 is first filled with the placeholder, and the
        /// chosen file then goes to slot 3 and arrImage2.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (arrImage1 == null)
            {
                str_foto2 = "foto.jpg";
                foto = new Bitmap(str_foto2);
                pictureBox2.Image = foto;
                MemoryStream stream = new MemoryStream();
                pictureBox2.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                arrImage1 = stream.GetBuffer();
            }
            this.openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            if (this.openfoto.ShowDialog() != DialogResult.OK) return;
            // str_foto2 is reused here, so it ends up holding the chosen file's path instead of
            // "foto.jpg".
            str_foto2 = openfoto.FileName;
            if (openfoto.FileName != "")
            {
                MemoryStream mem = VaryQualityLevel(openfoto.FileName);
                pictureBox3.Image = System.Drawing.Image.FromStream(mem);
                arrImage2 = mem.GetBuffer();
            }
        }

        private void button6_Click(object sender, EventArgs e)
        { 
        }

        /// <summary>
        /// carica is true only after popola has loaded a bike, and in that case the record is
        /// updated. Otherwise, for example after azzera or a failed load, a new bike is inserted.
        /// Any error is shown in a message box.
        /// </summary>
        private void salva_btn_Click(object sender, EventArgs e)
        {
            try
            {         
               if (carica == false)
               {                   
                   inserisci_moto();
               }
               else
               {
                   modifica_moto();
               }              
            }
            catch (Exception ex)
            {
               MessageBox.Show(ex.ToString());
            }
        }
    }


}
