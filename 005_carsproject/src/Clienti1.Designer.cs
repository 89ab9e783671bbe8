namespace carsproject
{
    partial class Clienti1
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Clienti1));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.aggiungiCategoriaBtn = new DevExpress.XtraEditors.SimpleButton();
            this.categoriaLbl = new DevExpress.XtraEditors.LabelControl();
            this.categoria_txt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.data_nascita_txt = new DevExpress.XtraEditors.TextEdit();
            this.prefissoCellulare_txt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.emailCk = new DevExpress.XtraEditors.CheckEdit();
            this.postaCk = new DevExpress.XtraEditors.CheckEdit();
            this.faxCk = new DevExpress.XtraEditors.CheckEdit();
            this.smsCk = new DevExpress.XtraEditors.CheckEdit();
            this.esclusoCk = new DevExpress.XtraEditors.CheckEdit();
            this.tipologiaCliente = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl34 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.rag_soc_txt = new DevExpress.XtraEditors.TextEdit();
            this.rap_txt = new DevExpress.XtraEditors.TextEdit();
            this.cf_txt = new DevExpress.XtraEditors.TextEdit();
            this.piva_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.combomod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.combokm = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.fax_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.cell_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.tel2_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.tel_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.mail_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.prof_cb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.studi_cb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.pr_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.cap_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.citta_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.via_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.stato_c_cb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.data_n_cb = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.sesso_c = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.luogo_n_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cognome_txt = new DevExpress.XtraEditors.TextEdit();
            this.nome_txt = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id_modello_auto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button2 = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.aggiungiAutoPossedutaBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.anni_possesso_txt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.modello_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.marca_txt = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.id_modello_motociclo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simpleButton3 = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.aggiungiMotoPossedutaBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.anni_possesso_moto_txt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.modello_moto_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.marca_moto_txt = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.caricaVeicInteresseBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.veicoliInteresseDatagrid = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marcaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelloCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cilindrataCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coloreCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alimentazioneCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kmCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prezzoCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targaCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_modelloAutoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_tipologiaAutoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cavalli_autoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.n_porte_autoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.immatricolazioneAutoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eliminaVeicoloInteresseBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.commentoPreventivo_txt = new DevExpress.XtraEditors.MemoEdit();
            this.dataPreventivoLb = new DevExpress.XtraEditors.LabelControl();
            this.dataPreventivo_txt = new DevExpress.XtraEditors.DateEdit();
            this.aggiungiPreventivoBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.commentoLb = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer10 = new System.Windows.Forms.SplitContainer();
            this.preventivi_listView = new System.Windows.Forms.ListView();
            this.nomeColumn = new System.Windows.Forms.ColumnHeader();
            this.dataColumn = new System.Windows.Forms.ColumnHeader();
            this.commentoColumn = new System.Windows.Forms.ColumnHeader();
            this.idVeicoloColumn = new System.Windows.Forms.ColumnHeader();
            this.dimensioneColumn = new System.Windows.Forms.ColumnHeader();
            this.pathColumn = new System.Windows.Forms.ColumnHeader();
            this.eliminaPreventivoBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.caricaMotoInteresseBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.motoInteresseDatagrid = new System.Windows.Forms.DataGridView();
            this.IDMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.marcaMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.modelloMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cilindrataMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.coloreMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alimentazioneMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kmMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prezzoMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.targaMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_modelloMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_tipologiaMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cavalliMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tempiMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cambioMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.immatriMotoInteresse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simpleButton4 = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.commentoMotoInteresse_txt = new DevExpress.XtraEditors.MemoEdit();
            this.dataMotoInteresseLb = new DevExpress.XtraEditors.LabelControl();
            this.dataMotoInteresse_txt = new DevExpress.XtraEditors.DateEdit();
            this.associaPreventivoMotoBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.commentoMotoInteresseLb = new DevExpress.XtraEditors.LabelControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.preventiviMoto_listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.eliminaPreventivoMotoBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.aggiungiCampagnaBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.eliminaCampagnaBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.labelControl37 = new DevExpress.XtraEditors.LabelControl();
            this.campagneDataGridView = new System.Windows.Forms.DataGridView();
            this.IdCampagna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TitoloCampagna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoCampagna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataInvio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Esito = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Allegato = new System.Windows.Forms.DataGridViewLinkColumn();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.noteTab = new DevExpress.XtraTab.XtraTabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton18 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton14 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton15 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton16 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton13 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.note_txt = new System.Windows.Forms.RichTextBox();
            this.documentiAllegatiTab = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.listView1 = new System.Windows.Forms.ListView();
            this.descrizioneColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.dimColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.pathColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.eliminaDocumentoBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.apriDocumentoBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.labelControl36 = new DevExpress.XtraEditors.LabelControl();
            this.allegaBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.xtraTabPage11 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl43 = new DevExpress.XtraEditors.LabelControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.registraClienteBtn = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.password_txt = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton13 = new DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.labelControl44 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl41 = new DevExpress.XtraEditors.LabelControl();
            this.login_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl42 = new DevExpress.XtraEditors.LabelControl();
            this.barra = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cerca = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.salva = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Carica_pot = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.acquista = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.fissaApp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.chiudi = new System.Windows.Forms.ToolStripButton();
            this.stampa = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.svuota = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.eliminaClienteBtn = new System.Windows.Forms.ToolStripButton();
            this.wordBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.cartinaBtn = new System.Windows.Forms.ToolStripButton();
            this.imgList1 = new System.Windows.Forms.ImageList(this.components);
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.categoria_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_nascita_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prefissoCellulare_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailCk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postaCk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.faxCk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smsCk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esclusoCk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipologiaCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rag_soc_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rap_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cf_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.piva_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combomod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.combokm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fax_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cell_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tel2_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tel_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mail_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prof_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.studi_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pr_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cap_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.citta_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.via_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stato_c_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_n_cb.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.data_n_cb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sesso_c.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luogo_n_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cognome_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nome_txt.Properties)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anni_possesso_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modello_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marca_txt.Properties)).BeginInit();
            this.xtraTabPage8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anni_possesso_moto_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modello_moto_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marca_moto_txt.Properties)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage9.SuspendLayout();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.veicoliInteresseDatagrid)).BeginInit();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commentoPreventivo_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPreventivo_txt.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataPreventivo_txt.Properties)).BeginInit();
            this.splitContainer10.Panel1.SuspendLayout();
            this.splitContainer10.Panel2.SuspendLayout();
            this.splitContainer10.SuspendLayout();
            this.xtraTabPage10.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motoInteresseDatagrid)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commentoMotoInteresse_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMotoInteresse_txt.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataMotoInteresse_txt.Properties)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.campagneDataGridView)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.noteTab.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.documentiAllegatiTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage11.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.password_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.login_txt.Properties)).BeginInit();
            this.barra.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 622);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(938, 23);
            // 
            // ribbon
            // 
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory1});
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(938, 52);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtraTabControl1);
            this.clientPanel.Controls.Add(this.barra);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 52);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(938, 570);
            this.clientPanel.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 55);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(938, 515);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.noteTab,
            this.documentiAllegatiTab,
            this.xtraTabPage11});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);
            this.xtraTabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.xtraTabControl1_KeyDown);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.aggiungiCategoriaBtn);
            this.xtraTabPage1.Controls.Add(this.categoriaLbl);
            this.xtraTabPage1.Controls.Add(this.categoria_txt);
            this.xtraTabPage1.Controls.Add(this.data_nascita_txt);
            this.xtraTabPage1.Controls.Add(this.prefissoCellulare_txt);
            this.xtraTabPage1.Controls.Add(this.emailCk);
            this.xtraTabPage1.Controls.Add(this.postaCk);
            this.xtraTabPage1.Controls.Add(this.faxCk);
            this.xtraTabPage1.Controls.Add(this.smsCk);
            this.xtraTabPage1.Controls.Add(this.esclusoCk);
            this.xtraTabPage1.Controls.Add(this.tipologiaCliente);
            this.xtraTabPage1.Controls.Add(this.labelControl34);
            this.xtraTabPage1.Controls.Add(this.labelControl6);
            this.xtraTabPage1.Controls.Add(this.labelControl5);
            this.xtraTabPage1.Controls.Add(this.labelControl4);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.rag_soc_txt);
            this.xtraTabPage1.Controls.Add(this.rap_txt);
            this.xtraTabPage1.Controls.Add(this.cf_txt);
            this.xtraTabPage1.Controls.Add(this.piva_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl23);
            this.xtraTabPage1.Controls.Add(this.combomod);
            this.xtraTabPage1.Controls.Add(this.labelControl22);
            this.xtraTabPage1.Controls.Add(this.combokm);
            this.xtraTabPage1.Controls.Add(this.labelControl20);
            this.xtraTabPage1.Controls.Add(this.fax_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl21);
            this.xtraTabPage1.Controls.Add(this.cell_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl19);
            this.xtraTabPage1.Controls.Add(this.tel2_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl18);
            this.xtraTabPage1.Controls.Add(this.tel_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl17);
            this.xtraTabPage1.Controls.Add(this.mail_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl16);
            this.xtraTabPage1.Controls.Add(this.prof_cb);
            this.xtraTabPage1.Controls.Add(this.labelControl15);
            this.xtraTabPage1.Controls.Add(this.studi_cb);
            this.xtraTabPage1.Controls.Add(this.labelControl14);
            this.xtraTabPage1.Controls.Add(this.pr_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl13);
            this.xtraTabPage1.Controls.Add(this.cap_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl12);
            this.xtraTabPage1.Controls.Add(this.citta_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl11);
            this.xtraTabPage1.Controls.Add(this.via_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl10);
            this.xtraTabPage1.Controls.Add(this.stato_c_cb);
            this.xtraTabPage1.Controls.Add(this.labelControl9);
            this.xtraTabPage1.Controls.Add(this.data_n_cb);
            this.xtraTabPage1.Controls.Add(this.labelControl8);
            this.xtraTabPage1.Controls.Add(this.sesso_c);
            this.xtraTabPage1.Controls.Add(this.labelControl7);
            this.xtraTabPage1.Controls.Add(this.luogo_n_txt);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.cognome_txt);
            this.xtraTabPage1.Controls.Add(this.nome_txt);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(931, 487);
            this.xtraTabPage1.Text = "Anagrafica Cliente";
            this.xtraTabPage1.Enter += new System.EventHandler(this.xtraTabPage1_Enter);
            // 
            // aggiungiCategoriaBtn
            // 
            this.aggiungiCategoriaBtn.Image = ((System.Drawing.Image)(resources.GetObject("aggiungiCategoriaBtn.Image")));
            this.aggiungiCategoriaBtn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.aggiungiCategoriaBtn.Location = new System.Drawing.Point(536, 26);
            this.aggiungiCategoriaBtn.Name = "aggiungiCategoriaBtn";
            this.aggiungiCategoriaBtn.Size = new System.Drawing.Size(31, 22);
            toolTipTitleItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem1.Image")));
            toolTipTitleItem1.Text = "Clicca qui per Aggiungere una nuova Categoria.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            this.aggiungiCategoriaBtn.SuperTip = superToolTip1;
            this.aggiungiCategoriaBtn.TabIndex = 102;
            this.aggiungiCategoriaBtn.Visible = false;
            this.aggiungiCategoriaBtn.Click += new System.EventHandler(this.aggiungiCategoriaBtn_Click);
            // 
            // categoriaLbl
            // 
            this.categoriaLbl.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoriaLbl.Appearance.Options.UseFont = true;
            this.categoriaLbl.Location = new System.Drawing.Point(277, 30);
            this.categoriaLbl.Name = "categoriaLbl";
            this.categoriaLbl.Size = new System.Drawing.Size(51, 14);
            this.categoriaLbl.TabIndex = 101;
            this.categoriaLbl.Text = "Categoria";
            this.categoriaLbl.Visible = false;
            // 
            // categoria_txt
            // 
            this.categoria_txt.EditValue = "Seleziona...";
            this.categoria_txt.Location = new System.Drawing.Point(335, 26);
            this.categoria_txt.Name = "categoria_txt";
            this.categoria_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoria_txt.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.categoria_txt.Properties.Appearance.Options.UseFont = true;
            this.categoria_txt.Properties.Appearance.Options.UseForeColor = true;
            this.categoria_txt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.categoria_txt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.categoria_txt.Size = new System.Drawing.Size(190, 22);
            this.categoria_txt.TabIndex = 100;
            this.categoria_txt.Visible = false;
            this.categoria_txt.Enter += new System.EventHandler(this.categoria_txt_Enter);
            this.categoria_txt.Leave += new System.EventHandler(this.categoria_txt_Leave);
            this.categoria_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.categoria_txt_KeyDown);
            // 
            // data_nascita_txt
            // 
            this.data_nascita_txt.Location = new System.Drawing.Point(486, 116);
            this.data_nascita_txt.Name = "data_nascita_txt";
            this.data_nascita_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.data_nascita_txt.Properties.Appearance.Options.UseFont = true;
            this.data_nascita_txt.Properties.MaxLength = 10;
            this.data_nascita_txt.Size = new System.Drawing.Size(92, 22);
            this.data_nascita_txt.TabIndex = 99;
            this.data_nascita_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit2_KeyPress);
            this.data_nascita_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.data_nascita_txt_KeyDown);
            this.data_nascita_txt.TextChanged += new System.EventHandler(this.textEdit2_TextChanged);
            // 
            // prefissoCellulare_txt
            // 
            this.prefissoCellulare_txt.EditValue = "Seleziona...";
            this.prefissoCellulare_txt.Location = new System.Drawing.Point(128, 366);
            this.prefissoCellulare_txt.Name = "prefissoCellulare_txt";
            this.prefissoCellulare_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prefissoCellulare_txt.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.prefissoCellulare_txt.Properties.Appearance.Options.UseFont = true;
            this.prefissoCellulare_txt.Properties.Appearance.Options.UseForeColor = true;
            this.prefissoCellulare_txt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.prefissoCellulare_txt.Properties.DropDownRows = 35;
            this.prefissoCellulare_txt.Properties.Items.AddRange(new object[] {
            "TIM:",
            "330",
            "331",
            "333",
            "334",
            "335",
            "336",
            "337",
            "338",
            "339",
            "360",
            "363",
            "366",
            "368",
            "Vodafone Italia:",
            "340",
            "342",
            "345",
            "346",
            "347",
            "348",
            "349",
            "Wind:",
            "320",
            "323",
            "327",
            "328",
            "329",
            "380",
            "383",
            "388",
            "389",
            "3 Italia:",
            "390",
            "391",
            "392",
            "393"});
            this.prefissoCellulare_txt.Properties.MaxLength = 3;
            this.prefissoCellulare_txt.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.prefissoCellulare_txt.Size = new System.Drawing.Size(72, 22);
            this.prefissoCellulare_txt.TabIndex = 20;
            this.prefissoCellulare_txt.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.prefissoCellulare_txt_DrawItem);
            this.prefissoCellulare_txt.Enter += new System.EventHandler(this.prefissoCellulare_txt_Enter);
            this.prefissoCellulare_txt.Leave += new System.EventHandler(this.prefissoCellulare_txt_Leave);
            this.prefissoCellulare_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.prefissoCellulare_txt_KeyPress);
            this.prefissoCellulare_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.prefissoCellulare_txt_KeyDown);
            // 
            // emailCk
            // 
            this.emailCk.Enabled = false;
            this.emailCk.Location = new System.Drawing.Point(671, 57);
            this.emailCk.MenuManager = this.ribbon;
            this.emailCk.Name = "emailCk";
            this.emailCk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.emailCk.Properties.Appearance.Options.UseFont = true;
            this.emailCk.Properties.Caption = "E-MAIL";
            this.emailCk.Size = new System.Drawing.Size(67, 19);
            this.emailCk.TabIndex = 67;
            // 
            // postaCk
            // 
            this.postaCk.Enabled = false;
            this.postaCk.Location = new System.Drawing.Point(573, 57);
            this.postaCk.MenuManager = this.ribbon;
            this.postaCk.Name = "postaCk";
            this.postaCk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.postaCk.Properties.Appearance.Options.UseFont = true;
            this.postaCk.Properties.Caption = "LETTERA";
            this.postaCk.Size = new System.Drawing.Size(76, 19);
            this.postaCk.TabIndex = 66;
            // 
            // faxCk
            // 
            this.faxCk.Enabled = false;
            this.faxCk.Location = new System.Drawing.Point(490, 57);
            this.faxCk.MenuManager = this.ribbon;
            this.faxCk.Name = "faxCk";
            this.faxCk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.faxCk.Properties.Appearance.Options.UseFont = true;
            this.faxCk.Properties.Caption = "FAX";
            this.faxCk.Size = new System.Drawing.Size(52, 19);
            this.faxCk.TabIndex = 65;
            // 
            // smsCk
            // 
            this.smsCk.Enabled = false;
            this.smsCk.Location = new System.Drawing.Point(402, 57);
            this.smsCk.MenuManager = this.ribbon;
            this.smsCk.Name = "smsCk";
            this.smsCk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.smsCk.Properties.Appearance.Options.UseFont = true;
            this.smsCk.Properties.Caption = "SMS";
            this.smsCk.Size = new System.Drawing.Size(52, 19);
            this.smsCk.TabIndex = 64;
            // 
            // esclusoCk
            // 
            this.esclusoCk.Location = new System.Drawing.Point(128, 57);
            this.esclusoCk.MenuManager = this.ribbon;
            this.esclusoCk.Name = "esclusoCk";
            this.esclusoCk.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.esclusoCk.Properties.Appearance.Options.UseFont = true;
            this.esclusoCk.Properties.Caption = "Escluso dalle seguenti attività promozionali: ";
            this.esclusoCk.Size = new System.Drawing.Size(262, 19);
            this.esclusoCk.TabIndex = 63;
            this.esclusoCk.Click += new System.EventHandler(this.esclusoCk_Click);
            // 
            // tipologiaCliente
            // 
            this.tipologiaCliente.Location = new System.Drawing.Point(128, 26);
            this.tipologiaCliente.MenuManager = this.ribbon;
            this.tipologiaCliente.Name = "tipologiaCliente";
            this.tipologiaCliente.Properties.Columns = 2;
            this.tipologiaCliente.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Privato"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Azienda")});
            this.tipologiaCliente.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tipologiaCliente.Size = new System.Drawing.Size(133, 22);
            this.tipologiaCliente.TabIndex = 62;
            this.tipologiaCliente.SelectedIndexChanged += new System.EventHandler(this.tipologiaCliente_SelectedIndexChanged);
            this.tipologiaCliente.Click += new System.EventHandler(this.tipologiaCliente_Click);
            // 
            // labelControl34
            // 
            this.labelControl34.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl34.Appearance.Options.UseFont = true;
            this.labelControl34.Location = new System.Drawing.Point(33, 30);
            this.labelControl34.Name = "labelControl34";
            this.labelControl34.Size = new System.Drawing.Size(89, 14);
            this.labelControl34.TabIndex = 56;
            this.labelControl34.Text = "Tipologia Cliente";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(425, 185);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 14);
            this.labelControl6.TabIndex = 55;
            this.labelControl6.Text = "Partita Iva";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(48, 185);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(74, 14);
            this.labelControl5.TabIndex = 54;
            this.labelControl5.Text = "Codice Fiscale";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(425, 153);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(55, 14);
            this.labelControl4.TabIndex = 53;
            this.labelControl4.Text = "Referente";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(38, 152);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(84, 14);
            this.labelControl3.TabIndex = 52;
            this.labelControl3.Text = "Ragione Sociale";
            // 
            // rag_soc_txt
            // 
            this.rag_soc_txt.Enabled = false;
            this.rag_soc_txt.Location = new System.Drawing.Point(128, 149);
            this.rag_soc_txt.Name = "rag_soc_txt";
            this.rag_soc_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rag_soc_txt.Properties.Appearance.Options.UseFont = true;
            this.rag_soc_txt.Properties.MaxLength = 60;
            this.rag_soc_txt.Size = new System.Drawing.Size(250, 22);
            this.rag_soc_txt.TabIndex = 5;
            this.rag_soc_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rag_soc_txt_KeyDown);
            // 
            // rap_txt
            // 
            this.rap_txt.Enabled = false;
            this.rap_txt.Location = new System.Drawing.Point(486, 149);
            this.rap_txt.Name = "rap_txt";
            this.rap_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rap_txt.Properties.Appearance.Options.UseFont = true;
            this.rap_txt.Size = new System.Drawing.Size(250, 22);
            this.rap_txt.TabIndex = 6;
            this.rap_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rap_txt_KeyDown);
            // 
            // cf_txt
            // 
            this.cf_txt.Location = new System.Drawing.Point(128, 182);
            this.cf_txt.Name = "cf_txt";
            this.cf_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cf_txt.Properties.Appearance.Options.UseFont = true;
            this.cf_txt.Properties.MaxLength = 16;
            this.cf_txt.Size = new System.Drawing.Size(250, 22);
            this.cf_txt.TabIndex = 7;
            this.cf_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.cf_txt_MouseClick);
            this.cf_txt.Enter += new System.EventHandler(this.cf_txt_Enter);
            this.cf_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cf_txt_KeyDown);
            // 
            // piva_txt
            // 
            this.piva_txt.Enabled = false;
            this.piva_txt.Location = new System.Drawing.Point(486, 182);
            this.piva_txt.Name = "piva_txt";
            this.piva_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.piva_txt.Properties.Appearance.Options.UseFont = true;
            this.piva_txt.Properties.MaxLength = 12;
            this.piva_txt.Size = new System.Drawing.Size(250, 22);
            this.piva_txt.TabIndex = 8;
            this.piva_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.piva_txt_KeyPress_1);
            this.piva_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.piva_txt_KeyDown);
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(436, 399);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(44, 14);
            this.labelControl23.TabIndex = 45;
            this.labelControl23.Text = "Modalità";
            // 
            // combomod
            // 
            this.combomod.EditValue = "Seleziona...";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
