-- Point-of-sale sales report (FormSalesReport): the POS bills between two times, one row a bill, filtered by customer,
-- table, host, state, type, payment (0 all, else the value plus one), user, editor, first editor, number or GUID and
-- the POS patterns listed in @Sources; merged bills only with @IsShowIntegrated, deleted bills when @IsNotRecycleBin is
-- 0. The net is split by payment into cash, futures, bank, credit card, gift card and PayPal; the lines give the
-- quantity, weight, item discount, extra and VAT; state, type and payment carry the captions passed in. One row a day
-- with @IsDaily. A return (pattern of TypeMerge 1) counts against them, its amounts and quantities negative. Results:
-- the rows, their totals.
if exists (select * from sysobjects where id = object_id('proSalesPosReport')) drop procedure proSalesPosReport
GO
CREATE PROCEDURE proSalesPosReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsShowIntegrated bit,
  @IsDaily bit,
  @IsNotRecycleBin bit,
  @CustomerGUID uniqueidentifier,
  @TableGUID uniqueidentifier,
  @HostGUID uniqueidentifier,
  @StateBill int,
  @TypeBill int,
  @PayType int,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @Number int,
  @UserCreateGUID uniqueidentifier,
  @OtherGUID uniqueidentifier,
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @Type0Name nvarchar(250),
  @Type1Name nvarchar(250),
  @Type2Name nvarchar(250),
  @Type3Name nvarchar(250),
  @OpenName nvarchar(250),
  @HoldName nvarchar(250),
  @CloseName nvarchar(250),
  @DeleteName nvarchar(250),
  @IsLatin bit,
  @IsQty bit,
  @IsWeigh bit,
  @GUID uniqueidentifier,
  @Sources nvarchar(max),
  @IsTaxID bit,
  @CreditCardName nvarchar(250),
  @IsShopping bit,
  @IsVAT bit,
  @Confidentiality int,
  @IsItemsDisc bit,
  @IsItemsExtra bit,
  @MediumName nvarchar(250),
  @HighName nvarchar(250),
  @LowName nvarchar(250),
  @GiftCardName nvarchar(250) = '',
  @PaypalName nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT p.GUID AS PosGUID, p.GUID AS RecycleBinGUID, p.ExportGUID AS BillGUID, p.CustomerGUID, p.Number, p.NumberDay, p.NumberRegester AS NumRegester,
    p.Date, p.DateTime, CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE ISNULL(c.Name, p.CustName) END AS CustomerName,
    ISNULL(t.Name, '') AS TableName, ISNULL(h.Name, '') AS HostName,
    p.TotalMats, ISNULL(i.ItemsDisc, 0.0) AS ItemsDisc, ISNULL(i.ItemsExtra, 0.0) AS ItemsExtra, ISNULL(i.VAT, 0.0) AS VAT,
    p.Total, p.Disc, p.Extra, p.Tax, p.TotalFinal, p.PayCash, p.PayBank, p.PayPoints, p.TotalNet,
    CASE WHEN p.PayType = 0 THEN p.TotalNet ELSE 0.0 END AS Cash, CASE WHEN p.PayType = 1 THEN p.TotalNet ELSE 0.0 END AS Futures,
    CASE WHEN p.PayType = 2 THEN p.TotalNet ELSE 0.0 END AS Bank, CASE WHEN p.PayType = 3 THEN p.TotalNet ELSE 0.0 END AS CreditCard,
    CASE WHEN p.PayType = 4 THEN p.TotalNet ELSE 0.0 END AS GiftCard, CASE WHEN p.PayType = 5 THEN p.TotalNet ELSE 0.0 END AS Paypal,
    p.Paid, p.TotalNet + p.PayCash + p.PayBank + p.PayPoints AS TotalAmounts, ISNULL(i.Qty, 0.0) AS Qty, ISNULL(i.Weigh, 0.0) AS Weigh, p.QtyItems AS BillQty,
    p.Notes, CASE WHEN p.IsRecycleBin = 1 THEN @DeleteName WHEN p.StateBill = 0 THEN @OpenName WHEN p.StateBill = 1 THEN @HoldName ELSE @CloseName END AS StateBill,
    CASE p.PayType WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CreditCardName WHEN 4 THEN @GiftCardName WHEN 5 THEN @PaypalName ELSE '' END AS PayType,
    CASE p.TypeBill WHEN 0 THEN @Type0Name WHEN 1 THEN @Type1Name WHEN 2 THEN @Type2Name WHEN 3 THEN @Type3Name ELSE '' END AS TypeBill,
    ISNULL(pp.Name, '') AS TypePos, CASE WHEN b.GUID IS NULL THEN '' ELSE ISNULL(bp.Name, '') + ': ' + CAST(b.Number AS nvarchar(20)) END AS TypeExportName, 0 AS Persons, '' AS Confidentiality, p.CloseType,
    ISNULL(u.Name, '') AS UserName, ISNULL(e.Name, '') AS EditorName, ISNULL(uc.Name, '') AS UserCreateName, p.TaxID, 0 AS PosLocation, 0 AS Color
  INTO #Rows
  FROM Pos p
    LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
    LEFT JOIN Tables t ON t.GUID = p.TableGUID
    LEFT JOIN Hosts h ON h.GUID = p.HostGUID
    LEFT JOIN PosPatterns pp ON pp.GUID = p.PosPatternsGUID
    LEFT JOIN Bills b ON b.GUID = p.ExportGUID
    LEFT JOIN BillsPatterns bp ON bp.GUID = b.BillsPatternsGUID
    LEFT JOIN Users u ON u.GUID = p.UserGUID
    LEFT JOIN Users e ON e.GUID = p.EditorGUID
    LEFT JOIN Users uc ON uc.GUID = p.UserCreateGUID
    LEFT JOIN (SELECT pi.ParentGUID, SUM(pi.Qty) AS Qty, SUM(pi.Qty * ISNULL(m.Weigh, 0)) AS Weigh, SUM(pi.Disc) AS ItemsDisc, SUM(pi.Extra) AS ItemsExtra, SUM(pi.VAT) AS VAT
      FROM PosItems pi LEFT JOIN Materials m ON m.GUID = pi.MaterialGUID WHERE pi.IsRecycleBin = 0 GROUP BY pi.ParentGUID) i ON i.ParentGUID = p.GUID
  WHERE p.DateTime BETWEEN @DateBegin AND @DateEnd
    AND p.IsRecycleBin = CASE WHEN @IsNotRecycleBin = 1 THEN 0 ELSE 1 END
    AND (@IsShowIntegrated = 1 OR p.IsExport = 0)
    AND (@CustomerGUID = @ZeroGUID OR p.CustomerGUID = @CustomerGUID)
    AND (@TableGUID = @ZeroGUID OR p.TableGUID = @TableGUID)
    AND (@HostGUID = @ZeroGUID OR p.HostGUID = @HostGUID)
    AND (@StateBill <= 0 OR p.StateBill = @StateBill - 1)
    AND (@TypeBill <= 0 OR p.TypeBill = @TypeBill - 1)
    AND (@PayType <= 0 OR p.PayType = @PayType - 1)
    AND (@UserGUID = @ZeroGUID OR p.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR p.EditorGUID = @EditorGUID)
    AND (@UserCreateGUID = @ZeroGUID OR p.UserCreateGUID = @UserCreateGUID)
    AND (@Number = 0 OR p.Number = @Number)
    AND (@GUID = @ZeroGUID OR p.GUID = @GUID)
    AND (ISNULL(@Sources, '') = '' OR CHARINDEX(UPPER(CAST(p.PosPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0)
  UPDATE #Rows SET TotalMats = -TotalMats, ItemsDisc = -ItemsDisc, ItemsExtra = -ItemsExtra, VAT = -VAT, Total = -Total, Disc = -Disc, Extra = -Extra, Tax = -Tax,
    TotalFinal = -TotalFinal, PayCash = -PayCash, PayBank = -PayBank, PayPoints = -PayPoints, TotalNet = -TotalNet, Cash = -Cash, Futures = -Futures, Bank = -Bank,
    CreditCard = -CreditCard, GiftCard = -GiftCard, Paypal = -Paypal, Paid = -Paid, TotalAmounts = -TotalAmounts, Qty = -Qty, Weigh = -Weigh, BillQty = -BillQty
    WHERE PosGUID IN (SELECT GUID FROM Pos WHERE PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1))
  IF @IsDaily = 1
  BEGIN
    SELECT @ZeroGUID AS PosGUID, @ZeroGUID AS RecycleBinGUID, @ZeroGUID AS BillGUID, @ZeroGUID AS CustomerGUID, 0 AS Number, '' AS NumberDay, '' AS NumRegester,
      MIN(Date) AS Date, MIN(DateTime) AS DateTime, '' AS CustomerName, '' AS TableName, '' AS HostName, SUM(TotalMats) AS TotalMats, SUM(ItemsDisc) AS ItemsDisc,
      SUM(ItemsExtra) AS ItemsExtra, SUM(VAT) AS VAT, SUM(Total) AS Total, SUM(Disc) AS Disc, SUM(Extra) AS Extra, SUM(Tax) AS Tax, SUM(TotalFinal) AS TotalFinal,
      SUM(PayCash) AS PayCash, SUM(PayBank) AS PayBank, SUM(PayPoints) AS PayPoints, SUM(TotalNet) AS TotalNet, SUM(Cash) AS Cash, SUM(Futures) AS Futures,
      SUM(Bank) AS Bank, SUM(CreditCard) AS CreditCard, SUM(GiftCard) AS GiftCard, SUM(Paypal) AS Paypal, SUM(Paid) AS Paid, SUM(TotalAmounts) AS TotalAmounts,
      SUM(Qty) AS Qty, SUM(Weigh) AS Weigh, SUM(BillQty) AS BillQty, '' AS Notes, '' AS StateBill, '' AS PayType, '' AS TypeBill, '' AS TypePos, '' AS TypeExportName,
      0 AS Persons, '' AS Confidentiality, '' AS CloseType, '' AS UserName, '' AS EditorName, '' AS UserCreateName, 0 AS TaxID, 0 AS PosLocation, 0 AS Color
    INTO #Daily FROM #Rows GROUP BY CAST(Date AS date)
    SELECT * FROM #Daily ORDER BY Date
    DROP TABLE #Daily
  END
  ELSE
    SELECT * FROM #Rows ORDER BY DateTime, Number
  SELECT SUM(TotalMats) AS TotalMatsAll, SUM(ItemsDisc) AS ItemsDiscAll, SUM(ItemsExtra) AS ItemsExtraAll, SUM(VAT) AS VatAll, SUM(Total) AS TotalAll,
    SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll, SUM(TotalFinal) AS TotalFinalAll, SUM(PayCash) AS PayCashAll, SUM(PayBank) AS PayBankAll,
    SUM(PayPoints) AS PayPointsAll, SUM(TotalNet) AS TotalNetAll, SUM(Cash) AS CashAll, SUM(Futures) AS FuturesAll, SUM(Bank) AS BankAll,
    SUM(CreditCard) AS CreditCardAll, SUM(GiftCard) AS GiftCardAll, SUM(Paypal) AS PaypalAll, SUM(TotalAmounts) AS TotalAmountsAll, SUM(Qty) AS QtyAll,
    SUM(Weigh) AS WeighAll, SUM(Persons) AS PersonsAll FROM #Rows
  DROP TABLE #Rows
END
GO
