-- Lowest-price offer (FormPosBase.setOffersLowestPrice): for the discount offers (OffersForm type 2) of the given
-- material / group active now for the POS pattern, every material they cover (the offer's material, or the group's
-- materials without the excluded ones) with the offer's DiscOffer, IsDiscRate and threshold QtyMain (main units).
if exists (select * from sysobjects where id = object_id('proOffersLowestPrice')) drop procedure proOffersLowestPrice
GO
CREATE PROCEDURE proOffersLowestPrice
  @MatGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @PatternGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SELECT m.GUID AS MaterialGUID, o.DiscOffer, o.IsDiscRate, o.Qty AS QtyMain, o.Number
  FROM OffersForm o
    INNER JOIN Materials m ON (ISNULL(o.MaterialGUID, @ZeroGUID) <> @ZeroGUID AND m.GUID = o.MaterialGUID)
      OR (ISNULL(o.MaterialGUID, @ZeroGUID) = @ZeroGUID AND m.GroupGUID = o.GroupGUID)
  WHERE o.IsRecycleBin = 0 AND o.Type = 2 AND m.IsRecycleBin = 0
    AND (o.MaterialGUID = @MatGUID OR (o.MaterialGUID IS NULL AND @MatGUID = @ZeroGUID)) AND (o.GroupGUID = @GroupGUID OR (o.GroupGUID IS NULL AND @GroupGUID = @ZeroGUID))
    AND (o.IsFullDate = 1 OR GETDATE() BETWEEN o.FromDate AND DATEADD(day, 1, o.ToDate))
    AND EXISTS (SELECT * FROM OffersFormSource s WHERE s.ParentGUID = o.GUID AND s.PatternGUID = @PatternGUID AND s.IsRecycleBin = 0)
    AND NOT EXISTS (SELECT * FROM OffersFormWithout w WHERE w.ParentGUID = o.GUID AND w.MaterialGUID = m.GUID AND w.IsRecycleBin = 0)
  ORDER BY o.Number, m.Code
END
GO
