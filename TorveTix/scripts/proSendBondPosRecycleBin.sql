-- Sends a point-of-sale voucher to the recycle bin (FormPosBonds; @Type 1 sends, 0 brings back): the voucher gets
-- IsRecycleBin, the user @UserGUID and the time of the change.
if exists (select * from sysobjects where id = object_id('proSendBondPosRecycleBin')) drop procedure proSendBondPosRecycleBin
GO
CREATE PROCEDURE proSendBondPosRecycleBin
  @GUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Type int
AS
BEGIN
  SET NOCOUNT ON
  UPDATE PosBonds SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END, UserGUID = @UserGUID, ModifiedDate = GETDATE() WHERE GUID = @GUID
END
GO
