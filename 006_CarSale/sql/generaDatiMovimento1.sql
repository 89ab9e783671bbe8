-- CarSale: one movement with vehicle, owner (and legal representative), agent, branch and company, for the scrapping certificates.
CREATE FUNCTION dati_movimento1 (@idMovimento int, @idAzienda int) RETURNS TABLE AS RETURN (
  SELECT movimenti.id AS numero, movimenti.data_carico, movimenti.ora_carico, movimenti.formulario, movimenti.intervento, movimenti.data_inter,
    veicoli.targa, veicoli.telaio, marche.descrizione AS marca, modelli.descrizione AS modello, classe.descrizione AS classe, stato_veicolo.descrizione AS stato,
    veicoli.anno_immatr, veicoli.peso, veicoli.descrizione, veicoli.doc_cons,
    CASE WHEN ISNULL(cp.rag_soc, '') <> '' THEN cp.rag_soc ELSE ISNULL(cp.cognome, '') + ' ' + ISNULL(cp.nome, '') END AS proprietario,
    ISNULL(cp.via, '') + ' - ' + ISNULL(cp.cap, '') + ' ' + ISNULL(cp.citta, '') + ' (' + ISNULL(cp.provincia, '') + ')' AS prop_indirizzo,
    CASE WHEN ISNULL(cp.pi, '') <> '' THEN ISNULL(cp.cf, '') + ' / ' + cp.pi ELSE ISNULL(cp.cf, '') END AS prop_cf,
    ISNULL(cp.tipo_doc, '') + ' N. ' + ISNULL(cp.nr_doc, '') + ' del ' + ISNULL(cp.doc_del, '') + ' ' + ISNULL(cp.doc_EnteRil, '') + ' ' + ISNULL(cp.doc_ComuneRil, '') AS prop_documento,
    CASE WHEN ci.id IS NULL THEN '' WHEN ISNULL(ci.rag_soc, '') <> '' THEN ci.rag_soc ELSE ISNULL(ci.cognome, '') + ' ' + ISNULL(ci.nome, '') END AS incaricato,
    CASE WHEN ci.id IS NULL THEN '' ELSE ISNULL(ci.via, '') + ' - ' + ISNULL(ci.cap, '') + ' ' + ISNULL(ci.citta, '') + ' (' + ISNULL(ci.provincia, '') + ')' END AS inc_indirizzo,
    CASE WHEN ci.id IS NULL OR ISNULL(ci.tipo_doc, '') = '' THEN '' ELSE ci.tipo_doc + ' N. ' + ISNULL(ci.nr_doc, '') + ' del ' + ISNULL(ci.doc_del, '') + ' ' + ISNULL(ci.doc_EnteRil, '') + ' ' + ISNULL(ci.doc_ComuneRil, '') END AS inc_documento,
    movimenti.data_con_pra, movimenti.pra, movimenti.ric_pra, movimenti.nr_ric_pra, movimenti.data_rad, movimenti.note_pra,
    (SELECT TOP 1 raccoglitore.descrizione FROM raccoglitore WHERE raccoglitore.id_movimento = movimenti.id) AS raccoglitore,
    ISNULL(cp.cognome, '') + ' ' + ISNULL(cp.nome, '') AS prop_rappresentante,
    ISNULL(cp.luogo_n, '') + ' (' + ISNULL(cp.prov_luogo_nascita, '') + ') il ' + ISNULL(cp.data_n, '') AS prop_nascita,
    CASE WHEN ci.id IS NULL THEN '' WHEN ISNULL(ci.pi, '') <> '' THEN ISNULL(ci.cf, '') + ' / ' + ci.pi ELSE ISNULL(ci.cf, '') END AS inc_cf,
    ISNULL(sedi_concessionario.descrizione, '') AS filiale,
    CASE WHEN sedi_concessionario.id IS NULL THEN '' ELSE ISNULL(sedi_concessionario.via, '') + ' - ' + ISNULL(sedi_concessionario.cap, '') + ' ' + ISNULL(sedi_concessionario.citta, '') + ' (' + ISNULL(sedi_concessionario.prov, '') + ')' END AS filiale_indirizzo,
    azienda.rag_soc AS azienda, azienda.via AS azienda_via, azienda.citta AS azienda_citta, azienda.PI AS azienda_pi
  FROM movimenti INNER JOIN veicoli ON movimenti.id_veicolo = veicoli.id LEFT JOIN modelli ON veicoli.id_modello = modelli.id
    LEFT JOIN marche ON modelli.id_marca = marche.id LEFT JOIN classe ON veicoli.id_classe = classe.id LEFT JOIN stato_veicolo ON veicoli.id_stato = stato_veicolo.id
    LEFT JOIN proprietario ON movimenti.id_prop = proprietario.id LEFT JOIN cliente cp ON proprietario.id_cliente = cp.id
    LEFT JOIN incaricato ON movimenti.id_inc = incaricato.id LEFT JOIN cliente ci ON incaricato.id_cliente = ci.id
    LEFT JOIN sedi_concessionario ON movimenti.id_sede_conc = sedi_concessionario.id LEFT JOIN azienda ON azienda.id = @idAzienda
  WHERE movimenti.id = @idMovimento
)
