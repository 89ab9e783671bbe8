/*
 * Builds the vehicle management form: a ribbon with status bar, then a panel holding a toolbar and
 * five tabs for vehicle data, optionals, location, photos and attached documents, each control's
 * events wired to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Data.Sql;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.IO.Pipes;
using System.Messaging;
using DevExpress.XtraRichEdit;
using modelli_stampa;
using System.Drawing;
using CarSale;



namespace carsproject
{
    public partial class Veicoli1 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Layout is suspended and initialization begun before properties are set, then resumed at
        /// the end, so docking and sizes are computed once after every control is configured.
        /// </summary>
        void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Veicoli1));
            this.ribbon = new global::DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonStatusBar = new global::DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new global::DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new global::DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new global::DevExpress.XtraTab.XtraTabPage();
            this.nuovo_CK = new global::System.Windows.Forms.CheckBox();
            this.label23 = new global::System.Windows.Forms.Label();
            this.label42 = new global::System.Windows.Forms.Label();
            this.tipol_txt = new global::System.Windows.Forms.ComboBox();
            this.check_autocarro = new global::System.Windows.Forms.CheckBox();
            this.label41 = new global::System.Windows.Forms.Label();
            this.labelControl3 = new global::DevExpress.XtraEditors.LabelControl();
            this.panel1 = new global::System.Windows.Forms.Panel();
            this.label40 = new global::System.Windows.Forms.Label();
            this.label39 = new global::System.Windows.Forms.Label();
            this.label38 = new global::System.Windows.Forms.Label();
            this.label37 = new global::System.Windows.Forms.Label();
            this.udpateweb_cb = new global::System.Windows.Forms.CheckBox();
            this.categoria_cb = new global::System.Windows.Forms.ComboBox();
            this.labelControl2 = new global::DevExpress.XtraEditors.LabelControl();
            this.descrizione_txt = new global::System.Windows.Forms.TextBox();
            this.label36 = new global::System.Windows.Forms.Label();
            this.label35 = new global::System.Windows.Forms.Label();
            this.app_cb = new global::System.Windows.Forms.CheckBox();
            this.mesi_cb = new global::System.Windows.Forms.ComboBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.label26 = new global::System.Windows.Forms.Label();
            this.targa_txt = new global::System.Windows.Forms.TextBox();
            this.checkporte = new global::System.Windows.Forms.CheckBox();
            this.stato_txt = new global::System.Windows.Forms.TextBox();
            this.label21 = new global::System.Windows.Forms.Label();
            this.label28 = new global::System.Windows.Forms.Label();
            this.label27 = new global::System.Windows.Forms.Label();
            this.label13 = new global::System.Windows.Forms.Label();
            this.label30 = new global::System.Windows.Forms.Label();
            this.anno_txt = new global::System.Windows.Forms.TextBox();
            this.porte_combo = new global::System.Windows.Forms.ComboBox();
            this.alimentazion_c = new global::System.Windows.Forms.ComboBox();
            this.cliente_txt = new global::System.Windows.Forms.TextBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.data_sosp_bollo = new global::System.Windows.Forms.DateTimePicker();
            this.prezzo_p_txt = new global::System.Windows.Forms.TextBox();
            this.label20 = new global::System.Windows.Forms.Label();
            this.prezzomax_txt = new global::System.Windows.Forms.TextBox();
            this.c_vendita_cb = new global::System.Windows.Forms.CheckBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.data_acqusizione = new global::System.Windows.Forms.DateTimePicker();
            this.pubblico_cb = new global::System.Windows.Forms.CheckBox();
            this.label25 = new global::System.Windows.Forms.Label();
            this.label18 = new global::System.Windows.Forms.Label();
            this.km_txt = new global::System.Windows.Forms.TextBox();
            this.colore_txt = new global::System.Windows.Forms.TextBox();
            this.cavalli_txt = new global::System.Windows.Forms.TextBox();
            this.label24 = new global::System.Windows.Forms.Label();
            this.cilindrata_txt = new global::System.Windows.Forms.TextBox();
            this.modello_txt = new global::System.Windows.Forms.TextBox();
            this.label1 = new global::System.Windows.Forms.Label();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label5 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label12 = new global::System.Windows.Forms.Label();
            this.label6 = new global::System.Windows.Forms.Label();
            this.prezzomin_txt = new global::System.Windows.Forms.TextBox();
            this.label17 = new global::System.Windows.Forms.Label();
            this.label11 = new global::System.Windows.Forms.Label();
            this.marca_txt = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.label10 = new global::System.Windows.Forms.Label();
            this.xtraTabPage2 = new global::DevExpress.XtraTab.XtraTabPage();
            this.selezionaTuttoCk = new global::System.Windows.Forms.CheckBox();
            this.labelControl14 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new global::DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new global::DevExpress.XtraEditors.LabelControl();
            this.button9 = new global::System.Windows.Forms.Button();
            this.button8 = new global::System.Windows.Forms.Button();
            this.newopt_txt = new global::System.Windows.Forms.TextBox();
            this.ListOptionals = new global::System.Windows.Forms.CheckedListBox();
            this.xtraTabPage3 = new global::DevExpress.XtraTab.XtraTabPage();
            this.da_prop_cb = new global::System.Windows.Forms.CheckBox();
            this.label29 = new global::System.Windows.Forms.Label();
            this.reg_txt = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.insede_cb = new global::System.Windows.Forms.CheckBox();
            this.label22 = new global::System.Windows.Forms.Label();
            this.label16 = new global::System.Windows.Forms.Label();
            this.desc_txt = new global::System.Windows.Forms.TextBox();
            this.label31 = new global::System.Windows.Forms.Label();
            this.label32 = new global::System.Windows.Forms.Label();
            this.pr_txt = new global::System.Windows.Forms.TextBox();
            this.cap_txt = new global::System.Windows.Forms.TextBox();
            this.label33 = new global::System.Windows.Forms.Label();
            this.citta_txt = new global::System.Windows.Forms.TextBox();
            this.label34 = new global::System.Windows.Forms.Label();
            this.via_txt = new global::System.Windows.Forms.TextBox();
            this.xtraTabPage4 = new global::DevExpress.XtraTab.XtraTabPage();
            this.pictureBoxtest = new global::System.Windows.Forms.PictureBox();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.elimina6 = new global::System.Windows.Forms.Button();
            this.elimina4 = new global::System.Windows.Forms.Button();
            this.elimina5 = new global::System.Windows.Forms.Button();
            this.button7 = new global::System.Windows.Forms.Button();
            this.button5 = new global::System.Windows.Forms.Button();
            this.pictureBox6 = new global::System.Windows.Forms.PictureBox();
            this.button4 = new global::System.Windows.Forms.Button();
            this.pictureBox5 = new global::System.Windows.Forms.PictureBox();
            this.pictureBox4 = new global::System.Windows.Forms.PictureBox();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.elimina1 = new global::System.Windows.Forms.Button();
            this.button1 = new global::System.Windows.Forms.Button();
            this.elimina2 = new global::System.Windows.Forms.Button();
            this.button2 = new global::System.Windows.Forms.Button();
            this.elimina3 = new global::System.Windows.Forms.Button();
            this.pictureBox3 = new global::System.Windows.Forms.PictureBox();
            this.button3 = new global::System.Windows.Forms.Button();
            this.pictureBox2 = new global::System.Windows.Forms.PictureBox();
            this.pictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.xtraTabPage6 = new global::DevExpress.XtraTab.XtraTabPage();
            this.listView1 = new global::System.Windows.Forms.ListView();
            this.descrizioneColumnHeader = new global::System.Windows.Forms.ColumnHeader();
            this.dimColumnHeader = new global::System.Windows.Forms.ColumnHeader();
            this.pathColumnHeader = new global::System.Windows.Forms.ColumnHeader();
            this.eliminaDocumentoBtn = new global::DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.apriDocumentoBtn = new global::DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.labelControl36 = new global::DevExpress.XtraEditors.LabelControl();
            this.allegaBtn = new global::DevExpress.DXCore.Controls.XtraEditors.SimpleButton();
            this.toolStrip1 = new global::System.Windows.Forms.ToolStrip();
            this.cerca = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.salva_btn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.sposta_btn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new global::System.Windows.Forms.ToolStripSeparator();
            this.close_btn = new global::System.Windows.Forms.ToolStripButton();
            this.stampa_btn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new global::System.Windows.Forms.ToolStripSeparator();
            this.stampaDocumentiBtn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new global::System.Windows.Forms.ToolStripSeparator();
            this.clienti = new global::System.Windows.Forms.ToolStripButton();
            this.svuota = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.wordBtn = new global::System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new global::System.Windows.Forms.ToolStripSeparator();
            this.eliminaVeicoloBtn = new global::System.Windows.Forms.ToolStripButton();
            ((global::System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxtest)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationIcon = ((global::System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Location = new global::System.Drawing.Point(0, 0);
            this.ribbon.Name = "ribbon";
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new global::System.Drawing.Size(984, 52);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.Click += new global::System.EventHandler(this.ribbon_Click);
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
            this.clientPanel.TabIndex = 2;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Location = new global::System.Drawing.Point(0, 55);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new global::System.Drawing.Size(984, 519);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new global::DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage6});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.nuovo_CK);
            this.xtraTabPage1.Controls.Add(this.label23);
            this.xtraTabPage1.Controls.Add(this.label42);
            this.xtraTabPage1.Controls.Add(this.tipol_txt);
            this.xtraTabPage1.Controls.Add(this.check_autocarro);
            this.xtraTabPage1.Controls.Add(this.label41);
            this.xtraTabPage1.Controls.Add(this.labelControl3);
            this.xtraTabPage1.Controls.Add(this.panel1);
            this.xtraTabPage1.Controls.Add(this.categoria_cb);
            this.xtraTabPage1.Controls.Add(this.labelControl2);
            this.xtraTabPage1.Controls.Add(this.descrizione_txt);
            this.xtraTabPage1.Controls.Add(this.label36);
            this.xtraTabPage1.Controls.Add(this.label35);
            this.xtraTabPage1.Controls.Add(this.app_cb);
            this.xtraTabPage1.Controls.Add(this.mesi_cb);
            this.xtraTabPage1.Controls.Add(this.label15);
            this.xtraTabPage1.Controls.Add(this.label26);
            this.xtraTabPage1.Controls.Add(this.targa_txt);
            this.xtraTabPage1.Controls.Add(this.checkporte);
            this.xtraTabPage1.Controls.Add(this.stato_txt);
            this.xtraTabPage1.Controls.Add(this.label21);
            this.xtraTabPage1.Controls.Add(this.label28);
            this.xtraTabPage1.Controls.Add(this.label27);
            this.xtraTabPage1.Controls.Add(this.label13);
            this.xtraTabPage1.Controls.Add(this.label30);
            this.xtraTabPage1.Controls.Add(this.anno_txt);
            this.xtraTabPage1.Controls.Add(this.porte_combo);
            this.xtraTabPage1.Controls.Add(this.alimentazion_c);
            this.xtraTabPage1.Controls.Add(this.cliente_txt);
            this.xtraTabPage1.Controls.Add(this.label7);
            this.xtraTabPage1.Controls.Add(this.data_sosp_bollo);
            this.xtraTabPage1.Controls.Add(this.prezzo_p_txt);
            this.xtraTabPage1.Controls.Add(this.label20);
            this.xtraTabPage1.Controls.Add(this.prezzomax_txt);
            this.xtraTabPage1.Controls.Add(this.c_vendita_cb);
            this.xtraTabPage1.Controls.Add(this.label19);
            this.xtraTabPage1.Controls.Add(this.data_acqusizione);
            this.xtraTabPage1.Controls.Add(this.pubblico_cb);
            this.xtraTabPage1.Controls.Add(this.label25);
            this.xtraTabPage1.Controls.Add(this.label18);
            this.xtraTabPage1.Controls.Add(this.km_txt);
            this.xtraTabPage1.Controls.Add(this.colore_txt);
            this.xtraTabPage1.Controls.Add(this.cavalli_txt);
            this.xtraTabPage1.Controls.Add(this.label24);
            this.xtraTabPage1.Controls.Add(this.cilindrata_txt);
            this.xtraTabPage1.Controls.Add(this.modello_txt);
            this.xtraTabPage1.Controls.Add(this.label1);
            this.xtraTabPage1.Controls.Add(this.label2);
            this.xtraTabPage1.Controls.Add(this.label5);
            this.xtraTabPage1.Controls.Add(this.label3);
            this.xtraTabPage1.Controls.Add(this.label4);
            this.xtraTabPage1.Controls.Add(this.label12);
            this.xtraTabPage1.Controls.Add(this.label6);
            this.xtraTabPage1.Controls.Add(this.prezzomin_txt);
            this.xtraTabPage1.Controls.Add(this.label17);
            this.xtraTabPage1.Controls.Add(this.label11);
            this.xtraTabPage1.Controls.Add(this.marca_txt);
            this.xtraTabPage1.Controls.Add(this.label9);
            this.xtraTabPage1.Controls.Add(this.label8);
            this.xtraTabPage1.Controls.Add(this.label10);
            this.xtraTabPage1.Font = new global::System.Drawing.Font("Tahoma", 9F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new global::System.Drawing.Size(977, 491);
            this.xtraTabPage1.Text = "Anagrafica Veicolo";
            // 
            // nuovo_CK
            // 
            this.nuovo_CK.AutoSize = true;
            this.nuovo_CK.Location = new global::System.Drawing.Point(271, 18);
            this.nuovo_CK.Name = "nuovo_CK";
            this.nuovo_CK.Size = new global::System.Drawing.Size(15, 14);
            this.nuovo_CK.TabIndex = 133;
            this.nuovo_CK.UseVisualStyleBackColor = true;
            this.nuovo_CK.CheckedChanged += new global::System.EventHandler(this.nuovo_CK_CheckedChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new global::System.Drawing.Point(292, 17);
            this.label23.Name = "label23";
            this.label23.Size = new global::System.Drawing.Size(227, 16);
            this.label23.TabIndex = 134;
            this.label23.Text = "Veicolo nuovo da immatricolare";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new global::System.Drawing.Font("Tahoma", 7F, global::System.Drawing.FontStyle.Bold);
            this.label42.Location = new global::System.Drawing.Point(502, 100);
            this.label42.Name = "label42";
            this.label42.Size = new global::System.Drawing.Size(104, 12);
            this.label42.TabIndex = 132;
            this.label42.Text = "(Pacchetto Rivendi)";
            // 
            // tipol_txt
            // 
            this.tipol_txt.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tipol_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tipol_txt.ForeColor = global::System.Drawing.Color.DarkGray;
            this.tipol_txt.FormattingEnabled = true;
            this.tipol_txt.Location = new global::System.Drawing.Point(148, 123);
            this.tipol_txt.MaxDropDownItems = 12;
            this.tipol_txt.Name = "tipol_txt";
            this.tipol_txt.Size = new global::System.Drawing.Size(178, 24);
            this.tipol_txt.TabIndex = 6;
            this.tipol_txt.Leave += new global::System.EventHandler(this.tipol_txt_Leave);
            this.tipol_txt.Enter += new global::System.EventHandler(this.tipol_txt_Enter_1);
            this.tipol_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.tipol_txt_KeyDown);
            // 
            // check_autocarro
            // 
            this.check_autocarro.AutoSize = true;
            this.check_autocarro.Location = new global::System.Drawing.Point(492, 128);
            this.check_autocarro.Name = "check_autocarro";
            this.check_autocarro.Size = new global::System.Drawing.Size(15, 14);
            this.check_autocarro.TabIndex = 7;
            this.check_autocarro.UseVisualStyleBackColor = true;
            this.check_autocarro.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new global::System.Drawing.Point(338, 127);
            this.label41.Name = "label41";
            this.label41.Size = new global::System.Drawing.Size(152, 16);
            this.label41.TabIndex = 129;
            this.label41.Text = "Immatricolata  Autocarro";
            this.label41.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new global::System.Drawing.Point(529, 80);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new global::System.Drawing.Size(164, 11);
            this.labelControl3.TabIndex = 128;
            this.labelControl3.Text = "del modello: Es. Citroen C3 Gold)";
            // 
            // panel1
            // 
            this.panel1.BackColor = global::System.Drawing.Color.RoyalBlue;
            this.panel1.Controls.Add(this.label40);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.udpateweb_cb);
            this.panel1.Location = new global::System.Drawing.Point(732, 229);
            this.panel1.Name = "panel1";
            this.panel1.Size = new global::System.Drawing.Size(214, 156);
            this.panel1.TabIndex = 127;
            this.panel1.Visible = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = global::System.Drawing.Color.Yellow;
            this.label40.Location = new global::System.Drawing.Point(11, 65);
            this.label40.Name = "label40";
            this.label40.Size = new global::System.Drawing.Size(179, 14);
            this.label40.TabIndex = 4;
            this.label40.Text = "le modifiche anche sul web, ";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = global::System.Drawing.Color.Yellow;
            this.label39.Location = new global::System.Drawing.Point(11, 85);
            this.label39.Name = "label39";
            this.label39.Size = new global::System.Drawing.Size(128, 14);
            this.label39.TabIndex = 3;
            this.label39.Text = "cliccare su Aggiorna";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = global::System.Drawing.Color.Yellow;
            this.label38.Location = new global::System.Drawing.Point(11, 46);
            this.label38.Name = "label38";
            this.label38.Size = new global::System.Drawing.Size(153, 14);
            this.label38.TabIndex = 2;
            this.label38.Text = "se si desidera apportare";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = global::System.Drawing.Color.Yellow;
            this.label37.Location = new global::System.Drawing.Point(11, 26);
            this.label37.Name = "label37";
            this.label37.Size = new global::System.Drawing.Size(186, 14);
            this.label37.TabIndex = 1;
            this.label37.Text = "Il veicolo è già  sincronizzato,";
            // 
            // udpateweb_cb
            // 
            this.udpateweb_cb.AutoSize = true;
            this.udpateweb_cb.ForeColor = global::System.Drawing.Color.Yellow;
            this.udpateweb_cb.Location = new global::System.Drawing.Point(14, 121);
            this.udpateweb_cb.Name = "udpateweb_cb";
            this.udpateweb_cb.Size = new global::System.Drawing.Size(82, 18);
            this.udpateweb_cb.TabIndex = 0;
            this.udpateweb_cb.Text = "Aggiorna";
            this.udpateweb_cb.UseVisualStyleBackColor = true;
            this.udpateweb_cb.CheckedChanged += new global::System.EventHandler(this.udpateweb_cb_CheckedChanged);
            // 
            // categoria_cb
            // 
            this.categoria_cb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.categoria_cb.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.categoria_cb.ForeColor = global::System.Drawing.Color.DarkGray;
            this.categoria_cb.FormattingEnabled = true;
            this.categoria_cb.Items.AddRange(new object[] {
            "AB - AUTOBUS",
            "AM - AUTOCARRO",
            "AP - AUTOVEICOLO PROMISCUO",
            "AS - AUTOVEICOLO",
            "AV - AUTOVETTURA",
            "MC - MOTOCICLO",
            "MM - MOTOCARRO",
            "MP - MOTOVEICOLO PROMISCUO",
            "MS - MOTOVEICOLO",
            "MZ - MOTOCICLO CON CARROZZETTA",
            "QC - QUADRICICLO",
            "QS - QUADRICICLO",
            "RM - RIMORCHIO",
            "RS - RIMORCHIO",
            "SM - SEMIRIMORCHIO",
            "SS - SEMIRIMORCHIO",
            "TR - TRATTRICE AGRICOLA",
            "TS - TRATTORE STRADALE O MOTRICE"});
            this.categoria_cb.Location = new global::System.Drawing.Point(148, 94);
            this.categoria_cb.MaxDropDownItems = 20;
            this.categoria_cb.Name = "categoria_cb";
            this.categoria_cb.Size = new global::System.Drawing.Size(342, 24);
            this.categoria_cb.TabIndex = 5;
            this.categoria_cb.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.categoria_cb_MouseClick);
            this.categoria_cb.SelectedIndexChanged += new global::System.EventHandler(this.categoria_cb_SelectedIndexChanged_1);
            this.categoria_cb.Leave += new global::System.EventHandler(this.categoria_cb_Leave);
            this.categoria_cb.Enter += new global::System.EventHandler(this.categoria_cb_Enter);
            this.categoria_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.categoria_cb_KeyDown_1);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new global::System.Drawing.Font("Tahoma", 6.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new global::System.Drawing.Point(523, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new global::System.Drawing.Size(175, 11);
            this.labelControl2.TabIndex = 125;
            this.labelControl2.Text = "(Inserire la Descrizione dettagliata";
            // 
            // descrizione_txt
            // 
            this.descrizione_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizione_txt.Location = new global::System.Drawing.Point(148, 68);
            this.descrizione_txt.Name = "descrizione_txt";
            this.descrizione_txt.Size = new global::System.Drawing.Size(371, 22);
            this.descrizione_txt.TabIndex = 4;
            this.descrizione_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.descrizione_txt_KeyDown);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label36.Location = new global::System.Drawing.Point(63, 71);
            this.label36.Name = "label36";
            this.label36.Size = new global::System.Drawing.Size(79, 16);
            this.label36.TabIndex = 124;
            this.label36.Text = "Descrizione";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new global::System.Drawing.Point(196, 290);
            this.label35.Name = "label35";
            this.label35.Size = new global::System.Drawing.Size(234, 16);
            this.label35.TabIndex = 122;
            this.label35.Text = "Visionabile solo previo appuntamento";
            // 
            // app_cb
            // 
            this.app_cb.AutoSize = true;
            this.app_cb.Enabled = false;
            this.app_cb.Location = new global::System.Drawing.Point(436, 291);
            this.app_cb.Name = "app_cb";
            this.app_cb.Size = new global::System.Drawing.Size(15, 14);
            this.app_cb.TabIndex = 22;
            this.app_cb.UseVisualStyleBackColor = true;
            this.app_cb.CheckedChanged += new global::System.EventHandler(this.app_cb_CheckedChanged);
            this.app_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.app_cb_KeyDown);
            // 
            // mesi_cb
            // 
            this.mesi_cb.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mesi_cb.FormattingEnabled = true;
            this.mesi_cb.Items.AddRange(new object[] {
            "Gennaio",
            "Febbraio",
            "Marzo",
            "Aprile",
            "Maggio",
            "Giugno",
            "Luglio",
            "Agosto",
            "Settembre",
            "Ottobre",
            "Novembre",
            "Dicembre"});
            this.mesi_cb.Location = new global::System.Drawing.Point(492, 206);
            this.mesi_cb.MaxDropDownItems = 13;
            this.mesi_cb.Name = "mesi_cb";
            this.mesi_cb.Size = new global::System.Drawing.Size(91, 22);
            this.mesi_cb.TabIndex = 15;
            this.mesi_cb.SelectedIndexChanged += new global::System.EventHandler(this.mesi_cb_SelectedIndexChanged);
            this.mesi_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.mesi_cb_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new global::System.Drawing.Point(97, 18);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(45, 16);
            this.label15.TabIndex = 114;
            this.label15.Text = "Targa";
            this.label15.Click += new global::System.EventHandler(this.label15_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new global::System.Drawing.Point(75, 98);
            this.label26.Name = "label26";
            this.label26.Size = new global::System.Drawing.Size(67, 16);
            this.label26.TabIndex = 117;
            this.label26.Text = "Categoria";
            // 
            // targa_txt
            // 
            this.targa_txt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.targa_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.targa_txt.Location = new global::System.Drawing.Point(148, 15);
            this.targa_txt.MaxLength = 10;
            this.targa_txt.Name = "targa_txt";
            this.targa_txt.Size = new global::System.Drawing.Size(108, 22);
            this.targa_txt.TabIndex = 0;
            this.targa_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.targa_txt_KeyDown);
            this.targa_txt.Leave += new global::System.EventHandler(this.targa_txt_Leave);
            // 
            // checkporte
            // 
            this.checkporte.AutoSize = true;
            this.checkporte.Location = new global::System.Drawing.Point(623, 153);
            this.checkporte.Name = "checkporte";
            this.checkporte.Size = new global::System.Drawing.Size(84, 18);
            this.checkporte.TabIndex = 11;
            this.checkporte.Text = "scorrevoli";
            this.checkporte.UseVisualStyleBackColor = true;
            this.checkporte.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.checkporte_KeyDown);
            // 
            // stato_txt
            // 
            this.stato_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stato_txt.Location = new global::System.Drawing.Point(148, 369);
            this.stato_txt.Multiline = true;
            this.stato_txt.Name = "stato_txt";
            this.stato_txt.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
            this.stato_txt.Size = new global::System.Drawing.Size(559, 78);
            this.stato_txt.TabIndex = 26;
            this.stato_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.stato_txt_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = global::System.Drawing.SystemColors.ControlText;
            this.label21.Location = new global::System.Drawing.Point(32, 369);
            this.label21.Name = "label21";
            this.label21.Size = new global::System.Drawing.Size(110, 16);
            this.label21.TabIndex = 112;
            this.label21.Text = "Stato del Veicolo";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new global::System.Drawing.Point(691, 235);
            this.label28.Name = "label28";
            this.label28.Size = new global::System.Drawing.Size(16, 16);
            this.label28.TabIndex = 110;
            this.label28.Text = "€";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new global::System.Drawing.Point(346, 235);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(16, 16);
            this.label27.TabIndex = 109;
            this.label27.Text = "€";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new global::System.Drawing.Font("Verdana", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new global::System.Drawing.Point(495, 316);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(16, 16);
            this.label13.TabIndex = 108;
            this.label13.Text = "€";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new global::System.Drawing.Point(589, 210);
            this.label30.Name = "label30";
            this.label30.Size = new global::System.Drawing.Size(14, 14);
            this.label30.TabIndex = 107;
            this.label30.Text = "/";
            // 
            // anno_txt
            // 
            this.anno_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anno_txt.Location = new global::System.Drawing.Point(608, 206);
            this.anno_txt.MaxLength = 4;
            this.anno_txt.Name = "anno_txt";
            this.anno_txt.Size = new global::System.Drawing.Size(99, 22);
            this.anno_txt.TabIndex = 16;
            this.anno_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.anno_txt_KeyDown);
            this.anno_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.anno_txt_KeyPress);
            // 
            // porte_combo
            // 
            this.porte_combo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.porte_combo.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.porte_combo.FormattingEnabled = true;
            this.porte_combo.Items.AddRange(new object[] {
            "3",
            "5"});
            this.porte_combo.Location = new global::System.Drawing.Point(492, 150);
            this.porte_combo.Name = "porte_combo";
            this.porte_combo.Size = new global::System.Drawing.Size(66, 24);
            this.porte_combo.TabIndex = 10;
            this.porte_combo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.porte_combo_KeyDown);
            // 
            // alimentazion_c
            // 
            this.alimentazion_c.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.alimentazion_c.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alimentazion_c.ForeColor = global::System.Drawing.Color.DarkGray;
            this.alimentazion_c.FormattingEnabled = true;
            this.alimentazion_c.Items.AddRange(new object[] {
            "Benzina",
            "Diesel",
            "Metano",
            "GPL",
            "Elettrica"});
            this.alimentazion_c.Location = new global::System.Drawing.Point(148, 178);
            this.alimentazion_c.Name = "alimentazion_c";
            this.alimentazion_c.Size = new global::System.Drawing.Size(215, 24);
            this.alimentazion_c.TabIndex = 12;
            this.alimentazion_c.SelectedIndexChanged += new global::System.EventHandler(this.alimentazion_c_SelectedIndexChanged);
            this.alimentazion_c.Leave += new global::System.EventHandler(this.alimentazion_c_Leave);
            this.alimentazion_c.Enter += new global::System.EventHandler(this.alimentazion_c_Enter);
            this.alimentazion_c.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.alimentazion_c_KeyDown);
            // 
            // cliente_txt
            // 
            this.cliente_txt.Enabled = false;
            this.cliente_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cliente_txt.Location = new global::System.Drawing.Point(148, 341);
            this.cliente_txt.Name = "cliente_txt";
            this.cliente_txt.Size = new global::System.Drawing.Size(559, 22);
            this.cliente_txt.TabIndex = 25;
            this.cliente_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cliente_txt_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new global::System.Drawing.Point(12, 344);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(130, 16);
            this.label7.TabIndex = 96;
            this.label7.Text = "Cliente (Proprietario)";
            // 
            // data_sosp_bollo
            // 
            this.data_sosp_bollo.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.data_sosp_bollo.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_sosp_bollo.Location = new global::System.Drawing.Point(492, 260);
            this.data_sosp_bollo.Name = "data_sosp_bollo";
            this.data_sosp_bollo.Size = new global::System.Drawing.Size(129, 22);
            this.data_sosp_bollo.TabIndex = 20;
            this.data_sosp_bollo.Value = new global::System.DateTime(2009, 10, 20, 0, 0, 0, 0);
            this.data_sosp_bollo.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.data_sosp_bollo_KeyDown);
            // 
            // prezzo_p_txt
            // 
            this.prezzo_p_txt.Enabled = false;
            this.prezzo_p_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prezzo_p_txt.Location = new global::System.Drawing.Point(295, 313);
            this.prezzo_p_txt.Name = "prezzo_p_txt";
            this.prezzo_p_txt.Size = new global::System.Drawing.Size(194, 22);
            this.prezzo_p_txt.TabIndex = 24;
            this.prezzo_p_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.prezzo_p_txt_KeyDown);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new global::System.Drawing.Point(196, 316);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(96, 16);
            this.label20.TabIndex = 93;
            this.label20.Text = "Prezzo Pattuito";
            // 
            // prezzomax_txt
            // 
            this.prezzomax_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prezzomax_txt.Location = new global::System.Drawing.Point(492, 232);
            this.prezzomax_txt.MaxLength = 6;
            this.prezzomax_txt.Name = "prezzomax_txt";
            this.prezzomax_txt.Size = new global::System.Drawing.Size(194, 22);
            this.prezzomax_txt.TabIndex = 18;
            this.prezzomax_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.prezzomax_txt_KeyDown);
            this.prezzomax_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.prezzomax_txt_KeyPress);
            this.prezzomax_txt.Enter += new global::System.EventHandler(this.prezzomax_txt_Enter);
            // 
            // c_vendita_cb
            // 
            this.c_vendita_cb.AutoSize = true;
            this.c_vendita_cb.Location = new global::System.Drawing.Point(148, 317);
            this.c_vendita_cb.Name = "c_vendita_cb";
            this.c_vendita_cb.Size = new global::System.Drawing.Size(15, 14);
            this.c_vendita_cb.TabIndex = 23;
            this.c_vendita_cb.UseVisualStyleBackColor = true;
            this.c_vendita_cb.CheckedChanged += new global::System.EventHandler(this.c_vendita_cb_CheckedChanged);
            this.c_vendita_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.c_vendita_cb_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new global::System.Drawing.Point(50, 316);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(92, 16);
            this.label19.TabIndex = 92;
            this.label19.Text = "Conto Vendita";
            // 
            // data_acqusizione
            // 
            this.data_acqusizione.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.data_acqusizione.Format = global::System.Windows.Forms.DateTimePickerFormat.Short;
            this.data_acqusizione.Location = new global::System.Drawing.Point(148, 260);
            this.data_acqusizione.Name = "data_acqusizione";
            this.data_acqusizione.Size = new global::System.Drawing.Size(144, 22);
            this.data_acqusizione.TabIndex = 19;
            this.data_acqusizione.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.data_acqusizione_KeyDown);
            // 
            // pubblico_cb
            // 
            this.pubblico_cb.AutoSize = true;
            this.pubblico_cb.Location = new global::System.Drawing.Point(148, 291);
            this.pubblico_cb.Name = "pubblico_cb";
            this.pubblico_cb.Size = new global::System.Drawing.Size(15, 14);
            this.pubblico_cb.TabIndex = 21;
            this.pubblico_cb.UseVisualStyleBackColor = true;
            this.pubblico_cb.Click += new global::System.EventHandler(this.pubblico_cb_Click);
            this.pubblico_cb.CheckedChanged += new global::System.EventHandler(this.publico_cb_CheckedChanged);
            this.pubblico_cb.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.pubblico_cb_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new global::System.Drawing.Point(380, 263);
            this.label25.Name = "label25";
            this.label25.Size = new global::System.Drawing.Size(109, 16);
            this.label25.TabIndex = 95;
            this.label25.Text = "Data Sosp. Bollo";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new global::System.Drawing.Point(17, 290);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(125, 16);
            this.label18.TabIndex = 91;
            this.label18.Text = "Pubblica sul web";
            // 
            // km_txt
            // 
            this.km_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.km_txt.Location = new global::System.Drawing.Point(148, 206);
            this.km_txt.MaxLength = 7;
            this.km_txt.Name = "km_txt";
            this.km_txt.Size = new global::System.Drawing.Size(215, 22);
            this.km_txt.TabIndex = 14;
            this.km_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.km_txt_KeyDown);
            this.km_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.km_txt_KeyPress);
            // 
            // colore_txt
            // 
            this.colore_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colore_txt.Location = new global::System.Drawing.Point(492, 179);
            this.colore_txt.MaxLength = 30;
            this.colore_txt.Name = "colore_txt";
            this.colore_txt.Size = new global::System.Drawing.Size(215, 22);
            this.colore_txt.TabIndex = 13;
            this.colore_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.colore_txt_KeyDown);
            this.colore_txt.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.colore_txt_MouseClick);
            this.colore_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.colore_txt_KeyPress);
            this.colore_txt.Enter += new global::System.EventHandler(this.colore_txt_Enter);
            // 
            // cavalli_txt
            // 
            this.cavalli_txt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.cavalli_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cavalli_txt.Location = new global::System.Drawing.Point(274, 151);
            this.cavalli_txt.MaxLength = 3;
            this.cavalli_txt.Name = "cavalli_txt";
            this.cavalli_txt.Size = new global::System.Drawing.Size(51, 22);
            this.cavalli_txt.TabIndex = 9;
            this.cavalli_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cavalli_txt_KeyDown);
            this.cavalli_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cavalli_txt_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new global::System.Drawing.Point(26, 263);
            this.label24.Name = "label24";
            this.label24.Size = new global::System.Drawing.Size(116, 16);
            this.label24.TabIndex = 94;
            this.label24.Text = "Data Acquisizione";
            // 
            // cilindrata_txt
            // 
            this.cilindrata_txt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.cilindrata_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cilindrata_txt.Location = new global::System.Drawing.Point(148, 151);
            this.cilindrata_txt.MaxLength = 4;
            this.cilindrata_txt.Name = "cilindrata_txt";
            this.cilindrata_txt.Size = new global::System.Drawing.Size(50, 22);
            this.cilindrata_txt.TabIndex = 8;
            this.cilindrata_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cilindrata_txt_KeyDown);
            this.cilindrata_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.cilindrata_txt_KeyPress);
            // 
            // modello_txt
            // 
            this.modello_txt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.modello_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.modello_txt.Location = new global::System.Drawing.Point(453, 41);
            this.modello_txt.Name = "modello_txt";
            this.modello_txt.Size = new global::System.Drawing.Size(254, 22);
            this.modello_txt.TabIndex = 3;
            this.modello_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.modello_txt_KeyDown);
            this.modello_txt.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.modello_txt_MouseClick);
            this.modello_txt.Enter += new global::System.EventHandler(this.modello_txt_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new global::System.Drawing.Point(96, 44);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(46, 16);
            this.label1.TabIndex = 63;
            this.label1.Text = "Marca";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new global::System.Drawing.Point(390, 44);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(57, 16);
            this.label2.TabIndex = 66;
            this.label2.Text = "Modello";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new global::System.Drawing.Point(76, 127);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(66, 16);
            this.label5.TabIndex = 73;
            this.label5.Text = "Tipologia";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new global::System.Drawing.Point(78, 154);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(64, 16);
            this.label3.TabIndex = 69;
            this.label3.Text = "Cilindrata";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new global::System.Drawing.Point(219, 154);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(49, 16);
            this.label4.TabIndex = 70;
            this.label4.Text = "Cavalli";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new global::System.Drawing.Point(373, 235);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(116, 16);
            this.label12.TabIndex = 89;
            this.label12.Text = "Prezzo Max / Web";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new global::System.Drawing.Point(50, 182);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(92, 16);
            this.label6.TabIndex = 76;
            this.label6.Text = "Alimentazione";
            // 
            // prezzomin_txt
            // 
            this.prezzomin_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prezzomin_txt.Location = new global::System.Drawing.Point(148, 232);
            this.prezzomin_txt.MaxLength = 6;
            this.prezzomin_txt.Name = "prezzomin_txt";
            this.prezzomin_txt.Size = new global::System.Drawing.Size(192, 22);
            this.prezzomin_txt.TabIndex = 17;
            this.prezzomin_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.prezzomin_txt_KeyDown);
            this.prezzomin_txt.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.prezzomin_txt_KeyPress);
            this.prezzomin_txt.Enter += new global::System.EventHandler(this.prezzomin_txt_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new global::System.Drawing.Point(380, 209);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(109, 16);
            this.label17.TabIndex = 90;
            this.label17.Text = "Immatricolazione";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new global::System.Drawing.Point(69, 235);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(73, 16);
            this.label11.TabIndex = 88;
            this.label11.Text = "Prezzo Min";
            // 
            // marca_txt
            // 
            this.marca_txt.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.marca_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.marca_txt.Location = new global::System.Drawing.Point(148, 41);
            this.marca_txt.Name = "marca_txt";
            this.marca_txt.Size = new global::System.Drawing.Size(227, 22);
            this.marca_txt.TabIndex = 2;
            this.marca_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.marca_txt_KeyDown);
            this.marca_txt.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.marca_txt_MouseClick);
            this.marca_txt.Enter += new global::System.EventHandler(this.marca_txt_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new global::System.Drawing.Point(399, 154);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(91, 16);
            this.label9.TabIndex = 84;
            this.label9.Text = "Numero Porte";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new global::System.Drawing.Point(441, 182);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(48, 16);
            this.label8.TabIndex = 80;
            this.label8.Text = "Colore";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new global::System.Drawing.Point(63, 209);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(79, 16);
            this.label10.TabIndex = 86;
            this.label10.Text = "Km percorsi";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.selezionaTuttoCk);
            this.xtraTabPage2.Controls.Add(this.labelControl14);
            this.xtraTabPage2.Controls.Add(this.labelControl13);
            this.xtraTabPage2.Controls.Add(this.labelControl12);
            this.xtraTabPage2.Controls.Add(this.labelControl11);
            this.xtraTabPage2.Controls.Add(this.labelControl10);
            this.xtraTabPage2.Controls.Add(this.labelControl9);
            this.xtraTabPage2.Controls.Add(this.labelControl8);
            this.xtraTabPage2.Controls.Add(this.labelControl7);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Controls.Add(this.labelControl5);
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.button9);
            this.xtraTabPage2.Controls.Add(this.button8);
            this.xtraTabPage2.Controls.Add(this.newopt_txt);
            this.xtraTabPage2.Controls.Add(this.ListOptionals);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new global::System.Drawing.Size(977, 490);
            this.xtraTabPage2.Text = "Optionals";
            // 
            // selezionaTuttoCk
            // 
            this.selezionaTuttoCk.AutoSize = true;
            this.selezionaTuttoCk.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selezionaTuttoCk.ForeColor = global::System.Drawing.Color.Gray;
            this.selezionaTuttoCk.Location = new global::System.Drawing.Point(37, 33);
            this.selezionaTuttoCk.Name = "selezionaTuttoCk";
            this.selezionaTuttoCk.Size = new global::System.Drawing.Size(114, 17);
            this.selezionaTuttoCk.TabIndex = 104;
            this.selezionaTuttoCk.Text = "Seleziona Tutto";
            this.selezionaTuttoCk.UseVisualStyleBackColor = true;
            this.selezionaTuttoCk.Click += new global::System.EventHandler(this.selezionaTuttoCk_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new global::System.Drawing.Point(427, 366);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new global::System.Drawing.Size(222, 13);
            this.labelControl14.TabIndex = 102;
            this.labelControl14.Text = "anche se presente nella lista di sinistra.";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new global::System.Drawing.Point(427, 349);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new global::System.Drawing.Size(403, 13);
            this.labelControl13.TabIndex = 101;
            this.labelControl13.Text = "di deselezionarli. Un optional deselezionato non sarà legato alla vettura";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new global::System.Drawing.Point(427, 330);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new global::System.Drawing.Size(389, 13);
            this.labelControl12.TabIndex = 100;
            this.labelControl12.Text = "Pertanto si consiglia di non eliminare gli optionals ma semplicemente";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new global::System.Drawing.Point(427, 298);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new global::System.Drawing.Size(375, 13);
            this.labelControl11.TabIndex = 99;
            this.labelControl11.Text = "dall\'archivio modificando tutte le vetture a cui era stato associato.";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new global::System.Drawing.Point(427, 279);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new global::System.Drawing.Size(417, 13);
            this.labelControl10.TabIndex = 98;
            this.labelControl10.Text = "Il pulsante Elimina Optional elimina definitavamente l\'optional selezionato";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new global::System.Drawing.Font("Tahoma", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new global::System.Drawing.Point(544, 250);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new global::System.Drawing.Size(112, 19);
            this.labelControl9.TabIndex = 97;
            this.labelControl9.Text = "ATTENZIONE!";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new global::System.Drawing.Point(427, 211);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new global::System.Drawing.Size(240, 13);
            this.labelControl8.TabIndex = 96;
            this.labelControl8.Text = "sulla sinistra e premere il pulsante Elimina.";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new global::System.Drawing.Point(427, 192);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new global::System.Drawing.Size(346, 13);
            this.labelControl7.TabIndex = 95;
            this.labelControl7.Text = "Per eliminare un optional occorre prima selezionare l\'optional";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new global::System.Drawing.Point(427, 158);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new global::System.Drawing.Size(356, 13);
            this.labelControl6.TabIndex = 94;
            this.labelControl6.Text = "nel campo Descrizione Optional e premere il pulsante Inserisci. ";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new global::System.Drawing.Point(427, 139);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new global::System.Drawing.Size(292, 13);
            this.labelControl5.TabIndex = 93;
            this.labelControl5.Text = "Per creare un nuovo optional inserire la descrizione ";
            this.labelControl5.Click += new global::System.EventHandler(this.labelControl5_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new global::System.Drawing.Point(427, 19);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new global::System.Drawing.Size(115, 13);
            this.labelControl4.TabIndex = 92;
            this.labelControl4.Text = "Descrizione Optional";
            // 
            // button9
            // 
            this.button9.Location = new global::System.Drawing.Point(427, 104);
            this.button9.Name = "button9";
            this.button9.Size = new global::System.Drawing.Size(212, 23);
            this.button9.TabIndex = 91;
            this.button9.Text = "Elimina Optional";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new global::System.EventHandler(this.button9_Click);
            // 
            // button8
            // 
            this.button8.Location = new global::System.Drawing.Point(427, 67);
            this.button8.Name = "button8";
            this.button8.Size = new global::System.Drawing.Size(212, 23);
            this.button8.TabIndex = 90;
            this.button8.Text = "Inserisci Optional";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new global::System.EventHandler(this.button8_Click);
            // 
            // newopt_txt
            // 
            this.newopt_txt.Location = new global::System.Drawing.Point(427, 35);
            this.newopt_txt.Name = "newopt_txt";
            this.newopt_txt.Size = new global::System.Drawing.Size(403, 22);
            this.newopt_txt.TabIndex = 89;
            this.newopt_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.newopt_txt_KeyDown);
            // 
            // ListOptionals
            // 
            this.ListOptionals.CheckOnClick = true;
            this.ListOptionals.FormattingEnabled = true;
            this.ListOptionals.Location = new global::System.Drawing.Point(34, 53);
            this.ListOptionals.Name = "ListOptionals";
            this.ListOptionals.Size = new global::System.Drawing.Size(364, 327);
            this.ListOptionals.TabIndex = 88;
            this.ListOptionals.ItemCheck += new global::System.Windows.Forms.ItemCheckEventHandler(this.ListOptionals_ItemCheck);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.da_prop_cb);
            this.xtraTabPage3.Controls.Add(this.label29);
            this.xtraTabPage3.Controls.Add(this.reg_txt);
            this.xtraTabPage3.Controls.Add(this.label14);
            this.xtraTabPage3.Controls.Add(this.insede_cb);
            this.xtraTabPage3.Controls.Add(this.label22);
            this.xtraTabPage3.Controls.Add(this.label16);
            this.xtraTabPage3.Controls.Add(this.desc_txt);
            this.xtraTabPage3.Controls.Add(this.label31);
            this.xtraTabPage3.Controls.Add(this.label32);
            this.xtraTabPage3.Controls.Add(this.pr_txt);
            this.xtraTabPage3.Controls.Add(this.cap_txt);
            this.xtraTabPage3.Controls.Add(this.label33);
            this.xtraTabPage3.Controls.Add(this.citta_txt);
            this.xtraTabPage3.Controls.Add(this.label34);
            this.xtraTabPage3.Controls.Add(this.via_txt);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new global::System.Drawing.Size(977, 490);
            this.xtraTabPage3.Text = "Ubicazione Veicolo";
            // 
            // da_prop_cb
            // 
            this.da_prop_cb.AutoSize = true;
            this.da_prop_cb.Enabled = false;
            this.da_prop_cb.Location = new global::System.Drawing.Point(293, 33);
            this.da_prop_cb.Name = "da_prop_cb";
            this.da_prop_cb.Size = new global::System.Drawing.Size(15, 14);
            this.da_prop_cb.TabIndex = 189;
            this.da_prop_cb.UseVisualStyleBackColor = true;
            this.da_prop_cb.CheckedChanged += new global::System.EventHandler(this.da_prop_cb_CheckedChanged);
            // 
            // label29
            // 
            this.label29.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = global::System.Drawing.Color.Black;
            this.label29.Location = new global::System.Drawing.Point(172, 30);
            this.label29.Name = "label29";
            this.label29.Size = new global::System.Drawing.Size(124, 19);
            this.label29.TabIndex = 188;
            this.label29.Tag = "";
            this.label29.Text = "Presso proprietario";
            this.label29.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reg_txt
            // 
            this.reg_txt.Enabled = false;
            this.reg_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reg_txt.Location = new global::System.Drawing.Point(142, 150);
            this.reg_txt.MaxLength = 45;
            this.reg_txt.Name = "reg_txt";
            this.reg_txt.Size = new global::System.Drawing.Size(454, 22);
            this.reg_txt.TabIndex = 175;
            this.reg_txt.Tag = "U[";
            this.reg_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.reg_txt_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = global::System.Drawing.Color.Black;
            this.label14.ImageAlign = global::System.Drawing.ContentAlignment.TopLeft;
            this.label14.Location = new global::System.Drawing.Point(82, 152);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(54, 16);
            this.label14.TabIndex = 187;
            this.label14.Tag = "E";
            this.label14.Text = "Regione";
            this.label14.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // insede_cb
            // 
            this.insede_cb.AutoSize = true;
            this.insede_cb.Checked = true;
            this.insede_cb.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.insede_cb.Location = new global::System.Drawing.Point(142, 33);
            this.insede_cb.Name = "insede_cb";
            this.insede_cb.Size = new global::System.Drawing.Size(15, 14);
            this.insede_cb.TabIndex = 182;
            this.insede_cb.UseVisualStyleBackColor = true;
            this.insede_cb.CheckedChanged += new global::System.EventHandler(this.insede_cb_CheckedChanged);
            // 
            // label22
            // 
            this.label22.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = global::System.Drawing.Color.Black;
            this.label22.Location = new global::System.Drawing.Point(47, 30);
            this.label22.Name = "label22";
            this.label22.Size = new global::System.Drawing.Size(89, 19);
            this.label22.TabIndex = 181;
            this.label22.Tag = "E";
            this.label22.Text = "In sede";
            this.label22.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = global::System.Drawing.Color.Black;
            this.label16.Location = new global::System.Drawing.Point(61, 182);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(75, 19);
            this.label16.TabIndex = 180;
            this.label16.Tag = "E";
            this.label16.Text = "Descrizione";
            this.label16.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // desc_txt
            // 
            this.desc_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.desc_txt.Location = new global::System.Drawing.Point(142, 180);
            this.desc_txt.MaxLength = 45;
            this.desc_txt.Multiline = true;
            this.desc_txt.Name = "desc_txt";
            this.desc_txt.Size = new global::System.Drawing.Size(455, 81);
            this.desc_txt.TabIndex = 176;
            this.desc_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.desc_txt_KeyDown);
            // 
            // label31
            // 
            this.label31.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = global::System.Drawing.Color.Black;
            this.label31.Location = new global::System.Drawing.Point(531, 116);
            this.label31.Name = "label31";
            this.label31.Size = new global::System.Drawing.Size(27, 19);
            this.label31.TabIndex = 178;
            this.label31.Tag = "E";
            this.label31.Text = "PR";
            this.label31.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = global::System.Drawing.Color.Black;
            this.label32.Location = new global::System.Drawing.Point(426, 116);
            this.label32.Name = "label32";
            this.label32.Size = new global::System.Drawing.Size(36, 19);
            this.label32.TabIndex = 177;
            this.label32.Tag = "E";
            this.label32.Text = "CAP";
            this.label32.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pr_txt
            // 
            this.pr_txt.Enabled = false;
            this.pr_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pr_txt.Location = new global::System.Drawing.Point(561, 114);
            this.pr_txt.MaxLength = 2;
            this.pr_txt.Name = "pr_txt";
            this.pr_txt.Size = new global::System.Drawing.Size(36, 22);
            this.pr_txt.TabIndex = 174;
            this.pr_txt.Tag = "U[ZXCVBNMASDFGHJKLQWERTYUIOP";
            this.pr_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.pr_txt_KeyDown);
            // 
            // cap_txt
            // 
            this.cap_txt.Enabled = false;
            this.cap_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cap_txt.Location = new global::System.Drawing.Point(468, 114);
            this.cap_txt.MaxLength = 5;
            this.cap_txt.Name = "cap_txt";
            this.cap_txt.Size = new global::System.Drawing.Size(56, 22);
            this.cap_txt.TabIndex = 173;
            this.cap_txt.Tag = "N";
            this.cap_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.cap_txt_KeyDown);
            this.cap_txt.Enter += new global::System.EventHandler(this.cap_txt_Enter);
            // 
            // label33
            // 
            this.label33.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = global::System.Drawing.Color.Black;
            this.label33.Location = new global::System.Drawing.Point(61, 116);
            this.label33.Name = "label33";
            this.label33.Size = new global::System.Drawing.Size(75, 19);
            this.label33.TabIndex = 176;
            this.label33.Tag = "E";
            this.label33.Text = "Comune";
            this.label33.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // citta_txt
            // 
            this.citta_txt.Enabled = false;
            this.citta_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.citta_txt.Location = new global::System.Drawing.Point(142, 114);
            this.citta_txt.MaxLength = 45;
            this.citta_txt.Name = "citta_txt";
            this.citta_txt.Size = new global::System.Drawing.Size(273, 22);
            this.citta_txt.TabIndex = 172;
            this.citta_txt.Tag = "U";
            this.citta_txt.Click += new global::System.EventHandler(this.citta_txt_Click);
            this.citta_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.citta_txt_KeyDown);
            this.citta_txt.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.citta_txt_MouseClick);
            this.citta_txt.Enter += new global::System.EventHandler(this.citta_txt_Enter);
            // 
            // label34
            // 
            this.label34.Font = new global::System.Drawing.Font("Tahoma", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = global::System.Drawing.Color.Black;
            this.label34.Location = new global::System.Drawing.Point(61, 79);
            this.label34.Name = "label34";
            this.label34.Size = new global::System.Drawing.Size(75, 19);
            this.label34.TabIndex = 175;
            this.label34.Tag = "E";
            this.label34.Text = "Indirizzo";
            this.label34.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // via_txt
            // 
            this.via_txt.Enabled = false;
            this.via_txt.Font = new global::System.Drawing.Font("Courier New", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.via_txt.Location = new global::System.Drawing.Point(142, 78);
            this.via_txt.MaxLength = 45;
            this.via_txt.Name = "via_txt";
            this.via_txt.Size = new global::System.Drawing.Size(455, 22);
            this.via_txt.TabIndex = 171;
            this.via_txt.KeyDown += new global::System.Windows.Forms.KeyEventHandler(this.via_txt_KeyDown);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.pictureBoxtest);
            this.xtraTabPage4.Controls.Add(this.groupBox2);
            this.xtraTabPage4.Controls.Add(this.groupBox1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new global::System.Drawing.Size(977, 490);
            this.xtraTabPage4.Text = "Carica Foto";
            // 
            // pictureBoxtest
            // 
            this.pictureBoxtest.Location = new global::System.Drawing.Point(656, 55);
            this.pictureBoxtest.Name = "pictureBoxtest";
            this.pictureBoxtest.Size = new global::System.Drawing.Size(100, 50);
            this.pictureBoxtest.TabIndex = 78;
            this.pictureBoxtest.TabStop = false;
            this.pictureBoxtest.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.elimina6);
            this.groupBox2.Controls.Add(this.elimina4);
            this.groupBox2.Controls.Add(this.elimina5);
            this.groupBox2.Controls.Add(this.button7);
            this.groupBox2.Controls.Add(this.button5);
            this.groupBox2.Controls.Add(this.pictureBox6);
            this.groupBox2.Controls.Add(this.button4);
            this.groupBox2.Controls.Add(this.pictureBox5);
            this.groupBox2.Controls.Add(this.pictureBox4);
            this.groupBox2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = global::System.Drawing.Color.Blue;
            this.groupBox2.Location = new global::System.Drawing.Point(15, 224);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(608, 217);
            this.groupBox2.TabIndex = 77;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Foto Interni";
            // 
            // elimina6
            // 
            this.elimina6.BackColor = global::System.Drawing.Color.FromArgb(192, 0, 0);
            this.elimina6.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elimina6.ForeColor = global::System.Drawing.Color.White;
            this.elimina6.Location = new global::System.Drawing.Point(444, 184);
            this.elimina6.Name = "elimina6";
            this.elimina6.Size = new global::System.Drawing.Size(130, 22);
            this.elimina6.TabIndex = 78;
            this.elimina6.Text = "Elimina foto 6";
            this.elimina6.UseVisualStyleBackColor = false;
            this.elimina6.Click += new global::System.EventHandler(this.elimina6_Click);
            // 
            // elimina4
            // 
            this.elimina4.BackColor = global::System.Drawing.Color.FromArgb(192, 0, 0);
            this.elimina4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elimina4.ForeColor = global::System.Drawing.Color.White;
            this.elimina4.Location = new global::System.Drawing.Point(33, 184);
            this.elimina4.Name = "elimina4";
            this.elimina4.Size = new global::System.Drawing.Size(130, 22);
            this.elimina4.TabIndex = 76;
            this.elimina4.Text = "Elimina foto 4";
            this.elimina4.UseVisualStyleBackColor = false;
            this.elimina4.Click += new global::System.EventHandler(this.elimina4_Click);
            // 
            // elimina5
            // 
            this.elimina5.BackColor = global::System.Drawing.Color.FromArgb(192, 0, 0);
            this.elimina5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elimina5.ForeColor = global::System.Drawing.Color.White;
            this.elimina5.Location = new global::System.Drawing.Point(241, 184);
            this.elimina5.Name = "elimina5";
            this.elimina5.Size = new global::System.Drawing.Size(130, 22);
            this.elimina5.TabIndex = 77;
            this.elimina5.Text = "Elimina foto 5";
            this.elimina5.UseVisualStyleBackColor = false;
            this.elimina5.Click += new global::System.EventHandler(this.elimina5_Click);
            // 
            // button7
            // 
            this.button7.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = global::System.Drawing.Color.Black;
            this.button7.Location = new global::System.Drawing.Point(444, 20);
            this.button7.Name = "button7";
            this.button7.Size = new global::System.Drawing.Size(130, 22);
            this.button7.TabIndex = 67;
            this.button7.Text = "Carica foto 6";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new global::System.EventHandler(this.button7_Click);
            // 
            // button5
            // 
            this.button5.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.ForeColor = global::System.Drawing.Color.Black;
            this.button5.Location = new global::System.Drawing.Point(33, 20);
            this.button5.Name = "button5";
            this.button5.Size = new global::System.Drawing.Size(130, 22);
            this.button5.TabIndex = 63;
            this.button5.Text = "Carica foto 4";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new global::System.EventHandler(this.button5_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new global::System.Drawing.Point(433, 48);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new global::System.Drawing.Size(152, 130);
            this.pictureBox6.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 75;
            this.pictureBox6.TabStop = false;
            this.pictureBox6.MouseLeave += new global::System.EventHandler(this.pictureBox6_MouseLeave);
            this.pictureBox6.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox6_MouseClick);
            this.pictureBox6.MouseEnter += new global::System.EventHandler(this.pictureBox6_MouseEnter);
            // 
            // button4
            // 
            this.button4.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = global::System.Drawing.Color.Black;
            this.button4.Location = new global::System.Drawing.Point(241, 20);
            this.button4.Name = "button4";
            this.button4.Size = new global::System.Drawing.Size(130, 22);
            this.button4.TabIndex = 66;
            this.button4.Text = "Carica foto 5";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new global::System.EventHandler(this.button4_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new global::System.Drawing.Point(230, 48);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new global::System.Drawing.Size(152, 130);
            this.pictureBox5.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 74;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.MouseLeave += new global::System.EventHandler(this.pictureBox5_MouseLeave);
            this.pictureBox5.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox5_MouseClick);
            this.pictureBox5.MouseEnter += new global::System.EventHandler(this.pictureBox5_MouseEnter);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new global::System.Drawing.Point(22, 48);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new global::System.Drawing.Size(152, 130);
            this.pictureBox4.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 73;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.MouseLeave += new global::System.EventHandler(this.pictureBox4_MouseLeave);
            this.pictureBox4.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox4_MouseClick);
            this.pictureBox4.MouseEnter += new global::System.EventHandler(this.pictureBox4_MouseEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.elimina1);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.elimina2);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.elimina3);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.button3);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 9.75F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = global::System.Drawing.Color.Blue;
            this.groupBox1.Location = new global::System.Drawing.Point(15, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(608, 217);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Foto Esterni";
            // 
            // elimina1
            // 
            this.elimina1.BackColor = global::System.Drawing.Color.FromArgb(192, 0, 0);
            this.elimina1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elimina1.ForeColor = global::System.Drawing.Color.White;
            this.elimina1.Location = new global::System.Drawing.Point(33, 184);
            this.elimina1.Name = "elimina1";
            this.elimina1.Size = new global::System.Drawing.Size(130, 22);
            this.elimina1.TabIndex = 78;
            this.elimina1.Text = "Elimina foto 1";
            this.elimina1.UseVisualStyleBackColor = false;
            this.elimina1.Click += new global::System.EventHandler(this.button10_Click);
            // 
            // button1
            // 
            this.button1.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = global::System.Drawing.Color.Black;
            this.button1.Location = new global::System.Drawing.Point(33, 20);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(130, 22);
            this.button1.TabIndex = 49;
            this.button1.Text = "Carica foto 1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new global::System.EventHandler(this.button1_Click);
            // 
            // elimina2
            // 
            this.elimina2.BackColor = global::System.Drawing.Color.FromArgb(192, 0, 0);
            this.elimina2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elimina2.ForeColor = global::System.Drawing.Color.White;
            this.elimina2.Location = new global::System.Drawing.Point(241, 184);
            this.elimina2.Name = "elimina2";
            this.elimina2.Size = new global::System.Drawing.Size(130, 22);
            this.elimina2.TabIndex = 79;
            this.elimina2.Text = "Elimina foto 2";
            this.elimina2.UseVisualStyleBackColor = false;
            this.elimina2.Click += new global::System.EventHandler(this.elimina2_Click);
            // 
            // button2
            // 
            this.button2.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = global::System.Drawing.Color.Black;
            this.button2.Location = new global::System.Drawing.Point(241, 20);
            this.button2.Name = "button2";
            this.button2.Size = new global::System.Drawing.Size(130, 22);
            this.button2.TabIndex = 53;
            this.button2.Text = "Carica foto 2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new global::System.EventHandler(this.button2_Click);
            // 
            // elimina3
            // 
            this.elimina3.BackColor = global::System.Drawing.Color.FromArgb(192, 0, 0);
            this.elimina3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elimina3.ForeColor = global::System.Drawing.Color.White;
            this.elimina3.Location = new global::System.Drawing.Point(444, 184);
            this.elimina3.Name = "elimina3";
            this.elimina3.Size = new global::System.Drawing.Size(130, 22);
            this.elimina3.TabIndex = 80;
            this.elimina3.Text = "Elimina foto 3";
            this.elimina3.UseVisualStyleBackColor = false;
            this.elimina3.Click += new global::System.EventHandler(this.elimina3_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new global::System.Drawing.Point(433, 48);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new global::System.Drawing.Size(152, 130);
            this.pictureBox3.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 72;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.MouseLeave += new global::System.EventHandler(this.pictureBox3_MouseLeave);
            this.pictureBox3.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseClick);
            this.pictureBox3.MouseEnter += new global::System.EventHandler(this.pictureBox3_MouseEnter);
            // 
            // button3
            // 
            this.button3.Font = new global::System.Drawing.Font("Microsoft Sans Serif", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = global::System.Drawing.Color.Black;
            this.button3.Location = new global::System.Drawing.Point(444, 20);
            this.button3.Name = "button3";
            this.button3.Size = new global::System.Drawing.Size(130, 22);
            this.button3.TabIndex = 57;
            this.button3.Text = "Carica foto 3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new global::System.EventHandler(this.button3_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new global::System.Drawing.Point(230, 48);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new global::System.Drawing.Size(152, 130);
            this.pictureBox2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 71;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseLeave += new global::System.EventHandler(this.pictureBox2_MouseLeave);
            this.pictureBox2.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseClick);
            this.pictureBox2.MouseEnter += new global::System.EventHandler(this.pictureBox2_MouseEnter);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((global::System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new global::System.Drawing.Point(22, 48);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new global::System.Drawing.Size(152, 130);
            this.pictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 70;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.MouseLeave += new global::System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseClick += new global::System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseHover += new global::System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseEnter += new global::System.EventHandler(this.pictureBox1_MouseEnter);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.listView1);
            this.xtraTabPage6.Controls.Add(this.eliminaDocumentoBtn);
            this.xtraTabPage6.Controls.Add(this.apriDocumentoBtn);
            this.xtraTabPage6.Controls.Add(this.labelControl36);
            this.xtraTabPage6.Controls.Add(this.allegaBtn);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new global::System.Drawing.Size(977, 490);
            this.xtraTabPage6.Text = "Documenti Allegati";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new global::System.Windows.Forms.ColumnHeader[] {
            this.descrizioneColumnHeader,
            this.dimColumnHeader,
            this.pathColumnHeader});
            this.listView1.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.Location = new global::System.Drawing.Point(32, 105);
            this.listView1.Name = "listView1";
            this.listView1.Size = new global::System.Drawing.Size(793, 203);
            this.listView1.Sorting = global::System.Windows.Forms.SortOrder.Ascending;
            this.listView1.TabIndex = 49;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = global::System.Windows.Forms.View.List;
            this.listView1.DoubleClick += new global::System.EventHandler(this.listView1_DoubleClick);
            // 
            // descrizioneColumnHeader
            // 
            this.descrizioneColumnHeader.Text = "Descrizione";
            this.descrizioneColumnHeader.Width = 280;
            // 
            // dimColumnHeader
            // 
            this.dimColumnHeader.Text = "Dimensione";
            this.dimColumnHeader.Width = 90;
            // 
            // pathColumnHeader
            // 
            this.pathColumnHeader.Text = "Percorso";
            this.pathColumnHeader.Width = 415;
            // 
            // eliminaDocumentoBtn
            // 
            this.eliminaDocumentoBtn.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("eliminaDocumentoBtn.BackgroundImage")));
            this.eliminaDocumentoBtn.Image = ((global::System.Drawing.Image)(resources.GetObject("eliminaDocumentoBtn.Image")));
            this.eliminaDocumentoBtn.Location = new global::System.Drawing.Point(597, 314);
            this.eliminaDocumentoBtn.LookAndFeel.SkinName = "Black";
            this.eliminaDocumentoBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.eliminaDocumentoBtn.Name = "eliminaDocumentoBtn";
            this.eliminaDocumentoBtn.Size = new global::System.Drawing.Size(228, 39);
            this.eliminaDocumentoBtn.TabIndex = 48;
            this.eliminaDocumentoBtn.Text = "Elimina documento selezionato";
            this.eliminaDocumentoBtn.Click += new global::System.EventHandler(this.eliminaDocumentoBtn_Click);
            // 
            // apriDocumentoBtn
            // 
            this.apriDocumentoBtn.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("apriDocumentoBtn.BackgroundImage")));
            this.apriDocumentoBtn.Image = ((global::System.Drawing.Image)(resources.GetObject("apriDocumentoBtn.Image")));
            this.apriDocumentoBtn.Location = new global::System.Drawing.Point(600, 41);
            this.apriDocumentoBtn.LookAndFeel.SkinName = "Black";
            this.apriDocumentoBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.apriDocumentoBtn.Name = "apriDocumentoBtn";
            this.apriDocumentoBtn.Size = new global::System.Drawing.Size(225, 58);
            this.apriDocumentoBtn.TabIndex = 47;
            this.apriDocumentoBtn.Text = "Apri documento selezionato";
            this.apriDocumentoBtn.Click += new global::System.EventHandler(this.apriDocumentoBtn_Click);
            // 
            // labelControl36
            // 
            this.labelControl36.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl36.Appearance.Options.UseFont = true;
            this.labelControl36.Location = new global::System.Drawing.Point(35, 86);
            this.labelControl36.Name = "labelControl36";
            this.labelControl36.Size = new global::System.Drawing.Size(123, 13);
            this.labelControl36.TabIndex = 46;
            this.labelControl36.Text = "DOCUMENTI ALLEGATI";
            // 
            // allegaBtn
            // 
            this.allegaBtn.Appearance.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.allegaBtn.Appearance.Options.UseFont = true;
            this.allegaBtn.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("allegaBtn.BackgroundImage")));
            this.allegaBtn.Image = ((global::System.Drawing.Image)(resources.GetObject("allegaBtn.Image")));
            this.allegaBtn.Location = new global::System.Drawing.Point(359, 41);
            this.allegaBtn.LookAndFeel.SkinName = "Black";
            this.allegaBtn.LookAndFeel.UseDefaultLookAndFeel = false;
            this.allegaBtn.Name = "allegaBtn";
            this.allegaBtn.Size = new global::System.Drawing.Size(225, 58);
            this.allegaBtn.TabIndex = 45;
            this.allegaBtn.Text = "Aggiungi documento";
            this.allegaBtn.Click += new global::System.EventHandler(this.allegaBtn_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new global::System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.cerca,
            this.toolStripSeparator2,
            this.salva_btn,
            this.toolStripSeparator1,
            this.sposta_btn,
            this.toolStripSeparator5,
            this.close_btn,
            this.stampa_btn,
            this.toolStripSeparator7,
            this.stampaDocumentiBtn,
            this.toolStripSeparator3,
            this.clienti,
            this.svuota,
            this.toolStripButton1,
            this.toolStripSeparator4,
            this.wordBtn,
            this.toolStripSeparator6,
            this.eliminaVeicoloBtn});
            this.toolStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new global::System.Drawing.Size(984, 55);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new global::System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // cerca
            // 
            this.cerca.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cerca.Image = ((global::System.Drawing.Image)(resources.GetObject("cerca.Image")));
            this.cerca.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.cerca.Name = "cerca";
            this.cerca.Size = new global::System.Drawing.Size(52, 52);
            this.cerca.Text = "cerca";
            this.cerca.ToolTipText = "F1 - Cerca";
            this.cerca.Click += new global::System.EventHandler(this.cerca_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(6, 55);
            // 
            // salva_btn
            // 
            this.salva_btn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.salva_btn.Image = ((global::System.Drawing.Image)(resources.GetObject("salva_btn.Image")));
            this.salva_btn.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.salva_btn.Name = "salva_btn";
            this.salva_btn.Size = new global::System.Drawing.Size(52, 52);
            this.salva_btn.Text = "Salva Veicolo";
            this.salva_btn.ToolTipText = "F12 - Salva Veicolo";
            this.salva_btn.Click += new global::System.EventHandler(this.salva_btn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(6, 55);
            // 
            // sposta_btn
            // 
            this.sposta_btn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.sposta_btn.Image = ((global::System.Drawing.Image)(resources.GetObject("sposta_btn.Image")));
            this.sposta_btn.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.sposta_btn.Name = "sposta_btn";
            this.sposta_btn.Size = new global::System.Drawing.Size(52, 52);
            this.sposta_btn.Text = "Sposta in Veicoli venduti";
            this.sposta_btn.ToolTipText = "F6 - Sposta in Veicoli venduti";
            this.sposta_btn.Click += new global::System.EventHandler(this.sposta_btn_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new global::System.Drawing.Size(6, 55);
            // 
            // close_btn
            // 
            this.close_btn.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.close_btn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.close_btn.Image = ((global::System.Drawing.Image)(resources.GetObject("close_btn.Image")));
            this.close_btn.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.close_btn.Name = "close_btn";
            this.close_btn.Size = new global::System.Drawing.Size(52, 52);
            this.close_btn.Text = "Chiudi";
            this.close_btn.ToolTipText = "Esc - Chiudi";
            this.close_btn.Click += new global::System.EventHandler(this.close_btn_Click);
            // 
            // stampa_btn
            // 
            this.stampa_btn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stampa_btn.Image = ((global::System.Drawing.Image)(resources.GetObject("stampa_btn.Image")));
            this.stampa_btn.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.stampa_btn.Name = "stampa_btn";
            this.stampa_btn.Size = new global::System.Drawing.Size(52, 52);
            this.stampa_btn.Text = "Stampa";
            this.stampa_btn.ToolTipText = "F5 - Stampa";
            this.stampa_btn.Click += new global::System.EventHandler(this.stampa_btn_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new global::System.Drawing.Size(6, 55);
            // 
            // stampaDocumentiBtn
            // 
            this.stampaDocumentiBtn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.stampaDocumentiBtn.Enabled = false;
            this.stampaDocumentiBtn.Image = ((global::System.Drawing.Image)(resources.GetObject("stampaDocumentiBtn.Image")));
            this.stampaDocumentiBtn.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.stampaDocumentiBtn.Name = "stampaDocumentiBtn";
            this.stampaDocumentiBtn.Size = new global::System.Drawing.Size(52, 52);
            this.stampaDocumentiBtn.Text = "Stampa Documenti";
            this.stampaDocumentiBtn.Click += new global::System.EventHandler(this.stampaDocumentiBtn_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new global::System.Drawing.Size(6, 55);
            // 
            // clienti
            // 
            this.clienti.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.clienti.Enabled = false;
            this.clienti.Image = ((global::System.Drawing.Image)(resources.GetObject("clienti.Image")));
            this.clienti.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.clienti.Name = "clienti";
            this.clienti.Size = new global::System.Drawing.Size(52, 52);
            this.clienti.Text = "Inserisci cliente";
            this.clienti.ToolTipText = "F8 - Inserisci cliente";
            this.clienti.Click += new global::System.EventHandler(this.clienti_Click);
            // 
            // svuota
            // 
            this.svuota.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.svuota.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.svuota.Image = ((global::System.Drawing.Image)(resources.GetObject("svuota.Image")));
            this.svuota.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.svuota.Name = "svuota";
            this.svuota.Size = new global::System.Drawing.Size(52, 52);
            this.svuota.Text = "Annulla";
            this.svuota.ToolTipText = "Fine - Svuota Campi";
            this.svuota.Click += new global::System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::carsproject.Properties.Resources.Help1;
            this.toolStripButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new global::System.Drawing.Size(52, 52);
            this.toolStripButton1.Text = "Guida";
            this.toolStripButton1.Click += new global::System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new global::System.Drawing.Size(6, 55);
            // 
            // wordBtn
            // 
            this.wordBtn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.wordBtn.Enabled = false;
            this.wordBtn.Image = ((global::System.Drawing.Image)(resources.GetObject("wordBtn.Image")));
            this.wordBtn.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.wordBtn.Name = "wordBtn";
            this.wordBtn.Size = new global::System.Drawing.Size(52, 52);
            this.wordBtn.Text = "toolStripButton2";
            this.wordBtn.Click += new global::System.EventHandler(this.wordBtn_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new global::System.Drawing.Size(6, 55);
            // 
            // eliminaVeicoloBtn
            // 
            this.eliminaVeicoloBtn.Alignment = global::System.Windows.Forms.ToolStripItemAlignment.Right;
            this.eliminaVeicoloBtn.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.eliminaVeicoloBtn.Enabled = false;
            this.eliminaVeicoloBtn.Image = ((global::System.Drawing.Image)(resources.GetObject("eliminaVeicoloBtn.Image")));
            this.eliminaVeicoloBtn.ImageTransparentColor = global::System.Drawing.Color.Magenta;
            this.eliminaVeicoloBtn.Name = "eliminaVeicoloBtn";
            this.eliminaVeicoloBtn.Size = new global::System.Drawing.Size(52, 52);
            this.eliminaVeicoloBtn.Text = "toolStripButton2";
            this.eliminaVeicoloBtn.Click += new global::System.EventHandler(this.eliminaVeicoloBtn_Click);
            // 
            // Veicoli1
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(984, 649);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "Veicoli1";
            this.Ribbon = this.ribbon;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Gestione Veicoli";
            this.WindowState = global::System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new global::System.EventHandler(this.Veicoli1_Load);
            this.FormClosed += new global::System.Windows.Forms.FormClosedEventHandler(this.Veicoli1_FormClosed);
            this.FormClosing += new global::System.Windows.Forms.FormClosingEventHandler(this.Veicoli1_FormClosing);
            ((global::System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            this.xtraTabPage4.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBoxtest)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            this.xtraTabPage6.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
