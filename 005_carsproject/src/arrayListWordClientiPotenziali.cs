/*
 * Builds, in one step, a list of addressee records for one prospective customer, for use with the
 * print templates in `modelli_stampa`. The constructor opens a connection, runs
 * `getDatiClientiPotenzialiWord` for the given id, and adds one `AddresseeRecordClientiPotenziali`
 * per result row. It closes the connection before returning, so the finished list needs no further
 * database access.
 */
namespace carsproject
{
    using System.Collections;
    using System.Data.SqlClient;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using modelli_stampa;
    using System.Data;
    using DevExpress.XtraEditors;

    internal class arrayListWordClientiPotenziali : ArrayList
    {
        private SqlConnection connDb;
        private dati dati;
        private string server;
        private int id_cliente;

        /// <summary>
        /// All loading happens here. If the procedure returns no rows, the list is simply empty.
        /// </summary>
        public arrayListWordClientiPotenziali(string server1,int id_cliente1)
        {
            this.id_cliente = id_cliente1;
            this.server = server1;
            this.dati = new dati(this.server);
            this.connDb = this.dati.ConnettiDB();
            this.connDb.Open();
            SqlDataReader myReader;
            string myQuery = "";

            // The id is an int, so its `ToString` produces only digits in the command text.
            myQuery = "EXEC getDatiClientiPotenzialiWord " + this.id_cliente.ToString();
            SqlCommand mySqlCommand = new SqlCommand(myQuery, this.connDb);
            myReader = mySqlCommand.ExecuteReader();

            while (myReader.Read())
            {
                // Columns 0 to 25 are read with `GetString` in order, so each must be a non-null
                // string. A NULL or non-text value throws and stops the constructor before the
                // connection is closed.
                this.Add(new AddresseeRecordClientiPotenziali(myReader.GetString(0),
                        myReader.GetString(1),
                        myReader.GetString(2),
                        myReader.GetString(3),
                        myReader.GetString(4),
                        myReader.GetString(5),
                        myReader.GetString(6),
                        myReader.GetString(7),
                        myReader.GetString(8),
                        myReader.GetString(9),
                        myReader.GetString(10),
                        myReader.GetString(11),
                        myReader.GetString(12),
                        myReader.GetString(13),
                        myReader.GetString(14),
                        myReader.GetString(15),
                        myReader.GetString(16),
                        myReader.GetString(17),
                        myReader.GetString(18),
                        myReader.GetString(19),
                        myReader.GetString(20),
                        myReader.GetString(21),
                        myReader.GetString(22),
                        myReader.GetString(23),
                        myReader.GetString(24),
                        myReader.GetString(25)
                        ));
            }
            this.connDb.Close();
        }
    }
}
