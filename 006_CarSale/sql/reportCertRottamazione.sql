-- CarSale: vehicle data of a movement for the scrapping certificate.
CREATE FUNCTION reportCertRottamazione (@idMovimento int) RETURNS TABLE AS RETURN (
  SELECT movimenti.id AS numero, movimenti.data_carico, veicoli.targa, veicoli.telaio, marche.descrizione AS marca, modelli.descrizione AS modello,
    classe.descrizione AS classe, veicoli.anno_immatr, veicoli.peso, movimenti.intervento, veicoli.doc_cons
  FROM movimenti INNER JOIN veicoli ON movimenti.id_veicolo = veicoli.id LEFT JOIN modelli ON veicoli.id_modello = modelli.id
    LEFT JOIN marche ON modelli.id_marca = marche.id LEFT JOIN classe ON veicoli.id_classe = classe.id
  WHERE movimenti.id = @idMovimento
)
