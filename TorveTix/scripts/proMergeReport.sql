-- Merge report (FormMergeReport): the closed POS bills between two times (of the chosen customer, user, editor, type and
-- payment (0 all, else the value plus one) and record number TaxID (0 all)) and the POS bonds of the same times, one
-- row a day and TaxID (and editor with @IsEditorName). Sales bills (patterns with TypeMerge 0) give the bill amounts,
-- split by payment into cash, futures, bank, credit card, gift card and PayPal; return bills (TypeMerge 1) give
-- ReturnPos. POS bonds (no TaxID, so in the rows of TaxID 0) give Debit and Credit of the revenue and expense bonds
-- (types 0, 1), BondPOS = Debit - Credit, Surplus (type 2) and Disability (type 3). TotalAmount = cash, bank and card
-- payments - returns + bonds + surplus - disability. VAT, Qty and the item discount and extra are summed only when
-- their columns are shown. BillsNum and BondsNum give the first and last number. Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proMergeReport')) drop procedure proMergeReport
GO
CREATE PROCEDURE proMergeReport
  @DateBegin datetime,
  @DateEnd datetime,
  @CustomerGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @TypeBill int,
  @PayType int,
  @TaxID int,
  @IsLatin bit,
  @IsVAT bit,
  @IsQty bit,
  @IsItemsDisc bit,
  @IsItemsExtra bit,
  @IsEditorName bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT DATEADD(day, DATEDIFF(day, 0, p.DateTime), 0) AS Day, p.TaxID,
    CASE WHEN @IsEditorName = 1 THEN p.EditorGUID ELSE @ZeroGUID END AS EditorGUID,
    CASE WHEN ISNULL(pp.TypeMerge, 0) = 1 THEN 1 ELSE 0 END AS IsReturn, p.Number, p.PayType,
    p.TotalMats, p.Total, p.Disc, p.Extra, p.Tax, p.TotalFinal, p.PayCash, p.PayBank, p.TotalNet,
    ISNULL((SELECT SUM(i.VAT) FROM PosItems i WHERE @IsVAT = 1 AND i.ParentGUID = p.GUID AND i.IsRecycleBin = 0), 0.0) AS VAT,
    ISNULL((SELECT SUM(i.Qty) FROM PosItems i WHERE @IsQty = 1 AND i.ParentGUID = p.GUID AND i.IsRecycleBin = 0), 0.0) AS Qty,
    ISNULL((SELECT SUM(i.Disc) FROM PosItems i WHERE @IsItemsDisc = 1 AND i.ParentGUID = p.GUID AND i.IsRecycleBin = 0), 0.0) AS ItemsDisc,
    ISNULL((SELECT SUM(i.Extra) FROM PosItems i WHERE @IsItemsExtra = 1 AND i.ParentGUID = p.GUID AND i.IsRecycleBin = 0), 0.0) AS ItemsExtra
  INTO #Bills
  FROM Pos p LEFT JOIN PosPatterns pp ON pp.GUID = p.PosPatternsGUID
  WHERE p.IsRecycleBin = 0 AND p.StateBill = 2 AND p.DateTime BETWEEN @DateBegin AND @DateEnd
    AND (@CustomerGUID = @ZeroGUID OR p.CustomerGUID = @CustomerGUID)
    AND (@UserGUID = @ZeroGUID OR p.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR p.EditorGUID = @EditorGUID)
    AND (@TypeBill <= 0 OR p.TypeBill = @TypeBill - 1)
    AND (@PayType <= 0 OR p.PayType = @PayType - 1)
    AND (@TaxID = 0 OR p.TaxID = @TaxID)
  SELECT DATEADD(day, DATEDIFF(day, 0, b.DateTime), 0) AS Day, 0 AS TaxID,
    CASE WHEN @IsEditorName = 1 THEN b.EditorGUID ELSE @ZeroGUID END AS EditorGUID, b.Number, ISNULL(bp.Type, 0) AS Type, b.Debit, b.Credit
  INTO #Bonds
  FROM PosBonds b LEFT JOIN PosBondsPatterns bp ON bp.GUID = b.BondsPatternsGUID
  WHERE b.IsRecycleBin = 0 AND b.DateTime BETWEEN @DateBegin AND @DateEnd AND @TaxID = 0
    AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
  SELECT Day, TaxID, EditorGUID INTO #Keys FROM #Bills UNION SELECT Day, TaxID, EditorGUID FROM #Bonds
  SELECT CAST(k.TaxID AS nvarchar(20)) AS TaxID, CONVERT(nvarchar(10), k.Day, 111) AS Date,
    ISNULL(b.TotalMats, 0.0) AS TotalMats, ISNULL(b.ItemsDisc, 0.0) AS ItemsDisc, ISNULL(b.ItemsExtra, 0.0) AS ItemsExtra, ISNULL(b.VAT, 0.0) AS VAT,
    ISNULL(b.Total, 0.0) AS Total, ISNULL(b.Disc, 0.0) AS Disc, ISNULL(b.Extra, 0.0) AS Extra, ISNULL(b.Tax, 0.0) AS Tax,
    ISNULL(b.TotalFinal, 0.0) AS TotalFinal, ISNULL(b.PayCash, 0.0) AS PayCash, ISNULL(b.PayBank, 0.0) AS PayBank, ISNULL(b.TotalNet, 0.0) AS TotalNet,
    ISNULL(b.Cash, 0.0) AS Cash, ISNULL(b.Futures, 0.0) AS Futures, ISNULL(b.Bank, 0.0) AS Bank, ISNULL(b.CreditCard, 0.0) AS CreditCard,
    ISNULL(b.GiftCard, 0.0) AS GiftCard, ISNULL(b.Paypal, 0.0) AS Paypal, ISNULL(b.ReturnPos, 0.0) AS ReturnPos,
    ISNULL(d.Debit, 0.0) AS Debit, ISNULL(d.Credit, 0.0) AS Credit, ISNULL(d.Debit, 0.0) - ISNULL(d.Credit, 0.0) AS BondPOS,
    ISNULL(d.Surplus, 0.0) AS Surplus, ISNULL(d.Disability, 0.0) AS Disability,
    ISNULL(b.Cash, 0.0) + ISNULL(b.Bank, 0.0) + ISNULL(b.CreditCard, 0.0) + ISNULL(b.GiftCard, 0.0) + ISNULL(b.Paypal, 0.0) - ISNULL(b.ReturnPos, 0.0)
      + ISNULL(d.Debit, 0.0) - ISNULL(d.Credit, 0.0) + ISNULL(d.Surplus, 0.0) - ISNULL(d.Disability, 0.0) AS TotalAmount,
    CAST(ISNULL(b.BillsCount, 0) AS float) AS BillsCount, CAST(ISNULL(d.BondsCount, 0) AS float) AS BondsCount, ISNULL(b.Qty, 0.0) AS Qty,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS EditorName,
    ISNULL(b.BillsNum, '') AS BillsNum, ISNULL(d.BondsNum, '') AS BondsNum, k.Day
  INTO #Result
  FROM #Keys k
    LEFT JOIN (SELECT Day, TaxID, EditorGUID,
        SUM(CASE WHEN IsReturn = 0 THEN TotalMats ELSE 0.0 END) AS TotalMats, SUM(CASE WHEN IsReturn = 0 THEN ItemsDisc ELSE 0.0 END) AS ItemsDisc,
        SUM(CASE WHEN IsReturn = 0 THEN ItemsExtra ELSE 0.0 END) AS ItemsExtra, SUM(CASE WHEN IsReturn = 0 THEN VAT ELSE 0.0 END) AS VAT,
        SUM(CASE WHEN IsReturn = 0 THEN Total ELSE 0.0 END) AS Total, SUM(CASE WHEN IsReturn = 0 THEN Disc ELSE 0.0 END) AS Disc,
        SUM(CASE WHEN IsReturn = 0 THEN Extra ELSE 0.0 END) AS Extra, SUM(CASE WHEN IsReturn = 0 THEN Tax ELSE 0.0 END) AS Tax,
        SUM(CASE WHEN IsReturn = 0 THEN TotalFinal ELSE 0.0 END) AS TotalFinal, SUM(CASE WHEN IsReturn = 0 THEN PayCash ELSE 0.0 END) AS PayCash,
        SUM(CASE WHEN IsReturn = 0 THEN PayBank ELSE 0.0 END) AS PayBank, SUM(CASE WHEN IsReturn = 0 THEN TotalNet ELSE 0.0 END) AS TotalNet,
        SUM(CASE WHEN IsReturn = 0 AND PayType = 0 THEN TotalNet ELSE 0.0 END) AS Cash, SUM(CASE WHEN IsReturn = 0 AND PayType = 1 THEN TotalNet ELSE 0.0 END) AS Futures,
        SUM(CASE WHEN IsReturn = 0 AND PayType = 2 THEN TotalNet ELSE 0.0 END) AS Bank, SUM(CASE WHEN IsReturn = 0 AND PayType = 3 THEN TotalNet ELSE 0.0 END) AS CreditCard,
        SUM(CASE WHEN IsReturn = 0 AND PayType = 4 THEN TotalNet ELSE 0.0 END) AS GiftCard, SUM(CASE WHEN IsReturn = 0 AND PayType = 5 THEN TotalNet ELSE 0.0 END) AS Paypal,
        SUM(CASE WHEN IsReturn = 1 THEN TotalNet ELSE 0.0 END) AS ReturnPos,
        SUM(CASE WHEN IsReturn = 0 THEN Qty ELSE 0.0 END) AS Qty, COUNT(*) AS BillsCount,
        CAST(MIN(Number) AS nvarchar(20)) + ' - ' + CAST(MAX(Number) AS nvarchar(20)) AS BillsNum
      FROM #Bills GROUP BY Day, TaxID, EditorGUID) b ON b.Day = k.Day AND b.TaxID = k.TaxID AND b.EditorGUID = k.EditorGUID
    LEFT JOIN (SELECT Day, TaxID, EditorGUID,
        SUM(CASE WHEN Type IN (0, 1) THEN Debit ELSE 0.0 END) AS Debit, SUM(CASE WHEN Type IN (0, 1) THEN Credit ELSE 0.0 END) AS Credit,
        SUM(CASE WHEN Type = 2 THEN Debit + Credit ELSE 0.0 END) AS Surplus, SUM(CASE WHEN Type = 3 THEN Debit + Credit ELSE 0.0 END) AS Disability,
        COUNT(*) AS BondsCount, CAST(MIN(Number) AS nvarchar(20)) + ' - ' + CAST(MAX(Number) AS nvarchar(20)) AS BondsNum
      FROM #Bonds GROUP BY Day, TaxID, EditorGUID) d ON d.Day = k.Day AND d.TaxID = k.TaxID AND d.EditorGUID = k.EditorGUID
    LEFT JOIN Users u ON u.GUID = k.EditorGUID
  SELECT * FROM #Result ORDER BY Day, TaxID
  SELECT SUM(TotalMats) AS TotalMatsAll, SUM(ItemsDisc) AS ItemsDiscAll, SUM(ItemsExtra) AS ItemsExtraAll, SUM(VAT) AS VatAll,
    SUM(Total) AS TotalAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll, SUM(TotalFinal) AS TotalFinalAll,
    SUM(PayCash) AS PayCashtAll, SUM(PayBank) AS PayBankAll, SUM(TotalNet) AS TotalNetAll, SUM(Cash) AS CashAll, SUM(Futures) AS FuturesAll,
    SUM(Bank) AS BankAll, SUM(CreditCard) AS CreditCardAll, SUM(GiftCard) AS GiftCardAll, SUM(Paypal) AS PaypalAll, SUM(ReturnPos) AS ReturnPos,
    SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(BondPOS) AS BondPOSAll, SUM(Surplus) AS SurplusAll, SUM(Disability) AS DisabilityAll,
    SUM(TotalAmount) AS TotalAmountAll, SUM(BillsCount) AS BillsCountAll, SUM(BondsCount) AS BondsCountAll, SUM(Qty) AS QtyAll
  FROM #Result
  DROP TABLE #Result
  DROP TABLE #Keys
  DROP TABLE #Bonds
  DROP TABLE #Bills
END
GO
