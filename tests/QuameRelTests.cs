using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Runtime.Serialization;
using QuameRel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Barcode plug-in prints a label through FormBarcodePrinter's page handler; layout 2
    /// (drawForms02) puts the barcode with its top at the label's centre and shares the band above
    /// it equally among the text lines, company first, then name.
    /// </summary>
    public class QuameRelTests
    {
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
