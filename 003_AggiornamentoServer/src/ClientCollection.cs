using System;
using System.Collections;

namespace AggiornamentoServer
{
    /// <summary>The files offered to the LAN clients, searched by name for SERVER_LISTING.</summary>
    public class ClientCollection
    {
        private ArrayList clients = new ArrayList();

        public int Count
        {
            get { return clients.Count; }
        }

        public void AddClient(ClientInfo clinfo)
        {
            clients.Add(clinfo);
        }

        public object GetAt(int index)
        {
            return clients[index];
        }

        /// <summary>The files whose name contains the pattern, case-insensitive.</summary>
        public ArrayList SearchFiles(string pattern)
        {
            string cerca = pattern.Trim();
            ArrayList trovati = new ArrayList();
            foreach (ClientInfo clinfo in clients)
            {
                if (clinfo.sharedfileName.IndexOf(cerca, StringComparison.OrdinalIgnoreCase) >= 0)
                    trovati.Add(clinfo);
            }
            return trovati;
        }
    }
}
