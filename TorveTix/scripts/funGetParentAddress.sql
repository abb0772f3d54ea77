-- An address (region) with all the addresses below it (frmVisitedList: customers of a region):
-- select GUID from dbo.funGetParentAddress(@GUID)
if exists (select * from sysobjects where id = object_id('funGetParentAddress')) drop function funGetParentAddress
GO
CREATE FUNCTION funGetParentAddress
(
  @GUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  WITH t AS (SELECT GUID FROM Addy WHERE GUID = @GUID UNION ALL SELECT c.GUID FROM Addy c INNER JOIN t ON c.ParentGUID = t.GUID)
  SELECT GUID FROM t
)
GO
