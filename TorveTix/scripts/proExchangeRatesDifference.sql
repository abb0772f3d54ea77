-- Exchange rates difference (FormExchangeRatesDifference; FormGenerateEntry makes the entry from DifferenceTotal): the
-- entry lines between two dates in a currency other than the default, of account @AccGUID with its sub-accounts and of
-- cost center @CostGUID (the all-zero GUID takes all). Each line's amount in its currency (debit less credit over the
-- line's rate) valued at the currency's rate on @DateEnd, less its amount in the default currency, is its Difference.
-- One row an account and currency (Debit, Credit, Balance, DifferenceTotal, CurrencyGUID, CurrencyVal the rate on
-- @DateEnd), or with @IsDetailed one row a line (BondNumber, BondDate, BondGUID of its entry, Balance and
-- DifferenceBalance running within the account, DifferenceTotal the account's total).
if exists (select * from sysobjects where id = object_id('proExchangeRatesDifference')) drop procedure proExchangeRatesDifference
GO
CREATE PROCEDURE proExchangeRatesDifference
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @IsDetailed bit,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  DECLARE @Lines TABLE (AccountGUID uniqueidentifier, CurrencyGUID uniqueidentifier, BondGUID uniqueidentifier, BondNumber int, BondDate datetime,
    Number int, Debit float, Credit float, CurrencyVal float, Difference float)
  INSERT INTO @Lines (AccountGUID, CurrencyGUID, BondGUID, BondNumber, BondDate, Number, Debit, Credit, CurrencyVal, Difference)
  SELECT i.AccountGUID, i.CurrencyGUID, e.GUID, e.Number, e.Date, i.Number, i.Debit, i.Credit,
    dbo.funGetCurrencyVal(i.CurrencyGUID, @DateEnd),
    (i.Debit - i.Credit) / CASE WHEN ISNULL(i.CurrencyVal, 0) = 0 THEN 1 ELSE i.CurrencyVal END * dbo.funGetCurrencyVal(i.CurrencyGUID, @DateEnd) - (i.Debit - i.Credit)
  FROM EntryBondsItems i
    INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    INNER JOIN Currency c ON c.GUID = i.CurrencyGUID
  WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND c.IsDef = 0 AND e.Date BETWEEN @DateBegin AND @DateEnd
    AND (@AccGUID = @ZeroGUID OR i.AccountGUID IN (SELECT GUID FROM dbo.funGetMasterParent(@AccGUID)))
    AND (@CostGUID = @ZeroGUID OR i.CostGUID = @CostGUID)
  IF @IsDetailed = 1
    SELECT a.Code AS AccountCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
      l.BondNumber, l.BondDate, l.Debit, l.Credit,
      SUM(l.Debit - l.Credit) OVER (PARTITION BY l.AccountGUID, l.CurrencyGUID ORDER BY l.BondDate, l.BondNumber, l.Number ROWS UNBOUNDED PRECEDING) AS Balance,
      l.Difference,
      SUM(l.Difference) OVER (PARTITION BY l.AccountGUID, l.CurrencyGUID ORDER BY l.BondDate, l.BondNumber, l.Number ROWS UNBOUNDED PRECEDING) AS DifferenceBalance,
      SUM(l.Difference) OVER (PARTITION BY l.AccountGUID, l.CurrencyGUID) AS DifferenceTotal,
      l.AccountGUID, l.BondGUID, l.CurrencyGUID, l.CurrencyVal
    FROM @Lines l INNER JOIN Accounts a ON a.GUID = l.AccountGUID
    ORDER BY a.Code, l.BondDate, l.BondNumber, l.Number
  ELSE
    SELECT a.Code AS AccountCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
      0 AS BondNumber, CAST(NULL AS datetime) AS BondDate, SUM(l.Debit) AS Debit, SUM(l.Credit) AS Credit, SUM(l.Debit - l.Credit) AS Balance,
      0.0 AS Difference, 0.0 AS DifferenceBalance, SUM(l.Difference) AS DifferenceTotal,
      l.AccountGUID, @ZeroGUID AS BondGUID, l.CurrencyGUID, MAX(l.CurrencyVal) AS CurrencyVal
    FROM @Lines l INNER JOIN Accounts a ON a.GUID = l.AccountGUID
    GROUP BY a.Code, a.Name, a.LatinName, l.AccountGUID, l.CurrencyGUID
    ORDER BY a.Code
END
GO
