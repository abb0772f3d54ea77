-- Which unit factors of a material may still change (frmCardMaterials, with the setting to change factors on): IsUnity2
-- to IsUnity5 are 1 while no bill or point-of-sale line of the material uses that unit (Unity 1 to 4).
if exists (select * from sysobjects where id = object_id('proCheckUnity')) drop procedure proCheckUnity
GO
CREATE PROCEDURE proCheckUnity
  @MatGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  SELECT u.Unity INTO #Used FROM (SELECT Unity FROM BillItems WHERE MaterialGUID = @MatGUID UNION SELECT Unity FROM PosItems WHERE MaterialGUID = @MatGUID) u
  SELECT CAST(CASE WHEN EXISTS (SELECT * FROM #Used WHERE Unity = 1) THEN 0 ELSE 1 END AS bit) AS IsUnity2,
    CAST(CASE WHEN EXISTS (SELECT * FROM #Used WHERE Unity = 2) THEN 0 ELSE 1 END AS bit) AS IsUnity3,
    CAST(CASE WHEN EXISTS (SELECT * FROM #Used WHERE Unity = 3) THEN 0 ELSE 1 END AS bit) AS IsUnity4,
    CAST(CASE WHEN EXISTS (SELECT * FROM #Used WHERE Unity = 4) THEN 0 ELSE 1 END AS bit) AS IsUnity5
  DROP TABLE #Used
END
GO
