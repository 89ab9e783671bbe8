/*
 * Builds a DevExpress ribbon form that lists the SMS notifications of a campaign in a four-column
 * grid, with title, send date and totals above and below it. The constructor lays out the controls
 * first, then builds a dati helper from the server name it is given. The grid, labels, title box
 * and date picker are public fields, so code outside this class can fill them in. The Cerca button
 * hands this form and the "notifiche" mode to CercaCampagne.
 */
namespace carsproject
{
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class NotificheSms : RibbonForm
    {
        private dati dt;
        private string server;
        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage ribbonPage1;
        private RibbonStatusBar ribbonStatusBar;
        private PanelControl clientPanel;
        private Label label3;
        private BarButtonItem salvaCriterioBtn;
        private BarButtonItem creaCampagnaBtn;
        private BarButtonItem eliminaCampagnaBtn;
        private BarButtonItem salvaCampagnaBtn;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem eliminaCriterioBtn;
        private RibbonPageGroup ribbonPageGroup8;
        private RibbonPageGroup ribbonPageGroup7;
        private BarButtonItem barButtonItem1;
        private RibbonPageGroup ribbonPageGroup5;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private RibbonPageGroup ribbonPageGroup6;
        private RibbonPageGroup ribbonPageGroup9;
        public TextBox titoloCampagna_txt;
        private LabelControl labelControl39;
        public DateTimePicker data_invio_txt;
        private Label label1;
        private DataGridViewTextBoxColumn progressivo;
        private DataGridViewTextBoxColumn Cellulare;
        private DataGridViewTextBoxColumn Esito;
        private DataGridViewTextBoxColumn Notifica;
        public DataGridView dataGridView1;
        public Label totaleLbl;
        public Label totaleNonInviatilbl;
        /// <summary>
        /// Captured once when the form is created, as unpadded strings; March gives "3", not "03".
        /// </summary>
        private string annoCorrente = DateTime.Now.Year.ToString();
        private string meseCorrente = DateTime.Now.Month.ToString();
        private string giornoCorrente = DateTime.Now.Day.ToString();
        public string escluso_sms = "";
        public string escluso_lettera = "";
        public string escluso_fax = "";
        public string escluso_email = "";
        public string id_campagna = "";
        public string id_criterio = "";

        public NotificheSms(string server1)
        {
            // Must run first: it creates titoloCampagna_txt, which is used a few lines later.
            this.InitializeComponent();
            this.server = server1;
            this.dt = new dati(this.server);
            this.titoloCampagna_txt.Focus();
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            CercaCampagne form = new CercaCampagne(this, this.server, "notifiche");
            // flagNonTrovati is read right after construction, so it reflects what the
            // CercaCampagne constructor found; when it is true, no dialog opens.
            if (!form.flagNonTrovati)
            {
                form.ShowDialog();
            }
        }

        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the eleven ribbon items, only barButtonItem1 (Cerca) and barButtonItem4 (ESCI) get
        /// click handlers. Every grid column is read-only, and titoloCampagna_txt is read-only too,
        /// so the user can only view the data.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(NotificheSms));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.ribbon = new RibbonControl();
            this.salvaCriterioBtn = new BarButtonItem();
            this.creaCampagnaBtn = new BarButtonItem();
            this.eliminaCampagnaBtn = new BarButtonItem();
            this.salvaCampagnaBtn = new BarButtonItem();
            this.barButtonItem5 = new BarButtonItem();
            this.barButtonItem6 = new BarButtonItem();
            this.eliminaCriterioBtn = new BarButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.barButtonItem3 = new BarButtonItem();
            this.barButtonItem4 = new BarButtonItem();
            this.ribbonPage1 = new RibbonPage();
            this.ribbonPageGroup5 = new RibbonPageGroup();
            this.ribbonPageGroup8 = new RibbonPageGroup();
            this.ribbonPageGroup6 = new RibbonPageGroup();
            this.ribbonPageGroup9 = new RibbonPageGroup();
            this.ribbonStatusBar = new RibbonStatusBar();
            this.clientPanel = new PanelControl();
            this.totaleNonInviatilbl = new Label();
            this.totaleLbl = new Label();
            this.dataGridView1 = new DataGridView();
            this.progressivo = new DataGridViewTextBoxColumn();
            this.Cellulare = new DataGridViewTextBoxColumn();
            this.Esito = new DataGridViewTextBoxColumn();
            this.Notifica = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.data_invio_txt = new DateTimePicker();
            this.labelControl39 = new LabelControl();
            this.titoloCampagna_txt = new TextBox();
            this.label3 = new Label();
            this.ribbonPageGroup7 = new RibbonPageGroup();
            this.ribbon.BeginInit();
            this.clientPanel.BeginInit();
            this.clientPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
            base.SuspendLayout();
            this.ribbon.ApplicationIcon = (Bitmap) manager.GetObject("ribbon.ApplicationIcon");
            RibbonBarItems items = this.ribbon.Items;
            BarItem[] barItems = new BarItem[11];
            barItems[0] = this.salvaCriterioBtn;
            barItems[1] = this.creaCampagnaBtn;
            barItems[2] = this.eliminaCampagnaBtn;
            barItems[3] = this.salvaCampagnaBtn;
            barItems[4] = this.barButtonItem5;
            barItems[5] = this.barButtonItem6;
            barItems[6] = this.eliminaCriterioBtn;
            barItems[7] = this.barButtonItem1;
            barItems[8] = this.barButtonItem2;
            barItems[9] = this.barButtonItem3;
            barItems[10] = this.barButtonItem4;
            items.AddRange(barItems);
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 0x10;
            this.ribbon.Name = "ribbon";
            RibbonPageCollection pages = this.ribbon.Pages;
            RibbonPage[] ribbonPages = new RibbonPage[] { this.ribbonPage1 };
            pages.AddRange(ribbonPages);
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new Size(0x378, 0x94);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.salvaCriterioBtn.Caption = "Salva";
            this.salvaCriterioBtn.Id = 0;
            this.salvaCriterioBtn.LargeGlyph = (Image) manager.GetObject("salvaCriterioBtn.LargeGlyph");
            this.salvaCriterioBtn.LargeWidth = 100;
            this.salvaCriterioBtn.Name = "salvaCriterioBtn";
            this.creaCampagnaBtn.Caption = "Crea Documento";
            this.creaCampagnaBtn.Enabled = false;
            this.creaCampagnaBtn.Id = 1;
            this.creaCampagnaBtn.LargeGlyph = (Image) manager.GetObject("creaCampagnaBtn.LargeGlyph");
            this.creaCampagnaBtn.LargeWidth = 230;
            this.creaCampagnaBtn.Name = "creaCampagnaBtn";
            this.eliminaCampagnaBtn.Caption = "Elimina Campagna";
            this.eliminaCampagnaBtn.Id = 2;
            this.eliminaCampagnaBtn.LargeGlyph = (Image) manager.GetObject("eliminaCampagnaBtn.LargeGlyph");
            this.eliminaCampagnaBtn.LargeWidth = 100;
            this.eliminaCampagnaBtn.Name = "eliminaCampagnaBtn";
            this.salvaCampagnaBtn.Caption = "Salva Campagna";
            this.salvaCampagnaBtn.Id = 3;
            this.salvaCampagnaBtn.LargeGlyph = (Image) manager.GetObject("salvaCampagnaBtn.LargeGlyph");
            this.salvaCampagnaBtn.LargeWidth = 100;
            this.salvaCampagnaBtn.Name = "salvaCampagnaBtn";
            this.barButtonItem5.Caption = "Invia Campagna";
            this.barButtonItem5.Id = 4;
            this.barButtonItem5.LargeGlyph = (Image) manager.GetObject("barButtonItem5.LargeGlyph");
            this.barButtonItem5.LargeWidth = 100;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem6.Caption = "Invia Campagna senza salvare";
            this.barButtonItem6.Id = 5;
            this.barButtonItem6.Name = "barButtonItem6";
            this.eliminaCriterioBtn.Caption = "Elimina";
            this.eliminaCriterioBtn.Id = 6;
            this.eliminaCriterioBtn.LargeGlyph = (Image) manager.GetObject("eliminaCriterioBtn.LargeGlyph");
            this.eliminaCriterioBtn.LargeWidth = 100;
            this.eliminaCriterioBtn.Name = "eliminaCriterioBtn";
            this.barButtonItem1.Caption = "Cerca";
            this.barButtonItem1.Id = 7;
            this.barButtonItem1.LargeGlyph = (Image) manager.GetObject("barButtonItem1.LargeGlyph");
            this.barButtonItem1.LargeWidth = 100;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.barButtonItem2.Caption = "Nuovo";
            this.barButtonItem2.Id = 8;
            this.barButtonItem2.LargeGlyph = (Image) manager.GetObject("barButtonItem2.LargeGlyph");
            this.barButtonItem2.LargeWidth = 100;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem3.Caption = "Guida";
            this.barButtonItem3.Id = 9;
            this.barButtonItem3.LargeGlyph = (Image) manager.GetObject("barButtonItem3.LargeGlyph");
            this.barButtonItem3.LargeWidth = 100;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem4.Caption = "ESCI";
            this.barButtonItem4.Id = 10;
            this.barButtonItem4.LargeGlyph = (Image) manager.GetObject("barButtonItem4.LargeGlyph");
            this.barButtonItem4.LargeWidth = 100;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new ItemClickEventHandler(this.barButtonItem4_ItemClick);
            RibbonPageGroupCollection groups = this.ribbonPage1.Groups;
            RibbonPageGroup[] ribbonPageGroups = new RibbonPageGroup[] { this.ribbonPageGroup5, this.ribbonPageGroup8, this.ribbonPageGroup6, this.ribbonPageGroup9 };
            groups.AddRange(ribbonPageGroups);
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Gestione Notifiche SMS";
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.ShowCaptionButton = false;
            this.ribbonPageGroup8.ItemLinks.Add(this.eliminaCriterioBtn);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.ShowCaptionButton = false;
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.ShowCaptionButton = false;
            this.ribbonPageGroup9.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.ShowCaptionButton = false;
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 0x26e);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new Size(0x378, 0x17);
            this.clientPanel.BorderStyle = BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.totaleNonInviatilbl);
            this.clientPanel.Controls.Add(this.totaleLbl);
            this.clientPanel.Controls.Add(this.dataGridView1);
            this.clientPanel.Controls.Add(this.label1);
            this.clientPanel.Controls.Add(this.data_invio_txt);
            this.clientPanel.Controls.Add(this.labelControl39);
            this.clientPanel.Controls.Add(this.titoloCampagna_txt);
            this.clientPanel.Controls.Add(this.label3);
            this.clientPanel.Dock = DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 0x94);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new Size(0x378, 0x1da);
            this.clientPanel.TabIndex = 2;
            this.totaleNonInviatilbl.AutoSize = true;
            this.totaleNonInviatilbl.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.totaleNonInviatilbl.ForeColor = System.Drawing.Color.DarkRed;
            this.totaleNonInviatilbl.Location = new System.Drawing.Point(0x195, 0x1bb);
            this.totaleNonInviatilbl.Name = "totaleNonInviatilbl";
            this.totaleNonInviatilbl.Size = new Size(0x14d, 0x13);
            this.totaleNonInviatilbl.TabIndex = 0x4e;
            this.totaleNonInviatilbl.Text = "TOTALE SMS INVIATI MA NON RICEVUTI:";
            this.totaleLbl.AutoSize = true;
            this.totaleLbl.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.totaleLbl.ForeColor = System.Drawing.Color.DarkRed;
            this.totaleLbl.Location = new System.Drawing.Point(0x1b0, 0x19f);
            this.totaleLbl.Name = "totaleLbl";
            this.totaleLbl.Size = new Size(0x132, 0x13);
            this.totaleLbl.TabIndex = 0x4d;
            this.totaleLbl.Text = "TOTALE SMS INVIATI CON SUCCESSO:";
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection columns = this.dataGridView1.Columns;
            DataGridViewColumn[] dataGridViewColumns = new DataGridViewColumn[] { this.progressivo, this.Cellulare, this.Esito, this.Notifica };
            columns.AddRange(dataGridViewColumns);
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new System.Drawing.Font("Tahoma", 8.25f);
            style.ForeColor = System.Drawing.Color.Black;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = style;
            this.dataGridView1.Location = new System.Drawing.Point(0x44, 0x5d);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new Size(0x2f5, 0x13b);
            this.dataGridView1.TabIndex = 0x4c;
            this.progressivo.HeaderText = "Campagna N°";
            this.progressivo.Name = "progressivo";
            this.progressivo.ReadOnly = true;
            this.progressivo.Width = 80;
            this.Cellulare.HeaderText = "Cellulare";
            this.Cellulare.Name = "Cellulare";
            this.Cellulare.ReadOnly = true;
            this.Cellulare.Width = 200;
            this.Esito.HeaderText = "Esito";
            this.Esito.Name = "Esito";
            this.Esito.ReadOnly = true;
            this.Esito.Width = 40;
            this.Notifica.HeaderText = "Notifica";
            this.Notifica.Name = "Notifica";
            this.Notifica.ReadOnly = true;
            this.Notifica.Width = 390;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(0x40, 0x47);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x92, 0x13);
            this.label1.TabIndex = 0x4b;
            this.label1.Text = "Lista Notifiche SMS";
            this.data_invio_txt.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.data_invio_txt.Format = DateTimePickerFormat.Short;
            this.data_invio_txt.Location = new System.Drawing.Point(0x2cc, 0x1d);
            this.data_invio_txt.Name = "data_invio_txt";
            this.data_invio_txt.Size = new Size(0x6d, 0x15);
            this.data_invio_txt.TabIndex = 0x4a;
            this.labelControl39.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelControl39.Appearance.Options.UseFont = true;
            this.labelControl39.Location = new System.Drawing.Point(650, 0x21);
            this.labelControl39.Name = "labelControl39";
            this.labelControl39.Size = new Size(0x3b, 13);
            this.labelControl39.TabIndex = 0x49;
            this.labelControl39.Text = "Data Invio";
            this.titoloCampagna_txt.BackColor = System.Drawing.Color.White;
            this.titoloCampagna_txt.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Bold);
            this.titoloCampagna_txt.Location = new System.Drawing.Point(190, 0x1a);
            this.titoloCampagna_txt.Name = "titoloCampagna_txt";
            this.titoloCampagna_txt.ReadOnly = true;
            this.titoloCampagna_txt.Size = new Size(0x1b9, 0x1a);
            this.titoloCampagna_txt.TabIndex = 1;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(0x40, 30);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x7b, 0x13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Titolo Campagna";
            this.ribbonPageGroup7.ItemLinks.Add(this.eliminaCampagnaBtn);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x378, 0x285);
            base.Controls.Add(this.clientPanel);
            base.Controls.Add(this.ribbonStatusBar);
            base.Controls.Add(this.ribbon);
            base.Name = "NotificheSms";
            base.Ribbon = this.ribbon;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.StatusBar = this.ribbonStatusBar;
            this.Text = "Gestione Notifiche SMS";
            base.WindowState = FormWindowState.Maximized;
            this.ribbon.EndInit();
            this.clientPanel.EndInit();
            this.clientPanel.ResumeLayout(false);
            this.clientPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
            base.ResumeLayout(false);
        }
    }
}
