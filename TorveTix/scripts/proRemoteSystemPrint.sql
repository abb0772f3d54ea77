-- Remote-system slip of a POS bill (ArbPluginPrinter.printRemoteSystem, layout RemoteSystem): one row a line of the
-- bill, in line order, with the material, unit, quantity and notes; each row carries the bill's header (number, number
-- of the day, time, pattern, table, customer name and phone, notes, total).
if exists (select * from sysobjects where id = object_id('proRemoteSystemPrint')) drop procedure proRemoteSystemPrint
GO
CREATE PROCEDURE proRemoteSystemPrint
  @GUID uniqueidentifier,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT p.GUID, p.Number, p.NumberDay, p.Date, p.DateTime, p.Notes, p.TypeBill, p.TotalNet,
    ISNULL(CASE WHEN @IsLatin = 1 AND pp.LatinName <> '' THEN pp.LatinName ELSE pp.Name END, '') AS PosName,
    ISNULL(CASE WHEN @IsLatin = 1 AND t.LatinName <> '' THEN t.LatinName ELSE t.Name END, '') AS TableName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, p.CustName) AS CustomerName,
    CASE WHEN p.CustPhone <> '' THEN p.CustPhone ELSE ISNULL(c.Mobile, '') END AS CustomerPhone,
    i.Number AS NumberItems, m.Code AS MaterialCode,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    i.Qty / CASE i.Unity WHEN 1 THEN NULLIF(m.Unit2Fact, 0) WHEN 2 THEN NULLIF(m.Unit3Fact, 0) WHEN 3 THEN NULLIF(m.Unit4Fact, 0) WHEN 4 THEN NULLIF(m.Unit5Fact, 0) ELSE 1 END AS Qty,
    i.Price, i.TotalFinal, i.Notes AS NotesItems
  FROM Pos p
    INNER JOIN PosItems i ON i.ParentGUID = p.GUID AND i.IsRecycleBin = 0
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN PosPatterns pp ON pp.GUID = p.PosPatternsGUID
    LEFT JOIN Tables t ON t.GUID = p.TableGUID
    LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
  WHERE p.GUID = @GUID
  ORDER BY i.Number
END
GO
