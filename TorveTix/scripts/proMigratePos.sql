-- Merge and close the fund (FormMigrateBillingNew): the closed point-of-sale bills of one user not merged yet become one
-- imported bill of their POS pattern's bill pattern, the sales (patterns of TypeMerge 0) one and the returns (TypeMerge 1,
-- a sales-return bill) another; the first made is @GUID (the lines as they were sold, the totals summed), each with
-- its entry (the cash, bank or card account of the bill pattern by pay type against the bill account, the other way
-- round for the returns); the user's
-- unmerged POS vouchers become one entry @GUID (each voucher's account against its contra account). The merged bills
-- and vouchers are marked exported with @GUID as their ExportGUID. @IsMigrateParts is accepted and not used.
if exists (select * from sysobjects where id = object_id('proMigratePos')) drop procedure proMigratePos
GO
CREATE PROCEDURE proMigratePos
  @GUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @DateTime datetime,
  @IsMigrateParts bit = 0
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @PatternGUID uniqueidentifier
  DECLARE @BillPatternGUID uniqueidentifier
  DECLARE @StoreGUID uniqueidentifier
  DECLARE @CustGUID uniqueidentifier
  DECLARE @EntryGUID uniqueidentifier
  DECLARE @Number int
  DECLARE @TypeMerge int
  DECLARE @BillGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @TypeMerge = 0
  WHILE @TypeMerge <= 1
  BEGIN
  SELECT @PatternGUID = (SELECT TOP 1 PosPatternsGUID FROM Pos WHERE UserGUID = @UserGUID AND StateBill = 2 AND IsExport = 0 AND IsRecycleBin = 0
    AND CASE WHEN PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1) THEN 1 ELSE 0 END = @TypeMerge ORDER BY Number)
  IF @PatternGUID IS NOT NULL
  BEGIN
    SELECT @BillPatternGUID = BillsPatternsGUID, @StoreGUID = StoreGUID, @CustGUID = DefCustGUID FROM PosPatterns WHERE GUID = @PatternGUID
    SET @EntryGUID = newid()
    SET @BillGUID = CASE WHEN EXISTS (SELECT * FROM Bills WHERE GUID = @GUID) THEN newid() ELSE @GUID END
    SET @Number = (SELECT ISNULL(MAX(Number), 0) + 1 FROM Bills WHERE BillsPatternsGUID = @BillPatternGUID)
    UPDATE Pos SET IsExport = 1, ExportGUID = @BillGUID WHERE UserGUID = @UserGUID AND StateBill = 2 AND IsExport = 0 AND IsRecycleBin = 0
      AND CASE WHEN PosPatternsGUID IN (SELECT GUID FROM PosPatterns WHERE TypeMerge = 1) THEN 1 ELSE 0 END = @TypeMerge
    INSERT INTO Bills (GUID, Number, BillsPatternsGUID, CurrencyGUID, CurrencyVal, CustGUID, Date, DateTime, EntryGUID, IsImport, Notes, StoreGUID,
      PayType, PayCash, PayBank, Paid, Disc, Extra, Tax, Total, TotalMats, TotalFinal, TotalNet, QtyItems, UserGUID, ModifiedDate)
    SELECT @BillGUID, @Number, @BillPatternGUID, MAX(CurrencyGUID), 1, @CustGUID, @DateTime, @DateTime, @EntryGUID, 1, 'Pos', @StoreGUID,
      0, SUM(PayCash), SUM(PayBank), SUM(Paid), SUM(Disc), SUM(Extra), SUM(Tax), SUM(Total), SUM(TotalMats), SUM(TotalFinal), SUM(TotalNet), SUM(QtyItems), @UserGUID, @DateTime
    FROM Pos WHERE ExportGUID = @BillGUID
    INSERT INTO BillItems (GUID, Number, ParentGUID, MaterialGUID, Qty, BonusQty, Price, Unity, Disc, DiscCelsius, Extra, ExtraCelsius,
      VAT, VATCelsius, VATInclusive, VATExclusive, VatGUID, TotalFinal, StoreGUID, Notes, UserGUID, ModifiedDate)
    SELECT newid(), ROW_NUMBER() OVER (ORDER BY p.Number, i.Number), @BillGUID, i.MaterialGUID, i.Qty, i.BonusQty, i.Price, i.Unity, i.Disc, i.DiscCelsius, i.Extra, i.ExtraCelsius,
      i.VAT, i.VATCelsius, i.VATInclusive, i.VATExclusive, i.VatGUID, i.TotalFinal, @StoreGUID, i.Notes, @UserGUID, @DateTime
    FROM PosItems i INNER JOIN Pos p ON p.GUID = i.ParentGUID
    WHERE p.ExportGUID = @BillGUID AND i.IsRecycleBin = 0
    INSERT INTO EntryBonds (GUID, Number, Date, DateTime, Notes, CurrencyGUID, CurrencyVal, UserGUID, ModifiedDate)
    SELECT @EntryGUID, ISNULL(MAX(Number), 0) + 1, @DateTime, @DateTime, 'Pos', (SELECT CurrencyGUID FROM Bills WHERE GUID = @BillGUID), 1, @UserGUID, @DateTime FROM EntryBonds
    INSERT INTO EntryBondsItems (GUID, Number, ParentGUID, AccountGUID, ContraAccGUID, Debit, Credit, CurrencyGUID, CurrencyVal, Date, Notes, UserGUID, ModifiedDate)
    SELECT newid(), ROW_NUMBER() OVER (ORDER BY x.PayType), @EntryGUID, x.AccountGUID, bp.DefBillAccGUID, x.Amount * (1 - @TypeMerge), x.Amount * @TypeMerge, bp.DefCurrencyGUID, 1, @DateTime, 'Pos', @UserGUID, @DateTime
    FROM (SELECT p.PayType, CASE p.PayType WHEN 2 THEN b.DefBankAccGUID WHEN 3 THEN CASE WHEN b.DefCardAccGUID = @ZeroGUID THEN b.DefBankAccGUID ELSE b.DefCardAccGUID END ELSE b.DefCashAccGUID END AS AccountGUID,
        SUM(p.TotalFinal) AS Amount
      FROM Pos p INNER JOIN BillsPatterns b ON b.GUID = @BillPatternGUID WHERE p.ExportGUID = @BillGUID
      GROUP BY p.PayType, b.DefBankAccGUID, b.DefCardAccGUID, b.DefCashAccGUID) x
      INNER JOIN BillsPatterns bp ON bp.GUID = @BillPatternGUID
    WHERE x.Amount <> 0
    INSERT INTO EntryBondsItems (GUID, Number, ParentGUID, AccountGUID, ContraAccGUID, Debit, Credit, CurrencyGUID, CurrencyVal, Date, Notes, UserGUID, ModifiedDate)
    SELECT newid(), 100, @EntryGUID, b.DefBillAccGUID, b.DefCashAccGUID, x.Amount * @TypeMerge, x.Amount * (1 - @TypeMerge), b.DefCurrencyGUID, 1, @DateTime, 'Pos', @UserGUID, @DateTime
    FROM BillsPatterns b, (SELECT SUM(TotalFinal) AS Amount FROM Pos WHERE ExportGUID = @BillGUID) x WHERE b.GUID = @BillPatternGUID
    UPDATE Pos SET ExportGUID = @GUID WHERE ExportGUID = @BillGUID
  END
  SET @TypeMerge = @TypeMerge + 1
  END
  IF EXISTS (SELECT * FROM PosBonds WHERE UserGUID = @UserGUID AND IsExport = 0 AND IsRecycleBin = 0)
  BEGIN
    UPDATE PosBonds SET IsExport = 1, ExportGUID = @GUID WHERE UserGUID = @UserGUID AND IsExport = 0 AND IsRecycleBin = 0
    INSERT INTO EntryBonds (GUID, Number, Date, DateTime, Notes, CurrencyGUID, CurrencyVal, UserGUID, ModifiedDate)
    SELECT @GUID, ISNULL(MAX(Number), 0) + 1, @DateTime, @DateTime, 'Pos', (SELECT TOP 1 GUID FROM Currency ORDER BY Number), 1, @UserGUID, @DateTime FROM EntryBonds
    INSERT INTO EntryBondsItems (GUID, Number, ParentGUID, AccountGUID, ContraAccGUID, Debit, Credit, CurrencyVal, Date, Notes, UserGUID, ModifiedDate)
    SELECT newid(), 2 * ROW_NUMBER() OVER (ORDER BY Number) - 1, @GUID, AccountGUID, ContraAccGUID, Debit, Credit, 1, @DateTime, Notes, @UserGUID, @DateTime FROM PosBonds WHERE ExportGUID = @GUID
    UNION ALL
    SELECT newid(), 2 * ROW_NUMBER() OVER (ORDER BY Number), @GUID, ContraAccGUID, AccountGUID, Credit, Debit, 1, @DateTime, Notes, @UserGUID, @DateTime FROM PosBonds WHERE ExportGUID = @GUID
  END
END
GO
