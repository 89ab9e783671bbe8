/*
 * Reads and writes config.ini in the application folder, which holds the database data source. The
 * constructor reads the file at once through setDB. getDBDatasource then returns the value found,
 * or null if the file was missing or had no matching entry. saveFile rewrites the file in the
 * two-line form that setDB reads back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace SospensioneBollo
{
    public class FileReader
    {
        private string db_datasource;
        private Rivendi main;
        string fileName = Application.StartupPath + "\\config.ini"; 

        public FileReader(Rivendi main1)
        {
            this.main = main1;
            setParameters();
        }

        private void setParameters()
        {
            setDB();
        }

        /// <summary>
        /// Scans the whole file. For each line equal to [DATABASE] in any case, only the next line
        /// is checked for DATASOURCE, and a later match overwrites an earlier one. Read errors go
        /// to a message box and leave the value unchanged.
        /// </summary>
        public void setDB()
        {
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        if (line.ToUpper().Equals("[DATABASE]"))
                        {
                            line = sr.ReadLine();
                            if (line != null && line.ToUpper().Contains("DATASOURCE"))
                            {
                                this.db_datasource = extract_content(line);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Worked through for Datasource = "SRV\SQL"; : removing quotes gives Datasource =
        /// SRV\SQL;. The '=' is at index 11, so after uppercasing everything through it is cut,
        /// giving  SRV\SQL;. Cutting at ';' and trimming then gives SRV\SQL.
        /// </summary>
        private string extract_content(string line)
        {
            int indexEQ;
            string content = line;

            if (line.Contains("\\"))
            {
                content = line.Replace("\\", "\\");
            }

            while (content.Contains("\""))
            {
                content = content.Replace("\"", "");
            }

            indexEQ = content.IndexOf("=");
            // The result is uppercased. With no '=', IndexOf returns -1, so Remove(0, 0) keeps the
            // whole line.
            content = content.ToUpper().Remove(0, indexEQ + 1);

            // Trim runs only inside this branch, so a value without ';' keeps its surrounding
            // spaces.
            if (content.Contains(";"))
            {
                content = content.Remove(content.IndexOf(";")).Trim();
            }

            return content;
        }

        public string getDBDatasource()
        {
            return db_datasource;
        }

        /// <summary>
        /// Deletes any existing file, creates an empty one, then writes the section. For example,
        /// dbname SRV writes Datasource = SRV;, which extract_content reads back as SRV.
        /// </summary>
        public void saveFile(string dbname)
        {
            if (File.Exists(fileName))
            {
                try
                {
                    File.Delete(fileName);
                }
                catch (IOException) { }
            }
            
            try
            {
                FileStream f = new FileStream(fileName, FileMode.Create);
                f.Close();

                if(File.Exists(fileName))
                {
                    StreamWriter sw = new StreamWriter(fileName);

                    sw.WriteLine("[DATABASE]");
                    sw.WriteLine("Datasource = " + dbname + ";");

                    sw.Close();
                }
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message);
            }
        }
    }
}
