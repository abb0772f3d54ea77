using System;
using System.Drawing;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;
using ZXing.QrCode.Internal;

namespace MiderexQRCoder
{
    /// <summary>
    /// Draws QR codes for printing and for the screens: bill QR, customer QR, web links.
    /// An empty text gives null, so callers print nothing.
    /// </summary>
    public class MiderexQR
    {
        /// <summary>
        /// Side of the QR bitmap in pixels; the caller scales it into its own rectangle.
        /// </summary>
        private const int sizeQR = 300;

        //---------------------------------------------------------------------
        public static Bitmap getQR(string text)
        //---------------------------------------------------------------------
        {
            return getQR(text, null);
        }

        /// <summary>
        /// With a logo, the code is made with high error correction and the logo is drawn in the
        /// middle fifth of it, so the code still reads.
        /// </summary>
        public static Bitmap getQR(string text, Bitmap logo)
        {
            if (text == null || text.Equals("")) return null;
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            QrCodeEncodingOptions options = new QrCodeEncodingOptions();
            options.Width = sizeQR;
            options.Height = sizeQR;
            options.Margin = 1;
            options.CharacterSet = "UTF-8";
            options.ErrorCorrection = (logo == null) ? ErrorCorrectionLevel.M : ErrorCorrectionLevel.H;
            writer.Options = options;
            Bitmap bmp = writer.Write(text);
            if (logo != null)
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    int w = bmp.Width / 5;
                    int h = bmp.Height / 5;
                    g.DrawImage(logo, new Rectangle((bmp.Width - w) / 2, (bmp.Height - h) / 2, w, h));
                }
            }
            return bmp;
        }

        /// <summary>
        /// QR of a bill number, left-padded with zeros to nine digits as the bill codes are.
        /// </summary>
        public static Bitmap getNumQR(int num)
        {
            return getQR(num.ToString().PadLeft(9, '0'));
        }
    }
}
