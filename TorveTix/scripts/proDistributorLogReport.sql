-- Distributors log (frmLogReport): the confirmed visits (VisitsList, IsConform) of the distributors between two dates,
-- of the chosen distributor, customer, customer account (with its sub-accounts), cost center (of the customer, with its
-- sub-centers) and region (customer's Addy), one row a visit with its time, the customer's contact data and the
-- location where the visit was confirmed ("latitude,longitude").
if exists (select * from sysobjects where id = object_id('proDistributorLogReport')) drop procedure proDistributorLogReport
GO
CREATE PROCEDURE proDistributorLogReport
  @DateBegin datetime,
  @DateEnd datetime,
  @UserGUID uniqueidentifier,
  @CustomerGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @IsLatin bit,
  @RegionGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON;
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID)
  SELECT v.Date, v.ModifiedDate AS Time,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS CustomerName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS EditorName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ad.LatinName <> '' THEN ad.LatinName ELSE ad.Name END, '') AS RegionCust,
    c.Phone AS PhoneCust, c.Mobile AS MobileCust, c.Address AS AddressCust, c.TaxNumber AS TaxNumberCust,
    c.AccountGUID, c.GUID AS CustomerGUID, v.Latitude + ',' + v.Longitude AS Location
  FROM VisitsList v
    INNER JOIN Customers c ON c.GUID = v.CustomerGUID
    LEFT JOIN Users u ON u.GUID = v.UserGUID
    LEFT JOIN Addy ad ON ad.GUID = c.AddyGUID
  WHERE v.IsRecycleBin = 0 AND v.IsConform = 1 AND v.Date BETWEEN @DateBegin AND @DateEnd
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR v.UserGUID = @UserGUID)
    AND (@CustomerGUID = '00000000-0000-0000-0000-000000000000' OR v.CustomerGUID = @CustomerGUID)
    AND (@AccGUID = '00000000-0000-0000-0000-000000000000' OR c.AccountGUID IN (SELECT GUID FROM acc))
    AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR c.CostGUID IN (SELECT GUID FROM cst))
    AND (@RegionGUID = '00000000-0000-0000-0000-000000000000' OR c.AddyGUID = @RegionGUID)
  ORDER BY v.Date, v.ModifiedDate
END
GO
