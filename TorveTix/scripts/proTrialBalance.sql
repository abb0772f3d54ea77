-- Trial balance (frmTrialBalance): for each account under the chosen one (all when none), with its sub-accounts
-- summed in, the net balance before the period (from the start of the year), the period's debit and credit and the
-- net balance at its end; filtered by cost center, user and report sources (comma list of pattern GUIDs). The totals
-- count only rows whose parent account is not shown, so main and sub-accounts are not added twice.
if exists (select * from sysobjects where id = object_id('proTrialBalance')) drop procedure proTrialBalance
GO
CREATE PROCEDURE proTrialBalance
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @IsChildAccounts bit,
  @IsMainAccounts bit,
  @IsEmptyAccounts bit,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsLatin bit,
  @DateYear datetime,
  @DatePreviousEnd datetime,
  @IsShowTotal bit,
  @IsBalance bit,
  @IsPreviousBalance bit,
  @IsShowCustomersSuppliers bit,
  @Sources nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH sel AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID OR (@AccGUID = '00000000-0000-0000-0000-000000000000' AND ParentGUID = '00000000-0000-0000-0000-000000000000')
      UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN sel ON a.ParentGUID = sel.GUID),
  tree AS (SELECT GUID AS RootGUID, GUID FROM Accounts UNION ALL SELECT t.RootGUID, a.GUID FROM Accounts a INNER JOIN tree t ON a.ParentGUID = t.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  mov AS (SELECT i.AccountGUID, CASE WHEN e.Date < @DateBegin THEN 0 ELSE 1 END AS IsPeriod, i.Debit / @Rate AS Debit, i.Credit / @Rate AS Credit
    FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND e.Date BETWEEN CASE WHEN @IsPreviousBalance = 1 THEN @DateYear ELSE @DateBegin END AND @DateEnd
      AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR e.UserGUID = @UserGUID)
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR i.CostGUID IN (SELECT GUID FROM cst))
      AND CHARINDEX(UPPER(CAST(ISNULL((SELECT TOP 1 b.BillsPatternsGUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
        ISNULL((SELECT TOP 1 d.BondsPatternsGUID FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier))) AS nvarchar(50))), UPPER(@Sources)) > 0),
  tot AS (SELECT t.RootGUID,
      SUM(CASE WHEN m.IsPeriod = 0 THEN m.Debit - m.Credit ELSE 0.0 END) AS Previous,
      SUM(CASE WHEN m.IsPeriod = 1 THEN m.Debit ELSE 0.0 END) AS PeriodDebit,
      SUM(CASE WHEN m.IsPeriod = 1 THEN m.Credit ELSE 0.0 END) AS PeriodCredit,
      SUM(m.Debit) AS Debit, SUM(m.Credit) AS Credit, COUNT(m.AccountGUID) AS Moves
    FROM tree t LEFT JOIN mov m ON m.AccountGUID = t.GUID
    GROUP BY t.RootGUID)
  SELECT a.Code AS AccCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccName,
    CASE WHEN x.Previous > 0 THEN x.Previous ELSE 0.0 END AS PreviousDebit,
    CASE WHEN x.Previous < 0 THEN -x.Previous ELSE 0.0 END AS PreviousCredit,
    x.PeriodDebit, x.PeriodCredit,
    CASE WHEN x.Debit - x.Credit > 0 THEN x.Debit - x.Credit ELSE 0.0 END AS LastDebit,
    CASE WHEN x.Debit - x.Credit < 0 THEN x.Credit - x.Debit ELSE 0.0 END AS LastCredit,
    x.Debit, x.Credit, x.Debit - x.Credit AS Balance,
    ISNULL(CASE WHEN @IsLatin = 1 AND cu.LatinName <> '' THEN cu.LatinName ELSE cu.Name END, '') AS AccountCurrencyName, a.CurrencyVal AS AccountCurrencyTie,
    @DateYear AS DateFromPrevious, @DatePreviousEnd AS DateToPrevious,
    a.GUID AS AccGUID, a.GUID AS AccReconGUID, 0 AS TypeRow,
    ROW_NUMBER() OVER (ORDER BY a.Code) AS RowOrder
  INTO #Result
  FROM Accounts a
    INNER JOIN tot x ON x.RootGUID = a.GUID
    LEFT JOIN Currency cu ON cu.GUID = a.CurrencyGUID
  WHERE a.Type <> 2 AND a.IsRecycleBin = 0 AND a.GUID IN (SELECT GUID FROM sel)
    AND (@IsEmptyAccounts = 1 OR x.Moves > 0)
    AND ((@IsChildAccounts = 0 AND @IsMainAccounts = 0)
      OR (@IsChildAccounts = 1 AND NOT EXISTS (SELECT * FROM Accounts c WHERE c.ParentGUID = a.GUID))
      OR (@IsMainAccounts = 1 AND EXISTS (SELECT * FROM Accounts c WHERE c.ParentGUID = a.GUID)))
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(PreviousDebit) AS PreviousDebitAll, SUM(PreviousCredit) AS PreviousCreditAll, SUM(PeriodDebit) AS PeriodDebitAll, SUM(PeriodCredit) AS PeriodCreditAll, SUM(LastDebit) AS LastDebitAll, SUM(LastCredit) AS LastCreditAll, SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(Balance) AS BalanceAll FROM #Result r
    WHERE NOT EXISTS (SELECT * FROM #Result p INNER JOIN Accounts a ON a.ParentGUID = p.AccGUID WHERE a.GUID = r.AccGUID)
  DROP TABLE #Result
END
GO
