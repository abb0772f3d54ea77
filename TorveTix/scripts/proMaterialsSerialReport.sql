-- Serial numbers report (frmMaterialsSerial): the serial numbers (SerialNumbers, linked to a bill line) of the bills
-- between two dates, with the bill's type, number, date, customer and account, the material and the line's price;
-- filtered by serial text (contains), material, group (with sub-groups), store, customer and account.
if exists (select * from sysobjects where id = object_id('proMaterialsSerialReport')) drop procedure proMaterialsSerialReport
GO
CREATE PROCEDURE proMaterialsSerialReport
  @DateBegin datetime,
  @DateEnd datetime,
  @Serial nvarchar(250),
  @MatGUID uniqueidentifier,
  @GroupGUID uniqueidentifier,
  @StoreGUID uniqueidentifier,
  @CustGUID uniqueidentifier,
  @AccGUID uniqueidentifier,
  @IsLatin bit
AS
BEGIN
  SET NOCOUNT ON
  DECLARE @ZeroGUID uniqueidentifier
  SET @ZeroGUID = '00000000-0000-0000-0000-000000000000';
  WITH grp AS (SELECT GUID FROM Groups WHERE GUID = @GroupGUID UNION ALL SELECT g.GUID FROM Groups g INNER JOIN grp ON g.ParentGUID = grp.GUID),
  sto AS (SELECT GUID FROM Stores WHERE GUID = @StoreGUID UNION ALL SELECT s.GUID FROM Stores s INNER JOIN sto ON s.ParentGUID = sto.GUID)
  SELECT n.Serial AS SN, b.Date, CASE WHEN @IsLatin = 1 AND p.LatinName <> '' THEN p.LatinName ELSE p.Name END AS TypeBill, CAST(b.Number AS nvarchar(20)) AS Number,
    m.Code AS MatCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MatName, bi.Price,
    CASE bi.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS MatUnity, m.Barcode AS MatBarCode,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, '') AS CustomerName,
    b.GUID AS BillGUID, b.CustAccGUID AS AccGUID, m.GUID AS MatGUID
  FROM SerialNumbers n
    INNER JOIN BillItems bi ON bi.GUID = n.ItemsGUID
    INNER JOIN Bills b ON b.GUID = bi.ParentGUID
    INNER JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    INNER JOIN Materials m ON m.GUID = bi.MaterialGUID
    LEFT JOIN Customers c ON c.GUID = b.CustGUID
  WHERE n.IsRecycleBin = 0 AND bi.IsRecycleBin = 0 AND b.IsRecycleBin = 0 AND b.Date BETWEEN @DateBegin AND @DateEnd
    AND (@Serial = '' OR n.Serial LIKE '%' + @Serial + '%')
    AND (@MatGUID = @ZeroGUID OR bi.MaterialGUID = @MatGUID)
    AND (@GroupGUID = @ZeroGUID OR m.GroupGUID IN (SELECT GUID FROM grp))
    AND (@StoreGUID = @ZeroGUID OR bi.StoreGUID IN (SELECT GUID FROM sto))
    AND (@CustGUID = @ZeroGUID OR b.CustGUID = @CustGUID)
    AND (@AccGUID = @ZeroGUID OR b.CustAccGUID = @AccGUID)
  ORDER BY n.Serial, b.Date, b.Number
END
GO
