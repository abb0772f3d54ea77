-- One store card for printing (card print button, ArbPluginPrinter.printCardNew, layout CardStores): the store's own
-- fields with its parent store, names in Latin when @IsLatin and the Latin name is filled.
if exists (select * from sysobjects where id = object_id('proCardStoresPrint')) drop procedure proCardStoresPrint
GO
CREATE PROCEDURE proCardStoresPrint
  @GUID uniqueidentifier,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT s.GUID, s.Number, s.Code,
    CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END AS StoreName,
    s.Name, s.LatinName, s.Notes, s.ModifiedDate,
    ISNULL(p.Code, '') AS ParentCode,
    ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, '') AS ParentName
  FROM Stores s
    LEFT JOIN Stores p ON p.GUID = s.ParentGUID
  WHERE s.GUID = @GUID
END
GO
