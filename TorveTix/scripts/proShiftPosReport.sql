-- POS shifts report (FormShiftReport): the POS bills between two dates, each put in the first of four shifts whose
-- time of day (the boundaries are passed on the begin date; only their times count; a shift whose start is after its
-- end runs over midnight) holds the bill's time, one row a
-- shift (a shift and day with @IsShowDetail): discount, extra, tax, the net split by payment into box (cash), futures,
-- bank and card, the cash and bank payments, the quantity, the gift quantity (with @IsShowGift) and the total amounts.
-- Exported bills only with @IsShowIntegrated; filtered by group (with sub-groups) and material of the lines, waiter
-- (host), user, editor, state (-1 all) and the POS patterns in @Sources; a return (pattern of TypeMerge 1) counts
-- against them. Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proShiftPosReport')) drop procedure proShiftPosReport
GO
CREATE PROCEDURE proShiftPosReport
  @DateBegin datetime,
  @DateEnd datetime,
  @IsShowIntegrated bit,
  @IsEmptyBalances bit,
  @IsOffline bit,
  @GroupGUID uniqueidentifier,
  @MatGUID uniqueidentifier,
  @HostGUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @OtherGUID uniqueidentifier,
  @State int,
  @IsShowDetail bit,
  @IsLatin bit,
  @IsShowGift bit,
  @Sources nvarchar(max),
  @FromShift1 datetime,
  @ToShift1 datetime,
  @FromShift2 datetime,
  @ToShift2 datetime,
  @FromShift3 datetime,
  @ToShift3 datetime,
  @FromShift4 datetime,
  @ToShift4 datetime,
  @Shift1Name nvarchar(250),
  @Shift2Name nvarchar(250),
  @Shift3Name nvarchar(250),
  @Shift4Name nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @F1 int, @T1 int, @F2 int, @T2 int, @F3 int, @T3 int, @F4 int, @T4 int
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @F1 = DATEDIFF(second, CAST(@FromShift1 AS date), @FromShift1)
  SET @T1 = DATEDIFF(second, CAST(@ToShift1 AS date), @ToShift1)
  SET @F2 = DATEDIFF(second, CAST(@FromShift2 AS date), @FromShift2)
  SET @T2 = DATEDIFF(second, CAST(@ToShift2 AS date), @ToShift2)
  SET @F3 = DATEDIFF(second, CAST(@FromShift3 AS date), @FromShift3)
  SET @T3 = DATEDIFF(second, CAST(@ToShift3 AS date), @ToShift3)
  SET @F4 = DATEDIFF(second, CAST(@FromShift4 AS date), @FromShift4)
  SET @T4 = DATEDIFF(second, CAST(@ToShift4 AS date), @ToShift4);
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  bil AS (SELECT p.*, DATEDIFF(second, CAST(p.DateTime AS date), p.DateTime) AS Sec,
      CASE WHEN p.PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1) THEN -1 ELSE 1 END AS Sign,
      ISNULL((SELECT SUM(i.Qty) FROM PosItems i WHERE i.ParentGUID = p.GUID AND i.IsRecycleBin = 0), 0.0) AS ItemsQty,
      ISNULL((SELECT SUM(i.BonusQty) FROM PosItems i WHERE i.ParentGUID = p.GUID AND i.IsRecycleBin = 0), 0.0) AS ItemsGift
    FROM Pos p
    WHERE p.IsRecycleBin = 0 AND p.Date BETWEEN @DateBegin AND @DateEnd
      AND (@IsShowIntegrated = 1 OR p.IsExport = 0)
      AND (@IsOffline = 0 OR p.IsOffline = 1)
      AND (@GroupGUID = @ZeroGUID OR EXISTS (SELECT * FROM PosItems i INNER JOIN Materials m ON m.GUID = i.MaterialGUID
        WHERE i.ParentGUID = p.GUID AND m.GroupGUID IN (SELECT GUID FROM grp)))
      AND (@MatGUID = @ZeroGUID OR EXISTS (SELECT * FROM PosItems i WHERE i.ParentGUID = p.GUID AND i.MaterialGUID = @MatGUID))
      AND (@HostGUID = @ZeroGUID OR p.HostGUID = @HostGUID)
      AND (@UserGUID = @ZeroGUID OR p.UserGUID = @UserGUID)
      AND (@EditorGUID = @ZeroGUID OR p.EditorGUID = @EditorGUID)
      AND (@State = -1 OR p.StateBill = @State)
      AND CHARINDEX(UPPER(CAST(p.PosPatternsGUID AS nvarchar(50))), UPPER(@Sources)) > 0),
  sft AS (SELECT b.*, CASE WHEN b.Sec BETWEEN @F1 AND @T1 OR (@F1 > @T1 AND (b.Sec >= @F1 OR b.Sec <= @T1)) THEN 1
      WHEN b.Sec BETWEEN @F2 AND @T2 OR (@F2 > @T2 AND (b.Sec >= @F2 OR b.Sec <= @T2)) THEN 2
      WHEN b.Sec BETWEEN @F3 AND @T3 OR (@F3 > @T3 AND (b.Sec >= @F3 OR b.Sec <= @T3)) THEN 3
      WHEN b.Sec BETWEEN @F4 AND @T4 OR (@F4 > @T4 AND (b.Sec >= @F4 OR b.Sec <= @T4)) THEN 4 ELSE 0 END AS Shift FROM bil b)
  SELECT Shift, CASE WHEN @IsShowDetail = 1 THEN CAST(CAST(Date AS date) AS nvarchar(30)) ELSE '' END AS DayKey, MIN(Date) AS Date,
    SUM(Disc * Sign) AS Disc, SUM(Extra * Sign) AS Extra, SUM(Tax * Sign) AS Tax,
    SUM(CASE WHEN PayType = 0 THEN TotalNet * Sign ELSE 0.0 END) AS Box, SUM(CASE WHEN PayType = 1 THEN TotalNet * Sign ELSE 0.0 END) AS Futures,
    SUM(CASE WHEN PayType = 2 THEN TotalNet * Sign ELSE 0.0 END) AS Bank, SUM(CASE WHEN PayType >= 3 THEN TotalNet * Sign ELSE 0.0 END) AS Card,
    SUM(PayCash * Sign) AS PayCash, SUM(PayBank * Sign) AS PayBank, SUM(ItemsQty * Sign) AS Qty, CASE WHEN @IsShowGift = 1 THEN SUM(ItemsGift * Sign) ELSE 0.0 END AS QtyGift,
    SUM((TotalNet + PayCash + PayBank) * Sign) AS TotalAmounts
  INTO #Rows
  FROM sft WHERE Shift > 0
  GROUP BY Shift, CASE WHEN @IsShowDetail = 1 THEN CAST(CAST(Date AS date) AS nvarchar(30)) ELSE '' END
  IF @IsEmptyBalances = 1 AND @IsShowDetail = 0
    INSERT INTO #Rows (Shift, DayKey, Date, Disc, Extra, Tax, Box, Futures, Bank, Card, PayCash, PayBank, Qty, QtyGift, TotalAmounts)
    SELECT n.Shift, '', @DateBegin, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0
    FROM (SELECT 1 AS Shift UNION ALL SELECT 2 UNION ALL SELECT 3 UNION ALL SELECT 4) n WHERE n.Shift NOT IN (SELECT Shift FROM #Rows)
  SELECT CASE Shift WHEN 1 THEN @Shift1Name WHEN 2 THEN @Shift2Name WHEN 3 THEN @Shift3Name ELSE @Shift4Name END AS Name, Date,
    CASE Shift WHEN 1 THEN @FromShift1 WHEN 2 THEN @FromShift2 WHEN 3 THEN @FromShift3 ELSE @FromShift4 END AS FromDateTime,
    CASE Shift WHEN 1 THEN @ToShift1 WHEN 2 THEN @ToShift2 WHEN 3 THEN @ToShift3 ELSE @ToShift4 END AS ToDateTime,
    Disc, Extra, Tax, Box, Futures, Bank, Card, PayCash, PayBank, Qty, QtyGift, TotalAmounts, Shift
  INTO #Result FROM #Rows
  SELECT * FROM #Result ORDER BY CAST(Date AS date), Shift
  SELECT SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll, SUM(Box) AS BoxAll, SUM(Futures) AS FuturesAll, SUM(Bank) AS BankAll,
    SUM(Card) AS CardAll, SUM(PayCash) AS PayCashtAll, SUM(PayBank) AS PayBankAll, SUM(Qty) AS QtyAll, SUM(QtyGift) AS QtyGiftAll,
    SUM(TotalAmounts) AS TotalAmountsAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Rows
END
GO
