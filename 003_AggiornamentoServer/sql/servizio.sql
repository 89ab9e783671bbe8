-- servizio: service database of the update server (003 AggiornamentoServer).
-- Run on an empty database named servizio. Batches are separated by GO lines.

-- A row means "the server is being updated": 003 sets it before running the update scripts
-- (impostaServerInAggiornamento '1') and removes it afterwards (delete from aggiornamento).
CREATE TABLE aggiornamento (
    id int IDENTITY(1,1) PRIMARY KEY,
    stato nvarchar(1) NOT NULL,
    data datetime NOT NULL DEFAULT GETDATE()
)
GO

CREATE PROCEDURE impostaServerInAggiornamento @stato nvarchar(1)
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM aggiornamento
    INSERT INTO aggiornamento (stato, data) VALUES (@stato, GETDATE())
END
GO
