using System;
using System.IO;


//classe che riprende il file dal file/memorizza il file nel file
namespace CarSale
{

/// <summary>
/// Reads and writes the database server name in config.ini. The relative path resolves against the
/// process working directory, not the executable folder.
/// </summary>
public class FileReader
    {
        private string db_datasource;//nome del database
        private string filename = "./config.ini";//nome del file da cercare
        //costruttore
        public FileReader()
        {
            setParameters();//avvia la lettura del file
        }
        /**
         * Metodo per effettuare la lettura 
         * del file di testo dove sono contenute 
         * le informazioni per la connessione al db 
         */
        private void setParameters()
        {
            setDB();//legge il database
        }
        //metodo per il controllo del database all'interno del file
        private void setDB()
        {
            // Any failure, including a missing file, is swallowed and leaves db_datasource null.
            try {
            using (StreamReader reader = new StreamReader(filename)) {
                string line;
                while ((line = reader.ReadLine()) != null) {
                    // The header matches case-insensitively. Only the line right after [DATABASE]
                    // is checked, and a later [DATABASE] block overwrites an earlier one.
                    if (line.ToUpper().Equals("[DATABASE]")) {
                        line = reader.ReadLine();
                        if (line != null && line.ToUpper().Contains("DATASOURCE")) {
                            db_datasource = extract_content(line);
                        }
                    }
                }
            }
            }
            catch (Exception) {
            }
        }

        private string extract_content(string line) {
            string result = line;
            if (line.Contains("\\")) { 
                result = line.Replace("\\", "\\");
            }
            while (result.Contains("\"")) {
                result = result.Replace("\"", "");
            }
            
            // Example: Datasource = "srv\inst"; loses its quotes, keeps " SRV\INST;" after the
            // '=', and is cut at ';' and trimmed to SRV\INST. The value is uppercased, and without
            // a ';' it is not trimmed.
            int tag = result.IndexOf("=");
            result = result.ToUpper().Remove(0, tag + 1);
            if (result.Contains(";")) {
                result = result.Remove(result.IndexOf(";")).Trim();
            }
            return result;
        }
        //metodo per ritornare l'host al database
        public string getDBDatasource()
        {
            return db_datasource;//nome del db
        }

        //metodo per il salvataggio del file
        public void saveFile(string dbname)
        {
            //controllo di esistenza del file
            if (File.Exists(filename))
            {
                //file esistente
                try
                {
                    // The file is rebuilt with only the [DATABASE] section, so any other content
                    // is lost. IO errors are ignored.
                    File.Delete(filename);//cancella il file
                }
                catch (IOException e) { }
            }
            //ora lo creo
            try
            {
                FileStream fs = new FileStream(filename, System.IO.FileMode.Create);//crea un nuov0 file
                fs.Close();//lo chiude
                if (File.Exists(filename))
                {
                    StreamWriter sw = new StreamWriter(filename);//crea un nuovo stream per scrivere all'interno del file
                    sw.WriteLine("[DATABASE]");//scrive la stringa di testo
                    // This writes the format setDB parses, with the ';' that marks where the
                    // trimmed value ends.
                    sw.WriteLine("Datasource = " + dbname+";");
                    sw.Close();//chiude il file
                }
            }
            catch (IOException e) { }
        }

    }
}
