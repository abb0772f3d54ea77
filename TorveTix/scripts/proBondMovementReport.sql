-- Bond movement (frmBondMovementReport): the bond entry lines between two dates on the chosen account (with its
-- sub-accounts; all when none), with the bond type, reference, contra account, notes, the line's VAT (its VAT lines,
-- added to the amount with @IsIncludeVAT), cost center, user, the numbers of the bills it paid, the customer's tax
-- number, posting and confidentiality; @Post -1 all, 1 posted, 0 not posted; @Confidentiality -1 all, 0-2 low-high.
if exists (select * from sysobjects where id = object_id('proBondMovementReport')) drop procedure proBondMovementReport
GO
CREATE PROCEDURE proBondMovementReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsIncludeVAT bit,
  @IsTaxNumber bit,
  @Sources nvarchar(max),
  @IsLatin bit,
  @Post int,
  @Confidentiality int,
  @IsLinkedBills bit,
  @DeportedName nvarchar(250),
  @NotDeportedName nvarchar(250),
  @MediumName nvarchar(250),
  @HighName nvarchar(250),
  @LowName nvarchar(250),
  @IsVAT bit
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
  lin AS (SELECT i.*, d.BondsPatternsGUID, d.NumberRegester, d.Notes AS NotesMain, d.SecurityID AS Security, e.IsPosted, e.Date AS EntryDate, e.Number AS EntryNumber,
      ISNULL((SELECT SUM(v.Debit + v.Credit) FROM EntryBondsItems v WHERE v.ParentVatGUID = i.GUID AND v.IsRecycleBin = 0), 0.0) AS VatLine
    FROM EntryBondsItems i
      INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
      INNER JOIN Bonds d ON d.EntryGUID = e.GUID
    WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND d.IsRecycleBin = 0 AND ISNULL(i.ParentVatGUID, @ZeroGUID) = @ZeroGUID
      AND e.Date BETWEEN @DateBegin AND @DateEnd
      AND (@AccGUID = @ZeroGUID OR i.AccountGUID IN (SELECT GUID FROM acc))
      AND (@UserGUID = @ZeroGUID OR d.UserGUID = @UserGUID)
      AND (@CostGUID = @ZeroGUID OR i.CostGUID IN (SELECT GUID FROM cst))
      AND (@Post = -1 OR e.IsPosted = @Post)
      AND (@Confidentiality = -1 OR d.SecurityID = @Confidentiality + 1)
      AND CHARINDEX(UPPER(CAST(d.BondsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0)
  SELECT CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS TypeName, l.NumberRegester AS NumRegester, l.EntryDate AS Date,
    a.Code AS AccCode, CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END AS AccName,
    (l.Debit + CASE WHEN @IsIncludeVAT = 1 AND l.Debit > 0 THEN l.VatLine ELSE 0.0 END) / @Rate AS Debit,
    (l.Credit + CASE WHEN @IsIncludeVAT = 1 AND l.Credit > 0 THEN l.VatLine ELSE 0.0 END) / @Rate AS Credit,
    CASE WHEN @IsVAT = 1 THEN l.VatLine / @Rate ELSE 0.0 END AS VAT, l.CurrencyVal,
    ISNULL(ca.Code, '') AS ContraAccCode, ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS ContraAccName,
    l.NotesMain, l.Notes AS NotesItems,
    ISNULL(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END, '') AS CostName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    CASE WHEN @IsLinkedBills = 1 THEN ISNULL((SELECT STRING_AGG(CAST(b.Number AS nvarchar(20)), ', ') FROM BillPayment y INNER JOIN Bills b ON b.GUID = y.ParentGUID
      WHERE y.EntryBondsItemGUID = l.GUID AND y.IsRecycleBin = 0 AND b.IsRecycleBin = 0), '') ELSE '' END AS LinkedBills,
    CASE WHEN @IsTaxNumber = 1 THEN ISNULL((SELECT TOP 1 c.TaxNumber FROM Customers c WHERE c.AccountGUID IN (l.AccountGUID, l.ContraAccGUID) AND c.IsRecycleBin = 0), '') ELSE '' END AS TaxNumberCust,
    CASE WHEN l.IsPosted = 1 THEN @DeportedName ELSE @NotDeportedName END AS PostText,
    CASE l.Security WHEN 1 THEN @LowName WHEN 2 THEN @MediumName WHEN 3 THEN @HighName ELSE '' END AS Confidentiality,
    l.ParentGUID AS EntryBondsGUID, l.AccountGUID AS AccGUID,
    ISNULL((SELECT TOP 1 b.GUID FROM Bills b WHERE b.EntryGUID = l.ParentGUID AND b.IsRecycleBin = 0), @ZeroGUID) AS BillGUID,
    ROW_NUMBER() OVER (ORDER BY l.EntryDate, l.EntryNumber, l.Number) AS RowOrder
  INTO #Result
  FROM lin l
    INNER JOIN BondsPatterns p ON p.GUID = l.BondsPatternsGUID
    INNER JOIN Accounts a ON a.GUID = l.AccountGUID
    LEFT JOIN Accounts ca ON ca.GUID = l.ContraAccGUID
    LEFT JOIN Cost co ON co.GUID = l.CostGUID
    LEFT JOIN Users u ON u.GUID = l.UserGUID
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(VAT) AS VatAll FROM #Result
  DROP TABLE #Result
END
GO
