// Stand-in for the BarcodeLib library: only the members the barcode printer calls. ZXing.Net works
// out the bars of each symbology it can write; they are drawn here in the library's way (bar width
// from the image width or BarWidth, alignment, label, rotation). Symbologies ZXing.Net cannot write
// throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using ZXing;
using ZXing.Common;

namespace BarcodeLib
{
    public enum TYPE
    {
        UNSPECIFIED, UPCA, UPCE, UPC_SUPPLEMENTAL_2DIGIT, UPC_SUPPLEMENTAL_5DIGIT, EAN13, EAN8, Interleaved2of5,
        Standard2of5, CODE39, CODE39Extended, CODE39_Mod43, Codabar, PostNet, BOOKLAND, JAN13, MSI_Mod10, CODE11,
        LOGMARS, CODE128, CODE128A, CODE128B, CODE128C, ITF14, CODE93, TELEPEN, FIM, PHARMACODE
    }

    public enum AlignmentPositions { CENTER, LEFT, RIGHT }

    public enum LabelPositions { TOPLEFT, TOPCENTER, TOPRIGHT, BOTTOMLEFT, BOTTOMCENTER, BOTTOMRIGHT }

    public class Barcode
    {
        public static Version Version => typeof(Barcode).Assembly.GetName().Version;

        public int? BarWidth { get; set; }
        public double? AspectRatio { get; set; }
        public bool IncludeLabel { get; set; }
        public string AlternateLabel { get; set; }
        public LabelPositions LabelPosition { get; set; } = LabelPositions.BOTTOMCENTER;
        public AlignmentPositions Alignment { get; set; } = AlignmentPositions.CENTER;
        public RotateFlipType RotateFlipType { get; set; } = RotateFlipType.RotateNoneFlipNone;
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.White;
        public int Width { get; private set; } = 300;
        public int Height { get; private set; } = 150;
        public double EncodingTime { get; private set; }
        /// <summary>The modules of the last code, '1' a bar and '0' a space.</summary>
        public string EncodedValue { get; private set; } = "";
        public TYPE EncodedType { get; private set; } = TYPE.UNSPECIFIED;

        private readonly Font labelFont = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

        public Bitmap Encode(TYPE iType, string StringToEncode, Color ForeColor, Color BackColor, int Width, int Height)
        {
            Stopwatch watch = Stopwatch.StartNew();
            this.ForeColor = ForeColor;
            this.BackColor = BackColor;
            this.EncodedValue = modules(iType, StringToEncode);
            this.EncodedType = iType;
            // A bar width fixes the image width, and an aspect ratio then fixes the height.
            this.Width = BarWidth.HasValue ? EncodedValue.Length * BarWidth.Value : Width;
            this.Height = AspectRatio.HasValue ? (int)(this.Width / AspectRatio.Value) : Height;
            Bitmap bmp = draw(AlternateLabel ?? StringToEncode);
            EncodingTime = watch.Elapsed.TotalMilliseconds;
            return bmp;
        }

        private static string modules(TYPE type, string data)
        {
            var hints = new Dictionary<EncodeHintType, object> { { EncodeHintType.MARGIN, 0 } };
            BarcodeFormat format;
            switch (type)
            {
                case TYPE.UPCA: format = BarcodeFormat.UPC_A; break;
                case TYPE.UPCE: format = BarcodeFormat.UPC_E; break;
                case TYPE.EAN13: case TYPE.JAN13: format = BarcodeFormat.EAN_13; break;
                case TYPE.EAN8: format = BarcodeFormat.EAN_8; break;
                case TYPE.BOOKLAND:
                    // An ISBN of 9 or 10 digits becomes 978 + its first nine digits; the EAN check digit follows.
                    if (data.Length == 9 || data.Length == 10) data = "978" + data.Substring(0, 9);
                    format = BarcodeFormat.EAN_13;
                    break;
                case TYPE.ITF14:
                    if (data.Length == 13) data += gs1Check(data);
                    format = BarcodeFormat.ITF;
                    break;
                case TYPE.Interleaved2of5: format = BarcodeFormat.ITF; break;
                case TYPE.Codabar: format = BarcodeFormat.CODABAR; break;
                case TYPE.CODE39: case TYPE.CODE39Extended: case TYPE.LOGMARS: format = BarcodeFormat.CODE_39; break;
                case TYPE.CODE39_Mod43:
                    const string set43 = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
                    int sum = 0;
                    foreach (char c in data) sum += set43.IndexOf(c);
                    data += set43[sum % 43];
                    format = BarcodeFormat.CODE_39;
                    break;
                case TYPE.CODE93: format = BarcodeFormat.CODE_93; break;
                case TYPE.CODE128: format = BarcodeFormat.CODE_128; break;
                case TYPE.CODE128A: case TYPE.CODE128B: case TYPE.CODE128C:
                    hints[EncodeHintType.FORCE_CODE_SET] = type.ToString().Substring(7);
                    format = BarcodeFormat.CODE_128;
                    break;
                case TYPE.MSI_Mod10: data += luhnCheck(data); format = BarcodeFormat.MSI; break;
                default: throw new NotSupportedException("The encoding " + type + " is not drawn by this barcode library.");
            }
            BitMatrix matrix = new MultiFormatWriter().encode(data, format, 0, 1, hints);
            StringBuilder bars = new StringBuilder(matrix.Width);
            for (int x = 0; x < matrix.Width; x++) bars.Append(matrix[x, 0] ? '1' : '0');
            return bars.ToString();
        }

        /// <summary>GS1 check digit: weights 3 and 1 from the right.</summary>
        private static char gs1Check(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
                sum += (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 3 : 1);
            return (char)('0' + (10 - sum % 10) % 10);
        }

        /// <summary>MSI Mod 10 check digit (Luhn): every other digit from the right is doubled.</summary>
        private static char luhnCheck(string digits)
        {
            int sum = 0;
            for (int i = 0; i < digits.Length; i++)
            {
                int d = (digits[digits.Length - 1 - i] - '0') * (i % 2 == 0 ? 2 : 1);
                sum += d > 9 ? d - 9 : d;
            }
            return (char)('0' + (10 - sum % 10) % 10);
        }

        private Bitmap draw(string label)
        {
            int barWidth = BarWidth ?? Width / EncodedValue.Length;
            if (barWidth <= 0)
                throw new Exception("EGENERATE_IMAGE-2: Image size specified not large enough to draw image. (Bar size determined to be less than 1 pixel)");
            int rest = Width - EncodedValue.Length * barWidth;
            int shift = Alignment == AlignmentPositions.LEFT ? 0 : Alignment == AlignmentPositions.RIGHT ? rest : rest / 2;

            Bitmap bmp = new Bitmap(Width, Height);
            bmp.SetResolution(96, 96); // the screen's resolution, as a new bitmap has on Windows (Mono gives 0)
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush fore = new SolidBrush(ForeColor))
            {
                g.Clear(BackColor);
                bool top = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.TOPCENTER || LabelPosition == LabelPositions.TOPRIGHT;
                int labelHeight = IncludeLabel ? labelFont.Height : 0;
                int barTop = top ? labelHeight : 0;
                for (int i = 0; i < EncodedValue.Length; i++)
                    if (EncodedValue[i] == '1')
                        g.FillRectangle(fore, shift + i * barWidth, barTop, barWidth, Height - labelHeight);

                if (IncludeLabel)
                {
                    StringFormat format = new StringFormat { LineAlignment = StringAlignment.Center };
                    format.Alignment = LabelPosition == LabelPositions.TOPLEFT || LabelPosition == LabelPositions.BOTTOMLEFT ? StringAlignment.Near
                        : LabelPosition == LabelPositions.TOPRIGHT || LabelPosition == LabelPositions.BOTTOMRIGHT ? StringAlignment.Far
                        : StringAlignment.Center;
                    g.DrawString(label, labelFont, fore, new RectangleF(0, top ? 0 : Height - labelHeight, Width, labelHeight), format);
                }
            }
            bmp.RotateFlip(RotateFlipType);
            return bmp;
        }
    }
}
