-- Check of a point-of-sale bill before it is kept (FormPosBase, with the check-before-saving option): the bill's
-- total must equal the sum of its lines' final totals.
if exists (select * from sysobjects where id = object_id('funCheckPos')) drop function funCheckPos
GO
CREATE FUNCTION funCheckPos
(
  @GUID uniqueidentifier
)
RETURNS bit
AS
BEGIN
  DECLARE @Total float
  DECLARE @Items float
  SET @Total = (SELECT Total FROM Pos WHERE GUID = @GUID)
  SET @Items = (SELECT SUM(TotalFinal) FROM PosItems WHERE ParentGUID = @GUID AND IsRecycleBin = 0)
  IF @Total IS NULL RETURN 0
  IF ABS(@Total - ISNULL(@Items, 0)) < 0.01 RETURN 1
  RETURN 0
END
GO
