namespace carsproject
{
    /// <summary>Word document of one customer, opened from Clienti1 (wordBtn).</summary>
    public class WordClienti : DocumentoWord
    {
        public WordClienti(Clienti1 owner, string server1, int id_cliente)
        {
            server = server1;
            carica("Scheda Cliente", "EXEC getDatiCliente @p0", new[] { "id", "note", "login", "password", "utente_web", "lat", "lng" }, id_cliente);
        }
    }
}
