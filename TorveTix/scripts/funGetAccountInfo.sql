-- Account information (ArbPluginAccounts.funGetAccountInfo): the balance of an account with its sub-accounts (debit
-- less credit of the entry lines, in the given currency; the all-zero GUID is the default currency), optionally only
-- on one cost center, the net total and currency of a bill, the date of the account's last entry and its name.
if exists (select * from sysobjects where id = object_id('funGetAccountInfo')) drop function funGetAccountInfo
GO
CREATE FUNCTION funGetAccountInfo
(
  @AccGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @BillGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @IsPos bit,
  @IsLatin bit
)
RETURNS TABLE
AS
RETURN
(
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID)
  SELECT
    ISNULL((SELECT SUM(i.Debit - i.Credit) FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
      WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND i.AccountGUID IN (SELECT GUID FROM acc)
        AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR i.CostGUID = @CostGUID)), 0.0)
      / ISNULL((SELECT NULLIF(CurrencyVal, 0) FROM Currency WHERE GUID = @CurrencyGUID), 1.0) AS Balance,
    ISNULL((SELECT TotalNet FROM Bills WHERE GUID = @BillGUID), 0.0) AS TotalNet,
    (SELECT MAX(e.Date) FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
      WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND i.AccountGUID IN (SELECT GUID FROM acc)) AS Date,
    ISNULL((SELECT c.Code FROM Bills b INNER JOIN Currency c ON c.GUID = b.CurrencyGUID WHERE b.GUID = @BillGUID), '') AS CurrencyBond,
    ISNULL((SELECT Code FROM Currency WHERE GUID = @CurrencyGUID), '') AS CurrencyBalance,
    CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccName
  FROM Accounts a
  WHERE a.GUID = @AccGUID
)
GO
