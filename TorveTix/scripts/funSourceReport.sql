-- Report sources (SourcePatternsList): the entry bonds themselves (all-zero GUID), then the bill, bond and pos patterns,
-- each kind only when its flag is set. BillType and IsAffectProfit (of the bill patterns; -1 and 0 for the others)
-- let a report filter the list, e.g. the bills profits report; IsSales marks the sales bill patterns and the point-of-sale
-- patterns (the offers).
if exists (select * from sysobjects where id = object_id('funSourceReport')) drop function funSourceReport
GO
CREATE FUNCTION funSourceReport
(
  @IsEntry bit,
  @IsBill bit,
  @IsBond bit,
  @IsHR bit,
  @IsPos bit,
  @IsPosBond bit,
  @EntryName nvarchar(250),
  @EntryLatinName nvarchar(250)
)
RETURNS TABLE
AS
RETURN
(
  SELECT 0 AS Number, CAST('00000000-0000-0000-0000-000000000000' AS uniqueidentifier) AS GUID, '' AS Code, @EntryName AS Name, @EntryLatinName AS LatinName, CAST(0 AS bit) AS IsDrawLine, -1 AS BillType, CAST(0 AS bit) AS IsAffectProfit, CAST(0 AS bit) AS IsSales WHERE @IsEntry = 1
  UNION ALL SELECT Number, GUID, Code, Name, LatinName, CAST(0 AS bit), BillType, IsAffectProfit, CAST(CASE WHEN BillType = 1 THEN 1 ELSE 0 END AS bit) FROM BillsPatterns WHERE @IsBill = 1 AND IsRecycleBin = 0
  UNION ALL SELECT Number, GUID, Code, Name, LatinName, CAST(0 AS bit), -1, CAST(0 AS bit), CAST(0 AS bit) FROM BondsPatterns WHERE @IsBond = 1 AND IsRecycleBin = 0
  UNION ALL SELECT Number, GUID, Code, Name, LatinName, CAST(0 AS bit), -1, CAST(0 AS bit), CAST(CASE WHEN TypeMerge = 1 THEN 0 ELSE 1 END AS bit) FROM PosPatterns WHERE @IsPos = 1 AND IsRecycleBin = 0
  UNION ALL SELECT Number, GUID, Code, Name, LatinName, CAST(0 AS bit), -1, CAST(0 AS bit), CAST(0 AS bit) FROM PosBondsPatterns WHERE @IsPosBond = 1 AND IsRecycleBin = 0
)
GO
