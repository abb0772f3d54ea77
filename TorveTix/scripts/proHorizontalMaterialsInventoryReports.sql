-- Horizontal materials inventory (frmHorizontalMaterialsInventory): per material the quantities in and out between two
-- dates (bill lines, by the pattern's IsInput) and the balance, side by side for each store (@Sort 0) or cost center
-- (1) met in them (result set 3 names those groups in column order; at most 20 groups get their own columns, suffix
-- 0-19), with the gross over all, in the chosen unit (-1 the card's default unit, 0 main, 1-4 units 2-5), priced by
-- the chosen price field as in the inventory reports (the card's price with its tax with @IsIncludeTax). Filters:
-- store, group (with sub-groups), part, material, cost center, report sources (bill pattern GUIDs), stored / service
-- materials (type 0 / other; both off: all), hidden cards (@IsNotView); @IsEmptyMaterials keeps materials without
-- movement.
if exists (select * from sysobjects where id = object_id('proHorizontalMaterialsInventoryReports')) drop procedure proHorizontalMaterialsInventoryReports
GO
CREATE PROCEDURE proHorizontalMaterialsInventoryReports
  @DateBegin datetime,
  @DateEnd datetime,
  @IsLatin bit,
  @StoreGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @PartGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @Sources nvarchar(max),
  @TypePrice int,
  @Unity int,
  @IsEmptyMaterials bit,
  @IsShowPrices bit,
  @IsStoreMaterials bit,
  @IsServiceMaterials bit,
  @IsIncludeTax bit,
  @IsUsePriceLast bit,
  @IsNotView bit,
  @Sort int
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID)
  SELECT bi.MaterialGUID, CASE WHEN @Sort = 1 THEN bi.CostGUID ELSE bi.StoreGUID END AS DimGUID,
    ISNULL(CASE WHEN @Sort = 1 THEN (SELECT CASE WHEN @IsLatin = 1 AND x.LatinName <> '' THEN x.LatinName ELSE x.Name END FROM Cost x WHERE x.GUID = bi.CostGUID)
      ELSE (SELECT CASE WHEN @IsLatin = 1 AND x.LatinName <> '' THEN x.LatinName ELSE x.Name END FROM Stores x WHERE x.GUID = bi.StoreGUID) END, '') AS DimName,
    CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE 0.0 END AS QtyIn, CASE WHEN p.IsInput = 0 THEN bi.Qty + bi.BonusQty ELSE 0.0 END AS QtyOut,
    CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END AS QtyBalance
  INTO #Lines
  FROM BillItems bi
    INNER JOIN Bills b ON b.GUID = bi.ParentGUID
    INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
  WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
    AND (@CostGUID = @ZeroGUID OR bi.CostGUID IN (SELECT GUID FROM cst))
    AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
    AND (@MatGUID = @ZeroGUID OR bi.MaterialGUID = @MatGUID)
    AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  SELECT DimGUID, MIN(DimName) AS Name, ROW_NUMBER() OVER (ORDER BY MIN(DimName)) - 1 AS Idx INTO #Dim FROM #Lines GROUP BY DimGUID
  SELECT m.GUID AS MaterialGUID, m.Code, m.Name, m.LatinName,
    CASE WHEN @Unity = -1 THEN CAST(ISNULL(NULLIF(m.DefUnit, ''), '0') AS int) ELSE @Unity END AS UnityID
  INTO #Mats
  FROM Materials m
  WHERE m.IsRecycleBin = 0 AND (@IsNotView = 1 OR m.IsView = 1)
    AND (@GroupGUID = @ZeroGUID OR m.GUID IN (SELECT MaterialGUID FROM #Lines) OR (@IsEmptyMaterials = 1 AND m.GroupGUID = @GroupGUID))
    AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
    AND (@MatGUID = @ZeroGUID OR m.GUID = @MatGUID)
    AND ((@IsStoreMaterials = 0 AND @IsServiceMaterials = 0) OR (@IsStoreMaterials = 1 AND m.Type = 0) OR (@IsServiceMaterials = 1 AND m.Type <> 0))
    AND (@IsEmptyMaterials = 1 OR m.GUID IN (SELECT MaterialGUID FROM #Lines))
  SELECT x.MaterialGUID, x.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND x.LatinName <> '' THEN x.LatinName ELSE x.Name END AS MaterialName,
    MIN(CASE x.UnityID WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END) AS Unity,
    MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS UnitFact,
    SUM(CASE WHEN b.Idx = 0 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn0, SUM(CASE WHEN b.Idx = 0 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut0, SUM(CASE WHEN b.Idx = 0 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance0,
    SUM(CASE WHEN b.Idx = 1 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn1, SUM(CASE WHEN b.Idx = 1 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut1, SUM(CASE WHEN b.Idx = 1 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance1,
    SUM(CASE WHEN b.Idx = 2 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn2, SUM(CASE WHEN b.Idx = 2 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut2, SUM(CASE WHEN b.Idx = 2 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance2,
    SUM(CASE WHEN b.Idx = 3 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn3, SUM(CASE WHEN b.Idx = 3 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut3, SUM(CASE WHEN b.Idx = 3 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance3,
    SUM(CASE WHEN b.Idx = 4 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn4, SUM(CASE WHEN b.Idx = 4 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut4, SUM(CASE WHEN b.Idx = 4 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance4,
    SUM(CASE WHEN b.Idx = 5 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn5, SUM(CASE WHEN b.Idx = 5 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut5, SUM(CASE WHEN b.Idx = 5 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance5,
    SUM(CASE WHEN b.Idx = 6 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn6, SUM(CASE WHEN b.Idx = 6 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut6, SUM(CASE WHEN b.Idx = 6 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance6,
    SUM(CASE WHEN b.Idx = 7 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn7, SUM(CASE WHEN b.Idx = 7 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut7, SUM(CASE WHEN b.Idx = 7 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance7,
    SUM(CASE WHEN b.Idx = 8 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn8, SUM(CASE WHEN b.Idx = 8 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut8, SUM(CASE WHEN b.Idx = 8 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance8,
    SUM(CASE WHEN b.Idx = 9 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn9, SUM(CASE WHEN b.Idx = 9 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut9, SUM(CASE WHEN b.Idx = 9 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance9,
    SUM(CASE WHEN b.Idx = 10 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn10, SUM(CASE WHEN b.Idx = 10 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut10, SUM(CASE WHEN b.Idx = 10 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance10,
    SUM(CASE WHEN b.Idx = 11 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn11, SUM(CASE WHEN b.Idx = 11 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut11, SUM(CASE WHEN b.Idx = 11 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance11,
    SUM(CASE WHEN b.Idx = 12 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn12, SUM(CASE WHEN b.Idx = 12 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut12, SUM(CASE WHEN b.Idx = 12 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance12,
    SUM(CASE WHEN b.Idx = 13 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn13, SUM(CASE WHEN b.Idx = 13 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut13, SUM(CASE WHEN b.Idx = 13 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance13,
    SUM(CASE WHEN b.Idx = 14 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn14, SUM(CASE WHEN b.Idx = 14 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut14, SUM(CASE WHEN b.Idx = 14 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance14,
    SUM(CASE WHEN b.Idx = 15 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn15, SUM(CASE WHEN b.Idx = 15 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut15, SUM(CASE WHEN b.Idx = 15 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance15,
    SUM(CASE WHEN b.Idx = 16 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn16, SUM(CASE WHEN b.Idx = 16 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut16, SUM(CASE WHEN b.Idx = 16 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance16,
    SUM(CASE WHEN b.Idx = 17 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn17, SUM(CASE WHEN b.Idx = 17 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut17, SUM(CASE WHEN b.Idx = 17 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance17,
    SUM(CASE WHEN b.Idx = 18 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn18, SUM(CASE WHEN b.Idx = 18 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut18, SUM(CASE WHEN b.Idx = 18 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance18,
    SUM(CASE WHEN b.Idx = 19 THEN b.QtyIn ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyIn19, SUM(CASE WHEN b.Idx = 19 THEN b.QtyOut ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOut19, SUM(CASE WHEN b.Idx = 19 THEN b.QtyBalance ELSE 0.0 END) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalance19,
    ISNULL(SUM(b.QtyIn), 0.0) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyInGross, ISNULL(SUM(b.QtyOut), 0.0) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyOutGross,
    ISNULL(SUM(b.QtyBalance), 0.0) / MIN(CAST(ISNULL(NULLIF(CASE x.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)) AS QtyBalanceGross, ISNULL(SUM(b.QtyBalance), 0.0) AS QtyBalanceMain,
    MIN(CASE WHEN @IsShowPrices = 0 THEN 0.0 ELSE CASE @TypePrice WHEN 1 THEN m.Wholesale WHEN 2 THEN m.WholesaleHalf WHEN 3 THEN m.Distributor WHEN 4 THEN m.Export
      WHEN 5 THEN m.Mafraq WHEN 6 THEN m.Consumer WHEN 7 THEN m.Offer WHEN 8 THEN m.Last
      ELSE CASE WHEN @IsUsePriceLast = 1 THEN ISNULL(c.LastPrice, m.Last) ELSE ISNULL(c.AvgPrice, 0.0) END END
      * CASE WHEN @IsIncludeTax = 1 THEN 1 + ISNULL((SELECT t.Price FROM Taxes t WHERE t.GUID = m.TaxGUID), 0.0) / 100 ELSE 1 END END) / @Rate AS PriceMain
  INTO #Result
  FROM #Mats x
    INNER JOIN Materials m ON m.GUID = x.MaterialGUID
    LEFT JOIN (SELECT l.*, d.Idx FROM #Lines l INNER JOIN #Dim d ON d.DimGUID = l.DimGUID) b ON b.MaterialGUID = x.MaterialGUID
    LEFT JOIN (SELECT bi.MaterialGUID, SUM(bi.Qty * bi.Price) / NULLIF(SUM(bi.Qty), 0) AS AvgPrice, MAX(bi.Price) AS LastPrice
      FROM BillItems bi INNER JOIN Bills bb ON bb.GUID = bi.ParentGUID INNER JOIN BillsPatterns pp ON pp.GUID = bb.BillsPatternsGUID
      WHERE pp.IsInput = 1 AND pp.BillType = 0 AND bi.IsRecycleBin = 0 AND bb.IsRecycleBin = 0 AND bb.Date <= @DateEnd GROUP BY bi.MaterialGUID) c ON c.MaterialGUID = x.MaterialGUID
  GROUP BY x.MaterialGUID, x.Code, x.Name, x.LatinName
  SELECT r.*, r.PriceMain * r.UnitFact AS PriceGross, r.PriceMain * r.QtyBalanceMain AS TotalGross FROM #Result r ORDER BY MaterialCode
  SELECT SUM(QtyInGross) AS QtyInAll, SUM(QtyOutGross) AS QtyOutAll, SUM(QtyBalanceGross) AS QtyBalanceAll, SUM(PriceMain * QtyBalanceMain) AS TotalAll FROM #Result
  SELECT Name, DimGUID AS GUID FROM #Dim ORDER BY Idx
  DROP TABLE #Result
  DROP TABLE #Mats
  DROP TABLE #Dim
  DROP TABLE #Lines
END
GO
