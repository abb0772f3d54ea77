-- One point-of-sale bill for printing (ArbPluginPrinter.printPOSNew, layouts reports\Pos.rpg, Pos_sales.rpg,
-- Pos_return.rpg, Pos_delivery.rpg): one row a line, in line order, each carrying the bill's header (numbers, date,
-- pattern, customer, table, waiter, type, state, payment, user) and totals; cancelled lines are left out. With
-- @IsAccumulation the lines of one material, unit, price and tax are summed into one row. Type, state and payment carry
-- the captions passed in. ArbSignaturesXML.signaturesPos and ZatcaExport.createBill (e-invoice signing) read the same
-- rows: the customer's address, the sums of the lines before their discounts and extras, the whole discount and extra
-- (lines and bill), the bill's taxes in three slots (tx) and each line's unit factor, discount and tax.
if exists (select * from sysobjects where id = object_id('proPosPrint')) drop procedure proPosPrint
GO
CREATE PROCEDURE proPosPrint
  @GUID uniqueidentifier,
  @IsAccumulation bit = 0,
  @Cash nvarchar(250) = '',
  @Futures nvarchar(250) = '',
  @Bank nvarchar(250) = '',
  @Type0Name nvarchar(250) = '',
  @Type1Name nvarchar(250) = '',
  @Type2Name nvarchar(250) = '',
  @Type3Name nvarchar(250) = '',
  @BillText nvarchar(250) = '',
  @Empty nvarchar(250) = '',
  @IsLatin bit = 0,
  @IsSeparate bit = 0,
  @FirstPayment nvarchar(250) = '',
  @DiscText nvarchar(250) = '',
  @ExtraText nvarchar(250) = '',
  @IsFalse bit = 0,
  @CreditCard nvarchar(250) = '',
  @IsRestartNumberDay bit = 0,
  @IsShowCurrencyCalc bit = 0,
  @MaxDaily int = 0,
  @IsFirstPaymentInTotal bit = 0,
  @IsCheckBeforeSaving bit = 0,
  @CurrencySecondGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @GUIDHold uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @OpenName nvarchar(250) = '',
  @HoldName nvarchar(250) = '',
  @CloseName nvarchar(250) = '',
  @DeleteName nvarchar(250) = '',
  @OnlineName nvarchar(250) = '',
  @IsNotModified bit = 0,
  @TemporaryInvoice nvarchar(250) = '',
  @IsBalanceAccDate bit = 0,
  @GiftCard nvarchar(250) = '',
  @Paypal nvarchar(250) = '',
  @IsPrintByGroups bit = 0,
  @IsPrintPoint bit = 0,
  @Points nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON;
  WITH tx AS (SELECT ROW_NUMBER() OVER (ORDER BY MIN(it.Number)) AS Slot, t.Name, MAX(it.VATCelsius) AS Rate, SUM(it.VAT) AS Vat,
      SUM(it.TotalFinal - it.VAT) AS Net, SUM(it.TotalFinal) AS Total
    FROM PosItems it INNER JOIN Taxes t ON t.GUID = it.VatGUID WHERE it.ParentGUID = @GUID AND it.IsRecycleBin = 0 GROUP BY it.VatGUID, t.Name)
  SELECT p.GUID, p.Number, p.NumberDay, p.NumberRegester, p.Date, p.DateTime, p.Notes, p.Signatures, p.TaxID,
    CASE WHEN @IsLatin = 1 AND pp.LatinName <> '' THEN pp.LatinName ELSE ISNULL(pp.Name, @BillText) END AS BillName,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE ISNULL(c.Name, p.CustName) END AS CustomerName,
    ISNULL(c.Phone, p.CustPhone) AS CustomerPhone, ISNULL(c.Mobile, '') AS CustomerMobile, ISNULL(c.Address, '') AS CustomerAddress,
    ISNULL(c.TaxNumber, '') AS CustomerTaxNumber,
    CASE WHEN @IsLatin = 1 AND t.LatinName <> '' THEN t.LatinName ELSE ISNULL(t.Name, '') END AS TableName,
    CASE WHEN @IsLatin = 1 AND h.LatinName <> '' THEN h.LatinName ELSE ISNULL(h.Name, '') END AS HostName,
    CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE ISNULL(u.Name, '') END AS UserName,
    CASE p.TypeBill WHEN 0 THEN @Type0Name WHEN 1 THEN @Type1Name WHEN 2 THEN @Type2Name WHEN 3 THEN @Type3Name ELSE '' END AS TypeBillName,
    CASE WHEN p.IsRecycleBin = 1 THEN @DeleteName WHEN p.StateBill = 0 THEN @OpenName WHEN p.StateBill = 1 THEN @HoldName ELSE @CloseName END AS StateBillName,
    CASE p.PayType WHEN 0 THEN @Cash WHEN 1 THEN @Futures WHEN 2 THEN @Bank WHEN 3 THEN @CreditCard
      WHEN 4 THEN @GiftCard WHEN 5 THEN @Paypal ELSE '' END AS PayTypeName,
    i.Number AS NumberItems, ISNULL(m.Code, '') AS MaterialCode,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE ISNULL(m.Name, '') END AS MaterialName,
    i.Qty, CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS UnityName,
    i.Price, i.Qty * i.Price AS TotalItemsBeforeVAT, i.VAT AS VATValueItems, i.TotalFinal AS TotalItemsAfterVAT, i.Notes AS NotesItems,
    p.TotalMats, p.Total, p.Disc, p.Extra, p.Tax AS TaxValue, p.TotalFinal, p.TotalNet, p.Paid, p.PayCash, p.PayBank, i.Qty AS QtyItems,
    ISNULL(cu.Code, '') AS CurrencyCodeDef, ISNULL(cu.Code, '') AS CurrencyCode,
    p.PayType AS PayTypeID, CASE WHEN pp.TypeMerge = 1 THEN 1 ELSE 0 END AS IsReturn, 0 AS IsSupplier, ISNULL(pp.Code, '') AS BillCode,
    p.Date AS DueDate, p.DeliveryDate, ISNULL(CAST(r.Number AS nvarchar(250)), '') AS ReferenceName,
    ISNULL(c.StreetName, '') AS CustomerStreetName, ISNULL(c.BuildingNumber, '') AS CustomerBuildingNumber,
    ISNULL(c.PlotIdentification, '') AS CustomerPlotIdentification, ISNULL(a.Name, '') AS CustomerRegion, ISNULL(c.City, '') AS CustomerCity,
    ISNULL(c.Postbox, '') AS CustomerPostbox, ISNULL(c.CountryCode, '') AS CustomerCountryCode,
    p.TotalMats AS TotalExcludingVAT, SUM(i.Disc) OVER () + p.Disc AS DiscItemsTotal, SUM(i.Extra) OVER () + p.Extra AS ExtraItemsTotal,
    SUM(i.Qty * i.Price) OVER () AS TotalItemsBeforeVATTotal, SUM(i.VAT) OVER () AS VATValueItemsTotal,
    SUM(i.TotalFinal + i.Disc - i.Extra) OVER () AS TotalItemsAfterVATTotal, p.TotalNet AS TotalDue,
    ISNULL(t1.Name, '') AS TaxName1, ISNULL(t1.Rate, 0) AS TaxRate1, ISNULL(t1.Vat, 0) AS TaxVat1, ISNULL(t1.Net, 0) AS TaxNet1, ISNULL(t1.Total, 0) AS TaxTotal1,
    ISNULL(t2.Name, '') AS TaxName2, ISNULL(t2.Rate, 0) AS TaxRate2, ISNULL(t2.Vat, 0) AS TaxVat2, ISNULL(t2.Net, 0) AS TaxNet2, ISNULL(t2.Total, 0) AS TaxTotal2,
    ISNULL(t3.Name, '') AS TaxName3, ISNULL(t3.Rate, 0) AS TaxRate3, ISNULL(t3.Vat, 0) AS TaxVat3, ISNULL(t3.Net, 0) AS TaxNet3, ISNULL(t3.Total, 0) AS TaxTotal3,
    CASE i.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS FactItems,
    i.TotalFinal AS TotalFinalItems, i.Price AS PriceItems, i.Disc AS DiscValueItems, i.Extra AS ExtraValueItems,
    ISNULL(vt.Name, '') AS TaxName, i.VATCelsius AS VATRateItems
  FROM Pos p
    INNER JOIN (SELECT ParentGUID, MIN(Number) AS Number, MaterialGUID, Unity, Price, SUM(Qty) AS Qty, SUM(VAT) AS VAT,
        SUM(TotalFinal) AS TotalFinal, MAX(Notes) AS Notes, SUM(Disc) AS Disc, SUM(Extra) AS Extra, MAX(VATCelsius) AS VATCelsius, VatGUID
      FROM PosItems WHERE ParentGUID = @GUID AND IsRecycleBin = 0
      GROUP BY ParentGUID, MaterialGUID, Unity, Price, VatGUID, CASE WHEN @IsAccumulation = 1 THEN @GUID ELSE GUID END) i ON i.ParentGUID = p.GUID
    LEFT JOIN PosPatterns pp ON pp.GUID = p.PosPatternsGUID
    LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
    LEFT JOIN Tables t ON t.GUID = p.TableGUID
    LEFT JOIN Hosts h ON h.GUID = p.HostGUID
    LEFT JOIN Users u ON u.GUID = p.UserGUID
    LEFT JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN Currency cu ON cu.IsDef = 1
    LEFT JOIN Pos r ON r.GUID = p.ReferenceGUID
    LEFT JOIN Addy a ON a.GUID = c.AddyGUID
    LEFT JOIN Taxes vt ON vt.GUID = i.VatGUID
    LEFT JOIN tx t1 ON t1.Slot = 1 LEFT JOIN tx t2 ON t2.Slot = 2 LEFT JOIN tx t3 ON t3.Slot = 3
  WHERE p.GUID = @GUID
  ORDER BY i.Number
END
GO
