-- Materials list of the inventory screen (frmMaterialList): each material per store with its quantity up to a date
-- (bill lines, by the pattern's IsInput; POS lines out with @IsIncludePos) and its manual count (InventoryStore,
-- kept in main units) in the chosen unit (-1 the card's default unit, 0 main, 1-4 units 2-5), with UnitFact, UnityID
-- and IsState (a bill of the store-in / store-out patterns touched it within @InventoryPeriod days, when
-- @IsShowInventoryStatus); filtered by group, store, unused (no movement) / empty / negative materials and hidden cards.
if exists (select * from sysobjects where id = object_id('proListMaterials')) drop procedure proListMaterials
GO
CREATE PROCEDURE proListMaterials
  @Date datetime,
  @GroupGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @Unity int,
  @IsUnusedMaterials bit,
  @IsLatin bit,
  @IsEmptyMaterials bit,
  @IsShowInventoryStatus bit,
  @PatternsStoreIn uniqueidentifier,
  @PatternsStoreOut uniqueidentifier,
  @InventoryPeriod int,
  @IsNegative bit,
  @IsIncludePos bit,
  @IsInvisible bit,
  @IsShowManualInventory bit = 0
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @DateEnd datetime
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @DateEnd = DATEADD(second, -1, DATEADD(day, 1, CAST(CONVERT(nvarchar(10), @Date, 120) AS datetime)));
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  mov AS (SELECT bi.MaterialGUID, bi.StoreGUID, CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END AS Qty,
      CASE WHEN b.BillsPatternsGUID IN (@PatternsStoreIn, @PatternsStoreOut) AND b.Date >= DATEADD(day, -@InventoryPeriod, @Date) THEN 1 ELSE 0 END AS IsState
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
    UNION ALL
    SELECT pi.MaterialGUID, ISNULL((SELECT TOP 1 bp.DefStoreGUID FROM PosPatterns pp INNER JOIN BillsPatterns bp ON bp.GUID = pp.BillsPatternsGUID WHERE pp.GUID = ps.PosPatternsGUID), @ZeroGUID), -pi.Qty, 0
    FROM PosItems pi INNER JOIN Pos ps ON ps.GUID = pi.ParentGUID
    WHERE @IsIncludePos = 1 AND pi.IsRecycleBin = 0 AND ps.IsRecycleBin = 0 AND ps.Date <= @DateEnd),
  inv AS (SELECT m.GUID AS MaterialGUID, ISNULL(mv.StoreGUID, @ZeroGUID) AS StoreGUID, ISNULL(SUM(mv.Qty), 0.0) AS Qty,
      ISNULL(MAX(mv.IsState), 0) AS IsState, COUNT(mv.MaterialGUID) AS Moves
    FROM Materials m LEFT JOIN mov mv ON mv.MaterialGUID = m.GUID
    WHERE m.IsRecycleBin = 0 AND (@IsInvisible = 1 OR m.IsView = 1)
      AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
    GROUP BY m.GUID, mv.StoreGUID),
  rep AS (SELECT i.*, CASE WHEN @Unity = -1 THEN CAST(ISNULL(NULLIF(m.DefUnit, ''), '0') AS int) ELSE @Unity END AS UnityID FROM inv i INNER JOIN Materials m ON m.GUID = i.MaterialGUID)
  SELECT r.MaterialGUID, m.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName, m.LatinName AS MaterialLatinName,
    m.GroupGUID, ISNULL(g.Name, '') AS GroupName, ISNULL(g.LatinName, '') AS GroupLatinName,
    r.StoreGUID, ISNULL(s.Name, '') AS StoreName, ISNULL(s.LatinName, '') AS StoreLatinName,
    r.Qty / f.Fact AS Qty,
    ISNULL((SELECT SUM(x.Qty) FROM InventoryStore x WHERE x.MaterialGUID = r.MaterialGUID AND x.StoreGUID = r.StoreGUID AND x.IsRecycleBin = 0), 0.0) / f.Fact AS QtyManual,
    CASE r.UnityID WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    f.Fact AS UnitFact, r.UnityID, CASE WHEN @IsShowInventoryStatus = 1 AND r.IsState = 1 THEN 1 ELSE 0 END AS IsState
  FROM rep r
    INNER JOIN Materials m ON m.GUID = r.MaterialGUID
    INNER JOIN (SELECT x.MaterialGUID, x.StoreGUID, CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN mm.Unit2Fact WHEN 2 THEN mm.Unit3Fact WHEN 3 THEN mm.Unit4Fact WHEN 4 THEN mm.Unit5Fact ELSE 1 END, 0), 1) AS float) AS Fact
      FROM rep x INNER JOIN Materials mm ON mm.GUID = x.MaterialGUID) f ON f.MaterialGUID = r.MaterialGUID AND f.StoreGUID = r.StoreGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN Stores s ON s.GUID = r.StoreGUID
  WHERE (@IsUnusedMaterials = 1 OR r.Moves > 0)
    AND (@IsEmptyMaterials = 1 OR r.Qty <> 0 OR r.Moves = 0)
    AND (@IsNegative = 0 OR r.Qty < 0)
  ORDER BY m.Code, s.Code
END
GO
