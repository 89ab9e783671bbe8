/*
 * Copies dealer data between the database reached through ConnettiDB (called local here, as in the
 * file's own comments) and the one reached through ConnettiDBWeb (called web). motocicli and
 * veicoli rows, with their opt values and binary foto columns, go from local to web. Clients,
 * their interests, appointments, marche and modelli go from web to local. The vehicle, appointment
 * and client methods first resolve the web dealer id from the local PI value, then walk a reader
 * on one connection while each write runs on its own freshly opened connection, because a
 * SqlConnection with an open SqlDataReader cannot run other commands unless MARS is enabled.
 * clientiweb and id_conc_web carry state between calls, so sincronizza_clienti_potenziali must run
 * before sincronizza_appuntamenti, and controllo before sincronizza_agenti.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace sincronizzazione
{
    /// <summary>
    /// Keeps the state shared between the sync methods. Each sync method reads and writes its own
    /// local variables. The only values that pass from one call to another are clientiweb,
    /// id_conc_web and id_conc.
    /// </summary>
    class sincronizzazione
    {
        SqlConnection connDb;
        SqlConnection connDbWeb;
        datis dt;
        bool inizio;
        bool automatico;
        bool autoavvio;
        /// <summary>
        /// Holds the web client ids read during the last sincronizza_clienti_potenziali run. That
        /// method clears the list at its start, and sincronizza_appuntamenti iterates over it. If
        /// the appointment sync is called first, it finds an empty list and fetches no
        /// appointments. If it is called after a client sync that failed, it covers only the ids
        /// added before the failure.
        /// </summary>
        List<int> clientiweb = new List<int>();
        string conx = "";
        /// <summary>
        /// Set by controllo to the id of the web concessionario row that matches the newest local
        /// PI and rag_soc, or to 0. sincronizza_agenti passes this value to insert_agente, so if
        /// controllo has not run, agents are sent with 0. sincronizza_concessionaria declares its
        /// own local variable with the same name and does not update this field.
        /// </summary>
        public int id_conc_web;
        /// <summary>
        /// Set by controllo to the id of the newest local concessionario row. The sync methods
        /// declare their own local id_conc variables, which shadow this field and hold the web
        /// dealer id instead.
        /// </summary>
        public int id_conc;

        /// <summary>
        /// Stores the connection string and builds the datis instance from it. The methods below
        /// open their new connections through that instance's ConnettiDB and ConnettiDBWeb calls.
        /// </summary>
        public sincronizzazione(string con)
        {               
            conx = con;
            dt = new datis(conx);
        }

        private void esegui_locale(string sql, SqlConnection conn, params object[] valori)
        {
            SqlCommand cmd = new SqlCommand(sql, conn);
            for (int i = 0; i < valori.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, valori[i]);
            // Opens the connection only when it is not already open, and closes only a connection
            // it opened itself, with the close placed in finally. A caller that passes an open
            // connection gets it back open. A caller that passes a closed one gets it back closed,
            // even when ExecuteNonQuery throws.
            bool apri = conn.State != ConnectionState.Open;
            if (apri) conn.Open();
            try { cmd.ExecuteNonQuery(); }
            finally { if (apri) conn.Close(); }
        }

        /// <summary>
        /// Pushes motocicli changes from local to web in three passes. First, new rows from
        /// motocicli_da_esportare are inserted together with their opt string, one foto row and an
        /// agent link. Second, rows listed in motocicli_venduti with pubblico true are flagged
        /// venduto on the web. Third, rows from motocicli_da_esportare_mod overwrite their web
        /// counterpart, and that counterpart's opt and foto rows are deleted and rewritten. Web
        /// rows are identified by id_client, which holds the local id, plus id_sede, which holds
        /// the web dealer id. The connection arguments are replaced by fresh connections before
        /// they are used.
        /// </summary>
        public void sincronizza_motocicli(SqlConnection connDb, SqlConnection connDbWeb)
        {
            
            SqlDataReader rdr,rdrc,rdrc1, rdrc2;
            int id_motoweb = 0;
            int id_moto = 0;
            string PI = "";
            string cilindrata = "";
            string alimentazione = "";
            string colore = "";
            int cavalli = 0;
            int id_tipologia = 0;
            string cambio = "";
            int id_modello = 0;
            int km = 0;
            int prezzo = 0;
            string stato = "";
            string immatricolazione = "";
            string tempi = "";
            int marce = 0;
            byte[] foto1_byte = null;
            byte[] foto2_byte = null;
            byte[] foto3_byte = null;

            int id_conc = 0;
            string descr = "";
            string app = "";
            try
            {
                // Reads the local PI value and looks up the web dealer id, which is column 1 of
                // cerca_concessionario. If that function returns no row, id_conc stays 0, and
                // every web insert, update and lookup below is keyed with id_sede 0.
                PI = dt.getString("select PI from concessionario");

                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();

                rdrc = dt.seleziona_web("select * from cerca_concessionario('" + PI + "')", connDbWeb);
                if (rdrc.Read())
                {
                    id_conc = rdrc.GetInt32(1);
                }
                rdrc.Close();
                connDbWeb.Close();

                connDb = dt.ConnettiDB();
                connDb.Open();

                // rdr keeps connDb busy for the whole insert loop. That is why the opt read and
                // the sincronizzato update below each open their own local connection, rather than
                // reusing connDb.
                rdr = dt.seleziona("select * from motocicli_da_esportare()", connDb);

                string idutente = "";

                while (rdr.Read())
                {
                    // Columns are read by ordinal, so the result of motocicli_da_esportare must
                    // keep this order: 0 id, then cilindrata, cavalli, alimentazione, colore,
                    // cambio, id_modello, id_tipologia, km, prezzo, stato, immatricolazione,
                    // tempi, app, descr, and 15 marce. GetString and GetInt32 throw on NULL, which
                    // ends the method through the catch below.
                    id_moto = rdr.GetInt32(0);
                    cilindrata = rdr.GetString(1);
                    cavalli = rdr.GetInt32(2);
                    alimentazione = rdr.GetString(3);
                    colore = rdr.GetString(4);
                    cambio = rdr.GetString(5);
                    id_modello = rdr.GetInt32(6);
                    id_tipologia = rdr.GetInt32(7);
                    km = rdr.GetInt32(8);
                    prezzo = rdr.GetInt32(9);
                    stato = rdr.GetString(10);
                    immatricolazione = rdr.GetString(11);
                    tempi = rdr.GetString(12);
                    app = rdr.GetString(13);
                    descr = rdr.GetString(14);
                    marce = rdr.GetInt32(15);
                    
                    // The three foto arrays are reset for every row, so an image from the previous
                    // motorcycle is never sent with one whose foto column is NULL.
                    foto1_byte = null;
                    foto2_byte = null;
                    foto3_byte = null;
                    // A NULL column comes back as DBNull, whose ToString is empty, while a byte[]
                    // prints its type name. This test therefore tells absent images from present
                    // ones. The cast then requires the column to hold binary data.
                    if (rdr["foto1"].ToString() != "")
                    {
                        foto1_byte = (byte[])rdr["foto1"];
                    }
                    if (rdr["foto2"].ToString() != "")
                    {
                        foto2_byte = (byte[])rdr["foto2"];
                    }
                    if (rdr["foto3"].ToString() != "")
                    {
                        foto3_byte = (byte[])rdr["foto3"];
                    }                    
                    string telefono = rdr["email"].ToString();
                    // idutente is kept as text and is resolved to a web agent id further down by
                    // agenteweb, together with the web dealer id.
                    idutente = rdr["idutente"].ToString();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();                            
                    // The web row stores the local id in id_client and the web dealer id in
                    // id_sede. This pair is how select_motociclo_pub, the venduto update and the
                    // modify pass find the row again later.
                    string sql = "insert into motocicli (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, cambio, km_percorsi, prezzo_max, stato, id_sede,immatricolazione,tempi, id_client, app, descrizione, marce) values(@id_modello, @cilindrata, @cavalli, @alimentazione, @colore, @id_tipologia, @cambio, @km, @prezzo, @stato, @id_sede, @immatricolazione, @tempi, @id_client, @app, @descrizione, @marce)";
                    SqlCommand cmd = new SqlCommand(sql, connDbWeb);
                    cmd.Parameters.AddWithValue("@id_modello", id_modello);
                    cmd.Parameters.AddWithValue("@cilindrata", cilindrata);
                    cmd.Parameters.AddWithValue("@cavalli", cavalli);
                    cmd.Parameters.AddWithValue("@alimentazione", alimentazione);
                    cmd.Parameters.AddWithValue("@colore", colore);
                    cmd.Parameters.AddWithValue("@id_tipologia", id_tipologia);
                    cmd.Parameters.AddWithValue("@cambio", cambio);
                    cmd.Parameters.AddWithValue("@km", km);
                    cmd.Parameters.AddWithValue("@prezzo", prezzo);
                    cmd.Parameters.AddWithValue("@stato", stato);
                    cmd.Parameters.AddWithValue("@id_sede", id_conc);
                    cmd.Parameters.AddWithValue("@immatricolazione", immatricolazione);
                    cmd.Parameters.AddWithValue("@tempi", tempi);
                    cmd.Parameters.AddWithValue("@id_client", id_moto);
                    cmd.Parameters.AddWithValue("@app", app);
                    cmd.Parameters.AddWithValue("@descrizione", descr);
                    cmd.Parameters.AddWithValue("@marce", marce);
                    cmd.ExecuteNonQuery();

                    connDbWeb.Close();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();
                    // Reads back the web id of the row just inserted, using the local id and the
                    // dealer id. That web id keys the optionals_moto, foto_moto and agent rows
                    // written below.
                    id_motoweb = dt.select_motociclo_pub(id_moto, id_conc, connDbWeb);
                    connDbWeb.Close();


                    ///////////////////////////OPT/////////////////
                    SqlConnection connOpt = dt.ConnettiDB();
                    // A separate local connection is needed here because rdr still holds connDb
                    // open for the outer loop.
                    connOpt.Open();

                    cmd = new SqlCommand("select opt from optionals_moto where id_moto=" + id_moto, connOpt);
                    rdrc = cmd.ExecuteReader();

                    // All opt values for this local id are folded into one comma-separated string;
                    // for example, rows A and B become "A, B". If there are no rows, opt stays an
                    // empty string, and one web row is still inserted with it.
                    string optw = "";
                    string opt = "";
                    while (rdrc.Read())
                    {
                        if (opt == "")
                            opt = rdrc.GetString(0);
                        else
                            opt = opt + ", " + rdrc.GetString(0);
                    }
                    rdrc.Close();
                    connOpt.Close();
                    
                        connDbWeb = dt.ConnettiDBWeb();
                        connDbWeb.Open();

                        optw = "insert into optionals_moto(opt, id_moto) values (@p0, @p1)";

                        // Passes the already open connDbWeb, so esegui_locale leaves it open, and
                        // the Close on the next line is what releases it.
                        esegui_locale(optw, connDbWeb, opt, id_motoweb);
                        connDbWeb.Close();
                    
                    ///////////////////////////////////////////
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // Inserts one foto_moto row per motorcycle, holding up to three images. Each
                    // absent image is sent as DBNull.Value, because a parameter whose Value is
                    // plain null is not sent as SQL NULL.
                    SqlCommand cmd1 = new SqlCommand("insert into foto_moto (id_moto, foto1, foto2, foto3) values (@id_moto, @foto1, @foto2, @foto3)", connDbWeb);
                    cmd1.Parameters.Add("@id_moto", id_motoweb);
                    cmd1.Parameters.Add("@foto1", SqlDbType.VarBinary).Value = (object)foto1_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto2", SqlDbType.VarBinary).Value = (object)foto2_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto3", SqlDbType.VarBinary).Value = (object)foto3_byte ?? DBNull.Value;

                    
                        cmd1.ExecuteNonQuery();
                    
                    connDbWeb.Close();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // Maps the local idutente to the web agent id for this dealer.
                    // insert_motocicli_agente then links that agent to the new web row. The agent
                    // id is placed in quotes in the command text, and the web row id is not
                    // quoted.
                    int id_utenteweb = dt.agenteweb(idutente, id_conc, connDbWeb);

                    connDbWeb.Close();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();
                    dt.eseguiproceduraremoto("exec insert_motocicli_agente '" + id_utenteweb + "'," + id_motoweb, connDbWeb);
                    connDbWeb.Close();


                    //Modifica sincronizzato a true in db locale
                    SqlConnection connSinc = dt.ConnettiDB();
                    connSinc.Open();
                    // Marks the local row through settasincronizzato_moto only after every web
                    // write for it has succeeded. If any earlier step throws, control jumps to the
                    // catch and this row is left unmarked.
                    cmd = new SqlCommand("exec settasincronizzato_moto " + id_moto, connSinc);
                    cmd.ExecuteNonQuery();
                    connSinc.Close();

                    
                }
                // Closing rdr and connDb ends the insert pass. The venduto and modify passes each
                // open fresh connections of their own.
                rdr.Close();
                connDb.Close();

                //aggiorno venduti
                connDb = dt.ConnettiDB();
                connDb.Open();
                // Every run sends all rows with pubblico true again, not only new ones. Setting
                // venduto to '1' on a web row that already has it leaves that row's value
                // unchanged.
                rdr = dt.seleziona("select id_moto_old from motocicli_venduti where pubblico='true'", connDb);
                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();
                while (rdr.Read())
                {
                    // The filter uses both id_client and id_sede, so a sold local id flags only
                    // the row belonging to this dealer. Both numbers are concatenated into the SQL
                    // text.
                    dt.eseguiproceduraremoto("update motocicli set venduto='1' where id_client=" + rdr.GetInt32(0) + " and id_sede=" + id_conc, connDbWeb);
                }
                connDbWeb.Close();
                rdr.Close();
                connDb.Close();

                //////////////////////////////modifica/////////////////////////////////



                connDb = dt.ConnettiDB();
                connDb.Open();

                // The modified-row function is read with the same ordinals as the insert pass, so
                // its column order must match motocicli_da_esportare.
                rdrc1 = dt.seleziona("select * from motocicli_da_esportare_mod()", connDb);

                while (rdrc1.Read())
                {
                    id_moto = rdrc1.GetInt32(0);
                    cilindrata = rdrc1.GetString(1);
                    cavalli = rdrc1.GetInt32(2);
                    alimentazione = rdrc1.GetString(3);
                    colore = rdrc1.GetString(4);
                    cambio = rdrc1.GetString(5);
                    id_modello = rdrc1.GetInt32(6);
                    id_tipologia = rdrc1.GetInt32(7);
                    km = rdrc1.GetInt32(8);
                    prezzo = rdrc1.GetInt32(9);
                    stato = rdrc1.GetString(10);
                    immatricolazione = rdrc1.GetString(11);
                    tempi = rdrc1.GetString(12);
                    app = rdrc1.GetString(13);
                    descr = rdrc1.GetString(14);
                    marce = rdrc1.GetInt32(15);

                    // Resets all three images in one statement, so a missing foto never carries
                    // over from the previous modified row.
                    foto1_byte = foto2_byte = foto3_byte = null;
                    if (rdrc1["foto1"].ToString() != "")
                    {
                        foto1_byte = (byte[])rdrc1["foto1"];
                    }
                    if (rdrc1["foto2"].ToString() != "")
                    {
                        foto2_byte = (byte[])rdrc1["foto2"];
                    }
                    if (rdrc1["foto3"].ToString() != "")
                    {
                        foto3_byte = (byte[])rdrc1["foto3"];
                    }

                    string telefono = rdrc1["email"].ToString();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // @id_sede appears both in SET and in WHERE with the same value, so an update
                    // never moves a row to another dealer. An update that matches no web row
                    // raises no error, and the opt and foto steps after it still run.
                    string sql = "update motocicli set id_modello=@id_modello, cilindrata=@cilindrata, cavalli=@cavalli,alimentazione=@alimentazione, colore=@colore, id_tipologia=@id_tipologia, cambio=@cambio, km_percorsi=@km,prezzo_max=@prezzo, stato=@stato, id_sede=@id_sede,immatricolazione=@immatricolazione,tempi=@tempi, app=@app, descrizione=@descrizione, marce=@marce where id_client=@id_client and id_sede=@id_sede";
                    SqlCommand cmd = new SqlCommand(sql, connDbWeb);                    
                    cmd.Parameters.AddWithValue("@id_modello", id_modello);
                    cmd.Parameters.AddWithValue("@cilindrata", cilindrata);
                    cmd.Parameters.AddWithValue("@cavalli", cavalli);
                    cmd.Parameters.AddWithValue("@alimentazione", alimentazione);
                    cmd.Parameters.AddWithValue("@colore", colore);
                    cmd.Parameters.AddWithValue("@id_tipologia", id_tipologia);
                    cmd.Parameters.AddWithValue("@cambio", cambio);
                    cmd.Parameters.AddWithValue("@km", km);
                    cmd.Parameters.AddWithValue("@prezzo", prezzo);
                    cmd.Parameters.AddWithValue("@stato", stato);
                    cmd.Parameters.AddWithValue("@id_sede", id_conc);
                    cmd.Parameters.AddWithValue("@immatricolazione", immatricolazione);
                    cmd.Parameters.AddWithValue("@tempi", tempi);
                    cmd.Parameters.AddWithValue("@app", app);
                    cmd.Parameters.AddWithValue("@descrizione", descr);
                    cmd.Parameters.AddWithValue("@marce", marce);
                    cmd.Parameters.AddWithValue("@id_client", id_moto);
                    cmd.ExecuteNonQuery();
                    
                    connDbWeb.Close();

                        ///////////////////////////pub//////////////////
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();
                    // The web id is looked up again because the update statement does not return
                    // it. The opt and foto rows are keyed by this id.
                    id_motoweb = dt.select_motociclo_pub(id_moto, id_conc, connDbWeb);
                    connDbWeb.Close();

                        ///////////////////////////OPT/////////////////
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                        // Deletes the old opt rows before the rebuilt string is inserted, so this
                        // motorcycle ends the step with the single row inserted below.
                        dt.eseguiproceduraremoto("delete optionals_moto where id_moto=" + id_motoweb, connDbWeb);

                    connDbWeb.Close();

                    SqlConnection connOpt = dt.ConnettiDB();
                    connOpt.Open();

                    cmd = new SqlCommand("select opt from optionals_moto where id_moto=" + id_moto, connOpt);
                    rdrc2 = cmd.ExecuteReader();

                    string optw = "";
                    string opt = "";

                    while (rdrc2.Read())
                    {
                        if (opt == "")
                            opt = rdrc2.GetString(0);
                        else
                            opt = opt + ", " + rdrc2.GetString(0);
                    }
                    rdrc2.Close();
                    connOpt.Close();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    optw = "insert into optionals_moto(opt, id_moto) values (@p0, @p1)";

                    esegui_locale(optw, connDbWeb, opt, id_motoweb);
                    connDbWeb.Close();

                        ////////////////////////////////////////////
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();
                    //Elimino le foto precedenti
                    dt.eseguiproceduraremoto("delete foto_moto where id_moto=" + id_motoweb, connDbWeb);
                    connDbWeb.Close();

                    // cmd1 is bound to connDbWeb after that connection was closed. The same object
                    // is opened again just before the execute, which SqlConnection allows.
                    SqlCommand cmd1 = new SqlCommand("insert into foto_moto (id_moto, foto1, foto2, foto3) values (@id_moto, @foto1, @foto2, @foto3)", connDbWeb);
                    cmd1.Parameters.Add("@id_moto", id_motoweb);
                    cmd1.Parameters.Add("@foto1", SqlDbType.VarBinary).Value = (object)foto1_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto2", SqlDbType.VarBinary).Value = (object)foto2_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto3", SqlDbType.VarBinary).Value = (object)foto3_byte ?? DBNull.Value;
                    
                    connDbWeb.Open();
                    cmd1.ExecuteNonQuery();
                    connDbWeb.Close();


                    //Modifica sincronizzato a true in db locale
                    connOpt.Open();
                    cmd = new SqlCommand("exec settasincronizzato_moto " + id_moto, connOpt);
                    cmd.ExecuteNonQuery();
                    connOpt.Close();
                }
                rdrc1.Close();
                connDb.Close();

            }
            catch (Exception ex)
            {
                // Shows the full exception text and ends all three passes at that point. Rows
                // marked before the failure stay marked.
                MessageBox.Show(ex.ToString());

            }

        }

        /// <summary>
        /// Applies the same three passes as sincronizza_motocicli to veicoli. This version has six
        /// foto columns, n_porte and portescorrevoli in place of cambio, tempi and marce, and
        /// optionals and foto tables keyed by id_veicolo. New rows are marked locally with a direct
        /// update of sincronizzato and modificato, while modified rows are marked through
        /// settasincronizzato.
        /// </summary>
        public void sincronizza_veicoli(SqlConnection connDb, SqlConnection connDbWeb)
        {
            SqlDataReader rdr,rdrc,rdrc1, rdrc2;
            int id_veicoloweb = 0;
            int id_veicolo = 0;
            string PI = "";
            string cilindrata = "";
            string alimentazione = "";
            string colore = "";
            int cavalli = 0;
            int id_tipologia = 0;
            int n_porte = 0;
            int id_modello = 0;
            int km = 0;
            int prezzo = 0;
            string stato = "";
            string immatricolazione = "";
            int portescorrevoli = 0;
            string descr = "";
            string app = "";
            byte[] foto1_byte = null;
            byte[] foto2_byte = null;
            byte[] foto3_byte = null;
            byte[] foto4_byte = null;
            byte[] foto5_byte = null;
            byte[] foto6_byte = null;            

            int id_conc = 0;


            try
            {
                // Resolves the web dealer id exactly as the motorcycle pass does. With no match,
                // id_conc stays 0 and becomes the id_sede of every web write below.
                PI = dt.getString("select PI from concessionario");

                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();

                rdrc = dt.seleziona_web("select * from cerca_concessionario('" + PI + "')", connDbWeb);
                if (rdrc.Read())
                {
                    id_conc = rdrc.GetInt32(1);
                }
                rdrc.Close();
                connDbWeb.Close();

                connDb = dt.ConnettiDB();
                connDb.Open();

                // Here the export reader is opened with a plain SqlCommand on connDb. cmd is later
                // reassigned inside the loop, which does not affect the reader that is already
                // open.
                SqlCommand cmd = new SqlCommand("select * from veicoli_da_esportare()", connDb);
                rdrc = cmd.ExecuteReader();

                string idutente = "";

                while (rdrc.Read())
                {

                    id_veicolo = rdrc.GetInt32(0);
                    cilindrata = rdrc.GetString(1);
                    cavalli = rdrc.GetInt32(2);
                    alimentazione = rdrc.GetString(3);
                    colore = rdrc.GetString(4);
                    n_porte = rdrc.GetInt32(5);
                    id_modello = rdrc.GetInt32(6);
                    id_tipologia = rdrc.GetInt32(7);
                    km = rdrc.GetInt32(8);
                    prezzo = rdrc.GetInt32(9);
                    stato = rdrc.GetString(10);
                    immatricolazione = rdrc.GetString(11);
                    // The bit column is sent as an integer, with true becoming 1 and false
                    // becoming 0.
                    portescorrevoli = (Convert.ToInt32(rdrc.GetBoolean(12)));
                    app = rdrc.GetString(13);
                    descr = rdrc.GetString(14);

                    // Clears all six image buffers so that a NULL foto column in this row never
                    // reuses the previous vehicle's bytes.
                    foto1_byte = foto2_byte = foto3_byte = foto4_byte = foto5_byte = foto6_byte = null;
                    if (rdrc["foto1"].ToString() != "")
                    {
                        foto1_byte = (byte[])rdrc["foto1"];
                    }
                    if (rdrc["foto2"].ToString() != "")
                    {
                        foto2_byte = (byte[])rdrc["foto2"];
                    }
                    if (rdrc["foto3"].ToString() != "")
                    {
                        foto3_byte = (byte[])rdrc["foto3"];
                    }
                    if (rdrc["foto4"].ToString() != "")
                    {
                        foto4_byte = (byte[])rdrc["foto4"];
                    }
                    if (rdrc["foto5"].ToString() != "")
                    {
                        foto5_byte = (byte[])rdrc["foto5"];
                    }
                    if (rdrc["foto6"].ToString() != "")
                    {
                        foto6_byte = (byte[])rdrc["foto6"];
                    }

                    // The empty-ToString test treats NULL as absent. Each present foto must be
                    // binary for the byte[] cast to succeed.
                    string telefono = rdrc["email"].ToString();
                    idutente = rdrc["idutente"].ToString();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();


                    // Keys the web row by id_client, the local vehicle id, and id_sede, the web
                    // dealer id. select_veicolo_pub and the later passes rely on this pair.
                    string sql = "insert into veicoli (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, n_porte, km_percorsi, prezzo_max, stato, id_sede,immatricolazione,portescorrevoli, id_client, app, descrizione) values(@id_modello, @cilindrata, @cavalli, @alimentazione, @colore, @id_tipologia, @n_porte, @km, @prezzo, @stato, @id_sede, @immatricolazione, @portescorrevoli, @id_client, @app, @descrizione)";
                    SqlCommand cmd2 = new SqlCommand(sql, connDbWeb);
                    cmd2.Parameters.AddWithValue("@id_modello", id_modello);
                    cmd2.Parameters.AddWithValue("@cilindrata", cilindrata);
                    cmd2.Parameters.AddWithValue("@cavalli", cavalli);
                    cmd2.Parameters.AddWithValue("@alimentazione", alimentazione);
                    cmd2.Parameters.AddWithValue("@colore", colore);
                    cmd2.Parameters.AddWithValue("@id_tipologia", id_tipologia);
                    cmd2.Parameters.AddWithValue("@n_porte", n_porte);
                    cmd2.Parameters.AddWithValue("@km", km);
                    cmd2.Parameters.AddWithValue("@prezzo", prezzo);
                    cmd2.Parameters.AddWithValue("@stato", stato);
                    cmd2.Parameters.AddWithValue("@id_sede", id_conc);
                    cmd2.Parameters.AddWithValue("@immatricolazione", immatricolazione);
                    cmd2.Parameters.AddWithValue("@portescorrevoli", portescorrevoli);
                    cmd2.Parameters.AddWithValue("@id_client", id_veicolo);
                    cmd2.Parameters.AddWithValue("@app", app);
                    cmd2.Parameters.AddWithValue("@descrizione", descr);
                    cmd2.ExecuteNonQuery();

                    connDbWeb.Close();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();
                    // Returns the web id of the row just inserted. That id keys the optionals,
                    // foto and agent rows below.
                    id_veicoloweb = dt.select_veicolo_pub(id_veicolo, id_conc, connDbWeb);
                    connDbWeb.Close();


                    ///////////////////////////OPT/////////////////
                    SqlConnection connOpt = dt.ConnettiDB();
                    connOpt.Open();

                    // A separate local connection is used because rdrc still holds connDb. The
                    // values are joined with ", " just as in the motorcycle pass.
                    cmd = new SqlCommand("select opt from optionals where id_veicolo=" + id_veicolo, connOpt);
                    rdrc2 = cmd.ExecuteReader();

                    string optw = "";
                    string opt = "";
                    while (rdrc2.Read())
                    {
                        if (opt == "")
                            opt = rdrc2.GetString(0);
                        else
                            opt = opt + ", " + rdrc2.GetString(0);
                    }
                    rdrc2.Close();
                    connOpt.Close();

                    optw = "insert into optionals(opt, id_veicolo) values (@p0, @p1)";

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // connDbWeb is already open, so esegui_locale does not close it, and the next
                    // line releases it.
                    esegui_locale(optw, connDbWeb, opt, id_veicoloweb);
                    connDbWeb.Close();

                    ///////////////////////////////////////////

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // One foto row per vehicle with six binary parameters, where any missing image
                    // is sent as DBNull.Value.
                    SqlCommand cmd1 = new SqlCommand("insert into foto (id_veicolo, foto1, foto2, foto3, foto4, foto5, foto6) values (@id_veicolo, @foto1, @foto2, @foto3, @foto4, @foto5, @foto6)", connDbWeb);
                    cmd1.Parameters.Add("@id_veicolo", id_veicoloweb);
                    cmd1.Parameters.Add("@foto1", SqlDbType.VarBinary).Value = (object)foto1_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto2", SqlDbType.VarBinary).Value = (object)foto2_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto3", SqlDbType.VarBinary).Value = (object)foto3_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto4", SqlDbType.VarBinary).Value = (object)foto4_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto5", SqlDbType.VarBinary).Value = (object)foto5_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto6", SqlDbType.VarBinary).Value = (object)foto6_byte ?? DBNull.Value;
                    
                    cmd1.ExecuteNonQuery();
                    
                    connDbWeb.Close();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // Looks up the web agent id for the local idutente and this dealer.
                    // insert_veicoli_agente then ties that agent to the new web vehicle.
                    int id_utenteweb = dt.agenteweb(idutente, id_conc, connDbWeb);

                    connDbWeb.Close();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();
                    dt.eseguiproceduraremoto("exec insert_veicoli_agente '" + id_utenteweb + "'," + id_veicoloweb, connDbWeb);

                    connDbWeb.Close();


                    //Modifica sincronizzato a true in db locale
                    SqlConnection connSinc = dt.ConnettiDB();
                    connSinc.Open();
                    // The insert pass marks the local row with a direct update that sets
                    // sincronizzato to '1' and modificato to '0', instead of calling a procedure.
                    // It runs only after all web writes for the row succeeded.
                    cmd2 = new SqlCommand("update veicoli set sincronizzato='1', modificato='0' where id = " + id_veicolo, connSinc);
                    cmd2.ExecuteNonQuery();
                    connSinc.Close();
                }

                rdrc.Close();
                connDb.Close();

                //aggiorno venduti
                connDb = dt.ConnettiDB();
                connDb.Open();
                // Sends every sold vehicle with pubblico true on each run, matched by id_client
                // and id_sede. Setting venduto to '1' again leaves already flagged rows with the
                // same value.
                rdr = dt.seleziona("select id_veicolo_old from veicoli_venduti where pubblico='true'", connDb);
                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();
                while (rdr.Read())
                {
                    dt.eseguiproceduraremoto("update veicoli set venduto='1' where id_client=" + rdr.GetInt32(0) + " and id_sede=" + id_conc, connDbWeb);
                }
                connDbWeb.Close();
                rdr.Close();
                connDb.Close();

                //////////////////////////////modifica/////////////////////////////////

                
                connDb = dt.ConnettiDB();                
                connDb.Open();

                // Modified vehicles use the same column order as veicoli_da_esportare, including
                // the bit column at ordinal 12.
                rdrc1 = dt.seleziona("select * from veicoli_da_esportare_mod()", connDb);
                

                while (rdrc1.Read())
                {
                    id_veicolo = rdrc1.GetInt32(0);
                    cilindrata = rdrc1.GetString(1);
                    cavalli = rdrc1.GetInt32(2);
                    alimentazione = rdrc1.GetString(3);
                    colore = rdrc1.GetString(4);
                    n_porte = rdrc1.GetInt32(5);
                    id_modello = rdrc1.GetInt32(6);
                    id_tipologia = rdrc1.GetInt32(7);
                    km = rdrc1.GetInt32(8);
                    prezzo = rdrc1.GetInt32(9);
                    stato = rdrc1.GetString(10);
                    // Only this modify pass turns line feeds in stato into spaces, so "a\nb"
                    // becomes "a b". Carriage returns are left as they are, and the insert pass
                    // sends stato unchanged.
                    stato = stato.Replace("\n", " ");
                    immatricolazione = rdrc1.GetString(11);
                    portescorrevoli = (Convert.ToInt32(rdrc1.GetBoolean(12)));
                    app = rdrc1.GetString(13);
                    descr = rdrc1.GetString(14);
                    foto1_byte = foto2_byte = foto3_byte = foto4_byte = foto5_byte = foto6_byte = null;
                    if (rdrc1["foto1"].ToString() != "")
                    {
                        foto1_byte = (byte[])rdrc1["foto1"];
                    }
                    if (rdrc1["foto2"].ToString() != "")
                    {
                        foto2_byte = (byte[])rdrc1["foto2"];
                    }
                    if (rdrc1["foto3"].ToString() != "")
                    {
                        foto3_byte = (byte[])rdrc1["foto3"];
                    }
                    if (rdrc1["foto4"].ToString() != "")
                    {
                        foto4_byte = (byte[])rdrc1["foto4"];
                    }
                    if (rdrc1["foto5"].ToString() != "")
                    {
                        foto5_byte = (byte[])rdrc1["foto5"];
                    }
                    if (rdrc1["foto6"].ToString() != "")
                    {
                        foto6_byte = (byte[])rdrc1["foto6"];
                    }

                    string telefono = rdrc1["email"].ToString();

                    // Updates the web row found by id_client and id_sede, with id_sede set to its
                    // own value. If no row matches, nothing is changed and no error is raised.
                    string sql = "update veicoli set id_modello=@id_modello, cilindrata=@cilindrata, cavalli=@cavalli,alimentazione=@alimentazione, colore=@colore, id_tipologia=@id_tipologia, n_porte=@n_porte, km_percorsi=@km,prezzo_max=@prezzo, stato=@stato, id_sede=@id_sede,immatricolazione=@immatricolazione,portescorrevoli=@portescorrevoli, app=@app,  descrizione=@descrizione where id_client=@id_client and id_sede=@id_sede";

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    cmd = new SqlCommand(sql, connDbWeb);
                    cmd.Parameters.AddWithValue("@id_modello", id_modello);
                    cmd.Parameters.AddWithValue("@cilindrata", cilindrata);
                    cmd.Parameters.AddWithValue("@cavalli", cavalli);
                    cmd.Parameters.AddWithValue("@alimentazione", alimentazione);
                    cmd.Parameters.AddWithValue("@colore", colore);
                    cmd.Parameters.AddWithValue("@id_tipologia", id_tipologia);
                    cmd.Parameters.AddWithValue("@n_porte", n_porte);
                    cmd.Parameters.AddWithValue("@km", km);
                    cmd.Parameters.AddWithValue("@prezzo", prezzo);
                    cmd.Parameters.AddWithValue("@stato", stato);
                    cmd.Parameters.AddWithValue("@id_sede", id_conc);
                    cmd.Parameters.AddWithValue("@immatricolazione", immatricolazione);
                    cmd.Parameters.AddWithValue("@portescorrevoli", portescorrevoli);
                    cmd.Parameters.AddWithValue("@app", app);
                    cmd.Parameters.AddWithValue("@descrizione", descr);
                    cmd.Parameters.AddWithValue("@id_client", id_veicolo);

                    cmd.ExecuteNonQuery();

                    connDbWeb.Close();

                    ///////////////////////////pub//////////////////
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();
                    // Fetches the web id again, since the update does not return it. The delete
                    // and insert steps below use it.
                    id_veicoloweb = dt.select_veicolo_pub(id_veicolo, id_conc, connDbWeb);
                    connDbWeb.Close();

                    ///////////////////////////OPT/////////////////
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // Removes the web optionals of this vehicle before one rebuilt comma-joined
                    // row is inserted for it.
                    dt.eseguiproceduraremoto("delete optionals where id_veicolo=" + id_veicoloweb, connDbWeb);

                    connDbWeb.Close();

                    SqlConnection connOpt = dt.ConnettiDB();
                    connOpt.Open();

                    // Rereads the local opt values on their own connection, because rdrc1 still
                    // holds connDb.
                    cmd = new SqlCommand("select opt from optionals where id_veicolo=" + id_veicolo, connOpt);
                    rdrc2 = cmd.ExecuteReader();

                    string optw = "";
                    string opt = "";

                    while (rdrc2.Read())
                    {
                        if (opt == "")
                            opt = rdrc2.GetString(0);
                        else
                            opt = opt + ", " + rdrc2.GetString(0);
                    }
                    rdrc2.Close();
                    connOpt.Close();

                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    optw = "insert into optionals(opt, id_veicolo) values (@p0, @p1)";

                    esegui_locale(optw, connDbWeb, opt, id_veicoloweb);
                    connDbWeb.Close();
                    ////////////////////////////////////////////
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();
                    //Elimino le foto precedenti
                    dt.eseguiproceduraremoto("delete foto where id_veicolo=" + id_veicoloweb, connDbWeb);
                    connDbWeb.Close();

                    SqlCommand cmd1 = new SqlCommand("insert into foto (id_veicolo, foto1, foto2, foto3, foto4, foto5, foto6) values (@id_veicolo, @foto1, @foto2, @foto3, @foto4, @foto5, @foto6)", connDbWeb);
                    cmd1.Parameters.Add("@id_veicolo", id_veicoloweb);
                    cmd1.Parameters.Add("@foto1", SqlDbType.VarBinary).Value = (object)foto1_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto2", SqlDbType.VarBinary).Value = (object)foto2_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto3", SqlDbType.VarBinary).Value = (object)foto3_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto4", SqlDbType.VarBinary).Value = (object)foto4_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto5", SqlDbType.VarBinary).Value = (object)foto5_byte ?? DBNull.Value;
                    cmd1.Parameters.Add("@foto6", SqlDbType.VarBinary).Value = (object)foto6_byte ?? DBNull.Value;
                    // connDbWeb was closed after the delete and is opened again for cmd1, which
                    // was bound to it while it was closed.
                    connDbWeb.Open();
                    cmd1.ExecuteNonQuery();
                    connDbWeb.Close();


                    //Modifica sincronizzato a true in db locale
                    connOpt.Open();
                    // Marks the modified vehicle locally through settasincronizzato on the
                    // reopened connOpt, after every web write for it has succeeded.
                    cmd = new SqlCommand("exec settasincronizzato " + id_veicolo, connOpt);
                    cmd.ExecuteNonQuery();
                    connOpt.Close();
                }
                rdrc1.Close();
                connDb.Close();

            }
            catch (Exception ex)
            {
                // Shows the exception and then closes connDb, which also ends any reader still
                // open on it. Rows marked before the failure stay marked.
                MessageBox.Show(ex.ToString());
                connDb.Close();
            }
        }

        /// <summary>
        /// Publishes the local dealer to the web. The newest concessionario row goes to
        /// inserisci_concessionario, and its newest sedi_concessionario row goes to
        /// inserisci_sedi_concessionario under the web dealer id. Every utenti row goes to
        /// insert_agente, and a fixed module set goes to insert_moduli. Only SqlException is
        /// caught, so other errors reach the caller, such as GetString meeting a NULL and throwing
        /// SqlNullValueException.
        /// </summary>
        public void sincronizza_concessionaria(SqlConnection connDb, SqlConnection connDbWeb)
        {
            SqlDataReader rdrc, rdr;
            string PI = "";
            string rag_soc = "";
            string tel_conc = "";
            string responsabile = "";
            string via = "";
            string civico = "";
            string  citta = "";
            string cap = "";
            string  fax = "";
            string provincia = "";
            string email = "";
            string password = "";
            string ip = "";
            string piva = "";

            int id_conc = 0;
            // This is a local variable that shadows the field of the same name. sincronizza_agenti
            // reads the field, and this method never writes it.
            int id_conc_web = 0;

            string via_sede = "";
            string civico_sede = "";
            string citta_sede = "";
            string cap_sede = "";
            string nome_sede = "";
            string provincia_sede ="";
            string tel_sede = "";
            string email_sede = "";
            string fax_sede = "";
            string ip_sede="";

            try
            {

                connDb = dt.ConnettiDB();
                connDb.Open();

                // top(1) ordered by id desc selects the row with the highest id. If the table is
                // empty, every field keeps its initial value and id_conc stays 0. Ordinal 14 is
                // not read.
                rdrc = dt.seleziona("select top(1) * from concessionario order by id desc", connDb);
                if (rdrc.Read())
                {
                    id_conc = rdrc.GetInt32(0);
                    rag_soc = rdrc.GetString(1);
                    piva = rdrc.GetString(2);
                    PI = rdrc.GetString(3);
                    tel_conc = rdrc.GetString(4);
                    via = rdrc.GetString(5);
                    civico = rdrc.GetString(6);
                    citta = rdrc.GetString(7);
                    cap = rdrc.GetString(8);
                    fax = rdrc.GetString(9);
                    provincia = rdrc.GetString(10);
                    email = rdrc.GetString(11);
                    responsabile = rdrc.GetString(12);
                    password = rdrc.GetString(13);
                    ip = rdrc.GetString(15);
                }
                rdrc.Close();
                connDb.Close();

                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();

                // The fourteen values are bound to @p0 through @p13 in argument order, which
                // differs from the order they were read. tel_conc goes first, PI third, and
                // rag_soc and piva last.
                esegui_locale("exec inserisci_concessionario @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13", connDbWeb, tel_conc, via, PI, civico, citta, cap, fax, provincia, email, responsabile, password, ip, rag_soc, piva);

                connDbWeb.Close();

                connDb = dt.ConnettiDB();
                connDb.Open();

                // Takes the highest-id sede belonging to the local dealer id read above. If there
                // is no sede row, all sede fields keep their initial values.
                rdrc = dt.seleziona("select top(1) * from sedi_concessionario where id_conc=" + id_conc + "order by id desc", connDb);
                if (rdrc.Read())
                {
                    via_sede=rdrc.GetString(2);
                    civico_sede = rdrc.GetString(3);
                    cap_sede = rdrc.GetString(4);
                    nome_sede = rdrc.GetString(5);
                    ip_sede=rdrc.GetString(6);
                    citta_sede = rdrc.GetString(7);
                    provincia_sede = rdrc.GetString(8);
                    tel_sede = rdrc.GetString(9);
                    fax_sede = rdrc.GetString(10);
                    email_sede = rdrc.GetString(11);
                }
                rdrc.Close();
                connDb.Close();

                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();
                // The web dealer id is found by comparing PI with tel_conc, the value read from
                // ordinal 4 and passed first to inserisci_concessionario. If nothing matches,
                // id_conc_web stays 0, and the sede, agents and modules below are all sent with 0.
                rdr = dt.seleziona_web("select id from concessionario where PI='" + tel_conc + "'", connDbWeb);
                if (rdr.Read())
                {
                    id_conc_web = rdr.GetInt32(0);
                }
                rdr.Close();
                connDbWeb.Close();

                // The eleven sede values go to @p0 through @p10, with the web dealer id first and
                // ip_sede, read from ordinal 6, last.
                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();
                

                //inserisco sede
                esegui_locale("exec inserisci_sedi_concessionario @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10", connDbWeb, id_conc_web, via_sede, civico_sede, cap_sede, nome_sede, citta_sede, provincia_sede, tel_sede, fax_sede, email_sede, ip_sede);

                connDbWeb.Close();


                //Sincronizza agenti
                string username = "";
                string pwd = "";
                string nome = "";
                string cognome = "";
                string id_utenteweb="";

                // Every local utenti row is sent. Ordinals 0, 1, 2, 4 and 5 are read and ordinal 3
                // is skipped, and the local user id is passed as the last argument of
                // insert_agente.
                connDb = dt.ConnettiDB();
                connDb.Open();

            //inserisce agenti
                rdrc = dt.seleziona("select * from utenti", connDb);
                while (rdrc.Read())
                {
                    int id_utente = rdrc.GetInt32(0);
                    id_utenteweb = id_utente.ToString();
                    username = rdrc.GetString(1);
                    pwd = rdrc.GetString(2);
                    nome = rdrc.GetString(4);
                    cognome = rdrc.GetString(5);
                    
                    //Procedura Insert agente
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // A new web connection is opened for each user. esegui_locale leaves it open
                    // because it arrived open, and the next line closes it.
                    esegui_locale("exec insert_agente @p0, @p1, @p2, @p3, @p4, @p5", connDbWeb, username, pwd, nome, cognome, id_conc_web, id_utente);

                    connDbWeb.Close();
                }
                rdrc.Close();
                connDb.Close();

                // The module flags and contract values are fixed in code, not read from any table.
                // With a web dealer id of 42, the command text becomes "exec insert_moduli
                // 1,1,0,0,0, 0,1, 42,0".
                int tipo_contratto = 1;
                int scadenza_contratto = 0;

                int mod_auto_do = 1;
                int mod_auto_post = 1;
                int mod_moto = 0;
                int mod_chat = 0;
                int mod_appuntamenti = 0;
                int mod_automatismi = 0;

                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();

                dt.eseguiproceduraremoto("exec insert_moduli " + mod_auto_do + "," + mod_auto_post + "," + mod_moto + "," + mod_chat + "," + mod_appuntamenti + ", " + mod_automatismi + "," + tipo_contratto + ", " + id_conc_web + "," + scadenza_contratto, connDbWeb);

                connDbWeb.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Sends every local utenti row to insert_agente again, with the same column mapping as
        /// sincronizza_concessionaria. The web dealer id comes from the id_conc_web field, which
        /// controllo sets, so calling this method before controllo sends every agent with 0. Any
        /// exception is shown and stops the loop at the failing user.
        /// </summary>
        public void sincronizza_agenti(SqlConnection connDb, SqlConnection connDbWeb)
        {
            SqlDataReader rdrc;
            try
            {
            //Sincronizza agenti
            string username = "";
            string pwd = "";
            string nome = "";
            string cognome = "";
            string id_utenteweb = "";

            connDb = dt.ConnettiDB();
            connDb.Open();

            //inserisce agenti
            rdrc = dt.seleziona("select * from utenti", connDb);
            while (rdrc.Read())
            {
                // The local user id is passed to insert_agente as the last argument, after the web
                // dealer id.
                int id_utente = rdrc.GetInt32(0);
                id_utenteweb = id_utente.ToString();
                username = rdrc.GetString(1);
                pwd = rdrc.GetString(2);
                    
                    nome = rdrc.GetString(4);
                    cognome = rdrc.GetString(5);

                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();

                // Each user gets its own web connection, opened before the call and closed after
                // it, while connDb stays held by rdrc.
                esegui_locale("exec insert_agente @p0, @p1, @p2, @p3, @p4, @p5", connDbWeb, username, pwd, nome, cognome, id_conc_web, id_utente);

                connDbWeb.Close();
            }
            rdrc.Close();
            connDb.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show (ex.ToString());
            }
        
        }


        /// <summary>
        /// Pulls web appointments into the local database for each client id collected in
        /// clientiweb by the last sincronizza_clienti_potenziali run. With an empty list, the
        /// method only resolves the dealer id. Each appointment is inserted locally through
        /// inserisci_appuntamento on the caller's connDb and then reported back to the web with
        /// modifica_appuntamenti.
        /// </summary>
        public void sincronizza_appuntamenti(SqlConnection connDb, SqlConnection connDbWeb)
        {

            int id_conc = 0;
            int id_agente = 0;
            int id_app = 0;
            SqlDataReader rdrc, rdr;
            string targa_veicolo = "";
            string data_appuntamento = "";
            string note = "";            
            string nome_cliente = "";
            string agente = "";
            string PI = "";

            // A second web connection is created once and opened again for every appointment. It
            // is needed because connDbWeb stays held by the appointment reader while
            // modifica_appuntamenti runs.
            SqlConnection connDbWeb1 = dt.ConnettiDBWeb();

            try
            {
                // Resolves the web dealer id from the local PI. If there is no match, id_conc
                // stays 0 and is passed with every client id below.
                PI = dt.getString("select PI from concessionario");

                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();

                rdrc = dt.seleziona_web("select * from cerca_concessionario('" + PI + "')", connDbWeb);
                if (rdrc.Read())
                {
                    id_conc = rdrc.GetInt32(1);
                }
                rdrc.Close();
                connDbWeb.Close();

        
                foreach (int id in clientiweb)
            {         
              connDbWeb = dt.ConnettiDBWeb();
              connDbWeb.Open();
              // Both numbers are concatenated into the exec text. Ordinals 0, 1, 2, 4, 5 and 6 are
              // read, and ordinal 3 is skipped.
              rdr=dt.seleziona_web("exec cerca_appuntamenti_cliente2 "+id+","+id_conc, connDbWeb);

              while (rdr.Read())
              {
                  id_app=rdr.GetInt32(0);
                  targa_veicolo=rdr.GetString(1);
                  // The appointment date is read with GetString, so the column must be a character
                  // type, otherwise InvalidCastException ends the method through the catch.
                  data_appuntamento = rdr.GetString(2);
                  note = rdr.GetString(4);
                  agente = rdr.GetString(5);
                  nome_cliente = rdr.GetString(6);
                  // Prepends the client name to the note, so a name X and a note Y give "Il sig.
                  // X: Y".
                  note = "Il sig. " + nome_cliente + ": " + note;
                      // The agent text is resolved against the caller's connDb. esegui_locale then
                      // opens that connection only if it is closed and restores its state after
                      // each insert.
                      id_agente = dt.get_id_agente(agente, connDb);
                      // The fifth procedure argument is the literal 'appuntamento web' written
                      // into the SQL text, so only @p0 through @p3 are bound.
                      esegui_locale("exec inserisci_appuntamento @p0, @p1, @p2, @p3, 'appuntamento web'", connDb, targa_veicolo, data_appuntamento, id_agente, note);

                      connDbWeb1.Open();
                      // Reports the appointment to the web only after the local insert has
                      // succeeded. If that insert throws, this call is skipped and the whole
                      // method stops.
                      dt.eseguiproceduraremoto("exec modifica_appuntamenti " + id_app, connDbWeb1);
                      connDbWeb1.Close();                      
              }
              rdr.Close();
                connDbWeb.Close();
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        
        }

       
        /// <summary>
        /// Copies this dealer's web clients into the local database through inserisci_cliente_pot.
        /// It then copies each client's veicoli and moto interests through the two
        /// insert_..._interesse_cliente_pot procedures and flags each copied interest as
        /// sincronizzato in the web veicoli_interesse table. It also refills clientiweb, which
        /// sincronizza_appuntamenti reads next. Readers are nested, so each web reader has its own
        /// connection, and the flag updates run on connDbWeb1.
        /// </summary>
        public void sincronizza_clienti_potenziali(SqlConnection connDb, SqlConnection connDbWeb)
        {
            string PI="";
            SqlDataReader rdrc,rdrc1,rdrc2,rdrc3;
            int id_conc = 0;
            int id_cliente = 0;
            string nome = "";
            string cognome = "";
            string citta = "";
            string cap = "";
            string indirizzo = "";
            string telefono="";
            string cell1 = "";
			string cell2 = "";
			string email="";
			string note="";
			string immatricolazione="";
            string agente = "";
            string attivita="";
            string tipocl = ""; 
            string fax = "";
            string professione = "";
            string reddito = "";
            string provincia = "";
            string sesso = "";
            string coniuge = "";
            string datanascita = "";
            string nomesoc = "";
            string marchen = "";
            int anno = 0;


            int id_cliente_pot = 0;
            int idveicoloweb = 0;
            int id_modello = 0;
            int id_agente = 0;
            int idmotoweb = 0;
            string data="";
            int idsincv = 0;
            int idsincm = 0;
            string data_ins = "";
            string stato_cl = "";
            string note_cl = "";
            string piva_cl = "";
            string codfisc_cl = "";

            // Cleared first so the list reflects only this run. Ids are added as rows are read, so
            // after a failure the list holds the ids added before it.
            clientiweb.Clear();

            SqlConnection connDbWeb1 = dt.ConnettiDBWeb();

            try
            {
                connDb = dt.ConnettiDB();
                connDb.Open();

                // PI is read through a local reader here, whereas the other methods use getString.
                rdrc3 = dt.seleziona("select PI from concessionario", connDb);
                if (rdrc3.Read())
                {
                    PI = rdrc3.GetString(0);
                }
                rdrc3.Close();
                connDb.Close();

                connDbWeb = dt.ConnettiDBWeb();
                connDbWeb.Open();

                rdrc = dt.seleziona_web("select * from cerca_concessionario('" + PI + "')", connDbWeb);
                if (rdrc.Read())
                {
                    id_conc = rdrc.GetInt32(1);
                }
                rdrc.Close();
                connDbWeb.Close();

                SqlConnection connClienti = dt.ConnettiDBWeb();
                connClienti.Open();

                // connClienti stays busy with rdrc1 for the whole loop. The interest readers
                // therefore use connInteresse and connInteresseMoto, and the flag updates use
                // connDbWeb1.
                SqlCommand cmd = new SqlCommand("exec cerca_cliente_concessionario " +id_conc, connClienti);
                rdrc1 = cmd.ExecuteReader(); 


                while (rdrc1.Read())
                {
                    // Ordinals 0 through 23 use GetString, so a NULL in any of them throws
                    // SqlNullValueException, which the SqlException catch does not handle.
                    // Ordinals 24 and 25 go through ToString, which turns NULL into an empty
                    // string.
                    id_cliente = rdrc1.GetInt32(0);
                    cognome = rdrc1.GetString(1);
                    nome = rdrc1.GetString(2);
                    sesso = rdrc1.GetString(3);
                    attivita = rdrc1.GetString(4);
                    citta = rdrc1.GetString(5);
                    cap = rdrc1.GetString(6);
                    indirizzo = rdrc1.GetString(7);
                    telefono = rdrc1.GetString(8);
                    email = rdrc1.GetString(9);
                    professione = rdrc1.GetString(10);
                    cell1 = rdrc1.GetString(11);
                    note = rdrc1.GetString(12);
                    cell2 = rdrc1.GetString(13);
                    tipocl = rdrc1.GetString(14);
                    fax = rdrc1.GetString(15);
                    provincia = rdrc1.GetString(16);
                    reddito = rdrc1.GetString(17);
                    coniuge = rdrc1.GetString(18);
                    datanascita = rdrc1.GetString(19);
                    piva_cl = rdrc1.GetString(20);
                    codfisc_cl = rdrc1.GetString(21);
                    note_cl = rdrc1.GetString(22);
                    nomesoc = rdrc1.GetString(23);
                    stato_cl = rdrc1[24].ToString();
                    data_ins = rdrc1[25].ToString();
                    // The web id is added before the local insert, so a client whose insert fails
                    // is still in the list if the method ends there.
                    clientiweb.Add(id_cliente);

                    string query = "exec inserisci_cliente_pot @p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24";
                    
                    // Binds 25 values to @p0 through @p24. Most text fields are trimmed, while
                    // sesso, attivita, citta, email, coniuge, datanascita, nomesoc, stato_cl and
                    // data_ins are passed exactly as read.
                    esegui_locale(query, connDb, cognome.Trim(), nome.Trim(), sesso, attivita, citta, cap.Trim(), indirizzo.Trim(), telefono.Trim(), email, professione.Trim(), cell1.Trim(), note.Trim(), cell2.Trim(), tipocl.Trim(), fax.Trim(), provincia.Trim(), reddito.Trim(), coniuge, datanascita, piva_cl.Trim(), codfisc_cl.Trim(), note_cl.Trim(), nomesoc, stato_cl, data_ins);

                    // The local id used for this client's interest rows comes from
                    // get_id_cliente_pot, which is called with provincia and the caller's connDb.
                    id_cliente_pot = dt.get_id_cliente_pot(provincia, connDb);

                    //Cerca interesse auto
                    SqlConnection connInteresse = dt.ConnettiDBWeb();
                    connInteresse.Open();


                    // Reads this client's veicoli interests for the dealer. Ordinals 0, 1, 2, 3, 5
                    // and 6 are used, and ordinal 4 is skipped.
                    rdrc2 = dt.seleziona_web("exec cerca_veicoli_interesse_cliente "+id_cliente+","+id_conc, connInteresse);
                    while (rdrc2.Read())
                    {                        
                        marchen =rdrc2.GetString(0);
                        idveicoloweb = rdrc2.GetInt32(1);
                        id_modello = rdrc2.GetInt32(2);
                        anno = rdrc2.GetInt32(3);
                        // The year is sent as text in the immatricolazione argument, so 2015
                        // becomes "2015".
                        immatricolazione = anno.ToString();
                        agente = rdrc2.GetString(5);
                        idsincv = rdrc2.GetInt32(6);                        
                        
                        id_agente = dt.get_id_agente(agente, connDb);

                        DateTime thisDay = DateTime.Today;
                        // ToShortDateString formats with the current culture, so the date text
                        // passed to the procedure depends on the machine's regional settings.
                        data = thisDay.ToShortDateString();

                        //Inserisco in tabella veicoli interesse clienti
                        string q1 = " exec insert_veicoli_interesse_cliente_pot @p0, @p1, @p2, @p3, @p4, @p5, @p6";
						// The seven values go to @p0 through @p6 in this order. connDb is opened
						// and closed by esegui_locale if it is not already open.
						esegui_locale(q1, connDb, id_cliente_pot, data, id_agente, idveicoloweb, id_modello, immatricolazione, marchen);
                           
                        connDbWeb1.Open();
                        // Flags the web interest row using the id from ordinal 6. This runs on
                        // connDbWeb1 because connInteresse is still busy with rdrc2.
                        dt.eseguiproceduraremoto("update veicoli_interesse set sincronizzato='1' where id="+idsincv, connDbWeb1);
                        connDbWeb1.Close();
                    }
                    rdrc2.Close();
                    connInteresse.Close();

                    //Cerca interesse moto
                    SqlConnection connInteresseMoto = dt.ConnettiDBWeb();
                    connInteresseMoto.Open();


                    // Reuses the rdrc variable, whose earlier reader was closed after the dealer
                    // lookup. Moto interests are read with the same ordinals as the vehicle ones.
                    rdrc = dt.seleziona_web("exec cerca_moto_interesse_cliente " + id_cliente + "," + id_conc, connInteresseMoto);
                    while (rdrc.Read())
                    {
                        marchen = rdrc.GetString(0);
                        idmotoweb = rdrc.GetInt32(1);
                        id_modello = rdrc.GetInt32(2);
                        anno = rdrc.GetInt32(3);
                        immatricolazione = anno.ToString();
                        agente = rdrc.GetString(5);
                        idsincm = rdrc.GetInt32(6);

                        id_agente = dt.get_id_agente(agente, connDb);          

                        DateTime thisDay = DateTime.Today;
                        data = thisDay.ToShortDateString();

                        //Inserisco in tabella moto interesse clienti
                        string q1 = " exec insert_moto_interesse_cliente_pot @p0, @p1, @p2, @p3, @p4,";
						// The two pieces join into "... @p4, @p5, @p6", the same seven-parameter
						// shape as the vehicle insert.
						q1= q1 + " @p5, @p6";
						esegui_locale(q1, connDb, id_cliente_pot, data, id_agente, idmotoweb, id_modello, immatricolazione, marchen);

                            connDbWeb1.Open();
                            // Moto interests are flagged in the same veicoli_interesse table,
                            // using the id from ordinal 6 of the moto reader.
                            dt.eseguiproceduraremoto("update veicoli_interesse set sincronizzato='1' where id=" + idsincm, connDbWeb1);
                            connDbWeb1.Close();
                    }
                    rdrc.Close();
                    connInteresseMoto.Close();
                }
                rdrc1.Close();
                connClienti.Close();
            }
            catch (SqlException ex)
            {
                // Only SQL Server errors are shown here. The loop stops at the failing client, and
                // clientiweb keeps the ids already added.
                MessageBox.Show(ex.ToString());
            }
        }
        

        /// <summary>
        /// Pulls new marche, marche_moto, modelli and modelli_moto rows from web to local. For each
        /// table it compares the value from ultimo on the local connection with the value from
        /// ultimoweb on the web one. When the web value is larger, it copies the web rows whose id
        /// exceeds the local value through the matching inserisci_ procedure. Unlike the other
        /// methods, it uses the connections passed in for those comparisons and for the local
        /// inserts.
        /// </summary>
        public void sincronizza_marche_modelli(SqlConnection connDb, SqlConnection connDbWeb)
        {
            int ultima_marcaweb;
            int ultima_marcawebtot, ultima_marcatot;
            int ultima_marcaw, ultima_marcam;
            int ultimo_modellow, ultimo_modellom;
            int ultimo_modellowtot, ultimo_modellomtot;
            int ultimo_modelloweb, ultimo_modellotot;
            int id_marca = 0;
            string marca = "";
            string modello = "";


            // A SqlException from any step is swallowed without a message, leaving the tables
            // copied so far in place. Other exception types reach the caller.
            try
            {

                ultima_marcatot = dt.ultimo("marche", connDb);
                ultima_marcawebtot = dt.ultimoweb("marche", connDbWeb);
                ultima_marcam = dt.ultimo("marche_moto", connDb);
                ultima_marcaw = dt.ultimoweb("marche_moto", connDbWeb);
                ultimo_modellomtot = dt.ultimo("modelli", connDb);
                ultimo_modellowtot = dt.ultimoweb("modelli", connDbWeb);
                ultimo_modellotot = dt.ultimo("modelli_moto", connDb);
                ultimo_modelloweb = dt.ultimoweb("modelli_moto", connDbWeb);

                // Each difference is web minus local. With a local value of 120 and a web value of
                // 123, the difference is 3, and the rows with id above 120 are fetched. A zero or
                // negative difference skips that table.
                ultima_marcaweb = ultima_marcawebtot - ultima_marcatot;
                // ultima_marcaw is overwritten with its own difference, while ultima_marcam keeps
                // the local value that the query below needs.
                ultima_marcaw = ultima_marcaw - ultima_marcam;
                ultimo_modellow = ultimo_modellowtot - ultimo_modellomtot;
                ultimo_modellom = ultimo_modelloweb - ultimo_modellotot;
                

                //se i valori sono diversi allora bisogna aggiornare il dbase locale
                if (ultima_marcaweb > 0)
                {
                    //prende le ultime marche e la inserisce in db locale
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // Web rows with an id above the local value are treated as missing locally.
                    // Each description is inserted through inserisci_marca on the caller's connDb,
                    // which esegui_locale opens and closes per row if it is not already open.
                    SqlDataReader rdr12 = dt.seleziona_web("select descrizione from marche where id>" + ultima_marcatot, connDbWeb);
                    while (rdr12.Read())
                    {
                        marca = rdr12.GetString(0);
                        esegui_locale("exec inserisci_marca @p0", connDb, marca);
                    }
                    rdr12.Close();
                    connDbWeb.Close();
                }

                if (ultima_marcaw > 0)
                {
                    //prende le ultime marche e la inserisce in db locale
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // Same rule for marche_moto: rows above the local value are inserted through
                    // inserisci_marca_moto, one per row.
                    SqlDataReader rdr14 = dt.seleziona_web("select descrizione from marche_moto where id>" + ultima_marcam, connDbWeb);
                    while (rdr14.Read())
                    {
                        marca = rdr14.GetString(0);
                        esegui_locale("exec inserisci_marca_moto @p0", connDb, marca);
                    }
                    rdr14.Close();
                    connDbWeb.Close();
                }

                if (ultimo_modellow > 0)
                {
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // Copies each model's web id_marca unchanged into inserisci_modello, together
                    // with its description.
                    SqlDataReader rdr13 = dt.seleziona_web("select id_marca, DESCRIZIONE from modelli where id>" + ultimo_modellomtot, connDbWeb);
                    while (rdr13.Read())
                    {
                        id_marca = rdr13.GetInt32(0);
                        modello = rdr13.GetString(1);
                        esegui_locale("exec inserisci_modello @p0, @p1", connDb, id_marca, modello);

                    }
                    rdr13.Close();
                    connDbWeb.Close();
                }
                if (ultimo_modellom > 0)
                {
                    connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                    // Moto models use the same id rule and pass the web id_marca unchanged into
                    // inserisci_modello_moto.
                    SqlDataReader rdr15 = dt.seleziona_web("select id_marca, DESCRIZIONE from modelli_moto where id>" + ultimo_modellotot, connDbWeb);
                    while (rdr15.Read())
                    {
                        id_marca = rdr15.GetInt32(0);
                        modello = rdr15.GetString(1);
                        esegui_locale("exec inserisci_modello_moto @p0, @p1", connDb, id_marca, modello);

                    }
                    rdr15.Close();
                    connDbWeb.Close();
                }
            }
            catch (SqlException ex)
            {
            }

        }
        /// <summary>
        /// Returns the web id of the dealer whose PI and rag_soc both match the newest local
        /// concessionario row, or 0 when nothing matches. It also stores that id in the id_conc_web
        /// field and the local id in id_conc, and sincronizza_agenti depends on the former. On an
        /// exception it returns whatever the field held at that point, which is 0 unless the match
        /// had already been read.
        /// </summary>
        public int controllo(SqlConnection connDb, SqlConnection connDbWeb)
        {
            string PI = "";
            string rag_soc = "";
            // Reset first so that an empty or failed lookup never returns the id from a previous
            // call.
            id_conc_web = 0;
            SqlDataReader rdr,rdr1;
            try{
            connDb = dt.ConnettiDB();
                connDb.Open();

                // Takes the row with the highest id. If the table is empty, PI and rag_soc keep
                // their initial values and the id_conc field is left unchanged.
                rdr = dt.seleziona("select top(1) id, PI, rag_soc from concessionario order by id desc", connDb);
                if (rdr.Read())
                {
                    id_conc = rdr.GetInt32(0);
                    PI = rdr.GetString(1);
                    rag_soc = rdr.GetString(2);
                }
                rdr.Close();
                connDb.Close();
            connDbWeb = dt.ConnettiDBWeb();
                    connDbWeb.Open();

                // The match requires both PI and rag_soc to equal the local values. Only ordinal 0
                // is read from the result.
                rdr1 = dt.seleziona_web("select id, abilitato from concessionario where PI = '"+PI+"' and rag_soc = '"+rag_soc+"'", connDbWeb);
                if (rdr1.Read())
                {
                    id_conc_web = rdr1.GetInt32(0);
                }
                rdr1.Close();
                connDbWeb.Close();
               
            return id_conc_web;
                }
            catch(Exception ex){
                                // Any exception, not only SqlException, ends up here and is not
                                // shown to the user.
                                return (id_conc_web);
            }
        }
    }
}
