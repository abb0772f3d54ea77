-- Record usage status (frmUsageStatus): the last recorded use of each bill, voucher, hand-made entry, POS bill, POS
-- voucher and transfer operation, as the records keep it: the time it was last saved (ModifiedDate) and by whom
-- (UserGUID), the recycle bin and the print count. State (itemsOperation less one): 0 Add, 1 Modified (saved more
-- than a minute after the time it carries), 2 Delete (in the recycle bin), 3 Print (printed). Filtered by the save
-- time, user, state (-1 all), number or GUID (of the record or of its entry), the kinds ticked, cost center,
-- account, customer, table and waiter.
-- Notes holds "Field:value" pairs that the form rewrites into labels.
if exists (select * from sysobjects where id = object_id('proRecordUsageStatusReport')) drop procedure proRecordUsageStatusReport
GO
CREATE PROCEDURE proRecordUsageStatusReport
  @DateBegin datetime,
  @DateEnd datetime,
  @UserGUID uniqueidentifier,
  @State int,
  @Number int,
  @GUID uniqueidentifier,
  @IsLatin bit,
  @EntryName nvarchar(250),
  @IsEntryBonds bit,
  @IsBills bit,
  @IsBonds bit,
  @IsPOS bit,
  @IsPosBonds bit,
  @IsTransferOperation bit,
  @CostGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @TableGUID uniqueidentifier,
  @HostGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  CREATE TABLE #Usage (TableID nvarchar(50), Number int, GUID uniqueidentifier, RecordDate datetime, ModifiedDate datetime,
    IsRecycleBin bit, Printer int, TypeName nvarchar(250), Notes nvarchar(max), UserGUID uniqueidentifier,
    CostGUID uniqueidentifier, AccountGUID uniqueidentifier, CustomerGUID uniqueidentifier, TableGUID uniqueidentifier,
    HostGUID uniqueidentifier, EntryGUID uniqueidentifier, BillGUID uniqueidentifier, PosGUID uniqueidentifier, PosBondsGUID uniqueidentifier)

  IF @IsBills = 1
    INSERT INTO #Usage
    SELECT 'Bills', b.Number, b.GUID, b.DateTime, b.ModifiedDate, b.IsRecycleBin, b.Printer,
      ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, ''),
      'Number:' + CAST(b.Number AS nvarchar(20)) + ',PayType:' + CAST(b.PayType AS nvarchar(20)) + ',DeviceSave:' + CAST(b.DeviceSave AS nvarchar(20))
        + ',TotalMats:' + CAST(CAST(b.TotalMats AS decimal(18, 2)) AS nvarchar(50)) + ',TotalFinal:' + CAST(CAST(b.TotalFinal AS decimal(18, 2)) AS nvarchar(50)),
      b.UserGUID, b.CostGUID, b.CustAccGUID, b.CustGUID, @ZeroGUID, @ZeroGUID, b.EntryGUID, b.GUID, @ZeroGUID, @ZeroGUID
    FROM Bills b LEFT JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID

  IF @IsBonds = 1
    INSERT INTO #Usage
    SELECT 'Bonds', d.Number, d.GUID, d.DateTime, d.ModifiedDate, d.IsRecycleBin, d.Printer,
      ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, ''),
      'Number:' + CAST(d.Number AS nvarchar(20)) + ',DeviceSave:' + CAST(d.DeviceSave AS nvarchar(20))
        + ',Debit:' + CAST(CAST(ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i WHERE i.ParentGUID = d.EntryGUID), 0) AS decimal(18, 2)) AS nvarchar(50))
        + ',Credit:' + CAST(CAST(ISNULL((SELECT SUM(i.Credit) FROM EntryBondsItems i WHERE i.ParentGUID = d.EntryGUID), 0) AS decimal(18, 2)) AS nvarchar(50)),
      d.UserGUID, @ZeroGUID, d.AccountGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, d.EntryGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID
    FROM Bonds d LEFT JOIN BondsPatterns p ON p.GUID = d.BondsPatternsGUID

  -- Entries of bills and vouchers show with them; here only the hand-made ones.
  IF @IsEntryBonds = 1
    INSERT INTO #Usage
    SELECT 'Entry Bonds', e.Number, e.GUID, e.DateTime, e.ModifiedDate, e.IsRecycleBin, e.Printer, @EntryName,
      'Number:' + CAST(e.Number AS nvarchar(20)) + ',Debit:' + CAST(CAST(ISNULL((SELECT SUM(i.Debit) FROM EntryBondsItems i WHERE i.ParentGUID = e.GUID), 0) AS decimal(18, 2)) AS nvarchar(50))
        + ',Credit:' + CAST(CAST(ISNULL((SELECT SUM(i.Credit) FROM EntryBondsItems i WHERE i.ParentGUID = e.GUID), 0) AS decimal(18, 2)) AS nvarchar(50)),
      e.UserGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, e.GUID, @ZeroGUID, @ZeroGUID, @ZeroGUID
    FROM EntryBonds e
    WHERE NOT EXISTS (SELECT * FROM Bills b WHERE b.EntryGUID = e.GUID) AND NOT EXISTS (SELECT * FROM Bonds d WHERE d.EntryGUID = e.GUID)

  IF @IsPOS = 1
    INSERT INTO #Usage
    SELECT 'POS', s.Number, s.GUID, s.DateTime, s.ModifiedDate, s.IsRecycleBin, CASE WHEN ISNUMERIC(s.Printer) = 1 THEN CAST(s.Printer AS int) ELSE 0 END,
      ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, ''),
      'Number:' + CAST(s.Number AS nvarchar(20)) + ',NumberDay:' + ISNULL(s.NumberDay, '') + ',StateBill:' + CAST(s.StateBill AS nvarchar(20))
        + ',PayType:' + CAST(s.PayType AS nvarchar(20)) + ',DeviceSave:' + CAST(s.DeviceSave AS nvarchar(20))
        + ',TotalMats:' + CAST(CAST(s.TotalMats AS decimal(18, 2)) AS nvarchar(50)) + ',TotalFinal:' + CAST(CAST(s.TotalFinal AS decimal(18, 2)) AS nvarchar(50)),
      s.UserGUID, @ZeroGUID, @ZeroGUID, s.CustomerGUID, s.TableGUID, s.HostGUID, @ZeroGUID, @ZeroGUID, s.GUID, @ZeroGUID
    FROM Pos s LEFT JOIN PosPatterns p ON p.GUID = s.PosPatternsGUID

  IF @IsPosBonds = 1
    INSERT INTO #Usage
    SELECT 'POS Bonds', d.Number, d.GUID, d.DateTime, d.ModifiedDate, d.IsRecycleBin, d.Printer,
      ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, ''),
      'Number:' + CAST(d.Number AS nvarchar(20)) + ',DeviceSave:' + CAST(d.DeviceSave AS nvarchar(20))
        + ',Debit:' + CAST(CAST(d.Debit AS decimal(18, 2)) AS nvarchar(50)) + ',Credit:' + CAST(CAST(d.Credit AS decimal(18, 2)) AS nvarchar(50)),
      d.UserGUID, @ZeroGUID, d.AccountGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, d.GUID
    FROM PosBonds d LEFT JOIN PosBondsPatterns p ON p.GUID = d.BondsPatternsGUID

  IF @IsTransferOperation = 1
    INSERT INTO #Usage
    SELECT 'Transfer Operation', t.Number, t.GUID, t.DateTime, t.ModifiedDate, t.IsRecycleBin, 0,
      ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, ''),
      'Number:' + CAST(t.Number AS nvarchar(20)),
      t.UserGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID, @ZeroGUID
    FROM TransferOperation t LEFT JOIN TransferPatterns p ON p.GUID = t.TransferPatternsGUID

  SELECT u.Number, ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CustomerName,
    u.TableID, u.RecordDate, u.RecordDate AS RecordTime, u.ModifiedDate, u.ModifiedDate AS ModifiedTime,
    CASE u.State WHEN 1 THEN 'Modified' WHEN 2 THEN 'Delete' WHEN 3 THEN 'Print' ELSE 'Add' END AS StateName,
    u.TypeName, u.Notes, ISNULL(CASE WHEN @IsLatin = 1 AND us.LatinName <> '' THEN us.LatinName ELSE us.Name END, '') AS UserName,
    ISNULL(CASE WHEN @IsLatin = 1 AND co.LatinName <> '' THEN co.LatinName ELSE co.Name END, '') AS CostName,
    ISNULL(CASE WHEN @IsLatin = 1 AND t.LatinName <> '' THEN t.LatinName ELSE t.Name END, '') AS TableName,
    ISNULL(CASE WHEN @IsLatin = 1 AND h.LatinName <> '' THEN h.LatinName ELSE h.Name END, '') AS HostName,
    u.GUID AS CardGUID, u.UserGUID, u.GUID, u.State, u.TableID AS PosName, u.TypeName AS BillName,
    u.PosGUID, u.PosBondsGUID, u.BillGUID, u.EntryGUID, u.AccountGUID, u.CustomerGUID
  FROM (SELECT *, CASE WHEN IsRecycleBin = 1 THEN 2 WHEN Printer > 0 THEN 3 WHEN DATEDIFF(second, RecordDate, ModifiedDate) > 60 THEN 1 ELSE 0 END AS State FROM #Usage) u
    LEFT JOIN Accounts a ON a.GUID = u.AccountGUID
    LEFT JOIN Customers c ON c.GUID = u.CustomerGUID
    LEFT JOIN Users us ON us.GUID = u.UserGUID
    LEFT JOIN Cost co ON co.GUID = u.CostGUID
    LEFT JOIN Tables t ON t.GUID = u.TableGUID
    LEFT JOIN Hosts h ON h.GUID = u.HostGUID
  WHERE u.ModifiedDate BETWEEN @DateBegin AND @DateEnd
    AND (@UserGUID = @ZeroGUID OR u.UserGUID = @UserGUID)
    AND (@State = -1 OR u.State = @State)
    AND (@Number = 0 OR u.Number = @Number)
    AND (@GUID = @ZeroGUID OR u.GUID = @GUID OR u.EntryGUID = @GUID)
    AND (@CostGUID = @ZeroGUID OR u.CostGUID = @CostGUID)
    AND (@AccGUID = @ZeroGUID OR u.AccountGUID = @AccGUID)
    AND (@CustGUID = @ZeroGUID OR u.CustomerGUID = @CustGUID)
    AND (@TableGUID = @ZeroGUID OR u.TableGUID = @TableGUID)
    AND (@HostGUID = @ZeroGUID OR u.HostGUID = @HostGUID)
  ORDER BY u.ModifiedDate, u.Number
  DROP TABLE #Usage
END
GO
