-- Voucher print of a merge and close of the fund (ArbPluginPrinter.printMigrateVoucher, layout
-- reports\MigrateBond.rpg): for the POS bills and vouchers merged under @GUID, one row a figure with its section
-- (Section: @Money, @Bonds or @Materials): the bills by payment and the cash and bank payments (Type 1), the bills by
-- type (internal, external, hospitality, delivery) and those at tables (Type 2), the vouchers by contra account
-- (Type 3), with @IsDetailsMat the materials sold (Type 4), with @IsDetailsCust the bills by customer (Type 5), and the
-- total amounts (Type 6: bills' final amounts and payments plus the vouchers). Number and Date are the merge bill's,
-- CustomerName the user who merged.
if exists (select * from sysobjects where id = object_id('proMigrateBondPrint')) drop procedure proMigrateBondPrint
GO
CREATE PROCEDURE proMigrateBondPrint
  @GUID uniqueidentifier,
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @FirstPaymentName nvarchar(250),
  @BondsName nvarchar(250),
  @MaterialsName nvarchar(250),
  @MoneyName nvarchar(250),
  @IsLatin bit,
  @CashPaymentName nvarchar(250),
  @BankPaymentName nvarchar(250),
  @CreditCardName nvarchar(250),
  @TablesName nvarchar(250),
  @IsDetailsMat bit,
  @IsDetailsCust bit,
  @Type0Name nvarchar(250),
  @Type1Name nvarchar(250),
  @Type2Name nvarchar(250),
  @Type3Name nvarchar(250),
  @TotalAmountsName nvarchar(250),
  @GiftCardName nvarchar(250) = '',
  @PaypalName nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT r.Type, CASE WHEN r.Type = 3 THEN @BondsName WHEN r.Type = 4 THEN @MaterialsName ELSE @MoneyName END AS Section,
    r.Name, r.Qty, r.Price, r.Total, ISNULL(b.Number, 0) AS Number, ISNULL(b.Date, getdate()) AS Date,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS CustomerName
  FROM (
    SELECT 1 AS Type, CASE PayType WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CreditCardName
        WHEN 4 THEN @GiftCardName WHEN 5 THEN @PaypalName ELSE '' END AS Name, COUNT(*) AS Qty, 0.0 AS Price, SUM(TotalNet) AS Total, MAX(UserGUID) AS UserGUID
    FROM Pos WHERE IsExport = 1 AND ExportGUID = @GUID GROUP BY PayType
    UNION ALL
    SELECT 1, @CashPaymentName, COUNT(*), 0.0, SUM(PayCash), MAX(UserGUID) FROM Pos WHERE IsExport = 1 AND ExportGUID = @GUID AND PayCash <> 0
    UNION ALL
    SELECT 1, @BankPaymentName, COUNT(*), 0.0, SUM(PayBank), MAX(UserGUID) FROM Pos WHERE IsExport = 1 AND ExportGUID = @GUID AND PayBank <> 0
    UNION ALL
    SELECT 2, CASE TypeBill WHEN 0 THEN @Type0Name WHEN 1 THEN @Type1Name WHEN 2 THEN @Type2Name ELSE @Type3Name END, COUNT(*), 0.0, SUM(TotalNet), MAX(UserGUID)
    FROM Pos WHERE IsExport = 1 AND ExportGUID = @GUID GROUP BY TypeBill
    UNION ALL
    SELECT 2, @TablesName, COUNT(*), 0.0, SUM(TotalNet), MAX(UserGUID)
    FROM Pos WHERE IsExport = 1 AND ExportGUID = @GUID AND TableGUID <> '00000000-0000-0000-0000-000000000000'
    UNION ALL
    SELECT 3, ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, ''), COUNT(*), 0.0, SUM(pb.Debit - pb.Credit), MAX(pb.UserGUID)
    FROM PosBonds pb LEFT JOIN Accounts a ON a.GUID = pb.ContraAccGUID WHERE pb.IsExport = 1 AND pb.ExportGUID = @GUID GROUP BY a.Name, a.LatinName
    UNION ALL
    SELECT 4, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END, SUM(i.Qty),
      CASE WHEN SUM(i.Qty) = 0 THEN 0.0 ELSE SUM(i.TotalFinal) / SUM(i.Qty) END, SUM(i.TotalFinal), MAX(p.UserGUID)
    FROM PosItems i INNER JOIN Pos p ON p.GUID = i.ParentGUID INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    WHERE p.IsExport = 1 AND p.ExportGUID = @GUID AND i.IsRecycleBin = 0 AND @IsDetailsMat = 1
    GROUP BY m.GUID, m.Name, m.LatinName
    UNION ALL
    SELECT 5, CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE ISNULL(c.Name, MIN(p.CustName)) END, COUNT(*), 0.0, SUM(p.TotalNet), MAX(p.UserGUID)
    FROM Pos p LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
    WHERE p.IsExport = 1 AND p.ExportGUID = @GUID AND @IsDetailsCust = 1 GROUP BY p.CustomerGUID, c.Name, c.LatinName
    UNION ALL
    SELECT 6, @TotalAmountsName, 0, 0.0, ISNULL((SELECT SUM(TotalNet + PayCash + PayBank) FROM Pos WHERE IsExport = 1 AND ExportGUID = @GUID), 0.0)
      + ISNULL((SELECT SUM(Debit - Credit) FROM PosBonds WHERE IsExport = 1 AND ExportGUID = @GUID), 0.0), NULL
  ) r
    LEFT JOIN Bills b ON b.GUID = @GUID
    LEFT JOIN Users u ON u.GUID = (SELECT MAX(UserGUID) FROM Pos WHERE IsExport = 1 AND ExportGUID = @GUID)
  WHERE r.Type = 6 OR r.Qty > 0
  ORDER BY r.Type, r.Name
END
GO
