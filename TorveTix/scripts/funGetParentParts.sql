-- A part with all the parts below it (frmSmartMaterials: materials of a part):
-- select GUID from dbo.funGetParentParts(@GUID)
if exists (select * from sysobjects where id = object_id('funGetParentParts')) drop function funGetParentParts
GO
CREATE FUNCTION funGetParentParts
(
  @GUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  WITH t AS (SELECT GUID FROM Parts WHERE GUID = @GUID UNION ALL SELECT c.GUID FROM Parts c INNER JOIN t ON c.ParentGUID = t.GUID)
  SELECT GUID FROM t
)
GO
