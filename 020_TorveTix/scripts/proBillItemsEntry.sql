-- The item lines of one bill as its entry is built from them (ArbPluginEntryBills): quantity and bonus in base units
-- with the factor of the line's unit (Fact), price per line unit, VAT, discount and extra of the line, and the accounts
-- the line posts to (Acc<Name>GUID, Type, IsForce, CostGUID), which are the accounts of the bill's pattern.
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
  SELECT bi.GUID, bi.MaterialGUID, bi.Qty, bi.Price, bi.VAT, bi.Disc, bi.Extra, bi.BonusQty, bi.CostGUID, bi.Unity AS UnityID,
    CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float) AS Fact,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    vp.AccBillGUID, vp.AccBillType, vp.AccBillIsForce, vp.AccBillCostGUID,
    vp.AccDiscGUID, vp.AccDiscType, vp.AccDiscIsForce, vp.AccDiscCostGUID,
    vp.AccExtraGUID, vp.AccExtraType, vp.AccExtraIsForce, vp.AccExtraCostGUID,
    vp.AccVatGUID, vp.AccVatType, vp.AccVatIsForce, vp.AccVatCostGUID,
    vp.AccCostGUID, vp.AccCostType, vp.AccCostIsForce, vp.AccCostCostGUID,
    vp.AccStoreGUID, vp.AccStoreType, vp.AccStoreIsForce, vp.AccStoreCostGUID
  FROM BillItems bi
    INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
    INNER JOIN viewBillsPatterns vp ON vp.GUID = @PatternGUID
  WHERE bi.ParentGUID = @BillGUID AND bi.IsRecycleBin = 0
  ORDER BY bi.Number
END
GO
