-- Tree of the tables chart (frmChart, ArbDBTreeView): the showrooms (hold '0') with their sub-showrooms, and the tables
-- (hold '1') under their showroom; ID numbers the rows, ParentGUID links them. With a GUID only that card and its direct
-- children are returned; with '' or the empty GUID the whole tree.
if exists (select * from sysobjects where id = object_id('proTreeTables')) drop procedure proTreeTables
GO
CREATE PROCEDURE proTreeTables
  @GUID nvarchar(50) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT ROW_NUMBER() OVER (ORDER BY t.Kind, t.Code, t.Number) AS ID, t.GUID, t.ParentGUID, t.Code, t.Name, t.LatinName, t.Tyle
  FROM (SELECT 0 AS Kind, Number, GUID, ParentGUID, Code, Name, LatinName, CAST('0' AS nvarchar(250)) AS Tyle FROM Showrooms WHERE IsRecycleBin = 0
    UNION ALL
    SELECT 1 AS Kind, Number, GUID, ShowroomGUID AS ParentGUID, Code, Name, LatinName, CAST('1' AS nvarchar(250)) AS Tyle FROM Tables WHERE IsRecycleBin = 0) t
  WHERE @GUID = '' OR @GUID = '00000000-0000-0000-0000-000000000000' OR CAST(t.GUID AS nvarchar(50)) = @GUID OR CAST(t.ParentGUID AS nvarchar(50)) = @GUID
  ORDER BY t.Kind, t.Code, t.Number
END
GO
