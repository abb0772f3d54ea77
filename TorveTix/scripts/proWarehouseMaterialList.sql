-- Quantity of one material in each store (FormStoresMats): the bill lines' quantity (income or output by the
-- pattern's IsInput) per store, with the store's name; exec proWarehouseMaterialList @MatGUID, @IsLatin
if exists (select * from sysobjects where id = object_id('proWarehouseMaterialList')) drop procedure proWarehouseMaterialList
GO
CREATE PROCEDURE proWarehouseMaterialList
  @MatGUID uniqueidentifier,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  SELECT CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END AS Name, s.GUID AS StoreGUID,
    ISNULL((SELECT SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END)
      FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      WHERE bi.MaterialGUID = @MatGUID AND bi.StoreGUID = s.GUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0), 0.0) AS Qty
  FROM Stores s
  WHERE s.IsRecycleBin = 0
  ORDER BY s.Code
END
GO
