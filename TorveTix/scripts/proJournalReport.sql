-- Journal (frmJournal): the entry lines between two dates, filtered by entry numbers, account (with its sub-accounts),
-- user, cost center (with its sub-centers) and report sources (a comma list of pattern GUIDs; the all-zero GUID stands
-- for entries made by hand). Amounts in the chosen currency, or in each line's own currency with @IsMovementCurrency.
if exists (select * from sysobjects where id = object_id('proJournalReport')) drop procedure proJournalReport
GO
CREATE PROCEDURE proJournalReport
  @DateBegin datetime,
  @DateEnd datetime,
  @FromEntry int,
  @ToEntry int,
  @AccGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit,
  @Sources nvarchar(max),
  @EntryName nvarchar(250),
  @IsMovementCurrency bit,
  @IsDetails bit = 1,
  @Order int = 0,
  @TotalName nvarchar(250) = '',
  @IsAccountBalance bit = 0,
  @IsDaily bit = 0,
  @IsContra bit = 0,
  @IsSource bit = 0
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
      ISNULL((SELECT TOP 1 b.GUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0), CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS BillGUID,
      ISNULL((SELECT TOP 1 b.NumberRegester FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
      ISNULL((SELECT TOP 1 d.NumberRegester FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), '')) AS NumberRegester
    FROM EntryBonds e
    WHERE e.IsRecycleBin = 0 AND e.Date BETWEEN @DateBegin AND @DateEnd
      AND (@FromEntry = 0 OR e.Number >= @FromEntry) AND (@ToEntry = 0 OR e.Number <= @ToEntry)
      AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR e.UserGUID = @UserGUID))
  SELECT s.Number AS EntryNumber, CONVERT(nvarchar(10), s.Date, 120) AS Date,
    CASE WHEN s.SourceGUID = '00000000-0000-0000-0000-000000000000' THEN @EntryName
      ELSE ISNULL((SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BillsPatterns p WHERE p.GUID = s.SourceGUID),
           (SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BondsPatterns p WHERE p.GUID = s.SourceGUID)) END AS EntrySource,
    CASE WHEN @IsMovementCurrency = 1 THEN i.Debit / CASE WHEN i.CurrencyVal = 0 THEN 1 ELSE i.CurrencyVal END ELSE i.Debit / @Rate END AS Debit,
    CASE WHEN @IsMovementCurrency = 1 THEN i.Credit / CASE WHEN i.CurrencyVal = 0 THEN 1 ELSE i.CurrencyVal END ELSE i.Credit / @Rate END AS Credit,
    a.Code AS AccountCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    ISNULL(ca.Code, '') AS ContraAccCode, ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS ContraAccName,
    ISNULL(CASE WHEN @IsLatin = 1 AND cu.LatinName <> '' THEN cu.LatinName ELSE cu.Name END, '') AS CurrencyName, i.CurrencyVal,
    SUM((i.Debit - i.Credit) / @Rate) OVER (PARTITION BY i.AccountGUID ORDER BY s.Date, s.Number, i.Number ROWS UNBOUNDED PRECEDING) AS AccountBalance,
    i.Notes, s.NumberRegester,
    s.GUID AS EntryGUID, s.BillGUID, i.AccountGUID AS AccMainGUID, i.ContraAccGUID,
    ROW_NUMBER() OVER (ORDER BY CASE WHEN @Order = 1 THEN CAST(s.SourceGUID AS nvarchar(50)) ELSE '' END, s.Date, s.Number, i.Number) AS RowOrder
  INTO #Result
  FROM EntryBondsItems i
    INNER JOIN src s ON s.GUID = i.ParentGUID
    INNER JOIN Accounts a ON a.GUID = i.AccountGUID
    LEFT JOIN Accounts ca ON ca.GUID = i.ContraAccGUID
    LEFT JOIN Currency cu ON cu.GUID = i.CurrencyGUID
  WHERE i.IsRecycleBin = 0
    AND (@AccGUID = '00000000-0000-0000-0000-000000000000' OR i.AccountGUID IN (SELECT GUID FROM acc))
    AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR i.CostGUID IN (SELECT GUID FROM cst))
    AND CHARINDEX(UPPER(CAST(s.SourceGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll FROM #Result
  DROP TABLE #Result
END
GO
