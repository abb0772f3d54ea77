-- Materials profits (frmMaterialsProfits): per material, the purchases (income bills of bill type 0) and sales
-- (output bills of bill type 1) between two dates and before them, the sales value, and the profit: sales value less
-- the cost of the sold and gift quantities, the unit cost being the card's price of the chosen field (1-8) or, for
-- the cost policies, the average (or last) purchase price up to the end date; filtered as the inventory report.
-- Materials with no purchase or sale in the period are shown only with "View Balance Materials" and a balance.
if exists (select * from sysobjects where id = object_id('proMaterialsProfits')) drop procedure proMaterialsProfits
GO
CREATE PROCEDURE proMaterialsProfits
  @DateBegin datetime,
  @DateEnd datetime,
  @StoreGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @PricePolicy int,
  @Unity int,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsStore bit,
  @IsUser bit,
  @Sources nvarchar(max),
  @IsLatin bit,
  @IsEmptyMaterials bit,
  @IsServiceMaterials bit,
  @IsStoreMaterials bit,
  @PartGUID uniqueidentifier,
  @IsIncludeTax bit,
  @IsPrevious bit,
  @IsOther bit,
  @Order int,
  @IsUsePriceLast bit,
  @IsLastSupplier bit,
  @IsAssembled bit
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
      CASE WHEN b.Date < @DateBegin THEN 0 ELSE 1 END AS IsPeriod, p.IsInput, p.BillType, bi.Qty, bi.BonusQty, bi.Qty * bi.Price / @Rate AS Amount
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR bi.CostGUID IN (SELECT GUID FROM cst))
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  tot AS (SELECT m.GUID AS MaterialGUID, ISNULL(mv.StoreGUID, @ZeroGUID) AS StoreGUID, ISNULL(mv.UserGUID, @ZeroGUID) AS UserGUID,
      ISNULL(SUM(CASE WHEN mv.IsInput = 1 THEN mv.Qty + mv.BonusQty ELSE -(mv.Qty + mv.BonusQty) END), 0.0) AS Balance,
      ISNULL(SUM(CASE WHEN mv.IsPeriod = 0 AND mv.BillType = 0 THEN mv.Qty ELSE 0.0 END), 0.0) AS PurchasesQtyPrevious,
      ISNULL(SUM(CASE WHEN mv.IsPeriod = 0 AND mv.BillType = 1 THEN mv.Qty ELSE 0.0 END), 0.0) AS SalesQtyPrevious,
      ISNULL(SUM(CASE WHEN mv.IsPeriod = 1 AND mv.BillType = 0 THEN mv.Qty ELSE 0.0 END), 0.0) AS PurchasesQty,
      ISNULL(SUM(CASE WHEN mv.IsPeriod = 1 AND mv.BillType = 1 THEN mv.Qty ELSE 0.0 END), 0.0) AS SalesQty,
      ISNULL(SUM(CASE WHEN mv.IsPeriod = 1 AND mv.BillType = 1 THEN mv.BonusQty ELSE 0.0 END), 0.0) AS GiftQty,
      ISNULL(SUM(CASE WHEN mv.IsPeriod = 1 AND mv.BillType = 0 THEN mv.Amount ELSE 0.0 END), 0.0) AS PurchasesCost,
      ISNULL(SUM(CASE WHEN mv.IsPeriod = 1 AND mv.BillType = 1 THEN mv.Amount ELSE 0.0 END), 0.0) AS SalesCost,
      COUNT(mv.MaterialGUID) AS Moves
    FROM Materials m LEFT JOIN mov mv ON mv.MaterialGUID = m.GUID
    WHERE m.IsRecycleBin = 0
      AND (@MatGUID = @ZeroGUID OR m.GUID = @MatGUID)
      AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
      AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
    GROUP BY m.GUID, mv.StoreGUID, mv.UserGUID),
  mcost AS (SELECT bi.MaterialGUID, SUM(bi.Qty * bi.Price) / CASE WHEN SUM(bi.Qty) = 0 THEN 1 ELSE SUM(bi.Qty) END AS AvgPrice,
      (SELECT TOP 1 x.Price FROM BillItems x INNER JOIN Bills xb ON xb.GUID = x.ParentGUID INNER JOIN BillsPatterns xp ON xp.GUID = xb.BillsPatternsGUID
        WHERE x.MaterialGUID = bi.MaterialGUID AND xp.IsInput = 1 AND xp.BillType = 0 AND x.IsRecycleBin = 0 AND xb.IsRecycleBin = 0 AND xb.Date <= @DateEnd ORDER BY xb.Date DESC, xb.Number DESC) AS LastPrice,
      (SELECT TOP 1 xb.CustAccGUID FROM BillItems x INNER JOIN Bills xb ON xb.GUID = x.ParentGUID INNER JOIN BillsPatterns xp ON xp.GUID = xb.BillsPatternsGUID
        WHERE x.MaterialGUID = bi.MaterialGUID AND xp.IsInput = 1 AND xp.BillType = 0 AND x.IsRecycleBin = 0 AND xb.IsRecycleBin = 0 AND xb.Date <= @DateEnd ORDER BY xb.Date DESC, xb.Number DESC) AS LastSupplierGUID
    FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE p.IsInput = 1 AND p.BillType = 0 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
    GROUP BY bi.MaterialGUID),
  rep AS (SELECT t.*, m.Code, m.Barcode, m.Name, m.LatinName, m.GroupGUID, m.PartGUID, m.Unity, c.LastSupplierGUID,
      CASE @PricePolicy WHEN 1 THEN m.Wholesale WHEN 2 THEN m.WholesaleHalf WHEN 3 THEN m.Distributor WHEN 4 THEN m.Export WHEN 5 THEN m.Mafraq
        WHEN 6 THEN m.Consumer WHEN 7 THEN m.Offer WHEN 8 THEN m.Last WHEN 10 THEN ISNULL(c.LastPrice, m.Last) WHEN 11 THEN ISNULL(c.LastPrice, m.Last)
        ELSE ISNULL(c.AvgPrice, 0.0) END / @Rate AS MaterialPrice
    FROM tot t INNER JOIN Materials m ON m.GUID = t.MaterialGUID LEFT JOIN mcost c ON c.MaterialGUID = t.MaterialGUID)
  SELECT r.Code AS MaterialCode, r.Barcode AS MaterialBarcode, CASE WHEN @IsLatin = 1 AND r.LatinName <> '' THEN r.LatinName ELSE r.Name END AS MaterialName,
    ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName, ISNULL(pt.Name, '') AS PartName, r.Unity,
    r.Balance, r.PurchasesQtyPrevious, r.SalesQtyPrevious, r.PurchasesQty, r.SalesQty, r.GiftQty,
    r.PurchasesCost, r.SalesCost, r.GiftQty * r.MaterialPrice AS GiftCost,
    r.SalesCost - (r.SalesQty + r.GiftQty) * r.MaterialPrice AS Profit,
    CASE WHEN r.SalesCost = 0 THEN 0.0 ELSE (r.SalesCost - (r.SalesQty + r.GiftQty) * r.MaterialPrice) * 100 / r.SalesCost END AS ProfitRatio,
    ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS LastSupplierName,
    ISNULL(s.Name, '') AS StoreName, ISNULL(u.Name, '') AS UserName, r.MaterialGUID, 1 AS UnitFact, r.MaterialPrice, 0.0 AS TaxPrice, 0 AS TaxType,
    ROW_NUMBER() OVER (ORDER BY r.Code, s.Code) AS RowOrder
  INTO #Result
  FROM rep r
    LEFT JOIN Groups g ON g.GUID = r.GroupGUID
    LEFT JOIN Parts pt ON pt.GUID = r.PartGUID
    LEFT JOIN Accounts a ON a.GUID = r.LastSupplierGUID
    LEFT JOIN Stores s ON s.GUID = r.StoreGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  WHERE (r.PurchasesQty + r.SalesQty + r.GiftQty <> 0 OR (@IsEmptyMaterials = 1 AND r.Balance <> 0))
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Balance) AS BalanceAll, SUM(PurchasesQtyPrevious) AS PurchasesQtyPreviousAll, SUM(SalesQtyPrevious) AS SalesQtyPreviousAll, SUM(PurchasesQty) AS PurchasesQtyAll, SUM(SalesQty) AS SalesQtyAll, SUM(GiftQty) AS GiftQtyAll, SUM(PurchasesCost) AS PurchasesCostAll, SUM(SalesCost) AS SalesCostAll, SUM(GiftCost) AS GiftCostAll, SUM(Profit) AS ProfitAll FROM #Result
  DROP TABLE #Result
END
GO
