namespace carsproject
{
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Colour picker opened from the colour box of Veicoli1 and motocicli: the colours already given to cars and
    /// motorbikes. The chosen one, or a new colour typed in the search box, goes into the owner's colore_txt.
    /// </summary>
    public class CercaDocumenti : CercaGriglia
    {
        private Form owner;

        public CercaDocumenti(Form owner1, string server1)
        {
            owner = owner1;
            server = server1;
            Text = "Cerca Colore";
            colonnaFiltro = "colore";
            avvisaSenzaDati = false;
            popola("SELECT colore FROM veicoli WHERE colore <> '' UNION SELECT colore FROM motocicli WHERE colore <> '' ORDER BY colore");
        }

        protected override void Scegli(DataRow riga)
        {
            scrivi(riga["colore"].ToString());
        }

        protected override bool SceltaLibera(string testo)
        {
            if (testo == "")
                return false;
            scrivi(testo);
            return true;
        }

        private void scrivi(string colore)
        {
            Control[] trovati = owner.Controls.Find("colore_txt", true);
            if (trovati.Length > 0)
                trovati[0].Text = colore;
        }
    }
}
