-- Stand-in for the dealer web portal's database (another program's database, which 002 sincronizzazione syncs with): tables and procedures that 002 uses, written from its calls.
-- Run on an empty database (e.g. portale) served by the stand-in SQL Server; 002 reaches it through
-- the connection string of its encrypted settings file. Batches are separated by GO lines.
-- Callers: 002 Main.cs (the live code). The unused 002 sincronizzazione.cs passes other argument lists
-- and reads other column layouts (db_inventory.md §8.7); they are not followed here.

-- dealers registered on the portal; abilitato '1' once the portal's staff enable them
CREATE TABLE concessionario (
    id int IDENTITY(1,1) PRIMARY KEY,
    pi nvarchar(20) NOT NULL,
    rag_soc nvarchar(255) NOT NULL DEFAULT '',
    abilitato nvarchar(1) NOT NULL DEFAULT '0',
    ind_conc nvarchar(255) NOT NULL DEFAULT '',
    indirizzo nvarchar(255) NOT NULL DEFAULT '',
    nazionalita nvarchar(100) NOT NULL DEFAULT '',
    provincia nvarchar(10) NOT NULL DEFAULT '',
    citta nvarchar(100) NOT NULL DEFAULT '',
    cap nvarchar(10) NOT NULL DEFAULT '',
    telefono nvarchar(50) NOT NULL DEFAULT '',
    cellulare nvarchar(50) NOT NULL DEFAULT '',
    fax nvarchar(50) NOT NULL DEFAULT '',
    con_sede nvarchar(10) NOT NULL DEFAULT '',
    email nvarchar(255) NOT NULL DEFAULT '',
    rif_sig nvarchar(255) NOT NULL DEFAULT ''
)

-- branches; abilitatoweb '1' = publishing enabled (set by the portal's staff)
CREATE TABLE sedi_concessionario (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_conc int NOT NULL,
    descrizione nvarchar(255) NOT NULL DEFAULT '',
    email nvarchar(255) NOT NULL DEFAULT '',
    indirizzo nvarchar(255) NOT NULL DEFAULT '',
    nazionalita nvarchar(100) NOT NULL DEFAULT '',
    citta nvarchar(100) NOT NULL DEFAULT '',
    cellulare nvarchar(50) NOT NULL DEFAULT '',
    telefono nvarchar(50) NOT NULL DEFAULT '',
    fax nvarchar(50) NOT NULL DEFAULT '',
    cap nvarchar(10) NOT NULL DEFAULT '',
    provincia nvarchar(10) NOT NULL DEFAULT '',
    abilitatoweb nvarchar(1) NOT NULL DEFAULT '0',
    chiave nvarchar(100) NULL
)

CREATE TABLE moduli (
    id int IDENTITY(1,1) PRIMARY KEY,
    client int NOT NULL,
    coldplay int NOT NULL,
    dms int NOT NULL,
    rigrip int NOT NULL,
    showroom int NOT NULL,
    synchro int NOT NULL,
    versione int NOT NULL,
    id_conc int NOT NULL,
    id_conc1 int NOT NULL
)

CREATE TABLE marche (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(100) NOT NULL
)

CREATE TABLE marche_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    descrizione nvarchar(100) NOT NULL
)

CREATE TABLE modelli (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_marca int NOT NULL,
    descrizione nvarchar(100) NOT NULL
)

CREATE TABLE modelli_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_marca int NOT NULL,
    descrizione nvarchar(100) NOT NULL
)

-- dealers' agents; COD = the agent's id in the dealer's own database
CREATE TABLE utenti (
    id int IDENTITY(1,1) PRIMARY KEY,
    COD nvarchar(20) NOT NULL,
    id_sede int NOT NULL,
    id_conc int NOT NULL,
    nome nvarchar(100) NOT NULL DEFAULT '',
    cognome nvarchar(100) NOT NULL DEFAULT '',
    email nvarchar(255) NOT NULL DEFAULT '',
    telefono nvarchar(50) NOT NULL DEFAULT ''
)

-- published cars and motorbikes; id_client = the vehicle's id in the dealer's database
CREATE TABLE veicoli (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_modello int NOT NULL,
    cilindrata nvarchar(50) NOT NULL DEFAULT '',
    cavalli int NOT NULL DEFAULT 0,
    alimentazione nvarchar(50) NOT NULL DEFAULT '',
    colore nvarchar(50) NOT NULL DEFAULT '',
    id_tipologia int NOT NULL DEFAULT 0,
    n_porte int NOT NULL DEFAULT 0,
    km_percorsi int NOT NULL DEFAULT 0,
    prezzo_max int NOT NULL DEFAULT 0,
    stato nvarchar(max) NOT NULL DEFAULT '',
    id_sede int NOT NULL,
    immatricolazione nvarchar(50) NOT NULL DEFAULT '',
    portescorrevoli int NOT NULL DEFAULT 0,
    id_client int NOT NULL,
    app nvarchar(255) NOT NULL DEFAULT '',
    descrizione nvarchar(max) NOT NULL DEFAULT '',
    veicolo_nuovo nvarchar(1) NOT NULL DEFAULT '0',
    venduto nvarchar(1) NOT NULL DEFAULT '0',
    eliminato nvarchar(1) NOT NULL DEFAULT '0'
)

CREATE TABLE motocicli (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_modello int NOT NULL,
    cilindrata nvarchar(50) NOT NULL DEFAULT '',
    cavalli int NOT NULL DEFAULT 0,
    alimentazione nvarchar(50) NOT NULL DEFAULT '',
    colore nvarchar(50) NOT NULL DEFAULT '',
    id_tipologia int NOT NULL DEFAULT 0,
    cambio nvarchar(50) NOT NULL DEFAULT '',
    km_percorsi int NOT NULL DEFAULT 0,
    prezzo_max int NOT NULL DEFAULT 0,
    stato nvarchar(max) NOT NULL DEFAULT '',
    id_sede int NOT NULL,
    immatricolazione nvarchar(50) NOT NULL DEFAULT '',
    tempi nvarchar(10) NOT NULL DEFAULT '',
    id_client int NOT NULL,
    app nvarchar(255) NOT NULL DEFAULT '',
    descrizione nvarchar(max) NOT NULL DEFAULT '',
    marce int NOT NULL DEFAULT 0,
    veicolo_nuovo nvarchar(1) NOT NULL DEFAULT '0',
    venduto nvarchar(1) NOT NULL DEFAULT '0',
    eliminato nvarchar(1) NOT NULL DEFAULT '0'
)

-- optionals as one comma-separated text per vehicle
CREATE TABLE optionals (
    id int IDENTITY(1,1) PRIMARY KEY,
    opt nvarchar(max) NOT NULL,
    id_veicolo int NOT NULL
)

CREATE TABLE optionals_moto (
    id int IDENTITY(1,1) PRIMARY KEY,
    opt nvarchar(max) NOT NULL,
    id_moto int NOT NULL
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

-- agent of each published vehicle (id_veicolo or id_moto)
CREATE TABLE veicoli_agenti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_utente int NOT NULL,
    id_veicolo int NULL,
    id_moto int NULL
)

-- leads collected by the portal for a branch; sincronizzato '1' once handed to the dealer
CREATE TABLE clienti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_sede int NOT NULL,
    ragsoc nvarchar(255) NOT NULL DEFAULT '',
    idconcweb nvarchar(50) NOT NULL DEFAULT '',
    nome nvarchar(100) NOT NULL DEFAULT '',
    cognome nvarchar(100) NOT NULL DEFAULT '',
    indirizzo nvarchar(255) NOT NULL DEFAULT '',
    comune nvarchar(100) NOT NULL DEFAULT '',
    provincia nvarchar(10) NOT NULL DEFAULT '',
    regionecomune nvarchar(50) NOT NULL DEFAULT '',
    stato nvarchar(50) NOT NULL DEFAULT '',
    telefono nvarchar(50) NOT NULL DEFAULT '',
    cell nvarchar(50) NOT NULL DEFAULT '',
    c_fiscale nvarchar(20) NOT NULL DEFAULT '',
    part_iva nvarchar(20) NOT NULL DEFAULT '',
    sesso nvarchar(10) NOT NULL DEFAULT '',
    comunenascita nvarchar(100) NOT NULL DEFAULT '',
    email nvarchar(255) NOT NULL DEFAULT '',
    nazionalita nvarchar(100) NOT NULL DEFAULT '',
    fax nvarchar(50) NOT NULL DEFAULT '',
    tipologia nvarchar(20) NOT NULL DEFAULT '',
    dataintr nvarchar(50) NOT NULL DEFAULT '',
    tipo_lead nvarchar(100) NOT NULL DEFAULT '',
    valore_ritiro nvarchar(100) NOT NULL DEFAULT '',
    databloccato nvarchar(50) NOT NULL DEFAULT '',
    marca nvarchar(100) NULL,
    modello nvarchar(100) NULL,
    sincronizzato nvarchar(1) NOT NULL DEFAULT '0'
)

-- vehicles a lead asked about (tipo 'auto' or 'moto'); email_agente = the agent in charge
CREATE TABLE veicoli_interesse (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente int NOT NULL,
    id_sede int NOT NULL,
    tipo nvarchar(10) NOT NULL DEFAULT 'auto',
    esito nvarchar(255) NOT NULL DEFAULT '',
    id_marca int NOT NULL DEFAULT 0,
    id_modello int NOT NULL DEFAULT 0,
    cod_giac int NOT NULL DEFAULT 0,
    data nvarchar(20) NOT NULL DEFAULT '',
    email_agente nvarchar(255) NOT NULL DEFAULT '',
    priorita int NOT NULL DEFAULT 0,
    tipo_cliente nvarchar(100) NOT NULL DEFAULT '',
    fatturato int NOT NULL DEFAULT 0,
    notefatt nvarchar(max) NOT NULL DEFAULT '',
    notestock nvarchar(max) NOT NULL DEFAULT '',
    stock int NOT NULL DEFAULT 0,
    mmr nvarchar(100) NOT NULL DEFAULT '',
    provenienza int NOT NULL DEFAULT 0,
    marcatrade nvarchar(100) NOT NULL DEFAULT '',
    modellotrade nvarchar(100) NOT NULL DEFAULT '',
    sincronizzato nvarchar(1) NOT NULL DEFAULT '0'
)

-- appointments booked on the portal by a lead with an agent
CREATE TABLE appuntamenti (
    id int IDENTITY(1,1) PRIMARY KEY,
    id_cliente int NOT NULL,
    id_sede int NOT NULL,
    data nvarchar(20) NOT NULL,
    ora nvarchar(20) NOT NULL,
    luogo nvarchar(255) NOT NULL DEFAULT '',
    oggetto nvarchar(255) NOT NULL DEFAULT '',
    email_agente nvarchar(255) NOT NULL DEFAULT '',
    sincronizzato nvarchar(1) NOT NULL DEFAULT '0'
)

-- SMS campaigns handed over by the dealers (codice_concessionario = dealer's VAT number)
CREATE TABLE sms_server (
    id int IDENTITY(1,1) PRIMARY KEY,
    stringa nvarchar(max) NOT NULL DEFAULT '',
    progressivo_sms int NOT NULL,
    codice_concessionario nvarchar(20) NOT NULL,
    id_spedizione nvarchar(100) NOT NULL DEFAULT '',
    data_spedizione nvarchar(50) NOT NULL DEFAULT '',
    num_sms nvarchar(20) NOT NULL DEFAULT '',
    messaggio nvarchar(max) NOT NULL DEFAULT ''
)

-- delivery reports of the SMS sent for a campaign (progressivo_sms)
CREATE TABLE notifiche (
    id int IDENTITY(1,1) PRIMARY KEY,
    codice_concessionario nvarchar(20) NOT NULL,
    progressivo_sms int NOT NULL,
    id_spedizione nvarchar(100) NOT NULL DEFAULT '',
    telefono nvarchar(50) NOT NULL DEFAULT '',
    notifica nvarchar(255) NOT NULL DEFAULT '',
    inviato nvarchar(50) NOT NULL DEFAULT ''
)
GO

-- 0 dealer id, 1 branch id, 2 company name, 3 abilitatoweb
CREATE FUNCTION cerca_concessionario (@pi nvarchar(20))
RETURNS TABLE
AS
RETURN (
    SELECT c.id AS id_conc, s.id AS id_sede, c.rag_soc, s.abilitatoweb
    FROM concessionario c
    INNER JOIN sedi_concessionario s ON s.id_conc = c.id
    WHERE c.pi = @pi
)
GO

-- leads of the branch not yet handed over; they are marked as handed over
CREATE PROCEDURE cerca_cliente_concessionario @id_sede int
AS
BEGIN
    SET NOCOUNT ON
    SELECT id AS idclient, ragsoc, idconcweb, nome, cognome, indirizzo, comune, provincia, regionecomune, stato,
           telefono, cell, c_fiscale, part_iva, sesso, comunenascita, email, nazionalita, fax, tipologia, dataintr,
           tipo_lead, valore_ritiro, databloccato, marca, modello
    FROM clienti
    WHERE id_sede = @id_sede AND sincronizzato = '0'
    ORDER BY id
    UPDATE clienti SET sincronizzato = '1' WHERE id_sede = @id_sede AND sincronizzato = '0'
END
GO

-- 0 esito, 1 id_marca, 2 id_modello, 3 cod_giac, 4 data, 5 agent e-mail, 6 id, 7 priorita, 8 tipo_cliente,
-- 9 fatturato, 10 notefatt, 11 notestock, 12 stock, 13 mmr, 14 provenienza
CREATE PROCEDURE cerca_veicoli_interesse_cliente @id_cliente int, @id_sede int
AS
BEGIN
    SET NOCOUNT ON
    SELECT esito, id_marca, id_modello, cod_giac, data, email_agente, id, priorita, tipo_cliente, fatturato,
           notefatt, notestock, stock, mmr, provenienza
    FROM veicoli_interesse
    WHERE id_cliente = @id_cliente AND id_sede = @id_sede AND tipo = 'auto' AND sincronizzato = '0'
    ORDER BY id
END
GO

-- 0 esito, 1 id_marca, 2 id_modello, 3 cod_giac, 4 data, 5 agent e-mail, 6 id, 7 priorita, 8 tipo_cliente,
-- 9 marcatrade, 10 modellotrade, 11 notefatt, 12 notestock, 13 stock, 14 mmr, 15 provenienza
CREATE PROCEDURE cerca_moto_interesse_cliente @id_cliente int, @id_sede int
AS
BEGIN
    SET NOCOUNT ON
    SELECT esito, id_marca, id_modello, cod_giac, data, email_agente, id, priorita, tipo_cliente, marcatrade,
           modellotrade, notefatt, notestock, stock, mmr, provenienza
    FROM veicoli_interesse
    WHERE id_cliente = @id_cliente AND id_sede = @id_sede AND tipo = 'moto' AND sincronizzato = '0'
    ORDER BY id
END
GO

-- appointments of the lead not yet handed over: 0 id, 1 date, 2 time, 3 place, 4 subject, 5 agent e-mail,
-- 6 the lead's name
CREATE PROCEDURE cerca_appuntamenti_cliente2 @id_cliente int, @id_sede int
AS
BEGIN
    SET NOCOUNT ON
    SELECT a.id, a.data, a.ora, a.luogo, a.oggetto, a.email_agente,
           CAST(LTRIM(RTRIM(ISNULL(c.cognome, '') + ' ' + ISNULL(c.nome, ''))) AS nvarchar(255)) AS nominativo
    FROM appuntamenti a
    LEFT JOIN clienti c ON a.id_cliente = c.id
    WHERE a.id_cliente = @id_cliente AND a.id_sede = @id_sede AND a.sincronizzato = '0'
    ORDER BY a.id
END
GO

CREATE PROCEDURE modifica_appuntamenti @id int
AS
BEGIN
    SET NOCOUNT ON
    UPDATE appuntamenti SET sincronizzato = '1' WHERE id = @id
END
GO

-- registration of a dealer (repeated on every pass until the portal enables it): one row per VAT number
CREATE PROCEDURE inserisci_concessionario
    @pi nvarchar(20), @rag_soc nvarchar(255), @ind_conc nvarchar(255), @indirizzo nvarchar(255),
    @nazionalita nvarchar(100), @provincia nvarchar(10), @citta nvarchar(100), @cap nvarchar(10),
    @telefono nvarchar(50), @cellulare nvarchar(50), @fax nvarchar(50), @con_sede nvarchar(10),
    @email nvarchar(255), @rif_sig nvarchar(255)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT id FROM concessionario WHERE pi = @pi)
        UPDATE concessionario SET rag_soc = @rag_soc, ind_conc = @ind_conc, indirizzo = @indirizzo,
            nazionalita = @nazionalita, provincia = @provincia, citta = @citta, cap = @cap, telefono = @telefono,
            cellulare = @cellulare, fax = @fax, con_sede = @con_sede, email = @email, rif_sig = @rif_sig
        WHERE pi = @pi
    ELSE
        INSERT INTO concessionario (pi, rag_soc, abilitato, ind_conc, indirizzo, nazionalita, provincia, citta, cap,
            telefono, cellulare, fax, con_sede, email, rif_sig)
        VALUES (@pi, @rag_soc, '0', @ind_conc, @indirizzo, @nazionalita, @provincia, @citta, @cap,
            @telefono, @cellulare, @fax, @con_sede, @email, @rif_sig)
END
GO

-- the dealer's branch (one per dealer)
CREATE PROCEDURE inserisci_sedi_concessionario
    @id_conc int, @rag_sociale nvarchar(255), @email nvarchar(255), @indirizzo nvarchar(255),
    @nazionalita nvarchar(100), @citta nvarchar(100), @cellulare nvarchar(50), @fisso nvarchar(50),
    @fax nvarchar(50), @cap nvarchar(10), @provincia nvarchar(10)
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT id FROM sedi_concessionario WHERE id_conc = @id_conc)
        UPDATE sedi_concessionario SET descrizione = @rag_sociale, email = @email, indirizzo = @indirizzo,
            nazionalita = @nazionalita, citta = @citta, cellulare = @cellulare, telefono = @fisso, fax = @fax,
            cap = @cap, provincia = @provincia
        WHERE id_conc = @id_conc
    ELSE
        INSERT INTO sedi_concessionario (id_conc, descrizione, email, indirizzo, nazionalita, citta, cellulare,
            telefono, fax, cap, provincia, abilitatoweb)
        VALUES (@id_conc, @rag_sociale, @email, @indirizzo, @nazionalita, @citta, @cellulare,
            @fisso, @fax, @cap, @provincia, '0')
END
GO

-- an agent of the dealer @id_conc (first branch); @cod = the agent's id in the dealer's database
CREATE PROCEDURE insert_agente
    @nome nvarchar(100), @cognome nvarchar(100), @email nvarchar(255), @telefono nvarchar(50), @id_conc int, @cod int
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @id_sede int
    SELECT TOP 1 @id_sede = id FROM sedi_concessionario WHERE id_conc = @id_conc ORDER BY id
    SET @id_sede = ISNULL(@id_sede, 0)
    IF EXISTS (SELECT id FROM utenti WHERE COD = CAST(@cod AS nvarchar(20)) AND id_conc = @id_conc)
        UPDATE utenti SET nome = @nome, cognome = @cognome, email = @email, telefono = @telefono, id_sede = @id_sede
        WHERE COD = CAST(@cod AS nvarchar(20)) AND id_conc = @id_conc
    ELSE
        INSERT INTO utenti (COD, id_sede, id_conc, nome, cognome, email, telefono)
        VALUES (CAST(@cod AS nvarchar(20)), @id_sede, @id_conc, @nome, @cognome, @email, @telefono)
END
GO

CREATE PROCEDURE insert_veicoli_agente @id_utente int, @id_veicolo int
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM veicoli_agenti WHERE id_veicolo = @id_veicolo
    INSERT INTO veicoli_agenti (id_utente, id_veicolo) VALUES (@id_utente, @id_veicolo)
END
GO

CREATE PROCEDURE insert_motocicli_agente @id_utente int, @id_moto int
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM veicoli_agenti WHERE id_moto = @id_moto
    INSERT INTO veicoli_agenti (id_utente, id_moto) VALUES (@id_utente, @id_moto)
END
GO

-- modules of the dealer @id_conc (one row per dealer)
CREATE PROCEDURE insert_moduli
    @client int, @coldplay int, @dms int, @rigrip int, @showroom int, @synchro int, @versione int,
    @id_conc int, @id_conc1 int
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM moduli WHERE id_conc = @id_conc
    INSERT INTO moduli (client, coldplay, dms, rigrip, showroom, synchro, versione, id_conc, id_conc1)
    VALUES (@client, @coldplay, @dms, @rigrip, @showroom, @synchro, @versione, @id_conc, @id_conc1)
END
GO

CREATE PROCEDURE inserisciSms
    @stringa nvarchar(max), @progressivo_sms int, @codice_concessionario nvarchar(20), @id_spedizione nvarchar(100),
    @data_spedizione nvarchar(50), @num_sms nvarchar(20), @messaggio nvarchar(max)
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO sms_server (stringa, progressivo_sms, codice_concessionario, id_spedizione, data_spedizione, num_sms, messaggio)
    VALUES (ISNULL(@stringa, ''), @progressivo_sms, @codice_concessionario, ISNULL(@id_spedizione, ''),
            ISNULL(@data_spedizione, ''), ISNULL(@num_sms, ''), ISNULL(@messaggio, ''))
END
GO

-- delivery reports of the dealer newer than @progressivo:
-- 0 id_spedizione, 1 telefono, 2 notifica, 3 inviato, 4 progressivo_sms
CREATE PROCEDURE getNotifiche @pi nvarchar(20), @progressivo int
AS
BEGIN
    SET NOCOUNT ON
    SELECT id_spedizione, telefono, notifica, inviato, progressivo_sms
    FROM notifiche
    WHERE codice_concessionario = @pi AND progressivo_sms > @progressivo
    ORDER BY progressivo_sms, id
END
GO
