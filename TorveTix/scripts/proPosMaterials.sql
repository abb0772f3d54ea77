-- Material buttons of the point of sale (FormTouchBase, FormPosBase, FormWeightMaterials): the visible materials of
-- one group shown in the POS (or on the scale), with all the card's price fields (divided by the bill currency's
-- rate when the exchange rate acts on the prices), PriceGUID and the quantity in the store (all stores with
-- @IsAllStores) from the bill lines; materials without stock are left out when @IsMatWarehouseHide is set.
if exists (select * from sysobjects where id = object_id('proPosMaterials')) drop procedure proPosMaterials
GO
CREATE PROCEDURE proPosMaterials
  @GroupGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @IsLatin bit,
  @IsPos bit,
  @IsAllStores bit,
  @BranchGUID uniqueidentifier,
  @IsWeight bit,
  @IsMatWarehouseHide bit,
  @IsExchangeMaterials bit,
  @IsIncludeQtyBalance bit,
  @CurrencyVal float,
  @CurrencyDefGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsUseExchangeCardMats bit = 0,
  @IsFull bit = 1
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @Rate float
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @Rate = 1
  IF @IsExchangeMaterials = 1 AND ISNULL(@CurrencyVal, 0) <> 0 SET @Rate = @CurrencyVal;
  WITH qty AS (SELECT bi.MaterialGUID, SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END) AS Qty
    FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND (@IsAllStores = 1 OR @StoreGUID = @ZeroGUID OR bi.StoreGUID = @StoreGUID)
    GROUP BY bi.MaterialGUID)
  SELECT m.GUID, m.Code, m.Name, m.LatinName, m.Color, m.Ord, m.PriceGUID, m.Barcode, m.Unity, m.DefUnit,
    m.Consumer / @Rate AS Consumer, m.Consumer2 / @Rate AS Consumer2, m.Consumer3 / @Rate AS Consumer3, m.Consumer4 / @Rate AS Consumer4, m.Consumer5 / @Rate AS Consumer5,
    m.Wholesale / @Rate AS Wholesale, m.Wholesale2 / @Rate AS Wholesale2, m.Wholesale3 / @Rate AS Wholesale3, m.Wholesale4 / @Rate AS Wholesale4, m.Wholesale5 / @Rate AS Wholesale5,
    m.WholesaleHalf / @Rate AS WholesaleHalf, m.WholesaleHalf2 / @Rate AS WholesaleHalf2, m.WholesaleHalf3 / @Rate AS WholesaleHalf3, m.WholesaleHalf4 / @Rate AS WholesaleHalf4, m.WholesaleHalf5 / @Rate AS WholesaleHalf5,
    m.Distributor / @Rate AS Distributor, m.Distributor2 / @Rate AS Distributor2, m.Distributor3 / @Rate AS Distributor3, m.Distributor4 / @Rate AS Distributor4, m.Distributor5 / @Rate AS Distributor5,
    m.Export / @Rate AS Export, m.Export2 / @Rate AS Export2, m.Export3 / @Rate AS Export3, m.Export4 / @Rate AS Export4, m.Export5 / @Rate AS Export5,
    m.Mafraq / @Rate AS Mafraq, m.Mafraq2 / @Rate AS Mafraq2, m.Mafraq3 / @Rate AS Mafraq3, m.Mafraq4 / @Rate AS Mafraq4, m.Mafraq5 / @Rate AS Mafraq5,
    m.Offer / @Rate AS Offer, m.Offer2 / @Rate AS Offer2, m.Offer3 / @Rate AS Offer3, m.Offer4 / @Rate AS Offer4, m.Offer5 / @Rate AS Offer5,
    m.Last / @Rate AS Last, m.Last2 / @Rate AS Last2, m.Last3 / @Rate AS Last3, m.Last4 / @Rate AS Last4, m.Last5 / @Rate AS Last5,
    0.0 AS PriceNull, ISNULL(qty.Qty, 0.0) AS Qty
  FROM Materials m LEFT JOIN qty ON qty.MaterialGUID = m.GUID
  WHERE m.IsRecycleBin = 0 AND m.IsView = 1 AND m.GroupGUID = @GroupGUID
    AND (@IsPos = 0 OR m.IsViewPos = 1) AND (@IsWeight = 0 OR m.IsWeight = 1)
    AND (@IsMatWarehouseHide = 0 OR ISNULL(qty.Qty, 0) > 0)
  ORDER BY m.Ord, m.Code
END
GO
