-- CarSale: the company header printed on the register and the certificates.
CREATE FUNCTION getIntestazione (@idAzienda int) RETURNS TABLE AS RETURN (
  SELECT azienda.rag_soc, azienda.via, azienda.cap + ' - ' + azienda.citta + ' (' + azienda.provincia + ')' AS citta, 'P.I.V.A. ' + azienda.PI AS piva,
    'Capitale Sociale ' + azienda.capitale AS capitale
  FROM azienda WHERE azienda.id = @idAzienda
)
