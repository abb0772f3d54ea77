-- The patterns a user who is not an administrator may be given (ArbDBUser.setDefaultPatterns): one row per shown
-- pattern, its GUID in the column of its kind and the zero GUID in the others.
if exists (select * from sysobjects where id = object_id('proDefaultPatterns')) drop procedure proDefaultPatterns
GO
CREATE PROCEDURE proDefaultPatterns
AS
BEGIN
  SET NOCOUNT ON
  SELECT GUID AS PosPatternsGUID, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS PosBondsPatternsGUID,
    CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS BillsPatternsGUID,
    CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS BondsPatternsGUID
  FROM PosPatterns WHERE IsView = 1
  UNION ALL
  SELECT '00000000-0000-0000-0000-000000000000', GUID, '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000'
  FROM PosBondsPatterns WHERE IsView = 1
  UNION ALL
  SELECT '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', GUID, '00000000-0000-0000-0000-000000000000'
  FROM BillsPatterns WHERE IsView = 1
  UNION ALL
  SELECT '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', '00000000-0000-0000-0000-000000000000', GUID
  FROM BondsPatterns WHERE IsView = 1
END
GO
