-- Manufacture cost deviation (FrmManufactureCostDeviation): one row a manufacturing form and cost account between two
-- dates (of the chosen form and account, charged to the chosen cost center with its sub-centers), comparing the
-- standard cost (the form's account price times the count of forms made) with the actual cost (the account's extra
-- on the operations' raw-materials bills), in the chosen currency. QtyDifference = actual - standard.
-- Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proManufactureCostDeviationReport')) drop procedure proManufactureCostDeviationReport
GO
CREATE PROCEDURE proManufactureCostDeviationReport
  @DateBegin datetime,
  @DateEnd datetime,
  @FormGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit,
  @CostGUID uniqueidentifier,
  @AccGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  op AS (SELECT o.GUID, o.CountForms, o.ManufactFormsGUID, o.BillOutGUID
    FROM ManufactOperation o
    WHERE o.IsRecycleBin = 0 AND o.Date BETWEEN @DateBegin AND @DateEnd
      AND (@FormGUID = '00000000-0000-0000-0000-000000000000' OR o.ManufactFormsGUID = @FormGUID)
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR o.CostOutGUID IN (SELECT GUID FROM cst) OR o.CostInGUID IN (SELECT GUID FROM cst))),
  ln AS (SELECT op.ManufactFormsGUID, fa.AccountGUID, op.CountForms, fa.Price * op.CountForms / @Rate AS QtyStandard,
      ISNULL((SELECT SUM(x.Extra) FROM BillExtra x WHERE x.ParentGUID = op.BillOutGUID AND x.AccountGUID = fa.AccountGUID), 0.0) / @Rate AS QtyActual
    FROM op INNER JOIN ManufactFormAccItems fa ON fa.ParentGUID = op.ManufactFormsGUID AND fa.IsRecycleBin = 0
    WHERE @AccGUID = '00000000-0000-0000-0000-000000000000' OR fa.AccountGUID = @AccGUID)
  SELECT SUM(ln.CountForms) AS CountForms,
    CASE WHEN @IsLatin = 1 AND f.LatinName <> '' THEN f.LatinName ELSE f.Name END AS FormName,
    a.Code AS AccountCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    SUM(ln.QtyStandard) AS QtyStandard, SUM(ln.QtyActual) AS QtyActual, SUM(ln.QtyActual - ln.QtyStandard) AS QtyDifference,
    CASE WHEN SUM(ln.CountForms) = 0 THEN SUM(ln.QtyActual) ELSE SUM(ln.QtyActual) / SUM(ln.CountForms) END AS UnitCost,
    SUM(ln.QtyActual) AS TotalCost, SUM(ln.QtyActual - ln.QtyStandard) AS Deviation,
    f.GUID AS ManufactFormGUID, a.GUID AS AccountGUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS MaterialGUID
  INTO #Result
  FROM ln
    INNER JOIN ManufactForms f ON f.GUID = ln.ManufactFormsGUID
    INNER JOIN Accounts a ON a.GUID = ln.AccountGUID
  GROUP BY f.GUID, f.Name, f.LatinName, a.GUID, a.Code, a.Name, a.LatinName
  SELECT * FROM #Result ORDER BY FormName, AccountCode
  SELECT SUM(QtyStandard) AS QtyStandardAll, SUM(QtyActual) AS QtyActualAll, SUM(QtyDifference) AS QtyDifferenceAll FROM #Result
  DROP TABLE #Result
END
GO
