-- CarSale: movement search (CercaMovimento): movement number (0 = all) and LIKE patterns on plate, chassis, brand, model, owner, binder.
CREATE PROCEDURE cercaMovimenti @id int, @targa varchar(50), @telaio varchar(50), @marca varchar(50), @modello varchar(50), @proprietario varchar(100), @raccoglitore varchar(50) AS
BEGIN
  SET NOCOUNT ON
  SELECT veicoli.targa AS Targa, movimenti.id AS 'N. Movimento', veicoli.telaio AS Telaio, marche.descrizione AS Marca, modelli.descrizione AS Modello,
    movimenti.data_carico AS 'Data Carico',
    CASE WHEN ISNULL(cliente.rag_soc, '') <> '' THEN cliente.rag_soc ELSE ISNULL(cliente.cognome, '') + ' ' + ISNULL(cliente.nome, '') END AS Proprietario,
    (SELECT TOP 1 raccoglitore.descrizione FROM raccoglitore WHERE raccoglitore.id_movimento = movimenti.id) AS Raccoglitore
  FROM movimenti INNER JOIN veicoli ON movimenti.id_veicolo = veicoli.id LEFT JOIN modelli ON veicoli.id_modello = modelli.id
    LEFT JOIN marche ON modelli.id_marca = marche.id LEFT JOIN proprietario ON movimenti.id_prop = proprietario.id
    LEFT JOIN cliente ON proprietario.id_cliente = cliente.id
  WHERE (@id = 0 OR movimenti.id = @id) AND ISNULL(veicoli.targa, '') LIKE @targa AND ISNULL(veicoli.telaio, '') LIKE @telaio
    AND ISNULL(marche.descrizione, '') LIKE @marca AND ISNULL(modelli.descrizione, '') LIKE @modello
    AND (ISNULL(cliente.cognome, '') LIKE @proprietario OR ISNULL(cliente.rag_soc, '') LIKE @proprietario)
    AND ISNULL((SELECT TOP 1 raccoglitore.descrizione FROM raccoglitore WHERE raccoglitore.id_movimento = movimenti.id), '') LIKE @raccoglitore
  ORDER BY movimenti.id DESC
END
