/*
 * Strongly typed DataRow classes are nested in the partial carsprojectDataSet, and each one
 * exposes the columns of a single table as typed properties. Getters read a cell through the
 * DataRow indexer, using column objects held by the owning typed table, and cast it to its CLR
 * type. Nullable columns wrap that cast so a DBNull cell surfaces as StrongTypingException, and
 * they pair it with Is…Null and Set…Null methods for testing and clearing the cell. Rows with a
 * constructor cache their typed table when they are built from a DataRowBuilder. Relations are
 * found by name: parent properties go through GetParentRow and SetParentRow, and child accessors
 * through GetChildRows, giving an empty array when the relation is absent.
 */
namespace RibbonEndUserDesignerDemo {
    using System;

    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class carsprojectDataSet : System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class _optionals_oldRow : System.Data.DataRow {
            /// <summary>
            /// The DebuggerNonUserCode attribute on this and every member below lets a debugger
            /// with Just My Code enabled step over these accessors. alza_ant maps a bool column, so
            /// read it only after Isalza_antNull has returned false, because a DBNull cell cannot
            /// be unboxed to bool.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool alza_ant {
                get {
                    // For a null cell the indexer yields DBNull.Value, and the unboxing cast to
                    // bool then throws InvalidCastException. The catch rethrows it as
                    // StrongTypingException, whose message names the column and the table, with
                    // the cast failure kept as the inner exception.
                    try {
                        return ((bool)(this[this._tableoptionals_old.alza_antColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'alza_ant\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    // Assigning through the indexer with the column object uses DataRow's normal
                    // assignment path, so the table's column type checks, constraints and change
                    // events apply. A bool setter cannot store null; Setalza_antNull is the only
                    // way to clear this cell.
                    this[this._tableoptionals_old.alza_antColumn] = value;
                }
            }

            /// <summary>
            /// Same read pattern as alza_ant: a stored true or false is returned as is, and a
            /// DBNull cell ends in StrongTypingException rather than a default of false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool alza_pos {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.alza_posColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message is tied to this column, so a caller catching
                        // StrongTypingException can tell which flag of the optionals-old table was
                        // empty.
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'alza_pos\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.alza_posColumn] = value;
                }
            }

            /// <summary>
            /// abs follows the same rule: call IsabsNull first when the row may come from a source
            /// that leaves this column empty.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool abs {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.absColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'abs\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.absColumn] = value;
                }
            }

            /// <summary>
            /// esp is read and written exactly like the other bool flags of this row; a null cell
            /// throws on read and is set only through SetespNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool esp {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.espColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'esp\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.espColumn] = value;
                }
            }

            /// <summary>
            /// trip is a bool flag with the same DBNull-to-StrongTypingException translation as its
            /// neighbours.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool trip {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.tripColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'trip\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.tripColumn] = value;
                }
            }

            /// <summary>
            /// computer is a bool flag; reading it on a row whose cell was never filled, or was
            /// cleared by SetcomputerNull, throws instead of returning false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool computer {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.computerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'computer\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.computerColumn] = value;
                }
            }

            /// <summary>
            /// gps is a bool flag read through the same guarded unboxing cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool gps {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.gpsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'gps\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.gpsColumn] = value;
                }
            }

            /// <summary>
            /// sedili_ris is a bool flag; check Issedili_risNull before reading it when the value
            /// may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sedili_ris {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.sedili_risColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'sedili_ris\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.sedili_risColumn] = value;
                }
            }

            /// <summary>
            /// sedili_reg is a bool flag with the same guard and setter behaviour as the other
            /// flags.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sedili_reg {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.sedili_regColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'sedili_reg\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.sedili_regColumn] = value;
                }
            }

            /// <summary>
            /// sterzo_reg is the last bool flag of this row and follows the same pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool sterzo_reg {
                get {
                    try {
                        return ((bool)(this[this._tableoptionals_old.sterzo_regColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'sterzo_reg\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.sterzo_regColumn] = value;
                }
            }

            /// <summary>
            /// altri is a string column. Casting DBNull.Value to string also throws
            /// InvalidCastException, so the same translation applies. An empty string is a real
            /// stored value and returns normally, unlike a null cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string altri {
                get {
                    try {
                        // The cast here is a reference conversion, not an unboxing, yet it still
                        // fails on DBNull because DBNull is not a string.
                        return ((string)(this[this._tableoptionals_old.altriColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'altri\' nella tabella \'optionals-old\' è DBNull.", e);
                    }
                }
                set {
                    this[this._tableoptionals_old.altriColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull with a column object tests the current value of that cell. This is
            /// the guard to call before the alza_ant getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isalza_antNull() {
                return this.IsNull(this._tableoptionals_old.alza_antColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value. After this assignment
            /// Isalza_antNull returns true and the alza_ant getter throws until a bool is written
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setalza_antNull() {
                this[this._tableoptionals_old.alza_antColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for alza_pos; a true result means reading alza_pos would throw
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isalza_posNull() {
                return this.IsNull(this._tableoptionals_old.alza_posColumn);
            }
            
            /// <summary>
            /// Clears alza_pos to DBNull through the indexer, so the same change events as a normal
            /// write are raised.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setalza_posNull() {
                this[this._tableoptionals_old.alza_posColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for abs, to be checked before the typed getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsabsNull() {
                return this.IsNull(this._tableoptionals_old.absColumn);
            }
            
            /// <summary>
            /// Clears abs; writing a bool through the property afterwards makes the cell non-null
            /// again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetabsNull() {
                this[this._tableoptionals_old.absColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for esp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsespNull() {
                return this.IsNull(this._tableoptionals_old.espColumn);
            }
            
            /// <summary>
            /// Stores DBNull in esp.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetespNull() {
                this[this._tableoptionals_old.espColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for trip.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstripNull() {
                return this.IsNull(this._tableoptionals_old.tripColumn);
            }
            
            /// <summary>
            /// Stores DBNull in trip.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettripNull() {
                this[this._tableoptionals_old.tripColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for computer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscomputerNull() {
                return this.IsNull(this._tableoptionals_old.computerColumn);
            }
            
            /// <summary>
            /// Stores DBNull in computer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcomputerNull() {
                this[this._tableoptionals_old.computerColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for gps.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgpsNull() {
                return this.IsNull(this._tableoptionals_old.gpsColumn);
            }
            
            /// <summary>
            /// Stores DBNull in gps.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgpsNull() {
                this[this._tableoptionals_old.gpsColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for sedili_ris.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issedili_risNull() {
                return this.IsNull(this._tableoptionals_old.sedili_risColumn);
            }
            
            /// <summary>
            /// Stores DBNull in sedili_ris.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsedili_risNull() {
                this[this._tableoptionals_old.sedili_risColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for sedili_reg.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issedili_regNull() {
                return this.IsNull(this._tableoptionals_old.sedili_regColumn);
            }
            
            /// <summary>
            /// Stores DBNull in sedili_reg.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsedili_regNull() {
                this[this._tableoptionals_old.sedili_regColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for sterzo_reg.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issterzo_regNull() {
                return this.IsNull(this._tableoptionals_old.sterzo_regColumn);
            }
            
            /// <summary>
            /// Stores DBNull in sterzo_reg.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsterzo_regNull() {
                this[this._tableoptionals_old.sterzo_regColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for altri. It distinguishes a missing value from an empty string, which this
            /// method reports as not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaltriNull() {
                return this.IsNull(this._tableoptionals_old.altriColumn);
            }
            
            /// <summary>
            /// Stores DBNull in altri; the string setter is not used for this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaltriNull() {
                this[this._tableoptionals_old.altriColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class pRow : System.Data.DataRow {
            /// <summary>
            /// Typed table reference, set once in the constructor, so each accessor reaches
            /// nomeColumn and cognomeColumn without casting Table on every call.
            /// </summary>
            private pDataTable tablep;

            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows are obtained from
            /// the table's row creation path, such as NewRow, rather than constructed by outside
            /// callers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal pRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // If this row somehow belonged to a table that is not a pDataTable, this cast
                // would throw InvalidCastException at construction time.
                this.tablep = ((pDataTable)(this.Table));
            }

            /// <summary>
            /// nome is a nullable string column; a DBNull cell gives StrongTypingException, so
            /// check IsnomeNull first when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nome {
                get {
                    try {
                        return ((string)(this[this.tablep.nomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'nome\' nella tabella \'p\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablep.nomeColumn] = value;
                }
            }

            /// <summary>
            /// cognome has the same nullable string handling as nome.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cognome {
                get {
                    try {
                        return ((string)(this[this.tablep.cognomeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cognome\' nella tabella \'p\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablep.cognomeColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for nome before reading it through the typed property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnomeNull() {
                return this.IsNull(this.tablep.nomeColumn);
            }
            
            /// <summary>
            /// Clears nome by storing DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnomeNull() {
                this[this.tablep.nomeColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for cognome.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscognomeNull() {
                return this.IsNull(this.tablep.cognomeColumn);
            }
            
            /// <summary>
            /// Clears cognome by storing DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcognomeNull() {
                this[this.tablep.cognomeColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class sedi_concessionarioRow : System.Data.DataRow {
            /// <summary>
            /// Cached typed table for this row, set in the constructor and used by every accessor
            /// and null helper below.
            /// </summary>
            private sedi_concessionarioDataTable tablesedi_concessionario;

            /// <summary>
            /// Internal constructor receiving the DataRowBuilder supplied when the typed table
            /// creates a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sedi_concessionarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast binds this row to its sedi_concessionarioDataTable; it fails with
                // InvalidCastException if the owning table is of another type.
                this.tablesedi_concessionario = ((sedi_concessionarioDataTable)(this.Table));
            }

            /// <summary>
            /// id has no try/catch and no IsidNull helper, so the column is treated as always
            /// filled. A DBNull cell here escapes as a raw InvalidCastException, not
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablesedi_concessionario.idColumn]));
                }
                set {
                    this[this.tablesedi_concessionario.idColumn] = value;
                }
            }

            /// <summary>
            /// id_conc is an int read without a null guard, like id; a missing value throws
            /// InvalidCastException on read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_conc {
                get {
                    return ((int)(this[this.tablesedi_concessionario.id_concColumn]));
                }
                set {
                    this[this.tablesedi_concessionario.id_concColumn] = value;
                }
            }

            /// <summary>
            /// via, cap, citta, provincia, regione, email and telefono1 all use this unguarded
            /// cast, so none of them has an Is…Null helper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string via {
                get {
                    return ((string)(this[this.tablesedi_concessionario.viaColumn]));
                }
                set {
                    this[this.tablesedi_concessionario.viaColumn] = value;
                }
            }

            /// <summary>
            /// cap is stored and returned as a string, so any leading zeros in a stored value are
            /// kept as written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cap {
                get {
                    return ((string)(this[this.tablesedi_concessionario.capColumn]));
                }
                set {
                    this[this.tablesedi_concessionario.capColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string citta {
                get {
                    return ((string)(this[this.tablesedi_concessionario.cittaColumn]));
                }
                set {
                    this[this.tablesedi_concessionario.cittaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    return ((string)(this[this.tablesedi_concessionario.provinciaColumn]));
                }
                set {
                    this[this.tablesedi_concessionario.provinciaColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string regione {
                get {
                    return ((string)(this[this.tablesedi_concessionario.regioneColumn]));
                }
                set {
                    this[this.tablesedi_concessionario.regioneColumn] = value;
                }
            }

            /// <summary>
            /// descrizione is one of the three nullable columns of this row, together with
            /// telefono2 and fax, and is the only one of its group wrapped in a try/catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrizione {
                get {
                    try {
                        return ((string)(this[this.tablesedi_concessionario.descrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'descrizione\' nella tabella \'sedi_concessionario\' è DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablesedi_concessionario.descrizioneColumn] = value;
                }
            }

            /// <summary>
            /// email is read without a null guard; an empty string is returned normally, but DBNull
            /// throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    return ((string)(this[this.tablesedi_concessionario.emailColumn]));
                }
                set {
                    this[this.tablesedi_concessionario.emailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono1 {
                get {
                    return ((string)(this[this.tablesedi_concessionario.telefono1Column]));
                }
                set {
                    this[this.tablesedi_concessionario.telefono1Column] = value;
                }
            }

            /// <summary>
            /// telefono2 is nullable, unlike telefono1. Use Istelefono2Null before reading it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono2 {
                get {
                    try {
                        return ((string)(this[this.tablesedi_concessionario.telefono2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'telefono2\' nella tabella \'sedi_concessionario\' è DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablesedi_concessionario.telefono2Column] = value;
                }
            }

            /// <summary>
            /// fax is nullable; reading a null cell gives StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fax {
                get {
                    try {
                        return ((string)(this[this.tablesedi_concessionario.faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'fax\' nella tabella \'sedi_concessionario\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablesedi_concessionario.faxColumn] = value;
                }
            }

            /// <summary>
            /// The relation is looked up by its name in the table's ParentRelations on each access.
            /// GetParentRow returns the row whose key matches this row's child columns, or null
            /// when there is none, and the result is cast to concessionarioRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public concessionarioRow concessionarioRow {
                get {
                    return ((concessionarioRow)(this.GetParentRow(this.Table.ParentRelations["FK_sedi_concessionario_concessionario"])));
                }
                // SetParentRow links this row to the given parent through the same named relation,
                // so the child columns of the relation take their values from that parent.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_sedi_concessionario_concessionario"]);
                }
            }
            
            /// <summary>
            /// Guard for descrizione, checked on the current value of the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescrizioneNull() {
                return this.IsNull(this.tablesedi_concessionario.descrizioneColumn);
            }
            
            /// <summary>
            /// Clears descrizione by storing DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescrizioneNull() {
                this[this.tablesedi_concessionario.descrizioneColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for telefono2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istelefono2Null() {
                return this.IsNull(this.tablesedi_concessionario.telefono2Column);
            }
            
            /// <summary>
            /// Clears telefono2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settelefono2Null() {
                this[this.tablesedi_concessionario.telefono2Column] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for fax.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfaxNull() {
                return this.IsNull(this.tablesedi_concessionario.faxColumn);
            }
            
            /// <summary>
            /// Clears fax.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfaxNull() {
                this[this.tablesedi_concessionario.faxColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Returns the utenti rows related to this row through the relation named
            /// FK_agenti_sedi.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public utentiRow[] GetutentiRows() {
                // The string indexer of DataRelationCollection returns null for an unknown name.
                // This branch therefore yields a new empty array, so callers can iterate the
                // result without a null check when the relation is missing.
                if ((this.Table.ChildRelations["FK_agenti_sedi"] == null)) {
                    return new utentiRow[0];
                }
                else {
                    // The cast from the returned array to utentiRow[] succeeds only when that
                    // array's element type is utentiRow; an array created as plain DataRow[] would
                    // throw InvalidCastException here.
                    return ((utentiRow[])(base.GetChildRows(this.Table.ChildRelations["FK_agenti_sedi"])));
                }
            }
            
            /// <summary>
            /// Same pattern for veicoli rows through FK_veicoli_sedi_concessionario1. The relation
            /// is looked up twice, once for the test and once for the fetch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow[] GetveicoliRows() {
                if ((this.Table.ChildRelations["FK_veicoli_sedi_concessionario1"] == null)) {
                    return new veicoliRow[0];
                }
                else {
                    return ((veicoliRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_sedi_concessionario1"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class sincronizzazioneRow : System.Data.DataRow {
            /// <summary>
            /// Cached typed table used by the four accessors of this row.
            /// </summary>
            private sincronizzazioneDataTable tablesincronizzazione;

            /// <summary>
            /// Internal constructor; rows come from the table's builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sincronizzazioneRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the row to its sincronizzazioneDataTable; any other table type fails the
                // cast.
                this.tablesincronizzazione = ((sincronizzazioneDataTable)(this.Table));
            }

            /// <summary>
            /// All four columns of this row are read without null guards, so each is assumed
            /// filled; a DBNull cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablesincronizzazione.idColumn]));
                }
                set {
                    this[this.tablesincronizzazione.idColumn] = value;
                }
            }

            /// <summary>
            /// auto is kept as a string, so any parsing of its content is up to the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string auto {
                get {
                    return ((string)(this[this.tablesincronizzazione.autoColumn]));
                }
                set {
                    this[this.tablesincronizzazione.autoColumn] = value;
                }
            }

            /// <summary>
            /// minuti is an int; a value that does not fit an int is rejected when written through
            /// the column rather than here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int minuti {
                get {
                    return ((int)(this[this.tablesincronizzazione.minutiColumn]));
                }
                set {
                    this[this.tablesincronizzazione.minutiColumn] = value;
                }
            }

            /// <summary>
            /// avvio is a string column with no null helper, like the other three.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string avvio {
                get {
                    return ((string)(this[this.tablesincronizzazione.avvioColumn]));
                }
                set {
                    this[this.tablesincronizzazione.avvioColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tipo_campagnaRow : System.Data.DataRow {
            /// <summary>
            /// Cached typed table for tipo_campagna rows.
            /// </summary>
            private tipo_campagnaDataTable tabletipo_campagna;

            /// <summary>
            /// Internal constructor used when the table builds a row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tipo_campagnaRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the row to its tipo_campagnaDataTable.
                this.tabletipo_campagna = ((tipo_campagnaDataTable)(this.Table));
            }

            /// <summary>
            /// id is an unguarded int; a DBNull cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tabletipo_campagna.idColumn]));
                }
                set {
                    this[this.tabletipo_campagna.idColumn] = value;
                }
            }

            /// <summary>
            /// descrizione here has no null guard, unlike the nullable descrizione of
            /// sedi_concessionario and ubicazione_veicolo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrizione {
                get {
                    return ((string)(this[this.tabletipo_campagna.descrizioneColumn]));
                }
                set {
                    this[this.tabletipo_campagna.descrizioneColumn] = value;
                }
            }

            /// <summary>
            /// id_criteri is an unguarded int read directly from the cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_criteri {
                get {
                    return ((int)(this[this.tabletipo_campagna.id_criteriColumn]));
                }
                set {
                    this[this.tabletipo_campagna.id_criteriColumn] = value;
                }
            }

            /// <summary>
            /// Resolves the parent criteri row through the relation FK_tipo_campagna_criteri; the
            /// result is null when no parent key matches this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public criteriRow criteriRow {
                get {
                    return ((criteriRow)(this.GetParentRow(this.Table.ParentRelations["FK_tipo_campagna_criteri"])));
                }
                set {
                    // Links this row to the given criteriRow through the same named relation.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_tipo_campagna_criteri"]);
                }
            }
            
            /// <summary>
            /// Returns related campagne rows, or an empty array when the relation
            /// FK_campagne_tipo_campagna is not in ChildRelations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public campagneRow[] GetcampagneRows() {
                if ((this.Table.ChildRelations["FK_campagne_tipo_campagna"] == null)) {
                    return new campagneRow[0];
                }
                else {
                    // The typed array cast relies on the returned array really having campagneRow
                    // elements.
                    return ((campagneRow[])(base.GetChildRows(this.Table.ChildRelations["FK_campagne_tipo_campagna"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tipologia_veicoliRow : System.Data.DataRow {
            /// <summary>
            /// Cached typed table for tipologia_veicoli rows.
            /// </summary>
            private tipologia_veicoliDataTable tabletipologia_veicoli;

            /// <summary>
            /// Internal constructor used by the table's row builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tipologia_veicoliRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the row to its tipologia_veicoliDataTable.
                this.tabletipologia_veicoli = ((tipologia_veicoliDataTable)(this.Table));
            }

            /// <summary>
            /// id is unguarded, so the column is treated as always set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tabletipologia_veicoli.idColumn]));
                }
                set {
                    this[this.tabletipologia_veicoli.idColumn] = value;
                }
            }

            /// <summary>
            /// descrizione is unguarded; a DBNull cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrizione {
                get {
                    return ((string)(this[this.tabletipologia_veicoli.descrizioneColumn]));
                }
                set {
                    this[this.tabletipologia_veicoli.descrizioneColumn] = value;
                }
            }

            /// <summary>
            /// This row is the parent of four relations, and each has its own accessor below. This
            /// one returns criteri rows through FK_criteri_tipologia_veicoli, or an empty array
            /// when that relation is absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public criteriRow[] GetcriteriRows() {
                if ((this.Table.ChildRelations["FK_criteri_tipologia_veicoli"] == null)) {
                    return new criteriRow[0];
                }
                else {
                    return ((criteriRow[])(base.GetChildRows(this.Table.ChildRelations["FK_criteri_tipologia_veicoli"])));
                }
            }
            
            /// <summary>
            /// Returns veicoli rows through FK_veicoli_tipologia_veicoli; it is separate from the
            /// veicoli accessor of sedi_concessionario, which uses another relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow[] GetveicoliRows() {
                if ((this.Table.ChildRelations["FK_veicoli_tipologia_veicoli"] == null)) {
                    return new veicoliRow[0];
                }
                else {
                    return ((veicoliRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_tipologia_veicoli"])));
                }
            }
            
            /// <summary>
            /// Returns veicoli_interesse rows through FK_veicoli_interesse_tipologia_veicoli, with
            /// the same empty-array fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesseRow[] Getveicoli_interesseRows() {
                if ((this.Table.ChildRelations["FK_veicoli_interesse_tipologia_veicoli"] == null)) {
                    return new veicoli_interesseRow[0];
                }
                else {
                    return ((veicoli_interesseRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_interesse_tipologia_veicoli"])));
                }
            }
            
            /// <summary>
            /// Returns veicoli_venduti rows through FK_veicoli_venduti_tipologia_veicoli, with the
            /// same empty-array fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow[] Getveicoli_vendutiRows() {
                if ((this.Table.ChildRelations["FK_veicoli_venduti_tipologia_veicoli"] == null)) {
                    return new veicoli_vendutiRow[0];
                }
                else {
                    return ((veicoli_vendutiRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_venduti_tipologia_veicoli"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ubicazione_veicoloRow : System.Data.DataRow {
            /// <summary>
            /// Cached typed table for ubicazione_veicolo rows.
            /// </summary>
            private ubicazione_veicoloDataTable tableubicazione_veicolo;

            /// <summary>
            /// Internal constructor used by the table's row builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ubicazione_veicoloRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the row to its ubicazione_veicoloDataTable.
                this.tableubicazione_veicolo = ((ubicazione_veicoloDataTable)(this.Table));
            }

            /// <summary>
            /// id is an unguarded int.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableubicazione_veicolo.idColumn]));
                }
                set {
                    this[this.tableubicazione_veicolo.idColumn] = value;
                }
            }

            /// <summary>
            /// descrizione, via, cap, citta, provincia and regione are all nullable here, each with
            /// a guarded getter and an Is…Null/Set…Null pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrizione {
                get {
                    try {
                        return ((string)(this[this.tableubicazione_veicolo.descrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message literal is split over two lines and joined with +, so the
                        // text is still one string naming the column and the table.
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'descrizione\' nella tabella \'ubicazione_veicolo\' è DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableubicazione_veicolo.descrizioneColumn] = value;
                }
            }

            /// <summary>
            /// via is nullable; reading a null cell gives StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string via {
                get {
                    try {
                        return ((string)(this[this.tableubicazione_veicolo.viaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'via\' nella tabella \'ubicazione_veicolo\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableubicazione_veicolo.viaColumn] = value;
                }
            }

            /// <summary>
            /// cap is a nullable string, so leading zeros in a stored value are kept.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cap {
                get {
                    try {
                        return ((string)(this[this.tableubicazione_veicolo.capColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cap\' nella tabella \'ubicazione_veicolo\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableubicazione_veicolo.capColumn] = value;
                }
            }

            /// <summary>
            /// citta is nullable, with the same guarded read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string citta {
                get {
                    try {
                        return ((string)(this[this.tableubicazione_veicolo.cittaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'citta\' nella tabella \'ubicazione_veicolo\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableubicazione_veicolo.cittaColumn] = value;
                }
            }

            /// <summary>
            /// provincia is nullable, with the same guarded read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    try {
                        return ((string)(this[this.tableubicazione_veicolo.provinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'provincia\' nella tabella \'ubicazione_veicolo\' è DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableubicazione_veicolo.provinciaColumn] = value;
                }
            }

            /// <summary>
            /// insede is the only column of this row besides id read without a guard and with no
            /// null helper, so a DBNull cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string insede {
                get {
                    return ((string)(this[this.tableubicazione_veicolo.insedeColumn]));
                }
                set {
                    this[this.tableubicazione_veicolo.insedeColumn] = value;
                }
            }

            /// <summary>
            /// regione is nullable, with the same guarded read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string regione {
                get {
                    try {
                        return ((string)(this[this.tableubicazione_veicolo.regioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'regione\' nella tabella \'ubicazione_veicolo\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableubicazione_veicolo.regioneColumn] = value;
                }
            }
            
            /// <summary>
            /// Guard for descrizione.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescrizioneNull() {
                return this.IsNull(this.tableubicazione_veicolo.descrizioneColumn);
            }
            
            /// <summary>
            /// Clears descrizione.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescrizioneNull() {
                this[this.tableubicazione_veicolo.descrizioneColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for via.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsviaNull() {
                return this.IsNull(this.tableubicazione_veicolo.viaColumn);
            }
            
            /// <summary>
            /// Clears via.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetviaNull() {
                this[this.tableubicazione_veicolo.viaColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for cap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscapNull() {
                return this.IsNull(this.tableubicazione_veicolo.capColumn);
            }
            
            /// <summary>
            /// Clears cap.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcapNull() {
                this[this.tableubicazione_veicolo.capColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for citta.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscittaNull() {
                return this.IsNull(this.tableubicazione_veicolo.cittaColumn);
            }
            
            /// <summary>
            /// Clears citta.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcittaNull() {
                this[this.tableubicazione_veicolo.cittaColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for provincia.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprovinciaNull() {
                return this.IsNull(this.tableubicazione_veicolo.provinciaColumn);
            }
            
            /// <summary>
            /// Clears provincia.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprovinciaNull() {
                this[this.tableubicazione_veicolo.provinciaColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Guard for regione.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsregioneNull() {
                return this.IsNull(this.tableubicazione_veicolo.regioneColumn);
            }
            
            /// <summary>
            /// Clears regione.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetregioneNull() {
                this[this.tableubicazione_veicolo.regioneColumn] = System.Convert.DBNull;
            }

            /// <summary>
            /// Returns veicoli rows related through FK_veicoli_ubicazione, or an empty array when
            /// that relation name is not registered.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow[] GetveicoliRows() {
                if ((this.Table.ChildRelations["FK_veicoli_ubicazione"] == null)) {
                    return new veicoliRow[0];
                }
                else {
                    return ((veicoliRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_ubicazione"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class utentiRow : System.Data.DataRow {
            /// <summary>
            /// Cached typed table for utenti rows. utentiRow rows are what GetutentiRows of
            /// sedi_concessionarioRow returns.
            /// </summary>
            private utentiDataTable tableutenti;

            /// <summary>
            /// Internal constructor; utenti rows are created by their table's builder like the
            /// other row classes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal utentiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Binds the row to its utentiDataTable, failing with InvalidCastException for any
                // other table type.
                this.tableutenti = ((utentiDataTable)(this.Table));
            }
        }
    }
}
