namespace carsproject
{
    using System.Data;

    /// <summary>
    /// Prospect search over cliente_potenziale (surname, name, company, town); the chosen prospect is loaded into
    /// Cliente_potenziale1.
    /// </summary>
    public class CercaClientiPot : CercaGriglia
    {
        private Cliente_potenziale1 owner;

        public CercaClientiPot(Cliente_potenziale1 owner1, string server1)
        {
            owner = owner1;
            server = server1;
            Text = "Cerca Clienti Potenziali";
            colonnaFiltro = "cognome";
            popola("SELECT id, cognome, nome, rag_soc, cf, citta, tel, cell FROM cliente_potenziale ORDER BY cognome, nome, rag_soc");
            nascondi("id");
        }

        protected override void Scegli(DataRow riga)
        {
            owner.id_cliente_pot = (int)riga["id"];
            owner.carica_cliente_pot(owner.id_cliente_pot);
        }
    }
}
