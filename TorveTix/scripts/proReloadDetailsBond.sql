-- The lines of one entry for the grid of a bond or entry form (frmBondsGeneral.ReloadDetail), in line order: the
-- line with its account (code, name, type, tax, currency and tie settings), its currency, cost center and contra
-- account. The lines of @AccountGUID, the bond's own account whose line the form generates, are left out; the
-- all-zero GUID leaves out none.
-- exec proReloadDetailsBond @EntryGUID, @AccountGUID, @IsLatin
if exists (select * from sysobjects where id = object_id('proReloadDetailsBond')) drop procedure proReloadDetailsBond
GO
CREATE PROCEDURE proReloadDetailsBond
  @EntryGUID uniqueidentifier,
  @AccountGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT i.GUID, i.AccountGUID, ISNULL(a.Code, '') AS AccountCode,
    CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE ISNULL(a.Name, '') END AS AccountName,
    ISNULL(a.Type, 0) AS AccountType, a.TaxGUID, ISNULL(t.Price, 0) AS TaxPrice, ISNULL(t.Type, 0) AS TaxType,
    i.ParentVatGUID, a.CurrencyGUID AS CurrencyAccGUID, ISNULL(a.CurrencyVal, 1) AS CurrencyAccVal,
    ISNULL(a.UseCurrencyID, 0) AS UseCurrencyID, ISNULL(a.UseTieID, 0) AS UseTieID, ISNULL(a.IsUseTieDef, 0) AS IsUseTieDef,
    i.CurrencyGUID, CASE WHEN ISNULL(i.CurrencyVal, 0) = 0 THEN 1 ELSE i.CurrencyVal END AS CurrencyVal,
    CASE WHEN @IsLatin = 1 AND cu.LatinName <> '' THEN cu.LatinName ELSE ISNULL(cu.Name, '') END AS CurrencyName,
    ISNULL(cu.PartPrecision, 0) AS PartPrecision,
    i.Debit, i.Credit, i.Notes,
    i.CostGUID, ISNULL(c.Code, '') AS CostCode, ISNULL(c.Name, '') AS CostName,
    i.ContraAccGUID, ISNULL(ca.Code, '') AS ContraAccCode,
    CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ISNULL(ca.Name, '') END AS ContraAccName
  FROM EntryBondsItems i
    LEFT JOIN Accounts a ON a.GUID = i.AccountGUID
    LEFT JOIN Taxes t ON t.GUID = a.TaxGUID
    LEFT JOIN Currency cu ON cu.GUID = i.CurrencyGUID
    LEFT JOIN Cost c ON c.GUID = i.CostGUID
    LEFT JOIN Accounts ca ON ca.GUID = i.ContraAccGUID
  WHERE i.ParentGUID = @EntryGUID AND i.IsRecycleBin = 0
    AND (@AccountGUID = '00000000-0000-0000-0000-000000000000' OR i.AccountGUID <> @AccountGUID)
  ORDER BY i.Number
END
GO
