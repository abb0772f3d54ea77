-- What stops a merge of one user's point-of-sale bills (FormMigrateBillingNew, checkBillsOpen): ID 1 the number of
-- open bills, ID 2 the number of held bills, that are not merged yet, with their net total.
if exists (select * from sysobjects where id = object_id('funInfoBillMigrate')) drop function funInfoBillMigrate
GO
CREATE FUNCTION funInfoBillMigrate
(
  @UserGUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  SELECT s.ID, COUNT(p.GUID) AS Qty, ISNULL(SUM(p.TotalNet), 0.0) AS TotalNet
  FROM (SELECT 1 AS ID, 0 AS StateBill UNION ALL SELECT 2, 1) s
    LEFT JOIN Pos p ON p.StateBill = s.StateBill AND p.UserGUID = @UserGUID AND p.IsExport = 0 AND p.IsRecycleBin = 0
  GROUP BY s.ID
)
GO
