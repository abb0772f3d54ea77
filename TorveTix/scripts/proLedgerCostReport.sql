-- Cost center ledger (frmLedgerCost): the entry lines charged to the chosen cost center (with its sub-centers) between
-- two dates, filtered by account (with its sub-accounts), user and report sources (comma list of pattern GUIDs; the
-- all-zero GUID stands for entries made by hand), with a running balance; with @IsPreviousBalance a first row carries
-- the balance of the lines before the period. Amounts in the chosen currency.
if exists (select * from sysobjects where id = object_id('proLedgerCostReport')) drop procedure proLedgerCostReport
GO
CREATE PROCEDURE proLedgerCostReport
  @DateBegin datetime,
  @DateEnd datetime,
  @CostGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsPreviousBalance bit,
  @PreviousName nvarchar(250),
  @CurrencyGUID uniqueidentifier,
  @Sources nvarchar(max),
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  src AS (SELECT e.GUID, e.Number, e.Date, e.UserGUID,
      ISNULL((SELECT TOP 1 b.BillsPatternsGUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
      ISNULL((SELECT TOP 1 d.BondsPatternsGUID FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier))) AS SourceGUID,
      ISNULL((SELECT TOP 1 b.GUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0), CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS BillGUID
    FROM EntryBonds e
    WHERE e.IsRecycleBin = 0 AND e.Date <= @DateEnd
      AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR e.UserGUID = @UserGUID))
  SELECT s.Date, s.Number, i.Number AS ItemNumber, i.Debit / @Rate AS Debit, i.Credit / @Rate AS Credit, i.Notes, i.AccountGUID, i.ContraAccGUID,
    s.GUID AS EntryBondsGUID, s.BillGUID, s.SourceGUID, s.UserGUID
  INTO #Lines
  FROM EntryBondsItems i INNER JOIN src s ON s.GUID = i.ParentGUID
  WHERE i.IsRecycleBin = 0 AND i.CostGUID IN (SELECT GUID FROM cst)
    AND (@AccGUID = '00000000-0000-0000-0000-000000000000' OR i.AccountGUID IN (SELECT GUID FROM acc))
    AND CHARINDEX(UPPER(CAST(s.SourceGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  SELECT 0 AS RowType, '' AS AccCode, '' AS AccName, @DateBegin AS Date,
    CASE WHEN SUM(Debit - Credit) > 0 THEN SUM(Debit - Credit) ELSE 0.0 END AS Debit,
    CASE WHEN SUM(Debit - Credit) < 0 THEN -SUM(Debit - Credit) ELSE 0.0 END AS Credit,
    SUM(Debit - Credit) AS Balance, @PreviousName AS Notes, 0 AS NumBonds, @PreviousName AS TypeName, '' AS ContraAccName, '' AS UserName,
    CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS EntryBondsGUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS BillGUID,
    CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS AccGUID
  FROM #Lines WHERE @IsPreviousBalance = 1 AND Date < @DateBegin
  HAVING COUNT(*) > 0
  UNION ALL
  SELECT 1 AS RowType, a.Code AS AccCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccName, l.Date,
    l.Debit, l.Credit,
    CASE WHEN @IsPreviousBalance = 1 THEN ISNULL((SELECT SUM(p.Debit - p.Credit) FROM #Lines p WHERE p.Date < @DateBegin), 0.0) ELSE 0.0 END
      + SUM(l.Debit - l.Credit) OVER (ORDER BY l.Date, l.Number, l.ItemNumber ROWS UNBOUNDED PRECEDING) AS Balance,
    l.Notes, l.Number AS NumBonds,
    CASE WHEN l.SourceGUID = '00000000-0000-0000-0000-000000000000' THEN ''
      ELSE ISNULL((SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BillsPatterns p WHERE p.GUID = l.SourceGUID),
           ISNULL((SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BondsPatterns p WHERE p.GUID = l.SourceGUID), '')) END AS TypeName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS ContraAccName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    l.EntryBondsGUID, l.BillGUID, l.AccountGUID AS AccGUID
  FROM #Lines l
    INNER JOIN Accounts a ON a.GUID = l.AccountGUID
    LEFT JOIN Accounts ca ON ca.GUID = l.ContraAccGUID
    LEFT JOIN Users u ON u.GUID = l.UserGUID
  WHERE l.Date >= @DateBegin
  ORDER BY RowType, Date, NumBonds
  DROP TABLE #Lines
END
GO
