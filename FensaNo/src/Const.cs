/*
 * Defines static integer IDs for daily (0), monthly (1) and yearly (2).
 */
using DorleVel;

namespace FensaNo 
{
    public class Const : ArbPluginConst
    {
        public static int dailyID = 0;
        public static int monthlyID = 1;
        public static int yearlyID = 2;
    }
}
