-- Customers balances (frmBalancesCustomers): for each customer (of the chosen account, with its sub-accounts, or the
-- chosen customer) the balance of its account before the period, the period's debit and credit, the balance at the
-- end, financial arrears/debit and the customer's card fields; filtered by editor (last bill) and cost center; with
-- @IsReconciliation only movements after the account's last balance reconciliation count.
if exists (select * from sysobjects where id = object_id('proBalancesCustomersReport')) drop procedure proBalancesCustomersReport
GO
CREATE PROCEDURE proBalancesCustomersReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @IsCustomers bit,
  @IsEmptyAccounts bit,
  @CurrencyGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @IsLatin bit,
  @CostGUID uniqueidentifier,
  @IsReconciliation bit,
  @IsShowSuppliers bit,
  @AddyGUID uniqueidentifier,
  @BranchGUID uniqueidentifier,
  @DisplayType int,
  @IsAccounts bit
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
  mov AS (SELECT c.GUID AS CustGUID,
      SUM(CASE WHEN e.Date < @DateBegin THEN i.Debit - i.Credit ELSE 0.0 END) / @Rate AS Previous,
      SUM(CASE WHEN e.Date >= @DateBegin THEN i.Debit ELSE 0.0 END) / @Rate AS PeriodDebit,
      SUM(CASE WHEN e.Date >= @DateBegin THEN i.Credit ELSE 0.0 END) / @Rate AS PeriodCredit,
      SUM(i.Debit) / @Rate AS TotalDebit, SUM(i.Credit) / @Rate AS TotalCredit, COUNT(*) AS Moves
    FROM Customers c
      INNER JOIN EntryBondsItems i ON i.AccountGUID = c.AccountGUID
      INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND e.Date <= @DateEnd
      AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
      AND (@IsReconciliation = 0 OR e.Date > ISNULL((SELECT MAX(r.Date) FROM BalanceReconciliation r WHERE r.AccountGUID = c.AccountGUID AND r.IsRecycleBin = 0), '19000101'))
    GROUP BY c.GUID),
  ed AS (SELECT b.CustGUID, b.EditorGUID, ROW_NUMBER() OVER (PARTITION BY b.CustGUID ORDER BY b.Date DESC, b.Number DESC) AS N
    FROM Bills b WHERE b.IsRecycleBin = 0 AND b.Date <= @DateEnd)
  SELECT a.Code AS AccCode, CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS AccName,
    ISNULL(m.Previous, 0.0) AS FinancialArrears, ISNULL(m.PeriodDebit, 0.0) AS FinancialDebit, ISNULL(m.TotalDebit - m.TotalCredit, 0.0) AS CurrentBalance,
    CASE WHEN m.Previous > 0 THEN m.Previous ELSE 0.0 END AS PreviousDebit, CASE WHEN m.Previous < 0 THEN -m.Previous ELSE 0.0 END AS PreviousCredit,
    ISNULL(m.PeriodDebit, 0.0) AS PeriodDebit, ISNULL(m.PeriodCredit, 0.0) AS PeriodCredit,
    CASE WHEN m.TotalDebit - m.TotalCredit > 0 THEN m.TotalDebit - m.TotalCredit ELSE 0.0 END AS LastDebit,
    CASE WHEN m.TotalDebit - m.TotalCredit < 0 THEN m.TotalCredit - m.TotalDebit ELSE 0.0 END AS LastCredit,
    ISNULL(m.TotalDebit, 0.0) AS TotalDebit, ISNULL(m.TotalCredit, 0.0) AS TotalCredit,
    c.Phone AS PhoneCust, c.Mobile AS MobileCust, c.Address AS AddressCust, c.TaxNumber AS TaxNumberCust, c.CommercialRegistry AS CommercialRegistryCust,
    c.CustomizeField1 AS CustomizeField1Cust, c.CustomizeField2 AS CustomizeField2Cust, c.CustomizeField3 AS CustomizeField3Cust,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    c.AccountGUID AS AccGUID, c.GUID AS CustGUID
  INTO #Result
  FROM Customers c
    INNER JOIN Accounts a ON a.GUID = c.AccountGUID
    LEFT JOIN mov m ON m.CustGUID = c.GUID
    LEFT JOIN ed ON ed.CustGUID = c.GUID AND ed.N = 1
    LEFT JOIN Users u ON u.GUID = ed.EditorGUID
  WHERE c.IsRecycleBin = 0
    AND (@AccGUID = @ZeroGUID OR c.AccountGUID IN (SELECT GUID FROM acc))
    AND (@CustGUID = @ZeroGUID OR c.GUID = @CustGUID)
    AND (@AddyGUID = @ZeroGUID OR c.AddyGUID = @AddyGUID)
    AND (@EditorGUID = @ZeroGUID OR ed.EditorGUID = @EditorGUID)
    AND (@IsEmptyAccounts = 1 OR ISNULL(m.Moves, 0) > 0)
    AND (@IsShowSuppliers = 1 OR a.ParentGUID NOT IN (SELECT SupplierAccGUID FROM Users WHERE SupplierAccGUID IS NOT NULL))
  SELECT * FROM #Result ORDER BY CASE WHEN @IsAccounts = 1 THEN AccCode ELSE AccName END
  SELECT SUM(FinancialArrears) AS FinancialArrearsAll, SUM(FinancialDebit) AS FinancialDebitAll, SUM(CurrentBalance) AS CurrentBalanceAll,
    SUM(PreviousDebit) AS PreviousDebitAll, SUM(PreviousCredit) AS PreviousCreditAll, SUM(PeriodDebit) AS PeriodDebitAll, SUM(PeriodCredit) AS PeriodCreditAll,
    SUM(LastDebit) AS LastDebitAll, SUM(LastCredit) AS LastCreditAll, SUM(TotalDebit) AS TotalDebitAll, SUM(TotalCredit) AS TotalCreditAll FROM #Result
  DROP TABLE #Result
END
GO
