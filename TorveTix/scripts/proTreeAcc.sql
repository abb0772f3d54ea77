-- Tree of the Accounts card (frmChart, ArbDBTreeView): ID numbers the rows, ParentGUID links them, Tyle is the node's hold
-- value. With a GUID only that card and its direct children are returned; with '' or the empty GUID the whole tree.
if exists (select * from sysobjects where id = object_id('proTreeAcc')) drop procedure proTreeAcc
GO
CREATE PROCEDURE proTreeAcc
  @GUID nvarchar(50) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT ROW_NUMBER() OVER (ORDER BY Code, Number) AS ID, GUID, ParentGUID, Code, Name, LatinName, CAST(Type AS nvarchar(250)) AS Tyle
  FROM Accounts
  WHERE @GUID = '' OR @GUID = '00000000-0000-0000-0000-000000000000' OR CAST(GUID AS nvarchar(50)) = @GUID OR CAST(ParentGUID AS nvarchar(50)) = @GUID
  ORDER BY Code, Number
END
GO
