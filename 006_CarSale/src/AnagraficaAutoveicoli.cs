/*
 * Declares the state of a Windows Forms form: its input controls (plain, masked and date inputs,
 * radio buttons, check boxes), toolstrip, status strip and ribbon items, a SQL connection,
 * references to three other objects, and integer identifiers and boolean flags, many of them
 * public so other code can read and set them directly. The only behaviour here is disposal: the
 * designer's component container is released when the form is disposed explicitly, and the base
 * Form then finishes its own cleanup.
 */
#region using directives

using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using DevExpress;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraEditors.ViewInfo;

#endregion
namespace CarSale
{
	public partial class AnagraficaAutoveicoli : Form
	{
		#region fields

		/// <summary>
		/// Holds the non-visual components owned by the form; it can stay null, which is why
		/// Dispose checks it before releasing it.
		/// </summary>
		private IContainer components;
		public DateTimePicker txt_oraCarico;
		public DateTimePicker txt_dataCarico1;
		private SqlConnection conn_DB;
		public Timer timer1;
		private Label label2;
		public Label label25;

		/// <summary>
		/// Both flags start false on each new instance, and because they are public, code outside
		/// the form can switch them.
		/// </summary>
		public bool setDataConsPra;
		public bool setDataRadiaz;
		private TabPage tabPage1;
		public TextBox numTelaio_txt;
		private Label label13;
		public TextBox importo_txt;
		private ToolStrip toolStrip1;
		public RadioButton SmontRadioBtn;
		public RadioButton DemolizRadioBtn;
		private GroupBox groupBox1;
		private TabControl tabControl1;
		public CheckBox senzaTelaio_checkBox;
		public ToolStripButton btnStampaEntrambi;
		public ToolStripButton btnCert;
		public ToolStripButton btnReg;
		public ToolStripButton btnNPR;
		public ToolStripButton nuovoBtn;
		public TextBox numMovimento_txt;
		public Label labelNrMovimento;
		public TextBox raccoglitore_txt;
		/// <summary>
		/// These masked text boxes sit beside DateTimePicker fields with matching names (dataCarico
		/// with two pickers, dataInterv, dataConsPra and dataRadiaz with one each), so each date
		/// has a typed entry and at least one picker.
		/// </summary>
		public MaskedTextBox dataConsPra_txt;
		public MaskedTextBox dataRadiaz_txt;
		public MaskedTextBox dataCarico_txt;
		public DateTimePicker txt_dataCarico2;
		public MaskedTextBox dataInterv_txt;
		public DateTimePicker txt_dataInterv1;

		private Label label4;
		private Label label3;
		private Label label1;
		private ToolStripButton ButtonSalva;
		private ToolStripButton toolStripButton3;
		private Label label7;
		private Label label6;
		private Label label5;
		private Label label11;
		private Label label10;
		private Label label9;
		private GroupBox groupBox3;
		private Label label14;
		private Label labelDescrVeicolo;
		public TextBox docCons_txt;
		private ToolStripButton toolStripButton9;
		private GroupBox groupBox2;
		public TextBox marcaVeicolo_txt;
		public TextBox modelloVeicolo_txt;
		private Label label15;
		public TextBox classeVeicolo_txt;
		public TextBox statoV_txt;
		public TextBox formulario_txt;
		public RadioButton VenditaRadioBtn;
		public DateTimePicker txt_dataConsPra1;
		public TextBox ricevPra_txt;
		public TextBox nrRicPra_txt;
		public TextBox pra_txt;
		public TextBox notaPra_txt;
		public DateTimePicker txt_dataRadiaz1;
		public TextBox fabbricVeicolo_txt;
		public TextBox targa_txt;
		public CheckBox senzaTarga_checkBox;
		public TextBox txt_PP;
		public TextBox txt_filialeDi;
		public TextBox txt_PA;
		public TextBox descrVeicolo_txt;
		public TextBox annoImmatr_txt;
		public Label label16;
		public Label label17;
		public Label label18;
		public Label label21;
		public Label label20;
		public Label label19;
		public Label label26;
		public Label label24;
		public Label label23;
		public Label label22;
		public Label label27;
		public Label label28;
		public TextBox txt_IP;
		public Label label8;
		public TextBox txt_IA;
		public Label label12;
		public TextBox txt_RapLegalePA;
		public GroupBox groupBoxProprietario;
		public GroupBox groupBoxIncaricato;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel toolStripStatusLabel1;
		private ToolStripStatusLabel toolStripStatusLabel2;
		private BarStaticItem barStaticItem5;
		private BarStaticItem barStaticItem6;
		private BarButtonItem barButtonItem7;
		private BarStaticItem barStaticItem7;
		private BarStaticItem barStaticItem8;
		private RibbonPage pageAutodemolizione;
		private RibbonPageGroup ribbonPageGroup3;
		private BarButtonItem BtnGestioneAutodemolizioni;
		private RibbonPageGroup ribbonPageGroup1;
		private BarButtonItem BtnConcessionario;
		private RibbonPageGroup ribbonPageGroup2;
		private BarButtonItem BtnMagazzino;
		private RibbonPageGroup ribbonPageGroup7;
		private BarButtonItem btnContabilita;
		private RibbonPage pageModelliStampa;
		private RibbonPageGroup ribbonPageGroup9;
		private BarButtonItem btnModello1;
		private RibbonPage pageConcessionari;
		private RibbonPage pageMagazzino;
		private RibbonPageGroup ribbonPageGroup10;
		private BarButtonItem barButtonItem3;
		private RibbonPage pageContabilita;
		private RibbonPage pageGestioneAzienda;
		private RibbonPageGroup ribbonPageGroup6;
		private BarButtonItem btnNumerazioneRegistri;
		private BarStaticItem barStaticItem1;
		private BarStaticItem barStaticItem2;
		private BarButtonItem barButtonItem1;
		private BarStaticItem barStaticItem3;
		private BarStaticItem barStaticItem4;
		private BarSubItem barSubItem1;
		private BarButtonItem barButtonItem2;
		private ToolStripSplitButton toolStripSplitButton1;
		private ToolStripStatusLabel toolStripStatusLabel3;
		private ToolStripStatusLabel toolStripStatusLabel4;
		private Label label30;
		private Label label29;
		public TextBox peso_txt;
		public CheckBox incentivo_check;

		/// <summary>
		/// As instance fields these integers start at 0 until assigned, so a 0 cannot be told apart
		/// from an identifier that was explicitly set to 0.
		/// </summary>
		public int idProprietario;
		public int idIncaricato;
		public int idSedeConcessionario;

		public int idVeicolo;

		public int idImporto;
		private AnagraficaClienti anagraficaClienti;
		private MainWindow main;
		private Connect connect;

		public int idAzienda;



		public int id_marca;
		public int id_modello;
		public int id_stato;
		public int id_classe;


		/// <summary>
		/// This is a separate field from idImporto above; writing one leaves the other unchanged,
		/// so code must use the same name consistently.
		/// </summary>
		public int id_importo;

		public int idPP;



		public int idPA;

		public int idIP;

		public int idIA;

		public int idFiliale;

		/// <summary>
		/// Starts false on each new instance.
		/// </summary>
		public bool Salvato;


		#endregion fields 

		#region Methods

		// Protected Methods (1) 

		protected override void Dispose(bool disposing)
		{
			// disposing is true only on an explicit Dispose call, not during finalization; managed
			// objects such as the component container may be touched only on that path, because
			// during finalization they may already have been collected.
			if (disposing)
			{
				// Guards the case where no container was ever created, so Dispose does not throw a
				// NullReferenceException.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths so Form can release its window handle and dispose the controls in
			// its Controls collection; skipping it would leak those resources.
			base.Dispose(disposing);
		}

		#endregion Methods 

	}
}
