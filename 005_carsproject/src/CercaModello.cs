namespace carsproject
{
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Model picker for one make: car models (modelli) or motorbike models (modelli_moto). The chosen model's
    /// name goes into the owner's model box and its id into the owner's model id, which the save uses.
    /// </summary>
    public class CercaModello : CercaGriglia
    {
        private Form owner;
        private bool moto;

        /// <summary>From Veicoli1 (car models) or motocicli (motorbike models).</summary>
        public CercaModello(string server1, Form owner1, string idMarca)
            : this(server1, owner1, idMarca, owner1 is motocicli ? "modellomoto" : "modelloauto")
        {
        }

        /// <summary>From the customer forms: tipo is "modelloauto" or "modellomoto".</summary>
        public CercaModello(string server1, Form owner1, string idMarca, string tipo)
        {
            server = server1;
            owner = owner1;
            moto = tipo == "modellomoto";
            Text = moto ? "Cerca Modello Moto" : "Cerca Modello";
            colonnaFiltro = "DESCRIZIONE";
            int marca;
            int.TryParse(idMarca, out marca);
            popola("SELECT id, DESCRIZIONE FROM " + (moto ? "modelli_moto" : "modelli") + " WHERE id_marca = @p0 ORDER BY DESCRIZIONE", marca);
            nascondi("id");
        }

        protected override void Scegli(DataRow riga)
        {
            string id = riga["id"].ToString();
            string modello = riga["DESCRIZIONE"].ToString();
            Veicoli1 v = owner as Veicoli1;
            motocicli m = owner as motocicli;
            Clienti1 c = owner as Clienti1;
            Cliente_potenziale1 p = owner as Cliente_potenziale1;
            if (v != null)
            {
                v.modello_txt.Text = modello;
                v.idModello = id;
            }
            else if (m != null)
            {
                m.modello_txt.Text = modello;
                m.idModello = id;
            }
            else if (c != null)
            {
                if (moto) { c.modello_moto_txt.Text = modello; c.idModelloMoto = id; }
                else { c.modello_txt.Text = modello; c.idModelloAuto = id; }
            }
            else if (p != null)
            {
                if (moto) { p.modello_moto_txt.Text = modello; p.idModelloMoto = id; }
                else { p.modello_txt.Text = modello; p.idModelloAuto = id; }
            }
        }
    }
}
