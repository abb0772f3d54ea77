-- The item lines of one bill as its entry is built from them (ArbPluginEntryBills): quantity and bonus in base units
-- with the factor of the line's unit (Fact), price per line unit, VAT, discount and extra of the line, and the accounts
-- of the line's own (Acc<Name>GUID, Type, IsForce, CostGUID): none, as no line data names one, so the entry takes the
-- bill's (its pattern's, or those the caller set, e.g. a manufacturing run's Account). @PatternGUID is not used.
-- exec proBillItemsEntry @BillGUID, @PatternGUID, @IsLatin
if exists (select * from sysobjects where id = object_id('proBillItemsEntry')) drop procedure proBillItemsEntry
GO
CREATE PROCEDURE proBillItemsEntry
  @BillGUID uniqueidentifier,
  @PatternGUID uniqueidentifier,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Zero uniqueidentifier
  SET @Zero = '00000000-0000-0000-0000-000000000000'
  SELECT bi.GUID, bi.MaterialGUID, bi.Qty, bi.Price, bi.VAT, bi.Disc, bi.Extra, bi.BonusQty, bi.CostGUID, bi.Unity AS UnityID,
    CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float) AS Fact,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    @Zero AS AccBillGUID, 0 AS AccBillType, 0 AS AccBillIsForce, @Zero AS AccBillCostGUID,
    @Zero AS AccDiscGUID, 0 AS AccDiscType, 0 AS AccDiscIsForce, @Zero AS AccDiscCostGUID,
    @Zero AS AccExtraGUID, 0 AS AccExtraType, 0 AS AccExtraIsForce, @Zero AS AccExtraCostGUID,
    @Zero AS AccVatGUID, 0 AS AccVatType, 0 AS AccVatIsForce, @Zero AS AccVatCostGUID,
    @Zero AS AccCostGUID, 0 AS AccCostType, 0 AS AccCostIsForce, @Zero AS AccCostCostGUID,
    @Zero AS AccStoreGUID, 0 AS AccStoreType, 0 AS AccStoreIsForce, @Zero AS AccStoreCostGUID
  FROM BillItems bi
    INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
  WHERE bi.ParentGUID = @BillGUID AND bi.IsRecycleBin = 0
  ORDER BY bi.Number
END
GO
