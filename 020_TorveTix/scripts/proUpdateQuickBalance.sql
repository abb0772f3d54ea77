-- Quick balance update: account balances, material quantities, and the quantities shown at the point of sale.
-- execute proUpdateQuickBalance @IsBalanceAcc, @IsQtyAcc, @IsQtyPos
if exists (select * from sysobjects where id = object_id('proUpdateQuickBalance')) drop procedure proUpdateQuickBalance
GO
CREATE PROCEDURE proUpdateQuickBalance
  @IsBalanceAcc bit = 1, @IsQtyAcc bit = 1, @IsQtyPos bit = 1
AS
BEGIN
  SET NOCOUNT ON
  IF @IsBalanceAcc = 1
    UPDATE Accounts SET
      Debit = ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i WHERE i.AccountGUID = Accounts.GUID), 0),
      Credit = ISNULL((SELECT SUM(i.Credit) FROM EntryBondsItems i WHERE i.AccountGUID = Accounts.GUID), 0)
  IF @IsQtyAcc = 1
    UPDATE Materials SET Qty = ISNULL((SELECT SUM(s.Qty) FROM StoresInventory s WHERE s.MaterialGUID = Materials.GUID), 0)
  IF @IsQtyPos = 1
    UPDATE Materials SET QtyPos = ISNULL((SELECT SUM(s.Qty) FROM StoresInventory s WHERE s.MaterialGUID = Materials.GUID), 0)
END
GO
