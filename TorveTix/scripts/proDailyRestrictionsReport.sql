-- Statistical report of entries (frmDailyRestrictions): for each entry between two dates (entry numbers from/to,
-- 0 = open) its debit lines beside its credit lines (account, amount, the account's balance at the end date and the
-- entry's kind: purchase / sales bill, cash/bank bond or a hand-made entry), then a total row; with @IsMerge the lines
-- of all entries are summed per account instead. Filtered by cost center, account (with its sub-accounts), user and
-- report sources (comma list of pattern GUIDs, the all-zero GUID for hand-made entries); @IsEmptyAccounts keeps zero lines.
if exists (select * from sysobjects where id = object_id('proDailyRestrictionsReport')) drop procedure proDailyRestrictionsReport
GO
CREATE PROCEDURE proDailyRestrictionsReport
  @DateBegin datetime,
  @DateEnd datetime,
  @FromEntry int,
  @ToEntry int,
  @IsLatin bit,
  @PurchaseName nvarchar(250),
  @SalesName nvarchar(250),
  @RestrictionsName nvarchar(250),
  @CashName nvarchar(250),
  @TotalName nvarchar(250),
  @CostGUID uniqueidentifier,
  @IsEmptyAccounts bit,
  @CurrencyGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsMerge bit,
  @Sources nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  ent AS (SELECT e.GUID, e.Number, e.Date,
      ISNULL((SELECT TOP 1 CASE WHEN p.IsInput = 1 THEN @PurchaseName ELSE @SalesName END FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
        ISNULL((SELECT TOP 1 @CashName FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), @RestrictionsName)) AS Status,
      ISNULL((SELECT TOP 1 b.BillsPatternsGUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
        ISNULL((SELECT TOP 1 d.BondsPatternsGUID FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), @ZeroGUID)) AS SourceGUID
    FROM EntryBonds e
    WHERE e.IsRecycleBin = 0 AND e.Date BETWEEN @DateBegin AND @DateEnd
      AND (@FromEntry = 0 OR e.Number >= @FromEntry) AND (@ToEntry = 0 OR e.Number <= @ToEntry)
      AND (@UserGUID = @ZeroGUID OR e.UserGUID = @UserGUID))
  SELECT CASE WHEN @IsMerge = 1 THEN @ZeroGUID ELSE n.GUID END AS EntryGUID, MIN(n.Number) AS EntryNumber, MIN(n.Date) AS EntryDate,
    CASE WHEN @IsMerge = 1 THEN '' ELSE MIN(n.Status) END AS Status, i.AccountGUID, CASE WHEN i.Debit - i.Credit >= 0 THEN 1 ELSE 2 END AS Side,
    SUM(i.Debit) / @Rate AS Debit, SUM(i.Credit) / @Rate AS Credit, MIN(i.Number) AS ItemNumber
  INTO #Lines
  FROM EntryBondsItems i INNER JOIN ent n ON n.GUID = i.ParentGUID
  WHERE i.IsRecycleBin = 0 AND CHARINDEX(UPPER(CAST(n.SourceGUID AS nvarchar(50))), UPPER(@Sources)) > 0
    AND (@AccGUID = @ZeroGUID OR i.AccountGUID IN (SELECT GUID FROM acc))
    AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
    AND (@IsEmptyAccounts = 1 OR i.Debit <> 0 OR i.Credit <> 0)
  GROUP BY CASE WHEN @IsMerge = 1 THEN @ZeroGUID ELSE n.GUID END, i.AccountGUID, CASE WHEN i.Debit - i.Credit >= 0 THEN 1 ELSE 2 END,
    CASE WHEN @IsMerge = 1 THEN 0 ELSE i.Number END
  SELECT l.*, ROW_NUMBER() OVER (PARTITION BY l.EntryGUID, l.Side ORDER BY l.ItemNumber, l.AccountGUID) AS Rn,
    CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    ISNULL((SELECT SUM(x.Debit - x.Credit) FROM EntryBondsItems x INNER JOIN EntryBonds y ON y.GUID = x.ParentGUID
      WHERE x.AccountGUID = l.AccountGUID AND x.IsRecycleBin = 0 AND y.IsRecycleBin = 0 AND y.Date <= @DateEnd), 0.0) / @Rate AS Balance
  INTO #Side
  FROM #Lines l INNER JOIN Accounts a ON a.GUID = l.AccountGUID
  SELECT k.EntryGUID, k.Rn, 0 AS TypeRow, MIN(k.EntryNumber) AS EntryNumber, MIN(k.EntryDate) AS EntryDate
  INTO #Keys
  FROM #Side k GROUP BY k.EntryGUID, k.Rn
  SELECT CASE WHEN d.Rn IS NULL THEN '' ELSE d.AccountName END AS AccountName1, ISNULL(d.Debit, 0.0) AS Debit1, ISNULL(d.Credit, 0.0) AS Credit1,
    ISNULL(d.Balance, 0.0) AS Balance1, ISNULL(d.Status, '') AS Status1,
    CASE WHEN c.Rn IS NULL THEN '' ELSE c.AccountName END AS AccountName2, ISNULL(c.Debit, 0.0) AS Debit2, ISNULL(c.Credit, 0.0) AS Credit2,
    ISNULL(c.Balance, 0.0) AS Balance2, ISNULL(c.Status, '') AS Status2,
    k.EntryGUID, k.TypeRow, k.EntryDate, k.EntryNumber, k.Rn
  INTO #Result
  FROM #Keys k
    LEFT JOIN #Side d ON d.EntryGUID = k.EntryGUID AND d.Rn = k.Rn AND d.Side = 1
    LEFT JOIN #Side c ON c.EntryGUID = k.EntryGUID AND c.Rn = k.Rn AND c.Side = 2
  INSERT INTO #Result (AccountName1, Debit1, Credit1, Balance1, Status1, AccountName2, Debit2, Credit2, Balance2, Status2, EntryGUID, TypeRow, EntryDate, EntryNumber, Rn)
  SELECT @TotalName, SUM(Debit1), SUM(Credit1), 0.0, '', @TotalName, SUM(Debit2), SUM(Credit2), 0.0, '', EntryGUID, 1, MAX(EntryDate), MAX(EntryNumber), 0
  FROM #Result GROUP BY EntryGUID
  SELECT AccountName1, Debit1, Credit1, Balance1, Status1, AccountName2, Debit2, Credit2, Balance2, Status2, EntryGUID, TypeRow
  FROM #Result ORDER BY EntryDate, EntryNumber, EntryGUID, TypeRow, Rn
  DROP TABLE #Result
  DROP TABLE #Keys
  DROP TABLE #Side
  DROP TABLE #Lines
END
GO
