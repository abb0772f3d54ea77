-- One account for a line of a bond or entry grid (frmLibraryBond.fullAccounts): its card with its type, currency and
-- tie settings, tax and cost center (the account's own, else @DefCostGUID, the pattern's default).
-- exec proFullAccount @GUID, @IsLatin, @DefCostGUID
if exists (select * from sysobjects where id = object_id('proFullAccount')) drop procedure proFullAccount
GO
CREATE PROCEDURE proFullAccount
  @GUID uniqueidentifier,
  @IsLatin bit = 0,
  @DefCostGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000'
AS
BEGIN
  SET NOCOUNT ON
  SELECT a.GUID, a.Code, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS Name, a.LatinName,
    a.Notes, a.Debit, a.Credit, a.Type AS AccType, a.CurrencyGUID AS CurrencyAccGUID, a.CurrencyVal AS CurrencyAccVal,
    a.UseCurrencyID, a.UseTieID, a.IsUseTieDef, a.IsForceCostCenter,
    CASE WHEN a.CostGUID = '00000000-0000-0000-0000-000000000000' THEN @DefCostGUID ELSE a.CostGUID END AS CostGUID,
    ISNULL(c.Code, '') AS CostCode, ISNULL(c.Name, '') AS CostName,
    a.TaxGUID, ISNULL(t.Price, 0) AS TaxPrice, ISNULL(t.Type, 0) AS TaxType
  FROM Accounts a
    LEFT JOIN Cost c ON c.GUID = CASE WHEN a.CostGUID = '00000000-0000-0000-0000-000000000000' THEN @DefCostGUID ELSE a.CostGUID END
    LEFT JOIN Taxes t ON t.GUID = a.TaxGUID
  WHERE a.GUID = @GUID
END
GO
