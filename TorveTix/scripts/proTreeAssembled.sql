-- Tree of the assembled materials chart (frmChart, ArbDBTreeView): the assembled materials, each with its component
-- materials (AssembleMaterial) below it; every node opens the material card. ID numbers the rows, ParentGUID links them.
-- With a GUID only that card and its direct children are returned; with '' or the empty GUID the whole tree.
if exists (select * from sysobjects where id = object_id('proTreeAssembled')) drop procedure proTreeAssembled
GO
CREATE PROCEDURE proTreeAssembled
  @GUID nvarchar(50) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT ROW_NUMBER() OVER (ORDER BY t.Kind, t.Code, t.Number) AS ID, t.GUID, t.ParentGUID, t.Code, t.Name, t.LatinName, t.Tyle
  FROM (SELECT 0 AS Kind, Number, GUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ParentGUID, Code, Name, LatinName, CAST('0' AS nvarchar(250)) AS Tyle FROM Materials WHERE IsAssemble = 1 AND IsRecycleBin = 0
    UNION ALL
    SELECT 1 AS Kind, m.Number, m.GUID, a.ParentGUID, m.Code, m.Name, m.LatinName, CAST('1' AS nvarchar(250)) AS Tyle FROM AssembleMaterial a INNER JOIN Materials m ON m.GUID = a.MaterialGUID WHERE a.IsRecycleBin = 0) t
  WHERE @GUID = '' OR @GUID = '00000000-0000-0000-0000-000000000000' OR CAST(t.GUID AS nvarchar(50)) = @GUID OR CAST(t.ParentGUID AS nvarchar(50)) = @GUID
  ORDER BY t.Kind, t.Code, t.Number
END
GO
