-- Bills report (frmSalesBills, frmPaidBills): the bills between two date-times (one row per day with @IsDaily), with
-- customer, amounts (material net, line discounts/extras and VAT when asked, discount, extra, tax, net, payments, the
-- final total), what was repaid against them (bill payments) and what remains, the amounts by payment type (cash,
-- futures, bank, card), quantity and weight when asked, currency, cost center, store, user, editor, posting and
-- confidentiality. Filters: customer, user, bill number, payment (0 all, n: pay type n-1), store, cost center, editor,
-- account, report sources (bill pattern GUIDs), deleted bills (@IsDeleted: the recycle bin only), posting (-1 all,
-- 1 posted, 0 not), confidentiality (-1 all, 0-2 low-high) and debt (@TypeDebt 1 repaid, 2 not repaid, 0 all).
if exists (select * from sysobjects where id = object_id('proSalesBillReport')) drop procedure proSalesBillReport
GO
CREATE PROCEDURE proSalesBillReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsDaily bit,
  @CustGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Number int,
  @Payment int,
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @Sources nvarchar(max),
  @IsLatin bit,
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @EditorGUID uniqueidentifier,
  @IsQty bit,
  @IsWeigh bit,
  @CardName nvarchar(250),
  @AccGUID uniqueidentifier,
  @IsCurrency bit,
  @IsDeleted bit,
  @IsVAT bit,
  @Post int,
  @Confidentiality int,
  @IsPaidBill bit,
  @TypeDebt int,
  @IsItemsDisc bit,
  @IsItemsExtra bit,
  @DeportedName nvarchar(250),
  @NotDeportedName nvarchar(250),
  @MediumName nvarchar(250),
  @HighName nvarchar(250),
  @LowName nvarchar(250),
  @TotalName nvarchar(250),
  @GiftName nvarchar(250),
  @PaypalName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  bil AS (SELECT b.*, p.IsInput, CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS TypeBill, e.IsPosted,
      ISNULL((SELECT SUM(i.Debit + i.Credit) FROM BillPayment y INNER JOIN EntryBondsItems i ON i.GUID = y.EntryBondsItemGUID WHERE y.ParentGUID = b.GUID AND y.IsRecycleBin = 0 AND i.IsRecycleBin = 0), 0.0) AS Repayment,
      CASE WHEN @IsVAT = 1 THEN ISNULL((SELECT SUM(x.VAT) FROM BillItems x WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = b.IsRecycleBin), 0.0) ELSE 0.0 END AS VAT,
      CASE WHEN @IsItemsDisc = 1 THEN ISNULL((SELECT SUM(x.Disc) FROM BillItems x WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = b.IsRecycleBin), 0.0) ELSE 0.0 END AS ItemsDisc,
      CASE WHEN @IsItemsExtra = 1 THEN ISNULL((SELECT SUM(x.Extra) FROM BillItems x WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = b.IsRecycleBin), 0.0) ELSE 0.0 END AS ItemsExtra,
      CASE WHEN @IsQty = 1 THEN ISNULL((SELECT SUM(x.Qty) FROM BillItems x WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = b.IsRecycleBin), 0.0) ELSE 0.0 END AS Qty,
      CASE WHEN @IsWeigh = 1 THEN ISNULL((SELECT SUM(x.Qty * m.Weigh) FROM BillItems x INNER JOIN Materials m ON m.GUID = x.MaterialGUID WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = b.IsRecycleBin), 0.0) ELSE 0.0 END AS Weigh
    FROM Bills b
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      LEFT JOIN EntryBonds e ON e.GUID = b.EntryGUID
    WHERE b.IsRecycleBin = @IsDeleted AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
      AND (@AccGUID = @ZeroGUID OR b.CustAccGUID = @AccGUID)
      AND (@Number = 0 OR b.Number = @Number)
      AND (@Payment = 0 OR b.PayType = @Payment - 1)
      AND (@StoreGUID = @ZeroGUID OR b.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR b.CostGUID IN (SELECT GUID FROM cst))
      AND (@Post = -1 OR ISNULL(e.IsPosted, 0) = @Post)
      AND (@Confidentiality = -1 OR b.SecurityID = @Confidentiality + 1)
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  rep AS (SELECT b.*, b.TotalNet - b.PayCash - b.PayBank - b.Repayment AS Remainder,
      CASE WHEN @IsCurrency = 1 THEN 1.0 / @Rate ELSE 0.0 END AS F
    FROM bil b
    WHERE @IsPaidBill = 0 OR @TypeDebt = 0 OR (@TypeDebt = 1 AND b.TotalNet - b.PayCash - b.PayBank - b.Repayment <= 0.001)
      OR (@TypeDebt = 2 AND b.TotalNet - b.PayCash - b.PayBank - b.Repayment > 0.001))
  SELECT CASE WHEN @IsDaily = 1 THEN '' ELSE CAST(MIN(b.Number) AS nvarchar(20)) END AS Number, CASE WHEN @IsDaily = 1 THEN '' ELSE MIN(b.NumberRegester) END AS NumRegester,
    MIN(b.Date) AS Date, MIN(b.DateTime) AS DateTime, CASE WHEN @IsDaily = 1 THEN '' ELSE MIN(b.TypeBill) END AS TypeBill,
    CASE WHEN @IsDaily = 1 THEN '' ELSE ISNULL(MIN(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END), '') END AS CustomerName,
    SUM(b.TotalMats * b.F) AS TotalMats, SUM(b.ItemsDisc * b.F) AS ItemsDisc, SUM(b.ItemsExtra * b.F) AS ItemsExtra, SUM(b.VAT * b.F) AS VAT,
    SUM(b.Total * b.F) AS Total, SUM(b.Disc * b.F) AS Disc, SUM(b.Extra * b.F) AS Extra, SUM(b.Tax * b.F) AS Tax, SUM(b.TotalFinal * b.F) AS TotalFinal,
    SUM(b.PayCash * b.F) AS PayCash, SUM(b.PayBank * b.F) AS PayBank, SUM(b.PayPoints * b.F) AS PayPoints, SUM(b.TotalNet * b.F) AS TotalNet,
    SUM(b.Repayment * b.F) AS Repayment, SUM(b.Remainder * b.F) AS Remainder,
    SUM(CASE WHEN b.PayType = 0 THEN b.TotalNet * b.F ELSE 0.0 END) AS Cash, SUM(CASE WHEN b.PayType = 1 THEN b.TotalNet * b.F ELSE 0.0 END) AS Futures,
    SUM(CASE WHEN b.PayType = 2 THEN b.TotalNet * b.F ELSE 0.0 END) AS Bank, SUM(CASE WHEN b.PayType = 3 THEN b.TotalNet * b.F ELSE 0.0 END) AS Card,
    SUM(b.TotalNet * b.F) AS TotalAmounts,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND cu.LatinName <> '' THEN cu.LatinName ELSE cu.Name END), '') AS CurrencyName, MIN(b.CurrencyVal) AS CurrencyVal,
    SUM(b.Qty) AS Qty, SUM(b.Weigh) AS Weigh,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END), '') AS CostName, CASE WHEN @IsDaily = 1 THEN '' ELSE MIN(b.Notes) END AS Notes,
    CASE WHEN @IsDaily = 1 THEN '' ELSE CASE MIN(b.PayType) WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CardName WHEN 4 THEN @GiftName WHEN 5 THEN @PaypalName ELSE '' END END AS PayType,
    MIN(CAST(b.IsInput AS int)) AS IsInput,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END), '') AS StoreName,
    CASE WHEN @IsDaily = 1 THEN '' WHEN MIN(CAST(ISNULL(b.IsPosted, 0) AS int)) = 1 THEN @DeportedName ELSE @NotDeportedName END AS PostText,
    CASE WHEN @IsDaily = 1 THEN '' ELSE CASE MIN(b.SecurityID) WHEN 1 THEN @LowName WHEN 2 THEN @MediumName WHEN 3 THEN @HighName ELSE '' END END AS Confidentiality,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END), '') AS UserName,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END), '') AS EditorName,
    CASE WHEN @IsDaily = 1 THEN @ZeroGUID ELSE MIN(b.CustGUID) END AS CustomerGUID, CASE WHEN @IsDaily = 1 THEN @ZeroGUID ELSE MIN(b.CustAccGUID) END AS AccountGUID,
    CASE WHEN @IsDaily = 1 THEN @ZeroGUID ELSE MIN(b.GUID) END AS BillGUID, CASE WHEN @IsDaily = 1 OR @IsDeleted = 0 THEN @ZeroGUID ELSE MIN(b.GUID) END AS RecycleBinGUID
  INTO #Result
  FROM rep b
    LEFT JOIN Customers c ON c.GUID = b.CustGUID
    LEFT JOIN Currency cu ON cu.GUID = b.CurrencyGUID
    LEFT JOIN Cost co ON co.GUID = b.CostGUID
    LEFT JOIN Stores s ON s.GUID = b.StoreGUID
    LEFT JOIN Users u ON u.GUID = b.UserGUID
    LEFT JOIN Users ed ON ed.GUID = b.EditorGUID
  GROUP BY CASE WHEN @IsDaily = 1 THEN CONVERT(nvarchar(10), b.Date, 120) ELSE CAST(b.GUID AS nvarchar(50)) END
  SELECT * FROM #Result ORDER BY Date, DateTime, Number
  SELECT @TotalName AS TitleAll, SUM(TotalMats) AS TotalMatsAll, SUM(ItemsDisc) AS ItemsDiscAll, SUM(ItemsExtra) AS ItemsExtraAll, SUM(VAT) AS VatAll,
    SUM(Total) AS TotalAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll, SUM(TotalFinal) AS TotalFinalAll, SUM(PayCash) AS PayCashAll,
    SUM(PayBank) AS PayBankAll, SUM(PayPoints) AS PayPointsAll, SUM(TotalNet) AS TotalNetAll, SUM(Repayment) AS RepaymentAll, SUM(Remainder) AS RemainderAll,
    SUM(Cash) AS CashAll, SUM(Futures) AS FuturesAll, SUM(Bank) AS BankAll, SUM(Card) AS CardAll, SUM(TotalAmounts) AS TotalAmountsAll, SUM(Qty) AS QtyAll, SUM(Weigh) AS WeighAll
  FROM #Result
  DROP TABLE #Result
END
GO
