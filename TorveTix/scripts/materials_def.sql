-- Default material data of a new company database: the main group of materials.
INSERT INTO Groups (GUID, Number, Code, Name, LatinName, ParentGUID, IsViewPos, IsViewWaiters, IsWeb)
VALUES ('D1000000-0000-0000-0000-000000000001', 1, '1', N'Main Group', N'Main Group', '00000000-0000-0000-0000-000000000000', 1, 1, 0)
GO
