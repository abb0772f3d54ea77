-- Cost center balance (frmBalanceCost): for each account under the chosen one (all when none), with its sub-accounts
-- summed in, the debit, credit and balance of the entry lines charged to the chosen cost center (with its sub-centers;
-- any cost center when none) between two dates, filtered by report sources (comma list of pattern GUIDs). The
-- gross columns hold all of it; when the chosen center has sub-centers (or, with none chosen, there are several main
-- centers), columns Debit<n>, Credit<n> and Balance<n> hold the share of the n-th of them (counted from 0).
-- Results: the account rows, the totals (rows whose parent account is not shown), the centers of the columns.
if exists (select * from sysobjects where id = object_id('proCostBalance')) drop procedure proCostBalance
GO
CREATE PROCEDURE proCostBalance
  @DateBegin datetime,
  @DateEnd datetime,
  @IsLatin bit,
  @CostGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsChildAccounts bit,
  @IsMainAccounts bit,
  @IsEmptyAccounts bit,
  @IsShowCustomersSuppliers bit,
  @Sources nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  SELECT ROW_NUMBER() OVER (ORDER BY Code) - 1 AS Idx, GUID, CASE WHEN @IsLatin = 1 AND LatinName <> '' THEN LatinName ELSE Name END AS Name
  INTO #Centers
  FROM Cost WHERE ParentGUID = @CostGUID AND IsRecycleBin = 0;
  WITH ct AS (SELECT Idx, GUID FROM #Centers UNION ALL SELECT ct.Idx, c.GUID FROM Cost c INNER JOIN ct ON c.ParentGUID = ct.GUID)
  SELECT Idx, GUID INTO #CenterTree FROM ct;
  WITH cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID)
  SELECT i.AccountGUID, i.CostGUID, i.Debit / @Rate AS Debit, i.Credit / @Rate AS Credit
  INTO #Mov
  FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
  WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND e.Date BETWEEN @DateBegin AND @DateEnd
    AND ((@CostGUID = '00000000-0000-0000-0000-000000000000' AND i.CostGUID <> '00000000-0000-0000-0000-000000000000') OR i.CostGUID IN (SELECT GUID FROM cst))
    AND CHARINDEX(UPPER(CAST(ISNULL((SELECT TOP 1 b.BillsPatternsGUID FROM Bills b WHERE b.EntryGUID = e.GUID AND b.IsRecycleBin = 0),
      ISNULL((SELECT TOP 1 d.BondsPatternsGUID FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.IsRecycleBin = 0), CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier))) AS nvarchar(50))), UPPER(@Sources)) > 0;
  WITH sel AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID OR (@AccGUID = '00000000-0000-0000-0000-000000000000' AND ParentGUID = '00000000-0000-0000-0000-000000000000')
      UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN sel ON a.ParentGUID = sel.GUID),
  tree AS (SELECT GUID AS RootGUID, GUID FROM Accounts UNION ALL SELECT t.RootGUID, a.GUID FROM Accounts a INNER JOIN tree t ON a.ParentGUID = t.GUID)
  SELECT t.RootGUID, t.GUID INTO #Tree FROM tree t WHERE t.RootGUID IN (SELECT GUID FROM sel);
  SELECT a.Code AS AccCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccName,
    SUM(ISNULL(m.Debit, 0.0)) AS DebitGross, SUM(ISNULL(m.Credit, 0.0)) AS CreditGross, SUM(ISNULL(m.Debit, 0.0) - ISNULL(m.Credit, 0.0)) AS BalanceGross,
    a.GUID AS AccGUID
  INTO #Result
  FROM Accounts a
    INNER JOIN #Tree t ON t.RootGUID = a.GUID
    LEFT JOIN #Mov m ON m.AccountGUID = t.GUID
  WHERE a.Type <> 2 AND a.IsRecycleBin = 0
    AND (@IsShowCustomersSuppliers = 1 OR NOT EXISTS (SELECT * FROM Customers c WHERE c.AccountGUID = a.GUID))
    AND ((@IsChildAccounts = 0 AND @IsMainAccounts = 0)
      OR (@IsChildAccounts = 1 AND NOT EXISTS (SELECT * FROM Accounts c WHERE c.ParentGUID = a.GUID))
      OR (@IsMainAccounts = 1 AND EXISTS (SELECT * FROM Accounts c WHERE c.ParentGUID = a.GUID)))
  GROUP BY a.GUID, a.Code, a.Name, a.LatinName
  HAVING @IsEmptyAccounts = 1 OR COUNT(m.AccountGUID) > 0
  DECLARE @Idx int, @Count int, @Sql nvarchar(max)
  SELECT @Count = COUNT(*) FROM #Centers
  SET @Idx = 0
  WHILE @Count > 1 AND @Idx < @Count
  BEGIN
    SET @Sql = 'ALTER TABLE #Result ADD Debit' + CAST(@Idx AS nvarchar(10)) + ' float, Credit' + CAST(@Idx AS nvarchar(10)) + ' float, Balance' + CAST(@Idx AS nvarchar(10)) + ' float'
    EXEC (@Sql)
    SET @Sql = 'UPDATE #Result SET Debit' + CAST(@Idx AS nvarchar(10)) + ' = ISNULL((SELECT SUM(m.Debit) FROM #Tree t INNER JOIN #Mov m ON m.AccountGUID = t.GUID INNER JOIN #CenterTree c ON c.GUID = m.CostGUID WHERE t.RootGUID = #Result.AccGUID AND c.Idx = ' + CAST(@Idx AS nvarchar(10)) + '), 0.0), '
      + 'Credit' + CAST(@Idx AS nvarchar(10)) + ' = ISNULL((SELECT SUM(m.Credit) FROM #Tree t INNER JOIN #Mov m ON m.AccountGUID = t.GUID INNER JOIN #CenterTree c ON c.GUID = m.CostGUID WHERE t.RootGUID = #Result.AccGUID AND c.Idx = ' + CAST(@Idx AS nvarchar(10)) + '), 0.0)'
    EXEC (@Sql)
    SET @Sql = 'UPDATE #Result SET Balance' + CAST(@Idx AS nvarchar(10)) + ' = Debit' + CAST(@Idx AS nvarchar(10)) + ' - Credit' + CAST(@Idx AS nvarchar(10))
    EXEC (@Sql)
    SET @Idx = @Idx + 1
  END
  SELECT * FROM #Result ORDER BY AccCode
  SELECT SUM(DebitGross) AS DebitAll, SUM(CreditGross) AS CreditAll, SUM(BalanceGross) AS BalanceAll FROM #Result r
    WHERE NOT EXISTS (SELECT * FROM #Result p INNER JOIN Accounts a ON a.ParentGUID = p.AccGUID WHERE a.GUID = r.AccGUID)
  SELECT Idx, GUID, Name FROM #Centers WHERE (SELECT COUNT(*) FROM #Centers) > 1 ORDER BY Idx
  DROP TABLE #Result
  DROP TABLE #Mov
  DROP TABLE #Tree
  DROP TABLE #CenterTree
  DROP TABLE #Centers
END
GO
