-- Bond report (FormBondReport): the lines on the chosen account of the bonds between two dates (report sources:
-- comma list of bond pattern GUIDs), with the line's VAT (its VAT lines) and rate, the running balance (after a
-- previous-balance row with @IsPreviousBalance), the bond's number, state (posted: @CloseName, else @OpenName),
-- contra account, editor and user; @Type 1 keeps the debit lines only, 2 the credit lines only, 0 all; the POS bonds
-- are added with @IsPos, and those of the POS voucher patterns listed in the sources (the POS vouchers report).
if exists (select * from sysobjects where id = object_id('proBondReport')) drop procedure proBondReport
GO
CREATE PROCEDURE proBondReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @IsPreviousBalance bit,
  @Type int,
  @PreviousName nvarchar(250),
  @OpenName nvarchar(250),
  @CloseName nvarchar(250),
  @IsLatin bit,
  @Sources nvarchar(max),
  @IsPos bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT 1 AS TypeRow, e.Date, i.Notes, i.Debit, i.Credit,
    ISNULL((SELECT SUM(v.Debit + v.Credit) FROM EntryBondsItems v WHERE v.ParentVatGUID = i.GUID AND v.IsRecycleBin = 0), 0.0) AS VAT,
    CAST(d.Number AS nvarchar(50)) AS NumBonds, d.NumberRegester AS NumRegester, CASE WHEN e.IsPosted = 1 THEN @CloseName ELSE @OpenName END AS StateBond,
    ISNULL(ca.Code, '') AS AccCode, ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS AccName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END, '') AS EditorName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    d.GUID AS BondsGUID, e.GUID AS EntryBondsGUID, i.ContraAccGUID, e.Number AS EntryNumber, i.Number AS ItemNumber
  INTO #Lines
  FROM EntryBondsItems i
    INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    INNER JOIN Bonds d ON d.EntryGUID = e.GUID
    LEFT JOIN Accounts ca ON ca.GUID = i.ContraAccGUID
    LEFT JOIN Users ed ON ed.GUID = d.EditorGUID
    LEFT JOIN Users u ON u.GUID = d.UserGUID
  WHERE i.IsRecycleBin = 0 AND e.IsRecycleBin = 0 AND d.IsRecycleBin = 0 AND ISNULL(i.ParentVatGUID, @ZeroGUID) = @ZeroGUID
    AND i.AccountGUID = @AccGUID AND e.Date <= @DateEnd
    AND (@IsPreviousBalance = 1 OR e.Date >= @DateBegin)
    AND (@UserGUID = @ZeroGUID OR d.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR d.EditorGUID = @EditorGUID)
    AND (@Type = 0 OR (@Type = 1 AND i.Debit > 0) OR (@Type = 2 AND i.Credit > 0))
    AND CHARINDEX(UPPER(CAST(d.BondsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  INSERT INTO #Lines (TypeRow, Date, Notes, Debit, Credit, VAT, NumBonds, NumRegester, StateBond, AccCode, AccName, EditorName, UserName, BondsGUID, EntryBondsGUID, ContraAccGUID, EntryNumber, ItemNumber)
  SELECT 1, p.Date, p.Notes, CASE WHEN p.AccountGUID = @AccGUID THEN p.Debit ELSE p.Credit END, CASE WHEN p.AccountGUID = @AccGUID THEN p.Credit ELSE p.Debit END, p.VAT,
    CAST(p.Number AS nvarchar(50)), p.NumberRegester, @CloseName, ISNULL(ca.Code, ''), ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, ''),
    ISNULL(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END, ''), ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, ''),
    p.GUID, @ZeroGUID, ca.GUID, p.Number, 0
  FROM PosBonds p
    LEFT JOIN Accounts ca ON ca.GUID = CASE WHEN p.AccountGUID = @AccGUID THEN p.ContraAccGUID ELSE p.AccountGUID END
    LEFT JOIN Users ed ON ed.GUID = p.EditorGUID
    LEFT JOIN Users u ON u.GUID = p.UserGUID
  WHERE (@IsPos = 1 OR CHARINDEX(UPPER(CAST(p.BondsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0) AND p.IsRecycleBin = 0 AND (p.AccountGUID = @AccGUID OR p.ContraAccGUID = @AccGUID) AND p.Date <= @DateEnd
    AND (@IsPreviousBalance = 1 OR p.Date >= @DateBegin)
    AND (@UserGUID = @ZeroGUID OR p.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR p.EditorGUID = @EditorGUID)
  IF @IsPreviousBalance = 1
  BEGIN
    INSERT INTO #Lines (TypeRow, Date, Notes, Debit, Credit, VAT, NumBonds, NumRegester, StateBond, AccCode, AccName, EditorName, UserName, BondsGUID, EntryBondsGUID, ContraAccGUID, EntryNumber, ItemNumber)
    SELECT 0, @DateBegin, @PreviousName, ISNULL(SUM(Debit), 0.0), ISNULL(SUM(Credit), 0.0), ISNULL(SUM(VAT), 0.0), '', '', '', '', '', '', '', @ZeroGUID, @ZeroGUID, @ZeroGUID, 0, 0
    FROM #Lines WHERE Date < @DateBegin
    DELETE FROM #Lines WHERE TypeRow = 1 AND Date < @DateBegin
  END
  SELECT TypeRow, Date, Notes, Debit, Credit, VAT, CASE WHEN Debit + Credit = 0 THEN 0.0 ELSE VAT * 100 / (Debit + Credit) END AS VATRate,
    SUM(Debit - Credit) OVER (ORDER BY TypeRow, Date, EntryNumber, ItemNumber ROWS UNBOUNDED PRECEDING) AS Balance,
    NumBonds, NumRegester, StateBond, AccCode, AccName, EditorName, UserName, BondsGUID, EntryBondsGUID, ContraAccGUID,
    ROW_NUMBER() OVER (ORDER BY TypeRow, Date, EntryNumber, ItemNumber) AS RowOrder
  INTO #Result FROM #Lines
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(VAT) AS VatAll, SUM(Debit) - SUM(Credit) AS BalanceAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Lines
END
GO
