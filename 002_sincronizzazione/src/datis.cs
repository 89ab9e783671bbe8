/*
 * Wraps ADO.NET access to three SQL Server databases. The local one is reached through ConnettiDB,
 * the service one through ConnettiDBServ, and the web one through ConnettiDBWeb, which uses the
 * connection string given to the constructor. Most methods take a connection the caller has
 * already opened, run one command, and return a single id, string, count, reader or adapter; a few
 * ignore that argument and open and close their own local or web connection. Each Connetti method
 * also stores its new connection in a field, which getConn and cerca_id_web read.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace sincronizzazione
{
    //classe connessione e comandi SQL
    public class datis
    {
        /// <summary>
        /// server is static, so setServer on any instance changes what getServer returns on every
        /// instance; nothing else in this class reads it.
        /// </summary>
        private static String server = "";

        /// <summary>
        /// Connection string for the web database, set by the constructor and read again by
        /// ConnettiDBWeb each time it builds a connection.
        /// </summary>
        public string conx = "";

        /// <summary>
        /// Stays 0 until assigned directly or through setAgente.
        /// </summary>
        public int id_agente = 0;
        /// <summary>
        /// Holds the connection string most recently assigned by ConnettiDB, ConnettiDBServ or
        /// ConnettiDBWeb.
        /// </summary>
        private String conn = "";
        private String db="";
        private String comune = "";
        /// <summary>
        /// ConnettiDB, ConnettiDBWeb and ConnettiDBServ each replace one of these three fields with
        /// a new connection. setConn can also replace conn_DB.
        /// </summary>
        SqlConnection conn_DB = new SqlConnection();
        SqlConnection conn_DB_web = new SqlConnection();
        SqlConnection conn_serv = new SqlConnection();

        /// <summary>
        /// Only stores the web connection string; no connection is created or opened here.
        /// </summary>
        public datis(String con)
        {
            conx = con;
        }

        /// <summary>
        /// The adapter is returned unfilled. The query runs only when the caller calls Fill, which
        /// opens and closes conn_DB itself if that connection is closed.
        /// </summary>
        public SqlDataAdapter select_marche(SqlConnection conn_DB)
        {
            SqlDataAdapter da;
            SqlCommand SQLcmd = new SqlCommand("SELECT id, descrizione FROM marche order by descrizione", conn_DB);
            da = new SqlDataAdapter(SQLcmd);
            return da;
        }

        /// <summary>
        /// Returns the open reader of users whose login and password both match; the caller must
        /// read and close it. Null arguments are sent as empty strings, so each parameter always
        /// carries a value.
        /// </summary>
        public SqlDataReader select_utenti(string login, string pw,SqlConnection conn)
        {
            SqlDataReader reader;
            SqlCommand comando = new SqlCommand("SELECT id, nome,cognome FROM utenti where login=@login and password=@pw", conn);
            comando.Parameters.AddWithValue("@login", login ?? "");
            comando.Parameters.AddWithValue("@pw", pw ?? "");
            reader = comando.ExecuteReader();
            return (reader);
        }

        /// <summary>
        /// The conn_DB argument is not used: the command runs on the conn_DB_web field, which
        /// ConnettiDBWeb must have set and the caller must have opened. Returns the id of the first
        /// row with that descrizione in the named table, or 0 when there is none.
        /// </summary>
        public int cerca_id_web(string desc, string tabella, SqlConnection conn_DB)
        {
            int id = 0;
            SqlDataReader reader;
            SqlCommand comando = new SqlCommand("SELECT id from " + tabella + " where descrizione=@desc", conn_DB_web);
            comando.Parameters.AddWithValue("@desc", desc ?? "");
            reader = comando.ExecuteReader();
            if (reader.Read())
            {
                id = reader.GetInt32(0);
            }
            reader.Close();
            return id;

        }

        /// <summary>
        /// With no ORDER BY, the row TOP 1 yields is chosen by the server. Returns 0 on an empty
        /// table. The caller's connection must be open.
        /// </summary>
        public int sede(string tabella, SqlConnection conn_DB)
        {
            int id = 0;
            SqlDataReader reader;
            SqlCommand comando = new SqlCommand("SELECT top 1 id from " + tabella, conn_DB);
            reader = comando.ExecuteReader();
            if (reader.Read())
            {
                id = reader.GetInt32(0);
            }
            reader.Close();
            return id;

        }
        
        /// <summary>
        /// The parameter is overwritten by a new local connection, which is opened and closed here.
        /// Every exception is caught and yields 0. This includes GetInt32 failing on the NULL that
        /// max(id) gives for an empty table.
        /// </summary>
        public int ultimo(string tabella, SqlConnection conn_DB)
        {
            int id = 0;
            conn_DB = ConnettiDB();
            try
            {
                conn_DB.Open();
                SqlDataReader reader;
                SqlCommand comando = new SqlCommand("SELECT max(id) from " + tabella, conn_DB);
                reader = comando.ExecuteReader();
                if (reader.Read())
                {
                    id = reader.GetInt32(0);
                }
                reader.Close();
                conn_DB.Close();
            }
            catch
            { 
            }
            return id;
        }

        /// <summary>
        /// Ignores its connection argument and opens its own local one. Returns the id of the first
        /// cliente_potenziale row with this email, or 0.
        /// </summary>
        public int get_id_cliente_pot(string mail, SqlConnection conn_DB)
        {
            int id = 0;
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlDataReader reader;
            SqlCommand comando = new SqlCommand("select id from cliente_potenziale where email=@mail", conn_DB);
            comando.Parameters.AddWithValue("@mail", mail ?? "");
            reader = comando.ExecuteReader();
            if (reader.Read())
            {
                id = reader.GetInt32(0);
            }
            reader.Close();
            conn_DB.Close();
            return id;
        }

        /// <summary>
        /// Opens its own local connection instead of using the argument. Returns the id of the
        /// first utenti row with this email, or 0. SQL errors propagate to the caller.
        /// </summary>
        public int get_id_agente(string mail, SqlConnection conn_DB)
        {
            int id = 0;
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlDataReader reader;
            SqlCommand comando = new SqlCommand("select id from utenti where email=@mail", conn_DB);
            comando.Parameters.AddWithValue("@mail", mail ?? "");
            reader = comando.ExecuteReader();
            if (reader.Read())
            {
                id = reader.GetInt32(0);
            }
            reader.Close();
            conn_DB.Close();
            return id;
        }

        /// <summary>
        /// The argument is replaced by a new web connection from ConnettiDBWeb, which is opened and
        /// closed within this call.
        /// </summary>
        public int ultimoweb(string tabella, SqlConnection conn_DB_web)
        {
            int id = 0;
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlDataReader reader;
            // max(id) always returns one row, but it is NULL on an empty table, and then 0 is
            // returned.
            SqlCommand comando = new SqlCommand("SELECT max(id) from " + tabella, conn_DB_web);
            reader = comando.ExecuteReader();
            if (reader.Read() && !reader.IsDBNull(0))
            {
                id = reader.GetInt32(0);
            }
            reader.Close();
            conn_DB_web.Close();
            return id;

        }

        public int ultimo_veic_web(string tabella, int id, SqlConnection conn_DB_web)
        {
            int id2 = 0;
            SqlDataReader reader;
            // The caller's connection must be open. When no vehicle has this id_sede, max(id) is
            // NULL and 0 is returned.
            SqlCommand comando = new SqlCommand("SELECT max(id) from " + tabella + " where id_sede=" + id, conn_DB_web);
            reader = comando.ExecuteReader();
            if (reader.Read() && !reader.IsDBNull(0))
            {
                id2 = reader.GetInt32(0);
            }
            reader.Close();
            return id2;

        }

        /// <summary>
        /// COD goes in as a parameter and id_sede as a numeric literal. Returns the first matching
        /// user id, or 0. The caller's web connection must be open.
        /// </summary>
        public int agenteweb(string COD, int id_sede, SqlConnection conn_DB_web)
        {
            int id2 = 0;
            SqlDataReader reader;
            SqlCommand comando = new SqlCommand("SELECT id from utenti where COD = @cod and id_sede = " + id_sede, conn_DB_web);
            comando.Parameters.AddWithValue("@cod", COD ?? "");
            reader = comando.ExecuteReader();
            if (reader.Read())
            {
                id2 = reader.GetInt32(0);
            }
            reader.Close();
            return id2;

        }

        /// <summary>
        /// Returns an unfilled adapter over the id and citta of the branches belonging to dealer
        /// id_conc.
        /// </summary>
        public SqlDataAdapter select_sedi(int id_conc, SqlConnection conn_DB)
        {
            SqlDataAdapter da;
            SqlCommand SQLcmd = new SqlCommand("SELECT id, citta FROM [sedi_concessionario] where id_conc="+id_conc+"ORDER BY id", conn_DB);
            da = new SqlDataAdapter(SQLcmd);
            return da;
        }

       public SqlDataAdapter select_concessionario(SqlConnection conn_DB)
        {
            SqlDataAdapter da;
            SqlCommand SQLcmd = new SqlCommand("SELECT id, rag_soc FROM concessionario order by id", conn_DB);
            da = new SqlDataAdapter(SQLcmd);
            return da;
        }

       /// <summary>
       /// Returns the descrizione of the row with this id in the named table, or "" when no row
       /// matches. The caller's connection must be open.
       /// </summary>
       public String select_veicolo(int id, String tabella, SqlConnection conn_DB)
       {
           string desc = "";
           SqlDataReader reader;
           SqlCommand comando = new SqlCommand("SELECT descrizione FROM " + tabella + " where id=" + id, conn_DB);
           reader = comando.ExecuteReader();
           if (reader.Read())
           {
               desc = reader.GetString(0);
           }
           reader.Close();
           return desc;
       }

       /// <summary>
       /// Returns the id of the first vehicle for this client and branch, or 0. The connection must
       /// already be open.
       /// </summary>
       public int select_veicolo_pub(int id_client, int sede, SqlConnection conn_DB_web)
       {
           int id = 0;
           SqlDataReader reader;
           SqlCommand comando = new SqlCommand("SELECT id FROM veicoli where id_client=" + id_client+ " and id_sede="+sede, conn_DB_web);
           reader = comando.ExecuteReader();
           if (reader.Read())
           {
               id = reader.GetInt32(0);
           }
           reader.Close();
           reader.Dispose();
           return id;
       }

       /// <summary>
       /// Same lookup as select_veicolo_pub, but run against motocicli.
       /// </summary>
       public int select_motociclo_pub(int id_client, int sede, SqlConnection conn_DB_web)
       {
           int id = 0;
           SqlDataReader reader;
           SqlCommand comando = new SqlCommand("SELECT id FROM motocicli where id_client=" + id_client + " and id_sede=" + sede, conn_DB_web);
           reader = comando.ExecuteReader();
           if (reader.Read())
           {
               id = reader.GetInt32(0);
           }
           reader.Close();
           return id;
       }

       /// <summary>
       /// Returns the avvio text of the sincronizzazione row with this id, or "" when the row is
       /// absent.
       /// </summary>
       public String select_avvio(int id, SqlConnection conn_DB)
       {
           string desc = "";
           SqlDataReader reader;
           SqlCommand comando = new SqlCommand("SELECT avvio FROM  sincronizzazione where id=" + id, conn_DB);
           reader = comando.ExecuteReader();
           if (reader.Read())
           {
               desc = reader.GetString(0);
           }
           reader.Close();
           return desc;
       }

       /// <summary>
       /// Produces one row per branch, with the dealer id first and the branch id second. Dealers
       /// with no branch produce no row. Both columns are named id, so they must be read by
       /// position.
       /// </summary>
       public SqlDataReader select_concessionario_sede(SqlConnection conn_DB)
        {
            SqlDataReader com;
            SqlCommand cmd = new SqlCommand("SELECT c.id, s.id FROM concessionario as c, sedi_concessionario as s where c.id=s.id_conc", conn_DB);
            com = cmd.ExecuteReader();
            return com;
        }

        /// <summary>
        /// Returns a reader over every column of the row with this id; the caller must close it
        /// before reusing the connection for another reader.
        /// </summary>
        public SqlDataReader select_tutto(String tabella, int id, SqlConnection conn_DB)
        {
            SqlDataReader com;
            SqlCommand cmd = new SqlCommand("SELECT * FROM " + tabella+" where id="+id, conn_DB);
            com = cmd.ExecuteReader();
            return com;
        }

       



        /// <summary>
        /// seleziona and seleziona2 behave identically: each runs the query text on the given open
        /// connection and hands back the reader for the caller to close.
        /// </summary>
        public SqlDataReader seleziona(string query, SqlConnection conn_DB)
        {
            SqlDataReader com;
            SqlCommand cmd = new SqlCommand(query, conn_DB);
            com = cmd.ExecuteReader();
            return com;
        }

        public SqlDataReader seleziona2(string query, SqlConnection conn_DB)
        {
            SqlDataReader com;
            SqlCommand cmd = new SqlCommand(query, conn_DB);
            com = cmd.ExecuteReader();
            return com;
        }

        /// <summary>
        /// Same as seleziona, but meant for the open web connection passed in.
        /// </summary>
        public SqlDataReader seleziona_web(string query, SqlConnection conn_DB_web)
        {
            SqlDataReader com;
            SqlCommand cmd = new SqlCommand(query, conn_DB_web);
            com = cmd.ExecuteReader();
            return com;
        }




        /// <summary>
        /// count(*) always returns exactly one row, so the result is 0 only when the table is
        /// empty.
        /// </summary>
        public int totale_conc(SqlConnection conn)
        {
            int num = 0;
            SqlCommand cn = new SqlCommand("SELECT count(*) FROM  concessionario", conn);
            SqlDataReader dr = cn.ExecuteReader();
            if (dr.Read())
            {
                num = dr.GetInt32(0);
            }
            dr.Close();
            return num;
        }

        /// <summary>
        /// Counts only branches whose chiave is not NULL.
        /// </summary>
        public int totale_conc_lic(SqlConnection conn)
        {
            int num = 0;
            SqlCommand cn = new SqlCommand("SELECT count(*) FROM  sedi_concessionario where chiave IS NOT NULL", conn);
            SqlDataReader dr = cn.ExecuteReader();
            if (dr.Read())
            {
                num = dr.GetInt32(0);
            }
            dr.Close();
            return num;
        }

        /// <summary>
        /// Counts only branches whose abilitatoweb equals '1'.
        /// </summary>
        public int totale_conc_aw(SqlConnection conn)
        {
            int num = 0;
            SqlCommand cn = new SqlCommand("SELECT count(*) FROM  sedi_concessionario where abilitatoweb ='1'", conn);
            SqlDataReader dr = cn.ExecuteReader();
            if (dr.Read())
            {
                num = dr.GetInt32(0);
            }
            dr.Close();
            return num;
        }


        /// <summary>
        /// The argument is ignored. Each call opens a separate local connection for the statement
        /// and closes it afterwards, so statements from successive calls do not share a connection.
        /// </summary>
        public void eseguiprocedura(String sqlstring, SqlConnection conn_DB)
        {
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand(sqlstring, conn_DB);
            comando.ExecuteNonQuery();
            conn_DB.Close();
        }

        /// <summary>
        /// The caller's web connection must be open, and it is left open after the statement runs.
        /// </summary>
        public void eseguiproceduraremoto(String sqlstring, SqlConnection conn_DB_web)
        {
            SqlCommand comando = new SqlCommand(sqlstring, conn_DB_web);
            comando.ExecuteNonQuery();
        }


        /// <summary>
        /// Deletes the row with this id from the named table. If no row matches, nothing is deleted
        /// and no error is raised. The caller's connection must be open.
        /// </summary>
        public void delete(String tabella, int id, SqlConnection conn_DB)
        {
            SqlCommand comando;
            comando = new SqlCommand("delete from " + tabella + " where id=" + id, conn_DB);
            comando.ExecuteNonQuery();
        }



        /// <summary>
        /// Returns a new, unopened connection to the local database and also stores it in conn_DB,
        /// replacing any connection set through setConn. The caller opens and closes it.
        /// </summary>
        public SqlConnection ConnettiDB()
        {
            try
            {
                                conn = "Data Source=LOCALHOST\\GARNODEX;Initial Catalog=carsproject;User Id=sa;Password=<password>;";
                conn_DB = new SqlConnection(conn);
                return conn_DB;
            }

            catch (SqlException )
            {
                return null;
            }

        }

        /// <summary>
        /// Returns a new, unopened connection to the service database and stores it in conn_serv.
        /// </summary>
        public SqlConnection ConnettiDBServ()
        {
            try
            {
                conn = "Data Source=LOCALHOST\\GARNODEX;Initial Catalog=servizio;User Id=sa;Password=<password>;";
                conn_serv = new SqlConnection(conn);
                return conn_serv;
            }

            catch (SqlException e)
            {
                return null;
            }

        }



        /// <summary>
        /// Builds a new connection from conx on every call and stores it in conn_DB_web, the field
        /// that cerca_id_web uses.
        /// </summary>
        public SqlConnection ConnettiDBWeb()
        {
            try
            {
                conn = conx;
                conn_DB_web = new SqlConnection(conx);
                return conn_DB_web;
            }

            catch (SqlException e)
            {
                return null;
            }

        }


        /// <summary>
        /// Fill opens and closes the connection itself if it is closed. Both a SqlException and an
        /// empty first result give null; for example, a query matching zero rows returns null
        /// rather than an empty DataSet.
        /// </summary>
        public DataSet DataSetLeggiQuery(string strSql, SqlConnection conn_DB)
        {
            try
            {
                SqlDataAdapter SQLcmd;
                SqlCommand cmd = new SqlCommand(strSql, conn_DB);
                SQLcmd = new SqlDataAdapter(cmd);
                DataSet dsTabella = new DataSet();
                SQLcmd.Fill(dsTabella);
                if (dsTabella.Tables.Count == 0)
                {
                    return null;
                }
                if (dsTabella.Tables[0].Rows.Count == 0)
                {
                    return null;
                }
                return (dsTabella);
            }
            catch (SqlException e)
            {
                return null;
            }
        }

        /// <summary>
        /// Only builds the adapter; the query text runs when the caller calls Fill.
        /// </summary>
        public SqlDataAdapter DataAdapterLeggiQuery(string strSql, SqlConnection conn_DB)
        {
            try
            {
                SqlDataAdapter SQLcmd;
                SqlCommand cmd = new SqlCommand(strSql, conn_DB);
                SQLcmd = new SqlDataAdapter(cmd);

                return (SQLcmd);
            }
            catch (SqlException e)
            {
                return null;
            }
        }

        /// <summary>
        /// Because of CommandBehavior.CloseConnection, closing the returned reader also closes
        /// conn_DB, so the connection must be reopened before it is used again.
        /// </summary>
        public SqlDataReader leggioptional(int id_veicolo, SqlConnection conn_DB)
        {
            try
            {
                SqlDataReader dsTabella;
                SqlCommand cmd = new SqlCommand("select opt from optionals where id_veicolo="+id_veicolo, conn_DB);
                dsTabella = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                
                return (dsTabella);
            }
            catch (SqlException e)
            {
                return null;
            }
        }

        /// <summary>
        /// Runs the stored procedure daavvisare with the vehicle id as its argument. Each result
        /// set becomes one table in the returned DataSet, and SQL errors propagate.
        /// </summary>
        public DataSet GetAvvisi(int id_veicolo, SqlConnection conn_DB)
        {
            String selectsql;
            selectsql = "exec daavvisare " + id_veicolo;

            SqlCommand cmd = new SqlCommand(selectsql, conn_DB);
            SqlDataAdapter sqlladapter = new SqlDataAdapter(cmd);
            DataSet ds = new DataSet();
            sqlladapter.Fill(ds);
            return ds;
        }



        /// <summary>
        /// Returns an unfilled adapter that reads every column of the table-valued function
        /// fun_veicoli.
        /// </summary>
        public SqlDataAdapter DataSetLeggiVeicoli(SqlConnection conn_DB)
        {
            try
            {
                SqlDataAdapter SQLcmd;
                SqlCommand cmd = new SqlCommand("select * from fun_veicoli()", conn_DB);
                SQLcmd = new SqlDataAdapter(cmd);

                return (SQLcmd);
            }
            catch (SqlException e)
            {
                return null;
            }
        }

        /// <summary>
        /// comune and db are only stored and returned by their accessors; no query in this class
        /// reads them.
        /// </summary>
        public void setComune(String com)
        {
            comune = com;
        }

        public String getComune()
        {
            return comune;
        }


        public void setServer(String com)
        {
            server = com;
        }

        public String getServer()
        {
            return server;
        }

        public void setDB(String com)
        {
            db = com;
        }

        public String getDB()
        {
            return db;
        }

        /// <summary>
        /// The next ConnettiDB call replaces this connection with a new one.
        /// </summary>
        public void setConn(SqlConnection com)
        {
            conn_DB = com;
        }

        public int getAgente()
        {
            return id_agente;
        }

        public void setAgente(int agente)
        {
            id_agente = agente;
        }

        /// <summary>
        /// Returns the conn_DB most recently set by setConn or ConnettiDB. Before either runs, this
        /// is a connection with no connection string.
        /// </summary>
        public SqlConnection getConn()
        {
            return conn_DB;
        }


        /// <summary>
        /// Runs str on a new local connection and returns the first column of the first row as an
        /// int. It returns 0 when there is no row, the value is NULL, or a SqlException occurs. The
        /// column must already be an int, because GetInt32 does not convert other types.
        /// </summary>
        public int getInt(String str)
        {
            try
            {
                SqlConnection conn_DB = ConnettiDB();
                int serv = 0;
                conn_DB.Open();

                SqlDataReader reader;
                SqlCommand comando = new SqlCommand(str, conn_DB);
                reader = comando.ExecuteReader();
                if (reader.Read())
                {
                    if (!reader.IsDBNull(0))
                    {
                        serv = reader.GetInt32(0);
                    }
                }
                // Closing the connection also closes the reader, which is still open at this
                // point.
                conn_DB.Close();
                return serv;
            }
            catch (SqlException e)
            {
                return (0);
            }
        }


        /// <summary>
        /// String counterpart of getInt: the first column of the first row, or "" when there is no
        /// row, the value is NULL, or a SqlException occurs.
        /// </summary>
        public String getString(String str)
        {
            try
            {
                SqlConnection conn_DB = ConnettiDB();
                String codiceright = "";
                conn_DB.Open();

                SqlDataReader reader;
                SqlCommand comando = new SqlCommand(str, conn_DB);
                reader = comando.ExecuteReader();
                if (reader.Read())
                {
                    if (!reader.IsDBNull(0))
                    {
                        codiceright = reader.GetString(0);
                    }
                }
                reader.Close();
                conn_DB.Close();
                return codiceright;
            }
            catch (SqlException e)
            {
                return ("");
            }
        }

    }
}
