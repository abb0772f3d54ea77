-- POS tables report (FormTablesReport): the POS bills between two times, one row a table (bills without one under
-- @GeneralName): discount, extra, tax, the final amount split by payment into box (cash), futures, bank and card, the
-- cash and bank payments and the total amounts (final + payments). Tables without bills are listed with
-- @IsEmptyBalances. Exported bills only with @IsShowIntegrated; filtered by group (with sub-groups) and material of
-- the lines, table, user, editor and state (-1 all). A return (pattern of TypeMerge 1) counts against them. Results:
-- the rows, their totals.
if exists (select * from sysobjects where id = object_id('proTablesReport')) drop procedure proTablesReport
GO
CREATE PROCEDURE proTablesReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsShowIntegrated bit,
  @IsEmptyBalances bit,
  @IsOffline bit,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @TableGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @State int,
  @GeneralName nvarchar(250),
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID)
  SELECT p.TableGUID, SUM(p.Disc * p.Sign) AS Disc, SUM(p.Extra * p.Sign) AS Extra, SUM(p.Tax * p.Sign) AS Tax,
    SUM(CASE WHEN p.PayType = 0 THEN p.TotalNet * p.Sign ELSE 0.0 END) AS Box, SUM(CASE WHEN p.PayType = 1 THEN p.TotalNet * p.Sign ELSE 0.0 END) AS Futures,
    SUM(CASE WHEN p.PayType = 2 THEN p.TotalNet * p.Sign ELSE 0.0 END) AS Bank, SUM(CASE WHEN p.PayType >= 3 THEN p.TotalNet * p.Sign ELSE 0.0 END) AS Card,
    SUM(p.PayCash * p.Sign) AS PayCash, SUM(p.PayBank * p.Sign) AS PayBank, SUM((p.TotalNet + p.PayCash + p.PayBank) * p.Sign) AS TotalAmounts
  INTO #Rows
  FROM (SELECT *, CASE WHEN PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1) THEN -1 ELSE 1 END AS Sign FROM Pos) p
  WHERE p.IsRecycleBin = 0 AND p.DateTime BETWEEN @DateBegin AND @DateEnd
    AND (@IsShowIntegrated = 1 OR p.IsExport = 0)
    AND (@IsOffline = 0 OR p.IsOffline = 1)
    AND (@GroupGUID = @ZeroGUID OR EXISTS (SELECT * FROM PosItems i INNER JOIN Materials m ON m.GUID = i.MaterialGUID
      WHERE i.ParentGUID = p.GUID AND m.GroupGUID IN (SELECT GUID FROM grp)))
    AND (@MatGUID = @ZeroGUID OR EXISTS (SELECT * FROM PosItems i WHERE i.ParentGUID = p.GUID AND i.MaterialGUID = @MatGUID))
    AND (@TableGUID = @ZeroGUID OR p.TableGUID = @TableGUID)
    AND (@UserGUID = @ZeroGUID OR p.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR p.EditorGUID = @EditorGUID)
    AND (@State = -1 OR p.StateBill = @State)
  GROUP BY p.TableGUID
  IF @IsEmptyBalances = 1
    INSERT INTO #Rows (TableGUID, Disc, Extra, Tax, Box, Futures, Bank, Card, PayCash, PayBank, TotalAmounts)
    SELECT t.GUID, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 FROM Tables t
    WHERE t.IsRecycleBin = 0 AND (@TableGUID = @ZeroGUID OR t.GUID = @TableGUID) AND t.GUID NOT IN (SELECT TableGUID FROM #Rows)
  SELECT CASE WHEN t.GUID IS NULL THEN @GeneralName WHEN @IsLatin = 1 AND t.LatinName <> '' THEN t.LatinName ELSE t.Name END AS TableName,
    r.Disc, r.Extra, r.Tax, r.Box, r.Futures, r.Bank, r.Card, r.PayCash, r.PayBank, r.TotalAmounts, r.TableGUID, ISNULL(t.Number, 0) AS TableNumber
  INTO #Result
  FROM #Rows r LEFT JOIN Tables t ON t.GUID = r.TableGUID
  SELECT * FROM #Result ORDER BY TableNumber
  SELECT SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll, SUM(Box) AS BoxAll, SUM(Futures) AS FuturesAll, SUM(Bank) AS BankAll,
    SUM(Card) AS CardAll, SUM(PayCash) AS PayCashAll, SUM(PayBank) AS PayBankAll, SUM(TotalAmounts) AS TotalAmountsAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Rows
END
GO
