/*
 * Data-access layer for a dealership application: it builds SqlConnection objects for a main
 * database on a configurable server, a service database, a per-year sales database and a web-site
 * database, then runs lookups, inserts, deletes and caller-supplied query strings on them.
 * ConnettiDB and ConnettiDBWeb also overwrite the shared fields conn_DB and conn_DB_web, so even
 * methods holding a local connection variable change what those fields point to. Many scalar
 * lookups close their connection, while methods returning a reader, adapter or partly read result
 * leave it open, and the next call on the same field closes or replaces it. A transaction begun by
 * apriTransazione is only ended by chiudiTransazione if conn_DB still holds that same connection.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;    // Libreria per operare verso database access
using System.Data;
using System.Data.SqlClient;

namespace carsproject
{
    /// <summary>
    /// One instance keeps the current main, web and sales connections plus the logged-in agent id,
    /// so callers share state by sharing the instance.
    /// </summary>
    public class dati
    {
        /// <summary>
        /// Static, so the server name set by any constructor call or setServer applies to every
        /// dati instance, and ConnettiDB and its siblings read it at the moment they build a
        /// connection string.
        /// </summary>
        private static  String server = "";
        /// <summary>
        /// Holds the last connection string built by any ConnettiDB* method; each of them
        /// overwrites it.
        /// </summary>
        private String conn = "";
        private String db = "";
        private String comune = "";
        /// <summary>
        /// Set by agente on a successful match or by setAgente; agente returns this field, so a
        /// failed match returns whatever value was here before.
        /// </summary>
        public int id_agente;
        /// <summary>
        /// Shared main-database connection. ConnettiDB, ConnettiDBServ and ConnettiDBServizio all
        /// replace it, and many methods close it first when it is open, which also closes any
        /// reader still using it.
        /// </summary>
        private SqlConnection conn_DB = new SqlConnection();
        /// <summary>
        /// Shared web-database connection, replaced by each ConnettiDBWeb call; web methods close
        /// it first when it is open.
        /// </summary>
        private SqlConnection conn_DB_web = new SqlConnection();
        private SqlConnection conn_DB_Carsale = new SqlConnection();
        /// <summary>
        /// Connection string for the web database, filled once in the constructor and read by
        /// ConnettiDBWeb on every call.
        /// </summary>
        public String conx = "";
        
        public dati(string server1) 
        {
            // conx is filled before server is assigned; ConnettiDBWeb later uses conx as it
            // stands, without checking its content.
            elabora ms =new elabora();
            
            conx = ms.getStringa("");
            server = server1;
        }
        /// <summary>
        /// Returns the privilegi text for the matching login and password, or an empty string when
        /// no row matches; if several rows match, only the first one read counts.
        /// </summary>
        public string select_agenti(string login, string pw)//seleziona gli agenti con il login e pw inserito
        {
            SqlDataReader reader;
            string p = "";
            SqlConnection connessione = ConnettiDB();
            connessione.Open();
            SqlCommand command = new SqlCommand("SELECT id, nome, cognome, privilegi FROM utenti where login=@login and password=@pw", connessione);
            // Null arguments become empty strings, so a null login is matched as '' rather than as
            // SQL NULL.
            command.Parameters.AddWithValue("@login", login ?? "");
            command.Parameters.AddWithValue("@pw", pw ?? "");
            reader = command.ExecuteReader();
            if (reader.Read() == true)
            {               
                // A NULL privilegi value would make this cast throw InvalidCastException, because
                // DBNull cannot be cast to string.
                p=((string)reader["privilegi"]);
            }
            reader.Close();
            connessione.Close();
            return p;
        }
        /// <summary>
        /// Looks up the agent id and also stores it in id_agente for getAgente; any exception,
        /// including a failed Open, yields -1.
        /// </summary>
        public int agente(string login, string pw)
        {
            try
            {
                SqlConnection connessione = ConnettiDB();
                connessione.Open();
                SqlCommand command = new SqlCommand("SELECT id FROM utenti where login=@login and password=@pw", connessione);
                command.Parameters.AddWithValue("@login", login ?? "");
                command.Parameters.AddWithValue("@pw", pw ?? "");
                SqlDataReader reader = command.ExecuteReader();
                if (reader.Read() == true)
                {
                    // Only assigned on a match, so with no match the method returns the previous
                    // id_agente (0 on a fresh instance) rather than a not-found marker.
                    id_agente = reader.GetInt32(0);
                }
                reader.Close();
                connessione.Close();
                return id_agente;
            }
            catch
            {

                return -1;
            }
        }

        /// <summary>
        /// Seleziona i tipi di veicoli presenti nel database
        /// </summary>
        public SqlDataAdapter select_tipol()
        {
            // Closing the previous conn_DB first also ends any reader or adapter that an earlier
            // call left on it.
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("SELECT id, descrizione FROM tipologia_veicoli order by descrizione", conn_DB);
            // The adapter is returned unfilled with conn_DB still open; Fill leaves an open
            // connection open, so the next call that closes conn_DB releases it.
            SqlDataAdapter species_to_gird = new SqlDataAdapter(comando);
            return species_to_gird;
        }
        /// <summary>
        /// Seleziona il codice della marca o del modello del veicolo 
        /// </summary>
        public int cod_marca_modello(string marca_mod, string tabella)
        {
            int ritorno = 0;
            SqlConnection connessione = ConnettiDB();
            connessione.Open();
            SqlCommand comando = new SqlCommand("SELECT id from " + tabella + " where descrizione=@descrizione", connessione);
            comando.Parameters.AddWithValue("@descrizione", marca_mod ?? "");
            SqlDataReader leggi_marca = comando.ExecuteReader();
            if (leggi_marca.Read() == true)
            {
                ritorno = leggi_marca.GetInt32(0);
            }
            leggi_marca.Close();
            connessione.Close();
            return ritorno;
        }
        /// <summary>
        /// Seleziona la tipologia di veicolo per farci la ricerca al caricamento della prima maschera  .Quella iniziale.
        /// </summary>
        public int select_tipologia(string desc)
        {
            int ritorno = 0;
            // Unlike most methods this one does not close the previous conn_DB first; it just
            // replaces the field.
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("SELECT id from tipologia_veicoli where descrizione=@descrizione", conn_DB);
            comando.Parameters.AddWithValue("@descrizione", desc ?? "");
            SqlDataReader leggi_marca = comando.ExecuteReader();
            if (leggi_marca.Read() == true)
            {
                ritorno = leggi_marca.GetInt32(0);
            }
            leggi_marca.Close();
            conn_DB.Close();
           
            return ritorno;
        }
        /// <summary>
        /// Seleziona il codice della marca o del modello del veicolo sul database sito web
        /// </summary>
        public int cerca_id_web(string desc, string tabella)
        {
            int ritorno = 0;
            if (conn_DB_web.State  == ConnectionState.Open) { conn_DB_web.Close(); }
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlCommand comando = new SqlCommand("SELECT id from " + tabella + " where descrizione=@descrizione", conn_DB_web);
            comando.Parameters.AddWithValue("@descrizione", desc ?? "");
            SqlDataReader leggi_marca = comando.ExecuteReader();
            if (leggi_marca.Read() == true)
            {
                ritorno = leggi_marca.GetInt32(0);
            }
  
            return ritorno;
        }
        /// <summary>
        /// Seleziona l'id del concessionario
        /// </summary>
        public int sede(string tabella)
        {
            int ritorno = 0;
            SqlConnection connessione = ConnettiDB();
            connessione.Open();
            SqlCommand comando = new SqlCommand("SELECT top 1 id from " + tabella, connessione);
            SqlDataReader leggi = comando.ExecuteReader();
            if (leggi.Read() == true)
            {
                ritorno = leggi.GetInt32(0);
            }
            leggi.Close();
            connessione.Close();
            return ritorno;
        }

        /// <summary>
        /// Seleziona la partita iva del concessionario
        /// </summary>
        public string selezionaPI()
        {
            string ritorno = "";
            SqlConnection connessione = ConnettiDB();
            connessione.Open();
            SqlCommand comando = new SqlCommand("select PI from concessionario", connessione);
            SqlDataReader leggi = comando.ExecuteReader();
            if (leggi.Read() == true)
            {
                ritorno = leggi.GetString(0);
            }
            leggi.Close();
            connessione.Close();
            return ritorno;
        }

        /// <summary>
        /// Apro la transazione per l'inserimento dei dati: la connessione (getConn) resta aperta fino a chiudiTransazione
        /// </summary>
        public void apriTransazione()
        {
            try
            {
                SqlConnection conn = ConnettiDB();
                conn.Open();
                SqlCommand comando = new SqlCommand("begin transaction", conn);
                comando.ExecuteNonQuery();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Chiudo la transazione per l'inserimento dei dati, sulla connessione aperta da apriTransazione
        /// </summary>
        public void chiudiTransazione()
        {
            try
            {
                SqlConnection conn = conn_DB;
                // @@error reflects only the statement executed just before on this connection, so
                // the commit or rollback depends on that last statement alone.
                SqlCommand comando = new SqlCommand("if @@error=0 commit transaction else rollback transaction", conn);
                comando.ExecuteNonQuery();
                conn.Close();
            }
            catch
            {
            }

        }
        /// <summary>
        /// Ritorna l'ultimo id della tabella
        /// </summary>
        public int ultimo(string tabella)
        {
             int ret = 0;
             try
            {
                if (conn_DB.State != ConnectionState.Open) { conn_DB = ConnettiDB(); conn_DB.Open(); }
                SqlCommand comando = new SqlCommand("SELECT max(id) from " + tabella, conn_DB);
                SqlDataReader leggi_marca = comando.ExecuteReader();
                if (leggi_marca.Read() == true)
                {
                    // On an empty table max(id) is NULL, so GetInt32 throws and the catch leaves
                    // ret at 0; in that path conn_DB is not closed here.
                    ret = leggi_marca.GetInt32(0);
                }
                leggi_marca.Close();
                conn_DB.Close();
            }
            catch
            {
            }
            return ret;
        }
        ///  <summary>
        /// Prende l'id del cliente potenziale con la email passata
        /// </summary>
        public int get_id_cliente_pot(string mail)
        {
            int p = 0;

            SqlConnection connessione = ConnettiDB();
            connessione.Open();
            SqlCommand comando = new SqlCommand("select id from cliente_potenziale where email=@email", connessione);
            comando.Parameters.AddWithValue("@email", mail ?? "");
            SqlDataReader leggi_marca = comando.ExecuteReader();
            if (leggi_marca.Read() == true)
            {
                p = leggi_marca.GetInt32(0);
            }
            leggi_marca.Close();
            connessione.Close();
            return p;
        }
        /// <summary>
        /// Prende l'id dell'agente con la email passata
        /// </summary>
        public int get_id_agente(string mail)
        {
            int p = 0;

            SqlConnection connessione = ConnettiDB();
            connessione.Open();
            SqlCommand comando = new SqlCommand("select id from utenti where email=@email", connessione);
            comando.Parameters.AddWithValue("@email", mail ?? "");
            SqlDataReader leggi_marca = comando.ExecuteReader();
            if (leggi_marca.Read() == true)
            {
                p = leggi_marca.GetInt32(0);
            }
            leggi_marca.Close();
            connessione.Close();
            return p;
        }
        /// <summary>
        /// Ritorna l'ultimo id della tabella del sito web
        /// </summary>
        public int ultimoweb(string tabella)
        {
            int ret = 0;
            if (conn_DB_web.State == ConnectionState.Open) { conn_DB_web.Close(); }
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlCommand comando = new SqlCommand("SELECT max(id) from " + tabella, conn_DB_web);
            SqlDataReader leggi_marca = comando.ExecuteReader();
            if (leggi_marca.Read() == true && !leggi_marca.IsDBNull(0))
            {
                ret = leggi_marca.GetInt32(0);
            }
            return ret;
        }

        /// <summary>
        /// Like ultimoweb but restricted to one id_sede, e.g. id 3 gives "... where id_sede=3"; 0
        /// when that site has no rows.
        /// </summary>
        public int ultimo_veic_web(string tabella, int id)
        {
            int ret = 0;
            if (conn_DB_web.State == ConnectionState.Open) { conn_DB_web.Close(); }
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlCommand comando = new SqlCommand("SELECT max(id) from " + tabella + " where id_sede=" + id, conn_DB_web);
            SqlDataReader leggi_marca = comando.ExecuteReader();
            if (leggi_marca.Read() == true && !leggi_marca.IsDBNull(0))
            {
                ret = leggi_marca.GetInt32(0);
            }
            return ret;
        }
        /// <summary>
        /// Ritorna l'id dell'agente con la email passata sul database sito web
        /// </summary>
        public int agenteweb(string mail)
        {
            int ret = 0;
            if (conn_DB_web.State == ConnectionState.Open) { conn_DB_web.Close(); }
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlCommand comando = new SqlCommand("SELECT id from utenti where email=@email", conn_DB_web);
            comando.Parameters.AddWithValue("@email", mail ?? "");
            SqlDataReader leggi_marca = comando.ExecuteReader();
            if (leggi_marca.Read() == true)
            {
                ret = leggi_marca.GetInt32(0);
            }
            return ret;
        }
        /// <summary>
        /// Seleziona i modelli filtrati per marca 
        /// </summary>
        public SqlDataAdapter select_modelli_marca(int id_marca)
        {

            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("SELECT id, DESCRIZIONE FROM [modelli] where id_marca=" + id_marca + "ORDER BY DESCRIZIONE", conn_DB);
            SqlDataAdapter species_to_gird = new SqlDataAdapter(comando);
            return species_to_gird;
        }
        /// <summary>
        /// Seleziona i modelli moto filtrati per marca
        /// </summary>
        public SqlDataAdapter select_modelli_moto_marca(int id_marca)
        {

            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("SELECT id, DESCRIZIONE FROM [modelli_moto] where id_marca=" + id_marca + "ORDER BY DESCRIZIONE", conn_DB);
            
            SqlDataAdapter species_to_gird = new SqlDataAdapter(comando);
            return species_to_gird;
        }
        /// <summary>
        /// Seleziona le sedi filtrate per concessionario 
        /// </summary>
        public SqlDataAdapter select_sedi(int id_conc)
        {
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("SELECT id, citta FROM [sedi_concessionario] where id_conc=" + id_conc + "ORDER BY id", conn_DB);
            SqlDataAdapter species_to_gird = new SqlDataAdapter(comando);
            return species_to_gird;
        }
        /// <summary>
        /// Seleziona i concessionari 
        /// </summary>
        public  SqlDataAdapter select_concessionario()
        {
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("SELECT id, rag_soc FROM concessionario order by id", conn_DB);
            SqlDataAdapter species_to_gird = new SqlDataAdapter(comando);

            return species_to_gird;
        }
        /// <summary>
        /// Seleziona il descrizione del veicolo associato al concatto
        /// </summary>
        public String select_veicolo(int id, string tabella)
        {
            string v = "";
            SqlConnection connessione = ConnettiDB();
            connessione.Open();
            SqlCommand comando = new SqlCommand("SELECT DESCRIZIONE FROM " + tabella + " where id=" + id, connessione);
            SqlDataReader leggi = comando.ExecuteReader();
            if (leggi.Read() == true)
            {
                v = leggi.GetString(0);
            }
            leggi.Close();
            connessione.Close();
            return v;
        }

        /// <summary>
        /// Finds the web-side vehicle row published for a client at a site, or 0; the reader is
        /// closed but conn_DB_web stays open.
        /// </summary>
        public int select_veicolo_pub(int id_client, int sede)
        {

            int id = 0;
            if (conn_DB_web.State == ConnectionState.Open) { conn_DB_web.Close(); }
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlCommand comando = new SqlCommand("SELECT id FROM veicoli where id_client=" + id_client + " and id_sede=" + sede, conn_DB_web);
            SqlDataReader leggi = comando.ExecuteReader();
            if (leggi.Read() == true)
            {
                id = leggi.GetInt32(0);
            }
            leggi.Close();
            return id;
            
        }

        /// <summary>
        /// Motorcycle counterpart of select_veicolo_pub, reading the motocicli table.
        /// </summary>
        public int select_motociclo_pub(int id_client, int sede)
        {

            int id = 0;
            if (conn_DB_web.State == ConnectionState.Open) { conn_DB_web.Close(); }
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlCommand comando = new SqlCommand("SELECT id FROM motocicli where id_client=" + id_client + " and id_sede=" + sede, conn_DB_web);
            SqlDataReader leggi = comando.ExecuteReader();
            if (leggi.Read() == true)
            {
                id = leggi.GetInt32(0);
            }
            leggi.Close();
            return id;

        }

       

        /// <summary>
        /// Reads the avvio text of one sincronizzazione row; the reader stays open on conn_DB until
        /// the next call closes conn_DB.
        /// </summary>
        public String select_avvio(int id)
        {
            string v = "";
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("SELECT avvio FROM  sincronizzazione where id="+id, conn_DB);
            SqlDataReader leggi = comando.ExecuteReader();
            if (leggi.Read() == true)
            {
                v = leggi.GetString(0);
            }
            return v;
        }

        /// <summary>
        /// Seleziona i campi del veicolo per fare l'aggiornamento. Cosi cambiando il record, lo trova gia settato al momento di entrare dentro
        /// la maschera.
        /// </summary>
        public SqlDataReader select_tutto(string tabella, int id)
        {
            SqlConnection connessione = ConnettiDB();
            connessione.Open();
            SqlCommand comando = new SqlCommand("SELECT * FROM "+tabella+" where id=" + id+"", connessione);
            SqlDataReader leggi = comando.ExecuteReader();
            return leggi;
        }
        /// <summary>
        /// Seleziona il massimo dei codici veicoli  
        /// </summary>
        public int maxcodVeicoli()
        {
            try
            {
                int ret=0;
                conn_DB = ConnettiDB();
                conn_DB.Open();
                // SUBSTRING from position 2 drops the leading '$', so a plate "$15" contributes
                // 15; a non-numeric remainder makes the CAST fail and the catch returns 0.
                SqlCommand comando = new SqlCommand("SELECT max(CAST(SUBSTRING(targa, 2, LEN([targa])) AS INT)) FROM veicoli WHERE targa like '$%'", conn_DB);
                SqlDataReader leggi = comando.ExecuteReader();
                if (leggi.Read() == true)
                {
                    ret = leggi.GetInt32(0);
                }
                leggi.Close();
                conn_DB.Close();  
                return ret;
            }
            catch (Exception) //ecezione nel caso non ci sia nessun codice prensente ma la tabella ci sia 
            {
                return  0 ;
            }
            

        }
        /// <summary>
        /// Esegue la query passata e ne ritorna il risultato 
        /// </summary>
        public SqlDataReader seleziona(string query)
        {
            try
            {
                conn_DB = ConnettiDB();
                conn_DB.Open();
                SqlCommand comando = new SqlCommand(query, conn_DB);
                SqlDataReader leggi_dati = comando.ExecuteReader();
                return leggi_dati;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }
        }
        /// <summary>
        /// Esegue la query passata sul database del sito web e ne ritorna il risultato 
        /// </summary>
        public SqlDataReader seleziona_web(string query)
        {
            if (conn_DB_web.State == ConnectionState.Open) { conn_DB_web.Close(); }
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlCommand comando = new SqlCommand(query, conn_DB_web);
            SqlDataReader leggi_dati = comando.ExecuteReader();
            return leggi_dati;

        }
        /// <summary>
        /// Trasforma la dimensione della foto da byte a Megabyte
        /// </summary>
        public  String ConvertBytesToMegabytes(long bytes) 
        {
            String ret="";
            // 1048576 is 1024*1024, the first value shown in megabytes.
            if (bytes >= 1048576)
            {
                float megabytes = ((float)bytes / 1024) / 1024;
                ret =megabytes.ToString("0.00") + " MB";
            }
            else if (bytes >= 1024)
            {
                ret =((float)bytes / 1024).ToString("0") + " KB";
            }
            else
            {
                ret =bytes.ToString() + " byte";
            }
            return ret;
        }
        /// <summary>
        /// Esegue una procedura.
        /// </summary>
        public void eseguiprocedura(string sqlstring)
        {
            SqlCommand sqlcmd=null;
            // The local variable hides the field, but ConnettiDB has already put this same
            // connection in the conn_DB field, which is therefore closed as well.
            SqlConnection conn_DB = ConnettiDB();
            conn_DB.Open();
            sqlcmd = new SqlCommand(sqlstring, conn_DB);
            sqlcmd.ExecuteNonQuery();
            conn_DB.Close();
        }
        /// <summary>
        /// Esegue una procedura e ritorna il numero di righe interessate
        /// </summary>
        public int eseguiprocedura_con_ritorno(string sqlstring)
        {
            int val = 0;
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand sqlcmd = new SqlCommand(sqlstring, conn_DB);
             val = sqlcmd.ExecuteNonQuery();
             if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
             return val;
        }
        /// <summary>
        /// Esegue una procedura sul database del sito web.
        /// </summary>
        public void  eseguiproceduraremoto(string sqlstring)
        {
            if (conn_DB_web.State == ConnectionState.Open) { conn_DB_web.Close(); }
            conn_DB_web = ConnettiDBWeb();
            conn_DB_web.Open();
            SqlCommand  sqlcmd = new SqlCommand(sqlstring, conn_DB_web);
            sqlcmd.ExecuteNonQuery();
            if (conn_DB_web.State == ConnectionState.Open) { conn_DB_web.Close(); }
        }

        /// <summary>
        /// Cancella da una tabella
        /// </summary>
        public void delete(string tabella, int id)
        {
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("delete from " + tabella + " where id=" + id, conn_DB);
            comando.ExecuteNonQuery();
        }
        /// <summary>
        /// Seleziona i dati in base alla ricerca passata 
        /// </summary>
        public SqlDataAdapter cerca(string nome, string tabella, int id)
        {
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
             conn_DB = ConnettiDB();
             conn_DB.Open();
             SqlCommand comando= null;
             String sql;
            if (id == 0)
            {
                if (tabella.Equals("utenti"))
                {
                    comando = new SqlCommand("SELECT id, nome+ '  |  ' +cognome+'  |  '+ruolo+ '  |  '+ privilegi as descrizione FROM " + tabella + " where cognome LIKE @nome + '%'", conn_DB);
                }
                else
                {
                    comando = new SqlCommand("SELECT id, descrizione FROM " + tabella + " where descrizione LIKE @nome + '%' order by descrizione", conn_DB);
                }
        }
        else
        {
            sql="SELECT  id, DESCRIZIONE FROM " + tabella + " where DESCRIZIONE LIKE @nome + '%' and id_marca="+id+"order by descrizione";
        comando = new SqlCommand(sql, conn_DB);
        }
            // The prefix is passed as a parameter, so an empty nome matches every row with a
            // non-null column value.
            comando.Parameters.AddWithValue("@nome", nome ?? "");
            
            SqlDataAdapter species_to_gird = new SqlDataAdapter(comando);

            return species_to_gird;
        }
        /// <summary>
        /// Seleziona i comuni che iniziano con il testo passato  
        /// </summary>
        public SqlDataAdapter cerca_comune(string nome)
        {
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();
            SqlCommand comando = new SqlCommand("SELECT des FROM comuni where des LIKE @nome + '%' order by des", conn_DB);
            comando.Parameters.AddWithValue("@nome", nome ?? "");
            SqlDataAdapter species_to_gird = new SqlDataAdapter(comando);
            return species_to_gird;
        }
        /// <summary>
        /// Crea una connessione di tipo SqlConnection al database servizio locale
        /// </summary>
        public SqlConnection ConnettiDBServ()
        {
            try
            {
                conn = "Data Source=LOCALHOST\\GARNODEX;Initial Catalog=servizio;User Id=sa;Password=<password>;";

                conn_DB = new SqlConnection(conn);
                return conn_DB;
            }
            catch (SqlException)
            {
                return null;
            }
        }
        /// <summary>
        /// Crea una connessione di tipo SqlConnection
        /// </summary>
        public SqlConnection ConnettiDB()
        {
            try
            {
                conn = "Data Source=" + server + ";Initial Catalog=carsproject;User Id=sa;Password=<password>;";

                conn_DB = new SqlConnection(conn);
                return conn_DB;
            }
            catch (SqlException e)
            {
                MessageBox.Show(e.ToString());
                return null;
            }
        }

        /// <summary>
        /// Apre connessione DBSERVIZIO
        /// </summary>
        public SqlConnection ConnettiDBServizio()
        {
            try
            {
                conn = "Data Source=" + server + ";Initial Catalog=servizio;User Id=sa;Password=<password>;";
                conn_DB = new SqlConnection(conn);
                return conn_DB;
            }
            catch (SqlException)
            {
                return null;
            }
        }
        /// <summary>
        /// Apre la connessione Carsale 
        /// </summary>
        public SqlConnection ConnettiDBCarSale()
        {

           
            String year = DateTime.Now.Year.ToString();
            // This local db hides the db field, so setDB has no effect on the catalog chosen here.
            String db = ("CARSALE001" + year);
            
            try
            {
                conn = "Data Source=" + server + ";Initial Catalog=" + db + ";User Id=sa;Password=<password>;";
                conn_DB_Carsale = new SqlConnection(conn);
                return conn_DB_Carsale;


            }
            catch (SqlException)
            {
                return null;
            }
            
        }
        /// <summary>
        /// Apre connessione web
        /// </summary>
        public SqlConnection ConnettiDBWeb()
        {
            try
            {
                conn = conx;
                conn_DB_web = new SqlConnection(conn);
                return conn_DB_web;
            }
            catch (SqlException)
            {
                return null;
            }
        }
       
       

        /// <summary>
        /// Interroga il database
        /// </summary>
        /// <param name="strSql">La query da eseguire</param>
        public DataSet DataSetLeggiQuery(string strSql)
        {
            SqlConnection conn = null;
            try
            {
                // Connessione al database sql
                conn = ConnettiDB();//Connessione al DB

                conn.Open();//Apre la connessione di conn  
              
                // Preparo il comando da inviare al database
                SqlCommand comando = new SqlCommand(strSql, conn);
                //Conf dataAdapter
                SqlDataAdapter dataAdapter = new SqlDataAdapter(comando);
                //Dataset che conterra' il risultato della query 
                DataSet risultato = new DataSet();
                //riempie il dataset con il risultato della query
                dataAdapter.Fill(risultato);
                if (risultato.Tables.Count == 0)
                    return null;
                if (risultato.Tables[0].Rows.Count == 0)
                    return null;
                else
                    return risultato;

            }
            catch (SqlException e)
            {
                MessageBox.Show(e.ToString());
                return null;

            }
            finally
            {
                if (conn != null) { conn.Close(); }
            }
        }
        /// <summary>
        /// Interroga il database
        /// </summary>
        /// <param name="strSql">La query da eseguire</param>
        public SqlDataAdapter DataAdapterLeggiQuery(string strSql)
        {
            try
            {
                if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
                conn_DB = ConnettiDB();
                conn_DB.Open();//Apre la connessione di conn  

                // Preparo il comando da inviare al database
                SqlCommand comando = new SqlCommand(strSql, conn_DB);

                SqlDataAdapter dataAdapter = new SqlDataAdapter(comando);

                return dataAdapter;

            }
            catch (SqlException)
            {
                return null;

            }
        }

        /// <summary>
        /// CommandBehavior.CloseConnection makes closing the returned reader close conn_DB too;
        /// null on a SqlException.
        /// </summary>
        public SqlDataReader leggioptional(int id_veicolo)
        {
            try
            {
                if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
                conn_DB = ConnettiDB();
                conn_DB.Open();//Apre la connessione di conn  
                
                // Preparo il comando da inviare al database
                SqlCommand comando = new SqlCommand("select opt from optionals where id_veicolo="+id_veicolo, conn_DB);

               SqlDataReader leggi_opt = comando.ExecuteReader(CommandBehavior.CloseConnection);
                

                return leggi_opt;

            }
            catch (SqlException)
            {
                return null;

            }
        }
        /// <summary>
        /// Seleziona gli avvisi 
        /// </summary>
        public DataSet GetAvvisi(int id_veicolo, bool moto = false)
        {
            
            if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
            conn_DB = ConnettiDB();
            conn_DB.Open();

            //Chiamo la stored procedure
            string sql = (moto ? "exec daavvisare_moto " : "exec daavvisare ") + id_veicolo;
            

            SqlCommand command = new SqlCommand(sql, conn_DB);
            SqlDataAdapter adatpter = new SqlDataAdapter(command);
            DataSet dataSet = new DataSet();
            adatpter.Fill(dataSet);
            return dataSet;
        }

        /// <summary>
        /// Returns an unfilled adapter over the fun_veicoli() table-valued function, with conn_DB
        /// left open; null on a SqlException.
        /// </summary>
        public SqlDataAdapter DataSetLeggiVeicoli()
        {
            try
            {
                if (conn_DB.State == ConnectionState.Open) { conn_DB.Close(); }
                conn_DB = ConnettiDB();
                conn_DB.Open();

                string sql = "select * from fun_veicoli()";

                SqlCommand command = new SqlCommand(sql, conn_DB);
                SqlDataAdapter adatpter = new SqlDataAdapter(command);
                return adatpter;
            }
            catch (SqlException)
            {
                return null;
            }
        }
        


        public void setComune(String com)//metodo per il settaggio del comune
        {
            comune = (com);
        }
        public String getComune()//metodo che ritorna la stringa del comune
        {
            return comune;
        }
        /// <summary>
        /// Writes the static field, so the new server applies to every instance from the next
        /// ConnettiDB* call onward.
        /// </summary>
        public void setServer(String com)//metodo per il settaggio del server
        {
            server = (com);
        }
        public String getServer()//metodo che ritorna la stringa del server
        {
            return server;
        }
        public void setDB(String com)//metodo per il settaggio del db
        {
            db = (com);
        }
        public String getDB()//metodo che ritorna la stringa del db
        {
            return db;
        }
        /// <summary>
        /// Replaces the shared main connection that chiudiTransazione and the close-if-open checks
        /// act on; the previous connection is not closed here.
        /// </summary>
        public void setConn(SqlConnection com)//metodo per il settaggio della connessione
        {
            conn_DB = (com);
        }

        public int getAgente()
        {
            return id_agente;
        }
        public void setAgente(int agente)//metodo per il settaggio dell'agente
        {
            id_agente = agente;
        }
        /// <summary>
        /// Returns the current conn_DB; right after apriTransazione this is the connection holding
        /// the open transaction.
        /// </summary>
        public SqlConnection getConn()//metodo che ritorna la connessione
        {
            return conn_DB;
        }
        
    }
}
