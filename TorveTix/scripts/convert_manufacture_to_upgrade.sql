-- Manufacturing settings, "upgrade" (014 frmManufacturingSettings): the rows of the old manufacturing tables
-- (ManufactureForm, ManufactureOperation) become manufacturing forms (ManufactForms) and manufacturing operations
-- (ManufactOperation) of the manufacturing plug-in. The program then sets the price policy of the operations and
-- the prices and total cost of the forms.
-- Each statement ends with a line holding only GO (ArbConnection.executeFile).

-- Each old form keeps its key, number and author; its code and name are its number.
INSERT INTO ManufactForms (GUID, Number, Code, Name, LatinName, IsRecycleBin, ModifiedDate, SecurityID, UserGUID)
SELECT GUID, Number, CAST(Number AS nvarchar(250)), CAST(Number AS nvarchar(250)), CAST(Number AS nvarchar(250)),
  IsRecycleBin, ModifiedDate, SecurityID, UserGUID
FROM ManufactureForm WHERE GUID NOT IN (SELECT GUID FROM ManufactForms)
GO
-- Each old operation keeps its key, number, date and author.
INSERT INTO ManufactOperation (GUID, Number, Date, IsRecycleBin, ModifiedDate, SecurityID, UserGUID)
SELECT GUID, Number, ModifiedDate, IsRecycleBin, ModifiedDate, SecurityID, UserGUID
FROM ManufactureOperation WHERE GUID NOT IN (SELECT GUID FROM ManufactOperation)
GO
-- The old rows are converted: emptying the tables hides the convert buttons.
DELETE FROM ManufactureOperation
GO
DELETE FROM ManufactureForm
GO
