-- One material for a bill or POS line (FormLibraryPos.fullMaterials, frmLibraryBills): the card with its group, part
-- and tax, the unit asked for (-1: the card's default unit; 0-4: first to fifth unit) with its barcode, factor and
-- prices per unit (divided by the bill currency's rate), the quantity in the store from the bill lines, the last
-- purchase price and the last sale price to the customer from the bill lines.
if exists (select * from sysobjects where id = object_id('proFullMaterial')) drop procedure proFullMaterial
GO
CREATE PROCEDURE proFullMaterial
  @MatGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @IsLatin bit,
  @Unity int,
  @IsIncludeQtyBalance bit,
  @IsSearchCurrent bit = 1,
  @DateBill datetime = NULL,
  @CostGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @CurrencyGUID nvarchar(50) = '',
  @IsSearchNotActive bit = 0,
  @IsView bit = 1,
  @IsViewZero bit = 0,
  @IsMiddlePrice bit = 0,
  @IsLastPrice bit = 0,
  @IsLastPriceDE bit = 0,
  @IsMaxPrice bit = 0,
  @IsAvgPrice bit = 0,
  @IsLastCustSales bit = 0,
  @CustomerGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsUsePriceDistribution bit = 0,
  @BranchGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @CurrencyVal float = 1,
  @CurrencyDefGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsUseExchangeCardMats bit = 0,
  @IsCostByWarehouse bit = 0,
  @IsCostByCostCenter bit = 0,
  @IsLastCardCost bit = 0,
  @BillPatternsGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsOffersDiscountPos bit = 0
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @Rate float
  DECLARE @U int
  DECLARE @Qty float
  DECLARE @LastPrice float
  DECLARE @LastCustSales float
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @Rate = CASE WHEN ISNULL(@CurrencyVal, 0) = 0 THEN 1 ELSE @CurrencyVal END
  SET @U = @Unity
  IF @U < 0 OR @U > 4 SELECT @U = CAST(CASE WHEN DefUnit = '' THEN '0' ELSE DefUnit END AS int) FROM Materials WHERE GUID = @MatGUID
  SET @U = ISNULL(@U, 0)
  SET @Qty = (SELECT SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END) FROM BillItems bi
    INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.MaterialGUID = @MatGUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID = @StoreGUID))
  SET @LastPrice = (SELECT TOP 1 bi.Price * b.CurrencyVal FROM BillItems bi
    INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.MaterialGUID = @MatGUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND p.IsInput = 1 ORDER BY b.Date DESC, b.Number DESC)
  SET @LastCustSales = (SELECT TOP 1 bi.Price * b.CurrencyVal FROM BillItems bi
    INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.MaterialGUID = @MatGUID AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND p.IsInput = 0 AND b.CustGUID = @CustomerGUID ORDER BY b.Date DESC, b.Number DESC)
  SELECT m.GUID, m.Code, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS Name, m.LatinName, m.Notes,
    m.IncQty, m.Type AS MatType, m.IsWeight, @U AS DefUnit, m.IsSerial, m.IsSerialIn, m.IsSerialOut, m.IsExpire, m.IsExpireIn, m.IsExpireOut,
    m.IsSizeProperties, m.IsColorProperties, m.SizeGUID, m.ColorGUID, m.MinLimit, m.MaxLimit, m.OrderLimit, m.CurrencyGUID, m.CurrencyVal,
    m.CostGUID, ISNULL(c.Code, '') AS CostCode, ISNULL(c.Name, '') AS CostName,
    ISNULL(@Qty, 0.0) AS Warehouse, m.TaxGUID, ISNULL(t.Price, 0.0) AS TaxPrice, ISNULL(t.Type, 0) AS TaxType, ISNULL(t.Name, '') AS VATName,
    ISNULL(g.Name, '') AS GroupName, ISNULL(pt.Name, '') AS PartName, m.Weigh AS WeighMat, m.Form AS FormMat, m.Factory AS FactoryMat,
    0.0 AS DiscOffer, CAST(0 AS bit) AS IsDiscRateOffer, m.Unity AS BasisUnity,
    CASE @U WHEN 1 THEN m.Barcode2 WHEN 2 THEN m.Barcode3 WHEN 3 THEN m.Barcode4 WHEN 4 THEN m.Barcode5 ELSE m.Barcode END AS Barcode,
    CASE @U WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    CASE @U WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS Fact,
    CASE @U WHEN 1 THEN m.Consumer2 WHEN 2 THEN m.Consumer3 WHEN 3 THEN m.Consumer4 WHEN 4 THEN m.Consumer5 ELSE m.Consumer END / @Rate AS Consumer,
    CASE @U WHEN 1 THEN m.Wholesale2 WHEN 2 THEN m.Wholesale3 WHEN 3 THEN m.Wholesale4 WHEN 4 THEN m.Wholesale5 ELSE m.Wholesale END / @Rate AS Wholesale,
    CASE @U WHEN 1 THEN m.WholesaleHalf2 WHEN 2 THEN m.WholesaleHalf3 WHEN 3 THEN m.WholesaleHalf4 WHEN 4 THEN m.WholesaleHalf5 ELSE m.WholesaleHalf END / @Rate AS WholesaleHalf,
    CASE @U WHEN 1 THEN m.Distributor2 WHEN 2 THEN m.Distributor3 WHEN 3 THEN m.Distributor4 WHEN 4 THEN m.Distributor5 ELSE m.Distributor END / @Rate AS Distributor,
    CASE @U WHEN 1 THEN m.Export2 WHEN 2 THEN m.Export3 WHEN 3 THEN m.Export4 WHEN 4 THEN m.Export5 ELSE m.Export END / @Rate AS Export,
    CASE @U WHEN 1 THEN m.Mafraq2 WHEN 2 THEN m.Mafraq3 WHEN 3 THEN m.Mafraq4 WHEN 4 THEN m.Mafraq5 ELSE m.Mafraq END / @Rate AS Mafraq,
    CASE @U WHEN 1 THEN m.Offer2 WHEN 2 THEN m.Offer3 WHEN 3 THEN m.Offer4 WHEN 4 THEN m.Offer5 ELSE m.Offer END / @Rate AS Offer,
    CASE @U WHEN 1 THEN m.Last2 WHEN 2 THEN m.Last3 WHEN 3 THEN m.Last4 WHEN 4 THEN m.Last5 ELSE m.Last END / @Rate AS Last,
    ISNULL(@LastPrice, 0.0) / @Rate AS LastPrice, ISNULL(@LastCustSales, 0.0) / @Rate AS LastCustSales, 0.0 AS PriceNull
  FROM Materials m
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN Parts pt ON pt.GUID = m.PartGUID
    LEFT JOIN Taxes t ON t.GUID = m.TaxGUID
    LEFT JOIN Cost c ON c.GUID = m.CostGUID
  WHERE m.GUID = @MatGUID AND m.IsRecycleBin = 0
END
GO
