-- The lines of one point-of-sale bill as they are loaded back into the POS (FormLibraryPos.reloadDetail): each line as
-- saved (quantity in base units, price, discount, extra, VAT, unit, notes, print count), with its material card, the
-- unit's barcode, factor and prices (divided by the bill currency's rate), the material's group, part and tax, and
-- the quantity in the store from the bill lines. The price parameters after @IsLatin are those of proFullMaterial.
if exists (select * from sysobjects where id = object_id('proReloadDetailsPos')) drop procedure proReloadDetailsPos
GO
CREATE PROCEDURE proReloadDetailsPos
  @ParentGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @IsIncludeQtyBalance bit,
  @IsLatin bit,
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
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @Rate = CASE WHEN ISNULL(@CurrencyVal, 0) = 0 THEN 1 ELSE @CurrencyVal END;
  WITH qty AS (SELECT bi.MaterialGUID, SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END) AS Qty
    FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID = @StoreGUID)
    GROUP BY bi.MaterialGUID)
  SELECT i.GUID AS GUIDItems, i.MaterialGUID, i.Qty AS QtyItems, i.BonusQty AS BonusQtyItems, i.Price AS PriceItems,
    CASE i.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS FactItems,
    i.VAT AS VATItems, i.VATCelsius AS VATCelsiusItems, i.Unity AS UnityID, i.Disc AS DiscItems, i.DiscCelsius AS DiscCelsiusItems,
    i.Extra AS ExtraItems, i.ExtraCelsius AS ExtraCelsiusItems, i.Notes AS NotesItems, i.BatchNumber AS BatchNumberItems, i.Printer AS PrinterItems,
    i.NumberOrder AS NumberOrderItems, i.IndexOffer AS IndexOfferItems, i.Size AS SizeItems, i.Color AS ColorItems, i.ExpireDate,
    m.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName, m.LatinName AS MaterialLatinName,
    m.IncQty AS MaterialIncQty, m.Type AS MaterialType, m.MinLimit AS MaterialMinLimit, m.MaxLimit AS MaterialMaxLimit, m.OrderLimit AS MaterialOrderLimit,
    m.IsSerial, m.IsSerialIn, m.IsSerialOut, m.IsExpire, m.IsExpireIn, m.IsExpireOut, m.IsSizeProperties, m.IsColorProperties, m.SizeGUID, m.ColorGUID,
    m.TaxGUID, ISNULL(t.Name, '') AS VATName, ISNULL(g.Name, '') AS GroupName, ISNULL(pt.Name, '') AS PartName,
    m.Weigh AS WeighMat, m.Form AS FormMat, m.Factory AS FactoryMat, ISNULL(qty.Qty, 0.0) AS Warehouse, m.Unity AS BasisUnity,
    CASE i.Unity WHEN 1 THEN m.Barcode2 WHEN 2 THEN m.Barcode3 WHEN 3 THEN m.Barcode4 WHEN 4 THEN m.Barcode5 ELSE m.Barcode END AS Barcode,
    CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    CASE i.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS Fact,
    CASE i.Unity WHEN 1 THEN m.Consumer2 WHEN 2 THEN m.Consumer3 WHEN 3 THEN m.Consumer4 WHEN 4 THEN m.Consumer5 ELSE m.Consumer END / @Rate AS Consumer,
    CASE i.Unity WHEN 1 THEN m.Wholesale2 WHEN 2 THEN m.Wholesale3 WHEN 3 THEN m.Wholesale4 WHEN 4 THEN m.Wholesale5 ELSE m.Wholesale END / @Rate AS Wholesale,
    CASE i.Unity WHEN 1 THEN m.WholesaleHalf2 WHEN 2 THEN m.WholesaleHalf3 WHEN 3 THEN m.WholesaleHalf4 WHEN 4 THEN m.WholesaleHalf5 ELSE m.WholesaleHalf END / @Rate AS WholesaleHalf,
    CASE i.Unity WHEN 1 THEN m.Distributor2 WHEN 2 THEN m.Distributor3 WHEN 3 THEN m.Distributor4 WHEN 4 THEN m.Distributor5 ELSE m.Distributor END / @Rate AS Distributor,
    CASE i.Unity WHEN 1 THEN m.Export2 WHEN 2 THEN m.Export3 WHEN 3 THEN m.Export4 WHEN 4 THEN m.Export5 ELSE m.Export END / @Rate AS Export,
    CASE i.Unity WHEN 1 THEN m.Mafraq2 WHEN 2 THEN m.Mafraq3 WHEN 3 THEN m.Mafraq4 WHEN 4 THEN m.Mafraq5 ELSE m.Mafraq END / @Rate AS Mafraq,
    CASE i.Unity WHEN 1 THEN m.Offer2 WHEN 2 THEN m.Offer3 WHEN 3 THEN m.Offer4 WHEN 4 THEN m.Offer5 ELSE m.Offer END / @Rate AS Offer,
    CASE i.Unity WHEN 1 THEN m.Last2 WHEN 2 THEN m.Last3 WHEN 3 THEN m.Last4 WHEN 4 THEN m.Last5 ELSE m.Last END / @Rate AS Last,
    0.0 AS LastPrice, 0.0 AS LastCustSales, 0.0 AS PriceNull
  FROM PosItems i
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN qty ON qty.MaterialGUID = m.GUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN Parts pt ON pt.GUID = m.PartGUID
    LEFT JOIN Taxes t ON t.GUID = m.TaxGUID
  WHERE i.ParentGUID = @ParentGUID AND i.IsRecycleBin = 0
  ORDER BY i.Number
END
GO
