using System.IO;

namespace carsproject
{
    /// <summary>
    /// carsproject's elabora is sincronizzazione's (002): dati asks with "" for the default file, as setStringa names it.
    /// </summary>
    public class elabora : sincronizzazione.elabora
    {
        public string getStringa(string nameFileInput)
        {
            try
            {
                return getStringa();
            }
            catch (IOException)
            {
                return null;    // no web database configured: only ConnettiDBWeb reads it
            }
        }
    }
}
