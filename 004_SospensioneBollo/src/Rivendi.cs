/*
 * Stages vehicles in a temporary SQL Server table, sospensioni_bollo, shows them by four-month
 * period, and writes them to a fixed-width .ssp file and a printable report. The constructor
 * creates the table and fills it with acquired (A) and sold (V) rows from the main database, and
 * with removed (R) rows from the CarSale database of the year typed in anno_txt. Closing the form
 * drops the table. The year and the period chosen with three check buttons feed condizionePeriodo
 * and the per-period queries, which fill four grids and the count and amount boxes through the
 * shared datiTrovati flag. Export reads those boxes back, so it reruns the elabora methods before
 * it builds the header line and one detail line per vehicle, padded to 165 characters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

// Libreria necessaria per connessione al DB ela gestione del File
using System.IO;
using System.Data.SqlClient;

namespace SospensioneBollo
{
    /// <summary>
    /// Handlers share the form's state rather than passing values to each other: annoCorrente, the
    /// Checked values of the three period buttons, datiTrovati, importo and the text of the total
    /// boxes, which the export reads back as input.
    /// </summary>
    public class Rivendi : RibbonForm
    {
        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonPageGroup ribbonPageGroup1;
        private RibbonStatusBar ribbonStatusBar;
        private PanelControl clientPanel;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private RibbonPageGroup ribbonPageGroup2;
        private RibbonPageGroup ribbonPageGroup3;
        private GroupBox groupBox1;
        private LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private LabelControl labelControl2;
        private DataGridView dataGridView2;
        private DataGridView dataGridView1;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private GroupBox groupBox2;
        /// <summary>
        /// Holds the amount formatted by elaboraTutti; ottieni_datiConcessionaria reads this text
        /// back, removes commas and zero-pads it into the header, so its format decides the digits
        /// written to the file.
        /// </summary>
        private TextEdit importoTutti_txt;
        private LabelControl labelControl11;
        private TextEdit totaleVenduti_txt;
        private LabelControl labelControl10;
        private TextEdit totaleRottamati_txt;
        private LabelControl labelControl9;
        private TextEdit totaleAcquisiti_txt;
        private LabelControl labelControl8;
        private TextEdit textEdit1;
        private DataGridView dataGridView3;
        private DataGridView dataGridView4;
        private GroupBox groupBox3;
        private TextEdit importoAcquisiti_txt;
        private LabelControl labelControl4;
        private TextEdit totaleAcquisiti1_txt;
        private LabelControl labelControl15;
        private GroupBox groupBox4;
        private TextEdit totaleRottamati1_txt;
        private LabelControl labelControl13;
        private GroupBox groupBox5;
        private TextEdit totaleVenduti1_txt;
        private LabelControl labelControl7;
        private DevExpress.XtraEditors.CheckButton terzoQuad_btn;
        private DevExpress.XtraEditors.CheckButton secondoQuad_btn;
        private DevExpress.XtraEditors.CheckButton primoQuad_btn;
        private TextEdit anno_txt;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        /// <summary>
        /// Assigned from Connect.ConnettiDB inside ottieni_datiConcessionaria;
        /// ottieni_recordsDettaglio declares a local of the same name and does not touch this
        /// field.
        /// </summary>
        private System.Data.SqlClient.SqlConnection conn_DB;
        private GroupBox groupBox6;
        private LabelControl labelControl12;
        private TextEdit numQuietanzaVers_txt;
        private LabelControl labelControl3;
        public DateEdit dataVersamento_txt;
        private SimpleButton elabora_btn;
        private LabelControl labelControl14;
        /// <summary>
        /// Count of every staged row in the period; ottieni_datiConcessionaria reads this text and
        /// left-pads it with zeros to the four-digit vehicle count of the header.
        /// </summary>
        private TextEdit totaleTutti_txt;
        private LabelControl labelControl16;
        private BarButtonItem barButtonItem4;
        private RibbonPageGroup ribbonPageGroup4;
        private BarStaticItem barStaticItem1;
        private FileReader fr;
        /// <summary>
        /// Detail lines of the last export, replaced on each export by the array that
        /// ottieni_recordsDettaglio returns.
        /// </summary>
        private String[] recordsDettaglio;
        int numVeicoli;
        /// <summary>
        /// Amount from the last elaboraTutti or elaboraAcquisiti call: 1.55 times the count of A
        /// rows in the period, so 14 rows give 21.7.
        /// </summary>
        double importo;
        // connessione DB
        Connect connect;

        /// <summary>
        /// Disposes the designer's component container, which owns defaultLookAndFeel1, before the
        /// base form releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout: the ribbon items Elabora, Esporta, Stampa and Esci; the period group
        /// with three check buttons, year, receipt number and payment date; and a tab control with
        /// one grid and summary boxes per category. Event handlers are attached here too. anno_txt
        /// gets its default text before its TextChanged handler is attached, so setting that
        /// default does not run the handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rivendi));
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.totaleTutti_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.importoTutti_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.totaleVenduti_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.totaleRottamati_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.totaleAcquisiti_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.importoAcquisiti_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.totaleAcquisiti1_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.totaleRottamati1_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.totaleVenduti1_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.elabora_btn = new DevExpress.XtraEditors.SimpleButton();
            this.dataVersamento_txt = new DevExpress.XtraEditors.DateEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.numQuietanzaVers_txt = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.anno_txt = new DevExpress.XtraEditors.TextEdit();
            this.terzoQuad_btn = new DevExpress.XtraEditors.CheckButton();
            this.secondoQuad_btn = new DevExpress.XtraEditors.CheckButton();
            this.primoQuad_btn = new DevExpress.XtraEditors.CheckButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totaleTutti_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importoTutti_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totaleVenduti_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totaleRottamati_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totaleAcquisiti_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importoAcquisiti_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totaleAcquisiti1_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totaleRottamati1_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totaleVenduti1_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataVersamento_txt.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataVersamento_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuietanzaVers_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.anno_txt.Properties)).BeginInit();
            this.SuspendLayout();

	        // 
	        // ribbon
	        // 
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.barButtonItem1,
			this.barButtonItem2,
			this.barButtonItem3,
			this.barButtonItem4,
			this.barStaticItem1});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.Size = new System.Drawing.Size(968, 148);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;

	        // 
	        // barButtonItem1
	        // 
            this.barButtonItem1.Caption = "Elabora";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.LargeGlyph")));
            this.barButtonItem1.LargeWidth = 100;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            superToolTip10.Items.Add(toolTipItem10);
            toolTipItem10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem10.Image")));
            toolTipItem10.Text = "Consente di elaborare un\'anteprima dei veicoli di cui sospendere il bollo calcola" +
                "ndone l\'importo da pagare tramite versamento e numero totale o relativo di cias" +
                "cuna categoria.";
            this.barButtonItem1.SuperTip = superToolTip10;

	        // 
	        // barButtonItem2
	        // 
            this.barButtonItem2.Caption = "Esporta";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.LargeGlyph")));
            this.barButtonItem2.LargeWidth = 100;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            superToolTip11.Items.Add(toolTipItem11);
            toolTipItem11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem11.Image")));
            toolTipItem11.Text = resources.GetString("toolTipItem11.Text");
            this.barButtonItem2.SuperTip = superToolTip11;

	        // 
	        // barButtonItem3
	        // 
            this.barButtonItem3.Caption = "Stampa";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem3.LargeGlyph")));
            this.barButtonItem3.LargeWidth = 100;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            superToolTip12.Items.Add(toolTipItem12);
            toolTipItem12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem12.Image")));
            toolTipItem12.Text = "Consente di Stampare l\'Elenco cartaceo dei veicoli di cui sospendere o riattivare" +
                " il bollo da associare al floppy disk contenente il file SOSPTAC0.ssp";
            this.barButtonItem3.SuperTip = superToolTip12;

	        // 
	        // barButtonItem4
	        // 
            this.barButtonItem4.Caption = "Esci";
            this.barButtonItem4.Id = 3;
            this.barButtonItem4.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem4.LargeGlyph")));
            this.barButtonItem4.LargeWidth = 100;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);

	        // 
	        // barStaticItem1
	        // 
            this.barStaticItem1.Caption = "Comunicazione di tutti i veicoli Acquisiti, Rivenduti o Cancellati, al Pubblico R" +
                "egistro Automobilistico...";
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;

	        // 
	        // ribbonPage1
	        // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1,
			this.ribbonPageGroup2,
			this.ribbonPageGroup3,
			this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Sospensione e Riattivazione del Bollo";

	        // 
	        // ribbonPageGroup1
	        // 
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;

	        // 
	        // ribbonPageGroup2
	        // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;

	        // 
	        // ribbonPageGroup3
	        // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;

	        // 
	        // ribbonPageGroup4
	        // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;

	        // 
	        // ribbonStatusBar
	        // 
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem1);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 676);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(968, 23);

	        // 
	        // clientPanel
	        // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.groupBox6);
            this.clientPanel.Controls.Add(this.groupBox1);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 148);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(968, 528);
            this.clientPanel.TabIndex = 2;

	        // 
	        // groupBox6
	        // 
            this.groupBox6.Controls.Add(this.xtraTabControl1);
            this.groupBox6.Location = new System.Drawing.Point(3, 135);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(953, 389);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Dettagli";

	        // 
	        // xtraTabControl1
	        // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 17);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControl1.Size = new System.Drawing.Size(947, 369);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage4,
			this.xtraTabPage1,
			this.xtraTabPage2,
			this.xtraTabPage3});
            this.xtraTabControl1.Click += new System.EventHandler(this.xtraTabControl1_Click);

	        // 
	        // xtraTabPage4
	        // 
            this.xtraTabPage4.Controls.Add(this.groupBox2);
            this.xtraTabPage4.Controls.Add(this.dataGridView1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(940, 341);
            this.xtraTabPage4.Text = "Tutti i veicoli";

	        // 
	        // groupBox2
	        // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.groupBox2.Controls.Add(this.totaleTutti_txt);
            this.groupBox2.Controls.Add(this.labelControl16);
            this.groupBox2.Controls.Add(this.labelControl14);
            this.groupBox2.Controls.Add(this.importoTutti_txt);
            this.groupBox2.Controls.Add(this.labelControl11);
            this.groupBox2.Controls.Add(this.totaleVenduti_txt);
            this.groupBox2.Controls.Add(this.labelControl10);
            this.groupBox2.Controls.Add(this.totaleRottamati_txt);
            this.groupBox2.Controls.Add(this.labelControl9);
            this.groupBox2.Controls.Add(this.totaleAcquisiti_txt);
            this.groupBox2.Controls.Add(this.labelControl8);
            this.groupBox2.Controls.Add(this.textEdit1);
            this.groupBox2.Controls.Add(this.labelControl5);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(0, 285);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(940, 56);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Riepilogo Veicoli";

	        // 
	        // totaleTutti_txt
	        // 
            this.totaleTutti_txt.Location = new System.Drawing.Point(64, 22);
            this.totaleTutti_txt.Name = "totaleTutti_txt";
            this.totaleTutti_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleTutti_txt.Properties.Appearance.Options.UseFont = true;
            this.totaleTutti_txt.Properties.MaxLength = 4;
            this.totaleTutti_txt.Properties.ReadOnly = true;
            this.totaleTutti_txt.Size = new System.Drawing.Size(67, 21);
            this.totaleTutti_txt.TabIndex = 17;

	        // 
	        // labelControl16
	        // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseForeColor = true;
            this.labelControl16.Location = new System.Drawing.Point(17, 25);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(41, 14);
            this.labelControl16.TabIndex = 16;
            this.labelControl16.Text = "Totale";

	        // 
	        // labelControl14
	        // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Appearance.Options.UseForeColor = true;
            this.labelControl14.Location = new System.Drawing.Point(920, 25);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(9, 14);
            this.labelControl14.TabIndex = 15;
            this.labelControl14.Text = "€";

	        // 
	        // importoTutti_txt
	        // 
            this.importoTutti_txt.EditValue = "";
            this.importoTutti_txt.Location = new System.Drawing.Point(833, 22);
            this.importoTutti_txt.Name = "importoTutti_txt";
            this.importoTutti_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importoTutti_txt.Properties.Appearance.Options.UseFont = true;
            this.importoTutti_txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.importoTutti_txt.Size = new System.Drawing.Size(81, 21);
            superToolTip13.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            superToolTip13.Appearance.Options.UseImage = true;
            superToolTip13.Items.Add(toolTipItem13);
            toolTipItem13.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image4")));
            toolTipItem13.Appearance.Options.UseImage = true;
            toolTipItem13.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem13.Image")));
            toolTipItem13.Text = "Valore espresso in euro corrispondente al prodotto di 1,55 € per il numero di vei" +
                "coli acquisiti di cui si dovrà sospendere il Bollo.";
            this.importoTutti_txt.SuperTip = superToolTip13;
            this.importoTutti_txt.TabIndex = 14;

	        // 
	        // labelControl11
	        // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl11.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Appearance.Options.UseForeColor = true;
            this.labelControl11.Location = new System.Drawing.Point(658, 25);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(163, 14);
            this.labelControl11.TabIndex = 13;
            this.labelControl11.Text = "Versamento da effettuare";

	        // 
	        // totaleVenduti_txt
	        // 
            this.totaleVenduti_txt.Location = new System.Drawing.Point(549, 22);
            this.totaleVenduti_txt.Name = "totaleVenduti_txt";
            this.totaleVenduti_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleVenduti_txt.Properties.Appearance.Options.UseFont = true;
            this.totaleVenduti_txt.Size = new System.Drawing.Size(79, 21);
            this.totaleVenduti_txt.TabIndex = 12;

	        // 
	        // labelControl10
	        // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Appearance.Options.UseForeColor = true;
            this.labelControl10.Location = new System.Drawing.Point(493, 25);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(48, 14);
            this.labelControl10.TabIndex = 11;
            this.labelControl10.Text = "Venduti";

	        // 
	        // totaleRottamati_txt
	        // 
            this.totaleRottamati_txt.Location = new System.Drawing.Point(387, 22);
            this.totaleRottamati_txt.Name = "totaleRottamati_txt";
            this.totaleRottamati_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleRottamati_txt.Properties.Appearance.Options.UseFont = true;
            this.totaleRottamati_txt.Size = new System.Drawing.Size(79, 21);
            this.totaleRottamati_txt.TabIndex = 10;

	        // 
	        // labelControl9
	        // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Appearance.Options.UseForeColor = true;
            this.labelControl9.Location = new System.Drawing.Point(317, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(61, 14);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = "Rottamati";

	        // 
	        // totaleAcquisiti_txt
	        // 
            this.totaleAcquisiti_txt.Location = new System.Drawing.Point(215, 22);
            this.totaleAcquisiti_txt.Name = "totaleAcquisiti_txt";
            this.totaleAcquisiti_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleAcquisiti_txt.Properties.Appearance.Options.UseFont = true;
            this.totaleAcquisiti_txt.Size = new System.Drawing.Size(79, 21);
            this.totaleAcquisiti_txt.TabIndex = 8;

	        // 
	        // labelControl8
	        // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.White;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(153, 25);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(51, 14);
            this.labelControl8.TabIndex = 7;
            this.labelControl8.Text = "Acquisiti";

	        // 
	        // textEdit1
	        // 
            this.textEdit1.Location = new System.Drawing.Point(164, 97);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 6;

	        // 
	        // labelControl5
	        // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(117, 100);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(41, 14);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Totale";

            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.ReadOnly = true;
            this.dataGridView1.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.Size = new System.Drawing.Size(940, 277);
            this.dataGridView1.TabIndex = 6;

            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupBox3);
            this.xtraTabPage1.Controls.Add(this.dataGridView2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(943, 343);
            this.xtraTabPage1.Text = "Veicoli Acquisiti";
            this.xtraTabPage1.Enter += new System.EventHandler(this.xtraTabPage1_Enter);

            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.groupBox3.Controls.Add(this.importoAcquisiti_txt);
            this.groupBox3.Controls.Add(this.labelControl4);
            this.groupBox3.Controls.Add(this.totaleAcquisiti1_txt);
            this.groupBox3.Controls.Add(this.labelControl15);
            this.groupBox3.Location = new System.Drawing.Point(485, 287);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(453, 49);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Riepilogo";

            // 
            // importoAcquisiti_txt
            // 
            this.importoAcquisiti_txt.Location = new System.Drawing.Point(341, 19);
            this.importoAcquisiti_txt.Name = "importoAcquisiti_txt";
            this.importoAcquisiti_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importoAcquisiti_txt.Properties.Appearance.Options.UseFont = true;
            this.importoAcquisiti_txt.Size = new System.Drawing.Size(100, 22);
            this.importoAcquisiti_txt.TabIndex = 14;

            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(166, 22);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(169, 14);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Versamento da effettuare";

            // 
            // totaleAcquisiti1_txt
            // 
            this.totaleAcquisiti1_txt.Location = new System.Drawing.Point(60, 20);
            this.totaleAcquisiti1_txt.Name = "totaleAcquisiti1_txt";
            this.totaleAcquisiti1_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleAcquisiti1_txt.Properties.Appearance.Options.UseFont = true;
            this.totaleAcquisiti1_txt.Size = new System.Drawing.Size(100, 22);
            this.totaleAcquisiti1_txt.TabIndex = 6;

            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(13, 23);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(41, 14);
            this.labelControl15.TabIndex = 5;
            this.labelControl15.Text = "Totale";

            // 
            // dataGridView2
            // 
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView2.Location = new System.Drawing.Point(0, 0);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(943, 284);
            this.dataGridView2.TabIndex = 7;

            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.groupBox4);
            this.xtraTabPage2.Controls.Add(this.dataGridView3);
            this.xtraTabPage2.Controls.Add(this.labelControl6);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(943, 343);
            this.xtraTabPage2.Text = "Veicoli Rottamati";

            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.groupBox4.Controls.Add(this.totaleRottamati1_txt);
            this.groupBox4.Controls.Add(this.labelControl13);
            this.groupBox4.Location = new System.Drawing.Point(769, 290);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(168, 49);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Riepilogo";

            // 
            // totaleRottamati1_txt
            // 
            this.totaleRottamati1_txt.Location = new System.Drawing.Point(55, 21);
            this.totaleRottamati1_txt.Name = "totaleRottamati1_txt";
            this.totaleRottamati1_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleRottamati1_txt.Properties.Appearance.Options.UseFont = true;
            this.totaleRottamati1_txt.Size = new System.Drawing.Size(100, 22);
            this.totaleRottamati1_txt.TabIndex = 6;

            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(8, 26);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(41, 14);
            this.labelControl13.TabIndex = 5;
            this.labelControl13.Text = "Totale";

            // 
            // dataGridView3
            // 
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView3.Location = new System.Drawing.Point(0, 0);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.Size = new System.Drawing.Size(943, 289);
            this.dataGridView3.TabIndex = 7;

            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(460, 187);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(25, 13);
            this.labelControl6.TabIndex = 5;
            this.labelControl6.Text = "Anno";

            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.groupBox5);
            this.xtraTabPage3.Controls.Add(this.dataGridView4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(943, 343);
            this.xtraTabPage3.Text = "Veicoli Venduti";

            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.groupBox5.Controls.Add(this.totaleVenduti1_txt);
            this.groupBox5.Controls.Add(this.labelControl7);
            this.groupBox5.Location = new System.Drawing.Point(769, 287);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(168, 49);
            this.groupBox5.TabIndex = 10;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Riepilogo";

            // 
            // totaleVenduti1_txt
            // 
            this.totaleVenduti1_txt.Location = new System.Drawing.Point(55, 21);
            this.totaleVenduti1_txt.Name = "totaleVenduti1_txt";
            this.totaleVenduti1_txt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleVenduti1_txt.Properties.Appearance.Options.UseFont = true;
            this.totaleVenduti1_txt.Size = new System.Drawing.Size(100, 22);
            this.totaleVenduti1_txt.TabIndex = 6;

            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(8, 26);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(41, 14);
            this.labelControl7.TabIndex = 5;
            this.labelControl7.Text = "Totale";

            // 
            // dataGridView4
            // 
            this.dataGridView4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView4.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView4.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView4.Location = new System.Drawing.Point(0, 0);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.Size = new System.Drawing.Size(943, 281);
            this.dataGridView4.TabIndex = 7;

            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.elabora_btn);
            this.groupBox1.Controls.Add(this.dataVersamento_txt);
            this.groupBox1.Controls.Add(this.labelControl12);
            this.groupBox1.Controls.Add(this.numQuietanzaVers_txt);
            this.groupBox1.Controls.Add(this.labelControl3);
            this.groupBox1.Controls.Add(this.anno_txt);
            this.groupBox1.Controls.Add(this.terzoQuad_btn);
            this.groupBox1.Controls.Add(this.secondoQuad_btn);
            this.groupBox1.Controls.Add(this.primoQuad_btn);
            this.groupBox1.Controls.Add(this.labelControl2);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Location = new System.Drawing.Point(3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(953, 123);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Periodo di Riferimento";

            // 
            // elabora_btn
            // 
            this.elabora_btn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.elabora_btn.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.elabora_btn.Appearance.Options.UseFont = true;
            this.elabora_btn.Appearance.Options.UseForeColor = true;
            this.elabora_btn.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.elabora_btn.Image = ((System.Drawing.Image)(resources.GetObject("elabora_btn.Image")));
            this.elabora_btn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.elabora_btn.Location = new System.Drawing.Point(831, 43);
            this.elabora_btn.LookAndFeel.SkinName = "Money Twins";
            this.elabora_btn.Name = "elabora_btn";
            this.elabora_btn.Size = new System.Drawing.Size(105, 61);
            this.elabora_btn.TabIndex = 25;
            this.elabora_btn.Text = "ELABORA";
            this.elabora_btn.ToolTipTitle = "Visualizza tutti i veicoli nella lista";
            this.elabora_btn.Click += new System.EventHandler(this.elabora_btn_Click);

            // 
            // dataVersamento_txt
            // 
            this.dataVersamento_txt.EditValue = null;
            this.dataVersamento_txt.Location = new System.Drawing.Point(682, 81);
            this.dataVersamento_txt.Name = "dataVersamento_txt";
            this.dataVersamento_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataVersamento_txt.Properties.Appearance.Options.UseFont = true;
            this.dataVersamento_txt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataVersamento_txt.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataVersamento_txt.Size = new System.Drawing.Size(127, 23);
            superToolTip4.Items.Add(toolTipItem4);
            toolTipItem4.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image5")));
            toolTipItem4.Appearance.Options.UseImage = true;
            toolTipItem4.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem4.Image")));
            toolTipItem4.Text = "Specificare la data indicata sul bollettino postale!";
            this.dataVersamento_txt.SuperTip = superToolTip4;
            this.dataVersamento_txt.TabIndex = 24;

            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(559, 85);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(119, 13);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "Data del Versamento";

            // 
            // numQuietanzaVers_txt
            // 
            this.numQuietanzaVers_txt.EditValue = "";
            this.numQuietanzaVers_txt.Location = new System.Drawing.Point(303, 81);
            this.numQuietanzaVers_txt.Name = "numQuietanzaVers_txt";
            this.numQuietanzaVers_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numQuietanzaVers_txt.Properties.Appearance.Options.UseFont = true;
            this.numQuietanzaVers_txt.Properties.MaxLength = 20;
            this.numQuietanzaVers_txt.Size = new System.Drawing.Size(219, 23);
            superToolTip5.Items.Add(toolTipItem5);
            toolTipItem5.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image6")));
            toolTipItem5.Appearance.Options.UseImage = true;
            toolTipItem5.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem5.Image")));
            toolTipItem5.Text = "Inserire il \'VCC\' del conto corrente postale";
            this.numQuietanzaVers_txt.SuperTip = superToolTip5;
            this.numQuietanzaVers_txt.TabIndex = 13;
            this.numQuietanzaVers_txt.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            this.numQuietanzaVers_txt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numQuietanzaVers_txt_KeyPress);

            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(121, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(178, 13);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "N° di Quietanza del Versamento";

            // 
            // anno_txt
            // 
            this.anno_txt.EditValue = "2010";
            this.anno_txt.Location = new System.Drawing.Point(54, 81);
            this.anno_txt.Name = "anno_txt";
            this.anno_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anno_txt.Properties.Appearance.Options.UseFont = true;
            this.anno_txt.Properties.MaxLength = 4;
            this.anno_txt.Size = new System.Drawing.Size(48, 22);
            this.anno_txt.TabIndex = 10;
            this.anno_txt.TextChanged += new System.EventHandler(this.anno_txt_TextChanged);

            // 
            // terzoQuad_btn
            // 
            this.terzoQuad_btn.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.terzoQuad_btn.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.terzoQuad_btn.Appearance.Options.UseFont = true;
            this.terzoQuad_btn.Appearance.Options.UseForeColor = true;
            this.terzoQuad_btn.Location = new System.Drawing.Point(591, 43);
            this.terzoQuad_btn.Name = "terzoQuad_btn";
            this.terzoQuad_btn.Size = new System.Drawing.Size(218, 23);
            superToolTip6.Items.Add(toolTipItem6);
            toolTipItem6.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image7")));
            toolTipItem6.Appearance.Options.UseImage = true;
            toolTipItem6.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem6.Image")));
            toolTipItem6.Text = "Veicoli acquisiti dal 1Settembre al 31 Dicembre";
            this.terzoQuad_btn.SuperTip = superToolTip6;
            this.terzoQuad_btn.TabIndex = 9;
            this.terzoQuad_btn.Text = "Terzo Quadrimestre";
            this.terzoQuad_btn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.terzoQuad_btn_MouseClick);
            this.terzoQuad_btn.CheckedChanged += new System.EventHandler(this.terzoQuad_btn_CheckedChanged);

            // 
            // secondoQuad_btn
            // 
            this.secondoQuad_btn.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.secondoQuad_btn.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.secondoQuad_btn.Appearance.Options.UseFont = true;
            this.secondoQuad_btn.Appearance.Options.UseForeColor = true;
            this.secondoQuad_btn.Location = new System.Drawing.Point(304, 43);
            this.secondoQuad_btn.Name = "secondoQuad_btn";
            this.secondoQuad_btn.Size = new System.Drawing.Size(218, 23);
            superToolTip7.Items.Add(toolTipItem7);
            toolTipItem7.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image8")));
            toolTipItem7.Appearance.Options.UseImage = true;
            toolTipItem7.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem14.Image")));
            toolTipItem7.Text = "Veicoli acquisiti dal 1 Maggio al 31 Agosto";
            this.secondoQuad_btn.SuperTip = superToolTip7;
            this.secondoQuad_btn.TabIndex = 8;
            this.secondoQuad_btn.Text = "Secondo Quadrimestre";
            this.secondoQuad_btn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.secondoQuad_btn_MouseClick);
            this.secondoQuad_btn.CheckedChanged += new System.EventHandler(this.secondoQuad_btn_CheckedChanged);

            // 
            // primoQuad_btn
            // 
            this.primoQuad_btn.Appearance.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.primoQuad_btn.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.primoQuad_btn.Appearance.Options.UseFont = true;
            this.primoQuad_btn.Appearance.Options.UseForeColor = true;
            this.primoQuad_btn.Location = new System.Drawing.Point(20, 43);
            this.primoQuad_btn.Name = "primoQuad_btn";
            this.primoQuad_btn.Size = new System.Drawing.Size(218, 23);
            superToolTip8.Items.Add(toolTipItem8);
            toolTipItem8.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image9")));
            toolTipItem8.Appearance.Options.UseImage = true;
            toolTipItem8.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem15.Image")));
            toolTipItem8.Text = "Veicoli acquisiti dal 1 Gennaio al 30 Aprile";
            this.primoQuad_btn.SuperTip = superToolTip8;
            this.primoQuad_btn.TabIndex = 7;
            this.primoQuad_btn.Text = "Primo Quadrimestre";
            this.primoQuad_btn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.primoQuad_btn_MouseClick);
            this.primoQuad_btn.CheckedChanged += new System.EventHandler(this.primoQuad_btn_CheckedChanged);

            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(20, 20);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(231, 13);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Selezionare il Quadrimestre da Esportare";

            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(21, 85);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(29, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Anno";

	        // 
	        // defaultLookAndFeel1
	        // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Black";

            // 
            // Rivendi
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 699);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "Rivendi";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Inserimento Sospensioni";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Rivendi_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totaleTutti_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importoTutti_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totaleVenduti_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totaleRottamati_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totaleAcquisiti_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.importoAcquisiti_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totaleAcquisiti1_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totaleRottamati1_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totaleVenduti1_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataVersamento_txt.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataVersamento_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numQuietanzaVers_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.anno_txt.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// datiTrovati is true at the start of each run. Any populate call that gets no data sets it
        /// false, and the remaining totals are skipped.
        /// </summary>
        private bool datiTrovati = true;
        /// <summary>
        /// Header line built by ottieni_datiConcessionaria during the last export; it is an empty
        /// string when the concessionario query failed.
        /// </summary>
        public String dati_concessionaria = "";
        /// <summary>
        /// Year text from anno_txt with apostrophes doubled. Every period literal appends it after
        /// the day and month, so with the default 2010 the first period runs from 01/01/2010 to
        /// 30/04/2010.
        /// </summary>
        string annoCorrente = "";

        /// <summary>
        /// Order matters here. connect must exist before the CREATE, the table must exist before
        /// the six loaders insert into it, and annoCorrente must be set before the R loaders pass
        /// it to eseguiQuerySuCarSale. The grids stay empty until a period is processed.
        /// </summary>
        public Rivendi()
        {
            InitializeComponent();

            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
            dataGridView2.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
            dataGridView3.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
            dataGridView4.AlternatingRowsDefaultCellStyle.BackColor = Color.LightYellow;
            connect = new Connect(this);
            annoCorrente = testoSql(anno_txt.Text);

            // dataCarico and dataScarico are text, so every period filter has to run them through
            // convert(datetime, ...). categoria and the province columns are char(2), which SQL
            // Server returns padded with spaces to two characters, so an inserted empty categoria
            // reads back as two spaces.
            String createTable_Sospensioni = "CREATE TABLE [dbo].[sospensioni_bollo]( "+
                                            "[id] [int] IDENTITY(1,1) NOT NULL,"+
                                            "[targa] [varchar](20) NOT NULL,"+
                                            "[categoria] [char](2) NOT NULL,"+
                                            "[dataCarico] [varchar](20) NOT NULL,"+
                                            "[dataScarico] [varchar](20) NOT NULL," +
                                            "[proprietario] [varchar](50) NOT NULL," +
                                            "[cfProprietario] [varchar](20) NOT NULL," +
                                            "[provincia] [char](2) NOT NULL,"+
                                            "[acquirente] [varchar](50) NULL,"+
                                            "[cfAcquirente] [varchar](20) NULL,"+
                                            "[provAcquirente] [char](2) NULL,"+
                                            "[tipo_comunicazione] [char](1) NOT NULL,"+
                                            "[marca] [varchar](50) NOT NULL,"+
                                            "[modello] [varchar](50) NOT NULL " +
                                            ") ON [PRIMARY] ";

            // Rivendi_FormClosing drops this table again, and each opening of the form recreates
            // it and refills it from the source databases.
            connect.eseguiQueryCreate(createTable_Sospensioni);

            // A rows come from the two acquisition loaders and V rows from the two sale loaders. R
            // rows come from the CarSale database of annoCorrente. Each source row becomes its own
            // INSERT through conn_db.insert.
            caricaVeicoliContoVendita();
            caricaVeicoliConcessionaria();
            caricaVeicoliRottamatiPP();
            caricaVeicoliRottamatiPA();
            caricaVeicoliVendutiPP();
            caricaVeicoliVendutiPA();
        }

        // raddoppia gli apici per poter usare il valore dentro una stringa SQL
        private static String testoSql(String valore)
        {
            // A null value becomes an empty string, so callers always get text to place between
            // quotes.
            if (valore == null)
            {
                return "";
            }
            // Example: dell'Auto becomes dell''Auto, which SQL Server reads inside a quoted
            // literal as a single apostrophe.
            return valore.Replace("'", "''");
        }

        // condizione SQL sul quadrimestre scelto: A e R per data di carico, V per data di vendita
        private String condizionePeriodo()
        {
            // The third quadrimester is the fallback when neither the first nor the second button
            // is checked, so callers must reject the case with no selection before they rely on
            // this.
            String inizio = "01/09/";
            String fine = "31/12/";
            if (primoQuad_btn.Checked) { inizio = "01/01/"; fine = "30/04/"; }
            else if (secondoQuad_btn.Checked) { inizio = "01/05/"; fine = "31/08/"; }
            String daCarico = "convert(datetime, dataCarico)>=convert(datetime, '" + inizio + annoCorrente + "') AND convert(datetime, dataCarico)<=convert(datetime, '" + fine + annoCorrente + "')";
            // Example with secondo checked and year 2010: A and R rows need dataCarico between
            // 01/05/2010 and 31/08/2010, and V rows need dataScarico in the same range. The
            // Replace swaps only the column name in a copy of the same condition.
            return "((tipo_comunicazione <> 'V' AND " + daCarico + ") OR (tipo_comunicazione = 'V' AND " + daCarico.Replace("dataCarico", "dataScarico") + "))";
        }

        // pulsante esporta / escraccia SOSPTAC0.ssp (non attivo)
        private void simpleButton3_Click(object sender, EventArgs e)
        {

        }

        // radio buttons per la scelta del quadrimestre
        private void primoQuad_btn_CheckedChanged(object sender, EventArgs e)
        {

            // Checking this button clears the other two. If the other two are already clear, the
            // button is set back to checked, so clicking the only checked button again does not
            // leave the form without a period. Each assignment that changes Checked raises that
            // button's own handler, and the calls settle once two buttons are false. All three
            // start unchecked, so the elabora, export and print paths still test for no selection.
            if (secondoQuad_btn.Checked || terzoQuad_btn.Checked == true)
            {
                secondoQuad_btn.Checked = false;
                terzoQuad_btn.Checked = false;
            }
            else
            {
                primoQuad_btn.Checked = true;
            }
        }

        private void secondoQuad_btn_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule with this button as the choice. Example: unchecking it while the others
            // are clear makes this handler find both clear and set it back to checked.
            if (primoQuad_btn.Checked || terzoQuad_btn.Checked == true)
            {
                primoQuad_btn.Checked = false;
                terzoQuad_btn.Checked = false;
            }
            else
            {
                secondoQuad_btn.Checked = true;
            }
        }

        private void terzoQuad_btn_CheckedChanged(object sender, EventArgs e)
        {
            // Same rule again. When switching from another button, the cleared button's handler
            // finds this one checked and runs the same clearing, and nothing changes any more once
            // only this one is true.
            if (primoQuad_btn.Checked || secondoQuad_btn.Checked == true)
            {
                primoQuad_btn.Checked = false;
                secondoQuad_btn.Checked = false;
            }
            else
            {
                terzoQuad_btn.Checked = true;
            }
        }

        private void primoQuad_btn_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void secondoQuad_btn_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void terzoQuad_btn_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Export needs the receipt number, the payment date and a period. It then asks for the
        /// .ssp path, recomputes all totals, builds the detail lines and the header, and hands them
        /// to saveFile. A cancelled dialog writes nothing.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            Connect connect = new Connect(this);
            // The reset lets this export show totals even when an earlier run found no data.
            datiTrovati = true;
            if (numQuietanzaVers_txt.Text != "" && dataVersamento_txt.Text != "")
            {
                if (primoQuad_btn.Checked || secondoQuad_btn.Checked || terzoQuad_btn.Checked)
                {
                    saveFileDialog1.FileName = "SOSPTAC0";
                    saveFileDialog1.Filter = "Ssp files (*.ssp)|*.ssp";

                    if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                    {
                        if (primoQuad_btn.Checked == false && secondoQuad_btn.Checked == false && terzoQuad_btn.Checked == false)
                        {
                            MessageBox.Show("Specificare il Quadrimestre!");
                            return;
                        }

                        // These calls refresh totaleTutti_txt and importoTutti_txt, which
                        // ottieni_datiConcessionaria reads back for the header. Without them the
                        // header would carry totals from an earlier run, or from a different
                        // period than the detail lines.
                        elaboraTutti();
                        elaboraAcquisiti();
                        elaboraRottamati();
                        elaboraVenduti();

                        recordsDettaglio = new String[numVeicoli];

                        // The detail lines are built before the header but written after it by
                        // saveFile; both follow condizionePeriodo for the same checked button.
                        recordsDettaglio = ottieni_recordsDettaglio();


                        // When elaboraTutti found no data it emptied the total boxes, and the
                        // header padding then turns them into a count of 0000 and an amount of
                        // 000000000.
                        dati_concessionaria = ottieni_datiConcessionaria();

                        saveFile(saveFileDialog1.FileName, dati_concessionaria, recordsDettaglio);
                    }

                } else {
                    MessageBox.Show("Specificare sia il n° di quietanza che la data del Versamento e scegliere un quadrimestre!", "Errore",  MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("Specificare sia il n° di quietanza che la data del Versamento e scegliere un quadrimestre!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        public void saveFile(String path, String testata, String[] recordsDettaglio)
        {

            String filename = path;
            // Any existing file is deleted first. A failed delete is only reported, and the create
            // below still runs; FileMode.Create would also truncate an existing file.
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch (IOException ioe)
                {
                    MessageBox.Show(ioe.Message);
                }
                
            }

            try
            {
                // Creates or truncates the file and closes it at once; the StreamWriter below
                // reopens it by path.
                FileStream fs = new FileStream(filename, FileMode.Create);
                fs.Close();

                if (File.Exists(filename))
                {
                    // StreamWriter with only a path writes UTF-8 without a byte order mark and
                    // ends each line with Environment.NewLine. A name with non-ASCII letters
                    // therefore takes more bytes than its padded character count.
                    StreamWriter sw = new StreamWriter(filename);

                    sw.WriteLine(testata);
                    // The header goes first, then one line per vehicle in the order
                    // ottieni_recordsDettaglio read them; WriteLine writes a null entry as an
                    // empty line.
                    for (int i = 0; i < recordsDettaglio.Length; i++)
                    {
                        sw.WriteLine(recordsDettaglio[i]);
                    }
                    sw.Close();


                    // Yes opens the report preview through stampaReport, which checks the receipt,
                    // the date and the period again. No only confirms that the file is ready.
                    switch (MessageBox.Show("Vuoi stampare l'elenco cartaceo?", "Attenzione", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        case DialogResult.Yes:
                            stampaReport();
                            break;

                        case DialogResult.No:
                            MessageBox.Show("Il Supporto può essere consegnato!", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                    }
                }
            }
            catch (IOException ioe)
            {
                // Any IOException from creating or writing the file ends up here, including one
                // raised after the header was already written.
                MessageBox.Show("Errore nella generazione del file SOSPTAC0.ssp", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show(ioe.Message);
            }

        }

        private void elabora_btn_Click(object sender, EventArgs e)
        {
            // datiTrovati is reset so an earlier empty run does not suppress these totals.
            datiTrovati = true;
            // The nested checks amount to one rule: stop unless at least one period button is
            // checked.
            if (primoQuad_btn.Checked == false)
            {
                if (secondoQuad_btn.Checked == false)
                {
                    if (terzoQuad_btn.Checked == false)
                    {
                        MessageBox.Show("Specificare un Quadrimestre!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            // Tutti runs first. When it finds no data it clears every grid and total and clears
            // datiTrovati, and the later calls then skip their totals.
            elaboraTutti();
            elaboraAcquisiti();
            elaboraRottamati();
            elaboraVenduti();
        }

        // elenco totali
        private void elaboraTutti()
        {
            // Each elabora method opens its own Connect. The value returned by conn_db.get for a
            // count(*) query is used directly as the number of rows.
            Connect conn_db = new Connect(this);    
            string script = "";
            if (primoQuad_btn.Checked == true)
            {
                // The stored procedure receives the period bounds as day-first text, and its
                // result fills the 'Tutti i veicoli' grid. stampaReport calls the same procedure
                // with the same bounds.
                script = "EXEC veicoli_daSospendere @data_min='" + "01/01/" + annoCorrente + "',@data_max='" + "30/04/" + annoCorrente + "'";
                 
                popolaTuttiVeicoli(script);
            }
            else if (secondoQuad_btn.Checked == true)
            {

                script = "EXEC veicoli_daSospendere @data_min='" + "01/05/" + annoCorrente + "',@data_max='" + "31/08/" + annoCorrente + "'";
                popolaTuttiVeicoli(script);

            }
            else if (terzoQuad_btn.Checked == true)
            {
                script = "EXEC veicoli_daSospendere @data_min='" + "01/09/" + annoCorrente + "',@data_max='" + "31/12/" + annoCorrente + "'";
                popolaTuttiVeicoli(script);

            }
            // datiTrovati is false when popolaTuttiVeicoli found no data. The totals then stay as that
            // method cleared them.
            if (datiTrovati)
            {

                // These counts cover only the rows of the chosen period: A and R by load date, V
                // by sale date.
                String query_tutti_a = "select count(*) from sospensioni_bollo where tipo_comunicazione = 'A' AND " + condizionePeriodo();
                int numView_a = conn_db.get(query_tutti_a);

                // The loaders stage only A, R and V rows, so this total equals the sum of the
                // three counts by type.
                String query_tutti = "select count(*) from sospensioni_bollo where " + condizionePeriodo();
                int numView = conn_db.get(query_tutti);

                String query_tutti_r = "select count(*) from sospensioni_bollo where tipo_comunicazione = 'R' AND " + condizionePeriodo();
                int numView_r = conn_db.get(query_tutti_r);

                String query_tutti_v = "select count(*) from sospensioni_bollo where tipo_comunicazione = 'V' AND " + condizionePeriodo();
                int numView_v = conn_db.get(query_tutti_v);

                // The rate is 1.55 per acquired vehicle: 14 A rows give 21.7, shown as 21.70 or
                // 21,70 depending on the current culture's decimal separator.
                importo = (1.55) * numView_a;

                importoTutti_txt.Text = importo.ToString("0.00");
                totaleTutti_txt.Text = numView.ToString();
                totaleAcquisiti_txt.Text = numView_a.ToString();
                totaleRottamati_txt.Text = numView_r.ToString();
                totaleVenduti_txt.Text = numView_v.ToString();
            }

        }

        // elenco solo acquisiti
        private void elaboraAcquisiti()
        {

            Connect conn_db = new Connect(this); 
            string script = "";
            if (primoQuad_btn.Checked == true)
            {
                // convert(datetime, ...) parses both the stored dataCarico text and these
                // day-first literals under the session's date settings. A value that does not
                // convert makes the whole query fail. Rows are chosen by load date, except sold (V)
                // rows, which elaboraVenduti chooses by sale date.
                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataCarico)>=convert(datetime, '01/01/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataCarico)<=convert(datetime, '30/04/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'A'";

                popolaAcquisiti(script);
            }
            else if (secondoQuad_btn.Checked == true)
            {

                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataCarico)>=convert(datetime, '01/05/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataCarico)<=convert(datetime, '31/08/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'A'";
                popolaAcquisiti(script);

            }
            else if (terzoQuad_btn.Checked == true)
            {


                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataCarico)>=convert(datetime, '01/09/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataCarico)<=convert(datetime, '31/12/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'A'";
                popolaAcquisiti(script);

            }
            // datiTrovati is shared across the run. No data in any earlier populate call of this run also
            // suppresses these totals.
            if (datiTrovati)
            {

                String query_tutti_a = "select count(*) from sospensioni_bollo where tipo_comunicazione = 'A' AND " + condizionePeriodo();
                int numView_a = conn_db.get(query_tutti_a);

                importo = (1.55) * numView_a;

                // Unlike importoTutti_txt, this uses the default format, so 14 rows show 21.7 or
                // 21,7 rather than two decimals. The export reads only importoTutti_txt.
                importoAcquisiti_txt.Text = importo.ToString();
                totaleAcquisiti1_txt.Text = numView_a.ToString();
            }

        }

        // elenco solo rattamati
        private void elaboraRottamati()
        {
            Connect conn_db = new Connect(this); 
            string script = "";
            if (primoQuad_btn.Checked == true)
            {
                // R rows are chosen by load date, the same way condizionePeriodo chooses them,
                // even though they also carry an exit date in dataScarico.
                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataCarico)>=convert(datetime, '01/01/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataCarico)<=convert(datetime, '30/04/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'R'";

                popolaRottamati(script);
            }
            else if (secondoQuad_btn.Checked == true)
            {

                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataCarico)>=convert(datetime, '01/05/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataCarico)<=convert(datetime, '31/08/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'R'";
                popolaRottamati(script);

            }
            else if (terzoQuad_btn.Checked == true)
            {


                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataCarico)>=convert(datetime, '01/09/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataCarico)<=convert(datetime, '31/12/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'R'";
                popolaRottamati(script);

            }
            if (datiTrovati)
            {

                String query_tutti_r = "select count(*) from sospensioni_bollo where tipo_comunicazione = 'R' AND " + condizionePeriodo();
                int numView_r = conn_db.get(query_tutti_r);

                totaleRottamati1_txt.Text = numView_r.ToString();
            }
        }

        // elenco solo venduti
        private void elaboraVenduti()
        {
            Connect conn_db = new Connect(this); 
            string script = "";
            if (primoQuad_btn.Checked == true)
            {
                // V rows are chosen by dataScarico, the sale date, which the V loaders cut to the
                // first ten characters of the converted sale value.
                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataScarico)>=convert(datetime, '01/01/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataScarico)<=convert(datetime, '30/04/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'V'";

                popolaVenduti(script);
            }
            else if (secondoQuad_btn.Checked == true)
            {

                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataScarico)>=convert(datetime, '01/05/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataScarico)<=convert(datetime, '31/08/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'V'";
                popolaVenduti(script);

            }
            else if (terzoQuad_btn.Checked == true)
            {


                script = "select * from sospensioni_bollo where convert(datetime, sospensioni_bollo.dataScarico)>=convert(datetime, '01/09/" + annoCorrente + "') AND convert(datetime, sospensioni_bollo.dataScarico)<=convert(datetime, '31/12/" + annoCorrente + "') AND sospensioni_bollo.tipo_comunicazione = 'V'";
                popolaVenduti(script);

            }
            if (datiTrovati)
            {

                String query_tutti_v = "select count(*) from sospensioni_bollo where tipo_comunicazione = 'V' AND " + condizionePeriodo();
                int numView_v = conn_db.get(query_tutti_v);

                totaleVenduti1_txt.Text = numView_v.ToString();
            }
        }

        private string ottieni_datiConcessionaria()
        {

            // Builds the header line from the first concessionario row, the totals on screen, the
            // receipt number, the payment date and today's date. Each field is padded to a fixed
            // width.
            Connect conn_db = new Connect(this);

            String rag_soc = "";
            String prov   = "";
            String citta = "";
            String cf     = "";
            String risultato = "";
            String importo_vers = "";
            String vcc = "";
            String data_vers = "";
            int day = 0;
            int month = 0;
            int year = 0;
            String data_oggi = "";
            int day_d = 0;
            int month_d = 0;
            int year_d = 0;


            // query per la creazione del DETTAGLIO AZIENDA (nome, prov, città  e codice fiscale)
            String sql = "select rag_soc, provincia, citta, CF from concessionario";

            try
            {
                
                conn_DB = conn_db.ConnettiDB();
                conn_DB.Open();
                SqlCommand comandoSQL = new SqlCommand(sql, conn_DB);
                
                SqlDataReader reader = comandoSQL.ExecuteReader();
                              
                // Only the first concessionario row is read. When there is no row, every field
                // stays empty and becomes spaces after the padding below.
                if (reader.Read())
                {
                    rag_soc = reader.GetString(0);
                    prov = reader.GetString(1);
                    citta = reader.GetString(2);
                    cf = reader.GetString(3);
                }
                
                conn_DB.Close();
                reader.Dispose();

                // Right-pads to 60 characters. A longer name is kept whole and shifts every later
                // header field; the same applies to the 35-character city and the 16-character tax
                // code.
                if (rag_soc.Length <= 60)
                {
                    int taglia_rs = 60;
                    for (int i = rag_soc.Length; i < taglia_rs; i++)
                    {
                        rag_soc = rag_soc + " ";
                    }
                }

                if (citta.Length <= 35)
                {
                    int taglia_citta = 35;
                    for (int i = citta.Length; i < taglia_citta; i++)
                    {
                        citta = citta + " ";
                    }
                }

                if (cf.Length <= 16)
                {
                    int taglia_cf = 16;
                    for (int i = cf.Length; i < taglia_cf; i++)
                    {
                        cf = cf + " ";
                    }
                }

                // applico degli 0 a sinistra fino a riempire il numero di caratteri - come per 0014 --- 4 caratteri
                if (totaleTutti_txt.Text.Length <= 4)
                {
                    // Example: a count of 14 becomes 0014, and the empty box left by a run with no
                    // data becomes 0000.
                    int taglia_num = 4;
                    risultato = totaleTutti_txt.Text;
                    for (int i = 0; i < taglia_num - totaleTutti_txt.Text.Length; i++)
                    {
                        risultato = "0" + risultato;
                    }
                }

                // applico degli 0 a sinistra fino a riempire il numero di caratteri - come per 000000014 --- 9 caratteri
                if (importoTutti_txt.Text.Length <= 9)
                {
                    int taglia_importo = 9;
                    // Example: 21,70 loses its comma to become 2170 and is padded to 000002170. A
                    // culture that writes 21.70 keeps the dot.
                    importo_vers = importoTutti_txt.Text.Replace(",", "");
                    for (int i = 0; i < taglia_importo - importoTutti_txt.Text.Replace(",", "").Length; i++)
                    {
                        importo_vers = "0" + importo_vers;
                    }
                }

                // applico degli 0 a sinistra fino a riempire il numero di caratteri --- 20 caratteri
                if (numQuietanzaVers_txt.Text.Length <= 20)
                {
                    int taglia_vcc = 20;
                    vcc = numQuietanzaVers_txt.Text;
                    // Example: receipt 12345 becomes fifteen zeros followed by 12345. KeyPress
                    // filtering and MaxLength 20 keep this field to digits that fit.
                    for (int i = 0; i < taglia_vcc - numQuietanzaVers_txt.Text.Length; i++)
                    {
                        vcc = "0" + vcc;
                    }
                }

                // The payment date is written as ddMMyyyy, so the fifth of March 2010 becomes
                // 05032010.
                if(dataVersamento_txt.DateTime.Day<10){
                    day = dataVersamento_txt.DateTime.Day;
                    data_vers = "0" + day.ToString();

                } else {
                    day = dataVersamento_txt.DateTime.Day;
                    data_vers = day.ToString();

                }

                if(dataVersamento_txt.DateTime.Month<10){
                    month = dataVersamento_txt.DateTime.Month;
                    data_vers = data_vers + "0" + month.ToString();

                } else {
                    month = dataVersamento_txt.DateTime.Month;
                    data_vers = data_vers + month.ToString();

                }

                year = dataVersamento_txt.DateTime.Year;
                data_vers = data_vers + year.ToString();


                // Today's date uses the same ddMMyyyy layout, taken from the local clock when the
                // export runs.
                if (System.DateTime.Now.Date.Day < 10)
                {
                    day_d = System.DateTime.Now.Date.Day;
                    data_oggi = "0" + day_d.ToString();

                } else {
                    day_d = System.DateTime.Now.Date.Day;
                    data_oggi = day_d.ToString();
                }

                if (System.DateTime.Now.Date.Month < 10)
                {
                    month_d = System.DateTime.Now.Date.Month;
                    data_oggi = data_oggi + "0" + month_d.ToString();

                } else {
                    month_d = System.DateTime.Now.Date.Month;
                    data_oggi = data_oggi + month_d.ToString();

                }
                year_d = System.DateTime.Now.Date.Year;
                data_oggi = data_oggi + year_d.ToString();


                // Width trace: 1 + 60 + provincia + 35 + 16 + 4 + 9 + 20 + 8 + 8 + 2. With a
                // two-character provincia that is 165, the same width the detail lines are padded
                // to.
                String[] onlyTestataDettaglioSospensioni = new String[]{"0" ,rag_soc ,prov  ,citta  ,cf  ,risultato ,importo_vers ,vcc  ,data_vers , data_oggi , "  " };
                String ArrayToStr = "";
                StringBuilder builder = new StringBuilder();
                for (int i = 0; i < onlyTestataDettaglioSospensioni.Length; i++ ){
                    builder.Append(onlyTestataDettaglioSospensioni[i]);
                }
                
                ArrayToStr = builder.ToString();
               
                return ArrayToStr;
            }
            catch (SqlException ope)
            {
                
                // On a database error the header is an empty string, and the export still writes
                // the file with an empty first line.
                MessageBox.Show(ope.Message);
                return "";
            }


        }

        /// <summary>
        /// Builds one fixed-width detail line per row of sospensioni_bollo in the chosen period.
        /// </summary>
        private String[] ottieni_recordsDettaglio()
        {
            Connect conn_db = new Connect(this);
            SqlConnection conn_DB;
            int rows = 0;
            int totalsize = 0;
            int i = 0;
            string space = " ";
            string targa = "";
            string cat = "";
            String dataCarico = "";
            String dataScarico = "";
            string prop = "";
            string cfProp = "";
            string provProp = "";
            string acqui = "";
            string cfAcqui = "";
            string provAcqui = "";
            String tipo_comm = "";
            int num_record = 0;

            String[] resultSospensioni;

            // selezioni il numero di veicoli presenti
            String query1 = "select count(*) from sospensioni_bollo where " + condizionePeriodo();

            //crea un vettore di stringhe (di dimensione uguale al numero di veicoli)
            rows = conn_db.get(query1);
            // The array is sized from a count of the chosen period's rows, and the query below
            // uses the same period filter, so the file lists only that period's vehicles.
            resultSospensioni = new String[rows];

            //legge dalla tabella d'appoggio sospensioni_bollo ogni record
            String query = "SELECT targa,categoria,dataCarico,dataScarico,proprietario,cfProprietario,provincia ,acquirente,cfAcquirente,provAcquirente,tipo_comunicazione FROM [carsproject].[dbo].[sospensioni_bollo] where " + condizionePeriodo() + " order by dataCarico DESC";

            try
            {
                // The query orders by dataCarico as text, so DESC compares the day digits first:
                // 31/01/2010 comes before 15/12/2010.
                conn_DB = conn_db.ConnettiDB();
                conn_DB.Open();
                SqlCommand comandoSQL = new SqlCommand(query, conn_DB);
                
                SqlDataReader reader = comandoSQL.ExecuteReader();
                
                // mi salvo tutti i fileds
                while (reader.Read())
                {
                    targa = reader.GetString(0);
                    cat = reader.GetString(1);
                    // Slashes are removed, so 05/03/2010 becomes 05032010; an empty value becomes
                    // eight zeros.
                    if (!reader.GetString(2).Replace("/", "").Equals(""))
                    {
                        dataCarico = reader.GetString(2).Replace("/", "");
                    }
                    else
                    {
                        dataCarico = "00000000";
                    }

                    // The A loaders store a single space in dataScarico. That space is not empty
                    // after Replace, so A rows reach the inner test and get eight zeros because
                    // their type is neither V nor R.
                    if (!reader.GetString(3).Replace("/", "").Equals(""))
                    {
                        if (reader.GetString(10).Equals("V") || reader.GetString(10).Equals("R"))
                        {
                            dataScarico = reader.GetString(3).Replace("/", "");
                        }
                        else
                        {
                            dataScarico = "00000000";

                        }

                    }
                    else
                    {

                        dataScarico = "00000000";
                    }
                    prop = reader.GetString(4);
                    cfProp = reader.GetString(5);
                    provProp = reader.GetString(6);
                    acqui = reader.GetString(7);
                    cfAcqui = reader.GetString(8);
                    provAcqui = reader.GetString(9);
                    tipo_comm = reader.GetString(10);

                    // completo la targa con spazi fino a 8 caratteri
                    if (targa.Length <= 8)
                    {
                        totalsize = 8;
                        for (i = targa.Length; i < totalsize; i++)
                        {
                            targa = targa + space;
                        }
                    }

                    // completo il cfProp con spazi fino a 16 caratteri
                    if (cfProp.Length <= 16 && cfProp != "")
                    {
                        totalsize = 16;
                        for (i = cfProp.Length; i < totalsize; i++)
                        {
                            cfProp = cfProp + space;
                        }
                    }
                    else
                    {
                        // An empty tax code, or one longer than 16 characters, is replaced by 16
                        // spaces, so this field keeps its width either way.
                        cfProp = "                ";
                    }

                    // cambio con due spazi provProp
                    if (provProp.Equals(""))
                    {
                        provProp = "  ";
                    }

                    // completo il cfAcqui con spazi fino a 16 caratteri (solo venduti e rottamati)
                    if (cfAcqui.Length <= 16 && cfAcqui != "")
                    {
                        // V rows get the buyer's code padded to 16. A rows, whose cfAcquirente
                        // holds a single space, get 16 spaces. R lines use the owner's code
                        // further down, so their buyer code is not written.
                        if (reader.GetString(10).Equals("V") || reader.GetString(10).Equals("R"))
                        {
                            totalsize = 16;
                            for (i = cfAcqui.Length; i < totalsize; i++)
                            {
                                cfAcqui = cfAcqui + space;
                            }
                        }
                        else
                        {
                            cfAcqui = "                ";
                        }
                    }
                    else
                    {
                        cfAcqui = "                ";
                    }

                    // cambio con due spazi il provAcqui
                    if (provAcqui.Equals(""))
                    {
                        provAcqui = "  ";
                    }

                    // A and R lines carry the owner's code and province, V lines the buyer's.
                    // Trace for an A row with plate AB123CD: 3, A, the plate plus one space,
                    // two-character category, eight-digit load date, 00000000, a 16-character code
                    // and a 2-character province give 46 characters, which are then padded to 165.
                    if (reader.GetString(10).Equals("A") || reader.GetString(10).Equals("R"))
                    {
                        resultSospensioni[num_record] = "3" + tipo_comm + targa + cat + dataCarico + dataScarico + cfProp + provProp;
                    }
                    else
                    {
                        resultSospensioni[num_record] = "3" + tipo_comm + targa + cat + dataCarico + dataScarico + cfAcqui + provAcqui;
                    }
                    
                    if (resultSospensioni[num_record].Length <= 165)
                    {
                        totalsize = 165;
                        for (i = resultSospensioni[num_record].Length; i < totalsize; i++)
                        {
                            resultSospensioni[num_record] = resultSospensioni[num_record] + space;
                        }
                    }
                    num_record++;
                }
                
                conn_DB.Close();
                reader.Dispose();
                return resultSospensioni;
            }
            catch (SqlException ope)
            {
                // On a database error the lines built so far are returned and the remaining
                // entries stay null; saveFile writes those as empty lines.
                MessageBox.Show(ope.Message);
                return resultSospensioni;
            }
           

        }

        /*
            carica i veicoli di Conto Vendita (comunicazione A)
        */
        private void caricaVeicoliContoVendita()
        {

            // Copies consignment vehicles (c_vendita = 1) into A rows, with their client as owner.
            // dataScarico and the three buyer columns get a single space.
            Connect conn_db = new Connect(this);

            String targa = "";
            String cat = "";
            String data_acqui = "";
            String prop = "";
            String cf = "";
            String prov = "";
            String modello = "";
            String Marca = "";

            String query_cc = "select V.targa, V.categoria, V.data_acquisizione,clienti.cognome + ' ' + clienti.nome as Proprietario, clienti.CF,clienti.provincia, modelli.DESCRIZIONE AS Modello, marche.descrizione as Marca from veicoli V inner join veicoli_cliente on V.id=veicoli_cliente.id_veicolo inner join clienti on veicoli_cliente.id_cliente=clienti.id inner join veicoli I on V.id=I.id inner join modelli on I.id_modello=modelli.id inner join marche on marche.id=modelli.id_marca where V.c_vendita=1 ";

            String insert;

            SqlDataReader dataReader = conn_db.eseguiQuery(query_cc);
            while (dataReader.Read())
            {
                // These casts need non-null text in every selected column; a NULL arrives as
                // DBNull and cannot be cast to String.
                targa = (String)dataReader["targa"];
                cat = (String)dataReader["categoria"];
                data_acqui = (String)dataReader["data_acquisizione"];
                prop = (String)dataReader["Proprietario"];
                cf = (String)dataReader["cf"];
                prov = (String)dataReader["provincia"];
                modello = (String)dataReader["Modello"];
                Marca = (String)dataReader["Marca"];

                // data_acquisizione is stored unchanged as dataCarico, so the period filters rely
                // on it being text that convert(datetime, ...) accepts.
                insert = "INSERT INTO [carsproject].[dbo].[sospensioni_bollo]([targa],[categoria],[dataCarico],[dataScarico],[proprietario] ,[cfProprietario],[provincia],[acquirente],[cfAcquirente],[provAcquirente],[tipo_comunicazione], marca, modello)" + "VALUES('" + testoSql(targa) + "','" + testoSql(cat) + "','" + testoSql(data_acqui) + "',' ','" + testoSql(prop) + "','" + testoSql(cf) + "','" + testoSql(prov) + "',' ',' ',' ','A','" + testoSql(Marca) + "','" + testoSql(modello) + "')";
                conn_db.insert(insert);

            }  
        }

        /*
         * carica i veicoli venduti da un proprietario privato
        */
        private void caricaVeicoliVendutiPP()
        {
            // Copies sales by a private owner (id_prop not 0). The seller, from clienti D, becomes
            // proprietario and the buyer, from clienti C, becomes acquirente.
            Connect conn_db = new Connect(this);
            String targa = "";
            String cat = "";
            String data_acqui = "";
            String data_ven = "";
            String acq = "";
            String cf = "";
            String prov = "";
            String prop = "";
            String cfProp = "";
            String provProp = "";
            String modello = "";
            String Marca = "";

            // seleziono i campi da salvare nella tabella sospensioni_bollo
            String query_venduti = "select V.targa, V.categoria,V.data_acquisizione, V.data, C.cognome + ' ' + C.nome as Acquirente, C.CF, C.provincia, modelli.DESCRIZIONE AS Modello, marche.descrizione as Marca, D.cognome + ' ' + D.nome as Proprietario, D.CF as cfProp, D.provincia as provProp from veicoli_venduti V inner join clienti C on V.id_cliente=C.id inner join clienti D on V.id_prop=D.id inner join veicoli_venduti I on V.id=I.id inner join modelli on modelli.id=I.id_modello inner join marche on modelli.id_marca=marche.id where V.id_prop <> 0";

            // insert nella tabella sospensioni_bollo
            String insert;

            SqlDataReader dataReader = conn_db.eseguiQuery(query_venduti);
            while (dataReader.Read())
            {
                targa = (String)dataReader["targa"];
                cat = (String)dataReader["categoria"];
                data_acqui = (String)dataReader["data_acquisizione"];
                data_ven = Convert.ToString(dataReader["data"]);
                acq = (String)dataReader["Acquirente"];
                cf = (String)dataReader["cf"];
                prov = (String)dataReader["provincia"];
                prop = (String)dataReader["Proprietario"];
                cfProp = (String)dataReader["cfProp"];
                provProp = (String)dataReader["provProp"];
                modello = (String)dataReader["Modello"];
                Marca = (String)dataReader["Marca"];

                // Keeps the date part of the converted sale value: 05/03/2010 00:00:00 becomes
                // 05/03/2010 under a culture that writes day, month and a four-digit year.
                data_ven = data_ven.Substring(0,10);

                insert = "INSERT INTO [carsproject].[dbo].[sospensioni_bollo]([targa],[categoria],[dataCarico],[dataScarico],[proprietario] ,[cfProprietario],[provincia],[acquirente],[cfAcquirente],[provAcquirente],[tipo_comunicazione], marca, modello)" + "VALUES('" + testoSql(targa) + "','" + testoSql(cat) + "','" + testoSql(data_acqui) + "','" + testoSql(data_ven) + "','" + testoSql(prop) + "','" + testoSql(cfProp) + "','" + testoSql(provProp) + "','" + testoSql(acq) + "','" + testoSql(cf) + "','" + testoSql(prov) + "','V','" + testoSql(Marca) + "','" + testoSql(modello) + "')";
                conn_db.insert(insert);
            }
        }

        /*
         * carica i veicoli del concessionario venduti
        */
        private void caricaVeicoliVendutiPA()
        {
            // Copies sales of the dealer's own vehicles (id_prop = 0), with the concessionario's
            // name, code and province as seller. The comma join pairs each sale with every
            // concessionario row, so each sale is staged once only while that table has a single
            // row.
            Connect conn_db = new Connect(this);
            String targa = "";
            String cat = "";
            String data_acqui = "";
            String data_ven;
            String acq = "";
            String cf = "";
            String prov = "";
            String prop = "";
            String cfProp = "";
            String provProp = "";
            String modello = "";
            String Marca = "";

            // seleziono i campi da salvare nella tabella sospensioni_bollo
            String query_venduti = "select V.targa, V.categoria,V.data_acquisizione, V.data, clienti.cognome + ' ' + clienti.nome as Acquirente, clienti.CF, clienti.provincia, modelli.DESCRIZIONE AS Modello, marche.descrizione as Marca, concessionario.rag_soc as Proprietario, concessionario.CF as cfProp, concessionario.provincia as provProp  from veicoli_venduti V inner join clienti on V.id_cliente=clienti.id inner join veicoli_venduti I on V.id = I.id inner join modelli on modelli.id=I.id_modello inner join marche on modelli.id_marca=marche.id, concessionario where V.id_prop = 0";

            // insert nella tabella sospensioni_bollo
            String insert;

            SqlDataReader dataReader = conn_db.eseguiQuery(query_venduti);
            while (dataReader.Read())
            {
                targa = (String)dataReader["targa"];
                cat = (String)dataReader["categoria"];
                data_acqui = (String)dataReader["data_acquisizione"];
                data_ven = Convert.ToString(dataReader["data"]);
                acq = (String)dataReader["Acquirente"];
                cf = (String)dataReader["cf"];
                prov = (String)dataReader["provincia"];
                prop = (String)dataReader["Proprietario"];
                cfProp = (String)dataReader["cfProp"];
                provProp = (String)dataReader["provProp"];
                modello = (String)dataReader["Modello"];
                Marca = (String)dataReader["Marca"];

                // The same ten-character cut as in caricaVeicoliVendutiPP, so both V loaders store
                // sale dates in the same layout.
                data_ven = data_ven.Substring(0, 10);

                insert = "INSERT INTO [carsproject].[dbo].[sospensioni_bollo]([targa],[categoria],[dataCarico],[dataScarico],[proprietario] ,[cfProprietario],[provincia],[acquirente],[cfAcquirente],[provAcquirente],[tipo_comunicazione], marca, modello)" + "VALUES('" + testoSql(targa) + "','" + testoSql(cat) + "','" + testoSql(data_acqui) + "','" + testoSql(data_ven) + "','" + testoSql(prop) + "','" + testoSql(cfProp) + "','" + testoSql(provProp) + "','" + testoSql(acq) + "','" + testoSql(cf) + "','" + testoSql(prov) + "','V','" + testoSql(Marca) + "','" + testoSql(modello) + "')";
                conn_db.insert(insert);
            }
        }

        /*
         * carica i veicoli del concessionario (comunicazione A)
        */
        private void caricaVeicoliConcessionaria()
        {
            // Copies the dealer's own stock (c_vendita = 0), reached through sedi_concessionario,
            // into A rows with the concessionario as owner and single spaces for dataScarico and
            // the buyer.
            Connect conn_db = new Connect(this);
            String targa = "";
            String cat = "";
            String data_acqui = "";
            String prop = "";
            String cf = "";
            String prov = "";
            String modello = "";
            String Marca = "";

            String query_cc = "select V.targa, V.categoria, V.data_acquisizione,concessionario.rag_soc as Proprietario, concessionario.CF,concessionario.provincia, modelli.DESCRIZIONE AS modello, marche.descrizione as Marca from veicoli V inner join sedi_concessionario on V.id_sede=sedi_concessionario.id inner join concessionario on sedi_concessionario.id_conc=concessionario.id inner join veicoli I on V.id=I.id inner join modelli on I.id_modello=modelli.id inner join marche on marche.id=modelli.id_marca where V.c_vendita=0";

            // insert nella tabella sospensioni_bollo
            String insert;

            SqlDataReader dataReader = conn_db.eseguiQuery(query_cc);
            while (dataReader.Read())
            {
                targa = (String)dataReader["targa"];
                cat = (String)dataReader["categoria"];
                data_acqui = (String)dataReader["data_acquisizione"];
                prop = (String)dataReader["Proprietario"];
                cf = (String)dataReader["cf"];
                prov = (String)dataReader["provincia"];
                modello = (String)dataReader["modello"];
                Marca = (String)dataReader["Marca"];

                insert = "INSERT INTO [carsproject].[dbo].[sospensioni_bollo]([targa],[categoria],[dataCarico],[dataScarico],[proprietario] ,[cfProprietario],[provincia],[acquirente],[cfAcquirente],[provAcquirente],[tipo_comunicazione], marca, modello)" + "VALUES('" + testoSql(targa) + "','" + testoSql(cat) + "','" + testoSql(data_acqui) + "',' ','" + testoSql(prop) + "','" + testoSql(cf) + "','" + testoSql(prov) + "',' ',' ',' ','A','" + testoSql(Marca) + "','" + testoSql(modello) + "')"; 
                conn_db.insert(insert);

            }

        }

        /*
         * carica i veicoli rimossi di proprietari privati (comunicazione R)
        */
        private void caricaVeicoliRottamatiPP()
        {
            // Reads removed vehicles of private owners from the CarSale database of annoCorrente.
            // movimenti.data_carico becomes dataCarico and data_inter becomes dataScarico.
            Connect conn_db = new Connect(this);
            String targa = "";
            String cat = "";
            String data_carico = "";
            String data_uscita = "";
            String prop = "";
            String cf = "";
            String prov = "";
            String modello = "";
            String marca = "";
            
            // caricamento dei veicoli rimossi (soggetti a rottamazione o esportazione all'estero
            String rimossi = "select V.targa, movimenti.data_carico, movimenti.data_inter, cliente.cognome + ' ' + cliente.nome as Proprietario, cliente.cf,cliente.provincia, modelli.DESCRIZIONE AS modello, marche.descrizione as Marca from veicoli V inner join movimenti on movimenti.id_veicolo=V.id inner join proprietario on movimenti.id_prop=proprietario.id inner join cliente on proprietario.id_cliente=cliente.id inner join veicoli I on V.id=I.id inner join modelli on I.id_modello=modelli.id inner join marche on marche.id=modelli.id_marca where proprietario.descrizione = 'Proprietario Privato'";

            String insert;

            SqlDataReader datReader = conn_db.eseguiQuerySuCarSale(rimossi,annoCorrente);
            // Without a CarSale database for the year the error has been shown; no R rows.
            if (datReader == null)
            {
                return;
            }
            while (datReader.Read())
            {

                targa = (String)datReader["targa"];

                data_carico = (String)datReader["data_carico"];
                data_uscita = (String)datReader["data_inter"];
                prop = (String)datReader["Proprietario"];
                cf = (String)datReader["cf"];
                prov = (String)datReader["provincia"];
                
                modello = (String)datReader["modello"];
                marca = (String)datReader["Marca"];

                // Dots are removed from the tax code, so AB.12 becomes AB12, before it is stored
                // in cfProprietario.
                string NuovoCodiceFiscale = cf.Replace(".", "");


                // cat is never read from this query, so categoria is inserted empty and reads back
                // as two spaces from the char(2) column.
                insert = "INSERT INTO [carsproject].[dbo].[sospensioni_bollo]([targa],[categoria],[dataCarico],[dataScarico],[proprietario] ,[cfProprietario],[provincia],[acquirente],[cfAcquirente],[provAcquirente],[tipo_comunicazione], marca, modello)" + "VALUES('" + testoSql(targa) + "','" + testoSql(cat) + "','" + testoSql(data_carico) + "','" + testoSql(data_uscita) + "','" + testoSql(prop) + "','" + testoSql(NuovoCodiceFiscale) + "','" + testoSql(prov) + "',' ',' ',' ','R','" + testoSql(marca) + "','" + testoSql(modello) + "')";
                conn_db.insert(insert);
            }

        }

        /*
         * carica i veicoli rimossi di proprietari aziende (comunicazione R)
        */
        private void caricaVeicoliRottamatiPA()
        {
            // Same as caricaVeicoliRottamatiPP for company owners, whose rag_soc is used as the
            // owner name.
            Connect conn_db = new Connect(this);
            String targa = "";
            String cat = "";
            String data_carico = "";
            String data_uscita = "";
            String prop = "";
            String cf = "";
            String prov = "";
            String modello = "";
            String marca = "";

            // caricamento dei veicoli rimossi (soggetti a rottamazione o esportazione all'estero
            String rimossi = "select V.targa, movimenti.data_carico, movimenti.data_inter,cliente.rag_soc as Proprietario, cliente.cf,cliente.provincia, modelli.DESCRIZIONE AS modello, marche.descrizione as Marca from veicoli V inner join movimenti on movimenti.id_veicolo=V.id inner join proprietario on movimenti.id_prop=proprietario.id inner join cliente on proprietario.id_cliente=cliente.id inner join veicoli I on V.id=I.id inner join modelli on I.id_modello=modelli.id inner join marche on marche.id=modelli.id_marca where proprietario.descrizione = 'Proprietario Azienda'";

            String insert;

            SqlDataReader dataReader = conn_db.eseguiQuerySuCarSale(rimossi,annoCorrente);
            if (dataReader == null)
            {
                return;
            }
            while (dataReader.Read())
            {
                targa = (String)dataReader["targa"];
                data_carico = (String)dataReader["data_carico"];
                data_uscita = (String)dataReader["data_inter"];
                prop = (String)dataReader["Proprietario"];
                cf = (String)dataReader["cf"];
                prov = (String)dataReader["provincia"];

                modello = (String)dataReader["modello"];
                marca = (String)dataReader["Marca"];

                string NuovoCodiceFiscale = cf.Replace(".", "");


                insert = "INSERT INTO [carsproject].[dbo].[sospensioni_bollo]([targa],[categoria],[dataCarico],[dataScarico],[proprietario] ,[cfProprietario],[provincia],[acquirente],[cfAcquirente],[provAcquirente],[tipo_comunicazione], marca, modello)" + "VALUES('" + testoSql(targa) + "','" + testoSql(cat) + "','" + testoSql(data_carico) + "','" + testoSql(data_uscita) + "','" + testoSql(prop) + "','" + testoSql(NuovoCodiceFiscale) + "','" + testoSql(prov) + "',' ',' ',' ','R','" + testoSql(marca) + "','" + testoSql(modello) + "')";
                conn_db.insert(insert);
                
            }
        }

        /*
         * popola la dataGridView per visualizzare l'elenco di tutti i veicoli in esportazione
        */
        private void popolaTuttiVeicoli(String script)
        {
            Connect conn_db = new Connect(this);
            // Any exception inside this try is discarded without a message and leaves datiTrovati
            // unchanged.
            try
            {
                #region preparazione dei dati a partire dalla tabella sospensioni_bollo
                DataSet ds = conn_db.DataSetLeggiQuery(script);


                #endregion
                // A null DataSet is taken as no data. All four grids and every total are cleared,
                // a message is shown, and datiTrovati is set false for the rest of this run.
                if (ds != null)
                {
                    #region preparazione della tabella tenendo conto delle righe restituite dalla query
                    // DataMember names the DataSet's first table, so the grid shows that table's
                    // rows.
                    dataGridView1.DataSource = ds;
                    dataGridView1.DataMember = ds.Tables[0].TableName;
                    // The indices are positions in the stored procedure's result, so a change to
                    // its column order changes which columns are locked and hidden.
                    dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView1.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView1.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView1.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dataGridView1.Columns[2].Visible = false;
                    dataGridView1.Columns[2].Visible = false;
                    dataGridView1.Columns[6].Visible = false;
                    dataGridView1.Columns[7].Visible = false;
                    dataGridView1.Columns[9].Visible = false;
                    dataGridView1.Columns[10].Visible = false;
                    dataGridView1.Columns[11].Visible = false;
                    dataGridView1.Columns[14].Visible = false;
                    dataGridView1.Columns[15].Visible = false;
                    dataGridView1.Columns[16].Visible = false;
                    dataGridView1.Columns[17].Visible = false;
                    dataGridView1.Columns[18].Visible = false;
                    #endregion
                }
                else
                {
                    dataGridView1.DataSource = null;
                    dataGridView2.DataSource = null;
                    dataGridView3.DataSource = null;
                    dataGridView4.DataSource = null;
                    totaleTutti_txt.Text = "";
                    totaleAcquisiti_txt.Text = "";
                    totaleRottamati_txt.Text = "";
                    totaleVenduti_txt.Text = "";
                    totaleTutti_txt.Text = "";
                    importoTutti_txt.Text = "";
                    totaleAcquisiti1_txt.Text = "";
                    importoAcquisiti_txt.Text = "";
                    totaleRottamati1_txt.Text = "";
                    totaleVenduti1_txt.Text = "";
                    MessageBox.Show("Non Trovati dati Utili", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    datiTrovati = false;
                    return;
                }
                
                
            }
            catch
            {
            }
            
        }

        /*
         * popola la dataGridView per visualizzare l'elenco dei veicoli Acquisiti
        */
        private void popolaAcquisiti(String script)
        {
            // Fills the Veicoli Acquisiti grid from select * on sospensioni_bollo. Indices follow
            // the CREATE TABLE order: id is 0 and targa is 1, so 2 hides categoria, and 6 and 7
            // hide the owner's code and province.
            Connect conn_db = new Connect(this);
            try
            {
                
                DataSet ds = conn_db.DataSetLeggiQuery(script);
                
                if (ds != null)
                {

                    dataGridView2.DataSource = ds;
                    dataGridView2.DataMember = ds.Tables[0].TableName;
                    dataGridView2.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView2.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView2.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView2.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dataGridView2.Columns[2].Visible = false;
                    dataGridView2.Columns[2].Visible = false;
                    dataGridView2.Columns[6].Visible = false;
                    dataGridView2.Columns[7].Visible = false;
                    dataGridView2.Columns[9].Visible = false;
                    dataGridView2.Columns[10].Visible = false;
                    dataGridView2.Columns[11].Visible = false;
                    dataGridView2.Columns[14].Visible = false;
                    dataGridView2.Columns[15].Visible = false;
                    dataGridView2.Columns[16].Visible = false;
                    dataGridView2.Columns[17].Visible = false;
                    dataGridView2.Columns[18].Visible = false;
                
                }
                else
                {
                    // Only datiTrovati is cleared here; the grid keeps the data of the previous run.
                    datiTrovati = false;
                    return;
                }
            }
            catch
            {
            }
            
        }

        /*
         * popola la dataGridView per visualizzare l'elenco dei veicoli Rottamati
        */
        private void popolaRottamati(String script)
        {
            // Same column handling as popolaAcquisiti, for the Veicoli Rottamati grid; a null
            // DataSet leaves this grid as it was.
            Connect conn_db = new Connect(this);
            try
            {

                DataSet ds = conn_db.DataSetLeggiQuery(script);

                if (ds != null)
                {

                    dataGridView3.DataSource = ds;
                    dataGridView3.DataMember = ds.Tables[0].TableName;
                    dataGridView3.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView3.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView3.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView3.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dataGridView3.Columns[2].Visible = false;
                    dataGridView3.Columns[2].Visible = false;
                    dataGridView3.Columns[6].Visible = false;
                    dataGridView3.Columns[7].Visible = false;
                    dataGridView3.Columns[9].Visible = false;
                    dataGridView3.Columns[10].Visible = false;
                    dataGridView3.Columns[11].Visible = false;
                    dataGridView3.Columns[14].Visible = false;
                    dataGridView3.Columns[15].Visible = false;
                    dataGridView3.Columns[16].Visible = false;
                    dataGridView3.Columns[17].Visible = false;
                    dataGridView3.Columns[18].Visible = false;

                }
                else
                {
                    datiTrovati = false;
                    return;
                }
            }
            catch
            {
            }
            
        }

        /*
         * popola la dataGridView per visualizzare l'elenco dei veicoli Venduti
        */
        private void popolaVenduti(String script)
        {
            // Same column handling again, for the Veicoli Venduti grid, whose rows are chosen by
            // sale date in elaboraVenduti.
            Connect conn_db = new Connect(this);
            try
            {

                DataSet ds = conn_db.DataSetLeggiQuery(script);

                if (ds != null)
                {

                    dataGridView4.DataSource = ds;
                    dataGridView4.DataMember = ds.Tables[0].TableName;
                    dataGridView4.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView4.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView4.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
                    dataGridView4.Columns[3].SortMode = DataGridViewColumnSortMode.NotSortable;

                    dataGridView4.Columns[2].Visible = false;
                    dataGridView4.Columns[2].Visible = false;
                    dataGridView4.Columns[6].Visible = false;
                    dataGridView4.Columns[7].Visible = false;
                    dataGridView4.Columns[9].Visible = false;
                    dataGridView4.Columns[10].Visible = false;
                    dataGridView4.Columns[11].Visible = false;
                    dataGridView4.Columns[14].Visible = false;
                    dataGridView4.Columns[15].Visible = false;
                    dataGridView4.Columns[16].Visible = false;
                    dataGridView4.Columns[17].Visible = false;
                    dataGridView4.Columns[18].Visible = false;

                }
                else
                {
                    datiTrovati = false;
                    return;
                }
            }
            catch
            {
            }
        }

        // pulsante esci
        private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises Rivendi_FormClosing, which drops the staging table.
            this.Close();
        }

        /// <summary>
        /// Called on one typed character at a time. A digit parses; a letter or a lone sign throws
        /// FormatException and gives false. Any other exception type would propagate to the caller.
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

        // accetta solo cifre e il tasto backspace
        private void numQuietanzaVers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled drops the key, so typing only adds digits or deletes with backspace.
            // Together with MaxLength 20 this keeps the receipt number to the 20-digit header
            // field.
            if (!IsNumeric(e.KeyChar.ToString()) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        // pulsante stampa
        private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Printing can also be started from the prompt that saveFile shows after an export.
            stampaReport();
        }

        // anteprima di stampa dell'elenco dei veicoli del quadrimestre scelto
        private void stampaReport()
        {
            datiTrovati = true;
            try
            {
                // Both fields are required because they are passed to XtraReportElencoVeicoli as
                // text together with the form.
                if (numQuietanzaVers_txt.Text.Equals("") || dataVersamento_txt.Text.Equals(""))
                {
                    MessageBox.Show("Specificare sia il numero di Quietanza che la Data del Versamento!", "Campi Obbligatori", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (primoQuad_btn.Checked == false && secondoQuad_btn.Checked == false && terzoQuad_btn.Checked == false)
                {
                    MessageBox.Show("Scegliere un quadrimestre!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (primoQuad_btn.Checked == true)
                {
                    XtraReportElencoVeicoli report = new XtraReportElencoVeicoli(this, numQuietanzaVers_txt.Text, dataVersamento_txt.Text);
                    // Calls the same procedure and bounds that fill the 'Tutti i veicoli' grid,
                    // with positional arguments and through the form's shared connect.
                    DataSet ds = connect.DataSetLeggiQuery("exec veicoli_daSospendere '01/01/" + annoCorrente + "', '30/04/" + annoCorrente + "'");
                    report.DataSource = ds;
                    report.ShowPreview();
                }
                else if (secondoQuad_btn.Checked == true)
                {
                    XtraReportElencoVeicoli report = new XtraReportElencoVeicoli(this, numQuietanzaVers_txt.Text, dataVersamento_txt.Text);
                    DataSet ds = connect.DataSetLeggiQuery("exec veicoli_daSospendere '01/05/" + annoCorrente + "', '31/08/" + annoCorrente + "'");
                    report.DataSource = ds;
                    report.ShowPreview();
                }
                else if (terzoQuad_btn.Checked == true)
                {
                    XtraReportElencoVeicoli report = new XtraReportElencoVeicoli(this, numQuietanzaVers_txt.Text, dataVersamento_txt.Text);
                    DataSet ds = connect.DataSetLeggiQuery("exec veicoli_daSospendere '01/09/" + annoCorrente + "', '31/12/" + annoCorrente + "'");
                    report.DataSource = ds;
                    report.ShowPreview();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a query error, is shown in full, stack trace included.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on every close, including from the Esci item, and drops the staging table so the
        /// next opening's CREATE starts with no rows.
        /// </summary>
        private void Rivendi_FormClosing(object sender, FormClosingEventArgs e)
        {
            //libera das
            Connect conn_db_drop = new Connect(this);
            String dropTable_Sospensioni = "DROP TABLE sospensioni_bollo";
            conn_db_drop.eseguiQuery(dropTable_Sospensioni);
        }

        private void xtraTabPage1_Enter(object sender, EventArgs e)
        {

        }

        private void xtraTabControl1_Click(object sender, EventArgs e)
        {

        }

        // pulsante elabora della barra
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // datiTrovati is reset so an earlier empty run does not suppress these totals.
            datiTrovati = true;
            // Same sequence as elabora_btn_Click, reached from the ribbon's Elabora item.
            if (primoQuad_btn.Checked == false)
            {
                if (secondoQuad_btn.Checked == false)
                {
                    if (terzoQuad_btn.Checked == false)
                    {
                        MessageBox.Show("Specificare un Quadrimestre!", "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            elaboraTutti();
            elaboraAcquisiti();
            elaboraRottamati();
            elaboraVenduti();
        }

        private void anno_txt_TextChanged(object sender, EventArgs e)
        {
            // Updated on every keystroke, so while the year is incomplete, as in 201, the period
            // filters use that partial text, giving literals such as 01/01/201.
            annoCorrente = testoSql(anno_txt.Text);
            // The removed (R) vehicles come from the CarSale database of the year, so once a whole
            // year is typed they are staged again from that database.
            if (anno_txt.Text.Length == 4)
            {
                // Only the R loaders depend on the year. The A and V queries do not use
                // annoCorrente, so their rows are kept, and only R rows are deleted and staged
                // again.
                connect.insert("DELETE FROM sospensioni_bollo WHERE tipo_comunicazione = 'R'");
                caricaVeicoliRottamatiPP();
                caricaVeicoliRottamatiPA();
            }
        }

    }
}
