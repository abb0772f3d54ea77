-- Manufacturing settings, "convert manufacture to assemble" (014 frmManufacturingSettings): the rows of the old
-- manufacturing tables (ManufactureForm, ManufactureOperation) become assembly. The program then sets the prices of
-- the two bill patterns of assembly pattern 9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2 and clears isPartManufacture.
-- Each statement ends with a line holding only GO (ArbConnection.executeFile).

-- The assembly pattern of the converted operations: goods received in, goods issued out (first pattern of each kind).
INSERT INTO AssemblePatterns (GUID, Number, Code, Name, LatinName, PatternsInGUID, PatternsOutGUID)
SELECT '9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2', ISNULL((SELECT MAX(Number) FROM AssemblePatterns), 0) + 1,
  CAST(ISNULL((SELECT MAX(Number) FROM AssemblePatterns), 0) + 1 AS nvarchar(250)), N'Manufacture', N'Manufacture',
  ISNULL((SELECT TOP 1 GUID FROM BillsPatterns WHERE BillType = 4 ORDER BY Number), '00000000-0000-0000-0000-000000000000'),
  ISNULL((SELECT TOP 1 GUID FROM BillsPatterns WHERE BillType = 5 ORDER BY Number), '00000000-0000-0000-0000-000000000000')
WHERE NOT EXISTS (SELECT * FROM AssemblePatterns WHERE GUID = '9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2')
GO
-- Each old manufacturing operation becomes an assembly operation of that pattern, keeping its key, number and author.
INSERT INTO AssembleOperation (GUID, Number, AssemblePatternsGUID, IsRecycleBin, ModifiedDate, SecurityID, UserGUID)
SELECT GUID, Number, '9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2', IsRecycleBin, ModifiedDate, SecurityID, UserGUID
FROM ManufactureOperation WHERE GUID NOT IN (SELECT GUID FROM AssembleOperation)
GO
-- The old rows are converted: emptying the tables hides the convert buttons.
DELETE FROM ManufactureOperation
GO
DELETE FROM ManufactureForm
GO
