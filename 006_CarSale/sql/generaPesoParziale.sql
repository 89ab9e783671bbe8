-- CarSale: number of vehicles and total weight (Kg) of a range of movements, for the register's partial totals.
CREATE FUNCTION pesoParziale (@da int, @a int) RETURNS TABLE AS RETURN (
  SELECT count(*) AS veicoli, SUM(CAST(veicoli.peso AS int)) AS peso
  FROM movimenti INNER JOIN veicoli ON movimenti.id_veicolo = veicoli.id
  WHERE movimenti.id >= @da AND movimenti.id <= @a
)
