-- Final accounts (frmFinalAccounts: budget, profit and loss, trading): for the chosen final account, the accounts
-- tied to it (FinalGUID) with their movements between two dates (sub-accounts of the same final account summed in), each top account on the
-- side of its balance (debit beside credit) with its sub-accounts detailed by level (Debit1-5 / Credit1-5, down to
-- @Level, with @IsViewAccDetails), the net of the final accounts under it as one row each, the stock left at the end
-- (priced by the chosen price field, as in the inventory reports) credited when the end-period inventory account is
-- tied to it (when it is tied to a final account under it, credited in that one's net, and shown as an asset in the
-- top final account, the budget), then the net profit / loss (gross for the trading account, type 3) balancing row and
-- the totals; also the flat columns AccCode, AccName, Debit, Credit. @Rate (the currency value typed in the form, else the currency's)
-- converts the amounts. @IsEmptyAccounts keeps accounts without movement; @IsNegativeBalance shows a detail account
-- whose balance is against its top account's side as a negative amount instead of leaving it out.
if exists (select * from sysobjects where id = object_id('proFinalAccounts')) drop procedure proFinalAccounts
GO
CREATE PROCEDURE proFinalAccounts
  @DateBegin datetime,
  @DateEnd datetime,
  @FinalGUID uniqueidentifier,
  @AccEndPeriodInventory uniqueidentifier,
  @AccLastTimeGoods uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @TypePrice int,
  @Level int,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsViewAccDetails bit,
  @IsEmptyAccounts bit,
  @IsNegativeBalance bit,
  @Type int,
  @IsLatin bit,
  @IsOffline bit,
  @CurrencyVal float,
  @IsUsePriceLast bit,
  @TotalName nvarchar(250),
  @NetLossName nvarchar(250),
  @NetProfitName nvarchar(250),
  @GrossLossName nvarchar(250),
  @GrossProfitName nvarchar(250),
  @GrandTotalName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @Stock float
  DECLARE @Diff float
  DECLARE @StockFinal uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @Rate = @CurrencyVal
  IF ISNULL(@Rate, 0) = 0 SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  tree AS (SELECT GUID AS RootGUID, FinalGUID AS RootFinal, GUID FROM Accounts UNION ALL SELECT t.RootGUID, t.RootFinal, a.GUID FROM Accounts a INNER JOIN tree t ON a.ParentGUID = t.GUID WHERE a.FinalGUID = t.RootFinal)
  SELECT t.RootGUID AS AccountGUID, ISNULL(SUM(i.Debit - i.Credit), 0.0) / @Rate AS Balance, COUNT(i.GUID) AS Moves
  INTO #Bal
  FROM tree t
    LEFT JOIN EntryBondsItems i ON i.AccountGUID = t.GUID AND i.IsRecycleBin = 0
      AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
      AND EXISTS (SELECT * FROM EntryBonds e WHERE e.GUID = i.ParentGUID AND e.IsRecycleBin = 0 AND e.Date BETWEEN @DateBegin AND @DateEnd)
  GROUP BY t.RootGUID;
  WITH fin AS (SELECT GUID, GUID AS TopGUID FROM Accounts WHERE Type = 2 AND FinalGUID = @FinalGUID AND GUID <> @FinalGUID
    UNION ALL SELECT a.GUID, f.TopGUID FROM Accounts a INNER JOIN fin f ON a.FinalGUID = f.GUID WHERE a.Type = 2)
  SELECT GUID, TopGUID INTO #Fin FROM fin
  SELECT f.TopGUID AS AccountGUID, SUM(b.Balance) AS Balance
  INTO #SubFinal
  FROM #Fin f INNER JOIN Accounts a ON a.FinalGUID IN (f.GUID) AND a.Type <> 2 INNER JOIN #Bal b ON b.AccountGUID = a.GUID
  WHERE NOT EXISTS (SELECT * FROM Accounts p WHERE p.GUID = a.ParentGUID AND p.FinalGUID = a.FinalGUID)
  GROUP BY f.TopGUID;
  WITH lvl AS (SELECT a.GUID, a.GUID AS TopGUID, 1 AS Lvl FROM Accounts a
      WHERE a.FinalGUID = @FinalGUID AND a.Type <> 2 AND a.IsRecycleBin = 0
        AND NOT EXISTS (SELECT * FROM Accounts p WHERE p.GUID = a.ParentGUID AND p.FinalGUID = @FinalGUID)
    UNION ALL SELECT a.GUID, l.TopGUID, l.Lvl + 1 FROM Accounts a INNER JOIN lvl l ON a.ParentGUID = l.GUID WHERE l.Lvl < 5 AND a.IsRecycleBin = 0 AND a.FinalGUID = @FinalGUID)
  SELECT l.GUID AS AccountGUID, l.TopGUID, l.Lvl, b.Balance, b.Moves, tb.Balance AS TopBalance
  INTO #Rows
  FROM lvl l INNER JOIN #Bal b ON b.AccountGUID = l.GUID INNER JOIN #Bal tb ON tb.AccountGUID = l.TopGUID
  WHERE l.Lvl = 1 OR (@IsViewAccDetails = 1 AND l.Lvl <= @Level)
  INSERT INTO #Rows (AccountGUID, TopGUID, Lvl, Balance, Moves, TopBalance)
  SELECT AccountGUID, AccountGUID, 1, Balance, 1, Balance FROM #SubFinal
  SET @Stock = 0
  SELECT @StockFinal = f.TopGUID FROM #Fin f INNER JOIN Accounts a ON a.FinalGUID = f.GUID WHERE a.GUID = @AccEndPeriodInventory
  SELECT @StockFinal = @ZeroGUID FROM Accounts WHERE GUID = @AccEndPeriodInventory AND FinalGUID = @FinalGUID
  IF @StockFinal IS NOT NULL
  BEGIN
    SELECT @Stock = ISNULL(SUM(x.Qty * CASE @TypePrice WHEN 1 THEN m.Wholesale WHEN 2 THEN m.WholesaleHalf WHEN 3 THEN m.Distributor WHEN 4 THEN m.Export
        WHEN 5 THEN m.Mafraq WHEN 6 THEN m.Consumer WHEN 7 THEN m.Offer WHEN 8 THEN m.Last
        ELSE CASE WHEN @IsUsePriceLast = 1 THEN ISNULL(x.LastPrice, m.Last) ELSE ISNULL(x.AvgPrice, 0.0) END END), 0.0) / @Rate
    FROM (SELECT bi.MaterialGUID, SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END) AS Qty,
        SUM(CASE WHEN p.IsInput = 1 AND p.BillType = 0 THEN bi.Qty * bi.Price ELSE 0.0 END) / NULLIF(SUM(CASE WHEN p.IsInput = 1 AND p.BillType = 0 THEN bi.Qty ELSE 0.0 END), 0) AS AvgPrice,
        (SELECT TOP 1 y.Price FROM BillItems y INNER JOIN Bills yb ON yb.GUID = y.ParentGUID INNER JOIN BillsPatterns yp ON yp.GUID = yb.BillsPatternsGUID
          WHERE y.MaterialGUID = bi.MaterialGUID AND yp.IsInput = 1 AND yp.BillType <> 3 AND y.IsRecycleBin = 0 AND yb.IsRecycleBin = 0 AND yb.Date <= @DateEnd ORDER BY yb.Date DESC) AS LastPrice
      FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID = @StoreGUID)
      GROUP BY bi.MaterialGUID) x
      INNER JOIN Materials m ON m.GUID = x.MaterialGUID
    IF @StockFinal = @ZeroGUID
      INSERT INTO #Rows (AccountGUID, TopGUID, Lvl, Balance, Moves, TopBalance) VALUES (@AccEndPeriodInventory, @AccEndPeriodInventory, 1, -@Stock, 1, -@Stock)
    ELSE
    BEGIN
      UPDATE #Rows SET Balance = Balance - @Stock, TopBalance = TopBalance - @Stock WHERE AccountGUID = @StockFinal
      INSERT INTO #Rows (AccountGUID, TopGUID, Lvl, Balance, Moves, TopBalance)
      SELECT @AccEndPeriodInventory, @AccEndPeriodInventory, 1, @Stock, 1, @Stock FROM Accounts WHERE GUID = @FinalGUID AND FinalGUID = @ZeroGUID
    END
  END
  DELETE FROM #Rows WHERE (@IsEmptyAccounts = 0 AND Moves = 0) OR (Lvl > 1 AND @IsNegativeBalance = 0 AND Balance * TopBalance < 0)
  SELECT CASE WHEN r.TopBalance >= 0 THEN 1 ELSE 2 END AS Side, r.Lvl, ABS(r.TopBalance) AS TopAmount, CASE WHEN r.TopBalance >= 0 THEN r.Balance ELSE -r.Balance END AS Amount,
    r.AccountGUID, a.Code AS AccCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccName, r.Balance,
    ROW_NUMBER() OVER (PARTITION BY CASE WHEN r.TopBalance >= 0 THEN 1 ELSE 2 END ORDER BY tp.Code, r.Lvl, a.Code) AS Rn
  INTO #Side
  FROM #Rows r INNER JOIN Accounts a ON a.GUID = r.AccountGUID INNER JOIN Accounts tp ON tp.GUID = r.TopGUID
  SELECT @Diff = ISNULL(SUM(CASE WHEN Side = 1 THEN Amount ELSE -Amount END), 0.0) FROM #Side WHERE Lvl = 1
  INSERT INTO #Side (Side, Lvl, TopAmount, Amount, AccountGUID, AccCode, AccName, Balance, Rn)
  SELECT CASE WHEN @Diff > 0 THEN 2 ELSE 1 END, 0, ABS(@Diff), ABS(@Diff), @ZeroGUID, '',
    CASE WHEN @Type = 3 THEN CASE WHEN @Diff > 0 THEN @GrossLossName ELSE @GrossProfitName END ELSE CASE WHEN @Diff > 0 THEN @NetLossName ELSE @NetProfitName END END,
    -@Diff, ISNULL((SELECT MAX(Rn) FROM #Side WHERE Side = CASE WHEN @Diff > 0 THEN 2 ELSE 1 END), 0) + 1
  WHERE @Diff <> 0
  SELECT Rn INTO #Keys FROM #Side GROUP BY Rn
  SELECT k.Rn, CASE WHEN d.Lvl IN (0, 1) THEN d.Amount ELSE 0.0 END AS TotalDebit,
    CASE WHEN d.Lvl = 1 THEN d.Amount ELSE 0.0 END AS Debit1, CASE WHEN d.Lvl = 2 THEN d.Amount ELSE 0.0 END AS Debit2, CASE WHEN d.Lvl = 3 THEN d.Amount ELSE 0.0 END AS Debit3,
    CASE WHEN d.Lvl = 4 THEN d.Amount ELSE 0.0 END AS Debit4, CASE WHEN d.Lvl = 5 THEN d.Amount ELSE 0.0 END AS Debit5, ISNULL(d.AccName, '') AS AccountName2,
    CASE WHEN c.Lvl IN (0, 1) THEN c.Amount ELSE 0.0 END AS TotalCredit,
    CASE WHEN c.Lvl = 1 THEN c.Amount ELSE 0.0 END AS Credit1, CASE WHEN c.Lvl = 2 THEN c.Amount ELSE 0.0 END AS Credit2, CASE WHEN c.Lvl = 3 THEN c.Amount ELSE 0.0 END AS Credit3,
    CASE WHEN c.Lvl = 4 THEN c.Amount ELSE 0.0 END AS Credit4, CASE WHEN c.Lvl = 5 THEN c.Amount ELSE 0.0 END AS Credit5, ISNULL(c.AccName, '') AS AccountName1,
    COALESCE(d.AccCode, c.AccCode, '') AS AccCode, COALESCE(d.AccName, c.AccName, '') AS AccName,
    CASE WHEN d.Rn IS NOT NULL AND d.Lvl <= 1 THEN d.Amount ELSE 0.0 END AS Debit, CASE WHEN c.Rn IS NOT NULL AND c.Lvl <= 1 THEN c.Amount ELSE 0.0 END AS Credit,
    COALESCE(d.AccountGUID, c.AccountGUID) AS AccGUID, CASE WHEN d.Lvl = 0 OR c.Lvl = 0 THEN 2 WHEN d.Lvl = 1 OR c.Lvl = 1 THEN 1 ELSE 0 END AS ColorItems
  INTO #Result
  FROM #Keys k
    LEFT JOIN #Side d ON d.Rn = k.Rn AND d.Side = 1
    LEFT JOIN #Side c ON c.Rn = k.Rn AND c.Side = 2
  INSERT INTO #Result (Rn, TotalDebit, Debit1, Debit2, Debit3, Debit4, Debit5, AccountName2, TotalCredit, Credit1, Credit2, Credit3, Credit4, Credit5, AccountName1,
    AccCode, AccName, Debit, Credit, AccGUID, ColorItems)
  SELECT 1000000, SUM(TotalDebit), 0.0, 0.0, 0.0, 0.0, 0.0, @TotalName, SUM(TotalCredit), 0.0, 0.0, 0.0, 0.0, 0.0, @TotalName, '', @TotalName, SUM(Debit), SUM(Credit), @ZeroGUID, 3
  FROM #Result
  SELECT TotalDebit, Debit1, Debit2, Debit3, Debit4, Debit5, AccountName2, TotalCredit, Credit1, Credit2, Credit3, Credit4, Credit5, AccountName1,
    AccCode, AccName, Debit, Credit, AccGUID, ColorItems
  FROM #Result ORDER BY Rn
  SELECT TotalDebit AS TotalDebitAll, @GrandTotalName AS TitleDebitAll, TotalCredit AS TotalCreditAll, @GrandTotalName AS TitleCreditAll FROM #Result WHERE Rn = 1000000
  DROP TABLE #Result
  DROP TABLE #Keys
  DROP TABLE #Side
  DROP TABLE #Rows
  DROP TABLE #SubFinal
  DROP TABLE #Fin
  DROP TABLE #Bal
END
GO
