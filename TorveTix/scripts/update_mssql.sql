-- Updates of older company databases (ArbConnection.updateVersion). A line made of two slashes and a version code
-- opens a section; its statements, each ended by a line holding only GO, run on a database whose stored
-- VersionCode is below that code. Sections stay in rising order; a new one is added for each change of the tables.
//2400000
UPDATE Currency SET PartPrecision = 100 WHERE PartPrecision = 0
GO
-- Columns the screens write and read (transfers, parts, bond and POS voucher patterns, subscriptions, role board, material search list)
-- and the views of the tables map, the call centre and the role board.
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('TransferOperation') AND name = 'DateTime') ALTER TABLE [TransferOperation] ADD [DateTime] datetime DEFAULT getdate()
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Parts') AND name = 'Type') ALTER TABLE [Parts] ADD [Type] int DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Parts') AND name = 'ClientIP') ALTER TABLE [Parts] ADD [ClientIP] nvarchar(250) DEFAULT ''
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Parts') AND name = 'BranchGUID') ALTER TABLE [Parts] ADD [BranchGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Parts') AND name = 'IsOrderScreen') ALTER TABLE [Parts] ADD [IsOrderScreen] bit DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Parts') AND name = 'IsMaster') ALTER TABLE [Parts] ADD [IsMaster] bit DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Parts') AND name = 'IsWithoutPrint') ALTER TABLE [Parts] ADD [IsWithoutPrint] bit DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('BondsPatterns') AND name = 'IsFieldAccount') ALTER TABLE [BondsPatterns] ADD [IsFieldAccount] bit DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('BondsPatterns') AND name = 'PrintInfo') ALTER TABLE [BondsPatterns] ADD [PrintInfo] nvarchar(max) DEFAULT ''
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('PosBondsPatterns') AND name = 'IsFieldAccount') ALTER TABLE [PosBondsPatterns] ADD [IsFieldAccount] bit DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('PosBondsPatterns') AND name = 'IsCloseAfterSave') ALTER TABLE [PosBondsPatterns] ADD [IsCloseAfterSave] bit DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('PosBondsPatterns') AND name = 'PrintInfo') ALTER TABLE [PosBondsPatterns] ADD [PrintInfo] nvarchar(max) DEFAULT ''
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('SubscriptionSystem') AND name = 'DateTime') ALTER TABLE [SubscriptionSystem] ADD [DateTime] datetime DEFAULT getdate()
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('RoleSystem') AND name = 'DateTime') ALTER TABLE [RoleSystem] ADD [DateTime] datetime DEFAULT getdate()
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'PriceNull') ALTER TABLE [Materials] ADD [PriceNull] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'PriceNull2') ALTER TABLE [Materials] ADD [PriceNull2] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'PriceNull3') ALTER TABLE [Materials] ADD [PriceNull3] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'PriceNull4') ALTER TABLE [Materials] ADD [PriceNull4] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'PriceNull5') ALTER TABLE [Materials] ADD [PriceNull5] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'LastCustom') ALTER TABLE [Materials] ADD [LastCustom] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'LastCustom2') ALTER TABLE [Materials] ADD [LastCustom2] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'LastCustom3') ALTER TABLE [Materials] ADD [LastCustom3] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'LastCustom4') ALTER TABLE [Materials] ADD [LastCustom4] float DEFAULT 0
GO
IF NOT EXISTS (SELECT * FROM syscolumns WHERE id = object_id('Materials') AND name = 'LastCustom5') ALTER TABLE [Materials] ADD [LastCustom5] float DEFAULT 0
GO
ALTER VIEW [viewTableMap] AS
-- Each table with its open bill (StateBill below 2): the bill and its pattern (zero GUIDs for a free table), its net total
-- and time, and a colour (RGB) for a busy table: red while open, yellow once printed.
SELECT t.*, ISNULL(s.Name, '') AS ShowroomName, ISNULL(h.Name, '') AS HostName,
  ISNULL(p.GUID, '00000000-0000-0000-0000-000000000000') AS PosGUID,
  ISNULL(p.PosPatternsGUID, '00000000-0000-0000-0000-000000000000') AS PosPatternsGUID,
  p.TotalNet AS Price, p.DateTime AS Time, CASE WHEN p.StateBill = 1 THEN 16777088 WHEN p.GUID IS NOT NULL THEN 16744576 END AS Color
FROM Tables t LEFT JOIN Showrooms s ON s.GUID = t.ShowroomGUID LEFT JOIN Hosts h ON h.GUID = t.HostGUID
  LEFT JOIN Pos p ON p.GUID = (SELECT TOP 1 o.GUID FROM Pos o WHERE o.TableGUID = t.GUID AND o.StateBill < 2 AND o.IsRecycleBin = 0 ORDER BY o.DateTime DESC)
GO
ALTER VIEW [viewCallCentre] AS
-- Each customer with the region (Addy) and branch of its two addresses.
SELECT cu.*, ISNULL(a.Name, '') AS AddyName, ISNULL(a.Name, '') AS Region, ISNULL(a2.Name, '') AS Region2,
  ISNULL(a.BranchGUID, '00000000-0000-0000-0000-000000000000') AS BranchGUID, ISNULL(a2.BranchGUID, '00000000-0000-0000-0000-000000000000') AS Branch2GUID
FROM Customers cu LEFT JOIN Addy a ON a.GUID = cu.AddyGUID LEFT JOIN Addy a2 ON a2.GUID = cu.Addy2GUID
GO
ALTER VIEW [viewRoleSystem] AS
-- The role board: the point-of-sale bills of the day, numbered, with the customer and the time; a bill pressed on the
-- board has its RoleSystem row (same GUID) and shows green with the time it was called.
SELECT p.Number, p.GUID, CAST(p.Number AS nvarchar(250)) AS Code, p.Number AS Ord,
  CASE WHEN p.CustName <> '' THEN p.CustName ELSE ISNULL(cu.Name, '') END AS Name,
  CASE WHEN p.CustName <> '' THEN p.CustName ELSE ISNULL(cu.LatinName, '') END AS LatinName,
  ISNULL(r.DateTime, p.DateTime) AS Time, r.DateTime, ISNULL(r.State, -1) AS State, CASE WHEN r.GUID IS NOT NULL THEN 8454016 END AS Color
FROM Pos p LEFT JOIN Customers cu ON cu.GUID = p.CustomerGUID LEFT JOIN RoleSystem r ON r.GUID = p.GUID
WHERE p.IsRecycleBin = 0 AND DATEDIFF(day, p.Date, getdate()) = 0
GO
ALTER VIEW [viewMaterials] AS
-- Each material with its code, name, group and part under the names the sticker sheet reads.
SELECT m.*, m.GUID AS MaterialGUID, m.Code AS MaterialCode, m.Name AS MaterialName,
  ISNULL(g.Name, '') AS GroupName, ISNULL(g.LatinName, '') AS GroupLatinName, ISNULL(g.Code, '') AS GroupCode, ISNULL(p.Name, '') AS PartName
FROM Materials m LEFT JOIN Groups g ON g.GUID = m.GroupGUID LEFT JOIN Parts p ON p.GUID = m.PartGUID
GO
