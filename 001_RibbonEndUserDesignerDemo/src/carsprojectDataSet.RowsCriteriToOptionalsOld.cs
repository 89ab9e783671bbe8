/*
 * Wraps rows of the carsprojectDataSet tables in typed classes, so callers can read and write
 * columns, test for nulls and follow foreign-key relations without casting DataRow values
 * themselves. Column properties go through the DataRow indexer, using column objects from the
 * row's typed table; the constructors shown cast Table once and keep it in a field. Nullable
 * columns come with an Is...Null test and a Set...Null writer, and their getters turn the
 * InvalidCastException from a DBNull into a StrongTypingException. Parent and child navigation
 * look relations up by name in Table.ParentRelations and Table.ChildRelations, so those strings
 * must match the relations registered on the dataset. Rows are built by their table through a
 * DataRowBuilder, since the constructors are internal.
 */
namespace RibbonEndUserDesignerDemo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class criteriRow : global::System.Data.DataRow {

            /// <summary>
            /// Returns the marche row this criteri row points to through FK_criteri_marche, or null
            /// when no parent row matches this row's foreign-key values. The setter copies the
            /// parent's key values into this row's foreign-key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public marcheRow marcheRow {
                get {
                    // The relation is looked up by name on every access, so if FK_criteri_marche
                    // is renamed in the dataset, this string must change with it.
                    return ((marcheRow)(this.GetParentRow(this.Table.ParentRelations["FK_criteri_marche"])));
                }
                set {
                    // Assigning null clears the link by setting this row's foreign-key columns to
                    // DBNull. The marche row itself is left alone.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_criteri_marche"]);
                }
            }
            
            /// <summary>
            /// Follows the same lookup-by-name pattern as marcheRow, over FK_criteri_modelli. The
            /// make and the model links are separate relations, and each is read and set on its
            /// own.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public modelliRow modelliRow {
                get {
                    return ((modelliRow)(this.GetParentRow(this.Table.ParentRelations["FK_criteri_modelli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_criteri_modelli"]);
                }
            }
            
            /// <summary>
            /// Navigates to the vehicle-type parent through FK_criteri_tipologia_veicoli. It
            /// returns null when no tipologia_veicoli row carries the key held in this row's
            /// foreign-key columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tipologia_veicoliRow tipologia_veicoliRow {
                get {
                    return ((tipologia_veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_criteri_tipologia_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_criteri_tipologia_veicoli"]);
                }
            }
            
            /// <summary>
            /// Each nullable criteri column shown here has a pair like this one. The Is method
            /// reports whether the stored value is DBNull, and callers should call it before
            /// reading the column as a typed value, because casting DBNull to a value type throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iseta_minNull() {
                return this.IsNull(this.tablecriteri.eta_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Seteta_minNull() {
                // Convert.DBNull is DBNull.Value, so after this call Iseta_minNull returns true.
                // If the column is defined with AllowDBNull false, the assignment throws
                // NoNullAllowedException instead.
                this[this.tablecriteri.eta_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iseta_maxNull() {
                // eta_min and eta_max are separate columns, so either can be DBNull without the
                // other. After Seteta_minNull alone, Iseta_minNull is true while Iseta_maxNull
                // still reflects whatever eta_max holds.
                return this.IsNull(this.tablecriteri.eta_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Seteta_maxNull() {
                this[this.tablecriteri.eta_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscittaNull() {
                // IsNull tests the value the row holds now, including edits not yet accepted. A
                // citta value just assigned therefore makes this return false at once.
                return this.IsNull(this.tablecriteri.cittaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcittaNull() {
                // Writing DBNull changes row state like any other assignment: an Unchanged row
                // becomes Modified, so the cleared value shows up in GetChanges.
                this[this.tablecriteri.cittaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprovinciaNull() {
                return this.IsNull(this.tablecriteri.provinciaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprovinciaNull() {
                this[this.tablecriteri.provinciaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstato_civileNull() {
                return this.IsNull(this.tablecriteri.stato_civileColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstato_civileNull() {
                this[this.tablecriteri.stato_civileColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iskm_percorsiNull() {
                // km_percorsi follows the same test-before-read rule as the other nullable criteri
                // columns.
                return this.IsNull(this.tablecriteri.km_percorsiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setkm_percorsiNull() {
                this[this.tablecriteri.km_percorsiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Ismod_percorrenzaNull() {
                return this.IsNull(this.tablecriteri.mod_percorrenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setmod_percorrenzaNull() {
                this[this.tablecriteri.mod_percorrenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstudiNull() {
                // studi, professione and sesso each have their own pair, so clearing one leaves
                // the others untouched.
                return this.IsNull(this.tablecriteri.studiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstudiNull() {
                this[this.tablecriteri.studiColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprofessioneNull() {
                return this.IsNull(this.tablecriteri.professioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprofessioneNull() {
                this[this.tablecriteri.professioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isdata_acq_autoNull() {
                // This is the way to tell an empty data_acq_auto apart before reading it, whatever
                // the column's type, because the indexer returns DBNull rather than a default
                // value for it.
                return this.IsNull(this.tablecriteri.data_acq_autoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setdata_acq_autoNull() {
                this[this.tablecriteri.data_acq_autoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssessoNull() {
                return this.IsNull(this.tablecriteri.sessoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsessoNull() {
                this[this.tablecriteri.sessoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_tipologiaNull() {
                // id_tipologia can be cleared here separately from assigning null to
                // tipologia_veicoliRow. The setter on that property clears whichever columns the
                // relation uses.
                return this.IsNull(this.tablecriteri.id_tipologiaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_tipologiaNull() {
                this[this.tablecriteri.id_tipologiaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprezzo_minNull() {
                // prezzo_min and prezzo_max are tested and cleared separately. A criterion may
                // hold only one of them, or neither.
                return this.IsNull(this.tablecriteri.prezzo_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprezzo_minNull() {
                this[this.tablecriteri.prezzo_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprezzo_maxNull() {
                return this.IsNull(this.tablecriteri.prezzo_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprezzo_maxNull() {
                this[this.tablecriteri.prezzo_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfull_optNull() {
                // Reports whether full_opt holds DBNull, with the same rules as the other criteri
                // null tests.
                return this.IsNull(this.tablecriteri.full_optColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfull_optNull() {
                this[this.tablecriteri.full_optColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_marcaNull() {
                // id_marca has its own null pair. Clearing it through Setid_marcaNull writes
                // DBNull into that column only.
                return this.IsNull(this.tablecriteri.id_marcaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_marcaNull() {
                this[this.tablecriteri.id_marcaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_modelloNull() {
                return this.IsNull(this.tablecriteri.id_modelloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_modelloNull() {
                this[this.tablecriteri.id_modelloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscilindrata_minNull() {
                // cilindrata_min and cilndrata_max are separate columns with their own null pairs;
                // the methods use the column names exactly as spelled.
                return this.IsNull(this.tablecriteri.cilindrata_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcilindrata_minNull() {
                this[this.tablecriteri.cilindrata_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscilndrata_maxNull() {
                // Tests cilndrata_maxColumn, the name used for this column throughout this row
                // class.
                return this.IsNull(this.tablecriteri.cilndrata_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcilndrata_maxNull() {
                this[this.tablecriteri.cilndrata_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istipo_veicoloNull() {
                return this.IsNull(this.tablecriteri.tipo_veicoloColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settipo_veicoloNull() {
                this[this.tablecriteri.tipo_veicoloColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscavalli_minNull() {
                // cavalli_min and cavalli_max are another pair of independent nullable columns,
                // like eta and prezzo.
                return this.IsNull(this.tablecriteri.cavalli_minColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcavalli_minNull() {
                this[this.tablecriteri.cavalli_minColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscavalli_maxNull() {
                return this.IsNull(this.tablecriteri.cavalli_maxColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcavalli_maxNull() {
                this[this.tablecriteri.cavalli_maxColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsalimentazioneNull() {
                return this.IsNull(this.tablecriteri.alimentazioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetalimentazioneNull() {
                this[this.tablecriteri.alimentazioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsimmatricolazioneNull() {
                return this.IsNull(this.tablecriteri.immatricolazioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetimmatricolazioneNull() {
                this[this.tablecriteri.immatricolazioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isn_porteNull() {
                // n_porte is the last nullable criteri column shown here; its pair works like the
                // rest.
                return this.IsNull(this.tablecriteri.n_porteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setn_porteNull() {
                this[this.tablecriteri.n_porteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tipo_campagnaRow[] Gettipo_campagnaRows() {
                // When the relation is not registered on this table, the method returns an empty
                // array instead of calling GetChildRows with a null relation. Callers can then
                // loop over the result without a null check.
                if ((this.Table.ChildRelations["FK_tipo_campagna_criteri"] == null)) {
                    return new tipo_campagnaRow[0];
                }
                else {
                    // GetChildRows returns the rows whose relation columns match this row's key,
                    // cast to the typed array. With no matching children the array has length
                    // zero.
                    return ((tipo_campagnaRow[])(this.GetChildRows(this.Table.ChildRelations["FK_tipo_campagna_criteri"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dati_accessoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table this row belongs to. It is kept so the accessors can reach column
            /// objects such as idColumn without casting Table each time.
            /// </summary>
            private dati_accessoDataTable tabledati_accesso;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dati_accessoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast requires that a dati_accessoDataTable built the row; a row from any
                // other table type would make it throw InvalidCastException here.
                this.tabledati_accesso = ((dati_accessoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    // id has no try/catch, so a DBNull in it surfaces as a plain
                    // InvalidCastException rather than a StrongTypingException.
                    return ((int)(this[this.tabledati_accesso.idColumn]));
                }
                set {
                    this[this.tabledati_accesso.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente_pot {
                get {
                    // Nullable column: unboxing DBNull to int throws InvalidCastException, which
                    // the catch below converts.
                    try {
                        return ((int)(this[this.tabledati_accesso.id_cliente_potColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Wraps the cast failure in a StrongTypingException whose message names
                        // the column and table, and keeps the original exception as
                        // InnerException. Calling Isid_cliente_potNull first avoids it.
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente_pot\' nella tabella \'dati_accesso\' è D" +
                                "BNull.", e);
                    }
                }
                set {
                    // Assigning an int always stores a real value; the only way to store DBNull
                    // here is Setid_cliente_potNull.
                    this[this.tabledati_accesso.id_cliente_potColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string login {
                get {
                    // login is read with a direct string cast, so a DBNull here throws an
                    // InvalidCastException that is not wrapped.
                    return ((string)(this[this.tabledati_accesso.loginColumn]));
                }
                set {
                    this[this.tabledati_accesso.loginColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string password {
                get {
                    // Returns password as held in the row, with the same unwrapped cast behaviour
                    // as login. The property neither changes the value on read nor on write.
                    return ((string)(this[this.tabledati_accesso.passwordColumn]));
                }
                set {
                    this[this.tabledati_accesso.passwordColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente {
                get {
                    try {
                        // Same guard as id_cliente_pot: a DBNull id_cliente throws
                        // StrongTypingException, so test Isid_clienteNull first.
                        return ((int)(this[this.tabledati_accesso.id_clienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente\' nella tabella \'dati_accesso\' è DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabledati_accesso.id_clienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_agente {
                get {
                    try {
                        // id_agente follows the same pattern. A row can hold DBNull in any of
                        // id_cliente_pot, id_cliente and id_agente independently.
                        return ((int)(this[this.tabledati_accesso.id_agenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_agente\' nella tabella \'dati_accesso\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tabledati_accesso.id_agenteColumn] = value;
                }
            }
            
            /// <summary>
            /// Of the columns shown in this class, id_cliente_pot, id_cliente and id_agente have
            /// Is/Set null pairs; id, login and password do not.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_cliente_potNull() {
                return this.IsNull(this.tabledati_accesso.id_cliente_potColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_cliente_potNull() {
                // After this call, reading id_cliente_pot throws StrongTypingException until a
                // value is written again through the setter.
                this[this.tabledati_accesso.id_cliente_potColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_clienteNull() {
                return this.IsNull(this.tabledati_accesso.id_clienteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_clienteNull() {
                this[this.tabledati_accesso.id_clienteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_agenteNull() {
                return this.IsNull(this.tabledati_accesso.id_agenteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_agenteNull() {
                this[this.tabledati_accesso.id_agenteColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class documenti_veicoloRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference cast once in the constructor and used by every column accessor
            /// in this row.
            /// </summary>
            private documenti_veicoloDataTable tabledocumenti_veicolo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal documenti_veicoloRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row's table is not a
                // documenti_veicoloDataTable.
                this.tabledocumenti_veicolo = ((documenti_veicoloDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tabledocumenti_veicolo.idColumn]));
                }
                set {
                    this[this.tabledocumenti_veicolo.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    // id_veicolo is read with a direct cast and no null guard, so a DBNull here
                    // throws InvalidCastException.
                    return ((int)(this[this.tabledocumenti_veicolo.id_veicoloColumn]));
                }
                set {
                    this[this.tabledocumenti_veicolo.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrizione {
                get {
                    return ((string)(this[this.tabledocumenti_veicolo.descrizioneColumn]));
                }
                set {
                    this[this.tabledocumenti_veicolo.descrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] documento {
                get {
                    try {
                        // documento is a nullable binary column. The getter returns the byte array
                        // value stored in the row, and a DBNull leads to the catch below.
                        return ((byte[])(this[this.tabledocumenti_veicolo.documentoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // Converts the failed cast into a StrongTypingException naming documento
                        // and documenti_veicolo. IsdocumentoNull lets callers skip rows without a
                        // document.
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'documento\' nella tabella \'documenti_veicolo\' è DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tabledocumenti_veicolo.documentoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow veicoliRow {
                get {
                    // Returns the veicoli row for this document through
                    // FK_documenti_veicolo_veicoli, or null when no veicoli row matches the
                    // foreign-key values.
                    return ((veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_documenti_veicolo_veicoli"])));
                }
                set {
                    // Passing a veicoli row writes its key into this row's foreign-key columns;
                    // passing null sets them to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_documenti_veicolo_veicoli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdocumentoNull() {
                // Call this before reading documento to avoid the StrongTypingException.
                return this.IsNull(this.tabledocumenti_veicolo.documentoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdocumentoNull() {
                this[this.tabledocumenti_veicolo.documentoColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class fotoRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for the photo row, set once by the constructor.
            /// </summary>
            private fotoDataTable tablefoto;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal fotoRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Requires a fotoDataTable; any other table type makes the cast throw.
                this.tablefoto = ((fotoDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablefoto.idColumn]));
                }
                set {
                    this[this.tablefoto.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    return ((int)(this[this.tablefoto.id_veicoloColumn]));
                }
                set {
                    this[this.tablefoto.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] foto1 {
                get {
                    try {
                        // foto1 to foto6 are six separate nullable binary columns with identical
                        // accessors. An unset slot holds DBNull and throws on read, while a stored
                        // zero-length array reads back normally.
                        return ((byte[])(this[this.tablefoto.foto1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message names foto1; each slot's getter names its own column, which
                        // helps find which slot was empty.
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'foto1\' nella tabella \'foto\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablefoto.foto1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] foto2 {
                get {
                    try {
                        return ((byte[])(this[this.tablefoto.foto2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'foto2\' nella tabella \'foto\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablefoto.foto2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] foto3 {
                get {
                    try {
                        // Same pattern as foto1 and foto2, reading foto3Column.
                        return ((byte[])(this[this.tablefoto.foto3Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'foto3\' nella tabella \'foto\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablefoto.foto3Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] foto4 {
                get {
                    try {
                        return ((byte[])(this[this.tablefoto.foto4Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'foto4\' nella tabella \'foto\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablefoto.foto4Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] foto5 {
                get {
                    try {
                        // Same pattern again, reading foto5Column.
                        return ((byte[])(this[this.tablefoto.foto5Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'foto5\' nella tabella \'foto\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablefoto.foto5Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] foto6 {
                get {
                    try {
                        return ((byte[])(this[this.tablefoto.foto6Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'foto6\' nella tabella \'foto\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tablefoto.foto6Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow veicoliRow {
                get {
                    // Returns the vehicle that owns these photos through FK_foto_veicoli, or null
                    // when no veicoli row matches this row's foreign-key values.
                    return ((veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_foto_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_foto_veicoli"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfoto1Null() {
                // Tests slot 1 for DBNull. Code that shows up to six photos can check each slot
                // this way and skip the empty ones.
                return this.IsNull(this.tablefoto.foto1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfoto1Null() {
                // Clears slot 1 only; the other five photo columns keep their values.
                this[this.tablefoto.foto1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfoto2Null() {
                return this.IsNull(this.tablefoto.foto2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfoto2Null() {
                this[this.tablefoto.foto2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfoto3Null() {
                return this.IsNull(this.tablefoto.foto3Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfoto3Null() {
                this[this.tablefoto.foto3Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfoto4Null() {
                return this.IsNull(this.tablefoto.foto4Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfoto4Null() {
                this[this.tablefoto.foto4Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfoto5Null() {
                return this.IsNull(this.tablefoto.foto5Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfoto5Null() {
                this[this.tablefoto.foto5Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isfoto6Null() {
                return this.IsNull(this.tablefoto.foto6Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setfoto6Null() {
                // Clears the last slot, foto6, with the same effect as the other Set methods.
                this[this.tablefoto.foto6Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class marcheRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for the make row.
            /// </summary>
            private marcheDataTable tablemarche;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal marcheRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the row was not built by a marcheDataTable.
                this.tablemarche = ((marcheDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablemarche.idColumn]));
                }
                set {
                    this[this.tablemarche.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrizione {
                get {
                    // descrizione is read with a direct string cast, so a DBNull throws an
                    // InvalidCastException that is not wrapped.
                    return ((string)(this[this.tablemarche.descrizioneColumn]));
                }
                set {
                    this[this.tablemarche.descrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public criteriRow[] GetcriteriRows() {
                // Returns the opposite side of criteriRow.marcheRow: both use FK_criteri_marche,
                // so every criteri row in this array returns this marche row from its marcheRow
                // property.
                if ((this.Table.ChildRelations["FK_criteri_marche"] == null)) {
                    return new criteriRow[0];
                }
                else {
                    // If no criteri rows reference this make, GetChildRows gives an empty array
                    // rather than null.
                    return ((criteriRow[])(this.GetChildRows(this.Table.ChildRelations["FK_criteri_marche"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public modelliRow[] GetmodelliRows() {
                // Returns the opposite side of modelliRow.marcheRow through FK_modelli_marche. For
                // example, if two modelli rows carry this make's key in the relation's columns,
                // the result has length 2.
                if ((this.Table.ChildRelations["FK_modelli_marche"] == null)) {
                    return new modelliRow[0];
                }
                else {
                    return ((modelliRow[])(this.GetChildRows(this.Table.ChildRelations["FK_modelli_marche"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class modelliRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for the model row, used by the column accessors below.
            /// </summary>
            private modelliDataTable tablemodelli;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal modelliRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Requires a modelliDataTable; any other table type makes the cast throw.
                this.tablemodelli = ((modelliDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tablemodelli.idColumn]));
                }
                set {
                    this[this.tablemodelli.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_marca {
                get {
                    // id_marca is read by a direct cast and has no null helpers in this class. A
                    // DBNull in it throws InvalidCastException.
                    return ((int)(this[this.tablemodelli.id_marcaColumn]));
                }
                set {
                    this[this.tablemodelli.id_marcaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DESCRIZIONE {
                get {
                    // The property and column are named DESCRIZIONE in upper case, unlike
                    // descrizione in marcheRow and documenti_veicoloRow. Callers of the typed
                    // property must use this spelling.
                    return ((string)(this[this.tablemodelli.DESCRIZIONEColumn]));
                }
                set {
                    this[this.tablemodelli.DESCRIZIONEColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public marcheRow marcheRow {
                get {
                    // Returns the make of this model through FK_modelli_marche, the relation
                    // GetmodelliRows on marcheRow walks in the other direction.
                    return ((marcheRow)(this.GetParentRow(this.Table.ParentRelations["FK_modelli_marche"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_modelli_marche"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public criteriRow[] GetcriteriRows() {
                // Returns the opposite side of criteriRow.modelliRow through FK_criteri_modelli,
                // guarded the same way as the other child getters.
                if ((this.Table.ChildRelations["FK_criteri_modelli"] == null)) {
                    return new criteriRow[0];
                }
                else {
                    return ((criteriRow[])(this.GetChildRows(this.Table.ChildRelations["FK_criteri_modelli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow[] GetveicoliRows() {
                // Returns the veicoli rows for this model through FK_veicoli_modelli, or an empty
                // array when the relation is not registered.
                if ((this.Table.ChildRelations["FK_veicoli_modelli"] == null)) {
                    return new veicoliRow[0];
                }
                else {
                    return ((veicoliRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_modelli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesseRow[] Getveicoli_interesseRows() {
                // This method and the two below each use their own relation name, so a missing
                // relation empties only that one list.
                if ((this.Table.ChildRelations["FK_veicoli_interesse_modelli"] == null)) {
                    return new veicoli_interesseRow[0];
                }
                else {
                    return ((veicoli_interesseRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_interesse_modelli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_possedutiRow[] Getveicoli_possedutiRows() {
                // Returns the veicoli_posseduti children through FK_veicoli_posseduti_modelli.
                if ((this.Table.ChildRelations["FK_veicoli_posseduti_modelli"] == null)) {
                    return new veicoli_possedutiRow[0];
                }
                else {
                    return ((veicoli_possedutiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_posseduti_modelli"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow[] Getveicoli_vendutiRows() {
                // Returns the veicoli_venduti children through FK_veicoli_venduti_modelli, with
                // the same empty-array fallback.
                if ((this.Table.ChildRelations["FK_veicoli_venduti_modelli"] == null)) {
                    return new veicoli_vendutiRow[0];
                }
                else {
                    return ((veicoli_vendutiRow[])(this.GetChildRows(this.Table.ChildRelations["FK_veicoli_venduti_modelli"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class optionalsRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for the optional-equipment row.
            /// </summary>
            private optionalsDataTable tableoptionals;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal optionalsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if an optionalsDataTable did not build the row.
                this.tableoptionals = ((optionalsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableoptionals.idColumn]));
                }
                set {
                    this[this.tableoptionals.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string opt {
                get {
                    // opt is read with a direct string cast and has no null helpers here, so a
                    // DBNull throws InvalidCastException.
                    return ((string)(this[this.tableoptionals.optColumn]));
                }
                set {
                    this[this.tableoptionals.optColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    // id_veicolo is read as a plain int with no null guard.
                    return ((int)(this[this.tableoptionals.id_veicoloColumn]));
                }
                set {
                    this[this.tableoptionals.id_veicoloColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliRow veicoliRow {
                get {
                    // The relation name carries a trailing 1, FK_optionals_veicoli1, and the
                    // lookup uses that name, suffix included. It returns null when no veicoli row
                    // matches.
                    return ((veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_optionals_veicoli1"])));
                }
                set {
                    // Assigning a veicoli row copies its key into this row's foreign-key columns;
                    // assigning null sets them to DBNull.
                    this.SetParentRow(value, this.Table.ParentRelations["FK_optionals_veicoli1"]);
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _optionals_oldRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Typed table reference for _optionals_oldRow; like the class, the field name starts
            /// with an underscore.
            /// </summary>
            private _optionals_oldDataTable _tableoptionals_old;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _optionals_oldRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // Requires an _optionals_oldDataTable; any other table type makes the cast throw.
                this._tableoptionals_old = ((_optionals_oldDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    // id is read by a direct cast, so a DBNull throws InvalidCastException.
                    return ((int)(this[this._tableoptionals_old.idColumn]));
                }
                set {
                    this[this._tableoptionals_old.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo {
                get {
                    // id_veicolo is read with a direct cast and no null guard, like id above.
                    return ((int)(this[this._tableoptionals_old.id_veicoloColumn]));
                }
                set {
                    this[this._tableoptionals_old.id_veicoloColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
