-- One journal entry for printing (ArbPluginPrinter.printEntryBonds, layout EntryBonds): one row a line of the entry, in
-- line order, with its account, contra account, cost center, debit, credit and notes; each row carries the entry's
-- header (number, date, notes, the name of the bill or bond pattern it came from, else @EntryName), its debit and
-- credit totals and the net (debit - credit) under the caption @NetName.
if exists (select * from sysobjects where id = object_id('proEntryPrint')) drop procedure proEntryPrint
GO
CREATE PROCEDURE proEntryPrint
  @GUID uniqueidentifier,
  @IsLatin bit = 0,
  @EntryName nvarchar(250) = '',
  @NetName nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @TotalDebit float, @TotalCredit float, @TypeName nvarchar(250)
  SELECT @TotalDebit = ISNULL(SUM(Debit), 0), @TotalCredit = ISNULL(SUM(Credit), 0) FROM EntryBondsItems WHERE ParentGUID = @GUID AND IsRecycleBin = 0
  SELECT TOP 1 @TypeName = CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END
    FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID WHERE b.EntryGUID = @GUID AND b.IsRecycleBin = 0
  IF @TypeName IS NULL
    SELECT TOP 1 @TypeName = CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END
      FROM Bonds b INNER JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID WHERE b.EntryGUID = @GUID AND b.IsRecycleBin = 0
  SELECT e.GUID, e.Number, e.Date, e.Notes, ISNULL(@TypeName, @EntryName) AS TypeName, @EntryName AS EntryName,
    ISNULL(cu.Code, '') AS CurrencyCode, e.CurrencyVal,
    i.Number AS NumberItems, a.Code AS AccountCode,
    CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS ContraAccName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ct.LatinName <> '' THEN ct.LatinName ELSE ct.Name END, '') AS CostName,
    i.Debit, i.Credit, i.Notes AS NotesItems,
    @TotalDebit AS TotalDebit, @TotalCredit AS TotalCredit, @NetName AS NetName, @TotalDebit - @TotalCredit AS Net,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName
  FROM EntryBonds e
    INNER JOIN EntryBondsItems i ON i.ParentGUID = e.GUID AND i.IsRecycleBin = 0
    INNER JOIN Accounts a ON a.GUID = i.AccountGUID
    LEFT JOIN Accounts ca ON ca.GUID = i.ContraAccGUID
    LEFT JOIN Cost ct ON ct.GUID = i.CostGUID
    LEFT JOIN Currency cu ON cu.GUID = e.CurrencyGUID
    LEFT JOIN Users u ON u.GUID = e.UserGUID
  WHERE e.GUID = @GUID
  ORDER BY i.Number
END
GO
