-- Tax bills report (frmTaxBills): the bills between two dates with their amount before VAT, VAT and after VAT (from
-- the bill lines: TotalFinal - VAT, VAT, TotalFinal), one row per bill, per bill line (@IsMaterialDetails) or per
-- customer (@IsByCustomer), with the bill's amounts, payments, debit (output bills) / credit (input bills) and running
-- balance, items count, quantity, weight, the materials' names (@IsDescription) and the customer's card fields.
-- @IsEffectBills gives input bills negative tax amounts; without @IsShowNotVAT bills without VAT are left out; with
-- @IsShowRecycleBin deleted bills are added (type prefixed by @DeleteName). Filters as in the bills report.
if exists (select * from sysobjects where id = object_id('proTaxBillReport')) drop procedure proTaxBillReport
GO
CREATE PROCEDURE proTaxBillReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsByCustomer bit,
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
  @IsShowNotVAT bit,
  @IsEffectBills bit,
  @IsItemsCount bit,
  @IsShowRecycleBin bit,
  @DeleteName nvarchar(250),
  @IsItemsDisc bit,
  @IsItemsExtra bit,
  @IsMaterialDetails bit,
  @IsDescription bit,
  @TotalName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID)
  SELECT b.GUID, b.Number, b.Date, b.CustGUID, b.CustAccGUID, b.CostGUID, b.UserGUID, b.EditorGUID, b.NumberRegester, b.Notes, b.PayType, b.IsRecycleBin,
    CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS TypeBill, p.IsInput,
    CASE WHEN @IsEffectBills = 1 AND p.IsInput = 1 THEN -1.0 ELSE 1.0 END / @Rate AS F,
    b.TotalMats, b.Total, b.Disc, b.Extra, b.Tax, b.TotalFinal, b.PayCash, b.PayBank, b.TotalNet
  INTO #Bills
  FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
  WHERE (b.IsRecycleBin = 0 OR @IsShowRecycleBin = 1) AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
    AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
    AND (@Number = 0 OR b.Number = @Number)
    AND (@Payment = 0 OR b.PayType = @Payment - 1)
    AND (@StoreGUID = @ZeroGUID OR b.StoreGUID IN (SELECT GUID FROM sto))
    AND (@CostGUID = @ZeroGUID OR b.CostGUID IN (SELECT GUID FROM cst))
    AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  SELECT b.GUID AS BillGUID, CASE WHEN @IsMaterialDetails = 1 THEN i.MaterialGUID ELSE @ZeroGUID END AS MaterialGUID, MIN(i.Number) AS ItemNumber,
    SUM(i.TotalFinal - i.VAT) AS BeforeVAT, SUM(i.VAT) AS VAT, SUM(i.TotalFinal) AS AfterVAT, SUM(i.Disc) AS ItemsDisc, SUM(i.Extra) AS ItemsExtra,
    COUNT(*) AS ItemsCount, SUM(i.Qty) AS Qty, SUM(i.Qty * m.Weigh) AS Weigh,
    CASE WHEN @IsDescription = 1 THEN STRING_AGG(CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END, ', ') ELSE '' END AS Description
  INTO #Lines
  FROM #Bills b INNER JOIN BillItems i ON i.ParentGUID = b.GUID AND i.IsRecycleBin = b.IsRecycleBin
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
  GROUP BY b.GUID, CASE WHEN @IsMaterialDetails = 1 THEN i.MaterialGUID ELSE @ZeroGUID END
  SELECT CASE WHEN @IsByCustomer = 1 THEN CAST(b.CustGUID AS nvarchar(50)) ELSE CAST(b.GUID AS nvarchar(50)) + CAST(l.MaterialGUID AS nvarchar(50)) END AS RowKey,
    b.*, l.MaterialGUID, l.ItemNumber, l.BeforeVAT, l.VAT, l.AfterVAT, l.ItemsDisc, l.ItemsExtra, l.ItemsCount, l.Qty, l.Weigh, l.Description,
    CASE WHEN l.ItemNumber = (SELECT MIN(x.ItemNumber) FROM #Lines x WHERE x.BillGUID = b.GUID) THEN 1.0 ELSE 0.0 END AS FirstLine
  INTO #Rows
  FROM #Bills b INNER JOIN #Lines l ON l.BillGUID = b.GUID
  WHERE @IsShowNotVAT = 1 OR l.VAT <> 0
  SELECT ISNULL(MIN(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END), '') AS CustomerName, ISNULL(MIN(c.TaxNumber), '') AS CustomerTax,
    ISNULL(MIN(c.CommercialRegistry), '') AS CommercialRegistryCust,
    CASE WHEN @IsByCustomer = 1 THEN '' ELSE CAST(MIN(r.Number) AS nvarchar(20)) END AS Number,
    CASE WHEN @IsByCustomer = 1 THEN '' ELSE MIN(CASE WHEN r.IsRecycleBin = 1 THEN @DeleteName + ' ' ELSE '' END + r.TypeBill) END AS TypeBill,
    MIN(r.Date) AS Date, CASE WHEN @IsMaterialDetails = 1 AND @IsByCustomer = 0 THEN ISNULL(MIN(CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END), '') ELSE '' END AS MaterialName,
    SUM(r.F * r.BeforeVAT) AS BeforeVAT, SUM(r.F * r.VAT) AS TotalVAT, SUM(r.F * r.AfterVAT) AS AfterVAT, MIN(r.Description) AS Description,
    SUM(r.F * r.FirstLine * r.TotalMats) AS TotalMats, CASE WHEN @IsItemsDisc = 1 THEN SUM(r.F * r.ItemsDisc) ELSE 0.0 END AS ItemsDisc,
    CASE WHEN @IsItemsExtra = 1 THEN SUM(r.F * r.ItemsExtra) ELSE 0.0 END AS ItemsExtra, SUM(r.F * r.VAT) AS VAT,
    SUM(r.F * r.FirstLine * r.Total) AS Total, SUM(r.F * r.FirstLine * r.Disc) AS Disc, SUM(r.F * r.FirstLine * r.Extra) AS Extra, SUM(r.F * r.FirstLine * r.Tax) AS Tax,
    SUM(r.F * r.FirstLine * r.TotalFinal) AS TotalFinal, SUM(r.F * r.FirstLine * r.PayCash) AS PayCash, SUM(r.F * r.FirstLine * r.PayBank) AS PayBank,
    SUM(r.F * r.FirstLine * r.TotalNet) AS TotalNet, SUM(CASE WHEN r.PayType = 0 THEN r.F * r.FirstLine * r.TotalNet ELSE 0.0 END) AS Cash,
    SUM(CASE WHEN r.IsInput = 0 THEN r.FirstLine * r.TotalNet / @Rate ELSE 0.0 END) AS Debit, SUM(CASE WHEN r.IsInput = 1 THEN r.FirstLine * r.TotalNet / @Rate ELSE 0.0 END) AS Credit,
    CASE WHEN @IsItemsCount = 1 THEN SUM(r.ItemsCount) ELSE 0 END AS ItemsCount, CASE WHEN @IsQty = 1 THEN SUM(r.Qty) ELSE 0.0 END AS Qty,
    CASE WHEN @IsWeigh = 1 THEN SUM(r.Weigh) ELSE 0.0 END AS Weigh,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END), '') AS CostName,
    CASE WHEN @IsByCustomer = 1 THEN '' ELSE MIN(r.NumberRegester) END AS NumberRegester, CASE WHEN @IsByCustomer = 1 THEN '' ELSE MIN(r.Notes) END AS Notes,
    CASE WHEN @IsByCustomer = 1 THEN '' ELSE CASE MIN(r.PayType) WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CardName ELSE '' END END AS PayType,
    MIN(CAST(r.IsInput AS int)) AS IsInput,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END), '') AS UserName,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END), '') AS EditorName,
    ISNULL(MIN(c.Phone), '') AS PhoneCust, ISNULL(MIN(c.Mobile), '') AS MobileCust, ISNULL(MIN(c.Address), '') AS AddressCust,
    ISNULL(MIN(c.CustomizeField1), '') AS CustomizeField1Cust, ISNULL(MIN(c.CustomizeField2), '') AS CustomizeField2Cust, ISNULL(MIN(c.CustomizeField3), '') AS CustomizeField3Cust,
    CASE WHEN @IsByCustomer = 1 THEN @ZeroGUID ELSE MIN(r.GUID) END AS BillGUID, MIN(r.CustGUID) AS CustomerGUID, MIN(r.CustAccGUID) AS AccountGUID,
    CASE WHEN @IsByCustomer = 1 THEN @ZeroGUID ELSE MIN(r.MaterialGUID) END AS MaterialGUID,
    MIN(r.Number) AS BillNumber, MIN(r.ItemNumber) AS ItemNumber
  INTO #Result
  FROM #Rows r
    LEFT JOIN Customers c ON c.GUID = r.CustGUID
    LEFT JOIN Materials m ON m.GUID = r.MaterialGUID
    LEFT JOIN Cost co ON co.GUID = r.CostGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
    LEFT JOIN Users ed ON ed.GUID = r.EditorGUID
  GROUP BY r.RowKey
  SELECT r.*, SUM(Debit - Credit) OVER (ORDER BY CASE WHEN @IsByCustomer = 1 THEN CustomerName ELSE '' END, Date, BillNumber, ItemNumber ROWS UNBOUNDED PRECEDING) AS Balance
  FROM #Result r ORDER BY CASE WHEN @IsByCustomer = 1 THEN CustomerName ELSE '' END, Date, BillNumber, ItemNumber
  SELECT @TotalName AS TitleAll, SUM(BeforeVAT) AS BeforeVATAll, SUM(TotalVAT) AS TotalVATAll, SUM(AfterVAT) AS AfterVATAll, SUM(TotalMats) AS TotalMatsAll,
    SUM(ItemsDisc) AS ItemsDiscAll, SUM(ItemsExtra) AS ItemsExtraAll, SUM(VAT) AS VatAll, SUM(Total) AS TotalAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll,
    SUM(Tax) AS TaxAll, SUM(TotalFinal) AS TotalFinalAll, SUM(PayCash) AS PayCashAll, SUM(PayBank) AS PayBankAll, SUM(TotalNet) AS TotalNetAll, SUM(Cash) AS CashAll,
    SUM(ItemsCount) AS ItemsCountAll, SUM(Qty) AS QtyAll, SUM(Weigh) AS WeighAll
  FROM #Result
  DROP TABLE #Result
  DROP TABLE #Rows
  DROP TABLE #Lines
  DROP TABLE #Bills
END
GO
