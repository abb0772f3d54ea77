-- Materials details (frmMaterialsDetails, frmMaterialsNotIncludeTax): the bill lines between two dates, one row per
-- line with @IsDetails, otherwise summed per material (and per day with @IsDaily, per price with @IsMergePrice off,
-- per unit with @IsUnity, per user with @IsUser, per customer with @IsCustomer), with quantities in the line's unit
-- (or the chosen unit -1 default / 0 main / 1-4 units 2-5 when not per unit), price, total, VAT, discount, extra and
-- the card's fields; rows of different bill patterns (sources) are never summed together. Filters: account, customer, group, material, user, editor, store, cost center, payment (0 all,
-- n: pay type n-1), part, report sources (bill pattern GUIDs); gift lines (price 0) only with @IsGift; lines without
-- VAT only with @IsNotIncludeTax.
if exists (select * from sysobjects where id = object_id('proMaterialsDetailsReport')) drop procedure proMaterialsDetailsReport
GO
CREATE PROCEDURE proMaterialsDetailsReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @BranchGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @Payment int,
  @Unity int,
  @IsDetails bit,
  @IsDaily bit,
  @IsGift bit,
  @IsUnity bit,
  @IsUser bit,
  @IsMergePrice bit,
  @IsLatin bit,
  @IsCustomer bit,
  @IsNotIncludeTax bit,
  @PartGUID uniqueidentifier,
  @Sources nvarchar(max)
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
  lin AS (SELECT bi.*, b.Number AS BillNumber, b.Date AS BillDate, b.CustGUID, b.CustAccGUID, b.UserGUID AS BillUserGUID, b.EditorGUID, b.BillsPatternsGUID,
      CASE WHEN @IsUnity = 1 THEN bi.Unity WHEN @Unity = -1 THEN CAST(ISNULL(NULLIF(m.DefUnit, ''), '0') AS int) ELSE @Unity END AS UnityID
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@AccGUID = @ZeroGUID OR b.CustAccGUID = @AccGUID)
      AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
      AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
      AND (@MatGUID = @ZeroGUID OR bi.MaterialGUID = @MatGUID)
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
      AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR bi.CostGUID IN (SELECT GUID FROM cst))
      AND (@Payment = 0 OR b.PayType = @Payment - 1)
      AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
      AND (@IsGift = 1 OR bi.Price <> 0)
      AND (@IsNotIncludeTax = 0 OR bi.VAT = 0)
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  fct AS (SELECT l.*, CAST(ISNULL(NULLIF(CASE l.UnityID WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) AS Fact,
      CAST(ISNULL(NULLIF(CASE l.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float) AS LineFact
    FROM lin l INNER JOIN Materials m ON m.GUID = l.MaterialGUID)
  SELECT CASE WHEN @IsDetails = 1 THEN CAST(f.GUID AS nvarchar(50))
      ELSE CAST(f.MaterialGUID AS nvarchar(50)) + CAST(f.BillsPatternsGUID AS nvarchar(50)) + CASE WHEN @IsDaily = 1 THEN CONVERT(nvarchar(10), f.BillDate, 120) ELSE '' END
        + CASE WHEN @IsMergePrice = 0 THEN CAST(f.Price * f.Fact / f.LineFact AS nvarchar(50)) ELSE '' END + CASE WHEN @IsUnity = 1 THEN CAST(f.Unity AS nvarchar(5)) ELSE '' END
        + CASE WHEN @IsUser = 1 THEN CAST(f.BillUserGUID AS nvarchar(50)) ELSE '' END + CASE WHEN @IsCustomer = 1 THEN CAST(f.CustGUID AS nvarchar(50)) ELSE '' END END AS RowKey,
    f.*
  INTO #Lines
  FROM fct f
  SELECT CASE WHEN @IsDetails = 1 THEN CAST(MIN(l.BillNumber) AS nvarchar(20)) ELSE '' END AS BillNumber,
    MIN(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END) AS BillName,
    MIN(l.BillDate) AS Date,
    CASE WHEN @IsDetails = 1 OR @IsCustomer = 1 THEN ISNULL(MIN(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END), '') ELSE '' END AS CustomerName,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END), '') AS GroupName, ISNULL(MIN(pt.Name), '') AS PartName,
    MIN(m.Code) AS MaterialCode, MIN(CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END) AS MaterialName,
    SUM(l.Qty / l.Fact) AS Qty, SUM(l.BonusQty / l.Fact) AS BonusQty,
    SUM(l.Qty / l.LineFact * l.Price) / CASE WHEN SUM(l.Qty / l.Fact) = 0 THEN 1 ELSE SUM(l.Qty / l.Fact) END / @Rate AS Price,
    SUM(l.Qty / l.LineFact * l.Price) / @Rate AS Total, SUM(l.VAT) / @Rate AS VAT, MAX(l.VATCelsius) AS VATRate,
    SUM(l.Disc) / @Rate AS Disc, SUM(l.Extra) / @Rate AS Extra, SUM(l.TotalFinal) / @Rate AS TotalFinal,
    MIN(CASE l.UnityID WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END) AS Unity,
    SUM(l.Qty * m.Weigh) AS Weigh, MIN(m.Size) AS Size, MIN(m.Form) AS Form, MIN(m.Factory) AS Factory,
    MIN(m.MinLimit) AS MinLimit, MIN(m.OrderLimit) AS OrderLimit, MIN(m.MaxLimit) AS MaxLimit,
    CASE WHEN @IsDetails = 1 OR @IsUser = 1 THEN ISNULL(MIN(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END), '') ELSE '' END AS EditorName,
    CASE WHEN @IsDetails = 1 OR @IsUser = 1 THEN ISNULL(MIN(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END), '') ELSE '' END AS UserName,
    MIN(l.MaterialGUID) AS MaterialGUID, CASE WHEN @IsDetails = 1 OR @IsCustomer = 1 THEN MIN(l.CustAccGUID) ELSE @ZeroGUID END AS AccountGUID,
    CASE WHEN @IsDetails = 1 OR @IsCustomer = 1 THEN MIN(l.CustGUID) ELSE @ZeroGUID END AS CustomerGUID,
    CASE WHEN @IsDetails = 1 THEN MIN(l.ParentGUID) ELSE @ZeroGUID END AS BillGUID,
    MIN(m.Code) AS OrderCode, MIN(l.BillNumber) AS OrderNumber, MIN(l.Number) AS OrderItem
  INTO #Result
  FROM #Lines l
    INNER JOIN Materials m ON m.GUID = l.MaterialGUID
    INNER JOIN BillsPatterns p ON p.GUID = l.BillsPatternsGUID
    LEFT JOIN Customers c ON c.GUID = l.CustGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN Parts pt ON pt.GUID = m.PartGUID
    LEFT JOIN Users u ON u.GUID = l.BillUserGUID
    LEFT JOIN Users ed ON ed.GUID = l.EditorGUID
  GROUP BY l.RowKey
  SELECT * FROM #Result ORDER BY CASE WHEN @IsDetails = 1 OR @IsDaily = 1 THEN CONVERT(nvarchar(10), Date, 120) ELSE '' END, OrderCode, OrderNumber, OrderItem
  SELECT SUM(Qty) AS QtyAll, SUM(BonusQty) AS BonusQtyAll, SUM(Total) AS TotalAll, SUM(VAT) AS VATAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll,
    SUM(TotalFinal) AS TotalFinalAll, SUM(Weigh) AS WeighAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Lines
END
GO
