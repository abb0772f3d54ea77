-- Print of one tax record of the fund (ArbPluginPrinter.printMigrateTax, layout reports\MigrateTax.rpg): the POS bills
-- of record @TaxID summed by payment (Type 1, with the captions passed in), their tax and VAT under @VATName (Type 2)
-- and with @IsDetailsMaterials the materials sold (Type 3: quantity, average price, total). Number is the record,
-- Date its first bill's, CustomerName the user.
if exists (select * from sysobjects where id = object_id('proMigrateTaxPrint')) drop procedure proMigrateTaxPrint
GO
CREATE PROCEDURE proMigrateTaxPrint
  @TaxID int,
  @IsDetailsMaterials bit,
  @IsLatin bit,
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @VATName nvarchar(250),
  @CreditCardName nvarchar(250),
  @GiftCardName nvarchar(250) = '',
  @PaypalName nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT r.Type, r.Name, r.Qty, r.Price, r.Total, @TaxID AS Number,
    ISNULL((SELECT MIN(Date) FROM Pos WHERE TaxID = @TaxID AND IsRecycleBin = 0), getdate()) AS Date,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS CustomerName
  FROM (
    SELECT 1 AS Type, CASE PayType WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CreditCardName
        WHEN 4 THEN @GiftCardName WHEN 5 THEN @PaypalName ELSE '' END AS Name, COUNT(*) AS Qty, 0.0 AS Price, SUM(TotalNet) AS Total, MAX(UserGUID) AS UserGUID
    FROM Pos WHERE TaxID = @TaxID AND IsRecycleBin = 0 GROUP BY PayType
    UNION ALL
    SELECT 2, @VATName, COUNT(*), 0.0, SUM(p.Tax + ISNULL((SELECT SUM(i.VAT) FROM PosItems i WHERE i.ParentGUID = p.GUID AND i.IsRecycleBin = 0), 0.0)), MAX(p.UserGUID)
    FROM Pos p WHERE p.TaxID = @TaxID AND p.IsRecycleBin = 0
    UNION ALL
    SELECT 3, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END, SUM(i.Qty),
      CASE WHEN SUM(i.Qty) = 0 THEN 0.0 ELSE SUM(i.TotalFinal) / SUM(i.Qty) END, SUM(i.TotalFinal), MAX(p.UserGUID)
    FROM PosItems i INNER JOIN Pos p ON p.GUID = i.ParentGUID INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    WHERE p.TaxID = @TaxID AND p.IsRecycleBin = 0 AND i.IsRecycleBin = 0 AND @IsDetailsMaterials = 1
    GROUP BY m.GUID, m.Name, m.LatinName
  ) r
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  WHERE r.Qty > 0
  ORDER BY r.Type, r.Name
END
GO
