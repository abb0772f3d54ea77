-- Finds the card a typed text names, for the search boxes of the cards (MiderexDBSearchEdit, ArbConnection.valueToGUID):
-- first an exact code or the "Code-Name" text the box shows for a chosen card, then an exact name or Latin name, then the extra search fields; returns one column GUID.
-- exec proSearchCard @Value, @TableName, @FieldCode, @FieldName, @Where, @FieldSearch, @FieldSearch2, @FieldSearch3, @IsSearchCode
if exists (select * from sysobjects where id = object_id('proSearchCard')) drop procedure proSearchCard
GO
CREATE PROCEDURE proSearchCard
  @Value nvarchar(250), @TableName nvarchar(128), @FieldCode nvarchar(128) = 'Code', @FieldName nvarchar(128) = 'Name',
  @Where nvarchar(max) = '', @FieldSearch nvarchar(128) = '', @FieldSearch2 nvarchar(128) = '', @FieldSearch3 nvarchar(128) = '',
  @IsSearchCode bit = 1
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @v nvarchar(600)
  DECLARE @w nvarchar(max)
  DECLARE @sql nvarchar(max)
  SET @v = 'N''' + REPLACE(@Value, '''', '''''') + ''''
  SET @w = ''
  IF @Where <> ''
    SET @w = ' and (' + @Where + ')'
  SET @sql = 'select GUID, 1 as Ord from [' + @TableName + '] where 1 = 0'
  IF @IsSearchCode = 1 AND @FieldCode <> ''
    SET @sql = @sql + ' union all select GUID, 1 as Ord from [' + @TableName + '] where ' + @FieldCode + ' = ' + @v + @w
  IF @IsSearchCode = 1 AND @FieldCode <> '' AND @FieldName <> ''
    SET @sql = @sql + ' union all select GUID, 1 as Ord from [' + @TableName + '] where ' + @FieldCode + ' + ''-'' + ' + @FieldName + ' = ' + @v + @w
  IF @FieldName <> ''
    SET @sql = @sql + ' union all select GUID, 2 as Ord from [' + @TableName + '] where (' + @FieldName + ' = ' + @v + ' or LatinName = ' + @v + ')' + @w
  IF @FieldSearch <> ''
    SET @sql = @sql + ' union all select GUID, 3 as Ord from [' + @TableName + '] where ' + @FieldSearch + ' = ' + @v + @w
  IF @FieldSearch2 <> ''
    SET @sql = @sql + ' union all select GUID, 4 as Ord from [' + @TableName + '] where ' + @FieldSearch2 + ' = ' + @v + @w
  IF @FieldSearch3 <> ''
    SET @sql = @sql + ' union all select GUID, 5 as Ord from [' + @TableName + '] where ' + @FieldSearch3 + ' = ' + @v + @w
  SET @sql = 'select Top 1 GUID from (' + @sql + ') r order by Ord'
  EXEC (@sql)
END
GO
