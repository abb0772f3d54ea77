-- Deleted bonds (frmDeletedBond): the lines of the entries in the recycle bin between two dates (bonds, bills or
-- hand-made entries, named by their pattern or @EntryName, after @DeleteName), filtered by entry number, account,
-- cost center, user and editor; amounts in the chosen currency. RecycleBinGUID is the entry the form restores.
if exists (select * from sysobjects where id = object_id('proDeletedBondReport')) drop procedure proDeletedBondReport
GO
CREATE PROCEDURE proDeletedBondReport
  @DateBegin datetime,
  @DateEnd datetime,
  @Number int,
  @AccGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @IsLatin bit,
  @DeleteName nvarchar(250),
  @EntryName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID)
  SELECT e.Number, @DeleteName + ' ' + ISNULL((SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM Bonds d INNER JOIN BondsPatterns p ON p.GUID = d.BondsPatternsGUID WHERE d.EntryGUID = e.GUID),
      ISNULL((SELECT TOP 1 CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID WHERE b.EntryGUID = e.GUID), @EntryName)) AS TypeBond,
    e.Date, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    i.Debit / @Rate AS Debit, i.Credit / @Rate AS Credit,
    ISNULL((SELECT TOP 1 d.NumberRegester FROM Bonds d WHERE d.EntryGUID = e.GUID), ISNULL((SELECT TOP 1 b.NumberRegester FROM Bills b WHERE b.EntryGUID = e.GUID), '')) AS NumberRegester,
    i.Notes, ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    ISNULL((SELECT TOP 1 CASE WHEN @IsLatin = 1 AND x.LatinName <> '' THEN x.LatinName ELSE x.Name END FROM Bonds d INNER JOIN Users x ON x.GUID = d.EditorGUID WHERE d.EntryGUID = e.GUID), '') AS EditorName,
    e.GUID AS EntryBondGUID, e.GUID AS RecycleBinGUID
  INTO #Result
  FROM EntryBonds e
    INNER JOIN EntryBondsItems i ON i.ParentGUID = e.GUID
    INNER JOIN Accounts a ON a.GUID = i.AccountGUID
    LEFT JOIN Users u ON u.GUID = e.UserGUID
  WHERE e.IsRecycleBin = 1 AND e.Date BETWEEN @DateBegin AND @DateEnd
    AND (@Number = 0 OR e.Number = @Number)
    AND (@AccGUID = @ZeroGUID OR i.AccountGUID = @AccGUID)
    AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
    AND (@UserGUID = @ZeroGUID OR e.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR EXISTS (SELECT * FROM Bonds d WHERE d.EntryGUID = e.GUID AND d.EditorGUID = @EditorGUID))
  SELECT * FROM #Result ORDER BY Date, Number
  SELECT SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll FROM #Result
  DROP TABLE #Result
END
GO
