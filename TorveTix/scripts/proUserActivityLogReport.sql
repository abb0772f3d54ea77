-- User activity log (frmUserActivityLog): the users' logins and logouts (UsersLog, State 0 login / 1 logout, named
-- by @LoginName / @LogoutName) between two date-times, with the computer and the user; filtered by user.
if exists (select * from sysobjects where id = object_id('proUserActivityLogReport')) drop procedure proUserActivityLogReport
GO
CREATE PROCEDURE proUserActivityLogReport
  @DateBegin datetime,
  @DateEnd datetime,
  @UserGUID uniqueidentifier,
  @IsLatin bit,
  @LoginName nvarchar(250),
  @LogoutName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  SELECT l.Date AS ModifiedDate, l.Date AS ModifiedTime, CASE WHEN l.State = 1 THEN @LogoutName ELSE @LoginName END AS StateName,
    l.NamePC AS Device, ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName, l.UserGUID
  FROM UsersLog l LEFT JOIN Users u ON u.GUID = l.UserGUID
  WHERE l.Date BETWEEN @DateBegin AND @DateEnd
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR l.UserGUID = @UserGUID)
  ORDER BY l.Date, l.Number
END
GO
