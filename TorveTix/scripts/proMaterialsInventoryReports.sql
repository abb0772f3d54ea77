-- Materials inventory (frmMaterialsInventory): the quantity of each material (per store when the store column is
-- shown) from the bill lines between two dates, income or output by the bill pattern's IsInput, priced by the chosen
-- price field (1-8: the card's prices; 9 up: cost policies, from the income bill lines), filtered by store, group,
-- material, part, user, cost center, report sources (comma list of bill pattern GUIDs) and a quantity or limit test;
-- materials with a balance and those without are shown by their own flags ("View Balance/empty materials").
if exists (select * from sysobjects where id = object_id('proMaterialsInventoryReports')) drop procedure proMaterialsInventoryReports
GO
CREATE PROCEDURE proMaterialsInventoryReports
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
  @TotalMaterialName nvarchar(250),
  @TotalNegativeName nvarchar(250),
  @TotalFinalName nvarchar(250),
  @IsShowPrices bit,
  @IsQtyPos bit,
  @IsQtyPosAll bit,
  @IsStoreMaterials bit,
  @IsServiceMaterials bit,
  @IsNotMovement bit,
  @PartGUID uniqueidentifier,
  @IsIncludeTax bit,
  @IsByGroup bit,
  @TypeMinMax int,
  @QtyAmount float,
  @IsBySub bit,
  @IsOther bit,
  @IsSize bit,
  @IsIncludePos bit,
  @Order int,
  @IsUsePriceLast bit,
  @IsColor bit,
  @IsAssembled bit,
  @IsNotView bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @Op int
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  SET @Op = CASE WHEN @TypeMinMax >= 1000 THEN @TypeMinMax / 1000 WHEN @TypeMinMax >= 100 THEN @TypeMinMax / 100 WHEN @TypeMinMax >= 10 THEN @TypeMinMax / 10 ELSE @TypeMinMax END;
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  mov AS (SELECT bi.MaterialGUID, CASE WHEN @IsStore = 1 THEN bi.StoreGUID ELSE @ZeroGUID END AS StoreGUID,
      CASE WHEN @IsUser = 1 THEN b.UserGUID ELSE @ZeroGUID END AS UserGUID,
      CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END AS Qty, CASE WHEN p.IsInput = 1 THEN bi.BonusQty ELSE -bi.BonusQty END AS BonusQty
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR bi.CostGUID IN (SELECT GUID FROM cst))
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  inv AS (SELECT m.GUID AS MaterialGUID, ISNULL(mv.StoreGUID, @ZeroGUID) AS StoreGUID, ISNULL(mv.UserGUID, @ZeroGUID) AS UserGUID,
      ISNULL(SUM(mv.Qty), 0.0) AS Qty, ISNULL(SUM(mv.BonusQty), 0.0) AS BonusQty, COUNT(mv.MaterialGUID) AS Moves
    FROM Materials m LEFT JOIN mov mv ON mv.MaterialGUID = m.GUID
    WHERE m.IsRecycleBin = 0 AND (@IsNotView = 1 OR m.IsView = 1)
      AND (@MatGUID = @ZeroGUID OR m.GUID = @MatGUID)
      AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
      AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
    GROUP BY m.GUID, mv.StoreGUID, mv.UserGUID),
  mcost AS (SELECT bi.MaterialGUID, SUM(bi.Qty * bi.Price) / CASE WHEN SUM(bi.Qty) = 0 THEN 1 ELSE SUM(bi.Qty) END AS AvgPrice,
      (SELECT TOP 1 x.Price FROM BillItems x INNER JOIN Bills xb ON xb.GUID = x.ParentGUID INNER JOIN BillsPatterns xp ON xp.GUID = xb.BillsPatternsGUID
        WHERE x.MaterialGUID = bi.MaterialGUID AND xp.IsInput = 1 AND xp.BillType <> 3 AND x.IsRecycleBin = 0 AND xb.IsRecycleBin = 0 AND xb.Date <= @DateEnd ORDER BY xb.Date DESC, xb.Number DESC) AS LastPrice
    FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE p.IsInput = 1 AND p.BillType = 0 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
    GROUP BY bi.MaterialGUID),
  rep AS (SELECT i.*, m.Code, m.Name, m.LatinName, m.GroupGUID, m.PartGUID, m.Unity, m.Weigh, m.Size, m.Form, m.Factory, m.MinLimit, m.OrderLimit, m.MaxLimit,
      m.Barcode, m.Notes,
      CASE @TypePrice WHEN 1 THEN m.Wholesale WHEN 2 THEN m.WholesaleHalf WHEN 3 THEN m.Distributor WHEN 4 THEN m.Export WHEN 5 THEN m.Mafraq
        WHEN 6 THEN m.Consumer WHEN 7 THEN m.Offer WHEN 8 THEN m.Last WHEN 10 THEN ISNULL(c.LastPrice, m.Last) WHEN 11 THEN ISNULL(c.LastPrice, m.Last)
        ELSE ISNULL(c.AvgPrice, 0.0) END / @Rate AS Price
    FROM inv i INNER JOIN Materials m ON m.GUID = i.MaterialGUID LEFT JOIN mcost c ON c.MaterialGUID = i.MaterialGUID)
  SELECT ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName,
    r.Code, CASE WHEN @IsLatin = 1 AND r.LatinName <> '' THEN r.LatinName ELSE r.Name END AS Name,
    ISNULL(pt.Name, '') AS PartName, r.Unity, r.Qty, r.BonusQty, 0.0 AS QtyPos,
    CASE WHEN @IsShowPrices = 1 THEN r.Price ELSE 0.0 END AS Price, CASE WHEN @IsShowPrices = 1 THEN r.Qty * r.Price ELSE 0.0 END AS Total,
    NULL AS ExpireDate, '' AS SizeItems, '' AS ColorItems, r.Weigh * r.Qty AS Weigh, r.Size, r.Form, r.Factory, r.MinLimit, r.OrderLimit, r.MaxLimit,
    r.Barcode AS MatBarcode, r.Notes, ISNULL(s.Name, '') AS StoreName, ISNULL(u.Name, '') AS UserName, r.MaterialGUID, 1 AS UnitFact,
    ROW_NUMBER() OVER (ORDER BY CASE WHEN @IsByGroup = 1 THEN g.Code ELSE '' END, r.Code, s.Code) AS RowOrder
  INTO #Result
  FROM rep r
    LEFT JOIN Groups g ON g.GUID = r.GroupGUID
    LEFT JOIN Parts pt ON pt.GUID = r.PartGUID
    LEFT JOIN Stores s ON s.GUID = r.StoreGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  WHERE ((@IsEmptyMaterials = 1 AND r.Qty + r.BonusQty <> 0) OR (@IsNotMovement = 1 AND r.Qty + r.BonusQty = 0))
    AND (@Op <= 0 OR (
      (@Op = 1 AND r.Qty = CASE WHEN @TypeMinMax >= 1000 THEN r.OrderLimit WHEN @TypeMinMax >= 100 THEN r.MaxLimit WHEN @TypeMinMax >= 10 THEN r.MinLimit ELSE @QtyAmount END)
      OR (@Op = 2 AND r.Qty > CASE WHEN @TypeMinMax >= 1000 THEN r.OrderLimit WHEN @TypeMinMax >= 100 THEN r.MaxLimit WHEN @TypeMinMax >= 10 THEN r.MinLimit ELSE @QtyAmount END)
      OR (@Op = 3 AND r.Qty >= CASE WHEN @TypeMinMax >= 1000 THEN r.OrderLimit WHEN @TypeMinMax >= 100 THEN r.MaxLimit WHEN @TypeMinMax >= 10 THEN r.MinLimit ELSE @QtyAmount END)
      OR (@Op = 4 AND r.Qty < CASE WHEN @TypeMinMax >= 1000 THEN r.OrderLimit WHEN @TypeMinMax >= 100 THEN r.MaxLimit WHEN @TypeMinMax >= 10 THEN r.MinLimit ELSE @QtyAmount END)
      OR (@Op = 5 AND r.Qty <= CASE WHEN @TypeMinMax >= 1000 THEN r.OrderLimit WHEN @TypeMinMax >= 100 THEN r.MaxLimit WHEN @TypeMinMax >= 10 THEN r.MinLimit ELSE @QtyAmount END)))
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT @TotalFinalName AS TitleAll, SUM(Qty) AS QtyAll, SUM(BonusQty) AS BonusQtyAll, SUM(QtyPos) AS QtyPosAll, SUM(Weigh) AS WeighAll, SUM(Total) AS TotalAll FROM #Result
  DROP TABLE #Result
END
GO
