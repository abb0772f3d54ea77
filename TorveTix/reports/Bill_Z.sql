-- Fields of the bill layouts for the designer's field tree (frmDesign.reloadSQL reads "select * from vieBill"):
-- columns of proBillPrint, among them every one the shipped layouts (Bill.rpg, Bill_return.rpg) print: each line's
-- discount, extra and VAT, and the lines' VAT of the bill (VATValueItemsTotal; TaxValue is the bill's own tax).
if exists (select * from sysobjects where id = object_id('vieBill')) drop view vieBill
GO
CREATE VIEW vieBill AS
  SELECT b.GUID, b.Number, b.Date, b.Notes, b.NumberRegester, ISNULL(p.Name, '') AS BillName, ISNULL(c.Name, '') AS CustomerName,
    ISNULL(c.Phone, '') AS CustomerPhone, ISNULL(c.Mobile, '') AS CustomerMobile, ISNULL(c.Address, '') AS CustomerAddress,
    ISNULL(c.Address2, '') AS CustomerAddress2, ISNULL(c.Notes, '') AS CustomerNotes, ISNULL(c.Latitude, '') AS CustomerLatitude,
    ISNULL(c.Longitude, '') AS CustomerLongitude, ISNULL(c.TaxNumber, '') AS CustomerTaxNumber, ISNULL(s.Name, '') AS StoreName,
    '' AS PayTypeName, i.Number AS NumberItems, ISNULL(m.Code, '') AS MaterialCode, ISNULL(m.Name, '') AS MaterialName,
    i.Qty / i.Fact AS Qty, CASE i.Unity WHEN 1 THEN m.Unit2 WHEN 2 THEN m.Unit3 WHEN 3 THEN m.Unit4 WHEN 4 THEN m.Unit5 ELSE m.Unity END AS UnityName,
    i.Price, i.Qty / i.Fact * i.Price AS TotalItemsBeforeVAT, i.VAT AS VATValueItems, i.TotalFinal AS TotalItemsAfterVAT, i.Notes AS NotesItems,
    b.Total, b.Disc, b.Extra, b.Tax AS TaxValue, b.TotalFinal, b.TotalNet, b.Paid, i.Qty / i.Fact AS QtyItems,
    i.Disc AS DiscValueItems, i.Extra AS ExtraValueItems, SUM(i.VAT) OVER (PARTITION BY b.GUID) AS VATValueItemsTotal
  FROM Bills b
    INNER JOIN (SELECT it.*, CASE WHEN ISNULL(CASE it.Unity WHEN 1 THEN mu.Unit2Fact WHEN 2 THEN mu.Unit3Fact WHEN 3 THEN mu.Unit4Fact
      WHEN 4 THEN mu.Unit5Fact ELSE 1 END, 0) = 0 THEN 1 ELSE CASE it.Unity WHEN 1 THEN mu.Unit2Fact WHEN 2 THEN mu.Unit3Fact
      WHEN 3 THEN mu.Unit4Fact WHEN 4 THEN mu.Unit5Fact ELSE 1 END END AS Fact
      FROM BillItems it LEFT JOIN Materials mu ON mu.GUID = it.MaterialGUID) i ON i.ParentGUID = b.GUID
    LEFT JOIN BillsPatterns p ON p.GUID = b.BillsPatternsGUID
    LEFT JOIN Customers c ON c.GUID = b.CustGUID
    LEFT JOIN Stores s ON s.GUID = b.StoreGUID
    LEFT JOIN Materials m ON m.GUID = i.MaterialGUID
GO
