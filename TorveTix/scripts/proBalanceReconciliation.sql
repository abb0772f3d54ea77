-- Balance reconciliation (frmReconciliationBalance): the saved reconciliations of the chosen account (all when none)
-- up to a date, with the account and user code and name, debit, credit, balance (debit - credit) in the chosen
-- currency and notes; filtered by cost center. The form reads GUID, AccountGUID, UserGUID, Date and the rest by name.
if exists (select * from sysobjects where id = object_id('proBalanceReconciliation')) drop procedure proBalanceReconciliation
GO
CREATE PROCEDURE proBalanceReconciliation
  @Date datetime,
  @AccGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  SELECT r.GUID, r.AccountGUID, a.Code AS AccountCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    r.UserGUID, ISNULL(u.Code, '') AS UserCode, ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    r.Date, r.Debit / @Rate AS Debit, r.Credit / @Rate AS Credit, (r.Debit - r.Credit) / @Rate AS Balance, r.Notes
  FROM BalanceReconciliation r
    INNER JOIN Accounts a ON a.GUID = r.AccountGUID
    LEFT JOIN Users u ON u.GUID = r.UserGUID
  WHERE r.IsRecycleBin = 0 AND r.Date <= @Date
    AND (@AccGUID = @ZeroGUID OR r.AccountGUID = @AccGUID)
    AND (@CostGUID = @ZeroGUID OR r.CostGUID = @CostGUID)
  ORDER BY r.Date DESC, r.Number DESC
END
GO
