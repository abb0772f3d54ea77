-- Account statement of customers (frmCustomerAccountStatement): the entry lines of the chosen account (with its
-- sub-accounts), or of the chosen customer's account, or of every customer's account, between two dates with a running
-- balance, optionally opened by a previous-balance row and followed, under each bill, by its material lines.
if exists (select * from sysobjects where id = object_id('proCustomerAccountStatement')) drop procedure proCustomerAccountStatement
GO
CREATE PROCEDURE proCustomerAccountStatement
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsPreviousBalance bit,
  @CurrencyGUID uniqueidentifier,
  @Order int,
  @IsLatin bit,
  @EntryName nvarchar(250),
  @CostGUID uniqueidentifier,
  @IsReconciliation bit,
  @IsDetailsMats bit,
  @IsOnlyCustomers bit,
  @Sources nvarchar(max),
  @Payment int,
  @IsLinkingBonds bit,
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @CreditCardName nvarchar(250),
  @GiftCardName nvarchar(250),
  @PaypalName nvarchar(250),
  @BillValueName nvarchar(250),
  @TotalName nvarchar(250),
  @CurrentBalanceName nvarchar(250),
  @PreviousBalanceName nvarchar(250),
  @DiscName nvarchar(250),
  @ExtraName nvarchar(250),
  @TaxName nvarchar(250),
  @CashPaymentName nvarchar(250),
  @BankPaymentName nvarchar(250),
  @SupplierName nvarchar(250),
  @CustomerName nvarchar(250),
  @PointsPaymentName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH acc AS (SELECT GUID FROM Accounts WHERE (@AccGUID <> @ZeroGUID AND GUID = @AccGUID)
        OR (@AccGUID = @ZeroGUID AND GUID IN (SELECT AccountGUID FROM Customers WHERE IsRecycleBin = 0 AND (@CustGUID = @ZeroGUID OR GUID = @CustGUID)))
      UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  src AS (SELECT e.GUID, e.Number, e.Date, e.UserGUID,
      ISNULL((SELECT TOP 1 b.GUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0), @ZeroGUID) AS BillGUID,
      ISNULL((SELECT TOP 1 b.BillsPatternsGUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
      ISNULL((SELECT TOP 1 d.BondsPatternsGUID FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), @ZeroGUID)) AS SourceGUID
    FROM EntryBonds e
    WHERE e.IsRecycleBin = 0 AND e.Date <= @DateEnd
      AND (@UserGUID = @ZeroGUID OR e.UserGUID = @UserGUID)),
  mov AS (SELECT CASE WHEN s.Date < @DateBegin THEN 0 ELSE 1 END AS IsPeriod, s.Date, s.Number AS NumBound, i.Number AS ItemNumber,
      i.Debit / @Rate AS Debit, i.Credit / @Rate AS Credit, i.Notes, i.AccountGUID, s.GUID AS EntryGUID, s.BillGUID, s.SourceGUID, s.UserGUID
    FROM EntryBondsItems i INNER JOIN src s ON s.GUID = i.ParentGUID
    WHERE i.IsRecycleBin = 0 AND i.AccountGUID IN (SELECT GUID FROM acc)
      AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
      AND CHARINDEX(UPPER(CAST(s.SourceGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  rep AS (
    SELECT 0 AS Ord, @DateBegin AS Date, 0 AS NumBound, 0 AS ItemNumber, 0 AS Sub,
      CASE WHEN SUM(Debit - Credit) > 0 THEN SUM(Debit - Credit) ELSE 0.0 END AS Debit,
      CASE WHEN SUM(Debit - Credit) < 0 THEN -SUM(Debit - Credit) ELSE 0.0 END AS Credit,
      @PreviousBalanceName AS Notes, @ZeroGUID AS AccountGUID, @ZeroGUID AS EntryGUID, @ZeroGUID AS BillGUID, @ZeroGUID AS SourceGUID, @ZeroGUID AS UserGUID, @ZeroGUID AS ItemGUID
    FROM mov WHERE IsPeriod = 0 AND @IsPreviousBalance = 1
    HAVING COUNT(*) > 0
    UNION ALL
    SELECT 1, Date, NumBound, ItemNumber, 0, Debit, Credit, Notes, AccountGUID, EntryGUID, BillGUID, SourceGUID, UserGUID, @ZeroGUID
    FROM mov WHERE IsPeriod = 1
    UNION ALL
    SELECT 1, m.Date, m.NumBound, m.ItemNumber, 1, 0.0, 0.0, mt.Code + ' - ' + CASE WHEN @IsLatin = 1 AND mt.LatinName <> '' THEN mt.LatinName ELSE mt.Name END, m.AccountGUID, m.EntryGUID, m.BillGUID, m.SourceGUID, m.UserGUID, bi.GUID
    FROM mov m INNER JOIN BillItems bi ON bi.ParentGUID = m.BillGUID AND bi.IsRecycleBin = 0
      INNER JOIN Materials mt ON mt.GUID = bi.MaterialGUID
    WHERE @IsDetailsMats = 1 AND m.IsPeriod = 1 AND m.BillGUID <> @ZeroGUID
      AND (@MatGUID = @ZeroGUID OR bi.MaterialGUID = @MatGUID)
      AND (@GroupGUID = @ZeroGUID OR mt.GroupGUID IN (SELECT GUID FROM grp)))
  SELECT r.Date, r.Date AS DateTime, b.Number, ISNULL(b.BillsPatternsGUID, @ZeroGUID) AS BillsPatternsGUID, ISNULL(bp.IsInput, 0) AS IsInput,
    ISNULL(b.Number, r.NumBound) AS BillNumber, ISNULL(bp.Code, '') AS BillCode,
    CASE WHEN r.Ord = 0 THEN '' WHEN r.SourceGUID = @ZeroGUID THEN @EntryName
      ELSE ISNULL(CASE WHEN @IsLatin = 1 AND bp.LatinName <> '' THEN bp.LatinName ELSE bp.Name END,
        (SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BondsPatterns p WHERE p.GUID = r.SourceGUID)) END AS BillName,
    ISNULL(CASE WHEN @IsLatin = 1 AND cs.LatinName <> '' THEN cs.LatinName ELSE cs.Name END, '') AS CustomerName,
    r.NumBound, r.Debit, r.Credit, r.Notes,
    ISNULL(mt.Code, '') AS Code, ISNULL(CASE WHEN @IsLatin = 1 AND mt.LatinName <> '' THEN mt.LatinName ELSE mt.Name END, '') AS Name,
    ISNULL(bi.Qty, 0.0) AS Qty, ISNULL(bi.BonusQty, 0.0) AS BonusQty, ISNULL(bi.Price / @Rate, 0.0) AS Price, ISNULL(bi.VAT / @Rate, 0.0) AS VAT,
    ISNULL(bi.Qty * bi.Price / @Rate, 0.0) AS Total, ISNULL(mt.Unity, '') AS Unity, ISNULL(b.Notes, '') AS NotesBill,
    ISNULL(bi.BatchNumber, '') AS BatchNumberItems, bi.ExpireDate AS SupplyDateItems, ISNULL(u.Name, '') AS UserName, ISNULL(b.NumberRegester, '') AS NumRegester,
    SUM(r.Debit - r.Credit) OVER (ORDER BY r.Ord, r.Date, r.NumBound, r.ItemNumber, r.Sub, bi.Number ROWS UNBOUNDED PRECEDING) AS Balance,
    r.AccountGUID, r.BillGUID, ISNULL(bi.MaterialGUID, @ZeroGUID) AS MaterialGUID, ISNULL(cs.GUID, @ZeroGUID) AS CustomerGUID, r.EntryGUID, r.AccountGUID AS AccMainGUID,
    CASE WHEN r.Sub = 1 THEN '' WHEN ISNULL(bp.IsInput, 0) = 1 THEN @SupplierName ELSE @CustomerName END AS TypeNameMain,
    ROW_NUMBER() OVER (ORDER BY r.Ord, CASE WHEN @Order = 2 THEN CAST(r.SourceGUID AS nvarchar(50)) ELSE '' END, r.Date, r.NumBound, r.ItemNumber, r.Sub, bi.Number) AS RowOrder
  INTO #Result
  FROM rep r
    LEFT JOIN Bills b ON b.GUID = r.BillGUID
    LEFT JOIN BillsPatterns bp ON bp.GUID = b.BillsPatternsGUID
    LEFT JOIN BillItems bi ON bi.GUID = r.ItemGUID
    LEFT JOIN Materials mt ON mt.GUID = bi.MaterialGUID
    LEFT JOIN Customers cs ON cs.GUID = ISNULL((SELECT TOP 1 c.GUID FROM Customers c WHERE c.AccountGUID = r.AccountGUID), b.CustGUID)
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(Debit) - SUM(Credit) AS BalanceAll, SUM(Qty) AS QtyAll, SUM(CASE WHEN IsInput = 1 THEN Qty ELSE 0.0 END) AS QtyInAll, SUM(CASE WHEN IsInput = 1 THEN 0.0 ELSE Qty END) AS QtyOutAll, SUM(CASE WHEN IsInput = 1 THEN Total ELSE 0.0 END) AS BillInAll, SUM(CASE WHEN IsInput = 1 THEN 0.0 ELSE Total END) AS BillOutAll FROM #Result
  DROP TABLE #Result
END
GO
