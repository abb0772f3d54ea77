-- Print of a merge (ArbPluginPrinter.printMigrateNew, table MigrateBill): the merged point-of-sale bills of migration
-- @GUID summed by payment (cash, futures, bank, credit card, gift card, PayPal, with the captions passed in), then the
-- merged vouchers, and with @IsDetailsMaterials the materials sold (quantity, average price, total); the returns
-- (TypeMerge 1) count against both. CustomerName is the user who merged; GUID (the merge) names the saved PDF.
if exists (select * from sysobjects where id = object_id('proMigratePrint')) drop procedure proMigratePrint
GO
CREATE PROCEDURE proMigratePrint
  @GUID uniqueidentifier,
  @IsDetailsMaterials bit,
  @AccBoxGUID uniqueidentifier,
  @AccBankGUID uniqueidentifier,
  @AccOtherGUID uniqueidentifier,
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @IsLatin bit,
  @IsMigrateParts bit,
  @CanceledName nvarchar(250),
  @GiftName nvarchar(250),
  @FirstPaymentName nvarchar(250),
  @DiscCelsiusName nvarchar(250),
  @ExtraCelsiusName nvarchar(250),
  @CreditCardName nvarchar(250),
  @OtherGUID uniqueidentifier,
  @IsCheckBeforeSaving bit,
  @GiftCardName nvarchar(250) = '',
  @PaypalName nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT @GUID AS GUID, r.Type, r.Name, r.Qty, r.Price, r.Total, ISNULL(b.Number, 0) AS Number, ISNULL(b.Date, getdate()) AS Date,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS CustomerName
  FROM (
    SELECT 1 AS Type, CASE PayType WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CreditCardName
        WHEN 4 THEN @GiftCardName WHEN 5 THEN @PaypalName ELSE '' END AS Name, COUNT(*) AS Qty, 0.0 AS Price,
      SUM(CASE WHEN PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1) THEN -TotalNet ELSE TotalNet END) AS Total, MAX(UserGUID) AS UserGUID
    FROM Pos WHERE ExportGUID = @GUID GROUP BY PayType
    UNION ALL
    SELECT 2, ISNULL(a.Name, ''), COUNT(*), 0.0, SUM(pb.Debit - pb.Credit), MAX(pb.UserGUID)
    FROM PosBonds pb LEFT JOIN Accounts a ON a.GUID = pb.ContraAccGUID WHERE pb.ExportGUID = @GUID GROUP BY a.Name
    UNION ALL
    SELECT 3, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END, SUM(i.Qty * t.Sign),
      CASE WHEN SUM(i.Qty * t.Sign) = 0 THEN 0.0 ELSE SUM(i.TotalFinal * t.Sign) / SUM(i.Qty * t.Sign) END, SUM(i.TotalFinal * t.Sign), MAX(p.UserGUID)
    FROM PosItems i INNER JOIN Pos p ON p.GUID = i.ParentGUID INNER JOIN Materials m ON m.GUID = i.MaterialGUID
      INNER JOIN (SELECT GUID, CASE WHEN TypeMerge = 1 THEN -1 ELSE 1 END AS Sign FROM PosPatterns) t ON t.GUID = p.PosPatternsGUID
    WHERE p.ExportGUID = @GUID AND i.IsRecycleBin = 0 AND @IsDetailsMaterials = 1
    GROUP BY m.GUID, m.Name, m.LatinName
  ) r
    LEFT JOIN Bills b ON b.GUID = @GUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  ORDER BY r.Type, r.Name
END
GO
