-- Total-quantity offer (FormPosBase.setOffersTotalMaterials): for the grant offer (OffersForm type 0) of the given
-- material / group active now for the POS pattern, first result set the offer (Number, threshold QtyMain in main
-- units) with each bonus item (GUID, names, Price, Qty), second result set the materials whose quantities count
-- toward it (MaterialGUID: the offer's material, or the group's materials without the excluded ones).
if exists (select * from sysobjects where id = object_id('proOffersMaterialsTotal')) drop procedure proOffersMaterialsTotal
GO
CREATE PROCEDURE proOffersMaterialsTotal
  @MatGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @PatternGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  DECLARE @OfferGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT TOP 1 @OfferGUID = o.GUID
  FROM OffersForm o
  WHERE o.IsRecycleBin = 0 AND o.Type = 0
    AND (o.MaterialGUID = @MatGUID OR (o.MaterialGUID IS NULL AND @MatGUID = @ZeroGUID)) AND (o.GroupGUID = @GroupGUID OR (o.GroupGUID IS NULL AND @GroupGUID = @ZeroGUID))
    AND (o.IsFullDate = 1 OR GETDATE() BETWEEN o.FromDate AND DATEADD(day, 1, o.ToDate))
    AND EXISTS (SELECT * FROM OffersFormSource s WHERE s.ParentGUID = o.GUID AND s.PatternGUID = @PatternGUID AND s.IsRecycleBin = 0)
  ORDER BY o.Number
  SELECT o.Number, o.Qty AS QtyMain, it.MaterialGUID AS GUID, m.Code, m.Name, m.LatinName, it.Price, it.Qty, it.Unity
  FROM OffersForm o
    INNER JOIN OffersFormItems it ON it.ParentGUID = o.GUID AND it.IsRecycleBin = 0
    INNER JOIN Materials m ON m.GUID = it.MaterialGUID
  WHERE o.GUID = @OfferGUID
  ORDER BY it.Number
  SELECT m.GUID AS MaterialGUID
  FROM OffersForm o
    INNER JOIN Materials m ON (ISNULL(o.MaterialGUID, @ZeroGUID) <> @ZeroGUID AND m.GUID = o.MaterialGUID)
      OR (ISNULL(o.MaterialGUID, @ZeroGUID) = @ZeroGUID AND m.GroupGUID = o.GroupGUID)
  WHERE o.GUID = @OfferGUID AND m.IsRecycleBin = 0
    AND NOT EXISTS (SELECT * FROM OffersFormWithout w WHERE w.ParentGUID = o.GUID AND w.MaterialGUID = m.GUID AND w.IsRecycleBin = 0)
  ORDER BY m.Code
END
GO
