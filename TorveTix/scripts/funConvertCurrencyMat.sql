-- A material's card price in the bill currency (frmLibraryBills, FormLibraryPos: the price column of the material search
-- list): @Price is in the material's currency @MatCurrencyGUID; it is turned into the default currency @CurrencyDefGUID at
-- the card's rate @MatCurrencyVal (with @IsUseExchangeCard) or the rate of the currency on @Date, then into the bill
-- currency @CurrencyGUID at @CurrencyVal. A price already in the bill currency stays as it is. @DateFrom, @MatCurrencyGUID2,
-- @Option1 and @Option2 are accepted and not used.
if exists (select * from sysobjects where id = object_id('funConvertCurrencyMat')) drop function funConvertCurrencyMat
GO
CREATE FUNCTION funConvertCurrencyMat
(
  @DateFrom datetime,
  @Date datetime,
  @Price float,
  @CurrencyGUID uniqueidentifier,
  @MatCurrencyGUID uniqueidentifier,
  @MatCurrencyGUID2 uniqueidentifier,
  @CurrencyDefGUID uniqueidentifier,
  @MatCurrencyVal float,
  @CurrencyVal float,
  @Option1 int,
  @IsUseExchangeCard bit,
  @Option2 int
)
RETURNS float
AS
BEGIN
  DECLARE @Base float
  IF @MatCurrencyGUID = @CurrencyGUID RETURN ISNULL(@Price, 0)
  IF @MatCurrencyGUID = '00000000-0000-0000-0000-000000000000' OR @MatCurrencyGUID = @CurrencyDefGUID
    SET @Base = @Price
  ELSE IF @IsUseExchangeCard = 1 AND ISNULL(@MatCurrencyVal, 0) <> 0
    SET @Base = @Price * @MatCurrencyVal
  ELSE
    SET @Base = @Price * dbo.funGetCurrencyVal(@MatCurrencyGUID, @Date)
  IF @CurrencyGUID = '00000000-0000-0000-0000-000000000000' OR @CurrencyGUID = @CurrencyDefGUID OR ISNULL(@CurrencyVal, 0) = 0
    RETURN ISNULL(@Base, 0)
  RETURN ISNULL(@Base, 0) / @CurrencyVal
END
GO
