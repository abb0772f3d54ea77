-- Daily store (frmDailyStore): for each material (per store / user / expiry date when those columns are shown) the
-- quantity before the period, the period's input and output and the quantity at its end (bill lines, income or
-- output by the pattern's IsInput), the POS quantity sold in the period, in the chosen unit (0 main, 1-4 units 2-5),
-- priced by the chosen price field (1-8 the card's prices, otherwise the average income price; last income price with
-- @IsUsePriceLast), with the last purchase and sale dates; filtered by store, group, material, user, cost center,
-- part and report sources (bill pattern GUIDs); @Order 1 sorts by name, otherwise by code.
if exists (select * from sysobjects where id = object_id('proDailyStore')) drop procedure proDailyStore
GO
CREATE PROCEDURE proDailyStore
  @DateBegin datetime,
  @DateEnd datetime,
  @StoreGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @TypePrice int,
  @Unity int,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsEmptyMaterials bit,
  @IsStore bit,
  @IsUser bit,
  @IsExpireDate bit,
  @Sources nvarchar(max),
  @IsLatin bit,
  @TotalName nvarchar(250),
  @PartGUID uniqueidentifier,
  @IsNotView bit,
  @IsQtyPos bit,
  @Order int,
  @IsUsePriceLast bit,
  @IsLastPurchaseDate bit,
  @IsLastSaleDate bit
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
      CASE WHEN @IsUser = 1 THEN b.UserGUID ELSE @ZeroGUID END AS UserGUID, CASE WHEN @IsExpireDate = 1 THEN bi.ExpireDate ELSE NULL END AS ExpireDate,
      CASE WHEN b.Date < @DateBegin THEN CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END ELSE 0.0 END AS QtyPrevious,
      CASE WHEN b.Date >= @DateBegin AND p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE 0.0 END AS QtyInput,
      CASE WHEN b.Date >= @DateBegin AND p.IsInput = 0 THEN bi.Qty + bi.BonusQty ELSE 0.0 END AS QtyOutput
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR bi.CostGUID IN (SELECT GUID FROM cst))
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  inv AS (SELECT m.GUID AS MaterialGUID, ISNULL(mv.StoreGUID, @ZeroGUID) AS StoreGUID, ISNULL(mv.UserGUID, @ZeroGUID) AS UserGUID, mv.ExpireDate,
      ISNULL(SUM(mv.QtyPrevious), 0.0) AS QtyPrevious, ISNULL(SUM(mv.QtyInput), 0.0) AS QtyInput, ISNULL(SUM(mv.QtyOutput), 0.0) AS QtyOutput, COUNT(mv.MaterialGUID) AS Moves
    FROM Materials m LEFT JOIN mov mv ON mv.MaterialGUID = m.GUID
    WHERE m.IsRecycleBin = 0 AND (@IsNotView = 1 OR m.IsView = 1)
      AND (@MatGUID = @ZeroGUID OR m.GUID = @MatGUID)
      AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
      AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
    GROUP BY m.GUID, mv.StoreGUID, mv.UserGUID, mv.ExpireDate),
  mcost AS (SELECT bi.MaterialGUID, SUM(bi.Qty * bi.Price) / CASE WHEN SUM(bi.Qty) = 0 THEN 1 ELSE SUM(bi.Qty) END AS AvgPrice,
      (SELECT TOP 1 x.Price FROM BillItems x INNER JOIN Bills xb ON xb.GUID = x.ParentGUID INNER JOIN BillsPatterns xp ON xp.GUID = xb.BillsPatternsGUID
        WHERE x.MaterialGUID = bi.MaterialGUID AND xp.IsInput = 1 AND xp.BillType <> 3 AND x.IsRecycleBin = 0 AND xb.IsRecycleBin = 0 AND xb.Date <= @DateEnd ORDER BY xb.Date DESC, xb.Number DESC) AS LastPrice
    FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE p.IsInput = 1 AND p.BillType = 0 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
    GROUP BY bi.MaterialGUID),
  rep AS (SELECT i.*, m.Code, m.Name, m.LatinName, m.GroupGUID, m.PartGUID, m.Weigh, m.Size, m.Form, m.Factory,
      CASE @Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
      CAST(ISNULL(NULLIF(CASE @Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) AS UnitFact,
      CASE WHEN @IsQtyPos = 1 THEN ISNULL((SELECT SUM(pi.Qty) FROM PosItems pi INNER JOIN Pos ps ON ps.GUID = pi.ParentGUID
        WHERE pi.MaterialGUID = m.GUID AND pi.IsRecycleBin = 0 AND ps.IsRecycleBin = 0 AND ps.Date BETWEEN @DateBegin AND @DateEnd), 0.0) ELSE 0.0 END AS QtyPos,
      CASE @TypePrice WHEN 1 THEN m.Wholesale WHEN 2 THEN m.WholesaleHalf WHEN 3 THEN m.Distributor WHEN 4 THEN m.Export WHEN 5 THEN m.Mafraq
        WHEN 6 THEN m.Consumer WHEN 7 THEN m.Offer WHEN 8 THEN m.Last
        ELSE CASE WHEN @IsUsePriceLast = 1 THEN ISNULL(c.LastPrice, m.Last) ELSE ISNULL(c.AvgPrice, 0.0) END END / @Rate AS Price
    FROM inv i INNER JOIN Materials m ON m.GUID = i.MaterialGUID LEFT JOIN mcost c ON c.MaterialGUID = i.MaterialGUID)
  SELECT r.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND r.LatinName <> '' THEN r.LatinName ELSE r.Name END AS MaterialName,
    ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName, ISNULL(pt.Name, '') AS PartName,
    r.QtyPrevious / r.UnitFact AS QtyPrevious, (r.QtyInput - r.QtyOutput) / r.UnitFact AS QtyPeriod, r.QtyInput / r.UnitFact AS QtyPeriodInput,
    r.QtyOutput / r.UnitFact AS QtyPeriodOutput, (r.QtyPrevious + r.QtyInput - r.QtyOutput) / r.UnitFact AS QtyLast, r.QtyPos / r.UnitFact AS QtyPos,
    r.Price * r.UnitFact AS Price, (r.QtyPrevious + r.QtyInput - r.QtyOutput) * r.Price AS Total, r.Unity, r.ExpireDate,
    r.Weigh * (r.QtyPrevious + r.QtyInput - r.QtyOutput) AS Weigh, r.Size, r.Form, r.Factory,
    ISNULL(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, '') AS StoreName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    CASE WHEN @IsLastPurchaseDate = 1 THEN (SELECT MAX(b.Date) FROM BillItems x INNER JOIN Bills b ON b.GUID = x.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      WHERE x.MaterialGUID = r.MaterialGUID AND p.BillType = 0 AND x.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd) END AS LastPurchaseDate,
    CASE WHEN @IsLastSaleDate = 1 THEN (SELECT MAX(b.Date) FROM BillItems x INNER JOIN Bills b ON b.GUID = x.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      WHERE x.MaterialGUID = r.MaterialGUID AND p.BillType = 1 AND x.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd) END AS LastSaleDate,
    r.MaterialGUID, r.UnitFact,
    ROW_NUMBER() OVER (ORDER BY CASE WHEN @Order = 1 THEN r.Name ELSE r.Code END, s.Code, r.ExpireDate) AS RowOrder
  INTO #Result
  FROM rep r
    LEFT JOIN Groups g ON g.GUID = r.GroupGUID
    LEFT JOIN Parts pt ON pt.GUID = r.PartGUID
    LEFT JOIN Stores s ON s.GUID = r.StoreGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  WHERE @IsEmptyMaterials = 1 OR r.Moves > 0
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT @TotalName AS TitleAll, SUM(QtyPrevious) AS QtyPreviousAll, SUM(QtyPeriod) AS QtyPeriodAll, SUM(QtyPeriodInput) AS QtyPeriodInputAll,
    SUM(QtyPeriodOutput) AS QtyPeriodOutputAll, SUM(QtyLast) AS QtyLastAll, SUM(QtyPos) AS QtyPosAll, SUM(Weigh) AS WeighAll, SUM(Total) AS TotalAll FROM #Result
  DROP TABLE #Result
END
GO
