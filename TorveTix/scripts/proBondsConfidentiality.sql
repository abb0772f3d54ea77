-- Confidentiality of vouchers (frmBondProcessing): sets SecurityID to @SecurityID (0 low, 1 medium, 2 high) on the
-- vouchers in @GUIDs (comma list of voucher GUIDs) and their entries with the entry lines.
if exists (select * from sysobjects where id = object_id('proBondsConfidentiality')) drop procedure proBondsConfidentiality
GO
CREATE PROCEDURE proBondsConfidentiality
  @SecurityID int,
  @GUIDs nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  UPDATE EntryBondsItems SET SecurityID = @SecurityID WHERE ParentGUID IN (SELECT EntryGUID FROM Bonds WHERE CHARINDEX(UPPER(CAST(GUID AS nvarchar(50))), UPPER(@GUIDs)) > 0)
  UPDATE EntryBonds SET SecurityID = @SecurityID WHERE GUID IN (SELECT EntryGUID FROM Bonds WHERE CHARINDEX(UPPER(CAST(GUID AS nvarchar(50))), UPPER(@GUIDs)) > 0)
  UPDATE Bonds SET SecurityID = @SecurityID WHERE CHARINDEX(UPPER(CAST(GUID AS nvarchar(50))), UPPER(@GUIDs)) > 0
END
GO
