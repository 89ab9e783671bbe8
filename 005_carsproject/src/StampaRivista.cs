/*
 * Builds a printable vehicle magazine on a DevExpress ribbon form and shows it in a print preview.
 * The constructor creates a dati helper from the server name, and every data set on the form comes
 * from that helper as the result of a SQL text command. When STAMPA is clicked, a cover and a
 * back-page report are rendered from one query. A car report and a motorcycle report are then
 * rendered with a sort key taken from the combo box. The checked options decide which of the
 * rendered pages are merged into a single report before the preview. Two small buttons preview the
 * cover or the back page on their own, and the combo box greys its text while the placeholder is
 * shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace carsproject
{
    public class StampaRivista : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Query helper shared by every handler on the form; it is created in the constructor, so
        /// no handler can run before it exists.
        /// </summary>
        private dati dati;

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Ribbon with the STAMPA, HELP and ESCI buttons, plus the status bar and the panel holding
        /// the option groups; all of them are built in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl clientPanel;
        private DevExpress.XtraBars.BarButtonItem stampaBtn;
        private BarButtonItem helpBtn;
        private BarButtonItem esciBtn;

        /// <summary>
        /// server keeps the name passed to the constructor.
        /// </summary>
        private string server = "", conx = "";
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton stampaFronteBtn;
        /// <summary>
        /// checkRetro and checkFronte choose whether the back page and the cover are added to the
        /// magazine; the designer starts both checked.
        /// </summary>
        private System.Windows.Forms.CheckBox checkRetro;
        private System.Windows.Forms.CheckBox checkFronte;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Index 0 is "con FOTO" and index 1 is "senza FOTO"; stampaBtn_ItemClick branches on this
        /// index, and the designer preselects the first item.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupFoto;
        /// <summary>
        /// Its text is matched exactly against the four item captions to pick the sort key; the
        /// initial "Seleziona..." text matches none of them.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit ordinaPer_txt;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// automobiliCK and motocicliCk decide whether the car pages and the motorcycle pages are
        /// included; both start checked.
        /// </summary>
        private System.Windows.Forms.CheckBox automobiliCK;
        private System.Windows.Forms.CheckBox motocicliCk;
        


        /// <summary>
        /// The server name is kept in server and used to build the dati helper that runs every
        /// query on this form.
        /// </summary>
        public StampaRivista(string server1)
        {
            // Controls must exist before the fields below are set, since the handlers read them.
            InitializeComponent();

            server = server1;
            // carico il dataset
            dati = new dati(server);
        }

        private void StampaRivista_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Renders every part of the magazine and then stitches the pages of the chosen parts into
        /// one report, which is shown in a modal preview. If neither category is checked and
        /// neither cover nor back is checked, no preview appears at all.
        /// </summary>
        private void stampaBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region STAMPA RIVISTA CON FOTO

            // The cover and the back page are rendered before the photo choice is checked, so
            // their query runs even when neither part ends up in the output.
            XtraReportFronte xrt1 = new XtraReportFronte();        

            #region frontespizio

            // One data set feeds both the cover and the back page, so the stored procedure runs
            // only once for the two of them.
            DataSet dati1 = dati.DataSetLeggiQuery("exec getDatiConcessionaria");
            xrt1.DataSource = dati1;
            // CreateDocument builds the report's Pages collection; the page merges later in this
            // method read those pages, so this call must come first.
            xrt1.CreateDocument();

            #endregion 

            #region ultima pagina

            // Only Pages[0] of this report is used later, as the last page of the magazine.
            XtraReportRetro xtrUltimaPag = new XtraReportRetro();
            xtrUltimaPag.DataSource = dati1;
            xtrUltimaPag.CreateDocument();

            #endregion

            #region pagine

            // Index 0 takes the photo layouts and index 1 the layouts without photos; any other
            // index falls through both branches, and nothing is shown.
            if (radioGroupFoto.SelectedIndex == 0)
            {
                //passo il datasource collego la stampa alla query creata            
                XtraReportRivistaAutoConFoto xrt2 = new XtraReportRivistaAutoConFoto();

                DataSet ds1;

                // Each known caption becomes the quoted argument of the procedure; anything else,
                // including the "Seleziona..." placeholder, passes an empty string, for example
                // "exec getAutoConFotoRivista ''".
                if (ordinaPer_txt.Text.Equals("Marca"))
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista 'Marca'");
                }
                else if (ordinaPer_txt.Text.Equals("Modello"))
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista 'Modello'");
                }
                else if (ordinaPer_txt.Text.Equals("Prezzo"))
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista 'Prezzo'");
                }
                else if (ordinaPer_txt.Text.Equals("Concessionaria"))
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista 'Concessionaria'");
                }
                else
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista ''");
                }

                xrt2.DataSource = ds1;
                // This render must finish before the loops below copy xrt2.Pages.
                xrt2.CreateDocument();


                //passo il datasource collego la stampa alla query creata            
                XtraReportRivistaMotoConFoto xrt3 = new XtraReportRivistaMotoConFoto();

                DataSet ds2;

                // The same caption-to-key mapping is used for the motorcycle procedure, so cars
                // and motorcycles are always sorted by the same key.
                if (ordinaPer_txt.Text.Equals("Marca"))
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista 'Marca'");
                }
                else if (ordinaPer_txt.Text.Equals("Modello"))
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista 'Modello'");
                }
                else if (ordinaPer_txt.Text.Equals("Prezzo"))
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista 'Prezzo'");
                }
                else if (ordinaPer_txt.Text.Equals("Concessionaria"))
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista 'Concessionaria'");
                }
                else
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista ''");
                }

                xrt3.DataSource = ds2;
                // After this call both category reports hold pages, and the four branches below
                // decide which report collects them: the cover, the car report or the motorcycle
                // report.
                xrt3.CreateDocument();
           
                //se premuto sia frontespizio che retro
                if (checkFronte.Checked && checkRetro.Checked)
                {          
                  // inx starts at the cover's page count, so the back page still lands right after
                  // the cover when no category is checked. For example, with 1 cover page, 3 car
                  // pages and 2 motorcycle pages, cars fill indexes 1–3 and motorcycles 4–5, inx
                  // becomes 6, and the back page is inserted at index 6 for 7 pages in all.
                  int inx  = xrt1.Pages.Count;
                  if (automobiliCK.Checked.Equals(true))
                  {
                      //appendo i sub item del report aut nel pricipale
                      for (int i = 0; i < (xrt2.Pages.Count); i++)
                      {
                          xrt1.Pages.Add(xrt2.Pages[i]);
                      }

                      // Updating inx after each block keeps it equal to the current end of xrt1,
                      // so the later Insert acts as an append.
                      inx = xrt1.Pages.Count;
                  }

                  if (motocicliCk.Checked.Equals(true))
                  {
                      //appendo i sub item del report aut nel pricipale
                      for (int i = 0; i < (xrt3.Pages.Count); i++)
                      {
                          xrt1.Pages.Add(xrt3.Pages[i]);
                      }

                      inx = xrt1.Pages.Count;
                  }

                  //appendo all'ultimo indice
                  xrt1.Pages.Insert(inx, xtrUltimaPag.Pages[0]);

                    //ora stampo
                    xrt1.PrintingSystem.ContinuousPageNumbering = true;
                    xrt1.ShowPreviewDialog();

                }
                ////se premuto solo frontespizio
                else if (checkFronte.Checked)
                {
                    // Same appending as above but without the back page, so the magazine ends with
                    // the last category page.
                    if (automobiliCK.Checked.Equals(true))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt2.Pages.Count); i++)
                        {
                            xrt1.Pages.Add(xrt2.Pages[i]);
                        }
                    }

                    if (motocicliCk.Checked.Equals(true))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt3.Pages.Count); i++)
                        {
                            xrt1.Pages.Add(xrt3.Pages[i]);
                        }
                    }


                    //ora stampo
                    xrt1.PrintingSystem.ContinuousPageNumbering = true;
                    xrt1.ShowPreviewDialog();

                }//se premuto retro
                else if (checkRetro.Checked)
                {
                    // With no cover, the car report becomes the container: the motorcycle pages go
                    // after the car pages, then the back page goes at the end.
                    if ((automobiliCK.Checked.Equals(true)) && (motocicliCk.Checked.Equals(true)))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt3.Pages.Count); i++)
                        {
                            xrt2.Pages.Add(xrt3.Pages[i]);
                        }

                        int inx = xrt2.Pages.Count;
                        // Inserting at an index equal to Pages.Count puts the page after the last
                        // one, for example at index 5 when the report has 5 pages.
                        xrt2.Pages.Insert(inx, xtrUltimaPag.Pages[0]);

                        //ora stampo
                        xrt2.PrintingSystem.ContinuousPageNumbering = true;
                        xrt2.ShowPreviewDialog();

                    }
                    else if (automobiliCK.Checked.Equals(true))
                    {
                        //appendo all'indice = count ultima pag del report principale, perchè aggiungo un nuovo report di cui l'indice parte da 0
                        int inx = xrt2.Pages.Count;
                        xrt2.Pages.Insert(inx, xtrUltimaPag.Pages[0]);

                        //ora stampo
                        xrt2.PrintingSystem.ContinuousPageNumbering = true;
                        xrt2.ShowPreviewDialog();
                    }
                    else if (motocicliCk.Checked.Equals(true))
                    {
                        //appendo all'indice = count ultima pag del report principale, perchè aggiungo un nuovo report di cui l'indice parte da 0
                        int inx = xrt3.Pages.Count;
                        xrt3.Pages.Insert(inx, xtrUltimaPag.Pages[0]);

                        //ora stampo
                        xrt3.PrintingSystem.ContinuousPageNumbering = true;
                        xrt3.ShowPreviewDialog();
                    }
                }//ne solo fronte ne solo retro
                else
                {
                    // Neither cover nor back: the category reports are merged or shown alone, and
                    // if no category is checked nothing is shown.
                    if ((automobiliCK.Checked.Equals(true)) && (motocicliCk.Checked.Equals(true)))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt3.Pages.Count); i++)
                        {
                            xrt2.Pages.Add(xrt3.Pages[i]);
                        }

                        //ora stampo
                        xrt2.PrintingSystem.ContinuousPageNumbering = true;
                        xrt2.ShowPreviewDialog();

                    }
                    else if (automobiliCK.Checked.Equals(true))
                    {                    
                        //ora stampo
                        xrt2.PrintingSystem.ContinuousPageNumbering = true;
                        xrt2.ShowPreviewDialog();
                    }
                    else if (motocicliCk.Checked.Equals(true))
                    {
                        //ora stampo
                        xrt3.PrintingSystem.ContinuousPageNumbering = true;
                        xrt3.ShowPreviewDialog();
                    }
                }
                #endregion
            }
            #endregion

            #region STAMPA RIVISTA SENZA FOTO
            else if(radioGroupFoto.SelectedIndex.Equals(1))
            {
                //passo il datasource collego la stampa alla query creata            
                XtraReportRivistaAutoSenzaFoto xrt2 = new XtraReportRivistaAutoSenzaFoto();

                // The sort key is chosen exactly as in the photo branch, and the data sets are
                // bound to the layouts without photos.
                DataSet ds1;

                if (ordinaPer_txt.Text.Equals("Marca"))
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista 'Marca'");
                }
                else if (ordinaPer_txt.Text.Equals("Modello"))
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista 'Modello'");
                }
                else if (ordinaPer_txt.Text.Equals("Prezzo"))
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista 'Prezzo'");
                }
                else if (ordinaPer_txt.Text.Equals("Concessionaria"))
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista 'Concessionaria'");
                }
                else
                {
                    ds1 = dati.DataSetLeggiQuery("exec getAutoConFotoRivista ''");
                }

                xrt2.DataSource = ds1;
                // As in the photo branch, the render must come before the pages are read.
                xrt2.CreateDocument();


                //passo il datasource collego la stampa alla query creata            
                XtraReportRivistaMotoSenzaFoto xrt3 = new XtraReportRivistaMotoSenzaFoto();

                DataSet ds2;

                if (ordinaPer_txt.Text.Equals("Marca"))
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista 'Marca'");
                }
                else if (ordinaPer_txt.Text.Equals("Modello"))
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista 'Modello'");
                }
                else if (ordinaPer_txt.Text.Equals("Prezzo"))
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista 'Prezzo'");
                }
                else if (ordinaPer_txt.Text.Equals("Concessionaria"))
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista 'Concessionaria'");
                }
                else
                {
                    ds2 = dati.DataSetLeggiQuery("exec getMotoConFotoRivista ''");
                }


                // From here on, the merging rules match the photo branch case for case; only the
                // report classes that supply the pages are different.
                xrt3.DataSource = ds2;
                xrt3.CreateDocument();



                #region STAMPA RIVISTA SENZA FOTO
                //se premuto sia frontespizio che retro
                if (checkFronte.Checked && checkRetro.Checked)
                {
                    // inx starts at the cover's page count, so with no category checked the back
                    // page follows the cover directly.
                    int inx = xrt1.Pages.Count;
                    if (automobiliCK.Checked.Equals(true))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt2.Pages.Count); i++)
                        {
                            xrt1.Pages.Add(xrt2.Pages[i]);
                        }

                        inx = xrt1.Pages.Count;
                    }

                    if (motocicliCk.Checked.Equals(true))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt3.Pages.Count); i++)
                        {
                            xrt1.Pages.Add(xrt3.Pages[i]);
                        }

                        inx = xrt1.Pages.Count;
                    }

                    //appendo all'ultimo indice
                    xrt1.Pages.Insert(inx, xtrUltimaPag.Pages[0]);

                    //ora stampo
                    xrt1.PrintingSystem.ContinuousPageNumbering = true;
                    xrt1.ShowPreviewDialog();

                }
                ////se premuto solo frontespizio
                else if (checkFronte.Checked)
                {
                    // Cover only: the category pages are appended after the cover, with no back
                    // page.
                    if (automobiliCK.Checked.Equals(true))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt2.Pages.Count); i++)
                        {
                            xrt1.Pages.Add(xrt2.Pages[i]);
                        }
                    }

                    if (motocicliCk.Checked.Equals(true))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt3.Pages.Count); i++)
                        {
                            xrt1.Pages.Add(xrt3.Pages[i]);
                        }
                    }


                    //ora stampo
                    xrt1.PrintingSystem.ContinuousPageNumbering = true;
                    xrt1.ShowPreviewDialog();

                }//se premuto retro
                else if (checkRetro.Checked)
                {
                    // No cover: motorcycle pages follow the car pages, and the back page is
                    // appended at the end.
                    if ((automobiliCK.Checked.Equals(true)) && (motocicliCk.Checked.Equals(true)))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt3.Pages.Count); i++)
                        {
                            xrt2.Pages.Add(xrt3.Pages[i]);
                        }

                        int inx = xrt2.Pages.Count;
                        xrt2.Pages.Insert(inx, xtrUltimaPag.Pages[0]);

                        //ora stampo
                        xrt2.PrintingSystem.ContinuousPageNumbering = true;
                        xrt2.ShowPreviewDialog();

                    }
                    else if (automobiliCK.Checked.Equals(true))
                    {
                        //appendo all'indice = count ultima pag del report principale, perchè aggiungo un nuovo report di cui l'indice parte da 0
                        int inx = xrt2.Pages.Count;
                        xrt2.Pages.Insert(inx, xtrUltimaPag.Pages[0]);

                        //ora stampo
                        xrt2.PrintingSystem.ContinuousPageNumbering = true;
                        xrt2.ShowPreviewDialog();
                    }
                    else if (motocicliCk.Checked.Equals(true))
                    {
                        //appendo all'indice = count ultima pag del report principale, perchè aggiungo un nuovo report di cui l'indice parte da 0
                        int inx = xrt3.Pages.Count;
                        xrt3.Pages.Insert(inx, xtrUltimaPag.Pages[0]);

                        //ora stampo
                        xrt3.PrintingSystem.ContinuousPageNumbering = true;
                        xrt3.ShowPreviewDialog();
                    }
                }//ne solo fronte ne solo retro
                else
                {
                    // No cover and no back: if both categories are checked, the motorcycle pages
                    // are appended to the car report; otherwise the single report is shown, or
                    // nothing when neither is checked.
                    if ((automobiliCK.Checked.Equals(true)) && (motocicliCk.Checked.Equals(true)))
                    {
                        //appendo i sub item del report aut nel pricipale
                        for (int i = 0; i < (xrt3.Pages.Count); i++)
                        {
                            xrt2.Pages.Add(xrt3.Pages[i]);
                        }

                        //ora stampo
                        xrt2.PrintingSystem.ContinuousPageNumbering = true;
                        xrt2.ShowPreviewDialog();

                    }
                    else if (automobiliCK.Checked.Equals(true))
                    {
                        //ora stampo
                        xrt2.PrintingSystem.ContinuousPageNumbering = true;
                        xrt2.ShowPreviewDialog();
                    }
                    else if (motocicliCk.Checked.Equals(true))
                    {
                        //ora stampo
                        xrt3.PrintingSystem.ContinuousPageNumbering = true;
                        xrt3.ShowPreviewDialog();
                    }
                }
                #endregion
            }

            #endregion
        }

        private void esciBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing the form ends any further printing from it.
            this.Close();
        }


        //frontespizio e crtl
        private void stampaFronteBtn_Click(object sender, EventArgs e)
        {
            // Previews the cover on its own, fed by a different query from the one used for the
            // full magazine.
            XtraReportFronte xrtFronte = new XtraReportFronte();
            // "top(1) ... order by id desc" returns only the row with the highest id from the
            // concessionario table.
            DataSet ecodataset = dati.DataSetLeggiQuery("select top(1) * from concessionario order by id desc");
            xrtFronte.DataSource = ecodataset;
            xrtFronte.ShowPreviewDialog();
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Previews the back page on its own, from the same single-row query as the cover
            // button.
            XtraReportRetro xrtRetro = new XtraReportRetro();
            DataSet ecodataset = dati.DataSetLeggiQuery("select top(1) * from concessionario order by id desc");
            xrtRetro.DataSource = ecodataset;
            xrtRetro.ShowPreviewDialog();
        }
        private void ordinaPer_txt_SelectedValueChanged(object sender, EventArgs e)
        {
            // The placeholder text is drawn light grey so it reads as a hint; any real selection
            // switches the text back to black.
            if (ordinaPer_txt.Text.Equals("Seleziona..."))
            {
                ordinaPer_txt.ForeColor = System.Drawing.Color.LightGray;
            }
            else
            {
                ordinaPer_txt.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Disposes the designer container's components when called from Dispose(), then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Designer-generated layout that sets the starting state the print handler depends on:
        /// both categories, the cover and the back page are checked, "con FOTO" is selected, and
        /// the sort box shows the placeholder.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(carsproject.StampaRivista));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.stampaBtn = new DevExpress.XtraBars.BarButtonItem();
            this.helpBtn = new DevExpress.XtraBars.BarButtonItem();
            this.esciBtn = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.clientPanel = new DevExpress.XtraEditors.PanelControl();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.motocicliCk = new System.Windows.Forms.CheckBox();
            this.automobiliCK = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ordinaPer_txt = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.radioGroupFoto = new DevExpress.XtraEditors.RadioGroup();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
            this.stampaFronteBtn = new DevExpress.XtraEditors.SimpleButton();
            this.checkRetro = new System.Windows.Forms.CheckBox();
            this.checkFronte = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).BeginInit();
            this.clientPanel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ordinaPer_txt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFoto.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationIcon = ((System.Drawing.Bitmap)(resources.GetObject("ribbon.ApplicationIcon")));
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.stampaBtn,
            this.helpBtn,
            this.esciBtn});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.SelectedPage = this.ribbonPage1;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(448, 148);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // stampaBtn
            // 
            this.stampaBtn.Caption = "STAMPA";
            this.stampaBtn.Id = 0;
            this.stampaBtn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("stampaBtn.LargeGlyph")));
            this.stampaBtn.LargeWidth = 100;
            this.stampaBtn.Name = "stampaBtn";
            this.stampaBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.stampaBtn_ItemClick);
            // 
            // helpBtn
            // 
            this.helpBtn.Caption = "HELP";
            this.helpBtn.Id = 1;
            this.helpBtn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("helpBtn.LargeGlyph")));
            this.helpBtn.LargeWidth = 100;
            this.helpBtn.Name = "helpBtn";
            // 
            // esciBtn
            // 
            this.esciBtn.Caption = "ESCI";
            this.esciBtn.Id = 2;
            this.esciBtn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("esciBtn.LargeGlyph")));
            this.esciBtn.LargeWidth = 100;
            this.esciBtn.Name = "esciBtn";
            this.esciBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.esciBtn_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Stampa Rivista";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.stampaBtn);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.helpBtn);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.esciBtn);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 476);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(448, 23);
            // 
            // clientPanel
            // 
            this.clientPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.clientPanel.Controls.Add(this.groupBox2);
            this.clientPanel.Controls.Add(this.groupBox1);
            this.clientPanel.Controls.Add(this.groupBox3);
            this.clientPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clientPanel.Location = new System.Drawing.Point(0, 148);
            this.clientPanel.Name = "clientPanel";
            this.clientPanel.Size = new System.Drawing.Size(448, 328);
            this.clientPanel.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.motocicliCk);
            this.groupBox2.Controls.Add(this.automobiliCK);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(12, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(423, 58);
            this.groupBox2.TabIndex = 66;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  Categorie di Veicoli  ";
            // 
            // motocicliCk
            // 
            this.motocicliCk.AutoSize = true;
            this.motocicliCk.Checked = true;
            this.motocicliCk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.motocicliCk.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.motocicliCk.ForeColor = System.Drawing.Color.Black;
            this.motocicliCk.Location = new System.Drawing.Point(135, 26);
            this.motocicliCk.Name = "motocicliCk";
            this.motocicliCk.Size = new System.Drawing.Size(80, 18);
            this.motocicliCk.TabIndex = 65;
            this.motocicliCk.Text = "Motocicli";
            this.motocicliCk.UseVisualStyleBackColor = true;
            //
            // automobiliCK
            // 
            this.automobiliCK.AutoSize = true;
            this.automobiliCK.Checked = true;
            this.automobiliCK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.automobiliCK.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.automobiliCK.ForeColor = System.Drawing.Color.Black;
            this.automobiliCK.Location = new System.Drawing.Point(17, 26);
            this.automobiliCK.Name = "automobiliCK";
            this.automobiliCK.Size = new System.Drawing.Size(93, 18);
            this.automobiliCK.TabIndex = 64;
            this.automobiliCK.Text = "Automobili";
            this.automobiliCK.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.ordinaPer_txt);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioGroupFoto);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(12, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(423, 110);
            this.groupBox1.TabIndex = 65;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  Filtri di stampa  ";
            // 
            // ordinaPer_txt
            // 
            this.ordinaPer_txt.EditValue = "Seleziona...";
            this.ordinaPer_txt.Location = new System.Drawing.Point(234, 27);
            this.ordinaPer_txt.Name = "ordinaPer_txt";
            this.ordinaPer_txt.Properties.Appearance.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ordinaPer_txt.Properties.Appearance.ForeColor = System.Drawing.Color.DarkGray;
            this.ordinaPer_txt.Properties.Appearance.Options.UseFont = true;
            this.ordinaPer_txt.Properties.Appearance.Options.UseForeColor = true;
            this.ordinaPer_txt.Properties.AppearanceDropDown.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ordinaPer_txt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ordinaPer_txt.Properties.Items.AddRange(new object[] {
            "Marca",
            "Modello",
            "Prezzo",
            "Concessionaria"});
            this.ordinaPer_txt.Size = new System.Drawing.Size(152, 22);
            this.ordinaPer_txt.TabIndex = 71;
            this.ordinaPer_txt.SelectedValueChanged += new System.EventHandler(this.ordinaPer_txt_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(145, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 14);
            this.label1.TabIndex = 70;
            this.label1.Text = "Ordina per:";
            // 
            // radioGroupFoto
            // 
            this.radioGroupFoto.EditValue = "conFoto";
            this.radioGroupFoto.Location = new System.Drawing.Point(17, 27);
            this.radioGroupFoto.MenuManager = this.ribbon;
            this.radioGroupFoto.Name = "radioGroupFoto";
            this.radioGroupFoto.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("conFoto", "con FOTO"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("senzaFoto", "senza FOTO")});
            this.radioGroupFoto.Size = new System.Drawing.Size(98, 61);
            this.radioGroupFoto.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.simpleButton3);
            this.groupBox3.Controls.Add(this.stampaFronteBtn);
            this.groupBox3.Controls.Add(this.checkRetro);
            this.groupBox3.Controls.Add(this.checkFronte);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(12, 192);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(423, 125);
            this.groupBox3.TabIndex = 64;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "  Personalizza stampa  ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(228, 86);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(185, 14);
            this.label14.TabIndex = 71;
            this.label14.Text = "(Stampa solo Ultima Pagina)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(228, 38);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(176, 14);
            this.label6.TabIndex = 69;
            this.label6.Text = "(Stampa solo Frontespizio)";
            // 
            // simpleButton3
            // 
            this.simpleButton3.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton3.Image")));
            this.simpleButton3.Location = new System.Drawing.Point(184, 77);
            this.simpleButton3.LookAndFeel.SkinName = "London Liquid Sky";
            this.simpleButton3.Name = "simpleButton3";
            this.simpleButton3.Size = new System.Drawing.Size(39, 32);
            this.simpleButton3.TabIndex = 68;
            this.simpleButton3.Click += new System.EventHandler(this.simpleButton3_Click);
            // 
            // stampaFronteBtn
            // 
            this.stampaFronteBtn.Image = ((System.Drawing.Image)(resources.GetObject("stampaFronteBtn.Image")));
            this.stampaFronteBtn.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.stampaFronteBtn.Location = new System.Drawing.Point(184, 29);
            this.stampaFronteBtn.Name = "stampaFronteBtn";
            this.stampaFronteBtn.Size = new System.Drawing.Size(39, 32);
            this.stampaFronteBtn.TabIndex = 66;
            this.stampaFronteBtn.Click += new System.EventHandler(this.stampaFronteBtn_Click);
            // 
            // checkRetro
            // 
            this.checkRetro.AutoSize = true;
            this.checkRetro.Checked = true;
            this.checkRetro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkRetro.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkRetro.ForeColor = System.Drawing.Color.Black;
            this.checkRetro.Location = new System.Drawing.Point(17, 84);
            this.checkRetro.Name = "checkRetro";
            this.checkRetro.Size = new System.Drawing.Size(158, 18);
            this.checkRetro.TabIndex = 65;
            this.checkRetro.Text = "Ultima Pagina (Retro)";
            this.checkRetro.UseVisualStyleBackColor = true;
            // 
            // checkFronte
            // 
            this.checkFronte.AutoSize = true;
            this.checkFronte.Checked = true;
            this.checkFronte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkFronte.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkFronte.ForeColor = System.Drawing.Color.Black;
            this.checkFronte.Location = new System.Drawing.Point(17, 36);
            this.checkFronte.Name = "checkFronte";
            this.checkFronte.Size = new System.Drawing.Size(100, 18);
            this.checkFronte.TabIndex = 63;
            this.checkFronte.Text = "Frontespizio";
            this.checkFronte.UseVisualStyleBackColor = true;
            // 
            // StampaRivista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 499);
            this.Controls.Add(this.clientPanel);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "StampaRivista";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Creazione Rivista Veicoli di Tutte le Concessionarie";
            this.Load += new System.EventHandler(this.StampaRivista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientPanel)).EndInit();
            this.clientPanel.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ordinaPer_txt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFoto.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion



    }

}
