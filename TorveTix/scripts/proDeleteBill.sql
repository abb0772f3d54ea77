-- Deletes two bills for good (frmAssembleOperation, frmTransferOperation, frmManufacturingOperation: the incoming and
-- the outgoing bill of an operation): their lines, their payment links, their entries with the entry lines, and the bills.
if exists (select * from sysobjects where id = object_id('proDeleteBill')) drop procedure proDeleteBill
GO
CREATE PROCEDURE proDeleteBill
  @BillInGUID uniqueidentifier,
  @BillOutGUID uniqueidentifier = '00000000-0000-0000-0000-000000000000'
AS
BEGIN
  SET NOCOUNT ON
  DELETE FROM EntryBondsItems WHERE ParentGUID IN (SELECT EntryGUID FROM Bills WHERE GUID IN (@BillInGUID, @BillOutGUID) AND EntryGUID <> '00000000-0000-0000-0000-000000000000')
  DELETE FROM EntryBonds WHERE GUID IN (SELECT EntryGUID FROM Bills WHERE GUID IN (@BillInGUID, @BillOutGUID) AND EntryGUID <> '00000000-0000-0000-0000-000000000000')
  DELETE FROM BillPayment WHERE ParentGUID IN (@BillInGUID, @BillOutGUID)
  DELETE FROM BillItems WHERE ParentGUID IN (@BillInGUID, @BillOutGUID)
  DELETE FROM Bills WHERE GUID IN (@BillInGUID, @BillOutGUID)
END
GO
