namespace RibbonEndUserDesignerDemo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("carsprojectDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class utentiRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableutenti.idColumn]));
                }
                set {
                    this[this.tableutenti.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nome {
                get {
                    return ((string)(this[this.tableutenti.nomeColumn]));
                }
                set {
                    this[this.tableutenti.nomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cognome {
                get {
                    return ((string)(this[this.tableutenti.cognomeColumn]));
                }
                set {
                    this[this.tableutenti.cognomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ruolo {
                get {
                    try {
                        return ((string)(this[this.tableutenti.ruoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'ruolo\' nella tabella \'utenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableutenti.ruoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    return ((string)(this[this.tableutenti.emailColumn]));
                }
                set {
                    this[this.tableutenti.emailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono {
                get {
                    try {
                        return ((string)(this[this.tableutenti.telefonoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'telefono\' nella tabella \'utenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableutenti.telefonoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_sede {
                get {
                    return ((int)(this[this.tableutenti.id_sedeColumn]));
                }
                set {
                    this[this.tableutenti.id_sedeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string login {
                get {
                    return ((string)(this[this.tableutenti.loginColumn]));
                }
                set {
                    this[this.tableutenti.loginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string password {
                get {
                    return ((string)(this[this.tableutenti.passwordColumn]));
                }
                set {
                    this[this.tableutenti.passwordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string privilegi {
                get {
                    return ((string)(this[this.tableutenti.privilegiColumn]));
                }
                set {
                    this[this.tableutenti.privilegiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] foto {
                get {
                    try {
                        return ((byte[])(this[this.tableutenti.fotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'foto\' nella tabella \'utenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableutenti.fotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string interno {
                get {
                    try {
                        return ((string)(this[this.tableutenti.internoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'interno\' nella tabella \'utenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableutenti.internoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sedi_concessionarioRow sedi_concessionarioRow {
                get {
                    return ((sedi_concessionarioRow)(this.GetParentRow(this.Table.ParentRelations["FK_agenti_sedi"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_agenti_sedi"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsruoloNull() {
                return this.IsNull(this.tableutenti.ruoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetruoloNull() {
                this[this.tableutenti.ruoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstelefonoNull() {
                return this.IsNull(this.tableutenti.telefonoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettelefonoNull() {
                this[this.tableutenti.telefonoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfotoNull() {
                return this.IsNull(this.tableutenti.fotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfotoNull() {
                this[this.tableutenti.fotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsinternoNull() {
                return this.IsNull(this.tableutenti.internoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetinternoNull() {
                this[this.tableutenti.internoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_utentiRow[] Getveicoli_utentiRows() {
                if ((this.Table.ChildRelations["FK_veicoli_utenti_utenti"] == null)) {
                    return new veicoli_utentiRow[0];
                }
                else {
                    return ((veicoli_utentiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_utenti_utenti"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoliRow : global::System.Data.DataRow {
            
            private veicoliDataTable tableveicoli;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoliRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableveicoli = ((veicoliDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableveicoli.idColumn]));
                }
                set {
                    this[this.tableveicoli.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_modello {
                get {
                    return ((int)(this[this.tableveicoli.id_modelloColumn]));
                }
                set {
                    this[this.tableveicoli.id_modelloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cilindrata {
                get {
                    return ((string)(this[this.tableveicoli.cilindrataColumn]));
                }
                set {
                    this[this.tableveicoli.cilindrataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cavalli {
                get {
                    return ((int)(this[this.tableveicoli.cavalliColumn]));
                }
                set {
                    this[this.tableveicoli.cavalliColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string alimentazione {
                get {
                    return ((string)(this[this.tableveicoli.alimentazioneColumn]));
                }
                set {
                    this[this.tableveicoli.alimentazioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string colore {
                get {
                    return ((string)(this[this.tableveicoli.coloreColumn]));
                }
                set {
                    this[this.tableveicoli.coloreColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_tipologia {
                get {
                    return ((int)(this[this.tableveicoli.id_tipologiaColumn]));
                }
                set {
                    this[this.tableveicoli.id_tipologiaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int n_porte {
                get {
                    try {
                        return ((int)(this[this.tableveicoli.n_porteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'n_porte\' nella tabella \'veicoli\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli.n_porteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int km_percorsi {
                get {
                    return ((int)(this[this.tableveicoli.km_percorsiColumn]));
                }
                set {
                    this[this.tableveicoli.km_percorsiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prezzo_max {
                get {
                    return ((string)(this[this.tableveicoli.prezzo_maxColumn]));
                }
                set {
                    this[this.tableveicoli.prezzo_maxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prezzo_min {
                get {
                    try {
                        return ((string)(this[this.tableveicoli.prezzo_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'prezzo_min\' nella tabella \'veicoli\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli.prezzo_minColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato {
                get {
                    try {
                        return ((string)(this[this.tableveicoli.statoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'stato\' nella tabella \'veicoli\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli.statoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool pubblico {
                get {
                    return ((bool)(this[this.tableveicoli.pubblicoColumn]));
                }
                set {
                    this[this.tableveicoli.pubblicoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_ubicazione {
                get {
                    return ((int)(this[this.tableveicoli.id_ubicazioneColumn]));
                }
                set {
                    this[this.tableveicoli.id_ubicazioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_sede {
                get {
                    return ((int)(this[this.tableveicoli.id_sedeColumn]));
                }
                set {
                    this[this.tableveicoli.id_sedeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string immatricolazione {
                get {
                    return ((string)(this[this.tableveicoli.immatricolazioneColumn]));
                }
                set {
                    this[this.tableveicoli.immatricolazioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string c_vendita {
                get {
                    try {
                        return ((string)(this[this.tableveicoli.c_venditaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'c_vendita\' nella tabella \'veicoli\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli.c_venditaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prezzo_pattuito {
                get {
                    try {
                        return ((string)(this[this.tableveicoli.prezzo_pattuitoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'prezzo_pattuito\' nella tabella \'veicoli\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli.prezzo_pattuitoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data_acquisizione {
                get {
                    return ((string)(this[this.tableveicoli.data_acquisizioneColumn]));
                }
                set {
                    this[this.tableveicoli.data_acquisizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data_sosp_bollo {
                get {
                    try {
                        return ((string)(this[this.tableveicoli.data_sosp_bolloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'data_sosp_bollo\' nella tabella \'veicoli\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli.data_sosp_bolloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data_reg {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableveicoli.data_regColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'data_reg\' nella tabella \'veicoli\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli.data_regColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sincronizzato {
                get {
                    return ((string)(this[this.tableveicoli.sincronizzatoColumn]));
                }
                set {
                    this[this.tableveicoli.sincronizzatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_web {
                get {
                    try {
                        return ((int)(this[this.tableveicoli.id_webColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_web\' nella tabella \'veicoli\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli.id_webColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool portescorrevoli {
                get {
                    return ((bool)(this[this.tableveicoli.portescorrevoliColumn]));
                }
                set {
                    this[this.tableveicoli.portescorrevoliColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public modelliRow modelliRow {
                get {
                    return ((modelliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_modelli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_modelli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sedi_concessionarioRow sedi_concessionarioRow {
                get {
                    return ((sedi_concessionarioRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_sedi_concessionario1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_sedi_concessionario1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tipologia_veicoliRow tipologia_veicoliRow {
                get {
                    return ((tipologia_veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_tipologia_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_tipologia_veicoli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ubicazione_veicoloRow ubicazione_veicoloRow {
                get {
                    return ((ubicazione_veicoloRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_ubicazione"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_ubicazione"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isn_porteNull() {
                return this.IsNull(this.tableveicoli.n_porteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setn_porteNull() {
                this[this.tableveicoli.n_porteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprezzo_minNull() {
                return this.IsNull(this.tableveicoli.prezzo_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprezzo_minNull() {
                this[this.tableveicoli.prezzo_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatoNull() {
                return this.IsNull(this.tableveicoli.statoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatoNull() {
                this[this.tableveicoli.statoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isc_venditaNull() {
                return this.IsNull(this.tableveicoli.c_venditaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setc_venditaNull() {
                this[this.tableveicoli.c_venditaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprezzo_pattuitoNull() {
                return this.IsNull(this.tableveicoli.prezzo_pattuitoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprezzo_pattuitoNull() {
                this[this.tableveicoli.prezzo_pattuitoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_sosp_bolloNull() {
                return this.IsNull(this.tableveicoli.data_sosp_bolloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_sosp_bolloNull() {
                this[this.tableveicoli.data_sosp_bolloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_regNull() {
                return this.IsNull(this.tableveicoli.data_regColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_regNull() {
                this[this.tableveicoli.data_regColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_webNull() {
                return this.IsNull(this.tableveicoli.id_webColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_webNull() {
                this[this.tableveicoli.id_webColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public carat_veic_commRow[] Getcarat_veic_commRows() {
                if ((this.Table.ChildRelations["FK_carat_veic_comm_veicoli"] == null)) {
                    return new carat_veic_commRow[0];
                }
                else {
                    return ((carat_veic_commRow[])(this.GetChildRows(this.Table.ChildRelations["FK_carat_veic_comm_veicoli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public documenti_veicoloRow[] Getdocumenti_veicoloRows() {
                if ((this.Table.ChildRelations["FK_documenti_veicolo_veicoli"] == null)) {
                    return new documenti_veicoloRow[0];
                }
                else {
                    return ((documenti_veicoloRow[])(this.GetChildRows(this.Table.ChildRelations["FK_documenti_veicolo_veicoli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public fotoRow[] GetfotoRows() {
                if ((this.Table.ChildRelations["FK_foto_veicoli"] == null)) {
                    return new fotoRow[0];
                }
                else {
                    return ((fotoRow[])(this.GetChildRows(this.Table.ChildRelations["FK_foto_veicoli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public optionalsRow[] GetoptionalsRows() {
                if ((this.Table.ChildRelations["FK_optionals_veicoli1"] == null)) {
                    return new optionalsRow[0];
                }
                else {
                    return ((optionalsRow[])(this.GetChildRows(this.Table.ChildRelations["FK_optionals_veicoli1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_clienteRow[] Getveicoli_clienteRows() {
                if ((this.Table.ChildRelations["FK_veicoli_cliente_veicoli"] == null)) {
                    return new veicoli_clienteRow[0];
                }
                else {
                    return ((veicoli_clienteRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_cliente_veicoli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_concessionarioRow[] Getveicoli_concessionarioRows() {
                if ((this.Table.ChildRelations["FK_veicoli_concessionario_veicoli"] == null)) {
                    return new veicoli_concessionarioRow[0];
                }
                else {
                    return ((veicoli_concessionarioRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_concessionario_veicoli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesse_oldRow[] Getveicoli_interesse_oldRows() {
                if ((this.Table.ChildRelations["FK_veicoli_interesse_veicoli"] == null)) {
                    return new veicoli_interesse_oldRow[0];
                }
                else {
                    return ((veicoli_interesse_oldRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_interesse_veicoli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_utentiRow[] Getveicoli_utentiRows() {
                if ((this.Table.ChildRelations["FK_veicoli_utenti_veicoli"] == null)) {
                    return new veicoli_utentiRow[0];
                }
                else {
                    return ((veicoli_utentiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_utenti_veicoli"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_clienteRow : global::System.Data.DataRow {
            
            private veicoli_clienteDataTable tableveicoli_cliente;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_clienteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableveicoli_cliente = ((veicoli_clienteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableveicoli_cliente.idColumn]));
                }
                set {
                    this[this.tableveicoli_cliente.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_cliente.id_veicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo\' nella tabella \'veicoli_cliente\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_cliente.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente {
                get {
                    return ((int)(this[this.tableveicoli_cliente.id_clienteColumn]));
                }
                set {
                    this[this.tableveicoli_cliente.id_clienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo_venduto {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_cliente.id_veicolo_vendutoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo_venduto\' nella tabella \'veicoli_cliente\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_cliente.id_veicolo_vendutoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public clientiRow clientiRow {
                get {
                    return ((clientiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_cliente_clienti1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_cliente_clienti1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow veicoliRow {
                get {
                    return ((veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_cliente_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_cliente_veicoli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow veicoli_vendutiRow {
                get {
                    return ((veicoli_vendutiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_cliente_veicoli_venduti"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_cliente_veicoli_venduti"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicoloNull() {
                return this.IsNull(this.tableveicoli_cliente.id_veicoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicoloNull() {
                this[this.tableveicoli_cliente.id_veicoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicolo_vendutoNull() {
                return this.IsNull(this.tableveicoli_cliente.id_veicolo_vendutoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicolo_vendutoNull() {
                this[this.tableveicoli_cliente.id_veicolo_vendutoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_concessionarioRow : global::System.Data.DataRow {
            
            private veicoli_concessionarioDataTable tableveicoli_concessionario;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_concessionarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableveicoli_concessionario = ((veicoli_concessionarioDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableveicoli_concessionario.idColumn]));
                }
                set {
                    this[this.tableveicoli_concessionario.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    return ((int)(this[this.tableveicoli_concessionario.id_veicoloColumn]));
                }
                set {
                    this[this.tableveicoli_concessionario.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_conc {
                get {
                    return ((int)(this[this.tableveicoli_concessionario.id_concColumn]));
                }
                set {
                    this[this.tableveicoli_concessionario.id_concColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow veicoliRow {
                get {
                    return ((veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_concessionario_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_concessionario_veicoli"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_interesseRow : global::System.Data.DataRow {
            
            private veicoli_interesseDataTable tableveicoli_interesse;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_interesseRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableveicoli_interesse = ((veicoli_interesseDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableveicoli_interesse.idColumn]));
                }
                set {
                    this[this.tableveicoli_interesse.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse.id_clienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.id_clienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente_pot {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse.id_cliente_potColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente_pot\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.id_cliente_potColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data {
                get {
                    return ((string)(this[this.tableveicoli_interesse.dataColumn]));
                }
                set {
                    this[this.tableveicoli_interesse.dataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] preventivo {
                get {
                    try {
                        return ((byte[])(this[this.tableveicoli_interesse.preventivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'preventivo\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.preventivoColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
