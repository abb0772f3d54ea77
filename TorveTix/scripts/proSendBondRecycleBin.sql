-- Sends a voucher to the recycle bin (frmLibraryBond.sendBondRecycleBin; @Type 1 sends, 0 brings back): the voucher and
-- its entry with the entry lines get IsRecycleBin, the voucher the user @UserGUID and the time of the change.
if exists (select * from sysobjects where id = object_id('proSendBondRecycleBin')) drop procedure proSendBondRecycleBin
GO
CREATE PROCEDURE proSendBondRecycleBin
  @GUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Type int
AS
BEGIN
  SET NOCOUNT ON
  UPDATE EntryBondsItems SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE ParentGUID IN (SELECT EntryGUID FROM Bonds WHERE GUID = @GUID)
  UPDATE EntryBonds SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE GUID IN (SELECT EntryGUID FROM Bonds WHERE GUID = @GUID)
  UPDATE Bonds SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END, UserGUID = @UserGUID, ModifiedDate = GETDATE() WHERE GUID = @GUID
END
GO
