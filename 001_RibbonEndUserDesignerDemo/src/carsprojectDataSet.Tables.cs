// Generated-style completion of carsprojectDataSet (the pieces hold the rows): the dataset's fields, constructor and table
// properties, the DataTable classes of 30 tables, the rest of veicoli_venduti and its row-change event.
#pragma warning disable 1591
namespace RibbonEndUserDesignerDemo {
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        private appDataTable tableapp;
        private appuntamentiDataTable tableappuntamenti;
        private campagneDataTable tablecampagne;
        private carat_veic_commDataTable tablecarat_veic_comm;
        private cliente_potenzialeDataTable tablecliente_potenziale;
        private clientiDataTable tableclienti;
        private comuniDataTable tablecomuni;
        private concessionarioDataTable tableconcessionario;
        private criteriDataTable tablecriteri;
        private dati_accessoDataTable tabledati_accesso;
        private documenti_veicoloDataTable tabledocumenti_veicolo;
        private fotoDataTable tablefoto;
        private marcheDataTable tablemarche;
        private modelliDataTable tablemodelli;
        private optionalsDataTable tableoptionals;
        private _optionals_oldDataTable _tableoptionals_old;
        private pDataTable tablep;
        private sedi_concessionarioDataTable tablesedi_concessionario;
        private sincronizzazioneDataTable tablesincronizzazione;
        private tipo_campagnaDataTable tabletipo_campagna;
        private tipologia_veicoliDataTable tabletipologia_veicoli;
        private ubicazione_veicoloDataTable tableubicazione_veicolo;
        private utentiDataTable tableutenti;
        private veicoliDataTable tableveicoli;
        private veicoli_clienteDataTable tableveicoli_cliente;
        private veicoli_concessionarioDataTable tableveicoli_concessionario;
        private veicoli_interesseDataTable tableveicoli_interesse;
        private veicoli_interesse_oldDataTable tableveicoli_interesse_old;
        private veicoli_possedutiDataTable tableveicoli_posseduti;
        private veicoli_utentiDataTable tableveicoli_utenti;
        private veicoli_vendutiDataTable tableveicoli_venduti;
        private global::System.Data.DataRelation relationFK_campagne_cliente_potenziale;
        private global::System.Data.DataRelation relationFK_campagne_clienti;
        private global::System.Data.DataRelation relationFK_campagne_tipo_campagna;
        private global::System.Data.DataRelation relationFK_carat_veic_comm_veicoli;
        private global::System.Data.DataRelation relationFK_criteri_marche;
        private global::System.Data.DataRelation relationFK_criteri_modelli;
        private global::System.Data.DataRelation relationFK_criteri_tipologia_veicoli;
        private global::System.Data.DataRelation relationFK_documenti_veicolo_veicoli;
        private global::System.Data.DataRelation relationFK_foto_veicoli;
        private global::System.Data.DataRelation relationFK_modelli_marche;
        private global::System.Data.DataRelation relationFK_optionals_veicoli1;
        private global::System.Data.DataRelation relationFK_sedi_concessionario_concessionario;
        private global::System.Data.DataRelation relationFK_tipo_campagna_criteri;
        private global::System.Data.DataRelation relationFK_agenti_sedi;
        private global::System.Data.DataRelation relationFK_veicoli_modelli;
        private global::System.Data.DataRelation relationFK_veicoli_sedi_concessionario1;
        private global::System.Data.DataRelation relationFK_veicoli_tipologia_veicoli;
        private global::System.Data.DataRelation relationFK_veicoli_ubicazione;
        private global::System.Data.DataRelation relationFK_veicoli_cliente_clienti1;
        private global::System.Data.DataRelation relationFK_veicoli_cliente_veicoli;
        private global::System.Data.DataRelation relationFK_veicoli_cliente_veicoli_venduti;
        private global::System.Data.DataRelation relationFK_veicoli_concessionario_veicoli;
        private global::System.Data.DataRelation relationFK_veicoli_interesse_cliente_potenziale1;
        private global::System.Data.DataRelation relationFK_veicoli_interesse_clienti1;
        private global::System.Data.DataRelation relationFK_veicoli_interesse_modelli;
        private global::System.Data.DataRelation relationFK_veicoli_interesse_tipologia_veicoli;
        private global::System.Data.DataRelation relationFK_veicoli_interesse_cliente_potenziale;
        private global::System.Data.DataRelation relationFK_veicoli_interesse_clienti;
        private global::System.Data.DataRelation relationFK_veicoli_interesse_veicoli;
        private global::System.Data.DataRelation relationFK_veicoli_interesse_veicoli_venduti;
        private global::System.Data.DataRelation relationFK_veicoli_posseduti_cliente_potenziale;
        private global::System.Data.DataRelation relationFK_veicoli_posseduti_clienti;
        private global::System.Data.DataRelation relationFK_veicoli_posseduti_modelli;
        private global::System.Data.DataRelation relationFK_veicoli_utenti_utenti;
        private global::System.Data.DataRelation relationFK_veicoli_utenti_veicoli;
        private global::System.Data.DataRelation relationFK_veicolivenduti_utenti;
        private global::System.Data.DataRelation relationFK_veicoli_venduti_clienti;
        private global::System.Data.DataRelation relationFK_veicoli_venduti_modelli;
        private global::System.Data.DataRelation relationFK_veicoli_venduti_tipologia_veicoli;
        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public carsprojectDataSet() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public appDataTable app {
            get {
                return this.tableapp;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public appuntamentiDataTable appuntamenti {
            get {
                return this.tableappuntamenti;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public campagneDataTable campagne {
            get {
                return this.tablecampagne;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public carat_veic_commDataTable carat_veic_comm {
            get {
                return this.tablecarat_veic_comm;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public cliente_potenzialeDataTable cliente_potenziale {
            get {
                return this.tablecliente_potenziale;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public clientiDataTable clienti {
            get {
                return this.tableclienti;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public comuniDataTable comuni {
            get {
                return this.tablecomuni;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public concessionarioDataTable concessionario {
            get {
                return this.tableconcessionario;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public criteriDataTable criteri {
            get {
                return this.tablecriteri;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public dati_accessoDataTable dati_accesso {
            get {
                return this.tabledati_accesso;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public documenti_veicoloDataTable documenti_veicolo {
            get {
                return this.tabledocumenti_veicolo;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public fotoDataTable foto {
            get {
                return this.tablefoto;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public marcheDataTable marche {
            get {
                return this.tablemarche;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public modelliDataTable modelli {
            get {
                return this.tablemodelli;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public optionalsDataTable optionals {
            get {
                return this.tableoptionals;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public _optionals_oldDataTable _optionals_old {
            get {
                return this._tableoptionals_old;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public pDataTable p {
            get {
                return this.tablep;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public sedi_concessionarioDataTable sedi_concessionario {
            get {
                return this.tablesedi_concessionario;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public sincronizzazioneDataTable sincronizzazione {
            get {
                return this.tablesincronizzazione;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tipo_campagnaDataTable tipo_campagna {
            get {
                return this.tabletipo_campagna;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tipologia_veicoliDataTable tipologia_veicoli {
            get {
                return this.tabletipologia_veicoli;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public ubicazione_veicoloDataTable ubicazione_veicolo {
            get {
                return this.tableubicazione_veicolo;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public utentiDataTable utenti {
            get {
                return this.tableutenti;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public veicoliDataTable veicoli {
            get {
                return this.tableveicoli;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public veicoli_clienteDataTable veicoli_cliente {
            get {
                return this.tableveicoli_cliente;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public veicoli_concessionarioDataTable veicoli_concessionario {
            get {
                return this.tableveicoli_concessionario;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public veicoli_interesseDataTable veicoli_interesse {
            get {
                return this.tableveicoli_interesse;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public veicoli_interesse_oldDataTable veicoli_interesse_old {
            get {
                return this.tableveicoli_interesse_old;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public veicoli_possedutiDataTable veicoli_posseduti {
            get {
                return this.tableveicoli_posseduti;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public veicoli_utentiDataTable veicoli_utenti {
            get {
                return this.tableveicoli_utenti;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public veicoli_vendutiDataTable veicoli_venduti {
            get {
                return this.tableveicoli_venduti;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(true)]
        [global::System.ComponentModel.DesignerSerializationVisibilityAttribute(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            carsprojectDataSet cln = ((carsprojectDataSet)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            carsprojectDataSet ds = new carsprojectDataSet();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            xs.Add(ds.GetSchemaSerializable());
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            return type;
        }
        public delegate void veicoli_vendutiRowChangeEventHandler(object sender, veicoli_vendutiRowChangeEvent e);
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class appDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_agente;
            private global::System.Data.DataColumn columnoggetto;
            private global::System.Data.DataColumn columndescrizione;
            private global::System.Data.DataColumn columnLabel;
            private global::System.Data.DataColumn columndatainizio;
            private global::System.Data.DataColumn columndatafine;
            private global::System.Data.DataColumn columnluogo;
            private global::System.Data.DataColumn columnAllday;
            private global::System.Data.DataColumn columnevento;
            private global::System.Data.DataColumn columnricorrenza;
            private global::System.Data.DataColumn columnricorda;
            private global::System.Data.DataColumn columnprezzo;
            private global::System.Data.DataColumn columncontatti;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public appDataTable() {
                this.TableName = "app";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal appDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_agenteColumn {
                get {
                    return this.columnid_agente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oggettoColumn {
                get {
                    return this.columnoggetto;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descrizioneColumn {
                get {
                    return this.columndescrizione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LabelColumn {
                get {
                    return this.columnLabel;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datainizioColumn {
                get {
                    return this.columndatainizio;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn datafineColumn {
                get {
                    return this.columndatafine;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn luogoColumn {
                get {
                    return this.columnluogo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AlldayColumn {
                get {
                    return this.columnAllday;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eventoColumn {
                get {
                    return this.columnevento;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ricorrenzaColumn {
                get {
                    return this.columnricorrenza;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ricordaColumn {
                get {
                    return this.columnricorda;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezzoColumn {
                get {
                    return this.columnprezzo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn contattiColumn {
                get {
                    return this.columncontatti;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                appDataTable cln = ((appDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new appDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_agente = base.Columns["id_agente"];
                this.columnoggetto = base.Columns["oggetto"];
                this.columndescrizione = base.Columns["descrizione"];
                this.columnLabel = base.Columns["Label"];
                this.columndatainizio = base.Columns["datainizio"];
                this.columndatafine = base.Columns["datafine"];
                this.columnluogo = base.Columns["luogo"];
                this.columnAllday = base.Columns["Allday"];
                this.columnevento = base.Columns["evento"];
                this.columnricorrenza = base.Columns["ricorrenza"];
                this.columnricorda = base.Columns["ricorda"];
                this.columnprezzo = base.Columns["prezzo"];
                this.columncontatti = base.Columns["contatti"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_agente = new global::System.Data.DataColumn("id_agente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_agente);
                this.columnoggetto = new global::System.Data.DataColumn("oggetto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnoggetto);
                this.columndescrizione = new global::System.Data.DataColumn("descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione);
                this.columnLabel = new global::System.Data.DataColumn("Label", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLabel);
                this.columndatainizio = new global::System.Data.DataColumn("datainizio", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatainizio);
                this.columndatafine = new global::System.Data.DataColumn("datafine", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndatafine);
                this.columnluogo = new global::System.Data.DataColumn("luogo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnluogo);
                this.columnAllday = new global::System.Data.DataColumn("Allday", typeof(long), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllday);
                this.columnevento = new global::System.Data.DataColumn("evento", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnevento);
                this.columnricorrenza = new global::System.Data.DataColumn("ricorrenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnricorrenza);
                this.columnricorda = new global::System.Data.DataColumn("ricorda", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnricorda);
                this.columnprezzo = new global::System.Data.DataColumn("prezzo", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezzo);
                this.columncontatti = new global::System.Data.DataColumn("contatti", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncontatti);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new appRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(appRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class appuntamentiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_cliente_pot;
            private global::System.Data.DataColumn columnid_cliente;
            private global::System.Data.DataColumn columndata;
            private global::System.Data.DataColumn columnora;
            private global::System.Data.DataColumn columnid_agente;
            private global::System.Data.DataColumn columnnote;
            private global::System.Data.DataColumn columnconfermato;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public appuntamentiDataTable() {
                this.TableName = "appuntamenti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal appuntamentiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_cliente_potColumn {
                get {
                    return this.columnid_cliente_pot;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_clienteColumn {
                get {
                    return this.columnid_cliente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataColumn {
                get {
                    return this.columndata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oraColumn {
                get {
                    return this.columnora;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_agenteColumn {
                get {
                    return this.columnid_agente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noteColumn {
                get {
                    return this.columnnote;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn confermatoColumn {
                get {
                    return this.columnconfermato;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                appuntamentiDataTable cln = ((appuntamentiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new appuntamentiDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_cliente_pot = base.Columns["id_cliente_pot"];
                this.columnid_cliente = base.Columns["id_cliente"];
                this.columndata = base.Columns["data"];
                this.columnora = base.Columns["ora"];
                this.columnid_agente = base.Columns["id_agente"];
                this.columnnote = base.Columns["note"];
                this.columnconfermato = base.Columns["confermato"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_cliente_pot = new global::System.Data.DataColumn("id_cliente_pot", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente_pot);
                this.columnid_cliente = new global::System.Data.DataColumn("id_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente);
                this.columndata = new global::System.Data.DataColumn("data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.columnora = new global::System.Data.DataColumn("ora", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnora);
                this.columnid_agente = new global::System.Data.DataColumn("id_agente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_agente);
                this.columnnote = new global::System.Data.DataColumn("note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote);
                this.columnconfermato = new global::System.Data.DataColumn("confermato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfermato);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_cliente_pot.AllowDBNull = false;
                this.columnid_cliente.AllowDBNull = false;
                this.columndata.AllowDBNull = false;
                this.columnora.AllowDBNull = false;
                this.columnid_agente.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new appuntamentiRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(appuntamentiRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class campagneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_cliente;
            private global::System.Data.DataColumn columnid_cliente_pot;
            private global::System.Data.DataColumn columndata;
            private global::System.Data.DataColumn columnid_tipo_campagna;
            private global::System.Data.DataColumn columntipo_contatto;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public campagneDataTable() {
                this.TableName = "campagne";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal campagneDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_clienteColumn {
                get {
                    return this.columnid_cliente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_cliente_potColumn {
                get {
                    return this.columnid_cliente_pot;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataColumn {
                get {
                    return this.columndata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_tipo_campagnaColumn {
                get {
                    return this.columnid_tipo_campagna;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipo_contattoColumn {
                get {
                    return this.columntipo_contatto;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                campagneDataTable cln = ((campagneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new campagneDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_cliente = base.Columns["id_cliente"];
                this.columnid_cliente_pot = base.Columns["id_cliente_pot"];
                this.columndata = base.Columns["data"];
                this.columnid_tipo_campagna = base.Columns["id_tipo_campagna"];
                this.columntipo_contatto = base.Columns["tipo_contatto"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_cliente = new global::System.Data.DataColumn("id_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente);
                this.columnid_cliente_pot = new global::System.Data.DataColumn("id_cliente_pot", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente_pot);
                this.columndata = new global::System.Data.DataColumn("data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.columnid_tipo_campagna = new global::System.Data.DataColumn("id_tipo_campagna", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_tipo_campagna);
                this.columntipo_contatto = new global::System.Data.DataColumn("tipo_contatto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_contatto);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columndata.AllowDBNull = false;
                this.columnid_tipo_campagna.AllowDBNull = false;
                this.columntipo_contatto.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new campagneRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(campagneRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class carat_veic_commDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnn_assi;
            private global::System.Data.DataColumn columnportata;
            private global::System.Data.DataColumn columnpieno_carico;
            private global::System.Data.DataColumn columnid_veicolo;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public carat_veic_commDataTable() {
                this.TableName = "carat_veic_comm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal carat_veic_commDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn n_assiColumn {
                get {
                    return this.columnn_assi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn portataColumn {
                get {
                    return this.columnportata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pieno_caricoColumn {
                get {
                    return this.columnpieno_carico;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                carat_veic_commDataTable cln = ((carat_veic_commDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new carat_veic_commDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnn_assi = base.Columns["n_assi"];
                this.columnportata = base.Columns["portata"];
                this.columnpieno_carico = base.Columns["pieno_carico"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnn_assi = new global::System.Data.DataColumn("n_assi", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnn_assi);
                this.columnportata = new global::System.Data.DataColumn("portata", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnportata);
                this.columnpieno_carico = new global::System.Data.DataColumn("pieno_carico", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpieno_carico);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnn_assi.AllowDBNull = false;
                this.columnid_veicolo.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new carat_veic_commRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(carat_veic_commRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class cliente_potenzialeDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnnome;
            private global::System.Data.DataColumn columncognome;
            private global::System.Data.DataColumn columnrag_soc;
            private global::System.Data.DataColumn columnrappresentate;
            private global::System.Data.DataColumn columncf;
            private global::System.Data.DataColumn columnpi;
            private global::System.Data.DataColumn columnvia;
            private global::System.Data.DataColumn columncap;
            private global::System.Data.DataColumn columncitta;
            private global::System.Data.DataColumn columnprovincia;
            private global::System.Data.DataColumn columntitolo_studi;
            private global::System.Data.DataColumn columnprofessione;
            private global::System.Data.DataColumn columnstato_c;
            private global::System.Data.DataColumn columnluogo_n;
            private global::System.Data.DataColumn columndata_n;
            private global::System.Data.DataColumn columnsesso;
            private global::System.Data.DataColumn columnnote;
            private global::System.Data.DataColumn columnutente_web;
            private global::System.Data.DataColumn columnemail;
            private global::System.Data.DataColumn columntel;
            private global::System.Data.DataColumn columntel2;
            private global::System.Data.DataColumn columncell;
            private global::System.Data.DataColumn columnfax;
            private global::System.Data.DataColumn columnid_veicolo;
            private global::System.Data.DataColumn columnkm_annui;
            private global::System.Data.DataColumn columnmod_percorrenza;
            private global::System.Data.DataColumn columnlogin;
            private global::System.Data.DataColumn columnpassword;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public cliente_potenzialeDataTable() {
                this.TableName = "cliente_potenziale";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal cliente_potenzialeDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nomeColumn {
                get {
                    return this.columnnome;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cognomeColumn {
                get {
                    return this.columncognome;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rag_socColumn {
                get {
                    return this.columnrag_soc;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rappresentateColumn {
                get {
                    return this.columnrappresentate;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cfColumn {
                get {
                    return this.columncf;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn piColumn {
                get {
                    return this.columnpi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn viaColumn {
                get {
                    return this.columnvia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn capColumn {
                get {
                    return this.columncap;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cittaColumn {
                get {
                    return this.columncitta;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn titolo_studiColumn {
                get {
                    return this.columntitolo_studi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn professioneColumn {
                get {
                    return this.columnprofessione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stato_cColumn {
                get {
                    return this.columnstato_c;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn luogo_nColumn {
                get {
                    return this.columnluogo_n;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn data_nColumn {
                get {
                    return this.columndata_n;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sessoColumn {
                get {
                    return this.columnsesso;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noteColumn {
                get {
                    return this.columnnote;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn utente_webColumn {
                get {
                    return this.columnutente_web;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telColumn {
                get {
                    return this.columntel;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tel2Column {
                get {
                    return this.columntel2;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cellColumn {
                get {
                    return this.columncell;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn km_annuiColumn {
                get {
                    return this.columnkm_annui;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mod_percorrenzaColumn {
                get {
                    return this.columnmod_percorrenza;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn loginColumn {
                get {
                    return this.columnlogin;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passwordColumn {
                get {
                    return this.columnpassword;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                cliente_potenzialeDataTable cln = ((cliente_potenzialeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new cliente_potenzialeDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnnome = base.Columns["nome"];
                this.columncognome = base.Columns["cognome"];
                this.columnrag_soc = base.Columns["rag_soc"];
                this.columnrappresentate = base.Columns["rappresentate"];
                this.columncf = base.Columns["cf"];
                this.columnpi = base.Columns["pi"];
                this.columnvia = base.Columns["via"];
                this.columncap = base.Columns["cap"];
                this.columncitta = base.Columns["citta"];
                this.columnprovincia = base.Columns["provincia"];
                this.columntitolo_studi = base.Columns["titolo_studi"];
                this.columnprofessione = base.Columns["professione"];
                this.columnstato_c = base.Columns["stato_c"];
                this.columnluogo_n = base.Columns["luogo_n"];
                this.columndata_n = base.Columns["data_n"];
                this.columnsesso = base.Columns["sesso"];
                this.columnnote = base.Columns["note"];
                this.columnutente_web = base.Columns["utente_web"];
                this.columnemail = base.Columns["email"];
                this.columntel = base.Columns["tel"];
                this.columntel2 = base.Columns["tel2"];
                this.columncell = base.Columns["cell"];
                this.columnfax = base.Columns["fax"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
                this.columnkm_annui = base.Columns["km_annui"];
                this.columnmod_percorrenza = base.Columns["mod_percorrenza"];
                this.columnlogin = base.Columns["login"];
                this.columnpassword = base.Columns["password"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnnome = new global::System.Data.DataColumn("nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome);
                this.columncognome = new global::System.Data.DataColumn("cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncognome);
                this.columnrag_soc = new global::System.Data.DataColumn("rag_soc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrag_soc);
                this.columnrappresentate = new global::System.Data.DataColumn("rappresentate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrappresentate);
                this.columncf = new global::System.Data.DataColumn("cf", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncf);
                this.columnpi = new global::System.Data.DataColumn("pi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpi);
                this.columnvia = new global::System.Data.DataColumn("via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvia);
                this.columncap = new global::System.Data.DataColumn("cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncap);
                this.columncitta = new global::System.Data.DataColumn("citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncitta);
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columntitolo_studi = new global::System.Data.DataColumn("titolo_studi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntitolo_studi);
                this.columnprofessione = new global::System.Data.DataColumn("professione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofessione);
                this.columnstato_c = new global::System.Data.DataColumn("stato_c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato_c);
                this.columnluogo_n = new global::System.Data.DataColumn("luogo_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnluogo_n);
                this.columndata_n = new global::System.Data.DataColumn("data_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_n);
                this.columnsesso = new global::System.Data.DataColumn("sesso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsesso);
                this.columnnote = new global::System.Data.DataColumn("note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote);
                this.columnutente_web = new global::System.Data.DataColumn("utente_web", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnutente_web);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columntel = new global::System.Data.DataColumn("tel", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel);
                this.columntel2 = new global::System.Data.DataColumn("tel2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel2);
                this.columncell = new global::System.Data.DataColumn("cell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncell);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.columnkm_annui = new global::System.Data.DataColumn("km_annui", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkm_annui);
                this.columnmod_percorrenza = new global::System.Data.DataColumn("mod_percorrenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmod_percorrenza);
                this.columnlogin = new global::System.Data.DataColumn("login", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin);
                this.columnpassword = new global::System.Data.DataColumn("password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpassword);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnnome.AllowDBNull = false;
                this.columncognome.AllowDBNull = false;
                this.columncf.AllowDBNull = false;
                this.columnvia.AllowDBNull = false;
                this.columncap.AllowDBNull = false;
                this.columncitta.AllowDBNull = false;
                this.columnprovincia.AllowDBNull = false;
                this.columnstato_c.AllowDBNull = false;
                this.columnluogo_n.AllowDBNull = false;
                this.columndata_n.AllowDBNull = false;
                this.columnsesso.AllowDBNull = false;
                this.columnutente_web.AllowDBNull = false;
                this.columnemail.AllowDBNull = false;
                this.columntel.AllowDBNull = false;
                this.columncell.AllowDBNull = false;
                this.columnlogin.AllowDBNull = false;
                this.columnpassword.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new cliente_potenzialeRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(cliente_potenzialeRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class clientiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnnome;
            private global::System.Data.DataColumn columncognome;
            private global::System.Data.DataColumn columnrag_soc;
            private global::System.Data.DataColumn columnrappresentante;
            private global::System.Data.DataColumn columnCF;
            private global::System.Data.DataColumn columnPI;
            private global::System.Data.DataColumn columnvia;
            private global::System.Data.DataColumn columncap;
            private global::System.Data.DataColumn columncitta;
            private global::System.Data.DataColumn columnprovincia;
            private global::System.Data.DataColumn columndata_n;
            private global::System.Data.DataColumn columnluogo_n;
            private global::System.Data.DataColumn columnsesso;
            private global::System.Data.DataColumn columnstudi;
            private global::System.Data.DataColumn columnprofessione;
            private global::System.Data.DataColumn columnstato_c;
            private global::System.Data.DataColumn columnemail;
            private global::System.Data.DataColumn columntel1;
            private global::System.Data.DataColumn columntel2;
            private global::System.Data.DataColumn columncell;
            private global::System.Data.DataColumn columnfax;
            private global::System.Data.DataColumn columnkm_annui;
            private global::System.Data.DataColumn columnmod_percorrenza;
            private global::System.Data.DataColumn columnnote;
            private global::System.Data.DataColumn columnlogin;
            private global::System.Data.DataColumn columnpassword;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public clientiDataTable() {
                this.TableName = "clienti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal clientiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nomeColumn {
                get {
                    return this.columnnome;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cognomeColumn {
                get {
                    return this.columncognome;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rag_socColumn {
                get {
                    return this.columnrag_soc;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rappresentanteColumn {
                get {
                    return this.columnrappresentante;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CFColumn {
                get {
                    return this.columnCF;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PIColumn {
                get {
                    return this.columnPI;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn viaColumn {
                get {
                    return this.columnvia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn capColumn {
                get {
                    return this.columncap;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cittaColumn {
                get {
                    return this.columncitta;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn data_nColumn {
                get {
                    return this.columndata_n;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn luogo_nColumn {
                get {
                    return this.columnluogo_n;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sessoColumn {
                get {
                    return this.columnsesso;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn studiColumn {
                get {
                    return this.columnstudi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn professioneColumn {
                get {
                    return this.columnprofessione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stato_cColumn {
                get {
                    return this.columnstato_c;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tel1Column {
                get {
                    return this.columntel1;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tel2Column {
                get {
                    return this.columntel2;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cellColumn {
                get {
                    return this.columncell;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn km_annuiColumn {
                get {
                    return this.columnkm_annui;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mod_percorrenzaColumn {
                get {
                    return this.columnmod_percorrenza;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn noteColumn {
                get {
                    return this.columnnote;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn loginColumn {
                get {
                    return this.columnlogin;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passwordColumn {
                get {
                    return this.columnpassword;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                clientiDataTable cln = ((clientiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new clientiDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnnome = base.Columns["nome"];
                this.columncognome = base.Columns["cognome"];
                this.columnrag_soc = base.Columns["rag_soc"];
                this.columnrappresentante = base.Columns["rappresentante"];
                this.columnCF = base.Columns["CF"];
                this.columnPI = base.Columns["PI"];
                this.columnvia = base.Columns["via"];
                this.columncap = base.Columns["cap"];
                this.columncitta = base.Columns["citta"];
                this.columnprovincia = base.Columns["provincia"];
                this.columndata_n = base.Columns["data_n"];
                this.columnluogo_n = base.Columns["luogo_n"];
                this.columnsesso = base.Columns["sesso"];
                this.columnstudi = base.Columns["studi"];
                this.columnprofessione = base.Columns["professione"];
                this.columnstato_c = base.Columns["stato_c"];
                this.columnemail = base.Columns["email"];
                this.columntel1 = base.Columns["tel1"];
                this.columntel2 = base.Columns["tel2"];
                this.columncell = base.Columns["cell"];
                this.columnfax = base.Columns["fax"];
                this.columnkm_annui = base.Columns["km_annui"];
                this.columnmod_percorrenza = base.Columns["mod_percorrenza"];
                this.columnnote = base.Columns["note"];
                this.columnlogin = base.Columns["login"];
                this.columnpassword = base.Columns["password"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnnome = new global::System.Data.DataColumn("nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome);
                this.columncognome = new global::System.Data.DataColumn("cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncognome);
                this.columnrag_soc = new global::System.Data.DataColumn("rag_soc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrag_soc);
                this.columnrappresentante = new global::System.Data.DataColumn("rappresentante", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrappresentante);
                this.columnCF = new global::System.Data.DataColumn("CF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF);
                this.columnPI = new global::System.Data.DataColumn("PI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPI);
                this.columnvia = new global::System.Data.DataColumn("via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvia);
                this.columncap = new global::System.Data.DataColumn("cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncap);
                this.columncitta = new global::System.Data.DataColumn("citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncitta);
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columndata_n = new global::System.Data.DataColumn("data_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_n);
                this.columnluogo_n = new global::System.Data.DataColumn("luogo_n", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnluogo_n);
                this.columnsesso = new global::System.Data.DataColumn("sesso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsesso);
                this.columnstudi = new global::System.Data.DataColumn("studi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstudi);
                this.columnprofessione = new global::System.Data.DataColumn("professione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofessione);
                this.columnstato_c = new global::System.Data.DataColumn("stato_c", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato_c);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columntel1 = new global::System.Data.DataColumn("tel1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel1);
                this.columntel2 = new global::System.Data.DataColumn("tel2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntel2);
                this.columncell = new global::System.Data.DataColumn("cell", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncell);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnkm_annui = new global::System.Data.DataColumn("km_annui", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkm_annui);
                this.columnmod_percorrenza = new global::System.Data.DataColumn("mod_percorrenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmod_percorrenza);
                this.columnnote = new global::System.Data.DataColumn("note", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnote);
                this.columnlogin = new global::System.Data.DataColumn("login", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin);
                this.columnpassword = new global::System.Data.DataColumn("password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpassword);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnnome.AllowDBNull = false;
                this.columncognome.AllowDBNull = false;
                this.columnCF.AllowDBNull = false;
                this.columnvia.AllowDBNull = false;
                this.columncap.AllowDBNull = false;
                this.columncitta.AllowDBNull = false;
                this.columnprovincia.AllowDBNull = false;
                this.columndata_n.AllowDBNull = false;
                this.columnluogo_n.AllowDBNull = false;
                this.columnsesso.AllowDBNull = false;
                this.columnemail.AllowDBNull = false;
                this.columntel1.AllowDBNull = false;
                this.columnlogin.AllowDBNull = false;
                this.columnpassword.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new clientiRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(clientiRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class comuniDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columndes;
            private global::System.Data.DataColumn columnPROV;
            private global::System.Data.DataColumn columnREG;
            private global::System.Data.DataColumn columnCAP;
            private global::System.Data.DataColumn columnFIS;
            private global::System.Data.DataColumn columnREGIONI;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public comuniDataTable() {
                this.TableName = "comuni";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal comuniDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn desColumn {
                get {
                    return this.columndes;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PROVColumn {
                get {
                    return this.columnPROV;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REGColumn {
                get {
                    return this.columnREG;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CAPColumn {
                get {
                    return this.columnCAP;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FISColumn {
                get {
                    return this.columnFIS;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn REGIONIColumn {
                get {
                    return this.columnREGIONI;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                comuniDataTable cln = ((comuniDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new comuniDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columndes = base.Columns["des"];
                this.columnPROV = base.Columns["PROV"];
                this.columnREG = base.Columns["REG"];
                this.columnCAP = base.Columns["CAP"];
                this.columnFIS = base.Columns["FIS"];
                this.columnREGIONI = base.Columns["REGIONI"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columndes = new global::System.Data.DataColumn("des", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndes);
                this.columnPROV = new global::System.Data.DataColumn("PROV", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPROV);
                this.columnREG = new global::System.Data.DataColumn("REG", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREG);
                this.columnCAP = new global::System.Data.DataColumn("CAP", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCAP);
                this.columnFIS = new global::System.Data.DataColumn("FIS", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFIS);
                this.columnREGIONI = new global::System.Data.DataColumn("REGIONI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnREGIONI);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columndes.AllowDBNull = false;
                this.columnPROV.AllowDBNull = false;
                this.columnREG.AllowDBNull = false;
                this.columnCAP.AllowDBNull = false;
                this.columnREGIONI.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new comuniRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(comuniRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class concessionarioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnrag_soc;
            private global::System.Data.DataColumn columnPI;
            private global::System.Data.DataColumn columnCF;
            private global::System.Data.DataColumn columnvia;
            private global::System.Data.DataColumn columncap;
            private global::System.Data.DataColumn columncitta;
            private global::System.Data.DataColumn columnprovincia;
            private global::System.Data.DataColumn columnemail;
            private global::System.Data.DataColumn columntelefono1;
            private global::System.Data.DataColumn columntelefono2;
            private global::System.Data.DataColumn columnfax;
            private global::System.Data.DataColumn columnlogo;
            private global::System.Data.DataColumn columnregione;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public concessionarioDataTable() {
                this.TableName = "concessionario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal concessionarioDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn rag_socColumn {
                get {
                    return this.columnrag_soc;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PIColumn {
                get {
                    return this.columnPI;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CFColumn {
                get {
                    return this.columnCF;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn viaColumn {
                get {
                    return this.columnvia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn capColumn {
                get {
                    return this.columncap;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cittaColumn {
                get {
                    return this.columncitta;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telefono1Column {
                get {
                    return this.columntelefono1;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telefono2Column {
                get {
                    return this.columntelefono2;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn logoColumn {
                get {
                    return this.columnlogo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regioneColumn {
                get {
                    return this.columnregione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                concessionarioDataTable cln = ((concessionarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new concessionarioDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnrag_soc = base.Columns["rag_soc"];
                this.columnPI = base.Columns["PI"];
                this.columnCF = base.Columns["CF"];
                this.columnvia = base.Columns["via"];
                this.columncap = base.Columns["cap"];
                this.columncitta = base.Columns["citta"];
                this.columnprovincia = base.Columns["provincia"];
                this.columnemail = base.Columns["email"];
                this.columntelefono1 = base.Columns["telefono1"];
                this.columntelefono2 = base.Columns["telefono2"];
                this.columnfax = base.Columns["fax"];
                this.columnlogo = base.Columns["logo"];
                this.columnregione = base.Columns["regione"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnrag_soc = new global::System.Data.DataColumn("rag_soc", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrag_soc);
                this.columnPI = new global::System.Data.DataColumn("PI", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPI);
                this.columnCF = new global::System.Data.DataColumn("CF", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCF);
                this.columnvia = new global::System.Data.DataColumn("via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvia);
                this.columncap = new global::System.Data.DataColumn("cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncap);
                this.columncitta = new global::System.Data.DataColumn("citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncitta);
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columntelefono1 = new global::System.Data.DataColumn("telefono1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono1);
                this.columntelefono2 = new global::System.Data.DataColumn("telefono2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono2);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.columnlogo = new global::System.Data.DataColumn("logo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogo);
                this.columnregione = new global::System.Data.DataColumn("regione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregione);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnrag_soc.AllowDBNull = false;
                this.columnPI.AllowDBNull = false;
                this.columnCF.AllowDBNull = false;
                this.columnvia.AllowDBNull = false;
                this.columncap.AllowDBNull = false;
                this.columncitta.AllowDBNull = false;
                this.columnprovincia.AllowDBNull = false;
                this.columnemail.AllowDBNull = false;
                this.columntelefono1.AllowDBNull = false;
                this.columnregione.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new concessionarioRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(concessionarioRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class criteriDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columneta_min;
            private global::System.Data.DataColumn columneta_max;
            private global::System.Data.DataColumn columncitta;
            private global::System.Data.DataColumn columnprovincia;
            private global::System.Data.DataColumn columnstato_civile;
            private global::System.Data.DataColumn columnkm_percorsi;
            private global::System.Data.DataColumn columnmod_percorrenza;
            private global::System.Data.DataColumn columnstudi;
            private global::System.Data.DataColumn columnprofessione;
            private global::System.Data.DataColumn columndata_acq_auto;
            private global::System.Data.DataColumn columnsesso;
            private global::System.Data.DataColumn columnid_tipologia;
            private global::System.Data.DataColumn columnprezzo_min;
            private global::System.Data.DataColumn columnprezzo_max;
            private global::System.Data.DataColumn columnfull_opt;
            private global::System.Data.DataColumn columnid_marca;
            private global::System.Data.DataColumn columnid_modello;
            private global::System.Data.DataColumn columncilindrata_min;
            private global::System.Data.DataColumn columncilndrata_max;
            private global::System.Data.DataColumn columntipo_veicolo;
            private global::System.Data.DataColumn columncavalli_min;
            private global::System.Data.DataColumn columncavalli_max;
            private global::System.Data.DataColumn columnalimentazione;
            private global::System.Data.DataColumn columnimmatricolazione;
            private global::System.Data.DataColumn columnn_porte;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public criteriDataTable() {
                this.TableName = "criteri";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal criteriDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eta_minColumn {
                get {
                    return this.columneta_min;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn eta_maxColumn {
                get {
                    return this.columneta_max;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cittaColumn {
                get {
                    return this.columncitta;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stato_civileColumn {
                get {
                    return this.columnstato_civile;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn km_percorsiColumn {
                get {
                    return this.columnkm_percorsi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mod_percorrenzaColumn {
                get {
                    return this.columnmod_percorrenza;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn studiColumn {
                get {
                    return this.columnstudi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn professioneColumn {
                get {
                    return this.columnprofessione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn data_acq_autoColumn {
                get {
                    return this.columndata_acq_auto;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sessoColumn {
                get {
                    return this.columnsesso;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_tipologiaColumn {
                get {
                    return this.columnid_tipologia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezzo_minColumn {
                get {
                    return this.columnprezzo_min;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezzo_maxColumn {
                get {
                    return this.columnprezzo_max;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn full_optColumn {
                get {
                    return this.columnfull_opt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_marcaColumn {
                get {
                    return this.columnid_marca;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_modelloColumn {
                get {
                    return this.columnid_modello;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cilindrata_minColumn {
                get {
                    return this.columncilindrata_min;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cilndrata_maxColumn {
                get {
                    return this.columncilndrata_max;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tipo_veicoloColumn {
                get {
                    return this.columntipo_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cavalli_minColumn {
                get {
                    return this.columncavalli_min;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cavalli_maxColumn {
                get {
                    return this.columncavalli_max;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alimentazioneColumn {
                get {
                    return this.columnalimentazione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn immatricolazioneColumn {
                get {
                    return this.columnimmatricolazione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn n_porteColumn {
                get {
                    return this.columnn_porte;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                criteriDataTable cln = ((criteriDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new criteriDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columneta_min = base.Columns["eta_min"];
                this.columneta_max = base.Columns["eta_max"];
                this.columncitta = base.Columns["citta"];
                this.columnprovincia = base.Columns["provincia"];
                this.columnstato_civile = base.Columns["stato_civile"];
                this.columnkm_percorsi = base.Columns["km_percorsi"];
                this.columnmod_percorrenza = base.Columns["mod_percorrenza"];
                this.columnstudi = base.Columns["studi"];
                this.columnprofessione = base.Columns["professione"];
                this.columndata_acq_auto = base.Columns["data_acq_auto"];
                this.columnsesso = base.Columns["sesso"];
                this.columnid_tipologia = base.Columns["id_tipologia"];
                this.columnprezzo_min = base.Columns["prezzo_min"];
                this.columnprezzo_max = base.Columns["prezzo_max"];
                this.columnfull_opt = base.Columns["full_opt"];
                this.columnid_marca = base.Columns["id_marca"];
                this.columnid_modello = base.Columns["id_modello"];
                this.columncilindrata_min = base.Columns["cilindrata_min"];
                this.columncilndrata_max = base.Columns["cilndrata_max"];
                this.columntipo_veicolo = base.Columns["tipo_veicolo"];
                this.columncavalli_min = base.Columns["cavalli_min"];
                this.columncavalli_max = base.Columns["cavalli_max"];
                this.columnalimentazione = base.Columns["alimentazione"];
                this.columnimmatricolazione = base.Columns["immatricolazione"];
                this.columnn_porte = base.Columns["n_porte"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columneta_min = new global::System.Data.DataColumn("eta_min", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneta_min);
                this.columneta_max = new global::System.Data.DataColumn("eta_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columneta_max);
                this.columncitta = new global::System.Data.DataColumn("citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncitta);
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columnstato_civile = new global::System.Data.DataColumn("stato_civile", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato_civile);
                this.columnkm_percorsi = new global::System.Data.DataColumn("km_percorsi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnkm_percorsi);
                this.columnmod_percorrenza = new global::System.Data.DataColumn("mod_percorrenza", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmod_percorrenza);
                this.columnstudi = new global::System.Data.DataColumn("studi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstudi);
                this.columnprofessione = new global::System.Data.DataColumn("professione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprofessione);
                this.columndata_acq_auto = new global::System.Data.DataColumn("data_acq_auto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_acq_auto);
                this.columnsesso = new global::System.Data.DataColumn("sesso", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsesso);
                this.columnid_tipologia = new global::System.Data.DataColumn("id_tipologia", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_tipologia);
                this.columnprezzo_min = new global::System.Data.DataColumn("prezzo_min", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezzo_min);
                this.columnprezzo_max = new global::System.Data.DataColumn("prezzo_max", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezzo_max);
                this.columnfull_opt = new global::System.Data.DataColumn("full_opt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfull_opt);
                this.columnid_marca = new global::System.Data.DataColumn("id_marca", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_marca);
                this.columnid_modello = new global::System.Data.DataColumn("id_modello", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_modello);
                this.columncilindrata_min = new global::System.Data.DataColumn("cilindrata_min", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncilindrata_min);
                this.columncilndrata_max = new global::System.Data.DataColumn("cilndrata_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncilndrata_max);
                this.columntipo_veicolo = new global::System.Data.DataColumn("tipo_veicolo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntipo_veicolo);
                this.columncavalli_min = new global::System.Data.DataColumn("cavalli_min", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncavalli_min);
                this.columncavalli_max = new global::System.Data.DataColumn("cavalli_max", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncavalli_max);
                this.columnalimentazione = new global::System.Data.DataColumn("alimentazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalimentazione);
                this.columnimmatricolazione = new global::System.Data.DataColumn("immatricolazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimmatricolazione);
                this.columnn_porte = new global::System.Data.DataColumn("n_porte", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnn_porte);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new criteriRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(criteriRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dati_accessoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_cliente_pot;
            private global::System.Data.DataColumn columnlogin;
            private global::System.Data.DataColumn columnpassword;
            private global::System.Data.DataColumn columnid_cliente;
            private global::System.Data.DataColumn columnid_agente;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dati_accessoDataTable() {
                this.TableName = "dati_accesso";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dati_accessoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_cliente_potColumn {
                get {
                    return this.columnid_cliente_pot;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn loginColumn {
                get {
                    return this.columnlogin;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passwordColumn {
                get {
                    return this.columnpassword;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_clienteColumn {
                get {
                    return this.columnid_cliente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_agenteColumn {
                get {
                    return this.columnid_agente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                dati_accessoDataTable cln = ((dati_accessoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new dati_accessoDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_cliente_pot = base.Columns["id_cliente_pot"];
                this.columnlogin = base.Columns["login"];
                this.columnpassword = base.Columns["password"];
                this.columnid_cliente = base.Columns["id_cliente"];
                this.columnid_agente = base.Columns["id_agente"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_cliente_pot = new global::System.Data.DataColumn("id_cliente_pot", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente_pot);
                this.columnlogin = new global::System.Data.DataColumn("login", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin);
                this.columnpassword = new global::System.Data.DataColumn("password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpassword);
                this.columnid_cliente = new global::System.Data.DataColumn("id_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente);
                this.columnid_agente = new global::System.Data.DataColumn("id_agente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_agente);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnlogin.AllowDBNull = false;
                this.columnpassword.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dati_accessoRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dati_accessoRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class documenti_veicoloDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_veicolo;
            private global::System.Data.DataColumn columndescrizione;
            private global::System.Data.DataColumn columndocumento;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public documenti_veicoloDataTable() {
                this.TableName = "documenti_veicolo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal documenti_veicoloDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descrizioneColumn {
                get {
                    return this.columndescrizione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn documentoColumn {
                get {
                    return this.columndocumento;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                documenti_veicoloDataTable cln = ((documenti_veicoloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new documenti_veicoloDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
                this.columndescrizione = base.Columns["descrizione"];
                this.columndocumento = base.Columns["documento"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.columndescrizione = new global::System.Data.DataColumn("descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione);
                this.columndocumento = new global::System.Data.DataColumn("documento", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndocumento);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_veicolo.AllowDBNull = false;
                this.columndescrizione.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new documenti_veicoloRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(documenti_veicoloRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class fotoDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_veicolo;
            private global::System.Data.DataColumn columnfoto1;
            private global::System.Data.DataColumn columnfoto2;
            private global::System.Data.DataColumn columnfoto3;
            private global::System.Data.DataColumn columnfoto4;
            private global::System.Data.DataColumn columnfoto5;
            private global::System.Data.DataColumn columnfoto6;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public fotoDataTable() {
                this.TableName = "foto";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal fotoDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn foto1Column {
                get {
                    return this.columnfoto1;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn foto2Column {
                get {
                    return this.columnfoto2;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn foto3Column {
                get {
                    return this.columnfoto3;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn foto4Column {
                get {
                    return this.columnfoto4;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn foto5Column {
                get {
                    return this.columnfoto5;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn foto6Column {
                get {
                    return this.columnfoto6;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                fotoDataTable cln = ((fotoDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new fotoDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
                this.columnfoto1 = base.Columns["foto1"];
                this.columnfoto2 = base.Columns["foto2"];
                this.columnfoto3 = base.Columns["foto3"];
                this.columnfoto4 = base.Columns["foto4"];
                this.columnfoto5 = base.Columns["foto5"];
                this.columnfoto6 = base.Columns["foto6"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.columnfoto1 = new global::System.Data.DataColumn("foto1", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto1);
                this.columnfoto2 = new global::System.Data.DataColumn("foto2", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto2);
                this.columnfoto3 = new global::System.Data.DataColumn("foto3", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto3);
                this.columnfoto4 = new global::System.Data.DataColumn("foto4", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto4);
                this.columnfoto5 = new global::System.Data.DataColumn("foto5", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto5);
                this.columnfoto6 = new global::System.Data.DataColumn("foto6", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto6);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_veicolo.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new fotoRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(fotoRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class marcheDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columndescrizione;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public marcheDataTable() {
                this.TableName = "marche";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal marcheDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descrizioneColumn {
                get {
                    return this.columndescrizione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                marcheDataTable cln = ((marcheDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new marcheDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columndescrizione = base.Columns["descrizione"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columndescrizione = new global::System.Data.DataColumn("descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columndescrizione.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new marcheRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(marcheRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class modelliDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_marca;
            private global::System.Data.DataColumn columnDESCRIZIONE;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public modelliDataTable() {
                this.TableName = "modelli";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal modelliDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_marcaColumn {
                get {
                    return this.columnid_marca;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DESCRIZIONEColumn {
                get {
                    return this.columnDESCRIZIONE;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                modelliDataTable cln = ((modelliDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new modelliDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_marca = base.Columns["id_marca"];
                this.columnDESCRIZIONE = base.Columns["DESCRIZIONE"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_marca = new global::System.Data.DataColumn("id_marca", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_marca);
                this.columnDESCRIZIONE = new global::System.Data.DataColumn("DESCRIZIONE", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDESCRIZIONE);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_marca.AllowDBNull = false;
                this.columnDESCRIZIONE.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new modelliRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(modelliRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class optionalsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnopt;
            private global::System.Data.DataColumn columnid_veicolo;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public optionalsDataTable() {
                this.TableName = "optionals";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal optionalsDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn optColumn {
                get {
                    return this.columnopt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                optionalsDataTable cln = ((optionalsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new optionalsDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnopt = base.Columns["opt"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnopt = new global::System.Data.DataColumn("opt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnopt);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnopt.AllowDBNull = false;
                this.columnid_veicolo.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new optionalsRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(optionalsRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class _optionals_oldDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_veicolo;
            private global::System.Data.DataColumn columnalza_ant;
            private global::System.Data.DataColumn columnalza_pos;
            private global::System.Data.DataColumn columnabs;
            private global::System.Data.DataColumn columnesp;
            private global::System.Data.DataColumn columntrip;
            private global::System.Data.DataColumn columncomputer;
            private global::System.Data.DataColumn columngps;
            private global::System.Data.DataColumn columnsedili_ris;
            private global::System.Data.DataColumn columnsedili_reg;
            private global::System.Data.DataColumn columnsterzo_reg;
            private global::System.Data.DataColumn columnaltri;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public _optionals_oldDataTable() {
                this.TableName = "optionals-old";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal _optionals_oldDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alza_antColumn {
                get {
                    return this.columnalza_ant;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alza_posColumn {
                get {
                    return this.columnalza_pos;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn absColumn {
                get {
                    return this.columnabs;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn espColumn {
                get {
                    return this.columnesp;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tripColumn {
                get {
                    return this.columntrip;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn computerColumn {
                get {
                    return this.columncomputer;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gpsColumn {
                get {
                    return this.columngps;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sedili_risColumn {
                get {
                    return this.columnsedili_ris;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sedili_regColumn {
                get {
                    return this.columnsedili_reg;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sterzo_regColumn {
                get {
                    return this.columnsterzo_reg;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn altriColumn {
                get {
                    return this.columnaltri;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                _optionals_oldDataTable cln = ((_optionals_oldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new _optionals_oldDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
                this.columnalza_ant = base.Columns["alza_ant"];
                this.columnalza_pos = base.Columns["alza_pos"];
                this.columnabs = base.Columns["abs"];
                this.columnesp = base.Columns["esp"];
                this.columntrip = base.Columns["trip"];
                this.columncomputer = base.Columns["computer"];
                this.columngps = base.Columns["gps"];
                this.columnsedili_ris = base.Columns["sedili_ris"];
                this.columnsedili_reg = base.Columns["sedili_reg"];
                this.columnsterzo_reg = base.Columns["sterzo_reg"];
                this.columnaltri = base.Columns["altri"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.columnalza_ant = new global::System.Data.DataColumn("alza_ant", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalza_ant);
                this.columnalza_pos = new global::System.Data.DataColumn("alza_pos", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalza_pos);
                this.columnabs = new global::System.Data.DataColumn("abs", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnabs);
                this.columnesp = new global::System.Data.DataColumn("esp", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnesp);
                this.columntrip = new global::System.Data.DataColumn("trip", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntrip);
                this.columncomputer = new global::System.Data.DataColumn("computer", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncomputer);
                this.columngps = new global::System.Data.DataColumn("gps", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columngps);
                this.columnsedili_ris = new global::System.Data.DataColumn("sedili_ris", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsedili_ris);
                this.columnsedili_reg = new global::System.Data.DataColumn("sedili_reg", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsedili_reg);
                this.columnsterzo_reg = new global::System.Data.DataColumn("sterzo_reg", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsterzo_reg);
                this.columnaltri = new global::System.Data.DataColumn("altri", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaltri);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_veicolo.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new _optionals_oldRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(_optionals_oldRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class pDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnnome;
            private global::System.Data.DataColumn columncognome;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public pDataTable() {
                this.TableName = "p";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal pDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nomeColumn {
                get {
                    return this.columnnome;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cognomeColumn {
                get {
                    return this.columncognome;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                pDataTable cln = ((pDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new pDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnnome = base.Columns["nome"];
                this.columncognome = base.Columns["cognome"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnnome = new global::System.Data.DataColumn("nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome);
                this.columncognome = new global::System.Data.DataColumn("cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncognome);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new pRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(pRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class sedi_concessionarioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_conc;
            private global::System.Data.DataColumn columnvia;
            private global::System.Data.DataColumn columncap;
            private global::System.Data.DataColumn columncitta;
            private global::System.Data.DataColumn columnprovincia;
            private global::System.Data.DataColumn columnregione;
            private global::System.Data.DataColumn columndescrizione;
            private global::System.Data.DataColumn columnemail;
            private global::System.Data.DataColumn columntelefono1;
            private global::System.Data.DataColumn columntelefono2;
            private global::System.Data.DataColumn columnfax;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sedi_concessionarioDataTable() {
                this.TableName = "sedi_concessionario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sedi_concessionarioDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_concColumn {
                get {
                    return this.columnid_conc;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn viaColumn {
                get {
                    return this.columnvia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn capColumn {
                get {
                    return this.columncap;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cittaColumn {
                get {
                    return this.columncitta;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regioneColumn {
                get {
                    return this.columnregione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descrizioneColumn {
                get {
                    return this.columndescrizione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telefono1Column {
                get {
                    return this.columntelefono1;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telefono2Column {
                get {
                    return this.columntelefono2;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn faxColumn {
                get {
                    return this.columnfax;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                sedi_concessionarioDataTable cln = ((sedi_concessionarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new sedi_concessionarioDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_conc = base.Columns["id_conc"];
                this.columnvia = base.Columns["via"];
                this.columncap = base.Columns["cap"];
                this.columncitta = base.Columns["citta"];
                this.columnprovincia = base.Columns["provincia"];
                this.columnregione = base.Columns["regione"];
                this.columndescrizione = base.Columns["descrizione"];
                this.columnemail = base.Columns["email"];
                this.columntelefono1 = base.Columns["telefono1"];
                this.columntelefono2 = base.Columns["telefono2"];
                this.columnfax = base.Columns["fax"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_conc = new global::System.Data.DataColumn("id_conc", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_conc);
                this.columnvia = new global::System.Data.DataColumn("via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvia);
                this.columncap = new global::System.Data.DataColumn("cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncap);
                this.columncitta = new global::System.Data.DataColumn("citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncitta);
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columnregione = new global::System.Data.DataColumn("regione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregione);
                this.columndescrizione = new global::System.Data.DataColumn("descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columntelefono1 = new global::System.Data.DataColumn("telefono1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono1);
                this.columntelefono2 = new global::System.Data.DataColumn("telefono2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono2);
                this.columnfax = new global::System.Data.DataColumn("fax", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfax);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_conc.AllowDBNull = false;
                this.columnvia.AllowDBNull = false;
                this.columncap.AllowDBNull = false;
                this.columncitta.AllowDBNull = false;
                this.columnprovincia.AllowDBNull = false;
                this.columnregione.AllowDBNull = false;
                this.columnemail.AllowDBNull = false;
                this.columntelefono1.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new sedi_concessionarioRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(sedi_concessionarioRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class sincronizzazioneDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnauto;
            private global::System.Data.DataColumn columnminuti;
            private global::System.Data.DataColumn columnavvio;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public sincronizzazioneDataTable() {
                this.TableName = "sincronizzazione";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal sincronizzazioneDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn autoColumn {
                get {
                    return this.columnauto;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn minutiColumn {
                get {
                    return this.columnminuti;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn avvioColumn {
                get {
                    return this.columnavvio;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                sincronizzazioneDataTable cln = ((sincronizzazioneDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new sincronizzazioneDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnauto = base.Columns["auto"];
                this.columnminuti = base.Columns["minuti"];
                this.columnavvio = base.Columns["avvio"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnauto = new global::System.Data.DataColumn("auto", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnauto);
                this.columnminuti = new global::System.Data.DataColumn("minuti", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnminuti);
                this.columnavvio = new global::System.Data.DataColumn("avvio", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnavvio);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnauto.AllowDBNull = false;
                this.columnminuti.AllowDBNull = false;
                this.columnavvio.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new sincronizzazioneRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(sincronizzazioneRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tipo_campagnaDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columndescrizione;
            private global::System.Data.DataColumn columnid_criteri;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tipo_campagnaDataTable() {
                this.TableName = "tipo_campagna";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tipo_campagnaDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descrizioneColumn {
                get {
                    return this.columndescrizione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_criteriColumn {
                get {
                    return this.columnid_criteri;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tipo_campagnaDataTable cln = ((tipo_campagnaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tipo_campagnaDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columndescrizione = base.Columns["descrizione"];
                this.columnid_criteri = base.Columns["id_criteri"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columndescrizione = new global::System.Data.DataColumn("descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione);
                this.columnid_criteri = new global::System.Data.DataColumn("id_criteri", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_criteri);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columndescrizione.AllowDBNull = false;
                this.columnid_criteri.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tipo_campagnaRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tipo_campagnaRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tipologia_veicoliDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columndescrizione;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tipologia_veicoliDataTable() {
                this.TableName = "tipologia_veicoli";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tipologia_veicoliDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descrizioneColumn {
                get {
                    return this.columndescrizione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tipologia_veicoliDataTable cln = ((tipologia_veicoliDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tipologia_veicoliDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columndescrizione = base.Columns["descrizione"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columndescrizione = new global::System.Data.DataColumn("descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columndescrizione.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tipologia_veicoliRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tipologia_veicoliRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class ubicazione_veicoloDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columndescrizione;
            private global::System.Data.DataColumn columnvia;
            private global::System.Data.DataColumn columncap;
            private global::System.Data.DataColumn columncitta;
            private global::System.Data.DataColumn columnprovincia;
            private global::System.Data.DataColumn columninsede;
            private global::System.Data.DataColumn columnregione;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ubicazione_veicoloDataTable() {
                this.TableName = "ubicazione_veicolo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal ubicazione_veicoloDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn descrizioneColumn {
                get {
                    return this.columndescrizione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn viaColumn {
                get {
                    return this.columnvia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn capColumn {
                get {
                    return this.columncap;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cittaColumn {
                get {
                    return this.columncitta;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn provinciaColumn {
                get {
                    return this.columnprovincia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn insedeColumn {
                get {
                    return this.columninsede;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn regioneColumn {
                get {
                    return this.columnregione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                ubicazione_veicoloDataTable cln = ((ubicazione_veicoloDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ubicazione_veicoloDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columndescrizione = base.Columns["descrizione"];
                this.columnvia = base.Columns["via"];
                this.columncap = base.Columns["cap"];
                this.columncitta = base.Columns["citta"];
                this.columnprovincia = base.Columns["provincia"];
                this.columninsede = base.Columns["insede"];
                this.columnregione = base.Columns["regione"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columndescrizione = new global::System.Data.DataColumn("descrizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndescrizione);
                this.columnvia = new global::System.Data.DataColumn("via", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvia);
                this.columncap = new global::System.Data.DataColumn("cap", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncap);
                this.columncitta = new global::System.Data.DataColumn("citta", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncitta);
                this.columnprovincia = new global::System.Data.DataColumn("provincia", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprovincia);
                this.columninsede = new global::System.Data.DataColumn("insede", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninsede);
                this.columnregione = new global::System.Data.DataColumn("regione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnregione);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columninsede.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ubicazione_veicoloRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(ubicazione_veicoloRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class utentiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnnome;
            private global::System.Data.DataColumn columncognome;
            private global::System.Data.DataColumn columnruolo;
            private global::System.Data.DataColumn columnemail;
            private global::System.Data.DataColumn columntelefono;
            private global::System.Data.DataColumn columnid_sede;
            private global::System.Data.DataColumn columnlogin;
            private global::System.Data.DataColumn columnpassword;
            private global::System.Data.DataColumn columnprivilegi;
            private global::System.Data.DataColumn columnfoto;
            private global::System.Data.DataColumn columninterno;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public utentiDataTable() {
                this.TableName = "utenti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal utentiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nomeColumn {
                get {
                    return this.columnnome;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cognomeColumn {
                get {
                    return this.columncognome;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ruoloColumn {
                get {
                    return this.columnruolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn emailColumn {
                get {
                    return this.columnemail;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telefonoColumn {
                get {
                    return this.columntelefono;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_sedeColumn {
                get {
                    return this.columnid_sede;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn loginColumn {
                get {
                    return this.columnlogin;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn passwordColumn {
                get {
                    return this.columnpassword;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn privilegiColumn {
                get {
                    return this.columnprivilegi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fotoColumn {
                get {
                    return this.columnfoto;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn internoColumn {
                get {
                    return this.columninterno;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                utentiDataTable cln = ((utentiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new utentiDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnnome = base.Columns["nome"];
                this.columncognome = base.Columns["cognome"];
                this.columnruolo = base.Columns["ruolo"];
                this.columnemail = base.Columns["email"];
                this.columntelefono = base.Columns["telefono"];
                this.columnid_sede = base.Columns["id_sede"];
                this.columnlogin = base.Columns["login"];
                this.columnpassword = base.Columns["password"];
                this.columnprivilegi = base.Columns["privilegi"];
                this.columnfoto = base.Columns["foto"];
                this.columninterno = base.Columns["interno"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnnome = new global::System.Data.DataColumn("nome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnnome);
                this.columncognome = new global::System.Data.DataColumn("cognome", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncognome);
                this.columnruolo = new global::System.Data.DataColumn("ruolo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnruolo);
                this.columnemail = new global::System.Data.DataColumn("email", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnemail);
                this.columntelefono = new global::System.Data.DataColumn("telefono", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntelefono);
                this.columnid_sede = new global::System.Data.DataColumn("id_sede", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_sede);
                this.columnlogin = new global::System.Data.DataColumn("login", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlogin);
                this.columnpassword = new global::System.Data.DataColumn("password", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpassword);
                this.columnprivilegi = new global::System.Data.DataColumn("privilegi", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprivilegi);
                this.columnfoto = new global::System.Data.DataColumn("foto", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfoto);
                this.columninterno = new global::System.Data.DataColumn("interno", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninterno);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnnome.AllowDBNull = false;
                this.columncognome.AllowDBNull = false;
                this.columnemail.AllowDBNull = false;
                this.columnid_sede.AllowDBNull = false;
                this.columnlogin.AllowDBNull = false;
                this.columnpassword.AllowDBNull = false;
                this.columnprivilegi.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new utentiRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(utentiRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoliDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_modello;
            private global::System.Data.DataColumn columncilindrata;
            private global::System.Data.DataColumn columncavalli;
            private global::System.Data.DataColumn columnalimentazione;
            private global::System.Data.DataColumn columncolore;
            private global::System.Data.DataColumn columnid_tipologia;
            private global::System.Data.DataColumn columnn_porte;
            private global::System.Data.DataColumn columnkm_percorsi;
            private global::System.Data.DataColumn columnprezzo_max;
            private global::System.Data.DataColumn columnprezzo_min;
            private global::System.Data.DataColumn columnstato;
            private global::System.Data.DataColumn columnpubblico;
            private global::System.Data.DataColumn columnid_ubicazione;
            private global::System.Data.DataColumn columnid_sede;
            private global::System.Data.DataColumn columnimmatricolazione;
            private global::System.Data.DataColumn columnc_vendita;
            private global::System.Data.DataColumn columnprezzo_pattuito;
            private global::System.Data.DataColumn columndata_acquisizione;
            private global::System.Data.DataColumn columndata_sosp_bollo;
            private global::System.Data.DataColumn columndata_reg;
            private global::System.Data.DataColumn columnsincronizzato;
            private global::System.Data.DataColumn columnid_web;
            private global::System.Data.DataColumn columnportescorrevoli;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoliDataTable() {
                this.TableName = "veicoli";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoliDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_modelloColumn {
                get {
                    return this.columnid_modello;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cilindrataColumn {
                get {
                    return this.columncilindrata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cavalliColumn {
                get {
                    return this.columncavalli;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alimentazioneColumn {
                get {
                    return this.columnalimentazione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn coloreColumn {
                get {
                    return this.columncolore;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_tipologiaColumn {
                get {
                    return this.columnid_tipologia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn n_porteColumn {
                get {
                    return this.columnn_porte;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn km_percorsiColumn {
                get {
                    return this.columnkm_percorsi;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezzo_maxColumn {
                get {
                    return this.columnprezzo_max;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezzo_minColumn {
                get {
                    return this.columnprezzo_min;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statoColumn {
                get {
                    return this.columnstato;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pubblicoColumn {
                get {
                    return this.columnpubblico;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_ubicazioneColumn {
                get {
                    return this.columnid_ubicazione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_sedeColumn {
                get {
                    return this.columnid_sede;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn immatricolazioneColumn {
                get {
                    return this.columnimmatricolazione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn c_venditaColumn {
                get {
                    return this.columnc_vendita;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezzo_pattuitoColumn {
                get {
                    return this.columnprezzo_pattuito;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn data_acquisizioneColumn {
                get {
                    return this.columndata_acquisizione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn data_sosp_bolloColumn {
                get {
                    return this.columndata_sosp_bollo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn data_regColumn {
                get {
                    return this.columndata_reg;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sincronizzatoColumn {
                get {
                    return this.columnsincronizzato;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_webColumn {
                get {
                    return this.columnid_web;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn portescorrevoliColumn {
                get {
                    return this.columnportescorrevoli;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                veicoliDataTable cln = ((veicoliDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new veicoliDataTable();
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
                this.columnprezzo_max = base.Columns["prezzo_max"];
                this.columnprezzo_min = base.Columns["prezzo_min"];
                this.columnstato = base.Columns["stato"];
                this.columnpubblico = base.Columns["pubblico"];
                this.columnid_ubicazione = base.Columns["id_ubicazione"];
                this.columnid_sede = base.Columns["id_sede"];
                this.columnimmatricolazione = base.Columns["immatricolazione"];
                this.columnc_vendita = base.Columns["c_vendita"];
                this.columnprezzo_pattuito = base.Columns["prezzo_pattuito"];
                this.columndata_acquisizione = base.Columns["data_acquisizione"];
                this.columndata_sosp_bollo = base.Columns["data_sosp_bollo"];
                this.columndata_reg = base.Columns["data_reg"];
                this.columnsincronizzato = base.Columns["sincronizzato"];
                this.columnid_web = base.Columns["id_web"];
                this.columnportescorrevoli = base.Columns["portescorrevoli"];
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
                this.columnprezzo_max = new global::System.Data.DataColumn("prezzo_max", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezzo_max);
                this.columnprezzo_min = new global::System.Data.DataColumn("prezzo_min", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezzo_min);
                this.columnstato = new global::System.Data.DataColumn("stato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnstato);
                this.columnpubblico = new global::System.Data.DataColumn("pubblico", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpubblico);
                this.columnid_ubicazione = new global::System.Data.DataColumn("id_ubicazione", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_ubicazione);
                this.columnid_sede = new global::System.Data.DataColumn("id_sede", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_sede);
                this.columnimmatricolazione = new global::System.Data.DataColumn("immatricolazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnimmatricolazione);
                this.columnc_vendita = new global::System.Data.DataColumn("c_vendita", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnc_vendita);
                this.columnprezzo_pattuito = new global::System.Data.DataColumn("prezzo_pattuito", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezzo_pattuito);
                this.columndata_acquisizione = new global::System.Data.DataColumn("data_acquisizione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_acquisizione);
                this.columndata_sosp_bollo = new global::System.Data.DataColumn("data_sosp_bollo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_sosp_bollo);
                this.columndata_reg = new global::System.Data.DataColumn("data_reg", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata_reg);
                this.columnsincronizzato = new global::System.Data.DataColumn("sincronizzato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsincronizzato);
                this.columnid_web = new global::System.Data.DataColumn("id_web", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_web);
                this.columnportescorrevoli = new global::System.Data.DataColumn("portescorrevoli", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnportescorrevoli);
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
                this.columncavalli.AllowDBNull = false;
                this.columnalimentazione.AllowDBNull = false;
                this.columncolore.AllowDBNull = false;
                this.columnid_tipologia.AllowDBNull = false;
                this.columnkm_percorsi.AllowDBNull = false;
                this.columnprezzo_max.AllowDBNull = false;
                this.columnpubblico.AllowDBNull = false;
                this.columnid_ubicazione.AllowDBNull = false;
                this.columnid_sede.AllowDBNull = false;
                this.columnimmatricolazione.AllowDBNull = false;
                this.columndata_acquisizione.AllowDBNull = false;
                this.columnsincronizzato.AllowDBNull = false;
                this.columnportescorrevoli.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new veicoliRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(veicoliRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_clienteDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_veicolo;
            private global::System.Data.DataColumn columnid_cliente;
            private global::System.Data.DataColumn columnid_veicolo_venduto;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_clienteDataTable() {
                this.TableName = "veicoli_cliente";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_clienteDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_clienteColumn {
                get {
                    return this.columnid_cliente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicolo_vendutoColumn {
                get {
                    return this.columnid_veicolo_venduto;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                veicoli_clienteDataTable cln = ((veicoli_clienteDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new veicoli_clienteDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
                this.columnid_cliente = base.Columns["id_cliente"];
                this.columnid_veicolo_venduto = base.Columns["id_veicolo_venduto"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.columnid_cliente = new global::System.Data.DataColumn("id_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente);
                this.columnid_veicolo_venduto = new global::System.Data.DataColumn("id_veicolo_venduto", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo_venduto);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_cliente.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new veicoli_clienteRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(veicoli_clienteRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_concessionarioDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_veicolo;
            private global::System.Data.DataColumn columnid_conc;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_concessionarioDataTable() {
                this.TableName = "veicoli_concessionario";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_concessionarioDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_concColumn {
                get {
                    return this.columnid_conc;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                veicoli_concessionarioDataTable cln = ((veicoli_concessionarioDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new veicoli_concessionarioDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
                this.columnid_conc = base.Columns["id_conc"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.columnid_conc = new global::System.Data.DataColumn("id_conc", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_conc);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_veicolo.AllowDBNull = false;
                this.columnid_conc.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new veicoli_concessionarioRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(veicoli_concessionarioRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_interesseDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_cliente;
            private global::System.Data.DataColumn columnid_cliente_pot;
            private global::System.Data.DataColumn columndata;
            private global::System.Data.DataColumn columnpreventivo;
            private global::System.Data.DataColumn columnid_agente;
            private global::System.Data.DataColumn columnprev_caricato;
            private global::System.Data.DataColumn columnid_modello;
            private global::System.Data.DataColumn columnid_tipol;
            private global::System.Data.DataColumn columnprezzo;
            private global::System.Data.DataColumn columnalimentazione;
            private global::System.Data.DataColumn columncavalli;
            private global::System.Data.DataColumn columncilindrata;
            private global::System.Data.DataColumn columnn_porte;
            private global::System.Data.DataColumn columnanno_imm;
            private global::System.Data.DataColumn columnfull_opt;
            private global::System.Data.DataColumn columnid_veicolo;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesseDataTable() {
                this.TableName = "veicoli_interesse";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_interesseDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_clienteColumn {
                get {
                    return this.columnid_cliente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_cliente_potColumn {
                get {
                    return this.columnid_cliente_pot;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataColumn {
                get {
                    return this.columndata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn preventivoColumn {
                get {
                    return this.columnpreventivo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_agenteColumn {
                get {
                    return this.columnid_agente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prev_caricatoColumn {
                get {
                    return this.columnprev_caricato;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_modelloColumn {
                get {
                    return this.columnid_modello;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_tipolColumn {
                get {
                    return this.columnid_tipol;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prezzoColumn {
                get {
                    return this.columnprezzo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alimentazioneColumn {
                get {
                    return this.columnalimentazione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cavalliColumn {
                get {
                    return this.columncavalli;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cilindrataColumn {
                get {
                    return this.columncilindrata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn n_porteColumn {
                get {
                    return this.columnn_porte;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn anno_immColumn {
                get {
                    return this.columnanno_imm;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn full_optColumn {
                get {
                    return this.columnfull_opt;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                veicoli_interesseDataTable cln = ((veicoli_interesseDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new veicoli_interesseDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_cliente = base.Columns["id_cliente"];
                this.columnid_cliente_pot = base.Columns["id_cliente_pot"];
                this.columndata = base.Columns["data"];
                this.columnpreventivo = base.Columns["preventivo"];
                this.columnid_agente = base.Columns["id_agente"];
                this.columnprev_caricato = base.Columns["prev_caricato"];
                this.columnid_modello = base.Columns["id_modello"];
                this.columnid_tipol = base.Columns["id_tipol"];
                this.columnprezzo = base.Columns["prezzo"];
                this.columnalimentazione = base.Columns["alimentazione"];
                this.columncavalli = base.Columns["cavalli"];
                this.columncilindrata = base.Columns["cilindrata"];
                this.columnn_porte = base.Columns["n_porte"];
                this.columnanno_imm = base.Columns["anno_imm"];
                this.columnfull_opt = base.Columns["full_opt"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_cliente = new global::System.Data.DataColumn("id_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente);
                this.columnid_cliente_pot = new global::System.Data.DataColumn("id_cliente_pot", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente_pot);
                this.columndata = new global::System.Data.DataColumn("data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.columnpreventivo = new global::System.Data.DataColumn("preventivo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreventivo);
                this.columnid_agente = new global::System.Data.DataColumn("id_agente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_agente);
                this.columnprev_caricato = new global::System.Data.DataColumn("prev_caricato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprev_caricato);
                this.columnid_modello = new global::System.Data.DataColumn("id_modello", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_modello);
                this.columnid_tipol = new global::System.Data.DataColumn("id_tipol", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_tipol);
                this.columnprezzo = new global::System.Data.DataColumn("prezzo", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprezzo);
                this.columnalimentazione = new global::System.Data.DataColumn("alimentazione", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalimentazione);
                this.columncavalli = new global::System.Data.DataColumn("cavalli", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncavalli);
                this.columncilindrata = new global::System.Data.DataColumn("cilindrata", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncilindrata);
                this.columnn_porte = new global::System.Data.DataColumn("n_porte", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnn_porte);
                this.columnanno_imm = new global::System.Data.DataColumn("anno_imm", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnanno_imm);
                this.columnfull_opt = new global::System.Data.DataColumn("full_opt", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnfull_opt);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columndata.AllowDBNull = false;
                this.columnprev_caricato.AllowDBNull = false;
                this.columnid_modello.AllowDBNull = false;
                this.columnid_tipol.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new veicoli_interesseRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(veicoli_interesseRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_interesse_oldDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_cliente;
            private global::System.Data.DataColumn columnid_cliente_pot;
            private global::System.Data.DataColumn columnid_veicolo;
            private global::System.Data.DataColumn columnid_veicolo_ven;
            private global::System.Data.DataColumn columndata;
            private global::System.Data.DataColumn columnpreventivo;
            private global::System.Data.DataColumn columnid_agente;
            private global::System.Data.DataColumn columnprev_caricato;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesse_oldDataTable() {
                this.TableName = "veicoli_interesse_old";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_interesse_oldDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_clienteColumn {
                get {
                    return this.columnid_cliente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_cliente_potColumn {
                get {
                    return this.columnid_cliente_pot;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicolo_venColumn {
                get {
                    return this.columnid_veicolo_ven;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataColumn {
                get {
                    return this.columndata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn preventivoColumn {
                get {
                    return this.columnpreventivo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_agenteColumn {
                get {
                    return this.columnid_agente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prev_caricatoColumn {
                get {
                    return this.columnprev_caricato;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                veicoli_interesse_oldDataTable cln = ((veicoli_interesse_oldDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new veicoli_interesse_oldDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_cliente = base.Columns["id_cliente"];
                this.columnid_cliente_pot = base.Columns["id_cliente_pot"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
                this.columnid_veicolo_ven = base.Columns["id_veicolo_ven"];
                this.columndata = base.Columns["data"];
                this.columnpreventivo = base.Columns["preventivo"];
                this.columnid_agente = base.Columns["id_agente"];
                this.columnprev_caricato = base.Columns["prev_caricato"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_cliente = new global::System.Data.DataColumn("id_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente);
                this.columnid_cliente_pot = new global::System.Data.DataColumn("id_cliente_pot", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente_pot);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.columnid_veicolo_ven = new global::System.Data.DataColumn("id_veicolo_ven", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo_ven);
                this.columndata = new global::System.Data.DataColumn("data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.columnpreventivo = new global::System.Data.DataColumn("preventivo", typeof(byte[]), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpreventivo);
                this.columnid_agente = new global::System.Data.DataColumn("id_agente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_agente);
                this.columnprev_caricato = new global::System.Data.DataColumn("prev_caricato", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnprev_caricato);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columndata.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new veicoli_interesse_oldRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(veicoli_interesse_oldRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_possedutiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_modello;
            private global::System.Data.DataColumn columnanni_poss;
            private global::System.Data.DataColumn columnid_cliente;
            private global::System.Data.DataColumn columnid_cliente_pot;
            private global::System.Data.DataColumn columndata;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_possedutiDataTable() {
                this.TableName = "veicoli_posseduti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_possedutiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_modelloColumn {
                get {
                    return this.columnid_modello;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn anni_possColumn {
                get {
                    return this.columnanni_poss;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_clienteColumn {
                get {
                    return this.columnid_cliente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_cliente_potColumn {
                get {
                    return this.columnid_cliente_pot;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn dataColumn {
                get {
                    return this.columndata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                veicoli_possedutiDataTable cln = ((veicoli_possedutiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new veicoli_possedutiDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_modello = base.Columns["id_modello"];
                this.columnanni_poss = base.Columns["anni_poss"];
                this.columnid_cliente = base.Columns["id_cliente"];
                this.columnid_cliente_pot = base.Columns["id_cliente_pot"];
                this.columndata = base.Columns["data"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_modello = new global::System.Data.DataColumn("id_modello", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_modello);
                this.columnanni_poss = new global::System.Data.DataColumn("anni_poss", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnanni_poss);
                this.columnid_cliente = new global::System.Data.DataColumn("id_cliente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente);
                this.columnid_cliente_pot = new global::System.Data.DataColumn("id_cliente_pot", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_cliente_pot);
                this.columndata = new global::System.Data.DataColumn("data", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndata);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_modello.AllowDBNull = false;
                this.columnanni_poss.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new veicoli_possedutiRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(veicoli_possedutiRow);
            }
        }
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_utentiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_agente;
            private global::System.Data.DataColumn columnid_veicolo;
            private global::System.Data.DataColumn columnid_veicolo_v;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_utentiDataTable() {
                this.TableName = "veicoli_utenti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_utentiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_agenteColumn {
                get {
                    return this.columnid_agente;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicoloColumn {
                get {
                    return this.columnid_veicolo;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_veicolo_vColumn {
                get {
                    return this.columnid_veicolo_v;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                veicoli_utentiDataTable cln = ((veicoli_utentiDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new veicoli_utentiDataTable();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid = base.Columns["id"];
                this.columnid_agente = base.Columns["id_agente"];
                this.columnid_veicolo = base.Columns["id_veicolo"];
                this.columnid_veicolo_v = base.Columns["id_veicolo_v"];
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnid_agente = new global::System.Data.DataColumn("id_agente", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_agente);
                this.columnid_veicolo = new global::System.Data.DataColumn("id_veicolo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo);
                this.columnid_veicolo_v = new global::System.Data.DataColumn("id_veicolo_v", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid_veicolo_v);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnid_agente.AllowDBNull = false;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new veicoli_utentiRow(builder);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(veicoli_utentiRow);
            }
        }
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class veicoli_vendutiDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            private global::System.Data.DataColumn columnid;
            private global::System.Data.DataColumn columnid_modello;
            private global::System.Data.DataColumn columncilindrata;
            private global::System.Data.DataColumn columncavalli;
            private global::System.Data.DataColumn columnalimentazione;
            private global::System.Data.DataColumn columncolore;
            private global::System.Data.DataColumn columnid_tipologia;
            private global::System.Data.DataColumn columnn_porte;
            private global::System.Data.DataColumn columnkm_percorsi;
            private global::System.Data.DataColumn columnprezzo;
            private global::System.Data.DataColumn columnstato;
            private global::System.Data.DataColumn columnimmatricolazione;
            private global::System.Data.DataColumn columnid_sede;
            private global::System.Data.DataColumn columndata;
            private global::System.Data.DataColumn columnid_cliente;
            private global::System.Data.DataColumn columnid_veicolo_old;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiDataTable() {
                this.TableName = "veicoli_venduti";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal veicoli_vendutiDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected veicoli_vendutiDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idColumn {
                get {
                    return this.columnid;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_modelloColumn {
                get {
                    return this.columnid_modello;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cilindrataColumn {
                get {
                    return this.columncilindrata;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cavalliColumn {
                get {
                    return this.columncavalli;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn alimentazioneColumn {
                get {
                    return this.columnalimentazione;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn coloreColumn {
                get {
                    return this.columncolore;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_tipologiaColumn {
                get {
                    return this.columnid_tipologia;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn n_porteColumn {
                get {
                    return this.columnn_porte;
                }
            }
        }
        public partial class veicoli_vendutiRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cilindrata {
                get {
                    return ((string)(this[this.tableveicoli_venduti.cilindrataColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.cilindrataColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int cavalli {
                get {
                    return ((int)(this[this.tableveicoli_venduti.cavalliColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.cavalliColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string alimentazione {
                get {
                    return ((string)(this[this.tableveicoli_venduti.alimentazioneColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.alimentazioneColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string colore {
                get {
                    return ((string)(this[this.tableveicoli_venduti.coloreColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.coloreColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_tipologia {
                get {
                    return ((int)(this[this.tableveicoli_venduti.id_tipologiaColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.id_tipologiaColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int n_porte {
                get {
                    return ((int)(this[this.tableveicoli_venduti.n_porteColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.n_porteColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int km_percorsi {
                get {
                    return ((int)(this[this.tableveicoli_venduti.km_percorsiColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.km_percorsiColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prezzo {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_venduti.prezzoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'prezzo\' nella tabella \'veicoli_venduti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_venduti.prezzoColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stato {
                get {
                    try {
                        return ((string)(this[this.tableveicoli_venduti.statoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'stato\' nella tabella \'veicoli_venduti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_venduti.statoColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string immatricolazione {
                get {
                    return ((string)(this[this.tableveicoli_venduti.immatricolazioneColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.immatricolazioneColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_sede {
                get {
                    return ((int)(this[this.tableveicoli_venduti.id_sedeColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.id_sedeColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime data {
                get {
                    return ((global::System.DateTime)(this[this.tableveicoli_venduti.dataColumn]));
                }
                set {
                    this[this.tableveicoli_venduti.dataColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_cliente {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_venduti.id_clienteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_cliente\' nella tabella \'veicoli_venduti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_venduti.id_clienteColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int id_veicolo_old {
                get {
                    try {
                        return ((int)(this[this.tableveicoli_venduti.id_veicolo_oldColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Il valore della colonna \'id_veicolo_old\' nella tabella \'veicoli_venduti\' è DBNull.", e);
                    }
                }
                set {
                    this[this.tableveicoli_venduti.id_veicolo_oldColumn] = value;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public clientiRow clientiRow {
                get {
                    return ((clientiRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_venduti_clienti"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_venduti_clienti"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public modelliRow modelliRow {
                get {
                    return ((modelliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_venduti_modelli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_venduti_modelli"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tipologia_veicoliRow tipologia_veicoliRow {
                get {
                    return ((tipologia_veicoliRow)(this.GetParentRow(this.Table.ParentRelations["FK_veicoli_venduti_tipologia_veicoli"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["FK_veicoli_venduti_tipologia_veicoli"]);
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprezzoNull() {
                return this.IsNull(this.tableveicoli_venduti.prezzoColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprezzoNull() {
                this[this.tableveicoli_venduti.prezzoColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatoNull() {
                return this.IsNull(this.tableveicoli_venduti.statoColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatoNull() {
                this[this.tableveicoli_venduti.statoColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_clienteNull() {
                return this.IsNull(this.tableveicoli_venduti.id_clienteColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_clienteNull() {
                this[this.tableveicoli_venduti.id_clienteColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_veicolo_oldNull() {
                return this.IsNull(this.tableveicoli_venduti.id_veicolo_oldColumn);
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_veicolo_oldNull() {
                this[this.tableveicoli_venduti.id_veicolo_oldColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_clienteRow[] Getveicoli_clienteRows() {
                if ((this.Table.ChildRelations["FK_veicoli_cliente_veicoli_venduti"] == null)) {
                    return new veicoli_clienteRow[0];
                }
                else {
                    return ((veicoli_clienteRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_cliente_veicoli_venduti"])));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_interesse_oldRow[] Getveicoli_interesse_oldRows() {
                if ((this.Table.ChildRelations["FK_veicoli_interesse_veicoli_venduti"] == null)) {
                    return new veicoli_interesse_oldRow[0];
                }
                else {
                    return ((veicoli_interesse_oldRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicoli_interesse_veicoli_venduti"])));
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_utentiRow[] Getveicoli_utentiRows() {
                if ((this.Table.ChildRelations["FK_veicolivenduti_utenti"] == null)) {
                    return new veicoli_utentiRow[0];
                }
                else {
                    return ((veicoli_utentiRow[])(base.GetChildRows(this.Table.ChildRelations["FK_veicolivenduti_utenti"])));
                }
            }
        }
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class veicoli_vendutiRowChangeEvent : global::System.EventArgs {
            private veicoli_vendutiRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRowChangeEvent(veicoli_vendutiRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public veicoli_vendutiRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}
#pragma warning restore 1591
