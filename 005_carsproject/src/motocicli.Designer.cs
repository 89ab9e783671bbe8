namespace carsproject
{
    // Designer part of motocicli: the controls its pieces use, laid out like Veicoli1, wired to the handlers that carry the logic.
    public partial class motocicli
    {
        private Form11 form;
        private string server;
        private dati dati;
        /// <summary>
        /// 0 means no bike is loaded; CercaMoto sets it before popola.
        /// </summary>
        public int id_moto = 0;
        private int id_agente, id_cliente, id_marca, id_modello, id_sede, id_tipol, id_ub, vecchio_pub;
        private bool carica, updateweb, open, openm;
        private global::System.Drawing.Bitmap foto;
        private byte[] arrImage, arrImage1, arrImage2, arrImageNull, arrdoc3;
        private string str_foto, str_foto1, str_foto2;
        private global::System.IO.FileStream filestrem;
        private carica_foto CaricaFoto;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton cerca;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton salva_btn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton sposta_btn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton close_btn;
        private System.Windows.Forms.ToolStripButton stampa_btn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton stampaDocumentiBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton clienti;
        private System.Windows.Forms.ToolStripButton svuota;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton wordBtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton eliminaMotoBtn;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox targa_txt;
        private System.Windows.Forms.CheckBox checkst;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox marca_txt;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox modello_txt;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.TextBox descrizione_txt;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.ComboBox categoria_cb;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox tipologia_c;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox cilindrata_txt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox cavalli_txt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox tempi_cb;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cambio_txt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox marce_cb;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox alimentazion_c;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox colore_txt;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox km_txt;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.ComboBox mesi_cb;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.TextBox anno_txt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox prezzomin_txt;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox prezzomax_txt;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker data_acquisizione;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker data_sosp_bollo;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox pubblico_cb;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.CheckBox app_cb;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox c_vendita_cb;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox prezzo_p_txt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox cliente_txt;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox stato_txt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.CheckBox udpateweb_cb;
        private System.Windows.Forms.CheckedListBox ListOptionals;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.TextBox newopt_txt;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox insede_cb;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.CheckBox da_prop_cb;
        private System.Windows.Forms.Label label34;
        public System.Windows.Forms.TextBox via_txt;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.TextBox citta_txt;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.TextBox cap_txt;
        private System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox pr_txt;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox reg_txt;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.TextBox desc_txt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button elimina1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button elimina2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Button elimina3;
        private System.Windows.Forms.PictureBox pictureBoxtest;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton allegaBtn;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton apriDocumentoBtn;
        private DevExpress.XtraEditors.LabelControl labelControl36;
        public System.Windows.Forms.ListView listView1;
        private DevExpress.DXCore.Controls.XtraEditors.SimpleButton eliminaDocumentoBtn;
        private System.Windows.Forms.ColumnHeader descrizioneColumnHeader;
        private System.Windows.Forms.ColumnHeader dimColumnHeader;
        private System.Windows.Forms.ColumnHeader pathColumnHeader;

        void InitializeComponent()
        {
            this.ribbon = new global::DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonStatusBar = new global::DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new global::DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new global::DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new global::DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new global::DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new global::DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new global::DevExpress.XtraTab.XtraTabPage();
            this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.cerca = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.salva_btn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.sposta_btn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.close_btn = new global::System.Windows.Forms.ToolStripButton();
            this.stampa_btn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.stampaDocumentiBtn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.clienti = new global::System.Windows.Forms.ToolStripButton();
            this.svuota = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.wordBtn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new global::System.Windows.Forms.ToolStripSeparator();
            this.eliminaMotoBtn = new global::System.Windows.Forms.ToolStripButton();
            this.label15 = new global::System.Windows.Forms.Label();
            this.targa_txt = new global::System.Windows.Forms.TextBox();
            this.checkst = new global::System.Windows.Forms.CheckBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.marca_txt = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.modello_txt = new global::System.Windows.Forms.TextBox();
            this.label36 = new global::System.Windows.Forms.Label();
            this.descrizione_txt = new global::System.Windows.Forms.TextBox();
            this.label26 = new global::System.Windows.Forms.Label();
            this.categoria_cb = new global::System.Windows.Forms.ComboBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tipologia_c = new global::System.Windows.Forms.ComboBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.cilindrata_txt = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.cavalli_txt = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.tempi_cb = new global::System.Windows.Forms.ComboBox();
            this.label16 = new global::System.Windows.Forms.Label();
            this.cambio_txt = new global::System.Windows.Forms.ComboBox();
            this.label22 = new global::System.Windows.Forms.Label();
            this.marce_cb = new global::System.Windows.Forms.ComboBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.alimentazion_c = new global::System.Windows.Forms.ComboBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.colore_txt = new global::System.Windows.Forms.TextBox();
            this.label10 = new global::System.Windows.Forms.Label();
            this.km_txt = new global::System.Windows.Forms.TextBox();
            this.label17 = new global::System.Windows.Forms.Label();
            this.mesi_cb = new global::System.Windows.Forms.ComboBox();
            this.label30 = new global::System.Windows.Forms.Label();
            this.anno_txt = new global::System.Windows.Forms.TextBox();
            this.label11 = new global::System.Windows.Forms.Label();
            this.prezzomin_txt = new global::System.Windows.Forms.TextBox();
            this.label27 = new global::System.Windows.Forms.Label();
            this.label12 = new global::System.Windows.Forms.Label();
            this.prezzomax_txt = new global::System.Windows.Forms.TextBox();
            this.label28 = new global::System.Windows.Forms.Label();
            this.label24 = new global::System.Windows.Forms.Label();
            this.data_acquisizione = new global::System.Windows.Forms.DateTimePicker();
            this.label25 = new global::System.Windows.Forms.Label();
            this.data_sosp_bollo = new global::System.Windows.Forms.DateTimePicker();
            this.label18 = new global::System.Windows.Forms.Label();
            this.pubblico_cb = new global::System.Windows.Forms.CheckBox();
            this.label35 = new global::System.Windows.Forms.Label();
            this.app_cb = new global::System.Windows.Forms.CheckBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.c_vendita_cb = new global::System.Windows.Forms.CheckBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.prezzo_p_txt = new global::System.Windows.Forms.TextBox();
            this.label13 = new global::System.Windows.Forms.Label();
            this.label7 = new global::System.Windows.Forms.Label();
            this.cliente_txt = new global::System.Windows.Forms.TextBox();
            this.label21 = new global::System.Windows.Forms.Label();
            this.stato_txt = new global::System.Windows.Forms.TextBox();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.label37 = new global::System.Windows.Forms.Label();
            this.label38 = new global::System.Windows.Forms.Label();
            this.label39 = new global::System.Windows.Forms.Label();
            this.label40 = new global::System.Windows.Forms.Label();
            this.udpateweb_cb = new global::System.Windows.Forms.CheckBox();
            this.ListOptionals = new global::System.Windows.Forms.CheckedListBox();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.newopt_txt = new global::System.Windows.Forms.TextBox();
            this.button8 = new global::System.Windows.Forms.Button();
            this.button9 = new global::System.Windows.Forms.Button();
            this.label23 = new global::System.Windows.Forms.Label();
            this.insede_cb = new global::System.Windows.Forms.CheckBox();
            this.label29 = new global::System.Windows.Forms.Label();
            this.da_prop_cb = new global::System.Windows.Forms.CheckBox();
            this.label34 = new global::System.Windows.Forms.Label();
            this.via_txt = new global::System.Windows.Forms.TextBox();
            this.label33 = new global::System.Windows.Forms.Label();
            this.citta_txt = new global::System.Windows.Forms.TextBox();
            this.label32 = new global::System.Windows.Forms.Label();
            this.cap_txt = new global::System.Windows.Forms.TextBox();
            this.label31 = new global::System.Windows.Forms.Label();
            this.pr_txt = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.reg_txt = new global::System.Windows.Forms.TextBox();
            this.label41 = new global::System.Windows.Forms.Label();
            this.desc_txt = new global::System.Windows.Forms.TextBox();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.button1 = new global::System.Windows.Forms.Button();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.elimina1 = new global::System.Windows.Forms.Button();
            this.button2 = new global::System.Windows.Forms.Button();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.elimina2 = new global::System.Windows.Forms.Button();
            this.button3 = new global::System.Windows.Forms.Button();
            this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
            this.elimina3 = new global::System.Windows.Forms.Button();
            this.pictureBoxtest = new global::System.Windows.Forms.PictureBox();
            this.allegaBtn = new global::DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.apriDocumentoBtn = new global::DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.labelControl36 = new global::DevExpress.XtraEditors.LabelControl();
            this.listView1 = new global::System.Windows.Forms.ListView();
            this.eliminaDocumentoBtn = new global::DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.descrizioneColumnHeader = new global::System.Windows.Forms.ColumnHeader();
            this.dimColumnHeader = new global::System.Windows.Forms.ColumnHeader();
            this.pathColumnHeader = new global::System.Windows.Forms.ColumnHeader();
            ((global::System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Location = new global::System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new global::System.Drawing.Size(984, 52);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new global::System.Drawing.Point(0, 626);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new global::System.Drawing.Size(984, 23);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = global::DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.xtraTabControl1);
            this.clientPanel.Controls.Add(this.toolStrip1);
            this.clientPanel.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new global::System.Drawing.Point(0, 52);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new global::System.Drawing.Size(984, 574);
            this.clientPanel.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Location = new global::System.Drawing.Point(0, 55);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new global::System.Drawing.Size(984, 519);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl1.Click += new global::System.EventHandler(this.xtraTabControl1_Click);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.label15);
            this.xtraTabPage1.Controls.Add(this.targa_txt);
            this.xtraTabPage1.Controls.Add(this.checkst);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.marca_txt);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.modello_txt);
            this.xtraTabPage1.Controls.Add(this.label36);
            this.xtraTabPage1.Controls.Add(this.descrizione_txt);
            this.xtraTabPage1.Controls.Add(this.label26);
            this.xtraTabPage1.Controls.Add(this.categoria_cb);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.tipologia_c);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.cilindrata_txt);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.cavalli_txt);
            this.xtraTabPage1.Controls.Add(this.label9);
            this.xtraTabPage1.Controls.Add(this.tempi_cb);
            this.xtraTabPage1.Controls.Add(this.label16);
            this.xtraTabPage1.Controls.Add(this.cambio_txt);
            this.xtraTabPage1.Controls.Add(this.label22);
            this.xtraTabPage1.Controls.Add(this.marce_cb);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.alimentazion_c);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.colore_txt);
            this.xtraTabPage1.Controls.Add(this.label10);
            this.xtraTabPage1.Controls.Add(this.km_txt);
            this.xtraTabPage1.Controls.Add(this.label17);
            this.xtraTabPage1.Controls.Add(this.mesi_cb);
            this.xtraTabPage1.Controls.Add(this.label30);
            this.xtraTabPage1.Controls.Add(this.anno_txt);
            this.xtraTabPage1.Controls.Add(this.label11);
            this.xtraTabPage1.Controls.Add(this.prezzomin_txt);
            this.xtraTabPage1.Controls.Add(this.label27);
            this.xtraTabPage1.Controls.Add(this.label12);
            this.xtraTabPage1.Controls.Add(this.prezzomax_txt);
            this.xtraTabPage1.Controls.Add(this.label28);
            this.xtraTabPage1.Controls.Add(this.label24);
            this.xtraTabPage1.Controls.Add(this.data_acquisizione);
            this.xtraTabPage1.Controls.Add(this.label25);
            this.xtraTabPage1.Controls.Add(this.data_sosp_bollo);
            this.xtraTabPage1.Controls.Add(this.label18);
            this.xtraTabPage1.Controls.Add(this.pubblico_cb);
            this.xtraTabPage1.Controls.Add(this.label35);
            this.xtraTabPage1.Controls.Add(this.app_cb);
            this.xtraTabPage1.Controls.Add(this.label19);
            this.xtraTabPage1.Controls.Add(this.c_vendita_cb);
            this.xtraTabPage1.Controls.Add(this.label20);
            this.xtraTabPage1.Controls.Add(this.prezzo_p_txt);
            this.xtraTabPage1.Controls.Add(this.label13);
            this.xtraTabPage1.Controls.Add(this.label7);
            this.xtraTabPage1.Controls.Add(this.cliente_txt);
            this.xtraTabPage1.Controls.Add(this.label21);
            this.xtraTabPage1.Controls.Add(this.stato_txt);
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new global::System.Drawing.Size(977, 489);
            this.xtraTabPage1.Text = "Anagrafica Motociclo";
            this.xtraTabPage1.Paint += new global::System.Windows.Forms.PaintEventHandler(this.xtraTabPage1_Paint);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.ListOptionals);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.newopt_txt);
            this.xtraTabPage2.Controls.Add(this.button8);
            this.xtraTabPage2.Controls.Add(this.button9);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new global::System.Drawing.Size(977, 489);
            this.xtraTabPage2.Text = "Optionals";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.label23);
            this.xtraTabPage3.Controls.Add(this.insede_cb);
            this.xtraTabPage3.Controls.Add(this.label29);
            this.xtraTabPage3.Controls.Add(this.da_prop_cb);
            this.xtraTabPage3.Controls.Add(this.label34);
            this.xtraTabPage3.Controls.Add(this.via_txt);
            this.xtraTabPage3.Controls.Add(this.label33);
            this.xtraTabPage3.Controls.Add(this.citta_txt);
            this.xtraTabPage3.Controls.Add(this.label32);
            this.xtraTabPage3.Controls.Add(this.cap_txt);
            this.xtraTabPage3.Controls.Add(this.label31);
            this.xtraTabPage3.Controls.Add(this.pr_txt);
            this.xtraTabPage3.Controls.Add(this.label14);
            this.xtraTabPage3.Controls.Add(this.reg_txt);
            this.xtraTabPage3.Controls.Add(this.label41);
            this.xtraTabPage3.Controls.Add(this.desc_txt);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new global::System.Drawing.Size(977, 489);
            this.xtraTabPage3.Text = "Ubicazione Motociclo";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.groupBox1);
            this.xtraTabPage4.Controls.Add(this.pictureBoxtest);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new global::System.Drawing.Size(977, 489);
            this.xtraTabPage4.Text = "Carica Foto";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.allegaBtn);
            this.xtraTabPage5.Controls.Add(this.apriDocumentoBtn);
            this.xtraTabPage5.Controls.Add(this.labelControl36);
            this.xtraTabPage5.Controls.Add(this.listView1);
            this.xtraTabPage5.Controls.Add(this.eliminaDocumentoBtn);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new global::System.Drawing.Size(977, 489);
            this.xtraTabPage5.Text = "Documenti Allegati";
            this.xtraTabPage5.Enter += new global::System.EventHandler(this.xtraTabPage5_Enter);
            // 
            // label15
            // 
            this.label15.Location = new global::System.Drawing.Point(97, 18);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(45, 16);
            this.label15.Text = "Targa";
            this.label15.Click += new global::System.EventHandler(this.label15_Click);
            // 
            // targa_txt
            // 
            this.targa_txt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.targa_txt.MaxLength = 10;
            this.targa_txt.Location = new global::System.Drawing.Point(148, 15);
            this.targa_txt.Name = "targa_txt";
            this.targa_txt.Size = new global::System.Drawing.Size(110, 22);
            this.targa_txt.TabIndex = 0;
            this.targa_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.targa_txt_KeyDown);
            this.targa_txt.Leave += new global::System.EventHandler(this.targa_txt_Leave);
            // 
            // checkst
            // 
            this.checkst.Location = new global::System.Drawing.Point(271, 18);
            this.checkst.Name = "checkst";
            this.checkst.Size = new global::System.Drawing.Size(200, 20);
            this.checkst.TabIndex = 1;
            this.checkst.Text = "Targa straniera / senza targa";
            // 
            // label1
            // 
            this.label1.Location = new global::System.Drawing.Point(96, 44);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(45, 16);
            this.label1.Text = "Marca";
            // 
            // marca_txt
            // 
            this.marca_txt.Location = new global::System.Drawing.Point(148, 41);
            this.marca_txt.Name = "marca_txt";
            this.marca_txt.Size = new global::System.Drawing.Size(215, 22);
            this.marca_txt.TabIndex = 2;
            this.marca_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.marca_txt_KeyDown);
            this.marca_txt.Enter += new global::System.EventHandler(this.marca_txt_Enter);
            this.marca_txt.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.marca_txt_MouseClick);
            // 
            // label2
            // 
            this.label2.Location = new global::System.Drawing.Point(390, 44);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(55, 16);
            this.label2.Text = "Modello";
            // 
            // modello_txt
            // 
            this.modello_txt.Location = new global::System.Drawing.Point(453, 41);
            this.modello_txt.Name = "modello_txt";
            this.modello_txt.Size = new global::System.Drawing.Size(215, 22);
            this.modello_txt.TabIndex = 3;
            this.modello_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.modello_txt_KeyDown);
            this.modello_txt.Enter += new global::System.EventHandler(this.modello_txt_Enter);
            this.modello_txt.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.modello_txt_MouseClick);
            // 
            // label36
            // 
            this.label36.Location = new global::System.Drawing.Point(63, 71);
            this.label36.Name = "label36";
            this.label36.Size = new global::System.Drawing.Size(80, 16);
            this.label36.Text = "Descrizione";
            this.label36.Click += new global::System.EventHandler(this.label36_Click);
            // 
            // descrizione_txt
            // 
            this.descrizione_txt.Location = new global::System.Drawing.Point(148, 68);
            this.descrizione_txt.Name = "descrizione_txt";
            this.descrizione_txt.Size = new global::System.Drawing.Size(520, 22);
            this.descrizione_txt.TabIndex = 4;
            this.descrizione_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.descrizione_txt_KeyDown);
            // 
            // label26
            // 
            this.label26.Location = new global::System.Drawing.Point(75, 98);
            this.label26.Name = "label26";
            this.label26.Size = new global::System.Drawing.Size(70, 16);
            this.label26.Text = "Categoria";
            // 
            // categoria_cb
            // 
            this.categoria_cb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoria_cb.ForeColor = global::System.Drawing.Color.DarkGray;
            this.categoria_cb.Items.AddRange(new object[] { "MC - MOTOCICLO", "MM - MOTOCARRO", "MP - MOTOVEICOLO PROMISCUO", "MS - MOTOVEICOLO", "MZ - MOTOCICLO CON CARROZZETTA", "QC - QUADRICICLO", "QS - QUADRICICLO", "CM - CICLOMOTORE" });
            this.categoria_cb.Location = new global::System.Drawing.Point(148, 94);
            this.categoria_cb.Name = "categoria_cb";
            this.categoria_cb.Size = new global::System.Drawing.Size(215, 24);
            this.categoria_cb.TabIndex = 5;
            this.categoria_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.categoria_cb_KeyDown);
            this.categoria_cb.Enter += new global::System.EventHandler(this.categoria_cb_Enter);
            this.categoria_cb.Leave += new global::System.EventHandler(this.categoria_cb_Leave);
            this.categoria_cb.SelectedIndexChanged += new global::System.EventHandler(this.categoria_cb_SelectedIndexChanged_1);
            // 
            // label5
            // 
            this.label5.Location = new global::System.Drawing.Point(76, 127);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(70, 16);
            this.label5.Text = "Tipologia";
            // 
            // tipologia_c
            // 
            this.tipologia_c.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipologia_c.ForeColor = global::System.Drawing.Color.DarkGray;
            this.tipologia_c.Location = new global::System.Drawing.Point(148, 123);
            this.tipologia_c.Name = "tipologia_c";
            this.tipologia_c.Size = new global::System.Drawing.Size(215, 24);
            this.tipologia_c.TabIndex = 6;
            this.tipologia_c.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.tipologia_c_KeyDown);
            this.tipologia_c.Enter += new global::System.EventHandler(this.tipologia_c_Enter);
            this.tipologia_c.Leave += new global::System.EventHandler(this.tipologia_c_Leave);
            this.tipologia_c.SelectedIndexChanged += new global::System.EventHandler(this.tipologia_c_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Location = new global::System.Drawing.Point(78, 154);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(70, 16);
            this.label3.Text = "Cilindrata";
            // 
            // cilindrata_txt
            // 
            this.cilindrata_txt.MaxLength = 5;
            this.cilindrata_txt.Location = new global::System.Drawing.Point(148, 151);
            this.cilindrata_txt.Name = "cilindrata_txt";
            this.cilindrata_txt.Size = new global::System.Drawing.Size(65, 22);
            this.cilindrata_txt.TabIndex = 7;
            this.cilindrata_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cilindrata_txt_KeyDown);
            this.cilindrata_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cilindrata_txt_KeyPress);
            // 
            // label4
            // 
            this.label4.Location = new global::System.Drawing.Point(219, 154);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(50, 16);
            this.label4.Text = "Cavalli";
            // 
            // cavalli_txt
            // 
            this.cavalli_txt.MaxLength = 4;
            this.cavalli_txt.Location = new global::System.Drawing.Point(274, 151);
            this.cavalli_txt.Name = "cavalli_txt";
            this.cavalli_txt.Size = new global::System.Drawing.Size(89, 22);
            this.cavalli_txt.TabIndex = 8;
            this.cavalli_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cavalli_txt_KeyDown);
            this.cavalli_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cavalli_txt_KeyPress);
            this.cavalli_txt.TextChanged += new global::System.EventHandler(this.cavalli_txt_TextChanged);
            // 
            // label9
            // 
            this.label9.Location = new global::System.Drawing.Point(441, 127);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(45, 16);
            this.label9.Text = "Tempi";
            // 
            // tempi_cb
            // 
            this.tempi_cb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tempi_cb.Items.AddRange(new object[] { "2", "4" });
            this.tempi_cb.Location = new global::System.Drawing.Point(492, 123);
            this.tempi_cb.Name = "tempi_cb";
            this.tempi_cb.Size = new global::System.Drawing.Size(66, 24);
            this.tempi_cb.TabIndex = 9;
            this.tempi_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.tempi_cb_KeyDown);
            // 
            // label16
            // 
            this.label16.Location = new global::System.Drawing.Point(430, 154);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(55, 16);
            this.label16.Text = "Cambio";
            // 
            // cambio_txt
            // 
            this.cambio_txt.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cambio_txt.ForeColor = global::System.Drawing.Color.DarkGray;
            this.cambio_txt.Items.AddRange(new object[] { "Manuale", "Automatico", "Semiautomatico" });
            this.cambio_txt.Location = new global::System.Drawing.Point(492, 150);
            this.cambio_txt.Name = "cambio_txt";
            this.cambio_txt.Size = new global::System.Drawing.Size(120, 24);
            this.cambio_txt.TabIndex = 10;
            this.cambio_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cambio_txt_KeyDown);
            this.cambio_txt.Enter += new global::System.EventHandler(this.cambio_txt_Enter);
            this.cambio_txt.Leave += new global::System.EventHandler(this.cambio_txt_Leave);
            this.cambio_txt.SelectedIndexChanged += new global::System.EventHandler(this.cambio_txt_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.Location = new global::System.Drawing.Point(623, 154);
            this.label22.Name = "label22";
            this.label22.Size = new global::System.Drawing.Size(45, 16);
            this.label22.Text = "Marce";
            // 
            // marce_cb
            // 
            this.marce_cb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.marce_cb.Enabled = false;
            this.marce_cb.Items.AddRange(new object[] { "4", "5", "6", "7" });
            this.marce_cb.Location = new global::System.Drawing.Point(672, 150);
            this.marce_cb.Name = "marce_cb";
            this.marce_cb.Size = new global::System.Drawing.Size(50, 24);
            this.marce_cb.TabIndex = 11;
            this.marce_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.marce_cb_KeyDown);
            this.marce_cb.SelectedIndexChanged += new global::System.EventHandler(this.marce_cb_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new global::System.Drawing.Point(50, 182);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(95, 16);
            this.label6.Text = "Alimentazione";
            // 
            // alimentazion_c
            // 
            this.alimentazion_c.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alimentazion_c.ForeColor = global::System.Drawing.Color.DarkGray;
            this.alimentazion_c.Items.AddRange(new object[] { "Benzina", "Miscela", "Diesel", "Elettrica" });
            this.alimentazion_c.Location = new global::System.Drawing.Point(148, 178);
            this.alimentazion_c.Name = "alimentazion_c";
            this.alimentazion_c.Size = new global::System.Drawing.Size(215, 24);
            this.alimentazion_c.TabIndex = 12;
            this.alimentazion_c.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.alimentazion_c_KeyDown);
            this.alimentazion_c.Enter += new global::System.EventHandler(this.alimentazion_c_Enter);
            this.alimentazion_c.Leave += new global::System.EventHandler(this.alimentazion_c_Leave);
            // 
            // label8
            // 
            this.label8.Location = new global::System.Drawing.Point(441, 182);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(45, 16);
            this.label8.Text = "Colore";
            // 
            // colore_txt
            // 
            this.colore_txt.Location = new global::System.Drawing.Point(492, 179);
            this.colore_txt.Name = "colore_txt";
            this.colore_txt.Size = new global::System.Drawing.Size(176, 22);
            this.colore_txt.TabIndex = 13;
            this.colore_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.colore_txt_KeyDown);
            this.colore_txt.Enter += new global::System.EventHandler(this.colore_txt_Enter);
            // 
            // label10
            // 
            this.label10.Location = new global::System.Drawing.Point(63, 209);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(80, 16);
            this.label10.Text = "Km percorsi";
            // 
            // km_txt
            // 
            this.km_txt.Location = new global::System.Drawing.Point(148, 206);
            this.km_txt.Name = "km_txt";
            this.km_txt.Size = new global::System.Drawing.Size(110, 22);
            this.km_txt.TabIndex = 14;
            this.km_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.km_txt_KeyDown);
            this.km_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.km_txt_KeyPress);
            // 
            // label17
            // 
            this.label17.Location = new global::System.Drawing.Point(380, 209);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(110, 16);
            this.label17.Text = "Immatricolazione";
            // 
            // mesi_cb
            // 
            this.mesi_cb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mesi_cb.MaxDropDownItems = 13;
            this.mesi_cb.Items.AddRange(new object[] { "Gennaio", "Febbraio", "Marzo", "Aprile", "Maggio", "Giugno", "Luglio", "Agosto", "Settembre", "Ottobre", "Novembre", "Dicembre" });
            this.mesi_cb.Location = new global::System.Drawing.Point(492, 206);
            this.mesi_cb.Name = "mesi_cb";
            this.mesi_cb.Size = new global::System.Drawing.Size(95, 24);
            this.mesi_cb.TabIndex = 15;
            this.mesi_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.mesi_cb_KeyDown);
            this.mesi_cb.MouseDown += new global::System.Windows.Forms.MouseEventHandler(this.mesi_cb_MouseDown);
            this.mesi_cb.SelectedIndexChanged += new global::System.EventHandler(this.mesi_cb_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.Location = new global::System.Drawing.Point(589, 210);
            this.label30.Name = "label30";
            this.label30.Size = new global::System.Drawing.Size(12, 16);
            this.label30.Text = "/";
            // 
            // anno_txt
            // 
            this.anno_txt.MaxLength = 4;
            this.anno_txt.Location = new global::System.Drawing.Point(608, 206);
            this.anno_txt.Name = "anno_txt";
            this.anno_txt.Size = new global::System.Drawing.Size(60, 22);
            this.anno_txt.TabIndex = 16;
            this.anno_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.anno_txt_KeyDown);
            this.anno_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.anno_txt_KeyPress);
            // 
            // label11
            // 
            this.label11.Location = new global::System.Drawing.Point(69, 235);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(75, 16);
            this.label11.Text = "Prezzo Min";
            // 
            // prezzomin_txt
            // 
            this.prezzomin_txt.Location = new global::System.Drawing.Point(148, 232);
            this.prezzomin_txt.Name = "prezzomin_txt";
            this.prezzomin_txt.Size = new global::System.Drawing.Size(195, 22);
            this.prezzomin_txt.TabIndex = 17;
            this.prezzomin_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.prezzomin_txt_KeyDown);
            this.prezzomin_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.prezzomin_txt_KeyPress);
            this.prezzomin_txt.Enter += new global::System.EventHandler(this.prezzomin_txt_Enter);
            // 
            // label27
            // 
            this.label27.Location = new global::System.Drawing.Point(346, 235);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(15, 16);
            this.label27.Text = "€";
            // 
            // label12
            // 
            this.label12.Location = new global::System.Drawing.Point(373, 235);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(115, 16);
            this.label12.Text = "Prezzo Max / Web";
            // 
            // prezzomax_txt
            // 
            this.prezzomax_txt.Location = new global::System.Drawing.Point(492, 232);
            this.prezzomax_txt.Name = "prezzomax_txt";
            this.prezzomax_txt.Size = new global::System.Drawing.Size(195, 22);
            this.prezzomax_txt.TabIndex = 18;
            this.prezzomax_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.prezzomax_txt_KeyDown);
            this.prezzomax_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.prezzomax_txt_KeyPress);
            this.prezzomax_txt.Enter += new global::System.EventHandler(this.prezzomax_txt_Enter);
            // 
            // label28
            // 
            this.label28.Location = new global::System.Drawing.Point(691, 235);
            this.label28.Name = "label28";
            this.label28.Size = new global::System.Drawing.Size(15, 16);
            this.label28.Text = "€";
            // 
            // label24
            // 
            this.label24.Location = new global::System.Drawing.Point(26, 263);
            this.label24.Name = "label24";
            this.label24.Size = new global::System.Drawing.Size(120, 16);
            this.label24.Text = "Data Acquisizione";
            // 
            // data_acquisizione
            // 
            this.data_acquisizione.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_acquisizione.Location = new global::System.Drawing.Point(148, 260);
            this.data_acquisizione.Name = "data_acquisizione";
            this.data_acquisizione.Size = new global::System.Drawing.Size(215, 22);
            this.data_acquisizione.TabIndex = 19;
            this.data_acquisizione.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.data_acqusizione_KeyDown);
            // 
            // label25
            // 
            this.label25.Location = new global::System.Drawing.Point(380, 263);
            this.label25.Name = "label25";
            this.label25.Size = new global::System.Drawing.Size(110, 16);
            this.label25.Text = "Data Sosp. Bollo";
            // 
            // data_sosp_bollo
            // 
            this.data_sosp_bollo.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_sosp_bollo.Location = new global::System.Drawing.Point(492, 260);
            this.data_sosp_bollo.Name = "data_sosp_bollo";
            this.data_sosp_bollo.Size = new global::System.Drawing.Size(195, 22);
            this.data_sosp_bollo.TabIndex = 20;
            this.data_sosp_bollo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.data_sosp_bollo_KeyDown);
            // 
            // label18
            // 
            this.label18.Location = new global::System.Drawing.Point(17, 290);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(125, 16);
            this.label18.Text = "Pubblica sul web";
            // 
            // pubblico_cb
            // 
            this.pubblico_cb.Location = new global::System.Drawing.Point(148, 291);
            this.pubblico_cb.Name = "pubblico_cb";
            this.pubblico_cb.Size = new global::System.Drawing.Size(15, 14);
            this.pubblico_cb.TabIndex = 21;
            this.pubblico_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.pubblico_cb_KeyDown);
            this.pubblico_cb.CheckedChanged += new global::System.EventHandler(this.publico_cb_CheckedChanged);
            // 
            // label35
            // 
            this.label35.Location = new global::System.Drawing.Point(196, 290);
            this.label35.Name = "label35";
            this.label35.Size = new global::System.Drawing.Size(235, 16);
            this.label35.Text = "Visionabile solo previo appuntamento";
            this.label35.Click += new global::System.EventHandler(this.label35_Click);
            // 
            // app_cb
            // 
            this.app_cb.Enabled = false;
            this.app_cb.Location = new global::System.Drawing.Point(436, 291);
            this.app_cb.Name = "app_cb";
            this.app_cb.Size = new global::System.Drawing.Size(15, 14);
            this.app_cb.TabIndex = 22;
            this.app_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.app_cb_KeyDown);
            this.app_cb.CheckedChanged += new global::System.EventHandler(this.app_cb_CheckedChanged);
            // 
            // label19
            // 
            this.label19.Location = new global::System.Drawing.Point(50, 316);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(95, 16);
            this.label19.Text = "Conto Vendita";
            // 
            // c_vendita_cb
            // 
            this.c_vendita_cb.Location = new global::System.Drawing.Point(148, 317);
            this.c_vendita_cb.Name = "c_vendita_cb";
            this.c_vendita_cb.Size = new global::System.Drawing.Size(15, 14);
            this.c_vendita_cb.TabIndex = 23;
            this.c_vendita_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.c_vendita_cb_KeyDown);
            this.c_vendita_cb.CheckedChanged += new global::System.EventHandler(this.c_vendita_cb_CheckedChanged);
            // 
            // label20
            // 
            this.label20.Location = new global::System.Drawing.Point(196, 316);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(95, 16);
            this.label20.Text = "Prezzo Pattuito";
            // 
            // prezzo_p_txt
            // 
            this.prezzo_p_txt.Enabled = false;
            this.prezzo_p_txt.Location = new global::System.Drawing.Point(295, 313);
            this.prezzo_p_txt.Name = "prezzo_p_txt";
            this.prezzo_p_txt.Size = new global::System.Drawing.Size(195, 22);
            this.prezzo_p_txt.TabIndex = 24;
            this.prezzo_p_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.prezzo_p_txt_KeyDown);
            // 
            // label13
            // 
            this.label13.Location = new global::System.Drawing.Point(495, 316);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(15, 16);
            this.label13.Text = "€";
            // 
            // label7
            // 
            this.label7.Enabled = false;
            this.label7.Location = new global::System.Drawing.Point(12, 344);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(135, 16);
            this.label7.Text = "Cliente (Proprietario)";
            // 
            // cliente_txt
            // 
            this.cliente_txt.Enabled = false;
            this.cliente_txt.Location = new global::System.Drawing.Point(148, 341);
            this.cliente_txt.Name = "cliente_txt";
            this.cliente_txt.Size = new global::System.Drawing.Size(342, 22);
            this.cliente_txt.TabIndex = 25;
            this.cliente_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cliente_txt_KeyDown);
            // 
            // label21
            // 
            this.label21.Location = new global::System.Drawing.Point(32, 369);
            this.label21.Name = "label21";
            this.label21.Size = new global::System.Drawing.Size(115, 16);
            this.label21.Text = "Stato del Motociclo";
            // 
            // stato_txt
            // 
            this.stato_txt.Multiline = true;
            this.stato_txt.Location = new global::System.Drawing.Point(148, 369);
            this.stato_txt.Name = "stato_txt";
            this.stato_txt.Size = new global::System.Drawing.Size(520, 80);
            this.stato_txt.TabIndex = 26;
            this.stato_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.stato_txt_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.udpateweb_cb);
            this.panel1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Visible = false;
            this.panel1.Location = new global::System.Drawing.Point(732, 229);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(220, 150);
            this.panel1.TabIndex = 27;
            this.panel1.Paint += new global::System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label37
            // 
            this.label37.Location = new global::System.Drawing.Point(11, 26);
            this.label37.Name = "label37";
            this.label37.Size = new global::System.Drawing.Size(200, 16);
            this.label37.Text = "Il motociclo è già sincronizzato,";
            // 
            // label38
            // 
            this.label38.Location = new global::System.Drawing.Point(11, 46);
            this.label38.Name = "label38";
            this.label38.Size = new global::System.Drawing.Size(200, 16);
            this.label38.Text = "se si desidera apportare";
            // 
            // label39
            // 
            this.label39.Location = new global::System.Drawing.Point(11, 65);
            this.label39.Name = "label39";
            this.label39.Size = new global::System.Drawing.Size(200, 16);
            this.label39.Text = "le modifiche anche sul web, ";
            // 
            // label40
            // 
            this.label40.Location = new global::System.Drawing.Point(11, 85);
            this.label40.Name = "label40";
            this.label40.Size = new global::System.Drawing.Size(200, 16);
            this.label40.Text = "cliccare su Aggiorna";
            // 
            // udpateweb_cb
            // 
            this.udpateweb_cb.Location = new global::System.Drawing.Point(14, 121);
            this.udpateweb_cb.Name = "udpateweb_cb";
            this.udpateweb_cb.Size = new global::System.Drawing.Size(100, 20);
            this.udpateweb_cb.TabIndex = 28;
            this.udpateweb_cb.Text = "Aggiorna";
            this.udpateweb_cb.CheckedChanged += new global::System.EventHandler(this.udpateweb_cb_CheckedChanged);
            // 
            // ListOptionals
            // 
            this.ListOptionals.CheckOnClick = true;
            this.ListOptionals.FormattingEnabled = true;
            this.ListOptionals.Location = new global::System.Drawing.Point(34, 53);
            this.ListOptionals.Name = "ListOptionals";
            this.ListOptionals.Size = new global::System.Drawing.Size(370, 380);
            this.ListOptionals.TabIndex = 29;
            this.ListOptionals.ItemCheck += new global::System.Windows.Forms.ItemCheckEventHandler(this.ListOptionals_ItemCheck);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new global::System.Drawing.Point(427, 19);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new global::System.Drawing.Size(150, 16);
            this.labelControl4.Text = "Descrizione Optional";
            // 
            // newopt_txt
            // 
            this.newopt_txt.Location = new global::System.Drawing.Point(427, 35);
            this.newopt_txt.Name = "newopt_txt";
            this.newopt_txt.Size = new global::System.Drawing.Size(300, 22);
            this.newopt_txt.TabIndex = 30;
            this.newopt_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.newopt_txt_KeyDown);
            // 
            // button8
            // 
            this.button8.Location = new global::System.Drawing.Point(427, 67);
            this.button8.Name = "button8";
            this.button8.Size = new global::System.Drawing.Size(150, 28);
            this.button8.TabIndex = 31;
            this.button8.Text = "Inserisci Optional";
            this.button8.Click += new global::System.EventHandler(this.button8_Click);
            // 
            // button9
            // 
            this.button9.Location = new global::System.Drawing.Point(427, 104);
            this.button9.Name = "button9";
            this.button9.Size = new global::System.Drawing.Size(150, 28);
            this.button9.TabIndex = 32;
            this.button9.Text = "Elimina Optional";
            this.button9.Click += new global::System.EventHandler(this.button9_Click);
            // 
            // label23
            // 
            this.label23.Location = new global::System.Drawing.Point(47, 30);
            this.label23.Name = "label23";
            this.label23.Size = new global::System.Drawing.Size(90, 16);
            this.label23.Text = "In sede";
            // 
            // insede_cb
            // 
            this.insede_cb.Checked = true;
            this.insede_cb.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.insede_cb.Location = new global::System.Drawing.Point(142, 33);
            this.insede_cb.Name = "insede_cb";
            this.insede_cb.Size = new global::System.Drawing.Size(15, 14);
            this.insede_cb.TabIndex = 33;
            this.insede_cb.CheckedChanged += new global::System.EventHandler(this.insede_cb_CheckedChanged);
            // 
            // label29
            // 
            this.label29.Location = new global::System.Drawing.Point(172, 30);
            this.label29.Name = "label29";
            this.label29.Size = new global::System.Drawing.Size(120, 16);
            this.label29.Text = "Presso proprietario";
            // 
            // da_prop_cb
            // 
            this.da_prop_cb.Enabled = false;
            this.da_prop_cb.Location = new global::System.Drawing.Point(293, 33);
            this.da_prop_cb.Name = "da_prop_cb";
            this.da_prop_cb.Size = new global::System.Drawing.Size(15, 14);
            this.da_prop_cb.TabIndex = 34;
            this.da_prop_cb.CheckedChanged += new global::System.EventHandler(this.da_prop_cb_CheckedChanged);
            // 
            // label34
            // 
            this.label34.Location = new global::System.Drawing.Point(61, 79);
            this.label34.Name = "label34";
            this.label34.Size = new global::System.Drawing.Size(75, 16);
            this.label34.Text = "Indirizzo";
            // 
            // via_txt
            // 
            this.via_txt.Enabled = false;
            this.via_txt.Location = new global::System.Drawing.Point(142, 78);
            this.via_txt.Name = "via_txt";
            this.via_txt.Size = new global::System.Drawing.Size(450, 22);
            this.via_txt.TabIndex = 35;
            this.via_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.via_txt_KeyDown);
            // 
            // label33
            // 
            this.label33.Location = new global::System.Drawing.Point(61, 116);
            this.label33.Name = "label33";
            this.label33.Size = new global::System.Drawing.Size(75, 16);
            this.label33.Text = "Comune";
            // 
            // citta_txt
            // 
            this.citta_txt.Enabled = false;
            this.citta_txt.Location = new global::System.Drawing.Point(142, 114);
            this.citta_txt.Name = "citta_txt";
            this.citta_txt.Size = new global::System.Drawing.Size(270, 22);
            this.citta_txt.TabIndex = 36;
            this.citta_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.citta_txt_KeyDown);
            this.citta_txt.Enter += new global::System.EventHandler(this.citta_txt_Enter);
            this.citta_txt.Click += new global::System.EventHandler(this.citta_txt_Click);
            // 
            // label32
            // 
            this.label32.Location = new global::System.Drawing.Point(426, 116);
            this.label32.Name = "label32";
            this.label32.Size = new global::System.Drawing.Size(35, 16);
            this.label32.Text = "CAP";
            // 
            // cap_txt
            // 
            this.cap_txt.Enabled = false;
            this.cap_txt.Location = new global::System.Drawing.Point(468, 114);
            this.cap_txt.Name = "cap_txt";
            this.cap_txt.Size = new global::System.Drawing.Size(55, 22);
            this.cap_txt.TabIndex = 37;
            this.cap_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cap_txt_KeyDown);
            this.cap_txt.Enter += new global::System.EventHandler(this.cap_txt_Enter);
            // 
            // label31
            // 
            this.label31.Location = new global::System.Drawing.Point(531, 116);
            this.label31.Name = "label31";
            this.label31.Size = new global::System.Drawing.Size(25, 16);
            this.label31.Text = "PR";
            // 
            // pr_txt
            // 
            this.pr_txt.Enabled = false;
            this.pr_txt.Location = new global::System.Drawing.Point(561, 114);
            this.pr_txt.Name = "pr_txt";
            this.pr_txt.Size = new global::System.Drawing.Size(31, 22);
            this.pr_txt.TabIndex = 38;
            this.pr_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.pr_txt_KeyDown);
            // 
            // label14
            // 
            this.label14.Location = new global::System.Drawing.Point(82, 152);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(55, 16);
            this.label14.Text = "Regione";
            // 
            // reg_txt
            // 
            this.reg_txt.Enabled = false;
            this.reg_txt.Location = new global::System.Drawing.Point(142, 150);
            this.reg_txt.Name = "reg_txt";
            this.reg_txt.Size = new global::System.Drawing.Size(270, 22);
            this.reg_txt.TabIndex = 39;
            this.reg_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.reg_txt_KeyDown);
            // 
            // label41
            // 
            this.label41.Location = new global::System.Drawing.Point(61, 182);
            this.label41.Name = "label41";
            this.label41.Size = new global::System.Drawing.Size(75, 16);
            this.label41.Text = "Descrizione";
            // 
            // desc_txt
            // 
            this.desc_txt.Multiline = true;
            this.desc_txt.Enabled = false;
            this.desc_txt.Location = new global::System.Drawing.Point(142, 180);
            this.desc_txt.Name = "desc_txt";
            this.desc_txt.Size = new global::System.Drawing.Size(450, 60);
            this.desc_txt.TabIndex = 40;
            this.desc_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.desc_txt_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.elimina1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.elimina2);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.elimina3);
            this.groupBox1.Location = new global::System.Drawing.Point(15, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(640, 215);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.Text = "Foto";
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(33, 20);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(150, 25);
            this.button1.TabIndex = 42;
            this.button1.Text = "Carica foto 1";
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.Location = new global::System.Drawing.Point(22, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(180, 130);
            this.pictureBox1.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // elimina1
            // 
            this.elimina1.Location = new global::System.Drawing.Point(33, 184);
            this.elimina1.Name = "elimina1";
            this.elimina1.Size = new global::System.Drawing.Size(150, 25);
            this.elimina1.TabIndex = 43;
            this.elimina1.Text = "Elimina foto 1";
            this.elimina1.Click += new global::System.EventHandler(this.button10_Click);
            // 
            // button2
            // 
            this.button2.Location = new global::System.Drawing.Point(241, 20);
            this.button2.Name = "button2";
            this.button2.Size = new global::System.Drawing.Size(150, 25);
            this.button2.TabIndex = 44;
            this.button2.Text = "Carica foto 2";
            this.button2.Click += new global::System.EventHandler(this.button2_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.Location = new global::System.Drawing.Point(230, 48);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(180, 130);
            this.pictureBox2.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
            // 
            // elimina2
            // 
            this.elimina2.Location = new global::System.Drawing.Point(241, 184);
            this.elimina2.Name = "elimina2";
            this.elimina2.Size = new global::System.Drawing.Size(150, 25);
            this.elimina2.TabIndex = 45;
            this.elimina2.Text = "Elimina foto 2";
            this.elimina2.Click += new global::System.EventHandler(this.elimina2_Click);
            // 
            // button3
            // 
            this.button3.Location = new global::System.Drawing.Point(444, 20);
            this.button3.Name = "button3";
            this.button3.Size = new global::System.Drawing.Size(150, 25);
            this.button3.TabIndex = 46;
            this.button3.Text = "Carica foto 3";
            this.button3.Click += new global::System.EventHandler(this.button3_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox3.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.Location = new global::System.Drawing.Point(433, 48);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new global::System.Drawing.Size(180, 130);
            this.pictureBox3.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseClick);
            // 
            // elimina3
            // 
            this.elimina3.Location = new global::System.Drawing.Point(444, 184);
            this.elimina3.Name = "elimina3";
            this.elimina3.Size = new global::System.Drawing.Size(150, 25);
            this.elimina3.TabIndex = 47;
            this.elimina3.Text = "Elimina foto 3";
            this.elimina3.Click += new global::System.EventHandler(this.elimina3_Click);
            // 
            // pictureBoxtest
            // 
            this.pictureBoxtest.Visible = false;
            this.pictureBoxtest.Location = new global::System.Drawing.Point(656, 55);
            this.pictureBoxtest.Name = "pictureBoxtest";
            this.pictureBoxtest.Size = new global::System.Drawing.Size(100, 50);
            // 
            // allegaBtn
            // 
            this.allegaBtn.Location = new global::System.Drawing.Point(359, 41);
            this.allegaBtn.Name = "allegaBtn";
            this.allegaBtn.Size = new global::System.Drawing.Size(220, 40);
            this.allegaBtn.TabIndex = 48;
            this.allegaBtn.Text = "Aggiungi documento";
            this.allegaBtn.Click += new global::System.EventHandler(this.allegaBtn_Click);
            // 
            // apriDocumentoBtn
            // 
            this.apriDocumentoBtn.Location = new global::System.Drawing.Point(600, 41);
            this.apriDocumentoBtn.Name = "apriDocumentoBtn";
            this.apriDocumentoBtn.Size = new global::System.Drawing.Size(220, 40);
            this.apriDocumentoBtn.TabIndex = 49;
            this.apriDocumentoBtn.Text = "Apri documento selezionato";
            this.apriDocumentoBtn.Click += new global::System.EventHandler(this.apriDocumentoBtn_Click);
            // 
            // labelControl36
            // 
            this.labelControl36.Location = new global::System.Drawing.Point(35, 86);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new global::System.Drawing.Size(150, 16);
            this.labelControl36.Text = "DOCUMENTI ALLEGATI";
            // 
            // listView1
            // 
            this.listView1.FullRowSelect = true;
            this.listView1.View = global::System.Windows.Forms.View.Details;
            this.listView1.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] { this.descrizioneColumnHeader, this.dimColumnHeader, this.pathColumnHeader });
            this.listView1.Location = new global::System.Drawing.Point(32, 105);
            this.listView1.Name = "listView1";
            this.listView1.Size = new global::System.Drawing.Size(790, 200);
            this.listView1.TabIndex = 50;
            this.listView1.DoubleClick += new global::System.EventHandler(this.listView1_DoubleClick);
            // 
            // eliminaDocumentoBtn
            // 
            this.eliminaDocumentoBtn.Location = new global::System.Drawing.Point(597, 314);
            this.eliminaDocumentoBtn.Name = "eliminaDocumentoBtn";
            this.eliminaDocumentoBtn.Size = new global::System.Drawing.Size(225, 40);
            this.eliminaDocumentoBtn.TabIndex = 51;
            this.eliminaDocumentoBtn.Text = "Elimina documento selezionato";
            this.eliminaDocumentoBtn.Click += new global::System.EventHandler(this.eliminaDocumentoBtn_Click);
            // 
            // descrizioneColumnHeader
            // 
            this.descrizioneColumnHeader.Text = "Nome";
            this.descrizioneColumnHeader.Width = 250;
            // 
            // dimColumnHeader
            // 
            this.dimColumnHeader.Text = "Dimensione";
            this.dimColumnHeader.Width = 100;
            // 
            // pathColumnHeader
            // 
            this.pathColumnHeader.Text = "Percorso";
            this.pathColumnHeader.Width = 430;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new global::System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.cerca,
            this.toolStripSeparator1,
            this.salva_btn,
            this.toolStripSeparator2,
            this.sposta_btn,
            this.toolStripSeparator3,
            this.close_btn,
            this.stampa_btn,
            this.toolStripSeparator4,
            this.stampaDocumentiBtn,
            this.toolStripSeparator5,
            this.clienti,
            this.svuota,
            this.toolStripButton1,
            this.toolStripSeparator6,
            this.wordBtn,
            this.toolStripSeparator7,
            this.eliminaMotoBtn});
            this.toolStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new global::System.Drawing.Size(984, 55);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // cerca
            // 
            this.cerca.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cerca.Name = "cerca";
            this.cerca.Text = "Cerca";
            this.cerca.ToolTipText = "F1 - Cerca";
            this.cerca.Click += new global::System.EventHandler(this.cerca_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 55);
            // 
            // salva_btn
            // 
            this.salva_btn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.salva_btn.Name = "salva_btn";
            this.salva_btn.Text = "Salva";
            this.salva_btn.ToolTipText = "F12 - Salva Motociclo";
            this.salva_btn.Click += new global::System.EventHandler(this.salva_btn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(6, 55);
            // 
            // sposta_btn
            // 
            this.sposta_btn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.sposta_btn.Name = "sposta_btn";
            this.sposta_btn.Text = "Sposta in venduti";
            this.sposta_btn.ToolTipText = "F4 - Sposta in Motocicli venduti";
            this.sposta_btn.Click += new global::System.EventHandler(this.sposta_btn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new global::System.Drawing.Size(6, 55);
            // 
            // close_btn
            // 
            this.close_btn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.close_btn.Name = "close_btn";
            this.close_btn.Text = "Chiudi";
            this.close_btn.ToolTipText = "Esc - Chiudi";
            this.close_btn.Click += new global::System.EventHandler(this.close_btn_Click);
            // 
            // stampa_btn
            // 
            this.stampa_btn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stampa_btn.Name = "stampa_btn";
            this.stampa_btn.Text = "Stampa";
            this.stampa_btn.ToolTipText = "Stampa";
            this.stampa_btn.Click += new global::System.EventHandler(this.stampa_btn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new global::System.Drawing.Size(6, 55);
            // 
            // stampaDocumentiBtn
            // 
            this.stampaDocumentiBtn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.stampaDocumentiBtn.Enabled = false;
            this.stampaDocumentiBtn.Name = "stampaDocumentiBtn";
            this.stampaDocumentiBtn.Text = "Stampa Documenti";
            this.stampaDocumentiBtn.ToolTipText = "Stampa Documenti";
            this.stampaDocumentiBtn.Click += new global::System.EventHandler(this.stampaDocumentiBtn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new global::System.Drawing.Size(6, 55);
            // 
            // clienti
            // 
            this.clienti.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.clienti.Enabled = false;
            this.clienti.Name = "clienti";
            this.clienti.Text = "Inserisci cliente";
            this.clienti.ToolTipText = "F2 - Inserisci cliente";
            this.clienti.Click += new global::System.EventHandler(this.clienti_Click);
            // 
            // svuota
            // 
            this.svuota.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.svuota.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.svuota.Name = "svuota";
            this.svuota.Text = "Annulla";
            this.svuota.ToolTipText = "Fine - Svuota Campi";
            this.svuota.Click += new global::System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Text = "Guida";
            this.toolStripButton1.ToolTipText = "Guida";
            this.toolStripButton1.Click += new global::System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new global::System.Drawing.Size(6, 55);
            // 
            // wordBtn
            // 
            this.wordBtn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.wordBtn.Enabled = false;
            this.wordBtn.Name = "wordBtn";
            this.wordBtn.Text = "Word";
            this.wordBtn.ToolTipText = "Documento Word";
            this.wordBtn.Click += new global::System.EventHandler(this.wordBtn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new global::System.Drawing.Size(6, 55);
            // 
            // eliminaMotoBtn
            // 
            this.eliminaMotoBtn.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.eliminaMotoBtn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.eliminaMotoBtn.Enabled = false;
            this.eliminaMotoBtn.Name = "eliminaMotoBtn";
            this.eliminaMotoBtn.Text = "Elimina";
            this.eliminaMotoBtn.ToolTipText = "Elimina Motociclo";
            this.eliminaMotoBtn.Click += new global::System.EventHandler(this.eliminaMotoBtn_Click);
            // 
            // motocicli
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(984, 649);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "motocicli";
            this.Ribbon = this.ribbon;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Gestione Motocicli";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new global::System.EventHandler(this.motocicli_Load_1);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.motocicli_FormClosed_1);
            ((global::System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            this.xtraTabPage5.ResumeLayout(false);
            this.xtraTabPage5.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
