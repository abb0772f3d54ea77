-- Tax bonds report (frmTaxBond): the bond entry lines between two dates that carry VAT (their VAT lines), with the
-- amount before VAT, the VAT and the amount after it, debit, credit, account, customer and tax number, cost center,
-- reference, notes, user and editor; filtered by bond number, account, cost center, user, editor and report sources
-- (bond pattern GUIDs). @IsEffectTax gives debit lines (paid VAT) negative tax amounts; @IsShowRecycleBin adds the
-- deleted bonds (type prefixed by @DeleteName).
if exists (select * from sysobjects where id = object_id('proTaxBondReport')) drop procedure proTaxBondReport
GO
CREATE PROCEDURE proTaxBondReport
  @DateBegin datetime,
  @DateEnd datetime,
  @Number int,
  @AccGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @Sources nvarchar(max),
  @IsEffectTax bit,
  @IsLatin bit,
  @IsShowRecycleBin bit,
  @DeleteName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT @Rate = CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1;
  WITH cst AS (SELECT GUID FROM Cost WHERE GUID = @CostGUID UNION ALL SELECT c.GUID FROM Cost c INNER JOIN cst ON c.ParentGUID = cst.GUID),
  lin AS (SELECT i.*, d.Number AS BondNumber, d.NumberRegester, d.Notes AS BondNotes, d.UserGUID AS BondUserGUID, d.EditorGUID, d.IsRecycleBin AS IsDeleted, e.Date AS EntryDate,
      CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS PatternName,
      (SELECT SUM(v.Debit + v.Credit) FROM EntryBondsItems v WHERE v.ParentVatGUID = i.GUID AND v.IsRecycleBin = i.IsRecycleBin) AS VatLine,
      CASE WHEN @IsEffectTax = 1 AND i.Debit > 0 THEN -1.0 ELSE 1.0 END / @Rate AS F
    FROM EntryBondsItems i
      INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
      INNER JOIN Bonds d ON d.EntryGUID = e.GUID
      INNER JOIN BondsPatterns p ON p.GUID = d.BondsPatternsGUID
    WHERE (d.IsRecycleBin = 0 OR @IsShowRecycleBin = 1) AND i.IsRecycleBin = d.IsRecycleBin AND ISNULL(i.ParentVatGUID, @ZeroGUID) = @ZeroGUID
      AND e.Date BETWEEN @DateBegin AND @DateEnd
      AND (@Number = 0 OR d.Number = @Number)
      AND (@AccGUID = @ZeroGUID OR i.AccountGUID = @AccGUID)
      AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
      AND (@UserGUID = @ZeroGUID OR d.UserGUID = @UserGUID)
      AND (@EditorGUID = @ZeroGUID OR d.EditorGUID = @EditorGUID)
      AND CHARINDEX(UPPER(CAST(d.BondsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0)
  SELECT CAST(l.BondNumber AS nvarchar(20)) AS Number, CASE WHEN l.IsDeleted = 1 THEN @DeleteName + ' ' ELSE '' END + l.PatternName AS TypeBond, l.EntryDate AS Date,
    CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccountName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CustomerName, ISNULL(c.TaxNumber, '') AS CustomerTax,
    l.F * (l.Debit + l.Credit) AS BeforeVAT, l.F * l.VatLine AS TotalVAT, l.F * (l.Debit + l.Credit + l.VatLine) AS AfterVAT,
    l.Debit / @Rate AS Debit, l.Credit / @Rate AS Credit, l.VatLine / @Rate AS VAT,
    ISNULL(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END, '') AS CostName, l.NumberRegester, l.Notes,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END, '') AS EditorName,
    l.ParentGUID AS EntryBondGUID
  INTO #Result
  FROM lin l
    INNER JOIN Accounts a ON a.GUID = l.AccountGUID
    LEFT JOIN Customers c ON c.AccountGUID = l.AccountGUID AND c.IsRecycleBin = 0
    LEFT JOIN Cost co ON co.GUID = l.CostGUID
    LEFT JOIN Users u ON u.GUID = l.BondUserGUID
    LEFT JOIN Users ed ON ed.GUID = l.EditorGUID
  WHERE l.VatLine IS NOT NULL
  SELECT * FROM #Result ORDER BY Date, Number
  SELECT SUM(BeforeVAT) AS BeforeVATAll, SUM(TotalVAT) AS TotalVATAll, SUM(AfterVAT) AS AfterVATAll, SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(VAT) AS VatAll FROM #Result
  DROP TABLE #Result
END
GO
