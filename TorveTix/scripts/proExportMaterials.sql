-- Materials for the smart materials grid (frmSmartMaterials, "download all materials"): the materials of the chosen
-- group (with its sub-groups) and part, with their group, part, size, currency (and its rate, by which the caller
-- divides the prices), units, barcodes and prices; with @IsShowLastPrice also the date of the last purchase (a line of
-- an input bill pattern) and its unit price after discount and extra (LastDE).
if exists (select * from sysobjects where id = object_id('proExportMaterials')) drop procedure proExportMaterials
GO
CREATE PROCEDURE proExportMaterials
  @GroupGUID uniqueidentifier,
  @PartGUID uniqueidentifier,
  @IsShowLastPrice bit = 0
AS
BEGIN
  SET NOCOUNT ON;
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID)
  SELECT m.GUID, m.Code, m.Name, m.LatinName, ISNULL(g.Name, '') AS GroupName, ISNULL(p.Name, '') AS PartsName, ISNULL(sz.Name, '') AS SizeName,
    m.Consumer, m.Consumer2, m.Consumer3, m.Barcode, m.Barcode2, m.Barcode3, m.Factory, m.Form, m.Weigh, m.Unit2Fact, m.Unit3Fact,
    m.Wholesale, m.Wholesale2, m.Wholesale3, m.WholesaleHalf, m.WholesaleHalf2, m.WholesaleHalf3, m.Last, m.Last2, m.Last3,
    m.Mafraq, m.Mafraq2, m.Mafraq3, m.Size, m.Unity, m.Unit2, m.Unit3, m.Ord, m.Type,
    ISNULL(c.Name, '') AS CurrencyName, CASE WHEN ISNULL(c.CurrencyVal, 0) = 0 THEN 1.0 ELSE c.CurrencyVal END AS CurrencyVal,
    CASE WHEN @IsShowLastPrice = 1 THEN (SELECT TOP 1 b.Date FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns bp ON bp.GUID = b.BillsPatternsGUID
      WHERE bi.MaterialGUID = m.GUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND bp.IsInput = 1 AND bi.Qty <> 0 ORDER BY b.Date DESC, b.Number DESC) END AS LastDate,
    CASE WHEN @IsShowLastPrice = 1 THEN ISNULL((SELECT TOP 1 (bi.Qty * bi.Price - bi.Disc + bi.Extra) / bi.Qty FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns bp ON bp.GUID = b.BillsPatternsGUID
      WHERE bi.MaterialGUID = m.GUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND bp.IsInput = 1 AND bi.Qty <> 0 ORDER BY b.Date DESC, b.Number DESC), 0.0) ELSE 0.0 END AS LastDE
  FROM Materials m
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN Parts p ON p.GUID = m.PartGUID
    LEFT JOIN Property sz ON sz.GUID = m.SizeGUID
    LEFT JOIN Currency c ON c.GUID = m.CurrencyGUID
  WHERE m.IsRecycleBin = 0
    AND (@GroupGUID = '00000000-0000-0000-0000-000000000000' OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@PartGUID = '00000000-0000-0000-0000-000000000000' OR m.PartGUID = @PartGUID)
  ORDER BY m.Code
END
GO
