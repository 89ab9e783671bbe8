/*
 * Creates, positions and wires event handlers for the vehicle-record form's toolbar, fields and
 * ribbon items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CarSale
{
    public partial class AnagraficaAutoveicoli : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnagraficaAutoveicoli));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ButtonSalva = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.nuovoBtn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.btnNPR = new System.Windows.Forms.ToolStripButton();
            this.btnReg = new System.Windows.Forms.ToolStripButton();
            this.btnCert = new System.Windows.Forms.ToolStripButton();
            this.btnStampaEntrambi = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataCarico_txt = new System.Windows.Forms.MaskedTextBox();
            this.dataRadiaz_txt = new System.Windows.Forms.MaskedTextBox();
            this.dataConsPra_txt = new System.Windows.Forms.MaskedTextBox();
            this.groupBoxIncaricato = new System.Windows.Forms.GroupBox();
            this.txt_IP = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_IA = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_filialeDi = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.groupBoxProprietario = new System.Windows.Forms.GroupBox();
            this.txt_RapLegalePA = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_PP = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_PA = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.VenditaRadioBtn = new System.Windows.Forms.RadioButton();
            this.SmontRadioBtn = new System.Windows.Forms.RadioButton();
            this.DemolizRadioBtn = new System.Windows.Forms.RadioButton();
            this.docCons_txt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.notaPra_txt = new System.Windows.Forms.TextBox();
            this.importo_txt = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_dataRadiaz1 = new System.Windows.Forms.DateTimePicker();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.nrRicPra_txt = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.pra_txt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.ricevPra_txt = new System.Windows.Forms.TextBox();
            this.txt_dataConsPra1 = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.raccoglitore_txt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.incentivo_check = new System.Windows.Forms.CheckBox();
            this.senzaTelaio_checkBox = new System.Windows.Forms.CheckBox();
            this.peso_txt = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.annoImmatr_txt = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.statoV_txt = new System.Windows.Forms.TextBox();
            this.txt_oraCarico = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.formulario_txt = new System.Windows.Forms.TextBox();
            this.labelNrMovimento = new System.Windows.Forms.Label();
            this.numMovimento_txt = new System.Windows.Forms.TextBox();
            this.senzaTarga_checkBox = new System.Windows.Forms.CheckBox();
            this.classeVeicolo_txt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.modelloVeicolo_txt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.marcaVeicolo_txt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelDescrVeicolo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fabbricVeicolo_txt = new System.Windows.Forms.TextBox();
            this.numTelaio_txt = new System.Windows.Forms.TextBox();
            this.descrVeicolo_txt = new System.Windows.Forms.TextBox();
            this.targa_txt = new System.Windows.Forms.TextBox();
            this.txt_dataCarico1 = new System.Windows.Forms.DateTimePicker();
            this.barStaticItem5 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem6 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem7 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem8 = new DevExpress.XtraBars.BarStaticItem();
            this.pageAutodemolizione = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.BtnGestioneAutodemolizioni = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.BtnConcessionario = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.BtnMagazzino = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnContabilita = new DevExpress.XtraBars.BarButtonItem();
            this.pageModelliStampa = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnModello1 = new DevExpress.XtraBars.BarButtonItem();
            this.pageConcessionari = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageMagazzino = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.pageContabilita = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.pageGestioneAzienda = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnNumerazioneRegistri = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem4 = new DevExpress.XtraBars.BarStaticItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.txt_dataCarico2 = new System.Windows.Forms.DateTimePicker();
            this.dataInterv_txt = new System.Windows.Forms.MaskedTextBox();
            this.txt_dataInterv1 = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxIncaricato.SuspendLayout();
            this.groupBoxProprietario.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ButtonSalva,
            this.toolStripButton9,
            this.nuovoBtn,
            this.toolStripButton3,
            this.btnNPR,
            this.btnReg,
            this.btnCert,
            this.btnStampaEntrambi});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1018, 55);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip1_MouseMove);
            // 
            // ButtonSalva
            // 
            this.ButtonSalva.AutoSize = false;
            this.ButtonSalva.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ButtonSalva.Image = ((System.Drawing.Image)(resources.GetObject("ButtonSalva.Image")));
            this.ButtonSalva.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.ButtonSalva.Name = "ButtonSalva";
            this.ButtonSalva.Size = new System.Drawing.Size(52, 52);
            this.ButtonSalva.ToolTipText = "Salva - F10";
            this.ButtonSalva.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ButtonSalva_MouseMove);
            this.ButtonSalva.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(52, 52);
            this.toolStripButton9.ToolTipText = "Cerca - Per cercare un movimento cliccare sul campo Targa";
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // nuovoBtn
            // 
            this.nuovoBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.nuovoBtn.Image = ((System.Drawing.Image)(resources.GetObject("nuovoBtn.Image")));
            this.nuovoBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nuovoBtn.Name = "nuovoBtn";
            this.nuovoBtn.Size = new System.Drawing.Size(52, 53);
            this.nuovoBtn.ToolTipText = "Svuota tutti i campi";
            this.nuovoBtn.Visible = false;
            this.nuovoBtn.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(52, 52);
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // btnNPR
            // 
            this.btnNPR.BackColor = System.Drawing.Color.Transparent;
            this.btnNPR.Enabled = false;
            this.btnNPR.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnNPR.Image = ((System.Drawing.Image)(resources.GetObject("btnNPR.Image")));
            this.btnNPR.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnNPR.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNPR.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnNPR.Name = "btnNPR";
            this.btnNPR.Size = new System.Drawing.Size(41, 53);
            this.btnNPR.Text = "NP3";
            this.btnNPR.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNPR.Visible = false;
            // 
            // btnReg
            // 
            this.btnReg.BackColor = System.Drawing.Color.Transparent;
            this.btnReg.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnReg.Image = ((System.Drawing.Image)(resources.GetObject("btnReg.Image")));
            this.btnReg.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnReg.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnReg.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnReg.Name = "btnReg";
            this.btnReg.Size = new System.Drawing.Size(43, 53);
            this.btnReg.Text = "Reg.";
            this.btnReg.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnReg.ToolTipText = "Stampa Registro - F5";
            this.btnReg.Visible = false;
            this.btnReg.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // btnCert
            // 
            this.btnCert.BackColor = System.Drawing.Color.Transparent;
            this.btnCert.Font = new System.Drawing.Font("Tahoma", 10.25F, System.Drawing.FontStyle.Bold);
            this.btnCert.Image = ((System.Drawing.Image)(resources.GetObject("btnCert.Image")));
            this.btnCert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCert.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCert.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.btnCert.Name = "btnCert";
            this.btnCert.Size = new System.Drawing.Size(46, 53);
            this.btnCert.Text = "Cert.";
            this.btnCert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCert.ToolTipText = "Stampa Certificato di Rottamazione - F6";
            this.btnCert.Visible = false;
            this.btnCert.Click += new System.EventHandler(this.toolStripButton5_Click_1);
            // 
            // btnStampaEntrambi
            // 
            this.btnStampaEntrambi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStampaEntrambi.Enabled = false;
            this.btnStampaEntrambi.Image = ((System.Drawing.Image)(resources.GetObject("btnStampaEntrambi.Image")));
            this.btnStampaEntrambi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStampaEntrambi.Name = "btnStampaEntrambi";
            this.btnStampaEntrambi.Size = new System.Drawing.Size(52, 52);
            this.btnStampaEntrambi.Text = "toolStripButton4";
            this.btnStampaEntrambi.ToolTipText = "Stampa sia il Certificato di Rottamazione che il Registro";
            this.btnStampaEntrambi.Visible = false;
            this.btnStampaEntrambi.Click += new System.EventHandler(this.btnStampaEntrambi_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(0, 58);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1018, 655);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.statusStrip1);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1010, 629);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Dati Generali del Veicolo";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripSplitButton1,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4});
            this.statusStrip1.Location = new System.Drawing.Point(3, 604);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1004, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(100, 17);
            this.toolStripStatusLabel1.Text = "Utente Connesso:  ";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripSplitButton1.Image")));
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(32, 20);
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(102, 17);
            this.toolStripStatusLabel3.Text = "Azienda di Lavoro:  ";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Lavender;
            this.groupBox3.Controls.Add(this.dataInterv_txt);
            this.groupBox3.Controls.Add(this.dataRadiaz_txt);
            this.groupBox3.Controls.Add(this.dataConsPra_txt);
            this.groupBox3.Controls.Add(this.groupBoxIncaricato);
            this.groupBox3.Controls.Add(this.groupBoxProprietario);
            this.groupBox3.Controls.Add(this.VenditaRadioBtn);
            this.groupBox3.Controls.Add(this.SmontRadioBtn);
            this.groupBox3.Controls.Add(this.DemolizRadioBtn);
            this.groupBox3.Controls.Add(this.docCons_txt);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.notaPra_txt);
            this.groupBox3.Controls.Add(this.importo_txt);
            this.groupBox3.Controls.Add(this.label23);
            this.groupBox3.Controls.Add(this.txt_dataRadiaz1);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.nrRicPra_txt);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.pra_txt);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.ricevPra_txt);
            this.groupBox3.Controls.Add(this.txt_dataConsPra1);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txt_dataInterv1);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(8, 313);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(994, 292);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Dati relativi al movimento";
            // 
            // dataCarico_txt
            // 
            this.dataCarico_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataCarico_txt.Location = new System.Drawing.Point(725, 106);
            this.dataCarico_txt.Mask = "00/00/0000";
            this.dataCarico_txt.Name = "dataCarico_txt";
            this.dataCarico_txt.Size = new System.Drawing.Size(112, 24);
            this.dataCarico_txt.TabIndex = 84;
            this.dataCarico_txt.ValidatingType = typeof(System.DateTime);
            this.dataCarico_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dataCarico_KeyDown_1);
            // 
            // dataRadiaz_txt
            // 
            this.dataRadiaz_txt.BackColor = System.Drawing.Color.White;
            this.dataRadiaz_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataRadiaz_txt.Location = new System.Drawing.Point(121, 132);
            this.dataRadiaz_txt.Mask = "00/00/0000";
            this.dataRadiaz_txt.Name = "dataRadiaz_txt";
            this.dataRadiaz_txt.Size = new System.Drawing.Size(102, 24);
            this.dataRadiaz_txt.TabIndex = 205;
            this.dataRadiaz_txt.ValidatingType = typeof(System.DateTime);
            this.dataRadiaz_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dataRadiaz_KeyDown_1);
            this.dataRadiaz_txt.TextChanged += new System.EventHandler(this.txt_dataRadiaz_TextChanged);
            // 
            // dataConsPra_txt
            // 
            this.dataConsPra_txt.BackColor = System.Drawing.Color.White;
            this.dataConsPra_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataConsPra_txt.Location = new System.Drawing.Point(121, 79);
            this.dataConsPra_txt.Mask = "00/00/0000";
            this.dataConsPra_txt.Name = "dataConsPra_txt";
            this.dataConsPra_txt.Size = new System.Drawing.Size(102, 24);
            this.dataConsPra_txt.TabIndex = 201;
            this.dataConsPra_txt.ValidatingType = typeof(System.DateTime);
            this.dataConsPra_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dataConsPra_KeyDown_1);
            this.dataConsPra_txt.TextChanged += new System.EventHandler(this.txt_dataConsPra_TextChanged);
            // 
            // groupBoxIncaricato
            // 
            this.groupBoxIncaricato.Controls.Add(this.txt_IP);
            this.groupBoxIncaricato.Controls.Add(this.label8);
            this.groupBoxIncaricato.Controls.Add(this.txt_IA);
            this.groupBoxIncaricato.Controls.Add(this.label12);
            this.groupBoxIncaricato.Controls.Add(this.txt_filialeDi);
            this.groupBoxIncaricato.Controls.Add(this.label27);
            this.groupBoxIncaricato.Enabled = false;
            this.groupBoxIncaricato.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxIncaricato.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBoxIncaricato.Location = new System.Drawing.Point(470, 185);
            this.groupBoxIncaricato.Name = "groupBoxIncaricato";
            this.groupBoxIncaricato.Size = new System.Drawing.Size(414, 103);
            this.groupBoxIncaricato.TabIndex = 63;
            this.groupBoxIncaricato.TabStop = false;
            this.groupBoxIncaricato.Text = "Incaricato";
            // 
            // txt_IP
            // 
            this.txt_IP.BackColor = System.Drawing.SystemColors.Info;
            this.txt_IP.Enabled = false;
            this.txt_IP.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_IP.Location = new System.Drawing.Point(71, 14);
            this.txt_IP.Name = "txt_IP";
            this.txt_IP.ReadOnly = true;
            this.txt_IP.Size = new System.Drawing.Size(334, 24);
            this.txt_IP.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Enabled = false;
            this.label8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label8.Location = new System.Drawing.Point(14, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 16);
            this.label8.TabIndex = 51;
            this.label8.Text = "Privato";
            // 
            // txt_IA
            // 
            this.txt_IA.BackColor = System.Drawing.SystemColors.Info;
            this.txt_IA.Enabled = false;
            this.txt_IA.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_IA.Location = new System.Drawing.Point(71, 42);
            this.txt_IA.Name = "txt_IA";
            this.txt_IA.ReadOnly = true;
            this.txt_IA.Size = new System.Drawing.Size(334, 24);
            this.txt_IA.TabIndex = 54;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label12.Location = new System.Drawing.Point(9, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 16);
            this.label12.TabIndex = 55;
            this.label12.Text = "Azienda";
            // 
            // txt_filialeDi
            // 
            this.txt_filialeDi.BackColor = System.Drawing.SystemColors.Info;
            this.txt_filialeDi.Enabled = false;
            this.txt_filialeDi.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_filialeDi.Location = new System.Drawing.Point(71, 71);
            this.txt_filialeDi.Name = "txt_filialeDi";
            this.txt_filialeDi.ReadOnly = true;
            this.txt_filialeDi.Size = new System.Drawing.Size(334, 24);
            this.txt_filialeDi.TabIndex = 56;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Enabled = false;
            this.label27.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label27.Location = new System.Drawing.Point(24, 75);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(44, 16);
            this.label27.TabIndex = 57;
            this.label27.Text = "Filiale";
            // 
            // groupBoxProprietario
            // 
            this.groupBoxProprietario.Controls.Add(this.txt_RapLegalePA);
            this.groupBoxProprietario.Controls.Add(this.label25);
            this.groupBoxProprietario.Controls.Add(this.txt_PP);
            this.groupBoxProprietario.Controls.Add(this.label26);
            this.groupBoxProprietario.Controls.Add(this.txt_PA);
            this.groupBoxProprietario.Controls.Add(this.label28);
            this.groupBoxProprietario.Enabled = false;
            this.groupBoxProprietario.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxProprietario.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.groupBoxProprietario.Location = new System.Drawing.Point(4, 185);
            this.groupBoxProprietario.Name = "groupBoxProprietario";
            this.groupBoxProprietario.Size = new System.Drawing.Size(460, 103);
            this.groupBoxProprietario.TabIndex = 62;
            this.groupBoxProprietario.TabStop = false;
            this.groupBoxProprietario.Text = "Proprietario";
            // 
            // txt_RapLegalePA
            // 
            this.txt_RapLegalePA.BackColor = System.Drawing.SystemColors.Info;
            this.txt_RapLegalePA.Enabled = false;
            this.txt_RapLegalePA.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_RapLegalePA.Location = new System.Drawing.Point(117, 71);
            this.txt_RapLegalePA.Name = "txt_RapLegalePA";
            this.txt_RapLegalePA.ReadOnly = true;
            this.txt_RapLegalePA.Size = new System.Drawing.Size(334, 24);
            this.txt_RapLegalePA.TabIndex = 56;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Enabled = false;
            this.label25.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label25.Location = new System.Drawing.Point(46, 74);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 16);
            this.label25.TabIndex = 57;
            this.label25.Text = "Rap. Leg.";
            // 
            // txt_PP
            // 
            this.txt_PP.BackColor = System.Drawing.SystemColors.Info;
            this.txt_PP.Enabled = false;
            this.txt_PP.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PP.Location = new System.Drawing.Point(117, 15);
            this.txt_PP.Name = "txt_PP";
            this.txt_PP.ReadOnly = true;
            this.txt_PP.Size = new System.Drawing.Size(334, 24);
            this.txt_PP.TabIndex = 50;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Enabled = false;
            this.label26.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label26.Location = new System.Drawing.Point(62, 19);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(54, 16);
            this.label26.TabIndex = 51;
            this.label26.Text = "Privato";
            // 
            // txt_PA
            // 
            this.txt_PA.BackColor = System.Drawing.SystemColors.Info;
            this.txt_PA.Enabled = false;
            this.txt_PA.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_PA.Location = new System.Drawing.Point(117, 43);
            this.txt_PA.Name = "txt_PA";
            this.txt_PA.ReadOnly = true;
            this.txt_PA.Size = new System.Drawing.Size(334, 24);
            this.txt_PA.TabIndex = 54;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Enabled = false;
            this.label28.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label28.Location = new System.Drawing.Point(57, 46);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 16);
            this.label28.TabIndex = 55;
            this.label28.Text = "Azienda";
            // 
            // VenditaRadioBtn
            // 
            this.VenditaRadioBtn.AutoSize = true;
            this.VenditaRadioBtn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VenditaRadioBtn.Location = new System.Drawing.Point(363, 54);
            this.VenditaRadioBtn.Name = "VenditaRadioBtn";
            this.VenditaRadioBtn.Size = new System.Drawing.Size(75, 20);
            this.VenditaRadioBtn.TabIndex = 61;
            this.VenditaRadioBtn.TabStop = true;
            this.VenditaRadioBtn.Text = "vendita";
            this.VenditaRadioBtn.UseVisualStyleBackColor = true;
            // 
            // SmontRadioBtn
            // 
            this.SmontRadioBtn.AutoSize = true;
            this.SmontRadioBtn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SmontRadioBtn.Location = new System.Drawing.Point(238, 54);
            this.SmontRadioBtn.Name = "SmontRadioBtn";
            this.SmontRadioBtn.Size = new System.Drawing.Size(101, 20);
            this.SmontRadioBtn.TabIndex = 60;
            this.SmontRadioBtn.TabStop = true;
            this.SmontRadioBtn.Text = "smontaggio";
            this.SmontRadioBtn.UseVisualStyleBackColor = true;
            // 
            // DemolizRadioBtn
            // 
            this.DemolizRadioBtn.AutoSize = true;
            this.DemolizRadioBtn.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DemolizRadioBtn.Location = new System.Drawing.Point(122, 54);
            this.DemolizRadioBtn.Name = "DemolizRadioBtn";
            this.DemolizRadioBtn.Size = new System.Drawing.Size(101, 20);
            this.DemolizRadioBtn.TabIndex = 59;
            this.DemolizRadioBtn.TabStop = true;
            this.DemolizRadioBtn.Text = "demolizione";
            this.DemolizRadioBtn.UseVisualStyleBackColor = true;
            // 
            // docCons_txt
            // 
            this.docCons_txt.BackColor = System.Drawing.SystemColors.Info;
            this.docCons_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.docCons_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.docCons_txt.Location = new System.Drawing.Point(121, 22);
            this.docCons_txt.Multiline = true;
            this.docCons_txt.Name = "docCons_txt";
            this.docCons_txt.ReadOnly = true;
            this.docCons_txt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.docCons_txt.Size = new System.Drawing.Size(763, 28);
            this.docCons_txt.TabIndex = 9;
            this.docCons_txt.TextChanged += new System.EventHandler(this.docCons_txt_TextChanged);
            this.docCons_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.docCons_txt_KeyDown);
            this.docCons_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.docCons_txt_MouseClick);
            this.docCons_txt.Enter += new System.EventHandler(this.docCons_txt_Enter);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label24.Location = new System.Drawing.Point(53, 162);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 16);
            this.label24.TabIndex = 49;
            this.label24.Text = "Nota Pra";
            // 
            // notaPra_txt
            // 
            this.notaPra_txt.BackColor = System.Drawing.Color.White;
            this.notaPra_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.notaPra_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notaPra_txt.Location = new System.Drawing.Point(121, 158);
            this.notaPra_txt.Name = "notaPra_txt";
            this.notaPra_txt.Size = new System.Drawing.Size(763, 24);
            this.notaPra_txt.TabIndex = 207;
            this.notaPra_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_notePra_KeyDown);
            this.notaPra_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_notePra_KeyPress);
            // 
            // importo_txt
            // 
            this.importo_txt.BackColor = System.Drawing.Color.White;
            this.importo_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importo_txt.Location = new System.Drawing.Point(314, 132);
            this.importo_txt.Name = "importo_txt";
            this.importo_txt.ReadOnly = true;
            this.importo_txt.Size = new System.Drawing.Size(570, 24);
            this.importo_txt.TabIndex = 206;
            this.importo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_importo_KeyDown);
            this.importo_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_importo_MouseClick);
            this.importo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_importo_KeyPress);
            this.importo_txt.Enter += new System.EventHandler(this.txt_importo_Enter);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label23.Location = new System.Drawing.Point(251, 136);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(59, 16);
            this.label23.TabIndex = 46;
            this.label23.Text = "Importo";
            // 
            // txt_dataRadiaz1
            // 
            this.txt_dataRadiaz1.CalendarMonthBackground = System.Drawing.Color.White;
            this.txt_dataRadiaz1.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dataRadiaz1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txt_dataRadiaz1.Location = new System.Drawing.Point(121, 132);
            this.txt_dataRadiaz1.Name = "txt_dataRadiaz1";
            this.txt_dataRadiaz1.Size = new System.Drawing.Size(121, 24);
            this.txt_dataRadiaz1.TabIndex = 44;
            this.txt_dataRadiaz1.ValueChanged += new System.EventHandler(this.txt_dataRadiaz1_ValueChanged);
            this.txt_dataRadiaz1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dataRadiaz_KeyDown);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label22.Location = new System.Drawing.Point(27, 136);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(91, 16);
            this.label22.TabIndex = 43;
            this.label22.Text = "Data Radiaz.";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label21.Location = new System.Drawing.Point(455, 110);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(60, 16);
            this.label21.TabIndex = 42;
            this.label21.Text = "R. P. N°";
            // 
            // nrRicPra_txt
            // 
            this.nrRicPra_txt.BackColor = System.Drawing.Color.White;
            this.nrRicPra_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.nrRicPra_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nrRicPra_txt.Location = new System.Drawing.Point(515, 106);
            this.nrRicPra_txt.Name = "nrRicPra_txt";
            this.nrRicPra_txt.Size = new System.Drawing.Size(369, 24);
            this.nrRicPra_txt.TabIndex = 204;
            this.nrRicPra_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_nrRicPra_KeyDown);
            this.nrRicPra_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_nrRicPra_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label20.Location = new System.Drawing.Point(54, 110);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 16);
            this.label20.TabIndex = 40;
            this.label20.Text = "P.R.A. di";
            // 
            // pra_txt
            // 
            this.pra_txt.BackColor = System.Drawing.Color.White;
            this.pra_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.pra_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pra_txt.Location = new System.Drawing.Point(121, 106);
            this.pra_txt.Name = "pra_txt";
            this.pra_txt.Size = new System.Drawing.Size(322, 24);
            this.pra_txt.TabIndex = 203;
            this.pra_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_pra_KeyDown);
            this.pra_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_pra_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label19.Location = new System.Drawing.Point(251, 83);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 16);
            this.label19.TabIndex = 38;
            this.label19.Text = "Ricevuta P.R.A.";
            // 
            // ricevPra_txt
            // 
            this.ricevPra_txt.BackColor = System.Drawing.Color.White;
            this.ricevPra_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.ricevPra_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ricevPra_txt.Location = new System.Drawing.Point(363, 80);
            this.ricevPra_txt.Name = "ricevPra_txt";
            this.ricevPra_txt.Size = new System.Drawing.Size(521, 24);
            this.ricevPra_txt.TabIndex = 202;
            this.ricevPra_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_ricevPra_KeyDown);
            this.ricevPra_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ricevPra_KeyPress);
            // 
            // txt_dataConsPra1
            // 
            this.txt_dataConsPra1.CalendarMonthBackground = System.Drawing.Color.White;
            this.txt_dataConsPra1.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dataConsPra1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txt_dataConsPra1.Location = new System.Drawing.Point(121, 79);
            this.txt_dataConsPra1.Name = "txt_dataConsPra1";
            this.txt_dataConsPra1.Size = new System.Drawing.Size(121, 24);
            this.txt_dataConsPra1.TabIndex = 36;
            this.txt_dataConsPra1.ValueChanged += new System.EventHandler(this.txt_dataConsPra1_ValueChanged);
            this.txt_dataConsPra1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dataConsPra_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label18.Location = new System.Drawing.Point(10, 83);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(108, 16);
            this.label18.TabIndex = 35;
            this.label18.Text = "D. cons. P.R.A.";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label17.Location = new System.Drawing.Point(637, 57);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(114, 16);
            this.label17.TabIndex = 30;
            this.label17.Text = "Data Intervento";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label16.Location = new System.Drawing.Point(32, 56);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(86, 16);
            this.label16.TabIndex = 34;
            this.label16.Text = "Tipo Interv.";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label14.Location = new System.Drawing.Point(14, 27);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 16);
            this.label14.TabIndex = 30;
            this.label14.Text = "Doc. Consegn.";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(208)))), ((int)(((byte)(255)))));
            this.groupBox2.Controls.Add(this.raccoglitore_txt);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(6, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(994, 56);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Archiviazione";
            // 
            // raccoglitore_txt
            // 
            this.raccoglitore_txt.BackColor = System.Drawing.SystemColors.Info;
            this.raccoglitore_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.raccoglitore_txt.Location = new System.Drawing.Point(122, 20);
            this.raccoglitore_txt.Name = "raccoglitore_txt";
            this.raccoglitore_txt.ReadOnly = true;
            this.raccoglitore_txt.Size = new System.Drawing.Size(762, 24);
            this.raccoglitore_txt.TabIndex = 10;
            this.raccoglitore_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_raccoglitore_KeyDown);
            this.raccoglitore_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_raccoglitore_MouseClick);
            this.raccoglitore_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_raccoglitore_KeyPress);
            this.raccoglitore_txt.Enter += new System.EventHandler(this.txt_raccoglitore_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(18, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(98, 16);
            this.label13.TabIndex = 30;
            this.label13.Text = "Raccoglitore";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Beige;
            this.groupBox1.Controls.Add(this.incentivo_check);
            this.groupBox1.Controls.Add(this.senzaTelaio_checkBox);
            this.groupBox1.Controls.Add(this.peso_txt);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.annoImmatr_txt);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.statoV_txt);
            this.groupBox1.Controls.Add(this.txt_oraCarico);
            this.groupBox1.Controls.Add(this.dataCarico_txt);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.formulario_txt);
            this.groupBox1.Controls.Add(this.labelNrMovimento);
            this.groupBox1.Controls.Add(this.numMovimento_txt);
            this.groupBox1.Controls.Add(this.senzaTarga_checkBox);
            this.groupBox1.Controls.Add(this.classeVeicolo_txt);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.modelloVeicolo_txt);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.marcaVeicolo_txt);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelDescrVeicolo);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.fabbricVeicolo_txt);
            this.groupBox1.Controls.Add(this.numTelaio_txt);
            this.groupBox1.Controls.Add(this.descrVeicolo_txt);
            this.groupBox1.Controls.Add(this.targa_txt);
            this.groupBox1.Controls.Add(this.txt_dataCarico2);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(996, 248);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Identificazione Veicolo";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // incentivo_check
            // 
            this.incentivo_check.AutoSize = true;
            this.incentivo_check.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.incentivo_check.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.incentivo_check.Location = new System.Drawing.Point(649, 191);
            this.incentivo_check.Name = "incentivo_check";
            this.incentivo_check.Size = new System.Drawing.Size(183, 20);
            this.incentivo_check.TabIndex = 42;
            this.incentivo_check.Text = "Incentivo Rottamazione";
            this.incentivo_check.UseVisualStyleBackColor = true;
            // 
            // senzaTelaio_checkBox
            // 
            this.senzaTelaio_checkBox.AutoSize = true;
            this.senzaTelaio_checkBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.senzaTelaio_checkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.senzaTelaio_checkBox.Location = new System.Drawing.Point(325, 82);
            this.senzaTelaio_checkBox.Name = "senzaTelaio_checkBox";
            this.senzaTelaio_checkBox.Size = new System.Drawing.Size(111, 20);
            this.senzaTelaio_checkBox.TabIndex = 41;
            this.senzaTelaio_checkBox.Text = "Senza Telaio";
            this.senzaTelaio_checkBox.UseVisualStyleBackColor = true;
            this.senzaTelaio_checkBox.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckStateChanged);
            // 
            // peso_txt
            // 
            this.peso_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.peso_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.peso_txt.Location = new System.Drawing.Point(725, 79);
            this.peso_txt.Name = "peso_txt";
            this.peso_txt.Size = new System.Drawing.Size(74, 24);
            this.peso_txt.TabIndex = 3;
            this.peso_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_peso_KeyDown);
            this.peso_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txt_peso_MouseClick_1);
            this.peso_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_peso_KeyPress);
            this.peso_txt.Enter += new System.EventHandler(this.txt_peso_Enter);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label30.Location = new System.Drawing.Point(805, 83);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(26, 16);
            this.label30.TabIndex = 38;
            this.label30.Text = "Kg";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label29.Location = new System.Drawing.Point(682, 83);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(39, 16);
            this.label29.TabIndex = 37;
            this.label29.Text = "Peso";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label2.Location = new System.Drawing.Point(452, 83);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 16);
            this.label2.TabIndex = 35;
            this.label2.Text = "Anno Immatr.";
            // 
            // annoImmatr_txt
            // 
            this.annoImmatr_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.annoImmatr_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.annoImmatr_txt.Location = new System.Drawing.Point(551, 79);
            this.annoImmatr_txt.Name = "annoImmatr_txt";
            this.annoImmatr_txt.Size = new System.Drawing.Size(73, 24);
            this.annoImmatr_txt.TabIndex = 2;
            this.annoImmatr_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_annoImmatr_KeyDown);
            this.annoImmatr_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_annoImmatr_KeyPress);
            this.annoImmatr_txt.Enter += new System.EventHandler(this.txt_annoImmatr_Enter);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label15.Location = new System.Drawing.Point(21, 217);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(97, 16);
            this.label15.TabIndex = 33;
            this.label15.Text = "Stato Veicolo";
            // 
            // statoV_txt
            // 
            this.statoV_txt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.statoV_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statoV_txt.Location = new System.Drawing.Point(121, 214);
            this.statoV_txt.Name = "statoV_txt";
            this.statoV_txt.ReadOnly = true;
            this.statoV_txt.Size = new System.Drawing.Size(503, 24);
            this.statoV_txt.TabIndex = 8;
            this.statoV_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.statoV_txt_KeyDown);
            this.statoV_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.statoV_txt_MouseClick);
            this.statoV_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.statoV_txt_KeyPress);
            this.statoV_txt.Enter += new System.EventHandler(this.statoV_txt_Enter);
            // 
            // txt_oraCarico
            // 
            this.txt_oraCarico.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_oraCarico.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.txt_oraCarico.Location = new System.Drawing.Point(725, 133);
            this.txt_oraCarico.Name = "txt_oraCarico";
            this.txt_oraCarico.ShowUpDown = true;
            this.txt_oraCarico.Size = new System.Drawing.Size(99, 24);
            this.txt_oraCarico.TabIndex = 30;
            this.txt_oraCarico.ValueChanged += new System.EventHandler(this.txt_oraCarico_ValueChanged);
            this.txt_oraCarico.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_oraCarico_KeyDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label11.Location = new System.Drawing.Point(644, 137);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 16);
            this.label11.TabIndex = 25;
            this.label11.Text = "Ora Carico";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label10.Location = new System.Drawing.Point(636, 110);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 16);
            this.label10.TabIndex = 22;
            this.label10.Text = "Data Carico";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label9.Location = new System.Drawing.Point(646, 55);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 16);
            this.label9.TabIndex = 21;
            this.label9.Text = "Formulario";
            // 
            // formulario_txt
            // 
            this.formulario_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.formulario_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.formulario_txt.Location = new System.Drawing.Point(725, 52);
            this.formulario_txt.Name = "formulario_txt";
            this.formulario_txt.Size = new System.Drawing.Size(157, 24);
            this.formulario_txt.TabIndex = 20;
            this.formulario_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_formulario_KeyDown);
            this.formulario_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_formulario_KeyPress);
            // 
            // labelNrMovimento
            // 
            this.labelNrMovimento.AutoSize = true;
            this.labelNrMovimento.Enabled = false;
            this.labelNrMovimento.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNrMovimento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelNrMovimento.Location = new System.Drawing.Point(618, 27);
            this.labelNrMovimento.Name = "labelNrMovimento";
            this.labelNrMovimento.Size = new System.Drawing.Size(103, 16);
            this.labelNrMovimento.TabIndex = 19;
            this.labelNrMovimento.Text = "Nr. Movimento";
            // 
            // numMovimento_txt
            // 
            this.numMovimento_txt.BackColor = System.Drawing.SystemColors.Info;
            this.numMovimento_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.numMovimento_txt.Enabled = false;
            this.numMovimento_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numMovimento_txt.Location = new System.Drawing.Point(725, 24);
            this.numMovimento_txt.Name = "numMovimento_txt";
            this.numMovimento_txt.ReadOnly = true;
            this.numMovimento_txt.Size = new System.Drawing.Size(157, 24);
            this.numMovimento_txt.TabIndex = 18;
            this.numMovimento_txt.TextChanged += new System.EventHandler(this.txt_numMovimento_TextChanged);
            this.numMovimento_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_numMovimento_KeyDown);
            // 
            // senzaTarga_checkBox
            // 
            this.senzaTarga_checkBox.AutoSize = true;
            this.senzaTarga_checkBox.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.senzaTarga_checkBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.senzaTarga_checkBox.Location = new System.Drawing.Point(343, 26);
            this.senzaTarga_checkBox.Name = "senzaTarga_checkBox";
            this.senzaTarga_checkBox.Size = new System.Drawing.Size(110, 20);
            this.senzaTarga_checkBox.TabIndex = 17;
            this.senzaTarga_checkBox.Text = "Senza Targa";
            this.senzaTarga_checkBox.UseVisualStyleBackColor = true;
            this.senzaTarga_checkBox.CheckStateChanged += new System.EventHandler(this.senzaTarga_checkBox_CheckStateChanged);
            this.senzaTarga_checkBox.Leave += new System.EventHandler(this.senzaTarga_checkBox_Leave);
            this.senzaTarga_checkBox.CheckedChanged += new System.EventHandler(this.senzaTarga_checkBox_CheckedChanged);
            this.senzaTarga_checkBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.senzaTarga_checkBox_KeyDown);
            // 
            // classeVeicolo_txt
            // 
            this.classeVeicolo_txt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.classeVeicolo_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.classeVeicolo_txt.Location = new System.Drawing.Point(121, 187);
            this.classeVeicolo_txt.Name = "classeVeicolo_txt";
            this.classeVeicolo_txt.ReadOnly = true;
            this.classeVeicolo_txt.Size = new System.Drawing.Size(503, 24);
            this.classeVeicolo_txt.TabIndex = 7;
            this.classeVeicolo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.classeVeicolo_txt_KeyDown);
            this.classeVeicolo_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.classeVeicolo_txt_MouseClick);
            this.classeVeicolo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.classeVeicolo_txt_KeyPress);
            this.classeVeicolo_txt.Enter += new System.EventHandler(this.classeVeicolo_txt_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label7.Location = new System.Drawing.Point(68, 191);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(50, 16);
            this.label7.TabIndex = 15;
            this.label7.Text = "Classe";
            // 
            // modelloVeicolo_txt
            // 
            this.modelloVeicolo_txt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.modelloVeicolo_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modelloVeicolo_txt.Location = new System.Drawing.Point(121, 160);
            this.modelloVeicolo_txt.Name = "modelloVeicolo_txt";
            this.modelloVeicolo_txt.ReadOnly = true;
            this.modelloVeicolo_txt.Size = new System.Drawing.Size(503, 24);
            this.modelloVeicolo_txt.TabIndex = 6;
            this.modelloVeicolo_txt.TextChanged += new System.EventHandler(this.modelloVeicolo_txt_TextChanged);
            this.modelloVeicolo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.modelloVeicolo_txt_KeyDown);
            this.modelloVeicolo_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.modelloVeicolo_txt_MouseClick);
            this.modelloVeicolo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.modelloVeicolo_txt_KeyPress);
            this.modelloVeicolo_txt.Enter += new System.EventHandler(this.modelloVeicolo_txt_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label6.Location = new System.Drawing.Point(61, 164);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 16);
            this.label6.TabIndex = 12;
            this.label6.Text = "Modello";
            // 
            // marcaVeicolo_txt
            // 
            this.marcaVeicolo_txt.BackColor = System.Drawing.SystemColors.ControlLight;
            this.marcaVeicolo_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marcaVeicolo_txt.Location = new System.Drawing.Point(121, 133);
            this.marcaVeicolo_txt.Name = "marcaVeicolo_txt";
            this.marcaVeicolo_txt.ReadOnly = true;
            this.marcaVeicolo_txt.Size = new System.Drawing.Size(503, 24);
            this.marcaVeicolo_txt.TabIndex = 5;
            this.marcaVeicolo_txt.Click += new System.EventHandler(this.marcaVeicolo_txt_Click);
            this.marcaVeicolo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.marcaVeicolo_txt_KeyDown);
            this.marcaVeicolo_txt.Leave += new System.EventHandler(this.marcaVeicolo_txt_Leave);
            this.marcaVeicolo_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.marcaVeicolo_txt_MouseClick);
            this.marcaVeicolo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.marcaVeicolo_txt_KeyPress);
            this.marcaVeicolo_txt.Enter += new System.EventHandler(this.marcaVeicolo_txt_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label5.Location = new System.Drawing.Point(70, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "Marca";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(20, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "Fabbricazione";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label3.Location = new System.Drawing.Point(33, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Num. Telaio";
            // 
            // labelDescrVeicolo
            // 
            this.labelDescrVeicolo.AutoSize = true;
            this.labelDescrVeicolo.Enabled = false;
            this.labelDescrVeicolo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescrVeicolo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelDescrVeicolo.Location = new System.Drawing.Point(36, 56);
            this.labelDescrVeicolo.Name = "labelDescrVeicolo";
            this.labelDescrVeicolo.Size = new System.Drawing.Size(82, 16);
            this.labelDescrVeicolo.TabIndex = 5;
            this.labelDescrVeicolo.Text = "Descrizione";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(72, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Targa";
            // 
            // fabbricVeicolo_txt
            // 
            this.fabbricVeicolo_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.fabbricVeicolo_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fabbricVeicolo_txt.Location = new System.Drawing.Point(121, 106);
            this.fabbricVeicolo_txt.Name = "fabbricVeicolo_txt";
            this.fabbricVeicolo_txt.Size = new System.Drawing.Size(503, 24);
            this.fabbricVeicolo_txt.TabIndex = 4;
            this.fabbricVeicolo_txt.Text = "ITALIANA";
            this.fabbricVeicolo_txt.TextChanged += new System.EventHandler(this.fabbricVeicolo_txt_TextChanged);
            this.fabbricVeicolo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.fabbricVeicolo_txt_KeyDown);
            this.fabbricVeicolo_txt.Leave += new System.EventHandler(this.fabbricVeicolo_txt_Leave);
            this.fabbricVeicolo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fabbricVeicolo_txt_KeyPress);
            // 
            // numTelaio_txt
            // 
            this.numTelaio_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.numTelaio_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numTelaio_txt.Location = new System.Drawing.Point(121, 79);
            this.numTelaio_txt.Name = "numTelaio_txt";
            this.numTelaio_txt.Size = new System.Drawing.Size(198, 24);
            this.numTelaio_txt.TabIndex = 1;
            this.numTelaio_txt.TextChanged += new System.EventHandler(this.numTelaio_txt_TextChanged);
            this.numTelaio_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numTelaio_txt_KeyDown);
            this.numTelaio_txt.Leave += new System.EventHandler(this.numTelaio_txt_Leave);
            this.numTelaio_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numTelaio_txt_MouseClick);
            this.numTelaio_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numTelaio_txt_KeyPress);
            this.numTelaio_txt.Enter += new System.EventHandler(this.numTelaio_txt_Enter);
            // 
            // descrVeicolo_txt
            // 
            this.descrVeicolo_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.descrVeicolo_txt.Enabled = false;
            this.descrVeicolo_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrVeicolo_txt.Location = new System.Drawing.Point(121, 52);
            this.descrVeicolo_txt.Name = "descrVeicolo_txt";
            this.descrVeicolo_txt.Size = new System.Drawing.Size(503, 24);
            this.descrVeicolo_txt.TabIndex = 1;
            this.descrVeicolo_txt.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.descrVeicolo_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.descrVeicolo_txt_KeyDown);
            this.descrVeicolo_txt.Leave += new System.EventHandler(this.descrVeicolo_txt_Leave);
            this.descrVeicolo_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.descrVeicolo_txt_KeyPress);
            this.descrVeicolo_txt.Enter += new System.EventHandler(this.descrVeicolo_txt_Enter);
            // 
            // targa_txt
            // 
            this.targa_txt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.targa_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.targa_txt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.targa_txt.Location = new System.Drawing.Point(121, 25);
            this.targa_txt.Name = "targa_txt";
            this.targa_txt.Size = new System.Drawing.Size(216, 24);
            this.targa_txt.TabIndex = 0;
            this.targa_txt.TextChanged += new System.EventHandler(this.targa_txt_TextChanged);
            this.targa_txt.CursorChanged += new System.EventHandler(this.targa_txt_CursorChanged);
            this.targa_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.targa_txt_KeyDown);
            this.targa_txt.Leave += new System.EventHandler(this.targa_txt_Leave_1);
            this.targa_txt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.targa_txt_MouseClick);
            this.targa_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.targa_txt_KeyPress);
            this.targa_txt.Enter += new System.EventHandler(this.targa_txt_Enter);
            // 
            // txt_dataCarico1
            // 
            this.txt_dataCarico1.CalendarTitleBackColor = System.Drawing.Color.White;
            this.txt_dataCarico1.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dataCarico1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txt_dataCarico1.Location = new System.Drawing.Point(725, 106);
            this.txt_dataCarico1.Name = "txt_dataCarico1";
            this.txt_dataCarico1.Size = new System.Drawing.Size(120, 24);
            this.txt_dataCarico1.TabIndex = 29;
            this.txt_dataCarico1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dataCarico_KeyDown);
            // 
            // barStaticItem5
            // 
            this.barStaticItem5.Caption = "Utente Connesso: ";
            this.barStaticItem5.Id = 28;
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem5.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem6
            // 
            this.barStaticItem6.Caption = "Utente Sconosciuto";
            this.barStaticItem6.Id = 29;
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem6.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem7
            // 
            this.barStaticItem7.Caption = "Azienda di Lavoro: ";
            this.barStaticItem7.Id = 32;
            this.barStaticItem7.Name = "barStaticItem7";
            this.barStaticItem7.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem8
            // 
            this.barStaticItem8.Caption = "Azienda Sconosciuta";
            this.barStaticItem8.Id = 33;
            this.barStaticItem8.Name = "barStaticItem8";
            this.barStaticItem8.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // pageAutodemolizione
            // 
            this.pageAutodemolizione.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup7});
            this.pageAutodemolizione.Name = "pageAutodemolizione";
            this.pageAutodemolizione.Text = "Attività";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.BtnGestioneAutodemolizioni);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // BtnGestioneAutodemolizioni
            // 
            this.BtnGestioneAutodemolizioni.Caption = "Autodemolizione";
            this.BtnGestioneAutodemolizioni.Id = 2;
            this.BtnGestioneAutodemolizioni.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A))));
            this.BtnGestioneAutodemolizioni.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("BtnGestioneAutodemolizioni.LargeGlyph")));
            this.BtnGestioneAutodemolizioni.LargeGlyphDisabled = ((System.Drawing.Image)(resources.GetObject("BtnGestioneAutodemolizioni.LargeGlyphDisabled")));
            this.BtnGestioneAutodemolizioni.LargeWidth = 120;
            this.BtnGestioneAutodemolizioni.Name = "BtnGestioneAutodemolizioni";
            this.BtnGestioneAutodemolizioni.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.BtnGestioneAutodemolizioni.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.BtnConcessionario);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // BtnConcessionario
            // 
            this.BtnConcessionario.Caption = "Concessionario";
            this.BtnConcessionario.Enabled = false;
            this.BtnConcessionario.Id = 0;
            this.BtnConcessionario.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("BtnConcessionario.LargeGlyph")));
            this.BtnConcessionario.LargeWidth = 80;
            this.BtnConcessionario.Name = "BtnConcessionario";
            this.BtnConcessionario.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnMagazzino);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // BtnMagazzino
            // 
            this.BtnMagazzino.Caption = "Magazzino";
            this.BtnMagazzino.Enabled = false;
            this.BtnMagazzino.Id = 1;
            this.BtnMagazzino.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("BtnMagazzino.LargeGlyph")));
            this.BtnMagazzino.LargeWidth = 80;
            this.BtnMagazzino.MergeType = DevExpress.XtraBars.BarMenuMerge.MergeItems;
            this.BtnMagazzino.Name = "BtnMagazzino";
            this.BtnMagazzino.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.BtnMagazzino.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnContabilita);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // btnContabilita
            // 
            this.btnContabilita.Caption = "Contabilità";
            this.btnContabilita.Enabled = false;
            this.btnContabilita.Id = 24;
            this.btnContabilita.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnContabilita.LargeGlyph")));
            this.btnContabilita.LargeWidth = 90;
            this.btnContabilita.Name = "btnContabilita";
            this.btnContabilita.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // pageModelliStampa
            // 
            this.pageModelliStampa.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9});
            this.pageModelliStampa.Name = "pageModelliStampa";
            this.pageModelliStampa.Text = "Modelli di Stampa";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnModello1);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "ribbonPageGroup9";
            // 
            // btnModello1
            // 
            this.btnModello1.Caption = "Modello 1";
            this.btnModello1.Id = 22;
            this.btnModello1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnModello1.LargeGlyph")));
            this.btnModello1.LargeWidth = 80;
            this.btnModello1.Name = "btnModello1";
            this.btnModello1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // pageConcessionari
            // 
            this.pageConcessionari.Name = "pageConcessionari";
            this.pageConcessionari.Text = "Archivi";
            // 
            // pageMagazzino
            // 
            this.pageMagazzino.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10});
            this.pageMagazzino.Name = "pageMagazzino";
            this.pageMagazzino.Text = "Gestione Azienda";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "ribbonPageGroup10";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Crea/Modifica Azienda";
            this.barButtonItem3.Id = 23;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // pageContabilita
            // 
            this.pageContabilita.Name = "pageContabilita";
            this.pageContabilita.Text = "Statistiche";
            // 
            // pageGestioneAzienda
            // 
            this.pageGestioneAzienda.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6});
            this.pageGestioneAzienda.Name = "pageGestioneAzienda";
            this.pageGestioneAzienda.Text = "Utilità";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnNumerazioneRegistri);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // btnNumerazioneRegistri
            // 
            this.btnNumerazioneRegistri.Caption = "Numerazione Registri";
            this.btnNumerazioneRegistri.Id = 21;
            this.btnNumerazioneRegistri.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnNumerazioneRegistri.LargeGlyph")));
            this.btnNumerazioneRegistri.LargeWidth = 80;
            this.btnNumerazioneRegistri.Name = "btnNumerazioneRegistri";
            this.btnNumerazioneRegistri.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnNumerazioneRegistri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "Utente Connesso: ";
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "Azienda di Lavoro:";
            this.barStaticItem2.Id = 5;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "Admin";
            this.barStaticItem3.Id = 7;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem4
            // 
            this.barStaticItem4.Caption = "0001 BIANCHI SPEDIZIONI";
            this.barStaticItem4.Id = 8;
            this.barStaticItem4.Name = "barStaticItem4";
            this.barStaticItem4.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem7.Glyph")));
            this.barButtonItem7.Id = 31;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barSubItem1.Glyph")));
            this.barSubItem1.Id = 19;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Autodemolizione";
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 20;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // txt_dataCarico2
            // 
            this.txt_dataCarico2.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dataCarico2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txt_dataCarico2.Location = new System.Drawing.Point(725, 106);
            this.txt_dataCarico2.Name = "txt_dataCarico2";
            this.txt_dataCarico2.Size = new System.Drawing.Size(131, 24);
            this.txt_dataCarico2.TabIndex = 85;
            this.txt_dataCarico2.ValueChanged += new System.EventHandler(this.txt_dataCarico2_ValueChanged);
            // 
            // dataInterv_txt
            // 
            this.dataInterv_txt.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataInterv_txt.Location = new System.Drawing.Point(753, 53);
            this.dataInterv_txt.Mask = "00/00/0000";
            this.dataInterv_txt.Name = "dataInterv_txt";
            this.dataInterv_txt.Size = new System.Drawing.Size(112, 24);
            this.dataInterv_txt.TabIndex = 200;
            this.dataInterv_txt.ValidatingType = typeof(System.DateTime);
            this.dataInterv_txt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_dataInterv_KeyDown_1);
            // 
            // txt_dataInterv1
            // 
            this.txt_dataInterv1.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dataInterv1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txt_dataInterv1.Location = new System.Drawing.Point(753, 53);
            this.txt_dataInterv1.Name = "txt_dataInterv1";
            this.txt_dataInterv1.Size = new System.Drawing.Size(131, 24);
            this.txt_dataInterv1.TabIndex = 86;
            this.txt_dataInterv1.ValueChanged += new System.EventHandler(this.txt_dataInterv1_ValueChanged);
            // 
            // AnagraficaAutoveicoli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Beige;
            this.ClientSize = new System.Drawing.Size(1018, 713);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AnagraficaAutoveicoli";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anagrafica Autoveicoli";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AnagraficaAutoveicoli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AnagraficaAutoveicoli_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBoxIncaricato.ResumeLayout(false);
            this.groupBoxIncaricato.PerformLayout();
            this.groupBoxProprietario.ResumeLayout(false);
            this.groupBoxProprietario.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
