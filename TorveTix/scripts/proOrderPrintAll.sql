-- Kitchen order tickets of a POS bill (ArbPluginPrinter.printOrderNew, layout Order): the bill's lines not printed yet
-- (PosItems.Printer = 0), one result set a printer, each row carrying its PrinterGUID: with @IsPrintOrdersDepartments
-- the printer of the material's part (the default orders printer when the part has none), else the default orders
-- printer; with a second orders printer set, it gets all the lines too. Each row carries the bill's header (number,
-- number of the day, restarted after @MaxDaily with @IsRestartNumberDay, time, table, type by the captions passed,
-- or @WebName for a web order, customer, notes) and the line (part, @MasterPartName when none, material, unit,
-- quantity, notes, order round). The lines are then marked printed.
if exists (select * from sysobjects where id = object_id('proOrderPrintAll')) drop procedure proOrderPrintAll
GO
CREATE PROCEDURE proOrderPrintAll
  @GUID uniqueidentifier,
  @Type0Name nvarchar(250),
  @Type1Name nvarchar(250),
  @Type2Name nvarchar(250),
  @Type3Name nvarchar(250),
  @IsPrintOrdersDepartments bit,
  @IsLatin bit,
  @IsRestartNumberDay bit,
  @MaxDaily int,
  @BranchGUID uniqueidentifier,
  @WebName nvarchar(250),
  @MasterPartName nvarchar(250),
  @PrinterOrdersGUID uniqueidentifier,
  @PrinterOrders2GUID uniqueidentifier,
  @IsSubMaterialAssembly bit = 0
AS
BEGIN
  SET NOCOUNT ON
  SELECT i.GUID AS GUIDItems, i.Number AS NumberItems, i.NumberOrder,
    CASE WHEN @IsPrintOrdersDepartments = 1 AND ISNULL(pt.PrinterGUID, '00000000-0000-0000-0000-000000000000') <> '00000000-0000-0000-0000-000000000000'
      THEN pt.PrinterGUID ELSE @PrinterOrdersGUID END AS PrinterGUID,
    ISNULL(CASE WHEN @IsLatin = 1 AND pt.LatinName <> '' THEN pt.LatinName ELSE pt.Name END, @MasterPartName) AS PartName,
    m.Code AS MaterialCode, CASE WHEN @IsLatin = 1 AND m.LatinName <> '' THEN m.LatinName ELSE m.Name END AS MaterialName,
    CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS Unity,
    i.Qty / CASE i.Unity WHEN 1 THEN NULLIF(m.Unit2Fact, 0) WHEN 2 THEN NULLIF(m.Unit3Fact, 0) WHEN 3 THEN NULLIF(m.Unit4Fact, 0) WHEN 4 THEN NULLIF(m.Unit5Fact, 0) ELSE 1 END AS Qty,
    i.Notes AS NotesItems, i.Size, i.Color
  INTO #Lines
  FROM PosItems i
    INNER JOIN Materials m ON m.GUID = i.MaterialGUID
    LEFT JOIN Parts pt ON pt.GUID = m.PartGUID
  WHERE i.ParentGUID = @GUID AND i.IsRecycleBin = 0 AND i.Printer = 0
  IF @PrinterOrders2GUID <> '00000000-0000-0000-0000-000000000000'
    INSERT INTO #Lines SELECT GUIDItems, NumberItems, NumberOrder, @PrinterOrders2GUID, PartName, MaterialCode, MaterialName, Unity, Qty, NotesItems, Size, Color
      FROM #Lines WHERE PrinterGUID <> @PrinterOrders2GUID
  SELECT p.GUID, p.Number,
    CASE WHEN @IsRestartNumberDay = 1 AND @MaxDaily > 0 THEN (p.NumberDay - 1) % @MaxDaily + 1 ELSE p.NumberDay END AS NumberDay,
    p.Date, p.DateTime, p.Notes,
    CASE WHEN p.WebGUID <> '00000000-0000-0000-0000-000000000000' THEN @WebName
      ELSE CASE p.TypeBill WHEN 0 THEN @Type0Name WHEN 1 THEN @Type1Name WHEN 2 THEN @Type2Name WHEN 3 THEN @Type3Name ELSE '' END END AS TypeBillName,
    ISNULL(CASE WHEN @IsLatin = 1 AND t.LatinName <> '' THEN t.LatinName ELSE t.Name END, '') AS TableName,
    ISNULL(CASE WHEN @IsLatin = 1 AND c.LatinName <> '' THEN c.LatinName ELSE c.Name END, p.CustName) AS CustomerName, p.CustPhone AS CustomerPhone,
    ISNULL(CASE WHEN @IsLatin = 1 AND u.LatinName <> '' THEN u.LatinName ELSE u.Name END, '') AS UserName
  INTO #Head
  FROM Pos p
    LEFT JOIN Tables t ON t.GUID = p.TableGUID
    LEFT JOIN Customers c ON c.GUID = p.CustomerGUID
    LEFT JOIN Users u ON u.GUID = p.UserGUID
  WHERE p.GUID = @GUID
  SELECT DISTINCT PrinterGUID INTO #Printers FROM #Lines
  DECLARE @PrinterGUID uniqueidentifier
  SELECT TOP 1 @PrinterGUID = PrinterGUID FROM #Printers ORDER BY PrinterGUID
  WHILE @PrinterGUID IS NOT NULL
  BEGIN
    SELECT l.PrinterGUID, ISNULL(pr.Name, '') AS PrinterName, h.GUID, h.Number, h.NumberDay, h.Date, h.DateTime, h.Notes, h.TypeBillName, h.TableName,
      h.CustomerName, h.CustomerPhone, h.UserName,
      l.NumberItems, l.NumberOrder, l.PartName, l.MaterialCode, l.MaterialName, l.Unity, l.Qty, l.NotesItems, l.Size, l.Color
    FROM #Lines l CROSS JOIN #Head h LEFT JOIN Printers pr ON pr.GUID = l.PrinterGUID
    WHERE l.PrinterGUID = @PrinterGUID
    ORDER BY l.PartName, l.NumberItems
    DELETE FROM #Printers WHERE PrinterGUID = @PrinterGUID
    SET @PrinterGUID = NULL
    SELECT TOP 1 @PrinterGUID = PrinterGUID FROM #Printers ORDER BY PrinterGUID
  END
  UPDATE PosItems SET Printer = 1 WHERE ParentGUID = @GUID AND IsRecycleBin = 0 AND Printer = 0
  DROP TABLE #Printers
  DROP TABLE #Head
  DROP TABLE #Lines
END
GO
