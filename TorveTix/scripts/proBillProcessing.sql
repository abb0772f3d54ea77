-- Bills processing (frmBillProcessing): the bills between two dates of the patterns in @Patterns (comma list of bill
-- pattern GUIDs), filtered by number range (0 no limit), pay type (0 all, else PayType + 1), customer, account, store,
-- cost center, editor and notes (the all-zero GUID or '' take all), with or without an entry, posted or not and the
-- confidentiality levels checked; amounts in currency @CurrencyGUID (the all-zero GUID is the default currency).
-- PostText and Confidentiality come back as language keys. @IsShow1..3 are accepted and not used.
if exists (select * from sysobjects where id = object_id('proBillProcessing')) drop procedure proBillProcessing
GO
CREATE PROCEDURE proBillProcessing
  @DateBegin datetime,
  @DateEnd datetime,
  @FromNumber int,
  @ToNumber int,
  @IsLatin bit,
  @Payment int,
  @CustGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @EditorGUID uniqueidentifier,
  @Notes nvarchar(250),
  @Patterns nvarchar(max),
  @CashName nvarchar(250),
  @FuturesName nvarchar(250),
  @BankName nvarchar(250),
  @CreditCardName nvarchar(250),
  @IsShow1 bit,
  @IsShow2 bit,
  @IsShow3 bit,
  @IsWithEntry bit,
  @IsWithoutEntry bit,
  @IsPosted bit,
  @IsNotPosted bit,
  @IsSecurityLow bit,
  @IsSecurityMedium bit,
  @IsSecurityHigh bit,
  @CurrencyGUID uniqueidentifier,
  @GiftCardName nvarchar(250),
  @PaypalName nvarchar(250)
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @Rate float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @Rate = (SELECT CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID)
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  SELECT b.GUID AS BillGUID, b.BillsPatternsGUID AS PatternGUID, b.Number AS BillNumber, b.NumberRegester AS NumRegester, b.Date, b.DateTime,
    CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS TypeBill,
    CAST(CASE WHEN p.BillType IN (2, 3) THEN 1 ELSE 0 END AS bit) AS IsReturnedBill,
    ISNULL(CASE WHEN @IsLatin = 1 AND cu.LatinName <> '' THEN cu.LatinName ELSE cu.Name END, '') AS CustomerName,
    ISNULL(CASE WHEN @IsLatin = 1 AND a.LatinName <> '' THEN a.LatinName ELSE a.Name END, '') AS AccountName,
    CASE b.PayType WHEN 0 THEN @CashName WHEN 1 THEN @FuturesName WHEN 2 THEN @BankName WHEN 3 THEN @CreditCardName
      WHEN 4 THEN @GiftCardName WHEN 5 THEN @PaypalName ELSE '' END AS PayType,
    b.TotalMats / @Rate AS TotalMats,
    ISNULL((SELECT SUM(Disc) FROM BillItems WHERE ParentGUID = b.GUID AND IsRecycleBin = 0), 0.0) / @Rate AS ItemsDisc,
    ISNULL((SELECT SUM(Extra) FROM BillItems WHERE ParentGUID = b.GUID AND IsRecycleBin = 0), 0.0) / @Rate AS ItemsExtra,
    ISNULL((SELECT SUM(VAT) FROM BillItems WHERE ParentGUID = b.GUID AND IsRecycleBin = 0), 0.0) / @Rate AS ItemsVAT,
    b.Total / @Rate AS Total, b.Disc / @Rate AS Disc, b.Extra / @Rate AS Extra, b.Tax / @Rate AS Tax, b.TotalFinal / @Rate AS TotalFinal,
    b.PayCash / @Rate AS PayCash, b.PayBank / @Rate AS PayBank, b.TotalNet / @Rate AS TotalNet,
    ISNULL(CASE WHEN @IsLatin = 1 AND s.LatinName <> '' THEN s.LatinName ELSE s.Name END, '') AS StoreName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CostName,
    ISNULL(CASE WHEN @IsLatin = 1 AND ed.LatinName <> '' THEN ed.LatinName ELSE ed.Name END, '') AS EditorName,
    ISNULL(CASE WHEN @IsLatin = 1 AND us.LatinName <> '' THEN us.LatinName ELSE us.Name END, '') AS UserName,
    b.Notes,
    CASE WHEN b.IsPosted = 1 THEN 'Deported' ELSE 'Not Deported' END AS PostText,
    CASE b.SecurityID WHEN 0 THEN 'Low' WHEN 1 THEN 'Medium' WHEN 2 THEN 'High' ELSE '' END AS Confidentiality,
    ISNULL(CASE WHEN @IsLatin = 1 AND cr.LatinName <> '' THEN cr.LatinName ELSE cr.Name END, '') AS CurrencyName, b.CurrencyVal
  FROM Bills b
    INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    LEFT JOIN Customers cu ON cu.GUID = b.CustGUID
    LEFT JOIN Accounts a ON a.GUID = b.CustAccGUID
    LEFT JOIN Stores s ON s.GUID = b.StoreGUID
    LEFT JOIN Cost c ON c.GUID = b.CostGUID
    LEFT JOIN Users ed ON ed.GUID = b.EditorGUID
    LEFT JOIN Users us ON us.GUID = b.UserGUID
    LEFT JOIN Currency cr ON cr.GUID = b.CurrencyGUID
  WHERE b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND CHARINDEX(UPPER(CAST(b.BillsPatternsGUID AS nvarchar(50))), UPPER(@Patterns)) > 0
    AND (@FromNumber = 0 OR b.Number >= @FromNumber)
    AND (@ToNumber = 0 OR b.Number <= @ToNumber)
    AND (@Payment <= 0 OR b.PayType = @Payment - 1)
    AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
    AND (@AccGUID = @ZeroGUID OR b.CustAccGUID = @AccGUID)
    AND (@StoreGUID = @ZeroGUID OR b.StoreGUID = @StoreGUID)
    AND (@CostGUID = @ZeroGUID OR b.CostGUID = @CostGUID)
    AND (@EditorGUID = @ZeroGUID OR b.EditorGUID = @EditorGUID)
    AND (@Notes = '' OR b.Notes LIKE '%' + @Notes + '%')
    AND ((@IsWithEntry = 1 AND b.EntryGUID <> @ZeroGUID) OR (@IsWithoutEntry = 1 AND b.EntryGUID = @ZeroGUID))
    AND ((@IsPosted = 1 AND b.IsPosted = 1) OR (@IsNotPosted = 1 AND b.IsPosted = 0))
    AND ((@IsSecurityLow = 1 AND b.SecurityID = 0) OR (@IsSecurityMedium = 1 AND b.SecurityID = 1) OR (@IsSecurityHigh = 1 AND b.SecurityID = 2))
  ORDER BY b.Date, b.Number
END
GO
