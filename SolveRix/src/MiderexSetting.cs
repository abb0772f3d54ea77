/*
 * Holds application-wide settings as static fields and builds date and time format strings from
 * them. Each format getter returns the stored pattern unless that pattern is blank or whitespace.
 * In that case it falls back to a fixed pattern. For screen times and combined date-time strings,
 * the fallback or order depends on ArbGlobal.isRightLayout.
 */
using System;

namespace SolveRix
{
    public class ArbSetting
    {
        /// <summary>
        /// Static initialization evaluates DateTime.Now, so both dates start as the moment the
        /// class is first used.
        /// </summary>
        static public DateTime beginningDate = DateTime.Now;
        static public DateTime closingDate = DateTime.Now;
        static public string companyInfoGUID = "8A17E273-2DB1-44A6-BEB7-66318D4F9A39";//default
        static public string formatDateSystem = "";
        static public string formatTimeSystem = "";
        static public string formatDateReport = "";
        static public string formatTimeReport = "";
        static public int decimalNumberPrice = 2;
        static public int decimalNumberQty = 3;
        static public string pathBackupOnline = "";
        static public string pathFolderApp = "";
        static public bool isUsePartialTranslations = false;
        static public bool isUseThread = false;
        static public bool isDeveloperApp = false;
        static public bool isShowFormInParent = false;
        static public bool isShowTaskbarWindows = false;
        static public bool isUseCultureInfoUS = false;
        static public int maximumImageSize = 500;
        static public int indexLangApp = 0;
        static public int sizeFontWin = 8;

        #region Functions
        public static String getFormatDate()
        {
            // Both layout branches give the same fallback, dd/MM/yyyy.
            if (formatDateSystem.Trim().Equals(""))
            {
                if (ArbGlobal.isRightLayout())
                {
                    return "dd/MM/yyyy";
                }
                else
                {
                    return "dd/MM/yyyy";
                }
            }
            else
            {
                return formatDateSystem;
            }
        }
        //--------
        public static String getFormatDateReport()
        {
            if (formatDateReport.Trim().Equals(""))
            {
                if (ArbGlobal.isRightLayout())
                {
                    return "dd/MM/yyyy";
                }
                else
                {
                    return "dd/MM/yyyy";
                }
            }
            else
            {
                return formatDateReport;
            }
        }
        //--------
        public static String getFormatTime()
        {
            if (formatTimeSystem.Trim().Equals(""))
            {
                // In right layout the fallback puts the AM/PM designator first and minutes before
                // hours; 2:30 PM formats as "PM 30:02".
                if (ArbGlobal.isRightLayout())
                {
                    return "tt mm:hh";
                }
                else
                {
                    return "hh:mm tt";
                }
            }
            else
            {
                return formatTimeSystem;
            }
        }
        //--------
        public static String getFormatTimeReport()
        {
            // Unlike the screen time format, this fallback ignores layout.
            if (formatTimeReport.Trim().Equals(""))
            {
                return "hh:mm tt";
            }
            else
            {
                return formatTimeReport;
            }
        }
        //--------
        public static String getFormatDateTime()
        {
            // Right layout puts time before date; with empty settings this gives "tt mm:hh
            // dd/MM/yyyy", otherwise "dd/MM/yyyy hh:mm tt".
            if (ArbGlobal.isRightLayout())
            {
                return getFormatTime() + " " + getFormatDate();
            }
            else
            {
                return getFormatDate() + " " + getFormatTime();
            }
        }
        //--------
        public static String getFormatDateTimeReport()
        {
            // Report date-time is date then time in every layout.
            return getFormatDateReport() + " " + getFormatTimeReport();
        }
        #endregion
    }
}
