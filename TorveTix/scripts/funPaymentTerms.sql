-- Payment terms of a customer account and of a bill pattern (DorleVelBills, frmBaseBills, FormPosBase): one row with the
-- type and days of the PaymentTerms row of the account (TypeCust, DaysCust) and of the pattern (TypePattern,
-- DaysPattern); 0 where either has none.
if exists (select * from sysobjects where id = object_id('funPaymentTerms')) drop function funPaymentTerms
GO
CREATE FUNCTION funPaymentTerms
(
  @AccGUID uniqueidentifier,
  @PatternGUID uniqueidentifier
)
RETURNS TABLE
AS
RETURN
(
  SELECT
    CAST(ISNULL((SELECT TOP 1 Type FROM PaymentTerms WHERE RefGUID = @AccGUID), 0) AS int) AS TypeCust,
    CAST(ISNULL((SELECT TOP 1 Days FROM PaymentTerms WHERE RefGUID = @AccGUID), 0) AS int) AS DaysCust,
    CAST(ISNULL((SELECT TOP 1 Type FROM PaymentTerms WHERE RefGUID = @PatternGUID), 0) AS int) AS TypePattern,
    CAST(ISNULL((SELECT TOP 1 Days FROM PaymentTerms WHERE RefGUID = @PatternGUID), 0) AS int) AS DaysPattern
)
GO
