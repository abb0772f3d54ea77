using System;
using System.Drawing;
using ZXing;
using ZXing.Common;

namespace MiderexBarcodeCoder
{
    /// <summary>
    /// Draws the Code 128 barcode printed on bills. An empty text gives null.
    /// </summary>
    public class MiderexBarcode
    {
        //---------------------------------------------------------------------
        public static Bitmap getBarcodeBill(string text)
        //---------------------------------------------------------------------
        {
            if (text == null || text.Equals("")) return null;
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.CODE_128;
            writer.Options = new EncodingOptions { Width = 300, Height = 80, Margin = 2, PureBarcode = true };
            return writer.Write(text);
        }

        /// <summary>
        /// A bill number is left-padded with zeros to nine digits, as the bill codes are.
        /// </summary>
        public static Bitmap getBarcodeBill(int num)
        {
            return getBarcodeBill(num.ToString().PadLeft(9, '0'));
        }
    }
}
