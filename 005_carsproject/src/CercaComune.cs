namespace carsproject
{
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Town picker over comuni. The town goes into the owner's control named by the caller ("citta_txt",
    /// "luogo_n_txt"); for the address town the owner's postcode, province and region boxes are filled too.
    /// </summary>
    public class CercaComune : CercaGriglia
    {
        private Form owner;
        private string controllo;

        public CercaComune(Form owner1, string server1, string nomeControllo)
        {
            owner = owner1;
            server = server1;
            controllo = nomeControllo;
            Text = "Cerca Comune";
            colonnaFiltro = "des";
            popola("SELECT des, PROV, CAP, REGIONI FROM comuni ORDER BY des");
        }

        protected override void Scegli(DataRow riga)
        {
            scrivi(controllo, riga["des"].ToString());
            if (controllo == "citta_txt")
            {
                scrivi("cap_txt", riga["CAP"].ToString());
                scrivi("pr_txt", riga["PROV"].ToString());
                scrivi("reg_txt", riga["REGIONI"].ToString());
            }
        }

        private void scrivi(string nome, string valore)
        {
            Control[] trovati = owner.Controls.Find(nome, true);
            if (trovati.Length > 0)
                trovati[0].Text = valore;
        }
    }
}
