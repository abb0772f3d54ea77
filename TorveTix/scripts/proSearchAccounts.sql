-- Finds the account a typed text names in a bond or entry grid (frmLibraryBond.searchAccounts): an exact code, then an
-- exact name or Latin name, within the form's account filter @Where (a condition on Accounts). Returns one column GUID.
-- exec proSearchAccounts @Where, @Search
if exists (select * from sysobjects where id = object_id('proSearchAccounts')) drop procedure proSearchAccounts
GO
CREATE PROCEDURE proSearchAccounts
  @Where nvarchar(max) = '',
  @Search nvarchar(250)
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
  SET @sql = 'select GUID, 1 as Ord from Accounts where IsRecycleBin = 0 and Code = ' + @v + @w
    + ' union all select GUID, 2 from Accounts where IsRecycleBin = 0 and (Name = ' + @v + ' or LatinName = ' + @v + ')' + @w
  SET @sql = 'select Top 1 GUID from (' + @sql + ') r order by Ord'
  EXEC (@sql)
END
GO
