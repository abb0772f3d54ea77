-- Subscription status (frmReportStateSubscriptions): one row a customer whose subscription bond lines (of the chosen
-- subscription and user) run into the period between two dates, with the first start and the last end of those lines.
if exists (select * from sysobjects where id = object_id('proSubscriptionStateReport')) drop procedure proSubscriptionStateReport
GO
CREATE PROCEDURE proSubscriptionStateReport
  @DateBegin datetime,
  @DateEnd datetime,
  @CustomerGUID uniqueidentifier,
  @SubscriptionGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  SELECT CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS CustomerName,
    ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    c.Barcode, MIN(i.DateFrom) AS DateFrom, MAX(i.DateTo) AS DateTo,
    c.GUID AS CustomerGUID, c.AccountGUID
  FROM SubscriptionBondItems i
    INNER JOIN SubscriptionBonds b ON b.GUID = i.ParentGUID
    INNER JOIN Customers c ON c.GUID = b.CustomerGUID
    LEFT JOIN Accounts a ON a.GUID = c.AccountGUID
  WHERE i.IsRecycleBin = 0 AND b.IsRecycleBin = 0
    AND i.DateFrom <= @DateEnd AND i.DateTo >= @DateBegin
    AND (@CustomerGUID = '00000000-0000-0000-0000-000000000000' OR b.CustomerGUID = @CustomerGUID)
    AND (@SubscriptionGUID = '00000000-0000-0000-0000-000000000000' OR i.SubscriptionGUID = @SubscriptionGUID)
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR b.UserGUID = @UserGUID)
  GROUP BY c.GUID, c.Name, c.LatinName, c.Barcode, c.AccountGUID, a.Name, a.LatinName
  ORDER BY CustomerName
END
GO
