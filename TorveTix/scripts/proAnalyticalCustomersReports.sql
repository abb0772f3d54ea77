-- Analytical customers reports (frmAnalyticalReportsCustomers): per customer (and per store / user when those columns
-- are shown) the number of bills and their net and final totals between two dates, from the chosen report sources
-- (comma list of bill pattern GUIDs; returns count negative); @ReportID 2 lists the customers who joined in the
-- period, 1 the least active first, otherwise the most active first, ranked by value (@IsTotalValue) or by count.
if exists (select * from sysobjects where id = object_id('proAnalyticalCustomersReports')) drop procedure proAnalyticalCustomersReports
GO
CREATE PROCEDURE proAnalyticalCustomersReports
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsShowSuppliers bit,
  @IsStore bit,
  @IsUser bit,
  @Sources nvarchar(max),
  @IsLatin bit,
  @ReportID int,
  @IsTotalValue bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  bil AS (SELECT b.CustGUID, CASE WHEN @IsStore = 1 THEN b.StoreGUID ELSE @ZeroGUID END AS StoreGUID, CASE WHEN @IsUser = 1 THEN b.UserGUID ELSE @ZeroGUID END AS UserGUID,
      CASE WHEN p.BillType IN (2, 3) THEN -1 ELSE 1 END AS Sign, b.TotalFinal / @Rate AS TotalFinal, b.TotalNet / @Rate AS TotalNet
    FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@StoreGUID = @ZeroGUID OR b.StoreGUID IN (SELECT GUID FROM sto))
      AND (@CostGUID = @ZeroGUID OR b.CostGUID IN (SELECT GUID FROM cst))
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
      AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  tot AS (SELECT CustGUID, StoreGUID, UserGUID, SUM(Sign) AS Qty, SUM(Sign * TotalFinal) AS TotalFinal, SUM(Sign * TotalNet) AS TotalNet
    FROM bil GROUP BY CustGUID, StoreGUID, UserGUID)
  SELECT CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS CustomerName,
    a.Code AS AccountCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    ISNULL(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, '') AS StoreName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    ISNULL(t.Qty, 0) AS Qty, ISNULL(t.TotalFinal, 0.0) AS TotalFinal, ISNULL(t.TotalNet, 0.0) AS TotalNet,
    c.DateJoin, c.Phone AS PhoneCust, c.Mobile AS MobileCust, c.Address AS AddressCust, c.TaxNumber AS TaxNumberCust,
    c.GUID AS CustomerGUID, c.AccountGUID,
    ROW_NUMBER() OVER (ORDER BY CASE WHEN @ReportID = 1 THEN 1 ELSE -1 END * CASE WHEN @IsTotalValue = 1 THEN ISNULL(t.TotalFinal, 0.0) ELSE ISNULL(t.Qty, 0) END, c.Name) AS RowOrder
  INTO #Result
  FROM Customers c
    INNER JOIN Accounts a ON a.GUID = c.AccountGUID
    LEFT JOIN tot t ON t.CustGUID = c.GUID
    LEFT JOIN Stores s ON s.GUID = t.StoreGUID
    LEFT JOIN Users u ON u.GUID = t.UserGUID
  WHERE c.IsRecycleBin = 0
    AND (@AccGUID = @ZeroGUID OR c.AccountGUID = @AccGUID)
    AND (@CustGUID = @ZeroGUID OR c.GUID = @CustGUID)
    AND (@IsShowSuppliers = 1 OR a.ParentGUID NOT IN (SELECT SupplierAccGUID FROM Users WHERE SupplierAccGUID IS NOT NULL))
    AND ((@ReportID = 2 AND c.DateJoin BETWEEN @DateBegin AND @DateEnd) OR (@ReportID = 1) OR (@ReportID NOT IN (1, 2) AND t.CustGUID IS NOT NULL))
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Qty) AS QtyAll, SUM(TotalFinal) AS TotalFinalAll, SUM(TotalNet) AS TotalNetAll FROM #Result
  DROP TABLE #Result
END
GO
