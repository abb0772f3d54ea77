-- A branch with all the branches below it (UsersEdit: users of the current branch):
-- select GUID from dbo.funGetParentBranchs(@GUID)
if exists (select * from sysobjects where id = object_id('funGetParentBranchs')) drop function funGetParentBranchs
GO
CREATE FUNCTION funGetParentBranchs
(
  @GUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  WITH t AS (SELECT GUID FROM Branchs WHERE GUID = @GUID UNION ALL SELECT c.GUID FROM Branchs c INNER JOIN t ON c.ParentGUID = t.GUID)
  SELECT GUID FROM t
)
GO
