-- Manual inventory (frmManualInventory): the counted quantities (InventoryStore, in main units) of a store, per
-- material, with its code, names and group; filtered by cost center and material (all when none).
if exists (select * from sysobjects where id = object_id('proManualInventory')) drop procedure proManualInventory
GO
CREATE PROCEDURE proManualInventory
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT x.MaterialGUID, m.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    m.LatinName AS MaterialLatinName, m.GroupGUID, ISNULL(g.Name, '') AS GroupName, ISNULL(g.LatinName, '') AS GroupLatinName, SUM(x.Qty) AS Qty
  FROM InventoryStore x
    INNER JOIN Materials m ON m.GUID = x.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
  WHERE x.IsRecycleBin = 0 AND x.StoreGUID = @StoreGUID
    AND (@CostGUID = @ZeroGUID OR x.CostGUID = @CostGUID)
    AND (@MatGUID = @ZeroGUID OR x.MaterialGUID = @MatGUID)
  GROUP BY x.MaterialGUID, m.Code, m.Name, m.LatinName, m.GroupGUID, g.Name, g.LatinName
  ORDER BY m.Code
END
GO
