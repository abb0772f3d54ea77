-- Sends a bill to the recycle bin (frmLibraryBills.sendBillRecycleBin; @Type 1 sends, 0 brings back): the bill, its
-- lines and its entry with the entry lines get IsRecycleBin, the bill the user @UserGUID and the time of the change.
if exists (select * from sysobjects where id = object_id('proSendBillRecycleBin')) drop procedure proSendBillRecycleBin
GO
CREATE PROCEDURE proSendBillRecycleBin
  @GUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Type int
AS
BEGIN
  SET NOCOUNT ON
  UPDATE EntryBondsItems SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE ParentGUID IN (SELECT EntryGUID FROM Bills WHERE GUID = @GUID)
  UPDATE EntryBonds SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE GUID IN (SELECT EntryGUID FROM Bills WHERE GUID = @GUID)
  UPDATE BillItems SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE ParentGUID = @GUID
  UPDATE Bills SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END, UserGUID = @UserGUID, ModifiedDate = GETDATE() WHERE GUID = @GUID
END
GO
