-- Tax summary (frmTaxSummary): the amounts before VAT, the VAT and the amounts after it between two dates (entry
-- numbers from/to, 0 = open), the input side (purchases, sales returns, payment vouchers) beside the output side
-- (sales, purchase returns, receipt vouchers), then a total row; bills from their lines (TotalFinal - VAT, VAT),
-- bonds from their VAT lines (debit VAT paid, credit VAT received). Filtered by account (the bill's customer account
-- or the bond line's account, with sub-accounts), cost center and report sources (pattern GUIDs). The totals are
-- output minus input (the VAT due).
if exists (select * from sysobjects where id = object_id('proTaxSummaryReport')) drop procedure proTaxSummaryReport
GO
CREATE PROCEDURE proTaxSummaryReport
  @DateBegin datetime,
  @DateEnd datetime,
  @FromEntry int,
  @ToEntry int,
  @IsLatin bit,
  @AccGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @Sources nvarchar(max),
  @PurchaseName nvarchar(250),
  @PurchaseReturnName nvarchar(250),
  @SalesName nvarchar(250),
  @SalesReturnName nvarchar(250),
  @PaymentName nvarchar(250),
  @ReceiptName nvarchar(250),
  @TotalName nvarchar(250)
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
  bil AS (SELECT p.BillType AS Kind, SUM(i.TotalFinal - i.VAT) AS Amount, SUM(i.VAT) AS VAT
    FROM BillItems i
      INNER JOIN Bills b ON b.GUID = i.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      LEFT JOIN EntryBonds e ON e.GUID = b.EntryGUID
    WHERE i.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND p.BillType IN (0, 1, 2, 3) AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@FromEntry = 0 OR e.Number >= @FromEntry) AND (@ToEntry = 0 OR e.Number <= @ToEntry)
      AND (@AccGUID = @ZeroGUID OR b.CustAccGUID IN (SELECT GUID FROM acc))
      AND (@CostGUID = @ZeroGUID OR b.CostGUID IN (SELECT GUID FROM cst))
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
    GROUP BY p.BillType)
  SELECT Kind, Amount / @Rate AS Amount, VAT / @Rate AS VAT INTO #Kinds FROM bil;
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID)
  INSERT INTO #Kinds (Kind, Amount, VAT)
  SELECT CASE WHEN v.Debit > 0 THEN 4 ELSE 5 END, SUM(i.Debit + i.Credit) / @Rate, SUM(v.Debit + v.Credit) / @Rate
    FROM EntryBondsItems v
      INNER JOIN EntryBondsItems i ON i.GUID = v.ParentVatGUID
      INNER JOIN EntryBonds e ON e.GUID = v.ParentGUID
      INNER JOIN Bonds d ON d.EntryGUID = e.GUID
    WHERE v.IsRecycleBin = 0 AND i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND d.IsRecycleBin = 0 AND e.Date BETWEEN @DateBegin AND @DateEnd
      AND (@FromEntry = 0 OR e.Number >= @FromEntry) AND (@ToEntry = 0 OR e.Number <= @ToEntry)
      AND (@AccGUID = @ZeroGUID OR i.AccountGUID IN (SELECT GUID FROM acc))
      AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
      AND CHARINDEX(UPPER(CAST(d.BondsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
    GROUP BY CASE WHEN v.Debit > 0 THEN 4 ELSE 5 END
  SELECT n.RowID, n.InputName, ISNULL(i.Amount, 0.0) AS InputAmount, ISNULL(i.VAT, 0.0) AS InputVAT, ISNULL(i.Amount + i.VAT, 0.0) AS InputTotal,
    n.OutputName, ISNULL(o.Amount, 0.0) AS OutputAmount, ISNULL(o.VAT, 0.0) AS OutputVAT, ISNULL(o.Amount + o.VAT, 0.0) AS OutputTotal
  INTO #Result
  FROM (SELECT 1 AS RowID, 0 AS InKind, @PurchaseName AS InputName, 1 AS OutKind, @SalesName AS OutputName
    UNION ALL SELECT 2, 3, @SalesReturnName, 2, @PurchaseReturnName
    UNION ALL SELECT 3, 4, @PaymentName, 5, @ReceiptName) n
    LEFT JOIN #Kinds i ON i.Kind = n.InKind
    LEFT JOIN #Kinds o ON o.Kind = n.OutKind
  INSERT INTO #Result (RowID, InputName, InputAmount, InputVAT, InputTotal, OutputName, OutputAmount, OutputVAT, OutputTotal)
  SELECT 4, @TotalName, SUM(InputAmount), SUM(InputVAT), SUM(InputTotal), @TotalName, SUM(OutputAmount), SUM(OutputVAT), SUM(OutputTotal) FROM #Result
  SELECT InputName, InputAmount, InputVAT, InputTotal, OutputName, OutputAmount, OutputVAT, OutputTotal FROM #Result ORDER BY RowID
  SELECT OutputAmount - InputAmount AS BeforeVATAll, OutputVAT - InputVAT AS TotalVATAll, OutputTotal - InputTotal AS AfterVATAll FROM #Result WHERE RowID = 4
  DROP TABLE #Result
  DROP TABLE #Kinds
END
GO
