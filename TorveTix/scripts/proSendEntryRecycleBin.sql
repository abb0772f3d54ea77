-- Sends an entry to the recycle bin (frmEntryBonds; @Type 1 sends, 0 brings back): the entry and its lines get
-- IsRecycleBin, the entry the user @UserGUID and the time of the change.
if exists (select * from sysobjects where id = object_id('proSendEntryRecycleBin')) drop procedure proSendEntryRecycleBin
GO
CREATE PROCEDURE proSendEntryRecycleBin
  @GUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Type int
AS
BEGIN
  SET NOCOUNT ON
  UPDATE EntryBondsItems SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE ParentGUID = @GUID
  UPDATE EntryBonds SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END, UserGUID = @UserGUID, ModifiedDate = GETDATE() WHERE GUID = @GUID
END
GO
