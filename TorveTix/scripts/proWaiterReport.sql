-- POS waiters report (FormWaiterReport, and FormDeliveryReport for the delivery men): the POS bills between two
-- times, one row a waiter (host; bills without one under @GeneralName), one row a bill with @IsDetailsBill: customer,
-- table, discount, extra, tax, net, the cash and bank payments, the final amount split by payment into box (cash),
-- futures, bank and card, the amount (final + payments), the waiter's commission rate and commission on the amount.
-- Waiters without bills are listed with @IsEmptyBalances. Exported bills only with @IsShowIntegrated; filtered by
-- group (with sub-groups) and material of the lines, waiter and state (-1 all). A return (pattern of TypeMerge 1)
-- counts against them, its amounts negative. Results: the rows, their totals.
if exists (select * from sysobjects where id = object_id('proWaiterReport')) drop procedure proWaiterReport
GO
CREATE PROCEDURE proWaiterReport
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
  @State int,
  @GeneralName nvarchar(250),
  @IsLatin bit,
  @IsDetailsBill bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID)
  SELECT p.GUID AS PosGUID, p.HostGUID, p.Number, p.NumberDay, p.Date, p.DateTime,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE ISNULL(c.Name, p.CustName) END AS CustomerName,
    ISNULL(c.Address, '') AS CustomerAddress, ISNULL(c.Phone, p.CustPhone) AS CustomerPhone, ISNULL(c.Mobile, '') AS CustomerMobile,
    CASE WHEN @IsLatin = 1 AND t.LatinName <> '' THEN t.LatinName ELSE ISNULL(t.Name, '') END AS TableName,
    p.Disc, p.Extra, p.Tax, p.TotalFinal, p.PayCash, p.PayBank, p.TotalNet,
    CASE WHEN p.PayType = 0 THEN p.TotalNet ELSE 0.0 END AS Box, CASE WHEN p.PayType = 1 THEN p.TotalNet ELSE 0.0 END AS Futures,
    CASE WHEN p.PayType = 2 THEN p.TotalNet ELSE 0.0 END AS Bank, CASE WHEN p.PayType >= 3 THEN p.TotalNet ELSE 0.0 END AS Card,
    p.TotalNet + p.PayCash + p.PayBank AS Amount
  INTO #Bills
  FROM Pos p
    LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
    LEFT JOIN Tables t ON t.GUID = p.TableGUID
  WHERE p.IsRecycleBin = 0 AND p.DateTime BETWEEN @DateBegin AND @DateEnd
    AND (@IsShowIntegrated = 1 OR p.IsExport = 0)
    AND (@IsOffline = 0 OR p.IsOffline = 1)
    AND (@GroupGUID = @ZeroGUID OR EXISTS (SELECT * FROM PosItems i INNER JOIN Materials m ON m.GUID = i.MaterialGUID
      WHERE i.ParentGUID = p.GUID AND m.GroupGUID IN (SELECT GUID FROM grp)))
    AND (@MatGUID = @ZeroGUID OR EXISTS (SELECT * FROM PosItems i WHERE i.ParentGUID = p.GUID AND i.MaterialGUID = @MatGUID))
    AND (@HostGUID = @ZeroGUID OR p.HostGUID = @HostGUID)
    AND (@UserGUID = @ZeroGUID OR p.UserGUID = @UserGUID)
    AND (@EditorGUID = @ZeroGUID OR p.EditorGUID = @EditorGUID)
    AND (@State = -1 OR p.StateBill = @State)
  UPDATE #Bills SET Disc = -Disc, Extra = -Extra, Tax = -Tax, TotalFinal = -TotalFinal, PayCash = -PayCash, PayBank = -PayBank, TotalNet = -TotalNet,
    Box = -Box, Futures = -Futures, Bank = -Bank, Card = -Card, Amount = -Amount WHERE PosGUID IN (SELECT GUID FROM Pos WHERE PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1))
  IF @IsDetailsBill = 0
  BEGIN
    SELECT HostGUID, '' AS Number, '' AS NumberDay, MIN(Date) AS Date, MIN(DateTime) AS DateTime, '' AS CustomerName, '' AS CustomerAddress,
      '' AS CustomerPhone, '' AS CustomerMobile, '' AS TableName, SUM(Disc) AS Disc, SUM(Extra) AS Extra, SUM(Tax) AS Tax, SUM(TotalFinal) AS TotalFinal,
      SUM(PayCash) AS PayCash, SUM(PayBank) AS PayBank, SUM(TotalNet) AS TotalNet, SUM(Box) AS Box, SUM(Futures) AS Futures, SUM(Bank) AS Bank,
      SUM(Card) AS Card, SUM(Amount) AS Amount, @ZeroGUID AS PosGUID
    INTO #Sum FROM #Bills GROUP BY HostGUID
    IF @IsEmptyBalances = 1
      INSERT INTO #Sum (HostGUID, Number, NumberDay, Date, DateTime, CustomerName, CustomerAddress, CustomerPhone, CustomerMobile, TableName,
        Disc, Extra, Tax, TotalFinal, PayCash, PayBank, TotalNet, Box, Futures, Bank, Card, Amount, PosGUID)
      SELECT h.GUID, '', '', @DateBegin, @DateBegin, '', '', '', '', '', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, @ZeroGUID
      FROM Hosts h WHERE h.IsRecycleBin = 0 AND (@HostGUID = @ZeroGUID OR h.GUID = @HostGUID) AND h.GUID NOT IN (SELECT HostGUID FROM #Sum)
    DELETE FROM #Bills
    INSERT INTO #Bills (PosGUID, HostGUID, Number, NumberDay, Date, DateTime, CustomerName, CustomerAddress, CustomerPhone, CustomerMobile, TableName,
      Disc, Extra, Tax, TotalFinal, PayCash, PayBank, TotalNet, Box, Futures, Bank, Card, Amount)
    SELECT PosGUID, HostGUID, Number, NumberDay, Date, DateTime, CustomerName, CustomerAddress, CustomerPhone, CustomerMobile, TableName,
      Disc, Extra, Tax, TotalFinal, PayCash, PayBank, TotalNet, Box, Futures, Bank, Card, Amount FROM #Sum
    DROP TABLE #Sum
  END
  SELECT CASE WHEN h.GUID IS NULL THEN @GeneralName WHEN @IsLatin = 1 AND h.LatinName <> '' THEN h.LatinName ELSE h.Name END AS Name,
    b.Number, b.NumberDay, b.Date, b.DateTime, b.CustomerName, b.CustomerAddress, b.CustomerPhone, b.CustomerMobile, b.TableName,
    b.Disc, b.Extra, b.Tax, b.TotalFinal, b.PayCash, b.PayBank, b.TotalNet, b.Box, b.Futures, b.Bank, b.Card, b.Amount,
    ISNULL(h.CommissionRate, 0.0) AS CommissionRate, b.Amount * ISNULL(h.CommissionRate, 0.0) / 100 AS Commission, b.PosGUID
  INTO #Result
  FROM #Bills b LEFT JOIN Hosts h ON h.GUID = b.HostGUID
  SELECT * FROM #Result ORDER BY Name, DateTime
  SELECT SUM(Disc) AS DiscAll, SUM(Extra) AS ExtraAll, SUM(Tax) AS TaxAll, SUM(TotalFinal) AS TotalFinalAll, SUM(PayCash) AS PayCashtAll,
    SUM(PayBank) AS PayBankAll, SUM(TotalNet) AS TotalNetAll, SUM(Box) AS BoxAll, SUM(Futures) AS FuturesAll, SUM(Bank) AS BankAll,
    SUM(Card) AS CardAll, SUM(Amount) AS AmountAll FROM #Result
  DROP TABLE #Result
  DROP TABLE #Bills
END
GO
