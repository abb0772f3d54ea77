-- Analytical materials reports (frmAnalyticalMaterials): per material (and per store / user when those columns are
-- shown) the quantity at the period's end, the period's output movement (bill lines, by the pattern's IsInput), the
-- price (chosen price field as in the inventory reports) and totals; @ReportID 1 lists the materials whose movement
-- (or its value with @IsTotalValue) in the period is below @InactiveMaterial (inactive), 2 those first bought in the
-- period (new), 3 those whose quantity ran out (finished),
-- otherwise the most active first (by value with @IsTotalValue, else by quantity). Material type 0 is a stored
-- material, other types services (@IsStoreMaterials / @IsServiceMaterials; both off: all).
if exists (select * from sysobjects where id = object_id('proAnalyticalReports')) drop procedure proAnalyticalReports
GO
CREATE PROCEDURE proAnalyticalReports
  @DateBegin datetime,
  @DateEnd datetime,
  @StoreGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @TypePrice int,
  @Unity int,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsEmptyMaterials bit,
  @IsStore bit,
  @IsUser bit,
  @Sources nvarchar(max),
  @IsLatin bit,
  @TotalMaterialName nvarchar(250),
  @TotalNegativeName nvarchar(250),
  @TotalFinalName nvarchar(250),
  @IsShowPrices bit,
  @IsStoreMaterials bit,
  @IsServiceMaterials bit,
  @ReportID int,
  @IsTotalValue bit,
  @InactiveMaterial int,
  @IsNotMovement bit,
  @PartGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @IsUsePriceLast bit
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
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  mov AS (SELECT bi.MaterialGUID, CASE WHEN @IsStore = 1 THEN bi.StoreGUID ELSE @ZeroGUID END AS StoreGUID,
      CASE WHEN @IsUser = 1 THEN b.UserGUID ELSE @ZeroGUID END AS UserGUID,
      CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END AS Qty, CASE WHEN p.IsInput = 1 THEN bi.BonusQty ELSE -bi.BonusQty END AS BonusQty,
      CASE WHEN b.Date >= @DateBegin AND p.IsInput = 0 THEN bi.Qty ELSE 0.0 END AS Movement,
      CASE WHEN b.Date >= @DateBegin AND p.IsInput = 0 THEN bi.Qty * bi.Price / CASE WHEN b.CurrencyVal = 0 THEN 1 ELSE b.CurrencyVal END ELSE 0.0 END AS MovementValue,
      CASE WHEN b.Date < @DateBegin AND p.IsInput = 1 THEN 1 ELSE 0 END AS IsOldInput
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR bi.CostGUID IN (SELECT GUID FROM cst))
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  inv AS (SELECT m.GUID AS MaterialGUID, ISNULL(mv.StoreGUID, @ZeroGUID) AS StoreGUID, ISNULL(mv.UserGUID, @ZeroGUID) AS UserGUID,
      ISNULL(SUM(mv.Qty), 0.0) AS Qty, ISNULL(SUM(mv.BonusQty), 0.0) AS BonusQty, ISNULL(SUM(mv.Movement), 0.0) AS Movement,
      ISNULL(SUM(mv.MovementValue), 0.0) / @Rate AS TotalValue, ISNULL(SUM(mv.IsOldInput), 0) AS OldInputs, COUNT(mv.MaterialGUID) AS Moves
    FROM Materials m LEFT JOIN mov mv ON mv.MaterialGUID = m.GUID
    WHERE m.IsRecycleBin = 0
      AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
      AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
      AND ((@IsStoreMaterials = 0 AND @IsServiceMaterials = 0) OR (@IsStoreMaterials = 1 AND m.Type = 0) OR (@IsServiceMaterials = 1 AND m.Type <> 0))
    GROUP BY m.GUID, mv.StoreGUID, mv.UserGUID),
  mcost AS (SELECT bi.MaterialGUID, SUM(bi.Qty * bi.Price) / CASE WHEN SUM(bi.Qty) = 0 THEN 1 ELSE SUM(bi.Qty) END AS AvgPrice,
      (SELECT TOP 1 x.Price FROM BillItems x INNER JOIN Bills xb ON xb.GUID = x.ParentGUID INNER JOIN BillsPatterns xp ON xp.GUID = xb.BillsPatternsGUID
        WHERE x.MaterialGUID = bi.MaterialGUID AND xp.IsInput = 1 AND xp.BillType <> 3 AND x.IsRecycleBin = 0 AND xb.IsRecycleBin = 0 AND xb.Date <= @DateEnd ORDER BY xb.Date DESC, xb.Number DESC) AS LastPrice
    FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE p.IsInput = 1 AND p.BillType = 0 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
    GROUP BY bi.MaterialGUID),
  rep AS (SELECT i.*, m.Code, m.Name, m.LatinName, m.GroupGUID,
      CASE @Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
      CAST(ISNULL(NULLIF(CASE @Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) AS UnitFact,
      CASE @TypePrice WHEN 1 THEN m.Wholesale WHEN 2 THEN m.WholesaleHalf WHEN 3 THEN m.Distributor WHEN 4 THEN m.Export WHEN 5 THEN m.Mafraq
        WHEN 6 THEN m.Consumer WHEN 7 THEN m.Offer WHEN 8 THEN m.Last
        ELSE CASE WHEN @IsUsePriceLast = 1 THEN ISNULL(c.LastPrice, m.Last) ELSE ISNULL(c.AvgPrice, 0.0) END END / @Rate AS Price
    FROM inv i INNER JOIN Materials m ON m.GUID = i.MaterialGUID LEFT JOIN mcost c ON c.MaterialGUID = i.MaterialGUID)
  SELECT r.Code, CASE WHEN @IsLatin = 1 AND r.LatinName <> '' THEN r.LatinName ELSE r.Name END AS Name,
    ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName, r.Unity,
    r.Qty / r.UnitFact AS Qty, r.BonusQty / r.UnitFact AS BonusQty,
    CASE WHEN @IsShowPrices = 1 THEN r.Price * r.UnitFact ELSE 0.0 END AS Price, CASE WHEN @IsShowPrices = 1 THEN r.Qty * r.Price ELSE 0.0 END AS Total,
    r.Movement / r.UnitFact AS Movement, CASE WHEN @IsShowPrices = 1 THEN r.TotalValue ELSE 0.0 END AS TotalValue,
    ISNULL(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, '') AS StoreName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    r.MaterialGUID, r.UnitFact,
    ROW_NUMBER() OVER (ORDER BY CASE WHEN @ReportID IN (0, 3) OR @ReportID > 3 THEN -1 ELSE 1 END * CASE WHEN @IsTotalValue = 1 THEN r.TotalValue ELSE r.Movement END, r.Code) AS RowOrder
  INTO #Result
  FROM rep r
    LEFT JOIN Groups g ON g.GUID = r.GroupGUID
    LEFT JOIN Stores s ON s.GUID = r.StoreGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  WHERE (@IsEmptyMaterials = 1 OR r.Qty <> 0 OR (@IsNotMovement = 1 AND r.Moves = 0))
    AND ((@ReportID = 1 AND CASE WHEN @IsTotalValue = 1 THEN r.TotalValue ELSE r.Movement END < @InactiveMaterial)
      OR (@ReportID = 2 AND r.Moves > 0 AND r.OldInputs = 0)
      OR (@ReportID = 3 AND r.Moves > 0 AND r.Qty <= 0)
      OR (@ReportID NOT IN (1, 2, 3) AND r.Movement > 0))
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT @TotalFinalName AS TitleAll, SUM(Qty) AS QtyAll, SUM(BonusQty) AS BonusQtyAll, SUM(Total) AS TotalAll FROM #Result
  DROP TABLE #Result
END
GO
