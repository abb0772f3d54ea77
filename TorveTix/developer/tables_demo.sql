-- Table of the test plug-in (005): the test card (frmCardTest) and Hello world's Execute write its rows.
-- Run by the plug-in's createSQL from this folder before proTestReport.sql; each statement ends with a line holding only GO.
if not exists (select * from sysobjects where id = object_id('Demo'))
CREATE TABLE [Demo] (
  [GUID] uniqueidentifier NOT NULL DEFAULT newid() PRIMARY KEY,
  [Number] int DEFAULT 0,
  [Code] nvarchar(250) DEFAULT '',
  [Name] nvarchar(250) DEFAULT '',
  [LatinName] nvarchar(250) DEFAULT '',
  [Hold] nvarchar(250) DEFAULT '',
  [Notes] nvarchar(max) DEFAULT '',
  [Ord] int DEFAULT 0,
  [IsView] bit DEFAULT 1,
  [IsRecycleBin] bit DEFAULT 0,
  [ModifiedDate] datetime DEFAULT getdate(),
  [SecurityID] int DEFAULT 0,
  [UserGUID] uniqueidentifier DEFAULT '00000000-0000-0000-0000-000000000000'
)
GO
