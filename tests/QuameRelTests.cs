using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DorleVel;
using QuameRel;
using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Barcode plug-in prints a label through FormBarcodePrinter's page handler; layout 2
    /// (drawForms02) puts the barcode with its top at the label's centre and shares the band above
    /// it equally among the text lines, company first, then name.
    /// </summary>
    public class QuameRelTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        [Fact]
        public void LabelLayoutStacksTextAboveTheBarcode()
        {
            // Only the drawing is asked for, so the window itself is not built (the tests run
            // without a display).
            FormBarcodePrinter form = (FormBarcodePrinter)FormatterServices.GetUninitializedObject(typeof(FormBarcodePrinter));
            GC.SuppressFinalize(form);
            Bitmap code = new Bitmap(40, 20);
            using (Graphics g = Graphics.FromImage(code)) g.Clear(Color.Black);
            set(form, "barcodeBitmap", code);
            set(form, "fontGeneral", new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold, GraphicsUnit.Pixel));
            set(form, "companyHold", "WWW");
            set(form, "nameHold", "MMM");
            set(form, "notesHold", "");
            set(form, "currencyCodeDef", "");

            Bitmap page = new Bitmap(200, 200);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                PrintPageEventArgs ev = new PrintPageEventArgs(g, new Rectangle(0, 0, 200, 200), new Rectangle(0, 0, 200, 200), null);
                typeof(FormBarcodePrinter).GetMethod("drawForms02", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { 100, 120, "", ev });
            }

            // The barcode spans x 80..119 and y 120..139, and nothing is drawn beside or below it.
            Assert.True(dark(page, 80, 120, 40, 20) == 40 * 20);
            Assert.Equal(0, dark(page, 0, 120, 80, 80) + dark(page, 120, 120, 80, 80) + dark(page, 80, 140, 40, 60));
            // Company, name and the (empty) price share the 120 pixels above as three lines of 40:
            // company in the first, name in the second, the third left blank.
            Assert.True(dark(page, 80, 0, 40, 40) > 0);
            Assert.True(dark(page, 80, 40, 40, 40) > 0);
            Assert.Equal(0, dark(page, 80, 80, 40, 40));
        }

        // 008 template print: the label the form builds for a chosen material prints through the sticker
        // layout reports\Barcode.rpg, which draws the encoded barcode image in its middle band.
        [Fact]
        public void MaterialLabelPrintsThroughTheBarcodeLayout()
        {
            ArbConnection con = ProgramSession.Database();
            string mat = Guid.NewGuid().ToString().ToUpper();
            con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, Barcode, Consumer, Unity) values ('" + mat
                + "', 1, 'M1', N'Tea', N'Tea', 'D1000000-0000-0000-0000-000000000001', '6291041500213', 12.5, N'Box')");

            // The boxes ask the main window and the language, as in the program.
            ProgramSession.Start();
            using (FormBarcodePrinter form = new FormBarcodePrinter())
            {
                form.con = con;
                typeof(FormBarcodePrinter).GetMethod("loadForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                ((Control)get(form, "editWidthPrinter")).Text = "80";
                ((MiderexDBSearchEdit)get(form, "editMaterials")).GuidValue = mat;
                Assert.Equal("6291041500213", ((Control)get(form, "editBarcode")).Text);

                DataTable label = (DataTable)typeof(FormBarcodePrinter).GetMethod("getTablePrint", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Assert.Equal("Tea", label.Rows[0]["MaterialName"]);
                // The layout the print button resolves for "Barcode", drawn to a bitmap in a folder of the test's own.
                string layout = MiderexDBPrinter.getFileReport(MiderexDBPrinter.getFileNamePrinter("Barcode", "", false, false, ArbDBClass.TPrintTemplates.None),
                    "", false, false, ArbDBClass.TPrintTemplates.None);
                string dir = Path.Combine(Path.GetTempPath(), "label_" + mat) + "/";
                Directory.CreateDirectory(dir);
                try
                {
                    new ZenteRex.SmartPrint(form, new ArbDbCursor(label), "", layout).ExportBitmap(dir, "label");
                    using (Bitmap page = new Bitmap(dir + "label_1"))
                    {
                        Assert.Equal(new Size(200, 120), page.Size);
                        // Bars in the barcode band (y 36..86), nothing drawn in the margin beside it.
                        Assert.True(dark(page, 10, 36, 180, 50) > 1000);
                        Assert.Equal(0, dark(page, 0, 36, 8, 50));
                    }
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        // 008 label Export PDF: the label's print button, menu Export PDF, writes the label's PDF
        // (auto-save on) rather than sending it to the printer.
        [Fact]
        public void LabelExportPdfWritesAPdf()
        {
            ProgramSession.Start();
            string mat = Guid.NewGuid().ToString().ToUpper();
            ProgramSession.Con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, Barcode, Consumer, Unity) values ('" + mat
                + "', 991, 'M991', N'Label Tea', N'Label Tea', 'D1000000-0000-0000-0000-000000000001', '6291041500213', 12.5, N'Box')");
            string[] before = Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf");
            string[] written = new string[0];
            bool auto = ArbDBSetting.isAutoSaveExportPDF;
            try
            {
                ArbDBSetting.isAutoSaveExportPDF = true;
                using (Form form = ProgramSession.Open("barcode_printer", "FormBarcodePrinter"))
                {
                    ((Control)ProgramSession.Field(form, "editWidthPrinter")).Text = "80";
                    ((MiderexDBSearchEdit)ProgramSession.Field(form, "editMaterials")).GuidValue = mat;
                    ProgramSession.Invoke(ProgramSession.Field(form, "butPrintDesign"), "menuExportPdf_Click", null, EventArgs.Empty);
                }
                written = Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf").Except(before).ToArray();
                Assert.Contains(written, f => File.ReadAllText(f).StartsWith("%PDF"));
            }
            finally
            {
                ArbDBSetting.isAutoSaveExportPDF = auto;
                foreach (string f in written) File.Delete(f);
                ProgramSession.Con.execute("delete from Materials where GUID = '" + mat + "'");
            }
        }

        private static object get(object form, string field)
        {
            return typeof(FormBarcodePrinter).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static void set(object form, string field, object value)
        {
            typeof(FormBarcodePrinter).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, value);
        }

        private static int dark(Bitmap bmp, int x, int y, int w, int h)
        {
            int n = 0;
            for (int i = x; i < x + w; i++)
                for (int j = y; j < y + h; j++)
                    if (bmp.GetPixel(i, j).GetBrightness() < 0.5f) n++;
            return n;
        }
    }
}
