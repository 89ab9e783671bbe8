/*
 * Holds one addressee's personal, fiscal, address, contact and login details as plain strings so
 * they can be passed around as a single object. Each value lives in a private field behind a
 * read/write property with no checks, and the only constructor fills all 27 fields at once from
 * positional arguments. Properties can then be changed one at a time after construction.
 */
using System.Data.SqlClient;
using System.Windows.Forms;


namespace carsproject{
    /// <summary>
    /// No parameterless constructor is declared, so C# generates none: every instance must be built
    /// through the 27-argument constructor, even when a caller only wants to use the property
    /// setters.
    /// </summary>
    public class AddresseeRecord
    {

        // NOMINATIVO
        private string fNome;
        /// <summary>
        /// Getters and setters here pass values straight through, so null, empty or untrimmed
        /// strings are stored and returned as given.
        /// </summary>
        public string Nome
        {
            get { return fNome; }
            set { fNome = value; }
        }

        private string fCognome;
        public string Cognome
        {
            get { return fCognome; }
            set { fCognome = value; }
        }

        private string frag_soc;
        /// <summary>
        /// Backed by frag_soc, which is the third constructor argument; the property name differs
        /// from the field name, so search by field when tracing assignments.
        /// </summary>
        public string Rag_Sociale
        {
            get { return frag_soc; }
            set { frag_soc = value; }
        }

        private string fReferente;
        public string Referente
        {
            get { return fReferente; }
            set { fReferente = value; }
        }

        // DATI FISCALI
        private string fCF;
        /// <summary>
        /// CF is the fifth constructor argument and PIVA the sixth; both are strings, so swapping
        /// them at a call site still compiles and silently stores each in the other's slot.
        /// </summary>
        public string CF
        {
            get { return fCF; }
            set { fCF = value; }
        }

        private string fPI;
        public string PIVA
        {
            get { return fPI; }
            set { fPI = value; }
        }

        // INDIRIZZO
        private string fIndirizzo;
        public string Indirizzo
        {
            get { return fIndirizzo; }
            set { fIndirizzo = value; }
        }

        private string fCAP;
        public string CAP
        {
            get { return fCAP; }
            set { fCAP = value; }
        }

        private string fComune;
        public string Comune
        {
            get { return fComune; }
            set { fComune = value; }
        }

        private string fProvincia;
        public string Provincia
        {
            get { return fProvincia; }
            set { fProvincia = value; }
        }

        // NASCITA
        private string fdata_n;
        /// <summary>
        /// The birth date is kept as text with no parsing, so its format is whatever the caller
        /// supplies, and comparing or sorting it works on characters, not on dates.
        /// </summary>
        public string Data_Nascita
        {
            get { return fdata_n; }
            set { fdata_n = value; }
        }

        private string fluogo_n;
        public string Luogo_Nascita
        {
            get { return fluogo_n; }
            set { fluogo_n = value; }
        }

        // SESSO
        private string fSesso;
        public string Sesso
        {
            get { return fSesso; }
            set { fSesso = value; }
        }

        // STATUS
        private string fStudi;
        public string Livello_Studi
        {
            get { return fStudi; }
            set { fStudi = value; }
        }

        private string fProfessione;
        public string Professione
        {
            get { return fProfessione; }
            set { fProfessione = value; }
        }

        private string fstato_c;
        public string Stato_Civile
        {
            get { return fstato_c; }
            set { fstato_c = value; }
        }

        // CONTATTI
        private string femail;
        public string Email
        {
            get { return femail; }
            set { femail = value; }
        }

        private string fTelefono1;
        public string Telefono1
        {
            get { return fTelefono1; }
            set { fTelefono1 = value; }
        }

        private string fTelefono2;
        public string Telefono2
        {
            get { return fTelefono2; }
            set { fTelefono2 = value; }
        }

        private string fCellulare;
        public string Cellulare
        {
            get { return fCellulare; }
            set { fCellulare = value; }
        }

        private string fFax;
        public string Fax
        {
            get { return fFax; }
            set { fFax = value; }
        }

        private string fkm_annui;
        /// <summary>
        /// The yearly distance is a string as well; any arithmetic on it needs the caller to
        /// convert it first, and a non-numeric value is accepted here without complaint.
        /// </summary>
        public string Km_Annui_percorsi
        {
            get { return fkm_annui; }
            set { fkm_annui = value; }
        }

        private string fmod_percorrenza;
        public string Mod_percorrenza
        {
            get { return fmod_percorrenza; }
            set { fmod_percorrenza = value; }
        }

        // AREA STAMPA
        private string fnote;
        public string Note
        {
            get { return fnote; }
            set { fnote = value; }
        }

        // LOGIN
        private string fLogin;
        /// <summary>
        /// Login, Password and Tipologia are the 25th, 26th and 27th constructor arguments, the
        /// last three in the list.
        /// </summary>
        public string Login
        {
            get { return fLogin; }
            set { fLogin = value; }
        }

        private string fPassword;
        /// <summary>
        /// The constructor copies this value into fPassword as passed, with no transformation in
        /// this class.
        /// </summary>
        public string Password
        {
            get { return fPassword; }
            set { fPassword = value; }
        }

        private string fTipologia;
        public string Tipologia
        {
            get { return fTipologia; }
            set { fTipologia = value; }
        }


        // CONSTRUCTOR <------------------------------------------------------------------------ INSERIMENTI

        public AddresseeRecord(string fNome, string fCognome, string frag_soc, string fReferente, string fCF, string fPI,
                               string fIndirizzo, string fCAP, string fComune, string fProvincia,
                               string fdata_n, string fluogo_n, string fSesso, string fStudi, string fProfessione,
                               string fstato_c, string femail, string fTelefono1, string fTelefono2, string fCellulare,
                               string fFax, string fkm_annui, string fmod_percorrenza, string fnote, string fLogin,
                               string fPassword, string fTipologia)
        {

            // Each constructor parameter has the same name as the field it fills, so the parameter
            // hides the field inside the body; "this." is what targets the field. Without it, each
            // line would assign the parameter to itself and every property would read null.
            this.fNome = fNome;
            this.fCognome = fCognome;
            this.frag_soc = frag_soc;
            this.fReferente = fReferente;
            this.fCF = fCF;
            this.fPI = fPI;
            this.fIndirizzo = fIndirizzo;
            this.fCAP = fCAP;
            this.fComune = fComune;
            this.fProvincia = fProvincia;
            this.fdata_n = fdata_n;
            this.fluogo_n = fluogo_n;
            this.fSesso = fSesso;
            this.fStudi = fStudi;
            this.fProfessione = fProfessione;
            this.fstato_c = fstato_c;
            this.femail = femail;
            this.fTelefono1 = fTelefono1;
            this.fTelefono2 = fTelefono2;
            this.fCellulare = fCellulare;
            this.fFax = fFax;
            this.fkm_annui = fkm_annui;
            this.fmod_percorrenza = fmod_percorrenza;
            this.fnote = fnote;
            this.fLogin = fLogin;
            this.fPassword = fPassword;
            // Assignments follow the parameter order one to one, so adding a field means adding a
            // parameter, an assignment and updating every call site in the same position.
            this.fTipologia = fTipologia;

        }


    }
}
