-- Store quantities of one material (frmCardMaterials, Stores Quantity tab): its stock in each store (StoresInventory),
-- then, when the point of sale is active, the quantities held at the point of sale (StoresPos) under the given name;
-- only the given store unless it is the all-zero GUID. Columns StoreName, Unity, Qty.
if exists (select * from sysobjects where id = object_id('proQuickMaterials')) drop procedure proQuickMaterials
GO
CREATE PROCEDURE proQuickMaterials
  @MatGUID uniqueidentifier,
  @PosName nvarchar(250),
  @IsLatin bit,
  @IsPos bit,
  @StoreGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  SELECT CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END AS StoreName, m.Unity, i.Qty
  FROM StoresInventory i
    INNER JOIN Stores s ON s.GUID = i.StoreGUID
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
  WHERE i.MaterialGUID = @MatGUID
    AND (@StoreGUID = '00000000-0000-0000-0000-000000000000' OR i.StoreGUID = @StoreGUID)
  UNION ALL
  SELECT @PosName + ' - ' + CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, m.Unity, p.Qty
  FROM StoresPos p
    INNER JOIN Stores s ON s.GUID = p.StoreGUID
    INNER JOIN Materials m ON m.GUID = p.MaterialGUID
  WHERE @IsPos = 1 AND p.MaterialGUID = @MatGUID
    AND (@StoreGUID = '00000000-0000-0000-0000-000000000000' OR p.StoreGUID = @StoreGUID)
END
GO
