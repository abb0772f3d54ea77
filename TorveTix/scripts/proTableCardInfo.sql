-- Card navigation (ArbDBQry): how many rows of the table lie below and above the current Number under the card's
-- filter; zero below disables First/Prior, zero above disables Next/Last.
if exists (select * from sysobjects where id = object_id('proTableCardInfo')) drop procedure proTableCardInfo
GO
CREATE PROCEDURE proTableCardInfo
  @TableName nvarchar(128),
  @Number int,
  @Where nvarchar(max) = ''
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @w nvarchar(max)
  DECLARE @sql nvarchar(max)
  SET @w = ''
  IF LTRIM(@Where) LIKE 'and %'
    SET @w = ' ' + @Where
  ELSE IF @Where <> ''
    SET @w = ' and (' + @Where + ')'
  SET @sql = 'select (select CAST(count(*) AS bigint) from [' + @TableName + '] where Number < ' + CAST(@Number AS nvarchar(20)) + @w + ') as Smaller, '
    + '(select CAST(count(*) AS bigint) from [' + @TableName + '] where Number > ' + CAST(@Number AS nvarchar(20)) + @w + ') as Larger'
  exec(@sql)
END
GO
