/*
 * Builds the in-memory schema of a typed DataSet. InitClass sets the DataSet's XML identity and
 * serialization mode, creates one typed table object per table field and adds each to Tables, then
 * links the tables with named parent/child DataRelations between their id columns. Every relation
 * is made with createConstraints set to false, so the relations support navigation between rows
 * but add no foreign-key or unique constraints of their own. The private ShouldSerialize methods
 * all return a constant false, and SchemaChanged calls InitVars whenever a collection change it
 * receives is a Remove.
 */
namespace RibbonEndUserDesignerDemo {
    using System;
    
    
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        
        /// <summary>
        /// Order matters here: every table must already be in Tables before a relation using its
        /// columns is added, because DataRelationCollection.Add rejects a relation whose tables do
        /// not belong to this DataSet. The method creates fresh objects on every run, so calling it
        /// a second time on the same instance would throw at the latest when an existing relation
        /// name is added again, since relation names must be unique in the collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName becomes the root element name when the DataSet is written with WriteXml
            // or GetXml, and it is also the name used in the written schema.
            this.DataSetName = "carsprojectDataSet";
            // An empty Prefix writes elements without a namespace prefix, so they are qualified
            // only through the default namespace set on the next line.
            this.Prefix = "";
            // Namespace is the target namespace of the written schema and data. Elements of XML
            // read back into this DataSet must be in the same namespace to map onto these tables.
            this.Namespace = "http://tempuri.org/carsprojectDataSet.xsd";
            // The tables are added only below, so nothing is checked at this point. With true,
            // later changes are checked against whatever constraints the tables define themselves.
            // No relation below contributes a constraint, because each one passes false.
            this.EnforceConstraints = true;
            // IncludeSchema makes the serialized form of the DataSet carry the full schema
            // alongside the rows, so a deserializer rebuilds the tables from the stream.
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            // Each pair of lines does two jobs. The field keeps a typed reference for direct
            // access, and base.Tables.Add makes the table part of the DataSet for XML, relations
            // and constraint checks. Insertion order fixes the Tables index: app is at index 0,
            // and the 31 tables end with veicoli_venduti at index 30.
            this.tableapp = new appDataTable();
            base.Tables.Add(this.tableapp);
            this.tableappuntamenti = new appuntamentiDataTable();
            base.Tables.Add(this.tableappuntamenti);
            this.tablecampagne = new campagneDataTable();
            base.Tables.Add(this.tablecampagne);
            this.tablecarat_veic_comm = new carat_veic_commDataTable();
            base.Tables.Add(this.tablecarat_veic_comm);
            this.tablecliente_potenziale = new cliente_potenzialeDataTable();
            base.Tables.Add(this.tablecliente_potenziale);
            this.tableclienti = new clientiDataTable();
            base.Tables.Add(this.tableclienti);
            this.tablecomuni = new comuniDataTable();
            base.Tables.Add(this.tablecomuni);
            this.tableconcessionario = new concessionarioDataTable();
            base.Tables.Add(this.tableconcessionario);
            this.tablecriteri = new criteriDataTable();
            base.Tables.Add(this.tablecriteri);
            this.tabledati_accesso = new dati_accessoDataTable();
            base.Tables.Add(this.tabledati_accesso);
            this.tabledocumenti_veicolo = new documenti_veicoloDataTable();
            base.Tables.Add(this.tabledocumenti_veicolo);
            this.tablefoto = new fotoDataTable();
            base.Tables.Add(this.tablefoto);
            this.tablemarche = new marcheDataTable();
            base.Tables.Add(this.tablemarche);
            this.tablemodelli = new modelliDataTable();
            base.Tables.Add(this.tablemodelli);
            this.tableoptionals = new optionalsDataTable();
            base.Tables.Add(this.tableoptionals);
            // The underscore-prefixed field and type names are used exactly as they stand; no
            // relation below refers to this table.
            this._tableoptionals_old = new _optionals_oldDataTable();
            base.Tables.Add(this._tableoptionals_old);
            this.tablep = new pDataTable();
            base.Tables.Add(this.tablep);
            this.tablesedi_concessionario = new sedi_concessionarioDataTable();
            base.Tables.Add(this.tablesedi_concessionario);
            this.tablesincronizzazione = new sincronizzazioneDataTable();
            base.Tables.Add(this.tablesincronizzazione);
            this.tabletipo_campagna = new tipo_campagnaDataTable();
            base.Tables.Add(this.tabletipo_campagna);
            this.tabletipologia_veicoli = new tipologia_veicoliDataTable();
            base.Tables.Add(this.tabletipologia_veicoli);
            this.tableubicazione_veicolo = new ubicazione_veicoloDataTable();
            base.Tables.Add(this.tableubicazione_veicolo);
            this.tableutenti = new utentiDataTable();
            base.Tables.Add(this.tableutenti);
            // veicoli is the most connected table. Its id is the parent key in eight relations
            // (carat_veic_comm, documenti_veicolo, foto, optionals, veicoli_cliente,
            // veicoli_concessionario, veicoli_interesse_old, veicoli_utenti). It is itself a child
            // in four (modelli, sedi_concessionario, tipologia_veicoli, ubicazione_veicolo).
            this.tableveicoli = new veicoliDataTable();
            base.Tables.Add(this.tableveicoli);
            this.tableveicoli_cliente = new veicoli_clienteDataTable();
            base.Tables.Add(this.tableveicoli_cliente);
            this.tableveicoli_concessionario = new veicoli_concessionarioDataTable();
            base.Tables.Add(this.tableveicoli_concessionario);
            this.tableveicoli_interesse = new veicoli_interesseDataTable();
            base.Tables.Add(this.tableveicoli_interesse);
            this.tableveicoli_interesse_old = new veicoli_interesse_oldDataTable();
            base.Tables.Add(this.tableveicoli_interesse_old);
            this.tableveicoli_posseduti = new veicoli_possedutiDataTable();
            base.Tables.Add(this.tableveicoli_posseduti);
            this.tableveicoli_utenti = new veicoli_utentiDataTable();
            base.Tables.Add(this.tableveicoli_utenti);
            this.tableveicoli_venduti = new veicoli_vendutiDataTable();
            base.Tables.Add(this.tableveicoli_venduti);
            // The arguments are the relation name, the parent columns, the child columns and
            // createConstraints. With false, no UniqueConstraint is put on the parent id and no
            // ForeignKeyConstraint on the child column, so orphan child values are accepted and
            // parent deletes do not cascade. Example: a campagne row with id_cliente_pot = 5 and
            // no cliente_potenziale row 5 is stored without error, and GetParentRow on this
            // relation returns null for it. Parent and child column types must still match, or the
            // constructor throws.
            this.relationFK_campagne_cliente_potenziale = new global::System.Data.DataRelation("FK_campagne_cliente_potenziale", new global::System.Data.DataColumn[] {
                        this.tablecliente_potenziale.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecampagne.id_cliente_potColumn}, false);
            this.Relations.Add(this.relationFK_campagne_cliente_potenziale);
            // campagne is the child in three relations, to cliente_potenziale, clienti and
            // tipo_campagna, each through its own column. Nothing here stops one row from pointing
            // at both a cliente and a cliente_potenziale.
            this.relationFK_campagne_clienti = new global::System.Data.DataRelation("FK_campagne_clienti", new global::System.Data.DataColumn[] {
                        this.tableclienti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecampagne.id_clienteColumn}, false);
            this.Relations.Add(this.relationFK_campagne_clienti);
            this.relationFK_campagne_tipo_campagna = new global::System.Data.DataRelation("FK_campagne_tipo_campagna", new global::System.Data.DataColumn[] {
                        this.tabletipo_campagna.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecampagne.id_tipo_campagnaColumn}, false);
            this.Relations.Add(this.relationFK_campagne_tipo_campagna);
            // The next four relations make veicoli.id the parent key for per-vehicle detail
            // tables. Each child table carries its own id_veicolo column, so one vehicle can have
            // any number of rows in each of them.
            this.relationFK_carat_veic_comm_veicoli = new global::System.Data.DataRelation("FK_carat_veic_comm_veicoli", new global::System.Data.DataColumn[] {
                        this.tableveicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecarat_veic_comm.id_veicoloColumn}, false);
            this.Relations.Add(this.relationFK_carat_veic_comm_veicoli);
            // criteri is the child of marche, modelli and tipologia_veicoli. Because marche is
            // also the parent of modelli (FK_modelli_marche below), a criteri row reaches a marca
            // both directly and through its modello. No constraint here keeps the two consistent.
            this.relationFK_criteri_marche = new global::System.Data.DataRelation("FK_criteri_marche", new global::System.Data.DataColumn[] {
                        this.tablemarche.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecriteri.id_marcaColumn}, false);
            this.Relations.Add(this.relationFK_criteri_marche);
            this.relationFK_criteri_modelli = new global::System.Data.DataRelation("FK_criteri_modelli", new global::System.Data.DataColumn[] {
                        this.tablemodelli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecriteri.id_modelloColumn}, false);
            this.Relations.Add(this.relationFK_criteri_modelli);
            this.relationFK_criteri_tipologia_veicoli = new global::System.Data.DataRelation("FK_criteri_tipologia_veicoli", new global::System.Data.DataColumn[] {
                        this.tabletipologia_veicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablecriteri.id_tipologiaColumn}, false);
            this.Relations.Add(this.relationFK_criteri_tipologia_veicoli);
            this.relationFK_documenti_veicolo_veicoli = new global::System.Data.DataRelation("FK_documenti_veicolo_veicoli", new global::System.Data.DataColumn[] {
                        this.tableveicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabledocumenti_veicolo.id_veicoloColumn}, false);
            this.Relations.Add(this.relationFK_documenti_veicolo_veicoli);
            this.relationFK_foto_veicoli = new global::System.Data.DataRelation("FK_foto_veicoli", new global::System.Data.DataColumn[] {
                        this.tableveicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablefoto.id_veicoloColumn}, false);
            this.Relations.Add(this.relationFK_foto_veicoli);
            // modelli.id_marca points to marche.id. modelli in turn is the parent for criteri,
            // veicoli, veicoli_interesse, veicoli_posseduti and veicoli_venduti.
            this.relationFK_modelli_marche = new global::System.Data.DataRelation("FK_modelli_marche", new global::System.Data.DataColumn[] {
                        this.tablemarche.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablemodelli.id_marcaColumn}, false);
            this.Relations.Add(this.relationFK_modelli_marche);
            this.relationFK_optionals_veicoli1 = new global::System.Data.DataRelation("FK_optionals_veicoli1", new global::System.Data.DataColumn[] {
                        this.tableveicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableoptionals.id_veicoloColumn}, false);
            this.Relations.Add(this.relationFK_optionals_veicoli1);
            // sedi_concessionario rows hang off concessionario through id_conc. The sedi rows are
            // then the parent for both utenti and veicoli in the relations that follow.
            this.relationFK_sedi_concessionario_concessionario = new global::System.Data.DataRelation("FK_sedi_concessionario_concessionario", new global::System.Data.DataColumn[] {
                        this.tableconcessionario.idColumn}, new global::System.Data.DataColumn[] {
                        this.tablesedi_concessionario.id_concColumn}, false);
            this.Relations.Add(this.relationFK_sedi_concessionario_concessionario);
            // tipo_campagna rows reference criteri through id_criteri, while campagne references
            // tipo_campagna. Together these give a chain campagne → tipo_campagna → criteri →
            // marche/modelli/tipologia_veicoli.
            this.relationFK_tipo_campagna_criteri = new global::System.Data.DataRelation("FK_tipo_campagna_criteri", new global::System.Data.DataColumn[] {
                        this.tablecriteri.idColumn}, new global::System.Data.DataColumn[] {
                        this.tabletipo_campagna.id_criteriColumn}, false);
            this.Relations.Add(this.relationFK_tipo_campagna_criteri);
            // This relation links utenti.id_sede to sedi_concessionario.id, but its name does not
            // contain either table name. Code looking it up in Relations must use the string
            // FK_agenti_sedi.
            this.relationFK_agenti_sedi = new global::System.Data.DataRelation("FK_agenti_sedi", new global::System.Data.DataColumn[] {
                        this.tablesedi_concessionario.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableutenti.id_sedeColumn}, false);
            this.Relations.Add(this.relationFK_agenti_sedi);
            // veicoli is the child in the next four relations. Each of its columns id_modello,
            // id_sede, id_tipologia and id_ubicazione points to the id of a different parent
            // table.
            this.relationFK_veicoli_modelli = new global::System.Data.DataRelation("FK_veicoli_modelli", new global::System.Data.DataColumn[] {
                        this.tablemodelli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli.id_modelloColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_modelli);
            this.relationFK_veicoli_sedi_concessionario1 = new global::System.Data.DataRelation("FK_veicoli_sedi_concessionario1", new global::System.Data.DataColumn[] {
                        this.tablesedi_concessionario.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli.id_sedeColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_sedi_concessionario1);
            this.relationFK_veicoli_tipologia_veicoli = new global::System.Data.DataRelation("FK_veicoli_tipologia_veicoli", new global::System.Data.DataColumn[] {
                        this.tabletipologia_veicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli.id_tipologiaColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_tipologia_veicoli);
            this.relationFK_veicoli_ubicazione = new global::System.Data.DataRelation("FK_veicoli_ubicazione", new global::System.Data.DataColumn[] {
                        this.tableubicazione_veicolo.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli.id_ubicazioneColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_ubicazione);
            // veicoli_cliente is the child of clienti, veicoli and veicoli_venduti through three
            // separate columns. A row can therefore refer to a vehicle and a sold vehicle at the
            // same time.
            this.relationFK_veicoli_cliente_clienti1 = new global::System.Data.DataRelation("FK_veicoli_cliente_clienti1", new global::System.Data.DataColumn[] {
                        this.tableclienti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_cliente.id_clienteColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_cliente_clienti1);
            this.relationFK_veicoli_cliente_veicoli = new global::System.Data.DataRelation("FK_veicoli_cliente_veicoli", new global::System.Data.DataColumn[] {
                        this.tableveicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_cliente.id_veicoloColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_cliente_veicoli);
            this.relationFK_veicoli_cliente_veicoli_venduti = new global::System.Data.DataRelation("FK_veicoli_cliente_veicoli_venduti", new global::System.Data.DataColumn[] {
                        this.tableveicoli_venduti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_cliente.id_veicolo_vendutoColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_cliente_veicoli_venduti);
            this.relationFK_veicoli_concessionario_veicoli = new global::System.Data.DataRelation("FK_veicoli_concessionario_veicoli", new global::System.Data.DataColumn[] {
                        this.tableveicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_concessionario.id_veicoloColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_concessionario_veicoli);
            // The two names ending in 1, together with the modelli and tipologia_veicoli
            // relations, target veicoli_interesse. The four names from
            // FK_veicoli_interesse_cliente_potenziale to FK_veicoli_interesse_veicoli_venduti,
            // which have no suffix, target veicoli_interesse_old instead. Lookups by name must use
            // these exact strings.
            this.relationFK_veicoli_interesse_cliente_potenziale1 = new global::System.Data.DataRelation("FK_veicoli_interesse_cliente_potenziale1", new global::System.Data.DataColumn[] {
                        this.tablecliente_potenziale.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_interesse.id_cliente_potColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_interesse_cliente_potenziale1);
            this.relationFK_veicoli_interesse_clienti1 = new global::System.Data.DataRelation("FK_veicoli_interesse_clienti1", new global::System.Data.DataColumn[] {
                        this.tableclienti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_interesse.id_clienteColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_interesse_clienti1);
            this.relationFK_veicoli_interesse_modelli = new global::System.Data.DataRelation("FK_veicoli_interesse_modelli", new global::System.Data.DataColumn[] {
                        this.tablemodelli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_interesse.id_modelloColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_interesse_modelli);
            // In veicoli_interesse the tipologia column is id_tipol, not id_tipologia as in
            // veicoli, criteri and veicoli_venduti.
            this.relationFK_veicoli_interesse_tipologia_veicoli = new global::System.Data.DataRelation("FK_veicoli_interesse_tipologia_veicoli", new global::System.Data.DataColumn[] {
                        this.tabletipologia_veicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_interesse.id_tipolColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_interesse_tipologia_veicoli);
            this.relationFK_veicoli_interesse_cliente_potenziale = new global::System.Data.DataRelation("FK_veicoli_interesse_cliente_potenziale", new global::System.Data.DataColumn[] {
                        this.tablecliente_potenziale.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_interesse_old.id_cliente_potColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_interesse_cliente_potenziale);
            this.relationFK_veicoli_interesse_clienti = new global::System.Data.DataRelation("FK_veicoli_interesse_clienti", new global::System.Data.DataColumn[] {
                        this.tableclienti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_interesse_old.id_clienteColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_interesse_clienti);
            this.relationFK_veicoli_interesse_veicoli = new global::System.Data.DataRelation("FK_veicoli_interesse_veicoli", new global::System.Data.DataColumn[] {
                        this.tableveicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_interesse_old.id_veicoloColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_interesse_veicoli);
            // The sold-vehicle column in veicoli_interesse_old is named id_veicolo_ven. The
            // matching column is id_veicolo_venduto in veicoli_cliente and id_veicolo_v in
            // veicoli_utenti.
            this.relationFK_veicoli_interesse_veicoli_venduti = new global::System.Data.DataRelation("FK_veicoli_interesse_veicoli_venduti", new global::System.Data.DataColumn[] {
                        this.tableveicoli_venduti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_interesse_old.id_veicolo_venColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_interesse_veicoli_venduti);
            // veicoli_posseduti is the child of cliente_potenziale, clienti and modelli. The two
            // customer columns are independent, so either, both or neither may be set.
            this.relationFK_veicoli_posseduti_cliente_potenziale = new global::System.Data.DataRelation("FK_veicoli_posseduti_cliente_potenziale", new global::System.Data.DataColumn[] {
                        this.tablecliente_potenziale.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_posseduti.id_cliente_potColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_posseduti_cliente_potenziale);
            this.relationFK_veicoli_posseduti_clienti = new global::System.Data.DataRelation("FK_veicoli_posseduti_clienti", new global::System.Data.DataColumn[] {
                        this.tableclienti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_posseduti.id_clienteColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_posseduti_clienti);
            this.relationFK_veicoli_posseduti_modelli = new global::System.Data.DataRelation("FK_veicoli_posseduti_modelli", new global::System.Data.DataColumn[] {
                        this.tablemodelli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_posseduti.id_modelloColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_posseduti_modelli);
            // veicoli_utenti links to utenti through id_agente, to veicoli through id_veicolo and
            // to veicoli_venduti through id_veicolo_v. Together these are the three relations in
            // which it is the child.
            this.relationFK_veicoli_utenti_utenti = new global::System.Data.DataRelation("FK_veicoli_utenti_utenti", new global::System.Data.DataColumn[] {
                        this.tableutenti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_utenti.id_agenteColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_utenti_utenti);
            this.relationFK_veicoli_utenti_veicoli = new global::System.Data.DataRelation("FK_veicoli_utenti_veicoli", new global::System.Data.DataColumn[] {
                        this.tableveicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_utenti.id_veicoloColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_utenti_veicoli);
            this.relationFK_veicolivenduti_utenti = new global::System.Data.DataRelation("FK_veicolivenduti_utenti", new global::System.Data.DataColumn[] {
                        this.tableveicoli_venduti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_utenti.id_veicolo_vColumn}, false);
            this.Relations.Add(this.relationFK_veicolivenduti_utenti);
            // veicoli_venduti is the child of clienti, modelli and tipologia_veicoli. Its own id
            // is the parent key for veicoli_cliente, veicoli_interesse_old and veicoli_utenti.
            this.relationFK_veicoli_venduti_clienti = new global::System.Data.DataRelation("FK_veicoli_venduti_clienti", new global::System.Data.DataColumn[] {
                        this.tableclienti.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_venduti.id_clienteColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_venduti_clienti);
            this.relationFK_veicoli_venduti_modelli = new global::System.Data.DataRelation("FK_veicoli_venduti_modelli", new global::System.Data.DataColumn[] {
                        this.tablemodelli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_venduti.id_modelloColumn}, false);
            this.Relations.Add(this.relationFK_veicoli_venduti_modelli);
            this.relationFK_veicoli_venduti_tipologia_veicoli = new global::System.Data.DataRelation("FK_veicoli_venduti_tipologia_veicoli", new global::System.Data.DataColumn[] {
                        this.tabletipologia_veicoli.idColumn}, new global::System.Data.DataColumn[] {
                        this.tableveicoli_venduti.id_tipologiaColumn}, false);
            // This is the last of the 39 relations. The tables app, appuntamenti, comuni,
            // dati_accesso, _optionals_old, p and sincronizzazione appear in none of them, so
            // GetChildRows and GetParentRow give no path into or out of those tables.
            this.Relations.Add(this.relationFK_veicoli_venduti_tipologia_veicoli);
        }
        
        /// <summary>
        /// By the ShouldSerialize naming convention of System.ComponentModel, returning false tells
        /// designer serialization not to persist the member named app. It does not affect WriteXml
        /// or other DataSet serialization, which write table contents without consulting these
        /// methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeapp() {
            // The result is a constant, with no check of row count or null, so the answer is the
            // same for an empty table and a filled one.
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeappuntamenti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecampagne() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecarat_veic_comm() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecliente_potenziale() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeclienti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecomuni() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeconcessionario() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializecriteri() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedati_accesso() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializedocumenti_veicolo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializefoto() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializemarche() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializemodelli() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeoptionals() {
            return false;
        }
        
        /// <summary>
        /// This follows the same convention, with the name matching the underscore-prefixed table
        /// field exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerialize_optionals_old() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializep() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializesedi_concessionario() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializesincronizzazione() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetipo_campagna() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializetipologia_veicoli() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeubicazione_veicolo() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeutenti() {
            return false;
        }
        
        /// <summary>
        /// It stays false even though veicoli is the most connected table. The relations leading to
        /// veicoli are part of the DataSet's schema, not persisted through this member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeveicoli() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeveicoli_cliente() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeveicoli_concessionario() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeveicoli_interesse() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeveicoli_interesse_old() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeveicoli_posseduti() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeveicoli_utenti() {
            return false;
        }
        
        /// <summary>
        /// Like every ShouldSerialize method above it, this returns false unconditionally, so no
        /// table member is persisted through this convention.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeveicoli_venduti() {
            return false;
        }
        
        /// <summary>
        /// The signature matches CollectionChangeEventHandler, the delegate raised by
        /// DataTableCollection and DataRelationCollection when they change. The method has an
        /// effect only on collections whose events are routed to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            // Only Remove triggers work; Add and Refresh actions pass through unchanged. The typed
            // fields set in InitClass hold direct references to tables and relations, and after a
            // removal one of them can point at an object no longer in the DataSet.
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                // InitVars is called on every Remove, with no check of which table or relation was
                // removed.
                this.InitVars();
            }
        }
    }
}
#pragma warning restore 1591
