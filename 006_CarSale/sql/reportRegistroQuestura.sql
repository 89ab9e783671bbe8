-- CarSale: lines of the police register (registro di carico e scarico) for a range of movements.
CREATE FUNCTION reportRegistroQuestura (@da int, @a int) RETURNS TABLE AS RETURN (
  SELECT movimenti.id AS numero, movimenti.data_carico, movimenti.ora_carico, movimenti.intervento, veicoli.targa, veicoli.telaio,
    marche.descrizione AS marca, modelli.descrizione AS modello, veicoli.peso, cliente.cognome, cliente.nome, cliente.rag_soc
  FROM movimenti INNER JOIN veicoli ON movimenti.id_veicolo = veicoli.id LEFT JOIN modelli ON veicoli.id_modello = modelli.id
    LEFT JOIN marche ON modelli.id_marca = marche.id LEFT JOIN proprietario ON movimenti.id_prop = proprietario.id
    LEFT JOIN cliente ON proprietario.id_cliente = cliente.id
  WHERE movimenti.id >= @da AND movimenti.id <= @a
)
