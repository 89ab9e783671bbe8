namespace carsproject
{
    /// <summary>Word document of one car, opened from Veicoli1 (wordBtn).</summary>
    public class WordAuto : DocumentoWord
    {
        public WordAuto(Veicoli1 owner, string server1, int id_veicolo)
        {
            server = server1;
            carica("Scheda Veicolo", "select * from cerca_veicolo(@p0)", new[] { "id", "id_ubicazione", "id_modello", "id_marca", "sincronizzato" }, id_veicolo);
        }
    }
}
