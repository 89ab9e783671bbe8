namespace carsproject
{
    using System.Data;

    /// <summary>
    /// Customer search over clienti (surname, name, company, town); the chosen customer is loaded into Clienti1.
    /// </summary>
    public class CercaClienti : CercaGriglia
    {
        private Clienti1 owner;

        public CercaClienti(Clienti1 owner1, string server1)
        {
            owner = owner1;
            server = server1;
            Text = "Cerca Clienti";
            colonnaFiltro = "cognome";
            popola("SELECT id, cognome, nome, rag_soc, CF, citta, tel1, cell FROM clienti ORDER BY cognome, nome, rag_soc");
            nascondi("id");
        }

        protected override void Scegli(DataRow riga)
        {
            owner.id_cliente = (int)riga["id"];
            owner.carica_cliente(owner.id_cliente);
        }
    }
}
