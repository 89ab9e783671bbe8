-- CarSale: movements loaded between two dates (text dd/MM/yyyy), for printing the register of a period.
CREATE FUNCTION daDataCaricoA (@da varchar(10), @a varchar(10)) RETURNS TABLE AS RETURN (
  SELECT movimenti.id, movimenti.data_carico, movimenti.ora_carico, veicoli.targa, veicoli.telaio
  FROM movimenti INNER JOIN veicoli ON movimenti.id_veicolo = veicoli.id
  WHERE CONVERT(datetime, movimenti.data_carico) >= CONVERT(datetime, @da) AND CONVERT(datetime, movimenti.data_carico) <= CONVERT(datetime, @a)
)
