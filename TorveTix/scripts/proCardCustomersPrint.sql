-- One customer card for printing (card print button, ArbPluginPrinter.printCardNew, layout CardCustomers): the
-- customer's own fields with its account (code, name, balance from the card's Debit/Credit), its region and its cost
-- center, names in Latin when @IsLatin and the Latin name is filled.
if exists (select * from sysobjects where id = object_id('proCardCustomersPrint')) drop procedure proCardCustomersPrint
GO
CREATE PROCEDURE proCardCustomersPrint
  @GUID uniqueidentifier,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT c.GUID, c.Number, c.Code,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS CustomerName,
    c.Name, c.LatinName, c.Phone, c.Mobile, c.Email, c.Address, c.City, c.CountryCode, c.StreetName, c.BuildingNumber,
    c.Postbox, c.TaxNumber, c.CommercialRegistry, c.DateJoin, c.DefDiscount, c.Notes,
    ISNULL(a.Code, '') AS AccountCode,
    ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    ISNULL(a.Debit, 0.0) AS Debit, ISNULL(a.Credit, 0.0) AS Credit, ISNULL(a.Debit - a.Credit, 0.0) AS Balance,
    ISNULL(CASE WHEN @IsLatin = 1 AND ad.LatinName <> '' THEN ad.LatinName ELSE ad.Name END, '') AS AddyName,
    ISNULL(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END, '') AS CostName
  FROM Customers c
    LEFT JOIN Accounts a ON a.GUID = c.AccountGUID
    LEFT JOIN Addy ad ON ad.GUID = c.AddyGUID
    LEFT JOIN Cost co ON co.GUID = c.CostGUID
  WHERE c.GUID = @GUID
END
GO
