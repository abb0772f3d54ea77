-- Recomputes the totals kept on the cards from the entries and the stores: account debit/credit, cost centre
-- debit/credit (when cost centres are active; cleared on request) and material quantities (proUpdateQuickBalance).
-- Called at every start and refresh: execute proUpdateCards @IsUpdate, @IsCostClear, @IsStart, @IsCostCenter, @IsAll
if exists (select * from sysobjects where id = object_id('proUpdateCards')) drop procedure proUpdateCards
GO
CREATE PROCEDURE proUpdateCards
  @IsUpdate bit = 1, @IsCostClear bit = 0, @IsStart bit = 0, @IsCostCenter bit = 0, @IsAll bit = 1
AS
BEGIN
  SET NOCOUNT ON
  IF @IsUpdate = 1
  BEGIN
    UPDATE Accounts SET
      Debit = ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i WHERE i.AccountGUID = Accounts.GUID), 0),
      Credit = ISNULL((SELECT SUM(i.Credit) FROM EntryBondsItems i WHERE i.AccountGUID = Accounts.GUID), 0)
    IF @IsCostClear = 1
      UPDATE Cost SET Debit = 0, Credit = 0
    ELSE IF @IsCostCenter = 1
      UPDATE Cost SET
        Debit = ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i WHERE i.CostGUID = Cost.GUID), 0),
        Credit = ISNULL((SELECT SUM(i.Credit) FROM EntryBondsItems i WHERE i.CostGUID = Cost.GUID), 0)
    IF @IsAll = 1
      EXEC proUpdateQuickBalance 0, 1, 0
  END
END
GO
