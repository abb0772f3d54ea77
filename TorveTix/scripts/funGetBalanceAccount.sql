-- Balance of an account with its sub-accounts up to a date (AccountsEdit, frmLibraryBond, frmMovementFund: BalanceReal of
-- the search lists; frmReconciliationNew): debit less credit of the entry lines dated on or before @Date, in currency
-- @CurrencyGUID (the all-zero GUID is the default currency), only on cost center @CostGUID unless it is the all-zero
-- GUID; @IsSubAccounts 0 takes the account alone. @Option (the callers pass '') is accepted and not used.
if exists (select * from sysobjects where id = object_id('funGetBalanceAccount')) drop function funGetBalanceAccount
GO
CREATE FUNCTION funGetBalanceAccount
(
  @Date datetime,
  @AccGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @Option nvarchar(250),
  @IsSubAccounts bit
)
RETURNS float
AS
BEGIN
  DECLARE @Balance float
  DECLARE @Rate float
  SET @Balance = (SELECT SUM(i.Debit - i.Credit) FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND e.Date <= @Date
      AND (i.AccountGUID = @AccGUID OR (@IsSubAccounts = 1 AND i.AccountGUID IN (SELECT GUID FROM dbo.funGetMasterParent(@AccGUID))))
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR i.CostGUID = @CostGUID))
  SET @Rate = (SELECT CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID)
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  RETURN ISNULL(@Balance, 0) / @Rate
END
GO
