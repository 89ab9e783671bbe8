-- CarSale: register page of each movement ("Numerazione Registri"), @righe movements a page.
CREATE PROCEDURE generaPagine @righe int AS
BEGIN
  SET NOCOUNT ON
  SELECT movimenti.id AS numero, ((SELECT count(*) FROM movimenti m2 WHERE m2.id < movimenti.id) / @righe) + 1 AS pagina
  FROM movimenti ORDER BY movimenti.id
END
