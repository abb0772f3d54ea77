-- Prices and cost figures of one material in one unit (ArbPluginMaterials.getCostList: material card summary, bill and
-- point-of-sale lines, the POS search window): the material's name, Latin name, notes and tax (type, rate), the unit's name, barcode, factor and card prices (converted from the card's currency), and from
-- the bill lines of income (@IsInput = 1) or output patterns between the dates (by store and cost center when those
-- settings are on), each figure only when its flag is set: maximum, middle (between lowest and highest), last, last
-- with deductions and additions, weighted average, the last price to the given customer and the last customer's name.
-- Units are numbered 0 (first unit) to 4; bill prices are brought to the first unit, then to the asked unit.
if exists (select * from sysobjects where id = object_id('proGetMatListPrice')) drop procedure proGetMatListPrice
GO
CREATE PROCEDURE proGetMatListPrice
  @DateBegin datetime,
  @DateEnd datetime,
  @MatGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @Unity int,
  @IsTaxProfits bit,
  @IsInput bit,
  @IsRealPrice bit,
  @IsMiddlePrice bit,
  @IsLastPrice bit,
  @IsLastPriceDE bit,
  @IsMaxPrice bit,
  @IsAvgPrice bit,
  @IsLastCustSales bit,
  @CustomerGUID uniqueidentifier,
  @IsUsePriceDistribution bit,
  @BranchGUID uniqueidentifier,
  @CurrencyVal float,
  @CurrencyDefGUID uniqueidentifier,
  @IsUseExchangeCardMats bit,
  @IsCostByWarehouse bit,
  @IsCostByCostCenter bit,
  @IsUsePriceLastCardReport bit,
  @IsShowLastCust bit = 0
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Zero uniqueidentifier
  DECLARE @Rate float
  DECLARE @Fact float
  SET @Zero = '00000000-0000-0000-0000-000000000000'
  SET @Rate = @CurrencyVal
  IF ISNULL(@Rate, 0) <= 0 SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) <= 0 SET @Rate = 1
  SELECT @Fact = CASE @Unity WHEN 1 THEN Unit2Fact WHEN 2 THEN Unit3Fact WHEN 3 THEN Unit4Fact WHEN 4 THEN Unit5Fact ELSE 1 END FROM Materials WHERE GUID = @MatGUID
  IF ISNULL(@Fact, 0) = 0 SET @Fact = 1;
  WITH line AS (SELECT b.Date, b.Number, b.CustGUID, bi.Qty, bi.Price, bi.Disc, bi.Extra, b.CurrencyVal,
      ISNULL(NULLIF(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS LineFact
    FROM BillItems bi
      INNER JOIN Bills b ON b.GUID = bi.ParentGUID
      INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
    WHERE bi.MaterialGUID = @MatGUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND p.IsInput = @IsInput
      AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@IsCostByWarehouse = 0 OR @StoreGUID = @Zero OR bi.StoreGUID = @StoreGUID)
      AND (@IsCostByCostCenter = 0 OR @CostGUID = @Zero OR bi.CostGUID = @CostGUID)),
  mov AS (SELECT Date, Number, CustGUID, Qty * LineFact AS BaseQty, Price / LineFact * CurrencyVal / @Rate AS BasePrice,
      CASE WHEN Qty = 0 THEN 0.0 ELSE (Price * Qty - Disc + Extra) / Qty / LineFact * CurrencyVal / @Rate END AS BasePriceDE
    FROM line)
  SELECT m.Name, m.LatinName, m.Notes, ISNULL(tx.Type, 0) AS TaxType, ISNULL(tx.Price, 0.0) AS TaxRate,
    CASE @Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    CASE @Unity WHEN 1 THEN m.Barcode2 WHEN 2 THEN m.Barcode3 WHEN 3 THEN m.Barcode4 WHEN 4 THEN m.Barcode5 ELSE m.Barcode END AS Barcode,
    @Fact AS Fact,
    CASE @Unity WHEN 1 THEN m.Consumer2 WHEN 2 THEN m.Consumer3 WHEN 3 THEN m.Consumer4 WHEN 4 THEN m.Consumer5 ELSE m.Consumer END * m.CurrencyVal / @Rate AS Consumer,
    CASE @Unity WHEN 1 THEN m.Wholesale2 WHEN 2 THEN m.Wholesale3 WHEN 3 THEN m.Wholesale4 WHEN 4 THEN m.Wholesale5 ELSE m.Wholesale END * m.CurrencyVal / @Rate AS Wholesale,
    CASE @Unity WHEN 1 THEN m.WholesaleHalf2 WHEN 2 THEN m.WholesaleHalf3 WHEN 3 THEN m.WholesaleHalf4 WHEN 4 THEN m.WholesaleHalf5 ELSE m.WholesaleHalf END * m.CurrencyVal / @Rate AS WholesaleHalf,
    CASE @Unity WHEN 1 THEN m.Distributor2 WHEN 2 THEN m.Distributor3 WHEN 3 THEN m.Distributor4 WHEN 4 THEN m.Distributor5 ELSE m.Distributor END * m.CurrencyVal / @Rate AS Distributor,
    CASE @Unity WHEN 1 THEN m.Export2 WHEN 2 THEN m.Export3 WHEN 3 THEN m.Export4 WHEN 4 THEN m.Export5 ELSE m.Export END * m.CurrencyVal / @Rate AS Export,
    CASE @Unity WHEN 1 THEN m.Mafraq2 WHEN 2 THEN m.Mafraq3 WHEN 3 THEN m.Mafraq4 WHEN 4 THEN m.Mafraq5 ELSE m.Mafraq END * m.CurrencyVal / @Rate AS Mafraq,
    CASE @Unity WHEN 1 THEN m.Offer2 WHEN 2 THEN m.Offer3 WHEN 3 THEN m.Offer4 WHEN 4 THEN m.Offer5 ELSE m.Offer END * m.CurrencyVal / @Rate AS Offer,
    CASE WHEN @IsInput = 1 THEN CASE @Unity WHEN 1 THEN m.Last2 WHEN 2 THEN m.Last3 WHEN 3 THEN m.Last4 WHEN 4 THEN m.Last5 ELSE m.Last END * ISNULL(NULLIF(m.LastCurrencyVal, 0), 1)
      ELSE CASE @Unity WHEN 1 THEN m.Consumer2 WHEN 2 THEN m.Consumer3 WHEN 3 THEN m.Consumer4 WHEN 4 THEN m.Consumer5 ELSE m.Consumer END * m.CurrencyVal END / @Rate AS DefaultPrice,
    m.CurrencyGUID, m.CurrencyVal, ISNULL(c.Code, '') AS CurrencyCode,
    CASE WHEN @IsMaxPrice = 1 THEN ISNULL((SELECT MAX(BasePrice) FROM mov), 0.0) * @Fact ELSE 0.0 END AS MaxPrice,
    CASE WHEN @IsMiddlePrice = 1 THEN ISNULL((SELECT (MAX(BasePrice) + MIN(BasePrice)) / 2 FROM mov), 0.0) * @Fact ELSE 0.0 END AS MiddlePrice,
    CASE WHEN @IsLastPrice = 1 THEN ISNULL((SELECT TOP 1 BasePrice FROM mov ORDER BY Date DESC, Number DESC), 0.0) * @Fact ELSE 0.0 END AS LastPrice,
    CASE WHEN @IsLastPriceDE = 1 THEN ISNULL((SELECT TOP 1 BasePriceDE FROM mov ORDER BY Date DESC, Number DESC), 0.0) * @Fact ELSE 0.0 END AS LastPriceDE,
    CASE WHEN @IsAvgPrice = 1 THEN ISNULL((SELECT SUM(BaseQty * BasePrice) / NULLIF(SUM(BaseQty), 0) FROM mov), 0.0) * @Fact ELSE 0.0 END AS AvgPrice,
    CASE WHEN @IsLastCustSales = 1 THEN ISNULL((SELECT TOP 1 BasePrice FROM mov WHERE CustGUID = @CustomerGUID ORDER BY Date DESC, Number DESC), 0.0) * @Fact ELSE 0.0 END AS LastCustSales,
    ISNULL((SELECT TOP 1 CASE WHEN cu.Name IS NULL THEN '' ELSE cu.Name END FROM mov LEFT JOIN Customers cu ON cu.GUID = mov.CustGUID ORDER BY mov.Date DESC, mov.Number DESC), '') AS CustLastName
  FROM Materials m
    LEFT JOIN Currency c ON c.GUID = m.CurrencyGUID
    LEFT JOIN Taxes tx ON tx.GUID = m.TaxGUID
  WHERE m.GUID = @MatGUID
END
GO
