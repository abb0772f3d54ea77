-- Visits list report (frmVisitedReport): the planned visits (VisitsList) between two dates of the chosen distributor,
-- customer, customer account and cost center (of the customer), one row a visit with its statement, the time it was
-- last saved or confirmed and the customer's contact data.
if exists (select * from sysobjects where id = object_id('proVisitsListReport')) drop procedure proVisitsListReport
GO
CREATE PROCEDURE proVisitsListReport
  @DateBegin datetime,
  @DateEnd datetime,
  @UserGUID uniqueidentifier,
  @CustomerGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  SELECT v.Date, v.ModifiedDate AS Time,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS CustomerName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS EditorName,
    v.Notes, c.Phone AS PhoneCust, c.Mobile AS MobileCust, c.Address AS AddressCust, c.TaxNumber AS TaxNumberCust,
    c.AccountGUID, c.GUID AS CustomerGUID
  FROM VisitsList v
    INNER JOIN Customers c ON c.GUID = v.CustomerGUID
    LEFT JOIN Users u ON u.GUID = v.UserGUID
  WHERE v.IsRecycleBin = 0 AND v.Date BETWEEN @DateBegin AND @DateEnd
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR v.UserGUID = @UserGUID)
    AND (@CustomerGUID = '00000000-0000-0000-0000-000000000000' OR v.CustomerGUID = @CustomerGUID)
    AND (@AccGUID = '00000000-0000-0000-0000-000000000000' OR c.AccountGUID = @AccGUID)
    AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR c.CostGUID = @CostGUID)
  ORDER BY v.Date, v.UserGUID, v.Number
END
GO
