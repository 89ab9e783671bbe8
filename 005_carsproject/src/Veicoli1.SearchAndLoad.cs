/*
 * Part of a DevExpress ribbon form that edits vehicle records stored in SQL Server. The
 * constructor fills the optionals and vehicle-type lists. Search dialogs are chosen by which field
 * has focus. popola loads one vehicle and, inside one transaction, its client, location, photos,
 * optionals and documents into the controls. azzera and azzera1 put the form back to a blank
 * state. The form shares id fields, the carica flag and six photo byte arrays, arrImage to
 * arrImage5, which start as the encoded placeholder picture. ListOptionals and tipol_txt must be
 * filled before popola runs, and id_veicolo must be set first, because popola's follow-up queries
 * read that field rather than its query string.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
namespace carsproject
{
    /// <summary>
    /// Descrizione di riepilogo per Veicoli1.
    /// </summary>
    public partial class Veicoli1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
       /// <summary>
       /// Holds byte arrays with an initial capacity of 4; azzera and azzera1 both empty it
       /// whenever the form is reset.
       /// </summary>
       Queue<byte[]> doc = new Queue<byte[]>(4);
       /// <summary>
       /// Fixed array of four strings, sized to match the four-slot queue above.
       /// </summary>
       string[] descrizione = new string[4];
       /// <summary>
       /// One shared picker reused by the photo buttons, so the folder chosen last time carries
       /// over to the next pick.
       /// </summary>
       private System.Windows.Forms.OpenFileDialog openfoto = new System.Windows.Forms.OpenFileDialog();
       private int w = 531;
       private int h = 401;
       private int id_tipol = 1;
       /// <summary>
       /// Replaced by dati.ConnettiDB() in the constructor; the empty instance created here is
       /// never opened.
       /// </summary>
       private SqlConnection conn = new SqlConnection();
       private string cat = "";
       private string xapp = "";
       /// <summary>
       /// Held as text; popola treats "1" as consignment sale and then looks up the owning client.
       /// </summary>
       private string contovendita = "0";
       private string via_clente = "";
       private string citta_cliente = "";
       private string prov_cliente = "";
       private string cap_cliente = "";
       /// <summary>
       /// Kept as strings so they can be handed straight to the search dialogs; CercaModello
       /// receives idMarca to restrict the models it lists.
       /// </summary>
       public string idMarca = "";
       public string idModello = "";

       /// <summary>
       /// Order matters here: the optionals list is filled before anything can call popola, which
       /// checks items by matching names against it. The placeholder photo is loaded next, and the
       /// vehicle types are loaded last.
       /// </summary>
       public Veicoli1(int id_ag, Form11 form1, string server1)
       {

           InitializeComponent();
           form = form1;
           server = server1;
           // The dati helper built from the server name supplies every connection opened by this
           // form.
           dati = new dati(server);
           porte_combo.SelectedItem = "3";

            id_agente=id_ag;
            
           conn=dati.ConnettiDB();
			conn.Open();
			// Each row's first column becomes an unchecked item in ListOptionals; these names are
			// the keys popola later compares against the optionals table.
			SqlCommand cmd = new SqlCommand("exec getOptionals",conn);
			SqlDataReader dr=cmd.ExecuteReader();
            while(dr.Read())
            {
                    ListOptionals.Items.Add(dr.GetString(0),false);
            }
            dr.Close();
			conn.Close();
            mesi_cb.SelectedText="Gennaio";
            targa_txt.Focus();
            try
            {
            // foto.jpg in the startup folder is the placeholder picture for empty photo slots. If
            // it cannot be read, the exception skips popolaTipologie too, leaving the type list
            // empty.
            foto = new Bitmap(System.IO.Path.Combine(Application.StartupPath, "foto.jpg"));
            pictureBoxtest.Image=foto;
            MemoryStream ms = new MemoryStream();
            // The placeholder is re-encoded as BMP, and that buffer becomes arrImageNull. All six
            // photo arrays point to this same array until a real photo replaces one of them.
            pictureBoxtest.Image.Save(ms,System.Drawing.Imaging.ImageFormat.Bmp);
            arrImageNull=ms.GetBuffer();
            arrImage=arrImageNull;
            arrImage1=arrImageNull;
            arrImage2=arrImageNull;
            arrImage3=arrImageNull;
            arrImage4=arrImageNull;
            arrImage5=arrImageNull;
            popolaTipologie();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
       }


       /// <summary>
       /// Fills the tipol_txt drop-down from the getTipologie procedure, using column 1 and
       /// skipping null values. Any failure is shown in a message box, so the form stays open with
       /// whatever items were added so far.
       /// </summary>
       private void popolaTipologie()
       {
           SqlConnection conn;
           SqlDataReader dr;
           string query="exec getTipologie";
           try
           {
               conn=dati.ConnettiDB();
               conn.Open();
               SqlCommand cmd = new SqlCommand(query,conn);
               dr=cmd.ExecuteReader();
               while(dr.Read())
               {
                   if(!dr.IsDBNull(1))
                    tipol_txt.Items.Add(dr.GetString(1));
               }
               conn.Close();
           }
           catch(Exception ex)
           {
               MessageBox.Show(ex.ToString());
           }
       }

		private void close_btn_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// Opens the insert dialog modally with the given text, index and server. It returns
        /// whatever code the dialog left in codiceritorno once it closes.
        /// </summary>
        protected string inserisci(string str, int i)
		{
			insert f=new insert(str,i,server);
			f.ShowDialog(this);
			this.Refresh();
			return f.codiceritorno;
		}

		/// <summary>
		/// Opens the brand search only when the brand box is empty. The dialog is shown only if the
		/// search found something, yet open is set to true in either case. Exceptions just abandon
		/// the search.
		/// </summary>
		private void marca_txt_Enter(object sender, System.EventArgs e)
		{
            if (marca_txt.Text.Equals(""))
            {
                try
                {
                    CercaMarca a = new CercaMarca(server, this);
                    if (!a.flagNonTrovati)
                        a.ShowDialog();
                    open = true;
                }
                catch (Exception)
                {
                    return;
                }
            }
		}

		/// <summary>
		/// Model search depends on the brand: with no brand text it shows an error and stops.
		/// Otherwise CercaModello receives idMarca, the brand id remembered as a string, to narrow
		/// the models it lists.
		/// </summary>
		private void modello_txt_Enter( object sender, System.EventArgs e)
		{
            if (modello_txt.Text.Equals(""))
            {
                if (marca_txt.Text.Equals(""))
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                CercaModello a = new CercaModello(server, this,idMarca);
                if (!a.flagNonTrovati)
                    a.ShowDialog();
                openm = true;
            }
		}

		/// <summary>
		/// The Search button acts on whichever field has focus: brand, model, city, client or
		/// plate. The last branch also opens the vehicle search when none of the listed fields is
		/// focused. When tipol_txt has focus, no branch matches and nothing happens.
		/// </summary>
		private void cerca_Click(object sender, System.EventArgs e)
		{
			try
			{
                if (marca_txt.Focused)
                {
                    try
                    {
                        CercaMarca a = new CercaMarca(server, this);
                        if (!a.flagNonTrovati)
                            a.ShowDialog();
                        open = true;
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
                else if (modello_txt.Focused)
                {
                    if (marca_txt.Text == "")
                    {
                        MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    try
                    {
                        CercaModello a = new CercaModello(server, this,idMarca);
                        if (!a.flagNonTrovati)
                            a.ShowDialog();
                        openm = true;
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (citta_txt.Focused)
                {
                    // The city picked from the "comuni" list is trimmed and passed to
                    // carica_comuni, which presumably fills the related address fields.
                    citta_txt.Text = Lista("comuni", 0);
                    carica_comuni(citta_txt.Text.Trim());
                }
                else if (cliente_txt.Focused)
                {
                    // Lista2 returns "0" when its dialog throws, so int.Parse gets "0" and
                    // carica_cliente then finds no client row. A non-numeric code would throw here
                    // and land in the outer message box.
                    id_cliente = int.Parse(Lista2("select * from clienti", ""));
                    carica_cliente(id_cliente);
                }
                else if (targa_txt.Focused)
                {
                    CercaAutomobili a = new CercaAutomobili(this, server);
                    if (!a.flagNonTrovati)
                        a.ShowDialog();
                }
                else if (!targa_txt.Focused && !marca_txt.Focused && !cliente_txt.Focused && !modello_txt.Focused && !tipol_txt.Focused && !citta_txt.Focused)
                {
                    CercaAutomobili a = new CercaAutomobili(this, server);
                    if (!a.flagNonTrovati)
                        a.ShowDialog();
                }
                
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// Resets the form, lets the user pick a vehicle from the joined vehicle list, and loads it
		/// through the cerca_veicolo function. id_veicolo is set before popola because popola's
		/// later queries read that field. Picking nothing returns 0, and the form is simply reset
		/// again.
		/// </summary>
		private void cercaVeicoli()
		{
			string query="SELECT veicoli.id,modelli.DESCRIZIONE as modello, marche.descrizione as marca,tipologia_veicoli.descrizione as tipologia, veicoli.cilindrata, veicoli.cavalli, veicoli.alimentazione, veicoli.colore,veicoli.n_porte,veicoli.km_percorsi, veicoli.prezzo_max, veicoli.prezzo_min, veicoli.stato, veicoli.immatricolazione,veicoli.prezzo_pattuito, veicoli.data_acquisizione, veicoli.data_sosp_bollo, veicoli.id_ubicazione FROM veicoli  INNER JOIN modelli ON veicoli.id_modello = modelli.id INNER JOIN marche ON modelli.id_marca = marche.id INNER JOIN  tipologia_veicoli on veicoli.id_tipologia= tipologia_veicoli.id ";
			azzera1();
			id_veicolo = int.Parse(Lista2(query, "veicoli"));
			if (id_veicolo != 0)
			{
				popola("select * from cerca_veicolo(" + id_veicolo + ")");
				return;
			}
			azzera1();
		}

		/// <summary>
		/// Returns codiceritorno even when the dialog throws, so callers get whatever the dialog
		/// held at that moment.
		/// </summary>
		protected string Lista(string str,int i)
		{
			Liste1 l=new Liste1(str,i,server);
			try
			{
			l.ShowDialog(this);
			}
			catch(Exception)
			{
			}
			this.Refresh();
			return l.codiceritorno;
		}

		/// <summary>
		/// Starts from "0" and overwrites it only after ShowDialog returns normally, so any failure
		/// reads as "no selection".
		/// </summary>
		protected string Lista2(string str, string tab)
		{
            string codice = "0";
			Lista2_1 l= new Lista2_1(str,tab,server);
			try
			{
			l.ShowDialog(this);
				codice = l.CodiceRitorno;
			}
			catch(Exception)
			{
			}
			this.Refresh();
			return codice;
		}

		/// <summary>
		/// Fills cliente_txt from name, surname and company name: two spaces after the name, one
		/// before the company name. It also keeps the address parts in fields. A missing row leaves
		/// everything as it was, and every exception is silently ignored.
		/// </summary>
		private void carica_cliente(int id_cli)
		{
			try
			{
                SqlDataReader dr;
                SqlConnection conn1 = dati.ConnettiDB();
                conn1.Open();
                SqlCommand cmd3 = new SqlCommand("select nome, cognome, rag_soc, via, cap, citta, provincia from clienti where id=" + id_cli + "", conn1);
                dr = cmd3.ExecuteReader();
                if (dr.Read())
                {
                    cliente_txt.Text = dr["nome"] + "  " + dr["cognome"] + " " + dr["rag_soc"];
                    via_clente = dr["via"].ToString();
                    cap_cliente = dr["cap"].ToString();
                    citta_cliente = dr["citta"].ToString();
                    prov_cliente = dr["provincia"].ToString();
                    
                }
                dr.Close();
                conn1.Close();
			}
			catch
            {
            }
			
		}

		/// <summary>
		/// The lighter reset, run by cercaVeicoli before and after a search. Unlike azzera, it
		/// keeps tipol_txt, categoria_cb, alimentazion_c, listView1, idMarca and idModello as they
		/// are. It clears the ids, the text fields, the photos and the optionals.
		/// </summary>
		private void azzera1()
		{
			id_veicolo=0;
			id_cliente=0;
			id_marca=0;
			id_modello=0;
			id_sede=0;
			// 1 is the reset value for the type id, matching its initial field value, not 0.
			id_tipol=1;
            id_ub = 0;
            // carica is cleared here and set again only by popola, so it shows whether a vehicle
            // is currently loaded.
            carica = false;
            panel1.Visible = false;
            updateweb = false;
            
			marca_txt.Text="";
			modello_txt.Text="";
			cilindrata_txt.Text="";
			descrizione_txt.Text="";
			cavalli_txt.Text="";
			km_txt.Text="";
			anno_txt.Text="";
			prezzo_p_txt.Text="";
			prezzomax_txt.Text="";
			prezzomin_txt.Text="";
			pubblico_cb.Checked=false;
			app_cb.Checked=false;
            c_vendita_cb.Checked = false;
            
			try
			{
				// The placeholder is read from disk again and re-encoded, and all six picture
				// boxes share the same Bitmap instance.
				foto=new Bitmap(System.IO.Path.Combine(Application.StartupPath, "foto.jpg"));
				pictureBoxtest.Image=foto;
				MemoryStream ms = new MemoryStream();
				pictureBoxtest.Image.Save(ms,System.Drawing.Imaging.ImageFormat.Bmp);
				arrImageNull=ms.GetBuffer();
				arrImage=arrImageNull;
                arrImage1 = arrImageNull;
                arrImage2 = arrImageNull;
                arrImage3 = arrImageNull;
                arrImage4 = arrImageNull;
                arrImage5 = arrImageNull;
                pictureBox1.Image = foto;
                pictureBox2.Image = foto;
                pictureBox3.Image = foto;
                pictureBox4.Image = foto;
                pictureBox5.Image = foto;
                pictureBox6.Image = foto;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
				
			cliente_txt.Text="";
			
			colore_txt.Text="";
			targa_txt.Text="";
			via_txt.Text="";
			citta_txt.Text="";
			cap_txt.Text="";
			pr_txt.Text="";
            desc_txt.Text=" ";
            // Reset puts the vehicle back at the dealer's site; insede_cb_CheckedChanged disables
            // the external-address fields in that state.
            insede_cb.Checked = true;
            checkporte.Checked=false;
            stato_txt.Text = "";
            doc.Clear();

            // Walks the optionals backwards, moving the selection to each item as it unchecks it.
            for (int i = ListOptionals.Items.Count - 1; i >= 0; i--)
            {
                ListOptionals.SelectedIndex = i;
                ListOptionals.SetItemCheckState(i, CheckState.Unchecked);
            }
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
			targa_txt.Focus();

            mesi_cb.SelectedIndex = 0;
            porte_combo.SelectedItem = "3";
            data_sosp_bollo.Value = System.DateTime.Now;
            data_acqusizione.Value = System.DateTime.Now;
            // The Word and delete buttons stay disabled until popola commits a load successfully.
            wordBtn.Enabled = false;
            eliminaVeicoloBtn.Enabled = false;
            nuovo_CK.Checked = false;
		}

		/// <summary>
		/// The full reset. Beyond what azzera1 does, it clears the brand and model id strings, the
		/// select-all box, the documents list, and the type, category and fuel placeholders. It
		/// unchecks optionals with SetItemChecked and does not move the selection.
		/// </summary>
		internal void azzera()
		{
            idMarca = "";
            idModello = "";
            selezionaTuttoCk.Checked = false;
            for (int i = 0; i <= ListOptionals.Items.Count - 1; i++)
            {
                ListOptionals.SetItemChecked(i, false);
            }

            listView1.Items.Clear();
			wordBtn.Enabled=false;
			targa_txt.Focus(); 
			id_veicolo=0;
			id_cliente=0;
			id_marca=0;
			id_modello=0;
			id_sede=0;
			id_tipol=1;
			id_ub=0;
            carica = false;
            panel1.Visible = false;
            updateweb = false;
			
			marca_txt.Text="";
			modello_txt.Text="";
			cilindrata_txt.Text="";
            // "Seleziona..." in dark gray is the placeholder convention; popola uses the same text
            // to mean "no value", and the click handler turns the text black.
            tipol_txt.Text = "Seleziona...";
            tipol_txt.ForeColor = Color.DarkGray;
			descrizione_txt.Text="";
			cavalli_txt.Text="";
			km_txt.Text="";
			anno_txt.Text="";
			prezzo_p_txt.Text="";
			prezzomax_txt.Text="";
			prezzomin_txt.Text="";
			pubblico_cb.Checked=false;
			app_cb.Checked=false;
            c_vendita_cb.Checked = false;

			try
			{
				foto=new Bitmap(System.IO.Path.Combine(Application.StartupPath, "foto.jpg"));
				pictureBoxtest.Image=foto;
				MemoryStream ms = new MemoryStream();
				pictureBoxtest.Image.Save(ms,System.Drawing.Imaging.ImageFormat.Bmp);
				arrImageNull=ms.GetBuffer();
				arrImage=arrImageNull;
                arrImage1 = arrImageNull;
                arrImage2 = arrImageNull;
                arrImage3 = arrImageNull;
                arrImage4 = arrImageNull;
                arrImage5 = arrImageNull;
                pictureBox1.Image = foto;
                pictureBox2.Image = foto;
                pictureBox3.Image = foto;
                pictureBox4.Image = foto;
                pictureBox5.Image = foto;
                pictureBox6.Image = foto;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
				
			cliente_txt.Text="";
			
			colore_txt.Text="";
			targa_txt.Text="";
			via_txt.Text="";
			citta_txt.Text="";
			cap_txt.Text="";
			pr_txt.Text="";
            desc_txt.Text = " ";
            insede_cb.Checked = true;
            checkporte.Checked = false;
            stato_txt.Text = "";
            doc.Clear();

            categoria_cb.SelectedIndex = -1;
            categoria_cb.Text = "Seleziona...";
            categoria_cb.ForeColor = Color.DarkGray;
            
			xtraTabControl1.SelectedTabPage=xtraTabPage1;
			targa_txt.Focus();

            mesi_cb.SelectedIndex = 0;
            alimentazion_c.Text = "Seleziona...";
            alimentazion_c.ForeColor = Color.DarkGray;
            porte_combo.SelectedItem = "3";
            data_sosp_bollo.Value = System.DateTime.Now;
            data_acqusizione.Value = System.DateTime.Now;
            eliminaVeicoloBtn.Enabled = false;
            nuovo_CK.Checked = false;
		}

		/// <summary>
		/// Runs query q, expecting one row in a fixed column order. It then runs the related
		/// lookups, keyed by the id_veicolo field, on the same connection and transaction. Only
		/// SqlException is caught: it rolls back, clears carica and disables the buttons. Other
		/// exceptions, such as a badly formed date, reach the caller after finally closes the
		/// connection.
		/// </summary>
		public void popola(string q)
		{
			// Set first so that change handlers fired while fields are filled can tell a load is
			// in progress; a failed load resets it.
			carica=true;

            string sincronizzato = "0";
			SqlConnection conn;
			SqlDataReader dr;
			conn=dati.ConnettiDB();
			conn.Open();
			
			SqlTransaction sqlTran = conn.BeginTransaction();
			try
			{
			SqlCommand cmd2;

			cmd2 = new SqlCommand(q,conn,sqlTran);
			dr=cmd2.ExecuteReader();
			string data;

				if(dr.Read())
				{
                    if (!dr.IsDBNull(1))
                        modello_txt.Text = dr.GetString(1);
                    if (!dr.IsDBNull(2))
                        marca_txt.Text = dr.GetString(2);
                    {
                        // Column 3, the type, is read without a null check; empty text and the
                        // placeholder both show the gray placeholder.
                        if(dr.GetString(3).Equals("Seleziona...") || dr.GetString(3).Equals(""))
                        {
                            tipol_txt.Text = "Seleziona...";
                            tipol_txt.ForeColor = Color.DarkGray;
                        }
                        else
                        {
                            tipol_txt.Text = dr.GetString(3);
                            tipol_txt.ForeColor = Color.Black;
                        }
                    }
                    if (!dr.IsDBNull(4))
                        cilindrata_txt.Text = dr.GetString(4);
                    if (!dr.IsDBNull(5))
                        cavalli_txt.Text = dr.GetInt32(5).ToString(); 
                    
                    {
                        // A null or empty fuel value falls back to the gray placeholder; any other
                        // value is shown in black.
                        if (dr.IsDBNull(6) || dr.GetString(6).Equals(""))
                        {
                            alimentazion_c.Text = "Seleziona...";
                            alimentazion_c.ForeColor = Color.DarkGray;
                        }
                        else
                        {
                            alimentazion_c.Text = dr.GetString(6);
                            alimentazion_c.ForeColor = Color.Black;
                        }
                    }
                    if (!dr.IsDBNull(7))
                        colore_txt.Text = dr.GetString(7);
                    // The door count is matched as text against the combo items, such as 5
                    // becoming "5"; a value with no matching item leaves the selection unchanged.
                    if (!dr.IsDBNull(8))
                        porte_combo.SelectedItem = dr.GetInt32(8).ToString();
                    if (!dr.IsDBNull(9))
                        km_txt.Text = dr.GetInt32(9).ToString();
                    if (!dr.IsDBNull(10))
                        prezzomax_txt.Text = dr.GetInt32(10).ToString();
                    if (!dr.IsDBNull(11))
                        prezzomin_txt.Text = dr.GetInt32(11).ToString();
                    if (!dr.IsDBNull(12))
                        stato_txt.Text = dr.GetString(12);
						// data always starts empty, so a null column 13 is handled like an
						// unregistered vehicle.
						data="";
                    if (!dr.IsDBNull(13))
                        data = dr.GetString(13);
					// The registration value is read as a two-digit month, one separator
					// character, then the year. For "03/2015", the month 3 selects index 2 and the
					// year box gets "2015". "Da immatricolare" and empty text clear both controls.
					if(!data.Equals("") && !data.Equals("Da immatricolare"))
					{	
						int mesi=Convert.ToInt32(data.Substring(0,2));
						mesi_cb.SelectedIndex=mesi-1;
						anno_txt.Text=data.Substring(3);
					}
					else
					{
						mesi_cb.SelectedIndex=-1;
						anno_txt.Text="";
					}
                    if (!dr.IsDBNull(14))
                        prezzo_p_txt.Text = dr.GetString(14);
                    // Both dates are stored as text and parsed with the current culture's rules.
                    if (!dr.IsDBNull(15))
                        data_acqusizione.Value = DateTime.Parse(dr.GetString(15));
                    if (!dr.IsDBNull(16))
                        data_sosp_bollo.Value = DateTime.Parse(dr.GetString(16));
                    if (!dr.IsDBNull(17))
                        id_ub = dr.GetInt32(17);
                    if (!dr.IsDBNull(18))
                        checkporte.Checked = dr.GetBoolean(18);
                    if (!dr.IsDBNull(19))
                        targa_txt.Text = dr.GetString(19);
                    {
                        // A null category and "Se" are treated the same as the placeholder and
                        // as an empty category.
                        if (dr.IsDBNull(20) || dr.GetString(20).Equals("Se")  || dr.GetString(20).Equals("") || dr.GetString(20).Equals("Seleziona..."))
                        {
                            categoria_cb.Text = "Seleziona...";
                            categoria_cb.ForeColor = Color.DarkGray;
                        }
                        else
                        {
                            // FindString matches by prefix; if no item starts with the stored
                            // text, SelectedIndex becomes -1.
                            categoria_cb.SelectedIndex = categoria_cb.FindString(dr.GetString(20));
                            categoria_cb.ForeColor = Color.Black;
                        }
                    }
                    if (!dr.IsDBNull(21))
                        pubblico_cb.Checked = dr.GetBoolean(21);
                    // xapp and contovendita are fields, so a null column leaves the value from an
                    // earlier load; they are turned into checkboxes after the reader closes.
                    if (!dr.IsDBNull(22))
                        xapp=dr.GetString(22);
                    if (!dr.IsDBNull(23))
                        contovendita = dr.GetString(23);
                    if (!dr.IsDBNull(24))
                        descrizione_txt.Text = dr.GetString(24);
                    if (!dr.IsDBNull(25))
                        sincronizzato = dr.GetString(25);
                    if (!dr.IsDBNull(26))
                    {
                        id_modello = dr.GetInt32(26);
                        idModello=id_modello.ToString();
                    }
                    if (!dr.IsDBNull(27))
                        idMarca = dr.GetInt32(27).ToString();
                    // Column 28 equal to "1" checks nuovo_CK, and any other non-null value
                    // unchecks it; a null leaves the box unchanged.
                    if (!dr.IsDBNull(28))
                    {
                        string usata = dr.GetString(28);
                        if (usata.Equals("1"))
                        {
                            nuovo_CK.Checked = true;
                            
                        }
                        else
                            nuovo_CK.Checked = false;
                    }
                    // Remembers the published state as 0 or 1 at load time, so it can later be
                    // compared with what the user sets.
                    vecchio_pub = Convert.ToInt32(pubblico_cb.Checked);
				}
                dr.Close();

                // panel1 is shown only when the vehicle is both published and marked "1" as
                // synchronized.
                if (pubblico_cb.Checked && sincronizzato == "1")
                    panel1.Visible = true;
				// app_cb and c_vendita_cb are only ever set to true here; clearing them is left to
				// the reset methods.
				if(xapp!="")
                    app_cb.Checked = true;
				if(contovendita=="1")
				{
                    c_vendita_cb.Checked = true;
                    {
                        // For consignment vehicles, column 2 of veicoli_cliente gives the client
                        // id; the client's name and address then fill the same fields that
                        // carica_cliente uses.
                        cmd2 = new SqlCommand("select * from veicoli_cliente where id_veicolo=" + id_veicolo + "", conn,sqlTran);
                        dr = cmd2.ExecuteReader();
							
                        if (dr.Read())
							id_cliente=dr.GetInt32(2);
      dr.Close();
                        cmd2 = new SqlCommand("select nome, cognome, rag_soc, via, cap, citta, provincia from clienti where id = " + id_cliente + "", conn, sqlTran);
                        dr = cmd2.ExecuteReader();
                        if (dr.Read())
                        {
                            cliente_txt.Text = dr["nome"] + "  " + dr["cognome"] + " " + dr["rag_soc"];
                            via_clente = dr["via"].ToString();
                            cap_cliente = dr["cap"].ToString();
                            citta_cliente = dr["citta"].ToString();
                            prov_cliente = dr["provincia"].ToString();
                        }
					}
					dr.Close();
				}

                // Looks up the location by id_ub from column 17. When insede is "1", only the
                // checkbox is set. Otherwise the external address and the owner flag go into the
                // address fields.
                dr = new SqlCommand("select * from ubicazione_veicolo where id=" + id_ub + "", conn, sqlTran).ExecuteReader();

				string insede="0";
				bool dacliente=false;
                string descrizione_ub = "", via = "", cap = "", citta = "", provincia = "";
					
					if (dr.Read())
					{
						descrizione_ub=dr.GetString(1);
						via = dr.GetString(2);
						cap = dr.GetString(3);
						citta = dr.GetString(4);
						provincia = dr.GetString(5);
						insede = dr.GetString(6);
						dacliente = Convert.ToBoolean(dr["dacliente"]);		

						if(insede == "1")
						{
							insede_cb.Checked=true;
						}
						else
						{
							insede_cb.Checked=false;
							da_prop_cb.Checked=dacliente;
							
							desc_txt.Text=descrizione_ub;
							via_txt.Text=via;
							cap_txt.Text=cap;
							citta_txt.Text=citta;
							pr_txt.Text=provincia;
						}
					}
                dr.Close();
        // Each of the six photo columns, foto1 to foto6, fills one picture box and its matching
        // array. DBNull turns into empty text through ToString, so missing photos keep the
        // placeholder.
        cmd2 = new SqlCommand("select * from foto where id_veicolo=" + id_veicolo + "", conn, sqlTran);
        dr = cmd2.ExecuteReader();

                if (dr.Read())
                {
                    if (dr["foto1"].ToString() != "")
                    {
                        byte[] img = (byte[])dr["foto1"];
                        MemoryStream ms = new MemoryStream(img);
                        pictureBox1.Image = Image.FromStream(ms);
                        arrImage = img;
                        button1.Enabled = true;
                        button2.Enabled = true;
                    }
                    if (dr["foto2"].ToString() != "")
                    {
                        byte[] img1 = (byte[])dr["foto2"];
                        MemoryStream ms1 = new MemoryStream(img1);
                        pictureBox2.Image = Image.FromStream(ms1);
                        arrImage1 = img1;
                        button3.Enabled = true;
                        ms1.Dispose();
                    }
                    if (dr["foto3"].ToString() != "")
                    {
                        byte[] img2 = (byte[])dr["foto3"];
                        MemoryStream ms2 = new MemoryStream(img2);
                        pictureBox3.Image = Image.FromStream(ms2);
                        arrImage2 = img2;
                        button4.Enabled = true;
                        ms2.Dispose();
                    }
                    if (dr["foto4"].ToString() != "")
                    {
                        byte[] img3 = (byte[])dr["foto4"];
                        MemoryStream ms3 = new MemoryStream(img3);
                        pictureBox4.Image = Image.FromStream(ms3);
                        arrImage3 = img3;
                        button4.Enabled = true;
                        ms3.Dispose();
                    }
                    if (dr["foto5"].ToString() != "")
                    {
                        byte[] img4 = (byte[])dr["foto5"];
                        MemoryStream ms4 = new MemoryStream(img4);
                        pictureBox5.Image = Image.FromStream(ms4);
                        arrImage4 = img4;
                        button7.Enabled = true;
                        ms4.Dispose();
                    }
                    if (dr["foto6"].ToString() != "")
                    {
                        byte[] img5 = (byte[])dr["foto6"];
                        MemoryStream ms5 = new MemoryStream(img5);
                        pictureBox6.Image = Image.FromStream(ms5);
                        arrImage5 = img5;
                        button7.Enabled = true;
                        ms5.Dispose();
                    }
                }
                dr.Close();
        // Each stored optional is compared with every list item by exact text, and each match is
        // checked. For example, a row "Clima" checks the item whose text is "Clima".
        cmd2 = new SqlCommand("select opt from optionals where id_veicolo=" + id_veicolo + "", conn, sqlTran);
        dr = cmd2.ExecuteReader();
                    while (dr.Read())
                    {
                        for (int i = 0; i <= ListOptionals.Items.Count - 1; i++)
                        {
                            if (dr.GetString(0).Equals(ListOptionals.Items[i].ToString()))
                            {
                                ListOptionals.SelectedIndex=i;
               					ListOptionals.SetItemCheckState(i,CheckState.Checked);
                            }
                        }
					}
                    dr.Close();
                y = i;
                listView1.Items.Clear();
                // Lists the vehicle's documents. Column 0 is the name, column 2 the third field,
                // and the 64-bit column 1 is parsed back to long and formatted by
                // ConvertBytesToMegabytes.
                cmd2 = new SqlCommand("EXEC getDocumentiAuto " + id_veicolo + "", conn,sqlTran);
                dr = cmd2.ExecuteReader();
                while(dr.Read())
                {
                    ListViewItem item1 = new ListViewItem(dr.GetString(0));
                    item1.SubItems.Add(ConvertBytesToMegabytes(long.Parse(dr.GetSqlInt64(1).ToString())));
                    item1.SubItems.Add(dr.GetString(2));

                    listView1.Items.AddRange(new ListViewItem[] { item1 });
                 }
                dr.Close();
                // The buttons that act on a loaded vehicle are enabled only after every lookup has
                // finished and the transaction has committed.
                sqlTran.Commit();
                    wordBtn.Enabled = true;
                    eliminaVeicoloBtn.Enabled = true;
			}
			catch(SqlException ex)
			{
				
				sqlTran.Rollback();
				carica=false;
                wordBtn.Enabled = false;
                eliminaVeicoloBtn.Enabled = false;
				MessageBox.Show(ex.ToString());
			}
			finally
			{
				conn.Close();
			}
		}

        /// <summary>
        /// True only when int.Parse accepts the text. A format error returns false, but an
        /// overflowing value such as "99999999999", or null, throws past this method.
        /// </summary>
        public bool IsNumeric(string numero)
        {
            try
            {
                   int.Parse( numero );
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
		}

        private void tipol_txt_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clicking the type box turns it from the placeholder gray to black.
        /// </summary>
        private void tipol_txt_MouseClick(object sender, MouseEventArgs e)
        {
            tipol_txt.ForeColor = Color.Black;
        }

        /// <summary>
        /// Opposite of the Enter handler: a click reopens the model search only when a model is
        /// already shown, so it can be changed. It still needs a brand first.
        /// </summary>
        private void modello_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (modello_txt.Text != "")
            {
                if (marca_txt.Text == "")
                {
                    MessageBox.Show("Per cercare i modelli occorre inserire prima la marca!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    CercaModello a = new CercaModello(server, this,idMarca);
                    if (!a.flagNonTrovati)
                        a.ShowDialog();
                    openm = true;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reopens the brand search on click only when a brand is already shown; an empty box is
        /// handled by marca_txt_Enter.
        /// </summary>
        private void marca_txt_MouseClick(object sender, MouseEventArgs e)
        {
            if (marca_txt.Text != "")
            {
                try
                {
                    CercaMarca a = new CercaMarca(server, this);
                    if (!a.flagNonTrovati)
                        a.ShowDialog();
                    open = true;
                }
                catch (Exception)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Unchecked means the vehicle is somewhere else, so the address fields are enabled and
        /// focused. The owner checkbox is enabled only for consignment vehicles. Checking it again
        /// disables all of them.
        /// </summary>
        private void insede_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (insede_cb.Checked==false)
            {
                if (c_vendita_cb.Checked) da_prop_cb.Enabled = true;
                via_txt.Enabled = true;
                citta_txt.Enabled = true;
                cap_txt.Enabled = true;
                pr_txt.Enabled = true;
                via_txt.Focus();
            }
            else
            {
                da_prop_cb.Enabled = false;
                via_txt.Enabled = false;
                citta_txt.Enabled = false;
                cap_txt.Enabled = false;
                pr_txt.Enabled = false;
            }
        }

        /// <summary>
        /// Lets the user pick an image for the first slot, then shows the resized JPEG from
        /// VaryQualityLevel and stores its bytes in arrImage. Cancelling leaves the slot unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            openfoto.Filter = "Images Files (*.jpg)|*.jpg|Images Files (*.jpeg)|*.jpeg|Images Files (*.gif)|*.gif|Images Files (*.png)|*.png";
            if (openfoto.ShowDialog() != DialogResult.OK) return;
            str_foto = openfoto.FileName;
            if (openfoto.FileName != "")
            {
                MemoryStream ms = VaryQualityLevel(openfoto.FileName);
                pictureBox1.Image = Image.FromStream(ms);
                arrImage = ms.GetBuffer();
            }
        }

        /// <summary>
        /// Loads the file, scales it only when it exceeds 531 by 400, and re-encodes it as JPEG at
        /// quality 80. Scaling is to exactly 531x400, so a 1000x300 picture is stretched to that
        /// size, while an 800x400 picture is not resized at all because neither side exceeds the
        /// limit.
        /// </summary>
        private MemoryStream VaryQualityLevel(string strimg)
        {
            MemoryStream ms = new MemoryStream();

            Bitmap bmp1;
            bmp1 = new Bitmap(strimg);
            if (bmp1.Width > 531 || bmp1.Height > 400)
            {
                bmp1 = ResizeBitmap(bmp1, 531, 400);
            }

           // GetEncoder supplies the JPEG codec, and the single quality parameter of 80 goes with
           // it to Save.
           ImageCodecInfo jpgInfo = GetEncoder(ImageFormat.Jpeg);

           System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
           EncoderParameters quality = new EncoderParameters(1);
           EncoderParameter qualityParam = new EncoderParameter(myEncoder, 80L);
           quality.Param[0] = qualityParam;

           bmp1.Save(ms, jpgInfo, quality);

           // The stream is returned rewound, holding the encoded JPEG, so every photo slot reads it from the start.
           ms.Position = 0;
           return ms;
        }
        /// <summary>
        /// Draws the source image into a new bitmap of exactly the requested size, stretching if
        /// the aspect ratio differs; the Graphics object is released before the image is returned.
        /// </summary>
        public Image ResizeImage(Bitmap imgToResize, int nWidth, int nHeight)
        {
            Image img = new Bitmap(nWidth, nHeight);
            using (Graphics gfx = Graphics.FromImage(img))
            {
                gfx.DrawImage(imgToResize, 0, 0, nWidth, nHeight);
            }
            return img;
        }
        /// <summary>
        /// Same scaling as ResizeImage but typed as Bitmap; VaryQualityLevel uses it to fit photos
        /// to 531 by 400.
        /// </summary>
        public Bitmap ResizeBitmap(Bitmap imgToResize, int nWidth, int nHeight)
        {
            Bitmap imgResize = new Bitmap(nWidth, nHeight);
            using (Graphics gfx = Graphics.FromImage(imgResize))
            {
                gfx.DrawImage(imgToResize, 0, 0, nWidth, nHeight);
            }
            return imgResize;
        }

    }
}
