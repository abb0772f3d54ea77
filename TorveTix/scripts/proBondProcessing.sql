-- Vouchers processing (frmBondProcessing): the vouchers between two dates of the patterns in @Patterns (comma list of
-- voucher pattern GUIDs), filtered by number range (0 no limit), account (the voucher's or a line's), cost center (of a
-- line), editor and notes (the all-zero GUID or '' take all), posted or not and the confidentiality levels checked.
-- One row a voucher (its account, the totals of its entry, VAT the VAT lines) or with @IsDetails one row an entry line
-- (its account, contra account, cost center and the VAT lines linked to it); amounts in currency @CurrencyGUID (the
-- all-zero GUID is the default currency). PostText and Confidentiality come back as language keys. @DebitName,
-- @CreditName and @IsShow are accepted and not used.
if exists (select * from sysobjects where id = object_id('proBondProcessing')) drop procedure proBondProcessing
GO
CREATE PROCEDURE proBondProcessing
  @DateBegin datetime,
  @DateEnd datetime,
  @FromNumber int,
  @ToNumber int,
  @IsLatin bit,
  @AccGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @Notes nvarchar(250),
  @Patterns nvarchar(max),
  @DebitName nvarchar(250),
  @CreditName nvarchar(250),
  @IsShow bit,
  @IsPosted bit,
  @IsNotPosted bit,
  @IsSecurityLow bit,
  @IsSecurityMedium bit,
  @IsSecurityHigh bit,
  @CurrencyGUID uniqueidentifier,
  @IsDetails bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @Rate = (SELECT CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID)
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  SELECT b.GUID AS BondGUID, b.BondsPatternsGUID AS PatternGUID, b.Number AS BondNumber, b.NumberRegester AS NumRegester, e.Number AS EntryNumber,
    b.Date, b.DateTime, CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS TypeBond,
    ISNULL(a.Code, '') AS AccountCode, ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    CASE WHEN @IsDetails = 1 THEN i.Debit ELSE ISNULL((SELECT SUM(x.Debit) FROM EntryBondsItems x WHERE x.ParentGUID = b.EntryGUID AND x.IsRecycleBin = 0), 0.0) END / @Rate AS Debit,
    CASE WHEN @IsDetails = 1 THEN i.Credit ELSE ISNULL((SELECT SUM(x.Credit) FROM EntryBondsItems x WHERE x.ParentGUID = b.EntryGUID AND x.IsRecycleBin = 0), 0.0) END / @Rate AS Credit,
    CASE WHEN @IsDetails = 1 THEN ISNULL((SELECT SUM(v.Debit + v.Credit) FROM EntryBondsItems v WHERE v.ParentVatGUID = i.GUID AND v.IsRecycleBin = 0), 0.0)
      ELSE ISNULL((SELECT SUM(x.Debit + x.Credit) FROM EntryBondsItems x WHERE x.ParentGUID = b.EntryGUID AND x.IsRecycleBin = 0 AND x.ParentVatGUID <> @ZeroGUID), 0.0) END / @Rate AS VAT,
    ISNULL(ca.Code, '') AS ContraAccountCode, ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS ContraAccountName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CostName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END, '') AS EditorName,
    ISNULL(CASE WHEN @IsLatin = 1 AND us.LatinName <> '' THEN us.LatinName ELSE us.Name END, '') AS UserName,
    b.Notes, CASE WHEN e.IsPosted = 1 THEN 'Deported' ELSE 'Not Deported' END AS PostText,
    CASE b.SecurityID WHEN 0 THEN 'Low' WHEN 1 THEN 'Medium' WHEN 2 THEN 'High' ELSE '' END AS Confidentiality,
    ISNULL(CASE WHEN @IsLatin = 1 AND cr.LatinName <> '' THEN cr.LatinName ELSE cr.Name END, '') AS CurrencyName, b.CurrencyVal
  FROM Bonds b
    INNER JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID
    LEFT JOIN EntryBonds e ON e.GUID = b.EntryGUID
    LEFT JOIN EntryBondsItems i ON @IsDetails = 1 AND i.ParentGUID = b.EntryGUID AND i.IsRecycleBin = 0 AND i.ParentVatGUID = @ZeroGUID
    LEFT JOIN Accounts a ON a.GUID = CASE WHEN @IsDetails = 1 THEN i.AccountGUID ELSE b.AccountGUID END
    LEFT JOIN Accounts ca ON ca.GUID = i.ContraAccGUID
    LEFT JOIN Cost c ON c.GUID = i.CostGUID
    LEFT JOIN Users ed ON ed.GUID = b.EditorGUID
    LEFT JOIN Users us ON us.GUID = b.UserGUID
    LEFT JOIN Currency cr ON cr.GUID = b.CurrencyGUID
  WHERE b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND CHARINDEX(UPPER(CAST(b.BondsPatternsGUID AS nvarchar(50))), UPPER(@Patterns)) > 0
    AND (@FromNumber = 0 OR b.Number >= @FromNumber)
    AND (@ToNumber = 0 OR b.Number <= @ToNumber)
    AND (@AccGUID = @ZeroGUID OR b.AccountGUID = @AccGUID OR b.EntryGUID IN (SELECT ParentGUID FROM EntryBondsItems WHERE AccountGUID = @AccGUID))
    AND (@CostGUID = @ZeroGUID OR b.EntryGUID IN (SELECT ParentGUID FROM EntryBondsItems WHERE CostGUID = @CostGUID))
    AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
    AND (@Notes = '' OR b.Notes LIKE '%' + @Notes + '%')
    AND ((@IsPosted = 1 AND e.IsPosted = 1) OR (@IsNotPosted = 1 AND ISNULL(e.IsPosted, 0) = 0))
    AND ((@IsSecurityLow = 1 AND b.SecurityID = 0) OR (@IsSecurityMedium = 1 AND b.SecurityID = 1) OR (@IsSecurityHigh = 1 AND b.SecurityID = 2))
  ORDER BY b.Date, b.Number, i.Number
END
GO
