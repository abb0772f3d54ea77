-- Due bills (frmDueBills): the deferred bills between two dates with their due date (bill date plus the payment
-- term's days, the bill date when it has none), the days left, the amounts, what was repaid against them (bill
-- payments) and what remains; filtered by customer, user, bill number, store, cost center, editor, account (with its
-- sub-accounts) and report sources (comma list of bill pattern GUIDs).
if exists (select * from sysobjects where id = object_id('proDueBillsReport')) drop procedure proDueBillsReport
GO
CREATE PROCEDURE proDueBillsReport
  @DateBegin datetime,
  @DateEnd datetime,
  @CustGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Number int,
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @Sources nvarchar(max),
  @IsLatin bit,
  @EditorGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @IsVAT bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  bil AS (SELECT b.*, p.IsInput, CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS TypeBill,
      DATEADD(day, ISNULL((SELECT TOP 1 t.Days FROM PaymentTerms t WHERE t.RefGUID = b.GUID), 0), b.Date) AS DateDue,
      ISNULL((SELECT SUM(i.Debit + i.Credit) FROM BillPayment y INNER JOIN EntryBondsItems i ON i.GUID = y.EntryBondsItemGUID WHERE y.ParentGUID = b.GUID AND y.IsRecycleBin = 0 AND i.IsRecycleBin = 0), 0.0) AS Repayment,
      CASE WHEN @IsVAT = 1 THEN ISNULL((SELECT SUM(x.VAT) FROM BillItems x WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = 0), 0.0) ELSE 0.0 END AS VAT
    FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE b.IsRecycleBin = 0 AND b.PayType <> 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
      AND (@Number = 0 OR b.Number = @Number)
      AND (@StoreGUID = @ZeroGUID OR b.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR b.CostGUID IN (SELECT GUID FROM cst))
      AND (@AccGUID = @ZeroGUID OR b.CustAccGUID IN (SELECT GUID FROM acc))
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0)
  SELECT ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CustomerName,
    b.Number, b.TypeBill, b.Date, b.DateDue, DATEDIFF(day, GETDATE(), b.DateDue) AS DaysResidual,
    b.TotalMats / @Rate AS TotalMats, b.VAT / @Rate AS VAT, b.Total / @Rate AS Total, b.Disc / @Rate AS Disc, b.Extra / @Rate AS Extra, b.Tax / @Rate AS Tax,
    b.TotalFinal / @Rate AS TotalFinal, b.PayCash / @Rate AS PayCash, b.PayBank / @Rate AS PayBank, b.TotalNet / @Rate AS TotalNet,
    b.Repayment / @Rate AS Repayment, (b.TotalNet - b.PayCash - b.PayBank - b.Repayment) / @Rate AS Remainder,
    ISNULL(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END, '') AS CostName, b.Notes, b.IsInput,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END, '') AS EditorName,
    b.GUID AS BillGUID
  INTO #Result
  FROM bil b
    LEFT JOIN Customers c ON c.GUID = b.CustGUID
    LEFT JOIN Cost co ON co.GUID = b.CostGUID
    LEFT JOIN Users u ON u.GUID = b.UserGUID
    LEFT JOIN Users ed ON ed.GUID = b.EditorGUID
  WHERE b.TotalNet - b.PayCash - b.PayBank - b.Repayment > 0.001
  SELECT * FROM #Result ORDER BY DateDue, Number
  SELECT SUM(TotalMats) AS TotalMatsAll, SUM(VAT) AS VatAll, SUM(Total) AS TotalAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll,
    SUM(TotalFinal) AS TotalFinalAll, SUM(PayCash) AS PayCashAll, SUM(PayBank) AS PayBankAll, SUM(TotalNet) AS TotalNetAll,
    SUM(Repayment) AS RepaymentAll, SUM(Remainder) AS RemainderAll FROM #Result
  DROP TABLE #Result
END
GO
