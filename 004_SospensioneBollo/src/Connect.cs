/*
 * Opens SQL Server connections and runs queries for the rest of the program. Each query method
 * builds a new connection through ConnettiDB or ConnettiCarSale and stores it in conn_DB. It then
 * either executes the command, or returns a reader or adapter that is still bound to that open
 * connection. The data source comes from the server field when it is set; otherwise it comes from
 * the config file read by FileReader, and the value found is kept in server for later calls.
 * Because conn_DB is replaced on each call, a reader returned earlier keeps using its own
 * connection. Most methods show SQL errors in a message box and return null or zero.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace SospensioneBollo
{
    class Connect
    {
        /// <summary>
        /// Connection of the latest call; every method that calls ConnettiDB or ConnettiCarSale
        /// overwrites it, including those that return readers on it.
        /// </summary>
        private SqlConnection conn_DB;
        private Rivendi main;
        /// <summary>
        /// Set by agente only when a row matches; otherwise it keeps its previous value.
        /// </summary>
        public int id_agente;
        private FileReader fr;

        public string conn = "";
        /// <summary>
        /// Cached data source. When empty, ConnettiDB and ConnettiCarSale fall back to the config
        /// file and store the result here, so later calls skip the file.
        /// </summary>
        public string server = "";

        /// <summary>
        /// Only this constructor creates the FileReader, which reads config.ini at once.
        /// </summary>
        public Connect(Rivendi main1)
        {
            this.main = main1;
            fr = new FileReader(main);
        }

        /// <summary>
        /// Leaves fr null, so on such an instance setServer must be called before any connection is
        /// built; otherwise the fallback to fr fails.
        /// </summary>
        public Connect() { }

        /// <summary>
        /// Returns the matching user's id. If no row matches, it returns whatever id_agente already
        /// held, which is 0 on a new instance. The reader and connection are left open.
        /// </summary>
        public int agente(string login, String pw)
        {
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlDataReader drA;

            SqlCommand cmdA = new SqlCommand("SELECT id FROM utenti where login=@login and password=@pw", conn_DB);
            cmdA.Parameters.AddWithValue("@login", login ?? "");
            cmdA.Parameters.AddWithValue("@pw", pw ?? "");
            drA = cmdA.ExecuteReader();
            if (drA.Read())
            {
                id_agente = drA.GetInt32(0);
            }
            return id_agente;
        }

        /// <summary>
        /// Returns an unread reader over columns id, nome, cognome and privilegio for the matching
        /// login. The caller advances it with Read and owns its open connection.
        /// </summary>
        public SqlDataReader select_agenti(String login, String pw)
        {
            conn_DB = ConnettiDB();
            // Close on a connection that was never opened has no effect, so this pair just opens
            // the new connection; the same holds in the methods below.
            conn_DB.Close();
            conn_DB.Open();

            SqlDataReader drA;

            SqlCommand cmdA = new SqlCommand("SELECT id, nome,cognome, privilegio FROM utenti where login=@login and password=@pw", conn_DB);
            cmdA.Parameters.AddWithValue("@login", login ?? "");
            cmdA.Parameters.AddWithValue("@pw", pw ?? "");
            drA = cmdA.ExecuteReader();
            return drA;
        }

        /// <summary>
        /// Returns one row per user with this id, joined to that user's company. The aliases keep
        /// the company's and the user's tel, cell and email apart. Since idUtente is an int, only
        /// digits are concatenated into the SQL.
        /// </summary>
        public SqlDataReader select_azienda(int idUtente)
        {
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();

                SqlDataReader dr;

                SqlCommand cmd = new SqlCommand("select azienda.rag_soc, " +
                                                        "azienda.PI, " +
                                                        "azienda.CF, " +
                                                        "azienda.ccia, " +
                                                        "azienda.Nr_ccia, " +
                                                        "azienda.data_aut_reg, " +
                                                        "azienda.nr_aut_reg, " +
                                                        "azienda.data_iscr_albo, " +
                                                        "azienda.Nr_iscr_albo, " +
                                                        "azienda.responsabile, " +
                                                        "azienda.via, " +
                                                        "azienda.cap, " +
                                                        "azienda.citta, " +
                                                        "azienda.provincia, " +
                                                        "azienda.tel as 'Tel Azienda', " +
                                                        "azienda.cell as 'Cell Azienda', " +
                                                        "azienda.fax, " +
                                                        "azienda.email as 'Email Azienda', " +
                                                        "azienda.sito, " +
                                                        "azienda.anno, " +
                                                        "azienda.note, " +
                                                        "utenti.nome, " +
                                                        "utenti.cognome, " +
                                                        "utenti.ruolo, " +
                                                        "utenti.privilegio, " +
                                                        "utenti.tel as 'Tel Utente', " +
                                                        "utenti.email as 'Email Utente', " +
                                                        "utenti.interno, " +
                                                        "utenti.login, " +
                                                        "utenti.password, " +
                                                        "utenti.cell as 'Cell Utente' " +
                                                        "from azienda " +
                                                        "inner join utenti on utenti.id_azienda=azienda.id " +
                                                        "where utenti.id = " + idUtente, conn_DB);
                dr = cmd.ExecuteReader();
                return dr;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Runs any query text and returns an unread reader on a freshly opened connection, or null
        /// after showing a SqlException.
        /// </summary>
        public SqlDataReader getDataReader(string query)
        {
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();

                SqlDataReader dr;
                SqlCommand cmd = new SqlCommand(query, conn_DB);
                dr = cmd.ExecuteReader();
                return dr;
            }

            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Builds the connection string but does not open the connection; callers call Open
        /// themselves.
        /// </summary>
        public SqlConnection ConnettiDB()
        {
            try
            {
                server = getServer();
                if (server == "")
                {
                    server = fr.getDBDatasource();
                }
                string stringaconnessione = "Data Source=" + server + ";Initial Catalog=carsproject;User Id=sa;Password=<password>;";
                conn_DB = new SqlConnection(stringaconnessione);
                return conn_DB;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Same lookup as ConnettiDB, but the catalog name is suffixed with anno; for example, anno
        /// "2021" gives catalog CARSALE0012021.
        /// </summary>
        public SqlConnection ConnettiCarSale(string anno)
        {
            try
            {
                server = getServer();
                if (server == "")
                {
                    server = fr.getDBDatasource();
                }
                string stringaconnessione = "Data Source=" + server + ";Initial Catalog=CARSALE001"+anno+";User Id=sa;Password=<password>;";
                conn_DB = new SqlConnection(stringaconnessione);
                return conn_DB;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Behaves the same as getDataReader.
        /// </summary>
        public SqlDataReader eseguiQuery(string query)
        {
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();

                SqlDataReader dr;
                SqlCommand cmd = new SqlCommand(query, conn_DB);
                dr = cmd.ExecuteReader();
                return dr;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Tries the statement once. On SqlException it drops sospensioni_bollo and retries once,
        /// and an error in the retry is not caught here, so it reaches the caller.
        /// </summary>
        public void eseguiQueryCreate(string query)
        {
            SqlCommand cmd;
            string sql_create_query = query;
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();
                cmd = new SqlCommand(sql_create_query, conn_DB);
                cmd.ExecuteNonQuery();
            }
            catch (SqlException)
            {
                // The dropped table is fixed, whatever statement failed.
                string sql_drop_query = "DROP TABLE sospensioni_bollo";
                // eseguiQuery puts a new open connection in conn_DB, so the retry below runs on
                // that connection, once the DROP's reader is closed.
                SqlDataReader dr = eseguiQuery(sql_drop_query);
                if (dr != null)
                {
                    dr.Close();
                }
                cmd = new SqlCommand(sql_create_query, conn_DB);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens the yearly catalog chosen by anno and returns an unread reader on it, or null
        /// after showing a SqlException.
        /// </summary>
        public SqlDataReader eseguiQuerySuCarSale(string query, string anno)
        {
            try
            {
                conn_DB = ConnettiCarSale(anno);
                conn_DB.Open();

                SqlDataReader dr;
                SqlCommand cmd = new SqlCommand(query, conn_DB);
                dr = cmd.ExecuteReader();
                return dr;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Uses a separate Connect so this instance's conn_DB is left as it was. The connection is
        /// closed after the statement succeeds.
        /// </summary>
        public void insert(string queryIns)
        {
            Connect cnn = new Connect(main);
            SqlConnection conn;
            string queryI = "";
            try
            {
                conn = cnn.ConnettiDB();
                queryI = queryIns;
                conn.Open();
                SqlCommand cmd = new SqlCommand(queryI, conn);
                cmd.ExecuteNonQuery();
                conn.Close();
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns null for a SqlException, for a result with no tables and for an empty first
        /// table. Any non-null result therefore has at least one row in Tables[0].
        /// </summary>
        public System.Data.DataSet DataSetLeggiQuery(String strSql)
        {
            try
            {
                conn_DB = ConnettiDB();

                conn_DB.Open();
                SqlDataAdapter adapter;
                SqlCommand cmd = new SqlCommand(strSql, conn_DB);
                adapter = new SqlDataAdapter(cmd);
                DataSet ds = new DataSet();
                adapter.Fill(ds);
                // Fill leaves a connection it did not open itself open.
                conn_DB.Close();

                if (ds.Tables.Count == 0)
                {
                    return null;
                }

                if (ds.Tables[0].Rows.Count == 0)
                {
                    return null;
                }
                else
                {
                    return ds;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Returns an unfilled adapter whose command already has an open connection; Fill then
        /// leaves that connection open. A SqlException yields null with no message.
        /// </summary>
        public SqlDataAdapter DataSetLeggiVeicoli()
        {
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();
                SqlDataAdapter adapter;
                SqlCommand cmd = new SqlCommand("select * from fun_veicoli()", conn_DB);
                adapter = new SqlDataAdapter(cmd);
                return adapter;
            }
            catch (SqlException)
            {
                return null;
            }
        }

        /// <summary>
        /// Same pattern as DataSetLeggiVeicoli, over id, nome and cognome of cliente.
        /// </summary>
        public SqlDataAdapter DataSetLeggiDefault()
        {
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();
                SqlDataAdapter adapter;
                SqlCommand cmd = new SqlCommand("SELECT id, nome,cognome FROM cliente", conn_DB);
                adapter = new SqlDataAdapter(cmd);
                return adapter;
            }
            catch (SqlException) 
            {
                return null;
            }
        }

        public string getServer()
        {
            return server;
        }

        /// <summary>
        /// Setting a non-empty value makes ConnettiDB and ConnettiCarSale skip the config file.
        /// </summary>
        public void setServer(string com)
        {
            server = com;
        }

        /// <summary>
        /// Query methods replace conn_DB with a new connection before use, so a value set here
        /// lasts only until the next such call.
        /// </summary>
        public void setConn(SqlConnection com)
        {
            this.conn_DB = com;
        }

        /// <summary>
        /// Returns the first column of the first row, or 0 when there is no row or after a
        /// SqlException. The column must be a non-null int, since GetInt32 does no conversion.
        /// </summary>
        public int get(string str)
        {
            try
            {
                SqlConnection conn = ConnettiDB();
                int numeroMassimo = 0;
                conn.Open();

                SqlDataReader dr;
                SqlCommand cmd = new SqlCommand(str, conn);
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    numeroMassimo = dr.GetInt32(0);
                }
                conn.Close();

                return numeroMassimo;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
        }
    }
}
