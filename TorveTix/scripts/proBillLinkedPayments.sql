-- Payments linked to a bill (frmLinkedPayments): for each BillPayment row of bill @BillGUID the voucher whose entry holds
-- the paying line: BondGUID, PatternsGUID, BondName (pattern name and number), Date, Payment (the line's amount in
-- currency @CurrencyGUID; the all-zero GUID is the default currency), CostName and Notes of the line.
if exists (select * from sysobjects where id = object_id('proBillLinkedPayments')) drop procedure proBillLinkedPayments
GO
CREATE PROCEDURE proBillLinkedPayments
  @BillGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  SET @Rate = (SELECT CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID)
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  SELECT ISNULL(b.GUID, e.GUID) AS BondGUID, ISNULL(b.BondsPatternsGUID, '00000000-0000-0000-0000-000000000000') AS PatternsGUID,
    ISNULL(CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END, '') + ' ' + CAST(ISNULL(b.Number, e.Number) AS nvarchar(20)) AS BondName,
    e.Date, (i.Debit + i.Credit) / @Rate AS Payment,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CostName, i.Notes
  FROM BillPayment bp
    INNER JOIN EntryBondsItems i ON i.GUID = bp.EntryBondsItemGUID
    INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    LEFT JOIN Bonds b ON b.EntryGUID = e.GUID
    LEFT JOIN BondsPatterns p ON p.GUID = b.BondsPatternsGUID
    LEFT JOIN Cost c ON c.GUID = i.CostGUID
  WHERE bp.ParentGUID = @BillGUID AND bp.IsRecycleBin = 0 AND i.IsRecycleBin = 0 AND e.IsRecycleBin = 0
  ORDER BY e.Date, e.Number
END
GO
