-- Deletes an entry for good (frmBaseBills: the entry of a deleted bill): its lines and the entry.
if exists (select * from sysobjects where id = object_id('proDeleteEntryBond')) drop procedure proDeleteEntryBond
GO
CREATE PROCEDURE proDeleteEntryBond
  @EntryGUID uniqueidentifier
AS
BEGIN
  SET NOCOUNT ON
  DELETE FROM EntryBondsItems WHERE ParentGUID = @EntryGUID
  DELETE FROM EntryBonds WHERE GUID = @EntryGUID
END
GO
