-- Points report (frmPoints): the customers' points movements between two dates (@Type 0: each bill or POS bill, or
-- each material line with @IsDetailsMaterial, with the running balance per customer) or one balance row per customer
-- (@Type 1); filtered by account (with its sub-accounts), customer and cost center of the source bill.
if exists (select * from sysobjects where id = object_id('proPointsReport')) drop procedure proPointsReport
GO
CREATE PROCEDURE proPointsReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @IsLatin bit,
  @CostGUID uniqueidentifier,
  @Type int,
  @IsDetailsMaterial bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID)
  SELECT h.CustomerGUID, h.OperationGUID, CASE WHEN @IsDetailsMaterial = 1 THEN h.MaterialGUID ELSE @ZeroGUID END AS MaterialGUID,
    MIN(h.ModifiedDate) AS DateTime, SUM(h.Amount) AS Amount, MIN(h.Number) AS Number
  INTO #Moves
  FROM PointsHistory h
    INNER JOIN Customers c ON c.GUID = h.CustomerGUID
    LEFT JOIN Bills b ON b.GUID = h.OperationGUID
    LEFT JOIN Pos p ON p.GUID = h.OperationGUID
  WHERE h.IsRecycleBin = 0 AND h.ModifiedDate BETWEEN @DateBegin AND @DateEnd
    AND (@AccGUID = @ZeroGUID OR c.AccountGUID IN (SELECT GUID FROM acc))
    AND (@CustGUID = @ZeroGUID OR h.CustomerGUID = @CustGUID)
    AND (@CostGUID = @ZeroGUID OR b.CostGUID IN (SELECT GUID FROM cst))
  GROUP BY h.CustomerGUID, h.OperationGUID, CASE WHEN @IsDetailsMaterial = 1 THEN h.MaterialGUID ELSE @ZeroGUID END
  SELECT CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS CustomerName,
    CASE WHEN @Type = 1 THEN MAX(x.DateTime) ELSE MIN(x.DateTime) END AS DateTime,
    CASE WHEN @Type = 1 THEN '' ELSE ISNULL(MIN(CASE WHEN @IsLatin = 1 AND bp.LatinName <> '' THEN bp.LatinName ELSE bp.Name END) + ' ' + CAST(MIN(b.Number) AS nvarchar(20)),
      ISNULL(MIN(CASE WHEN @IsLatin = 1 AND pp.LatinName <> '' THEN pp.LatinName ELSE pp.Name END) + ' ' + CAST(MIN(ps.Number) AS nvarchar(20)), '')) END AS SourceName,
    ISNULL(MIN(m.Code), '') AS MaterialCode, ISNULL(MIN(CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END), '') AS MaterialName,
    SUM(x.Amount) AS Amount, x.CustomerGUID,
    CASE WHEN @Type = 1 THEN @ZeroGUID ELSE ISNULL(MIN(ps.GUID), @ZeroGUID) END AS PosGUID,
    CASE WHEN @Type = 1 THEN @ZeroGUID ELSE ISNULL(MIN(b.GUID), @ZeroGUID) END AS BillGUID,
    MIN(x.Number) AS Number
  INTO #Result
  FROM #Moves x
    INNER JOIN Customers c ON c.GUID = x.CustomerGUID
    LEFT JOIN Bills b ON b.GUID = x.OperationGUID
    LEFT JOIN BillsPatterns bp ON bp.GUID = b.BillsPatternsGUID
    LEFT JOIN Pos ps ON ps.GUID = x.OperationGUID
    LEFT JOIN PosPatterns pp ON pp.GUID = ps.PosPatternsGUID
    LEFT JOIN Materials m ON m.GUID = x.MaterialGUID
  GROUP BY c.Name, c.LatinName, x.CustomerGUID,
    CASE WHEN @Type = 1 THEN @ZeroGUID ELSE x.OperationGUID END, CASE WHEN @Type = 1 THEN @ZeroGUID ELSE x.MaterialGUID END
  SELECT CustomerName, DateTime, SourceName, MaterialCode, MaterialName, Amount,
    SUM(Amount) OVER (PARTITION BY CustomerGUID ORDER BY DateTime, Number ROWS UNBOUNDED PRECEDING) AS Balance,
    CustomerGUID, PosGUID, BillGUID
  FROM #Result ORDER BY CustomerName, DateTime, Number
  SELECT SUM(Amount) AS AmountAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Moves
END
GO
