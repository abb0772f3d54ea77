-- Tree of the materials chart (frmChart, ArbDBTreeView): the groups (hold '0') with their sub-groups, and the materials
-- (hold '1') under their group; ID numbers the rows, ParentGUID links them. With a GUID only that card and its direct
-- children are returned; with '' or the empty GUID the whole tree.
if exists (select * from sysobjects where id = object_id('proTreeMat')) drop procedure proTreeMat
GO
CREATE PROCEDURE proTreeMat
  @GUID nvarchar(50) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT ROW_NUMBER() OVER (ORDER BY t.Kind, t.Code, t.Number) AS ID, t.GUID, t.ParentGUID, t.Code, t.Name, t.LatinName, t.Tyle
  FROM (SELECT 0 AS Kind, Number, GUID, ParentGUID, Code, Name, LatinName, CAST('0' AS nvarchar(250)) AS Tyle FROM Groups
    UNION ALL
    SELECT 1 AS Kind, Number, GUID, GroupGUID AS ParentGUID, Code, Name, LatinName, CAST('1' AS nvarchar(250)) AS Tyle FROM Materials) t
  WHERE @GUID = '' OR @GUID = '00000000-0000-0000-0000-000000000000' OR CAST(t.GUID AS nvarchar(50)) = @GUID OR CAST(t.ParentGUID AS nvarchar(50)) = @GUID
  ORDER BY t.Kind, t.Code, t.Number
END
GO
