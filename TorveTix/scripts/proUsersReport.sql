-- POS users report (FormUsersReport): per user (the bill's user, or its creator with @IsUserCreate; per day too with
-- @IsShowDetail) the POS bills' discount, extra, tax, cash (Box: pay type 0), futures (1), bank (2) and card (3)
-- totals, the cash and bank parts paid, quantities (gift lines as QtyGift; with @IsShowGiftMaterial gifts also count
-- in Qty) and the total amount, between two date-times; filtered by exported bills (@IsShowIntegratedBills off: not
-- exported only), group, material, host, user, editor, table, state (-1 all, 0 open, 1 hold, 2 close) and POS
-- pattern sources, a return (pattern of TypeMerge 1) counting against them; @IsEmptyBalances keeps users without bills.
if exists (select * from sysobjects where id = object_id('proUsersReport')) drop procedure proUsersReport
GO
CREATE PROCEDURE proUsersReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsShowIntegratedBills bit,
  @IsUserCreate bit,
  @IsEmptyBalances bit,
  @IsOffline bit,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @HostGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @TableGUID uniqueidentifier,
  @State int,
  @IsShowDetail bit,
  @IsLatin bit,
  @IsShowGiftMaterial bit,
  @Sources nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  pb AS (SELECT p.*, CASE WHEN p.PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1) THEN -1 ELSE 1 END AS Sign,
      CASE WHEN @IsShowDetail = 1 THEN CAST(CONVERT(nvarchar(10), p.Date, 120) AS datetime) ELSE NULL END AS Day,
      ISNULL((SELECT SUM(i.Qty) FROM PosItems i INNER JOIN Materials m ON m.GUID = i.MaterialGUID WHERE i.ParentGUID = p.GUID AND i.IsRecycleBin = 0
        AND (@IsShowGiftMaterial = 1 OR i.Price <> 0)
        AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp)) AND (@MatGUID = @ZeroGUID OR i.MaterialGUID = @MatGUID)), 0.0) AS Qty,
      ISNULL((SELECT SUM(i.BonusQty) + SUM(CASE WHEN i.Price = 0 THEN i.Qty ELSE 0 END) FROM PosItems i INNER JOIN Materials m ON m.GUID = i.MaterialGUID WHERE i.ParentGUID = p.GUID AND i.IsRecycleBin = 0
        AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp)) AND (@MatGUID = @ZeroGUID OR i.MaterialGUID = @MatGUID)), 0.0) AS QtyGift
    FROM Pos p
    WHERE p.IsRecycleBin = 0 AND p.Date BETWEEN @DateBegin AND @DateEnd
      AND (@IsShowIntegratedBills = 1 OR p.IsExport = 0)
      AND (@IsOffline = 0 OR p.IsOffline = 1)
      AND (@HostGUID = @ZeroGUID OR p.HostGUID = @HostGUID)
      AND (@UserGUID = @ZeroGUID OR (@IsUserCreate = 1 AND p.UserCreateGUID = @UserGUID) OR (@IsUserCreate = 0 AND p.UserGUID = @UserGUID))
      AND (@EditorGUID = @ZeroGUID OR p.EditorGUID = @EditorGUID)
      AND (@TableGUID = @ZeroGUID OR p.TableGUID = @TableGUID)
      AND (@State = -1 OR p.StateBill = @State)
      AND ((@GroupGUID = @ZeroGUID AND @MatGUID = @ZeroGUID) OR EXISTS (SELECT * FROM PosItems i INNER JOIN Materials m ON m.GUID = i.MaterialGUID
        WHERE i.ParentGUID = p.GUID AND i.IsRecycleBin = 0 AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp)) AND (@MatGUID = @ZeroGUID OR i.MaterialGUID = @MatGUID)))
      AND CHARINDEX(UPPER(CAST(p.PosPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0)
  SELECT CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END AS Name, p.Day AS Date,
    ISNULL(SUM(p.Disc * p.Sign), 0.0) AS Disc, ISNULL(SUM(p.Extra * p.Sign), 0.0) AS Extra, ISNULL(SUM(p.Tax * p.Sign), 0.0) AS Tax,
    ISNULL(SUM(CASE WHEN p.PayType = 0 THEN p.TotalNet * p.Sign ELSE 0.0 END), 0.0) AS Box,
    ISNULL(SUM(CASE WHEN p.PayType = 1 THEN p.TotalNet * p.Sign ELSE 0.0 END), 0.0) AS Futures,
    ISNULL(SUM(CASE WHEN p.PayType = 2 THEN p.TotalNet * p.Sign ELSE 0.0 END), 0.0) AS Bank,
    ISNULL(SUM(CASE WHEN p.PayType = 3 THEN p.TotalNet * p.Sign ELSE 0.0 END), 0.0) AS Card,
    ISNULL(SUM(p.PayCash * p.Sign), 0.0) AS PayCash, ISNULL(SUM(p.PayBank * p.Sign), 0.0) AS PayBank,
    ISNULL(SUM(p.Qty * p.Sign), 0.0) AS Qty, ISNULL(SUM(p.QtyGift * p.Sign), 0.0) AS QtyGift, ISNULL(SUM(p.TotalNet * p.Sign), 0.0) AS TotalAmounts,
    u.GUID AS UserGUID
  INTO #Result
  FROM Users u LEFT JOIN pb p ON (@IsUserCreate = 1 AND p.UserCreateGUID = u.GUID) OR (@IsUserCreate = 0 AND p.UserGUID = u.GUID)
  WHERE u.IsRecycleBin = 0 AND (@UserGUID = @ZeroGUID OR u.GUID = @UserGUID)
  GROUP BY u.GUID, u.Name, u.LatinName, p.Day
  HAVING @IsEmptyBalances = 1 OR COUNT(p.GUID) > 0
  SELECT * FROM #Result ORDER BY Name, Date
  SELECT SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll, SUM(Box) AS BoxAll, SUM(Futures) AS FuturesAll, SUM(Bank) AS BankAll,
    SUM(Card) AS CardAll, SUM(PayCash) AS PayCashtAll, SUM(PayBank) AS PayBankAll, SUM(Qty) AS QtyAll, SUM(QtyGift) AS QtyGiftAll, SUM(TotalAmounts) AS TotalAmountsAll FROM #Result
  DROP TABLE #Result
END
GO
