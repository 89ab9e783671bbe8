namespace carsproject
{
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Motorbike search over the motorbikes in stock. From motocicli the chosen bike is loaded into the form
    /// (after a reset, so nothing of the previous bike stays behind); from Clienti1 and Cliente_potenziale1 it becomes a
    /// motorbike of interest.
    /// </summary>
    public class CercaMoto : CercaGriglia
    {
        private Form owner;

        public CercaMoto(Form owner1, string server1)
        {
            owner = owner1;
            server = server1;
            Text = "Cerca Moto";
            colonnaFiltro = "targa";
            popola("SELECT motocicli.id, motocicli.targa, marche_moto.descrizione AS marca, modelli_moto.DESCRIZIONE AS modello, motocicli.cilindrata, motocicli.colore, motocicli.alimentazione, motocicli.km_percorsi AS km, motocicli.prezzo_max AS prezzo, motocicli.id_modello, motocicli.id_tipologia, motocicli.cavalli, motocicli.tempi, motocicli.cambio, motocicli.immatricolazione FROM motocicli INNER JOIN modelli_moto ON motocicli.id_modello = modelli_moto.id INNER JOIN marche_moto ON modelli_moto.id_marca = marche_moto.id ORDER BY marche_moto.descrizione, modelli_moto.DESCRIZIONE");
            nascondi("id", "id_modello", "id_tipologia");
        }

        protected override void Scegli(DataRow riga)
        {
            int id = (int)riga["id"];
            motocicli m = owner as motocicli;
            if (m != null)
            {
                m.azzera();
                m.id_moto = id;
                m.popola("select * from cerca_moto(" + id + ")");
            }
            else if (owner is Clienti1)
                aggiungi(((Clienti1)owner).motoInteresseDatagrid, riga);
            else if (owner is Cliente_potenziale1)
                aggiungi(((Cliente_potenziale1)owner).motoInteresseDatagrid, riga);
        }

        /// <summary>A motorbike of interest for the customer forms: the 15 values their save reads, as text.</summary>
        private static void aggiungi(DataGridView griglia, DataRow r)
        {
            griglia.Rows.Add(r["id"].ToString(), r["marca"].ToString(), r["modello"].ToString(), r["cilindrata"].ToString(), r["colore"].ToString(),
                r["alimentazione"].ToString(), r["km"].ToString(), r["prezzo"].ToString(), r["targa"].ToString(), r["id_modello"].ToString(),
                r["id_tipologia"].ToString(), r["cavalli"].ToString(), r["tempi"].ToString(), r["cambio"].ToString(), r["immatricolazione"].ToString());
        }
    }
}
