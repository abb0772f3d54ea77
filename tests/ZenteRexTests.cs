using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using SolveRix;
using ZenteRex;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ZatcaXml turns a stored bill into the UBL e-invoice XML that is validated, signed and sent:
    /// its type codes, its totals and its line amounts are the e-invoicing rules.
    /// </summary>
    public class ZenteRexTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        /// <summary>The trial balance's result window (the report window whose buttons print, preview and design).</summary>
        private static Form trialBalance()
        {
            Form report = ProgramSession.Open("trial_balance", "frmTrialBalance");
            ((CheckBox)ProgramSession.Field(report, "checkEmptyAccounts")).Checked = true;
            Assert.NotEmpty(ProgramSession.Column(ProgramSession.Preview(report), "AccCode"));
            return ProgramSession.LastPreview;
        }

        // Preview and export to PDF: the report window's Preview opens the preview
        // window on the report's layout; Export PDF, with auto-save on, writes the PDF under the files folder.
        [Fact]
        public void ReportWindowPreviewsItsPagesAndExportsAPdf()
        {
            Form result = trialBalance();
            ProgramSession.Click(result, "butView");
            Form preview = null;
            ProgramSession.Pump(() => (preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmPrintPreviewDialog")) != null);
            Assert.NotNull(preview);
            // Its pages are drawn by the printer driver, which this machine lacks ("No printers are installed").
            Assert.NotNull(((PrintPreviewControl)ProgramSession.Field(preview, "printPreview")).Document);

            string[] before = Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf");
            bool auto = QuasaLin.ArbDBSetting.isAutoSaveExportPDF;
            QuasaLin.ArbDBSetting.isAutoSaveExportPDF = true;
            try
            {
                ProgramSession.Click(result, "buttonExportPDF");
            }
            finally
            {
                QuasaLin.ArbDBSetting.isAutoSaveExportPDF = auto;
            }
            string[] written = Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf").Except(before).ToArray();
            Assert.NotEmpty(written);
            Assert.Contains(written, f => File.ReadAllText(f).StartsWith("%PDF") && new FileInfo(f).Length > 1000);
            foreach (string f in written) File.Delete(f);
        }

        // Report template management: Designer opens the report's layout in the
        // designer; Default opens the gallery of the report's default layouts.
        [Fact]
        public void ReportWindowOpensItsLayoutAndTheDefaultLayouts()
        {
            Form result = trialBalance();
            ProgramSession.Click(result, "butDesigner");
            Form design = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmDesign");
            Assert.NotNull(design);
            Assert.EndsWith("TrialBalance.rpg", (string)ProgramSession.Field(design, "fileReport"));
            Assert.Contains("TrialBalance", design.Text);
            // A copied object pasted outside every section is refused and adds nothing to the layout.
            DesignManager layout = (DesignManager)ProgramSession.Field(design, "designManager");
            Func<int> objects = () => layout.fieldObject.Count(o => o.Type != ZenteRexClass.TObjectType.None);
            int count = objects();
            layout.setSelectStart(Array.FindIndex(layout.fieldObject, o => o.Type == ZenteRexClass.TObjectType.SpecialObject));
            layout.copyObject();
            Assert.False(layout.pasteObject(-100, -100));
            Assert.Equal(count, objects());

            Form gallery = null;
            ProgramSession.DialogName = "ArbDbFormDefDesign";
            ProgramSession.Dialog = f => { gallery = f; f.Close(); };
            ProgramSession.Click(result, "butDefault");
            Assert.Equal("Default design templates(1)", gallery.Text);
            gallery.Dispose();
        }

        // A report on a sticker-paper layout: each page the printer driver asks for (PrintPage) draws the report's
        // columns in the layout's column field as its picture export does.
        [Fact]
        public void StickerLayoutPrintsTheReportsColumnsAsItsExport()
        {
            ProgramSession.Start();
            string layout = Path.GetTempFileName(), bmp = Path.GetTempFileName();
            string common = "BackColor=\"16777215\" TextAlign=\"Center\" SizePaper=\"StickerPaper\" FontName=\"Arial\" FontSize=\"14\" IsTransparent=\"True\" IsZero=\"True\" IsRightToLeft=\"False\" />";
            File.WriteAllText(layout, "<?xml version='1.0' encoding='UTF-8'?><ObbevexAccounting-Report><Information VersionCode=\"2\" />"
                + "<Index0 Name=\"Page1\" Type=\"Page\" Parent=\"Page\" Height=\"60\" Width=\"240\" LineStyle=\"None\" " + common
                + "<Index1 Name=\"ReportHeader1\" Type=\"ReportHeader\" Parent=\"Page\" Height=\"60\" Width=\"0\" LineStyle=\"None\" " + common
                + "<Index2 Name=\"SpecialObject1\" Type=\"SpecialObject\" Parent=\"ReportHeader\" Left=\"10\" Top=\"10\" Height=\"40\" Width=\"220\" Text=\"FieldReport\" LineStyle=\"Single\" SpecialField=\"FieldReport\" " + common
                + "</ObbevexAccounting-Report>");
            Func<SmartPrint> job = () => new SmartPrint(ProgramSession.Main, ProgramSession.Con.rawQuery("select N'Tea' as Name, 12.5 as Price"), "", layout)
            {
                reportColInfoBady = new[] { new QuasaLin.ArbDBClass.ReportColInfo { IsView = true, FieldName = "Name", Width = 1, Order = 0 },
                    new QuasaLin.ArbDBClass.ReportColInfo { IsView = true, FieldName = "Price", Width = 1, Order = 1, Type = QuasaLin.ArbDBClass.TypeFieldReport.Price } }
            };
            job().ExportBitmap(bmp, "");
            using (System.Drawing.Bitmap exported = new System.Drawing.Bitmap(bmp))
            using (System.Drawing.Bitmap printed = new System.Drawing.Bitmap(exported.Width, exported.Height))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(printed))
                {
                    var bounds = new System.Drawing.Rectangle(0, 0, printed.Width, printed.Height);
                    ProgramSession.Invoke(job(), "sticker_PrintPage", null, new System.Drawing.Printing.PrintPageEventArgs(g, bounds, bounds, null));
                }
                int differ = 0;
                for (int x = 0; x < printed.Width; x++)
                    for (int y = 0; y < printed.Height; y++)
                        if (printed.GetPixel(x, y) != exported.GetPixel(x, y)) differ++;
                Assert.Equal(0, differ);
            }
            File.Delete(layout);
            File.Delete(bmp);
        }

        private static readonly XNamespace cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        private static readonly XNamespace cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";

        private static decimal Amount(XElement parent, params string[] path)
        {
            XElement e = parent;
            foreach (string p in path) e = e.Element((p.StartsWith("cac:") ? cac : cbc) + p.Substring(4));
            return decimal.Parse(e.Value, CultureInfo.InvariantCulture);
        }

        [Fact]
        public void ReturnedSimplifiedBillGivesCreditNoteWithTotalsAndLines()
        {
            string dir = Path.Combine(Path.GetTempPath(), "zenterex_test_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            ArbSetting.pathFolderApp = dir;
            try
            {
                byte[] qr = { 1, 3, (byte)'A', (byte)'B', (byte)'C' };
                ZatcaXml zatca = new ZatcaXml
                {
                    typeBill = ZatcaClass.TypeBill.SimplifiedCreditNote,
                    isReturnedZ = true,
                    ReferenceNameZ = "INV-11",
                    CurrencyCodeZ = "SAR",
                    NumberBillZ = "12",
                    GuidBillZ = Guid.NewGuid().ToString(),
                    IssueDateZ = "2024-03-07",
                    IssueTimeZ = "14:25:42Z",
                    QrBinaryZ = Convert.ToBase64String(qr),
                    TotalMatsZ = 100, TotalExtraZ = 10, TotalDiscZ = 5,
                    TotalBeforeVatZ = 100, TotalVatZ = 15, TotalAfterVatZ = 115,
                    TotalPaidZ = 0, TotalPayableZ = 120
                };
                ZatcaClass.ZatcaItems[] items =
                {
                    new ZatcaClass.ZatcaItems { MaterialCode = "M1", MaterialName = "Tea", UnityName = "BOX", UnityFact = 12,
                        Price = 2.5, Qty = 4, Total = 115, VAT = 15, Disc = 4, TaxName = "S", VATRate = 15 }
                };
                ZatcaClass.ZatcaVAT[] vats =
                {
                    new ZatcaClass.ZatcaVAT { Name = "S", Rate = 15, Vat = 15, Net = 100, Total = 115, Extra = 10, Disc = 5 },
                    new ZatcaClass.ZatcaVAT { Name = "" }
                };
                zatca.createInvoiceType(items, vats);
                string file = Path.Combine(dir, "invoice.xml");
                zatca.saveFile(file);

                string text = File.ReadAllText(file);
                Assert.Contains("<cbc:IssueTime>14:25:42</cbc:IssueTime>", text);
                XElement inv = XDocument.Parse(text).Root;

                XElement code = inv.Element(cbc + "InvoiceTypeCode");
                Assert.Equal("381", code.Value);
                Assert.Equal("0200000", (string)code.Attribute("name"));
                Assert.Equal("INV-11", inv.Element(cac + "BillingReference").Element(cac + "InvoiceDocumentReference").Element(cbc + "ID").Value);

                // Bill totals add the bill extra and take off the discount.
                Assert.Equal(105m, Amount(inv, "cac:LegalMonetaryTotal", "cbc:LineExtensionAmount"));
                Assert.Equal(105m, Amount(inv, "cac:LegalMonetaryTotal", "cbc:TaxExclusiveAmount"));
                Assert.Equal(120m, Amount(inv, "cac:LegalMonetaryTotal", "cbc:TaxInclusiveAmount"));
                Assert.Equal(120m, Amount(inv, "cac:LegalMonetaryTotal", "cbc:PayableAmount"));

                // Only named tax groups are listed; their extra and discount become charge and allowance.
                Assert.Single(inv.Element(cac + "TaxTotal").Elements(cac + "TaxSubtotal"));
                var charges = inv.Elements(cac + "AllowanceCharge").ToList();
                Assert.Equal(2, charges.Count);
                Assert.Equal("true", charges[0].Element(cbc + "ChargeIndicator").Value);
                Assert.Equal(10m, Amount(charges[0], "cbc:Amount"));
                Assert.Equal("false", charges[1].Element(cbc + "ChargeIndicator").Value);

                // A line is its total without VAT; the price is for the unit's base quantity; a
                // per-piece discount adds an allowance on the price.
                XElement line = inv.Element(cac + "InvoiceLine");
                Assert.Equal("1", line.Element(cbc + "ID").Value);
                Assert.Equal(100m, Amount(line, "cbc:LineExtensionAmount"));
                Assert.Equal(4m, Amount(line, "cbc:InvoicedQuantity"));
                Assert.Equal(30m, Amount(line, "cac:Price", "cbc:PriceAmount"));
                Assert.Equal(12m, Amount(line, "cac:Price", "cbc:BaseQuantity"));
                Assert.Single(line.Element(cac + "Price").Elements(cac + "AllowanceCharge"));

                XElement qrRef = inv.Elements(cac + "AdditionalDocumentReference").Single(d => d.Element(cbc + "ID").Value == "QR");
                Assert.Equal(qr, Convert.FromBase64String(qrRef.Element(cac + "Attachment").Element(cbc + "EmbeddedDocumentBinaryObject").Value));
            }
            finally
            {
                ArbSetting.pathFolderApp = "";
                try { Directory.Delete(dir, true); } catch { }
            }
        }

        /// <summary>
        /// The e-invoice XML the signing hands to the fatoora tool for one bill, after a signing call made under the
        /// company's tax system "Saudi system - Second phase" (Branchs card), whose QR the invoice carries.
        /// </summary>
        private static string signed(string guid, Action sign)
        {
            string xml = ArbFiles.DefEInvoice + guid.ToUpper() + ".xml";
            if (File.Exists(xml)) File.Delete(xml);
            ProgramSession.Messages.Clear();
            int taxSystem = ArbGlobal.companyInfo.TaxSystem;
            ArbGlobal.companyInfo.TaxSystem = 2;
            try { sign(); }
            finally { ArbGlobal.companyInfo.TaxSystem = taxSystem; }
            return File.Exists(xml) ? File.ReadAllText(xml) : "";
        }

        // ZATCA signing of a saved bill: proBillPrint gives every field the export reads, so
        // the invoice XML is written and handed to the tool; with no tool set the host's own message ends it.
        [Fact]
        public void SavedBillSigningReachesTheInvoiceCheck()
        {
            ProgramSession.Start();
            Func<int, string, string> insertBill = (number, pattern) =>
            {
                string guid = Guid.NewGuid().ToString();
                Assert.True(ProgramSession.Con.execute("insert into Bills (GUID, Number, BillsPatternsGUID, CustGUID, Total, TotalFinal, TotalNet) values ('"
                    + guid + "', " + number + ", '" + pattern + "', 'CC000000-0000-0000-0000-000000000001', 115, 115, 115)"));
                Assert.True(ProgramSession.Con.execute("insert into BillItems (Number, ParentGUID, Qty, Price, VAT, VATCelsius, TotalFinal) values (1, '"
                    + guid + "', 4, 25, 15, 15, 115)"));
                return guid;
            };
            string bill = insertBill(7, "F1000000-0000-0000-0000-000000000002");
            ProgramSession.Answer = "Yes";
            string xml = signed(bill, () => DorleVel.ArbPluginPrinter.signaturesBillNew(ProgramSession.Main, ProgramSession.Con, bill));
            Assert.Contains("Invoice verification failed", ProgramSession.Messages);
            Assert.Contains("<cbc:InvoicedQuantity unitCode=\"PCE\">4.000000</cbc:InvoicedQuantity>", xml);
            // A Sales Returns bill lowers the amount owed: it is a credit note (381), not a debit note (383).
            string returned = insertBill(8, "F1000000-0000-0000-0000-000000000004");
            ProgramSession.Answer = "Yes";
            xml = signed(returned, () => DorleVel.ArbPluginPrinter.signaturesBillNew(ProgramSession.Main, ProgramSession.Con, returned));
            Assert.Equal("381", XDocument.Parse(xml).Root.Element(cbc + "InvoiceTypeCode").Value);
        }

        // ZATCA signing of a POS bill: proPosPrint gives the same fields; the XML is written for the tool, silently.
        [Fact]
        public void PosBillSigningReachesTheInvoiceCheck()
        {
            ProgramSession.Start();
            string pos = Guid.NewGuid().ToString();
            Assert.True(ProgramSession.Con.execute("insert into Pos (GUID, Number, PosPatternsGUID, CustomerGUID, StateBill, Total, TotalFinal) values ('"
                + pos + "', 8, '8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2', 'CC000000-0000-0000-0000-000000000001', 2, 24, 24)"));
            Assert.True(ProgramSession.Con.execute("insert into PosItems (Number, ParentGUID, Qty, Price, TotalFinal) values (1, '" + pos + "', 2, 12, 24)"));
            string xml = signed(pos, () => Assert.False(DorleVel.ArbPluginPrinter.signaturesPosNew(ProgramSession.Main, ProgramSession.Con, new[] { pos })));
            Assert.Contains("<cbc:InvoicedQuantity unitCode=\"PCE\">2.000000</cbc:InvoicedQuantity>", xml);
            // A POS return is a simplified credit note.
            string returned = Guid.NewGuid().ToString();
            Assert.True(ProgramSession.Con.execute("insert into Pos (GUID, Number, PosPatternsGUID, CustomerGUID, StateBill, Total, TotalFinal) values ('"
                + returned + "', 9, '8DC4CE8C-1236-5CD9-B2DD-89FD4D713CF4', 'CC000000-0000-0000-0000-000000000001', 2, 12, 12)"));
            Assert.True(ProgramSession.Con.execute("insert into PosItems (Number, ParentGUID, Qty, Price, TotalFinal) values (1, '" + returned + "', 1, 12, 12)"));
            XElement code = XDocument.Parse(signed(returned, () => Assert.False(DorleVel.ArbPluginPrinter.signaturesPosNew(ProgramSession.Main, ProgramSession.Con, new[] { returned })))).Root.Element(cbc + "InvoiceTypeCode");
            Assert.Equal(new[] { "381", "0200000" }, new[] { code.Value, (string)code.Attribute("name") });
        }

        // ZATCA totals of a bill of 60 on credit with no tax: the bill's own discount 6, alone or with a line
        // discount 3, comes off once; the untaxed line's discount is one document allowance.
        [Fact]
        public void SignedBillTotalsTakeEveryDiscountOffOnce()
        {
            ProgramSession.Start();
            XElement total(int lineDisc, int allowances)
            {
                string bill = Guid.NewGuid().ToString();
                Assert.True(ProgramSession.Con.execute("insert into Bills (GUID, Number, BillsPatternsGUID, CustGUID, PayType, TotalMats, Total, Disc, TotalFinal, TotalNet) values ('"
                    + bill + "', 9, 'F1000000-0000-0000-0000-000000000002', 'CC000000-0000-0000-0000-000000000001', 1, 60, " + (60 - lineDisc) + ", 6, 0, " + (54 - lineDisc) + ")"));
                Assert.True(ProgramSession.Con.execute("insert into BillItems (Number, ParentGUID, Qty, Price, Disc, TotalFinal) values (1, '"
                    + bill + "', 2, 15, " + lineDisc + ", " + (30 - lineDisc) + "), (2, '" + bill + "', 1, 30, 0, 30)"));
                ProgramSession.Answer = "Yes";
                XElement inv = XDocument.Parse(signed(bill, () => DorleVel.ArbPluginPrinter.signaturesBillNew(ProgramSession.Main, ProgramSession.Con, bill))).Root;
                Assert.Equal(allowances, inv.Elements(cac + "AllowanceCharge").Count());
                return inv.Element(cac + "LegalMonetaryTotal");
            }
            XElement t = total(0, 0);
            Assert.Equal(new[] { 54m, 54m, 6m, 54m }, new[] { "TaxExclusiveAmount", "TaxInclusiveAmount", "AllowanceTotalAmount", "PayableAmount" }.Select(n => Amount(t, "cbc:" + n)));
            t = total(3, 1);
            Assert.Equal(new[] { 51m, 51m, 9m, 51m }, new[] { "TaxExclusiveAmount", "TaxInclusiveAmount", "AllowanceTotalAmount", "PayableAmount" }.Select(n => Amount(t, "cbc:" + n)));
        }

        // The sales bill's layout prints a bill of
        // 2 x 15 less 3 and 1 x 30, VAT 15 % on both, 1 x 30 untaxed with a line extra 2, a bill discount 6 and the bill's own
        // tax 5 as its screen shows it: each line's discount, extra and VAT, the lines' VAT 8.55 (inside Total) and the tax 5.
        // The designer's field view vieBill holds every field the layouts print.
        [Fact]
        public void PrintedBillShowsTheLinesDiscountAndVat()
        {
            ProgramSession.Start();
            string bill = Guid.NewGuid().ToString(), csv = Path.GetTempFileName();
            Assert.True(ProgramSession.Con.execute("insert into Bills (GUID, Number, BillsPatternsGUID, CustGUID, TotalMats, Total, Disc, Tax, TotalFinal, TotalNet) values ('"
                + bill + "', 10, 'F1000000-0000-0000-0000-000000000002', 'CC000000-0000-0000-0000-000000000001', 90, 97.55, 6, 5, 96.55, 96.55)"));
            Assert.True(ProgramSession.Con.execute("insert into BillItems (Number, ParentGUID, Qty, Price, Disc, Extra, VAT, VATCelsius, TotalFinal) values (1, '"
                + bill + "', 2, 15, 3, 0, 4.05, 15, 31.05), (2, '" + bill + "', 1, 30, 0, 0, 4.5, 15, 34.5), (3, '" + bill + "', 1, 30, 0, 2, 0, 0, 32)"));
            Assert.True(ProgramSession.Con.executeFile(ArbFiles.PathDefReports + "Bill_Z.sql"));
            System.Data.DataTable view = ProgramSession.Con.rawQuery("select * from vieBill where GUID = '" + bill + "'").getDataTable();
            Assert.Equal(8.55, Convert.ToDouble(view.Rows[0]["VATValueItemsTotal"]), 2);
            foreach (string layout in new[] { "Bill", "Bill_return" })
            {
                string file = QuasaLin.MiderexDBPrinter.getFileReport(layout, "", false, false, QuasaLin.ArbDBClass.TPrintTemplates.None);
                new SmartPrint(ProgramSession.Main, ProgramSession.Con.rawQuery("exec proBillPrint '" + bill + "'"), "", file).ExportCSV(ProgramSession.Main, csv);
                string[] rows = File.ReadAllLines(csv);
                // Right to left: a line's total (after its discount, extra and VAT), VAT, extra, discount, price, unit, quantity;
                // the three make the Total, and Total - Discount + Extra + Tax is Net.
                Assert.Contains("31.05;4.05;0;3;15;;2;;", rows);
                Assert.Contains("34.5;4.5;0;0;30;;1;;", rows);
                Assert.Contains("32;0;2;0;30;;1;;", rows);
                Assert.Contains("8.55;VAT;Notes;", rows);
                Assert.Contains("97.55;Total;", rows);
                Assert.Contains("6;Discount;", rows);
                Assert.Contains("0;Extra;", rows);
                Assert.Contains("5;Tax;", rows);
                Assert.Contains("96.55;Net;", rows);
                Assert.Empty(XDocument.Load(file).Root.Elements().Select(e => (string)e.Attribute("FieldName")).Where(f => f != null && !view.Columns.Contains(f)));
            }
            // Two PDFs of the bill exported (for e-mail or export) within the same second each get their own file.
            SmartPrint job = new SmartPrint(ProgramSession.Main, ProgramSession.Con.rawQuery("exec proBillPrint '" + bill + "'"), "", QuasaLin.MiderexDBPrinter.getFileReport("Bill", "", false, false, QuasaLin.ArbDBClass.TPrintTemplates.None));
            while (DateTime.Now.Millisecond > 50) System.Threading.Thread.Sleep(5);
            string[] pdfs = { ArbBasePrinter.getFileReport(job), ArbBasePrinter.getFileReport(job) };
            Assert.NotEqual(pdfs[0], pdfs[1]);
            Assert.All(pdfs, f => Assert.StartsWith("%PDF", File.ReadAllText(f)));
            foreach (string f in pdfs) File.Delete(f);
            File.Delete(csv);
        }

        // QR and barcodes: a bill number is printed padded to nine digits as a QR code and as a Code 128
        // barcode that read back to it; an empty text prints nothing.
        [Fact]
        public void BillNumberQrAndBarcodeReadBack()
        {
            var reader = new ZXing.BarcodeReader();
            using (System.Drawing.Bitmap qr = MiderexQRCoder.MiderexQR.getNumQR(1234))
            {
                Assert.Equal(300, qr.Width);
                ZXing.Result read = reader.Decode(qr);
                Assert.Equal(ZXing.BarcodeFormat.QR_CODE, read.BarcodeFormat);
                Assert.Equal("000001234", read.Text);
            }
            using (System.Drawing.Bitmap bar = MiderexBarcodeCoder.MiderexBarcode.getBarcodeBill(1234))
            {
                ZXing.Result read = reader.Decode(bar);
                Assert.Equal(ZXing.BarcodeFormat.CODE_128, read.BarcodeFormat);
                Assert.Equal("000001234", read.Text);
            }
            Assert.Null(MiderexQRCoder.MiderexQR.getQR(""));
        }
    }
}
