-- Cost price of one material as a value (frmManufacturingSettings: the prices of the manufacturing form lines), the same
-- rule as proGetMatPrice: from the input bill lines dated in [@DateFrom, @DateTo], @Type 9 the last input price, 10 the
-- highest, any other the average weighted by quantity; per base unit, times the factor of unit @UnityID, divided by
-- @CurrencyVal (0 or less counts as 1). Only the store or the cost center given when @IsCostByWarehouse or
-- @IsCostByCostCenter (the all-zero GUID takes all); 0 when the material has no input. The other parameters are those of proGetMatPrice, not used here.
if exists (select * from sysobjects where id = object_id('funGetMatPrice')) drop function funGetMatPrice
GO
CREATE FUNCTION funGetMatPrice
(
  @DateFrom datetime,
  @DateTo datetime,
  @Type int,
  @MatGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLastNull bit,
  @UnityID int,
  @IsInput bit,
  @IsRealPrice bit,
  @CurrencyVal float,
  @CurrencyGUIDSys uniqueidentifier,
  @IsNoSource bit,
  @IsCostByWarehouse bit,
  @IsCostByCostCenter bit
)
RETURNS float
AS
BEGIN
  DECLARE @Fact float
  DECLARE @Price float
  SET @Fact = (SELECT CAST(CASE @UnityID WHEN 1 THEN Unit2Fact WHEN 2 THEN Unit3Fact WHEN 3 THEN Unit4Fact WHEN 4 THEN Unit5Fact ELSE 1 END AS float) FROM Materials WHERE GUID = @MatGUID)
  IF ISNULL(@Fact, 0) = 0 SET @Fact = 1
  IF @Type = 9
    SET @Price = (SELECT TOP 1 bi.Price * b.CurrencyVal / CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float)
      FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
      WHERE bi.MaterialGUID = @MatGUID AND p.IsInput = 1 AND p.BillType <> 3 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date >= @DateFrom AND b.Date <= @DateTo AND bi.Qty <> 0
        AND (@IsCostByWarehouse = 0 OR @StoreGUID = '00000000-0000-0000-0000-000000000000' OR bi.StoreGUID = @StoreGUID)
        AND (@IsCostByCostCenter = 0 OR @CostGUID = '00000000-0000-0000-0000-000000000000' OR b.CostGUID = @CostGUID)
      ORDER BY b.Date DESC, b.Number DESC)
  ELSE IF @Type = 10
    SET @Price = (SELECT MAX(bi.Price * b.CurrencyVal / CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float))
      FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
      WHERE bi.MaterialGUID = @MatGUID AND p.IsInput = 1 AND p.BillType <> 3 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date >= @DateFrom AND b.Date <= @DateTo AND bi.Qty <> 0
        AND (@IsCostByWarehouse = 0 OR @StoreGUID = '00000000-0000-0000-0000-000000000000' OR bi.StoreGUID = @StoreGUID)
        AND (@IsCostByCostCenter = 0 OR @CostGUID = '00000000-0000-0000-0000-000000000000' OR b.CostGUID = @CostGUID))
  ELSE
    SET @Price = (SELECT CASE WHEN SUM(bi.Qty) = 0 THEN 0 ELSE SUM(bi.Qty * bi.Price * b.CurrencyVal / CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float)) / SUM(bi.Qty) END
      FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
      WHERE bi.MaterialGUID = @MatGUID AND p.IsInput = 1 AND p.BillType <> 3 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date >= @DateFrom AND b.Date <= @DateTo AND bi.Qty <> 0
        AND (@IsCostByWarehouse = 0 OR @StoreGUID = '00000000-0000-0000-0000-000000000000' OR bi.StoreGUID = @StoreGUID)
        AND (@IsCostByCostCenter = 0 OR @CostGUID = '00000000-0000-0000-0000-000000000000' OR b.CostGUID = @CostGUID))
  RETURN ISNULL(@Price, 0) * @Fact / CASE WHEN ISNULL(@CurrencyVal, 0) <= 0 THEN 1 ELSE @CurrencyVal END
END
GO
