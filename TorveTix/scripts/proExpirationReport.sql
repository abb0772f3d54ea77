-- Expiration report (frmExpirationReport): the quantity left of each material per expiry date (bill lines, income
-- or output by the pattern's IsInput) for the expiry dates between two dates (or from the first date on with
-- @IsAfterDate), in the chosen unit (0 main, 1-4 the card's units 2-5); filtered by material, group, store and part.
if exists (select * from sysobjects where id = object_id('proExpirationReport')) drop procedure proExpirationReport
GO
CREATE PROCEDURE proExpirationReport
  @DateBegin datetime,
  @DateEnd datetime,
  @MatGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @Unity int,
  @IsLatin bit,
  @PartGUID uniqueidentifier,
  @IsAfterDate bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  exp AS (SELECT bi.MaterialGUID, bi.ExpireDate, SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END) AS Qty
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND bi.ExpireDate IS NOT NULL
      AND bi.ExpireDate >= @DateBegin AND (@IsAfterDate = 1 OR bi.ExpireDate <= @DateEnd)
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
    GROUP BY bi.MaterialGUID, bi.ExpireDate)
  SELECT m.Code, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS Name,
    ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName,
    CASE @Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    m.Barcode, m.Weigh, m.Form, m.Size, m.Factory, m.MinLimit, m.OrderLimit, x.ExpireDate,
    x.Qty / CASE @Unity WHEN 1 THEN NULLIF(m.Unit2Fact, 0) WHEN 2 THEN NULLIF(m.Unit3Fact, 0) WHEN 3 THEN NULLIF(m.Unit4Fact, 0) WHEN 4 THEN NULLIF(m.Unit5Fact, 0) ELSE 1 END AS Qty,
    m.GUID AS MaterialGUID
  FROM exp x
    INNER JOIN Materials m ON m.GUID = x.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
  WHERE x.Qty <> 0 AND m.IsRecycleBin = 0
    AND (@MatGUID = @ZeroGUID OR m.GUID = @MatGUID)
    AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
  ORDER BY x.ExpireDate, m.Code
END
GO
