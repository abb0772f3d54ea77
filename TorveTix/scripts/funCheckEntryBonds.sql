-- Whether an entry is balanced (ArbPluginEntryBonds.checkEntryBond, AppEntryBonds): its lines' debits equal their
-- credits, to within a thousandth. An entry with no lines counts as balanced.
if exists (select * from sysobjects where id = object_id('funCheckEntryBonds')) drop function funCheckEntryBonds
GO
CREATE FUNCTION funCheckEntryBonds
(
  @GUID uniqueidentifier
)
RETURNS bit
AS
BEGIN
  DECLARE @Diff float
  SET @Diff = (SELECT SUM(Debit) - SUM(Credit) FROM EntryBondsItems WHERE ParentGUID = @GUID AND IsRecycleBin = 0)
  IF ABS(ISNULL(@Diff, 0)) < 0.001 RETURN 1
  RETURN 0
END
GO
