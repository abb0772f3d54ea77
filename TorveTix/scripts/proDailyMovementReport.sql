-- Daily movement (frmDailyMovement): every bill line between two dates with its bill (number, pattern, date,
-- customer, account, totals), material, group, quantities, price, discount, extra, VAT and total (prices in the chosen
-- currency, zero when @IsShowPrices is off), store, cost center, user and editor; filtered by account, customer,
-- group (with sub-groups), material, user, cost center, store, part, editor and report sources (bill pattern GUIDs).
if exists (select * from sysobjects where id = object_id('proDailyMovementReport')) drop procedure proDailyMovementReport
GO
CREATE PROCEDURE proDailyMovementReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit,
  @IsShowPrices bit,
  @Sources nvarchar(max),
  @StoreGUID uniqueidentifier,
  @PartGUID uniqueidentifier,
  @EditorGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @Show float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  SET @Show = CASE WHEN @IsShowPrices = 1 THEN 1.0 ELSE 0.0 END;
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID)
  SELECT b.Number AS ID, b.BillsPatternsGUID, p.IsInput, CAST(b.Number AS nvarchar(50)) AS BillNumber,
    CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS BillName,
    CAST(b.Number AS nvarchar(50)) + ' - ' + CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS BillNameNum,
    b.Date, ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CustomerName,
    m.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName,
    CASE bi.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    bi.Qty / CAST(ISNULL(NULLIF(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) AS Qty, bi.BonusQty / CAST(ISNULL(NULLIF(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) AS BonusQty, @Show * bi.Price / @Rate AS Price, @Show * bi.Disc / @Rate AS Disc, @Show * bi.Extra / @Rate AS Extra,
    @Show * bi.VAT / @Rate AS VAT, bi.VATCelsius AS VATRate, @Show * bi.Qty / CAST(ISNULL(NULLIF(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) * bi.Price / @Rate AS Total, b.CurrencyVal,
    bi.BatchNumber, bi.Notes, bi.ExpireDate, bi.Size AS SizeItems,
    ISNULL(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, '') AS StoreName,
    ISNULL(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END, '') AS CostName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END, '') AS EditorName,
    b.GUID AS BillGUID, bi.MaterialGUID, @Show * b.TotalFinal / @Rate AS BillTotal, @Show * b.TotalNet / @Rate AS BillTotalNet,
    ROW_NUMBER() OVER (ORDER BY b.Date, b.Number, bi.Number) AS RowOrder
  INTO #Result
  FROM BillItems bi
    INNER JOIN Bills b ON b.GUID = bi.ParentGUID
    INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN Accounts a ON a.GUID = b.CustAccGUID
    LEFT JOIN Customers c ON c.GUID = b.CustGUID
    LEFT JOIN Stores s ON s.GUID = bi.StoreGUID
    LEFT JOIN Cost co ON co.GUID = bi.CostGUID
    LEFT JOIN Users u ON u.GUID = b.UserGUID
    LEFT JOIN Users ed ON ed.GUID = b.EditorGUID
  WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND (@AccGUID = @ZeroGUID OR b.CustAccGUID = @AccGUID)
    AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
    AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@MatGUID = @ZeroGUID OR bi.MaterialGUID = @MatGUID)
    AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
    AND (@CostGUID = @ZeroGUID OR bi.CostGUID IN (SELECT GUID FROM cst))
    AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
    AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
    AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
    AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Total) AS TotalAll, SUM(Qty) AS QryAll, SUM(BonusQty) AS BonusQtyAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(VAT) AS VATAll FROM #Result
  DROP TABLE #Result
END
GO
