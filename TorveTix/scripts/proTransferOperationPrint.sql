-- One store transfer for printing (ArbPluginPrinter.printTransferOperation, layout TransferOperation): one row a line
-- of its output bill, in line order, with the material, unit, quantity, price and total; each row carries the
-- transfer's header (number, date, pattern, notes, the stores it goes from and to).
if exists (select * from sysobjects where id = object_id('proTransferOperationPrint')) drop procedure proTransferOperationPrint
GO
CREATE PROCEDURE proTransferOperationPrint
  @GUID uniqueidentifier,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT t.GUID, t.Number, t.Date, t.Notes,
    ISNULL(CASE WHEN @IsLatin = 1 AND tp.LatinName <> '' THEN tp.LatinName ELSE tp.Name END, '') AS TransferName,
    ISNULL(CASE WHEN @IsLatin = 1 AND so.LatinName <> '' THEN so.LatinName ELSE so.Name END, '') AS StoreOutName,
    ISNULL(CASE WHEN @IsLatin = 1 AND si.LatinName <> '' THEN si.LatinName ELSE si.Name END, '') AS StoreInName,
    i.Number AS NumberItems, m.Code AS MaterialCode,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    i.Qty / CASE i.Unity WHEN 1 THEN NULLIF(m.Unit2Fact, 0) WHEN 2 THEN NULLIF(m.Unit3Fact, 0) WHEN 3 THEN NULLIF(m.Unit4Fact, 0) WHEN 4 THEN NULLIF(m.Unit5Fact, 0) ELSE 1 END AS Qty,
    i.Price, i.Qty * i.Price AS Total, i.Notes AS NotesItems, i.ExpireDate, i.BatchNumber,
    ISNULL(bo.Total, 0.0) AS TotalBill
  FROM TransferOperation t
    INNER JOIN Bills bo ON bo.GUID = t.BillOutGUID
    INNER JOIN BillItems i ON i.ParentGUID = bo.GUID AND i.IsRecycleBin = 0
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN Bills bi ON bi.GUID = t.BillInGUID
    LEFT JOIN TransferPatterns tp ON tp.GUID = t.TransferPatternsGUID
    LEFT JOIN Stores so ON so.GUID = bo.StoreGUID
    LEFT JOIN Stores si ON si.GUID = bi.StoreGUID
  WHERE t.GUID = @GUID
  ORDER BY i.Number
END
GO
