/*
 * Company editor built in code. The arrays colonne, etichette and campi line up by index, and each
 * box saves to the azienda column at the same position. The named public fields are aliases of
 * those boxes, so InserisciAzienda can fill them. Saving builds its update and insert statements
 * from colonne, keyed on the Partita Iva box.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace CarSale
{
    /// <summary>
    /// Company editor ("Crea/Modifica Azienda"): Cerca opens InserisciAzienda, which fills the boxes
    /// from a chosen azienda row; Salva updates the azienda row with the same Partita Iva, or
    /// inserts a new one.
    /// </summary>
    public partial class GestioneAzienda : Form
    {
        public TextBox txt_ragSocAz, txt_partitaIvaAz, txt_codFiscAz, txt_cciaAz, txt_nrCciaAz, txt_dataAutRegAz1, txt_numAutRegAz,
            txt_dataIscrAlboAz, txt_nrIscrAlboAz, txt_responsabileAz, txt_indirizzoAz, txt_capAz, txt_comuneAz, txt_provAz, txt_telAz,
            txt_cellAz, txt_faxAz, txt_emailAz, txt_sitoWebAz, txt_annoAz, txt_noteAzienda, txt_capitaleAz;
        public ToolStripButton salvaBtn, cercaBtn, nuovoBtn;
        private ToolStripButton esciBtn;
        private ToolStrip toolStrip1;
        /// <summary>
        /// campi[i] holds the value of column colonne[i] and carries label etichette[i]. A new
        /// column needs an entry in both static arrays, and its alias is set after the loop.
        /// </summary>
        private TextBox[] campi;
        private Label[] campiLbl;
        private MainWindow main;
        private Connect connect;

        /// <summary>Columns of azienda in the order of the boxes.</summary>
        private static readonly string[] colonne = { "rag_soc", "PI", "CF", "ccia", "Nr_ccia", "data_aut_reg", "nr_aut_reg", "data_iscr_albo",
            "Nr_iscr_albo", "responsabile", "via", "cap", "citta", "provincia", "tel", "cell", "fax", "email", "sito", "anno", "note", "capitale" };
        private static readonly string[] etichette = { "Ragione Sociale", "Partita Iva", "Codice Fiscale", "CCIA", "N° CCIA", "Data Aut. Reg.",
            "N° Aut. Reg.", "Data Iscrizione Albo", "N° Iscrizione Albo", "Responsabile", "Indirizzo", "Cap", "Comune", "Provincia",
            "Telefono", "Cellulare", "Fax", "Email", "Sito Web", "Anno", "Note", "Capitale Sociale" };

        public GestioneAzienda(MainWindow main1)
        {
            main = main1;
            connect = new Connect(main);
            InitializeComponent();
        }

        /// <summary>
        /// The first 11 fields go in a left column at x=10, the rest at x=420, with y restarting
        /// for the right column. For example i=13 lands at x=420, y=100.
        /// </summary>
        private void InitializeComponent()
        {
            campi = new TextBox[colonne.Length];
            campiLbl = new Label[colonne.Length];
            for (int i = 0; i < campi.Length; i++)
            {
                int x = i < 11 ? 10 : 420, y = 40 + (i % 11) * 30;
                campiLbl[i] = new Label();
                campiLbl[i].Text = etichette[i];
                campiLbl[i].Location = new Point(x, y + 3);
                campiLbl[i].AutoSize = true;
                Controls.Add(campiLbl[i]);
                campi[i] = new TextBox();
                campi[i].Location = new Point(x + 140, y);
                campi[i].Width = 240;
                campi[i].CharacterCasing = CharacterCasing.Upper;
                Controls.Add(campi[i]);
            }
            txt_ragSocAz = campi[0]; txt_partitaIvaAz = campi[1]; txt_codFiscAz = campi[2]; txt_cciaAz = campi[3]; txt_nrCciaAz = campi[4];
            txt_dataAutRegAz1 = campi[5]; txt_numAutRegAz = campi[6]; txt_dataIscrAlboAz = campi[7]; txt_nrIscrAlboAz = campi[8];
            txt_responsabileAz = campi[9]; txt_indirizzoAz = campi[10]; txt_capAz = campi[11]; txt_comuneAz = campi[12]; txt_provAz = campi[13];
            txt_telAz = campi[14]; txt_cellAz = campi[15]; txt_faxAz = campi[16]; txt_emailAz = campi[17]; txt_sitoWebAz = campi[18];
            txt_annoAz = campi[19]; txt_noteAzienda = campi[20]; txt_capitaleAz = campi[21];
            txt_emailAz.CharacterCasing = txt_sitoWebAz.CharacterCasing = txt_noteAzienda.CharacterCasing = CharacterCasing.Normal;

            toolStrip1 = new ToolStrip();
            salvaBtn = new ToolStripButton("Salva - F10", null, salvaBtn_Click, "salvaBtn");
            cercaBtn = new ToolStripButton("Cerca", null, cercaBtn_Click, "cercaBtn");
            nuovoBtn = new ToolStripButton("Svuota tutti i campi", null, nuovoBtn_Click, "nuovoBtn");
            esciBtn = new ToolStripButton("Esc - Esci", null, esciBtn_Click);
            esciBtn.Alignment = ToolStripItemAlignment.Right;
            toolStrip1.Items.AddRange(new ToolStripItem[] { salvaBtn, cercaBtn, nuovoBtn, esciBtn });
            Controls.Add(toolStrip1);
            ClientSize = new Size(820, 380);
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Gestione Azienda";
        }

        private void nuovoBtn_Click(object sender, EventArgs e)
        {
            foreach (TextBox t in campi)
            {
                t.Text = "";
            }
        }

        private void esciBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cercaBtn_Click(object sender, EventArgs e)
        {
            // The column aliases must match the names InserisciAzienda reads. The window is shown
            // only when its flagNonTrovati is false.
            InserisciAzienda cerca = new InserisciAzienda("select rag_soc as 'Rag. Sociale', PI as 'Partita Iva', CF as 'Cod. Fiscale', ccia as 'CCIA', Nr_ccia as 'N° CCIA', data_aut_reg as 'Data Aut. Reg.', nr_aut_reg as 'N° Aut. Reg.', data_iscr_albo as 'Data Iscrizione Albo', Nr_iscr_albo as 'N° Iscrizione Albo', responsabile as 'Responsabile', via as 'Indirizzo', cap as 'Cap', citta as 'Comune', provincia as 'Provincia', tel as 'Telefono', cell as 'Cellulare', fax as 'Fax', email as 'Email', sito as 'Sito Web', anno as 'Anno', note as 'Note', capitale as 'capitale' from azienda", this, main);
            if (!cerca.flagNonTrovati)
            {
                cerca.Show();
            }
        }

        private void salvaBtn_Click(object sender, EventArgs e)
        {
            // Both fields are required; Partita Iva is also the key the update matches on.
            if (txt_ragSocAz.Text.Trim() == "" || txt_partitaIvaAz.Text.Trim() == "")
            {
                MessageBox.Show("Inserire Ragione Sociale e Partita Iva", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Built once from colonne, for example "rag_soc = @rag_soc, PI = @PI, …", and matched
            // by the same parameter names below.
            string assegna = "", nomi = "", valori = "";
            for (int i = 0; i < colonne.Length; i++)
            {
                assegna += (i > 0 ? ", " : "") + colonne[i] + " = @" + colonne[i];
                nomi += (i > 0 ? ", " : "") + colonne[i];
                valori += (i > 0 ? ", " : "") + "@" + colonne[i];
            }
            try
            {
                using (SqlConnection conn = connect.ConnettiDB())
                {
                    conn.Open();
                    // The where clause reuses @PI from the box. Editing Partita Iva therefore
                    // inserts a new row instead of renaming the old one, and every row sharing
                    // that PI is updated.
                    SqlCommand cmd = new SqlCommand("update azienda set " + assegna + " where PI = @PI", conn);
                    for (int i = 0; i < colonne.Length; i++)
                    {
                        // Every value is sent as trimmed text, so an empty box stores "" rather
                        // than NULL.
                        cmd.Parameters.AddWithValue("@" + colonne[i], campi[i].Text.Trim());
                    }
                    // When no row matched, the same command and parameters are reused for the
                    // insert.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        cmd.CommandText = "insert into azienda(" + nomi + ") values(" + valori + ")";
                        cmd.ExecuteNonQuery();
                    }
                }
                MessageBox.Show("Azienda salvata", "Messaggio", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Errore", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
