namespace carsproject
{
    /// <summary>
    /// The mail-merge record of one prospect (getDatiClientiPotenzialiWord): AddresseeRecord's fields in the same
    /// order; a prospect has no type (Tipologia stays empty).
    /// </summary>
    public class AddresseeRecordClientiPotenziali : AddresseeRecord
    {
        public AddresseeRecordClientiPotenziali(string nome, string cognome, string rag_soc, string referente, string cf, string piva,
            string indirizzo, string cap, string comune, string provincia, string data_nascita, string luogo_nascita, string sesso,
            string studi, string professione, string stato_civile, string email, string telefono1, string telefono2, string cellulare,
            string fax, string km_annui, string mod_percorrenza, string note, string login, string password)
            : base(nome, cognome, rag_soc, referente, cf, piva, indirizzo, cap, comune, provincia, data_nascita, luogo_nascita, sesso,
                studi, professione, stato_civile, email, telefono1, telefono2, cellulare, fax, km_annui, mod_percorrenza, note, login,
                password, "")
        {
        }
    }
}
