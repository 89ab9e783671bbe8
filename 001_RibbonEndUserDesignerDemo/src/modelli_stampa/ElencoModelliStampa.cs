/*
 * Manages print templates kept in a SQL Server table through one window: a left list of template
 * types read from modelli.ini, a grid of the templates of the chosen type, and links, toolbar
 * buttons, a context menu and keys that open, create, rename, duplicate, delete, export and import
 * them. Clicking a type link stores it in tipo_modello and fills the grid through popola. The
 * other actions take the id and name from the grid's current row, change the database, then call
 * popola again with the same type query so the grid shows the result. Opening a template writes
 * its decoded bytes to a numbered .repx file under ./modelli, hides this form and shows a MainForm
 * that receives this form, the server name, the file counter and the current type. Each method
 * here that builds a SqlCommand first replaces conn with a new connection from dt.ConnettiDB, then
 * opens and closes it around its own commands.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace modelli_stampa
{
    public class ElencoModelliStampa : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Replaced by every method that runs a SqlCommand, so no open connection is kept between
        /// actions.
        /// </summary>
        SqlConnection conn;
        /// <summary>
        /// Holds the most recently shown MainForm; each open or new action overwrites it.
        /// </summary>
        MainForm main;
        /// <summary>
        /// Id of the grid row last acted on; set from the hidden id column just before opening,
        /// deleting, exporting, duplicating or renaming.
        /// </summary>
        public int id_modello;
        FileReader fr;
        /// <summary>
        /// Template type currently shown in the grid; set by a type link click or by an import, and
        /// reused to rebuild the grid query after every change.
        /// </summary>
        public string tipo_modello;
        /// <summary>
        /// Counts type link clicks so that only the first click fills tipo_daImportare.
        /// </summary>
        int countTipo;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
		private ToolStrip toolStrip1;
        private ToolStripButton nuovoBtn;
        private ToolStripButton apriBtn;
        public string nome = "";
        private dati_stampe dt = new dati_stampe();
        /// <summary>
        /// Holds the last grid query so it can be passed to popola.
        /// </summary>
        private string query = "", query0 = "";
        /// <summary>
        /// Name of the template last opened or read from the selected row after an import; also
        /// passed to MainForm and used to name the .repx file removed on delete.
        /// </summary>
        public string nomeModello = "";
        /// <summary>
        /// Folder for the numbered TempReport files; created on demand in caricaPreview.
        /// </summary>
        string path = "./modelli";
        /// <summary>
        /// Same folder as path, removed recursively when the window is closed from the toolbar or
        /// the Esci menu item.
        /// </summary>
        string pathModelli = "./modelli";
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private Label label1;
        private ListBox listBox1;
        private SplitContainer splitContainer4;
        private Label modelliEsistentiLbl;
        private SplitContainer splitContainer5;
        private Label label4;
        private Label label3;
        private Label nuovoModelloLbl;
        private LinkLabel nuovoModelloLink;
        private Label esportaModelloLbl;
        private LinkLabel esportaModelloLink;
        private Label duplicaModelloLbl;
        private LinkLabel duplicaModelloLink;
        private Label eliminaModelloLbl;
        private LinkLabel eliminaModelloLink;
        private Label apriModelloLbl;
        private LinkLabel apriModelloLink;
        private Label importaModelloLbl;
        private LinkLabel importaModelloLink;
        private ToolStripButton eliminaBtn;
        private ToolStripButton duplicaBtn;
        private ToolStripButton esportaBtn;
        private ToolStripButton importaBtn;
        private ToolStripButton toolStripButton7;
        /// <summary>
        /// Tells MainForm whether it is creating a new template (true) or editing the one just
        /// written to disk (false).
        /// </summary>
        public bool nuovoModello = false;
        public DataGridView dataGridView1;
        #region DB_info
        /// <summary>
        /// Passed to ConnettiDB by the constructor, caricaPreview and eliminaModello, and handed on
        /// to MainForm; the export, duplicate, rename and import paths call ConnettiDB with an
        /// empty string.
        /// </summary>
        string server = "localhost\\GARNODEX";
        #endregion
        /// <summary>
        /// Suffix of the next TempReport file; caricaPreview uses it before apriModello or the
        /// double-click handler increments it.
        /// </summary>
        int i = 0;
        /// <summary>
        /// Set only on the first type link click and then kept.
        /// </summary>
        public string tipo_daImportare = "";
        /// <summary>
        /// Read after the Salva1 dialog closes; nothing else in this class assigns it.
        /// </summary>
        public string nomeModelloDuplica = "";
        /// <summary>
        /// Read after the Salva1 dialog closes in rinominaModello; nothing else in this class
        /// assigns it.
        /// </summary>
        public string nomeModelloRinomina = "";
        private System.ComponentModel.IContainer components = null;
        
		ContextMenuStrip contextMenuStrip1;
		ToolStripMenuItem apriModelloToolStripMenuItem;
		ToolStripMenuItem eliminaModelloToolStripMenuItem;
		ToolStripSeparator toolStripMenuItem1;
		ToolStripMenuItem esciToolStripMenuItem;
		ToolStripMenuItem nuovoModelloToolStripMenuItem;
		ToolStripSeparator toolStripMenuItem2;
		ToolStripSeparator toolStripMenuItem3;
		ToolStripMenuItem duplicaToolStripMenuItem;
		ToolStripMenuItem esportaToolStripMenuItem;
		ToolStripMenuItem importaToolStripMenuItem;
		ToolStripSeparator toolStripMenuItem4;
		ToolStripMenuItem rinominaModelloToolStripMenuItem;

        /// <summary>
        /// The connection is made first, then the controls are built, and only then is the type
        /// list loaded, because caricaTipoModelli adds items and child controls to listBox1, which
        /// exists only after InitializeComponent.
        /// </summary>
        public ElencoModelliStampa()
        {            
            conn = dt.ConnettiDB(server);

            InitializeComponent();

            caricaTipoModelli();
            countTipo = 0;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. Fattura
        /// d'acquisto becomes Fattura d''acquisto; null gives an empty string.
        /// </summary>
        private static string quotaSql(string valore)
        {
            if (valore == null)
                return "";
            return valore.Replace("'", "''");
        }

        /// <summary>
        /// Fills listBox1 with one LinkLabel per line of modelli.ini; any exception, such as a
        /// missing file, is shown in a message box and leaves the list as far as it got.
        /// </summary>
        public void caricaTipoModelli()
        {
            try
            {
                string file = "modelli.ini";
                fr = new FileReader(file);
                string[] lines = fr.getBufDocCons();

                // Owner drawing lets listBox1_DrawItem place each hosted LinkLabel at its item's
                // bounds; the 20-pixel item height matches the 20-pixel link height set below.
                listBox1.DrawMode = DrawMode.OwnerDrawFixed;
                listBox1.ItemHeight = 20;
                listBox1.DrawItem += new DrawItemEventHandler(listBox1_DrawItem);

                // The last array element is skipped: with four elements, indices 0 to 2 become
                // links. With an empty array the bound is -1 and nothing is added.
                for (int i = 0; i < lines.Length - 1; i++)
                {
                    LinkLabel link = new LinkLabel();
                    link.Name = lines[i];
                    link.Text = link.Name;
                    link.Size = new System.Drawing.Size(350, 20);
                    link.LinkClicked += new LinkLabelLinkClickedEventHandler(lnk_LinkClicked);
                    link.LinkColor = Color.Black;
                    listBox1.Items.Add(link);

                    // Each link is both a list item and a child control of the list box, so it is
                    // drawn and clickable as a real link rather than as item text.
                    listBox1.Controls.Add(link);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Drawing an item only moves its LinkLabel to that item's rectangle; with ItemHeight 20
        /// and no scrolling, the item at index 2 lands at y 40.
        /// </summary>
        private void listBox1_DrawItem(object sender, DrawItemEventArgs e)
        {
            //'« bail if there is no item
            if (e.Index == -1)
                return;
            //'« Cast as link-label item
            LinkLabel item = (LinkLabel)listBox1.Items[e.Index];
            //'« Set link-label location relative to list-box
            item.Location = e.Bounds.Location;
        }

        /// <summary>
        /// Handles a click on any type link: records the type, fills the grid with that type's
        /// templates and then enables or disables the actions depending on whether the grid reports
        /// a selected row.
        /// </summary>
        private void lnk_LinkClicked(Object sender, LinkLabelLinkClickedEventArgs e)
        {
            tipo_modello = ((LinkLabel)sender).Text;
            if (countTipo.Equals(0))
            {
                tipo_daImportare = ((LinkLabel)sender).Text;
            }
            countTipo++;
            modelliEsistentiLbl.Text = "Modelli esistenti per: " + ((LinkLabel)sender).Text;
            nuovoModelloLink.Enabled = true;
            nuovoModelloLbl.Text = "Crea un nuovo modello per: " + ((LinkLabel)sender).Text;
            // The type text is quoted by quotaSql because it is pasted into the string literal of
            // the where clause.
            query = "select nome, id from modelli where tipo_modello='" + quotaSql(((LinkLabel)sender).Text) + "'";
            popola(query);

            string nomeTesto = "";
            // MultiSelect is off, so at most one row is selected and nomeTesto ends up as its
            // name, or stays empty when the type has no templates.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                nomeTesto = row.Cells["nome"].Value.ToString();
            }

            // A non-empty name means at least one template exists, so every action is enabled and
            // the descriptions name the selected template.
            if (!nomeTesto.Equals(""))
            {
                this.apriModelloLink.Enabled = true;
                this.eliminaModelloLink.Enabled = true;
                this.duplicaModelloLink.Enabled = true;
                this.esportaModelloLink.Enabled = true;
                this.importaModelloLink.Enabled = true;

                this.nuovoBtn.Enabled = true;
                this.apriBtn.Enabled = true;
                this.eliminaBtn.Enabled = true;
                this.duplicaBtn.Enabled = true;
                this.esportaBtn.Enabled = true;
                this.importaBtn.Enabled = true;


                nuovoModelloToolStripMenuItem.Enabled = true;
                apriModelloToolStripMenuItem.Enabled = true;
                eliminaModelloToolStripMenuItem.Enabled = true;
                duplicaToolStripMenuItem.Enabled = true;
                esportaToolStripMenuItem.Enabled = true;
                rinominaModelloToolStripMenuItem.Enabled = true;

                apriModelloLbl.Text = "Apre <" + nomeTesto + ">";
                eliminaModelloLbl.Text = "Elimina il modello selezionato";
                duplicaModelloLbl.Text = "Crea un nuovo modello copiando lo schema di <" + nomeTesto + ">";
                esportaModelloLbl.Text = "Esporta il modello selezionato in un file esterno";
                importaModelloLbl.Text = "Importa modello da un file esterno";
            }
            else
            {
                this.apriModelloLink.Enabled = false;
                apriModelloLbl.Text = "Non esiste ancora nessun modello per: " + ((LinkLabel)sender).Text;

                this.eliminaModelloLink.Enabled = false;
                eliminaModelloLbl.Text = "Non esiste ancora nessun modello per: " + ((LinkLabel)sender).Text;

                this.duplicaModelloLink.Enabled = false;
                duplicaModelloLbl.Text = "Non esiste ancora nessun modello per: " + ((LinkLabel)sender).Text;

                this.esportaModelloLink.Enabled = false;
                esportaModelloLbl.Text = "Non esiste ancora nessun modello per: " + ((LinkLabel)sender).Text;

                this.importaModelloLink.Enabled = false;
                importaModelloLbl.Text = "Non esiste ancora nessun modello per: " + ((LinkLabel)sender).Text;

                // Creating a template stays possible from the toolbar even when the type has none
                // yet.
                this.nuovoBtn.Enabled = true;
                this.apriBtn.Enabled = false;
                this.eliminaBtn.Enabled = false;
                this.duplicaBtn.Enabled = false;
                this.esportaBtn.Enabled = false;
                this.importaBtn.Enabled = false;

                nuovoModelloToolStripMenuItem.Enabled = false;
                apriModelloToolStripMenuItem.Enabled = false;
                eliminaModelloToolStripMenuItem.Enabled = false;
                duplicaToolStripMenuItem.Enabled = false;
                esportaToolStripMenuItem.Enabled = false;
            }
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.apriModello();
        }
        
        /// <summary>
        /// Shared by the open link, toolbar button and context menu item; does nothing when the
        /// grid has no current cell.
        /// </summary>
        private void apriModello()
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    // Columns are found by name, so the visible nome and hidden id cells of the
                    // current row are read whatever their position; int.Parse throws if the id
                    // text is not an integer.
                    nomeModello = dataGridView1[dataGridView1.Columns["nome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    caricaPreview(nomeModello);
                    // Advances the counter after caricaPreview has used it, so the next opening
                    // writes a different file: the first writes TempReport0.repx, the second
                    // TempReport1.repx.
                    i++;
                }
            }
        }

        /// <summary>
        /// Runs the query through dt.DataSetLeggiQuery and binds its first table to the grid; a
        /// null result clears the grid, and only SqlException is caught and shown.
        /// </summary>
        public void popola(String script)
        {
            try
            {
                System.Data.DataSet dati = dt.DataSetLeggiQuery(script);

                if (dati != null)
                {
                    // DataMember must name the table, since binding to a DataSet alone does not
                    // pick one.
                    dataGridView1.DataSource = dati;
                    dataGridView1.DataMember = dati.Tables[0].TableName;
                    // Assumes the query returns nome then id, as all the queries built in this
                    // class do: the name stays visible and the id is hidden but still readable by
                    // column name.
                    dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dataGridView1.Columns[0].Visible = true;
                    dataGridView1.Columns[1].Visible = false;
                }
                else
                {
                    this.dataGridView1.DataSource = null;
                    return;
                }
            }
            catch (SqlException exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Same steps as apriModello, triggered by double-clicking any cell of the grid.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    nomeModello = dataGridView1[dataGridView1.Columns["nome"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString();
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    caricaPreview(nomeModello);
                    i++;
                }
            }
        }

        /// <summary>
        /// Loads the template with id_modello from the database, writes it to TempReport{i}.repx
        /// and opens it in a new MainForm while hiding this window; any exception is shown in a
        /// message box.
        /// </summary>
        public void caricaPreview(string nome)
        {
            try
            {
                // A new connection is opened here and closed once the reader is done, before any
                // file work.
                conn = dt.ConnettiDB(server);
                conn.Open();
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                Byte[] b = null;

                int count = 0;
                // The stored procedure gets the numeric id appended to the command text.
                SqlCommand reportcommand = new SqlCommand("exec getModelloStampa " + id_modello, conn);
                SqlDataReader modelloreader = reportcommand.ExecuteReader();

                if (modelloreader.Read())
                {
                    // The first column is Base64 text decoded into bytes and the second is the
                    // number of bytes to write. If no row comes back, b stays null and the Write
                    // call below throws, which the catch reports.
                    b = Convert.FromBase64String(modelloreader.GetString(0));
                    count = modelloreader.GetInt32(1);
                }
                modelloreader.Close();
                conn.Close();
                // An existing file with the same number is deleted first so File.Create starts
                // from an empty file; with path ./modelli and i 2 the file is
                // ./modelli\TempReport2.repx.
                if (File.Exists(path + "\\TempReport" + i + ".repx"))
                {
                    System.IO.File.Delete(path + "\\TempReport" + i + ".repx");
                }
                FileStream fs = System.IO.File.Create(path + "\\TempReport" + i + ".repx");
                fs.Write(b, 0, count);
                while (fs.Length != count)
                {
                }
                fs.Dispose();
                fs.Close();
                // The list window is hidden, not closed, because MainForm receives this form as an
                // argument.
                this.Visible = false;
                this.nuovoModello = false;
                main = new MainForm(server, this, i, this.tipo_modello, this.nuovoModello, this.nomeModello);
                main.Show();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Removes the ./modelli folder with all its TempReport files, then closes and disposes the
        /// window.
        /// </summary>
        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (System.IO.Directory.Exists(pathModelli))
            {
                System.IO.Directory.Delete(pathModelli, true);
            }
            this.Close();
            this.Dispose();
        }

        /// <summary>
        /// Opens MainForm for a new template of the current type without hiding this window; the
        /// counter is passed but not incremented.
        /// </summary>
        private void nuovoModelloLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.nuovoModello = true;
            main = new MainForm(server, this, i, this.tipo_modello, this.nuovoModello, this.nomeModello);
            main.Show();
        }

        /// <summary>
        /// Refreshes only the action links and their descriptions from the selected row; toolbar
        /// buttons and menu items keep their state. Does nothing before a type has filled the grid.
        /// </summary>
        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (dataGridView1.DataSource != null)
            {
                string nomeTesto = "";
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    nomeTesto = row.Cells["nome"].Value.ToString();                    
                }

                if (!nomeTesto.Equals(""))
                {
                    this.apriModelloLink.Enabled = true;
                    this.eliminaModelloLink.Enabled = true;
                    this.duplicaModelloLink.Enabled = true;
                    this.esportaModelloLink.Enabled = true;
                    this.importaModelloLink.Enabled = true;

                    apriModelloLbl.Text = "Apre <" + nomeTesto + ">";
                    eliminaModelloLbl.Text = "Elimina il modello selezionato";
                    duplicaModelloLbl.Text = "Crea un nuovo modello copiando lo schema di <" + nomeTesto + ">";
                    esportaModelloLbl.Text = "Esporta il modello selezionato in un file esterno";
                    importaModelloLbl.Text = "Importa modello da un file esterno";
                }
                else
                {
                    this.apriModelloLink.Enabled = false;
                    apriModelloLbl.Text = "Non esiste ancora nessun modello per: " + tipo_modello;

                    this.eliminaModelloLink.Enabled = false;
                    eliminaModelloLbl.Text = "Non esiste ancora nessun modello per: " + tipo_modello;

                    this.duplicaModelloLink.Enabled = false;
                    duplicaModelloLbl.Text = "Non esiste ancora nessun modello per: " + tipo_modello;

                    this.esportaModelloLink.Enabled = false;
                    esportaModelloLbl.Text = "Non esiste ancora nessun modello per: " + tipo_modello;
                }
            }
        }

        private void eliminaModelloLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            elimina();
        }

        /// <summary>
        /// Asks for confirmation, deletes the current row's template by id and rebuilds the grid
        /// for the current type; answering No changes nothing.
        /// </summary>
        private void elimina()
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    DialogResult res = MessageBox.Show("Il modello di stampa verrà rimosso definitivamente dal sistema! Continuare?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (res == DialogResult.Yes)
                    {
                        this.eliminaModello(id_modello);
                        query = "select nome, id from modelli where tipo_modello='" + quotaSql(tipo_modello) + "'";
                        popola(query);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the database row for the id, then removes path\nomeModello.repx if it exists,
        /// with nomeModello as last set by opening or importing; any exception is shown in a
        /// message box.
        /// </summary>
        public void eliminaModello(int idModello)
        {
            try
            {
                conn = dt.ConnettiDB(server);
                conn.Open();
                SqlCommand cmd = new SqlCommand("delete from modelli where id=" + idModello, conn);
                cmd.ExecuteNonQuery();
                conn.Close();
                if (File.Exists(path + "\\" + nomeModello + ".repx"))
                {
                    System.IO.File.Delete(path + "\\" + nomeModello + ".repx");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void esportaModelloLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    esportaModelloDaElenco(id_modello);
                }
            }
        }
        /// <summary>
        /// Writes one template to a user-chosen text file as four lines: type, name, doc2 and size.
        /// importaModelloDaElenco reads groups of four lines in the same order. Cancelling the
        /// dialog does nothing.
        /// </summary>
        private void esportaModelloDaElenco(int idModello)
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.DefaultExt = "rep";
            fileDialog.Filter = "Report files (*.rep)|*.rep|All files (*.*)|*.*";
            fileDialog.AddExtension = true;
            fileDialog.RestoreDirectory = true;
            fileDialog.Title = "Specificare il percorso in cui esportare il modello di stampa...";
            fileDialog.InitialDirectory = "C:/";
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string doc = "", doc1 = "", doc2 = "";
                int count = 0;

                // The database and schema are named explicitly, and the id is appended as a
                // number.
                string comando = "SELECT [tipo_modello],[nome],[doc2],[size] FROM [stampe].[dbo].[modelli] where id=" + idModello;

                try
                {                    
                    conn = dt.ConnettiDB("");
                    conn.Open();
                    
                    SqlCommand cmd = new SqlCommand(comando, conn);
                    SqlDataReader reader = cmd.ExecuteReader();

                    // Null columns leave the defaults, an empty string or 0, so each of the four
                    // lines is still written.
                    if (reader.Read())
                    {
                        if (!reader.IsDBNull(0))
                            doc = reader.GetString(0);
                        if (!reader.IsDBNull(1))
                            doc1 = reader.GetString(1);
                        if (!reader.IsDBNull(2))
                            doc2 = reader.GetString(2);
                        if (!reader.IsDBNull(3))
                            count = reader.GetInt32(3);
                    }

                    reader.Close();
                    conn.Close();
                }
                catch (System.Data.SqlClient.SqlException exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.Message);
                }

                // Runs after the try block even when the query threw, so the file is written with
                // whatever values had been read by then.
                StreamWriter sw = new StreamWriter(fileDialog.FileName);
                try
                {
                    sw.WriteLine(doc);//tipo_modello
                    sw.WriteLine(doc1);//nome
                    sw.WriteLine(doc2);//doc2
                    sw.WriteLine(count);//size
                }
                finally
                {
                    if (sw != null)
                        sw.Dispose();
                }
            }
        }

        private void ElencoModelliStampa_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Duplicates the current row's template, then rebuilds the grid so the copy appears among
        /// the templates of the current type.
        /// </summary>
        private void duplicaModelloLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    duplicaModello(id_modello);
                    query = "select nome, id from modelli where tipo_modello='" + quotaSql(tipo_modello) + "'";
                    popola(query);
                }
            }
        }
        /// <summary>
        /// Shows the Salva1 dialog with this form as its argument, then copies the source row's
        /// type, doc2 and size into a new row named nomeModelloDuplica; an empty name skips the
        /// copy.
        /// </summary>
        public void duplicaModello(int idModello)
        {
            Salva1 salva1 = new Salva1(this);
            salva1.ShowDialog();

            if (!nomeModelloDuplica.Equals(""))
            {
                string tipo_modello = "", doc1 = "";
                int count = 0;
                string comando = "SELECT [tipo_modello],[doc2],[size] FROM [stampe].[dbo].[modelli] where id=" + idModello;
                try
                {
                    conn = dt.ConnettiDB("");
                    conn.Open();

                    SqlCommand cmd = new SqlCommand(comando, conn);
                    SqlDataReader reader = cmd.ExecuteReader();

                    if (reader.Read())
                    {
                        if (!reader.IsDBNull(0))
                            tipo_modello = reader.GetString(0);
                        if (!reader.IsDBNull(1))
                            doc1 = reader.GetString(1);
                        if (!reader.IsDBNull(2))
                            count = reader.GetInt32(2);
                    }
                    // The reader is closed before the insert because the same connection is reused
                    // for the second command, and the insert could not run while the reader was
                    // still open.
                    reader.Close();

                    // Values are passed as parameters, so quotes in the new name need no escaping.
                    string comandoInserimento = "INSERT INTO [stampe].[dbo].[modelli]([tipo_modello],[nome],[doc2],[size]) VALUES (@tipo_modello, @nome, @doc2, @size)";

                    SqlCommand cmdInserimento = new SqlCommand(comandoInserimento, conn);
                    cmdInserimento.Parameters.AddWithValue("@tipo_modello", tipo_modello);
                    cmdInserimento.Parameters.AddWithValue("@nome", nomeModelloDuplica);
                    cmdInserimento.Parameters.AddWithValue("@doc2", doc1);
                    cmdInserimento.Parameters.AddWithValue("@size", count);
                    cmdInserimento.ExecuteNonQuery();
                    conn.Close();
                }
                catch (System.Data.SqlClient.SqlException exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.Message);
                }
            }
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// With KeyPreview set, the form sees keys before the focused control: Escape disposes the
        /// window without deleting the ./modelli folder, and Delete runs the same confirmed
        /// deletion as the delete link.
        /// </summary>
        private void ElencoModelliStampa_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Delete:
                    elimina();
                    break;
            }
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            elimina();
        }

        private void splitContainer1_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Dispose();
                    break;
                case Keys.Delete:
                    elimina();
                    break;
            }
        }

        private void apriBtn_Click(object sender, EventArgs e)
        {
            this.apriModello();
        }

        private void eliminaBtn_Click(object sender, EventArgs e)
        {
            this.elimina();
        }

        /// <summary>
        /// Paints the action panel's background and draws gray separators at y 23, 47, 72, 97 and
        /// 121, between rows of links placed at y 7, 31, 53, 78, 102 and 127; e.g. the line at 23
        /// separates the new-template row from the open row.
        /// </summary>
        private void splitContainer5_Panel2_Paint(object sender, PaintEventArgs e)
        {
            Graphics graph = e.Graphics;
            Rectangle area = this.ClientRectangle;
            Point pt1 = new Point(area.X, area.Y); //bounds of the area
            Point pt2 = new Point(area.Width, area.Height); //bounds of the area
            Brush brush = new SolidBrush(System.Drawing.Color.BlanchedAlmond);
            // The rectangle is the form's client area, larger than the panel, so the fill covers
            // the whole panel.
            graph.FillRectangle(brush, area); //filling
            Pen pen = new Pen(Color.Gray);
            Point punto1 = new Point();
            punto1.X = 0;
            punto1.Y = 23;
            Point punto2 = new Point();
            punto2.X = area.Width;
            punto2.Y = 23;
            graph.DrawLine(pen, punto1, punto2);

            Pen pen2 = new Pen(Color.Gray);
            Point punto3 = new Point();
            punto3.X = 0;
            punto3.Y = 47;
            Point punto4 = new Point();
            punto4.X = area.Width;
            punto4.Y = 47;
            graph.DrawLine(pen2, punto3, punto4);

            Pen pen3 = new Pen(Color.Gray);
            Point punto5 = new Point();
            punto5.X = 0;
            punto5.Y = 72;
            Point punto6 = new Point();
            punto6.X = area.Width;
            punto6.Y = 72;
            graph.DrawLine(pen3, punto5, punto6);

            Pen pen4 = new Pen(Color.Gray);
            Point punto7 = new Point();
            punto7.X = 0;
            punto7.Y = 97;
            Point punto8 = new Point();
            punto8.X = area.Width;
            punto8.Y = 97;
            graph.DrawLine(pen4, punto7, punto8);

            Pen pen5 = new Pen(Color.Gray);
            Point punto9 = new Point();
            punto9.X = 0;
            punto9.Y = 121;
            Point punto10 = new Point();
            punto10.X = area.Width;
            punto10.Y = 121;
            graph.DrawLine(pen5, punto9, punto10);
        }
        private void eliminaModelloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            elimina();
        }

        private void apriModelloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.apriModello();
        }

        /// <summary>
        /// Closes and disposes the window first, then deletes the ./modelli folder and its
        /// temporary files.
        /// </summary>
        private void esciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
            if (System.IO.Directory.Exists(pathModelli))
            {
                System.IO.Directory.Delete(pathModelli, true);
            }
        }

        private void uovoToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same as nuovoBtn_Click and the new-template link: marks the next MainForm as creating a
        /// new template.
        /// </summary>
        private void nToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.nuovoModello = true;
            main = new MainForm(server, this, i, this.tipo_modello, this.nuovoModello, this.nomeModello);
            main.Show();
        }

        private void duplicaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    duplicaModello(id_modello);
                    query = "select nome, id from modelli where tipo_modello='" + quotaSql(tipo_modello) + "'";
                    popola(query);
                }
            }
        }
        
        /// <summary>
        /// Renames the current row's template and rebuilds the grid so the new name is shown.
        /// </summary>
        private void rinominaModelloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    rinominaModello(id_modello);
                    query = "select nome, id from modelli where tipo_modello='" + quotaSql(tipo_modello) + "'";
                    popola(query);
                }
            }
        }

        /// <summary>
        /// Shows the Salva1 dialog, then stores nomeModelloRinomina as the template's name; an
        /// empty name skips the update, and a SqlException is shown in a message box.
        /// </summary>
        public void rinominaModello(int idModello)
        {
            Salva1 salva1 = new Salva1(this);
            salva1.ShowDialog();

            if (!nomeModelloRinomina.Equals(""))
            {
                // The name goes in as a parameter while the numeric id is appended to the text.
                string query = "update modelli set nome = @nome where id=" + idModello;
                try
                {
                    conn = dt.ConnettiDB("");
                    conn.Open();
                    SqlCommand cmd = new SqlCommand(query, conn);
                    cmd.Parameters.AddWithValue("@nome", nomeModelloRinomina);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
                catch (System.Data.SqlClient.SqlException exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.Message);
                }
            }
        }

        private void importaModelloLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            importaModelloDaElenco();
        }
        /// <summary>
        /// Reads a file made of groups of four lines (type, name, doc2, size) and passes each group
        /// to the importaModello stored procedure, then shows the last group's type in the grid. A
        /// file of eight lines makes two calls, and the grid then lists the second group's type.
        /// </summary>
        private void importaModelloDaElenco()
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.DefaultExt = "rep";
            fileDialog.Filter = "Report files (*.rep)|*.rep|All files (*.*)|*.*";
            fileDialog.AddExtension = true;
            fileDialog.RestoreDirectory = true;
            fileDialog.Title = "Specificare il percorso dove importare il modello di stampa...";
            fileDialog.InitialDirectory = "C:/";
            if (fileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string doc, doc1 = "", doc2 = "", count = "";
                string tipoImportato = "";

                try
                {
                    StreamReader sr = new StreamReader(fileDialog.FileName);
                    try
                    {
                        // Each pass reads the type line here and the next three lines below; the
                        // loop ends when no further type line exists, and an empty file runs no
                        // pass.
                        while ((doc = sr.ReadLine()) != null)
                        {

                            tipoImportato = doc;
                            doc1 = sr.ReadLine();
                            doc2 = sr.ReadLine();
                            count = sr.ReadLine();

                            // Every group opens and closes its own connection.
                            conn = dt.ConnettiDB("");
                            conn.Open();

                            string comando = "exec importaModello @tipo_modello, @nome, @doc2, @size";

                            SqlCommand cmd = new SqlCommand(comando, conn);
                            cmd.Parameters.AddWithValue("@tipo_modello", tipoImportato);
                            cmd.Parameters.AddWithValue("@nome", doc1);
                            cmd.Parameters.AddWithValue("@doc2", doc2);
                            // The fourth line of each group must be an integer. int.Parse throws
                            // FormatException or ArgumentNullException otherwise, shown below.
                            cmd.Parameters.AddWithValue("@size", int.Parse(count));
                            cmd.ExecuteNonQuery();

                            conn.Close();
                        }
                    }
                    finally
                    {
                        if (sr != null)
                            sr.Dispose();
                    }
                    // Uses the type of the last group read, so it must run after the loop; the
                    // message below likewise names the last group's template.
                    query = "select nome, id from modelli where tipo_modello='" + quotaSql(tipoImportato) + "'";
                    popola(query);
                    
                    MessageBox.Show("E' stato aggiunto/aggiornato il modello di stampa <" + doc1 + ">");

                    modelliEsistentiLbl.Text = "Modelli esistenti per: " + tipoImportato;
                    nuovoModelloLink.Enabled = true;
                    nuovoModelloLbl.Text = "Crea un nuovo modello per: " + tipoImportato;

                    // Copies the selected row's name into nomeModello, if the grid reports one,
                    // for the descriptions below.
                    foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                    {
                        nomeModello = row.Cells["nome"].Value.ToString(); 
                    }

                    apriModelloLbl.Text = "Apre <" + nomeModello + ">";
                    eliminaModelloLbl.Text = "Elimina il modello selezionato";
                    duplicaModelloLbl.Text = "Crea un nuovo modello copiando lo schema di <" + nomeModello + ">";
                    esportaModelloLbl.Text = "Esporta il modello selezionato in un file esterno";
                    importaModelloLbl.Text = "Importa modello da un file esterno";

                    this.apriModelloLink.Enabled = true;
                    this.eliminaModelloLink.Enabled = true;
                    this.duplicaModelloLink.Enabled = true;
                    this.esportaModelloLink.Enabled = true;
                    this.importaModelloLink.Enabled = true;

                    this.nuovoBtn.Enabled = true;
                    this.apriBtn.Enabled = true;
                    this.eliminaBtn.Enabled = true;
                    this.duplicaBtn.Enabled = true;
                    this.esportaBtn.Enabled = true;
                    this.importaBtn.Enabled = true;


                    nuovoModelloToolStripMenuItem.Enabled = true;
                    apriModelloToolStripMenuItem.Enabled = true;
                    eliminaModelloToolStripMenuItem.Enabled = true;
                    duplicaToolStripMenuItem.Enabled = true;
                    esportaToolStripMenuItem.Enabled = true;
                    // The imported type becomes the current type, so later refreshes after delete,
                    // duplicate or rename query it.
                    tipo_modello = tipoImportato;
                }
                catch (System.Data.SqlClient.SqlException exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.Message);
                }
                catch (Exception exc) when (exc is FormatException || exc is ArgumentNullException)
                {
                    if (conn != null)
                        conn.Close();
                    System.Windows.Forms.MessageBox.Show(exc.Message);
                }
            }
        }

        private void importaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            importaModelloDaElenco();
        }

        private void esportaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    esportaModelloDaElenco(id_modello);
                }
            }
        }

        private void importaBtn_Click(object sender, EventArgs e)
        {
            this.importaModelloDaElenco();
        }

        private void esportaBtn_Click(object sender, EventArgs e)
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    esportaModelloDaElenco(id_modello);
                }
            }
        }

        private void duplicaBtn_Click(object sender, EventArgs e)
        {
            if (dataGridView1 != null)
            {
                if (dataGridView1.CurrentCell != null)
                {
                    id_modello = int.Parse(dataGridView1[dataGridView1.Columns["id"].Index, dataGridView1.CurrentCell.RowIndex].Value.ToString());
                    duplicaModello(id_modello);
                    query = "select nome, id from modelli where tipo_modello='" + quotaSql(tipo_modello) + "'";
                    popola(query);
                }
            }
        }

        private void nuovoBtn_Click(object sender, EventArgs e)
        {
            this.nuovoModello = true;
            main = new MainForm(server, this, i, this.tipo_modello, this.nuovoModello, this.nomeModello);
            main.Show();
        }

        /// <summary>
        /// Disposes the designer components container, which holds the context menu, before the
        /// base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a toolbar on top; a left column holding a Tipo modello header over
        /// the type list; and a right area holding the panel of action links and descriptions over
        /// a Modelli esistenti header and the read-only single-selection grid. The grid carries the
        /// context menu, and the form enables KeyPreview and subscribes every handler above.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ElencoModelliStampa));
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.clientPanel = new DevExpress.XtraEditors.PanelControl();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer3 = new System.Windows.Forms.SplitContainer();
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.splitContainer2 = new System.Windows.Forms.SplitContainer();
			this.splitContainer5 = new System.Windows.Forms.SplitContainer();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.nuovoModelloLbl = new System.Windows.Forms.Label();
			this.nuovoModelloLink = new System.Windows.Forms.LinkLabel();
			this.importaModelloLbl = new System.Windows.Forms.Label();
			this.importaModelloLink = new System.Windows.Forms.LinkLabel();
			this.esportaModelloLbl = new System.Windows.Forms.Label();
			this.esportaModelloLink = new System.Windows.Forms.LinkLabel();
			this.duplicaModelloLbl = new System.Windows.Forms.Label();
			this.duplicaModelloLink = new System.Windows.Forms.LinkLabel();
			this.eliminaModelloLbl = new System.Windows.Forms.Label();
			this.eliminaModelloLink = new System.Windows.Forms.LinkLabel();
			this.apriModelloLbl = new System.Windows.Forms.Label();
			this.apriModelloLink = new System.Windows.Forms.LinkLabel();
			this.splitContainer4 = new System.Windows.Forms.SplitContainer();
			this.modelliEsistentiLbl = new System.Windows.Forms.Label();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.apriModelloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.rinominaModelloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.nuovoModelloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.duplicaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.esportaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.eliminaModelloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.esciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.nuovoBtn = new System.Windows.Forms.ToolStripButton();
			this.apriBtn = new System.Windows.Forms.ToolStripButton();
			this.eliminaBtn = new System.Windows.Forms.ToolStripButton();
			this.duplicaBtn = new System.Windows.Forms.ToolStripButton();
			this.esportaBtn = new System.Windows.Forms.ToolStripButton();
			this.importaBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
			this.clientPanel.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer3.Panel1.SuspendLayout();
			this.splitContainer3.Panel2.SuspendLayout();
			this.splitContainer3.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.splitContainer5.Panel1.SuspendLayout();
			this.splitContainer5.Panel2.SuspendLayout();
			this.splitContainer5.SuspendLayout();
			this.splitContainer4.Panel1.SuspendLayout();
			this.splitContainer4.Panel2.SuspendLayout();
			this.splitContainer4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.Name = "ribbon";
			this.ribbon.Size = new System.Drawing.Size(792, 52);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 576);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(792, 23);
			// 
			// clientPanel
			// 
			this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.clientPanel.Controls.Add(this.splitContainer1);
			this.clientPanel.Controls.Add(this.toolStrip1);
			this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.clientPanel.Location = new System.Drawing.Point(0, 52);
			this.clientPanel.Name = "clientPanel";
			this.clientPanel.Size = new System.Drawing.Size(792, 524);
			this.clientPanel.TabIndex = 2;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 55);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.splitContainer1.Size = new System.Drawing.Size(792, 469);
			this.splitContainer1.SplitterDistance = 188;
			this.splitContainer1.TabIndex = 1;
			this.splitContainer1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.splitContainer1_KeyDown);
			// 
			// splitContainer3
			// 
			this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer3.IsSplitterFixed = true;
			this.splitContainer3.Location = new System.Drawing.Point(0, 0);
			this.splitContainer3.Name = "splitContainer3";
			this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer3.Panel1
			// 
			this.splitContainer3.Panel1.BackColor = System.Drawing.Color.Gray;
			this.splitContainer3.Panel1.Controls.Add(this.label1);
			// 
			// splitContainer3.Panel2
			// 
			this.splitContainer3.Panel2.Controls.Add(this.listBox1);
			this.splitContainer3.Size = new System.Drawing.Size(188, 469);
			this.splitContainer3.SplitterDistance = 25;
			this.splitContainer3.SplitterWidth = 1;
			this.splitContainer3.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(49, 5);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Tipo modello";
			// 
			// listBox1
			// 
			this.listBox1.BackColor = System.Drawing.Color.LightGray;
			this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listBox1.ForeColor = System.Drawing.Color.Black;
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(0, 0);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(188, 433);
			this.listBox1.TabIndex = 0;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer2.IsSplitterFixed = true;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.splitContainer5);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
			this.splitContainer2.Size = new System.Drawing.Size(600, 469);
			this.splitContainer2.SplitterDistance = 172;
			this.splitContainer2.TabIndex = 0;
			// 
			// splitContainer5
			// 
			this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer5.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer5.IsSplitterFixed = true;
			this.splitContainer5.Location = new System.Drawing.Point(0, 0);
			this.splitContainer5.Name = "splitContainer5";
			this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer5.Panel1
			// 
			this.splitContainer5.Panel1.BackColor = System.Drawing.Color.Gray;
			this.splitContainer5.Panel1.Controls.Add(this.label4);
			this.splitContainer5.Panel1.Controls.Add(this.label3);
			// 
			// splitContainer5.Panel2
			// 
			this.splitContainer5.Panel2.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.splitContainer5.Panel2.Controls.Add(this.nuovoModelloLbl);
			this.splitContainer5.Panel2.Controls.Add(this.nuovoModelloLink);
			this.splitContainer5.Panel2.Controls.Add(this.importaModelloLbl);
			this.splitContainer5.Panel2.Controls.Add(this.importaModelloLink);
			this.splitContainer5.Panel2.Controls.Add(this.esportaModelloLbl);
			this.splitContainer5.Panel2.Controls.Add(this.esportaModelloLink);
			this.splitContainer5.Panel2.Controls.Add(this.duplicaModelloLbl);
			this.splitContainer5.Panel2.Controls.Add(this.duplicaModelloLink);
			this.splitContainer5.Panel2.Controls.Add(this.eliminaModelloLbl);
			this.splitContainer5.Panel2.Controls.Add(this.eliminaModelloLink);
			this.splitContainer5.Panel2.Controls.Add(this.apriModelloLbl);
			this.splitContainer5.Panel2.Controls.Add(this.apriModelloLink);
			this.splitContainer5.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer5_Panel2_Paint);
			this.splitContainer5.Size = new System.Drawing.Size(600, 172);
			this.splitContainer5.SplitterDistance = 25;
			this.splitContainer5.SplitterWidth = 1;
			this.splitContainer5.TabIndex = 0;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(127, 6);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(83, 13);
			this.label4.TabIndex = 2;
			this.label4.Text = "Descrizione";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(8, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(66, 13);
			this.label3.TabIndex = 1;
			this.label3.Text = "Funzione";
			// 
			// nuovoModelloLbl
			// 
			this.nuovoModelloLbl.AutoSize = true;
			this.nuovoModelloLbl.Location = new System.Drawing.Point(127, 7);
			this.nuovoModelloLbl.Name = "nuovoModelloLbl";
			this.nuovoModelloLbl.Size = new System.Drawing.Size(169, 13);
			this.nuovoModelloLbl.TabIndex = 1;
			this.nuovoModelloLbl.Text = "Selezionare prima il tipo di modello";
			// 
			// nuovoModelloLink
			// 
			this.nuovoModelloLink.AutoSize = true;
			this.nuovoModelloLink.Enabled = false;
			this.nuovoModelloLink.Location = new System.Drawing.Point(8, 7);
			this.nuovoModelloLink.Name = "nuovoModelloLink";
			this.nuovoModelloLink.Size = new System.Drawing.Size(77, 13);
			this.nuovoModelloLink.TabIndex = 0;
			this.nuovoModelloLink.TabStop = true;
			this.nuovoModelloLink.Text = "Nuovo modello";
			this.nuovoModelloLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.nuovoModelloLink_LinkClicked);
			// 
			// importaModelloLbl
			// 
			this.importaModelloLbl.AutoSize = true;
			this.importaModelloLbl.Location = new System.Drawing.Point(127, 127);
			this.importaModelloLbl.Name = "importaModelloLbl";
			this.importaModelloLbl.Size = new System.Drawing.Size(171, 13);
			this.importaModelloLbl.TabIndex = 12;
			this.importaModelloLbl.Text = "Importa modello da un file esterno";
			// 
			// importaModelloLink
			// 
			this.importaModelloLink.AutoSize = true;
			this.importaModelloLink.Location = new System.Drawing.Point(8, 127);
			this.importaModelloLink.Name = "importaModelloLink";
			this.importaModelloLink.Size = new System.Drawing.Size(84, 13);
			this.importaModelloLink.TabIndex = 11;
			this.importaModelloLink.TabStop = true;
			this.importaModelloLink.Text = "Importa modello";
			this.importaModelloLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.importaModelloLink_LinkClicked);
			// 
			// esportaModelloLbl
			// 
			this.esportaModelloLbl.AutoSize = true;
			this.esportaModelloLbl.Location = new System.Drawing.Point(127, 102);
			this.esportaModelloLbl.Name = "esportaModelloLbl";
			this.esportaModelloLbl.Size = new System.Drawing.Size(169, 13);
			this.esportaModelloLbl.TabIndex = 10;
			this.esportaModelloLbl.Text = "Selezionare prima il tipo di modello";
			// 
			// esportaModelloLink
			// 
			this.esportaModelloLink.AutoSize = true;
			this.esportaModelloLink.Enabled = false;
			this.esportaModelloLink.Location = new System.Drawing.Point(8, 102);
			this.esportaModelloLink.Name = "esportaModelloLink";
			this.esportaModelloLink.Size = new System.Drawing.Size(83, 13);
			this.esportaModelloLink.TabIndex = 9;
			this.esportaModelloLink.TabStop = true;
			this.esportaModelloLink.Text = "Esporta modello";
			this.esportaModelloLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.esportaModelloLink_LinkClicked);
			// 
			// duplicaModelloLbl
			// 
			this.duplicaModelloLbl.AutoSize = true;
			this.duplicaModelloLbl.Location = new System.Drawing.Point(127, 78);
			this.duplicaModelloLbl.Name = "duplicaModelloLbl";
			this.duplicaModelloLbl.Size = new System.Drawing.Size(169, 13);
			this.duplicaModelloLbl.TabIndex = 8;
			this.duplicaModelloLbl.Text = "Selezionare prima il tipo di modello";
			// 
			// duplicaModelloLink
			// 
			this.duplicaModelloLink.AutoSize = true;
			this.duplicaModelloLink.Enabled = false;
			this.duplicaModelloLink.Location = new System.Drawing.Point(8, 78);
			this.duplicaModelloLink.Name = "duplicaModelloLink";
			this.duplicaModelloLink.Size = new System.Drawing.Size(80, 13);
			this.duplicaModelloLink.TabIndex = 7;
			this.duplicaModelloLink.TabStop = true;
			this.duplicaModelloLink.Text = "Duplica modello";
			this.duplicaModelloLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.duplicaModelloLink_LinkClicked);
			// 
			// eliminaModelloLbl
			// 
			this.eliminaModelloLbl.AutoSize = true;
			this.eliminaModelloLbl.Location = new System.Drawing.Point(127, 53);
			this.eliminaModelloLbl.Name = "eliminaModelloLbl";
			this.eliminaModelloLbl.Size = new System.Drawing.Size(169, 13);
			this.eliminaModelloLbl.TabIndex = 6;
			this.eliminaModelloLbl.Text = "Selezionare prima il tipo di modello";
			// 
			// eliminaModelloLink
			// 
			this.eliminaModelloLink.AutoSize = true;
			this.eliminaModelloLink.Enabled = false;
			this.eliminaModelloLink.Location = new System.Drawing.Point(8, 53);
			this.eliminaModelloLink.Name = "eliminaModelloLink";
			this.eliminaModelloLink.Size = new System.Drawing.Size(78, 13);
			this.eliminaModelloLink.TabIndex = 5;
			this.eliminaModelloLink.TabStop = true;
			this.eliminaModelloLink.Text = "Elimina modello";
			this.eliminaModelloLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.eliminaModelloLink_LinkClicked);
			// 
			// apriModelloLbl
			// 
			this.apriModelloLbl.AutoSize = true;
			this.apriModelloLbl.Location = new System.Drawing.Point(127, 31);
			this.apriModelloLbl.Name = "apriModelloLbl";
			this.apriModelloLbl.Size = new System.Drawing.Size(169, 13);
			this.apriModelloLbl.TabIndex = 4;
			this.apriModelloLbl.Text = "Selezionare prima il tipo di modello";
			// 
			// apriModelloLink
			// 
			this.apriModelloLink.AutoSize = true;
			this.apriModelloLink.Enabled = false;
			this.apriModelloLink.Location = new System.Drawing.Point(8, 31);
			this.apriModelloLink.Name = "apriModelloLink";
			this.apriModelloLink.Size = new System.Drawing.Size(65, 13);
			this.apriModelloLink.TabIndex = 3;
			this.apriModelloLink.TabStop = true;
			this.apriModelloLink.Text = "Apri modello";
			this.apriModelloLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
			// 
			// splitContainer4
			// 
			this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer4.IsSplitterFixed = true;
			this.splitContainer4.Location = new System.Drawing.Point(0, 0);
			this.splitContainer4.Name = "splitContainer4";
			this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer4.Panel1
			// 
			this.splitContainer4.Panel1.BackColor = System.Drawing.Color.Gray;
			this.splitContainer4.Panel1.Controls.Add(this.modelliEsistentiLbl);
			// 
			// splitContainer4.Panel2
			// 
			this.splitContainer4.Panel2.Controls.Add(this.dataGridView1);
			this.splitContainer4.Size = new System.Drawing.Size(600, 293);
			this.splitContainer4.SplitterDistance = 25;
			this.splitContainer4.TabIndex = 0;
			// 
			// modelliEsistentiLbl
			// 
			this.modelliEsistentiLbl.AutoSize = true;
			this.modelliEsistentiLbl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.modelliEsistentiLbl.ForeColor = System.Drawing.Color.White;
			this.modelliEsistentiLbl.Location = new System.Drawing.Point(8, 5);
			this.modelliEsistentiLbl.Name = "modelliEsistentiLbl";
			this.modelliEsistentiLbl.Size = new System.Drawing.Size(113, 13);
			this.modelliEsistentiLbl.TabIndex = 0;
			this.modelliEsistentiLbl.Text = "Modelli esistenti";
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.ColumnHeadersVisible = false;
			this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
			this.dataGridView1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.GridColor = System.Drawing.Color.White;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			this.dataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(600, 264);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
			this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
			this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.apriModelloToolStripMenuItem,
            this.rinominaModelloToolStripMenuItem,
            this.toolStripMenuItem2,
            this.nuovoModelloToolStripMenuItem,
            this.duplicaToolStripMenuItem,
            this.toolStripMenuItem3,
            this.esportaToolStripMenuItem,
            this.importaToolStripMenuItem,
            this.toolStripMenuItem4,
            this.eliminaModelloToolStripMenuItem,
            this.toolStripMenuItem1,
            this.esciToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(168, 204);
			// 
			// apriModelloToolStripMenuItem
			// 
			this.apriModelloToolStripMenuItem.Enabled = false;
			this.apriModelloToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("apriModelloToolStripMenuItem.Image")));
			this.apriModelloToolStripMenuItem.Name = "apriModelloToolStripMenuItem";
			this.apriModelloToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.apriModelloToolStripMenuItem.Text = "&Apri Modello";
			this.apriModelloToolStripMenuItem.Click += new System.EventHandler(this.apriModelloToolStripMenuItem_Click);
			// 
			// rinominaModelloToolStripMenuItem
			// 
			this.rinominaModelloToolStripMenuItem.Enabled = false;
			this.rinominaModelloToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rinominaModelloToolStripMenuItem.Image")));
			this.rinominaModelloToolStripMenuItem.Name = "rinominaModelloToolStripMenuItem";
			this.rinominaModelloToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.rinominaModelloToolStripMenuItem.Text = "&Rinomina Modello";
			this.rinominaModelloToolStripMenuItem.Click += new System.EventHandler(this.rinominaModelloToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(164, 6);
			// 
			// nuovoModelloToolStripMenuItem
			// 
			this.nuovoModelloToolStripMenuItem.Enabled = false;
			this.nuovoModelloToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("nuovoModelloToolStripMenuItem.Image")));
			this.nuovoModelloToolStripMenuItem.Name = "nuovoModelloToolStripMenuItem";
			this.nuovoModelloToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.nuovoModelloToolStripMenuItem.Text = "&Nuovo Modello";
			this.nuovoModelloToolStripMenuItem.Click += new System.EventHandler(this.nToolStripMenuItem_Click);
			// 
			// duplicaToolStripMenuItem
			// 
			this.duplicaToolStripMenuItem.Enabled = false;
			this.duplicaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("duplicaToolStripMenuItem.Image")));
			this.duplicaToolStripMenuItem.Name = "duplicaToolStripMenuItem";
			this.duplicaToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.duplicaToolStripMenuItem.Text = "&Duplica";
			this.duplicaToolStripMenuItem.Click += new System.EventHandler(this.duplicaToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(164, 6);
			// 
			// esportaToolStripMenuItem
			// 
			this.esportaToolStripMenuItem.Enabled = false;
			this.esportaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("esportaToolStripMenuItem.Image")));
			this.esportaToolStripMenuItem.Name = "esportaToolStripMenuItem";
			this.esportaToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.esportaToolStripMenuItem.Text = "&Esporta...";
			this.esportaToolStripMenuItem.Click += new System.EventHandler(this.esportaToolStripMenuItem_Click);
			// 
			// importaToolStripMenuItem
			// 
			this.importaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importaToolStripMenuItem.Image")));
			this.importaToolStripMenuItem.Name = "importaToolStripMenuItem";
			this.importaToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.importaToolStripMenuItem.Text = "&Importa...";
			this.importaToolStripMenuItem.Click += new System.EventHandler(this.importaToolStripMenuItem_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(164, 6);
			// 
			// eliminaModelloToolStripMenuItem
			// 
			this.eliminaModelloToolStripMenuItem.Enabled = false;
			this.eliminaModelloToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("eliminaModelloToolStripMenuItem.Image")));
			this.eliminaModelloToolStripMenuItem.Name = "eliminaModelloToolStripMenuItem";
			this.eliminaModelloToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.eliminaModelloToolStripMenuItem.Text = "&Elimina Modello";
			this.eliminaModelloToolStripMenuItem.Click += new System.EventHandler(this.eliminaModelloToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(164, 6);
			// 
			// esciToolStripMenuItem
			// 
			this.esciToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("esciToolStripMenuItem.Image")));
			this.esciToolStripMenuItem.Name = "esciToolStripMenuItem";
			this.esciToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
			this.esciToolStripMenuItem.Text = "&Esci";
			this.esciToolStripMenuItem.Click += new System.EventHandler(this.esciToolStripMenuItem_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
			this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoBtn,
            this.apriBtn,
            this.eliminaBtn,
            this.duplicaBtn,
            this.esportaBtn,
            this.importaBtn,
            this.toolStripButton7});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(792, 55);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// nuovoBtn
			// 
			this.nuovoBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.nuovoBtn.Enabled = false;
			this.nuovoBtn.Image = ((System.Drawing.Image)(resources.GetObject("nuovoBtn.Image")));
			this.nuovoBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.nuovoBtn.Name = "nuovoBtn";
			this.nuovoBtn.Size = new System.Drawing.Size(52, 52);
			this.nuovoBtn.Text = "toolStripButton1";
			this.nuovoBtn.ToolTipText = "F1 Nuovo modello";
			this.nuovoBtn.Click += new System.EventHandler(this.nuovoBtn_Click);
			// 
			// apriBtn
			// 
			this.apriBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.apriBtn.Enabled = false;
			this.apriBtn.Image = ((System.Drawing.Image)(resources.GetObject("apriBtn.Image")));
			this.apriBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.apriBtn.Name = "apriBtn";
			this.apriBtn.Size = new System.Drawing.Size(52, 52);
			this.apriBtn.ToolTipText = "F2 Apri modello esistente";
			this.apriBtn.Click += new System.EventHandler(this.apriBtn_Click);
			// 
			// eliminaBtn
			// 
			this.eliminaBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.eliminaBtn.Enabled = false;
			this.eliminaBtn.Image = ((System.Drawing.Image)(resources.GetObject("eliminaBtn.Image")));
			this.eliminaBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.eliminaBtn.Name = "eliminaBtn";
			this.eliminaBtn.Size = new System.Drawing.Size(52, 52);
			this.eliminaBtn.ToolTipText = "F3 Elimina modello selezionato";
			this.eliminaBtn.Click += new System.EventHandler(this.eliminaBtn_Click);
			// 
			// duplicaBtn
			// 
			this.duplicaBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.duplicaBtn.Enabled = false;
			this.duplicaBtn.Image = ((System.Drawing.Image)(resources.GetObject("duplicaBtn.Image")));
			this.duplicaBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.duplicaBtn.Name = "duplicaBtn";
			this.duplicaBtn.Size = new System.Drawing.Size(52, 52);
			this.duplicaBtn.ToolTipText = "F4 Duplica modello";
			this.duplicaBtn.Click += new System.EventHandler(this.duplicaBtn_Click);
			// 
			// esportaBtn
			// 
			this.esportaBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.esportaBtn.Enabled = false;
			this.esportaBtn.Image = ((System.Drawing.Image)(resources.GetObject("esportaBtn.Image")));
			this.esportaBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.esportaBtn.Name = "esportaBtn";
			this.esportaBtn.Size = new System.Drawing.Size(52, 52);
			this.esportaBtn.ToolTipText = "F5 Esporta modello selezionato";
			this.esportaBtn.Click += new System.EventHandler(this.esportaBtn_Click);
			// 
			// importaBtn
			// 
			this.importaBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.importaBtn.Image = ((System.Drawing.Image)(resources.GetObject("importaBtn.Image")));
			this.importaBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.importaBtn.Name = "importaBtn";
			this.importaBtn.Size = new System.Drawing.Size(52, 52);
			this.importaBtn.ToolTipText = "F6 Importa modello da file esterno";
			this.importaBtn.Click += new System.EventHandler(this.importaBtn_Click);
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(52, 52);
			this.toolStripButton7.Text = "toolStripButton7";
			this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
			// 
			// ElencoModelliStampa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(792, 599);
			this.Controls.Add(this.clientPanel);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Name = "ElencoModelliStampa";
			this.Ribbon = this.ribbon;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "Elenco Modelli di Stampa";
			this.Load += new System.EventHandler(this.ElencoModelliStampa_Load);
			this.KeyPreview = true;
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ElencoModelliStampa_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
			this.clientPanel.ResumeLayout(false);
			this.clientPanel.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer3.Panel1.ResumeLayout(false);
			this.splitContainer3.Panel1.PerformLayout();
			this.splitContainer3.Panel2.ResumeLayout(false);
			this.splitContainer3.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.splitContainer5.Panel1.ResumeLayout(false);
			this.splitContainer5.Panel1.PerformLayout();
			this.splitContainer5.Panel2.ResumeLayout(false);
			this.splitContainer5.Panel2.PerformLayout();
			this.splitContainer5.ResumeLayout(false);
			this.splitContainer4.Panel1.ResumeLayout(false);
			this.splitContainer4.Panel1.PerformLayout();
			this.splitContainer4.Panel2.ResumeLayout(false);
			this.splitContainer4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
        }
    }
}
