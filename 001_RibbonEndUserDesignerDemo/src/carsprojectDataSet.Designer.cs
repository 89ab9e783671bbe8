namespace RibbonEndUserDesignerDemo {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class carsprojectDataSet : global::System.Data.DataSet {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["app"] != null)) {
                    base.Tables.Add(new appDataTable(ds.Tables["app"]));
                }
                if ((ds.Tables["appuntamenti"] != null)) {
                    base.Tables.Add(new appuntamentiDataTable(ds.Tables["appuntamenti"]));
                }
                if ((ds.Tables["campagne"] != null)) {
                    base.Tables.Add(new campagneDataTable(ds.Tables["campagne"]));
                }
                if ((ds.Tables["carat_veic_comm"] != null)) {
                    base.Tables.Add(new carat_veic_commDataTable(ds.Tables["carat_veic_comm"]));
                }
                if ((ds.Tables["cliente_potenziale"] != null)) {
                    base.Tables.Add(new cliente_potenzialeDataTable(ds.Tables["cliente_potenziale"]));
                }
                if ((ds.Tables["clienti"] != null)) {
                    base.Tables.Add(new clientiDataTable(ds.Tables["clienti"]));
                }
                if ((ds.Tables["comuni"] != null)) {
                    base.Tables.Add(new comuniDataTable(ds.Tables["comuni"]));
                }
                if ((ds.Tables["concessionario"] != null)) {
                    base.Tables.Add(new concessionarioDataTable(ds.Tables["concessionario"]));
                }
                if ((ds.Tables["criteri"] != null)) {
                    base.Tables.Add(new criteriDataTable(ds.Tables["criteri"]));
                }
                if ((ds.Tables["dati_accesso"] != null)) {
                    base.Tables.Add(new dati_accessoDataTable(ds.Tables["dati_accesso"]));
                }
                if ((ds.Tables["documenti_veicolo"] != null)) {
                    base.Tables.Add(new documenti_veicoloDataTable(ds.Tables["documenti_veicolo"]));
                }
                if ((ds.Tables["foto"] != null)) {
                    base.Tables.Add(new fotoDataTable(ds.Tables["foto"]));
                }
                if ((ds.Tables["marche"] != null)) {
                    base.Tables.Add(new marcheDataTable(ds.Tables["marche"]));
                }
                if ((ds.Tables["modelli"] != null)) {
                    base.Tables.Add(new modelliDataTable(ds.Tables["modelli"]));
                }
                if ((ds.Tables["optionals"] != null)) {
                    base.Tables.Add(new optionalsDataTable(ds.Tables["optionals"]));
                }
                if ((ds.Tables["optionals-old"] != null)) {
                    base.Tables.Add(new _optionals_oldDataTable(ds.Tables["optionals-old"]));
                }
                if ((ds.Tables["p"] != null)) {
                    base.Tables.Add(new pDataTable(ds.Tables["p"]));
                }
                if ((ds.Tables["sedi_concessionario"] != null)) {
                    base.Tables.Add(new sedi_concessionarioDataTable(ds.Tables["sedi_concessionario"]));
                }
                if ((ds.Tables["sincronizzazione"] != null)) {
                    base.Tables.Add(new sincronizzazioneDataTable(ds.Tables["sincronizzazione"]));
                }
                if ((ds.Tables["tipo_campagna"] != null)) {
                    base.Tables.Add(new tipo_campagnaDataTable(ds.Tables["tipo_campagna"]));
                }
                if ((ds.Tables["tipologia_veicoli"] != null)) {
                    base.Tables.Add(new tipologia_veicoliDataTable(ds.Tables["tipologia_veicoli"]));
                }
                if ((ds.Tables["ubicazione_veicolo"] != null)) {
                    base.Tables.Add(new ubicazione_veicoloDataTable(ds.Tables["ubicazione_veicolo"]));
                }
                if ((ds.Tables["utenti"] != null)) {
                    base.Tables.Add(new utentiDataTable(ds.Tables["utenti"]));
                }
                if ((ds.Tables["veicoli"] != null)) {
                    base.Tables.Add(new veicoliDataTable(ds.Tables["veicoli"]));
                }
                if ((ds.Tables["veicoli_cliente"] != null)) {
                    base.Tables.Add(new veicoli_clienteDataTable(ds.Tables["veicoli_cliente"]));
                }
                if ((ds.Tables["veicoli_concessionario"] != null)) {
                    base.Tables.Add(new veicoli_concessionarioDataTable(ds.Tables["veicoli_concessionario"]));
                }
                if ((ds.Tables["veicoli_interesse"] != null)) {
                    base.Tables.Add(new veicoli_interesseDataTable(ds.Tables["veicoli_interesse"]));
                }
                if ((ds.Tables["veicoli_interesse_old"] != null)) {
                    base.Tables.Add(new veicoli_interesse_oldDataTable(ds.Tables["veicoli_interesse_old"]));
                }
                if ((ds.Tables["veicoli_posseduti"] != null)) {
                    base.Tables.Add(new veicoli_possedutiDataTable(ds.Tables["veicoli_posseduti"]));
                }
                if ((ds.Tables["veicoli_utenti"] != null)) {
                    base.Tables.Add(new veicoli_utentiDataTable(ds.Tables["veicoli_utenti"]));
                }
                if ((ds.Tables["veicoli_venduti"] != null)) {
                    base.Tables.Add(new veicoli_vendutiDataTable(ds.Tables["veicoli_venduti"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableapp = ((appDataTable)(base.Tables["app"]));
            if ((initTable == true)) {
                if ((this.tableapp != null)) {
                    this.tableapp.InitVars();
                }
            }
            this.tableappuntamenti = ((appuntamentiDataTable)(base.Tables["appuntamenti"]));
            if ((initTable == true)) {
                if ((this.tableappuntamenti != null)) {
                    this.tableappuntamenti.InitVars();
                }
            }
            this.tablecampagne = ((campagneDataTable)(base.Tables["campagne"]));
            if ((initTable == true)) {
                if ((this.tablecampagne != null)) {
                    this.tablecampagne.InitVars();
                }
            }
            this.tablecarat_veic_comm = ((carat_veic_commDataTable)(base.Tables["carat_veic_comm"]));
            if ((initTable == true)) {
                if ((this.tablecarat_veic_comm != null)) {
                    this.tablecarat_veic_comm.InitVars();
                }
            }
            this.tablecliente_potenziale = ((cliente_potenzialeDataTable)(base.Tables["cliente_potenziale"]));
            if ((initTable == true)) {
                if ((this.tablecliente_potenziale != null)) {
                    this.tablecliente_potenziale.InitVars();
                }
            }
            this.tableclienti = ((clientiDataTable)(base.Tables["clienti"]));
            if ((initTable == true)) {
                if ((this.tableclienti != null)) {
                    this.tableclienti.InitVars();
                }
            }
            this.tablecomuni = ((comuniDataTable)(base.Tables["comuni"]));
            if ((initTable == true)) {
                if ((this.tablecomuni != null)) {
                    this.tablecomuni.InitVars();
                }
            }
            this.tableconcessionario = ((concessionarioDataTable)(base.Tables["concessionario"]));
            if ((initTable == true)) {
                if ((this.tableconcessionario != null)) {
                    this.tableconcessionario.InitVars();
                }
            }
            this.tablecriteri = ((criteriDataTable)(base.Tables["criteri"]));
            if ((initTable == true)) {
                if ((this.tablecriteri != null)) {
                    this.tablecriteri.InitVars();
                }
            }
            this.tabledati_accesso = ((dati_accessoDataTable)(base.Tables["dati_accesso"]));
            if ((initTable == true)) {
                if ((this.tabledati_accesso != null)) {
                    this.tabledati_accesso.InitVars();
                }
            }
            this.tabledocumenti_veicolo = ((documenti_veicoloDataTable)(base.Tables["documenti_veicolo"]));
            if ((initTable == true)) {
                if ((this.tabledocumenti_veicolo != null)) {
                    this.tabledocumenti_veicolo.InitVars();
                }
            }
            this.tablefoto = ((fotoDataTable)(base.Tables["foto"]));
            if ((initTable == true)) {
                if ((this.tablefoto != null)) {
                    this.tablefoto.InitVars();
                }
            }
            this.tablemarche = ((marcheDataTable)(base.Tables["marche"]));
            if ((initTable == true)) {
                if ((this.tablemarche != null)) {
                    this.tablemarche.InitVars();
                }
            }
            this.tablemodelli = ((modelliDataTable)(base.Tables["modelli"]));
            if ((initTable == true)) {
                if ((this.tablemodelli != null)) {
                    this.tablemodelli.InitVars();
                }
            }
            this.tableoptionals = ((optionalsDataTable)(base.Tables["optionals"]));
            if ((initTable == true)) {
                if ((this.tableoptionals != null)) {
                    this.tableoptionals.InitVars();
                }
            }
            this._tableoptionals_old = ((_optionals_oldDataTable)(base.Tables["optionals-old"]));
            if ((initTable == true)) {
                if ((this._tableoptionals_old != null)) {
                    this._tableoptionals_old.InitVars();
                }
            }
            this.tablep = ((pDataTable)(base.Tables["p"]));
            if ((initTable == true)) {
                if ((this.tablep != null)) {
                    this.tablep.InitVars();
                }
            }
            this.tablesedi_concessionario = ((sedi_concessionarioDataTable)(base.Tables["sedi_concessionario"]));
            if ((initTable == true)) {
                if ((this.tablesedi_concessionario != null)) {
                    this.tablesedi_concessionario.InitVars();
                }
            }
            this.tablesincronizzazione = ((sincronizzazioneDataTable)(base.Tables["sincronizzazione"]));
            if ((initTable == true)) {
                if ((this.tablesincronizzazione != null)) {
                    this.tablesincronizzazione.InitVars();
                }
            }
            this.tabletipo_campagna = ((tipo_campagnaDataTable)(base.Tables["tipo_campagna"]));
            if ((initTable == true)) {
                if ((this.tabletipo_campagna != null)) {
                    this.tabletipo_campagna.InitVars();
                }
            }
            this.tabletipologia_veicoli = ((tipologia_veicoliDataTable)(base.Tables["tipologia_veicoli"]));
            if ((initTable == true)) {
                if ((this.tabletipologia_veicoli != null)) {
                    this.tabletipologia_veicoli.InitVars();
                }
            }
            this.tableubicazione_veicolo = ((ubicazione_veicoloDataTable)(base.Tables["ubicazione_veicolo"]));
            if ((initTable == true)) {
                if ((this.tableubicazione_veicolo != null)) {
                    this.tableubicazione_veicolo.InitVars();
                }
            }
            this.tableutenti = ((utentiDataTable)(base.Tables["utenti"]));
            if ((initTable == true)) {
                if ((this.tableutenti != null)) {
                    this.tableutenti.InitVars();
                }
            }
            this.tableveicoli = ((veicoliDataTable)(base.Tables["veicoli"]));
            if ((initTable == true)) {
                if ((this.tableveicoli != null)) {
                    this.tableveicoli.InitVars();
                }
            }
            this.tableveicoli_cliente = ((veicoli_clienteDataTable)(base.Tables["veicoli_cliente"]));
            if ((initTable == true)) {
                if ((this.tableveicoli_cliente != null)) {
                    this.tableveicoli_cliente.InitVars();
                }
            }
            this.tableveicoli_concessionario = ((veicoli_concessionarioDataTable)(base.Tables["veicoli_concessionario"]));
            if ((initTable == true)) {
                if ((this.tableveicoli_concessionario != null)) {
                    this.tableveicoli_concessionario.InitVars();
                }
            }
            this.tableveicoli_interesse = ((veicoli_interesseDataTable)(base.Tables["veicoli_interesse"]));
            if ((initTable == true)) {
                if ((this.tableveicoli_interesse != null)) {
                    this.tableveicoli_interesse.InitVars();
                }
            }
            this.tableveicoli_interesse_old = ((veicoli_interesse_oldDataTable)(base.Tables["veicoli_interesse_old"]));
            if ((initTable == true)) {
                if ((this.tableveicoli_interesse_old != null)) {
                    this.tableveicoli_interesse_old.InitVars();
                }
            }
            this.tableveicoli_posseduti = ((veicoli_possedutiDataTable)(base.Tables["veicoli_posseduti"]));
            if ((initTable == true)) {
                if ((this.tableveicoli_posseduti != null)) {
                    this.tableveicoli_posseduti.InitVars();
                }
            }
            this.tableveicoli_utenti = ((veicoli_utentiDataTable)(base.Tables["veicoli_utenti"]));
            if ((initTable == true)) {
                if ((this.tableveicoli_utenti != null)) {
                    this.tableveicoli_utenti.InitVars();
                }
            }
            this.tableveicoli_venduti = ((veicoli_vendutiDataTable)(base.Tables["veicoli_venduti"]));
            if ((initTable == true)) {
                if ((this.tableveicoli_venduti != null)) {
                    this.tableveicoli_venduti.InitVars();
                }
            }
            this.relationFK_campagne_cliente_potenziale = this.Relations["FK_campagne_cliente_potenziale"];
            this.relationFK_campagne_clienti = this.Relations["FK_campagne_clienti"];
            this.relationFK_campagne_tipo_campagna = this.Relations["FK_campagne_tipo_campagna"];
            this.relationFK_carat_veic_comm_veicoli = this.Relations["FK_carat_veic_comm_veicoli"];
            this.relationFK_criteri_marche = this.Relations["FK_criteri_marche"];
            this.relationFK_criteri_modelli = this.Relations["FK_criteri_modelli"];
            this.relationFK_criteri_tipologia_veicoli = this.Relations["FK_criteri_tipologia_veicoli"];
            this.relationFK_documenti_veicolo_veicoli = this.Relations["FK_documenti_veicolo_veicoli"];
            this.relationFK_foto_veicoli = this.Relations["FK_foto_veicoli"];
            this.relationFK_modelli_marche = this.Relations["FK_modelli_marche"];
            this.relationFK_optionals_veicoli1 = this.Relations["FK_optionals_veicoli1"];
            this.relationFK_sedi_concessionario_concessionario = this.Relations["FK_sedi_concessionario_concessionario"];
            this.relationFK_tipo_campagna_criteri = this.Relations["FK_tipo_campagna_criteri"];
            this.relationFK_agenti_sedi = this.Relations["FK_agenti_sedi"];
            this.relationFK_veicoli_modelli = this.Relations["FK_veicoli_modelli"];
            this.relationFK_veicoli_sedi_concessionario1 = this.Relations["FK_veicoli_sedi_concessionario1"];
            this.relationFK_veicoli_tipologia_veicoli = this.Relations["FK_veicoli_tipologia_veicoli"];
            this.relationFK_veicoli_ubicazione = this.Relations["FK_veicoli_ubicazione"];
            this.relationFK_veicoli_cliente_clienti1 = this.Relations["FK_veicoli_cliente_clienti1"];
            this.relationFK_veicoli_cliente_veicoli = this.Relations["FK_veicoli_cliente_veicoli"];
            this.relationFK_veicoli_cliente_veicoli_venduti = this.Relations["FK_veicoli_cliente_veicoli_venduti"];
            this.relationFK_veicoli_concessionario_veicoli = this.Relations["FK_veicoli_concessionario_veicoli"];
            this.relationFK_veicoli_interesse_cliente_potenziale1 = this.Relations["FK_veicoli_interesse_cliente_potenziale1"];
            this.relationFK_veicoli_interesse_clienti1 = this.Relations["FK_veicoli_interesse_clienti1"];
            this.relationFK_veicoli_interesse_modelli = this.Relations["FK_veicoli_interesse_modelli"];
            this.relationFK_veicoli_interesse_tipologia_veicoli = this.Relations["FK_veicoli_interesse_tipologia_veicoli"];
            this.relationFK_veicoli_interesse_cliente_potenziale = this.Relations["FK_veicoli_interesse_cliente_potenziale"];
            this.relationFK_veicoli_interesse_clienti = this.Relations["FK_veicoli_interesse_clienti"];
            this.relationFK_veicoli_interesse_veicoli = this.Relations["FK_veicoli_interesse_veicoli"];
            this.relationFK_veicoli_interesse_veicoli_venduti = this.Relations["FK_veicoli_interesse_veicoli_venduti"];
            this.relationFK_veicoli_posseduti_cliente_potenziale = this.Relations["FK_veicoli_posseduti_cliente_potenziale"];
            this.relationFK_veicoli_posseduti_clienti = this.Relations["FK_veicoli_posseduti_clienti"];
            this.relationFK_veicoli_posseduti_modelli = this.Relations["FK_veicoli_posseduti_modelli"];
            this.relationFK_veicoli_utenti_utenti = this.Relations["FK_veicoli_utenti_utenti"];
            this.relationFK_veicoli_utenti_veicoli = this.Relations["FK_veicoli_utenti_veicoli"];
            this.relationFK_veicolivenduti_utenti = this.Relations["FK_veicolivenduti_utenti"];
            this.relationFK_veicoli_venduti_clienti = this.Relations["FK_veicoli_venduti_clienti"];
            this.relationFK_veicoli_venduti_modelli = this.Relations["FK_veicoli_venduti_modelli"];
            this.relationFK_veicoli_venduti_tipologia_veicoli = this.Relations["FK_veicoli_venduti_tipologia_veicoli"];
        }
    }
}
