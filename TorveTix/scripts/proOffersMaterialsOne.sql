-- Grant offers for one POS line (FormPosBase.setOffersMaterialsOne): the bonus items (GUID, names, Price, Qty in
-- their unit) of the grant offers (OffersForm types 0 and 2) active now for the POS pattern that cover the material
-- (the offer's material, or its group without the excluded materials), with the offer's threshold QtyMain (main
-- units); with IsUseOfferItems the bonus is the sold material itself. First offer first.
if exists (select * from sysobjects where id = object_id('proOffersMaterialsOne')) drop procedure proOffersMaterialsOne
GO
CREATE PROCEDURE proOffersMaterialsOne
  @MatGUID uniqueidentifier,
  @PatternGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @OfferGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT TOP 1 @OfferGUID = o.GUID
  FROM OffersForm o INNER JOIN Materials m ON m.GUID = @MatGUID
  WHERE o.IsRecycleBin = 0 AND o.Type IN (0, 2)
    AND (o.IsFullDate = 1 OR GETDATE() BETWEEN o.FromDate AND DATEADD(day, 1, o.ToDate))
    AND EXISTS (SELECT * FROM OffersFormSource s WHERE s.ParentGUID = o.GUID AND s.PatternGUID = @PatternGUID AND s.IsRecycleBin = 0)
    AND (o.MaterialGUID = @MatGUID OR (ISNULL(o.MaterialGUID, @ZeroGUID) = @ZeroGUID AND o.GroupGUID = m.GroupGUID
      AND NOT EXISTS (SELECT * FROM OffersFormWithout w WHERE w.ParentGUID = o.GUID AND w.MaterialGUID = @MatGUID AND w.IsRecycleBin = 0)))
  ORDER BY o.Number
  SELECT o.Qty AS QtyMain, o.Number, CASE WHEN o.IsUseOfferItems = 1 THEN @MatGUID ELSE it.MaterialGUID END AS GUID,
    m.Code, m.Name, m.LatinName, it.Price, it.Qty, it.Unity
  FROM OffersForm o
    INNER JOIN OffersFormItems it ON it.ParentGUID = o.GUID AND it.IsRecycleBin = 0
    INNER JOIN Materials m ON m.GUID = CASE WHEN o.IsUseOfferItems = 1 THEN @MatGUID ELSE it.MaterialGUID END
  WHERE o.GUID = @OfferGUID
  ORDER BY it.Number
END
GO
