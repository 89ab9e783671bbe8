/*
 * The RichTextBox's plain text is split into pages once, in OnBeginPrint. Each OnPrintPage call
 * then draws one stored page and asks for another while pages remain. Only the box's text and its
 * single font are used, and two font heights at the bottom of each page are kept for the footer.
 */
namespace carsproject
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    /// <summary>
    /// Prints the text of a RichTextBox (the customer notes) page by page in its font, with a footer line:
    /// tabs split it into left, centre and right parts, and [page] / [pages] become the page number and count.
    /// </summary>
    public class RichTextBoxDocument : PrintDocument
    {
        private RichTextBox testo;
        public string Footer = "";
        private List<string> pagine;
        private int pagina;

        public RichTextBoxDocument(RichTextBox testo1)
        {
            testo = testo1;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            pagine = new List<string>();
            // These are reset for each print job, so printing the same document twice starts again
            // from page one.
            pagina = 0;
            Rectangle area = DefaultPageSettings.Bounds;
            Margins m = DefaultPageSettings.Margins;
            // The usable height is the page less both margins and two lines for the footer, which
            // matches the area OnPrintPage draws into.
            SizeF spazio = new SizeF(area.Width - m.Left - m.Right, area.Height - m.Top - m.Bottom - 2 * testo.Font.Height);
            string resto = testo.Text;
            // PrintEventArgs carries no Graphics, so the text is measured on the Graphics of a 1x1
            // bitmap.
            using (Bitmap b = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(b))
            {
                do
                {
                    int caratteri, righe;
                    g.MeasureString(resto, testo.Font, spazio, StringFormat.GenericTypographic, out caratteri, out righe);
                    // If nothing fits, the whole remainder becomes one page, which ends the loop.
                    // An empty text therefore still produces one blank page.
                    if (caratteri <= 0)
                        caratteri = resto.Length;
                    pagine.Add(resto.Substring(0, caratteri));
                    resto = resto.Substring(caratteri);
                }
                while (resto.Length > 0);
            }
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Rectangle r = e.MarginBounds;
            e.Graphics.DrawString(pagine[pagina], testo.Font, Brushes.Black, new RectangleF(r.Left, r.Top, r.Width, r.Height - 2 * testo.Font.Height), StringFormat.GenericTypographic);
            // Example: the footer "Note\tPagina [page] di [pages]" on the second of five pages
            // prints "Note" on the left and "Pagina 2 di 5" in the centre. Any parts after a third
            // tab are ignored.
            string[] parti = Footer.Replace("[page]", (pagina + 1).ToString()).Replace("[pages]", pagine.Count.ToString()).Split('\t');
            StringAlignment[] allineamenti = { StringAlignment.Near, StringAlignment.Center, StringAlignment.Far };
            RectangleF piede = new RectangleF(r.Left, r.Bottom - testo.Font.Height, r.Width, testo.Font.Height);
            StringFormat formato = new StringFormat();
            for (int i = 0; i < parti.Length && i < 3; i++)
            {
                formato.Alignment = allineamenti[i];
                e.Graphics.DrawString(parti[i], testo.Font, Brushes.Black, piede, formato);
            }
            pagina++;
            e.HasMorePages = pagina < pagine.Count;
        }
    }
}
