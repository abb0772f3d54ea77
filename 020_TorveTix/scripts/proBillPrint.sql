-- One bill for printing (ArbPluginPrinter.printBillNew, layouts reports\Bill.rpg and Bill_return.rpg): one row a
-- line, in line order, each carrying the bill's header (number, date, pattern, customer, store, pay type) and totals.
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
  SET NOCOUNT ON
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
    b.Total, b.Disc, b.Extra, b.Tax AS TaxValue, b.TotalFinal, b.TotalNet, b.Paid, b.QtyItems
  FROM Bills b
    INNER JOIN (SELECT it.*, CASE WHEN ISNULL(CASE it.Unity WHEN 1 THEN mu.Unit2Fact WHEN 2 THEN mu.Unit3Fact WHEN 3 THEN mu.Unit4Fact
      WHEN 4 THEN mu.Unit5Fact ELSE 1 END, 0) = 0 THEN 1 ELSE CASE it.Unity WHEN 1 THEN mu.Unit2Fact WHEN 2 THEN mu.Unit3Fact
      WHEN 3 THEN mu.Unit4Fact WHEN 4 THEN mu.Unit5Fact ELSE 1 END END AS Fact
      FROM BillItems it LEFT JOIN Materials mu ON mu.GUID = it.MaterialGUID) i ON i.ParentGUID = b.GUID
    LEFT JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    LEFT JOIN Customers c ON c.GUID = b.CustGUID
    LEFT JOIN Stores s ON s.GUID = b.StoreGUID
    LEFT JOIN Materials m ON m.GUID = i.MaterialGUID
  WHERE b.GUID = @GUID
  ORDER BY i.Number
END
GO
