/*
 * Declares the designer half of the ribbon form Cliente_potenziale1, which holds a field for every
 * control placed on the form, the state fields used by the rest of the partial class, and the
 * Dispose override. The control fields cover two ToolStrips of buttons, nested XtraTabControls
 * whose pages hold DevExpress editors, several DataGridViews and ListViews with their columns, and
 * a RichTextBox. None of these fields has an initializer, so ints start at 0, bools at false and
 * references at null until some member assigns them. Dispose releases the components container
 * first and then hands over to the base form, which disposes the child controls.
 */
using CarSale;
namespace carsproject {
    public partial class Cliente_potenziale1 : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Like every control field below, this one has no initializer, so it is null until it is
        /// assigned, and touching a member of it before then throws NullReferenceException.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        /// <summary>
        /// A plain WinForms ToolStrip inside a DevExpress ribbon form, so its ToolStripButtons
        /// raise their own Click events, which are separate from any ribbon item events.
        /// </summary>
        private System.Windows.Forms.ToolStrip barra;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cerca;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton salva;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton eliminaClientePotBtn;
        private System.Windows.Forms.ToolStripButton passa;
        private System.Windows.Forms.ToolStripButton chiudi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        /// <summary>
        /// An XtraTabControl shows only its selected page, but the editors on the other pages still
        /// exist and keep their values while hidden, so code can read fields on any tab at any
        /// time.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        /// <summary>
        /// By default a ComboBoxEdit lets the user type text that is not in its Items list, so its
        /// value can be any string unless its text editing is disabled; this holds for every
        /// ComboBoxEdit field here.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit combomodalita;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.ComboBoxEdit combokm;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.TextEdit fax_txt;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.TextEdit cell_txt;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit tel2_txt;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit tel_txt;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit mail_txt;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit comboprof;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit combostudi;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit via_txt;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit combostato;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        /// <summary>
        /// When this DateEdit is cleared, its EditValue holds no date, so code that reads it must
        /// check for that before treating it as a DateTime.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit data_n_cb;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit combosesso;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit cognome_txt;
        private DevExpress.XtraEditors.TextEdit nome_txt;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit rag_txt;
        private DevExpress.XtraEditors.TextEdit rap_txt;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit cf_txt;
        private DevExpress.XtraEditors.TextEdit pi_txt;
        private System.Windows.Forms.ToolStripButton svuota;
        private System.Windows.Forms.ToolStripButton stampa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton fissaApp;
        /// <summary>
        /// These four editors are public, unlike most fields here, so code outside this class can
        /// read or overwrite their text directly.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit pr_txt;
        public DevExpress.XtraEditors.TextEdit cap_txt;
        public DevExpress.XtraEditors.TextEdit citta_txt;
        public DevExpress.XtraEditors.TextEdit luogo_n_txt;
        private DevExpress.XtraEditors.CheckEdit emailCk;
        private DevExpress.XtraEditors.CheckEdit postaCk;
        private DevExpress.XtraEditors.CheckEdit faxCk;
        private DevExpress.XtraEditors.CheckEdit smsCk;
        private DevExpress.XtraEditors.CheckEdit esclusoCk;
        private System.Windows.Forms.ToolStripButton wordBtn;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        /// <summary>
        /// Each item's SubItems line up with the Columns collection by index, and index 0 is the
        /// item's own Text, so adding or reordering a column header shifts what every later index
        /// means.
        /// </summary>
        public System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader descrizioneColumnHeader;
        private System.Windows.Forms.ColumnHeader dimColumnHeader;
        private System.Windows.Forms.ColumnHeader pathColumnHeader;
        /// <summary>
        /// These buttons are of type DevExpress.DXCore.Controls.XtraEditors.SimpleButton, which is
        /// a different type from the DevExpress.XtraEditors.SimpleButton used for
        /// aggiungiCategoriaBtn, so any cast or shared handler has to match the type.
        /// </summary>
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaDocumentoBtn;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton apriDocumentoBtn;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton allegaBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        /// <summary>
        /// This grid is public, as are dataGridView5, veicoliInteresseDatagrid and
        /// motoInteresseDatagrid, so code outside the class can fill or read their rows;
        /// campagneDataGridView is private.
        /// </summary>
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_modello_auto;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton button2;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton aggiungiAutoPossBtn;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        /// <summary>
        /// This is a ComboBoxEdit despite the _txt suffix, so its value comes from EditValue or
        /// Text of a combo and not from a TextEdit; the same is true of anni_possesso_moto_txt and
        /// categoria_txt.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit anni_possesso_txt;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        /// <summary>
        /// Public, like marca_txt and the motorcycle pair below, so code outside this form can set
        /// the brand and model text.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit modello_txt;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        public DevExpress.XtraEditors.TextEdit marca_txt;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        public System.Windows.Forms.DataGridView dataGridView5;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_modello_motociclo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton aggiungiMotoPossBtn;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.ComboBoxEdit anni_possesso_moto_txt;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        public DevExpress.XtraEditors.TextEdit modello_moto_txt;
        private DevExpress.XtraEditors.LabelControl labelControl32;
        public DevExpress.XtraEditors.TextEdit marca_moto_txt;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.SplitContainer splitContainer7;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton caricaVeicInteresseBtn;
        private System.Windows.Forms.SplitContainer splitContainer8;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        /// <summary>
        /// Fourteen DataGridViewTextBoxColumn fields follow for this grid, and their cells are
        /// edited as text, so numbers and dates typed by the user have to be parsed when they are
        /// read back.
        /// </summary>
        public System.Windows.Forms.DataGridView veicoliInteresseDatagrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn marcaCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelloCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn cilindrataCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn coloreCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn alimentazioneCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn kmCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn prezzoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn targaCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_modelloAutoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_tipologiaAutoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cavalli_autoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn n_porte_autoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn immatricolazioneAutoInteresse;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaVeicoloInteresseBtn;
        private System.Windows.Forms.SplitContainer splitContainer9;
        /// <summary>
        /// A MemoEdit takes multi-line text, so its Text can contain line breaks, and any code that
        /// stores or shows it elsewhere must allow for them.
        /// </summary>
        public DevExpress.XtraEditors.MemoEdit commentoPreventivo_txt;
        public DevExpress.XtraEditors.LabelControl dataPreventivoLb;
        public DevExpress.XtraEditors.DateEdit dataPreventivo_txt;
        public DevExpress.DXCore.Controls.XtraEditors.SimpleButton aggiungiPreventivoBtn;
        public DevExpress.XtraEditors.LabelControl commentoLb;
        private System.Windows.Forms.SplitContainer splitContainer10;
        /// <summary>
        /// Six column header fields follow, and items added to this list must supply their SubItems
        /// in the same index order as the Columns collection.
        /// </summary>
        public System.Windows.Forms.ListView preventivi_listView;
        private System.Windows.Forms.ColumnHeader nomeColumn;
        private System.Windows.Forms.ColumnHeader dataColumn;
        private System.Windows.Forms.ColumnHeader commentoColumn;
        private System.Windows.Forms.ColumnHeader idVeicoloColumn;
        private System.Windows.Forms.ColumnHeader dimensioneColumn;
        private System.Windows.Forms.ColumnHeader pathColumn;
        public DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaPreventivoBtn;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton caricaMotoInteresseBtn;
        private System.Windows.Forms.SplitContainer splitContainer5;
        /// <summary>
        /// This grid has fifteen column fields, while veicoliInteresseDatagrid has fourteen, so
        /// code written against one grid's column indexes does not carry over to the other.
        /// </summary>
        public System.Windows.Forms.DataGridView motoInteresseDatagrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn IDMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn marcaMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn modelloMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cilindrataMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn coloreMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn alimentazioneMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn kmMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn prezzoMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn targaMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_modelloMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_tipologiaMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cavalliMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn tempiMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn cambioMotoInteresse;
        private System.Windows.Forms.DataGridViewTextBoxColumn immatriMotoInteresse;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton simpleButton4;
        private System.Windows.Forms.SplitContainer splitContainer2;
        public DevExpress.XtraEditors.MemoEdit commentoMotoInteresse_txt;
        public DevExpress.XtraEditors.LabelControl dataMotoInteresseLb;
        public DevExpress.XtraEditors.DateEdit dataMotoInteresse_txt;
        public DevExpress.DXCore.Controls.XtraEditors.SimpleButton associaPreventivoMotoBtn;
        public DevExpress.XtraEditors.LabelControl commentoMotoInteresseLb;
        private System.Windows.Forms.SplitContainer splitContainer3;
        public System.Windows.Forms.ListView preventiviMoto_listView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        public DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaPreventivoMotoBtn;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        /// <summary>
        /// A RadioGroup allows at most one selected item: SelectedIndex is -1 while none is chosen,
        /// and EditValue holds the Value of the chosen item.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup tipologiaCliente;
        private DevExpress.XtraEditors.LabelControl labelControl34;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton aggiungiCampagnaBtn;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaCampagnaBtn;
        private DevExpress.XtraEditors.LabelControl labelControl37;
        /// <summary>
        /// The only private grid among the five; it can be reached only from inside this class.
        /// </summary>
        private System.Windows.Forms.DataGridView campagneDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdCampagna;
        private System.Windows.Forms.DataGridViewTextBoxColumn TitoloCampagna;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoCampagna;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataInvio;
        /// <summary>
        /// Cells of a checkbox column hold bool values, or null on a new row, so a read needs a
        /// null check. A click in one of these cells is not committed to the cell's Value until the
        /// edit ends or CommitEdit is called.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Esito;
        /// <summary>
        /// A link column only draws its cells as hyperlinks; a click on one reaches code only
        /// through the grid's CellContentClick event, and the grid opens nothing by itself.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn Allegato;
        /// <summary>
        /// The Font and Color that these dialogs return are the types that
        /// RichTextBox.SelectionFont and SelectionColor accept.
        /// </summary>
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// An ImageList supplies images by index or key to controls that reference it; removing or
        /// reordering its images changes what each index shows.
        /// </summary>
        private System.Windows.Forms.ImageList imgList1;
        /// <summary>
        /// A RichTextBox keeps its formatting only in its Rtf property; reading or writing Text
        /// drops all fonts and colours.
        /// </summary>
        private System.Windows.Forms.RichTextBox altro_txt;
        /// <summary>
        /// A second ToolStrip, separate from barra. The seventeen button fields declared under it
        /// have numbered names whose numbers do not follow declaration order, so each button has to
        /// be identified by its handler and not by its number.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton14;
        private System.Windows.Forms.ToolStripButton toolStripButton15;
        private System.Windows.Forms.ToolStripButton toolStripButton16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.ToolStripButton toolStripButton13;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        /// <summary>
        /// A TextEdit holds free text, unlike the DateEdit data_n_cb, so a date entered here is a
        /// string that must be parsed, and it can disagree with the DateEdit unless code keeps the
        /// two in step.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit data_nascita_txt;
        private System.Windows.Forms.ToolStripButton cartinaBtn;
        private DevExpress.XtraEditors.LabelControl categoriaLbl;
        private DevExpress.XtraEditors.ComboBoxEdit categoria_txt;
        private DevExpress.XtraEditors.SimpleButton aggiungiCategoriaBtn;
        /// <summary>
        /// Both default to 0 until assigned, so 0 cannot be told apart from "not set" without some
        /// other flag.
        /// </summary>
        private int id_veicolo;
        private int id_moto;
        /// <summary>
        /// The field has the same name as its type dati; inside the class a bare dati means the
        /// field where an expression is expected and the type where a type is expected.
        /// </summary>
        private dati dati;
        /// <summary>
        /// All four flags start false and change only when some member of the class assigns them.
        /// </summary>
        private bool open;
        private bool openm;
        private bool openmoto;
        private bool openmm;
        /// <summary>
        /// Both start null: arrImage holds raw bytes and preventivo holds a decoded GDI+ image.
        /// </summary>
        private byte[] arrImage;
        private System.Drawing.Bitmap preventivo;
        /// <summary>
        /// These four ids, one pair for cars and one for motorcycles, start at 0 like every other
        /// int field here.
        /// </summary>
        private int id_marca;
        private int id_marca_moto;
        private int id_modello;
        private int id_modello_moto;
        private int i;
        private int y;
        private int im;
        private int ym;
        private int id_agente;
        /// <summary>
        /// Public, so the code that creates the form can set or read it; it stays 0 until assigned.
        /// </summary>
        public int id_cliente_pot;
        private int id_interesse;
        /// <summary>
        /// A FileStream holds an open operating system file handle until Close or Dispose is
        /// called, and while it is open, other attempts to open the same file can be refused,
        /// depending on the FileShare it was opened with.
        /// </summary>
        private System.IO.FileStream filestrem;
        private bool carica;
        /// <summary>
        /// Holds a ClsCodiceFiscale instance and is null until assigned.
        /// </summary>
        private ClsCodiceFiscale cls;
        private string server;
        /// <summary>
        /// A SqlConnection must be opened before any command runs on it, and it allows only one
        /// open SqlDataReader at a time unless multiple active result sets are enabled in its
        /// connection string.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn_GLOBALE;
        /// <summary>
        /// Starts false like the other bool fields and changes only through assignment by the
        /// class's members.
        /// </summary>
        private bool setDataNascita;
        /// <summary>
        /// A reference to a Form11 instance; it is null until assigned, so code must assign it
        /// before using it.
        /// </summary>
        private Form11 form;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // disposing is true only on an explicit Dispose call; on the finalizer path it is
            // false, and managed objects such as components must not be touched there. components
            // stays null when no component was ever added to it, which is why it is checked.
            if (disposing && (components != null)) {
                // Disposes each non-visual component registered in the container, together with
                // the container itself.
                components.Dispose();
            }
            // Runs on both paths. The base Form disposal also disposes the child controls in its
            // Controls collection, which is how the control fields above are released.
            base.Dispose(disposing);
        }
    }
}
