-- POS voucher movement (FormBondMovementReport; with @IsDeleted the deleted POS vouchers, which the screen can
-- restore through RecycleBinGUID): the POS vouchers between two dates of the patterns in @Sources, one row a side of
-- each voucher (its account with its debit and credit, its contra account with them reversed), on the chosen account
-- (with its sub-accounts; all when none), with the voucher type, reference, VAT (added to the amount with
-- @IsIncludeVAT), notes, editor, user, the customer's tax number (with @IsTaxNumber) and confidentiality
-- (@Confidentiality -1 all, 0-2 low-high); filtered by user, editor, number (0 all) and GUID. Results: rows, totals.
if exists (select * from sysobjects where id = object_id('proPosBondMovementReport')) drop procedure proPosBondMovementReport
GO
CREATE PROCEDURE proPosBondMovementReport
  @DateBegin datetime,
  @DateEnd datetime,
  @AccGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @IsIncludeVAT bit,
  @IsTaxNumber bit,
  @Sources nvarchar(max),
  @IsLatin bit,
  @Confidentiality int,
  @IsDeleted bit,
  @MediumName nvarchar(250),
  @HighName nvarchar(250),
  @LowName nvarchar(250),
  @Number int,
  @GUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH acc AS (SELECT GUID FROM Accounts WHERE GUID = @AccGUID UNION ALL SELECT a.GUID FROM Accounts a INNER JOIN acc ON a.ParentGUID = acc.GUID),
  bon AS (SELECT b.* FROM PosBonds b
    WHERE b.IsRecycleBin = @IsDeleted AND b.Date BETWEEN @DateBegin AND @DateEnd
      AND (@UserGUID = @ZeroGUID OR b.UserGUID = @UserGUID)
      AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
      AND (@Confidentiality = -1 OR b.SecurityID = @Confidentiality + 1)
      AND (@Number = 0 OR b.Number = @Number)
      AND (@GUID = @ZeroGUID OR b.GUID = @GUID)
      AND CHARINDEX(UPPER(CAST(b.BondsPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  sid AS (SELECT b.GUID, b.BondsPatternsGUID, b.Number, b.NumberRegester, b.Date, b.Notes, b.VAT, b.SecurityID, b.UserGUID, b.EditorGUID,
      b.AccountGUID AS AccGUID, b.ContraAccGUID AS OtherGUID, b.Debit, b.Credit, 1 AS Side FROM bon b
    UNION ALL
    SELECT b.GUID, b.BondsPatternsGUID, b.Number, b.NumberRegester, b.Date, b.Notes, b.VAT, b.SecurityID, b.UserGUID, b.EditorGUID,
      b.ContraAccGUID, b.AccountGUID, b.Credit, b.Debit, 2 FROM bon b)
  SELECT CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE ISNULL(p.Name, '') END AS TypeName, s.NumberRegester AS NumRegester, s.Date,
    ISNULL(a.Code, '') AS AccCode, ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccName,
    s.Debit + CASE WHEN @IsIncludeVAT = 1 AND s.Debit > 0 THEN s.VAT ELSE 0.0 END AS Debit,
    s.Credit + CASE WHEN @IsIncludeVAT = 1 AND s.Credit > 0 THEN s.VAT ELSE 0.0 END AS Credit, s.VAT,
    ISNULL(ca.Code, '') AS ContraAccCode, ISNULL(CASE WHEN @IsLatin = 1 AND ca.LatinName <> '' THEN ca.LatinName ELSE ca.Name END, '') AS ContraAccName,
    s.Notes AS NotesMain,
    ISNULL(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END, '') AS EditorName,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName,
    CASE WHEN @IsTaxNumber = 1 THEN ISNULL((SELECT TOP 1 c.TaxNumber FROM Customers c WHERE c.AccountGUID IN (s.AccGUID, s.OtherGUID) AND c.IsRecycleBin = 0), '') ELSE '' END AS TaxNumberCust,
    CASE s.SecurityID WHEN 1 THEN @LowName WHEN 2 THEN @MediumName WHEN 3 THEN @HighName ELSE '' END AS Confidentiality,
    s.GUID AS BondGUID, s.AccGUID, s.GUID AS RecycleBinGUID,
    ROW_NUMBER() OVER (ORDER BY s.Date, s.Number, s.Side) AS RowOrder
  INTO #Result
  FROM sid s
    LEFT JOIN PosBondsPatterns p ON p.GUID = s.BondsPatternsGUID
    LEFT JOIN Accounts a ON a.GUID = s.AccGUID
    LEFT JOIN Accounts ca ON ca.GUID = s.OtherGUID
    LEFT JOIN Users ed ON ed.GUID = s.EditorGUID
    LEFT JOIN Users u ON u.GUID = s.UserGUID
  WHERE @AccGUID = @ZeroGUID OR s.AccGUID IN (SELECT GUID FROM acc)
  SELECT * FROM #Result ORDER BY RowOrder
  SELECT SUM(Debit) AS DebitAll, SUM(Credit) AS CreditAll, SUM(VAT) AS VatAll FROM #Result
  DROP TABLE #Result
END
GO
