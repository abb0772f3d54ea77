using System;

namespace SolveRix{
    public class ArbDateTime
    {
        public static DateTime ReplaceTime(DateTime dateTime, DateTime time)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day , time.Hour,time.Minute,time.Second);
        }
        public static string ReplaceTime(DateTime date, string time)
        {
            string res = ((string)date.ToString("yyyy-MM-dd HH:mm:ss")).Substring(0, 11) + time + ":00";
            return res;
        }
        public static string ReplaceTime(string date, string time)
        {
            string res = ReplaceTime(ArbConvert.strToDateTime(date), time);
            return res;
        }
        public static string incDay(string date, double day)
        {
            DateTime dt = ArbConvert.strToDateTime(date);
            dt = dt.AddDays(day);
            return dt.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public static string incDay(DateTime d, double day)
        {
            d = d.AddDays(day);
            return d.ToString("yyyy-MM-dd HH:mm:ss");
        }
        public static string intToTime(long timeLoad, bool isUseSeconds, bool isHourZero)
        {
            string r = "";
            try
            {
                if (isUseSeconds == true)
                {
                    bool isS = timeLoad < 0;
                    if (isS == true)
                    {
                        timeLoad *= -1;
                    }
                    long secends = timeLoad;
                    long minutes = 0;
                    long hours = 0;
                    while (secends >= 60)
                    {
                        minutes++;
                        secends -= 60;
                    }
                    while (minutes >= 60)
                    {
                        hours++;
                        minutes -= 60;
                    }
                    string secendsStr = secends.ToString();
                    if (secendsStr.Length == 1)
                    {
                        secendsStr = "0" + secendsStr;
                    }
                    r = secendsStr;
                    string minStr = minutes.ToString();
                    if (minStr.Length == 1)
                    {
                        minStr = "0" + minStr;
                    }
                    r = minStr + ":" + r;
                    if (isHourZero == true || hours > 0)
                    {
                        minStr = hours.ToString();
                        if (minStr.Length == 1)
                        {
                            minStr = "0" + minStr;
                        }
                        r = minStr + ":" + r;
                    }
                    if (isS == true)
                    {
                        r = "-" + r;
                    }
                }
                else
                {
                    bool isS = timeLoad < 0;
                    if (isS == true)
                    {
                        timeLoad *= -1;
                    }
                    long secends = timeLoad;
                    long minutes = 0;
                    while (secends >= 60)
                    {
                        minutes++;
                        secends -= 60;
                    }
                    string secendsStr = secends.ToString();
                    if (secendsStr.Length == 1)
                    {
                        secendsStr = "0" + secendsStr;
                    }
                    r = secendsStr;
                    if (isHourZero == true || minutes > 0)
                    {
                        secendsStr = minutes.ToString();
                        if (secendsStr.Length == 1)
                        {
                            secendsStr = "0" + secendsStr;
                        }
                        r = secendsStr + ":" + r;
                    }
                    if (isS == true)
                    {
                        r = "-" + r;
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("SolveRix2138", ex);
                r = "00:00";
            }
            return r;
        }
        public static bool isEqualsDate(DateTime d1 , DateTime d2)
        {
            if (d1.Year != d2.Year)
            {
                return false;
            }
            if (d1.Month != d2.Month)
            {
                return false;
            }
            if (d1.Day != d2.Day)
            {
                return false;
            }
            return true;
        }
        public static DateTime clearTime(DateTime dateTime)
        {
            return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
        }
        public static int dayOfWeek(DateTime dateTime)
        {
            int day = 0;

            switch (dateTime.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    day = 1;
                    break;
                case DayOfWeek.Monday:
                    day = 2;
                    break;
                case DayOfWeek.Tuesday:
                    day = 3;
                    break;
                case DayOfWeek.Wednesday:
                    day = 4;
                    break;
                case DayOfWeek.Thursday:
                    day = 5;
                    break;
                case DayOfWeek.Friday:
                    day = 6;
                    break;
                case DayOfWeek.Saturday:
                    day = 7;
                    break;
            }

            return day;
        }
    }
}
