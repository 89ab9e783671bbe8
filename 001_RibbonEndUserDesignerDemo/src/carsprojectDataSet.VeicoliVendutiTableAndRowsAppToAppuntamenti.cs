#pragma warning disable 1591

namespace RibbonEndUserDesignerDemo {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class veicoli_vendutiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn km_percorsiColumn {
                get {
                    return this.columnkm_percorsi;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezzoColumn {
                get {
                    return this.columnprezzo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statoColumn {
                get {
                    return this.columnstato;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn immatricolazioneColumn {
                get {
                    return this.columnimmatricolazione;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_sedeColumn {
                get {
                    return this.columnid_sede;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataColumn {
                get {
                    return this.columndata;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_clienteColumn {
                get {
                    return this.columnid_cliente;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicolo_oldColumn {
                get {
                    return this.columnid_veicolo_old;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow this[int index] {
                get {
                    return ((veicoli_vendutiRow)(this.Rows[index]));
                }
            }
            
            public event veicoli_vendutiRowChangeEventHandler veicoli_vendutiRowChanging;
            
            public event veicoli_vendutiRowChangeEventHandler veicoli_vendutiRowChanged;
            
            public event veicoli_vendutiRowChangeEventHandler veicoli_vendutiRowDeleting;
            
            public event veicoli_vendutiRowChangeEventHandler veicoli_vendutiRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Addveicoli_vendutiRow(veicoli_vendutiRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow Addveicoli_vendutiRow(modelliRow parentmodelliRowByFK_veicoli_venduti_modelli, string cilindrata, int cavalli, string alimentazione, string colore, tipologia_veicoliRow parenttipologia_veicoliRowByFK_veicoli_venduti_tipologia_veicoli, int n_porte, int km_percorsi, string prezzo, string stato, string immatricolazione, int id_sede, System.DateTime data, clientiRow parentclientiRowByFK_veicoli_venduti_clienti, int id_veicolo_old) {
                veicoli_vendutiRow rowveicoli_vendutiRow = ((veicoli_vendutiRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        cilindrata,
                        cavalli,
                        alimentazione,
                        colore,
                        null,
                        n_porte,
                        km_percorsi,
                        prezzo,
                        stato,
                        immatricolazione,
                        id_sede,
                        data,
                        null,
                        id_veicolo_old};
                if ((parentmodelliRowByFK_veicoli_venduti_modelli != null)) {
                    columnValuesArray[1] = parentmodelliRowByFK_veicoli_venduti_modelli[0];
                }
                if ((parenttipologia_veicoliRowByFK_veicoli_venduti_tipologia_veicoli != null)) {
                    columnValuesArray[6] = parenttipologia_veicoliRowByFK_veicoli_venduti_tipologia_veicoli[0];
                }
                if ((parentclientiRowByFK_veicoli_venduti_clienti != null)) {
                    columnValuesArray[14] = parentclientiRowByFK_veicoli_venduti_clienti[0];
                }
                rowveicoli_vendutiRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowveicoli_vendutiRow);
                return rowveicoli_vendutiRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow FindByid(int id) {
                return ((veicoli_vendutiRow)(this.Rows.Find(new object[] {
                            id})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                veicoli_vendutiDataTable cln = ((veicoli_vendutiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new veicoli_vendutiDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_modello = base.Columns["id_modello"];
                this.columncilindrata = base.Columns["cilindrata"];
                this.columncavalli = base.Columns["cavalli"];
                this.columnalimentazione = base.Columns["alimentazione"];
                this.columncolore = base.Columns["colore"];
                this.columnid_tipologia = base.Columns["id_tipologia"];
                this.columnn_porte = base.Columns["n_porte"];
                this.columnkm_percorsi = base.Columns["km_percorsi"];
                this.columnprezzo = base.Columns["prezzo"];
                this.columnstato = base.Columns["stato"];
                this.columnimmatricolazione = base.Columns["immatricolazione"];
                this.columnid_sede = base.Columns["id_sede"];
                this.columndata = base.Columns["data"];
                this.columnid_cliente = base.Columns["id_cliente"];
                this.columnid_veicolo_old = base.Columns["id_veicolo_old"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_modello = new global::System.Data.DataColumn("id_modello", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_modello);
                this.columncilindrata = new global::System.Data.DataColumn("cilindrata", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncilindrata);
                this.columncavalli = new global::System.Data.DataColumn("cavalli", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncavalli);
                this.columnalimentazione = new global::System.Data.DataColumn("alimentazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalimentazione);
                this.columncolore = new global::System.Data.DataColumn("colore", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncolore);
                this.columnid_tipologia = new global::System.Data.DataColumn("id_tipologia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_tipologia);
                this.columnn_porte = new global::System.Data.DataColumn("n_porte", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnn_porte);
                this.columnkm_percorsi = new global::System.Data.DataColumn("km_percorsi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkm_percorsi);
                this.columnprezzo = new global::System.Data.DataColumn("prezzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezzo);
                this.columnstato = new global::System.Data.DataColumn("stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato);
                this.columnimmatricolazione = new global::System.Data.DataColumn("immatricolazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimmatricolazione);
                this.columnid_sede = new global::System.Data.DataColumn("id_sede", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_sede);
                this.columndata = new global::System.Data.DataColumn("data", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.columnid_cliente = new global::System.Data.DataColumn("id_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente);
                this.columnid_veicolo_old = new global::System.Data.DataColumn("id_veicolo_old", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo_old);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_modello.AllowDBNull = false;
                this.columncilindrata.AllowDBNull = false;
                this.columncilindrata.MaxLength = 50;
                this.columncavalli.AllowDBNull = false;
                this.columnalimentazione.AllowDBNull = false;
                this.columnalimentazione.MaxLength = 50;
                this.columncolore.AllowDBNull = false;
                this.columncolore.MaxLength = 50;
                this.columnid_tipologia.AllowDBNull = false;
                this.columnn_porte.AllowDBNull = false;
                this.columnkm_percorsi.AllowDBNull = false;
                this.columnprezzo.MaxLength = 50;
                this.columnstato.MaxLength = 2147483647;
                this.columnimmatricolazione.AllowDBNull = false;
                this.columnimmatricolazione.MaxLength = 50;
                this.columnid_sede.AllowDBNull = false;
                this.columndata.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow Newveicoli_vendutiRow() {
                return ((veicoli_vendutiRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new veicoli_vendutiRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(veicoli_vendutiRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.veicoli_vendutiRowChanged != null)) {
                    this.veicoli_vendutiRowChanged(this, new veicoli_vendutiRowChangeEvent(((veicoli_vendutiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.veicoli_vendutiRowChanging != null)) {
                    this.veicoli_vendutiRowChanging(this, new veicoli_vendutiRowChangeEvent(((veicoli_vendutiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.veicoli_vendutiRowDeleted != null)) {
                    this.veicoli_vendutiRowDeleted(this, new veicoli_vendutiRowChangeEvent(((veicoli_vendutiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.veicoli_vendutiRowDeleting != null)) {
                    this.veicoli_vendutiRowDeleting(this, new veicoli_vendutiRowChangeEvent(((veicoli_vendutiRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Removeveicoli_vendutiRow(veicoli_vendutiRow row) {
                this.Rows.Remove(row);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                carsprojectDataSet ds = new carsprojectDataSet();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "veicoli_vendutiDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class appRow : global::System.Data.DataRow {
            
            private appDataTable tableapp;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal appRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableapp = ((appDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableapp.idColumn]));
                }
                set {
                    this[this.tableapp.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_agente {
                get {
                    try {
                        return ((int)(this[this.tableapp.id_agenteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_agente\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.id_agenteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string oggetto {
                get {
                    try {
                        return ((string)(this[this.tableapp.oggettoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'oggetto\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.oggettoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string descrizione {
                get {
                    try {
                        return ((string)(this[this.tableapp.descrizioneColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'descrizione\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.descrizioneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Label {
                get {
                    try {
                        return ((int)(this[this.tableapp.LabelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Label\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.LabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime datainizio {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableapp.datainizioColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'datainizio\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.datainizioColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime datafine {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tableapp.datafineColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'datafine\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.datafineColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string luogo {
                get {
                    try {
                        return ((string)(this[this.tableapp.luogoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'luogo\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.luogoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public long Allday {
                get {
                    try {
                        return ((long)(this[this.tableapp.AlldayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'Allday\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.AlldayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string evento {
                get {
                    try {
                        return ((string)(this[this.tableapp.eventoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'evento\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.eventoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ricorrenza {
                get {
                    try {
                        return ((string)(this[this.tableapp.ricorrenzaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'ricorrenza\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.ricorrenzaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ricorda {
                get {
                    try {
                        return ((string)(this[this.tableapp.ricordaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'ricorda\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.ricordaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal prezzo {
                get {
                    try {
                        return ((decimal)(this[this.tableapp.prezzoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'prezzo\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.prezzoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string contatti {
                get {
                    try {
                        return ((string)(this[this.tableapp.contattiColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'contatti\' nella tabella \'app\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableapp.contattiColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_agenteNull() {
                return this.IsNull(this.tableapp.id_agenteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_agenteNull() {
                this[this.tableapp.id_agenteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoggettoNull() {
                return this.IsNull(this.tableapp.oggettoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoggettoNull() {
                this[this.tableapp.oggettoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdescrizioneNull() {
                return this.IsNull(this.tableapp.descrizioneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdescrizioneNull() {
                this[this.tableapp.descrizioneColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLabelNull() {
                return this.IsNull(this.tableapp.LabelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLabelNull() {
                this[this.tableapp.LabelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdatainizioNull() {
                return this.IsNull(this.tableapp.datainizioColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdatainizioNull() {
                this[this.tableapp.datainizioColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdatafineNull() {
                return this.IsNull(this.tableapp.datafineColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdatafineNull() {
                this[this.tableapp.datafineColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsluogoNull() {
                return this.IsNull(this.tableapp.luogoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetluogoNull() {
                this[this.tableapp.luogoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlldayNull() {
                return this.IsNull(this.tableapp.AlldayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlldayNull() {
                this[this.tableapp.AlldayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IseventoNull() {
                return this.IsNull(this.tableapp.eventoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SeteventoNull() {
                this[this.tableapp.eventoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsricorrenzaNull() {
                return this.IsNull(this.tableapp.ricorrenzaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetricorrenzaNull() {
                this[this.tableapp.ricorrenzaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsricordaNull() {
                return this.IsNull(this.tableapp.ricordaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetricordaNull() {
                this[this.tableapp.ricordaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprezzoNull() {
                return this.IsNull(this.tableapp.prezzoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprezzoNull() {
                this[this.tableapp.prezzoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscontattiNull() {
                return this.IsNull(this.tableapp.contattiColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcontattiNull() {
                this[this.tableapp.contattiColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class appuntamentiRow : global::System.Data.DataRow {
            
            private appuntamentiDataTable tableappuntamenti;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal appuntamentiRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableappuntamenti = ((appuntamentiDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id {
                get {
                    return ((int)(this[this.tableappuntamenti.idColumn]));
                }
                set {
                    this[this.tableappuntamenti.idColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente_pot {
                get {
                    return ((int)(this[this.tableappuntamenti.id_cliente_potColumn]));
                }
                set {
                    this[this.tableappuntamenti.id_cliente_potColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente {
                get {
                    return ((int)(this[this.tableappuntamenti.id_clienteColumn]));
                }
                set {
                    this[this.tableappuntamenti.id_clienteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string data {
                get {
                    return ((string)(this[this.tableappuntamenti.dataColumn]));
                }
                set {
                    this[this.tableappuntamenti.dataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ora {
                get {
                    return ((string)(this[this.tableappuntamenti.oraColumn]));
                }
                set {
                    this[this.tableappuntamenti.oraColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_agente {
                get {
                    return ((int)(this[this.tableappuntamenti.id_agenteColumn]));
                }
                set {
                    this[this.tableappuntamenti.id_agenteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string note {
                get {
                    try {
                        return ((string)(this[this.tableappuntamenti.noteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'note\' nella tabella \'appuntamenti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableappuntamenti.noteColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
