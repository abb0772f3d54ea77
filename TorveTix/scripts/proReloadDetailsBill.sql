-- The item lines of one bill for its items grid (frmLibraryBills.reloadDetail), in line order: the stored line
-- (quantities in base units, FactItems the factor of the line's unit), its material's card fields, the balance in
-- the store from the bill lines and the line unit's name, barcode and prices as proFullMaterial
-- gives them. The price list arguments that follow are those of proFullMaterial.
if exists (select * from sysobjects where id = object_id('proReloadDetailsBill')) drop procedure proReloadDetailsBill
GO
CREATE PROCEDURE proReloadDetailsBill
  @BillGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @IsIncludePos bit = 0,
  @IsLatin bit = 0,
  @IsMain bit = 1,
  @Date datetime = NULL,
  @CostGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @CurrencyGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsNoSource bit = 0,
  @IsShowNoUnity bit = 1,
  @IsFillSearchFieldsWithData bit = 0,
  @IsMiddlePrice bit = 0,
  @IsLastPrice bit = 0,
  @IsLastPriceDE bit = 0,
  @IsMaxPrice bit = 0,
  @IsAvgPrice bit = 0,
  @IsLastCustSales bit = 0,
  @CustomerGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsUseCustomerPriceDistribution bit = 0,
  @BranchGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @CurrencyValue float = 1,
  @CurrencyGUIDSys uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsUseExchangeCardMats bit = 0,
  @IsCostByWareHouse bit = 0,
  @IsCostByCostCenter bit = 0,
  @IsUseAllInPrice bit = 0,
  @PatternGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsOffersDiscount bit = 0
AS
BEGIN
  SET NOCOUNT ON
  IF @Date IS NULL SET @Date = getdate()
  SELECT bi.GUID AS GUIDItems, bi.MaterialGUID, bi.Qty AS QtyItems, bi.Price AS PriceItems,
    CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float) AS FactItems,
    bi.VAT AS VATItems, bi.VATCelsius AS VATCelsiusItems, bi.Unity AS UnityID, bi.Disc AS DiscItems, bi.DiscCelsius AS DiscCelsiusItems,
    bi.Extra AS ExtraItems, bi.ExtraCelsius AS ExtraCelsiusItems, bi.BonusQty AS BonusQtyItems, bi.Size AS SizeItems, bi.Color AS ColorItems,
    bi.BatchNumber AS BatchNumberItems, bi.Notes AS NotesItems, bi.Printer AS PrinterItems, bi.ExpireDate, bi.SupplyDate,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName, m.LatinName AS MaterialLatinName,
    m.Code AS MaterialCode, m.IncQty AS MaterialIncQty, m.Type AS MaterialType, m.MinLimit AS MaterialMinLimit,
    m.MaxLimit AS MaterialMaxLimit, m.OrderLimit AS MaterialOrderLimit, m.TaxGUID, ISNULL(t.Name, '') AS VATName,
    m.IsSerial, m.IsSerialIn, m.IsSerialOut, m.IsExpire, m.IsExpireIn, m.IsExpireOut,
    m.IsSizeProperties, m.IsColorProperties, m.SizeGUID, m.ColorGUID,
    ISNULL((SELECT SUM(CASE WHEN p.IsInput = 1 THEN x.Qty ELSE -x.Qty END) FROM BillItems x
      INNER JOIN Bills b ON b.GUID = x.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      WHERE x.MaterialGUID = m.GUID AND x.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND x.StoreGUID = @StoreGUID), 0) AS Warehouse,
    bi.CostGUID, ISNULL(c.Code, '') AS CostCode, ISNULL(c.Name, '') AS CostName,
    bi.StoreGUID, ISNULL(s.Code, '') AS StoreCode, ISNULL(s.Name, '') AS StoreName,
    ISNULL(g.Name, '') AS GroupName, ISNULL(pa.Name, '') AS PartName, m.Weigh AS WeighMat, m.Form AS FormMat, m.Factory AS FactoryMat,
    ISNULL(cu.Name, '') AS CurrencyMat,
    CASE bi.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    CASE bi.Unity WHEN 1 THEN m.Barcode2 WHEN 2 THEN m.Barcode3 WHEN 3 THEN m.Barcode4 WHEN 4 THEN m.Barcode5 ELSE m.Barcode END AS Barcode,
    CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float) AS Fact,
    m.Unity AS BasisUnity, 0 AS PriceNull,
    CASE bi.Unity WHEN 1 THEN m.Wholesale2 WHEN 2 THEN m.Wholesale3 WHEN 3 THEN m.Wholesale4 WHEN 4 THEN m.Wholesale5 ELSE m.Wholesale END AS Wholesale,
    CASE bi.Unity WHEN 1 THEN m.WholesaleHalf2 WHEN 2 THEN m.WholesaleHalf3 WHEN 3 THEN m.WholesaleHalf4 WHEN 4 THEN m.WholesaleHalf5 ELSE m.WholesaleHalf END AS WholesaleHalf,
    CASE bi.Unity WHEN 1 THEN m.Distributor2 WHEN 2 THEN m.Distributor3 WHEN 3 THEN m.Distributor4 WHEN 4 THEN m.Distributor5 ELSE m.Distributor END AS Distributor,
    CASE bi.Unity WHEN 1 THEN m.Export2 WHEN 2 THEN m.Export3 WHEN 3 THEN m.Export4 WHEN 4 THEN m.Export5 ELSE m.Export END AS Export,
    CASE bi.Unity WHEN 1 THEN m.Mafraq2 WHEN 2 THEN m.Mafraq3 WHEN 3 THEN m.Mafraq4 WHEN 4 THEN m.Mafraq5 ELSE m.Mafraq END AS Mafraq,
    CASE bi.Unity WHEN 1 THEN m.Consumer2 WHEN 2 THEN m.Consumer3 WHEN 3 THEN m.Consumer4 WHEN 4 THEN m.Consumer5 ELSE m.Consumer END AS Consumer,
    CASE bi.Unity WHEN 1 THEN m.Offer2 WHEN 2 THEN m.Offer3 WHEN 3 THEN m.Offer4 WHEN 4 THEN m.Offer5 ELSE m.Offer END AS Offer,
    ISNULL((SELECT TOP 1 x.Price FROM BillItems x INNER JOIN Bills b ON b.GUID = x.ParentGUID INNER JOIN BillsPatterns bp ON bp.GUID = b.BillsPatternsGUID
      WHERE x.MaterialGUID = m.GUID AND x.Unity = bi.Unity AND bp.IsInput = 1 AND b.IsRecycleBin = 0 AND b.Date <= @Date ORDER BY b.Date DESC, b.Number DESC),
      CASE bi.Unity WHEN 1 THEN m.Last2 WHEN 2 THEN m.Last3 WHEN 3 THEN m.Last4 WHEN 4 THEN m.Last5 ELSE m.Last END) AS LastPrice,
    ISNULL((SELECT TOP 1 x.Price FROM BillItems x INNER JOIN Bills b ON b.GUID = x.ParentGUID INNER JOIN BillsPatterns bp ON bp.GUID = b.BillsPatternsGUID
      WHERE x.MaterialGUID = m.GUID AND x.Unity = bi.Unity AND bp.IsInput = 0 AND b.CustGUID = @CustomerGUID AND b.IsRecycleBin = 0 AND b.Date <= @Date ORDER BY b.Date DESC, b.Number DESC), 0) AS LastCustSales
  FROM BillItems bi
    INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
    LEFT JOIN Taxes t ON t.GUID = m.TaxGUID
    LEFT JOIN Cost c ON c.GUID = bi.CostGUID
    LEFT JOIN Stores s ON s.GUID = bi.StoreGUID
    LEFT JOIN Groups g ON g.GUID = m.GroupGUID
    LEFT JOIN Parts pa ON pa.GUID = m.PartGUID
    LEFT JOIN Currency cu ON cu.GUID = m.CurrencyGUID
  WHERE bi.ParentGUID = @BillGUID AND bi.IsRecycleBin = 0
  ORDER BY bi.Number
END
GO
