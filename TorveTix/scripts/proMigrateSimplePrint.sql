-- Simple print of merges (ArbPluginPrinter.printMigrateSimple, layout reports\MigrateSimple.rpg): the POS bills merged
-- into the bills of @BillGUIDs (a comma list) summed by payment (Type 1, with the captions passed in), the merged POS
-- vouchers of @BondGUIDs (vouchers or merges, a comma list) by contra account (Type 2), and with @IsDetails the
-- materials sold (Type 3: quantity, average price, total). Number and Date are the first merge bill's; CustomerName
-- is the user who merged.
if exists (select * from sysobjects where id = object_id('proMigrateSimplePrint')) drop procedure proMigrateSimplePrint
GO
CREATE PROCEDURE proMigrateSimplePrint
  @BillGUIDs nvarchar(max),
  @IsDetails bit,
  @IsLatin bit,
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @CreditCardName nvarchar(250),
  @BondGUIDs nvarchar(max),
  @GiftCardName nvarchar(250) = '',
  @PaypalName nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT r.Type, r.Name, r.Qty, r.Price, r.Total,
    ISNULL((SELECT MIN(b.Number) FROM Bills b WHERE CHARINDEX(UPPER(CAST(b.GUID AS nvarchar(50))), UPPER(@BillGUIDs)) > 0), 0) AS Number,
    ISNULL((SELECT MIN(b.Date) FROM Bills b WHERE CHARINDEX(UPPER(CAST(b.GUID AS nvarchar(50))), UPPER(@BillGUIDs)) > 0), getdate()) AS Date,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS CustomerName
  FROM (
    SELECT 1 AS Type, CASE PayType WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CreditCardName
        WHEN 4 THEN @GiftCardName WHEN 5 THEN @PaypalName ELSE '' END AS Name, COUNT(*) AS Qty, 0.0 AS Price, SUM(TotalNet) AS Total, MAX(UserGUID) AS UserGUID
    FROM Pos WHERE IsExport = 1 AND CHARINDEX(UPPER(CAST(ExportGUID AS nvarchar(50))), UPPER(@BillGUIDs)) > 0 GROUP BY PayType
    UNION ALL
    SELECT 2, ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, ''), COUNT(*), 0.0, SUM(pb.Debit - pb.Credit), MAX(pb.UserGUID)
    FROM PosBonds pb LEFT JOIN Accounts a ON a.GUID = pb.ContraAccGUID
    WHERE pb.IsRecycleBin = 0 AND (CHARINDEX(UPPER(CAST(pb.GUID AS nvarchar(50))), UPPER(@BondGUIDs)) > 0
      OR (pb.IsExport = 1 AND CHARINDEX(UPPER(CAST(pb.ExportGUID AS nvarchar(50))), UPPER(@BondGUIDs)) > 0))
    GROUP BY a.Name, a.LatinName
    UNION ALL
    SELECT 3, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END, SUM(i.Qty),
      CASE WHEN SUM(i.Qty) = 0 THEN 0.0 ELSE SUM(i.TotalFinal) / SUM(i.Qty) END, SUM(i.TotalFinal), MAX(p.UserGUID)
    FROM PosItems i INNER JOIN Pos p ON p.GUID = i.ParentGUID INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    WHERE p.IsExport = 1 AND CHARINDEX(UPPER(CAST(p.ExportGUID AS nvarchar(50))), UPPER(@BillGUIDs)) > 0 AND i.IsRecycleBin = 0 AND @IsDetails = 1
    GROUP BY m.GUID, m.Name, m.LatinName
  ) r
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  ORDER BY r.Type, r.Name
END
GO
