-- stampe: print templates of the report designer (001 ElencoModelliStampa, 006 CarSale).
-- Run on an empty database named stampe. Batches are separated by GO lines.
-- Not the car-model table of carsproject: `modelli` here holds report templates.

-- tipo_modello: template type (the names listed in the client's modelli.ini); doc2: Base64 of the
-- .repx bytes; size: number of decoded bytes.
CREATE TABLE modelli (
    id int IDENTITY(1,1) PRIMARY KEY,
    tipo_modello nvarchar(255) NOT NULL,
    nome nvarchar(255) NOT NULL,
    doc2 nvarchar(max) NOT NULL,
    [size] int NOT NULL
)
GO

-- first row: 0 Base64 template, 1 byte count
CREATE PROCEDURE getModelloStampa @id int
AS
BEGIN
    SET NOCOUNT ON
    SELECT doc2, [size] FROM modelli WHERE id = @id
END
GO

-- a model read from an export file: replaces the model of the same type and name, or adds it
CREATE PROCEDURE importaModello @tipo_modello nvarchar(255), @nome nvarchar(255), @doc2 nvarchar(max), @size int
AS
BEGIN
    SET NOCOUNT ON
    IF EXISTS (SELECT id FROM modelli WHERE tipo_modello = @tipo_modello AND nome = @nome)
        UPDATE modelli SET doc2 = @doc2, [size] = @size WHERE tipo_modello = @tipo_modello AND nome = @nome
    ELSE
        INSERT INTO modelli (tipo_modello, nome, doc2, [size]) VALUES (@tipo_modello, @nome, @doc2, @size)
END
GO
