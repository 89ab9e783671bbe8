namespace carsproject
{
    using System.Data;

    /// <summary>
    /// List picker over one table: towns (comuni, gives the town's name), car and motorbike makes (marche,
    /// marche_moto) and the models of one make (modelli, modelli_moto; filtro = the make's id), which give the
    /// chosen row's id. codiceritorno stays "0" ("" for towns) when nothing is chosen.
    /// </summary>
    public class Liste1 : CercaGriglia
    {
        public string codiceritorno = "0";
        private string tabella;

        public Liste1(string tabella1, int filtro, string server1)
        {
            server = server1;
            tabella = tabella1;
            Text = "Lista " + tabella;
            switch (tabella)
            {
                case "comuni":
                    codiceritorno = "";
                    colonnaFiltro = "des";
                    popola("SELECT des, PROV, CAP FROM comuni ORDER BY des");
                    break;
                case "marche":
                case "marche_moto":
                    colonnaFiltro = "descrizione";
                    popola("SELECT id, descrizione FROM " + tabella + " ORDER BY descrizione");
                    break;
                case "modelli":
                case "modelli_moto":
                    colonnaFiltro = "DESCRIZIONE";
                    popola("SELECT id, DESCRIZIONE FROM " + tabella + " WHERE id_marca = @p0 ORDER BY DESCRIZIONE", filtro);
                    break;
            }
            nascondi("id");
        }

        protected override void Scegli(DataRow riga)
        {
            codiceritorno = tabella == "comuni" ? riga["des"].ToString() : riga["id"].ToString();
        }
    }
}
