/*
 * Converts loosely typed input, mostly objects and user-typed text, into dates, integers, doubles,
 * booleans, colors, hex and Base64 strings and currency enum values, and formats some of these
 * back to text. Object overloads call ToString and hand the result to string overloads. Those trim
 * the text, map null or blank input to a default, and parse through private TryParse helpers, so
 * most converters return a default instead of throwing. Date parsers try Convert.ToDateTime under
 * the current culture first, fall back to ParseExact with patterns from ArbSetting, and report
 * failures through ArbGlobal.addError. The class keeps no state, so calls can come in any order;
 * the hex, Base64 and HexToColor helpers break the no-throw pattern and let format errors reach
 * the caller.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Text;
using System.Drawing;

namespace SolveRix
{
    /// <summary>
    /// All members are static and share no fields. Each error code passed to ArbGlobal.addError
    /// differs from method to method, so a logged failure points back to the converter that raised
    /// it.
    /// </summary>
    public class ArbConvert
    {
        #region
        /// <summary>
        /// Builds a new value with a fixed date and a midnight time on every call. The date parsers
        /// return it for blank or unparseable text, so it doubles as the "no date" value. DateTime
        /// is a value type, so an == comparison with the result of another call is true.
        /// </summary>
        public static System.DateTime getDateDefault()
        {
            return new DateTime(2000, 1, 1, 0, 0, 0);
        }

        #endregion;

        #region
        /// <summary>
        /// Validates with Convert.ToDateTime, which follows the current culture. Any exception is
        /// reported as false, including the NullReferenceException that Trim raises on a null
        /// argument.
        /// </summary>
        public static bool IsCorrectDate(string uStr)
        {
            try
            {
                uStr = uStr.Trim();
                DateTime s = Convert.ToDateTime(uStr);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Expands partial input to a full date and then validates it. Spaces become dashes, a
        /// nonzero four-digit number gets "-01-01", and six- or seven-character year-month text
        /// with its separator at index 4 gets "-01" or "/01". For example, "2020 5" becomes
        /// "2020-5" and then "2020-5-01", while "2020/05" becomes "2020/05/01". Text that still
        /// fails IsCorrectDate, and any exception, yields an empty string; otherwise
        /// ArbFormat.dateF formats the result.
        /// </summary>
        public static string fixDateInput(string d)
        {
            try
            {
                string tmp = d.Trim();

                // The separator and each intermediate form go to ArbGlobal.addMes, so one call
                // emits four messages.
                ArbGlobal.addMes("---------------");
                ArbGlobal.addMes(tmp);
                // Replacing spaces first lets "2020 05" reach the year-month check below as
                // "2020-05".
                tmp = tmp.Replace(" ", "-");
                // StrToInt returns 0 for non-numeric text, so "abcd" is left alone. "0000" is also
                // left alone because it parses to 0.
                if (tmp.Length == 4 && StrToInt(tmp, 0) != 0)
                {
                    tmp=tmp+"-01-01";
                }
                ArbGlobal.addMes(tmp);

                // The "/" check below is a separate if, but both cannot fire for the same text:
                // IndexOf can put only one of the two separators at index 4, and adding "-01"
                // lengthens the text past seven characters.
                if ((tmp.Length == 6 || tmp.Length == 7) && tmp.IndexOf("-") == 4)
                {
                    tmp += "-01";
                }

                if ((tmp.Length == 6 || tmp.Length == 7) && tmp.IndexOf("/") == 4)
                {
                    tmp += "/01";
                }
                ArbGlobal.addMes(tmp);

                if (!IsCorrectDate(tmp))
                    return "";
                return ArbFormat.dateF(tmp);
            }
            catch
            {
                return "";
            }
        }

        #endregion;

        #region

        /// <summary>
        /// Returns isNull for null or blank input, so the caller decides whether an empty field
        /// counts as valid. Otherwise it returns true only when Convert.ToInt32 parses the text
        /// under the current culture; format and overflow errors both give false. Example: "12"
        /// gives true, while "12.5" and "3000000000" give false.
        /// </summary>
        public static bool IsCorrectInt(object ch, bool isNull)
        {
            try
            {
                if (ch == null) return isNull;

                string s = ch.ToString();

                if (s == null) return isNull;


                if (s.Trim().Equals("")) return isNull;

                int f = Convert.ToInt32(s);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool IsCorrectDouble(object ch, bool isNull)
        {
            try
            {
                if (ch == null) return isNull;

                string s = ch.ToString();

                if (s == null) return isNull;


                if (s.Trim().Equals("")) return isNull;

                double d = Convert.ToDouble(s);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Tries Convert.ToDateTime first and uses ParseExact with ArbSetting.getFormatDate() only
        /// if that fails. Blank text returns the default date without logging. If both parses fail,
        /// or the argument is null, the input text and the default are logged under the error code
        /// and the default is returned.
        /// </summary>
        public static DateTime strToDate(string uStr)
        {
            try
            {
                uStr = uStr.Trim();

                if (uStr.Equals(""))
                    return getDateDefault();

                try
                {
                    return Convert.ToDateTime(uStr);
                }
                catch
                {
                    // ParseExact with a null provider takes its formatting data from the current
                    // culture, so only the pattern comes from settings.
                    return DateTime.ParseExact(uStr, ArbSetting.getFormatDate(), null);
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2262", ex, uStr + " / " + getDateDefault().ToString());
                return getDateDefault();
            }
        }

        /// <summary>
        /// Mirrors strToDate but falls back to the date-and-time pattern from
        /// ArbSetting.getFormatDateTime(). On failure it logs only the input text.
        /// </summary>
        public static DateTime strToDateTime(string uStr)
        {
            try
            {
                uStr = uStr.Trim();
                if (uStr.Equals(""))
                    return getDateDefault();
                try
                {
                    return Convert.ToDateTime(uStr);
                }
                catch
                {
                    return DateTime.ParseExact(uStr, ArbSetting.getFormatDateTime(), null);
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2176", ex, uStr);
                return getDateDefault();
            }
        }

        /// <summary>
        /// Parses a bare time by prefixing the text that ArbFormat.dateF produces for the first day
        /// of the current year. The date part therefore comes from that prefix, and only the time
        /// comes from the input. Trim runs before the try, so a null argument throws to the caller
        /// instead of returning the default.
        /// </summary>
        public static DateTime strToTime(string uStr)
        {
            uStr = uStr.Trim();
            try
            {
                if (uStr.Equals(""))
                    return getDateDefault();

                DateTime t = new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0);

                try
                {
                    return Convert.ToDateTime(ArbFormat.dateF(t) + " " + uStr);
                }
                catch
                {
                    // The fallback pattern joins the configured date and time patterns with a
                    // space, matching how the string was built above.
                    return DateTime.ParseExact(ArbFormat.dateF(t) + " " + uStr, ArbSetting.getFormatDate() + " " + ArbSetting.getFormatTime(), null);
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2177", ex);
                return getDateDefault();
            }
        }

        public static int StrToInt32(object ch)
        {
            return StrToInt32(ch, 0);
        }

        /// <summary>
        /// Null becomes def, and any other value's ToString text goes to the string overload. An
        /// exception from ToString is logged and also yields def.
        /// </summary>
        public static int StrToInt32(object ch, int def)
        {
            try
            {
                if (ch == null)
                    return def;

                string s = ch.ToString();

                return StrToInt32(s, def);
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2184", ex);
                return def;
            }
        }

        public static int StrToInt32(string num)
        {
            return StrToInt32(num, 0);
        }
        /// <summary>
        /// Trims the text and maps null or blank input to def. Otherwise ConvertToInt32 parses it,
        /// so non-numeric or out-of-range text also yields def. Example: " 42 " gives 42, while
        /// "4.2" and "2147483648" give def.
        /// </summary>
        public static int StrToInt32(string num, int def)
        {
            try
            {
                if (num == null)
                    return def;

                num = num.Trim();

                if (num == "")
                    return def;

                return ConvertToInt32(num, def);
            }
            catch
            {
                return def;
            }
        }

        /// <summary>
        /// int.TryParse with the current culture's integer rules accepts a leading sign and
        /// surrounding spaces. On failure it sets its out value to 0, which is why the failure
        /// branch overwrites it with def.
        /// </summary>
        private static int ConvertToInt32(string intString, int def)
        {
            try
            {
                int i = 0;
                if (!int.TryParse(intString, out i))
                {
                    i = def;
                }
                return i;
            }
            catch
            {
                return def;
            }
        }

        public static long StrToInt64(object ch)
        {
            return StrToInt64(ch, 0);
        }

        public static long StrToInt64(object ch, long def)
        {
            try
            {
                if (ch == null)
                    return def;

                string s = ch.ToString();

                return StrToInt64(s, def);
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2185", ex);
                return def;
            }
        }

        public static long StrToInt64(string num)
        {
            return StrToInt64(num, 0);
        }
        /// <summary>
        /// Same chain as the Int32 overloads but with long.TryParse, so "2147483648", which gives
        /// def in StrToInt32, returns 2147483648 here.
        /// </summary>
        public static long StrToInt64(string num, long def)
        {
            try
            {
                if (num == null)
                    return def;

                num = num.Trim();

                if (num == "")
                    return def;

                return ConvertToInt64(num, def);
            }
            catch
            {
                return def;
            }
        }

        private static long ConvertToInt64(string intString, long def)
        {
            try
            {
                long i = 0;
                if (!long.TryParse(intString, out i))
                {
                    i = def;
                }
                return i;
            }
            catch
            {
                return def;
            }
        }

        public static bool strToBool(object ch)
        {
            return strToBool(ch, false);
        }

        /// <summary>
        /// Null becomes def, and other values are converted through their ToString text. An
        /// exception from ToString is logged and yields def.
        /// </summary>
        public static bool strToBool(object ch, bool def)
        {
            try
            {
                if (ch == null)
                    return def;

                string s = ch.ToString();

                return strToBool(s, def);
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2178", ex);
                return def;
            }
        }

        public static bool strToBool(string ch)
        {
            return strToBool(ch, false);
        }
        /// <summary>
        /// After trimming, only "1" or a case-insensitive "true" gives true. def applies only to
        /// null or blank input, so "yes" or "0" give false even when def is true.
        /// </summary>
        public static bool strToBool(string ch, bool def)
        {
            try
            {
                if (ch == null)
                    return def;

                ch = ch.Trim();

                if (ch == "")
                    return def;

                if (ch == "1")
                    return true;

                if (ch.ToLower() == "true")
                    return true;

                return false;
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2133", ex);
                return def;
            }
        }

        /// <summary>
        /// Returns lower-case "true" or "false", which strToBool reads back to the same value.
        /// </summary>
        public static string boolToStr(bool ch)
        {
            try
            {
                if (ch)
                {
                    return "true";
                }
                else
                {
                    return "false";
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2182", ex);
                return "false";
            }
        }

        /// <summary>
        /// Rounds toward negative infinity. Convert.ToInt64 rounds to the nearest integer with
        /// halves going to even, and the decrement undoes any rounding up. Examples: 2.7 rounds to
        /// 3, which exceeds 2.7, giving 2; -2.3 rounds to -2, giving -3; 2.5 rounds to 2 and stays.
        /// NaN and values outside the long range throw inside Convert, are logged, and return 0.
        /// </summary>
        public static Int64 doubleToInt64(double ch)
        {
            try
            {
                Int64 x = Convert.ToInt64(ch);
                if (x > ch)
                {
                    x--;
                }
                return x;
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2179", ex);
                return 0;
            }
        }

        public static String Str(object s)
        {
            return Str(s, "");
        }

        /// <summary>
        /// Returns def only when s is null. Any other value's ToString result is returned
        /// untouched, including an empty or whitespace string.
        /// </summary>
        public static String Str(object s, string def)
        {
            try
            {
                if (s == null) return def;

                String str = s.ToString();

                return str;
            }
            catch
            {
                return def;
            }
        }

        public static Int32 Int(object i)
        {
            return Int(i, 0);
        }

        /// <summary>
        /// A null argument becomes the text of def through Str and is parsed back to def.
        /// </summary>
        public static Int32 Int(object i, int def)
        {
            try
            {
                Int32 tmp = StrToInt(Str(i, def.ToString()));
                return tmp;
            }
            catch
            {
                return def;
            }
        }

        /// <summary>
        /// Blank text returns the default date directly. Other text goes through strToDate, so
        /// unparseable values are logged there and also yield the default.
        /// </summary>
        public static DateTime Date(object s)
        {
            try
            {
                String str = Str(s);
                if (str.Equals("")) return getDateDefault();
                return strToDate(str);
            }
            catch
            {
                return getDateDefault();
            }
        }

        /// <summary>
        /// Null or blank input maps to the all-zero GUID text. Any other input is only trimmed and
        /// returned without checking that it is a GUID.
        /// </summary>
        public static string strToGUID(object s)
        {
            try
            {
                if (s == null) return "00000000-0000-0000-0000-000000000000";

                String str = s.ToString();

                str = str.Trim();

                if (str.Equals("")) return "00000000-0000-0000-0000-000000000000";

                return str;
            }
            catch
            {
                return "00000000-0000-0000-0000-000000000000";
            }
        }

        public static double StrToDouble(object ch)
        {
            return StrToDouble(ch, 0);
        }

        public static double StrToDouble(object ch, double def)
        {
            try
            {
                if (ch == null)
                    return def;

                string s = ch.ToString();

                return StrToDouble(s, def);
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("SolveRix2134", ex);
                return def;
            }
        }

        /// <summary>
        /// Tries up to three spellings in order and stops at the first one double.TryParse accepts
        /// under the current culture: the text as typed, then with commas swapped for dots, then
        /// with dots swapped for commas. Because the typed text goes first, a separator the culture
        /// accepts as a thousands separator is read that way, and the swaps matter only when the
        /// typed text fails to parse. Null or blank text returns def.
        /// </summary>
        public static double StrToDouble(string s, double def)
        {
            try
            {
                if (s == null)
                    return def;

                if (s.Trim() == "")
                    return def;

                if (IsDouble(s))
                    return ConvertToDouble(s, def);
            }
            catch
            {
            }
            try
            {
                if (IsDouble(s.Replace(',', '.')))
                    return ConvertToDouble(s.Replace(',', '.'), def);
            }
            catch
            {
            }
            try
            {
                if (IsDouble(s.Replace('.', ',')))
                    return ConvertToDouble(s.Replace('.', ','), def);
            }
            catch
            {
            }
            return def;
        }

        /// <summary>
        /// double.TryParse with its default style accepts thousands separators, an exponent and
        /// surrounding spaces, so "1e3" counts as a double.
        /// </summary>
        private static bool IsDouble(string intString)
        {
            try
            {
                double i = 0;
                if (!double.TryParse(intString, out i))
                    return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private static double ConvertToDouble(string intString, double def)
        {
            try
            {
                double i = 0;
                if (!double.TryParse(intString, out i))
                {
                    i = def;
                }
                return i;
            }
            catch
            {
                return def;
            }
        }

        public static int StrToInt(string s)
        {
            return StrToInt(s, 0);
        }

        /// <summary>
        /// Unlike StrToInt32, this does not trim. The integer parsing in ConvertToInt32 already
        /// tolerates surrounding spaces, so " 7 " still gives 7.
        /// </summary>
        public static int StrToInt(string s, int def)
        {
            try
            {
                if (s == null)
                    return def;

                if (s.Trim() == "")
                    return def;


                return ConvertToInt32(s, def);
            }
            catch
            {
                return def;
            }
        }

        public static double StrToDouble(string s)
        {
            return StrToDouble(s, 0);
        }

        /// <summary>
        /// Parses through strToDateTime, so text that cannot be read is formatted as the default
        /// date instead of throwing.
        /// </summary>
        public static string formatDate(string d, bool isTime)
        {
            DateTime uDate = strToDateTime(d);
            return formatDate(uDate, isTime);
        }

        /// <summary>
        /// With isTime, the zeros in the pattern are literal characters, so the time is always
        /// written as 00:00:00 whatever the value holds. Without isTime, only the date is written.
        /// </summary>
        public static string formatDate(DateTime d, bool isTime)
        {
            if (isTime)
            {
                return d.ToString("yyyy-MM-dd 00:00:00");
            }
            else
            {
                return d.ToString("yyyy-MM-dd");
            }
        }

        public static string formatTime(string d, bool isDate)
        {
            DateTime uDate = strToDateTime(d);
            return formatTime(uDate, isDate);
        }

        /// <summary>
        /// With isDate, the digits and dashes in the pattern are literal, so the date part is fixed
        /// text. Only hours and minutes come from d, and seconds are written as 00. Otherwise only
        /// HH:mm in 24-hour form is returned.
        /// </summary>
        public static string formatTime(DateTime d, bool isDate)
        {
            
            if (isDate)
            {
                return d.ToString("2018-01-01 HH:mm:00");
            }
            else
            {
                return d.ToString("HH:mm");
            }
        }

        public static string formatDateTime(string d)
        {
            DateTime uDate = strToDateTime(d);
            return formatDateTime(uDate);
        }
        /// <summary>
        /// Writes the year first with zero-padded 24-hour time, so results sort in time order when
        /// compared as text.
        /// </summary>
        public static string formatDateTime(DateTime d)
        {
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }
        #endregion

        #region
        /// <summary>
        /// Formats the int as uppercase hex without padding and lets HexToColor split it. Example:
        /// 16744448 is "FF8000", which gives R 255, G 128, B 0. A negative value gives eight hex
        /// digits, so -1 reads "FFFFFF" from the first six and returns white.
        /// </summary>
        public static System.Drawing.Color IntToColor(int colorValue)
        {
            string s = colorValue.ToString("X");
            return HexToColor(s);
        }

        /// <summary>
        /// Pads each channel to two uppercase hex digits, so RGB 10, 0, 255 gives "0A00FF". The
        /// alpha channel is dropped.
        /// </summary>
        public static string ColorToHexString(Color colorValue)
        {
            string R = colorValue.R.ToString("X");
            string G = colorValue.G.ToString("X");
            string B = colorValue.B.ToString("X");
            if (R.Length == 1)
                R = "0" + R;
            if (G.Length == 1)
                G = "0" + G;
            if (B.Length == 1)
                B = "0" + B;
            return string.Format("{0}{1}{2}", R, G, B);
        }

        /// <summary>
        /// Packs the color as 0xRRGGBB, the inverse of IntToColor for values from 0 to 0xFFFFFF.
        /// Alpha is lost, and any parse failure leaves 0.
        /// </summary>
        public static int ColorToInt(Color ColorValue)
        {
            int i = 0;
            try
            {
                string s = ColorToHexString(ColorValue);
                i = int.Parse(s, NumberStyles.HexNumber);
            }
            catch { }
            return i;
        }

        /// <summary>
        /// Left-pads the text to six digits, then reads red, green and blue from characters 0-1,
        /// 2-3 and 4-5. Characters beyond the sixth are ignored, so "1FF0000" gives R 0x1F, G 0xF0,
        /// B 0x00. Alpha is always 255, and non-hex characters throw FormatException.
        /// </summary>
        public static System.Drawing.Color HexToColor(string colorValue)
        {
            while (colorValue.Length < 6)
                colorValue = "0" + colorValue;

            string s = colorValue.Substring(0, 2);

            int red = int.Parse(s, NumberStyles.HexNumber);

            s = colorValue.Substring(2, 2);

            int green = int.Parse(s, NumberStyles.HexNumber);

            s = colorValue.Substring(4, 2);

            int blue = int.Parse(s, NumberStyles.HexNumber);

            return Color.FromArgb(red, green, blue);
        }

        /// <summary>
        /// Color.FromName resolves known color names such as "Red". The White fallback applies only
        /// if that call throws.
        /// </summary>
        public static Color StrToColor(string colorValue)
        {
            try
            {
                return Color.FromName(colorValue);
            }
            catch
            {
                return Color.White;
            }
        }
        #endregion;

        /// <summary>
        /// One inch is 25.4 millimetres, so millimetres times dots per inch divided by 25.4 gives
        /// pixels: 25.4 mm at 96 dpi is 96 pixels.
        /// </summary>
        public static double millimetreToPixels(double w, double HorizontalResolution)
        {
            return w * HorizontalResolution / 25.4;
        }

        /// <summary>
        /// Inverse of millimetreToPixels: 96 pixels at 96 dpi gives 25.4 mm.
        /// </summary>
        public static double pixelsToMillimetre(double w, double HorizontalResolution)
        {
            return w / HorizontalResolution * 25.4;
        }

        #region
        /// <summary>
        /// Rounds price to the nearest multiple of round, applying Math.Round's default
        /// half-to-even rule to the quotient. With step 50, 1234 gives 24.68, which rounds to 25,
        /// so 1250; 1225 gives 24.5, which rounds to 24, so 1200.
        /// </summary>
        public static double round(double price, double round)
        {
            return Math.Round(price / round, 0) * round;
        }
        #endregion;

        #region
        /// <summary>
        /// Convert.ToDateTime is not wrapped in a try here, so unparseable text throws to the
        /// caller.
        /// </summary>
        public static string addTimeNow(string date)
        {
            return addTimeNow(Convert.ToDateTime(date));
        }

        /// <summary>
        /// Passes the date and the current moment to ArbDateTime.ReplaceTime and returns the result
        /// as text in the current culture's default DateTime format.
        /// </summary>
        public static String addTimeNow(DateTime uDate)
        {
            return ArbDateTime.ReplaceTime(uDate, System.DateTime.Now).ToString();
        }
        #endregion

        #region

        /// <summary>
        /// Encodes the trimmed text one char at a time as UTF-8, appends each char's bytes as hex
        /// and adds the byte count to len, then lower-cases the hex. Example: "Aé" gives "41c3a9"
        /// with len 3, since é takes two bytes.
        /// </summary>
        public static ArbClass.THexRes StrToHex_B(string s)
        {
            s = s.Trim();

            ArbClass.THexRes result = new ArbClass.THexRes();

            for (int i = 0; i < s.Length; i++)
            {
                byte[] by = UTF8Encoding.UTF8.GetBytes(s.Substring(i, 1));
                string hex = BitConverter.ToString(by);
                result.text = result.text + hex.Replace("-", "");
                result.len = result.len + by.Length;
            }

            result.text = result.text.ToLower();

            return result;

        }

        /// <summary>
        /// Drops dashes so both plain hex and BitConverter's dashed form are accepted, turns each
        /// pair into a byte, and decodes the bytes as UTF-8. An odd trailing digit is ignored
        /// because the byte count is Length / 2, and non-hex pairs throw.
        /// </summary>
        public static string HexToStr_B(string hex)
        {
            hex = hex.Replace("-", "");

            byte[] by = new byte[hex.Length / 2];

            for (int i = 0; i < by.Length; i++)
            {
                by[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }

            return UTF8Encoding.UTF8.GetString(by);
        }

        /// <summary>
        /// Unlike StrToHex_B, this does not trim and returns uppercase hex. It encodes with
        /// Encoding.Default, whose code page depends on the runtime and system, so HexToStr must
        /// run with the same encoding to round-trip.
        /// </summary>
        public static string StrToHex(string s)
        {
            byte[] by = Encoding.Default.GetBytes(s);
            string hex = BitConverter.ToString(by);
            return hex.Replace("-", "");
        }

        public static string HexToStr(string hex)
        {
            hex = hex.Replace("-", "");

            byte[] by = new byte[hex.Length / 2];

            for (int i = 0; i < by.Length; i++)
            {
                by[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            }

            return Encoding.Default.GetString(by);
        }

        /// <summary>
        /// Pads odd-length hex to an even length by prepending one zero, up to eight digits: 5
        /// gives "05", 0xABC gives "0ABC", and 255 stays "FF". Negative values already have eight
        /// digits.
        /// </summary>
        public static string IntToHex(int i)
        {
            string s = i.ToString("X");

            if (s.Length == 1)
                s = "0" + s;

            if (s.Length == 3)
                s = "0" + s;

            if (s.Length == 5)
                s = "0" + s;

            if (s.Length == 7)
                s = "0" + s;

            return s;
        }

        /// <summary>
        /// Reads the text as hex pairs and Base64-encodes the bytes: "FF00" gives bytes 255 and 0,
        /// then "/wA=". An odd trailing digit is ignored, and non-hex pairs throw.
        /// </summary>
        public static string Base64Encode_Hex(string s)
        {
            byte[] by = new byte[s.Length / 2];
            for (int i = 0; i < by.Length; i++)
            {
                by[i] = Convert.ToByte(s.Substring(i * 2, 2), 16);
            }

            return Convert.ToBase64String(by);
        }

        /// <summary>
        /// Inverse of Base64Encode_Hex, producing uppercase two-digit pairs, so "/wA=" gives
        /// "FF00". Invalid Base64 throws FormatException.
        /// </summary>
        public static string HexEncode_Base64(string s)
        {
            string tmp = "";
            byte[] by = Convert.FromBase64String(s);
            for (int i = 0; i < by.Length; i++)
            {
                string x = by[i].ToString("X");

                if (x.Length == 1)
                    x = "0" + x;
                
                tmp += x;
            }
            return tmp;
        }

        /// <summary>
        /// Accepts hex digits without a "0x" prefix. Eight digits with the top bit set wrap to a
        /// negative value, so "FFFFFFFF" gives -1.
        /// </summary>
        public static int HexToInt(string hex)
        {
            return int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }
        #endregion;

        #region
        /// <summary>
        /// ASCII encoding replaces every character outside 0-127 with '?', so non-ASCII text does
        /// not survive a round trip through Base64Decode.
        /// </summary>
        public static string Base64Encode(string s)
        {
            byte[] by = System.Text.Encoding.ASCII.GetBytes(s);
            return Convert.ToBase64String(by);
        }

        /// <summary>
        /// Bytes above 127 decode to '?', and invalid Base64 throws.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            byte[] by = Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.ASCII.GetString(by);
        }
        #endregion

        #region getCurrencies

        /// <summary>
        /// Upper-cases the code with the current culture and compares it against each currency's
        /// ISO code, short forms, English name and native-script forms in a fixed order, returning
        /// the first match. Any unmatched text, including an empty string, falls through to Gold. A
        /// null argument throws from ToUpper.
        /// </summary>
        public static ArbCurrencyInfo.Currencies getCurrencies(string currencyCode)
        {
            currencyCode = currencyCode.ToUpper();

            if (currencyCode.Equals("SYP") || currencyCode.Equals("S.Y") || currencyCode.Equals("SY") || currencyCode.Equals("SYRIAN POUND") || currencyCode.Equals("ل.س") ||
                currencyCode.Equals("ل.س."))
            {
                return ArbCurrencyInfo.Currencies.Syria;
            }

            if (currencyCode.Equals("SAR") || currencyCode.Equals("S.A") || currencyCode.Equals("SA") || currencyCode.Equals("SAUDI RIYAL") || currencyCode.Equals("ر.س")
                || currencyCode.Equals("ر.س.") || currencyCode.Equals("﷼ سعودي"))
            {
                return ArbCurrencyInfo.Currencies.SaudiArabia;
            }

            if (currencyCode.Equals("YER") || currencyCode.Equals("Y.R") || currencyCode.Equals("YR") || currencyCode.Equals("YEMENI RIYAL") || currencyCode.Equals("ر.ي")
                || currencyCode.Equals("ر.ي.") || currencyCode.Equals("﷼ يمني"))
            {
                return ArbCurrencyInfo.Currencies.Yemeni;
            }

            if (currencyCode.Equals("EGP") || currencyCode.Equals("L.E") || currencyCode.Equals("LE") || currencyCode.Equals("EGYPT POUND") || currencyCode.Equals("جـ.م")
                || currencyCode.Equals("جـ.م.") || currencyCode.Equals("حـ.م") || currencyCode.Equals("حـ.م.") || currencyCode.Equals("جنيه مصري"))
            {
                return ArbCurrencyInfo.Currencies.Egypt;
            }

            if (currencyCode.Equals("AED") || currencyCode.Equals("D.H") || currencyCode.Equals("DH") || currencyCode.Equals("UAE DIRHAM") || currencyCode.Equals("د.هـ")
                || currencyCode.Equals("د.هـ.") || currencyCode.Equals("درهم"))
            {
                return ArbCurrencyInfo.Currencies.UAE;
            }

            if (currencyCode.Equals("JOD") || currencyCode.Equals("J.D") || currencyCode.Equals("JD") || currencyCode.Equals("JORDANIAN DINAR") || currencyCode.Equals("د.أ")
                || currencyCode.Equals("دينار أردني"))
            {
                return ArbCurrencyInfo.Currencies.Jordan;
            }

            if (currencyCode.Equals("OMR") || currencyCode.Equals("R.O") || currencyCode.Equals("RO") || currencyCode.Equals("OMANI RIAL") || currencyCode.Equals("ر.ع")
                || currencyCode.Equals("ر.ع.") || currencyCode.Equals("ريال عماني"))
            {
                return ArbCurrencyInfo.Currencies.Oman;
            }

            if (currencyCode.Equals("LBP") || currencyCode.Equals("L.L") || currencyCode.Equals("LL") || currencyCode.Equals("LEBANESE POUND") || currencyCode.Equals("ل.ل")
                || currencyCode.Equals("ل.ل."))
            {
                return ArbCurrencyInfo.Currencies.Lebanon;
            }
            
            if (currencyCode.Equals("TR") || currencyCode.Equals("T.R") || currencyCode.Equals("₺") || currencyCode.Equals("TURKISH LIRA") || currencyCode.Equals("ل.ت")
                || currencyCode.Equals("ل.ت."))
            {
                return ArbCurrencyInfo.Currencies.Turkish;
            }

            if (currencyCode.Equals("IQD") || currencyCode.Equals("I.D") || currencyCode.Equals("ID") || currencyCode.Equals("IRAQ DINAR") || currencyCode.Equals("د.ع")
                || currencyCode.Equals("دينار عراقي"))
            {
                return ArbCurrencyInfo.Currencies.Iraqi;
            }

            if (currencyCode.Equals("USD") || currencyCode.Equals("U.S") || currencyCode.Equals("US") || currencyCode.Equals("$") || currencyCode.Equals("US DOLLAR")
                || currencyCode.Equals("دولار أمريكي") || currencyCode.Equals("دولار أمريكي"))
            {
                return ArbCurrencyInfo.Currencies.US;
            }

            if (currencyCode.Equals("EUR") || currencyCode.Equals("E.U") || currencyCode.Equals("EU") || currencyCode.Equals("€") || currencyCode.Equals("EURO")
                || currencyCode.Equals("الأورو") || currencyCode.Equals("يورو"))
            {
                return ArbCurrencyInfo.Currencies.Euro;
            }

            return ArbCurrencyInfo.Currencies.Gold;
        }
        #endregion

        /// <summary>
        /// Finds the first closing tag, cuts the text before it, and returns what follows the first
        /// opening tag in that part. Example: "&lt;a&gt;5&lt;/a&gt;" with code "a" finds
        /// "&lt;/a&gt;" at 4, leaves "&lt;a&gt;5" and returns "5". A missing closing tag, or one at
        /// index 0, gives an empty string, and opening tags with attributes are not matched.
        /// </summary>
        public static string getXmlValue(string s, string code)
        {
            string k1 = "<" + code + ">";
            string k2 = "</" + code + ">";

            string rs = "";

            int j = s.IndexOf(k2);

            if (j > 0)
            {
                s = s.Substring(0, j);

                j = s.IndexOf(k1);

                rs = s.Substring(j + k1.Length, s.Length - (j + k1.Length));
            }

            return rs;
        }
    }


}
