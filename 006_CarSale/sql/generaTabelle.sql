-- CarSale: the empty tables of a working year's database CARSALE001<year> (run first by CreaNuovoDatabase, one batch),
-- and the PRA fee table, which is not copied from the previous year.
CREATE TABLE azienda (id int IDENTITY(1,1) PRIMARY KEY, rag_soc varchar(100) NULL DEFAULT '', PI varchar(11) NULL DEFAULT '', CF varchar(20) NULL DEFAULT '',
  ccia varchar(50) NULL DEFAULT '', Nr_ccia varchar(50) NULL DEFAULT '', data_aut_reg varchar(20) NULL DEFAULT '', nr_aut_reg varchar(50) NULL DEFAULT '',
  data_iscr_albo varchar(20) NULL DEFAULT '', Nr_iscr_albo varchar(50) NULL DEFAULT '', responsabile varchar(100) NULL DEFAULT '', via varchar(100) NULL DEFAULT '',
  cap varchar(5) NULL DEFAULT '', citta varchar(50) NULL DEFAULT '', provincia varchar(2) NULL DEFAULT '', tel varchar(30) NULL DEFAULT '', cell varchar(30) NULL DEFAULT '',
  fax varchar(30) NULL DEFAULT '', email varchar(100) NULL DEFAULT '', sito varchar(100) NULL DEFAULT '', anno varchar(4) NULL DEFAULT '', note varchar(500) NULL DEFAULT '',
  capitale varchar(50) NULL DEFAULT '')
CREATE TABLE utenti (id int IDENTITY(1,1) PRIMARY KEY, nome varchar(50) NULL DEFAULT '', cognome varchar(50) NULL DEFAULT '', ruolo varchar(50) NULL DEFAULT '',
  privilegio varchar(20) NULL DEFAULT '', tel varchar(30) NULL DEFAULT '', email varchar(100) NULL DEFAULT '', interno int NULL DEFAULT 0, login varchar(50) NULL DEFAULT '',
  password varchar(50) NULL DEFAULT '', cell varchar(30) NULL DEFAULT '', id_azienda int NULL)
CREATE TABLE cliente (id int IDENTITY(1,1) PRIMARY KEY, nome varchar(30) NULL DEFAULT '', cognome varchar(30) NULL DEFAULT '', rag_soc varchar(50) NULL DEFAULT '',
  cf_rap varchar(20) NULL DEFAULT '', cf varchar(20) NULL DEFAULT '', pi varchar(11) NULL DEFAULT '', via varchar(50) NULL DEFAULT '', cap varchar(5) NULL DEFAULT '',
  citta varchar(50) NULL DEFAULT '', provincia varchar(2) NULL DEFAULT '', tel varchar(30) NULL DEFAULT '', cell varchar(30) NULL DEFAULT '', fax varchar(30) NULL DEFAULT '',
  email varchar(50) NULL DEFAULT '', tipo_doc varchar(30) NULL DEFAULT '', nr_doc varchar(30) NULL DEFAULT '', doc_del varchar(20) NULL DEFAULT '',
  doc_ComuneRil varchar(50) NULL DEFAULT '', doc_EnteRil varchar(50) NULL DEFAULT '', data_n varchar(20) NULL DEFAULT '', luogo_n varchar(50) NULL DEFAULT '',
  prov_luogo_nascita varchar(2) NULL DEFAULT '', straniero varchar(1) NULL DEFAULT '0', sesso varchar(1) NULL DEFAULT '')
CREATE TABLE proprietario (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(50) NULL, id_cliente int NULL)
CREATE TABLE incaricato (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(50) NULL, id_cliente int NULL)
CREATE TABLE sedi_concessionario (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(50) NULL DEFAULT '', via varchar(50) NULL DEFAULT '', citta varchar(50) NULL DEFAULT '',
  cap varchar(5) NULL DEFAULT '', prov varchar(2) NULL DEFAULT '', tel varchar(30) NULL DEFAULT '', fax varchar(30) NULL DEFAULT '', email varchar(50) NULL DEFAULT '', id_cliente int NULL)
CREATE TABLE movimenti (id int IDENTITY(1,1) PRIMARY KEY, id_prop int NULL, id_inc int NULL, id_sede_conc int NULL, id_veicolo int NULL, intervento varchar(20) NULL DEFAULT '',
  data_inter varchar(20) NULL DEFAULT '', data_con_pra varchar(20) NULL DEFAULT '', pra varchar(30) NULL DEFAULT '', ric_pra varchar(30) NULL DEFAULT '',
  nr_ric_pra varchar(30) NULL DEFAULT '', data_rad varchar(20) NULL DEFAULT '', id_importo int NULL, note_pra varchar(50) NULL DEFAULT '', data_carico varchar(20) NULL DEFAULT '',
  ora_carico varchar(20) NULL DEFAULT '', formulario varchar(20) NULL DEFAULT '')
CREATE TABLE veicoli (id int IDENTITY(1,1) PRIMARY KEY, id_modello int NULL, id_classe int NULL, targa varchar(15) NULL DEFAULT '', senza_targa varchar(1) NULL DEFAULT '0',
  senza_telaio varchar(1) NULL DEFAULT '0', telaio varchar(17) NULL DEFAULT '', anno_immatr varchar(4) NULL DEFAULT '', doc_cons varchar(100) NULL DEFAULT '', id_stato int NULL,
  fabricazione varchar(30) NULL DEFAULT '', descrizione varchar(50) NULL DEFAULT '', peso varchar(5) NULL DEFAULT '', flagIncentivo varchar(1) NULL DEFAULT '0')
CREATE TABLE raccoglitore (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(30) NULL DEFAULT '', id_movimento int NULL)
CREATE TABLE marche (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(50) NULL DEFAULT '')
CREATE TABLE modelli (id int IDENTITY(1,1) PRIMARY KEY, id_marca int NULL, descrizione varchar(50) NULL DEFAULT '')
CREATE TABLE classe (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(50) NULL DEFAULT '')
CREATE TABLE stato_veicolo (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(50) NULL DEFAULT '')
CREATE TABLE modelli_stampa (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(50) NULL DEFAULT '')
CREATE TABLE importi_pra (id int IDENTITY(1,1) PRIMARY KEY, descrizione varchar(100) NULL DEFAULT '', emolumenti varchar(20) NULL DEFAULT '', imposta varchar(20) NULL DEFAULT '')
CREATE TABLE comuni (id int IDENTITY(1,1) PRIMARY KEY, des varchar(50) NULL DEFAULT '', prov varchar(2) NULL DEFAULT '', reg varchar(30) NULL DEFAULT '', cap varchar(5) NULL DEFAULT '', fis varchar(4) NULL DEFAULT '')
CREATE TABLE comuniCopia (id int IDENTITY(1,1) PRIMARY KEY, des varchar(50) NULL DEFAULT '', prov varchar(2) NULL DEFAULT '', reg varchar(30) NULL DEFAULT '', cap varchar(5) NULL DEFAULT '', fis varchar(4) NULL DEFAULT '')
CREATE TABLE clausole (incentivo varchar(500) NOT NULL DEFAULT '', primaClausola varchar(500) NOT NULL DEFAULT '', secondaClausola varchar(500) NOT NULL DEFAULT '',
  terzaClausola varchar(500) NOT NULL DEFAULT '', quartaClausola varchar(500) NOT NULL DEFAULT '', quintaClausola varchar(500) NOT NULL DEFAULT '')
INSERT INTO importi_pra (descrizione, emolumenti, imposta) VALUES ('Radiazione per demolizione', '13.50', '32.00')
INSERT INTO importi_pra (descrizione, emolumenti, imposta) VALUES ('Radiazione per esportazione', '13.50', '32.00')
INSERT INTO importi_pra (descrizione, emolumenti, imposta) VALUES ('Radiazione veicolo senza documenti', '27.00', '48.00')
