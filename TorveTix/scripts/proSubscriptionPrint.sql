-- One subscription bond for printing (ArbPluginPrinter.printSubscriptionBond, layouts SubscriptionBondSmart and
-- SubscriptionBondList): one row a bond line, in line order, with the subscription, its period and amounts; each row
-- carries the bond's header (number, date, pattern, customer, notes, totals).
if exists (select * from sysobjects where id = object_id('proSubscriptionPrint')) drop procedure proSubscriptionPrint
GO
CREATE PROCEDURE proSubscriptionPrint
  @GUID uniqueidentifier,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT b.GUID, b.Number, b.Date, b.Notes, b.Total AS TotalBond, b.TotalNet, b.PayType,
    ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, '') AS PatternName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CustomerName,
    ISNULL(c.Code, '') AS CustomerCode, ISNULL(c.Phone, '') AS CustomerPhone, ISNULL(c.Mobile, '') AS CustomerMobile,
    ISNULL(c.Address, '') AS CustomerAddress, ISNULL(c.Barcode, '') AS CustomerBarcode,
    i.Number AS NumberItems, ISNULL(s.Code, '') AS SubscriptionCode,
    ISNULL(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, '') AS SubscriptionName,
    i.DateFrom, i.DateTo, i.Qty, i.Price, i.Qty * i.Price AS Total, i.Disc, i.Extra, i.VAT, i.TotalFinal, i.Notes AS NotesItems,
    ISNULL(u.Name, '') AS UserName
  FROM SubscriptionBonds b
    INNER JOIN SubscriptionBondItems i ON i.ParentGUID = b.GUID AND i.IsRecycleBin = 0
    LEFT JOIN Subscriptions s ON s.GUID = i.SubscriptionGUID
    LEFT JOIN SubscriptionsPatterns p ON p.GUID = b.SubscriptionsPatternsGUID
    LEFT JOIN Customers c ON c.GUID = b.CustomerGUID
    LEFT JOIN Users u ON u.GUID = b.UserGUID
  WHERE b.GUID = @GUID
  ORDER BY i.Number
END
GO
