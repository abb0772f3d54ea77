-- Detailed ledger (frmLedgerDetailed): the entry lines between two dates of every account under the chosen one
-- (itself and its sub-accounts; all when none), grouped by account, each opened by a previous-balance row with
-- @IsPreviousBalance and with a running balance per account; with @IsMainAccounts (and not @IsChildAccounts) the lines
-- are summed under the chosen account's direct sub-accounts. VAT lines are added to their line with @IsIncludeVAT.
-- Filters: user, cost center, report sources (pattern GUIDs; the all-zero GUID for hand-made entries), posting (-1 all,
-- 1 posted, 0 not) and confidentiality (-1 all, 0-2 low-high); @IsEmptyAccounts keeps accounts without lines.
if exists (select * from sysobjects where id = object_id('proLedgerDetailedReport')) drop procedure proLedgerDetailedReport
GO
CREATE PROCEDURE proLedgerDetailedReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsEmptyAccounts bit,
  @IsPreviousBalance bit,
  @PreviousName nvarchar(250),
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit,
  @IsCostName bit,
  @Sources nvarchar(max),
  @IsChildAccounts bit,
  @IsMainAccounts bit,
  @EntryName nvarchar(250),
  @IsIncludeVAT bit,
  @Post int,
  @Confidentiality int,
  @DeportedName nvarchar(250),
  @NotDeportedName nvarchar(250),
  @MediumName nvarchar(250),
  @HighName nvarchar(250),
  @LowName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH tree AS (SELECT GUID, CASE WHEN @IsMainAccounts = 1 AND @IsChildAccounts = 0 AND GUID <> @AccGUID THEN GUID ELSE NULL END AS TopGUID
      FROM Accounts WHERE (@AccGUID = @ZeroGUID AND ParentGUID = @ZeroGUID) OR ParentGUID = @AccGUID OR GUID = @AccGUID
    UNION ALL SELECT a.GUID, t.TopGUID FROM Accounts a INNER JOIN tree t ON a.ParentGUID = t.GUID WHERE a.GUID <> @AccGUID)
  SELECT DISTINCT t.GUID, ISNULL(t.TopGUID, t.GUID) AS ShowGUID INTO #Accounts FROM tree t;
  WITH cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  src AS (SELECT e.GUID, e.Number, e.Date, e.UserGUID, e.IsPosted, e.SecurityID,
      ISNULL((SELECT TOP 1 b.BillsPatternsGUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
      ISNULL((SELECT TOP 1 d.BondsPatternsGUID FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), @ZeroGUID)) AS SourceGUID,
      ISNULL((SELECT TOP 1 b.GUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0), @ZeroGUID) AS BillGUID,
      ISNULL((SELECT TOP 1 d.Number FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), e.Number) AS NumBonds
    FROM EntryBonds e
    WHERE e.IsRecycleBin = 0 AND e.Date <= @DateEnd
      AND (@UserGUID = @ZeroGUID OR e.UserGUID = @UserGUID)
      AND (@Post = -1 OR e.IsPosted = @Post)
      AND (@Confidentiality = -1 OR e.SecurityID = @Confidentiality + 1))
  SELECT x.ShowGUID AS AccountGUID, CASE WHEN s.Date < @DateBegin THEN 0 ELSE 1 END AS IsPeriod, s.Date, i.Notes, i.Number AS ItemNumber,
    (i.Debit + CASE WHEN @IsIncludeVAT = 1 AND i.Debit > 0 THEN v.VAT ELSE 0.0 END) / @Rate AS Debit,
    (i.Credit + CASE WHEN @IsIncludeVAT = 1 AND i.Credit > 0 THEN v.VAT ELSE 0.0 END) / @Rate AS Credit,
    v.VAT / @Rate AS VAT, s.NumBonds, s.Number AS EntryNumber, s.SourceGUID, s.IsPosted, s.SecurityID, s.UserGUID, i.CostGUID, i.ContraAccGUID,
    s.GUID AS EntryBondsGUID, s.BillGUID
  INTO #Lines
  FROM EntryBondsItems i
    INNER JOIN src s ON s.GUID = i.ParentGUID
    INNER JOIN #Accounts x ON x.GUID = i.AccountGUID
    INNER JOIN (SELECT y.GUID, ISNULL((SELECT SUM(z.Debit + z.Credit) FROM EntryBondsItems z WHERE z.ParentVatGUID = y.GUID AND z.IsRecycleBin = 0), 0.0) AS VAT
      FROM EntryBondsItems y) v ON v.GUID = i.GUID
  WHERE i.IsRecycleBin = 0 AND (@IsIncludeVAT = 0 OR i.ParentVatGUID IS NULL OR i.ParentVatGUID = @ZeroGUID)
    AND (@IsPreviousBalance = 1 OR s.Date >= @DateBegin)
    AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
    AND CHARINDEX(UPPER(CAST(s.SourceGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  SELECT 0 AS Ord, AccountGUID, @DateBegin AS Date, @PreviousName AS Notes, 0 AS ItemNumber,
    CASE WHEN SUM(Debit - Credit) > 0 THEN SUM(Debit - Credit) ELSE 0.0 END AS Debit, CASE WHEN SUM(Debit - Credit) < 0 THEN -SUM(Debit - Credit) ELSE 0.0 END AS Credit,
    0.0 AS VAT, 0 AS NumBonds, 0 AS EntryNumber, @ZeroGUID AS SourceGUID, -1 AS IsPosted, 0 AS SecurityID, @ZeroGUID AS UserGUID, @ZeroGUID AS CostGUID,
    @ZeroGUID AS ContraAccGUID, @ZeroGUID AS EntryBondsGUID, @ZeroGUID AS BillGUID
  INTO #Rows
  FROM #Lines WHERE IsPeriod = 0 GROUP BY AccountGUID
  INSERT INTO #Rows
  SELECT 1, AccountGUID, Date, Notes, ItemNumber, Debit, Credit, VAT, NumBonds, EntryNumber, SourceGUID, IsPosted, SecurityID, UserGUID, CostGUID, ContraAccGUID, EntryBondsGUID, BillGUID
  FROM #Lines WHERE IsPeriod = 1
  INSERT INTO #Rows
  SELECT 1, x.ShowGUID, NULL, '', 0, 0.0, 0.0, 0.0, 0, 0, @ZeroGUID, -1, 0, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID
  FROM (SELECT DISTINCT ShowGUID FROM #Accounts) x
  WHERE @IsEmptyAccounts = 1 AND NOT EXISTS (SELECT * FROM #Rows r WHERE r.AccountGUID = x.ShowGUID)
  SELECT a.Code AS AccountCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName, r.Date, r.Notes, r.Debit, r.Credit,
    SUM(r.Debit - r.Credit) OVER (PARTITION BY r.AccountGUID ORDER BY r.Ord, r.Date, r.EntryNumber, r.ItemNumber ROWS UNBOUNDED PRECEDING) AS Balance,
    r.VAT, r.NumBonds,
    CASE WHEN r.Ord = 0 OR r.EntryBondsGUID = @ZeroGUID THEN '' WHEN r.SourceGUID = @ZeroGUID THEN @EntryName
      ELSE ISNULL((SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BillsPatterns p WHERE p.GUID = r.SourceGUID),
           (SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM BondsPatterns p WHERE p.GUID = r.SourceGUID)) END AS TypeName,
    ISNULL(ca.Code, '') AS ContraAccCode, ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS ContraAccName,
    CASE WHEN @IsCostName = 1 THEN ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') ELSE '' END AS CostName,
    CASE r.IsPosted WHEN 1 THEN @DeportedName WHEN 0 THEN @NotDeportedName ELSE '' END AS PostText,
    CASE r.SecurityID WHEN 1 THEN @LowName WHEN 2 THEN @MediumName WHEN 3 THEN @HighName ELSE '' END AS Confidentiality,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    r.EntryBondsGUID, r.BillGUID, r.ContraAccGUID, r.AccountGUID AS AccMainGUID,
    ROW_NUMBER() OVER (ORDER BY a.Code, r.Ord, r.Date, r.EntryNumber, r.ItemNumber) AS RowOrder
  INTO #Result
  FROM #Rows r
    INNER JOIN Accounts a ON a.GUID = r.AccountGUID
    LEFT JOIN Accounts ca ON ca.GUID = r.ContraAccGUID
    LEFT JOIN Cost c ON c.GUID = r.CostGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(Debit) - SUM(Credit) AS BalanceAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Rows
  DROP TABLE #Lines
  DROP TABLE #Accounts
END
GO
