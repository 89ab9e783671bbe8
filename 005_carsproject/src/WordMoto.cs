namespace carsproject
{
    /// <summary>Word document of one motorbike, opened from motocicli (wordBtn).</summary>
    public class WordMoto : DocumentoWord
    {
        public WordMoto(motocicli owner, string server1, int id_moto)
        {
            server = server1;
            carica("Scheda Motociclo", "select * from cerca_moto(@p0)", new[] { "id", "id_ubicazione", "id_modello", "id_marca", "sincronizzato" }, id_moto);
        }
    }
}
