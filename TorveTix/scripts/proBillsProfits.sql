-- Bills profits (frmBillsProfits): each sales bill (bill type 1) and sales return (bill type 3, counted negative)
-- between two dates with its totals, the cost of its material lines and the profit: the materials total (less the
-- discount and plus the extra with @IsEffectDiscount) less that cost. The unit cost is the card's price of the chosen
-- field (1-8) or, for the cost policies, the average (or last) purchase price up to the end date. Filtered by
-- customer, user, bill number, payment (0 all, else the bill's PayType + 1), store, cost center, account and report
-- sources (comma list of bill pattern GUIDs).
if exists (select * from sysobjects where id = object_id('proBillsProfits')) drop procedure proBillsProfits
GO
CREATE PROCEDURE proBillsProfits
  @DateBegin datetime,
  @DateEnd datetime,
  @CustGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Number int,
  @Payment int,
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @PricePolicy int,
  @Sources nvarchar(max),
  @IsLatin bit,
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @IsIncludeTax bit,
  @CreditCardName nvarchar(250),
  @IsEffectDiscount bit,
  @AccGUID uniqueidentifier,
  @IsOther bit,
  @IsUsePriceLast bit,
  @GiftCardName nvarchar(250),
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
  acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  mcost AS (SELECT bi.MaterialGUID, SUM(bi.Qty * bi.Price) / CASE WHEN SUM(bi.Qty) = 0 THEN 1 ELSE SUM(bi.Qty) END AS AvgPrice,
      (SELECT TOP 1 x.Price FROM BillItems x INNER JOIN Bills xb ON xb.GUID = x.ParentGUID INNER JOIN BillsPatterns xp ON xp.GUID = xb.BillsPatternsGUID
        WHERE x.MaterialGUID = bi.MaterialGUID AND xp.IsInput = 1 AND xp.BillType = 0 AND x.IsRecycleBin = 0 AND xb.IsRecycleBin = 0 AND xb.Date <= @DateEnd ORDER BY xb.Date DESC, xb.Number DESC) AS LastPrice
    FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE p.IsInput = 1 AND p.BillType = 0 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date <= @DateEnd
    GROUP BY bi.MaterialGUID),
  bc AS (SELECT bi.ParentGUID AS BillGUID, SUM((bi.Qty + bi.BonusQty) *
        CASE @PricePolicy WHEN 1 THEN m.Wholesale WHEN 2 THEN m.WholesaleHalf WHEN 3 THEN m.Distributor WHEN 4 THEN m.Export WHEN 5 THEN m.Mafraq
          WHEN 6 THEN m.Consumer WHEN 7 THEN m.Offer WHEN 8 THEN m.Last WHEN 10 THEN ISNULL(c.LastPrice, m.Last) WHEN 11 THEN ISNULL(c.LastPrice, m.Last)
          ELSE ISNULL(c.AvgPrice, 0.0) END) AS Cost,
      SUM((bi.Qty + bi.BonusQty) * m.Weigh) AS Weigh, COUNT(*) AS Items
    FROM BillItems bi INNER JOIN Materials m ON m.GUID = bi.MaterialGUID LEFT JOIN mcost c ON c.MaterialGUID = bi.MaterialGUID
    WHERE bi.IsRecycleBin = 0 AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
    GROUP BY bi.ParentGUID),
  rep AS (SELECT b.*, p.Name AS PatternName, p.LatinName AS PatternLatinName, p.IsInput AS PatternIsInput, CASE WHEN p.BillType = 3 THEN -1 ELSE 1 END AS Sign,
      bc.Cost / @Rate AS BillCost, bc.Weigh AS BillWeigh
    FROM Bills b
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      INNER JOIN bc ON bc.BillGUID = b.GUID
    WHERE b.IsRecycleBin = 0 AND p.BillType IN (1, 3) AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND (@Number = 0 OR b.Number = @Number)
      AND (@Payment <= 0 OR b.PayType = @Payment - 1)
      AND (@CostGUID = @ZeroGUID OR b.CostGUID IN (SELECT GUID FROM cst))
      AND (@AccGUID = @ZeroGUID OR b.CustAccGUID IN (SELECT GUID FROM acc))
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0)
  SELECT r.Number, CASE WHEN @IsLatin = 1 AND r.PatternLatinName <> '' THEN r.PatternLatinName ELSE r.PatternName END AS TypeBill, r.Date,
    ISNULL(CASE WHEN @IsLatin = 1 AND cs.LatinName <> '' THEN cs.LatinName ELSE cs.Name END, '') AS CustomerName,
    r.Sign * r.TotalMats / @Rate AS TotalMats, r.Sign * r.Tax / @Rate AS VAT, r.Sign * r.Total / @Rate AS Total, r.Sign * r.Disc / @Rate AS Disc,
    r.Sign * r.Extra / @Rate AS Extra, r.Sign * r.Tax / @Rate AS Tax, r.Sign * r.TotalFinal / @Rate AS TotalFinal,
    r.Sign * r.PayCash / @Rate AS PayCash, r.Sign * r.PayBank / @Rate AS PayBank, r.Sign * r.TotalNet / @Rate AS TotalNet,
    CASE WHEN r.PayType = 0 THEN r.Sign * r.TotalNet / @Rate ELSE 0.0 END AS Cash, CASE WHEN r.PayType = 2 THEN r.Sign * r.TotalNet / @Rate ELSE 0.0 END AS Bank,
    r.Sign * r.BillCost AS Cost,
    r.Sign * ((r.TotalMats + CASE WHEN @IsEffectDiscount = 1 THEN r.Extra - r.Disc ELSE 0.0 END) / @Rate - r.BillCost) AS Profit,
    CASE WHEN r.TotalMats + CASE WHEN @IsEffectDiscount = 1 THEN r.Extra - r.Disc ELSE 0.0 END = 0 THEN 0.0
      ELSE ((r.TotalMats + CASE WHEN @IsEffectDiscount = 1 THEN r.Extra - r.Disc ELSE 0.0 END) / @Rate - r.BillCost) * 100
        / ((r.TotalMats + CASE WHEN @IsEffectDiscount = 1 THEN r.Extra - r.Disc ELSE 0.0 END) / @Rate) END AS ProfitRatio,
    r.BillWeigh AS Weigh, r.Notes,
    CASE r.PayType WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CreditCardName WHEN 4 THEN @GiftCardName WHEN 5 THEN @PaypalName ELSE '' END AS PayType,
    r.PatternIsInput AS IsInput, ISNULL(u.Name, '') AS UserName, r.GUID AS BillGUID,
    ROW_NUMBER() OVER (ORDER BY r.Date, r.Number) AS RowOrder
  INTO #Result
  FROM rep r
    LEFT JOIN Customers cs ON cs.GUID = r.CustGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(TotalMats) AS TotalMatsAll, SUM(VAT) AS VatAll, SUM(Total) AS TotalAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll,
    SUM(TotalFinal) AS TotalFinalAll, SUM(PayCash) AS PayCashAll, SUM(PayBank) AS PayBankAll, SUM(TotalNet) AS TotalNetAll, SUM(Cash) AS CashAll,
    SUM(Bank) AS BankAll, SUM(Cost) AS CostAll, SUM(Profit) AS ProfitAll,
    CASE WHEN SUM(Profit + Cost) = 0 THEN 0.0 ELSE SUM(Profit) * 100 / SUM(Profit + Cost) END AS ProfitRatioAll, SUM(Weigh) AS WeighAll
  FROM #Result
  DROP TABLE #Result
END
GO
