-- Tree of the manufacture chart (frmChart, ArbDBTreeView): the manufacturing forms (opened by manufacture_form), one level;
-- ID numbers the rows. With a GUID only that form is returned; with '' or the empty GUID all of them.
if exists (select * from sysobjects where id = object_id('proTreeManufacture')) drop procedure proTreeManufacture
GO
CREATE PROCEDURE proTreeManufacture
  @GUID nvarchar(50) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT ROW_NUMBER() OVER (ORDER BY t.Kind, t.Code, t.Number) AS ID, t.GUID, t.ParentGUID, t.Code, t.Name, t.LatinName, t.Tyle
  FROM (SELECT 0 AS Kind, Number, GUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS ParentGUID, Code, Name, LatinName, CAST('0' AS nvarchar(250)) AS Tyle FROM ManufactForms WHERE IsRecycleBin = 0) t
  WHERE @GUID = '' OR @GUID = '00000000-0000-0000-0000-000000000000' OR CAST(t.GUID AS nvarchar(50)) = @GUID OR CAST(t.ParentGUID AS nvarchar(50)) = @GUID
  ORDER BY t.Kind, t.Code, t.Number
END
GO
