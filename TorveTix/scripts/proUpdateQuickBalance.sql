-- Quick balance update: account balances (a main account's with its sub-accounts), material quantities (each store's kept in
-- StoresInventory from the bills' lines: in by an input pattern, else out), and the quantities shown at the point of sale.
-- execute proUpdateQuickBalance @IsBalanceAcc, @IsQtyAcc, @IsQtyPos
if exists (select * from sysobjects where id = object_id('proUpdateQuickBalance')) drop procedure proUpdateQuickBalance
GO
CREATE PROCEDURE proUpdateQuickBalance
  @IsBalanceAcc bit = 1, @IsQtyAcc bit = 1, @IsQtyPos bit = 1
AS
BEGIN
  SET NOCOUNT ON
  IF @IsBalanceAcc = 1
  BEGIN
    -- Each account with itself and every account below it, so a main account's balance sums its sub-accounts.
    WITH Tree AS (
      SELECT GUID AS RootGUID, GUID FROM Accounts
      UNION ALL
      SELECT t.RootGUID, a.GUID FROM Accounts a INNER JOIN Tree t ON a.ParentGUID = t.GUID
    )
    SELECT RootGUID, GUID INTO #Tree FROM Tree
    UPDATE Accounts SET
      Debit = ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i INNER JOIN #Tree t ON t.GUID = i.AccountGUID WHERE t.RootGUID = Accounts.GUID AND i.IsRecycleBin = 0), 0),
      Credit = ISNULL((SELECT SUM(i.Credit) FROM EntryBondsItems i INNER JOIN #Tree t ON t.GUID = i.AccountGUID WHERE t.RootGUID = Accounts.GUID AND i.IsRecycleBin = 0), 0)
    DROP TABLE #Tree
  END
  IF @IsQtyAcc = 1
  BEGIN
    DELETE FROM StoresInventory
    INSERT INTO StoresInventory (GUID, StoreGUID, MaterialGUID, Qty)
      SELECT newid(), bi.StoreGUID, bi.MaterialGUID, SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty + bi.BonusQty ELSE -(bi.Qty + bi.BonusQty) END)
      FROM BillItems bi INNER JOIN Bills b ON b.GUID = bi.ParentGUID INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
      WHERE bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0
      GROUP BY bi.StoreGUID, bi.MaterialGUID
    UPDATE Materials SET Qty = ISNULL((SELECT SUM(s.Qty) FROM StoresInventory s WHERE s.MaterialGUID = Materials.GUID), 0)
  END
  IF @IsQtyPos = 1
    UPDATE Materials SET QtyPos = ISNULL((SELECT SUM(s.Qty) FROM StoresInventory s WHERE s.MaterialGUID = Materials.GUID), 0)
END
GO
