/*
 * Wraps rows of the clienti, comuni, concessionario and criteri tables in typed accessors, so
 * callers read and write cells as int, string or byte[] instead of casting object values from
 * DataRow indexers. Every property goes through the base row's this[column] indexer, using a
 * column object held by the row's typed table; comuniRow, concessionarioRow and criteriRow cast
 * and cache that table once, in their constructors. Optional columns wrap the cast in a try block
 * and turn the InvalidCastException caused by DBNull into a StrongTypingException, with paired
 * Is...Null and Set...Null methods to test for DBNull and store it. The child-row getters on
 * clientiRow and concessionarioRow look up a relation by name and return an empty array when the
 * dataset has no relation of that name.
 */
namespace RibbonEndUserDesignerDemo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        
        public partial class clientiRow : global::System.Data.DataRow {
            
            /// <summary>
            /// tel1 casts the cell straight to string with no try block, so a DBNull here surfaces
            /// as a plain InvalidCastException rather than a StrongTypingException. The
            /// DebuggerNonUserCode attribute makes the debugger step over this accessor, as it does
            /// for every member below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tel1 {
                get {
                    // The indexer returns the cell's current value as object; the cast succeeds
                    // only when that object is a string.
                    return ((string)(this[this.tableclienti.tel1Column]));
                }
                set {
                    // Writing through the base indexer raises the table's column-change events and
                    // applies the column's own checks. A value the column cannot accept fails
                    // here, not later.
                    this[this.tableclienti.tel1Column] = value;
                }
            }
            
            /// <summary>
            /// tel2 reads the same way as tel1 but guards the cast. When the cell holds
            /// DBNull.Value, the cast to string throws, and the catch rethrows it as a
            /// StrongTypingException whose message names the column and the table. Example: after
            /// Settel2Null(), Istel2Null() returns true and reading tel2 throws. Callers that may
            /// meet an empty tel2 should test Istel2Null first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tel2 {
                get {
                    try {
                        return ((string)(this[this.tableclienti.tel2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Only InvalidCastException is caught. Any other exception from the
                        // indexer passes through unchanged, for example the one raised when
                        // reading a deleted row.
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'tel2\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.tel2Column] = value;
                }
            }
            
            /// <summary>
            /// cell follows the tel2 pattern. A stored string comes back as is, DBNull becomes a
            /// StrongTypingException, and IscellNull and SetcellNull are the matching test and
            /// clear operations.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cell {
                get {
                    try {
                        return ((string)(this[this.tableclienti.cellColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cell\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.cellColumn] = value;
                }
            }
            
            /// <summary>
            /// This fax belongs to the clienti table. concessionarioRow has its own fax property
            /// and null helpers bound to that table's column, so the two never touch the same cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fax {
                get {
                    try {
                        return ((string)(this[this.tableclienti.faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'fax\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.faxColumn] = value;
                }
            }
            
            /// <summary>
            /// km_annui is exposed as string, so callers get text and must parse it themselves
            /// before any arithmetic. A DBNull cell throws StrongTypingException; it never returns
            /// null or an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string km_annui {
                get {
                    try {
                        return ((string)(this[this.tableclienti.km_annuiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'km_annui\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.km_annuiColumn] = value;
                }
            }
            
            /// <summary>
            /// mod_percorrenza uses the same guarded read as the other optional client columns. Its
            /// message is a literal joined to an empty string, which leaves the text unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mod_percorrenza {
                get {
                    try {
                        return ((string)(this[this.tableclienti.mod_percorrenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'mod_percorrenza\' nella tabella \'clienti\' è DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableclienti.mod_percorrenzaColumn] = value;
                }
            }
            
            /// <summary>
            /// Reading note treats an empty string and DBNull as two distinct states. "" reads back
            /// as "", while DBNull makes IsnoteNull() true and makes this getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string note {
                get {
                    try {
                        return ((string)(this[this.tableclienti.noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'note\' nella tabella \'clienti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableclienti.noteColumn] = value;
                }
            }
            
            /// <summary>
            /// login, like tel1, has no try block, so a DBNull cell raises InvalidCastException
            /// directly from the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string login {
                get {
                    return ((string)(this[this.tableclienti.loginColumn]));
                }
                set {
                    this[this.tableclienti.loginColumn] = value;
                }
            }
            
            /// <summary>
            /// password stores and returns the string exactly as given. The row applies no
            /// transformation of its own, so the text assigned is the text read back.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string password {
                get {
                    return ((string)(this[this.tableclienti.passwordColumn]));
                }
                set {
                    this[this.tableclienti.passwordColumn] = value;
                }
            }
            
            /// <summary>
            /// Israg_socNull passes the table's rag_soc column to DataRow.IsNull and returns true
            /// only when the cell holds DBNull. An empty string counts as a value and gives false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Israg_socNull() {
                return this.IsNull(this.tableclienti.rag_socColumn);
            }
            
            /// <summary>
            /// Convert.DBNull is the same object as DBNull.Value, so this stores the standard
            /// database null in the cell. If the column disallows nulls, the DataRow raises an
            /// exception instead of storing it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setrag_socNull() {
                this[this.tableclienti.rag_socColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// This test pairs with SetrappresentanteNull below. The Set...Null methods are this
            /// row's way to put DBNull into a typed column, because the typed properties accept CLR
            /// string or int values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsrappresentanteNull() {
                return this.IsNull(this.tableclienti.rappresentanteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetrappresentanteNull() {
                this[this.tableclienti.rappresentanteColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsPINull reports whether the PI cell holds DBNull. Check it before any read that
            /// would otherwise fail on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPINull() {
                return this.IsNull(this.tableclienti.PIColumn);
            }
            
            /// <summary>
            /// SetPINull overwrites whatever PI value the row held with DBNull. Afterwards IsPINull
            /// returns true until a new value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPINull() {
                this[this.tableclienti.PIColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsstudiNull and SetstudiNull pair up like the other helpers: one tests for DBNull,
            /// the other stores it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstudiNull() {
                return this.IsNull(this.tableclienti.studiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstudiNull() {
                this[this.tableclienti.studiColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsprofessioneNull delegates to DataRow.IsNull with the professione column object
            /// held by the typed table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprofessioneNull() {
                return this.IsNull(this.tableclienti.professioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprofessioneNull() {
                this[this.tableclienti.professioneColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Isstato_cNull and Setstato_cNull act on the stato_c column of clienti.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstato_cNull() {
                return this.IsNull(this.tableclienti.stato_cColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstato_cNull() {
                this[this.tableclienti.stato_cColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Istel2Null is the guard for the tel2 getter above. When it returns false, the
            /// getter's cast succeeds for a string cell; when it returns true, the getter would
            /// throw StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istel2Null() {
                return this.IsNull(this.tableclienti.tel2Column);
            }
            
            /// <summary>
            /// Settel2Null stores DBNull in tel2. A later read of tel2 then throws until a string
            /// is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settel2Null() {
                this[this.tableclienti.tel2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IscellNull is the guard for the cell getter; SetcellNull below clears that cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscellNull() {
                return this.IsNull(this.tableclienti.cellColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcellNull() {
                this[this.tableclienti.cellColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsfaxNull and SetfaxNull here use the clienti fax column, not the concessionario
            /// one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfaxNull() {
                return this.IsNull(this.tableclienti.faxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfaxNull() {
                this[this.tableclienti.faxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Iskm_annuiNull lets callers tell a missing km_annui from an empty string before
            /// parsing the text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskm_annuiNull() {
                return this.IsNull(this.tableclienti.km_annuiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkm_annuiNull() {
                this[this.tableclienti.km_annuiColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Ismod_percorrenzaNull and Setmod_percorrenzaNull guard and clear the mod_percorrenza
            /// cell.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismod_percorrenzaNull() {
                return this.IsNull(this.tableclienti.mod_percorrenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmod_percorrenzaNull() {
                this[this.tableclienti.mod_percorrenzaColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsnoteNull returns false for an empty note and true only for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnoteNull() {
                return this.IsNull(this.tableclienti.noteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnoteNull() {
                this[this.tableclienti.noteColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// GetcampagneRows looks up the relation named "FK_campagne_clienti" in the table's
            /// ChildRelations. When the dataset defines no relation of that name, the lookup yields
            /// null and the method returns a zero-length array, so a foreach over the result runs
            /// zero times without a null check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public campagneRow[] GetcampagneRows() {
                // The relation is looked up by its string name. Renaming the relation in the
                // dataset without changing this literal sends every call down the empty-array
                // branch.
                if ((this.Table.ChildRelations["FK_campagne_clienti"] == null)) {
                    return new campagneRow[0];
                }
                else {
                    // GetChildRows returns the child rows that reference this client through the
                    // relation. The cast to campagneRow[] needs the returned array to have that
                    // element type; an array of another row type would throw InvalidCastException.
                    return ((campagneRow[])(base.GetChildRows(this.Table.ChildRelations["FK_campagne_clienti"])));
                }
            }
            
            /// <summary>
            /// Getveicoli_clienteRows uses the relation whose name ends in "clienti1". It returns
            /// an empty array if that relation is absent, otherwise this client's veicoli_cliente
            /// rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_clienteRow[] Getveicoli_clienteRows() {
                if ((this.Table.ChildRelations["FK_veicoli_cliente_clienti1"] == null)) {
                    return new veicoli_clienteRow[0];
                }
                else {
                    return ((veicoli_clienteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_cliente_clienti1"])));
                }
            }
            
            /// <summary>
            /// Getveicoli_interesseRows uses "FK_veicoli_interesse_clienti1", while
            /// Getveicoli_interesse_oldRows below uses the same name without the trailing 1.
            /// Swapping the two names would return rows of the other child table, which the array
            /// cast would reject.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesseRow[] Getveicoli_interesseRows() {
                if ((this.Table.ChildRelations["FK_veicoli_interesse_clienti1"] == null)) {
                    return new veicoli_interesseRow[0];
                }
                else {
                    return ((veicoli_interesseRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_interesse_clienti1"])));
                }
            }
            
            /// <summary>
            /// Getveicoli_interesse_oldRows reads the relation named "FK_veicoli_interesse_clienti"
            /// and casts the children to veicoli_interesse_oldRow[]; it returns an empty array when
            /// no such relation exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesse_oldRow[] Getveicoli_interesse_oldRows() {
                if ((this.Table.ChildRelations["FK_veicoli_interesse_clienti"] == null)) {
                    return new veicoli_interesse_oldRow[0];
                }
                else {
                    return ((veicoli_interesse_oldRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_interesse_clienti"])));
                }
            }
            
            /// <summary>
            /// Getveicoli_possedutiRows follows the same pattern: a named relation lookup, an empty
            /// array when the lookup fails, otherwise a typed cast of GetChildRows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_possedutiRow[] Getveicoli_possedutiRows() {
                if ((this.Table.ChildRelations["FK_veicoli_posseduti_clienti"] == null)) {
                    return new veicoli_possedutiRow[0];
                }
                else {
                    return ((veicoli_possedutiRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_posseduti_clienti"])));
                }
            }
            
            /// <summary>
            /// Getveicoli_vendutiRows returns this client's rows in veicoli_venduti through
            /// "FK_veicoli_venduti_clienti". If the relation is missing, the result has length 0,
            /// not null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow[] Getveicoli_vendutiRows() {
                if ((this.Table.ChildRelations["FK_veicoli_venduti_clienti"] == null)) {
                    return new veicoli_vendutiRow[0];
                }
                else {
                    return ((veicoli_vendutiRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_venduti_clienti"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class comuniRow : global::System.Data.DataRow {
            
            /// <summary>
            /// tablecomuni caches the owning table as comuniDataTable, so each accessor reaches its
            /// column objects without casting Table on every access.
            /// </summary>
            private comuniDataTable tablecomuni;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows are created through
            /// the table rather than by outside callers. base(rb) attaches the row to its table
            /// before the cast, and the cast throws InvalidCastException if that table is not a
            /// comuniDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal comuniRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This assignment runs once per row. Every property below relies on tablecomuni
                // being set, because none of them reads Table again.
                this.tablecomuni = ((comuniDataTable)(this.Table));
            }
            
            /// <summary>
            /// id unboxes the cell to int. A cell holding 42 returns 42, while a DBNull cell throws
            /// InvalidCastException with no StrongTypingException wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablecomuni.idColumn]));
                }
                set {
                    this[this.tablecomuni.idColumn] = value;
                }
            }
            
            /// <summary>
            /// des is an unguarded string read, so DBNull throws InvalidCastException straight from
            /// the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string des {
                get {
                    return ((string)(this[this.tablecomuni.desColumn]));
                }
                set {
                    this[this.tablecomuni.desColumn] = value;
                }
            }
            
            /// <summary>
            /// PROV returns the stored string unchanged; no trimming or case change happens here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PROV {
                get {
                    return ((string)(this[this.tablecomuni.PROVColumn]));
                }
                set {
                    this[this.tablecomuni.PROVColumn] = value;
                }
            }
            
            /// <summary>
            /// REG is read and written as a plain string, with the same unguarded cast as des.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REG {
                get {
                    return ((string)(this[this.tablecomuni.REGColumn]));
                }
                set {
                    this[this.tablecomuni.REGColumn] = value;
                }
            }
            
            /// <summary>
            /// CAP is a string property, so whatever characters were stored come back unchanged.
            /// For example, "00100" reads as "00100", not as the number 100.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CAP {
                get {
                    return ((string)(this[this.tablecomuni.CAPColumn]));
                }
                set {
                    this[this.tablecomuni.CAPColumn] = value;
                }
            }
            
            /// <summary>
            /// FIS is the one guarded column of comuni: DBNull here becomes a StrongTypingException
            /// naming FIS and comuni. Test it with IsFISNull first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FIS {
                get {
                    try {
                        return ((string)(this[this.tablecomuni.FISColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'FIS\' nella tabella \'comuni\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecomuni.FISColumn] = value;
                }
            }
            
            /// <summary>
            /// REGIONI, unlike FIS, has no try block, so a DBNull read fails with a bare
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string REGIONI {
                get {
                    return ((string)(this[this.tablecomuni.REGIONIColumn]));
                }
                set {
                    this[this.tablecomuni.REGIONIColumn] = value;
                }
            }
            
            /// <summary>
            /// IsFISNull returns true only when the FIS cell holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFISNull() {
                return this.IsNull(this.tablecomuni.FISColumn);
            }
            
            /// <summary>
            /// SetFISNull stores DBNull in FIS. Reading FIS afterwards throws until a string is
            /// written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFISNull() {
                this[this.tablecomuni.FISColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class concessionarioRow : global::System.Data.DataRow {
            
            /// <summary>
            /// tableconcessionario caches the owning table as concessionarioDataTable for the
            /// accessors below.
            /// </summary>
            private concessionarioDataTable tableconcessionario;
            
            /// <summary>
            /// Like the comuni constructor: the base constructor binds the row to its table through
            /// the builder, then the table is cast once. A table of any other type makes
            /// construction fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal concessionarioRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableconcessionario = ((concessionarioDataTable)(this.Table));
            }
            
            /// <summary>
            /// id unboxes to int without a guard, so DBNull raises InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableconcessionario.idColumn]));
                }
                set {
                    this[this.tableconcessionario.idColumn] = value;
                }
            }
            
            /// <summary>
            /// rag_soc, PI, CF, via, cap, citta, provincia, email and telefono1 are all read with
            /// unguarded string casts; DBNull in any of them throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string rag_soc {
                get {
                    return ((string)(this[this.tableconcessionario.rag_socColumn]));
                }
                set {
                    this[this.tableconcessionario.rag_socColumn] = value;
                }
            }
            
            /// <summary>
            /// PI is held as a string, so any leading zeros are kept exactly as stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PI {
                get {
                    return ((string)(this[this.tableconcessionario.PIColumn]));
                }
                set {
                    this[this.tableconcessionario.PIColumn] = value;
                }
            }
            
            /// <summary>
            /// CF reads and writes the stored string through the concessionario CF column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CF {
                get {
                    return ((string)(this[this.tableconcessionario.CFColumn]));
                }
                set {
                    this[this.tableconcessionario.CFColumn] = value;
                }
            }
            
            /// <summary>
            /// via is a plain string accessor with no null handling of its own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string via {
                get {
                    return ((string)(this[this.tableconcessionario.viaColumn]));
                }
                set {
                    this[this.tableconcessionario.viaColumn] = value;
                }
            }
            
            /// <summary>
            /// cap is string-typed, so "00100" stays "00100" on both read and write.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cap {
                get {
                    return ((string)(this[this.tableconcessionario.capColumn]));
                }
                set {
                    this[this.tableconcessionario.capColumn] = value;
                }
            }
            
            /// <summary>
            /// citta here belongs to concessionario; criteriRow has a separate citta bound to its
            /// own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string citta {
                get {
                    return ((string)(this[this.tableconcessionario.cittaColumn]));
                }
                set {
                    this[this.tableconcessionario.cittaColumn] = value;
                }
            }
            
            /// <summary>
            /// provincia is an unguarded string read on the concessionario table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    return ((string)(this[this.tableconcessionario.provinciaColumn]));
                }
                set {
                    this[this.tableconcessionario.provinciaColumn] = value;
                }
            }
            
            /// <summary>
            /// email returns the stored text as is; this row does no format check on assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string email {
                get {
                    return ((string)(this[this.tableconcessionario.emailColumn]));
                }
                set {
                    this[this.tableconcessionario.emailColumn] = value;
                }
            }
            
            /// <summary>
            /// telefono1 has no try block, while telefono2 below does. A DBNull in telefono1
            /// therefore throws InvalidCastException, not StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono1 {
                get {
                    return ((string)(this[this.tableconcessionario.telefono1Column]));
                }
                set {
                    this[this.tableconcessionario.telefono1Column] = value;
                }
            }
            
            /// <summary>
            /// telefono2 wraps the cast, so a missing value becomes a StrongTypingException naming
            /// telefono2 and concessionario. Istelefono2Null is its guard.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string telefono2 {
                get {
                    try {
                        return ((string)(this[this.tableconcessionario.telefono2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'telefono2\' nella tabella \'concessionario\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableconcessionario.telefono2Column] = value;
                }
            }
            
            /// <summary>
            /// This fax uses the concessionario column; on DBNull it throws StrongTypingException
            /// with a message naming concessionario.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string fax {
                get {
                    try {
                        return ((string)(this[this.tableconcessionario.faxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'fax\' nella tabella \'concessionario\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableconcessionario.faxColumn] = value;
                }
            }
            
            /// <summary>
            /// logo casts the cell to byte[]. A DBNull cell throws StrongTypingException, so check
            /// IslogoNull before using the bytes. The setter stores whatever array it is given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] logo {
                get {
                    try {
                        return ((byte[])(this[this.tableconcessionario.logoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'logo\' nella tabella \'concessionario\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableconcessionario.logoColumn] = value;
                }
            }
            
            /// <summary>
            /// regione is an unguarded string read, so DBNull throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string regione {
                get {
                    return ((string)(this[this.tableconcessionario.regioneColumn]));
                }
                set {
                    this[this.tableconcessionario.regioneColumn] = value;
                }
            }
            
            /// <summary>
            /// Istelefono2Null is the guard for the telefono2 getter; it returns true only for
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istelefono2Null() {
                return this.IsNull(this.tableconcessionario.telefono2Column);
            }
            
            /// <summary>
            /// Settelefono2Null stores DBNull in telefono2, after which the getter throws until a
            /// value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settelefono2Null() {
                this[this.tableconcessionario.telefono2Column] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IsfaxNull and SetfaxNull act on the concessionario fax column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfaxNull() {
                return this.IsNull(this.tableconcessionario.faxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfaxNull() {
                this[this.tableconcessionario.faxColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// IslogoNull returns true when no byte array is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslogoNull() {
                return this.IsNull(this.tableconcessionario.logoColumn);
            }
            
            /// <summary>
            /// SetlogoNull replaces the stored bytes with DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlogoNull() {
                this[this.tableconcessionario.logoColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Getsedi_concessionarioRows returns the sedi_concessionario rows linked to this row
            /// through "FK_sedi_concessionario_concessionario". When the relation is not defined,
            /// it returns a zero-length array instead of null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sedi_concessionarioRow[] Getsedi_concessionarioRows() {
                if ((this.Table.ChildRelations["FK_sedi_concessionario_concessionario"] == null)) {
                    return new sedi_concessionarioRow[0];
                }
                else {
                    return ((sedi_concessionarioRow[])(base.GetChildRows(this.Table.ChildRelations["FK_sedi_concessionario_concessionario"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class criteriRow : global::System.Data.DataRow {
            
            /// <summary>
            /// tablecriteri caches the owning criteriDataTable, set once in the constructor and
            /// read by every property.
            /// </summary>
            private criteriDataTable tablecriteri;
            
            /// <summary>
            /// Same construction path as the other typed rows: the builder binds the row to its
            /// table, and the cast fixes the table type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal criteriRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablecriteri = ((criteriDataTable)(this.Table));
            }
            
            /// <summary>
            /// id is the only criteri column read without a guard; DBNull here throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablecriteri.idColumn]));
                }
                set {
                    this[this.tablecriteri.idColumn] = value;
                }
            }
            
            /// <summary>
            /// eta_min unboxes to int inside a try block. Because int cannot hold null, a DBNull
            /// cell can only throw StrongTypingException, never return a value, so callers can test
            /// first with the base row's IsNull("eta_min").
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int eta_min {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.eta_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'eta_min\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.eta_minColumn] = value;
                }
            }
            
            /// <summary>
            /// eta_max is stored and read independently of eta_min. Nothing in these accessors
            /// relates the two values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int eta_max {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.eta_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'eta_max\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.eta_maxColumn] = value;
                }
            }
            
            /// <summary>
            /// citta is a guarded string read; DBNull becomes a StrongTypingException naming citta
            /// and criteri.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string citta {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.cittaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'citta\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.cittaColumn] = value;
                }
            }
            
            /// <summary>
            /// provincia on criteri uses the same guarded read as citta.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string provincia {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.provinciaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'provincia\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.provinciaColumn] = value;
                }
            }
            
            /// <summary>
            /// stato_civile throws StrongTypingException when the cell holds DBNull, and otherwise
            /// returns the stored text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato_civile {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.stato_civileColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'stato_civile\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.stato_civileColumn] = value;
                }
            }
            
            /// <summary>
            /// km_percorsi is typed as string, so any numeric use needs parsing. A missing value
            /// throws rather than reading as zero.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string km_percorsi {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.km_percorsiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'km_percorsi\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.km_percorsiColumn] = value;
                }
            }
            
            /// <summary>
            /// mod_percorrenza here is the criteri column. Its message is a literal joined to an
            /// empty string, which leaves the text unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string mod_percorrenza {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.mod_percorrenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'mod_percorrenza\' nella tabella \'criteri\' è DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tablecriteri.mod_percorrenzaColumn] = value;
                }
            }
            
            /// <summary>
            /// studi is a guarded string read on the criteri table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string studi {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.studiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'studi\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.studiColumn] = value;
                }
            }
            
            /// <summary>
            /// professione throws StrongTypingException on DBNull, matching the other optional
            /// criteri columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string professione {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.professioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'professione\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.professioneColumn] = value;
                }
            }
            
            /// <summary>
            /// data_acq_auto is held as a string, not a DateTime, so any comparison by callers is
            /// on text unless they parse it first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data_acq_auto {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.data_acq_autoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'data_acq_auto\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.data_acq_autoColumn] = value;
                }
            }
            
            /// <summary>
            /// sesso returns the stored string, or throws StrongTypingException when the cell holds
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sesso {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.sessoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'sesso\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.sessoColumn] = value;
                }
            }
            
            /// <summary>
            /// id_tipologia unboxes to int. Since DBNull throws rather than returning a value, a
            /// missing value never reads as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_tipologia {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.id_tipologiaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_tipologia\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.id_tipologiaColumn] = value;
                }
            }
            
            /// <summary>
            /// prezzo_min and prezzo_max are string-typed. Compared as text, "100" sorts before
            /// "20", so parse both before comparing them as amounts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prezzo_min {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.prezzo_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'prezzo_min\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.prezzo_minColumn] = value;
                }
            }
            
            /// <summary>
            /// prezzo_max is read and written independently of prezzo_min, with the same guarded
            /// cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prezzo_max {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.prezzo_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'prezzo_max\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.prezzo_maxColumn] = value;
                }
            }
            
            /// <summary>
            /// full_opt is a string column; DBNull throws StrongTypingException rather than reading
            /// as an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string full_opt {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.full_optColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'full_opt\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.full_optColumn] = value;
                }
            }
            
            /// <summary>
            /// id_marca unboxes to int under a try block, so a missing value becomes a
            /// StrongTypingException naming id_marca.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_marca {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.id_marcaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_marca\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.id_marcaColumn] = value;
                }
            }
            
            /// <summary>
            /// id_modello follows the id_marca pattern. Each is read on its own, and nothing here
            /// checks one against the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_modello {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.id_modelloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_modello\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.id_modelloColumn] = value;
                }
            }
            
            /// <summary>
            /// cilindrata_min is an int read guarded the same way as eta_min. A DBNull cell throws,
            /// so test IsNull("cilindrata_min") on the base row first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cilindrata_min {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.cilindrata_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cilindrata_min\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.cilindrata_minColumn] = value;
                }
            }
            
            /// <summary>
            /// cilndrata_max is bound to the column object of the same name on the table; the name
            /// in the message matches that column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cilndrata_max {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.cilndrata_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cilndrata_max\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.cilndrata_maxColumn] = value;
                }
            }
            
            /// <summary>
            /// tipo_veicolo is a guarded string read on the criteri table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tipo_veicolo {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.tipo_veicoloColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'tipo_veicolo\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.tipo_veicoloColumn] = value;
                }
            }
            
            /// <summary>
            /// cavalli_min unboxes to int and wraps the DBNull failure in StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cavalli_min {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.cavalli_minColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cavalli_min\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.cavalli_minColumn] = value;
                }
            }
            
            /// <summary>
            /// cavalli_max is stored independently of cavalli_min, with the same guarded int read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cavalli_max {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.cavalli_maxColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'cavalli_max\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.cavalli_maxColumn] = value;
                }
            }
            
            /// <summary>
            /// alimentazione returns the stored string, or throws StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string alimentazione {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.alimentazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'alimentazione\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.alimentazioneColumn] = value;
                }
            }
            
            /// <summary>
            /// immatricolazione is string-typed, so callers get the stored text as is and compare
            /// or parse it themselves.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string immatricolazione {
                get {
                    try {
                        return ((string)(this[this.tablecriteri.immatricolazioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'immatricolazione\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.immatricolazioneColumn] = value;
                }
            }
            
            /// <summary>
            /// n_porte unboxes to int. A DBNull cell throws StrongTypingException, so a missing
            /// value is never read as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int n_porte {
                get {
                    try {
                        return ((int)(this[this.tablecriteri.n_porteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'n_porte\' nella tabella \'criteri\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablecriteri.n_porteColumn] = value;
                }
            }
        }
    }
}
