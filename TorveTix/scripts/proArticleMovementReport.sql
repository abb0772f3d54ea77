-- Article movement (frmArticleMovement): the bill lines of the materials (one material, or a group with its
-- sub-groups, or all) between two dates, income or output by the bill pattern's IsInput, with a running quantity
-- balance per material, optionally opened by a previous-balance row; filtered by account, customer, store (with its
-- sub-stores), user, cost center, editor and report sources (comma list of bill pattern GUIDs).
if exists (select * from sysobjects where id = object_id('proArticleMovementReport')) drop procedure proArticleMovementReport
GO
CREATE PROCEDURE proArticleMovementReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit,
  @Sources nvarchar(max),
  @IsShowPrices bit,
  @PreviousName nvarchar(250),
  @Unity int,
  @PartGUID uniqueidentifier,
  @IsPreviousBalance bit,
  @EditorGUID uniqueidentifier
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
  mov AS (SELECT CASE WHEN b.Date < @DateBegin THEN 0 ELSE 1 END AS IsPeriod, b.Date, b.Number, b.GUID AS BillGUID, b.BillsPatternsGUID, p.IsInput,
      bi.Number AS ItemNumber, bi.MaterialGUID, bi.Qty, bi.BonusQty, bi.Price / @Rate AS Price, bi.Notes, bi.BatchNumber, bi.ExpireDate, bi.Size, bi.StoreGUID,
      bi.CostGUID, b.CustAccGUID, b.CustGUID, b.UserGUID, b.EditorGUID, b.CurrencyVal, b.Total / @Rate AS BillTotal, b.TotalNet / @Rate AS BillTotalNet,
      CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END AS QtyMove
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
      AND (@MatGUID = @ZeroGUID OR bi.MaterialGUID = @MatGUID)
      AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR bi.CostGUID IN (SELECT GUID FROM cst))
      AND (@AccGUID = @ZeroGUID OR b.CustAccGUID = @AccGUID)
      AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
      AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  rep AS (
    SELECT 0 AS Ord, @DateBegin AS Date, 0 AS Number, @ZeroGUID AS BillGUID, @ZeroGUID AS BillsPatternsGUID, CAST(0 AS bit) AS IsInput, 0 AS ItemNumber, MaterialGUID,
      CASE WHEN SUM(QtyMove) > 0 THEN SUM(QtyMove) ELSE 0.0 END AS QtyIn, 0.0 AS BonusQtyIn, CASE WHEN SUM(QtyMove) < 0 THEN -SUM(QtyMove) ELSE 0.0 END AS QtyOut, 0.0 AS BonusQtyOut,
      0.0 AS Price, @PreviousName AS Notes, '' AS BatchNumber, NULL AS ExpireDate, '' AS Size, @ZeroGUID AS StoreGUID, @ZeroGUID AS CostGUID, @ZeroGUID AS CustAccGUID,
      @ZeroGUID AS CustGUID, @ZeroGUID AS UserGUID, @ZeroGUID AS EditorGUID, 1.0 AS CurrencyVal, 0.0 AS BillTotal, 0.0 AS BillTotalNet, SUM(QtyMove) AS QtyMove
    FROM mov WHERE IsPeriod = 0 AND @IsPreviousBalance = 1
    GROUP BY MaterialGUID
    UNION ALL
    SELECT 1, Date, Number, BillGUID, BillsPatternsGUID, IsInput, ItemNumber, MaterialGUID,
      CASE WHEN IsInput = 1 THEN Qty ELSE 0.0 END, CASE WHEN IsInput = 1 THEN BonusQty ELSE 0.0 END,
      CASE WHEN IsInput = 1 THEN 0.0 ELSE Qty END, CASE WHEN IsInput = 1 THEN 0.0 ELSE BonusQty END,
      Price, Notes, BatchNumber, ExpireDate, Size, StoreGUID, CostGUID, CustAccGUID, CustGUID, UserGUID, EditorGUID, CurrencyVal, BillTotal, BillTotalNet, QtyMove
    FROM mov WHERE IsPeriod = 1)
  SELECT m.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    ISNULL(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END, '') AS GroupName,
    r.Date, r.Date AS Time, r.Number, r.BillsPatternsGUID, r.IsInput, r.Number AS BillNumber,
    ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, '') AS BillName,
    CASE WHEN r.Ord = 0 THEN '' ELSE CAST(r.Number AS nvarchar(20)) + ' - ' + ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, '') END AS BillNameNum,
    r.Notes, ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CustomerName, m.Unity,
    r.QtyIn, r.BonusQtyIn, CASE WHEN @IsShowPrices = 1 AND r.IsInput = 1 THEN r.Price ELSE 0.0 END AS PriceIn,
    r.QtyOut, r.BonusQtyOut, CASE WHEN @IsShowPrices = 1 AND r.IsInput = 0 THEN r.Price ELSE 0.0 END AS PriceOut,
    SUM(r.QtyMove) OVER (PARTITION BY r.MaterialGUID ORDER BY r.Ord, r.Date, r.Number, r.ItemNumber ROWS UNBOUNDED PRECEDING) AS Balance,
    r.CurrencyVal, CASE WHEN @IsShowPrices = 1 THEN r.Price ELSE 0.0 END AS Price,
    r.BatchNumber, r.ExpireDate, r.Size AS SizeItems, ISNULL(s.Name, '') AS StoreName, ISNULL(co.Name, '') AS CostName,
    ISNULL(u.Name, '') AS UserName, ISNULL(ed.Name, '') AS EditorName,
    r.MaterialGUID, r.BillGUID, r.CustAccGUID AS AccountGUID, r.CustGUID AS CustomerGUID, r.StoreGUID, r.BillTotal, r.BillTotalNet,
    ROW_NUMBER() OVER (ORDER BY m.Code, r.Ord, r.Date, r.Number, r.ItemNumber) AS RowOrder
  INTO #Result
  FROM rep r
    INNER JOIN Materials m ON m.GUID = r.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN BillsPatterns p ON p.GUID = r.BillsPatternsGUID
    LEFT JOIN Accounts a ON a.GUID = r.CustAccGUID
    LEFT JOIN Customers c ON c.GUID = r.CustGUID
    LEFT JOIN Stores s ON s.GUID = r.StoreGUID
    LEFT JOIN Cost co ON co.GUID = r.CostGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
    LEFT JOIN Users ed ON ed.GUID = r.EditorGUID
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(QtyIn + BonusQtyIn - QtyOut - BonusQtyOut) AS QtyTotal FROM #Result
  DROP TABLE #Result
END
GO
