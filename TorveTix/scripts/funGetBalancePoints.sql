-- Points balance of a customer (ArbFormCalculator): the sum of its points history; select dbo.funGetBalancePoints(@CustomerGUID) as Points
if exists (select * from sysobjects where id = object_id('funGetBalancePoints')) drop function funGetBalancePoints
GO
CREATE FUNCTION funGetBalancePoints (@CustomerGUID uniqueidentifier)
RETURNS float
AS
BEGIN
  RETURN ISNULL((SELECT SUM(Amount) FROM PointsHistory WHERE CustomerGUID = @CustomerGUID AND IsRecycleBin = 0), 0.0)
END
GO
