namespace AggiornamentoServer
{
    /// <summary>One file that the server offers to the LAN clients.</summary>
    public class ClientInfo
    {
        public string username;
        public string password;
        public string sharedfileName;
        public string sharedfilesPath;
        public string sharedfilesSize;
    }
}
