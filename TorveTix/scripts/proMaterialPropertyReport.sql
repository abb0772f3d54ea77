-- Material properties report (frmMaterialPropertiesReport): per material and size / color property of its bill
-- lines, the quantity left (income or output by the pattern's IsInput) from the bills between two dates, in the chosen
-- unit (0 main, 1-4 units 2-5), with the card's fields; filtered by material, group (with sub-groups), store and part.
if exists (select * from sysobjects where id = object_id('proMaterialPropertyReport')) drop procedure proMaterialPropertyReport
GO
CREATE PROCEDURE proMaterialPropertyReport
  @DateBegin datetime,
  @DateEnd datetime,
  @MatGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @Unity int,
  @IsLatin bit,
  @PartGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  prp AS (SELECT bi.MaterialGUID, ISNULL(bi.Size, '') AS SizeItems, ISNULL(bi.Color, '') AS ColorItems,
      SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END) AS Qty, SUM(CASE WHEN p.IsInput = 1 THEN bi.BonusQty ELSE -bi.BonusQty END) AS BonusQty
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
    GROUP BY bi.MaterialGUID, ISNULL(bi.Size, ''), ISNULL(bi.Color, ''))
  SELECT m.Code, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS Name,
    ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName,
    CASE @Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    m.Barcode, m.Weigh, m.Form, m.Factory, m.MinLimit, m.OrderLimit, x.SizeItems, x.ColorItems,
    x.Qty / CAST(ISNULL(NULLIF(CASE @Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) AS Qty,
    x.BonusQty / CAST(ISNULL(NULLIF(CASE @Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) AS BonusQty,
    m.GUID AS MaterialGUID
  FROM prp x
    INNER JOIN Materials m ON m.GUID = x.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
  WHERE m.IsRecycleBin = 0
    AND (@MatGUID = @ZeroGUID OR m.GUID = @MatGUID)
    AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
  ORDER BY m.Code, x.SizeItems, x.ColorItems
END
GO
