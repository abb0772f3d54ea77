-- Cost price of one material from the input bill lines dated in [@DateFrom, @DateTo] (ArbPluginMaterials.getCostNew,
-- getCostReport, getPriceNew), sales returns left out (a selling price, not a cost): @Type 9 the last input price,
-- 10 the highest, any other the average weighted by
-- quantity; per base unit, times the factor of unit @UnityID, divided by @CurrencyVal (the callers that know no rate
-- pass -1: then the rate of @CurrencyGUID on @DateTo, 1 for none or the default currency). Only the store or the cost
-- center given when @IsCostByWarehouse or @IsCostByCostCenter. One column Price; 0 when the material has no input.
if exists (select * from sysobjects where id = object_id('proGetMatPrice')) drop procedure proGetMatPrice
GO
CREATE PROCEDURE proGetMatPrice
  @DateFrom datetime,
  @DateTo datetime,
  @Type int,
  @MatGUID uniqueidentifier,
  @StoreGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @CostGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @CurrencyGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsLastNull bit = 0,
  @UnityID int = 0,
  @IsInput bit = 0,
  @IsRealPrice bit = 1,
  @CurrencyVal float = 1,
  @CurrencyGUIDSys uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsNoSource bit = 0,
  @IsCostByWarehouse bit = 0,
  @IsCostByCostCenter bit = 0,
  @IsUseAllInPrice bit = 0
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Fact float
  DECLARE @Price float
  SET @Fact = (SELECT CAST(CASE @UnityID WHEN 1 THEN Unit2Fact WHEN 2 THEN Unit3Fact WHEN 3 THEN Unit4Fact WHEN 4 THEN Unit5Fact ELSE 1 END AS float) FROM Materials WHERE GUID = @MatGUID)
  IF ISNULL(@Fact, 0) = 0 SET @Fact = 1
  SELECT bi.Qty, bi.Price * b.CurrencyVal / CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float) AS BasePrice,
    b.Date, b.Number
  INTO #In
  FROM BillItems bi
    INNER JOIN Bills b ON b.GUID = bi.ParentGUID
    INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
  WHERE bi.MaterialGUID = @MatGUID AND p.IsInput = 1 AND p.BillType <> 3 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0
    AND b.Date >= @DateFrom AND b.Date <= @DateTo AND bi.Qty <> 0
    AND (@IsCostByWarehouse = 0 OR bi.StoreGUID = @StoreGUID)
    AND (@IsCostByCostCenter = 0 OR @CostGUID = '00000000-0000-0000-0000-000000000000' OR b.CostGUID = @CostGUID)
  IF @Type = 9
    SET @Price = (SELECT TOP 1 BasePrice FROM #In ORDER BY Date DESC, Number DESC)
  ELSE IF @Type = 10
    SET @Price = (SELECT MAX(BasePrice) FROM #In)
  ELSE
    SET @Price = (SELECT CASE WHEN SUM(Qty) = 0 THEN 0 ELSE SUM(Qty * BasePrice) / SUM(Qty) END FROM #In)
  SELECT ISNULL(@Price, 0) * @Fact / CASE WHEN ISNULL(@CurrencyVal, 0) > 0 THEN @CurrencyVal ELSE dbo.funGetCurrencyVal(@CurrencyGUID, @DateTo) END AS Price
  DROP TABLE #In
END
GO
