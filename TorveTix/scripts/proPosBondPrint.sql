-- One point-of-sale voucher for printing (ArbPluginPrinter.printPosBondNew, layout reports\BondPos.rpg; and
-- printDeficitSurplusNew, layout reports\DeficitSurplus.rpg, which passes the first six arguments): one row with the
-- voucher's header (number, date, pattern, account, notes) and its contra account as the line, its amount, and
-- "Received from" for a voucher that debits the account, else "Paid To".
if exists (select * from sysobjects where id = object_id('proPosBondPrint')) drop procedure proPosBondPrint
GO
CREATE PROCEDURE proPosBondPrint
  @GUID uniqueidentifier,
  @Debit nvarchar(250) = '',
  @Credit nvarchar(250) = '',
  @ReceivedFrom nvarchar(250) = '',
  @PaidTo nvarchar(250) = '',
  @IsLatin bit = 0,
  @IsShowBalanceMainAccount bit = 0,
  @ReceivedFromOther nvarchar(250) = '',
  @PaidToOther nvarchar(250) = '',
  @CurrencyCode nvarchar(250) = '',
  @IsNotModified bit = 0,
  @IsBalanceAccDate bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT b.GUID, b.Number, b.Date, b.DateTime, b.Notes, b.NumberRegester,
    CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE ISNULL(p.Name, '') END AS BondName,
    ISNULL(a.Code, '') AS AccountCode,
    CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE ISNULL(a.Name, '') END AS AccountName,
    1 AS NumberItems, ISNULL(ai.Code, '') AS AccountCodeItems,
    CASE WHEN @IsLatin = 1 AND ai.LatinName <> '' THEN ai.LatinName ELSE ISNULL(ai.Name, '') END AS AccountNameItems,
    b.Credit AS Debit, b.Debit AS Credit, b.Debit + b.Credit AS Amount, b.VAT, b.Notes AS NotesItems,
    @Debit AS DebitText, @Credit AS CreditText,
    CASE WHEN b.Debit > 0 THEN @ReceivedFrom ELSE @PaidTo END AS SmartText,
    CASE WHEN b.Debit > 0 THEN @ReceivedFromOther ELSE @PaidToOther END AS SmartTextOther,
    b.Debit + b.Credit AS TotalBalance, b.Debit + b.Credit AS SmartAmount, @CurrencyCode AS CurrencyCodeDef,
    CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE ISNULL(u.Name, '') END AS UserName
  FROM PosBonds b
    LEFT JOIN PosBondsPatterns p ON p.GUID = b.BondsPatternsGUID
    LEFT JOIN Accounts a ON a.GUID = b.AccountGUID
    LEFT JOIN Accounts ai ON ai.GUID = b.ContraAccGUID
    LEFT JOIN Users u ON u.GUID = b.UserGUID
  WHERE b.GUID = @GUID
END
GO
