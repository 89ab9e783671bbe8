-- CarSale: id of a town (comuni) from its name and province.
CREATE FUNCTION getIdComune (@des varchar(50), @prov varchar(2)) RETURNS TABLE AS RETURN (
  SELECT comuni.id FROM comuni WHERE comuni.des = @des AND comuni.prov = @prov
)
