-- Sends a point-of-sale bill to the recycle bin (FormPosBase; @Type 1 sends, 0 brings back): the bill and its lines
-- get IsRecycleBin, the bill the user @UserGUID and the time of the change.
if exists (select * from sysobjects where id = object_id('proSendPosRecycleBin')) drop procedure proSendPosRecycleBin
GO
CREATE PROCEDURE proSendPosRecycleBin
  @GUID uniqueidentifier,
  @UserGUID uniqueidentifier,
  @Type int
AS
BEGIN
  SET NOCOUNT ON
  UPDATE PosItems SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END WHERE ParentGUID = @GUID
  UPDATE Pos SET IsRecycleBin = CASE WHEN @Type = 1 THEN 1 ELSE 0 END, UserGUID = @UserGUID, ModifiedDate = GETDATE() WHERE GUID = @GUID
END
GO
