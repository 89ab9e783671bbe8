namespace RibbonEndUserDesignerDemo {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class appuntamentiRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string confermato {
                get {
                    try {
                        return ((string)(this[this.tableappuntamenti.confermatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'confermato\' nella tabella \'appuntamenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableappuntamenti.confermatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoteNull() {
                return this.IsNull(this.tableappuntamenti.noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoteNull() {
                this[this.tableappuntamenti.noteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsconfermatoNull() {
                return this.IsNull(this.tableappuntamenti.confermatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetconfermatoNull() {
                this[this.tableappuntamenti.confermatoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class campagneRow : global::System.Data.DataRow {
            
            private campagneDataTable tablecampagne;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal campagneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecampagne = ((campagneDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablecampagne.idColumn]));
                }
                set {
                    this[this.tablecampagne.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente {
                get {
                    try {
                        return ((int)(this[this.tablecampagne.id_clienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente\' nella tabella \'campagne\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecampagne.id_clienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente_pot {
                get {
                    try {
                        return ((int)(this[this.tablecampagne.id_cliente_potColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente_pot\' nella tabella \'campagne\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecampagne.id_cliente_potColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data {
                get {
                    return ((string)(this[this.tablecampagne.dataColumn]));
                }
                set {
                    this[this.tablecampagne.dataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_tipo_campagna {
                get {
                    return ((int)(this[this.tablecampagne.id_tipo_campagnaColumn]));
                }
                set {
                    this[this.tablecampagne.id_tipo_campagnaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipo_contatto {
                get {
                    return ((string)(this[this.tablecampagne.tipo_contattoColumn]));
                }
                set {
                    this[this.tablecampagne.tipo_contattoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cliente_potenzialeRow cliente_potenzialeRow {
                get {
                    return ((cliente_potenzialeRow)(this.GetParentRow(this.Table.ParentRelations["FK_campagne_cliente_potenziale"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_campagne_cliente_potenziale"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public clientiRow clientiRow {
                get {
                    return ((clientiRow)(this.GetParentRow(this.Table.ParentRelations["FK_campagne_clienti"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_campagne_clienti"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tipo_campagnaRow tipo_campagnaRow {
                get {
                    return ((tipo_campagnaRow)(this.GetParentRow(this.Table.ParentRelations["FK_campagne_tipo_campagna"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_campagne_tipo_campagna"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_clienteNull() {
                return this.IsNull(this.tablecampagne.id_clienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_clienteNull() {
                this[this.tablecampagne.id_clienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_cliente_potNull() {
                return this.IsNull(this.tablecampagne.id_cliente_potColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_cliente_potNull() {
                this[this.tablecampagne.id_cliente_potColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class carat_veic_commRow : global::System.Data.DataRow {
            
            private carat_veic_commDataTable tablecarat_veic_comm;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal carat_veic_commRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecarat_veic_comm = ((carat_veic_commDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablecarat_veic_comm.idColumn]));
                }
                set {
                    this[this.tablecarat_veic_comm.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int n_assi {
                get {
                    return ((int)(this[this.tablecarat_veic_comm.n_assiColumn]));
                }
                set {
                    this[this.tablecarat_veic_comm.n_assiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int portata {
                get {
                    try {
                        return ((int)(this[this.tablecarat_veic_comm.portataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'portata\' nella tabella \'carat_veic_comm\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarat_veic_comm.portataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int pieno_carico {
                get {
                    try {
                        return ((int)(this[this.tablecarat_veic_comm.pieno_caricoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'pieno_carico\' nella tabella \'carat_veic_comm\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecarat_veic_comm.pieno_caricoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    return ((int)(this[this.tablecarat_veic_comm.id_veicoloColumn]));
                }
                set {
                    this[this.tablecarat_veic_comm.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow veicoliRow {
                get {
                    return ((veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_carat_veic_comm_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_carat_veic_comm_veicoli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsportataNull() {
                return this.IsNull(this.tablecarat_veic_comm.portataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetportataNull() {
                this[this.tablecarat_veic_comm.portataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ispieno_caricoNull() {
                return this.IsNull(this.tablecarat_veic_comm.pieno_caricoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setpieno_caricoNull() {
                this[this.tablecarat_veic_comm.pieno_caricoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class cliente_potenzialeRow : global::System.Data.DataRow {
            
            private cliente_potenzialeDataTable tablecliente_potenziale;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cliente_potenzialeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecliente_potenziale = ((cliente_potenzialeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablecliente_potenziale.idColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nome {
                get {
                    return ((string)(this[this.tablecliente_potenziale.nomeColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.nomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cognome {
                get {
                    return ((string)(this[this.tablecliente_potenziale.cognomeColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.cognomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string rag_soc {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.rag_socColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'rag_soc\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.rag_socColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string rappresentate {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.rappresentateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'rappresentate\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.rappresentateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cf {
                get {
                    return ((string)(this[this.tablecliente_potenziale.cfColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.cfColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pi {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.piColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'pi\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.piColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string via {
                get {
                    return ((string)(this[this.tablecliente_potenziale.viaColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.viaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cap {
                get {
                    return ((string)(this[this.tablecliente_potenziale.capColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.capColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string citta {
                get {
                    return ((string)(this[this.tablecliente_potenziale.cittaColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.cittaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    return ((string)(this[this.tablecliente_potenziale.provinciaColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.provinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string titolo_studi {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.titolo_studiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'titolo_studi\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.titolo_studiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string professione {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.professioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'professione\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.professioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato_c {
                get {
                    return ((string)(this[this.tablecliente_potenziale.stato_cColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.stato_cColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string luogo_n {
                get {
                    return ((string)(this[this.tablecliente_potenziale.luogo_nColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.luogo_nColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data_n {
                get {
                    return ((string)(this[this.tablecliente_potenziale.data_nColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.data_nColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sesso {
                get {
                    return ((string)(this[this.tablecliente_potenziale.sessoColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.sessoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string note {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'note\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.noteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string utente_web {
                get {
                    return ((string)(this[this.tablecliente_potenziale.utente_webColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.utente_webColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    return ((string)(this[this.tablecliente_potenziale.emailColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.emailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tel {
                get {
                    return ((string)(this[this.tablecliente_potenziale.telColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.telColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tel2 {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.tel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'tel2\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.tel2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cell {
                get {
                    return ((string)(this[this.tablecliente_potenziale.cellColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.cellColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fax {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'fax\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.faxColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    try {
                        return ((int)(this[this.tablecliente_potenziale.id_veicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string km_annui {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.km_annuiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'km_annui\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.km_annuiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mod_percorrenza {
                get {
                    try {
                        return ((string)(this[this.tablecliente_potenziale.mod_percorrenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'mod_percorrenza\' nella tabella \'cliente_potenziale\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecliente_potenziale.mod_percorrenzaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string login {
                get {
                    return ((string)(this[this.tablecliente_potenziale.loginColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.loginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string password {
                get {
                    return ((string)(this[this.tablecliente_potenziale.passwordColumn]));
                }
                set {
                    this[this.tablecliente_potenziale.passwordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Israg_socNull() {
                return this.IsNull(this.tablecliente_potenziale.rag_socColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrag_socNull() {
                this[this.tablecliente_potenziale.rag_socColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrappresentateNull() {
                return this.IsNull(this.tablecliente_potenziale.rappresentateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrappresentateNull() {
                this[this.tablecliente_potenziale.rappresentateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspiNull() {
                return this.IsNull(this.tablecliente_potenziale.piColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpiNull() {
                this[this.tablecliente_potenziale.piColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istitolo_studiNull() {
                return this.IsNull(this.tablecliente_potenziale.titolo_studiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settitolo_studiNull() {
                this[this.tablecliente_potenziale.titolo_studiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprofessioneNull() {
                return this.IsNull(this.tablecliente_potenziale.professioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprofessioneNull() {
                this[this.tablecliente_potenziale.professioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoteNull() {
                return this.IsNull(this.tablecliente_potenziale.noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoteNull() {
                this[this.tablecliente_potenziale.noteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istel2Null() {
                return this.IsNull(this.tablecliente_potenziale.tel2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settel2Null() {
                this[this.tablecliente_potenziale.tel2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfaxNull() {
                return this.IsNull(this.tablecliente_potenziale.faxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfaxNull() {
                this[this.tablecliente_potenziale.faxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicoloNull() {
                return this.IsNull(this.tablecliente_potenziale.id_veicoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicoloNull() {
                this[this.tablecliente_potenziale.id_veicoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskm_annuiNull() {
                return this.IsNull(this.tablecliente_potenziale.km_annuiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkm_annuiNull() {
                this[this.tablecliente_potenziale.km_annuiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismod_percorrenzaNull() {
                return this.IsNull(this.tablecliente_potenziale.mod_percorrenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmod_percorrenzaNull() {
                this[this.tablecliente_potenziale.mod_percorrenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public campagneRow[] GetcampagneRows() {
                if ((this.Table.ChildRelations["FK_campagne_cliente_potenziale"] == null)) {
                    return new campagneRow[0];
                }
                else {
                    return ((campagneRow[])(base.GetChildRows(this.Table.ChildRelations["FK_campagne_cliente_potenziale"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesseRow[] Getveicoli_interesseRows() {
                if ((this.Table.ChildRelations["FK_veicoli_interesse_cliente_potenziale1"] == null)) {
                    return new veicoli_interesseRow[0];
                }
                else {
                    return ((veicoli_interesseRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_interesse_cliente_potenziale1"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesse_oldRow[] Getveicoli_interesse_oldRows() {
                if ((this.Table.ChildRelations["FK_veicoli_interesse_cliente_potenziale"] == null)) {
                    return new veicoli_interesse_oldRow[0];
                }
                else {
                    return ((veicoli_interesse_oldRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_interesse_cliente_potenziale"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_possedutiRow[] Getveicoli_possedutiRows() {
                if ((this.Table.ChildRelations["FK_veicoli_posseduti_cliente_potenziale"] == null)) {
                    return new veicoli_possedutiRow[0];
                }
                else {
                    return ((veicoli_possedutiRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_posseduti_cliente_potenziale"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clientiRow : global::System.Data.DataRow {
            
            private clientiDataTable tableclienti;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal clientiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableclienti = ((clientiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableclienti.idColumn]));
                }
                set {
                    this[this.tableclienti.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nome {
                get {
                    return ((string)(this[this.tableclienti.nomeColumn]));
                }
                set {
                    this[this.tableclienti.nomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cognome {
                get {
                    return ((string)(this[this.tableclienti.cognomeColumn]));
                }
                set {
                    this[this.tableclienti.cognomeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string rag_soc {
                get {
                    try {
                        return ((string)(this[this.tableclienti.rag_socColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'rag_soc\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.rag_socColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string rappresentante {
                get {
                    try {
                        return ((string)(this[this.tableclienti.rappresentanteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'rappresentante\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.rappresentanteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CF {
                get {
                    return ((string)(this[this.tableclienti.CFColumn]));
                }
                set {
                    this[this.tableclienti.CFColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PI {
                get {
                    try {
                        return ((string)(this[this.tableclienti.PIColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'PI\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.PIColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string via {
                get {
                    return ((string)(this[this.tableclienti.viaColumn]));
                }
                set {
                    this[this.tableclienti.viaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cap {
                get {
                    return ((string)(this[this.tableclienti.capColumn]));
                }
                set {
                    this[this.tableclienti.capColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string citta {
                get {
                    return ((string)(this[this.tableclienti.cittaColumn]));
                }
                set {
                    this[this.tableclienti.cittaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    return ((string)(this[this.tableclienti.provinciaColumn]));
                }
                set {
                    this[this.tableclienti.provinciaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data_n {
                get {
                    return ((string)(this[this.tableclienti.data_nColumn]));
                }
                set {
                    this[this.tableclienti.data_nColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string luogo_n {
                get {
                    return ((string)(this[this.tableclienti.luogo_nColumn]));
                }
                set {
                    this[this.tableclienti.luogo_nColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sesso {
                get {
                    return ((string)(this[this.tableclienti.sessoColumn]));
                }
                set {
                    this[this.tableclienti.sessoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string studi {
                get {
                    try {
                        return ((string)(this[this.tableclienti.studiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'studi\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.studiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string professione {
                get {
                    try {
                        return ((string)(this[this.tableclienti.professioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'professione\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.professioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato_c {
                get {
                    try {
                        return ((string)(this[this.tableclienti.stato_cColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'stato_c\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.stato_cColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    return ((string)(this[this.tableclienti.emailColumn]));
                }
                set {
                    this[this.tableclienti.emailColumn] = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
