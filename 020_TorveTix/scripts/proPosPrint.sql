-- One point-of-sale bill for printing (ArbPluginPrinter.printPOSNew, layouts reports\Pos.rpg, Pos_sales.rpg,
-- Pos_return.rpg, Pos_delivery.rpg; ArbSignaturesXML.signaturesPos reads GUID and Signatures): one row a line, in line
-- order, each carrying the bill's header (numbers, date, pattern, customer, table, waiter, type, state, payment, user)
-- and totals; cancelled lines are left out. With @IsAccumulation the lines of one material, unit and price are summed
-- into one row. Type, state and payment carry the captions passed in.
if exists (select * from sysobjects where id = object_id('proPosPrint')) drop procedure proPosPrint
GO
CREATE PROCEDURE proPosPrint
  @GUID uniqueidentifier,
  @IsAccumulation bit = 0,
  @Cash nvarchar(250) = '',
  @Futures nvarchar(250) = '',
  @Bank nvarchar(250) = '',
  @Type0Name nvarchar(250) = '',
  @Type1Name nvarchar(250) = '',
  @Type2Name nvarchar(250) = '',
  @Type3Name nvarchar(250) = '',
  @BillText nvarchar(250) = '',
  @Empty nvarchar(250) = '',
  @IsLatin bit = 0,
  @IsSeparate bit = 0,
  @FirstPayment nvarchar(250) = '',
  @DiscText nvarchar(250) = '',
  @ExtraText nvarchar(250) = '',
  @IsFalse bit = 0,
  @CreditCard nvarchar(250) = '',
  @IsRestartNumberDay bit = 0,
  @IsShowCurrencyCalc bit = 0,
  @MaxDaily int = 0,
  @IsFirstPaymentInTotal bit = 0,
  @IsCheckBeforeSaving bit = 0,
  @CurrencySecondGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @GUIDHold uniqueidentifier = '00000000-0000-0000-0000-000000000000',
  @OpenName nvarchar(250) = '',
  @HoldName nvarchar(250) = '',
  @CloseName nvarchar(250) = '',
  @DeleteName nvarchar(250) = '',
  @OnlineName nvarchar(250) = '',
  @IsNotModified bit = 0,
  @TemporaryInvoice nvarchar(250) = '',
  @IsBalanceAccDate bit = 0,
  @GiftCard nvarchar(250) = '',
  @Paypal nvarchar(250) = '',
  @IsPrintByGroups bit = 0,
  @IsPrintPoint bit = 0,
  @Points nvarchar(250) = ''
AS
BEGIN
  SET NOCOUNT ON
  SELECT p.GUID, p.Number, p.NumberDay, p.NumberRegester, p.Date, p.DateTime, p.Notes, p.Signatures, p.TaxID,
    CASE WHEN @IsLatin = 1 AND pp.LatinName <> '' THEN pp.LatinName ELSE ISNULL(pp.Name, @BillText) END AS BillName,
    CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE ISNULL(c.Name, p.CustName) END AS CustomerName,
    ISNULL(c.Phone, p.CustPhone) AS CustomerPhone, ISNULL(c.Mobile, '') AS CustomerMobile, ISNULL(c.Address, '') AS CustomerAddress,
    ISNULL(c.TaxNumber, '') AS CustomerTaxNumber,
    CASE WHEN @IsLatin = 1 AND t.LatinName <> '' THEN t.LatinName ELSE ISNULL(t.Name, '') END AS TableName,
    CASE WHEN @IsLatin = 1 AND h.LatinName <> '' THEN h.LatinName ELSE ISNULL(h.Name, '') END AS HostName,
    CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE ISNULL(u.Name, '') END AS UserName,
    CASE p.TypeBill WHEN 0 THEN @Type0Name WHEN 1 THEN @Type1Name WHEN 2 THEN @Type2Name WHEN 3 THEN @Type3Name ELSE '' END AS TypeBillName,
    CASE WHEN p.IsRecycleBin = 1 THEN @DeleteName WHEN p.StateBill = 0 THEN @OpenName WHEN p.StateBill = 1 THEN @HoldName ELSE @CloseName END AS StateBillName,
    CASE p.PayType WHEN 0 THEN @Cash WHEN 1 THEN @Futures WHEN 2 THEN @Bank WHEN 3 THEN @CreditCard
      WHEN 4 THEN @GiftCard WHEN 5 THEN @Paypal ELSE '' END AS PayTypeName,
    i.Number AS NumberItems, ISNULL(m.Code, '') AS MaterialCode,
    CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE ISNULL(m.Name, '') END AS MaterialName,
    i.Qty, CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS UnityName,
    i.Price, i.Qty * i.Price AS TotalItemsBeforeVAT, i.VAT AS VATValueItems, i.TotalFinal AS TotalItemsAfterVAT, i.Notes AS NotesItems,
    p.TotalMats, p.Total, p.Disc, p.Extra, p.Tax AS TaxValue, p.TotalFinal, p.TotalNet, p.Paid, p.PayCash, p.PayBank, p.QtyItems,
    ISNULL(cu.Code, '') AS CurrencyCodeDef, ISNULL(cu.Code, '') AS CurrencyCode
  FROM Pos p
    INNER JOIN (SELECT ParentGUID, MIN(Number) AS Number, MaterialGUID, Unity, Price, SUM(Qty) AS Qty, SUM(VAT) AS VAT,
        SUM(TotalFinal) AS TotalFinal, MAX(Notes) AS Notes
      FROM PosItems WHERE ParentGUID = @GUID AND IsRecycleBin = 0
      GROUP BY ParentGUID, MaterialGUID, Unity, Price, CASE WHEN @IsAccumulation = 1 THEN @GUID ELSE GUID END) i ON i.ParentGUID = p.GUID
    LEFT JOIN PosPatterns pp ON pp.GUID = p.PosPatternsGUID
    LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
    LEFT JOIN Tables t ON t.GUID = p.TableGUID
    LEFT JOIN Hosts h ON h.GUID = p.HostGUID
    LEFT JOIN Users u ON u.GUID = p.UserGUID
    LEFT JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN Currency cu ON cu.IsDef = 1
  WHERE p.GUID = @GUID
  ORDER BY i.Number
END
GO
