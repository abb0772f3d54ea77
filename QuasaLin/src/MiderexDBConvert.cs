/*
 * Builds the text pieces that go into SQL statements and reads and writes tag-length-value hex
 * strings for bill QR data. Dates are formatted with a fixed en-US culture, text is quoted with
 * doubled single quotes, and numbers are written with a dot as the decimal mark, so the output
 * does not depend on the machine's locale. getQrBill walks a hex string one segment at a time into
 * a TFullQR. StrToHexBill and StrToBill each build one such segment from a tag index and a value.
 * The two report-type mappers turn one report field kind into a .NET type or a TDataType.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using SolveRix;
using static QuasaLin.ArbDBClass;

namespace QuasaLin
{
    public class ArbDBConvert : ArbConvert
    {
        /// <summary>
        /// Returns a new en-US culture on each call, so every date formatter below uses the same
        /// fixed culture whatever the machine's regional settings are.
        /// </summary>
        public static CultureInfo getCultureInfo()
        {
            return new CultureInfo("en-US");
        }
        /// <summary>
        /// Parses the text with ArbConvert.strToDate and then formats it through the DateTime
        /// overload, so the result is always yyyy-MM-dd.
        /// </summary>
        public static String getDateUS(String uDate)
        {
            return ArbDBConvert.getDateUS(ArbConvert.strToDate(uDate));
        }
        public static String getDateUS(DateTime uDate)
        {
            return uDate.ToString("yyyy-MM-dd", ArbDBConvert.getCultureInfo());
        }
        /// <summary>
        /// The time part is literal text in the pattern, so any time of day becomes midnight. This
        /// gives the start of a day for range filters and pairs with quotedDateEnd.
        /// </summary>
        public static String quotedDate(DateTime uDate)
        {
            return "'" + uDate.ToString("yyyy-MM-dd 00:00:00", ArbDBConvert.getCultureInfo()) + "'";
        }
        /// <summary>
        /// This overload parses with Convert.ToDateTime under the current culture.
        /// quotedDateTime(String) uses ArbConvert.strToDateTime instead, so the two string
        /// overloads can read the same text differently.
        /// </summary>
        public static String quotedDate(String date)
        {
            return ArbDBConvert.quotedDate(Convert.ToDateTime(date));
        }
        /// <summary>
        /// Pins the time to 23:59:59 so that a BETWEEN range running from quotedDate to this value
        /// covers the whole day.
        /// </summary>
        public static String quotedDateEnd(DateTime uDate)
        {
            return "'" + uDate.ToString("yyyy-MM-dd 23:59:59", ArbDBConvert.getCultureInfo()) + "'";
        }
        /// <summary>
        /// Month and day are literal, so any date in a year becomes January 1 of that year at
        /// midnight.
        /// </summary>
        public static String quotedYear(DateTime uDate)
        {
            return "'" + uDate.ToString("yyyy-01-01 00:00:00", ArbDBConvert.getCultureInfo()) + "'";
        }
        public static String quotedDateTime(DateTime uDate)
        {
            return "'" + uDate.ToString("yyyy-MM-dd HH:mm:ss", ArbDBConvert.getCultureInfo()) + "'";
        }
        /// <summary>
        /// Keeps hours and minutes but writes the seconds as a literal 00, so 14:37:52 becomes
        /// 14:37:00.
        /// </summary>
        public static String quotedDateTimeNotSecond(DateTime uDate)
        {
            return "'" + uDate.ToString("yyyy-MM-dd HH:mm:00", ArbDBConvert.getCultureInfo()) + "'";
        }
        public static String quotedDateTime(String uDate)
        {
            return ArbDBConvert.quotedDateTime(ArbConvert.strToDateTime(uDate));
        }
        public static String quotedDateNow()
        {
            return ArbDBConvert.quotedDate(DateTime.Now);
        }
        public static String quotedDateTimeNow()
        {
            return ArbDBConvert.quotedDateTime(DateTime.Now);
        }
        /// <summary>
        /// Gives 1 or 0 rather than true or false, with no quotes, as a bit literal.
        /// </summary>
        public static String quotedBool(bool b)
        {
            return b ? "1" : "0";
        }
        /// <summary>
        /// Doubling each single quote keeps the value inside one literal, so O'Neil becomes
        /// N'O''Neil'. Null becomes N''. The N prefix marks a Unicode literal, so Arabic text is
        /// not lost.
        /// </summary>
        public static String quotedStr(String s)
        {
            if (s == null) s = "";
            s = s.Replace("'", "''");
            return "N'" + s + "'";
        }
        /// <summary>
        /// A null input is replaced by a fixed GUID string. A value that is not 36 characters long
        /// is only logged through ArbGlobal.addMes and is still returned quoted.
        /// </summary>
        public static String quotedGuid(String g)
        {
            if (g == null) g = "00000000-0000-0000-0000-000000000000";
            if (g.Length != 36) ArbGlobal.addMes("/////////////////quotedGuid: " + g);
            return "'" + g + "'";
        }
        /// <summary>
        /// Same as quotedGuid but without the length check or the log message.
        /// </summary>
        public static String quotedGuidGroup(String g)
        {
            if (g == null) g = "00000000-0000-0000-0000-000000000000";
            return "'" + g + "'";
        }
        /// <summary>
        /// ToString uses the current culture. Under a culture that writes the decimal mark as a
        /// comma, 3.5 gives 3,5, and the Replace turns it into 3.5 for SQL.
        /// </summary>
        public static String quotedDouble(double s)
        {
            String res = s.ToString();
            return res.Replace(",", ".");
        }
        public static String quotedInt32(int s)
        {
            return s.ToString();
        }
        public static String quotedInt64(long s)
        {
            return s.ToString();
        }

        /// <summary>
        /// Builds one segment from plain text: the tag index, then the length reported by
        /// StrToHex_B, then the hex of the text, all lowercased. getQrBill reads back this layout.
        /// </summary>
        public static String StrToHexBill(int index, String s)
        {
            s = s.Trim();
            String bill = "";
            SolveRix.ArbClass.THexRes h = ArbConvert.StrToHex_B(s);
            bill = bill + ArbConvert.IntToHex(index);
            bill = bill + ArbConvert.IntToHex(h.len);
            bill = bill + h.text;
            return bill.ToLower();
        }
        /// <summary>
        /// Same layout as StrToHexBill, but h must already be hex. The length is h.Length / 2, so h
        /// = 4142 gives length 2, and an odd length is rounded down.
        /// </summary>
        public static String StrToBill(int index, String h)
        {
            h = TrimStr(h);
            String bill = "";
            bill = bill + ArbConvert.IntToHex(index);
            bill = bill + ArbConvert.IntToHex(h.Length / 2);
            bill = bill + h;
            return bill.ToLower();
        }
        /// <summary>
        /// The CRLF pair is removed before the lone newline so both characters go together. All
        /// spaces are removed, including those inside the string, which suits hex text.
        /// </summary>
        public static String TrimStr(String h)
        {
            h = h.Replace("\r\n", "");
            h = h.Replace(Environment.NewLine, "");  // لإزالة هذا الحرف Char 10 في اللغة العربية الذي ترونه كمربع
            h = h.Replace("\n", "");
            h = h.Replace(" ", "");
            h = h.Trim();
            return h;
        }

        /// <summary>
        /// Returns an empty TFullQR when qr is empty or shorter than 36 characters, or when the
        /// decoded text does not start with tag 01. It returns null when decoding throws. isEnable
        /// becomes true once at least one segment has been read.
        /// </summary>
        public static ArbDBClass.TFullQR getQrBill(String qr)
        {
            ArbDBClass.TFullQR res = new ArbDBClass.TFullQR();
            if (qr.Equals("")) return res;
            if (qr.Length < 36) return res;

            String s;
            try
            {
                s = ArbConvert.HexEncode_Base64(qr).ToLower();
                // The first segment must have tag 01, the company name. Any other start is
                // rejected without logging.
                if (!s.Substring(0, 2).Equals("01")) return res;

                int i = 0;
                while (!s.Equals(""))
                {
                    i = i + 1;
                    // Caps the walk at 24 segments, so malformed data cannot loop for long.
                    // Hitting the cap returns whatever has been parsed so far.
                    if (i >= 25) return res;

                    // Each segment is two hex digits of tag, two hex digits of length in bytes,
                    // then the value. For 0103616263, x = 1 and y = 3 * 2 = 6, so sHex is the
                    // first 10 characters and the value hex is 616263.
                    int x = ArbConvert.HexToInt(s.Substring(0, 2));
                    int y = ArbConvert.HexToInt(s.Substring(2, 2)) * 2;
                    String sHex = s.Substring(0, y + 4);
                    String sTex = ArbConvert.HexToStr_B(s.Substring(4, y));

                    // Unknown tags are skipped. If a tag repeats, its last occurrence wins.
                    if (x == 1)
                    {
                        res.companyNameHex = sHex;
                        res.companyName = sTex;
                    }
                    if (x == 2)
                    {
                        res.taxNumberHex = sHex;
                        res.taxNumber = sTex;
                    }
                    if (x == 3)
                    {
                        res.datetimeHex = sHex;
                        res.datetime = sTex;
                    }
                    if (x == 4)
                    {
                        res.totalFinalHex = sHex;
                        res.totalFinal = ArbConvert.StrToDouble(sTex);
                    }
                    if (x == 5)
                    {
                        res.totalVatHex = sHex;
                        res.totalVat = ArbConvert.StrToDouble(sTex);
                    }
                    if (x == 6)
                    {
                        res.billGUIDHex = sHex;
                        res.billGUID = sTex;
                    }
                    // Drops the segment just read. If a length runs past the end of the string,
                    // Substring throws and the catch below returns null.
                    s = s.Substring(y + 4);
                    res.isEnable = true;
                }
                return res;
            }
            catch (Exception error)
            {
                ArbGlobal.addError("QuasaLin1516", error, qr);
                return null;
            }
        }

        /// <summary>
        /// Date, DateTime and Time all map to DateTime. Price and Qty map to double, and Int maps
        /// to int. Every other kind falls back to String. Keep this mapping in step with
        /// convertDataType.
        /// </summary>
        public static Type convertType(TypeFieldReport t)
        {
            if (t == TypeFieldReport.Date) return typeof(DateTime);
            if (t == TypeFieldReport.DateTime) return typeof(DateTime);
            if (t == TypeFieldReport.Time) return typeof(DateTime);
            if (t == TypeFieldReport.Price) return typeof(double);
            if (t == TypeFieldReport.Qty) return typeof(double);
            if (t == TypeFieldReport.Int) return typeof(int);
            return typeof(String);
        }
        /// <summary>
        /// Follows the same case order and fallback as convertType, but returns the ArbDBClass type
        /// codes instead.
        /// </summary>
        public static ArbDBClass.TDataType convertDataType(TypeFieldReport t)
        {
            if (t == TypeFieldReport.Date) return ArbDBClass.TDataType.dtDate;
            if (t == TypeFieldReport.DateTime) return ArbDBClass.TDataType.dtDateTime;
            if (t == TypeFieldReport.Time) return ArbDBClass.TDataType.dtTime;
            if (t == TypeFieldReport.Price) return ArbDBClass.TDataType.dtDouble;
            if (t == TypeFieldReport.Qty) return ArbDBClass.TDataType.dtDouble;
            if (t == TypeFieldReport.Int) return ArbDBClass.TDataType.dtInt;
            return ArbDBClass.TDataType.dtString;
        }
        /// <summary>
        /// Returns s unchanged when ArbDBGlobal.isValueGUID accepts it. Otherwise it returns the
        /// same fixed GUID string that the quote helpers use for null.
        /// </summary>
        public static String strToGUID(String s)    // نحول القيمة النصية إلى معرف طالما أنها صالحة
        {
            if (ArbDBGlobal.isValueGUID(s))
                return s;
            else
                return "00000000-0000-0000-0000-000000000000";
        }
    }
}
