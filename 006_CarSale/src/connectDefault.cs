/*
 * Opens SQL Server connections to a per-year CarSale database and runs queries on it for the
 * forms. ConnettiDB builds each connection from the server name (falling back to the FileReader
 * data source) plus the year passed to the constructor. Every query method calls it first, so the
 * conn_DB field always holds the latest connection. Methods that return a SqlDataReader use
 * CommandBehavior.CloseConnection, so the caller closes the connection by closing the reader;
 * methods that return a SqlDataAdapter leave their connection open.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;

namespace CarSale
{
   class  ConnectDefault
    {
        public int id_agente;
        /// <summary>
        /// Each query method replaces this with a fresh connection from ConnettiDB, so a value set
        /// through setConn lasts only until the next query.
        /// </summary>
        private SqlConnection conn_DB;
        public string conn = "";
        public string server = "";
        FileReader fr = new FileReader();
        /// <summary>
        /// ConnettiDB appends this to the catalog name, so it selects which year's database every
        /// query uses.
        /// </summary>
        String annoLavoro="";

      public  ConnectDefault(String annoLavoro1) {
          annoLavoro = annoLavoro1;
      }

     
        /// <summary>
        /// Returns the id of the user whose login and password both match, or 0 when no row
        /// matches, and also stores it in id_agente. Null arguments are sent as empty strings.
        /// </summary>
        public int agente(string login, string pw)
        {
              
                conn_DB = ConnettiDB();
                conn_DB.Open();
                SqlDataReader dr;
                SqlCommand myQuery = new SqlCommand("SELECT id FROM utenti where login=@login and password=@pw", conn_DB);
                myQuery.Parameters.AddWithValue("@login", login ?? "");
                myQuery.Parameters.AddWithValue("@pw", pw ?? "");
                // With CloseConnection, closing the reader below also closes the connection opened
                // above.
                dr = myQuery.ExecuteReader(CommandBehavior.CloseConnection);
                id_agente = 0;
                if (dr.Read())
                {
                    id_agente = dr.GetInt32(0);
                }
                dr.Close();
                return id_agente;
        
        }
        
        /// <summary>
        /// Uses the same login and password match as agente but returns the open reader with id,
        /// nome, cognome and privilegio. The caller reads it and must close it to release the
        /// connection.
        /// </summary>
        public SqlDataReader select_agenti(string login, string pw)
        {
              
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();
                SqlDataReader dr;
                SqlCommand myQuery = new SqlCommand("SELECT id, nome,cognome, privilegio FROM utenti where login=@login and password=@pw", conn_DB);
                myQuery.Parameters.AddWithValue("@login", login ?? "");
                myQuery.Parameters.AddWithValue("@pw", pw ?? "");
                dr = myQuery.ExecuteReader(CommandBehavior.CloseConnection);

                return dr;

        }
        /// <summary>
        /// Reads the company row joined to the given user's row. On SqlException it shows the error
        /// text in a message box and returns null, so callers must check for null before reading.
        /// </summary>
        public SqlDataReader select_azienda(Int32 idUtente)
        {
            try {           
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();
                SqlDataReader dr;
                SqlCommand myQuery = new SqlCommand("select azienda.rag_soc, azienda.PI, azienda.CF, azienda.ccia, azienda.Nr_ccia, azienda.data_aut_reg, azienda.nr_aut_reg, azienda.data_iscr_albo, azienda.Nr_iscr_albo, azienda.responsabile, azienda.via, azienda.cap, azienda.citta, azienda.provincia, azienda.tel as 'Tel Azienda', azienda.cell as 'Cell Azienda', azienda.fax, azienda.email as 'Email Azienda', azienda.sito, azienda.anno, azienda.note, utenti.nome, utenti.cognome, utenti.ruolo, utenti.privilegio, utenti.tel as 'Tel Utente', utenti.email as 'Email Utente', utenti.interno, utenti.login, utenti.password, utenti.cell as 'Cell Utente' from azienda inner join utenti on utenti.id_azienda=azienda.id where utenti.id = "+idUtente, conn_DB);
                dr = myQuery.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;

            }
            catch (SqlException e) 
            {
                MessageBox.Show(e.ToString());
                return null;
 
            }

        }
        /// <summary>
        /// Runs the query text exactly as given and returns its open reader. On SqlException it
        /// shows a message box and returns null.
        /// </summary>
        public SqlDataReader getDataReader(string query)
        {
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();
                SqlDataReader dr;
                SqlCommand myQuery = new SqlCommand(query, conn_DB);
                dr = myQuery.ExecuteReader(CommandBehavior.CloseConnection);
                return dr;

            }
            catch (SqlException e)
            {
                MessageBox.Show(e.ToString());
                return null;

            }

        }

        /// <summary>
        /// The server comes from the field first and from FileReader when the field is empty. For
        /// example, annoLavoro "15" gives the catalog CARSALE00115.
        /// </summary>
        public SqlConnection ConnettiDB() {
            try
            {
                server = getServer() ;
                if (server == "") { server = fr.getDBDatasource();  }
                      this.conn="Data Source="+server+";Initial Catalog=CARSALE001"+annoLavoro+";Integrated Security=True";
                    return conn_DB = new SqlConnection(conn);
            }
            catch (SqlException e) { return null; }
        }  

        /// <summary>
        /// Fills a DataSet from the query and closes the connection in finally. It returns null for
        /// a SqlException, for no result table, or for a first table with no rows, so callers
        /// cannot tell an empty result from a failure.
        /// </summary>
        public DataSet DataSetLeggiQuery(string strSql)
      {
           try{
               conn_DB = ConnettiDB();
               conn_DB.Open();

               // Creo l'istanza per lo SqlDataAdapter 
               SqlCommand cmd = new SqlCommand(strSql,conn_DB);
               SqlDataAdapter sda = new SqlDataAdapter(cmd);

               /* Creo un'istanza di un DataSet */
               DataSet dsDati = new DataSet(); 
               /* Eseguo il metodo fill dello SqlDataAdapter in modo che esegua
                * la query e generi un DataSet. */
               sda.Fill(dsDati);

               if (dsDati.Tables.Count == 0) { return null; }
               if (dsDati.Tables[0].Rows.Count == 0) { return null; }
               return dsDati;
           }
           catch (SqlException e) 
           {
               return null;
 
           }
           finally
           {
               if (conn_DB != null) { conn_DB.Close(); }
           }
        }

       /// <summary>
       /// Returns an adapter over fun_veicoli() whose connection is already open. Fill leaves an
       /// open connection open, so the caller is responsible for closing it.
       /// </summary>
       public SqlDataAdapter DataSetLeggiVeicoli()
       {
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Close();
                conn_DB.Open();

                // Creo l'istanza per lo SqlDataAdapter 
                SqlCommand cmd = new SqlCommand("select * from fun_veicoli()", conn_DB);
                SqlDataAdapter sda = new SqlDataAdapter(cmd);

                return sda;
            }
            catch (SqlException e) { return null; }
        }

       /// <summary>
       /// Follows the same pattern as DataSetLeggiVeicoli, selecting each cliente's id and names on
       /// a connection left open.
       /// </summary>
       public SqlDataAdapter DataSetLeggiDefault()
       {
           try
           {
               conn_DB = ConnettiDB();
                conn_DB.Close();
               conn_DB.Open();

               // Creo l'istanza per lo SqlDataAdapter 
               SqlCommand cmd = new SqlCommand("SELECT id, nome,cognome FROM cliente", conn_DB);
               SqlDataAdapter sda = new SqlDataAdapter(cmd);

               return sda;
           } catch (SqlException e) { return null; }
       }
        public string getServer() { return server; }
        public void setServer(string com) { server = com; }
        public void setConn(SqlConnection com) { conn_DB = com; }
    }
}
