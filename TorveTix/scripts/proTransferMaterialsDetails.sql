-- Lines of a table's open POS bill for moving materials between tables (FormTransferMaterials.changeTable): one row a
-- bill line with its material, quantity in base units, unit (number, name in the chosen language's field, factor)
-- and price.
if exists (select * from sysobjects where id = object_id('proTransferMaterialsDetails')) drop procedure proTransferMaterialsDetails
GO
CREATE PROCEDURE proTransferMaterialsDetails
  @GUID uniqueidentifier,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT i.GUID AS GUIDItems, i.MaterialGUID, m.Code AS MaterialCode, m.Name AS MaterialName, m.LatinName AS MaterialLatinName,
    i.Qty AS QtyItems, i.Price AS PriceItems, i.Unity AS UnityID,
    CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS UnityName,
    CAST(CASE i.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float) AS FactItems,
    i.Notes AS NotesItems
  FROM PosItems i INNER JOIN Materials m ON m.GUID = i.MaterialGUID
  WHERE i.ParentGUID = @GUID AND i.IsRecycleBin = 0
  ORDER BY i.Number
END
GO
