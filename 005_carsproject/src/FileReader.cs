/*
 * Loads database connection settings from an INI-style file named config.ini and writes them back
 * in the same layout. The constructor runs three independent passes over the file, one per
 * setting, and each pass looks for a bracketed section header and parses only the line right after
 * it. extract_content turns that line into a bare value. saveFile rewrites the whole file in the
 * format these passes expect. Every I/O error is swallowed, so a missing or unreadable file leaves
 * the getters returning null rather than throwing.
 */
namespace carsproject
{
    using System;
    using System.IO;

    public class FileReader
    {
        private string db_datasource;
        private string utente;
        private string pw;
        /// <summary>
        /// Relative path, so it resolves against the process's current working directory, not the
        /// executable's folder.
        /// </summary>
        private string filename = "config.ini";

        public FileReader()
        {
            // Parsing happens once, here; later changes to the file, including those made by
            // saveFile, are not seen by this instance.
            this.setParameters();
        }

        /// <summary>
        /// Removes quotes, drops everything up to the first "=", then cuts at the
        /// first ";". Example: Datasource = "srv1"; gives "srv1". Without "=" the whole
        /// line is kept; without ";" the leading space is not trimmed.
        /// </summary>
        private string extract_content(string line)
        {
            int index;
            string str = line;
            if (line.Contains(@"\"))
            {
                str = line.Replace(@"\", @"\");
            }
            while (str.Contains("\""))
            {
                str = str.Replace("\"", "");
            }
            index = str.IndexOf("=");
            str = str.Remove(0, index + 1);
            if (str.Contains(";"))
            {
                str = str.Remove(str.IndexOf(";")).Trim();
            }
            return str;
        }

        public string getDBDatasource()
        {
            return this.db_datasource;
        }

        public string getPw()
        {
            return this.pw;
        }

        public string getUser()
        {
            return this.utente;
        }

        public void saveFile(string dbname, string user, string pw)
        {
            // An IOException on delete is ignored; the FileMode.Create stream below truncates an
            // existing file anyway.
            if (File.Exists(this.filename))
            {
                try
                {
                    File.Delete(this.filename);
                }
                catch (IOException)
                {
                }
            }
            try
            {
                FileStream stream = new FileStream(this.filename, FileMode.Create);
                stream.Close();
                if (File.Exists(this.filename))
                {
                    StreamWriter writer = new StreamWriter(this.filename);
                    writer.WriteLine("[DATABASE]");
                    // Each value is written as "Key = value;" so extract_content can cut at the
                    // ";" and trim the space. saveFile("srv1", "u", "p") reads back as "srv1",
                    // "u", "p". A value containing ";" or a double quote does not round-trip: it
                    // is cut at the first ";" and loses its quotes.
                    writer.WriteLine("Datasource = " + dbname + ";");
                    writer.WriteLine("[UTENTE]");
                    writer.WriteLine("USER = " + user + ";");
                    writer.WriteLine("[PASSWORD]");
                    writer.WriteLine("PASSWORD = " + pw + ";");
                    writer.Close();
                }
            }
            catch (IOException)
            {
            }
        }

        private void setDB()
        {
            try
            {
                // Any exception, including a missing file, is caught below and leaves
                // db_datasource at its previous value (null on first load).
                using (StreamReader reader = new StreamReader(this.filename))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // The header must match the whole line, ignoring case only; leading or
                        // trailing spaces make it fail. The loop keeps scanning, so a later
                        // [DATABASE] section overwrites an earlier one.
                        if (line.ToUpper().Equals("[DATABASE]"))
                        {
                            line = reader.ReadLine();
                            // Only the line directly after the header is examined, and it must
                            // contain the key text in any case.
                            if ((line != null) && line.ToUpper().Contains("DATASOURCE"))
                            {
                                this.db_datasource = this.extract_content(line);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void setParameters()
        {
            // Each setter opens and reads the file on its own and writes a different field, so
            // their order does not affect the result.
            this.setDB();
            this.setUser();
            this.setPw();
        }

        private void setPw()
        {
            try
            {
                using (StreamReader reader = new StreamReader(this.filename))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.ToUpper().Equals("[PASSWORD]"))
                        {
                            line = reader.ReadLine();
                            // The next line must contain "PASSWORD" (any case); for example,
                            // "PASSWORD = abc;" yields "abc".
                            if ((line != null) && line.ToUpper().Contains("PASSWORD"))
                            {
                                this.pw = this.extract_content(line);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void setUser()
        {
            try
            {
                using (StreamReader reader = new StreamReader(this.filename))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        if (line.ToUpper().Equals("[UTENTE]"))
                        {
                            line = reader.ReadLine();
                            // Any line containing "USER" in any case matches, so a line such as
                            // "USERNAME = x;" is accepted too.
                            if ((line != null) && line.ToUpper().Contains("USER"))
                            {
                                this.utente = this.extract_content(line);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
