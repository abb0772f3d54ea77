-- The account and customer search lists (AccountsEdit, AccountGrid, frmMovementFund, frmLibraryBond): each account with
-- its currency code, its balance in the default currency (BalanceDef) and in its own currency (BalanceAcc: the same
-- balance divided by the rate of the account's currency, as funGetBalanceAccount gives it, lines and entries in the
-- recycle bin left out by the same rule); the customers' list takes
-- them from the accounts' view. Run from procedure.ini, so a new database and Update the database both make them.
if exists (select * from sysobjects where id = object_id('viewSearchCustomers')) drop view viewSearchCustomers
GO
if exists (select * from sysobjects where id = object_id('viewSearchAccounts')) drop view viewSearchAccounts
GO
CREATE VIEW [viewSearchAccounts] AS
SELECT a.*, ISNULL(c.Code, '') AS CurrencyCode, ISNULL(b.Balance, 0) AS BalanceDef,
  ISNULL(b.Balance, 0) / ISNULL(NULLIF(c.CurrencyVal, 0), 1) AS BalanceAcc
FROM Accounts a LEFT JOIN Currency c ON c.GUID = a.CurrencyGUID
  LEFT JOIN (SELECT i.AccountGUID, SUM(i.Debit - i.Credit) AS Balance FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 GROUP BY i.AccountGUID) b ON b.AccountGUID = a.GUID
GO
CREATE VIEW [viewSearchCustomers] AS
SELECT a.GUID, a.Number, a.Code, cu.Name, cu.LatinName, a.CurrencyGUID, a.CurrencyCode, a.GUID AS AccountGUID,
  cu.GUID AS CustomerGUID, cu.Phone, cu.Mobile, cu.CostGUID, cu.IsView, a.ParentGUID, a.Type, a.BalanceDef, a.BalanceAcc
FROM Customers cu INNER JOIN viewSearchAccounts a ON a.GUID = cu.AccountGUID
GO
