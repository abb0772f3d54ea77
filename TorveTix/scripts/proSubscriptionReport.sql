-- Subscriptions report (frmReportSubscriptions): the subscription bonds between two dates (of the chosen customer and
-- user; with a subscription chosen, the bonds holding it), leaving out the bonds exported to bills unless
-- @IsShowIntegratedBills. One row a bond, or with @IsDetailsBill one row a bond line with its subscription, period and
-- amounts. GUID is the bond's. Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proSubscriptionReport')) drop procedure proSubscriptionReport
GO
CREATE PROCEDURE proSubscriptionReport
  @DateBegin datetime,
  @DateEnd datetime,
  @CustomerGUID uniqueidentifier,
  @SubscriptionGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @IsShowIntegratedBills bit,
  @IsDetailsBill bit,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  SELECT b.Number,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CustomerName,
    ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    b.Date,
    CASE WHEN @IsDetailsBill = 1 THEN i.DateFrom ELSE (SELECT MIN(x.DateFrom) FROM SubscriptionBondItems x WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = 0) END AS DateFrom,
    CASE WHEN @IsDetailsBill = 1 THEN i.DateTo ELSE (SELECT MAX(x.DateTo) FROM SubscriptionBondItems x WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = 0) END AS DateTo,
    ISNULL(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, '') AS SubscriptionName,
    ISNULL(i.Qty, 0.0) AS QtyItems, ISNULL(i.Price, 0.0) AS PriceItems, ISNULL(i.Qty * i.Price, 0.0) AS TotalItems,
    ISNULL(i.Disc, 0.0) AS DiscItems, ISNULL(i.Extra, 0.0) AS ExtraItems, ISNULL(i.VAT, 0.0) AS VATItems, ISNULL(i.TotalFinal, 0.0) AS TotalFinalItems,
    CASE WHEN @IsDetailsBill = 1 THEN ISNULL(i.TotalFinal, 0.0) ELSE b.TotalNet END AS TotalNet,
    b.CustomerGUID, ISNULL(c.AccountGUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier)) AS AccountGUID, b.GUID,
    i.Number AS NumberItems
  INTO #Result
  FROM SubscriptionBonds b
    LEFT JOIN SubscriptionBondItems i ON @IsDetailsBill = 1 AND i.ParentGUID = b.GUID AND i.IsRecycleBin = 0
    LEFT JOIN Subscriptions s ON s.GUID = i.SubscriptionGUID
    LEFT JOIN Customers c ON c.GUID = b.CustomerGUID
    LEFT JOIN Accounts a ON a.GUID = c.AccountGUID
  WHERE b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND (@IsShowIntegratedBills = 1 OR b.IsExport = 0)
    AND (@CustomerGUID = '00000000-0000-0000-0000-000000000000' OR b.CustomerGUID = @CustomerGUID)
    AND (@UserGUID = '00000000-0000-0000-0000-000000000000' OR b.UserGUID = @UserGUID)
    AND (@SubscriptionGUID = '00000000-0000-0000-0000-000000000000'
      OR (@IsDetailsBill = 1 AND i.SubscriptionGUID = @SubscriptionGUID)
      OR (@IsDetailsBill = 0 AND EXISTS (SELECT * FROM SubscriptionBondItems x WHERE x.ParentGUID = b.GUID AND x.IsRecycleBin = 0 AND x.SubscriptionGUID = @SubscriptionGUID)))
  SELECT * FROM #Result ORDER BY Date, Number, NumberItems
  SELECT SUM(QtyItems) AS QtyAll, SUM(DiscItems) AS DiscAll, SUM(ExtraItems) AS ExtraAll, SUM(VATItems) AS VATAll, SUM(TotalNet) AS TotalNetAll FROM #Result
  DROP TABLE #Result
END
GO
