-- A store with all the stores below it (ArbDBUser: stores of the user's store):
-- select GUID from dbo.funGetParentStores(@GUID)
if exists (select * from sysobjects where id = object_id('funGetParentStores')) drop function funGetParentStores
GO
CREATE FUNCTION funGetParentStores
(
  @GUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  WITH t AS (SELECT GUID FROM Stores WHERE GUID = @GUID UNION ALL SELECT c.GUID FROM Stores c INNER JOIN t ON c.ParentGUID = t.GUID)
  SELECT GUID FROM t
)
GO
