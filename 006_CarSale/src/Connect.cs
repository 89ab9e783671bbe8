/*
 * Opens SQL Server connections and runs the program's login, company and vehicle queries against
 * three catalogs: carsproject, a per-year CARSALE001 catalog and stampe. The server name comes
 * from the server field. When that field is empty it comes from the DATASOURCE entry that
 * FileReader read from config.ini. Every method stores its new connection in the shared conn_DB
 * field, overwriting the previous one. The methods that return readers or adapters hand them back
 * with that connection still open, while the DataSet methods close it before returning.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

// classe che apre/chiude le connessioni con il db

namespace CarSale {
    class Connect {
        /// <summary>
        /// Replaced on every call, so it only ever refers to the connection made by the most recent
        /// method.
        /// </summary>
        private SqlConnection conn_DB;
        public string conn = "";
        /// <summary>
        /// Stays empty until setServer is called or a Connetti method fills it from the config
        /// file. After that the stored value is reused and the file value is no longer consulted.
        /// </summary>
        public string server = "";
        MainWindow main;

        //file reader
        FileReader fr = new FileReader();

        public Connect(MainWindow main1) {
            this.main = main1;
        }

        /// <summary>
        /// The id of the user matched by the last agente call, 0 when that login failed.
        /// </summary>
        public int id_agente = 0;
        //controllo agente/login
        public int agente(string login, string pw) {
            this.conn_DB = ConnettiDB();
            this.conn_DB.Open();
            SqlDataReader dr;
            SqlCommand cmd = new SqlCommand("SELECT id FROM utenti where login=@login and password=@password", conn_DB);
            cmd.Parameters.AddWithValue("@login", login ?? "");
            cmd.Parameters.AddWithValue("@password", pw ?? "");
            dr = cmd.ExecuteReader();
            // Reset before reading, so a failed login reports 0 even after an earlier successful
            // one.
            id_agente = 0;
            if (dr.Read()) {
                id_agente = dr.GetInt32(0);
            }
            return id_agente;
        }
        //metodo per aprire la connessione con il db carsproject
        public SqlConnection ConnettiCarsproject() {

            try {

                server = getServer();
                if (server.Equals("")) {
                    //leggo il server dal file
                    server = fr.getDBDatasource();
                }
                // The catalog name is fixed here, unlike ConnettiDB, which builds it from the main
                // window.
                conn = "Data Source=" + server + ";Initial Catalog=carsproject;User Id=sa;Password=<password>;";
                conn_DB = new SqlConnection(conn);
                return conn_DB;
            } catch (SqlException s) {
                MessageBox.Show(s.ToString());//Connessione al Database non riuscita!
                return null;
            }
        }

        public SqlDataReader select_agenti(string login, string pw) {
            this.conn_DB = ConnettiDB();
            this.conn_DB.Close();
            this.conn_DB.Open();
            SqlDataReader dr;
            // The caller reads id, nome, cognome and privilegio from the returned reader, whose
            // connection is still open.
            SqlCommand cmd = new SqlCommand("SELECT id, nome,cognome, privilegio FROM utenti where login=@login and password=@password", conn_DB);
            cmd.Parameters.AddWithValue("@login", login ?? "");
            cmd.Parameters.AddWithValue("@password", pw ?? "");
            dr = cmd.ExecuteReader();
            return dr;
        }
        public SqlDataReader select(string script) {
            this.conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlDataReader dr;
            SqlCommand cmd = new SqlCommand(script, conn_DB);
            dr = cmd.ExecuteReader();
            return dr;
        }
        public SqlDataReader select_azienda(int idUtente) {
            SqlDataReader dr = null;
            try {
                this.conn_DB = ConnettiDB();
                this.conn_DB.Close();
                this.conn_DB.Open();

                // The join follows utenti.id_azienda to azienda.id. The aliases keep the company's
                // and the user's tel, cell and email columns apart, because both tables use the
                // same names. If a SqlException occurs, the message is shown and null is returned.
                SqlCommand cmd = new SqlCommand("select azienda.rag_soc, azienda.PI, azienda.CF, azienda.ccia, azienda.Nr_ccia, azienda.data_aut_reg, azienda.nr_aut_reg, azienda.data_iscr_albo, azienda.Nr_iscr_albo, azienda.responsabile, azienda.via, azienda.cap, azienda.citta, azienda.provincia, azienda.tel as 'Tel Azienda', azienda.cell as 'Cell Azienda', azienda.fax, azienda.email as 'Email Azienda', azienda.sito, azienda.anno, azienda.note, utenti.nome, utenti.cognome, utenti.ruolo, utenti.privilegio, utenti.tel as 'Tel Utente', utenti.email as 'Email Utente', utenti.interno, utenti.login, utenti.password, utenti.cell as 'Cell Utente', azienda.capitale from azienda inner join utenti on utenti.id_azienda=azienda.id where utenti.id = " + idUtente, conn_DB);
                dr = cmd.ExecuteReader();
            } catch (SqlException s) {
                MessageBox.Show(s.ToString());
            }
            return dr;
        }

        /// <summary>
        /// Works like select, except that a SqlException is shown in a message box and null is
        /// returned instead of the exception propagating.
        /// </summary>
        public SqlDataReader getDataReader(string query) {
            SqlDataReader dr = null;
            try {
                this.conn_DB = ConnettiDB();
                this.conn_DB.Close();
                this.conn_DB.Open();

                SqlCommand cmd = new SqlCommand(query, conn_DB);
                dr = cmd.ExecuteReader();
            } catch (SqlException s) {
                MessageBox.Show(s.ToString());
            }
            return dr;
        }

        //metodo per aprire la connessione con il db carprod

        public SqlConnection ConnettiDB() {
            try {

                server = getServer();
                if (server.Equals("")) {
                    //leggo il server dal file
                    server = fr.getDBDatasource();
                }

                // The text of the main window's annoMainForm control is appended unchanged to the
                // catalog name. For example, the text "7" gives the catalog CARSALE0017.
                conn = "Data Source=" + server + ";Initial Catalog=CARSALE001" + main.annoMainForm.Text + ";User Id=sa;Password=<password>";
                conn_DB = new SqlConnection(conn);
                return conn_DB;
            } catch (SqlException) {
                return null;
            }
        }

        //metodo per aprire la connessione con il db stampe
        public SqlConnection ConnettiStampe(string serv) {
            string serverStampe = "";
            try {
                // An empty argument selects a fixed local named instance. In either case the
                // server field and the config file are not used.
                if (serv != "") {
                    serverStampe = serv;
                } else {
                    serverStampe = "localhost\\GARNODEX";
                }
                conn = "Data Source=" + serverStampe + ";Initial Catalog=stampe;User Id=sa;Password=<password>";
                conn_DB = new SqlConnection(conn);
                return conn_DB;
            } catch (SqlException) {
                return null;
            }
        }

        /// <summary>
        /// Returns null in three cases: a SqlException, no result table, or a first table with zero
        /// rows. Callers therefore cannot tell an error from an empty result. The finally block
        /// closes the connection on every path.
        /// </summary>
        public DataSet DataSetLeggiQuery(string strSql) {

            try {
                this.conn_DB = ConnettiDB();
                conn_DB.Open();
                SqlCommand cmd = new SqlCommand(strSql, conn_DB);
                SqlDataAdapter sqlAdap = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                sqlAdap.Fill(ds);

                if (ds.Tables.Count == 0)
                    return null;
                if (ds.Tables[0].Rows.Count == 0)
                    return null;

                return ds;
            } catch (SqlException) {
                return null;
            } finally {
                if (conn_DB != null) conn_DB.Close();
            }
        }
        /// <summary>
        /// Same logic as DataSetLeggiQuery, run against the stampe catalog on the default local
        /// instance.
        /// </summary>
        public DataSet DataSetLeggiModelli(string strSql) {
            try {
                this.conn_DB = ConnettiStampe("");
                conn_DB.Open();
                SqlCommand cmd = new SqlCommand(strSql, conn_DB);
                SqlDataAdapter sqlAdap = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();

                sqlAdap.Fill(ds);

                if (ds.Tables.Count == 0)
                    return null;
                if (ds.Tables[0].Rows.Count == 0)
                    return null;

                return ds;
            } catch (SqlException) {
                return null;
            } finally {
                if (conn_DB != null) conn_DB.Close();
            }
        }

        /// <summary>
        /// Returns an adapter whose connection is already open. The caller fills it from the
        /// table-valued function fun_veicoli.
        /// </summary>
        public SqlDataAdapter DataSetLeggiVeicoli() {

            try {
                this.conn_DB = ConnettiDB();
                this.conn_DB.Close();
                conn_DB.Open();
                SqlCommand cmd = new SqlCommand("select * from fun_veicoli()", conn_DB);
                SqlDataAdapter sqlAdap = new SqlDataAdapter(cmd);
                return sqlAdap;
            } catch (SqlException) {
                return null;
            }
        }

        /// <summary>
        /// Same pattern as DataSetLeggiVeicoli, selecting id, nome and cognome from the cliente
        /// table.
        /// </summary>
        public SqlDataAdapter DataSetLeggiDefault() {

            try {
                this.conn_DB = ConnettiDB();
                this.conn_DB.Close();
                conn_DB.Open();
                SqlCommand cmd = new SqlCommand("SELECT id, nome,cognome FROM cliente", conn_DB);
                SqlDataAdapter sqlAdap = new SqlDataAdapter(cmd);

                return sqlAdap;
            } catch (SqlException) {
                return null;
            }
        }

        public string getServer() {
            return server;
        }
        /// <summary>
        /// Setting a non-empty value makes later Connetti calls skip the config file.
        /// </summary>
        public void setServer(string com) {
            server = com;
        }
        /// <summary>
        /// The next method that calls ConnettiDB or ConnettiStampe replaces this connection again.
        /// </summary>
        public void setConn(SqlConnection com) {
            conn_DB = com;
        }
    }
}
