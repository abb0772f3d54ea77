-- Visits list for printing (ArbPluginPrinter.printVisitsList, layout VisitedList): the planned visits of one distributor
-- on one day in the order of the plan, with the customer's account, region and contact data and whether it was visited.
if exists (select * from sysobjects where id = object_id('proVisitsListPrint')) drop procedure proVisitsListPrint
GO
CREATE PROCEDURE proVisitsListPrint
  @UserGUID uniqueidentifier,
  @Date datetime,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT v.GUID, v.Number, v.Date, v.Notes, v.IsConform,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    ISNULL(a.Code, '') AS AccountCode,
    ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS CustomerName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ad.LatinName <> '' THEN ad.LatinName ELSE ad.Name END, '') AS AddyName,
    c.Phone, c.Mobile, c.Address
  FROM VisitsList v
    INNER JOIN Customers c ON c.GUID = v.CustomerGUID
    LEFT JOIN Accounts a ON a.GUID = c.AccountGUID
    LEFT JOIN Addy ad ON ad.GUID = c.AddyGUID
    LEFT JOIN Users u ON u.GUID = v.UserGUID
  WHERE v.IsRecycleBin = 0 AND v.UserGUID = @UserGUID
    AND v.Date >= DATEADD(day, DATEDIFF(day, 0, @Date), 0) AND v.Date < DATEADD(day, DATEDIFF(day, 0, @Date) + 1, 0)
  ORDER BY v.Number
END
GO
