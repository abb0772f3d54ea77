-- Customers list (frmCustomersList): each customer of the chosen account (with its sub-accounts) with its account's
-- current balance and currency, and, when asked, its last bill (date, total) and last bond (date, amount); filtered by
-- cost center, by the chosen currency (@IsFilterCurrency) and by report sources (comma list of pattern GUIDs).
if exists (select * from sysobjects where id = object_id('proCustomersListReport')) drop procedure proCustomersListReport
GO
CREATE PROCEDURE proCustomersListReport
  @AccGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit,
  @CostGUID uniqueidentifier,
  @IsFilterCurrency bit,
  @IsIncludePos bit,
  @IsLastBill bit,
  @IsLastBond bit,
  @Sources nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  bal AS (SELECT i.AccountGUID, SUM(i.Debit - i.Credit) / @Rate AS Balance
    FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
    GROUP BY i.AccountGUID),
  lb AS (SELECT b.CustGUID, b.GUID, b.Date, b.TotalFinal / CASE WHEN b.CurrencyVal = 0 THEN 1 ELSE b.CurrencyVal END AS TotalFinal,
      ROW_NUMBER() OVER (PARTITION BY b.CustGUID ORDER BY b.Date DESC, b.Number DESC) AS N
    FROM Bills b WHERE @IsLastBill = 1 AND b.IsRecycleBin = 0 AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0)
  SELECT CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END AS CustomerName,
    ISNULL(bl.Balance, 0.0) AS Balance,
    ISNULL(CASE WHEN @IsLatin = 1 AND cu.LatinName <> '' THEN cu.LatinName ELSE cu.Name END, '') AS CurrencyName,
    lb.Date AS BillDate, ISNULL(lb.TotalFinal, 0.0) AS BillTotalFinal,
    (SELECT TOP 1 e.Date FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID INNER JOIN Bonds d ON d.EntryGUID = e.GUID
      WHERE @IsLastBond = 1 AND i.AccountGUID = c.AccountGUID AND i.IsRecycleBin = 0 AND d.IsRecycleBin = 0 ORDER BY e.Date DESC, e.Number DESC) AS BondDate,
    ISNULL((SELECT TOP 1 (i.Debit + i.Credit) / @Rate FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID INNER JOIN Bonds d ON d.EntryGUID = e.GUID
      WHERE @IsLastBond = 1 AND i.AccountGUID = c.AccountGUID AND i.IsRecycleBin = 0 AND d.IsRecycleBin = 0 ORDER BY e.Date DESC, e.Number DESC), 0.0) AS BondTotal,
    c.Phone AS PhoneCust, c.Mobile AS MobileCust, c.Address AS AddressCust, c.TaxNumber AS TaxNumberCust,
    c.AccountGUID, c.GUID AS CustomerGUID, ISNULL(lb.GUID, @ZeroGUID) AS BillGUID,
    ISNULL((SELECT TOP 1 e.GUID FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID INNER JOIN Bonds d ON d.EntryGUID = e.GUID
      WHERE @IsLastBond = 1 AND i.AccountGUID = c.AccountGUID AND i.IsRecycleBin = 0 AND d.IsRecycleBin = 0 ORDER BY e.Date DESC, e.Number DESC), @ZeroGUID) AS BondGUID
  INTO #Result
  FROM Customers c
    INNER JOIN Accounts a ON a.GUID = c.AccountGUID
    LEFT JOIN bal bl ON bl.AccountGUID = c.AccountGUID
    LEFT JOIN Currency cu ON cu.GUID = a.CurrencyGUID
    LEFT JOIN lb ON lb.CustGUID = c.GUID AND lb.N = 1
  WHERE c.IsRecycleBin = 0
    AND (@AccGUID = @ZeroGUID OR c.AccountGUID IN (SELECT GUID FROM acc))
    AND (@IsFilterCurrency = 0 OR a.CurrencyGUID = @CurrencyGUID)
  SELECT * FROM #Result ORDER BY CustomerName
  SELECT SUM(Balance) AS BalanceAll FROM #Result
  DROP TABLE #Result
END
GO
