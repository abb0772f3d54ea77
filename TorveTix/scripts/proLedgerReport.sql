-- Ledger (frmLedger): the entry lines of one account (with its sub-accounts) between two dates and times, with a
-- running balance, optionally opened by a previous-balance row; filtered by user, cost center, bond pattern, report
-- sources (comma list of pattern GUIDs, all-zero GUID for entries made by hand), posting (-1 all, 1 posted, 0 not) and
-- confidentiality (-1 all, else the SecurityID: 0 low, 1 medium, 2 high).
if exists (select * from sysobjects where id = object_id('proLedgerReport')) drop procedure proLedgerReport
GO
CREATE PROCEDURE proLedgerReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsIntegrationBonds bit,
  @IsPreviousBalance bit,
  @PreviousName nvarchar(250),
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @BondsPatternsGUID uniqueidentifier,
  @IsShowCurrencyDef bit,
  @IsSource bit,
  @IsXlsx bit,
  @IsLatin bit,
  @IsBalance bit,
  @IsReconciliation bit,
  @IsCostCenter bit,
  @Sources nvarchar(max),
  @IsIncludeVAT bit,
  @IsTaxNumberCust bit,
  @Post int,
  @Confidentiality int,
  @DeportedName nvarchar(250),
  @NotDeportedName nvarchar(250),
  @MediumName nvarchar(250),
  @HighName nvarchar(250),
  @LowName nvarchar(250),
  @IsVat bit,
  @EntryName nvarchar(250),
  @IsCurrencyReportOnly bit = 0
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  src AS (SELECT e.GUID, e.Number, e.Date, e.UserGUID, e.IsPosted, e.SecurityID,
      ISNULL((SELECT TOP 1 b.BillsPatternsGUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
      ISNULL((SELECT TOP 1 d.BondsPatternsGUID FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier))) AS SourceGUID,
      ISNULL((SELECT TOP 1 b.GUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0), CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS BillGUID,
      ISNULL((SELECT TOP 1 b.CustGUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0), CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS CustGUID,
      ISNULL((SELECT TOP 1 b.NumberRegester FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
      ISNULL((SELECT TOP 1 d.NumberRegester FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), '')) AS NumRegester
    FROM EntryBonds e
    WHERE e.IsRecycleBin = 0 AND e.Date <= @DateEnd
      AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR e.UserGUID = @UserGUID)
      AND (@Post < 0 OR e.IsPosted = @Post)
      AND (@Confidentiality < 0 OR e.SecurityID = @Confidentiality)),
  mov AS (SELECT CASE WHEN s.Date < @DateBegin THEN 0 ELSE 1 END AS IsPeriod, s.Date, i.Notes, i.Number AS ItemNumber,
      i.Debit / @Rate AS Debit, i.Credit / @Rate AS Credit, i.Debit, i.Credit, i.CurrencyGUID, i.CurrencyVal, i.CostGUID,
      s.Number AS NumBonds, s.NumRegester, s.SourceGUID, s.IsPosted, s.SecurityID, s.UserGUID, s.CustGUID,
      i.AccountGUID, i.ContraAccGUID, s.GUID AS EntryBondsGUID, s.BillGUID
    FROM EntryBondsItems i INNER JOIN src s ON s.GUID = i.ParentGUID
    WHERE i.IsRecycleBin = 0 AND i.AccountGUID IN (SELECT GUID FROM acc)
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR i.CostGUID IN (SELECT GUID FROM cst))
      AND (@BondsPatternsGUID = '00000000-0000-0000-0000-000000000000' OR s.SourceGUID = @BondsPatternsGUID)
      AND (@IsCurrencyReportOnly = 0 OR i.CurrencyGUID = @CurrencyGUID)
      AND CHARINDEX(UPPER(CAST(s.SourceGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  rep AS (
    SELECT 0 AS Ord, @DateBegin AS Date, @PreviousName AS Notes, 0 AS ItemNumber,
      CASE WHEN SUM(Debit - Credit) > 0 THEN SUM(Debit - Credit) ELSE 0.0 END AS Debit,
      CASE WHEN SUM(Debit - Credit) < 0 THEN -SUM(Debit - Credit) ELSE 0.0 END AS Credit,
      0.0 AS DebitOriginal, 0.0 AS CreditOriginal, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS CurrencyGUID, 1.0 AS CurrencyVal,
      CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS CostGUID, 0 AS NumBonds, '' AS NumRegester,
      CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS SourceGUID, -1 AS IsPosted, 0 AS SecurityID,
      CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS UserGUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS CustGUID,
      @AccGUID AS AccountGUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ContraAccGUID,
      CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS EntryBondsGUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS BillGUID
    FROM mov WHERE IsPeriod = 0 AND @IsPreviousBalance = 1
    HAVING COUNT(*) > 0
    UNION ALL
    SELECT 1, Date, Notes, ItemNumber, Debit, Credit, Debit / CASE WHEN CurrencyVal = 0 THEN 1 ELSE CurrencyVal END, Credit / CASE WHEN CurrencyVal = 0 THEN 1 ELSE CurrencyVal END,
      CurrencyGUID, CurrencyVal, CostGUID, NumBonds, NumRegester, SourceGUID, IsPosted, SecurityID, UserGUID, CustGUID, AccountGUID, ContraAccGUID, EntryBondsGUID, BillGUID
    FROM mov WHERE IsPeriod = 1)
  SELECT r.Date, r.Date AS DateTime, r.Notes, r.Debit, r.Credit,
    SUM(r.Debit - r.Credit) OVER (ORDER BY r.Ord, r.Date, r.NumBonds, r.ItemNumber ROWS UNBOUNDED PRECEDING) AS Balance,
    0.0 AS VAT, r.DebitOriginal, r.CreditOriginal,
    ISNULL(CASE WHEN @IsLatin = 1 AND cu.LatinName <> '' THEN cu.LatinName ELSE cu.Name END, '') AS CurrencyName, r.CurrencyVal,
    r.NumBonds, r.NumRegester,
    CASE WHEN r.Ord = 0 THEN '' WHEN r.SourceGUID = '00000000-0000-0000-0000-000000000000' THEN @EntryName
      ELSE ISNULL((SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BillsPatterns p WHERE p.GUID = r.SourceGUID),
           (SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BondsPatterns p WHERE p.GUID = r.SourceGUID)) END AS TypeName,
    a.Code AS AccCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccName,
    ISNULL(ca.Code, '') AS ContraAccCode, ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS ContraAccName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CostName,
    ISNULL(u.Name, '') AS UserName, ISNULL(cs.TaxNumber, '') AS TaxNumberCust,
    CASE r.IsPosted WHEN 1 THEN @DeportedName WHEN 0 THEN @NotDeportedName ELSE '' END AS PostText,
    CASE WHEN r.Ord = 0 THEN '' WHEN r.SecurityID = 0 THEN @LowName WHEN r.SecurityID = 1 THEN @MediumName WHEN r.SecurityID = 2 THEN @HighName ELSE '' END AS Confidentiality,
    r.EntryBondsGUID, r.BillGUID, r.ContraAccGUID, r.AccountGUID AS AccMainGUID,
    ROW_NUMBER() OVER (ORDER BY r.Ord, r.Date, r.NumBonds, r.ItemNumber) AS RowOrder
  INTO #Result
  FROM rep r
    LEFT JOIN Accounts a ON a.GUID = r.AccountGUID
    LEFT JOIN Accounts ca ON ca.GUID = r.ContraAccGUID
    LEFT JOIN Currency cu ON cu.GUID = r.CurrencyGUID
    LEFT JOIN Cost c ON c.GUID = r.CostGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
    LEFT JOIN Customers cs ON cs.GUID = r.CustGUID
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(VAT) AS VatAll, SUM(Debit) - SUM(Credit) AS BalanceAll FROM #Result
  DROP TABLE #Result
END
GO
