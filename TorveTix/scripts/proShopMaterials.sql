-- Materials for the web shop and the website QR menu (SyncShopping.exportMaterials, CreateWebsite.addMaterials): the
-- visible POS materials changed since @DateModified (of one group; all when none; only those marked for the web with
-- @IsWeb), with the card's fields, units, barcodes and prices (brought to the default currency by the card's rate
-- with @IsExchange) and the price columns under the names of the price list (ArbPluginConst.itemsPrice), and Qty, the
-- stock in the store (all stores when none) from the bill lines, less the POS lines not yet merged with
-- @IsIncludeQtyBalance.
if exists (select * from sysobjects where id = object_id('proShopMaterials')) drop procedure proShopMaterials
GO
CREATE PROCEDURE proShopMaterials
  @StoreGUID uniqueidentifier,
  @DateModified datetime,
  @IsExchange bit,
  @IsIncludeQtyBalance bit,
  @GroupGUID uniqueidentifier,
  @IsWeb bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH qty AS (SELECT bi.MaterialGUID, SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END) AS Qty
      FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID = @StoreGUID)
      GROUP BY bi.MaterialGUID),
    unm AS (SELECT i.MaterialGUID, SUM(i.Qty) AS Qty FROM PosItems i INNER JOIN Pos ps ON ps.GUID = i.ParentGUID
      WHERE @IsIncludeQtyBalance = 1 AND i.IsRecycleBin = 0 AND ps.IsRecycleBin = 0 AND ps.IsExport = 0 GROUP BY i.MaterialGUID),
    mat AS (SELECT m.*, CASE WHEN @IsExchange = 1 AND m.CurrencyVal <> 0 THEN m.CurrencyVal ELSE 1 END AS Rate FROM Materials m
      WHERE m.IsRecycleBin = 0 AND m.IsView = 1 AND m.IsViewPos = 1 AND m.ModifiedDate >= @DateModified
        AND (@GroupGUID = @ZeroGUID OR m.GroupGUID = @GroupGUID) AND (@IsWeb = 0 OR m.IsWeb = 1))
  SELECT m.GUID, m.Number, m.Code, m.Name, m.LatinName, m.Notes, m.Ord, m.IsView, m.IsWeb, m.GroupGUID, m.SizeGUID, m.ColorGUID, m.Size,
    m.IsSizeProperties, m.IsColorProperties, m.DefUnit, m.IncQty, m.Barcode, m.Barcode2, m.Barcode3, m.Barcode4, m.Barcode5,
    m.Unity, m.Unit2, m.Unit3, m.Unit4, m.Unit5, m.Unit2Fact, m.Unit3Fact, m.Unit4Fact, m.Unit5Fact,
    m.Consumer * m.Rate AS Consumer, m.Consumer2 * m.Rate AS Consumer2, m.Consumer3 * m.Rate AS Consumer3, m.Consumer4 * m.Rate AS Consumer4, m.Consumer5 * m.Rate AS Consumer5,
    m.Offer * m.Rate AS Offer, m.Offer2 * m.Rate AS Offer2, m.Offer3 * m.Rate AS Offer3, m.Offer4 * m.Rate AS Offer4, m.Offer5 * m.Rate AS Offer5,
    m.Wholesale * m.Rate AS Wholesale, m.Wholesale2 * m.Rate AS Wholesale2, m.Wholesale3 * m.Rate AS Wholesale3, m.Wholesale4 * m.Rate AS Wholesale4, m.Wholesale5 * m.Rate AS Wholesale5,
    m.WholesaleHalf * m.Rate AS WholesaleHalf, m.WholesaleHalf2 * m.Rate AS WholesaleHalf2, m.WholesaleHalf3 * m.Rate AS WholesaleHalf3,
    m.WholesaleHalf4 * m.Rate AS WholesaleHalf4, m.WholesaleHalf5 * m.Rate AS WholesaleHalf5,
    m.Distributor * m.Rate AS Distributor, m.Distributor2 * m.Rate AS Distributor2, m.Distributor3 * m.Rate AS Distributor3, m.Distributor4 * m.Rate AS Distributor4, m.Distributor5 * m.Rate AS Distributor5,
    m.Export * m.Rate AS Export, m.Export2 * m.Rate AS Export2, m.Export3 * m.Rate AS Export3, m.Export4 * m.Rate AS Export4, m.Export5 * m.Rate AS Export5,
    m.Mafraq * m.Rate AS Mafraq, m.Mafraq2 * m.Rate AS Mafraq2, m.Mafraq3 * m.Rate AS Mafraq3, m.Mafraq4 * m.Rate AS Mafraq4, m.Mafraq5 * m.Rate AS Mafraq5,
    0.0 AS [none], m.WholesaleHalf * m.Rate AS [Wholesale half], m.Last * m.Rate AS [The last], 0.0 AS [Last sale to customer],
    ISNULL(qty.Qty, 0.0) - ISNULL(unm.Qty, 0.0) AS Qty
  FROM mat m
    LEFT JOIN qty ON qty.MaterialGUID = m.GUID
    LEFT JOIN unm ON unm.MaterialGUID = m.GUID
  ORDER BY m.Ord, m.Code
END
GO
