-- Writes the prices of a bill line back to its material card (frmBaseBills.savePriceMaterial): each price above 0 goes to
-- the card's column of that price for unit @UnityID (0 the first unit: Consumer .. Offer, 1 the second: Consumer2 ..
-- Offer2, and so on), turned from the bill currency (rate @CurrencyVal) into the material's currency at its rate on
-- @Date; a price already in the material's currency stays as it is. Prices of 0 or less leave the card's value.
if exists (select * from sysobjects where id = object_id('proUpdatePriceMats')) drop procedure proUpdatePriceMats
GO
CREATE PROCEDURE proUpdatePriceMats
  @MatGUID uniqueidentifier,
  @UnityID int,
  @CurrencyGUID uniqueidentifier,
  @CurrencyVal float,
  @Date datetime,
  @Consumer float,
  @Wholesale float,
  @WholesaleHalf float,
  @Distributor float,
  @Export float,
  @Mafraq float,
  @Offer float
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @MatCurrencyGUID uniqueidentifier
  DECLARE @Rate float
  SET @MatCurrencyGUID = (SELECT CurrencyGUID FROM Materials WHERE GUID = @MatGUID)
  IF @MatCurrencyGUID = @CurrencyGUID
    SET @Rate = 1
  ELSE
    SET @Rate = CASE WHEN ISNULL(@CurrencyVal, 0) = 0 THEN 1 ELSE @CurrencyVal END / dbo.funGetCurrencyVal(@MatCurrencyGUID, @Date)
  IF @UnityID = 0
    UPDATE Materials SET
      Consumer = CASE WHEN @Consumer > 0 THEN @Consumer * @Rate ELSE Consumer END,
      Wholesale = CASE WHEN @Wholesale > 0 THEN @Wholesale * @Rate ELSE Wholesale END,
      WholesaleHalf = CASE WHEN @WholesaleHalf > 0 THEN @WholesaleHalf * @Rate ELSE WholesaleHalf END,
      Distributor = CASE WHEN @Distributor > 0 THEN @Distributor * @Rate ELSE Distributor END,
      Export = CASE WHEN @Export > 0 THEN @Export * @Rate ELSE Export END,
      Mafraq = CASE WHEN @Mafraq > 0 THEN @Mafraq * @Rate ELSE Mafraq END,
      Offer = CASE WHEN @Offer > 0 THEN @Offer * @Rate ELSE Offer END
    WHERE GUID = @MatGUID
  ELSE IF @UnityID = 1
    UPDATE Materials SET
      Consumer2 = CASE WHEN @Consumer > 0 THEN @Consumer * @Rate ELSE Consumer2 END,
      Wholesale2 = CASE WHEN @Wholesale > 0 THEN @Wholesale * @Rate ELSE Wholesale2 END,
      WholesaleHalf2 = CASE WHEN @WholesaleHalf > 0 THEN @WholesaleHalf * @Rate ELSE WholesaleHalf2 END,
      Distributor2 = CASE WHEN @Distributor > 0 THEN @Distributor * @Rate ELSE Distributor2 END,
      Export2 = CASE WHEN @Export > 0 THEN @Export * @Rate ELSE Export2 END,
      Mafraq2 = CASE WHEN @Mafraq > 0 THEN @Mafraq * @Rate ELSE Mafraq2 END,
      Offer2 = CASE WHEN @Offer > 0 THEN @Offer * @Rate ELSE Offer2 END
    WHERE GUID = @MatGUID
  ELSE IF @UnityID = 2
    UPDATE Materials SET
      Consumer3 = CASE WHEN @Consumer > 0 THEN @Consumer * @Rate ELSE Consumer3 END,
      Wholesale3 = CASE WHEN @Wholesale > 0 THEN @Wholesale * @Rate ELSE Wholesale3 END,
      WholesaleHalf3 = CASE WHEN @WholesaleHalf > 0 THEN @WholesaleHalf * @Rate ELSE WholesaleHalf3 END,
      Distributor3 = CASE WHEN @Distributor > 0 THEN @Distributor * @Rate ELSE Distributor3 END,
      Export3 = CASE WHEN @Export > 0 THEN @Export * @Rate ELSE Export3 END,
      Mafraq3 = CASE WHEN @Mafraq > 0 THEN @Mafraq * @Rate ELSE Mafraq3 END,
      Offer3 = CASE WHEN @Offer > 0 THEN @Offer * @Rate ELSE Offer3 END
    WHERE GUID = @MatGUID
  ELSE IF @UnityID = 3
    UPDATE Materials SET
      Consumer4 = CASE WHEN @Consumer > 0 THEN @Consumer * @Rate ELSE Consumer4 END,
      Wholesale4 = CASE WHEN @Wholesale > 0 THEN @Wholesale * @Rate ELSE Wholesale4 END,
      WholesaleHalf4 = CASE WHEN @WholesaleHalf > 0 THEN @WholesaleHalf * @Rate ELSE WholesaleHalf4 END,
      Distributor4 = CASE WHEN @Distributor > 0 THEN @Distributor * @Rate ELSE Distributor4 END,
      Export4 = CASE WHEN @Export > 0 THEN @Export * @Rate ELSE Export4 END,
      Mafraq4 = CASE WHEN @Mafraq > 0 THEN @Mafraq * @Rate ELSE Mafraq4 END,
      Offer4 = CASE WHEN @Offer > 0 THEN @Offer * @Rate ELSE Offer4 END
    WHERE GUID = @MatGUID
  ELSE IF @UnityID = 4
    UPDATE Materials SET
      Consumer5 = CASE WHEN @Consumer > 0 THEN @Consumer * @Rate ELSE Consumer5 END,
      Wholesale5 = CASE WHEN @Wholesale > 0 THEN @Wholesale * @Rate ELSE Wholesale5 END,
      WholesaleHalf5 = CASE WHEN @WholesaleHalf > 0 THEN @WholesaleHalf * @Rate ELSE WholesaleHalf5 END,
      Distributor5 = CASE WHEN @Distributor > 0 THEN @Distributor * @Rate ELSE Distributor5 END,
      Export5 = CASE WHEN @Export > 0 THEN @Export * @Rate ELSE Export5 END,
      Mafraq5 = CASE WHEN @Mafraq > 0 THEN @Mafraq * @Rate ELSE Mafraq5 END,
      Offer5 = CASE WHEN @Offer > 0 THEN @Offer * @Rate ELSE Offer5 END
    WHERE GUID = @MatGUID
END
GO
