-- Whether a bill's stored sum agrees with its lines (bill save, ArbPluginBills): its TotalMats, in the main currency,
-- equals the sum of its lines' quantity (per line unit) times price, to within a hundredth; or that sum plus the
-- extras stored in its BillExtra rows (a manufacturing run's raw-materials bill carries its expenses so).
if exists (select * from sysobjects where id = object_id('funCheckBill')) drop function funCheckBill
GO
CREATE FUNCTION funCheckBill
(
  @GUID uniqueidentifier
)
RETURNS bit
AS
BEGIN
  DECLARE @Total float
  DECLARE @Items float
  DECLARE @Extras float
  SET @Total = (SELECT TotalMats * CurrencyVal FROM Bills WHERE GUID = @GUID)
  SET @Items = (SELECT SUM(bi.Qty / CAST(CASE bi.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END AS float) * bi.Price)
    FROM BillItems bi INNER JOIN Materials m ON m.GUID = bi.MaterialGUID WHERE bi.ParentGUID = @GUID AND bi.IsRecycleBin = 0)
  SET @Extras = (SELECT SUM(Extra) FROM BillExtra WHERE ParentGUID = @GUID AND IsRecycleBin = 0)
  IF ABS(ISNULL(@Total, 0) - ISNULL(@Items, 0)) < 0.01 RETURN 1
  IF ABS(ISNULL(@Total, 0) - ISNULL(@Items, 0) - ISNULL(@Extras, 0)) < 0.01 RETURN 1
  RETURN 0
END
GO
