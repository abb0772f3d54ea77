-- Manufacture bills deviation (FrmManufactureBillsDeviation): one row a manufacturing operation between two dates (of
-- the chosen form, and charged to the chosen cost center with its sub-centers), comparing the standard cost (the form's
-- total cost times the count of forms) with the actual cost (the total of the operation's raw-materials bill),
-- in the chosen currency. Deviation = actual - standard; UnitCost is the actual cost of one form.
-- Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proManufactureBillsDeviationReport')) drop procedure proManufactureBillsDeviationReport
GO
CREATE PROCEDURE proManufactureBillsDeviationReport
  @DateBegin datetime,
  @DateEnd datetime,
  @FormGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit,
  @CostGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  op AS (SELECT o.GUID, o.Number, o.Date, o.CountForms, o.ManufactFormsGUID,
      f.TotalCost * o.CountForms / @Rate AS QtyStandard,
      ISNULL((SELECT b.Total FROM Bills b WHERE b.GUID = o.BillOutGUID AND b.IsRecycleBin = 0), 0.0) / @Rate AS QtyActual,
      CASE WHEN @IsLatin = 1 AND f.LatinName <> '' THEN f.LatinName ELSE f.Name END AS FormName
    FROM ManufactOperation o INNER JOIN ManufactForms f ON f.GUID = o.ManufactFormsGUID
    WHERE o.IsRecycleBin = 0 AND o.Date BETWEEN @DateBegin AND @DateEnd
      AND (@FormGUID = '00000000-0000-0000-0000-000000000000' OR o.ManufactFormsGUID = @FormGUID)
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR o.CostOutGUID IN (SELECT GUID FROM cst) OR o.CostInGUID IN (SELECT GUID FROM cst)))
  SELECT Number, Date, CountForms, FormName, QtyStandard, QtyActual, QtyActual - QtyStandard AS QtyDifference,
    CASE WHEN CountForms = 0 THEN QtyActual ELSE QtyActual / CountForms END AS UnitCost, QtyActual AS TotalCost, QtyActual - QtyStandard AS Deviation,
    ManufactFormsGUID AS ManufactFormGUID, GUID AS ManufactOperationGUID
  INTO #Result
  FROM op
  SELECT * FROM #Result ORDER BY Date, Number
  SELECT SUM(QtyStandard) AS QtyStandardAll, SUM(QtyActual) AS QtyActualAll, SUM(QtyDifference) AS QtyDifferenceAll FROM #Result
  DROP TABLE #Result
END
GO
