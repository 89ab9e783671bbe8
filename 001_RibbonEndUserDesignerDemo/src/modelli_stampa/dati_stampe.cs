using System;
using System.Data;
using System.Data.SqlClient;

namespace modelli_stampa
{
    /// <summary>
    /// Connections to the stampe database, where the print templates are kept.
    /// </summary>
    public class dati_stampe
    {
        SqlConnection conn_DB;

        /// <summary>
        /// Returns the connection unopened. An empty server means the local instance.
        /// </summary>
        public SqlConnection ConnettiDB(string server)
        {
            if (server == "")
                server = "localhost\\GARNODEX";
            conn_DB = new SqlConnection("Data Source=" + server + ";Initial Catalog=stampe;User Id=sa;Password=<password>");
            return conn_DB;
        }

        /// <summary>
        /// Null when the query returns no table or no rows. A SqlException is left to the caller.
        /// </summary>
        public DataSet DataSetLeggiQuery(string strSql)
        {
            using (SqlConnection conn = ConnettiDB(""))
            {
                conn.Open();
                DataSet ds = new DataSet();
                new SqlDataAdapter(new SqlCommand(strSql, conn)).Fill(ds);
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return null;
                return ds;
            }
        }
    }
}
