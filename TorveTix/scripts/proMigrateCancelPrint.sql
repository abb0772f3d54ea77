-- Print of the cancelled lines of POS bills (ArbPluginPrinter.printMigrateCancel, layout reports\MigrateCancel.rpg):
-- the cancelled lines of the POS bills in @BillGUIDs (bills or merges, a comma list), one row a material (Type 1:
-- quantity, average price, total). Number and Date are the first bill's, CustomerName its user.
if exists (select * from sysobjects where id = object_id('proMigrateCancelPrint')) drop procedure proMigrateCancelPrint
GO
CREATE PROCEDURE proMigrateCancelPrint
  @BillGUIDs nvarchar(max),
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  SELECT 1 AS Type, MIN(CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END) AS Name, SUM(i.Qty) AS Qty,
    CASE WHEN SUM(i.Qty) = 0 THEN 0.0 ELSE SUM(i.Qty * i.Price) / SUM(i.Qty) END AS Price, SUM(i.Qty * i.Price) AS Total,
    MIN(p.Number) AS Number, MIN(p.Date) AS Date,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END), '') AS CustomerName
  FROM PosItems i
    INNER JOIN Pos p ON p.GUID = i.ParentGUID
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN Users u ON u.GUID = p.UserGUID
  WHERE i.IsRecycleBin = 1 AND (CHARINDEX(UPPER(CAST(p.GUID AS nvarchar(50))), UPPER(@BillGUIDs)) > 0
    OR (p.IsExport = 1 AND CHARINDEX(UPPER(CAST(p.ExportGUID AS nvarchar(50))), UPPER(@BillGUIDs)) > 0))
  GROUP BY i.MaterialGUID
  ORDER BY Name
END
GO
