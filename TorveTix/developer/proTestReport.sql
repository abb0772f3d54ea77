-- Test report of the test plug-in (005 frmTestReport): the material lines of the bills between two dates, filtered by
-- group, material and user (empty GUID: all), with the bill's number, date and user.
-- Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proTestReport')) drop procedure proTestReport
GO
CREATE PROCEDURE proTestReport
  @DateBegin datetime,
  @DateEnd datetime,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  SELECT b.Number,
    CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END AS GroupName,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MatName,
    i.Qty AS MatQty, b.Date,
    CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END AS UserName,
    m.GroupGUID, i.MaterialGUID AS MatGUID, b.UserGUID
  INTO #Result
  FROM BillItems i INNER JOIN Bills b ON b.GUID = i.ParentGUID
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN Users u ON u.GUID = b.UserGUID
  WHERE b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND (@GroupGUID = '00000000-0000-0000-0000-000000000000' OR m.GroupGUID = @GroupGUID)
    AND (@MatGUID = '00000000-0000-0000-0000-000000000000' OR i.MaterialGUID = @MatGUID)
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR b.UserGUID = @UserGUID)
  SELECT * FROM #Result ORDER BY Date, Number
  SELECT COUNT(DISTINCT GroupGUID) AS GroupNameAll, SUM(MatQty) AS QtyAll FROM #Result
  DROP TABLE #Result
END
GO
