-- Manufacturing activities (frmManufacturingActivities): one row a manufacturing operation between two dates (of the
-- chosen form, charged to the chosen cost center with its sub-centers) with its count of forms, unit and total cost
-- (the total of its raw-materials bill, in the chosen currency), deviation from the form's standard cost, production
-- time, stage and batch numbers.
-- Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proManufacturingActivitiesReport')) drop procedure proManufacturingActivitiesReport
GO
CREATE PROCEDURE proManufacturingActivitiesReport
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
  op AS (SELECT o.GUID, o.Number, o.Date, o.CountForms, o.ManufactFormsGUID, o.ProductionTime, o.StageNumber, o.BatchNumber,
      f.TotalCost * o.CountForms / @Rate AS CostStandard,
      ISNULL((SELECT b.Total FROM Bills b WHERE b.GUID = o.BillOutGUID AND b.IsRecycleBin = 0), 0.0) / @Rate AS TotalCost,
      CASE WHEN @IsLatin = 1 AND f.LatinName <> '' THEN f.LatinName ELSE f.Name END AS FormName
    FROM ManufactOperation o INNER JOIN ManufactForms f ON f.GUID = o.ManufactFormsGUID
    WHERE o.IsRecycleBin = 0 AND o.Date BETWEEN @DateBegin AND @DateEnd
      AND (@FormGUID = '00000000-0000-0000-0000-000000000000' OR o.ManufactFormsGUID = @FormGUID)
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR o.CostOutGUID IN (SELECT GUID FROM cst) OR o.CostInGUID IN (SELECT GUID FROM cst)))
  SELECT Number, FormName, Date, CountForms,
    CASE WHEN CountForms = 0 THEN TotalCost ELSE TotalCost / CountForms END AS UnitCost, TotalCost, TotalCost - CostStandard AS Deviation,
    ProductionTime, StageNumber, BatchNumber, ManufactFormsGUID AS ManufactFormGUID, GUID AS ManufactOperationGUID
  INTO #Result
  FROM op
  SELECT * FROM #Result ORDER BY Date, Number
  SELECT SUM(UnitCost) AS UnitCostAll, SUM(TotalCost) AS TotalCostAll, SUM(Deviation) AS DeviationAll FROM #Result
  DROP TABLE #Result
END
GO
