/*
 * Declares the fields behind the partial RibbonForm Clienti1 and overrides its Dispose. Most
 * fields hold references to controls: DevExpress ribbon, tab, editor and label controls alongside
 * standard Windows Forms tool strips, data grids, list views and split containers. None of these
 * fields creates, arranges or wires a control. The remaining fields hold state (ids, flags, a byte
 * array, a file stream, a SQL connection and references to other objects). They have no
 * initializers, so each starts at its type's default until other code assigns it. Dispose is the
 * only behavior here: on an explicit dispose it releases the components container, and in every
 * case it then calls the base form's Dispose.
 */
using CarSale;
using System.Windows.Forms;


namespace carsproject
{
    public partial class Clienti1 : DevExpress.XtraBars.Ribbon.RibbonForm
            {
                /// <summary>
                /// Container for non-visual components. It is the only field that Dispose releases
                /// by itself, and only when it is not null.
                /// </summary>
                private System.ComponentModel.IContainer components;
                private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
                private DevExpress.XtraEditors.PanelControl clientPanel;
                private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
                private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
                private System.Windows.Forms.ToolStrip barra;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
                private System.Windows.Forms.ToolStripButton cerca;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
                private System.Windows.Forms.ToolStripButton salva;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
                private System.Windows.Forms.ToolStripButton Carica_pot;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
                private System.Windows.Forms.ToolStripButton acquista;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
                private System.Windows.Forms.ToolStripButton chiudi;
                private System.Windows.Forms.ToolStripButton stampa;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
                private DevExpress.XtraEditors.LabelControl labelControl2;
                private DevExpress.XtraEditors.LabelControl labelControl1;
                private DevExpress.XtraEditors.TextEdit cognome_txt;
                private DevExpress.XtraEditors.TextEdit nome_txt;
                private DevExpress.XtraEditors.LabelControl labelControl8;
                private DevExpress.XtraEditors.ComboBoxEdit sesso_c;
                private DevExpress.XtraEditors.LabelControl labelControl7;
                private DevExpress.XtraEditors.LabelControl labelControl10;
                private DevExpress.XtraEditors.ComboBoxEdit stato_c_cb;
                private DevExpress.XtraEditors.LabelControl labelControl9;
                private DevExpress.XtraEditors.LabelControl labelControl11;
                private DevExpress.XtraEditors.TextEdit via_txt;
                private DevExpress.XtraEditors.LabelControl labelControl12;
                private DevExpress.XtraEditors.LabelControl labelControl14;
                private DevExpress.XtraEditors.LabelControl labelControl13;
                private DevExpress.XtraEditors.LabelControl labelControl16;
                private DevExpress.XtraEditors.ComboBoxEdit prof_cb;
                private DevExpress.XtraEditors.LabelControl labelControl15;
                private DevExpress.XtraEditors.ComboBoxEdit studi_cb;
                private DevExpress.XtraEditors.LabelControl labelControl17;
                private DevExpress.XtraEditors.TextEdit mail_txt;
                private DevExpress.XtraEditors.LabelControl labelControl20;
                private DevExpress.XtraEditors.TextEdit fax_txt;
                private DevExpress.XtraEditors.LabelControl labelControl21;
                private DevExpress.XtraEditors.TextEdit cell_txt;
                private DevExpress.XtraEditors.LabelControl labelControl19;
                private DevExpress.XtraEditors.TextEdit tel2_txt;
                private DevExpress.XtraEditors.LabelControl labelControl18;
                private DevExpress.XtraEditors.TextEdit tel_txt;
                private DevExpress.XtraEditors.LabelControl labelControl22;
                private DevExpress.XtraEditors.ComboBoxEdit combokm;
                private DevExpress.XtraEditors.LabelControl labelControl23;
                private DevExpress.XtraEditors.ComboBoxEdit combomod;
                private System.Windows.Forms.DataGridView dataGridView3;
                private System.Windows.Forms.DataGridView dataGridView4;
                private System.Windows.Forms.ToolStripButton svuota;
                private DevExpress.XtraEditors.LabelControl labelControl6;
                private DevExpress.XtraEditors.LabelControl labelControl5;
                private DevExpress.XtraEditors.LabelControl labelControl4;
                private DevExpress.XtraEditors.LabelControl labelControl3;
                private DevExpress.XtraEditors.TextEdit rag_soc_txt;
                private DevExpress.XtraEditors.TextEdit rap_txt;
                private DevExpress.XtraEditors.TextEdit cf_txt;
                private DevExpress.XtraEditors.TextEdit piva_txt;
                private DevExpress.XtraEditors.DateEdit data_n_cb;
                private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
                private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
                /// <summary>
                /// This button and several others are the SimpleButton from
                /// DevExpress.DXCore.Controls.XtraEditors, while aggiungiCategoriaBtn further down
                /// is DevExpress.XtraEditors.SimpleButton. These are distinct types, so one
                /// variable or handler parameter typed as one of them cannot hold the other.
                /// </summary>
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton button2;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton aggiungiAutoPossedutaBtn;
                private DevExpress.XtraEditors.LabelControl labelControl25;
                private DevExpress.XtraEditors.ComboBoxEdit anni_possesso_txt;
                private DevExpress.XtraEditors.LabelControl labelControl26;
                private DevExpress.XtraEditors.LabelControl labelControl27;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton simpleButton2;
                private DevExpress.XtraEditors.LabelControl labelControl30;
                private DevExpress.XtraEditors.ComboBoxEdit anni_possesso_moto_txt;
                private DevExpress.XtraEditors.LabelControl labelControl31;
                private DevExpress.XtraEditors.LabelControl labelControl32;
                private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton simpleButton4;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton caricaMotoInteresseBtn;
                private System.Windows.Forms.ToolStripButton toolStripButton1;
                private System.Windows.Forms.ToolStripButton fissaApp;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
                /// <summary>
                /// These four editors are public, unlike most controls here. Any class holding a
                /// reference to the form can read or overwrite their text directly, so renaming
                /// them or changing their type also breaks code outside this class.
                /// </summary>
                public DevExpress.XtraEditors.TextEdit luogo_n_txt;
                public DevExpress.XtraEditors.TextEdit citta_txt;
                public DevExpress.XtraEditors.TextEdit pr_txt;
                public DevExpress.XtraEditors.TextEdit cap_txt;
                private DevExpress.XtraEditors.LabelControl labelControl34;
                private DevExpress.XtraEditors.RadioGroup tipologiaCliente;
                private DevExpress.XtraEditors.CheckEdit emailCk;
                private DevExpress.XtraEditors.CheckEdit postaCk;
                private DevExpress.XtraEditors.CheckEdit faxCk;
                private DevExpress.XtraEditors.CheckEdit smsCk;
                private DevExpress.XtraEditors.CheckEdit esclusoCk;
                private DevExpress.XtraTab.XtraTabPage noteTab;
                private System.Windows.Forms.ToolStripButton eliminaClienteBtn;
                private DevExpress.XtraTab.XtraTabPage documentiAllegatiTab;
                private DevExpress.XtraEditors.PanelControl panelControl1;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton allegaBtn;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton apriDocumentoBtn;
                private DevExpress.XtraEditors.LabelControl labelControl36;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaDocumentoBtn;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaCampagnaBtn;
                private DevExpress.XtraEditors.LabelControl labelControl37;
                private System.Windows.Forms.DataGridView campagneDataGridView;
                private DevExpress.XtraTab.XtraTabPage xtraTabPage11;
                private DevExpress.XtraEditors.LabelControl labelControl43;
                private System.Windows.Forms.GroupBox groupBox1;
                private DevExpress.XtraEditors.LabelControl labelControl41;
                private DevExpress.XtraEditors.TextEdit login_txt;
                private DevExpress.XtraEditors.LabelControl labelControl42;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton simpleButton13;
                private DevExpress.XtraEditors.LabelControl labelControl44;
                private DevExpress.XtraEditors.ComboBoxEdit prefissoCellulare_txt;
                private System.Windows.Forms.ColumnHeader descrizioneColumnHeader;
                private System.Windows.Forms.ColumnHeader dimColumnHeader;
                private System.Windows.Forms.ColumnHeader pathColumnHeader;
                /// <summary>
                /// A public ListView whose items other classes can add or remove directly. Its
                /// column headers are separate ColumnHeader fields, and their order in the view
                /// decides which SubItems index each value occupies.
                /// </summary>
                public System.Windows.Forms.ListView listView1;
                private DevExpress.XtraEditors.TextEdit password_txt;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton registraClienteBtn;
                private System.Windows.Forms.SplitContainer splitContainer1;
                private System.Windows.Forms.SplitContainer splitContainer2;
                private System.Windows.Forms.SplitContainer splitContainer3;
                private System.Windows.Forms.SplitContainer splitContainer4;
                private System.Windows.Forms.SplitContainer splitContainer5;
                private System.Windows.Forms.SplitContainer splitContainer6;
                private System.Windows.Forms.SplitContainer splitContainer7;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton caricaVeicInteresseBtn;
                private System.Windows.Forms.SplitContainer splitContainer8;
                private System.Windows.Forms.SplitContainer splitContainer9;
                private System.Windows.Forms.SplitContainer splitContainer10;
                /// <summary>
                /// This grid and the list views, date editors, memo editors, labels and buttons
                /// that follow are public, so code outside the form can fill them or change their
                /// Enabled and Visible state. Any change to their names or types has to be matched
                /// wherever they are used from other classes.
                /// </summary>
                public System.Windows.Forms.DataGridView veicoliInteresseDatagrid;
                public System.Windows.Forms.ListView preventivi_listView;
                private System.Windows.Forms.ColumnHeader nomeColumn;
                private System.Windows.Forms.ColumnHeader dataColumn;
                private System.Windows.Forms.ColumnHeader commentoColumn;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaVeicoloInteresseBtn;
                /// <summary>
                /// Being public, this button can be enabled, disabled or clicked programmatically
                /// from outside the form, so its state can change without this class doing
                /// anything.
                /// </summary>
                public DevExpress.DXCore.Controls.XtraEditors.SimpleButton aggiungiPreventivoBtn;
                public DevExpress.XtraEditors.DateEdit dataPreventivo_txt;
                public DevExpress.XtraEditors.LabelControl commentoLb;
                public DevExpress.XtraEditors.LabelControl dataPreventivoLb;
                public DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaPreventivoBtn;
                private System.Windows.Forms.ColumnHeader idVeicoloColumn;
                private System.Windows.Forms.ColumnHeader dimensioneColumn;
                private System.Windows.Forms.ColumnHeader pathColumn;
                private DevExpress.XtraEditors.MemoEdit memoEdit1;
                public DevExpress.XtraEditors.MemoEdit commentoPreventivo_txt;
                public DevExpress.XtraEditors.TextEdit modello_txt;
                public DevExpress.XtraEditors.TextEdit marca_txt;
                public DevExpress.XtraEditors.TextEdit modello_moto_txt;
                public DevExpress.XtraEditors.TextEdit marca_moto_txt;
                public System.Windows.Forms.DataGridView dataGridView1;
                public System.Windows.Forms.DataGridView dataGridView5;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton simpleButton3;
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton aggiungiMotoPossedutaBtn;
                /// <summary>
                /// Keeping each grid column as a field lets code reach it as an object, for example
                /// through its Index or Name, instead of a hard-coded position. That keeps such
                /// code working if columns are reordered.
                /// </summary>
                private System.Windows.Forms.DataGridViewTextBoxColumn id_modello_motociclo;
                private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
                private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
                private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
                private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
                public System.Windows.Forms.DataGridView motoInteresseDatagrid;
                public DevExpress.XtraEditors.MemoEdit commentoMotoInteresse_txt;
                public DevExpress.XtraEditors.LabelControl dataMotoInteresseLb;
                public DevExpress.XtraEditors.DateEdit dataMotoInteresse_txt;
                public DevExpress.DXCore.Controls.XtraEditors.SimpleButton associaPreventivoMotoBtn;
                public DevExpress.XtraEditors.LabelControl commentoMotoInteresseLb;
                public System.Windows.Forms.ListView preventiviMoto_listView;
                private System.Windows.Forms.ColumnHeader columnHeader1;
                private System.Windows.Forms.ColumnHeader columnHeader2;
                private System.Windows.Forms.ColumnHeader columnHeader3;
                private System.Windows.Forms.ColumnHeader columnHeader4;
                private System.Windows.Forms.ColumnHeader columnHeader5;
                private System.Windows.Forms.ColumnHeader columnHeader6;
                public DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaPreventivoMotoBtn;
                private System.Windows.Forms.DataGridViewTextBoxColumn id_modello_auto;
                private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
                private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
                private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
                private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
                /// <summary>
                /// A public tool strip button, so other classes can change its state or attach
                /// their own Click handlers to it.
                /// </summary>
                public System.Windows.Forms.ToolStripButton wordBtn;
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
                private DevExpress.DXCore.Controls.XtraEditors.SimpleButton aggiungiCampagnaBtn;
                private System.Windows.Forms.DataGridViewTextBoxColumn IdCampagna;
                private System.Windows.Forms.DataGridViewTextBoxColumn TitoloCampagna;
                private System.Windows.Forms.DataGridViewTextBoxColumn TipoCampagna;
                private System.Windows.Forms.DataGridViewTextBoxColumn DataInvio;
                /// <summary>
                /// A check-box column. A cell's Value stays null until something sets it, so code
                /// reading it should not cast straight to bool.
                /// </summary>
                private System.Windows.Forms.DataGridViewCheckBoxColumn Esito;
                /// <summary>
                /// A link column. A click on one of its links raises the owning grid's
                /// CellContentClick event rather than an event on the column, so any handling has
                /// to live on the grid.
                /// </summary>
                private System.Windows.Forms.DataGridViewLinkColumn Allegato;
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
                /// <summary>
                /// An ImageList and the two common dialogs are components, not controls, so they
                /// are not children of any control on the form.
                /// </summary>
                private System.Windows.Forms.ImageList imgList1;
                private System.Windows.Forms.FontDialog fontDialog1;
                private System.Windows.Forms.ColorDialog colorDialog1;
                private System.Windows.Forms.RichTextBox note_txt;
                private System.Windows.Forms.ToolStrip toolStrip1;
                private System.Windows.Forms.ToolStripButton toolStripButton2;
                private System.Windows.Forms.ToolStripButton toolStripButton3;
                private System.Windows.Forms.ToolStripButton toolStripButton4;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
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
                private System.Windows.Forms.ToolStripButton toolStripButton14;
                private System.Windows.Forms.ToolStripButton toolStripButton15;
                private System.Windows.Forms.ToolStripButton toolStripButton16;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
                private System.Windows.Forms.ToolStripButton toolStripButton17;
                private System.Windows.Forms.ToolStripButton toolStripButton18;
                private DevExpress.XtraEditors.TextEdit data_nascita_txt;
                private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
                private System.Windows.Forms.ToolStripButton cartinaBtn;
                private DevExpress.XtraEditors.LabelControl categoriaLbl;
                private DevExpress.XtraEditors.ComboBoxEdit categoria_txt;
                private DevExpress.XtraEditors.SimpleButton aggiungiCategoriaBtn;
                /// <summary>
                /// From here on the fields hold values rather than controls. Without initializers,
                /// each int starts at 0, each bool at false and each reference at null. A 0 id is
                /// therefore indistinguishable from an id that was never assigned.
                /// </summary>
                public int id_veicolo;
                public int i;
                /// <summary>
                /// Public, so other classes can set it on the form instance directly. It starts at
                /// 0 until something assigns it.
                /// </summary>
                public int id_cliente;
                public int im;
                public int id_moto;
                /// <summary>
                /// The field has the same name as its type. C# still resolves dati.Member to a
                /// static member of the type when no instance member of that name applies, so both
                /// uses can appear in this class.
                /// </summary>
                private dati dati;
                /// <summary>
                /// These four flags start false, and only code that assigns them changes that.
                /// Nothing in Dispose resets them.
                /// </summary>
                private bool open;
                private bool openmoto;
                private bool openm;
                private bool openmm;
                /// <summary>
                /// A byte array that stays null until assigned, so any read of it has to handle the
                /// null case before taking Length or indexing.
                /// </summary>
                private byte[] arrImage;
                private int id_agente;
                /// <summary>
                /// Public and false at first, so code outside the form can set it on the instance.
                /// </summary>
                public bool carica;
                /// <summary>
                /// A FileStream held as a field outlives any single method call, so the stream
                /// object, once assigned, stays referenced until the field is cleared or the form
                /// is collected.
                /// </summary>
                private System.IO.FileStream filestrem;
                private int id_veicolo_acq;
                private int id_moto_acq;
                /// <summary>
                /// The flag starts false and the companion id below starts at 0.
                /// </summary>
                private bool potenziale;
                private int id_cliente_pot;
                private ClsCodiceFiscale cls;
                /// <summary>
                /// A single SqlConnection reference that every method of the form can use. It is
                /// null until assigned, so a method that uses it before assignment would get a
                /// NullReferenceException.
                /// </summary>
                private System.Data.SqlClient.SqlConnection conn_GLOBALE;
                /// <summary>
                /// Starts false, like every other bool here.
                /// </summary>
                private bool setDataNascita;
                /// <summary>
                /// A reference to another form, null until assigned, so calls through it need it
                /// set first.
                /// </summary>
                private Form11 form;

                /// <summary>
                /// Follows the standard Dispose(bool) pattern. The disposing argument is true for
                /// an explicit Dispose call and false when the finalizer runs, so managed objects
                /// are touched only in the first case.
                /// </summary>
                protected override void Dispose(bool disposing)
                {
                    // Both checks are needed: components may never have been created, and on the
                    // finalizer path (disposing false) other managed objects may already have been
                    // collected and must not be used.
                    if (disposing && components != null)
                    {
                        // Disposing the container disposes every component that was added to it,
                        // so those components need no separate cleanup here.
                        components.Dispose();
                    }
                    // Runs on both paths so the base form can release its window handle and its
                    // child controls. Skipping it would leave those resources to the finalizer or
                    // leak them.
                    base.Dispose(disposing);
                }
            }
}
