/*
 * Main working window. It shows the signed-in user and company in the status bar, keeps the
 * working year in a combo box, and opens the vehicle, company and new-year forms from ribbon
 * buttons, passing each its own state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace CarSale
{
    /// <summary>
    /// Main window opened by Login: the ribbon with the activities, the working year
    /// (annoMainForm, the years of anno.ini) and in the status bar the connected user and the
    /// working company.
    /// </summary>
    public partial class MainWindow : RibbonForm
    {
        private RibbonControl ribbon;
        private RibbonStatusBar ribbonStatusBar;
        public BarButtonItem BtnGestioneAutodemolizioni;
        public BarButtonItem btnGestioneAzienda;
        public BarButtonItem btnNuovoAnno;
        private BarStaticItem barStaticItem5;
        public BarStaticItem barStaticItem6;
        private BarStaticItem barStaticItem7;
        public BarStaticItem barStaticItem8;
        private RibbonPage pageAutodemolizione;
        private RibbonPageGroup ribbonPageGroup3;
        private RibbonPage pageGestioneAzienda;
        private RibbonPageGroup ribbonPageGroup6;
        private Panel annoPanel;
        private Label label1;
        public ComboBox annoMainForm;
        public int idAzienda;

        public MainWindow(string nomeUtente, string nomeAzienda, int idAzienda1, string anno)
        {
            InitializeComponent();
            idAzienda = idAzienda1;
            barStaticItem6.Caption = nomeUtente;
            barStaticItem8.Caption = nomeAzienda;
            annoMainForm.Items.AddRange(new FileReaderAnno("./anno.ini").getAnni());
            // The year chosen at login may be missing from anno.ini's list. It is added so that
            // setting Text on this DropDownList combo can select it.
            if (!annoMainForm.Items.Contains(anno))
            {
                annoMainForm.Items.Add(anno);
            }
            annoMainForm.Text = anno;
        }

        /// <summary>
        /// Controls are added as panel, ribbon, then status bar. WinForms docks the last added
        /// control first, so the status bar takes the bottom, the ribbon the top, and the year
        /// panel sits just under the ribbon.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbon = new RibbonControl();
            this.ribbonStatusBar = new RibbonStatusBar();
            this.ribbon.BeginInit();
            this.BtnGestioneAutodemolizioni = new BarButtonItem();
            this.btnGestioneAzienda = new BarButtonItem();
            this.btnNuovoAnno = new BarButtonItem();
            this.barStaticItem5 = new BarStaticItem();
            this.barStaticItem6 = new BarStaticItem();
            this.barStaticItem7 = new BarStaticItem();
            this.barStaticItem8 = new BarStaticItem();
            this.pageAutodemolizione = new RibbonPage();
            this.ribbonPageGroup3 = new RibbonPageGroup();
            this.pageGestioneAzienda = new RibbonPage();
            this.ribbonPageGroup6 = new RibbonPageGroup();
            this.annoPanel = new Panel();
            this.label1 = new Label();
            this.annoMainForm = new ComboBox();
            this.BtnGestioneAutodemolizioni.Caption = "Autodemolizione";
            this.BtnGestioneAutodemolizioni.Name = "BtnGestioneAutodemolizioni";
            this.BtnGestioneAutodemolizioni.ItemShortcut = new BarShortcut(Keys.Control | Keys.A);
            this.BtnGestioneAutodemolizioni.RibbonStyle = RibbonItemStyles.Large;
            this.BtnGestioneAutodemolizioni.ItemClick += new ItemClickEventHandler(this.BtnGestioneAutodemolizioni_ItemClick);
            this.btnGestioneAzienda.Caption = "Crea/Modifica Azienda";
            this.btnGestioneAzienda.Name = "btnGestioneAzienda";
            this.btnGestioneAzienda.RibbonStyle = RibbonItemStyles.Large;
            this.btnGestioneAzienda.ItemClick += new ItemClickEventHandler(this.btnGestioneAzienda_ItemClick);
            this.btnNuovoAnno.Caption = "Nuovo Anno di Lavoro";
            this.btnNuovoAnno.Name = "btnNuovoAnno";
            this.btnNuovoAnno.RibbonStyle = RibbonItemStyles.Large;
            this.btnNuovoAnno.ItemClick += new ItemClickEventHandler(this.btnNuovoAnno_ItemClick);
            this.barStaticItem5.Caption = "Utente Connesso:";
            this.barStaticItem5.Name = "barStaticItem5";
            this.barStaticItem6.Caption = "Utente Sconosciuto";
            this.barStaticItem6.Name = "barStaticItem6";
            this.barStaticItem7.Caption = "Azienda di Lavoro:";
            this.barStaticItem7.Name = "barStaticItem7";
            this.barStaticItem8.Caption = "Azienda Sconosciuta";
            this.barStaticItem8.Name = "barStaticItem8";
            this.ribbon.Items.AddRange(new BarItem[] { this.BtnGestioneAutodemolizioni, this.btnGestioneAzienda, this.btnNuovoAnno, this.barStaticItem5, this.barStaticItem6, this.barStaticItem7, this.barStaticItem8 });

            this.pageAutodemolizione.Name = "pageAutodemolizione";
            this.pageAutodemolizione.Text = "Attività";
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Autodemolizione";
            this.ribbonPageGroup3.ItemLinks.Add(this.BtnGestioneAutodemolizioni);
            this.pageAutodemolizione.Groups.Add(this.ribbonPageGroup3);
            this.pageGestioneAzienda.Name = "pageGestioneAzienda";
            this.pageGestioneAzienda.Text = "Gestione Azienda";
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Azienda";
            this.ribbonPageGroup6.ItemLinks.Add(this.btnGestioneAzienda);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnNuovoAnno);
            this.pageGestioneAzienda.Groups.Add(this.ribbonPageGroup6);
            this.ribbon.Pages.AddRange(new RibbonPage[] { this.pageAutodemolizione, this.pageGestioneAzienda });
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem5);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem6);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem7);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItem8);
            this.ribbon.EndInit();

            this.annoPanel.Dock = DockStyle.Top;
            this.annoPanel.Height = 32;
            this.label1.Text = "Anno di Lavoro";
            this.label1.Location = new Point(8, 9);
            this.label1.AutoSize = true;
            this.annoPanel.Controls.Add(this.label1);
            this.annoMainForm.Name = "annoMainForm";
            this.annoMainForm.Location = new Point(110, 5);
            this.annoMainForm.Width = 100;
            this.annoMainForm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.annoPanel.Controls.Add(this.annoMainForm);

            this.Controls.Add(this.annoPanel);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.ribbonStatusBar);
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.ClientSize = new Size(900, 600);
            this.WindowState = FormWindowState.Maximized;
            this.Text = "CarSale";
        }

        private void BtnGestioneAutodemolizioni_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The status-bar captions double as data: the user and company names set in the
            // constructor are read back from them here.
            AnagraficaAutoveicoli anagrafica = new AnagraficaAutoveicoli(barStaticItem6.Caption, barStaticItem8.Caption, idAzienda, this);
            anagrafica.Show();
        }

        private void btnGestioneAzienda_ItemClick(object sender, ItemClickEventArgs e)
        {
            GestioneAzienda gestioneAzienda = new GestioneAzienda(this);
            gestioneAzienda.Show();
        }

        private void btnNuovoAnno_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Passes the year currently selected in annoMainForm, which can differ from the year
            // used at login.
            CreaNuovoDatabase creaNuovoDatabase = new CreaNuovoDatabase(annoMainForm.Text, barStaticItem8.Caption, this);
            creaNuovoDatabase.Show();
        }
    }
}
