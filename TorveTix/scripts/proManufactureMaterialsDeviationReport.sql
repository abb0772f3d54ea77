-- Manufacture materials deviation (frmManufactureMaterialsDeviation): one row a manufacturing form and material
-- between two dates (of the chosen form, charged to the chosen cost center with its sub-centers), comparing the
-- standard quantity (the form's quantity times the count of forms made) with the actual quantity on the operations'
-- bills: raw materials (@ShowWay 0, form items of Type 0, raw-materials bill) or manufactured materials (@ShowWay 1,
-- Type 1, manufactured bill). Filtered by material, group (with its sub-groups), part and unit (-1 all).
-- UnitCost, TotalCost and Deviation are the actual amounts (in the chosen currency) of the bill lines.
-- Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proManufactureMaterialsDeviationReport')) drop procedure proManufactureMaterialsDeviationReport
GO
CREATE PROCEDURE proManufactureMaterialsDeviationReport
  @DateBegin datetime,
  @DateEnd datetime,
  @FormGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit,
  @CostGUID uniqueidentifier,
  @ShowWay int,
  @MaterialGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @PartGUID uniqueidentifier,
  @Unity int
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  op AS (SELECT o.GUID, o.CountForms, o.ManufactFormsGUID, CASE WHEN @ShowWay = 1 THEN o.BillInGUID ELSE o.BillOutGUID END AS BillGUID
    FROM ManufactOperation o
    WHERE o.IsRecycleBin = 0 AND o.Date BETWEEN @DateBegin AND @DateEnd
      AND (@FormGUID = '00000000-0000-0000-0000-000000000000' OR o.ManufactFormsGUID = @FormGUID)
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR o.CostOutGUID IN (SELECT GUID FROM cst) OR o.CostInGUID IN (SELECT GUID FROM cst))),
  ln AS (SELECT op.ManufactFormsGUID, fi.MaterialGUID, fi.Unity, op.CountForms, fi.Qty * op.CountForms AS QtyStandard,
      ISNULL((SELECT SUM(bi.Qty) FROM BillItems bi WHERE bi.ParentGUID = op.BillGUID AND bi.MaterialGUID = fi.MaterialGUID AND bi.IsRecycleBin = 0), 0.0) AS QtyActual,
      ISNULL((SELECT SUM(bi.Qty * bi.Price) FROM BillItems bi WHERE bi.ParentGUID = op.BillGUID AND bi.MaterialGUID = fi.MaterialGUID AND bi.IsRecycleBin = 0), 0.0) / @Rate AS TotalCost,
      fi.Qty * fi.Price * op.CountForms / @Rate AS CostStandard
    FROM op INNER JOIN ManufactFormItems fi ON fi.ParentGUID = op.ManufactFormsGUID AND fi.IsRecycleBin = 0 AND fi.Type = @ShowWay
    WHERE (@MaterialGUID = '00000000-0000-0000-0000-000000000000' OR fi.MaterialGUID = @MaterialGUID)
      AND (@Unity < 0 OR fi.Unity = @Unity))
  SELECT SUM(ln.CountForms) AS CountForms,
    CASE WHEN @IsLatin = 1 AND f.LatinName <> '' THEN f.LatinName ELSE f.Name END AS FormName,
    m.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    CASE ln.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    SUM(ln.QtyStandard) AS QtyStandard, SUM(ln.QtyActual) AS QtyActual, SUM(ln.QtyActual - ln.QtyStandard) AS QtyDifference,
    CASE WHEN SUM(ln.QtyActual) = 0 THEN 0.0 ELSE SUM(ln.TotalCost) / SUM(ln.QtyActual) END AS UnitCost,
    SUM(ln.TotalCost) AS TotalCost, SUM(ln.TotalCost - ln.CostStandard) AS Deviation,
    f.GUID AS ManufactFormGUID, m.GUID AS MaterialGUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS AccountGUID
  INTO #Result
  FROM ln
    INNER JOIN ManufactForms f ON f.GUID = ln.ManufactFormsGUID
    INNER JOIN Materials m ON m.GUID = ln.MaterialGUID
  WHERE (@GroupGUID = '00000000-0000-0000-0000-000000000000' OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@PartGUID = '00000000-0000-0000-0000-000000000000' OR m.PartGUID = @PartGUID)
  GROUP BY f.GUID, f.Name, f.LatinName, m.GUID, m.Code, m.Name, m.LatinName, ln.Unity, m.Unity, m.Unit2, m.Unit3, m.Unit4, m.Unit5
  SELECT * FROM #Result ORDER BY FormName, MaterialCode
  SELECT SUM(QtyStandard) AS QtyStandardAll, SUM(QtyActual) AS QtyActualAll, SUM(QtyDifference) AS QtyDifferenceAll FROM #Result
  DROP TABLE #Result
END
GO
