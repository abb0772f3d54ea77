-- Points of a saved bill (@IsBill 1, frmBaseBills) or POS bill (@IsBill 0, FormPosBase): replaces the operation's
-- points history with one row per line whose material has a points card (quantity in the line's unit times that
-- unit's points, the card's main value per main unit when the unit has none) and one row spending the points paid
-- (PayPoints times @PointsTie); a returned sale reverses the signs. Returns the customer's new balance as Points.
if exists (select * from sysobjects where id = object_id('proAddPoints')) drop procedure proAddPoints
GO
CREATE PROCEDURE proAddPoints
  @GUID uniqueidentifier,
  @IsBill int,
  @IsReturned bit,
  @PointsTie float
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @CustomerGUID uniqueidentifier
  DECLARE @UserGUID uniqueidentifier
  DECLARE @PayPoints float
  DECLARE @Sign float
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000'
  SET @Sign = CASE WHEN @IsReturned = 1 THEN -1.0 ELSE 1.0 END
  IF @IsBill = 1
    SELECT @CustomerGUID = CustGUID, @UserGUID = UserGUID, @PayPoints = PayPoints FROM Bills WHERE GUID = @GUID
  ELSE
    SELECT @CustomerGUID = CustomerGUID, @UserGUID = UserGUID, @PayPoints = PayPoints FROM Pos WHERE GUID = @GUID
  DELETE FROM PointsHistory WHERE OperationGUID = @GUID
  IF ISNULL(@CustomerGUID, @ZeroGUID) <> @ZeroGUID
  BEGIN
    SELECT i.MaterialGUID, i.Qty, i.Unity
    INTO #Items
    FROM BillItems i WHERE @IsBill = 1 AND i.ParentGUID = @GUID AND i.IsRecycleBin = 0
    INSERT INTO #Items (MaterialGUID, Qty, Unity)
    SELECT i.MaterialGUID, i.Qty, i.Unity FROM PosItems i WHERE @IsBill = 0 AND i.ParentGUID = @GUID AND i.IsRecycleBin = 0
    INSERT INTO PointsHistory (GUID, Number, Amount, CustomerGUID, MaterialGUID, ModifiedDate, OperationGUID, IsRecycleBin, UserGUID)
    SELECT newid(), ISNULL((SELECT MAX(Number) FROM PointsHistory), 0) + ROW_NUMBER() OVER (ORDER BY x.MaterialGUID), x.Amount, @CustomerGUID, x.MaterialGUID, getdate(), @GUID, 0, @UserGUID
    FROM (SELECT i.MaterialGUID, @Sign * SUM(CASE WHEN (CASE i.Unity WHEN 1 THEN p.ValueUnit2 WHEN 2 THEN p.ValueUnit3 WHEN 3 THEN p.ValueUnit4 WHEN 4 THEN p.ValueUnit5 ELSE p.ValueUnit1 END) <> 0
          THEN i.Qty / CAST(ISNULL(NULLIF(CASE i.Unity WHEN 1 THEN m.Unit2Fact WHEN 2 THEN m.Unit3Fact WHEN 3 THEN m.Unit4Fact WHEN 4 THEN m.Unit5Fact ELSE 1 END, 0), 1) AS float)
            * CASE i.Unity WHEN 1 THEN p.ValueUnit2 WHEN 2 THEN p.ValueUnit3 WHEN 3 THEN p.ValueUnit4 WHEN 4 THEN p.ValueUnit5 ELSE p.ValueUnit1 END
          ELSE i.Qty * p.ValueMain END) AS Amount
      FROM #Items i INNER JOIN Materials m ON m.GUID = i.MaterialGUID INNER JOIN Points p ON p.GUID = m.PointGUID
      WHERE p.IsRecycleBin = 0
      GROUP BY i.MaterialGUID) x
    WHERE x.Amount <> 0
    IF ISNULL(@PayPoints, 0) <> 0
      INSERT INTO PointsHistory (GUID, Number, Amount, CustomerGUID, MaterialGUID, ModifiedDate, OperationGUID, IsRecycleBin, UserGUID)
      VALUES (newid(), ISNULL((SELECT MAX(Number) FROM PointsHistory), 0) + 1, -@Sign * @PayPoints * @PointsTie, @CustomerGUID, @ZeroGUID, getdate(), @GUID, 0, @UserGUID)
    DROP TABLE #Items
  END
  SELECT ISNULL((SELECT SUM(Amount) FROM PointsHistory WHERE CustomerGUID = @CustomerGUID AND IsRecycleBin = 0), 0.0) AS Points
END
GO
