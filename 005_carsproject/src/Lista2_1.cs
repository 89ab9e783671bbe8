namespace carsproject
{
    using System.Data;

    /// <summary>
    /// Shows the rows of the caller's query (clienti, utenti, veicoli, …); CodiceRitorno is the first column (the
    /// id) of the chosen row, "0" when nothing is chosen. The search box filters on the second column.
    /// </summary>
    public class Lista2_1 : CercaGriglia
    {
        public string CodiceRitorno = "0";

        public Lista2_1(string query, string tab, string server1)
        {
            server = server1;
            Text = tab == "" ? "Lista" : "Lista " + tab;
            popola(query);
            if (righe.Columns.Count > 1)
                colonnaFiltro = righe.Columns[1].ColumnName;
        }

        protected override void Scegli(DataRow riga)
        {
            CodiceRitorno = riga[0].ToString();
        }
    }
}
