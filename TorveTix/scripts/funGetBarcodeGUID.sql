-- Materials a scanned or typed barcode names (the materials search list, ArbFormSearchList.FunctionSearch): any of the
-- barcodes on the material card or in its barcode list. Returns one column GUID.
if exists (select * from sysobjects where id = object_id('funGetBarcodeGUID')) drop function funGetBarcodeGUID
GO
CREATE FUNCTION funGetBarcodeGUID
(
  @Barcode nvarchar(250)
)
RETURNS TABLE
AS
RETURN
(
  SELECT GUID FROM Materials WHERE IsRecycleBin = 0 AND @Barcode <> ''
    AND (Barcode = @Barcode OR Barcode2 = @Barcode OR Barcode3 = @Barcode OR Barcode4 = @Barcode OR Barcode5 = @Barcode)
  UNION
  SELECT MaterialGUID FROM BarcodeMat WHERE IsRecycleBin = 0 AND @Barcode <> '' AND Barcode = @Barcode
)
GO
