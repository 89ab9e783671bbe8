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
        public ComboBox annoMainForm;
        public int idAzienda;

        public MainWindow(string nomeUtente, string nomeAzienda, int idAzienda1, string anno)
        {
            InitializeComponent();
            idAzienda = idAzienda1;
            barStaticItem6.Caption = nomeUtente;
            barStaticItem8.Caption = nomeAzienda;
            annoMainForm.Items.AddRange(new FileReaderAnno("./anno.ini").getAnni());
            if (!annoMainForm.Items.Contains(anno))
            {
                annoMainForm.Items.Add(anno);
            }
            annoMainForm.Text = anno;
        }

        private void InitializeComponent()
        {
            ribbon = new RibbonControl();
            ribbonStatusBar = new RibbonStatusBar();
            ribbon.BeginInit();
            BtnGestioneAutodemolizioni = new BarButtonItem { Caption = "Autodemolizione", Name = "BtnGestioneAutodemolizioni", ItemShortcut = new BarShortcut(Keys.Control | Keys.A), RibbonStyle = RibbonItemStyles.Large };
            btnGestioneAzienda = new BarButtonItem { Caption = "Crea/Modifica Azienda", Name = "btnGestioneAzienda", RibbonStyle = RibbonItemStyles.Large };
            btnNuovoAnno = new BarButtonItem { Caption = "Nuovo Anno di Lavoro", Name = "btnNuovoAnno", RibbonStyle = RibbonItemStyles.Large };
            barStaticItem5 = new BarStaticItem { Caption = "Utente Connesso:", Name = "barStaticItem5" };
            barStaticItem6 = new BarStaticItem { Caption = "Utente Sconosciuto", Name = "barStaticItem6" };
            barStaticItem7 = new BarStaticItem { Caption = "Azienda di Lavoro:", Name = "barStaticItem7" };
            barStaticItem8 = new BarStaticItem { Caption = "Azienda Sconosciuta", Name = "barStaticItem8" };
            BtnGestioneAutodemolizioni.ItemClick += BtnGestioneAutodemolizioni_ItemClick;
            btnGestioneAzienda.ItemClick += btnGestioneAzienda_ItemClick;
            btnNuovoAnno.ItemClick += btnNuovoAnno_ItemClick;
            ribbon.Items.AddRange(new BarItem[] { BtnGestioneAutodemolizioni, btnGestioneAzienda, btnNuovoAnno, barStaticItem5, barStaticItem6, barStaticItem7, barStaticItem8 });

            RibbonPage pageAutodemolizione = new RibbonPage { Name = "pageAutodemolizione", Text = "Attività" };
            RibbonPageGroup ribbonPageGroup3 = new RibbonPageGroup { Name = "ribbonPageGroup3", Text = "Autodemolizione" };
            ribbonPageGroup3.ItemLinks.Add(BtnGestioneAutodemolizioni);
            pageAutodemolizione.Groups.Add(ribbonPageGroup3);
            RibbonPage pageGestioneAzienda = new RibbonPage { Name = "pageGestioneAzienda", Text = "Gestione Azienda" };
            RibbonPageGroup ribbonPageGroup6 = new RibbonPageGroup { Name = "ribbonPageGroup6", Text = "Azienda" };
            ribbonPageGroup6.ItemLinks.Add(btnGestioneAzienda);
            ribbonPageGroup6.ItemLinks.Add(btnNuovoAnno);
            pageGestioneAzienda.Groups.Add(ribbonPageGroup6);
            ribbon.Pages.AddRange(new RibbonPage[] { pageAutodemolizione, pageGestioneAzienda });
            ribbon.StatusBar = ribbonStatusBar;
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.ItemLinks.Add(barStaticItem5);
            ribbonStatusBar.ItemLinks.Add(barStaticItem6);
            ribbonStatusBar.ItemLinks.Add(barStaticItem7);
            ribbonStatusBar.ItemLinks.Add(barStaticItem8);
            ribbon.EndInit();

            Panel annoPanel = new Panel { Dock = DockStyle.Top, Height = 32 };
            annoPanel.Controls.Add(new Label { Text = "Anno di Lavoro", Location = new Point(8, 9), AutoSize = true });
            annoMainForm = new ComboBox { Name = "annoMainForm", Location = new Point(110, 5), Width = 100, DropDownStyle = ComboBoxStyle.DropDownList };
            annoPanel.Controls.Add(annoMainForm);

            Controls.Add(annoPanel);
            Controls.Add(ribbon);
            Controls.Add(ribbonStatusBar);
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            ClientSize = new Size(900, 600);
            WindowState = FormWindowState.Maximized;
            Text = "CarSale";
        }

        private void BtnGestioneAutodemolizioni_ItemClick(object sender, ItemClickEventArgs e)
        {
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
            CreaNuovoDatabase creaNuovoDatabase = new CreaNuovoDatabase(annoMainForm.Text, barStaticItem8.Caption, this);
            creaNuovoDatabase.Show();
        }
    }
}
