namespace carsproject
{
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// Make picker: car makes (marche) or motorbike makes (marche_moto). The chosen make's name goes into the
    /// owner's make box and its id into the owner's make id, which CercaModello then filters on.
    /// </summary>
    public class CercaMarca : CercaGriglia
    {
        private Form owner;
        private bool moto;

        /// <summary>From Veicoli1 (car makes) or motocicli (motorbike makes).</summary>
        public CercaMarca(string server1, Form owner1)
            : this(server1, owner1, !(owner1 is motocicli), owner1 is motocicli)
        {
        }

        /// <summary>From the customer forms: auto chooses car makes, moto motorbike makes.</summary>
        public CercaMarca(string server1, Form owner1, bool auto, bool moto1)
        {
            server = server1;
            owner = owner1;
            moto = moto1;
            Text = moto ? "Cerca Marca Moto" : "Cerca Marca";
            colonnaFiltro = "descrizione";
            popola("SELECT id, descrizione FROM " + (moto ? "marche_moto" : "marche") + " ORDER BY descrizione");
            nascondi("id");
        }

        protected override void Scegli(DataRow riga)
        {
            string id = riga["id"].ToString();
            string marca = riga["descrizione"].ToString();
            Veicoli1 v = owner as Veicoli1;
            motocicli m = owner as motocicli;
            Clienti1 c = owner as Clienti1;
            Cliente_potenziale1 p = owner as Cliente_potenziale1;
            if (v != null)
            {
                v.marca_txt.Text = marca;
                v.idMarca = id;
            }
            else if (m != null)
            {
                m.marca_txt.Text = marca;
                m.idMarca = id;
            }
            else if (c != null)
            {
                if (moto) { c.marca_moto_txt.Text = marca; c.idMarcaMoto = id; }
                else { c.marca_txt.Text = marca; c.idMarcaAuto = id; }
            }
            else if (p != null)
            {
                if (moto) { p.marca_moto_txt.Text = marca; p.idMarcaMoto = id; }
                else { p.marca_txt.Text = marca; p.idMarcaAuto = id; }
            }
        }
    }
}
