-- POS VAT report (FormTaxReport): the POS bills between two times, one row a bill (a day with @IsDaily): the net of
-- the materials, the lines' discount, extra and VAT, the bill's total, discount, extra, tax, net, payments and final,
-- the amount before tax, the tax (lines' VAT + bill tax), the amount after tax, the materials without VAT (with
-- @IsMatNotVAT), the lines count, quantity and weight; state, payment and type carry the captions passed in, TypeBill
-- the merged bill. Filtered by customer, table, waiter, state, type and payment (0 all, else the value plus one),
-- user, number (0 all), first user and the POS patterns in @Sources; merged bills only with @IsShowIntegrated, deleted
-- bills instead of live ones when @IsNotRecycleBin is 0. A return (pattern of TypeMerge 1) counts against them, its
-- amounts and quantities negative. Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proTaxPosReport')) drop procedure proTaxPosReport
GO
CREATE PROCEDURE proTaxPosReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsShowIntegrated bit,
  @IsDaily bit,
  @CustomerGUID uniqueidentifier,
  @TableGUID uniqueidentifier,
  @HostGUID uniqueidentifier,
  @StateBill int,
  @TypeBill int,
  @PayType int,
  @UserGUID uniqueidentifier,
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
  @IsNotRecycleBin bit,
  @IsQty bit,
  @IsWeigh bit,
  @IsMatNotVAT bit,
  @CreditCardName nvarchar(250),
  @Sources nvarchar(max),
  @IsItemsCount bit,
  @IsItemsDisc bit,
  @IsItemsExtra bit,
  @IsEffecExtraDiscItems bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT p.GUID AS PosGUID, p.ExportGUID AS BillGUID, p.CustomerGUID, CAST(p.Number AS nvarchar(20)) AS Number, p.NumberDay,
    ISNULL(CASE WHEN @IsLatin = 1 AND pp.LatinName <> '' THEN pp.LatinName ELSE pp.Name END, '') AS TypePos, p.Date, p.DateTime,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE ISNULL(c.Name, p.CustName) END AS CustomerName, ISNULL(c.TaxNumber, '') AS CustomerTax,
    ISNULL(t.Name, '') AS TableName, ISNULL(h.Name, '') AS HostName,
    p.TotalMats, CASE WHEN @IsItemsDisc = 1 THEN ISNULL(i.ItemsDisc, 0.0) ELSE 0.0 END AS ItemsDisc,
    CASE WHEN @IsItemsExtra = 1 THEN ISNULL(i.ItemsExtra, 0.0) ELSE 0.0 END AS ItemsExtra, ISNULL(i.VAT, 0.0) AS VAT,
    p.Total, p.Disc, p.Extra, p.Tax, p.TotalFinal, p.PayCash, p.PayBank, p.TotalNet,
    p.TotalFinal - ISNULL(i.VAT, 0.0) - p.Tax AS BeforeVAT, ISNULL(i.VAT, 0.0) + p.Tax AS TotalVAT, p.TotalFinal AS AfterVAT,
    CASE WHEN @IsMatNotVAT = 1 THEN ISNULL(i.NotVAT, 0.0) ELSE 0.0 END AS NotVAT,
    CASE WHEN @IsItemsCount = 1 THEN ISNULL(i.ItemsCount, 0) ELSE 0 END AS ItemsCount,
    CASE WHEN @IsQty = 1 THEN ISNULL(i.Qty, 0.0) ELSE 0.0 END AS Qty, CASE WHEN @IsWeigh = 1 THEN ISNULL(i.Weigh, 0.0) ELSE 0.0 END AS Weigh,
    p.Notes, CASE WHEN p.IsRecycleBin = 1 THEN @DeleteName WHEN p.StateBill = 0 THEN @OpenName WHEN p.StateBill = 1 THEN @HoldName ELSE @CloseName END AS StateBill,
    CASE p.PayType WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CreditCardName ELSE '' END AS PayType,
    CASE WHEN b.GUID IS NULL THEN '' ELSE ISNULL(bp.Name, '') + ': ' + CAST(b.Number AS nvarchar(20)) END AS TypeBill, p.CloseType,
    ISNULL(u.Name, '') AS UserName, ISNULL(uc.Name, '') AS UserCreateName
  INTO #Rows
  FROM Pos p
    LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
    LEFT JOIN Tables t ON t.GUID = p.TableGUID
    LEFT JOIN Hosts h ON h.GUID = p.HostGUID
    LEFT JOIN PosPatterns pp ON pp.GUID = p.PosPatternsGUID
    LEFT JOIN Bills b ON b.GUID = p.ExportGUID
    LEFT JOIN BillsPatterns bp ON bp.GUID = b.BillsPatternsGUID
    LEFT JOIN Users u ON u.GUID = p.UserGUID
    LEFT JOIN Users uc ON uc.GUID = p.UserCreateGUID
    LEFT JOIN (SELECT pi.ParentGUID, SUM(pi.Qty) AS Qty, SUM(pi.Qty * ISNULL(m.Weigh, 0)) AS Weigh, SUM(pi.Disc) AS ItemsDisc, SUM(pi.Extra) AS ItemsExtra,
        SUM(pi.VAT) AS VAT, COUNT(*) AS ItemsCount, SUM(CASE WHEN pi.VAT = 0 THEN pi.TotalFinal ELSE 0.0 END) AS NotVAT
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
    AND (@UserCreateGUID = @ZeroGUID OR p.UserCreateGUID = @UserCreateGUID)
    AND (@Number = 0 OR p.Number = @Number)
    AND CHARINDEX(UPPER(CAST(p.PosPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  UPDATE #Rows SET TotalMats = -TotalMats, ItemsDisc = -ItemsDisc, ItemsExtra = -ItemsExtra, VAT = -VAT, Total = -Total, Disc = -Disc, Extra = -Extra,
    Tax = -Tax, TotalFinal = -TotalFinal, PayCash = -PayCash, PayBank = -PayBank, TotalNet = -TotalNet, BeforeVAT = -BeforeVAT, TotalVAT = -TotalVAT,
    AfterVAT = -AfterVAT, NotVAT = -NotVAT, Qty = -Qty, Weigh = -Weigh WHERE PosGUID IN (SELECT GUID FROM Pos WHERE PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1))
  IF @IsDaily = 1
  BEGIN
    SELECT @ZeroGUID AS PosGUID, @ZeroGUID AS BillGUID, @ZeroGUID AS CustomerGUID, '' AS Number, '' AS NumberDay, '' AS TypePos, MIN(Date) AS Date, MIN(DateTime) AS DateTime,
      '' AS CustomerName, '' AS CustomerTax, '' AS TableName, '' AS HostName, SUM(TotalMats) AS TotalMats, SUM(ItemsDisc) AS ItemsDisc, SUM(ItemsExtra) AS ItemsExtra,
      SUM(VAT) AS VAT, SUM(Total) AS Total, SUM(Disc) AS Disc, SUM(Extra) AS Extra, SUM(Tax) AS Tax, SUM(TotalFinal) AS TotalFinal, SUM(PayCash) AS PayCash,
      SUM(PayBank) AS PayBank, SUM(TotalNet) AS TotalNet, SUM(BeforeVAT) AS BeforeVAT, SUM(TotalVAT) AS TotalVAT, SUM(AfterVAT) AS AfterVAT, SUM(NotVAT) AS NotVAT,
      SUM(ItemsCount) AS ItemsCount, SUM(Qty) AS Qty, SUM(Weigh) AS Weigh, '' AS Notes, '' AS StateBill, '' AS PayType, '' AS TypeBill, '' AS CloseType,
      '' AS UserName, '' AS UserCreateName
    INTO #Daily FROM #Rows GROUP BY CAST(Date AS date)
    SELECT * FROM #Daily ORDER BY Date
    DROP TABLE #Daily
  END
  ELSE
    SELECT * FROM #Rows ORDER BY DateTime, Number
  SELECT SUM(BeforeVAT) AS BeforeVATAll, SUM(TotalVAT) AS TotalVATAll, SUM(AfterVAT) AS AfterVATAll, SUM(TotalMats) AS TotalMatsAll,
    SUM(ItemsDisc) AS ItemsDiscAll, SUM(ItemsExtra) AS ItemsExtraAll, SUM(VAT) AS VatAll, SUM(Total) AS TotalAll, SUM(Disc) AS DiscAll,
    SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll, SUM(TotalFinal) AS TotalFinalAll, SUM(PayCash) AS PayCashtAll, SUM(PayBank) AS PayBankAll,
    SUM(TotalNet) AS TotalNetAll, SUM(NotVAT) AS NotVATAll, SUM(ItemsCount) AS ItemsCountAll, SUM(Qty) AS QtyAll, SUM(Weigh) AS WeighAll FROM #Rows
  DROP TABLE #Rows
END
GO
