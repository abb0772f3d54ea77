-- Rate of a currency on a date (ArbPluginGlobal.getCurrencyVal, bills, POS): the last rate of the currency bulletin
-- on or before the date, else the rate on the currency card.
if exists (select * from sysobjects where id = object_id('funGetCurrencyVal')) drop function funGetCurrencyVal
GO
CREATE FUNCTION funGetCurrencyVal
(
  @CurrencyGUID uniqueidentifier,
  @Date datetime
)
RETURNS float
AS
BEGIN
  DECLARE @Val float
  SET @Val = (SELECT TOP 1 CurrencyVal FROM CurrencyBulletin WHERE CurrencyGUID = @CurrencyGUID AND IsRecycleBin = 0 AND Date <= @Date ORDER BY Date DESC, Number DESC)
  IF @Val IS NULL SET @Val = (SELECT CurrencyVal FROM Currency WHERE GUID = @CurrencyGUID)
  RETURN ISNULL(@Val, 1)
END
GO
