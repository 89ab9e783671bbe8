/*
 * Lookup lists for the vehicle and client forms. Each class fills a CercaLista either from a query
 * through popola(query, main) or from fixed strings. In scegli it copies columns of the chosen
 * row, read as text by name with valore, into boxes or fields of the form passed to its
 * constructor. The query-based lists need the query to return the column names that scegli reads.
 * The fixed-string lists touch no database. On the client form, targets are found by control name,
 * so the name strings must match existing controls.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace CarSale
{
    /// <summary>Brand look-up of AnagraficaAutoveicoli: the chosen brand goes into marcaVeicolo_txt; a new brand clears the model.</summary>
    public class CercaMarca : CercaLista
    {
        /// <summary>
        /// Register form that receives the chosen brand.
        /// </summary>
        private AnagraficaAutoveicoli an;

        public CercaMarca(string query, string tabella, AnagraficaAutoveicoli an1, MainWindow main) : base("Lista Marche")
        {
            an = an1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            // The model is cleared only when the brand actually changes, because a model belongs
            // to the previous brand. This check must run before the box is overwritten below, and
            // picking the same brand keeps the model.
            if (an.marcaVeicolo_txt.Text != valore(riga, "Descrizione"))
            {
                an.modelloVeicolo_txt.Text = "";
            }
            an.marcaVeicolo_txt.Text = valore(riga, "Descrizione");
            // Stores the brand id next to its name so the two stay in step; "Codice" must be
            // numeric.
            an.id_marca = Convert.ToInt32(riga["Codice"]);
        }
    }

    /// <summary>Model look-up (models of the chosen brand) into modelloVeicolo_txt.</summary>
    public class CercaModello : CercaLista
    {
        private AnagraficaAutoveicoli an;

        public CercaModello(string query, int idMarca, AnagraficaAutoveicoli an1, MainWindow main) : base("Lista Modelli")
        {
            an = an1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            // Only the text is copied; no id is kept here, unlike for brand and fee.
            an.modelloVeicolo_txt.Text = valore(riga, "Descrizione");
        }
    }

    /// <summary>Vehicle class look-up into classeVeicolo_txt.</summary>
    public class CercaClasse : CercaLista
    {
        private AnagraficaAutoveicoli an;

        public CercaClasse(string query, AnagraficaAutoveicoli an1, MainWindow main) : base("Lista Classi")
        {
            an = an1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            // The query must expose a "Descrizione" column, as in the other single-box lookups.
            an.classeVeicolo_txt.Text = valore(riga, "Descrizione");
        }
    }

    /// <summary>Vehicle state look-up into statoV_txt.</summary>
    public class CercaStatoVeicolo : CercaLista
    {
        private AnagraficaAutoveicoli an;

        public CercaStatoVeicolo(string query, AnagraficaAutoveicoli an1, MainWindow main) : base("Lista Stati Veicolo")
        {
            an = an1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            an.statoV_txt.Text = valore(riga, "Descrizione");
        }
    }

    /// <summary>Binder look-up (binders already used) into raccoglitore_txt.</summary>
    public class CercaRaccoglitore : CercaLista
    {
        private AnagraficaAutoveicoli an;

        public CercaRaccoglitore(string query, AnagraficaAutoveicoli an1, MainWindow main) : base("Lista Raccoglitori")
        {
            an = an1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            an.raccoglitore_txt.Text = valore(riga, "Descrizione");
        }
    }

    /// <summary>PRA fee look-up: the tax (Imposta) goes into importo_txt, where the save looks it up again.</summary>
    public class CercaImporto : CercaLista
    {
        private AnagraficaAutoveicoli an;

        public CercaImporto(string query, AnagraficaAutoveicoli an1, MainWindow main) : base("Lista Importi P.R.A.")
        {
            an = an1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            // The fee text and its id are set together; idImporto is the same field that
            // CercaMovimento fills from movimenti.id_importo.
            an.importo_txt.Text = valore(riga, "Imposta");
            an.idImporto = Convert.ToInt32(riga["Codice"]);
        }
    }

    /// <summary>Documents handed over with the vehicle, into docCons_txt.</summary>
    public class CercaDocumenti : CercaLista
    {
        /// <summary>
        /// Exactly one of these two forms is set, by whichever constructor ran, and scegli tells
        /// them apart by whether anAutoveicoli is null.
        /// </summary>
        private AnagraficaAutoveicoli anAutoveicoli;
        private AnagraficaClienti anClienti;
        private string campo;

        public CercaDocumenti(AnagraficaAutoveicoli an1) : base("Documenti Consegnati")
        {
            anAutoveicoli = an1;
            // Fixed choices, no database; scegli reads each back from the "Descrizione" column.
            popola("CARTA DI CIRCOLAZIONE E CERTIFICATO DI PROPRIETA'", "CARTA DI CIRCOLAZIONE", "CERTIFICATO DI PROPRIETA'", "TARGHE", "NESSUN DOCUMENTO");
        }

        /// <summary>Identity document type, into the AnagraficaClienti box named campo.</summary>
        public CercaDocumenti(AnagraficaClienti an1, string campo1) : base("Tipo Documento")
        {
            anClienti = an1;
            campo = campo1;
            popola("CARTA D'IDENTITA'", "PATENTE DI GUIDA", "PASSAPORTO", "PERMESSO DI SOGGIORNO", "TESSERA MINISTERIALE");
        }

        protected override void scegli(DataRow riga)
        {
            if (anAutoveicoli != null)
            {
                anAutoveicoli.docCons_txt.Text = valore(riga, "Descrizione");
            }
            else
            {
                // Controls.Find with true also searches nested containers. Taking [0] throws when
                // no control is named campo, so campo must name an existing box.
                anClienti.Controls.Find(campo, true)[0].Text = valore(riga, "Descrizione");
            }
        }
    }

    /// <summary>Authority that issued the identity document, into the AnagraficaClienti box named campo.</summary>
    public class RilasciatoDa : CercaLista
    {
        private AnagraficaClienti an;
        private string campo;

        public RilasciatoDa(AnagraficaClienti an1, string campo1) : base("Rilasciato da")
        {
            an = an1;
            campo = campo1;
            popola("COMUNE", "MOTORIZZAZIONE CIVILE", "PREFETTURA", "QUESTURA", "CONSOLATO", "MINISTERO DEGLI AFFARI ESTERI");
        }

        protected override void scegli(DataRow riga)
        {
            // Same lookup as in CercaDocumenti: campo must name a control on the form, or the [0]
            // index throws.
            an.Controls.Find(campo, true)[0].Text = valore(riga, "Descrizione");
        }
    }

    /// <summary>Town look-up of AnagraficaClienti: the town into the box named campo, and its province and CAP into the boxes beside it.</summary>
    public class CercaComune : CercaLista
    {
        private AnagraficaClienti an;
        private string campo;
        /// <summary>
        /// Each row lists a town box, then its province box, then its CAP box; "" means there is no
        /// CAP box, as for birth places.
        /// </summary>
        private static readonly string[,] accanto = {
            { "txt_ComuneResPP", "txt_ProvResPP", "txt_CapResidenzaPP" }, { "txt_LuogoNascitaPP", "txt_ProvLuogoNascitaPP", "" },
            { "txt_comunePC", "txt_provPC", "txt_capPC" }, { "txt_luogNascRapLegPC", "txt_provLuogNascRapLegPC", "" },
            { "txt_comuneIA", "txt_provIA", "txt_capIA" }, { "txt_comuneFilialeIA", "txt_provFilialeIA", "txt_capFilialeIA" },
            { "txt_comuneResIP", "txt_provResIP", "txt_capResIP" }, { "txt_luogoNIP", "txt_provLuogoNIP", "" } };

        public CercaComune(string query, AnagraficaClienti an1, string campo1, MainWindow main) : base("Lista Comuni")
        {
            an = an1;
            campo = campo1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            // The town is always written, even when campo has no row in accanto.
            an.Controls.Find(campo, true)[0].Text = valore(riga, "Descrizione");
            // The whole table is scanned. For campo "txt_comuneIA", txt_provIA gets Provincia and
            // txt_capIA gets Cap; for "txt_luogoNIP", only txt_provLuogoNIP gets Provincia.
            for (int i = 0; i < accanto.GetLength(0); i++)
            {
                if (accanto[i, 0] == campo)
                {
                    an.Controls.Find(accanto[i, 1], true)[0].Text = valore(riga, "Provincia");
                    if (accanto[i, 2] != "")
                    {
                        an.Controls.Find(accanto[i, 2], true)[0].Text = valore(riga, "Cap");
                    }
                }
            }
        }
    }

    /// <summary>Agent company look-up of AnagraficaClienti (IA section), with its branch when it has one.</summary>
    public class CercaAziendaIA : CercaLista
    {
        private AnagraficaClienti an;

        public CercaAziendaIA(string query, AnagraficaClienti an1, MainWindow main) : base("Lista Aziende")
        {
            an = an1;
            popola(query, main);
        }

        protected override void scegli(DataRow riga)
        {
            // The query must alias its columns with exactly these names, branch columns included.
            an.txt_ragSocIA.Text = valore(riga, "Rag. Sociale");
            an.txt_cfIA.Text = valore(riga, "Cod. Fiscale");
            an.txt_partIvaIA.Text = valore(riga, "Partita Iva");
            an.txt_indirizzoIA.Text = valore(riga, "Indirizzo");
            an.txt_comuneIA.Text = valore(riga, "Comune");
            an.txt_capIA.Text = valore(riga, "Cap");
            an.txt_provIA.Text = valore(riga, "Provincia");
            an.txt_telIA.Text = valore(riga, "Telefono");
            an.txt_faxIA.Text = valore(riga, "Fax");
            // A non-empty branch description selects the branch. Otherwise head office is checked
            // and the branch boxes keep whatever they already held.
            if (valore(riga, "Descrizione Filiale") != "")
            {
                an.radioBtnFiliale.Checked = true;
                an.txt_descrFilialeIA.Text = valore(riga, "Descrizione Filiale");
                an.txt_indirizzoFilialeIA.Text = valore(riga, "Indirizzo Filiale");
                an.txt_comuneFilialeIA.Text = valore(riga, "Comune Filiale");
                an.txt_capFilialeIA.Text = valore(riga, "Cap Filiale");
                an.txt_provFilialeIA.Text = valore(riga, "Provincia Filiale");
                an.txt_telFilialeIA.Text = valore(riga, "Telefono Filiale");
                an.txt_faxFilialeIA.Text = valore(riga, "Fax Filiale");
                an.txt_emailFilialeIA.Text = valore(riga, "Email Filiale");
            }
            else
            {
                an.radioBtnSedeCentrale.Checked = true;
            }
        }
    }
}
