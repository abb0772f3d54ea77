-- One bill for printing (ArbPluginPrinter.printBillNew, layouts reports\Bill.rpg and Bill_return.rpg): one row a
-- line, in line order, each carrying the bill's header (number, date, pattern, customer, store, pay type) and totals
-- (VATValueItemsTotal: the lines' VAT, inside Total; TaxValue: the bill's own tax, on top of it).
-- ArbSignaturesXML.signaturesBills and ZatcaExport.createBill (e-invoice signing) read the same rows: the customer's
-- address, the sums of the lines before their discounts and extras, the whole discount and extra (lines and bill), the
-- bill's taxes in three slots (tx) and each line's unit factor, discount and tax.
-- exec proBillPrint @GUID, @Cash, @Futures, @Bank, @Empty, @IsLatin, @FirstPayment, @DiscText, @ExtraText, @CreditCard,
--   @IsCheckBeforeSaving, @CurrencySecondGUID, @IsNotModified, @IsBalanceAccDate, @GiftCard, @Paypal, @IsPrintPoint, @Points
if exists (select * from sysobjects where id = object_id('proBillPrint')) drop procedure proBillPrint
GO
CREATE PROCEDURE proBillPrint
  @GUID uniqueidentifier,
  @Cash nvarchar(250) = '',
  @Futures nvarchar(250) = '',
  @Bank nvarchar(250) = '',
  @Empty nvarchar(250) = '',
  @IsLatin bit = 0,
  @FirstPayment nvarchar(250) = '',
  @DiscText nvarchar(250) = '',
  @ExtraText nvarchar(250) = '',
  @CreditCard nvarchar(250) = '',
  @IsCheckBeforeSaving bit = 0,
  @CurrencySecondGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsNotModified bit = 0,
  @IsBalanceAccDate bit = 0,
  @GiftCard nvarchar(250) = '',
  @Paypal nvarchar(250) = '',
  @IsPrintPoint bit = 0,
  @Points nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON;
  WITH tx AS (SELECT ROW_NUMBER() OVER (ORDER BY MIN(it.Number)) AS Slot, t.Name, MAX(it.VATCelsius) AS Rate, SUM(it.VAT) AS Vat,
      SUM(it.TotalFinal - it.VAT) AS Net, SUM(it.TotalFinal) AS Total
    FROM BillItems it INNER JOIN Taxes t ON t.GUID = it.VatGUID WHERE it.ParentGUID = @GUID GROUP BY it.VatGUID, t.Name)
  SELECT b.GUID, b.Number, b.Date, b.Notes, b.NumberRegester,
    CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE ISNULL(p.Name, '') END AS BillName,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE ISNULL(c.Name, '') END AS CustomerName,
    ISNULL(c.Phone, '') AS CustomerPhone, ISNULL(c.Mobile, '') AS CustomerMobile, ISNULL(c.Address, '') AS CustomerAddress,
    ISNULL(c.Address2, '') AS CustomerAddress2, ISNULL(c.Notes, '') AS CustomerNotes, ISNULL(c.Latitude, '') AS CustomerLatitude,
    ISNULL(c.Longitude, '') AS CustomerLongitude, ISNULL(c.TaxNumber, '') AS CustomerTaxNumber,
    CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE ISNULL(s.Name, '') END AS StoreName,
    CASE b.PayType WHEN 0 THEN @Cash WHEN 1 THEN @Futures WHEN 2 THEN @Bank WHEN 3 THEN @CreditCard
      WHEN 4 THEN @GiftCard WHEN 5 THEN @Paypal ELSE '' END AS PayTypeName,
    i.Number AS NumberItems, ISNULL(m.Code, '') AS MaterialCode,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE ISNULL(m.Name, '') END AS MaterialName,
    i.Qty / i.Fact AS Qty, CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS UnityName,
    i.Price, i.Qty / i.Fact * i.Price AS TotalItemsBeforeVAT, i.VAT AS VATValueItems, i.TotalFinal AS TotalItemsAfterVAT, i.Notes AS NotesItems,
    b.Total, b.Disc, b.Extra, b.Tax AS TaxValue, b.TotalFinal, b.TotalNet, b.Paid, i.Qty / i.Fact AS QtyItems,
    b.Signatures, b.PayType AS PayTypeID, CASE WHEN p.BillType IN (2, 3) THEN 1 ELSE 0 END AS IsReturn,
    CASE WHEN p.BillType IN (0, 2) THEN 1 ELSE 0 END AS IsSupplier, ISNULL(cu.Code, '') AS CurrencyCode, ISNULL(p.Code, '') AS BillCode,
    b.DateTime, b.Date AS DueDate, b.DeliveryDate, ISNULL(CAST(r.Number AS nvarchar(250)), '') AS ReferenceName,
    ISNULL(c.StreetName, '') AS CustomerStreetName, ISNULL(c.BuildingNumber, '') AS CustomerBuildingNumber,
    ISNULL(c.PlotIdentification, '') AS CustomerPlotIdentification, ISNULL(a.Name, '') AS CustomerRegion, ISNULL(c.City, '') AS CustomerCity,
    ISNULL(c.Postbox, '') AS CustomerPostbox, ISNULL(c.CountryCode, '') AS CustomerCountryCode,
    b.TotalMats AS TotalExcludingVAT, SUM(i.Disc) OVER () + b.Disc AS DiscItemsTotal, SUM(i.Extra) OVER () + b.Extra AS ExtraItemsTotal,
    SUM(i.Qty / i.Fact * i.Price) OVER () AS TotalItemsBeforeVATTotal, SUM(i.VAT) OVER () AS VATValueItemsTotal,
    SUM(i.TotalFinal + i.Disc - i.Extra) OVER () AS TotalItemsAfterVATTotal, b.TotalNet AS TotalDue,
    ISNULL(t1.Name, '') AS TaxName1, ISNULL(t1.Rate, 0) AS TaxRate1, ISNULL(t1.Vat, 0) AS TaxVat1, ISNULL(t1.Net, 0) AS TaxNet1, ISNULL(t1.Total, 0) AS TaxTotal1,
    ISNULL(t2.Name, '') AS TaxName2, ISNULL(t2.Rate, 0) AS TaxRate2, ISNULL(t2.Vat, 0) AS TaxVat2, ISNULL(t2.Net, 0) AS TaxNet2, ISNULL(t2.Total, 0) AS TaxTotal2,
    ISNULL(t3.Name, '') AS TaxName3, ISNULL(t3.Rate, 0) AS TaxRate3, ISNULL(t3.Vat, 0) AS TaxVat3, ISNULL(t3.Net, 0) AS TaxNet3, ISNULL(t3.Total, 0) AS TaxTotal3,
    i.Fact AS FactItems, i.TotalFinal AS TotalFinalItems, i.Price AS PriceItems, i.Disc AS DiscValueItems, i.Extra AS ExtraValueItems,
    ISNULL(vt.Name, '') AS TaxName, i.VATCelsius AS VATRateItems
  FROM Bills b
    INNER JOIN (SELECT it.*, CASE WHEN ISNULL(CASE it.Unity WHEN 1 THEN mu.Unit2Fact WHEN 2 THEN mu.Unit3Fact WHEN 3 THEN mu.Unit4Fact
      WHEN 4 THEN mu.Unit5Fact ELSE 1 END, 0) = 0 THEN 1 ELSE CASE it.Unity WHEN 1 THEN mu.Unit2Fact WHEN 2 THEN mu.Unit3Fact
      WHEN 3 THEN mu.Unit4Fact WHEN 4 THEN mu.Unit5Fact ELSE 1 END END AS Fact
      FROM BillItems it LEFT JOIN Materials mu ON mu.GUID = it.MaterialGUID) i ON i.ParentGUID = b.GUID
    LEFT JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    LEFT JOIN Customers c ON c.GUID = b.CustGUID
    LEFT JOIN Stores s ON s.GUID = b.StoreGUID
    LEFT JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN Currency cu ON cu.GUID = b.CurrencyGUID
    LEFT JOIN Bills r ON r.GUID = b.ReferenceGUID
    LEFT JOIN Addy a ON a.GUID = c.AddyGUID
    LEFT JOIN Taxes vt ON vt.GUID = i.VatGUID
    LEFT JOIN tx t1 ON t1.Slot = 1 LEFT JOIN tx t2 ON t2.Slot = 2 LEFT JOIN tx t3 ON t3.Slot = 3
  WHERE b.GUID = @GUID
  ORDER BY i.Number
END
GO
