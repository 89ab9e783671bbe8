using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace carsproject
{
    /// <summary>
    /// Search of the SMS campaigns (campagne of type SMS that were sent, progressivo_sms): the list opens only when there are some
    /// (flagNonTrovati otherwise); the one picked fills NotificheSms with its title, send date and the delivery reports of its
    /// recipients (notifiche_sms), with the totals of the SMS received and of those sent but not received.
    /// </summary>
    public class CercaCampagne : ListaSelezione
    {
        private NotificheSms notifiche;
        private string server;
        public bool flagNonTrovati;

        public CercaCampagne(NotificheSms owner, string server1, string modo1)
        {
            notifiche = owner;
            server = server1;
            Text = "Cerca Campagne SMS";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(700, 400);
            dataGridView1.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dataGridView1_DataBindingComplete);

            DataSet campagne = new dati(server).DataSetLeggiQuery("SELECT c.id, c.progressivo_sms AS [Campagna N°], c.titolo AS Titolo, c.data AS [Data Invio], " +
                "c.num_sms AS [N° SMS], t.id_criteri FROM campagne c LEFT JOIN tipo_campagna t ON c.id_tipo_campagna = t.id " +
                "WHERE c.tipo_contatto = 'SMS' AND c.progressivo_sms IS NOT NULL ORDER BY c.progressivo_sms DESC");
            if (campagne == null)
            {
                flagNonTrovati = true;
                MessageBox.Show("Nessuna campagna SMS trovata");
                return;
            }
            dataGridView1.DataSource = campagne.Tables[0];
        }

        /// <summary>id and id_criteri stay hidden each time the grid makes its columns (Mono makes them again when the window is shown).</summary>
        private void dataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            dataGridView1.Columns["id"].Visible = false;
            dataGridView1.Columns["id_criteri"].Visible = false;
        }

        protected override void seleziona_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
                return;
            DataRowView campagna = (DataRowView)dataGridView1.CurrentRow.DataBoundItem;
            int progressivo = Convert.ToInt32(campagna["Campagna N°"]);
            notifiche.id_campagna = campagna["id"].ToString();
            notifiche.id_criterio = campagna["id_criteri"].ToString();
            notifiche.titoloCampagna_txt.Text = campagna["Titolo"].ToString();
            DateTime data;
            if (DateTime.TryParse(campagna["Data Invio"].ToString(), out data))
                notifiche.data_invio_txt.Value = data;

            int ricevuti = 0, nonRicevuti = 0;
            notifiche.dataGridView1.Rows.Clear();
            dati dt = new dati(server);
            SqlConnection conn = dt.ConnettiDB();
            conn.Open();
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT progressivo, telefono, inviato, notifica FROM notifiche_sms WHERE progressivo = @progressivo ORDER BY id", conn);
                cmd.Parameters.AddWithValue("@progressivo", progressivo);
                SqlDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    notifiche.dataGridView1.Rows.Add(reader.GetInt32(0).ToString(), reader.GetString(1), reader.GetString(2), reader.GetString(3));
                    if (Ricevuto(reader.GetString(2))) ricevuti++; else nonRicevuti++;
                }
                reader.Close();
            }
            finally
            {
                conn.Close();
            }
            notifiche.totaleLbl.Text = "TOTALE SMS INVIATI CON SUCCESSO: " + ricevuti;
            notifiche.totaleNonInviatilbl.Text = "TOTALE SMS INVIATI MA NON RICEVUTI: " + nonRicevuti;
            Close();
        }

        /// <summary>The portal's "inviato" of a delivery report: "1" (or "si") when the SMS reached the phone.</summary>
        private static bool Ricevuto(string inviato)
        {
            string esito = inviato.Trim().ToLowerInvariant();
            return esito == "1" || esito == "si" || esito == "sì";
        }
    }
}
