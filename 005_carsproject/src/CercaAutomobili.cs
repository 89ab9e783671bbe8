namespace carsproject
{
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Car search over the cars in stock. From Veicoli1 the chosen car is loaded into the form (after a reset,
    /// so nothing of the previous car stays behind); from Clienti1 and Cliente_potenziale1 it becomes a vehicle of interest.
    /// </summary>
    public class CercaAutomobili : CercaGriglia
    {
        private Form owner;

        public CercaAutomobili(Form owner1, string server1)
        {
            owner = owner1;
            server = server1;
            Text = "Cerca Automobili";
            colonnaFiltro = "targa";
            popola("SELECT veicoli.id, veicoli.targa, marche.descrizione AS marca, modelli.DESCRIZIONE AS modello, veicoli.cilindrata, veicoli.colore, veicoli.alimentazione, veicoli.km_percorsi AS km, veicoli.prezzo_max AS prezzo, veicoli.immatricolazione, veicoli.id_modello, veicoli.id_tipologia, veicoli.cavalli, veicoli.n_porte FROM veicoli INNER JOIN modelli ON veicoli.id_modello = modelli.id INNER JOIN marche ON modelli.id_marca = marche.id ORDER BY marche.descrizione, modelli.DESCRIZIONE");
            nascondi("id", "id_modello", "id_tipologia");
        }

        protected override void Scegli(DataRow riga)
        {
            int id = (int)riga["id"];
            Veicoli1 v = owner as Veicoli1;
            if (v != null)
            {
                v.azzera();
                v.id_veicolo = id;
                v.popola("select * from cerca_veicolo(" + id + ")");
            }
            else if (owner is Clienti1)
                aggiungi(((Clienti1)owner).veicoliInteresseDatagrid, riga);
            else if (owner is Cliente_potenziale1)
                aggiungi(((Cliente_potenziale1)owner).veicoliInteresseDatagrid, riga);
        }

        /// <summary>A vehicle of interest for the customer forms: the 14 values their save reads, as text.</summary>
        private static void aggiungi(DataGridView griglia, DataRow r)
        {
            griglia.Rows.Add(r["id"].ToString(), r["marca"].ToString(), r["modello"].ToString(), r["cilindrata"].ToString(), r["colore"].ToString(),
                r["alimentazione"].ToString(), r["km"].ToString(), r["prezzo"].ToString(), r["targa"].ToString(), r["id_modello"].ToString(),
                r["id_tipologia"].ToString(), r["cavalli"].ToString(), r["n_porte"].ToString(), r["immatricolazione"].ToString());
        }
    }
}
