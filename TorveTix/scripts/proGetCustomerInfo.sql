-- Customer information (ArbPluginCustomers.funGetCustomerInfo: bills and POS screens): the balance of the customer's
-- account (@CustGUID is a customer card or an account) in currency @CurrencyGUID (the all-zero GUID is the default
-- currency), only on cost center @CostGUID unless it is the all-zero GUID, with @IsIncludePOS plus the unexported credit
-- POS bills (pay type 1) of the customer; TotalFinal and CurrencyBill of bill @BillGUID; Date of the customer's last bill
-- with @IsLastBill, else of the account's last entry; CurrencyBalance the code of @CurrencyGUID.
if exists (select * from sysobjects where id = object_id('proGetCustomerInfo')) drop procedure proGetCustomerInfo
GO
CREATE PROCEDURE proGetCustomerInfo
  @CustGUID uniqueidentifier,
  @CurrencyGUID uniqueidentifier,
  @BillGUID uniqueidentifier,
  @CostGUID uniqueidentifier,
  @IsIncludePOS bit,
  @IsLastBill bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @AccGUID uniqueidentifier
  DECLARE @Balance float
  DECLARE @Rate float
  DECLARE @Date datetime
  SET @AccGUID = (SELECT AccountGUID FROM Customers WHERE GUID = @CustGUID)
  IF @AccGUID IS NULL SET @AccGUID = @CustGUID
  SET @Balance = ISNULL((SELECT SUM(i.Debit - i.Credit) FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
    WHERE i.AccountGUID = @AccGUID AND i.IsRecycleBin = 0 AND e.IsRecycleBin = 0
      AND (@CostGUID = '00000000-0000-0000-0000-000000000000' OR i.CostGUID = @CostGUID)), 0)
  IF @IsIncludePOS = 1
    SET @Balance = @Balance + ISNULL((SELECT SUM(p.TotalNet) FROM Pos p
      WHERE p.IsRecycleBin = 0 AND p.IsExport = 0 AND p.PayType = 1
        AND (p.CustomerGUID = @CustGUID OR p.CustomerGUID IN (SELECT GUID FROM Customers WHERE AccountGUID = @AccGUID))), 0)
  SET @Rate = (SELECT CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID)
  IF ISNULL(@Rate, 0) = 0 SET @Rate = 1
  IF @IsLastBill = 1
    SET @Date = (SELECT MAX(Date) FROM Bills WHERE IsRecycleBin = 0 AND (CustGUID = @CustGUID OR CustAccGUID = @AccGUID))
  ELSE
    SET @Date = (SELECT MAX(e.Date) FROM EntryBondsItems i INNER JOIN EntryBonds e ON e.GUID = i.ParentGUID
      WHERE i.AccountGUID = @AccGUID AND i.IsRecycleBin = 0 AND e.IsRecycleBin = 0)
  SELECT @Balance / @Rate AS Balance,
    ISNULL((SELECT TotalNet FROM Bills WHERE GUID = @BillGUID), 0.0) AS TotalFinal,
    @Date AS Date,
    ISNULL((SELECT c.Code FROM Bills b INNER JOIN Currency c ON c.GUID = b.CurrencyGUID WHERE b.GUID = @BillGUID), '') AS CurrencyBill,
    ISNULL((SELECT Code FROM Currency WHERE GUID = @CurrencyGUID), '') AS CurrencyBalance
END
GO
