/*
 * Converts doubles and date strings into display text for prices, quantities, currency, reports,
 * XML and QR output. Most numeric paths build a custom .NET pattern of "#,##0" plus one optional
 * '#' per decimal place, rendered with the current culture's separators. The price, qty and
 * currency wrappers then re-parse that text and return an empty string when it rounds to zero,
 * unless enableZero is set. Date and time paths parse through ArbConvert, apply either a pattern
 * from ArbSetting or a fixed one, and turn any exception into a fallback string.
 */
using System;
namespace SolveRix
{
    /// <summary>
    /// Static helpers that turn numbers, dates and times into text. Decimal places and date
    /// patterns are read from ArbSetting on each call, or from the static fields below.
    /// </summary>
    public class ArbFormat
    {
        /// <summary>
        /// Read by CurrencyToFormat(string, bool) on every call, so assigning it changes the
        /// decimal places of all later currency output.
        /// </summary>
        public static int DecimalCurrency = 5;
        public static int DecimalRounding = 5;

        #region FormatDouble
        /// <summary>
        /// Format del double
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static String FormatDouble(String num, int len1)
        {
            // Builds the pattern from len1: with 3 the pattern is "#,##0.###", so 1234.5 gives
            // "1,234.5" because '#' drops trailing zeros. With len1 of 0 or less no decimal point
            // is added and the value is rounded to a whole number. Text that ArbConvert cannot
            // read is treated as 0.
            string vFormat = "#,##0";
            string vDecimal = ".";
            for (int i = 0; i < len1; i++)
            {
                vDecimal = vDecimal + "#";
            }
            if (vDecimal != ".")
            {
                vFormat = vFormat + vDecimal;
            }

            return ArbConvert.StrToDouble(num, 0d).ToString(vFormat);
        }
        public static String formatDouble(object ch) {
            // Fixed at six optional decimal places, whatever ArbSetting holds.
            return FormatDouble(ArbConvert.StrToDouble(ch),6);
        }
        /// <summary>
        /// Same pattern building as the string overload, but it takes the double directly without
        /// parsing.
        /// </summary>
        public static String FormatDouble(double num, int len1)
        {
            string vFormat = "#,##0";
            string vDecimal = ".";
            for (int i = 0; i < len1; i++)
            {
                vDecimal = vDecimal + "#";
            }
            if (vDecimal != ".")
            {
                vFormat = vFormat + vDecimal;
            }

            double a = num;
            return a.ToString(vFormat);
        }

        #endregion

        #region CurrencyToFormat
        /// <summary>
        /// Format de Moneda
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static String CurrencyToFormat(double num)
        {
            return CurrencyToFormat(num, false);
        }

        /// <summary>
        /// Format de Moneda
        /// </summary>
        /// <param name="num"></param>
        /// <param name="enableZero"></param>
        /// <returns></returns>
        public static String CurrencyToFormat(double num, bool enableZero)
        {
            // The double is turned into text with Convert.ToString and parsed again by the string
            // overload, so both paths share one rounding and blanking rule.
            return CurrencyToFormat(Convert.ToString(num), enableZero);
        }

        /// <summary>
        /// Format de Moneda
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public static String CurrencyToFormat(string num)
        {
            return CurrencyToFormat(num, false);
        }

        /// <summary>
        /// Format de Moneda
        /// </summary>
        /// <param name="num"></param>
        /// <param name="enableZero"></param>
        /// <returns></returns>
        public static string CurrencyToFormat(string num, bool enableZero)
        {
            // Copied once so the value used for formatting stays fixed for this call even if
            // DecimalCurrency is reassigned meanwhile.
            int vDecimalCurrency = ArbFormat.DecimalCurrency;
            string vNum = FormatDouble(num, vDecimalCurrency);
            // The test runs on the rounded text, not on the input: 0.000001 at 5 places formats as
            // "0", so it is blanked unless enableZero is true.
            if (enableZero || ArbConvert.StrToDouble(vNum) != 0)
            {
                return vNum;
            }
            else
            {
                return "";
            }
        }

        #endregion CurrencyToFormat


        #region price format
        public static string price(string d)
        {
            return price(ArbConvert.StrToDouble(d));
        }
        public static string price(double d)
        {
            return price(d, false);
        }
        public static string price(string d, bool enableZero)
        {
            return price(ArbConvert.StrToDouble(d), enableZero);
        }
        public static string price(double d, bool enableZero)
        {
            // Decimal places come from ArbSetting.decimalNumberPrice when the caller does not give
            // them.
            return price(d, enableZero, ArbSetting.decimalNumberPrice);
        }
        public static string price(double d, bool enableZero, int decimalNumberPrice)
        {

            string vNum = FormatDouble(d, decimalNumberPrice);
            // Same zero-blanking rule as CurrencyToFormat, applied after rounding to
            // decimalNumberPrice places.
            if (enableZero || ArbConvert.StrToDouble(vNum) != 0)
            {
                return vNum;
            }
            else
            {
                return "";
            }
        }
        #endregion
        #region qty format
        public static string qty(string d)
        {
            return qty(ArbConvert.StrToDouble(d));
        }
        public static string qty(double d)
        {
            return qty(d, false);
        }
        public static string qty(string d, bool enableZero)
        {
            return qty(ArbConvert.StrToDouble(d), enableZero);
        }
        /// <summary>
        /// Same blanking rule, rounded at ArbSetting.decimalNumberQty places.
        /// </summary>
        public static string qty(double d, bool enableZero)
        {
            // Read from ArbSetting on each call, so a setting change takes effect at once.
            int vDecimalNumberQty = ArbSetting.decimalNumberQty;
            string vNum = FormatDouble(d, vDecimalNumberQty);
            if (enableZero || ArbConvert.StrToDouble(vNum) != 0)
            {
                return vNum;
            }
            else
            {
                return "";
            }
        }
        #endregion
        #region Date fortmat
        public static string dateF(string datetime)
        {
            try
            {
                // Blank or whitespace input returns "". A null input makes Trim throw, and the
                // catch then returns that null unchanged.
                if (datetime.Trim().Equals(""))
                {
                    return "";
                }
                else
                {
                    // Parsed with strToDate, while the other string overloads use strToDateTime.
                    return dateF(ArbConvert.strToDate(datetime));
                }

            }
            catch
            {
                // On a parse or format failure the original text is returned, not "", so callers
                // may get unformatted input back.
                return datetime;
            }
        }

        public static string dateTimeF(string datetime)
        {
            try
            {
                // There is no blank check here. Empty or unreadable input reaches the catch and
                // yields "".
                return ArbConvert.strToDateTime(datetime).ToString(ArbSetting.getFormatDateTime());
            }
            catch
            {
                return "";
            }
        }

        public static string dateDateXML(string datetime)
        {
            try
            {
                // Fixed ISO-style date pattern, independent of ArbSetting.
                return ArbConvert.strToDateTime(datetime).ToString("yyyy-MM-dd");
            }
            catch
            {
                return "";
            }
        }
        public static string dateTimeXML(string datetime)
        {
            try
            {
                // Uppercase Z is not a .NET format specifier, so it is copied as a literal letter.
                // The time is printed as held in the DateTime value.
                return ArbConvert.strToDateTime(datetime).ToString("HH:mm:ssZ");
            }
            catch
            {
                return "";
            }
        }
        public static string dateTimeQR(string datetime) {
            try
            {
                // The T and Z are literal characters in this pattern, giving a combined date and
                // time without any offset calculation.
                return ArbConvert.strToDateTime(datetime).ToString("yyyy-MM-ddTHH:mm:ssZ");
            }
            catch
            {
                return "";
            }
        }

        public static string dateTimeF(DateTime datetime)
        {
            try
            {
                // The catch covers a pattern from ArbSetting that .NET rejects, which yields ""
                // instead of an exception.
                return datetime.ToString(ArbSetting.getFormatDateTime());
            }
            catch
            {
                return "";
            }
        }

        public static string dateTimeR(DateTime datetime)
        {
            try
            {
                return datetime.ToString(ArbSetting.getFormatDateTimeReport());
            }
            catch
            {
                return "";
            }
        }
        public static string dateF(DateTime datetime)
        {
            try
            {
                return datetime.ToString(ArbSetting.getFormatDate());
            }
            catch
            {
                return "";
            }
        }



        public static string dateR(DateTime datetime)
        {
            try
            {
                return datetime.ToString(ArbSetting.getFormatDateReport());
            }
            catch
            {
                return "";
            }
        }

        public static string dateR(string datetime)
        {
            try
            {
                // Unlike dateF(string), a failure here returns "" rather than the input text.
                if (datetime.Trim().Equals(""))
                {
                    return "";
                }
                return ArbConvert.strToDateTime(datetime).ToString(ArbSetting.getFormatDateReport());
            }
            catch
            {
                return "";
            }
        }

        public static string dateTimeR(string datetime)
        {
            try
            {

                if (datetime.Trim().Equals(""))
                {
                    return "";
                }
                return ArbConvert.strToDateTime(datetime).ToString(ArbSetting.getFormatDateTimeReport());
            }
            catch
            {
                return "";
            }
        }
        #endregion

        #region time fortmat

        public static string timeF(string datetime)
        {
            try
            {

                // Blank input gives "", and a failed parse returns the input unchanged, matching
                // dateF(string).
                if (datetime.Trim().Equals(""))
                {
                    return "";
                }
                else
                {
                    return timeF(ArbConvert.strToDateTime(datetime));
                }


            }
            catch
            {
                return datetime;
            }
        }

        public static string timeF(DateTime datetime)
        {
            try
            {
                return datetime.ToString(ArbSetting.getFormatTime());
            }
            catch
            {
                return "";
            }
        }

        public static string timeR(DateTime datetime)
        {
            try
            {
                return datetime.ToString(ArbSetting.getFormatTimeReport());
            }
            catch
            {
                return "";
            }
        }

        public static string timeR(string datetime)
        {
            try
            {
                if (datetime.Trim().Equals(""))
                {
                    return "";
                }
                // Uses the report time pattern. Blank and unreadable input both give "".
                return ArbConvert.strToDateTime(datetime).ToString(ArbSetting.getFormatTimeReport());
            }
            catch
            {
                return "";
            }
        }
        #endregion

        public static string datetime(string datetime)
        {
            try
            {
                if (datetime.Trim().Equals(""))
                {
                    return "";
                }
                // Only shortens the text without parsing it. A value such as "yyyy-MM-dd HH:mm:ss"
                // keeps its first 16 characters, dropping the seconds. Shorter strings pass
                // through as they are.
                if (datetime.Length > 16)
                {
                    return datetime.Substring(0, 16);
                }
            }
            catch
            {
                // Reached for null input, where Trim throws, and returns that null.
                return datetime;
            }
            return datetime;
        }

        public static String priceQR(String d) {
            return priceQR(ArbConvert.StrToDouble(d));
        }
        public static String priceQR(double num)
        {
            
            int vDecimalNumberPrice = ArbSetting.decimalNumberPrice;
            // No grouping separator, so 1234.5 with 2 price places gives "1234.5" rather than
            // "1,234.5". The current culture still supplies the decimal separator. Zero is not
            // blanked here.
            string vFormat = "###0";
            string vDecimal = ".";
            for (int i = 0; i < vDecimalNumberPrice; i++)
            {
                vDecimal = vDecimal + "#";
            }
            if (vDecimal != ".")
            {
                vFormat = vFormat + vDecimal;
            }

            double a = num;
            return a.ToString(vFormat);
        }
        public static decimal decimalXML(double d,int len) {
            // The "N" format rounds to len places and inserts the culture's group separators, for
            // example 1234.5678 with len 2 gives "1,234.57". Convert.ToDecimal then reads that
            // text back with the same culture, giving 1234.57m.
            string s = String.Format("{0:N" + len.ToString() + "}", d);
            return Convert.ToDecimal(s);
        }
    }
}
