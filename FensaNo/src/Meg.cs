/*
 * Holds the error codes that the plugin passes to ArbGlobal.addError so a logged exception can be
 * traced to the place that caught it. Each constant's value is the plugin name followed by its own
 * three-digit number. In the subscriptions form, Error019 to Error025 each tag one method's catch
 * block.
 */
namespace FensaNo
{
    class Meg
    {
        /// <summary>
        /// Codes are grouped in tens by blank lines; a new code should take the next free number so
        /// no two handlers share one.
        /// </summary>
        public const string Error001 = "FensaNo001";
        public const string Error002 = "FensaNo002";
        public const string Error003 = "FensaNo003";
        public const string Error004 = "FensaNo004";
        public const string Error005 = "FensaNo005";
        public const string Error006 = "FensaNo006";
        public const string Error007 = "FensaNo007";
        public const string Error008 = "FensaNo008";
        public const string Error009 = "FensaNo009";
        public const string Error010 = "FensaNo010";

        public const string Error011 = "FensaNo011";
        public const string Error012 = "FensaNo012";
        public const string Error013 = "FensaNo013";
        public const string Error014 = "FensaNo014";
        public const string Error015 = "FensaNo015";
        public const string Error016 = "FensaNo016";
        public const string Error017 = "FensaNo017";
        public const string Error018 = "FensaNo018";
        public const string Error019 = "FensaNo019";
        public const string Error020 = "FensaNo020";

        public const string Error021 = "FensaNo021";
        public const string Error022 = "FensaNo022";
        public const string Error023 = "FensaNo023";
        public const string Error024 = "FensaNo024";
        public const string Error025 = "FensaNo025";
        public const string Error026 = "FensaNo026";
        public const string Error027 = "FensaNo027";
        public const string Error028 = "FensaNo028";
        public const string Error029 = "FensaNo029";
        public const string Error030 = "FensaNo030";

        /// <summary>
        /// Codes 031 to 033 close the list.
        /// </summary>
        public const string Error031 = "FensaNo031";
        public const string Error032 = "FensaNo032";
        public const string Error033 = "FensaNo033";
    }
}
