-- Accounts to check against their balance limits (ArbPluginAccounts.chackAcountBalances): the accounts of the lines of
-- entry @EntryGUID, the account of the customer of POS bill @PosGUID and the account and contra account of POS voucher
-- @BondPosGUID, each once with Name, TypeBalance, MaxBalance, WarnBalance and Balance (the account's debit less credit;
-- with @IsIncludePOS plus the unexported credit POS bills of its customers).
if exists (select * from sysobjects where id = object_id('proCheckAccountBalances')) drop procedure proCheckAccountBalances
GO
CREATE PROCEDURE proCheckAccountBalances
  @EntryGUID uniqueidentifier,
  @PosGUID uniqueidentifier,
  @BondPosGUID uniqueidentifier,
  @IsLatin bit,
  @IsIncludePOS bit
AS
BEGIN
  SET NOCOUNT ON
  SELECT CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS Name, a.TypeBalance, a.MaxBalance, a.WarnBalance,
    a.Debit - a.Credit + CASE WHEN @IsIncludePOS = 1 THEN ISNULL((SELECT SUM(p.TotalNet) FROM Pos p INNER JOIN Customers c ON c.GUID = p.CustomerGUID
      WHERE c.AccountGUID = a.GUID AND p.IsRecycleBin = 0 AND p.IsExport = 0 AND p.PayType = 1), 0.0) ELSE 0.0 END AS Balance
  FROM Accounts a
  WHERE a.GUID IN (SELECT AccountGUID FROM EntryBondsItems WHERE ParentGUID = @EntryGUID)
    OR a.GUID IN (SELECT c.AccountGUID FROM Pos p INNER JOIN Customers c ON c.GUID = p.CustomerGUID WHERE p.GUID = @PosGUID)
    OR a.GUID IN (SELECT AccountGUID FROM PosBonds WHERE GUID = @BondPosGUID)
    OR a.GUID IN (SELECT ContraAccGUID FROM PosBonds WHERE GUID = @BondPosGUID)
  ORDER BY a.Code
END
GO
