-- Inventory input (frmMaterialInput): for one material (all when none) its quantity in a store up to a date (bill
-- lines, by the pattern's IsInput) and its manual count (InventoryStore, main units) in the chosen unit (-1 the card's
-- default unit, 0 main, 1-4 units 2-5), with its prices, group, unit and UnitFact; @Type compares the quantity with
-- @Balance (0 or unpicked none, 1 =, 2 >, 3 >=, 4 <, 5 <=).
if exists (select * from sysobjects where id = object_id('proMaterialInventory')) drop procedure proMaterialInventory
GO
CREATE PROCEDURE proMaterialInventory
  @Date datetime,
  @MatGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @Unity int,
  @IsLatin bit,
  @IsShowManual bit,
  @Type int,
  @Balance float
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @DateEnd datetime
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @DateEnd = DATEADD(second, -1, DATEADD(day, 1, CAST(CONVERT(nvarchar(10), @Date, 120) AS datetime)));
  WITH sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  rep AS (SELECT m.GUID AS MaterialGUID, CASE WHEN @Unity = -1 THEN CAST(ISNULL(NULLIF(m.DefUnit, ''), '0') AS int) ELSE @Unity END AS UnityID,
      ISNULL((SELECT SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END)
        FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
        WHERE bi.MaterialGUID = m.GUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
          AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))), 0.0) AS Qty,
      CASE WHEN @IsShowManual = 1 THEN ISNULL((SELECT SUM(x.Qty) FROM InventoryStore x WHERE x.MaterialGUID = m.GUID AND x.IsRecycleBin = 0
        AND (@StoreGUID = @ZeroGUID OR x.StoreGUID = @StoreGUID)), 0.0) ELSE 0.0 END AS QtyManual
    FROM Materials m
    WHERE m.IsRecycleBin = 0 AND (@MatGUID = @ZeroGUID OR m.GUID = @MatGUID))
  SELECT r.MaterialGUID, m.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    r.Qty / f.Fact AS Qty, r.QtyManual / f.Fact AS QtyManual, m.Wholesale * f.Fact AS Wholesale, m.Consumer * f.Fact AS Consumer, m.Last * f.Fact AS Last,
    ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName,
    CASE r.UnityID WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity, f.Fact AS UnitFact, r.UnityID
  FROM rep r
    INNER JOIN Materials m ON m.GUID = r.MaterialGUID
    INNER JOIN (SELECT x.MaterialGUID, CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN mm.Unit2Fact WHEN 2 THEN mm.Unit3Fact WHEN 3 THEN mm.Unit4Fact WHEN 4 THEN mm.Unit5Fact ELSE 1 END, 0), 1) AS float) AS Fact
      FROM rep x INNER JOIN Materials mm ON mm.GUID = x.MaterialGUID) f ON f.MaterialGUID = r.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
  WHERE @Type NOT IN (1, 2, 3, 4, 5) OR (@Type = 1 AND r.Qty / f.Fact = @Balance) OR (@Type = 2 AND r.Qty / f.Fact > @Balance) OR (@Type = 3 AND r.Qty / f.Fact >= @Balance)
    OR (@Type = 4 AND r.Qty / f.Fact < @Balance) OR (@Type = 5 AND r.Qty / f.Fact <= @Balance)
  ORDER BY m.Code
END
GO
