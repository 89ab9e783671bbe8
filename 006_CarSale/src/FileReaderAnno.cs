using System;
using System.Collections.Generic;
using System.IO;

namespace CarSale
{
    /// <summary>
    /// Reads and rewrites anno.ini, the list of working years (one year a line); each year has its
    /// database CARSALE001 plus the year.
    /// </summary>
    public class FileReaderAnno
    {
        private string filename;

        public FileReaderAnno(string filename1)
        {
            filename = filename1;
        }

        //legge gli anni di lavoro, saltando le righe vuote
        public string[] getAnni()
        {
            List<string> anni = new List<string>();
            try
            {
                foreach (string line in File.ReadAllLines(filename))
                {
                    if (line.Trim() != "")
                    {
                        anni.Add(line.Trim());
                    }
                }
            }
            catch (IOException) { }
            return anni.ToArray();
        }

        //riscrive tutto il file con la lista degli anni
        public void saveFile(string[] anni)
        {
            try
            {
                File.WriteAllLines(filename, anni);
            }
            catch (IOException) { }
        }
    }
}
