-- Balance reconciliation for printing (ArbPluginPrinter.printBalanceReconciliation, layout BalanceReconciliation): for
-- one account (with its sub-accounts when @IsChildAccounts), its balance from the entry lines in the chosen currency,
-- as Amount (rendered in words) with the caption @DebitName or @CreditName (BalanceType), and one row a reconciliation
-- record of the account as the screen shows it (date, debit, credit, its own balance debit - credit, all in the chosen
-- currency, notes, user); one row with the balance alone when there are none.
if exists (select * from sysobjects where id = object_id('proBalanceReconciliationPrint')) drop procedure proBalanceReconciliationPrint
GO
CREATE PROCEDURE proBalanceReconciliationPrint
  @AccGUID uniqueidentifier,
  @IsLatin bit = 0,
  @IsChildAccounts bit = 1,
  @DebitName nvarchar(250) = '',
  @CreditName nvarchar(250) = '',
  @CurrencyGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000'
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float, @Balance float
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID WHERE @IsChildAccounts = 1)
  SELECT @Balance = ISNULL(SUM(i.Debit - i.Credit), 0) / @Rate
  FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
  WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND i.AccountGUID IN (SELECT GUID FROM acc)
  SELECT a.GUID AS AccountGUID, a.Code AS AccountCode,
    CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    ISNULL(cu.Code, '') AS CurrencyCode, ISNULL(CASE WHEN @IsLatin = 1 AND cu.LatinName <> '' THEN cu.LatinName ELSE cu.Name END, '') AS CurrencyName,
    @Balance AS Balance, ABS(@Balance) AS Amount, CASE WHEN @Balance < 0 THEN @CreditName ELSE @DebitName END AS BalanceType,
    r.GUID, r.Number, r.Date, ISNULL(r.Debit, 0.0) / @Rate AS Debit, ISNULL(r.Credit, 0.0) / @Rate AS Credit,
    ISNULL(r.Debit - r.Credit, 0.0) / @Rate AS BalanceItems,
    ISNULL(r.Notes, '') AS Notes,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName
  FROM Accounts a
    LEFT JOIN BalanceReconciliation r ON r.AccountGUID = a.GUID AND r.IsRecycleBin = 0
    LEFT JOIN Users u ON u.GUID = r.UserGUID
    LEFT JOIN Currency cu ON cu.GUID = @CurrencyGUID
  WHERE a.GUID = @AccGUID
  ORDER BY r.Date, r.Number
END
GO
