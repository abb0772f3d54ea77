-- Warehouse movement of distribution stores (frmStoreReport): per store (all when none; per day with @IsDaily)
-- between two dates: the POS sales of the store (its POS pattern's default store), the standard bills' amounts
-- (@IsStandardBills: total, discount, extra, tax, net, payments, final, input / output net, cash, futures, bank:
-- output bills but the issues, BillType 5, that nobody pays),
-- the vouchers of the users working from the store (each by its direction: what it moved on its own account, a receipt
-- in, a payment out), the balance (output - input net), the cash in hand (cash + bonds),
-- the net quantity moved and the quantities transferred in from / out to the public store (all stores when none;
-- transfer operations, with @IsStoreIn / @IsStoreOut).
if exists (select * from sysobjects where id = object_id('proStoreReport')) drop procedure proStoreReport
GO
CREATE PROCEDURE proStoreReport
  @DateBegin datetime,
  @DateEnd datetime,
  @StoreGUID uniqueidentifier,
  @PublicGUID uniqueidentifier,
  @IsDaily bit,
  @IsStoreIn bit,
  @IsStoreOut bit,
  @IsStandardBills bit,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  CREATE TABLE #Moves (StoreGUID uniqueidentifier, Day nvarchar(10), TotalPos float, Total float, Disc float, Extra float, Tax float, TotalFinal float,
    PayCash float, PayBank float, TotalNet float, TotalNetIn float, TotalNetOut float, Monetary float, Futures float, Bank float, Bond float, Qty float, QtyIn float, QtyOut float)
  INSERT INTO #Moves
  SELECT b.StoreGUID, CONVERT(nvarchar(10), b.Date, 120), 0.0, b.Total, b.Disc, b.Extra, b.Tax, b.TotalFinal, b.PayCash, b.PayBank, b.TotalNet,
    CASE WHEN p.IsInput = 1 THEN b.TotalNet ELSE 0.0 END, CASE WHEN p.IsInput = 0 THEN b.TotalNet ELSE 0.0 END,
    CASE WHEN p.IsInput = 0 AND p.BillType <> 5 AND b.PayType = 0 THEN b.TotalNet ELSE 0.0 END,
    CASE WHEN p.IsInput = 0 AND p.BillType <> 5 AND b.PayType = 1 THEN b.TotalNet ELSE 0.0 END,
    CASE WHEN p.IsInput = 0 AND p.BillType <> 5 AND b.PayType = 2 THEN b.TotalNet ELSE 0.0 END, 0.0,
    ISNULL((SELECT SUM(CASE WHEN p.IsInput = 1 THEN bi.Qty ELSE -bi.Qty END) FROM BillItems bi WHERE bi.ParentGUID = b.GUID AND bi.IsRecycleBin = 0), 0.0), 0.0, 0.0
  FROM Bills b INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
  WHERE @IsStandardBills = 1 AND b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd AND (@StoreGUID = @ZeroGUID OR b.StoreGUID = @StoreGUID)
    AND NOT EXISTS (SELECT * FROM TransferOperation t WHERE t.IsRecycleBin = 0 AND (t.BillInGUID = b.GUID OR t.BillOutGUID = b.GUID))
  INSERT INTO #Moves
  SELECT bp.DefStoreGUID, CONVERT(nvarchar(10), ps.Date, 120), ps.TotalNet, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0,
    CASE WHEN ps.PayType = 0 THEN ps.TotalNet ELSE 0.0 END, CASE WHEN ps.PayType = 1 THEN ps.TotalNet ELSE 0.0 END, CASE WHEN ps.PayType = 2 THEN ps.TotalNet ELSE 0.0 END, 0.0,
    -ISNULL((SELECT SUM(pi.Qty) FROM PosItems pi WHERE pi.ParentGUID = ps.GUID AND pi.IsRecycleBin = 0), 0.0), 0.0, 0.0
  FROM Pos ps INNER JOIN PosPatterns pp ON pp.GUID = ps.PosPatternsGUID INNER JOIN BillsPatterns bp ON bp.GUID = pp.BillsPatternsGUID
  WHERE ps.IsRecycleBin = 0 AND ps.Date BETWEEN @DateBegin AND @DateEnd AND (@StoreGUID = @ZeroGUID OR bp.DefStoreGUID = @StoreGUID)
  INSERT INTO #Moves
  SELECT u.StoreGUID, CONVERT(nvarchar(10), d.Date, 120), 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0,
    ISNULL((SELECT SUM(i.Debit - i.Credit) FROM EntryBondsItems i WHERE i.ParentGUID = d.EntryGUID AND i.AccountGUID = d.AccountGUID), 0.0), 0.0, 0.0, 0.0
  FROM Bonds d INNER JOIN Users u ON u.GUID = d.UserGUID
  WHERE d.IsRecycleBin = 0 AND d.Date BETWEEN @DateBegin AND @DateEnd AND u.StoreGUID IS NOT NULL AND u.StoreGUID <> @ZeroGUID
    AND (@StoreGUID = @ZeroGUID OR u.StoreGUID = @StoreGUID)
  INSERT INTO #Moves
  SELECT bin.StoreGUID, CONVERT(nvarchar(10), t.Date, 120), 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0,
    ISNULL((SELECT SUM(bi.Qty) FROM BillItems bi WHERE bi.ParentGUID = bin.GUID AND bi.IsRecycleBin = 0), 0.0), 0.0
  FROM TransferOperation t INNER JOIN Bills bin ON bin.GUID = t.BillInGUID INNER JOIN Bills bout ON bout.GUID = t.BillOutGUID
  WHERE @IsStoreIn = 1 AND t.IsRecycleBin = 0 AND t.Date BETWEEN @DateBegin AND @DateEnd
    AND (@StoreGUID = @ZeroGUID OR bin.StoreGUID = @StoreGUID) AND (@PublicGUID = @ZeroGUID OR bout.StoreGUID = @PublicGUID)
  INSERT INTO #Moves
  SELECT bout.StoreGUID, CONVERT(nvarchar(10), t.Date, 120), 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0, 0.0,
    ISNULL((SELECT SUM(bi.Qty) FROM BillItems bi WHERE bi.ParentGUID = bout.GUID AND bi.IsRecycleBin = 0), 0.0)
  FROM TransferOperation t INNER JOIN Bills bin ON bin.GUID = t.BillInGUID INNER JOIN Bills bout ON bout.GUID = t.BillOutGUID
  WHERE @IsStoreOut = 1 AND t.IsRecycleBin = 0 AND t.Date BETWEEN @DateBegin AND @DateEnd
    AND (@StoreGUID = @ZeroGUID OR bout.StoreGUID = @StoreGUID) AND (@PublicGUID = @ZeroGUID OR bin.StoreGUID = @PublicGUID)
  SELECT CASE WHEN @IsDaily = 1 THEN CAST(m.Day AS datetime) ELSE NULL END AS Date,
    ISNULL(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, '') AS StoreName, m.StoreGUID,
    SUM(m.TotalPos) AS TotalPos, SUM(m.Total) AS Total, SUM(m.Disc) AS Disc, SUM(m.Extra) AS Extra, SUM(m.Tax) AS Tax, SUM(m.TotalFinal) AS TotalFinal,
    SUM(m.PayCash) AS PayCash, SUM(m.PayBank) AS PayBank, SUM(m.TotalNet) AS TotalNet, SUM(m.TotalNetIn) AS TotalNetIn, SUM(m.TotalNetOut) AS TotalNetOut,
    SUM(m.Monetary) AS Monetary, SUM(m.Futures) AS Futures, SUM(m.Bank) AS Bank, SUM(m.Bond) AS Bond,
    SUM(m.TotalNetOut - m.TotalNetIn) AS Balance, SUM(m.Monetary + m.Bond) AS TotalCash,
    SUM(m.Qty) AS Qty, SUM(m.QtyIn) AS QtyIn, SUM(m.QtyOut) AS QtyOut
  INTO #Result
  FROM #Moves m LEFT JOIN Stores s ON s.GUID = m.StoreGUID
  GROUP BY m.StoreGUID, s.Name, s.LatinName, CASE WHEN @IsDaily = 1 THEN m.Day ELSE '' END
  SELECT * FROM #Result ORDER BY Date, StoreName
  SELECT SUM(TotalPos) AS TotalPosAll, SUM(TotalNet) AS TotalNetAll, SUM(Monetary) AS MonetaryAll, SUM(Futures) AS FuturesAll, SUM(Bond) AS BondAll,
    SUM(Balance) AS BalanceAll, SUM(TotalNetIn) AS TotalNetInAll, SUM(TotalNetOut) AS TotalNetOutAll, SUM(TotalCash) AS TotalCashAll,
    SUM(Qty) AS QtyAll, SUM(QtyIn) AS QtyInAll, SUM(QtyOut) AS QtyOutAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Moves
END
GO
