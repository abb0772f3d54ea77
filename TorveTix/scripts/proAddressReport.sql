-- Address report (frmAddress): for each customer of a region (all when none), the balance of its account before the
-- period (financial arrears), the debit of the period (financial debit) and the balance at the period's end, with
-- the customer's contact fields, the editor of its last bill and its cost center; filtered by editor and cost center.
-- With @IsReconciliation only the movements after the account's last balance reconciliation count.
if exists (select * from sysobjects where id = object_id('proAddressReport')) drop procedure proAddressReport
GO
CREATE PROCEDURE proAddressReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AddyGUID uniqueidentifier,
  @IsCustomers bit,
  @IsEmptyAccounts bit,
  @CurrencyGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @IsLatin bit,
  @CostGUID uniqueidentifier,
  @IsReconciliation bit,
  @IsShowSuppliers bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH ady AS (SELECT GUID FROM Addy WHERE GUID = @AddyGUID UNION ALL SELECT a.GUID FROM Addy a INNER JOIN ady ON a.ParentGUID = ady.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  mov AS (SELECT c.GUID AS CustGUID,
      SUM(CASE WHEN e.Date < @DateBegin THEN i.Debit - i.Credit ELSE 0.0 END) / @Rate AS FinancialArrears,
      SUM(CASE WHEN e.Date >= @DateBegin THEN i.Debit ELSE 0.0 END) / @Rate AS FinancialDebit,
      SUM(i.Debit - i.Credit) / @Rate AS CurrentBalance, COUNT(*) AS Moves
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
    ISNULL(m.FinancialArrears, 0.0) AS FinancialArrears, ISNULL(m.FinancialDebit, 0.0) AS FinancialDebit, ISNULL(m.CurrentBalance, 0.0) AS CurrentBalance,
    ISNULL(CASE WHEN @IsLatin = 1 AND ad.LatinName <> '' THEN ad.LatinName ELSE ad.Name END, '') AS AddressCust,
    c.Phone AS PhoneCust, c.Mobile AS MobileCust, c.TaxNumber AS TaxNumberCust,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    ISNULL(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END, '') AS CostName,
    c.AccountGUID AS AccGUID, c.GUID AS CustGUID
  INTO #Result
  FROM Customers c
    INNER JOIN Accounts a ON a.GUID = c.AccountGUID
    LEFT JOIN mov m ON m.CustGUID = c.GUID
    LEFT JOIN Addy ad ON ad.GUID = c.AddyGUID
    LEFT JOIN ed ON ed.CustGUID = c.GUID AND ed.N = 1
    LEFT JOIN Users u ON u.GUID = ed.EditorGUID
    LEFT JOIN Cost co ON co.GUID = c.CostGUID
  WHERE c.IsRecycleBin = 0
    AND (@AddyGUID = @ZeroGUID OR c.AddyGUID IN (SELECT GUID FROM ady))
    AND (@EditorGUID = @ZeroGUID OR ed.EditorGUID = @EditorGUID)
    AND (@IsEmptyAccounts = 1 OR ISNULL(m.Moves, 0) > 0)
    AND (@IsShowSuppliers = 1 OR a.ParentGUID NOT IN (SELECT SupplierAccGUID FROM Users WHERE SupplierAccGUID IS NOT NULL))
  SELECT * FROM #Result ORDER BY AccName
  SELECT SUM(FinancialArrears) AS FinancialArrearsAll, SUM(FinancialDebit) AS FinancialDebitAll, SUM(CurrentBalance) AS CurrentBalanceAll FROM #Result
  DROP TABLE #Result
END
GO
