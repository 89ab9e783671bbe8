using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraBars.Ribbon;
using CarSale;

namespace carsproject
{
    /// <summary>
    /// Class Clienti1 
    /// </summary>
    public partial class Clienti1 : RibbonForm
    {
        /// <summary>
        /// metodo che carica tutti i dati del cliente cercato a seconda dell'id passato
        /// </summary>
        /// <param name="id_cliente"></param>
        public void carica_cliente(int id_cliente)
        {

            // Every exclusion checkbox starts unchecked and the four channel boxes start disabled.
            // Only the flag columns read further down can check and re-enable them, so a customer
            // with no flags set leaves all four channels locked.
            esclusoCk.Checked = false;
            smsCk.Checked = false;
            smsCk.Enabled = false;
            faxCk.Checked = false;
            faxCk.Enabled = false;
            postaCk.Checked = false;
            postaCk.Enabled = false;
            emailCk.Checked = false;
            emailCk.Enabled = false;
            // These three grids are emptied here so rows from a previously loaded customer do not
            // stay. The interest grids and listView1 are emptied later, just before their own
            // queries.
            dataGridView1.Rows.Clear();
            dataGridView5.Rows.Clear();
            campagneDataGridView.Rows.Clear();
            // All commands on conn must pass trans. SqlClient rejects a command on a connection
            // that has a pending local transaction unless the command is enlisted in that
            // transaction.
            SqlConnection conn = dati.ConnettiDB();
            conn.Open();
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                // The single result row is read by column position, not by name. Column 0 is never
                // read. Changing the column order of getDatiCliente shifts every field below.
                SqlCommand comm_search = new SqlCommand("exec getDatiCliente @id_cliente", conn, trans);
                comm_search.Parameters.AddWithValue("@id_cliente", id_cliente);
                SqlDataReader rdr = comm_search.ExecuteReader();

                // When no row comes back, nothing below this block changes. When a text column is
                // NULL, its text box is not touched. In both cases the control keeps whatever it
                // held before this call, because the text boxes are not cleared at the start.
                if (rdr.Read())
                {
                    if (!rdr.IsDBNull(1))
                    {
                        nome_txt.Text = rdr.GetString(1);
                    }
                    if (!rdr.IsDBNull(2))
                    {
                        cognome_txt.Text = rdr.GetString(2);
                    }
                    if (!rdr.IsDBNull(3))
                    {
                        rag_soc_txt.Text = rdr.GetString(3);
                    }
                    if (!rdr.IsDBNull(4))
                    {
                        rap_txt.Text = rdr.GetString(4);
                    }
                    if (!rdr.IsDBNull(5))
                    {
                        cf_txt.Text = rdr.GetString(5);
                    }
                    if (!rdr.IsDBNull(6))
                    {
                        piva_txt.Text = rdr.GetString(6);
                    }
                    if (!rdr.IsDBNull(7))
                    {
                        via_txt.Text = rdr.GetString(7);
                    }
                    if (!rdr.IsDBNull(8))
                    {
                        cap_txt.Text = rdr.GetString(8);
                    }
                    if (!rdr.IsDBNull(9))
                    {
                        citta_txt.Text = rdr.GetString(9);
                    }
                    if (!rdr.IsDBNull(10))
                    {
                        pr_txt.Text = rdr.GetString(10);
                    }
                    // The birth date is written only when it is neither NULL nor an empty string.
                    // Both of those cases leave the box as it was.
                    if (!rdr.IsDBNull(11) && !rdr.GetString(11).Equals(""))
                    {
                        data_nascita_txt.Text = rdr.GetString(11);
                    }

                    if (!rdr.IsDBNull(12))
                    {
                    luogo_n_txt.Text =rdr.GetString(12);
                    }
                    // Each combo box follows the same rule. NULL, an empty string or the
                    // placeholder "Seleziona..." all show the placeholder in dark grey. Any other
                    // value is shown in black. The grey colour is what marks the combo as not
                    // chosen.
                    if (rdr.IsDBNull(13) || rdr.GetString(13).Equals("Seleziona...") || rdr.GetString(13).Equals(""))
                    {
                        sesso_c.Text = "Seleziona...";
                        sesso_c.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        sesso_c.Text = rdr.GetString(13);
                        sesso_c.ForeColor = Color.Black;
                    }
                    if (rdr.IsDBNull(14) || rdr.GetString(14).Equals("Seleziona...") || rdr.GetString(14).Equals(""))
                    {
                        studi_cb.Text = "Seleziona...";
                        studi_cb.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        studi_cb.Text = rdr.GetString(14);
                        studi_cb.ForeColor = Color.Black;
                    }
                    if (rdr.IsDBNull(15) || rdr.GetString(15).Equals("Seleziona...") || rdr.GetString(15).Equals(""))
                    {
                        prof_cb.Text = "Seleziona...";
                        prof_cb.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        prof_cb.Text = rdr.GetString(15);
                        prof_cb.ForeColor = Color.Black;
                    }
                    if (rdr.IsDBNull(16) || rdr.GetString(16).Equals("Seleziona...") || rdr.GetString(16).Equals(""))
                    {
                        stato_c_cb.Text = "Seleziona...";
                        stato_c_cb.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        stato_c_cb.Text = rdr.GetString(16);
                        stato_c_cb.ForeColor = Color.Black;
                    }

                    if (!rdr.IsDBNull(17))
                    {
                        mail_txt.Text = rdr.GetString(17);
                    }
                    if (!rdr.IsDBNull(18))
                    {
                        tel_txt.Text = rdr.GetString(18);
                    }
                    if (!rdr.IsDBNull(19))
                    {
                        tel2_txt.Text = rdr.GetString(19);
                    }
                    // The mobile number comes from one column and is split in two. The first three
                    // characters go to the prefix box and the rest to cell_txt. For example,
                    // "abc1234567" gives "abc" and "1234567". A value shorter than three
                    // characters makes Substring throw, and the outer catch then rolls back the
                    // whole load. Unlike the other combo boxes, the placeholder branch also clears
                    // cell_txt.
                    if (rdr.IsDBNull(20) || rdr.GetString(20).Equals("Seleziona...") || rdr.GetString(20).Equals(""))
                    {
                        prefissoCellulare_txt.Text = "Seleziona...";
                        prefissoCellulare_txt.ForeColor = Color.DarkGray;
                        cell_txt.Text = "";
                    }
                    else
                    {
                        prefissoCellulare_txt.Text = rdr.GetString(20).Substring(0, 3);
                        cell_txt.Text = rdr.GetString(20).Substring(3);
                        prefissoCellulare_txt.ForeColor = Color.Black;
                    }
                    if (!rdr.IsDBNull(21))
                    {
                        fax_txt.Text = rdr.GetString(21);
                    }
                    if (rdr.IsDBNull(22) || rdr.GetString(22).Equals("Seleziona...") || rdr.GetString(22).Equals(""))
                    {
                        combokm.Text = "Seleziona...";
                        combokm.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        combokm.Text = rdr.GetString(22);
                        combokm.ForeColor = Color.Black;
                    }
                    if (rdr.IsDBNull(23) || rdr.GetString(23).Equals("Seleziona...") || rdr.GetString(23).Equals(""))
                    {
                        combomod.Text = "Seleziona...";
                        combomod.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        combomod.Text = rdr.GetString(23);
                        combomod.ForeColor = Color.Black;
                    }
                    // The note is first assigned as RTF. If the stored text is not accepted as
                    // RTF, the Rtf setter throws, and the catch writes the same column as plain
                    // text instead.
                    try
                    {
                        if (!rdr.IsDBNull(24))
                        {
                            note_txt.Rtf = rdr.GetValue(24).ToString();

                        }
                    }
                    catch
                    {
                        if (!rdr.IsDBNull(24))
                        {
                            note_txt.Text = rdr.GetString(24);
                        }
                    }
                    if (!rdr.IsDBNull(25))
                    {
                        login_txt.Text = rdr.GetString(25);
                    }
                    if (!rdr.IsDBNull(26))
                    {
                        password_txt.Text = rdr.GetString(26);
                    }

                    // Columns 28 to 31 are flags compared with the string "1". They map to SMS
                    // (28), post (29), fax (30) and email (31). Any one set flag checks esclusoCk,
                    // enables all four channel boxes and ticks only its own channel. For example,
                    // 28="0", 29="1", 30="0", 31="1" ticks post and email, and sms and fax stay
                    // enabled but unchecked.
                    if (rdr.GetString(28).Equals("1"))
                    {
                        esclusoCk.Checked = true;
                        smsCk.Enabled = true;
                        faxCk.Enabled = true;
                        postaCk.Enabled = true;
                        emailCk.Enabled = true;
                        smsCk.Checked = true;
                    }
                    if (rdr.GetString(29).Equals("1"))
                    {
                        esclusoCk.Checked = true;
                        smsCk.Enabled = true;
                        faxCk.Enabled = true;
                        postaCk.Enabled = true;
                        emailCk.Enabled = true;
                        postaCk.Checked = true;
                    }
                    if (rdr.GetString(30).Equals("1"))
                    {
                        esclusoCk.Checked = true;
                        smsCk.Enabled = true;
                        faxCk.Enabled = true;
                        postaCk.Enabled = true;
                        emailCk.Enabled = true;
                        faxCk.Checked = true;
                    }
                    if (rdr.GetString(31).Equals("1"))
                    {
                        esclusoCk.Checked = true;
                        smsCk.Enabled = true;
                        faxCk.Enabled = true;
                        postaCk.Enabled = true;
                        emailCk.Enabled = true;
                        emailCk.Checked = true;
                    }
                    // "Azienda" selects index 1 and "Privato" selects index 0. Any other value
                    // leaves the current selection as it was.
                    if (rdr.GetString(32).Equals("Azienda"))
                    {
                        tipologiaCliente.SelectedIndex = 1;
                    }
                    else if (rdr.GetString(32).Equals("Privato"))
                    {
                        tipologiaCliente.SelectedIndex = 0;
                    }

                    // The coordinates are stored as strings in the form fields lat and lng. When a
                    // column is NULL, the field keeps its previous value.
                    if (!rdr.IsDBNull(33))
                    {
                        lat = rdr.GetString(33);
                    }
                    if (!rdr.IsDBNull(34))
                    {
                        lng = rdr.GetString(34);
                    }
                    if (rdr.IsDBNull(35) || rdr.GetString(35).Equals("Seleziona...") || rdr.GetString(35).Equals(""))
                    {
                        categoria_txt.Text = "Seleziona...";
                        categoria_txt.ForeColor = Color.DarkGray;
                    }
                    else
                    {
                        categoria_txt.Text = rdr.GetString(35);
                        categoria_txt.ForeColor = Color.Black;
                    }
                }
                // The reader must be closed before the next command runs on conn. A SqlClient
                // connection allows only one open data reader at a time unless multiple active
                // result sets are enabled.
                rdr.Close();
                // The potenziale flag picks between two functions. The potential-customer function
                // is called with the form field id_cliente_pot, not with the method parameter,
                // even though the SQL parameter is still named @id_cliente.
                if (potenziale)
                {
                    SqlCommand cmd = new SqlCommand("select * from fun_cliente_pot_veic_poss(@id_cliente)", conn, trans);
                    cmd.Parameters.AddWithValue("@id_cliente", id_cliente_pot);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {

                        // Each grid row takes result columns 1, 3, 2, 5, 4, in that order. Column
                        // 1 is an integer and becomes text by concatenation with an empty string.
                        this.dataGridView1.Rows.Add(new[] { "" + rd.GetInt32(1), rd.GetString(3), rd.GetString(2), rd.GetString(5), rd.GetString(4) });
                    }
                    rd.Close();
                }
                else
                {
                    SqlCommand cmd = new SqlCommand("select * from fun_cliente_veic_poss(@id_cliente)", conn, trans);
                    cmd.Parameters.AddWithValue("@id_cliente", id_cliente);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {

                        this.dataGridView1.Rows.Add(new[] { "" + rd.GetInt32(1), rd.GetString(3), rd.GetString(2), rd.GetString(5), rd.GetString(4) });
                    }
                    rd.Close();
                }

                // This mirrors the vehicle branch above. Motorbikes owned go into dataGridView5
                // with the same column order and the same id choice driven by potenziale.
                if (potenziale)
                {
                    SqlCommand cmd = new SqlCommand("select * from fun_cliente_pot_moto_poss(@id_cliente)", conn, trans);
                    cmd.Parameters.AddWithValue("@id_cliente", id_cliente_pot);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {

                        this.dataGridView5.Rows.Add(new[] { "" + rd.GetInt32(1), rd.GetString(3), rd.GetString(2), rd.GetString(5), rd.GetString(4) });
                    }
                    rd.Close();
                }
                else
                {
                    SqlCommand cmd = new SqlCommand("select * from fun_cliente_moto_poss(@id_cliente)", conn, trans);
                    cmd.Parameters.AddWithValue("@id_cliente", id_cliente);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        this.dataGridView5.Rows.Add(new[] { "" + rd.GetInt32(1), rd.GetString(3), rd.GetString(2), rd.GetString(5), rd.GetString(4) });
                    }
                    rd.Close();
                }



                // This grid is cleared here rather than at the top of the method. Its rows take 14
                // result columns, and the integer ones (0, 3, 6, 9, 10, 11) are converted with
                // ToString so every cell is text.
                veicoliInteresseDatagrid.Rows.Clear();
                if (potenziale)
                {
                    SqlCommand cmd = new SqlCommand("select * from fun_cliente_pot_veic_int(@id_cliente)", conn, trans);
                    cmd.Parameters.AddWithValue("@id_cliente", id_cliente_pot);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        this.veicoliInteresseDatagrid.Rows.Add(rd.GetInt32(0).ToString(), rd.GetString(1), rd.GetString(2), rd.GetInt32(3).ToString(), rd.GetString(4), rd.GetString(5), rd.GetInt32(6).ToString(), rd.GetString(7), rd.GetString(8), rd.GetInt32(9).ToString(), rd.GetInt32(10).ToString(), rd.GetInt32(11).ToString(), rd.GetString(12), rd.GetString(13));

                    }
                    rd.Close();
                }
                else
                {
                    SqlCommand cmd = new SqlCommand("select * from fun_cliente_veic_int(@id_cliente)", conn, trans);
                    cmd.Parameters.AddWithValue("@id_cliente", id_cliente);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        this.veicoliInteresseDatagrid.Rows.Add(rd.GetInt32(0).ToString(), rd.GetString(1), rd.GetString(2), rd.GetInt32(3).ToString(), rd.GetString(4), rd.GetString(5), rd.GetInt32(6).ToString(), rd.GetString(7), rd.GetString(8), rd.GetInt32(9).ToString(), rd.GetInt32(10).ToString(), rd.GetInt32(11).ToString(), rd.GetString(12), rd.GetString(13));

                    }
                    rd.Close();
                }


                //search for campagne
                Boolean active;
                String docInserito = "";
                // Campaigns are always looked up with id_cliente, whatever the value of
                // potenziale.
                SqlCommand commCampagne = new System.Data.SqlClient.SqlCommand("select * from getCampagneCliente(@id_cliente)", conn, trans);
                commCampagne.Parameters.AddWithValue("@id_cliente", id_cliente);
                SqlDataReader rdCampagne = commCampagne.ExecuteReader();
                while (rdCampagne.Read())
                {
                    // docInserito is reset on every row. Without this, a campaign with no document
                    // would show the document of the row before it.
                    docInserito = "";
                    // Only the exact string "0" means inactive; any other value counts as active.
                    // The grid then shows "True" or "False" from Boolean.ToString.
                    if (rdCampagne.GetString(4).Equals("0"))
                    {
                        active = false;
                    }
                    else
                    {
                        active = true;
                    }
                    // Which column holds the document depends on the channel in column 2. "SMS"
                    // uses column 6 and "EMAIL" uses column 7. Any other channel uses column 5.
                    // When the chosen column is NULL, the cell stays empty.
                    if (rdCampagne.GetString(2).Equals("SMS"))
                    {
                        if (!rdCampagne.IsDBNull(6))
                        {
                            docInserito = rdCampagne.GetString(6);
                        }

                    }
                    else if (rdCampagne.GetString(2).Equals("EMAIL"))
                    {
                        if (!rdCampagne.IsDBNull(7))
                        {
                            docInserito = rdCampagne.GetString(7);
                        }
                    }
                    else
                    {
                        if (!rdCampagne.IsDBNull(5))
                        {
                            docInserito = rdCampagne.GetString(5);
                        }
                    }
                    this.campagneDataGridView.Rows.Add(new[] { "" + rdCampagne.GetInt32(0), rdCampagne.GetString(1), rdCampagne.GetString(2), rdCampagne.GetString(3), active.ToString(), docInserito });
                }
                rdCampagne.Close();

                // The vehicle quote controls are enabled only once the customer's earlier data has
                // loaded. A failure before this point leaves them in their previous state.
                commentoLb.Enabled = true;
                commentoPreventivo_txt.Enabled = true;
                dataPreventivoLb.Enabled = true;
                dataPreventivo_txt.Enabled = true;
                aggiungiPreventivoBtn.Enabled = true;
                preventivi_listView.Enabled = true;
                eliminaPreventivoBtn.Enabled = true;
                this.preventivi_listView.Items.Clear();
                // ##docVeicoliInteresse is a SQL Server global temporary table and is used through
                // conn_GLOBALE, a second connection that is not part of trans. It is emptied first
                // so documents of the previous customer do not mix in. This method does not open
                // conn_GLOBALE, so that connection must already be open here. Rows written through
                // it are not undone by trans.Rollback.
                SqlCommand comma1 = new SqlCommand("delete from ##docVeicoliInteresse ", conn_GLOBALE);
                comma1.ExecuteNonQuery();
                // A failure while copying documents shows the exception text but does not stop the
                // load. Execution continues with popolaPreventiviAuto and the rest of the method.
                try
                {
                    SqlCommand commDocVeic = new SqlCommand("EXEC getDocVeicInteresse @id_cliente, NULL", conn, trans);
                    commDocVeic.Parameters.AddWithValue("@id_cliente", id_cliente);
                    SqlDataReader rdr27 = commDocVeic.ExecuteReader();

                    while (rdr27.Read())
                    {
                        // The reader stays open on conn while each insert runs. This works only
                        // because the inserts use conn_GLOBALE, a separate connection, so the
                        // one-reader-per-connection limit is not hit.
                        SqlCommand comm = new SqlCommand("insert into ##docVeicoliInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_veicInteresse])" +
                                                            "VALUES(@nomeFile,@data,@commento, @dimensione,@path,@id_veicInteresse)", conn_GLOBALE);

                        comm.Parameters.AddWithValue("@nomeFile", rdr27.GetString(2));
                        if (!rdr27.IsDBNull(9))
                        {
                            // The date is stored as a short-date string in the current culture. A
                            // NULL date becomes an empty string, and so does a NULL comment below.
                            comm.Parameters.AddWithValue("@data", rdr27.GetDateTime(9).ToShortDateString());
                        }
                        else
                        {
                            comm.Parameters.AddWithValue("@data", "");
                        }
                        if (!rdr27.IsDBNull(8))
                        {
                            comm.Parameters.AddWithValue("@commento", rdr27.GetString(8));
                        }
                        else
                        {
                            comm.Parameters.AddWithValue("@commento", "");
                        }
                        // The size is read as SqlInt64, turned into text and parsed back to a
                        // long. For any non-NULL value this round trip returns the same number,
                        // which is then formatted by ConvertBytesToMegabytes.
                        comm.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(long.Parse(rdr27.GetSqlInt64(5).ToString())));
                        comm.Parameters.AddWithValue("@path", rdr27.GetString(3));
                        comm.Parameters.AddWithValue("@id_veicInteresse", rdr27.GetInt32(1).ToString());
                        comm.ExecuteNonQuery();
                    }

                    rdr27.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                // This is called only after ##docVeicoliInteresse has been emptied and refilled
                // for this customer.
                popolaPreventiviAuto();


                // The motorbike interest rows have 15 columns, one more than the vehicle rows. The
                // last three are strings.
                motoInteresseDatagrid.Rows.Clear();

                if (potenziale)
                {
                    SqlCommand cmd = new SqlCommand("select * from fun_cliente_pot_moto_int(@id_cliente)", conn, trans);
                    cmd.Parameters.AddWithValue("@id_cliente", id_cliente_pot);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        this.motoInteresseDatagrid.Rows.Add(new[] { rd.GetInt32(0).ToString(), rd.GetString(1), rd.GetString(2), rd.GetInt32(3).ToString(), rd.GetString(4), rd.GetString(5), rd.GetInt32(6).ToString(), rd.GetString(7), rd.GetString(8), rd.GetInt32(9).ToString(), rd.GetInt32(10).ToString(), rd.GetInt32(11).ToString(), rd.GetString(12), rd.GetString(13), rd.GetString(14) });

                    }
                    rd.Close();
                }
                else
                {
                    SqlCommand cmd = new SqlCommand("select * from fun_cliente_moto_int(@id_cliente)", conn, trans);
                    cmd.Parameters.AddWithValue("@id_cliente", id_cliente);
                    SqlDataReader rd = cmd.ExecuteReader();
                    while (rd.Read())
                    {
                        this.motoInteresseDatagrid.Rows.Add(new[] { rd.GetInt32(0).ToString(), rd.GetString(1), rd.GetString(2), rd.GetInt32(3).ToString(), rd.GetString(4), rd.GetString(5), rd.GetInt32(6).ToString(), rd.GetString(7), rd.GetString(8), rd.GetInt32(9).ToString(), rd.GetInt32(10).ToString(), rd.GetInt32(11).ToString(), rd.GetString(12), rd.GetString(13), rd.GetString(14) });

                    }
                    rd.Close();
                }



                // The motorbike quote controls are enabled and their list emptied, in the same way
                // as the vehicle quote controls above.
                commentoMotoInteresseLb.Enabled = true;
                commentoMotoInteresse_txt.Enabled = true;
                dataMotoInteresseLb.Enabled = true;
                dataMotoInteresse_txt.Enabled = true;
                associaPreventivoMotoBtn.Enabled = true;
                preventiviMoto_listView.Enabled = true;
                eliminaPreventivoMotoBtn.Enabled = true;
                this.preventiviMoto_listView.Items.Clear();


                // This table gets the same treatment as ##docVeicoliInteresse. The global
                // temporary table on conn_GLOBALE is emptied before being refilled, outside the
                // transaction.
                SqlCommand commInt18 = new SqlCommand("delete from ##docMotoInteresse ", conn_GLOBALE);
                commInt18.ExecuteNonQuery();
                try
                {
                    // A failure in this block is only shown to the user, just like the vehicle
                    // document copy, and the load continues.
                    SqlCommand commDocMoto = new SqlCommand("EXEC getDocMotoInteresse @id_cliente, NULL", conn, trans);
                    commDocMoto.Parameters.AddWithValue("@id_cliente", id_cliente);
                    SqlDataReader rdr37 = commDocMoto.ExecuteReader();

                    while (rdr37.Read())
                    {
                        SqlCommand comm = new SqlCommand("insert into ##docMotoInteresse([nomeFile],[data],[commento], [dimensione],[path],[id_motoInteresse])" +
                                                            "VALUES(@nomeFile,@data,@commento, @dimensione,@path,@id_motoInteresse)", conn_GLOBALE);

                        comm.Parameters.AddWithValue("@nomeFile", rdr37.GetString(2));
                        if (!rdr37.IsDBNull(9))
                        {
                            comm.Parameters.AddWithValue("@data", rdr37.GetDateTime(9).ToShortDateString());
                        }
                        else
                        {
                            comm.Parameters.AddWithValue("@data", "");
                        }
                        if (!rdr37.IsDBNull(8))
                        {
                            comm.Parameters.AddWithValue("@commento", rdr37.GetString(8));
                        }
                        else
                        {
                            comm.Parameters.AddWithValue("@commento", "");
                        }
                        comm.Parameters.AddWithValue("@dimensione", ConvertBytesToMegabytes(long.Parse(rdr37.GetSqlInt64(5).ToString())));
                        comm.Parameters.AddWithValue("@path", rdr37.GetString(3));
                        // Concatenating with an empty string produces the same text as the
                        // ToString call in the vehicle version.
                        comm.Parameters.AddWithValue("@id_motoInteresse", "" + rdr37.GetInt32(1));
                        comm.ExecuteNonQuery();
                    }

                    rdr37.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                // This runs only after ##docMotoInteresse has been refilled for the current
                // customer.
                popolaPreventiviMoto();

                // The fun_cliente result is bound through a DataSet. DataMember is set to the name
                // Fill gave the first table, and the first column is hidden in the grid.
                DataSet ds = new DataSet();
                SqlCommand commCliente = new SqlCommand("select * from fun_cliente(@id_cliente)", conn, trans);
                commCliente.Parameters.AddWithValue("@id_cliente", id_cliente);
                SqlDataAdapter da = new SqlDataAdapter(commCliente);

                da.Fill(ds);
                if (ds != null)
                {
                    dataGridView3.DataSource = ds;
                    dataGridView3.DataMember = ds.Tables[0].TableName;
                    dataGridView3.Columns[0].Visible = false;
                }

                // The adapter variable is reused for a second query. All of its columns stay
                // visible in dataGridView4.
                DataSet ds2 = new DataSet();
                SqlCommand commVeicCv = new SqlCommand("select * from fun_cliente_veic_cv(@id_cliente)", conn, trans);
                commVeicCv.Parameters.AddWithValue("@id_cliente", id_cliente);
                da = new SqlDataAdapter(commVeicCv);

                da.Fill(ds2);
                if (ds2 != null)
                {
                    dataGridView4.DataSource = ds2;
                    dataGridView4.DataMember = ds2.Tables[0].TableName;
                }

                // Each document becomes one list item. The name comes from column 0, the size from
                // column 1 is formatted by ConvertBytesToMegabytes, and column 2 becomes the third
                // column.
                this.listView1.Items.Clear();
                SqlCommand commDocumenti = new SqlCommand("EXEC getDocumentiCliente @id_cliente", conn, trans);
                commDocumenti.Parameters.AddWithValue("@id_cliente", id_cliente);
                SqlDataReader rdr28 = commDocumenti.ExecuteReader();

                while (rdr28.Read())
                {
                    ListViewItem item = new ListViewItem(rdr28.GetString(0));
                    item.SubItems.Add(ConvertBytesToMegabytes(long.Parse(rdr28.GetSqlInt64(1).ToString())));
                    item.SubItems.Add(rdr28.GetString(2));
                    this.listView1.Items.AddRange(new ListViewItem[] { item });
                }

                rdr28.Close();

                // carica becomes true only when every step above has run without an exception
                // escaping. cerca_Click reads this flag to decide whether to reopen conn_GLOBALE.
                carica = true;

                wordBtn.Enabled = true;
                cartinaBtn.Enabled = true;
                eliminaClienteBtn.Enabled = true;
                // Every statement enlisted in trans is a read. The inserts into the temporary
                // tables went through conn_GLOBALE and are not covered by this commit.
                trans.Commit();
            }
            catch (Exception e)
            {
                // Any exception shows its full text, marks the customer as not loaded, and
                // disables the Word, map and delete buttons before rolling back. Controls already
                // filled before the failure keep the values they were given.
                MessageBox.Show(e.ToString());
                carica = false;
                wordBtn.Enabled = false;
                cartinaBtn.Enabled = false;
                eliminaClienteBtn.Enabled = false;
                trans.Rollback();
            }
            // The connection is closed after the try/catch, so it is closed after both a commit
            // and a rollback.
            conn.Close();
        }
        /// <summary>
        /// apriore la form delle liste
        /// </summary>
        /// <param name="str"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        protected string Lista(string str, int i)
        {
            // Liste1 is opened modally with the string, the integer and the server. The form is
            // repainted after the dialog closes, and the code left in codiceritorno is returned to
            // the caller.
            Liste1 strListe = new Liste1(str, i, server);
            strListe.ShowDialog(this);
            this.Refresh();
            return strListe.codiceritorno;
        }
        private void textEdit2_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// bottone attivato quando si clicca su cerca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cerca_Click(object sender, EventArgs e)
        {
            // Which control has the focus decides what Cerca does. The city box or the birthplace
            // box opens CercaComune with that control's name. Any other focus opens the customer
            // search instead. CercaComune is shown non-modally, so this form stays usable.
            if (citta_txt.ContainsFocus == true)
            {
                CercaComune cercaC = new CercaComune(this, server, "citta_txt");
                cercaC.Show();

            }
            else if (luogo_n_txt.ContainsFocus == true)
            {
                CercaComune cercaC = new CercaComune(this, server, "luogo_n_txt");
                cercaC.Show();
            }
            else
            {
                // When a customer is loaded, conn_GLOBALE is closed if it is open and then opened
                // again. Calling Open on an already open SqlConnection throws, which the state
                // check avoids. queryTabVeicInteresse and queryTabMotoInteresse then run on that
                // connection.
                if (carica)
                {
                    if (conn_GLOBALE.State.Equals(System.Data.ConnectionState.Open))
                    {
                        conn_GLOBALE.Close();
                    }
                    conn_GLOBALE.Open();
                    SqlCommand com_tabVeicInt = new SqlCommand(queryTabVeicInteresse, conn_GLOBALE);
                    com_tabVeicInt.ExecuteNonQuery();
                    SqlCommand com_tabMotoInt = new SqlCommand(queryTabMotoInteresse, conn_GLOBALE);
                    com_tabMotoInt.ExecuteNonQuery();
                }
                // flagNonTrovati is read right after construction. The search dialog is shown
                // modally only when it is false; otherwise nothing is shown.
                CercaClienti ricerca = new CercaClienti(this, server);

                if (ricerca.flagNonTrovati == false)
                {
                    ricerca.ShowDialog();
                }
            }
        }
    }
}
