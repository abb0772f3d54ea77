-- POS parts report (FormPartsReport): the POS lines between two date-times summed per material (@TypeReport 0), per
-- group (1) or per kitchen part (2) (per day with @IsDaily, per user with @IsUser, per unit with @IsUnity), with
-- quantities, average price, discount, extra, VAT and total; exported bills only with @IsShowIntegratedBills, offline
-- ones only with @IsOffline; filtered by group (with sub-groups), material, waiter (host), user, editor, table, state
-- (-1 all), part, bill type (0 all, n: type n-1), payment (0 all, n: pay type n-1) and POS pattern sources; a return's
-- lines (pattern of TypeMerge 1) count against them.
if exists (select * from sysobjects where id = object_id('proPartsReport')) drop procedure proPartsReport
GO
CREATE PROCEDURE proPartsReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsShowIntegratedBills bit,
  @IsDaily bit,
  @IsOffline bit,
  @IsUser bit,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @HostGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @TableGUID uniqueidentifier,
  @State int,
  @IsLatin bit,
  @PartGUID uniqueidentifier,
  @TypeReport int,
  @TypeBill int,
  @Payment int,
  @IsUnity bit,
  @Sources nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID)
  SELECT i.*, ps.Date AS PosDate, ps.UserGUID AS PosUserGUID, ps.EditorGUID, m.GroupGUID, m.PartGUID,
    CASE @TypeReport WHEN 1 THEN CAST(m.GroupGUID AS nvarchar(50)) WHEN 2 THEN CAST(ISNULL(m.PartGUID, @ZeroGUID) AS nvarchar(50)) ELSE CAST(i.MaterialGUID AS nvarchar(50)) END
      + CASE WHEN @IsDaily = 1 THEN CONVERT(nvarchar(10), ps.Date, 120) ELSE '' END + CASE WHEN @IsUser = 1 THEN CAST(ps.UserGUID AS nvarchar(50)) ELSE '' END
      + CASE WHEN @IsUnity = 1 THEN CAST(i.Unity AS nvarchar(5)) ELSE '' END AS RowKey
  INTO #Lines
  FROM PosItems i
    INNER JOIN Pos ps ON ps.GUID = i.ParentGUID
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
  WHERE i.IsRecycleBin = 0 AND ps.IsRecycleBin = 0 AND ps.Date BETWEEN @DateBegin AND @DateEnd
    AND (@IsShowIntegratedBills = 1 OR ps.IsExport = 0)
    AND (@IsOffline = 0 OR ps.IsOffline = 1)
    AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@MatGUID = @ZeroGUID OR i.MaterialGUID = @MatGUID)
    AND (@HostGUID = @ZeroGUID OR ps.HostGUID = @HostGUID)
    AND (@UserGUID = @ZeroGUID OR ps.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR ps.EditorGUID = @EditorGUID)
    AND (@TableGUID = @ZeroGUID OR ps.TableGUID = @TableGUID)
    AND (@State = -1 OR ps.StateBill = @State)
    AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
    AND (@TypeBill = 0 OR ps.TypeBill = @TypeBill - 1)
    AND (@Payment = 0 OR ps.PayType = @Payment - 1)
    AND CHARINDEX(UPPER(CAST(ps.PosPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  UPDATE #Lines SET Qty = -Qty, BonusQty = -BonusQty, Disc = -Disc, Extra = -Extra, VAT = -VAT WHERE ParentGUID IN (SELECT GUID FROM Pos WHERE PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1))
  SELECT ISNULL(MIN(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END), '') AS GroupName,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND pt.LatinName <> '' THEN pt.LatinName ELSE pt.Name END), '') AS PartName,
    MIN(l.PosDate) AS Date,
    CASE WHEN @TypeReport = 0 THEN MIN(m.Code) ELSE '' END AS MaterialCode,
    CASE WHEN @TypeReport = 0 THEN MIN(CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END) ELSE '' END AS MaterialName,
    SUM(l.Qty) AS Qty, SUM(l.BonusQty) AS BonusQty, SUM(l.Qty * l.Price) / CASE WHEN SUM(l.Qty) = 0 THEN 1 ELSE SUM(l.Qty) END AS Price,
    SUM(l.Disc) AS Disc, SUM(l.Extra) AS Extra, SUM(l.VAT) AS VAT, SUM(l.Qty * l.Price) AS Total,
    CASE WHEN @TypeReport = 0 THEN MIN(CASE l.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END) ELSE '' END AS Unity,
    CASE WHEN @IsUser = 1 THEN ISNULL(MIN(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END), '') ELSE '' END AS EditorName,
    CASE WHEN @IsUser = 1 THEN ISNULL(MIN(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END), '') ELSE '' END AS UserName,
    CASE WHEN @TypeReport = 0 THEN MIN(l.MaterialGUID) ELSE @ZeroGUID END AS MaterialGUID, @ZeroGUID AS PosGUID
  INTO #Result
  FROM #Lines l
    INNER JOIN Materials m ON m.GUID = l.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = l.GroupGUID
    LEFT JOIN Parts pt ON pt.GUID = l.PartGUID
    LEFT JOIN Users u ON u.GUID = l.PosUserGUID
    LEFT JOIN Users ed ON ed.GUID = l.EditorGUID
  GROUP BY l.RowKey
  SELECT * FROM #Result ORDER BY CASE WHEN @IsDaily = 1 THEN CONVERT(nvarchar(10), Date, 120) ELSE '' END, GroupName, PartName, MaterialCode
  SELECT SUM(Qty) AS QtyAll, SUM(BonusQty) AS BonusQtyAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Total) AS TotalAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Lines
END
GO
