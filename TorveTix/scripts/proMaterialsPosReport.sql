-- POS materials reports (FormMaterialsReport and its canceled, gift, returned and tax-free reports): the POS lines
-- between two dates summed per material (per bill with @IsDetailsBill, per day with @IsDaily, per unit with
-- @IsUnity, per user with @IsUserName, per price unless @IsMergePrice), with quantity, gifts, average price,
-- discount, extra, VAT and total (without VAT with @IsNotIncludeTax; the bill's discount and extra shared over its
-- lines with @IsEffecExtraDisc). Canceled lines only with @IsShowCanceled, else live lines; gift lines only with
-- @IsShowGift. Exported bills only with @IsShowIntegrated; filtered by group (with sub-groups), material, user, part,
-- state (-1 all), payment (0 all, n: pay type n-1) and the POS patterns in @Sources. Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proMaterialsPosReport')) drop procedure proMaterialsPosReport
GO
CREATE PROCEDURE proMaterialsPosReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsShowIntegrated bit,
  @IsDaily bit,
  @IsDetailsBill bit,
  @IsShowCanceled bit,
  @IsShowGift bit,
  @IsMergePrice bit,
  @IsEffecExtraDisc bit,
  @IsNotIncludeTax bit,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @PartGUID uniqueidentifier,
  @State int,
  @Payment int,
  @IsUnity bit,
  @IsUserName bit,
  @IsLatin bit,
  @Sources nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID)
  SELECT i.MaterialGUID, i.Qty, i.BonusQty, i.Price, i.Disc, i.Extra, i.VAT, i.Unity, ps.GUID AS PosGUID, ps.Number AS PosNumber, ps.Date AS PosDate,
    ps.UserGUID AS PosUserGUID, m.GroupGUID, m.PartGUID,
    i.Qty * i.Price - i.Disc + i.Extra + CASE WHEN @IsNotIncludeTax = 1 THEN 0.0 ELSE i.VAT END
      - CASE WHEN @IsEffecExtraDisc = 1 AND ps.TotalMats <> 0 THEN (ps.Disc - ps.Extra) * (i.Qty * i.Price) / ps.TotalMats ELSE 0.0 END AS LineTotal,
    CAST(i.MaterialGUID AS nvarchar(50))
      + CASE WHEN @IsDetailsBill = 1 THEN CAST(ps.GUID AS nvarchar(50)) ELSE '' END
      + CASE WHEN @IsDaily = 1 THEN CAST(CAST(ps.Date AS date) AS nvarchar(30)) ELSE '' END
      + CASE WHEN @IsUserName = 1 THEN CAST(ps.UserGUID AS nvarchar(50)) ELSE '' END
      + CASE WHEN @IsUnity = 1 THEN CAST(i.Unity AS nvarchar(5)) ELSE '' END
      + CASE WHEN @IsMergePrice = 1 THEN '' ELSE CAST(i.Price AS nvarchar(50)) END AS RowKey
  INTO #Lines
  FROM PosItems i
    INNER JOIN Pos ps ON ps.GUID = i.ParentGUID
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
  WHERE ps.IsRecycleBin = 0 AND i.IsRecycleBin = @IsShowCanceled AND (@IsShowGift = 0 OR i.BonusQty > 0)
    AND ps.Date BETWEEN @DateBegin AND @DateEnd
    AND (@IsShowIntegrated = 1 OR ps.IsExport = 0)
    AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@MatGUID = @ZeroGUID OR i.MaterialGUID = @MatGUID)
    AND (@UserGUID = @ZeroGUID OR ps.UserGUID = @UserGUID)
    AND (@PartGUID = @ZeroGUID OR m.PartGUID = @PartGUID)
    AND (@State = -1 OR ps.StateBill = @State)
    AND (@Payment = 0 OR ps.PayType = @Payment - 1)
    AND CHARINDEX(UPPER(CAST(ps.PosPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0
  SELECT CASE WHEN @IsDetailsBill = 1 THEN CAST(MIN(l.PosNumber) AS nvarchar(20)) ELSE '' END AS Number, MIN(l.PosDate) AS Date,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND g.LatinName <> '' THEN g.LatinName ELSE g.Name END), '') AS GroupName,
    ISNULL(MIN(CASE WHEN @IsLatin = 1 AND pt.LatinName <> '' THEN pt.LatinName ELSE pt.Name END), '') AS PartName,
    MIN(m.Code) AS MaterialCode, MIN(CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END) AS MaterialName,
    SUM(l.Qty) AS Qty, SUM(l.BonusQty) AS BonusQty, SUM(l.Qty * l.Price) / CASE WHEN SUM(l.Qty) = 0 THEN 1 ELSE SUM(l.Qty) END AS Price,
    SUM(l.Disc) AS Disc, SUM(l.Extra) AS Extra, SUM(l.VAT) AS VAT, SUM(l.LineTotal) AS Total,
    MIN(CASE l.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END) AS Unity,
    CASE WHEN @IsUserName = 1 THEN ISNULL(MIN(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END), '') ELSE '' END AS UserName,
    MIN(l.MaterialGUID) AS MaterialGUID, CASE WHEN @IsDetailsBill = 1 THEN MIN(l.PosGUID) ELSE @ZeroGUID END AS PosGUID
  INTO #Result
  FROM #Lines l
    INNER JOIN Materials m ON m.GUID = l.MaterialGUID
    LEFT JOIN Groups g ON g.GUID = l.GroupGUID
    LEFT JOIN Parts pt ON pt.GUID = l.PartGUID
    LEFT JOIN Users u ON u.GUID = l.PosUserGUID
  GROUP BY l.RowKey
  SELECT * FROM #Result ORDER BY CASE WHEN @IsDetailsBill = 1 OR @IsDaily = 1 THEN CAST(CAST(Date AS date) AS nvarchar(30)) ELSE '' END, Number, MaterialCode
  SELECT SUM(Qty) AS QtyAll, SUM(BonusQty) AS BonusQtyAll, SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(VAT) AS VATAll, SUM(Total) AS TotalAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Lines
END
GO
