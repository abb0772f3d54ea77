-- Sends an assembly operation to the recycle bin (frmAssembleOperation; @Type 1 sends, 0 brings back): the operation, its incoming
-- and outgoing bills with their lines and their entries with the entry lines get IsRecycleBin, the operation and the
-- bills the user @UserGUID and the time of the change.
if exists (select * from sysobjects where id = object_id('proSendAssembleRecycleBin')) drop procedure proSendAssembleRecycleBin
GO
CREATE PROCEDURE proSendAssembleRecycleBin
  @GUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Type int
AS
BEGIN
  SET NOCOUNT ON
  UPDATE EntryBondsItems SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE ParentGUID IN (SELECT b.EntryGUID FROM Bills b INNER JOIN AssembleOperation o ON b.GUID IN (o.BillInGUID, o.BillOutGUID) WHERE o.GUID = @GUID)
  UPDATE EntryBonds SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE GUID IN (SELECT b.EntryGUID FROM Bills b INNER JOIN AssembleOperation o ON b.GUID IN (o.BillInGUID, o.BillOutGUID) WHERE o.GUID = @GUID)
  UPDATE BillItems SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE ParentGUID IN (SELECT BillInGUID FROM AssembleOperation WHERE GUID = @GUID UNION SELECT BillOutGUID FROM AssembleOperation WHERE GUID = @GUID)
  UPDATE Bills SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END, UserGUID = @UserGUID, ModifiedDate = GETDATE() WHERE GUID IN (SELECT BillInGUID FROM AssembleOperation WHERE GUID = @GUID UNION SELECT BillOutGUID FROM AssembleOperation WHERE GUID = @GUID)
  UPDATE AssembleOperation SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END, UserGUID = @UserGUID, ModifiedDate = GETDATE() WHERE GUID = @GUID
END
GO
