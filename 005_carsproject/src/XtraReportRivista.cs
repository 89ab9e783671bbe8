/*
 * Builds the magazine reports in code: a cover, a back page and four vehicle listings, all 650
 * units wide. The static Rivista class makes the labels. Campo binds one field through
 * DataBindings. Campi attaches a RigaCampi object whose BeforePrint handler reads several columns
 * of the current row from its report and formats them into one line. Elenco assembles the header,
 * detail and footer bands; its arguments decide whether a photo is shown and which field and label
 * fill the last slot of the technical line.
 */
using System.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace carsproject
{
    /// <summary>Cover of the magazine: the dealer's name, logo and contacts (getDatiConcessionaria / concessionario).</summary>
    public class XtraReportFronte : XtraReport
    {
        public XtraReportFronte()
        {
            DetailBand detail = new DetailBand();
            detail.Height = 900;
            detail.Controls.Add(Rivista.Testo("RIVISTA VEICOLI", 0, 50, 650, TextAlignment.TopCenter));
            detail.Controls.Add(Rivista.Campo("rag_soc", 0, 150, 650, TextAlignment.TopCenter));
            XRPictureBox logo = new XRPictureBox();
            logo.Name = "logo";
            // Everything is centred in the 650-unit width; the logo, 200 wide at x 225, leaves 225
            // on each side.
            logo.Location = new Point(225, 200);
            logo.Size = new Size(200, 100);
            logo.DataBindings.Add("Image", null, "logo");
            detail.Controls.Add(logo);
            detail.Controls.Add(Rivista.Campo("via", 0, 350, 650, TextAlignment.TopCenter));
            // With no format given this uses the default "{0} {1} ({2})", so the CAP and city are
            // followed by the province in brackets.
            detail.Controls.Add(Rivista.Campi(this, new[] { "cap", "citta", "provincia" }, 0, 370, 650, TextAlignment.TopCenter));
            // A missing number leaves a gap, because a null value formats as empty text and only
            // the ends of the line are trimmed.
            detail.Controls.Add(Rivista.Campi(this, new[] { "telefono1", "telefono2", "fax" }, 0, 390, 650, TextAlignment.TopCenter, "Tel. {0}  {1}  Fax {2}"));
            detail.Controls.Add(Rivista.Campo("email", 0, 410, 650, TextAlignment.TopCenter));
            detail.Controls.Add(Rivista.Campo("PI", 0, 430, 650, TextAlignment.TopCenter, "P.IVA {0}"));
            Bands.Add(detail);
        }
    }

    /// <summary>Back page of the magazine: the closing words and the dealer's contacts when a dealer row is given.</summary>
    public class XtraReportRetro : XtraReport
    {
        public XtraReportRetro()
        {
            DetailBand detail = new DetailBand();
            detail.Height = 900;
            detail.Controls.Add(Rivista.Testo("Tutti i veicoli della rivista sono disponibili presso le nostre concessionarie", 0, 300, 650, TextAlignment.TopCenter));
            detail.Controls.Add(Rivista.Campo("rag_soc", 0, 400, 650, TextAlignment.TopCenter));
            detail.Controls.Add(Rivista.Campi(this, new[] { "via", "citta", "telefono1" }, 0, 420, 650, TextAlignment.TopCenter, "{0} {1} {2}"));
            Bands.Add(detail);
        }
    }

    /// <summary>The published cars with their photo (getAutoConFotoRivista), one block per car.</summary>
    public class XtraReportRivistaAutoConFoto : XtraReport
    {
        /// <summary>
        /// Cars put n_porte with the label Porte in the last slot of the technical line;
        /// motorcycles use cambio and Cambio instead.
        /// </summary>
        public XtraReportRivistaAutoConFoto() { Rivista.Elenco(this, "AUTOMOBILI", true, "n_porte", "Porte"); }
    }

    /// <summary>The published cars without photos.</summary>
    public class XtraReportRivistaAutoSenzaFoto : XtraReport
    {
        public XtraReportRivistaAutoSenzaFoto() { Rivista.Elenco(this, "AUTOMOBILI", false, "n_porte", "Porte"); }
    }

    /// <summary>The published motorcycles with their photo (getMotoConFotoRivista), one block per motorcycle.</summary>
    public class XtraReportRivistaMotoConFoto : XtraReport
    {
        public XtraReportRivistaMotoConFoto() { Rivista.Elenco(this, "MOTOCICLI", true, "cambio", "Cambio"); }
    }

    /// <summary>The published motorcycles without photos.</summary>
    public class XtraReportRivistaMotoSenzaFoto : XtraReport
    {
        public XtraReportRivistaMotoSenzaFoto() { Rivista.Elenco(this, "MOTOCICLI", false, "cambio", "Cambio"); }
    }

    /// <summary>The layout the magazine's reports share.</summary>
    static class Rivista
    {
        public static XRLabel Testo(string testo, int x, int y, int w, TextAlignment allineamento)
        {
            XRLabel label = new XRLabel();
            label.Text = testo;
            label.Location = new Point(x, y);
            label.Size = new Size(w, 17);
            label.TextAlignment = allineamento;
            return label;
        }

        public static XRLabel Campo(string campo, int x, int y, int w, TextAlignment allineamento = TextAlignment.TopLeft, string formato = null)
        {
            // The text starts empty and is filled by the binding. The null data source leaves the
            // field to be taken from the report's own data. When formato is given it wraps the
            // value, for example "Prezzo {0} euro".
            XRLabel label = Testo("", x, y, w, allineamento);
            label.Name = campo;
            label.DataBindings.Add("Text", null, campo, formato);
            return label;
        }

        /// <summary>Several fields of the record being printed in one line, through a format ("{0} {1} ({2})" when none is given).</summary>
        public static XRLabel Campi(XtraReport report, string[] campi, int x, int y, int w, TextAlignment allineamento, string formato = null)
        {
            XRLabel label = Testo("", x, y, w, allineamento);
            // Each label gets its own RigaCampi, so its field list and format are fixed. The
            // report is passed in because the current row is read from it at print time.
            label.BeforePrint += new System.Drawing.Printing.PrintEventHandler(new RigaCampi(report, campi, formato ?? "{0} {1} ({2})").label_BeforePrint);
            return label;
        }

        /// <summary>The report, fields and format of a label of Campi, which it fills before it prints.</summary>
        class RigaCampi
        {
            private XtraReport report;
            private string[] campi;
            private string formato;

            public RigaCampi(XtraReport report1, string[] campi1, string formato1)
            {
                report = report1;
                campi = campi1;
                formato = formato1;
            }

            public void label_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
            {
                // The values are read again before every print of the label, so each detail row
                // shows its own vehicle. The final Trim drops spaces left at the ends by empty
                // values: with marca X, modello Y and a null tipologia, "{0} {1} - {2}" gives "X Y
                // -".
                object[] valori = new object[campi.Length];
                for (int i = 0; i < campi.Length; i++)
                    valori[i] = report.GetCurrentColumnValue(campi[i]);
                ((XRLabel)sender).Text = string.Format(formato, valori).Trim();
            }
        }

        /// <summary>Title and page number on each page; per vehicle its make and model, its data, the dealer and the photo when asked.</summary>
        public static void Elenco(XtraReport report, string titolo, bool foto, string campo, string etichetta)
        {
            PageHeaderBand header = new PageHeaderBand();
            header.Height = 50;
            header.Controls.Add(Testo(titolo, 0, 0, 650, TextAlignment.TopCenter));
            DetailBand detail = new DetailBand();
            // With a photo the block is 220 high to fit the 150-high picture; without one, 140 is
            // enough for the six text rows.
            detail.Height = foto ? 220 : 140;
            // The text column starts to the right of the 200-wide photo, with a 20-unit gap, so w
            // is 430 with photos and 650 without.
            int x = foto ? 220 : 0, w = 650 - x;
            if (foto)
            {
                XRPictureBox foto1 = new XRPictureBox();
                foto1.Name = "foto1";
                foto1.Location = new Point(0, 0);
                foto1.Size = new Size(200, 150);
                foto1.Sizing = ImageSizeMode.ZoomImage;
                foto1.DataBindings.Add("Image", null, "foto1");
                detail.Controls.Add(foto1);
            }
            detail.Controls.Add(Campi(report, new[] { "marca", "modello", "tipologia" }, x, 0, w, TextAlignment.TopLeft, "{0} {1} - {2}"));
            detail.Controls.Add(Campi(report, new[] { "immatricolazione", "km_percorsi", "alimentazione" }, x, 17, w, TextAlignment.TopLeft, "Immatricolazione {0}  Km {1}  {2}"));
            // For a car this line reads "Cc {0}  Cv {1}  Colore {2}  Porte {3}", with the fourth
            // value taken from campo.
            detail.Controls.Add(Campi(report, new[] { "cilindrata", "cavalli", "colore", campo }, x, 34, w, TextAlignment.TopLeft, "Cc {0}  Cv {1}  Colore {2}  " + etichetta + " {3}"));
            detail.Controls.Add(Campo("prezzo", x, 51, w, TextAlignment.TopLeft, "Prezzo {0} euro"));
            detail.Controls.Add(Campi(report, new[] { "concessionaria", "citta", "telefono" }, x, 68, w, TextAlignment.TopLeft, "{0} {1} Tel. {2}"));
            XRLabel descrizione = Campo("descrizione", x, 85, w);
            detail.Controls.Add(descrizione);
            PageFooterBand footer = new PageFooterBand();
            footer.Height = 30;
            XRPageInfo pagina = new XRPageInfo();
            // PageInfo.Number puts the current page number into "Pagina {0}".
            pagina.PageInfo = PageInfo.Number;
            pagina.Format = "Pagina {0}";
            pagina.Location = new Point(0, 0);
            pagina.Size = new Size(650, 17);
            pagina.TextAlignment = TextAlignment.TopRight;
            footer.Controls.Add(pagina);
            report.Bands.AddRange(new Band[] { header, detail, footer });
        }
    }
}
