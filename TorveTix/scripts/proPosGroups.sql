-- Groups of the point-of-sale buttons (FormTouchBase, FormWeightMaterials): the visible groups that hold materials shown
-- in the POS (or on the scale), under one parent group when given, limited to (or, with @IsNotShowGroups, without) the
-- default group and its sub-groups, and only groups with stock in the store when materials without stock are hidden.
if exists (select * from sysobjects where id = object_id('proPosGroups')) drop procedure proPosGroups
GO
CREATE PROCEDURE proPosGroups
  @IsLatin bit,
  @IsPos bit,
  @IsWeight bit,
  @IsNotShowGroups bit,
  @ParentGUID uniqueidentifier,
  @DefGroupGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @IsMatWarehouseHide bit,
  @IsIncludeQtyBalance bit,
  @IsFull bit = 1
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @DefGroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  qty AS (SELECT bi.MaterialGUID, SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END) AS Qty
    FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID = @StoreGUID)
    GROUP BY bi.MaterialGUID)
  SELECT g.GUID, g.Code, g.Name, g.LatinName, g.Color, g.Ord
  FROM Groups g
  WHERE g.IsRecycleBin = 0 AND g.IsView = 1
    AND (@IsPos = 0 OR g.IsViewPos = 1) AND (@IsWeight = 0 OR g.IsWeight = 1)
    AND (@ParentGUID = @ZeroGUID OR g.ParentGUID = @ParentGUID)
    AND (@DefGroupGUID = @ZeroGUID OR (@IsNotShowGroups = 0 AND g.GUID IN (SELECT GUID FROM grp)) OR (@IsNotShowGroups = 1 AND g.GUID NOT IN (SELECT GUID FROM grp)))
    AND EXISTS (SELECT * FROM Materials m LEFT JOIN qty ON qty.MaterialGUID = m.GUID
      WHERE m.GroupGUID = g.GUID AND m.IsRecycleBin = 0 AND m.IsView = 1
        AND (@IsPos = 0 OR m.IsViewPos = 1) AND (@IsWeight = 0 OR m.IsWeight = 1)
        AND (@IsMatWarehouseHide = 0 OR ISNULL(qty.Qty, 0) > 0))
  ORDER BY g.Ord, g.Code
END
GO
