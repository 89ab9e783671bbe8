namespace RibbonEndUserDesignerDemo {
    using System;
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class veicoli_interesseRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_agente {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse.id_agenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_agente\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.id_agenteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prev_caricato {
                get {
                    return ((string)(this[this.tableveicoli_interesse.prev_caricatoColumn]));
                }
                set {
                    this[this.tableveicoli_interesse.prev_caricatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_modello {
                get {
                    return ((int)(this[this.tableveicoli_interesse.id_modelloColumn]));
                }
                set {
                    this[this.tableveicoli_interesse.id_modelloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_tipol {
                get {
                    return ((int)(this[this.tableveicoli_interesse.id_tipolColumn]));
                }
                set {
                    this[this.tableveicoli_interesse.id_tipolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prezzo {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_interesse.prezzoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'prezzo\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.prezzoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string alimentazione {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_interesse.alimentazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'alimentazione\' nella tabella \'veicoli_interesse\' è DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.alimentazioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cavalli {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse.cavalliColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cavalli\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.cavalliColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cilindrata {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse.cilindrataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cilindrata\' nella tabella \'veicoli_interesse\' è DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.cilindrataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string n_porte {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_interesse.n_porteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'n_porte\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.n_porteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string anno_imm {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_interesse.anno_immColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'anno_imm\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.anno_immColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string full_opt {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_interesse.full_optColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'full_opt\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.full_optColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse.id_veicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo\' nella tabella \'veicoli_interesse\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cliente_potenzialeRow cliente_potenzialeRow {
                get {
                    return ((cliente_potenzialeRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_interesse_cliente_potenziale1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_interesse_cliente_potenziale1"]);
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public clientiRow clientiRow {
                get {
                    return ((clientiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_interesse_clienti1"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_interesse_clienti1"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public modelliRow modelliRow {
                get {
                    return ((modelliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_interesse_modelli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_interesse_modelli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tipologia_veicoliRow tipologia_veicoliRow {
                get {
                    return ((tipologia_veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_interesse_tipologia_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_interesse_tipologia_veicoli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_clienteNull() {
                return this.IsNull(this.tableveicoli_interesse.id_clienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_clienteNull() {
                this[this.tableveicoli_interesse.id_clienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_cliente_potNull() {
                return this.IsNull(this.tableveicoli_interesse.id_cliente_potColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_cliente_potNull() {
                this[this.tableveicoli_interesse.id_cliente_potColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspreventivoNull() {
                return this.IsNull(this.tableveicoli_interesse.preventivoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpreventivoNull() {
                this[this.tableveicoli_interesse.preventivoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_agenteNull() {
                return this.IsNull(this.tableveicoli_interesse.id_agenteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_agenteNull() {
                this[this.tableveicoli_interesse.id_agenteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprezzoNull() {
                return this.IsNull(this.tableveicoli_interesse.prezzoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprezzoNull() {
                this[this.tableveicoli_interesse.prezzoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsalimentazioneNull() {
                return this.IsNull(this.tableveicoli_interesse.alimentazioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetalimentazioneNull() {
                this[this.tableveicoli_interesse.alimentazioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscavalliNull() {
                return this.IsNull(this.tableveicoli_interesse.cavalliColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcavalliNull() {
                this[this.tableveicoli_interesse.cavalliColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscilindrataNull() {
                return this.IsNull(this.tableveicoli_interesse.cilindrataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcilindrataNull() {
                this[this.tableveicoli_interesse.cilindrataColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isn_porteNull() {
                return this.IsNull(this.tableveicoli_interesse.n_porteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setn_porteNull() {
                this[this.tableveicoli_interesse.n_porteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isanno_immNull() {
                return this.IsNull(this.tableveicoli_interesse.anno_immColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setanno_immNull() {
                this[this.tableveicoli_interesse.anno_immColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfull_optNull() {
                return this.IsNull(this.tableveicoli_interesse.full_optColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfull_optNull() {
                this[this.tableveicoli_interesse.full_optColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicoloNull() {
                return this.IsNull(this.tableveicoli_interesse.id_veicoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicoloNull() {
                this[this.tableveicoli_interesse.id_veicoloColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class veicoli_interesse_oldRow : global::System.Data.DataRow {
            
            private veicoli_interesse_oldDataTable tableveicoli_interesse_old;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_interesse_oldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableveicoli_interesse_old = ((veicoli_interesse_oldDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableveicoli_interesse_old.idColumn]));
                }
                set {
                    this[this.tableveicoli_interesse_old.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse_old.id_clienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente\' nella tabella \'veicoli_interesse_old\' è DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse_old.id_clienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente_pot {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse_old.id_cliente_potColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente_pot\' nella tabella \'veicoli_interesse_old\' è" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse_old.id_cliente_potColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse_old.id_veicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo\' nella tabella \'veicoli_interesse_old\' è DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse_old.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo_ven {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse_old.id_veicolo_venColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo_ven\' nella tabella \'veicoli_interesse_old" +
                                "\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse_old.id_veicolo_venColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data {
                get {
                    return ((string)(this[this.tableveicoli_interesse_old.dataColumn]));
                }
                set {
                    this[this.tableveicoli_interesse_old.dataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] preventivo {
                get {
                    try {
                        return ((byte[])(this[this.tableveicoli_interesse_old.preventivoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'preventivo\' nella tabella \'veicoli_interesse_old\' è DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse_old.preventivoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_agente {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_interesse_old.id_agenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_agente\' nella tabella \'veicoli_interesse_old\' è " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse_old.id_agenteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prev_caricato {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_interesse_old.prev_caricatoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'prev_caricato\' nella tabella \'veicoli_interesse_old" +
                                "\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_interesse_old.prev_caricatoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cliente_potenzialeRow cliente_potenzialeRow {
                get {
                    return ((cliente_potenzialeRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_interesse_cliente_potenziale"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_interesse_cliente_potenziale"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public clientiRow clientiRow {
                get {
                    return ((clientiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_interesse_clienti"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_interesse_clienti"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow veicoliRow {
                get {
                    return ((veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_interesse_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_interesse_veicoli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow veicoli_vendutiRow {
                get {
                    return ((veicoli_vendutiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_interesse_veicoli_venduti"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_interesse_veicoli_venduti"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_clienteNull() {
                return this.IsNull(this.tableveicoli_interesse_old.id_clienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_clienteNull() {
                this[this.tableveicoli_interesse_old.id_clienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_cliente_potNull() {
                return this.IsNull(this.tableveicoli_interesse_old.id_cliente_potColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_cliente_potNull() {
                this[this.tableveicoli_interesse_old.id_cliente_potColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicoloNull() {
                return this.IsNull(this.tableveicoli_interesse_old.id_veicoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicoloNull() {
                this[this.tableveicoli_interesse_old.id_veicoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicolo_venNull() {
                return this.IsNull(this.tableveicoli_interesse_old.id_veicolo_venColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicolo_venNull() {
                this[this.tableveicoli_interesse_old.id_veicolo_venColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspreventivoNull() {
                return this.IsNull(this.tableveicoli_interesse_old.preventivoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpreventivoNull() {
                this[this.tableveicoli_interesse_old.preventivoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_agenteNull() {
                return this.IsNull(this.tableveicoli_interesse_old.id_agenteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_agenteNull() {
                this[this.tableveicoli_interesse_old.id_agenteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprev_caricatoNull() {
                return this.IsNull(this.tableveicoli_interesse_old.prev_caricatoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprev_caricatoNull() {
                this[this.tableveicoli_interesse_old.prev_caricatoColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class veicoli_possedutiRow : global::System.Data.DataRow {
            
            private veicoli_possedutiDataTable tableveicoli_posseduti;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_possedutiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableveicoli_posseduti = ((veicoli_possedutiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableveicoli_posseduti.idColumn]));
                }
                set {
                    this[this.tableveicoli_posseduti.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_modello {
                get {
                    return ((int)(this[this.tableveicoli_posseduti.id_modelloColumn]));
                }
                set {
                    this[this.tableveicoli_posseduti.id_modelloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string anni_poss {
                get {
                    return ((string)(this[this.tableveicoli_posseduti.anni_possColumn]));
                }
                set {
                    this[this.tableveicoli_posseduti.anni_possColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_posseduti.id_clienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente\' nella tabella \'veicoli_posseduti\' è DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableveicoli_posseduti.id_clienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente_pot {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_posseduti.id_cliente_potColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente_pot\' nella tabella \'veicoli_posseduti\' è" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_posseduti.id_cliente_potColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_posseduti.dataColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'data\' nella tabella \'veicoli_posseduti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_posseduti.dataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cliente_potenzialeRow cliente_potenzialeRow {
                get {
                    return ((cliente_potenzialeRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_posseduti_cliente_potenziale"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_posseduti_cliente_potenziale"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public clientiRow clientiRow {
                get {
                    return ((clientiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_posseduti_clienti"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_posseduti_clienti"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public modelliRow modelliRow {
                get {
                    return ((modelliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_posseduti_modelli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_posseduti_modelli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_clienteNull() {
                return this.IsNull(this.tableveicoli_posseduti.id_clienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_clienteNull() {
                this[this.tableveicoli_posseduti.id_clienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_cliente_potNull() {
                return this.IsNull(this.tableveicoli_posseduti.id_cliente_potColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_cliente_potNull() {
                this[this.tableveicoli_posseduti.id_cliente_potColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdataNull() {
                return this.IsNull(this.tableveicoli_posseduti.dataColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdataNull() {
                this[this.tableveicoli_posseduti.dataColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class veicoli_utentiRow : global::System.Data.DataRow {
            
            private veicoli_utentiDataTable tableveicoli_utenti;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_utentiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableveicoli_utenti = ((veicoli_utentiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableveicoli_utenti.idColumn]));
                }
                set {
                    this[this.tableveicoli_utenti.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_agente {
                get {
                    return ((int)(this[this.tableveicoli_utenti.id_agenteColumn]));
                }
                set {
                    this[this.tableveicoli_utenti.id_agenteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_utenti.id_veicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo\' nella tabella \'veicoli_utenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_utenti.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo_v {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_utenti.id_veicolo_vColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo_v\' nella tabella \'veicoli_utenti\' è DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableveicoli_utenti.id_veicolo_vColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public utentiRow utentiRow {
                get {
                    return ((utentiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_utenti_utenti"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_utenti_utenti"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow veicoliRow {
                get {
                    return ((veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_utenti_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_utenti_veicoli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow veicoli_vendutiRow {
                get {
                    return ((veicoli_vendutiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicolivenduti_utenti"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicolivenduti_utenti"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicoloNull() {
                return this.IsNull(this.tableveicoli_utenti.id_veicoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicoloNull() {
                this[this.tableveicoli_utenti.id_veicoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicolo_vNull() {
                return this.IsNull(this.tableveicoli_utenti.id_veicolo_vColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicolo_vNull() {
                this[this.tableveicoli_utenti.id_veicolo_vColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_vendutiRow : global::System.Data.DataRow {
            
            private veicoli_vendutiDataTable tableveicoli_venduti;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_vendutiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableveicoli_venduti = ((veicoli_vendutiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableveicoli_venduti.idColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_modello {
                get {
                    return ((int)(this[this.tableveicoli_venduti.id_modelloColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.id_modelloColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
