-- Distributors panel (frmDistribution): one row a distributor (visible user with IsDistribution) with, for the chosen
-- day, the last location the user sent (LocationUser, "latitude,longitude", "0,0" when none) and its time, the last
-- bill (Pos) the user made that day with its pattern name and number, customer, customer region and customer location
-- ("0,0" when none), and the total of the user's bills of the day (Balance).
if exists (select * from sysobjects where id = object_id('proDistributionMap')) drop procedure proDistributionMap
GO
CREATE PROCEDURE proDistributionMap
  @Date datetime
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @DateBegin datetime, @DateEnd datetime
  SET @DateBegin = DATEADD(day, DATEDIFF(day, 0, @Date), 0)
  SET @DateEnd = DATEADD(day, 1, @DateBegin)
  SELECT u.GUID, u.Code, u.Name, u.LatinName,
    ISNULL((SELECT TOP 1 l.Latitude + ',' + l.Longitude FROM LocationUser l
      WHERE l.UserGUID = u.GUID AND l.IsRecycleBin = 0 AND l.ModifiedDate >= @DateBegin AND l.ModifiedDate < @DateEnd ORDER BY l.ModifiedDate DESC), '0,0') AS LastLocation,
    (SELECT MAX(l.ModifiedDate) FROM LocationUser l WHERE l.UserGUID = u.GUID AND l.IsRecycleBin = 0 AND l.ModifiedDate >= @DateBegin AND l.ModifiedDate < @DateEnd) AS Time,
    ISNULL(CASE WHEN c.Latitude <> '' AND c.Longitude <> '' THEN c.Latitude + ',' + c.Longitude END, '0,0') AS BillLocation,
    ISNULL(p.GUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS BillGUID,
    ISNULL(pp.Name + ' ' + CAST(p.Number AS nvarchar(20)), '') AS BillName,
    ISNULL(c.Name, ISNULL(p.CustName, '')) AS CustomerName,
    ISNULL(ad.Name, '') AS Region,
    ISNULL((SELECT SUM(x.TotalNet) FROM Pos x WHERE x.UserGUID = u.GUID AND x.IsRecycleBin = 0 AND x.Date >= @DateBegin AND x.Date < @DateEnd), 0.0) AS Balance
  FROM Users u
    LEFT JOIN Pos p ON p.GUID = (SELECT TOP 1 x.GUID FROM Pos x WHERE x.UserGUID = u.GUID AND x.IsRecycleBin = 0 AND x.Date >= @DateBegin AND x.Date < @DateEnd ORDER BY x.DateTime DESC, x.Number DESC)
    LEFT JOIN PosPatterns pp ON pp.GUID = p.PosPatternsGUID
    LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
    LEFT JOIN Addy ad ON ad.GUID = c.AddyGUID
  WHERE u.IsDistribution = 1 AND u.IsView = 1 AND u.IsRecycleBin = 0
  ORDER BY u.Number
END
GO
