-- One subscription for a subscription bond line (frmBondSubscription.fullSubscription): the card with its period
-- type and count, its price and its tax rate and type; the name in the bond's language (@IsLatin).
if exists (select * from sysobjects where id = object_id('proFullSubscription')) drop procedure proFullSubscription
GO
CREATE PROCEDURE proFullSubscription
  @SubscriptionGUID uniqueidentifier,
  @IsLatin bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT s.GUID AS SubscriptionGUID, s.Code AS SubscriptionCode,
    CASE WHEN @IsLatin = 1 THEN s.LatinName ELSE s.Name END AS SubscriptionName,
    s.LatinName AS SubscriptionNameLatin,
    s.Type AS SubType, s.Qty AS SubQty, s.Qty AS Qty, s.Price AS Price,
    ISNULL(t.Price, 0) AS TaxPrice, ISNULL(t.Type, 0) AS TaxType
  FROM Subscriptions s LEFT JOIN Taxes t ON t.GUID = s.TaxGUID
  WHERE s.GUID = @SubscriptionGUID
END
GO
