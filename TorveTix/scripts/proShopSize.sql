-- Stock of each material by size and colour for the web shop (SyncShopping, when out-of-stock sizes are hidden): the
-- bill lines in the store (all stores when none) summed per material (GUID), size and colour.
if exists (select * from sysobjects where id = object_id('proShopSize')) drop procedure proShopSize
GO
CREATE PROCEDURE proShopSize
  @StoreGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT bi.MaterialGUID AS GUID, bi.Size, bi.Color, SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END) AS Qty
  FROM BillItems bi
    INNER JOIN Bills b ON b.GUID = bi.ParentGUID
    INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
  WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID = @StoreGUID)
    AND (bi.Size <> '' OR bi.Color <> '')
  GROUP BY bi.MaterialGUID, bi.Size, bi.Color
END
GO
