-- carsproject: tables, stored procedures and table-valued functions of the dealer CRM database
-- (used by 002 sincronizzazione, 004 SospensioneBollo, 005 carsproject and 006 CarSale).
-- Run on an empty database named carsproject. Batches are separated by GO lines.
-- Column order matters: several callers read `select *` rows and function results by ordinal.
-- Dates that the programs send as text (ToShortDateString, dd/MM/yyyy) are kept as text, as the callers expect.
-- The table sospensioni_bollo is not created here: 004 creates it when its form opens and drops it on close.

-- agents and users of the programs. Agenti1 (005) reads ruolo, telefono and interno with GetString and 002
-- sends nome, cognome, email, telefono to the portal, so they are never NULL. privilegi 'Admin' lets a user
-- manage the agents (005). 004 Connect.cs also has queries with CarSale's utenti columns (privilegio, tel,
-- cell, id_azienda): no live code calls them, so they are not followed here. Agenti1 asks for a login and an
-- e-mail that no other user has and leaves it to the keys below to refuse a repeat.
CREATE TABLE utenti (
    id int IDENTITY(1,1) PRIMARY KEY,
    nome nvarchar(100) NOT NULL,
    cognome nvarchar(100) NOT NULL,
    ruolo nvarchar(100) NOT NULL DEFAULT '',
    email nvarchar(255) NOT NULL UNIQUE,
    telefono nvarchar(50) NOT NULL DEFAULT '',
    id_sede int NOT NULL,
    login nvarchar(100) NOT NULL UNIQUE,
    password nvarchar(100) NOT NULL,
    privilegi nvarchar(20) NOT NULL,          -- 'Admin' or 'User'
    foto varbinary(max) NULL,
    interno nvarchar(20) NOT NULL DEFAULT ''
)

-- Ordinal 27 is read by no caller; the name utente_web mirrors cliente_potenziale.
-- escluso_* hold '0'/'1'; getDatiCliente reads 29 as escluso_lettera and 30 as escluso_fax.
CREATE TABLE clienti (
    id int IDENTITY(1,1) PRIMARY KEY,
    nome nvarchar(100) NOT NULL DEFAULT '',
    cognome nvarchar(100) NOT NULL DEFAULT '',
    rag_soc nvarchar(255) NULL,
    rappresentante nvarchar(255) NULL,
    CF nvarchar(20) NOT NULL DEFAULT '',
    PI nvarchar(20) NULL,
    via nvarchar(255) NOT NULL DEFAULT '',
    cap nvarchar(10) NOT NULL DEFAULT '',
    citta nvarchar(100) NOT NULL DEFAULT '',
    provincia nvarchar(10) NOT NULL DEFAULT '',
    data_n nvarchar(20) NOT NULL DEFAULT '',
    luogo_n nvarchar(100) NOT NULL DEFAULT '',
    sesso nvarchar(10) NOT NULL DEFAULT '',
    studi nvarchar(100) NULL,
    professione nvarchar(100) NULL,
    stato_c nvarchar(50) NULL,
    email nvarchar(255) NOT NULL DEFAULT '',
    tel1 nvarchar(50) NOT NULL DEFAULT '',
    tel2 nvarchar(50) NULL,
    cell nvarchar(50) NULL,
    fax nvarchar(50) NULL,
    km_annui nvarchar(50) NULL,
    mod_percorrenza nvarchar(100) NULL,
    note nvarchar(max) NULL,
    login nvarchar(100) NOT NULL DEFAULT '',
    password nvarchar(100) NOT NULL DEFAULT '',
    utente_web nvarchar(50) NULL,
    escluso_sms nvarchar(1) NOT NULL DEFAULT '0',
    escluso_lettera nvarchar(1) NOT NULL DEFAULT '0',
    escluso_fax nvarchar(1) NOT NULL DEFAULT '0',
    escluso_email nvarchar(1) NOT NULL DEFAULT '0',
    tipologia nvarchar(20) NOT NULL DEFAULT 'Privato',   -- 'Azienda' or 'Privato'
    lat nvarchar(50) NULL,
    lng nvarchar(50) NULL,
    categoria_azienda nvarchar(100) NULL
)

-- Ordinals 29-31 are read by no caller; they hold what inserisci_cliente_pot receives from a web lead.
-- Clienti1.PersonalDataKeys.cs (Carica_pot_Click) reads nome..provincia, luogo_n, data_n, sesso, email..fax, km_annui, mod_percorrenza
-- with GetString and no null check, so they are NOT NULL.
CREATE TABLE cliente_potenziale (
    id int IDENTITY(1,1) PRIMARY KEY,
    nome nvarchar(100) NOT NULL DEFAULT '',
    cognome nvarchar(100) NOT NULL DEFAULT '',
    rag_soc nvarchar(255) NOT NULL DEFAULT '',
    rappresentate nvarchar(255) NOT NULL DEFAULT '',
    cf nvarchar(20) NOT NULL DEFAULT '',
    pi nvarchar(20) NOT NULL DEFAULT '',
    via nvarchar(255) NOT NULL DEFAULT '',
    cap nvarchar(10) NOT NULL DEFAULT '',
    citta nvarchar(100) NOT NULL DEFAULT '',
    provincia nvarchar(10) NOT NULL DEFAULT '',
    titolo_studi nvarchar(100) NULL,
    professione nvarchar(100) NULL,
    stato_c nvarchar(50) NOT NULL DEFAULT '',
    luogo_n nvarchar(100) NOT NULL DEFAULT '',
    data_n nvarchar(20) NOT NULL DEFAULT '',
    sesso nvarchar(10) NOT NULL DEFAULT '',
    note nvarchar(max) NULL,
    utente_web nvarchar(50) NOT NULL DEFAULT '0',
    email nvarchar(255) NOT NULL DEFAULT '',
    tel nvarchar(50) NOT NULL DEFAULT '',
    tel2 nvarchar(50) NOT NULL DEFAULT '',
    cell nvarchar(50) NOT NULL DEFAULT '',
    fax nvarchar(50) NOT NULL DEFAULT '',
    id_veicolo int NULL,
    km_annui nvarchar(50) NOT NULL DEFAULT '',
    mod_percorrenza nvarchar(100) NOT NULL DEFAULT '',
    login nvarchar(100) NOT NULL DEFAULT '',
    password nvarchar(100) NOT NULL DEFAULT '',
    tipo_lead nvarchar(100) NULL,
    valore_ritiro nvarchar(100) NULL,
    data_inserimento nvarchar(50) NULL,
    escluso_sms nvarchar(1) NOT NULL DEFAULT '0',
    escluso_lettera nvarchar(1) NOT NULL DEFAULT '0',
    escluso_fax nvarchar(1) NOT NULL DEFAULT '0',
    escluso_email nvarchar(1) NOT NULL DEFAULT '0',
    tipologia nvarchar(20) NOT NULL DEFAULT 'Privato',
    lat nvarchar(50) NULL,
    lng nvarchar(50) NULL,
    categoria_azienda nvarchar(100) NULL
)

CREATE TABLE comuni (
    id int IDENTITY(1,1) PRIMARY KEY,
    des nvarchar(100) NOT NULL,
    PROV nvarchar(10) NOT NULL,
    REG nvarchar(50) NOT NULL,
    CAP nvarchar(10) NOT NULL,
    FIS nvarchar(10) NULL,
    REGIONI nvarchar(50) NOT NULL
)

-- Callers disagree about the order (db_inventory.md §8.1). The live caller, 002 Main.cs (select top(1) *),
-- reads 0 id, 1 email, 2 rif_sig, 3 ind_conc, 4 PI, 5 rag_soc, 6 via, 7 nazionalita, 8 provincia, 9 citta,
-- 10 cap, 11 telefono1, 12 telefono2 (mobile), 13 fax, skips 14, reads 15 con_sede; that order is followed.
-- The unused 002 sincronizzazione.cs reads other meanings at the same ordinals (types still match).
-- The other typed-DataSet columns (CF, regione) follow; every reader of them uses names.
CREATE TABLE concessionario (
    id int IDENTITY(1,1) PRIMARY KEY,
    email nvarchar(255) NOT NULL DEFAULT '',
    rif_sig nvarchar(255) NOT NULL DEFAULT '',
    ind_conc nvarchar(255) NOT NULL DEFAULT '',
    PI nvarchar(20) NOT NULL DEFAULT '',
    rag_soc nvarchar(255) NOT NULL DEFAULT '',
    via nvarchar(255) NOT NULL DEFAULT '',
    nazionalita nvarchar(100) NOT NULL DEFAULT '',
    provincia nvarchar(10) NOT NULL DEFAULT '',
    citta nvarchar(100) NOT NULL DEFAULT '',
    cap nvarchar(10) NOT NULL DEFAULT '',
    telefono1 nvarchar(50) NOT NULL DEFAULT '',
    telefono2 nvarchar(50) NOT NULL DEFAULT '',
    fax nvarchar(50) NOT NULL DEFAULT '',
    logo varbinary(max) NULL,
    con_sede nvarchar(10) NOT NULL DEFAULT '',
    CF nvarchar(20) NOT NULL DEFAULT '',
    regione nvarchar(50) NOT NULL DEFAULT ''
)

-- Order of the typed DataSet, which 005 (Veicoli1.Save.cs, motocicli.Save.cs) reads by ordinal: 2 via, 3 cap,
-- 4 citta, 5 provincia, 6 regione. 002 Main.cs reads ordinals 2-11 with other meanings; only the types
-- (non-null text) can be kept for it.
CREATE TABLE sedi_concessionario (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_conc int NOT NULL,
    via nvarchar(255) NOT NULL DEFAULT '',
    cap nvarchar(10) NOT NULL DEFAULT '',
    citta nvarchar(100) NOT NULL DEFAULT '',
    provincia nvarchar(10) NOT NULL DEFAULT '',
    regione nvarchar(50) NOT NULL DEFAULT '',
    descrizione nvarchar(255) NOT NULL DEFAULT '',
    email nvarchar(255) NOT NULL DEFAULT '',
    telefono1 nvarchar(50) NOT NULL DEFAULT '',
    telefono2 nvarchar(50) NOT NULL DEFAULT '',
    fax nvarchar(50) NOT NULL DEFAULT ''
)

CREATE TABLE marche (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(100) NOT NULL
)

CREATE TABLE modelli (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_marca int NOT NULL,
    DESCRIZIONE nvarchar(100) NOT NULL
)

CREATE TABLE marche_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(100) NOT NULL
)

CREATE TABLE modelli_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_marca int NOT NULL,
    DESCRIZIONE nvarchar(100) NOT NULL
)

CREATE TABLE tipologia_veicoli (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(100) NOT NULL
)

CREATE TABLE tipologia_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(100) NOT NULL
)

CREATE TABLE ubicazione_veicolo (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(255) NOT NULL DEFAULT '',
    via nvarchar(255) NOT NULL DEFAULT '',
    cap nvarchar(10) NOT NULL DEFAULT '',
    citta nvarchar(100) NOT NULL DEFAULT '',
    provincia nvarchar(10) NOT NULL DEFAULT '',
    insede nvarchar(1) NOT NULL DEFAULT '0',
    regione nvarchar(50) NOT NULL DEFAULT '',
    dacliente bit NOT NULL DEFAULT 0           -- the motorbike insert leaves it out
)

-- prezzo_max/prezzo_min: the typed DataSet says text, but cerca_veicolo and veicoli_da_esportare are read
-- with GetInt32 (db_inventory.md §8.3), so they are int. veicolo_nuovo is sent as int and read as text.
-- sincronizzato/modificato: '0'/'1' flags of the web publication (see veicoli_da_esportare*).
CREATE TABLE veicoli (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_modello int NOT NULL,
    cilindrata nvarchar(50) NOT NULL DEFAULT '',
    cavalli int NOT NULL DEFAULT 0,
    alimentazione nvarchar(50) NOT NULL DEFAULT '',
    colore nvarchar(50) NOT NULL DEFAULT '',
    id_tipologia int NOT NULL,
    n_porte int NOT NULL DEFAULT 0,
    km_percorsi int NOT NULL DEFAULT 0,
    prezzo_max int NOT NULL DEFAULT 0,
    prezzo_min int NOT NULL DEFAULT 0,
    stato nvarchar(max) NOT NULL DEFAULT '',
    pubblico bit NOT NULL DEFAULT 0,
    id_ubicazione int NOT NULL DEFAULT 0,
    id_sede int NOT NULL DEFAULT 0,
    immatricolazione nvarchar(50) NOT NULL DEFAULT '',
    c_vendita nvarchar(1) NOT NULL DEFAULT '0',
    prezzo_pattuito nvarchar(50) NOT NULL DEFAULT '',
    data_acquisizione nvarchar(20) NOT NULL DEFAULT '',
    data_sosp_bollo nvarchar(20) NOT NULL DEFAULT '',
    data_reg datetime NULL,
    sincronizzato nvarchar(1) NOT NULL DEFAULT '0',
    id_web int NULL,
    portescorrevoli bit NOT NULL DEFAULT 0,
    targa nvarchar(20) NOT NULL DEFAULT '',
    categoria nvarchar(20) NOT NULL DEFAULT '',
    app nvarchar(255) NOT NULL DEFAULT '',
    descrizione nvarchar(max) NOT NULL DEFAULT '',
    veicolo_nuovo nvarchar(1) NOT NULL DEFAULT '0',
    modificato nvarchar(1) NOT NULL DEFAULT '0'
)

CREATE TABLE motocicli (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_modello int NOT NULL,
    cilindrata nvarchar(50) NOT NULL DEFAULT '',
    cavalli int NOT NULL DEFAULT 0,
    tempi nvarchar(10) NOT NULL DEFAULT '',
    cambio nvarchar(50) NOT NULL DEFAULT '',
    alimentazione nvarchar(50) NOT NULL DEFAULT '',
    colore nvarchar(50) NOT NULL DEFAULT '',
    id_tipologia int NOT NULL,
    km_percorsi int NOT NULL DEFAULT 0,
    prezzo_max int NOT NULL DEFAULT 0,
    prezzo_min int NOT NULL DEFAULT 0,
    stato nvarchar(max) NOT NULL DEFAULT '',
    pubblico bit NOT NULL DEFAULT 0,
    id_ubicazione int NOT NULL DEFAULT 0,
    id_sede int NOT NULL DEFAULT 0,
    immatricolazione nvarchar(50) NOT NULL DEFAULT '',
    c_vendita nvarchar(1) NOT NULL DEFAULT '0',
    prezzo_pattuito nvarchar(50) NOT NULL DEFAULT '',
    data_acquisizione nvarchar(20) NOT NULL DEFAULT '',
    data_sosp_bollo nvarchar(20) NOT NULL DEFAULT '',
    targa nvarchar(20) NOT NULL DEFAULT '',
    categoria nvarchar(20) NOT NULL DEFAULT '',
    app nvarchar(255) NOT NULL DEFAULT '',
    marce int NOT NULL DEFAULT 0,
    descrizione nvarchar(max) NOT NULL DEFAULT '',
    sincronizzato nvarchar(1) NOT NULL DEFAULT '0',
    modificato nvarchar(1) NOT NULL DEFAULT '0',
    veicolo_nuovo nvarchar(1) NOT NULL DEFAULT '0'
)

-- First 16 columns as in the typed DataSet; the rest are read by 004 and 002 (targa, categoria,
-- data_acquisizione, id_prop, pubblico). id_prop 0 = sold from the dealer's own stock.
CREATE TABLE veicoli_venduti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_modello int NOT NULL,
    cilindrata nvarchar(50) NOT NULL DEFAULT '',
    cavalli int NOT NULL DEFAULT 0,
    alimentazione nvarchar(50) NOT NULL DEFAULT '',
    colore nvarchar(50) NOT NULL DEFAULT '',
    id_tipologia int NOT NULL,
    n_porte int NOT NULL DEFAULT 0,
    km_percorsi int NOT NULL DEFAULT 0,
    prezzo nvarchar(50) NULL,
    stato nvarchar(max) NULL,
    immatricolazione nvarchar(50) NOT NULL DEFAULT '',
    id_sede int NOT NULL DEFAULT 0,
    data datetime NOT NULL,
    id_cliente int NULL,
    id_veicolo_old int NULL,
    targa nvarchar(20) NOT NULL DEFAULT '',
    categoria nvarchar(20) NOT NULL DEFAULT '',
    data_acquisizione nvarchar(20) NOT NULL DEFAULT '',
    id_prop int NOT NULL DEFAULT 0,
    pubblico bit NOT NULL DEFAULT 0
)

CREATE TABLE motocicli_venduti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_modello int NOT NULL,
    cilindrata nvarchar(50) NOT NULL DEFAULT '',
    cavalli int NOT NULL DEFAULT 0,
    tempi nvarchar(10) NOT NULL DEFAULT '',
    cambio nvarchar(50) NOT NULL DEFAULT '',
    alimentazione nvarchar(50) NOT NULL DEFAULT '',
    colore nvarchar(50) NOT NULL DEFAULT '',
    id_tipologia int NOT NULL,
    km_percorsi int NOT NULL DEFAULT 0,
    marce int NOT NULL DEFAULT 0,
    prezzo nvarchar(50) NULL,
    stato nvarchar(max) NULL,
    immatricolazione nvarchar(50) NOT NULL DEFAULT '',
    id_sede int NOT NULL DEFAULT 0,
    data datetime NOT NULL,
    id_cliente int NULL,
    id_moto_old int NULL,
    targa nvarchar(20) NOT NULL DEFAULT '',
    categoria nvarchar(20) NOT NULL DEFAULT '',
    data_acquisizione nvarchar(20) NOT NULL DEFAULT '',
    id_prop int NOT NULL DEFAULT 0,
    pubblico bit NOT NULL DEFAULT 0
)

-- cars/motorbikes that were on the web portal and were unpublished or deleted here: the next
-- synchronisation withdraws them there (veicoli_da_esportare_elim, motocicli_da_esportare_elim)
CREATE TABLE veicoli_eliminati (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_veicolo int NULL,
    id_moto int NULL
)

-- consignment owner of a car (id_veicolo, later id_veicolo_venduto) or of a motorbike (id_moto)
CREATE TABLE veicoli_cliente (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_veicolo int NULL,
    id_cliente int NOT NULL,
    id_veicolo_venduto int NULL,
    id_moto int NULL
)

CREATE TABLE veicoli_utenti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_agente int NOT NULL,
    id_veicolo int NULL,
    id_veicolo_v int NULL,
    id_moto int NULL
)

CREATE TABLE veicoli_concessionario (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_veicolo int NOT NULL,
    id_conc int NOT NULL
)

CREATE TABLE carat_veic_comm (
    id int IDENTITY(1,1) PRIMARY KEY,
    n_assi int NOT NULL,
    portata int NULL,
    pieno_carico int NULL,
    id_veicolo int NOT NULL
)

CREATE TABLE optionals (
    id int IDENTITY(1,1) PRIMARY KEY,
    opt nvarchar(255) NOT NULL,
    id_veicolo int NOT NULL
)

CREATE TABLE optionals_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    opt nvarchar(255) NOT NULL,
    id_moto int NOT NULL
)

CREATE TABLE [optionals-old] (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_veicolo int NOT NULL,
    alza_ant bit NULL,
    alza_pos bit NULL,
    abs bit NULL,
    esp bit NULL,
    trip bit NULL,
    computer bit NULL,
    gps bit NULL,
    sedili_ris bit NULL,
    sedili_reg bit NULL,
    sterzo_reg bit NULL,
    altri nvarchar(max) NULL
)

-- catalogues of optional names offered by the car and motorbike forms (getOptionals, inserisciOptionals)
CREATE TABLE catalogo_optionals (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(255) NOT NULL
)

CREATE TABLE catalogo_optionals_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(255) NOT NULL
)

-- company categories (getCategorieAziende; clienti.categoria_azienda holds the name)
CREATE TABLE categorie_aziende (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(100) NOT NULL
)

CREATE TABLE foto (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_veicolo int NOT NULL,
    foto1 varbinary(max) NULL,
    foto2 varbinary(max) NULL,
    foto3 varbinary(max) NULL,
    foto4 varbinary(max) NULL,
    foto5 varbinary(max) NULL,
    foto6 varbinary(max) NULL
)

CREATE TABLE foto_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_moto int NOT NULL,
    foto1 varbinary(max) NULL,
    foto2 varbinary(max) NULL,
    foto3 varbinary(max) NULL
)

-- cars a customer (id_cliente) or a prospect (id_cliente_pot) is interested in
CREATE TABLE veicoli_interesse (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente int NULL,
    id_cliente_pot int NULL,
    data nvarchar(20) NOT NULL DEFAULT '',
    preventivo varbinary(max) NULL,
    id_agente int NULL,
    prev_caricato nvarchar(10) NOT NULL DEFAULT '',
    id_modello int NOT NULL DEFAULT 0,
    id_tipol int NOT NULL DEFAULT 0,
    prezzo nvarchar(50) NULL,
    alimentazione nvarchar(50) NULL,
    cavalli int NULL,
    cilindrata int NULL,
    n_porte nvarchar(10) NULL,
    anno_imm nvarchar(20) NULL,
    full_opt nvarchar(10) NULL,
    id_veicolo int NULL,
    colore nvarchar(50) NULL,
    km_percorsi int NULL,
    targa nvarchar(20) NULL,
    -- filled from a web lead by insert_veicoli_interesse_cliente_pot
    esito nvarchar(255) NULL,
    priorita int NULL,
    tipo_cliente nvarchar(100) NULL,
    fatturato int NULL,
    notefatt nvarchar(max) NULL,
    notestock nvarchar(max) NULL,
    stock int NULL,
    mmr nvarchar(100) NULL,
    provenienza int NULL,
    note nvarchar(max) NULL,
    descrizione nvarchar(255) NULL
)

CREATE TABLE motocicli_interesse (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente int NULL,
    id_cliente_pot int NULL,
    data nvarchar(20) NOT NULL DEFAULT '',
    preventivo varbinary(max) NULL,
    id_agente int NULL,
    prev_caricato nvarchar(10) NOT NULL DEFAULT '',
    id_modello int NOT NULL DEFAULT 0,
    id_tipol int NOT NULL DEFAULT 0,
    prezzo nvarchar(50) NULL,
    alimentazione nvarchar(50) NULL,
    cavalli int NULL,
    cilindrata int NULL,
    tempi nvarchar(10) NULL,
    cambio nvarchar(50) NULL,
    anno_imm nvarchar(20) NULL,
    id_moto int NULL,
    colore nvarchar(50) NULL,
    km_percorsi int NULL,
    targa nvarchar(20) NULL,
    esito nvarchar(255) NULL,
    priorita int NULL,
    tipo_cliente nvarchar(100) NULL,
    marcatrade nvarchar(100) NULL,
    modellotrade nvarchar(100) NULL,
    notefatt nvarchar(max) NULL,
    notestock nvarchar(max) NULL,
    stock int NULL,
    mmr nvarchar(100) NULL,
    provenienza int NULL,
    note nvarchar(max) NULL,
    descrizione nvarchar(255) NULL
)

CREATE TABLE veicoli_interesse_old (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente int NULL,
    id_cliente_pot int NULL,
    id_veicolo int NULL,
    id_veicolo_ven int NULL,
    data nvarchar(20) NOT NULL DEFAULT '',
    preventivo varbinary(max) NULL,
    id_agente int NULL,
    prev_caricato nvarchar(10) NULL
)

CREATE TABLE veicoli_posseduti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_modello int NOT NULL,
    anni_poss nvarchar(50) NOT NULL DEFAULT '',
    id_cliente int NULL,
    id_cliente_pot int NULL,
    data nvarchar(20) NULL
)

CREATE TABLE motocicli_posseduti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_modello int NOT NULL,
    anni_poss nvarchar(50) NOT NULL DEFAULT '',
    id_cliente int NULL,
    id_cliente_pot int NULL,
    data nvarchar(20) NULL
)

-- Documents: [File] = file name, [Binary] = content, size = byte count (bigint: read with GetSqlInt64),
-- path = the path the file was read from. Filled by the salvaDocumenti* procedures.
CREATE TABLE documenti_auto (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_veicolo int NOT NULL,
    [File] nvarchar(255) NOT NULL,
    [Binary] varbinary(max) NULL,
    [size] bigint NOT NULL DEFAULT 0,
    path nvarchar(1000) NOT NULL DEFAULT ''
)

CREATE TABLE documenti_motociclo (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_moto int NOT NULL,
    [File] nvarchar(255) NOT NULL,
    [Binary] varbinary(max) NULL,
    [size] bigint NOT NULL DEFAULT 0,
    path nvarchar(1000) NOT NULL DEFAULT ''
)

CREATE TABLE documenti_cliente (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente int NOT NULL,
    [File] nvarchar(255) NOT NULL,
    [Binary] varbinary(max) NULL,
    [size] bigint NOT NULL DEFAULT 0,
    path nvarchar(1000) NOT NULL DEFAULT ''
)

CREATE TABLE documenti_clientePot (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente_pot int NOT NULL,
    [File] nvarchar(255) NOT NULL,
    [Binary] varbinary(max) NULL,
    [size] bigint NOT NULL DEFAULT 0,
    path nvarchar(1000) NOT NULL DEFAULT ''
)

-- getDocVeicInteresse returns whole rows: 1 id_veic_interesse, 2 File, 3 path, 5 size, 8 commento, 9 data.
CREATE TABLE documentiVeicoliInteresse (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_veic_interesse int NOT NULL,
    [File] nvarchar(255) NOT NULL,
    path nvarchar(1000) NOT NULL DEFAULT '',
    [Binary] varbinary(max) NULL,
    [size] bigint NOT NULL DEFAULT 0,
    id_cliente int NULL,
    id_cliente_pot int NULL,
    commento nvarchar(max) NULL,
    data datetime NULL
)

CREATE TABLE documentiMotoInteresse (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_moto_interesse int NOT NULL,
    [File] nvarchar(255) NOT NULL,
    path nvarchar(1000) NOT NULL DEFAULT '',
    [Binary] varbinary(max) NULL,
    [size] bigint NOT NULL DEFAULT 0,
    id_cliente int NULL,
    id_cliente_pot int NULL,
    commento nvarchar(max) NULL,
    data datetime NULL
)

CREATE TABLE documenti_veicolo (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_veicolo int NOT NULL,
    descrizione nvarchar(255) NOT NULL,
    documento varbinary(max) NULL
)

-- Campaigns. The typed DataSet holds campagne, tipo_campagna and criteri; the columns titolo, testo_sms,
-- oggetto_email, destinatari, num_sms and progressivo_sms are what getCampagneCliente(Pot) and
-- getSmsCampagne return (no caller names them). tipo_contatto: 'SMS', 'EMAIL', or another channel.
CREATE TABLE criteri (
    id int IDENTITY(1,1) PRIMARY KEY,
    eta_min int NULL,
    eta_max int NULL,
    citta nvarchar(100) NULL,
    provincia nvarchar(10) NULL,
    stato_civile nvarchar(50) NULL,
    km_percorsi nvarchar(50) NULL,
    mod_percorrenza nvarchar(100) NULL,
    studi nvarchar(100) NULL,
    professione nvarchar(100) NULL,
    data_acq_auto nvarchar(20) NULL,
    sesso nvarchar(10) NULL,
    id_tipologia int NULL,
    prezzo_min nvarchar(50) NULL,
    prezzo_max nvarchar(50) NULL,
    full_opt nvarchar(10) NULL,
    id_marca int NULL,
    id_modello int NULL,
    cilindrata_min int NULL,
    cilndrata_max int NULL,
    tipo_veicolo nvarchar(50) NULL,
    cavalli_min int NULL,
    cavalli_max int NULL,
    alimentazione nvarchar(50) NULL,
    immatricolazione nvarchar(50) NULL,
    n_porte int NULL
)

CREATE TABLE tipo_campagna (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(100) NOT NULL,
    id_criteri int NOT NULL
)

CREATE TABLE campagne (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente int NULL,
    id_cliente_pot int NULL,
    data nvarchar(20) NOT NULL DEFAULT '',
    id_tipo_campagna int NOT NULL DEFAULT 0,
    tipo_contatto nvarchar(20) NOT NULL DEFAULT '',
    titolo nvarchar(255) NOT NULL DEFAULT '',
    testo_sms nvarchar(max) NULL,
    oggetto_email nvarchar(255) NULL,
    destinatari nvarchar(max) NULL,
    num_sms int NOT NULL DEFAULT 0,
    progressivo_sms int NULL
)

-- one row per customer/prospect reached by a campaign; esito '0'/'1'
CREATE TABLE adesioni_campagne (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_campagna int NOT NULL,
    id_cliente int NULL,
    id_cliente_pot int NULL,
    esito nvarchar(1) NOT NULL DEFAULT '0'
)

CREATE TABLE documenti_campagne (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_campagna int NOT NULL,
    [File] nvarchar(255) NOT NULL,
    [Binary] varbinary(max) NULL
)

-- SMS delivery reports fetched from the web portal (inserisciNotifiche); progressivo = campagne.progressivo_sms;
-- inviato '1' (or 'si') when the SMS reached the phone, anything else: sent but not received (NotificheSms totals)
CREATE TABLE notifiche_sms (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_spedizione nvarchar(100) NOT NULL DEFAULT '',
    telefono nvarchar(50) NOT NULL DEFAULT '',
    notifica nvarchar(255) NOT NULL DEFAULT '',
    inviato nvarchar(50) NOT NULL DEFAULT '',
    progressivo int NOT NULL DEFAULT 0
)

CREATE TABLE dati_accesso (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente_pot int NULL,
    login nvarchar(100) NOT NULL,
    password nvarchar(100) NOT NULL,
    id_cliente int NULL,
    id_agente int NULL
)

CREATE TABLE p (
    nome nvarchar(100) NULL,
    cognome nvarchar(100) NULL
)

-- agenda of the agents (scheduler storage); inserisci_appuntamento adds the web appointments here
CREATE TABLE app (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_agente int NULL,
    oggetto nvarchar(255) NULL,
    descrizione nvarchar(max) NULL,
    Label int NULL,
    datainizio datetime NULL,
    datafine datetime NULL,
    luogo nvarchar(255) NULL,
    Allday bigint NULL,
    evento nvarchar(max) NULL,
    ricorrenza nvarchar(max) NULL,
    ricorda nvarchar(max) NULL,
    prezzo money NULL,
    contatti nvarchar(max) NULL
)

CREATE TABLE appuntamenti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente_pot int NOT NULL DEFAULT 0,
    id_cliente int NOT NULL DEFAULT 0,
    data nvarchar(20) NOT NULL,
    ora nvarchar(20) NOT NULL,
    id_agente int NOT NULL,
    note nvarchar(max) NULL,
    confermato nvarchar(1) NULL
)

-- row id 1: auto '1' = timed synchronisation every `minuti` minutes
CREATE TABLE sincronizzazione (
    id int IDENTITY(1,1) PRIMARY KEY,
    auto nvarchar(1) NOT NULL DEFAULT '0',
    minuti int NOT NULL DEFAULT 30,
    avvio nvarchar(1) NOT NULL DEFAULT '0'
)
GO

-- Vehicle types. The forms map "Seleziona..." to id 7 (cars) and 8 (motorbikes), and the motorbike form
-- takes the type id as list position + 1, so these ids are fixed.
INSERT INTO tipologia_veicoli (descrizione) VALUES ('Berlina')
INSERT INTO tipologia_veicoli (descrizione) VALUES ('Station Wagon')
INSERT INTO tipologia_veicoli (descrizione) VALUES ('Monovolume')
INSERT INTO tipologia_veicoli (descrizione) VALUES ('SUV/Fuoristrada')
INSERT INTO tipologia_veicoli (descrizione) VALUES ('Coupe')
INSERT INTO tipologia_veicoli (descrizione) VALUES ('Cabrio')
INSERT INTO tipologia_veicoli (descrizione) VALUES ('Seleziona...')
INSERT INTO tipologia_moto (descrizione) VALUES ('Scooter')
INSERT INTO tipologia_moto (descrizione) VALUES ('Naked')
INSERT INTO tipologia_moto (descrizione) VALUES ('Sportiva')
INSERT INTO tipologia_moto (descrizione) VALUES ('Enduro')
INSERT INTO tipologia_moto (descrizione) VALUES ('Custom')
INSERT INTO tipologia_moto (descrizione) VALUES ('Turismo')
INSERT INTO tipologia_moto (descrizione) VALUES ('Cross')
INSERT INTO tipologia_moto (descrizione) VALUES ('Seleziona...')
GO

-- ============================================================================================
-- Brands and models copied from the web portal by 002 (local ids must follow the portal's ids)
-- ============================================================================================
CREATE PROCEDURE inserisci_marca @descrizione nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO marche (descrizione) VALUES (@descrizione)
END
GO

CREATE PROCEDURE inserisci_marca_moto @descrizione nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO marche_moto (descrizione) VALUES (@descrizione)
END
GO

CREATE PROCEDURE inserisci_modello @id_marca int, @descrizione nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO modelli (id_marca, DESCRIZIONE) VALUES (@id_marca, @descrizione)
END
GO

CREATE PROCEDURE inserisci_modello_moto @id_marca int, @descrizione nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO modelli_moto (id_marca, DESCRIZIONE) VALUES (@id_marca, @descrizione)
END
GO

-- ============================================================================================
-- Web leads, their interests and appointments (002 Main.cs, the live caller; the unused
-- 002 sincronizzazione.cs passes other argument lists, db_inventory.md §8.7)
-- ============================================================================================
CREATE PROCEDURE inserisci_cliente_pot
    @ragsoc nvarchar(255), @idconcweb nvarchar(50), @nome nvarchar(100), @cognome nvarchar(100),
    @indirizzo nvarchar(255), @comune nvarchar(100), @provincia nvarchar(10), @regionecomune nvarchar(50),
    @stato nvarchar(50), @telefono nvarchar(50), @cell nvarchar(50), @c_fiscale nvarchar(20),
    @part_iva nvarchar(20), @sesso nvarchar(10), @comunenascita nvarchar(100), @email nvarchar(255),
    @nazionalita nvarchar(100), @fax nvarchar(50), @tipologia nvarchar(20), @dataintr nvarchar(50),
    @tipo_lead nvarchar(100), @valore_ritiro nvarchar(100), @databloccato nvarchar(50),
    @marca nvarchar(100), @modello nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @note nvarchar(max)
    SET @note = ''
    IF LEN(ISNULL(@marca, '') + ISNULL(@modello, '')) > 0
        SET @note = 'Interessato a: ' + ISNULL(@marca, '') + ' ' + ISNULL(@modello, '')
    INSERT INTO cliente_potenziale (nome, cognome, rag_soc, rappresentate, cf, pi, via, cap, citta, provincia,
        titolo_studi, professione, stato_c, luogo_n, data_n, sesso, note, utente_web, email, tel, tel2, cell, fax,
        id_veicolo, km_annui, mod_percorrenza, login, password, tipo_lead, valore_ritiro, data_inserimento, tipologia)
    VALUES (ISNULL(@nome, ''), ISNULL(@cognome, ''), ISNULL(@ragsoc, ''), '', ISNULL(@c_fiscale, ''), ISNULL(@part_iva, ''),
        ISNULL(@indirizzo, ''), '', ISNULL(@comune, ''), ISNULL(@provincia, ''),
        '', '', ISNULL(@stato, ''), ISNULL(@comunenascita, ''), '', ISNULL(@sesso, ''), @note, '1', ISNULL(@email, ''),
        ISNULL(@telefono, ''), '', ISNULL(@cell, ''), ISNULL(@fax, ''),
        NULL, '', '', '', '', @tipo_lead, @valore_ritiro, @dataintr,
        CASE WHEN @tipologia = 'Azienda' THEN 'Azienda' ELSE 'Privato' END)
END
GO

CREATE PROCEDURE insert_veicoli_interesse_cliente_pot
    @id_cliente_pot int, @data nvarchar(20), @id_agente int, @id_marca int, @id_modello int,
    @descrizione nvarchar(255), @esito nvarchar(255), @priorita int, @tipo_cliente nvarchar(100),
    @fatturato int, @notefatt nvarchar(max), @notestock nvarchar(max), @stock int, @mmr nvarchar(100),
    @provenienza int, @note nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id_tipol int
    SET @id_tipol = 7
    INSERT INTO veicoli_interesse (id_cliente, id_cliente_pot, data, id_agente, prev_caricato, id_modello, id_tipol,
        prezzo, alimentazione, cavalli, cilindrata, n_porte, anno_imm, colore, km_percorsi, targa,
        esito, priorita, tipo_cliente, fatturato, notefatt, notestock, stock, mmr, provenienza, note, descrizione)
    VALUES (NULL, @id_cliente_pot, ISNULL(@data, ''), @id_agente, '0', @id_modello, @id_tipol,
        '', '', 0, 0, '', '', '', 0, '',
        @esito, @priorita, @tipo_cliente, @fatturato, @notefatt, @notestock, @stock, @mmr, @provenienza, @note, @descrizione)
END
GO

CREATE PROCEDURE insert_moto_interesse_cliente_pot
    @id_cliente_pot int, @data nvarchar(20), @id_agente int, @id_marca int, @id_modello int,
    @descrizione nvarchar(255), @esito nvarchar(255), @priorita int, @tipo_cliente nvarchar(100),
    @marcatrade nvarchar(100), @modellotrade nvarchar(100), @notefatt nvarchar(max), @notestock nvarchar(max),
    @stock int, @mmr nvarchar(100), @provenienza int, @note nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO motocicli_interesse (id_cliente, id_cliente_pot, data, id_agente, prev_caricato, id_modello, id_tipol,
        prezzo, alimentazione, cavalli, cilindrata, tempi, cambio, anno_imm, colore, km_percorsi, targa,
        esito, priorita, tipo_cliente, marcatrade, modellotrade, notefatt, notestock, stock, mmr, provenienza, note, descrizione)
    VALUES (NULL, @id_cliente_pot, ISNULL(@data, ''), @id_agente, '0', @id_modello, 8,
        '', '', 0, 0, '', '', '', '', 0, '',
        @esito, @priorita, @tipo_cliente, @marcatrade, @modellotrade, @notefatt, @notestock, @stock, @mmr, @provenienza, @note, @descrizione)
END
GO

-- @data, @ora: the portal's date (dd/MM/yyyy) and time (hh:mm) texts; the appointment goes into the
-- agent's agenda (app), subject = @oggetto ("Il sig. X: subject"), description = @descrizione.
CREATE PROCEDURE inserisci_appuntamento
    @data nvarchar(20), @ora nvarchar(20), @id_agente int, @oggetto nvarchar(255), @descrizione nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @inizio datetime
    SET @inizio = CONVERT(datetime, LTRIM(RTRIM(@data)) + ' ' + LTRIM(RTRIM(@ora)), 103)
    INSERT INTO app (id_agente, oggetto, descrizione, Label, datainizio, datafine, luogo, Allday)
    VALUES (@id_agente, @oggetto, @descrizione, 0, @inizio, DATEADD(hour, 1, @inizio), '', 0)
END
GO

-- ============================================================================================
-- Publication flags (002 after pushing a car/motorbike to the portal)
-- ============================================================================================
CREATE PROCEDURE settasincronizzato @id int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE veicoli SET sincronizzato = '1', modificato = '0' WHERE id = @id
    DELETE FROM veicoli_eliminati WHERE id_veicolo = @id
END
GO

CREATE PROCEDURE settasincronizzato_moto @id int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE motocicli SET sincronizzato = '1', modificato = '0' WHERE id = @id
    DELETE FROM veicoli_eliminati WHERE id_moto = @id
END
GO

-- ============================================================================================
-- SMS campaigns (002 forwards them to the portal, and stores the delivery reports it gets back)
-- ============================================================================================
-- rows: 0 recipients, 1 progressive number, 2 send date, 3 number of SMS, 4 message
CREATE PROCEDURE getSmsCampagne @progressivo int
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(ISNULL(destinatari, '') AS nvarchar(max)) AS stringa, progressivo_sms, data AS data_spedizione, num_sms,
           CAST(ISNULL(testo_sms, '') AS nvarchar(max)) AS messaggio
    FROM campagne
    WHERE tipo_contatto = 'SMS' AND progressivo_sms IS NOT NULL AND progressivo_sms > @progressivo
    ORDER BY progressivo_sms
END
GO

CREATE PROCEDURE inserisciNotifiche
    @id_spedizione nvarchar(100), @telefono nvarchar(50), @notifica nvarchar(255), @inviato nvarchar(50),
    @progressivo_sms int
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO notifiche_sms (id_spedizione, telefono, notifica, inviato, progressivo)
    VALUES (ISNULL(@id_spedizione, ''), ISNULL(@telefono, ''), ISNULL(@notifica, ''), ISNULL(@inviato, ''), @progressivo_sms)
END
GO

-- customers and prospects to notify about a car just sold (@id_veicolo = veicoli_venduti.id):
-- those interested in that car or in its model
CREATE PROCEDURE daavvisare @id_veicolo int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id_modello int, @id_old int, @id_buyer int
    SELECT @id_modello = id_modello, @id_old = id_veicolo_old, @id_buyer = id_cliente FROM veicoli_venduti WHERE id = @id_veicolo
    SELECT 'Cliente' AS tipo, c.id, c.nome, c.cognome, c.email, c.tel1 AS telefono, c.cell,
           m.DESCRIZIONE AS modello, vi.data
    FROM veicoli_interesse vi
    INNER JOIN clienti c ON vi.id_cliente = c.id
    LEFT JOIN modelli m ON vi.id_modello = m.id
    WHERE (vi.id_modello = @id_modello OR vi.id_veicolo = @id_old) AND c.id <> ISNULL(@id_buyer, 0)
    UNION
    SELECT 'Potenziale' AS tipo, p.id, p.nome, p.cognome, p.email, p.tel AS telefono, p.cell,
           m.DESCRIZIONE AS modello, vi.data
    FROM veicoli_interesse vi
    INNER JOIN cliente_potenziale p ON vi.id_cliente_pot = p.id
    LEFT JOIN modelli m ON vi.id_modello = m.id
    WHERE vi.id_modello = @id_modello OR vi.id_veicolo = @id_old
END
GO

-- as daavvisare for a motorbike just sold (@id_moto = motocicli_venduti.id)
CREATE PROCEDURE daavvisare_moto @id_moto int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id_modello int, @id_old int, @id_buyer int
    SELECT @id_modello = id_modello, @id_old = id_moto_old, @id_buyer = id_cliente FROM motocicli_venduti WHERE id = @id_moto
    SELECT 'Cliente' AS tipo, c.id, c.nome, c.cognome, c.email, c.tel1 AS telefono, c.cell,
           m.DESCRIZIONE AS modello, mi.data
    FROM motocicli_interesse mi
    INNER JOIN clienti c ON mi.id_cliente = c.id
    LEFT JOIN modelli_moto m ON mi.id_modello = m.id
    WHERE (mi.id_modello = @id_modello OR mi.id_moto = @id_old) AND c.id <> ISNULL(@id_buyer, 0)
    UNION
    SELECT 'Potenziale' AS tipo, p.id, p.nome, p.cognome, p.email, p.tel AS telefono, p.cell,
           m.DESCRIZIONE AS modello, mi.data
    FROM motocicli_interesse mi
    INNER JOIN cliente_potenziale p ON mi.id_cliente_pot = p.id
    LEFT JOIN modelli_moto m ON mi.id_modello = m.id
    WHERE mi.id_modello = @id_modello OR mi.id_moto = @id_old
END
GO

-- ============================================================================================
-- Agents (005 Agenti1)
-- ============================================================================================
CREATE PROCEDURE modifica_agenti
    @nome nvarchar(100), @cognome nvarchar(100), @ruolo nvarchar(100), @email nvarchar(255),
    @telefono nvarchar(50), @login nvarchar(100), @password nvarchar(100), @privilegio nvarchar(20),
    @interno nvarchar(20), @foto varbinary(max), @id_ut int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE utenti SET nome = @nome, cognome = @cognome, ruolo = ISNULL(@ruolo, ''), email = @email, telefono = ISNULL(@telefono, ''),
        login = @login, password = @password, privilegi = @privilegio, interno = ISNULL(@interno, ''), foto = @foto
    WHERE id = @id_ut
END
GO

CREATE PROCEDURE modifica_agenti_senza_foto
    @nome nvarchar(100), @cognome nvarchar(100), @ruolo nvarchar(100), @email nvarchar(255),
    @telefono nvarchar(50), @login nvarchar(100), @password nvarchar(100), @privilegio nvarchar(20),
    @interno nvarchar(20), @id_ut int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE utenti SET nome = @nome, cognome = @cognome, ruolo = ISNULL(@ruolo, ''), email = @email, telefono = ISNULL(@telefono, ''),
        login = @login, password = @password, privilegi = @privilegio, interno = ISNULL(@interno, '')
    WHERE id = @id_ut
END
GO

-- ============================================================================================
-- Customers and prospects (005 Clienti1, Cliente_potenziale1)
-- ============================================================================================
CREATE PROCEDURE modifica_cliente_pot3
    @id_cliente_pot int, @nome nvarchar(100), @cognome nvarchar(100), @rag_soc nvarchar(255), @resp nvarchar(255),
    @cf nvarchar(20), @pi nvarchar(20), @indirizzo nvarchar(255), @cap nvarchar(10), @citta nvarchar(100),
    @provincia nvarchar(10), @studi nvarchar(100), @prof nvarchar(100), @stato nvarchar(50),
    @luogo_nascita nvarchar(100), @data_nascita nvarchar(20), @sesso nvarchar(10), @altro nvarchar(max),
    @mail nvarchar(255), @tel nvarchar(50), @tel2 nvarchar(50), @cell nvarchar(50), @fax nvarchar(50),
    @km_all_anno nvarchar(50), @modo_contatto nvarchar(100), @sms nvarchar(1), @fax_fl nvarchar(1),
    @posta nvarchar(1), @email nvarchar(1), @TC nvarchar(20), @lat nvarchar(50), @lng nvarchar(50),
    @coloreCat nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE cliente_potenziale SET nome = ISNULL(@nome, ''), cognome = ISNULL(@cognome, ''), rag_soc = ISNULL(@rag_soc, ''),
        rappresentate = ISNULL(@resp, ''), cf = ISNULL(@cf, ''), pi = ISNULL(@pi, ''), via = ISNULL(@indirizzo, ''),
        cap = ISNULL(@cap, ''), citta = ISNULL(@citta, ''), provincia = ISNULL(@provincia, ''), titolo_studi = @studi,
        professione = @prof, stato_c = ISNULL(@stato, ''), luogo_n = ISNULL(@luogo_nascita, ''),
        data_n = ISNULL(@data_nascita, ''), sesso = ISNULL(@sesso, ''), note = @altro, email = ISNULL(@mail, ''),
        tel = ISNULL(@tel, ''), tel2 = ISNULL(@tel2, ''), cell = ISNULL(@cell, ''), fax = ISNULL(@fax, ''),
        km_annui = ISNULL(@km_all_anno, ''), mod_percorrenza = ISNULL(@modo_contatto, ''),
        escluso_sms = ISNULL(@sms, '0'), escluso_fax = ISNULL(@fax_fl, '0'), escluso_lettera = ISNULL(@posta, '0'),
        escluso_email = ISNULL(@email, '0'), tipologia = ISNULL(@TC, 'Privato'), lat = @lat, lng = @lng,
        categoria_azienda = @coloreCat
    WHERE id = @id_cliente_pot
END
GO

CREATE PROCEDURE modifica_cliente
    @id_cliente int, @rag_soc nvarchar(255), @rap nvarchar(255), @stato_c nvarchar(50), @studi nvarchar(100),
    @prof nvarchar(100), @via nvarchar(255), @citta nvarchar(100), @cap nvarchar(10), @prov nvarchar(10),
    @mail nvarchar(255), @tel nvarchar(50), @tel2 nvarchar(50), @cell nvarchar(50), @fax nvarchar(50),
    @km nvarchar(50), @modalita nvarchar(100), @note nvarchar(max), @sms nvarchar(1), @fax_s nvarchar(1),
    @posta nvarchar(1), @email_s nvarchar(1), @tipo_v nvarchar(20), @nome nvarchar(100), @cognome nvarchar(100),
    @luogo_n nvarchar(100), @data_nascita nvarchar(20), @sesso nvarchar(10), @cf nvarchar(20), @piva nvarchar(20),
    @lat nvarchar(50), @lng nvarchar(50), @categoria nvarchar(100)
AS
BEGIN
    SET NOCOUNT ON
    UPDATE clienti SET rag_soc = @rag_soc, rappresentante = @rap, stato_c = @stato_c, studi = @studi, professione = @prof,
        via = ISNULL(@via, ''), citta = ISNULL(@citta, ''), cap = ISNULL(@cap, ''), provincia = ISNULL(@prov, ''),
        email = ISNULL(@mail, ''), tel1 = ISNULL(@tel, ''), tel2 = @tel2, cell = @cell, fax = @fax, km_annui = @km,
        mod_percorrenza = @modalita, note = @note, escluso_sms = ISNULL(@sms, '0'), escluso_fax = ISNULL(@fax_s, '0'),
        escluso_lettera = ISNULL(@posta, '0'), escluso_email = ISNULL(@email_s, '0'), tipologia = ISNULL(@tipo_v, 'Privato'),
        nome = ISNULL(@nome, ''), cognome = ISNULL(@cognome, ''), luogo_n = ISNULL(@luogo_n, ''),
        data_n = ISNULL(@data_nascita, ''), sesso = ISNULL(@sesso, ''), CF = ISNULL(@cf, ''), PI = @piva,
        lat = @lat, lng = @lng, categoria_azienda = @categoria
    WHERE id = @id_cliente
END
GO

CREATE PROCEDURE getDatiCliente @id_cliente int
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM clienti WHERE id = @id_cliente
END
GO

-- a prospect becomes the customer @id_cliente: its interests, owned vehicles, documents, campaigns and
-- appointments pass to the customer, then the prospect is deleted
CREATE PROCEDURE cancella_potenziale @id_cliente_pot int, @id_cliente int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE veicoli_interesse SET id_cliente = @id_cliente, id_cliente_pot = NULL WHERE id_cliente_pot = @id_cliente_pot
    UPDATE motocicli_interesse SET id_cliente = @id_cliente, id_cliente_pot = NULL WHERE id_cliente_pot = @id_cliente_pot
    UPDATE veicoli_posseduti SET id_cliente = @id_cliente, id_cliente_pot = NULL WHERE id_cliente_pot = @id_cliente_pot
    UPDATE motocicli_posseduti SET id_cliente = @id_cliente, id_cliente_pot = NULL WHERE id_cliente_pot = @id_cliente_pot
    UPDATE documentiVeicoliInteresse SET id_cliente = @id_cliente, id_cliente_pot = NULL WHERE id_cliente_pot = @id_cliente_pot
    UPDATE documentiMotoInteresse SET id_cliente = @id_cliente, id_cliente_pot = NULL WHERE id_cliente_pot = @id_cliente_pot
    INSERT INTO documenti_cliente (id_cliente, [File], [Binary], [size], path)
        SELECT @id_cliente, [File], [Binary], [size], path FROM documenti_clientePot WHERE id_cliente_pot = @id_cliente_pot
    DELETE FROM documenti_clientePot WHERE id_cliente_pot = @id_cliente_pot
    UPDATE adesioni_campagne SET id_cliente = @id_cliente, id_cliente_pot = NULL WHERE id_cliente_pot = @id_cliente_pot
    UPDATE appuntamenti SET id_cliente = @id_cliente, id_cliente_pot = 0 WHERE id_cliente_pot = @id_cliente_pot
    UPDATE dati_accesso SET id_cliente = @id_cliente, id_cliente_pot = NULL WHERE id_cliente_pot = @id_cliente_pot
    DELETE FROM cliente_potenziale WHERE id = @id_cliente_pot
END
GO

CREATE PROCEDURE deleteCliente @id int
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM veicoli_posseduti WHERE id_cliente = @id
    DELETE FROM motocicli_posseduti WHERE id_cliente = @id
    DELETE FROM veicoli_interesse WHERE id_cliente = @id
    DELETE FROM motocicli_interesse WHERE id_cliente = @id
    DELETE FROM documentiVeicoliInteresse WHERE id_cliente = @id
    DELETE FROM documentiMotoInteresse WHERE id_cliente = @id
    DELETE FROM documenti_cliente WHERE id_cliente = @id
    DELETE FROM adesioni_campagne WHERE id_cliente = @id
    DELETE FROM veicoli_cliente WHERE id_cliente = @id
    DELETE FROM appuntamenti WHERE id_cliente = @id
    DELETE FROM dati_accesso WHERE id_cliente = @id
    DELETE FROM clienti WHERE id = @id
END
GO

CREATE PROCEDURE deleteClientePot @id int
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM veicoli_posseduti WHERE id_cliente_pot = @id
    DELETE FROM motocicli_posseduti WHERE id_cliente_pot = @id
    DELETE FROM veicoli_interesse WHERE id_cliente_pot = @id
    DELETE FROM motocicli_interesse WHERE id_cliente_pot = @id
    DELETE FROM documentiVeicoliInteresse WHERE id_cliente_pot = @id
    DELETE FROM documentiMotoInteresse WHERE id_cliente_pot = @id
    DELETE FROM documenti_clientePot WHERE id_cliente_pot = @id
    DELETE FROM adesioni_campagne WHERE id_cliente_pot = @id
    DELETE FROM appuntamenti WHERE id_cliente_pot = @id
    DELETE FROM dati_accesso WHERE id_cliente_pot = @id
    DELETE FROM cliente_potenziale WHERE id = @id
END
GO

-- 26 texts for the Word mail merge, in the order of the addressee record; NULL becomes ''
CREATE PROCEDURE getDatiClientiPotenzialiWord @id int
AS
BEGIN
    SET NOCOUNT ON
    SELECT CAST(ISNULL(nome, '') AS nvarchar(255)) AS nome, CAST(ISNULL(cognome, '') AS nvarchar(255)) AS cognome, CAST(ISNULL(rag_soc, '') AS nvarchar(255)) AS rag_soc,
           CAST(ISNULL(rappresentate, '') AS nvarchar(255)) AS referente, CAST(ISNULL(cf, '') AS nvarchar(255)) AS CF, CAST(ISNULL(pi, '') AS nvarchar(255)) AS PI,
           CAST(ISNULL(via, '') AS nvarchar(255)) AS indirizzo, CAST(ISNULL(cap, '') AS nvarchar(255)) AS CAP, CAST(ISNULL(citta, '') AS nvarchar(255)) AS comune,
           CAST(ISNULL(provincia, '') AS nvarchar(255)) AS provincia, CAST(ISNULL(data_n, '') AS nvarchar(255)) AS data_n, CAST(ISNULL(luogo_n, '') AS nvarchar(255)) AS luogo_n,
           CAST(ISNULL(sesso, '') AS nvarchar(255)) AS sesso, CAST(ISNULL(titolo_studi, '') AS nvarchar(255)) AS studi, CAST(ISNULL(professione, '') AS nvarchar(255)) AS professione,
           CAST(ISNULL(stato_c, '') AS nvarchar(255)) AS stato_c, CAST(ISNULL(email, '') AS nvarchar(255)) AS email, CAST(ISNULL(tel, '') AS nvarchar(255)) AS tel1,
           CAST(ISNULL(tel2, '') AS nvarchar(255)) AS tel2, CAST(ISNULL(cell, '') AS nvarchar(255)) AS cell, CAST(ISNULL(fax, '') AS nvarchar(255)) AS fax,
           CAST(ISNULL(km_annui, '') AS nvarchar(255)) AS km_annui, CAST(ISNULL(mod_percorrenza, '') AS nvarchar(255)) AS mod_percorrenza,
           CAST(ISNULL(note, '') AS nvarchar(max)) AS note, CAST(ISNULL(login, '') AS nvarchar(255)) AS login, CAST(ISNULL(password, '') AS nvarchar(255)) AS password
    FROM cliente_potenziale
    WHERE id = @id
END
GO

-- ============================================================================================
-- Cars and motorbikes (005 Veicoli1, motocicli)
-- ============================================================================================
-- Unpublishing a car that is on the portal queues its withdrawal there (veicoli_eliminati).
CREATE PROCEDURE modifica_veicolo
    @id_mod int, @cilindrata nvarchar(50), @cavalli int, @alimentazione nvarchar(50), @colore nvarchar(50),
    @id_tipologia int, @n_porte int, @km int, @prezzo_max int, @prezzo_min int, @stato nvarchar(max),
    @pubblico bit, @immatricolazione nvarchar(50), @c_vendita nvarchar(1), @prezzo_pattuito nvarchar(50),
    @data_acquisizione nvarchar(20), @data_sosp_bollo nvarchar(20), @id_veicolo int, @portescorrevoli bit,
    @categoria nvarchar(20), @app nvarchar(255), @descrizione nvarchar(max), @nuovo nvarchar(1), @targa nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON
    IF @pubblico = 0 AND EXISTS (SELECT id FROM veicoli WHERE id = @id_veicolo AND pubblico = 1
                                 AND (sincronizzato = '1' OR modificato = '1'))
        INSERT INTO veicoli_eliminati (id_veicolo) VALUES (@id_veicolo)
    UPDATE veicoli SET id_modello = @id_mod, cilindrata = ISNULL(@cilindrata, ''), cavalli = ISNULL(@cavalli, 0),
        alimentazione = ISNULL(@alimentazione, ''), colore = ISNULL(@colore, ''), id_tipologia = @id_tipologia,
        n_porte = ISNULL(@n_porte, 0), km_percorsi = ISNULL(@km, 0), prezzo_max = ISNULL(@prezzo_max, 0),
        prezzo_min = ISNULL(@prezzo_min, 0), stato = ISNULL(@stato, ''), pubblico = @pubblico,
        immatricolazione = ISNULL(@immatricolazione, ''), c_vendita = ISNULL(@c_vendita, '0'),
        prezzo_pattuito = ISNULL(@prezzo_pattuito, ''), data_acquisizione = ISNULL(@data_acquisizione, ''),
        data_sosp_bollo = ISNULL(@data_sosp_bollo, ''), portescorrevoli = @portescorrevoli,
        categoria = ISNULL(@categoria, ''), app = ISNULL(@app, ''), descrizione = ISNULL(@descrizione, ''),
        veicolo_nuovo = ISNULL(@nuovo, '0'), targa = ISNULL(@targa, '')
    WHERE id = @id_veicolo
END
GO

CREATE PROCEDURE modifica_moto
    @id_modello int, @cilindrata nvarchar(50), @cavalli int, @alimentazione nvarchar(50), @colore nvarchar(50),
    @id_tipologia int, @cambio nvarchar(50), @km int, @prezzo_max int, @prezzo_min int, @stato nvarchar(max),
    @pubblico bit, @immatricolazione nvarchar(50), @c_vendita nvarchar(1), @prezzo_pattuito nvarchar(50),
    @data_acquisizione nvarchar(20), @data_sosp_bollo nvarchar(20), @id_moto int, @tempi nvarchar(10),
    @categoria nvarchar(20), @app nvarchar(255), @descrizione nvarchar(max), @marce int
AS
BEGIN
    SET NOCOUNT ON
    IF @pubblico = 0 AND EXISTS (SELECT id FROM motocicli WHERE id = @id_moto AND pubblico = 1
                                 AND (sincronizzato = '1' OR modificato = '1'))
        INSERT INTO veicoli_eliminati (id_moto) VALUES (@id_moto)
    UPDATE motocicli SET id_modello = @id_modello, cilindrata = ISNULL(@cilindrata, ''), cavalli = ISNULL(@cavalli, 0),
        alimentazione = ISNULL(@alimentazione, ''), colore = ISNULL(@colore, ''), id_tipologia = @id_tipologia,
        cambio = ISNULL(@cambio, ''), km_percorsi = ISNULL(@km, 0), prezzo_max = ISNULL(@prezzo_max, 0),
        prezzo_min = ISNULL(@prezzo_min, 0), stato = ISNULL(@stato, ''), pubblico = @pubblico,
        immatricolazione = ISNULL(@immatricolazione, ''), c_vendita = ISNULL(@c_vendita, '0'),
        prezzo_pattuito = ISNULL(@prezzo_pattuito, ''), data_acquisizione = ISNULL(@data_acquisizione, ''),
        data_sosp_bollo = ISNULL(@data_sosp_bollo, ''), tempi = ISNULL(@tempi, ''), categoria = ISNULL(@categoria, ''),
        app = ISNULL(@app, ''), descrizione = ISNULL(@descrizione, ''), marce = ISNULL(@marce, 0)
    WHERE id = @id_moto
END
GO

-- called on every save of a consignment car: one owner row per car
CREATE PROCEDURE insert_veicolo_cliente @id_veicolo int, @id_cliente int
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT id FROM veicoli_cliente WHERE id_veicolo = @id_veicolo)
        UPDATE veicoli_cliente SET id_cliente = @id_cliente WHERE id_veicolo = @id_veicolo
    ELSE
        INSERT INTO veicoli_cliente (id_veicolo, id_cliente) VALUES (@id_veicolo, @id_cliente)
END
GO

CREATE PROCEDURE insert_moto_cliente @id_moto int, @id_cliente int
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT id FROM veicoli_cliente WHERE id_moto = @id_moto)
        UPDATE veicoli_cliente SET id_cliente = @id_cliente WHERE id_moto = @id_moto
    ELSE
        INSERT INTO veicoli_cliente (id_moto, id_cliente) VALUES (@id_moto, @id_cliente)
END
GO

-- The car becomes a veicoli_venduti row (sale date now, id_veicolo_old = its id; the caller then sets
-- id_prop and the buyer). Its agent and owner links follow it; the car, its photos, optionals and
-- location leave the stock.
CREATE PROCEDURE sposta_in_venduti @id_veicolo int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id_venduto int
    INSERT INTO veicoli_venduti (id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, n_porte, km_percorsi,
        prezzo, stato, immatricolazione, id_sede, data, id_cliente, id_veicolo_old, targa, categoria, data_acquisizione,
        id_prop, pubblico)
    SELECT id_modello, cilindrata, cavalli, alimentazione, colore, id_tipologia, n_porte, km_percorsi,
        CASE WHEN LEN(prezzo_pattuito) > 0 THEN prezzo_pattuito ELSE CAST(prezzo_max AS nvarchar(50)) END,
        stato, immatricolazione, id_sede, GETDATE(), NULL, id, targa, categoria, data_acquisizione, 0, pubblico
    FROM veicoli WHERE id = @id_veicolo
    SET @id_venduto = SCOPE_IDENTITY()
    UPDATE veicoli_utenti SET id_veicolo_v = @id_venduto, id_veicolo = NULL WHERE id_veicolo = @id_veicolo
    UPDATE veicoli_cliente SET id_veicolo_venduto = @id_venduto, id_veicolo = NULL WHERE id_veicolo = @id_veicolo
    DELETE FROM foto WHERE id_veicolo = @id_veicolo
    DELETE FROM optionals WHERE id_veicolo = @id_veicolo
    DELETE FROM ubicazione_veicolo WHERE id = (SELECT id_ubicazione FROM veicoli WHERE id = @id_veicolo)
    DELETE FROM veicoli WHERE id = @id_veicolo
END
GO

-- As sposta_in_venduti for a motorbike. veicoli_utenti and veicoli_cliente have no column for a sold motorbike,
-- so its agent and owner links are kept but leave the bike (the caller keeps the owner in id_prop).
CREATE PROCEDURE sposta_moto_in_venduti @id_moto int
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO motocicli_venduti (id_modello, cilindrata, cavalli, tempi, cambio, alimentazione, colore, id_tipologia,
        km_percorsi, marce, prezzo, stato, immatricolazione, id_sede, data, id_cliente, id_moto_old, targa, categoria,
        data_acquisizione, id_prop, pubblico)
    SELECT id_modello, cilindrata, cavalli, tempi, cambio, alimentazione, colore, id_tipologia,
        km_percorsi, marce,
        CASE WHEN LEN(prezzo_pattuito) > 0 THEN prezzo_pattuito ELSE CAST(prezzo_max AS nvarchar(50)) END,
        stato, immatricolazione, id_sede, GETDATE(), NULL, id, targa, categoria, data_acquisizione, 0, pubblico
    FROM motocicli WHERE id = @id_moto
    UPDATE veicoli_utenti SET id_moto = NULL WHERE id_moto = @id_moto
    UPDATE veicoli_cliente SET id_moto = NULL WHERE id_moto = @id_moto
    DELETE FROM foto_moto WHERE id_moto = @id_moto
    DELETE FROM optionals_moto WHERE id_moto = @id_moto
    DELETE FROM ubicazione_veicolo WHERE id = (SELECT id_ubicazione FROM motocicli WHERE id = @id_moto)
    DELETE FROM motocicli WHERE id = @id_moto
END
GO

CREATE PROCEDURE modifica_veicoli_venduti @id_cliente int, @id_veicolo_venduto int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE veicoli_venduti SET id_cliente = @id_cliente WHERE id = @id_veicolo_venduto
END
GO

CREATE PROCEDURE modifica_moto_venduti @id_cliente int, @id_moto_venduto int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE motocicli_venduti SET id_cliente = @id_cliente WHERE id = @id_moto_venduto
END
GO

-- A car that is on the web portal is queued for withdrawal there (veicoli_eliminati).
CREATE PROCEDURE deleteVeicolo @id int
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT id FROM veicoli WHERE id = @id AND pubblico = 1 AND (sincronizzato = '1' OR modificato = '1'))
        INSERT INTO veicoli_eliminati (id_veicolo) VALUES (@id)
    DELETE FROM foto WHERE id_veicolo = @id
    DELETE FROM optionals WHERE id_veicolo = @id
    DELETE FROM documenti_auto WHERE id_veicolo = @id
    DELETE FROM documenti_veicolo WHERE id_veicolo = @id
    DELETE FROM veicoli_utenti WHERE id_veicolo = @id
    DELETE FROM veicoli_cliente WHERE id_veicolo = @id
    DELETE FROM carat_veic_comm WHERE id_veicolo = @id
    DELETE FROM veicoli_concessionario WHERE id_veicolo = @id
    DELETE FROM ubicazione_veicolo WHERE id = (SELECT id_ubicazione FROM veicoli WHERE id = @id)
    DELETE FROM veicoli WHERE id = @id
END
GO

CREATE PROCEDURE deleteMotociclo @id int
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT id FROM motocicli WHERE id = @id AND pubblico = 1 AND (sincronizzato = '1' OR modificato = '1'))
        INSERT INTO veicoli_eliminati (id_moto) VALUES (@id)
    DELETE FROM foto_moto WHERE id_moto = @id
    DELETE FROM optionals_moto WHERE id_moto = @id
    DELETE FROM documenti_motociclo WHERE id_moto = @id
    DELETE FROM veicoli_utenti WHERE id_moto = @id
    DELETE FROM veicoli_cliente WHERE id_moto = @id
    DELETE FROM ubicazione_veicolo WHERE id = (SELECT id_ubicazione FROM motocicli WHERE id = @id)
    DELETE FROM motocicli WHERE id = @id
END
GO

CREATE PROCEDURE getOptionals
AS
BEGIN
    SET NOCOUNT ON
    SELECT descrizione, id FROM catalogo_optionals ORDER BY descrizione
END
GO

CREATE PROCEDURE getOptionalsMoto
AS
BEGIN
    SET NOCOUNT ON
    SELECT descrizione, id FROM catalogo_optionals_moto ORDER BY descrizione
END
GO

CREATE PROCEDURE inserisciOptionals @descrizione nvarchar(255)
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT id FROM catalogo_optionals WHERE descrizione = @descrizione)
        INSERT INTO catalogo_optionals (descrizione) VALUES (@descrizione)
END
GO

CREATE PROCEDURE inserisciOptionalsMoto @descrizione nvarchar(255)
AS
BEGIN
    SET NOCOUNT ON
    IF NOT EXISTS (SELECT id FROM catalogo_optionals_moto WHERE descrizione = @descrizione)
        INSERT INTO catalogo_optionals_moto (descrizione) VALUES (@descrizione)
END
GO

CREATE PROCEDURE getTipologie
AS
BEGIN
    SET NOCOUNT ON
    SELECT id, descrizione FROM tipologia_veicoli ORDER BY id
END
GO

CREATE PROCEDURE getTipologieMoto
AS
BEGIN
    SET NOCOUNT ON
    SELECT id, descrizione FROM tipologia_moto ORDER BY id
END
GO

CREATE PROCEDURE getCategorieAziende
AS
BEGIN
    SET NOCOUNT ON
    SELECT id, descrizione FROM categorie_aziende ORDER BY descrizione
END
GO

CREATE PROCEDURE modificaEsitoCampagna @esito nvarchar(1), @id int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE adesioni_campagne SET esito = @esito WHERE id = @id
END
GO

-- ============================================================================================
-- Documents. The callers pass a list of full paths, each followed by ';' ("C:\a.pdf;C:\b.doc;").
-- Each file is read by the server (which runs on the client's machine) with OPENROWSET(BULK ...):
-- T-SQL takes that path only as a literal, so that one statement is built with the path
-- quote-doubled; every other value is a parameter of sp_executesql.
-- [File] = the file name (the part after the last '\' or '/').
-- The four list procedures receive the whole current list after every change, so a file already
-- stored under the same name for the same owner is replaced, not added again.
-- ============================================================================================
CREATE PROCEDURE salvaDocumentiAuto @documenti nvarchar(max), @id_veicolo int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @resto nvarchar(max), @path nvarchar(1000), @nome nvarchar(1000), @pos int, @sql nvarchar(max)
    SET @resto = ISNULL(@documenti, '')
    WHILE LEN(@resto) > 0
    BEGIN
        SET @pos = CHARINDEX(';', @resto)
        IF @pos = 0 SET @pos = LEN(@resto) + 1
        SET @path = LTRIM(RTRIM(LEFT(@resto, @pos - 1)))
        SET @resto = SUBSTRING(@resto, @pos + 1, LEN(@resto))
        IF LEN(@path) > 0
        BEGIN
            SET @nome = REPLACE(@path, '/', '\')
            IF CHARINDEX('\', @nome) > 0 SET @nome = RIGHT(@nome, CHARINDEX('\', REVERSE(@nome)) - 1)
            DELETE FROM documenti_auto WHERE id_veicolo = @id_veicolo AND [File] = @nome
            SET @sql = N'INSERT INTO documenti_auto (id_veicolo, [File], [Binary], [size], path) '
                + N'SELECT @id, @nome, f.BulkColumn, CAST(DATALENGTH(f.BulkColumn) AS bigint), @path '
                + N'FROM OPENROWSET(BULK N''' + REPLACE(@path, '''', '''''') + N''', SINGLE_BLOB) AS f'
            EXEC sp_executesql @sql, N'@id int, @nome nvarchar(1000), @path nvarchar(1000)', @id_veicolo, @nome, @path
        END
    END
END
GO

CREATE PROCEDURE salvaDocumentiMoto @documenti nvarchar(max), @id_moto int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @resto nvarchar(max), @path nvarchar(1000), @nome nvarchar(1000), @pos int, @sql nvarchar(max)
    SET @resto = ISNULL(@documenti, '')
    WHILE LEN(@resto) > 0
    BEGIN
        SET @pos = CHARINDEX(';', @resto)
        IF @pos = 0 SET @pos = LEN(@resto) + 1
        SET @path = LTRIM(RTRIM(LEFT(@resto, @pos - 1)))
        SET @resto = SUBSTRING(@resto, @pos + 1, LEN(@resto))
        IF LEN(@path) > 0
        BEGIN
            SET @nome = REPLACE(@path, '/', '\')
            IF CHARINDEX('\', @nome) > 0 SET @nome = RIGHT(@nome, CHARINDEX('\', REVERSE(@nome)) - 1)
            DELETE FROM documenti_motociclo WHERE id_moto = @id_moto AND [File] = @nome
            SET @sql = N'INSERT INTO documenti_motociclo (id_moto, [File], [Binary], [size], path) '
                + N'SELECT @id, @nome, f.BulkColumn, CAST(DATALENGTH(f.BulkColumn) AS bigint), @path '
                + N'FROM OPENROWSET(BULK N''' + REPLACE(@path, '''', '''''') + N''', SINGLE_BLOB) AS f'
            EXEC sp_executesql @sql, N'@id int, @nome nvarchar(1000), @path nvarchar(1000)', @id_moto, @nome, @path
        END
    END
END
GO

CREATE PROCEDURE salvaDocumentiCliente @documenti nvarchar(max), @id_cliente int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @resto nvarchar(max), @path nvarchar(1000), @nome nvarchar(1000), @pos int, @sql nvarchar(max)
    SET @resto = ISNULL(@documenti, '')
    WHILE LEN(@resto) > 0
    BEGIN
        SET @pos = CHARINDEX(';', @resto)
        IF @pos = 0 SET @pos = LEN(@resto) + 1
        SET @path = LTRIM(RTRIM(LEFT(@resto, @pos - 1)))
        SET @resto = SUBSTRING(@resto, @pos + 1, LEN(@resto))
        IF LEN(@path) > 0
        BEGIN
            SET @nome = REPLACE(@path, '/', '\')
            IF CHARINDEX('\', @nome) > 0 SET @nome = RIGHT(@nome, CHARINDEX('\', REVERSE(@nome)) - 1)
            DELETE FROM documenti_cliente WHERE id_cliente = @id_cliente AND [File] = @nome
            SET @sql = N'INSERT INTO documenti_cliente (id_cliente, [File], [Binary], [size], path) '
                + N'SELECT @id, @nome, f.BulkColumn, CAST(DATALENGTH(f.BulkColumn) AS bigint), @path '
                + N'FROM OPENROWSET(BULK N''' + REPLACE(@path, '''', '''''') + N''', SINGLE_BLOB) AS f'
            EXEC sp_executesql @sql, N'@id int, @nome nvarchar(1000), @path nvarchar(1000)', @id_cliente, @nome, @path
        END
    END
END
GO

CREATE PROCEDURE salvaDocumentiClientePot @documenti nvarchar(max), @id_cliente_pot int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @resto nvarchar(max), @path nvarchar(1000), @nome nvarchar(1000), @pos int, @sql nvarchar(max)
    SET @resto = ISNULL(@documenti, '')
    WHILE LEN(@resto) > 0
    BEGIN
        SET @pos = CHARINDEX(';', @resto)
        IF @pos = 0 SET @pos = LEN(@resto) + 1
        SET @path = LTRIM(RTRIM(LEFT(@resto, @pos - 1)))
        SET @resto = SUBSTRING(@resto, @pos + 1, LEN(@resto))
        IF LEN(@path) > 0
        BEGIN
            SET @nome = REPLACE(@path, '/', '\')
            IF CHARINDEX('\', @nome) > 0 SET @nome = RIGHT(@nome, CHARINDEX('\', REVERSE(@nome)) - 1)
            DELETE FROM documenti_clientePot WHERE id_cliente_pot = @id_cliente_pot AND [File] = @nome
            SET @sql = N'INSERT INTO documenti_clientePot (id_cliente_pot, [File], [Binary], [size], path) '
                + N'SELECT @id, @nome, f.BulkColumn, CAST(DATALENGTH(f.BulkColumn) AS bigint), @path '
                + N'FROM OPENROWSET(BULK N''' + REPLACE(@path, '''', '''''') + N''', SINGLE_BLOB) AS f'
            EXEC sp_executesql @sql, N'@id int, @nome nvarchar(1000), @path nvarchar(1000)', @id_cliente_pot, @nome, @path
        END
    END
END
GO

-- Quote documents of an interest row. The forms replace an interest row by a new one on every save
-- and send its documents again by their original paths: a document of the same owner and path whose
-- interest row no longer exists is moved to the new row instead of being read again.
-- @data: the quote date as typed (short date text).
CREATE PROCEDURE salvaDocumentiVeicInter
    @documenti nvarchar(max), @id_veic_interesse int, @commento nvarchar(max), @data nvarchar(30),
    @id_cliente int, @id_cliente_pot int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @resto nvarchar(max), @path nvarchar(1000), @nome nvarchar(1000), @pos int, @sql nvarchar(max), @data_doc datetime
    SET @data_doc = NULL
    IF LEN(ISNULL(@data, '')) > 0 SET @data_doc = CONVERT(datetime, @data)
    SET @resto = ISNULL(@documenti, '')
    WHILE LEN(@resto) > 0
    BEGIN
        SET @pos = CHARINDEX(';', @resto)
        IF @pos = 0 SET @pos = LEN(@resto) + 1
        SET @path = LTRIM(RTRIM(LEFT(@resto, @pos - 1)))
        SET @resto = SUBSTRING(@resto, @pos + 1, LEN(@resto))
        IF LEN(@path) > 0
        BEGIN
            SET @nome = REPLACE(@path, '/', '\')
            IF CHARINDEX('\', @nome) > 0 SET @nome = RIGHT(@nome, CHARINDEX('\', REVERSE(@nome)) - 1)
            IF EXISTS (SELECT id FROM documentiVeicoliInteresse WHERE path = @path
                       AND (id_cliente = @id_cliente OR id_cliente_pot = @id_cliente_pot)
                       AND id_veic_interesse NOT IN (SELECT id FROM veicoli_interesse))
                UPDATE documentiVeicoliInteresse SET id_veic_interesse = @id_veic_interesse, commento = @commento, data = @data_doc
                WHERE path = @path AND (id_cliente = @id_cliente OR id_cliente_pot = @id_cliente_pot)
                    AND id_veic_interesse NOT IN (SELECT id FROM veicoli_interesse)
            ELSE
            BEGIN
                SET @sql = N'INSERT INTO documentiVeicoliInteresse (id_veic_interesse, [File], path, [Binary], [size], id_cliente, id_cliente_pot, commento, data) '
                    + N'SELECT @id, @nome, @path, f.BulkColumn, CAST(DATALENGTH(f.BulkColumn) AS bigint), @id_cliente, @id_cliente_pot, @commento, @data '
                    + N'FROM OPENROWSET(BULK N''' + REPLACE(@path, '''', '''''') + N''', SINGLE_BLOB) AS f'
                EXEC sp_executesql @sql,
                    N'@id int, @nome nvarchar(1000), @path nvarchar(1000), @id_cliente int, @id_cliente_pot int, @commento nvarchar(max), @data datetime',
                    @id_veic_interesse, @nome, @path, @id_cliente, @id_cliente_pot, @commento, @data_doc
            END
        END
    END
END
GO

CREATE PROCEDURE salvaDocumentiMotoInter
    @documenti nvarchar(max), @id_moto_interesse int, @commento nvarchar(max), @data nvarchar(30),
    @id_cliente int, @id_cliente_pot int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @resto nvarchar(max), @path nvarchar(1000), @nome nvarchar(1000), @pos int, @sql nvarchar(max), @data_doc datetime
    SET @data_doc = NULL
    IF LEN(ISNULL(@data, '')) > 0 SET @data_doc = CONVERT(datetime, @data)
    SET @resto = ISNULL(@documenti, '')
    WHILE LEN(@resto) > 0
    BEGIN
        SET @pos = CHARINDEX(';', @resto)
        IF @pos = 0 SET @pos = LEN(@resto) + 1
        SET @path = LTRIM(RTRIM(LEFT(@resto, @pos - 1)))
        SET @resto = SUBSTRING(@resto, @pos + 1, LEN(@resto))
        IF LEN(@path) > 0
        BEGIN
            SET @nome = REPLACE(@path, '/', '\')
            IF CHARINDEX('\', @nome) > 0 SET @nome = RIGHT(@nome, CHARINDEX('\', REVERSE(@nome)) - 1)
            IF EXISTS (SELECT id FROM documentiMotoInteresse WHERE path = @path
                       AND (id_cliente = @id_cliente OR id_cliente_pot = @id_cliente_pot)
                       AND id_moto_interesse NOT IN (SELECT id FROM motocicli_interesse))
                UPDATE documentiMotoInteresse SET id_moto_interesse = @id_moto_interesse, commento = @commento, data = @data_doc
                WHERE path = @path AND (id_cliente = @id_cliente OR id_cliente_pot = @id_cliente_pot)
                    AND id_moto_interesse NOT IN (SELECT id FROM motocicli_interesse)
            ELSE
            BEGIN
                SET @sql = N'INSERT INTO documentiMotoInteresse (id_moto_interesse, [File], path, [Binary], [size], id_cliente, id_cliente_pot, commento, data) '
                    + N'SELECT @id, @nome, @path, f.BulkColumn, CAST(DATALENGTH(f.BulkColumn) AS bigint), @id_cliente, @id_cliente_pot, @commento, @data '
                    + N'FROM OPENROWSET(BULK N''' + REPLACE(@path, '''', '''''') + N''', SINGLE_BLOB) AS f'
                EXEC sp_executesql @sql,
                    N'@id int, @nome nvarchar(1000), @path nvarchar(1000), @id_cliente int, @id_cliente_pot int, @commento nvarchar(max), @data datetime',
                    @id_moto_interesse, @nome, @path, @id_cliente, @id_cliente_pot, @commento, @data_doc
            END
        END
    END
END
GO

-- whole rows: 1 id_veic_interesse, 2 File, 3 path, 5 size (bigint), 8 commento, 9 data (datetime)
CREATE PROCEDURE getDocVeicInteresse @id_cliente int, @id_cliente_pot int
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM documentiVeicoliInteresse WHERE id_cliente = @id_cliente OR id_cliente_pot = @id_cliente_pot ORDER BY id
END
GO

CREATE PROCEDURE getDocMotoInteresse @id_cliente int, @id_cliente_pot int
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM documentiMotoInteresse WHERE id_cliente = @id_cliente OR id_cliente_pot = @id_cliente_pot ORDER BY id
END
GO

-- 0 File, 1 size (bigint), 2 path
CREATE PROCEDURE getDocumentiAuto @id_veicolo int
AS
BEGIN
    SET NOCOUNT ON
    SELECT [File], [size], path FROM documenti_auto WHERE id_veicolo = @id_veicolo ORDER BY id
END
GO

CREATE PROCEDURE getDocumentiMoto @id_moto int
AS
BEGIN
    SET NOCOUNT ON
    SELECT [File], [size], path FROM documenti_motociclo WHERE id_moto = @id_moto ORDER BY id
END
GO

CREATE PROCEDURE getDocumentiCliente @id_cliente int
AS
BEGIN
    SET NOCOUNT ON
    SELECT [File], [size], path FROM documenti_cliente WHERE id_cliente = @id_cliente ORDER BY id
END
GO

CREATE PROCEDURE getDocumentiClientePot @id_cliente_pot int
AS
BEGIN
    SET NOCOUNT ON
    SELECT [File], [size], path FROM documenti_clientePot WHERE id_cliente_pot = @id_cliente_pot ORDER BY id
END
GO

-- ============================================================================================
-- Magazine (005 StampaRivista): dealer data for the cover, published cars and motorbikes with their
-- first photo, ordered by 'Marca', 'Modello', 'Prezzo' or 'Concessionaria' ('' = by id)
-- ============================================================================================
CREATE PROCEDURE getDatiConcessionaria
AS
BEGIN
    SET NOCOUNT ON
    SELECT TOP 1 rag_soc, via, cap, citta, provincia, regione, telefono1, telefono2, fax, email, PI, CF, logo
    FROM concessionario ORDER BY id DESC
END
GO

CREATE PROCEDURE getAutoConFotoRivista @ordine nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT v.id, ma.descrizione AS marca, m.DESCRIZIONE AS modello, t.descrizione AS tipologia, v.cilindrata, v.cavalli,
           v.alimentazione, v.colore, v.n_porte, v.km_percorsi, v.prezzo_max AS prezzo, v.immatricolazione, v.descrizione,
           v.targa, s.descrizione AS concessionaria, s.citta, s.telefono1 AS telefono, f.foto1
    FROM veicoli v
    INNER JOIN modelli m ON v.id_modello = m.id
    INNER JOIN marche ma ON m.id_marca = ma.id
    LEFT JOIN tipologia_veicoli t ON v.id_tipologia = t.id
    LEFT JOIN sedi_concessionario s ON v.id_sede = s.id
    LEFT JOIN foto f ON f.id_veicolo = v.id
    WHERE v.pubblico = 1
    ORDER BY CASE @ordine WHEN 'Marca' THEN ma.descrizione WHEN 'Modello' THEN m.DESCRIZIONE
                          WHEN 'Concessionaria' THEN s.descrizione ELSE NULL END,
             CASE WHEN @ordine = 'Prezzo' THEN v.prezzo_max ELSE NULL END,
             v.id
END
GO

CREATE PROCEDURE getMotoConFotoRivista @ordine nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT v.id, ma.descrizione AS marca, m.DESCRIZIONE AS modello, t.descrizione AS tipologia, v.cilindrata, v.cavalli,
           v.tempi, v.cambio, v.alimentazione, v.colore, v.km_percorsi, v.prezzo_max AS prezzo, v.immatricolazione,
           v.descrizione, v.targa, s.descrizione AS concessionaria, s.citta, s.telefono1 AS telefono, f.foto1
    FROM motocicli v
    INNER JOIN modelli_moto m ON v.id_modello = m.id
    INNER JOIN marche_moto ma ON m.id_marca = ma.id
    LEFT JOIN tipologia_moto t ON v.id_tipologia = t.id
    LEFT JOIN sedi_concessionario s ON v.id_sede = s.id
    LEFT JOIN foto_moto f ON f.id_moto = v.id
    WHERE v.pubblico = 1
    ORDER BY CASE @ordine WHEN 'Marca' THEN ma.descrizione WHEN 'Modello' THEN m.DESCRIZIONE
                          WHEN 'Concessionaria' THEN s.descrizione ELSE NULL END,
             CASE WHEN @ordine = 'Prezzo' THEN v.prezzo_max ELSE NULL END,
             v.id
END
GO

-- ============================================================================================
-- Road-tax suspension (004 Rivendi). sospensioni_bollo is the staging table 004 creates when its
-- form opens (deferred name resolution: it need not exist when this procedure is created).
-- @data_min, @data_max: 'dd/MM/yyyy'. Rows loaded in the period; sold (V) rows by their sale date.
-- ============================================================================================
CREATE PROCEDURE veicoli_daSospendere @data_min nvarchar(20), @data_max nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM sospensioni_bollo
    WHERE CONVERT(datetime, CASE tipo_comunicazione WHEN 'V' THEN dataScarico ELSE dataCarico END) >= CONVERT(datetime, @data_min)
      AND CONVERT(datetime, CASE tipo_comunicazione WHEN 'V' THEN dataScarico ELSE dataCarico END) <= CONVERT(datetime, @data_max)
    ORDER BY id
END
GO

-- ============================================================================================
-- Table-valued functions (select * from f(...)); callers read them by ordinal
-- ============================================================================================
-- the whole prospect row, in the table's column order
CREATE FUNCTION cerca_cliente_pot (@id int)
RETURNS TABLE
AS
RETURN (SELECT * FROM cliente_potenziale WHERE id = @id)
GO

-- 0 id, 1 modello, 2 marca, 3 tipologia, 4 cilindrata, 5 cavalli, 6 alimentazione, 7 colore, 8 n_porte,
-- 9 km, 10 prezzo_max, 11 prezzo_min, 12 stato, 13 immatricolazione, 14 prezzo_pattuito, 15 data_acquisizione,
-- 16 data_sosp_bollo, 17 id_ubicazione, 18 portescorrevoli, 19 targa, 20 categoria, 21 pubblico, 22 app,
-- 23 c_vendita, 24 descrizione, 25 sincronizzato, 26 id_modello, 27 id_marca, 28 veicolo_nuovo
CREATE FUNCTION cerca_veicolo (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT v.id, m.DESCRIZIONE AS modello, ma.descrizione AS marca, CAST(ISNULL(t.descrizione, '') AS nvarchar(255)) AS tipologia,
           v.cilindrata, v.cavalli, v.alimentazione, v.colore, v.n_porte, v.km_percorsi, v.prezzo_max, v.prezzo_min,
           v.stato, v.immatricolazione, v.prezzo_pattuito, v.data_acquisizione, v.data_sosp_bollo, v.id_ubicazione,
           v.portescorrevoli, v.targa, v.categoria, v.pubblico, v.app, v.c_vendita, v.descrizione, v.sincronizzato,
           v.id_modello, m.id_marca, v.veicolo_nuovo
    FROM veicoli v
    LEFT JOIN modelli m ON v.id_modello = m.id
    LEFT JOIN marche ma ON m.id_marca = ma.id
    LEFT JOIN tipologia_veicoli t ON v.id_tipologia = t.id
    WHERE v.id = @id
)
GO

-- 0 id, 1 modello, 2 marca, 3 tipologia, 4 cilindrata, 5 cavalli, 6 alimentazione, 7 colore, 8 cambio, 9 km,
-- 10 prezzo_max, 11 prezzo_min, 12 stato, 13 immatricolazione, 14 prezzo_pattuito, 15 data_acquisizione,
-- 16 data_sosp_bollo, 17 id_ubicazione, 18 tempi, 19 targa, 20 categoria, 21 pubblico, 22 app, 23 c_vendita,
-- 24 marce, 25 descrizione, 26 sincronizzato, 27 id_modello, 28 id_marca
CREATE FUNCTION cerca_moto (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT v.id, m.DESCRIZIONE AS modello, ma.descrizione AS marca, CAST(ISNULL(t.descrizione, '') AS nvarchar(255)) AS tipologia,
           v.cilindrata, v.cavalli, v.alimentazione, v.colore, v.cambio, v.km_percorsi, v.prezzo_max, v.prezzo_min,
           v.stato, v.immatricolazione, v.prezzo_pattuito, v.data_acquisizione, v.data_sosp_bollo, v.id_ubicazione,
           v.tempi, v.targa, v.categoria, v.pubblico, v.app, v.c_vendita, v.marce, v.descrizione, v.sincronizzato,
           v.id_modello, m.id_marca
    FROM motocicli v
    LEFT JOIN modelli_moto m ON v.id_modello = m.id
    LEFT JOIN marche_moto ma ON m.id_marca = ma.id
    LEFT JOIN tipologia_moto t ON v.id_tipologia = t.id
    WHERE v.id = @id
)
GO

-- vehicles owned: 0 id, 1 id_modello, 2 modello, 3 marca, 4 data, 5 anni_poss
CREATE FUNCTION fun_cliente_veic_poss (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT p.id, p.id_modello, CAST(ISNULL(m.DESCRIZIONE, '') AS nvarchar(255)) AS modello, CAST(ISNULL(ma.descrizione, '') AS nvarchar(255)) AS marca,
           CAST(ISNULL(p.data, '') AS nvarchar(255)) AS data, p.anni_poss
    FROM veicoli_posseduti p
    LEFT JOIN modelli m ON p.id_modello = m.id
    LEFT JOIN marche ma ON m.id_marca = ma.id
    WHERE p.id_cliente = @id
)
GO

CREATE FUNCTION fun_cliente_pot_veic_poss (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT p.id, p.id_modello, CAST(ISNULL(m.DESCRIZIONE, '') AS nvarchar(255)) AS modello, CAST(ISNULL(ma.descrizione, '') AS nvarchar(255)) AS marca,
           CAST(ISNULL(p.data, '') AS nvarchar(255)) AS data, p.anni_poss
    FROM veicoli_posseduti p
    LEFT JOIN modelli m ON p.id_modello = m.id
    LEFT JOIN marche ma ON m.id_marca = ma.id
    WHERE p.id_cliente_pot = @id
)
GO

CREATE FUNCTION fun_cliente_moto_poss (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT p.id, p.id_modello, CAST(ISNULL(m.DESCRIZIONE, '') AS nvarchar(255)) AS modello, CAST(ISNULL(ma.descrizione, '') AS nvarchar(255)) AS marca,
           CAST(ISNULL(p.data, '') AS nvarchar(255)) AS data, p.anni_poss
    FROM motocicli_posseduti p
    LEFT JOIN modelli_moto m ON p.id_modello = m.id
    LEFT JOIN marche_moto ma ON m.id_marca = ma.id
    WHERE p.id_cliente = @id
)
GO

CREATE FUNCTION fun_cliente_pot_moto_poss (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT p.id, p.id_modello, CAST(ISNULL(m.DESCRIZIONE, '') AS nvarchar(255)) AS modello, CAST(ISNULL(ma.descrizione, '') AS nvarchar(255)) AS marca,
           CAST(ISNULL(p.data, '') AS nvarchar(255)) AS data, p.anni_poss
    FROM motocicli_posseduti p
    LEFT JOIN modelli_moto m ON p.id_modello = m.id
    LEFT JOIN marche_moto ma ON m.id_marca = ma.id
    WHERE p.id_cliente_pot = @id
)
GO

-- cars of interest: 0 id, 1 marca, 2 modello, 3 cilindrata, 4 colore, 5 alimentazione, 6 km_percorsi, 7 prezzo,
-- 8 targa, 9 id_modello, 10 id_tipol, 11 cavalli, 12 n_porte, 13 anno_imm (none NULL)
CREATE FUNCTION fun_cliente_veic_int (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT vi.id, CAST(ISNULL(ma.descrizione, '') AS nvarchar(255)) AS marca, CAST(ISNULL(m.DESCRIZIONE, '') AS nvarchar(255)) AS modello,
           CAST(ISNULL(vi.cilindrata, 0) AS int) AS cilindrata, CAST(ISNULL(vi.colore, '') AS nvarchar(255)) AS colore,
           CAST(ISNULL(vi.alimentazione, '') AS nvarchar(255)) AS alimentazione, CAST(ISNULL(vi.km_percorsi, 0) AS int) AS km_percorsi,
           CAST(ISNULL(vi.prezzo, '') AS nvarchar(255)) AS prezzo, CAST(ISNULL(vi.targa, '') AS nvarchar(255)) AS targa, vi.id_modello, vi.id_tipol,
           CAST(ISNULL(vi.cavalli, 0) AS int) AS cavalli, CAST(ISNULL(vi.n_porte, '') AS nvarchar(255)) AS n_porte, CAST(ISNULL(vi.anno_imm, '') AS nvarchar(255)) AS anno_imm
    FROM veicoli_interesse vi
    LEFT JOIN modelli m ON vi.id_modello = m.id
    LEFT JOIN marche ma ON m.id_marca = ma.id
    WHERE vi.id_cliente = @id
)
GO

CREATE FUNCTION fun_cliente_pot_veic_int (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT vi.id, CAST(ISNULL(ma.descrizione, '') AS nvarchar(255)) AS marca, CAST(ISNULL(m.DESCRIZIONE, '') AS nvarchar(255)) AS modello,
           CAST(ISNULL(vi.cilindrata, 0) AS int) AS cilindrata, CAST(ISNULL(vi.colore, '') AS nvarchar(255)) AS colore,
           CAST(ISNULL(vi.alimentazione, '') AS nvarchar(255)) AS alimentazione, CAST(ISNULL(vi.km_percorsi, 0) AS int) AS km_percorsi,
           CAST(ISNULL(vi.prezzo, '') AS nvarchar(255)) AS prezzo, CAST(ISNULL(vi.targa, '') AS nvarchar(255)) AS targa, vi.id_modello, vi.id_tipol,
           CAST(ISNULL(vi.cavalli, 0) AS int) AS cavalli, CAST(ISNULL(vi.n_porte, '') AS nvarchar(255)) AS n_porte, CAST(ISNULL(vi.anno_imm, '') AS nvarchar(255)) AS anno_imm
    FROM veicoli_interesse vi
    LEFT JOIN modelli m ON vi.id_modello = m.id
    LEFT JOIN marche ma ON m.id_marca = ma.id
    WHERE vi.id_cliente_pot = @id
)
GO

-- motorbikes of interest: 0-11 as above, 12 tempi, 13 cambio, 14 anno_imm
CREATE FUNCTION fun_cliente_moto_int (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT vi.id, CAST(ISNULL(ma.descrizione, '') AS nvarchar(255)) AS marca, CAST(ISNULL(m.DESCRIZIONE, '') AS nvarchar(255)) AS modello,
           CAST(ISNULL(vi.cilindrata, 0) AS int) AS cilindrata, CAST(ISNULL(vi.colore, '') AS nvarchar(255)) AS colore,
           CAST(ISNULL(vi.alimentazione, '') AS nvarchar(255)) AS alimentazione, CAST(ISNULL(vi.km_percorsi, 0) AS int) AS km_percorsi,
           CAST(ISNULL(vi.prezzo, '') AS nvarchar(255)) AS prezzo, CAST(ISNULL(vi.targa, '') AS nvarchar(255)) AS targa, vi.id_modello, vi.id_tipol,
           CAST(ISNULL(vi.cavalli, 0) AS int) AS cavalli, CAST(ISNULL(vi.tempi, '') AS nvarchar(255)) AS tempi, CAST(ISNULL(vi.cambio, '') AS nvarchar(255)) AS cambio,
           CAST(ISNULL(vi.anno_imm, '') AS nvarchar(255)) AS anno_imm
    FROM motocicli_interesse vi
    LEFT JOIN modelli_moto m ON vi.id_modello = m.id
    LEFT JOIN marche_moto ma ON m.id_marca = ma.id
    WHERE vi.id_cliente = @id
)
GO

CREATE FUNCTION fun_cliente_pot_moto_int (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT vi.id, CAST(ISNULL(ma.descrizione, '') AS nvarchar(255)) AS marca, CAST(ISNULL(m.DESCRIZIONE, '') AS nvarchar(255)) AS modello,
           CAST(ISNULL(vi.cilindrata, 0) AS int) AS cilindrata, CAST(ISNULL(vi.colore, '') AS nvarchar(255)) AS colore,
           CAST(ISNULL(vi.alimentazione, '') AS nvarchar(255)) AS alimentazione, CAST(ISNULL(vi.km_percorsi, 0) AS int) AS km_percorsi,
           CAST(ISNULL(vi.prezzo, '') AS nvarchar(255)) AS prezzo, CAST(ISNULL(vi.targa, '') AS nvarchar(255)) AS targa, vi.id_modello, vi.id_tipol,
           CAST(ISNULL(vi.cavalli, 0) AS int) AS cavalli, CAST(ISNULL(vi.tempi, '') AS nvarchar(255)) AS tempi, CAST(ISNULL(vi.cambio, '') AS nvarchar(255)) AS cambio,
           CAST(ISNULL(vi.anno_imm, '') AS nvarchar(255)) AS anno_imm
    FROM motocicli_interesse vi
    LEFT JOIN modelli_moto m ON vi.id_modello = m.id
    LEFT JOIN marche_moto ma ON m.id_marca = ma.id
    WHERE vi.id_cliente_pot = @id
)
GO

-- campaigns reaching the customer/prospect: 0 adesioni_campagne.id, 1 titolo, 2 tipo ('SMS'/'EMAIL'/...),
-- 3 send date, 4 esito ('0'/'1'), 5 attached document name, 6 SMS text, 7 e-mail subject
CREATE FUNCTION getCampagneCliente (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT a.id AS IdCampagna, c.titolo, c.tipo_contatto AS tipo, c.data, a.esito, d.[File] AS documento,
           c.testo_sms, c.oggetto_email
    FROM adesioni_campagne a
    INNER JOIN campagne c ON a.id_campagna = c.id
    LEFT JOIN documenti_campagne d ON d.id_campagna = c.id
    WHERE a.id_cliente = @id
)
GO

CREATE FUNCTION getCampagneClientePot (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT a.id AS IdCampagna, c.titolo, c.tipo_contatto AS tipo, c.data, a.esito, d.[File] AS documento,
           c.testo_sms, c.oggetto_email
    FROM adesioni_campagne a
    INNER JOIN campagne c ON a.id_campagna = c.id
    LEFT JOIN documenti_campagne d ON d.id_campagna = c.id
    WHERE a.id_cliente_pot = @id
)
GO

-- vehicles the customer bought (grid; column 0 is hidden)
CREATE FUNCTION fun_cliente (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT vv.id, 'Auto' AS Tipo, ma.descrizione AS Marca, m.DESCRIZIONE AS Modello, vv.targa AS Targa,
           vv.immatricolazione AS Immatricolazione, CONVERT(nvarchar(10), vv.data, 103) AS [Data vendita], vv.prezzo AS Prezzo
    FROM veicoli_venduti vv
    LEFT JOIN modelli m ON vv.id_modello = m.id
    LEFT JOIN marche ma ON m.id_marca = ma.id
    WHERE vv.id_cliente = @id
    UNION ALL
    SELECT mv.id, 'Moto' AS Tipo, ma.descrizione AS Marca, m.DESCRIZIONE AS Modello, mv.targa AS Targa,
           mv.immatricolazione AS Immatricolazione, CONVERT(nvarchar(10), mv.data, 103) AS [Data vendita], mv.prezzo AS Prezzo
    FROM motocicli_venduti mv
    LEFT JOIN modelli_moto m ON mv.id_modello = m.id
    LEFT JOIN marche_moto ma ON m.id_marca = ma.id
    WHERE mv.id_cliente = @id
)
GO

-- vehicles the customer left on consignment (grid)
CREATE FUNCTION fun_cliente_veic_cv (@id int)
RETURNS TABLE
AS
RETURN (
    SELECT v.id, 'Auto' AS Tipo, ma.descrizione AS Marca, m.DESCRIZIONE AS Modello, v.targa AS Targa,
           v.data_acquisizione AS [Data acquisizione], v.prezzo_pattuito AS [Prezzo pattuito]
    FROM veicoli_cliente vc
    INNER JOIN veicoli v ON vc.id_veicolo = v.id
    LEFT JOIN modelli m ON v.id_modello = m.id
    LEFT JOIN marche ma ON m.id_marca = ma.id
    WHERE vc.id_cliente = @id
    UNION ALL
    SELECT v.id, 'Moto' AS Tipo, ma.descrizione AS Marca, m.DESCRIZIONE AS Modello, v.targa AS Targa,
           v.data_acquisizione AS [Data acquisizione], v.prezzo_pattuito AS [Prezzo pattuito]
    FROM veicoli_cliente vc
    INNER JOIN motocicli v ON vc.id_moto = v.id
    LEFT JOIN modelli_moto m ON v.id_modello = m.id
    LEFT JOIN marche_moto ma ON m.id_marca = ma.id
    WHERE vc.id_cliente = @id
)
GO

-- prospects list (selection dialog; column 0 = id)
CREATE FUNCTION clienti_potenziali ()
RETURNS TABLE
AS
RETURN (
    SELECT id, cognome AS Cognome, nome AS Nome, rag_soc AS [Ragione sociale], citta AS Citta, provincia AS Provincia,
           email AS Email, cell AS Cellulare
    FROM cliente_potenziale
)
GO

-- cars in stock
CREATE FUNCTION fun_veicoli ()
RETURNS TABLE
AS
RETURN (
    SELECT v.id, ma.descrizione AS marca, m.DESCRIZIONE AS modello, t.descrizione AS tipologia, v.targa, v.cilindrata,
           v.alimentazione, v.colore, v.km_percorsi, v.prezzo_max, v.immatricolazione, v.data_acquisizione, v.pubblico
    FROM veicoli v
    LEFT JOIN modelli m ON v.id_modello = m.id
    LEFT JOIN marche ma ON m.id_marca = ma.id
    LEFT JOIN tipologia_veicoli t ON v.id_tipologia = t.id
)
GO

-- ---- web publication (002). New: published and never sent (sincronizzato '0', modificato '0');
-- modified: modificato '1' and not yet sent (eliminato '1' when the car is no longer published);
-- withdrawn: queued in veicoli_eliminati. Agent e-mail and id (as text) of the car's first agent.
-- 0 id, 1 cilindrata, 2 cavalli, 3 alimentazione, 4 colore, 5 n_porte, 6 id_modello, 7 id_tipologia,
-- 8 km_percorsi, 9 prezzo_max, 10 stato, 11 immatricolazione, 12 portescorrevoli, 13 app, 14 descrizione,
-- then by name foto1..foto6, email, idutente, veicolo_nuovo (and eliminato)
CREATE FUNCTION veicoli_da_esportare ()
RETURNS TABLE
AS
RETURN (
    SELECT v.id, v.cilindrata, v.cavalli, v.alimentazione, v.colore, v.n_porte, v.id_modello, v.id_tipologia,
           v.km_percorsi, v.prezzo_max, v.stato, v.immatricolazione, v.portescorrevoli, v.app, v.descrizione,
           f.foto1, f.foto2, f.foto3, f.foto4, f.foto5, f.foto6,
           CAST((SELECT TOP 1 u.email FROM veicoli_utenti vu INNER JOIN utenti u ON vu.id_agente = u.id
                 WHERE vu.id_veicolo = v.id ORDER BY vu.id) AS nvarchar(255)) AS email,
           CAST((SELECT TOP 1 vu.id_agente FROM veicoli_utenti vu
                 WHERE vu.id_veicolo = v.id ORDER BY vu.id) AS nvarchar(20)) AS idutente,
           v.veicolo_nuovo
    FROM veicoli v
    LEFT JOIN foto f ON f.id_veicolo = v.id
    WHERE v.pubblico = 1 AND v.sincronizzato = '0' AND v.modificato = '0'
)
GO

CREATE FUNCTION veicoli_da_esportare_mod ()
RETURNS TABLE
AS
RETURN (
    SELECT v.id, v.cilindrata, v.cavalli, v.alimentazione, v.colore, v.n_porte, v.id_modello, v.id_tipologia,
           v.km_percorsi, v.prezzo_max, v.stato, v.immatricolazione, v.portescorrevoli, v.app, v.descrizione,
           f.foto1, f.foto2, f.foto3, f.foto4, f.foto5, f.foto6,
           CAST((SELECT TOP 1 u.email FROM veicoli_utenti vu INNER JOIN utenti u ON vu.id_agente = u.id
                 WHERE vu.id_veicolo = v.id ORDER BY vu.id) AS nvarchar(255)) AS email,
           CAST((SELECT TOP 1 vu.id_agente FROM veicoli_utenti vu
                 WHERE vu.id_veicolo = v.id ORDER BY vu.id) AS nvarchar(20)) AS idutente,
           v.veicolo_nuovo,
           CAST(CASE WHEN v.pubblico = 1 THEN '0' ELSE '1' END AS nvarchar(1)) AS eliminato
    FROM veicoli v
    LEFT JOIN foto f ON f.id_veicolo = v.id
    WHERE v.modificato = '1' AND v.sincronizzato = '0'
)
GO

CREATE FUNCTION veicoli_da_esportare_elim ()
RETURNS TABLE
AS
RETURN (SELECT id_veicolo AS id FROM veicoli_eliminati WHERE id_veicolo IS NOT NULL)
GO

-- 0 id, 1 cilindrata, 2 cavalli, 3 alimentazione, 4 colore, 5 cambio, 6 id_modello, 7 id_tipologia, 8 km,
-- 9 prezzo_max, 10 stato, 11 immatricolazione, 12 tempi, 13 app, 14 descrizione, 15 marce,
-- then by name foto1..foto3, email, idutente, veicolo_nuovo (and eliminato)
CREATE FUNCTION motocicli_da_esportare ()
RETURNS TABLE
AS
RETURN (
    SELECT v.id, v.cilindrata, v.cavalli, v.alimentazione, v.colore, v.cambio, v.id_modello, v.id_tipologia,
           v.km_percorsi, v.prezzo_max, v.stato, v.immatricolazione, v.tempi, v.app, v.descrizione, v.marce,
           f.foto1, f.foto2, f.foto3,
           CAST((SELECT TOP 1 u.email FROM veicoli_utenti vu INNER JOIN utenti u ON vu.id_agente = u.id
                 WHERE vu.id_moto = v.id ORDER BY vu.id) AS nvarchar(255)) AS email,
           CAST((SELECT TOP 1 vu.id_agente FROM veicoli_utenti vu
                 WHERE vu.id_moto = v.id ORDER BY vu.id) AS nvarchar(20)) AS idutente,
           v.veicolo_nuovo
    FROM motocicli v
    LEFT JOIN foto_moto f ON f.id_moto = v.id
    WHERE v.pubblico = 1 AND v.sincronizzato = '0' AND v.modificato = '0'
)
GO

CREATE FUNCTION motocicli_da_esportare_mod ()
RETURNS TABLE
AS
RETURN (
    SELECT v.id, v.cilindrata, v.cavalli, v.alimentazione, v.colore, v.cambio, v.id_modello, v.id_tipologia,
           v.km_percorsi, v.prezzo_max, v.stato, v.immatricolazione, v.tempi, v.app, v.descrizione, v.marce,
           f.foto1, f.foto2, f.foto3,
           CAST((SELECT TOP 1 u.email FROM veicoli_utenti vu INNER JOIN utenti u ON vu.id_agente = u.id
                 WHERE vu.id_moto = v.id ORDER BY vu.id) AS nvarchar(255)) AS email,
           CAST((SELECT TOP 1 vu.id_agente FROM veicoli_utenti vu
                 WHERE vu.id_moto = v.id ORDER BY vu.id) AS nvarchar(20)) AS idutente,
           v.veicolo_nuovo,
           CAST(CASE WHEN v.pubblico = 1 THEN '0' ELSE '1' END AS nvarchar(1)) AS eliminato
    FROM motocicli v
    LEFT JOIN foto_moto f ON f.id_moto = v.id
    WHERE v.modificato = '1' AND v.sincronizzato = '0'
)
GO

CREATE FUNCTION motocicli_da_esportare_elim ()
RETURNS TABLE
AS
RETURN (SELECT id_moto AS id FROM veicoli_eliminati WHERE id_moto IS NOT NULL)
GO
