-- Confidentiality of bills (frmBillProcessing): sets SecurityID to @SecurityID (0 low, 1 medium, 2 high) on the bills
-- in @GUIDs (comma list of bill GUIDs), their lines and their entries.
if exists (select * from sysobjects where id = object_id('proBillsConfidentiality')) drop procedure proBillsConfidentiality
GO
CREATE PROCEDURE proBillsConfidentiality
  @SecurityID int,
  @GUIDs nvarchar(max)
AS
BEGIN
  SET NOCOUNT ON
  UPDATE EntryBondsItems SET SecurityID = @SecurityID WHERE ParentGUID IN (SELECT EntryGUID FROM Bills WHERE CHARINDEX(UPPER(CAST(GUID AS nvarchar(50))), UPPER(@GUIDs)) > 0)
  UPDATE EntryBonds SET SecurityID = @SecurityID WHERE GUID IN (SELECT EntryGUID FROM Bills WHERE CHARINDEX(UPPER(CAST(GUID AS nvarchar(50))), UPPER(@GUIDs)) > 0)
  UPDATE BillItems SET SecurityID = @SecurityID WHERE CHARINDEX(UPPER(CAST(ParentGUID AS nvarchar(50))), UPPER(@GUIDs)) > 0
  UPDATE Bills SET SecurityID = @SecurityID WHERE CHARINDEX(UPPER(CAST(GUID AS nvarchar(50))), UPPER(@GUIDs)) > 0
END
GO
