-- Finds the material a typed text names in a bill's items grid (frmLibraryBills.searchMaterials): first an exact code,
-- then a barcode of one of its units (Barcode..Barcode5, then BarcodeMat), then an exact name or Latin name,
-- within the bill's material filter @Where. Returns GUID, DefUnit (the unit the match stands for, 0 = first unit) and Price (the
-- price of a barcode-list entry, else 0).
-- exec proSearchMaterials @Where, @Search, @IsLatin
if exists (select * from sysobjects where id = object_id('proSearchMaterials')) drop procedure proSearchMaterials
GO
CREATE PROCEDURE proSearchMaterials
  @Where nvarchar(max) = '',
  @Search nvarchar(250),
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @v nvarchar(600)
  DECLARE @w nvarchar(max)
  DECLARE @sql nvarchar(max)
  SET @v = 'N''' + REPLACE(@Search, '''', '''''') + ''''
  SET @w = ''
  IF @Where <> ''
    SET @w = ' and (' + @Where + ')'
  SET @sql = 'select GUID, CAST(ISNULL(NULLIF(DefUnit, ''''), ''0'') AS int) as DefUnit, 1 as Ord, 0.0 as Price from Materials where IsRecycleBin = 0 and Code = ' + @v + @w
    + ' union all select GUID, 0, 2, 0.0 from Materials where IsRecycleBin = 0 and Barcode = ' + @v + @w
    + ' union all select GUID, 1, 2, 0.0 from Materials where IsRecycleBin = 0 and Barcode2 = ' + @v + @w
    + ' union all select GUID, 2, 2, 0.0 from Materials where IsRecycleBin = 0 and Barcode3 = ' + @v + @w
    + ' union all select GUID, 3, 2, 0.0 from Materials where IsRecycleBin = 0 and Barcode4 = ' + @v + @w
    + ' union all select GUID, 4, 2, 0.0 from Materials where IsRecycleBin = 0 and Barcode5 = ' + @v + @w
    + ' union all select MaterialGUID, DefUnit, 3, Price from BarcodeMat where IsRecycleBin = 0 and Barcode = ' + @v
    + ' and MaterialGUID in (select GUID from Materials where IsRecycleBin = 0' + @w + ')'
    + ' union all select GUID, CAST(ISNULL(NULLIF(DefUnit, ''''), ''0'') AS int), 4, 0.0 from Materials where IsRecycleBin = 0 and (Name = ' + @v + ' or LatinName = ' + @v + ')' + @w
  SET @sql = 'select Top 1 GUID, DefUnit, Price from (' + @sql + ') r order by Ord'
  EXEC (@sql)
END
GO
