-- CarSale: the register lines of a range of movements in order, for printing the register.
CREATE PROCEDURE stampaRegistro @da int, @a int AS
BEGIN
  SET NOCOUNT ON
  SELECT movimenti.id AS numero, movimenti.data_carico, movimenti.ora_carico, movimenti.intervento, veicoli.targa, veicoli.telaio, veicoli.peso
  FROM movimenti INNER JOIN veicoli ON movimenti.id_veicolo = veicoli.id
  WHERE movimenti.id >= @da AND movimenti.id <= @a
  ORDER BY movimenti.id
END
