namespace AggiornamentoServer
{
    /// <summary>
    /// 002's elabora, with the getters of the FTP settings (program host, script host, user, password).
    /// The code keeps those settings hidden in encrypted files; no decoder is written here, so each
    /// getter gives nothing usable and the FTP download cannot run.
    /// </summary>
    public class elabora : sincronizzazione.elabora
    {
        public string getStringay() { return ""; }

        public string getStringaz() { return ""; }

        public string getStringaw() { return ""; }

        public string getStringak() { return ""; }
    }
}
