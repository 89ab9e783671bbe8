/*
 * Builds the code in order: three surname letters, three name letters, two-digit year, month
 * letter, day (plus 40 for women) and the four-character town code. Those make 15 characters, and
 * a check letter over them is added only when all 15 are present. The constructor used decides
 * where the town table is read from. Dispose has an empty body.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Globalization;
using System.Text;

namespace CarSale
{
    /// <summary>
    /// Computes the Italian tax code (codice fiscale) from surname, name, sex, birth date, birth town
    /// and a province; the town's cadastral code is read from comuni.fis of the working
    /// database by the town's name, the given province preferred where towns share the name.
    /// Problems go into the caller's list; the code (possibly incomplete) is returned and
    /// kept in strCodiceFiscale.
    /// </summary>
    public class ClsCodiceFiscale : IDisposable
    {
        /// <summary>
        /// Result of the last CalcolaCF call, the same string it returns.
        /// </summary>
        public string strCodiceFiscale = "";
        /// <summary>
        /// Exactly one of main and server is set, and CodiceComune picks the connection by checking
        /// main for null.
        /// </summary>
        private MainWindow main;
        private string server;

        /// <summary>CarSale: towns from CARSALE001 plus the working year.</summary>
        public ClsCodiceFiscale(MainWindow main1)
        {
            main = main1;
        }

        /// <summary>carsproject: towns from the carsproject database on the given server.</summary>
        public ClsCodiceFiscale(string server1)
        {
            server = server1;
        }

        public string CalcolaCF(string nome, string cognome, char sesso, string dataNascita, string luogoNascita, string siglaProvincia, ArrayList errori)
        {
            StringBuilder cf = new StringBuilder();
            cf.Append(CodiceCognome(cognome));
            cf.Append(CodiceNome(nome));

            DateTime data;
            // Accepts day/month/year with or without leading zeros, optionally with a time; null
            // becomes "".
            if (DateTime.TryParseExact((dataNascita ?? "").Trim(), new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yyyy HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
            {
                // For 15/03/1985 and sex 'F', this appends "85", then 'C' for March, then 15+40 =
                // "55".
                cf.Append((data.Year % 100).ToString("00"));
                cf.Append("ABCDEHLMPRST"[data.Month - 1]);
                cf.Append((data.Day + (char.ToUpper(sesso) == 'F' ? 40 : 0)).ToString("00"));
            }
            else
            {
                errori.Add("Data di nascita non valida: " + dataNascita);
            }

            string catastale = CodiceComune(luogoNascita, siglaProvincia, errori);
            cf.Append(catastale);

            // A bad date or an unknown town leaves fewer than 15 characters, so no check letter is
            // added; the partial code is still stored and returned.
            if (cf.Length == 15)
            {
                cf.Append(Controllo(cf.ToString()));
            }
            strCodiceFiscale = cf.ToString();
            return strCodiceFiscale;
        }

        /// <summary>
        /// Returns the consonants (or, when consonanti is false, the vowels) of s, upper-cased and
        /// in order. Only A–Z count, so for example "D'Amico" gives consonants "DMC".
        /// </summary>
        private static string Lettere(string s, bool consonanti)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in (s ?? "").ToUpper())
            {
                if (c >= 'A' && c <= 'Z' && ("AEIOU".IndexOf(c) < 0) == consonanti)
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        private static string CodiceCognome(string cognome)
        {
            // Consonants, then vowels, then X padding, cut to three: "Ali" gives "LAI" and "Fo"
            // gives "FOX".
            return (Lettere(cognome, true) + Lettere(cognome, false) + "XXX").Substring(0, 3);
        }

        private static string CodiceNome(string nome)
        {
            string consonanti = Lettere(nome, true);
            // With four or more consonants, the 1st, 3rd and 4th are used: "Roberto" has RBRT and
            // gives "RRT". Otherwise the surname rule applies: "Anna" gives "NNA".
            if (consonanti.Length >= 4)
            {
                return "" + consonanti[0] + consonanti[2] + consonanti[3];
            }
            return (consonanti + Lettere(nome, false) + "XXX").Substring(0, 3);
        }

        private string CodiceComune(string comune, string provincia, ArrayList errori)
        {
            string conn = main != null
                ? new Connect(main).ConnettiDB().ConnectionString
                : "Data Source=" + server + ";Initial Catalog=carsproject;User Id=sa;Password=<password>;";
            try
            {
                using (SqlConnection con = new SqlConnection(conn))
                {
                    con.Open();
                    // When several towns share a name, the one in the given province sorts first
                    // and ExecuteScalar takes the first row. If none matches the province, a town
                    // from another province is used.
                    SqlCommand cmd = new SqlCommand("select fis from comuni where des = @des order by case when prov = @prov then 0 else 1 end", con);
                    cmd.Parameters.AddWithValue("@des", (comune ?? "").Trim());
                    cmd.Parameters.AddWithValue("@prov", (provincia ?? "").Trim());
                    object fis = cmd.ExecuteScalar();
                    // Only a non-empty four-character code is accepted; anything else is recorded
                    // as not found.
                    if (fis != null && fis != DBNull.Value && fis.ToString().Trim().Length == 4)
                    {
                        return fis.ToString().Trim().ToUpper();
                    }
                }
                errori.Add("Comune di nascita non trovato: " + comune + " (" + provincia + ")");
            }
            catch (SqlException e)
            {
                errori.Add("Lettura dei comuni non riuscita: " + e.Message);
            }
            // Returns "" on every failure, which keeps the total length below 15.
            return "";
        }

        private static char Controllo(string cf)
        {
            int[] dispari = { 1, 0, 5, 7, 9, 13, 15, 17, 19, 21, 2, 4, 18, 20, 11, 3, 6, 8, 12, 14, 16, 10, 22, 25, 24, 23 };
            int somma = 0;
            for (int i = 0; i < cf.Length; i++)
            {
                char c = cf[i];
                // Digits map to 0–9 and letters to 0–25, so cf must hold only digits and
                // upper-case A–Z, or the array index fails.
                int v = char.IsDigit(c) ? c - '0' : c - 'A';
                // Characters at even index (odd positions counted from 1) go through the dispari
                // table; the others add their value directly. The sum mod 26 is turned into a
                // letter.
                somma += i % 2 == 0 ? dispari[v] : v;
            }
            return (char)('A' + somma % 26);
        }

        public void Dispose()
        {
        }
    }
}
