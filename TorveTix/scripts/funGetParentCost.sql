-- A cost center with all the cost centers below it (ArbDBUser, ArbPluginConst, frmVisitedList: rows of the user's cost center):
-- select GUID from dbo.funGetParentCost(@GUID)
if exists (select * from sysobjects where id = object_id('funGetParentCost')) drop function funGetParentCost
GO
CREATE FUNCTION funGetParentCost
(
  @GUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  WITH t AS (SELECT GUID FROM Cost WHERE GUID = @GUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN t ON c.ParentGUID = t.GUID)
  SELECT GUID FROM t
)
GO
