-- An account with all the accounts below it (frmVisitedList: the customers of an account and its sub-accounts):
-- select GUID from dbo.funGetMasterParent(@AccGUID)
if exists (select * from sysobjects where id = object_id('funGetMasterParent')) drop function funGetMasterParent
GO
CREATE FUNCTION funGetMasterParent
(
  @AccGUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID)
  SELECT GUID FROM acc
)
GO
