-- A group with all the groups below it (GroupsEdit, MaterialsEdit, frmCardMaterials, frmSmartMaterials: materials of the user's group):
-- select GUID from dbo.funGetParentGroups(@GUID)
if exists (select * from sysobjects where id = object_id('funGetParentGroups')) drop function funGetParentGroups
GO
CREATE FUNCTION funGetParentGroups
(
  @GUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  WITH t AS (SELECT GUID FROM Groups WHERE GUID = @GUID UNION ALL SELECT c.GUID FROM Groups c INNER JOIN t ON c.ParentGUID = t.GUID)
  SELECT GUID FROM t
)
GO
