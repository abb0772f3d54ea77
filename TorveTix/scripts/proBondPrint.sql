-- One bond for printing (ArbPluginPrinter.printBondNew, layouts reports\BondSmart.rpg and Bond.rpg): one row a line of
-- its entry, in line order, leaving out VAT lines and the line of the bond's own account; each row carries the bond's
-- header (number, date, pattern, own account, notes, total) and, for a line that credits its account, the text
-- "Received from", else "Paid To".
-- exec proBondPrint @GUID, @Debit, @Credit, @ReceivedFrom, @PaidTo, @IsLatin, @ReceivedFromOther, @PaidToOther,
--   @IsShowBalanceMainAccount, @IsNotModified, @IsBalanceAccDate
if exists (select * from sysobjects where id = object_id('proBondPrint')) drop procedure proBondPrint
GO
CREATE PROCEDURE proBondPrint
  @GUID uniqueidentifier,
  @Debit nvarchar(250) = '',
  @Credit nvarchar(250) = '',
  @ReceivedFrom nvarchar(250) = '',
  @PaidTo nvarchar(250) = '',
  @IsLatin bit = 0,
  @ReceivedFromOther nvarchar(250) = '',
  @PaidToOther nvarchar(250) = '',
  @IsShowBalanceMainAccount bit = 0,
  @IsNotModified bit = 0,
  @IsBalanceAccDate bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT b.GUID, b.Number, b.Date, b.Notes, b.NumberRegester,
    CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE ISNULL(p.Name, '') END AS BondName,
    ISNULL(a.Code, '') AS AccountCode,
    CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE ISNULL(a.Name, '') END AS AccountName,
    i.Number AS NumberItems, ISNULL(ai.Code, '') AS AccountCodeItems,
    CASE WHEN @IsLatin = 1 AND ai.LatinName <> '' THEN ai.LatinName ELSE ISNULL(ai.Name, '') END AS AccountNameItems,
    i.Debit, i.Credit, i.Debit + i.Credit AS Amount, i.Notes AS NotesItems,
    @Debit AS DebitText, @Credit AS CreditText,
    CASE WHEN i.Credit > 0 THEN @ReceivedFrom ELSE @PaidTo END AS SmartText,
    CASE WHEN i.Credit > 0 THEN @ReceivedFromOther ELSE @PaidToOther END AS SmartTextOther,
    b.Total AS TotalBalance, b.Total AS SmartAmount
  FROM Bonds b
    INNER JOIN EntryBondsItems i ON i.ParentGUID = b.EntryGUID
    LEFT JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID
    LEFT JOIN Accounts a ON a.GUID = b.AccountGUID
    LEFT JOIN Accounts ai ON ai.GUID = i.AccountGUID
  WHERE b.GUID = @GUID AND i.ParentVatGUID = '00000000-0000-0000-0000-000000000000' AND i.AccountGUID <> b.AccountGUID
  ORDER BY i.Number
END
GO
