using System;
using System.IO;

namespace modelli_stampa
{
    /// <summary>
    /// Reads a text file into a buffer of lines (modelli.ini: one template type a line). The buffer
    /// ends with what follows the last line break, an empty element for a file ending in one.
    /// </summary>
    public class FileReader
    {
        string[] bufDocCons;

        public FileReader(string file)
        {
            bufDocCons = File.ReadAllText(file).Replace("\r\n", "\n").Split('\n');
        }

        public string[] getBufDocCons()
        {
            return bufDocCons;
        }
    }
}
