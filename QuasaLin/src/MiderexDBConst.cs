/*
 * Holds constants shared by the database layer as static members of a class derived from ArbConst:
 * file extensions, card-state and security codes, QR print modes, tax-system ids, setting keys and
 * demo database settings.
 */
using SolveRix;

namespace QuasaLin
{
    public class MiderexDBConst : ArbConst
    {        
        /// <summary>
        /// Static rather than const, so its value can change at run time.
        /// </summary>
        public static int versionCode = 0;
        /// <summary>
        /// Spaces on both sides let it be placed between SQL tokens without extra padding.
        /// </summary>
        public static string UnicodeDatabase = " COLLATE ARABIC_CI_AI ";

        /// <summary>
        /// Four distinct card-state codes from 0 to 3; as static fields, unlike the const members,
        /// they can be reassigned at run time.
        /// </summary>
        public static int stateCardAdd = 0;
        public static int stateCardModified = 1;
        public static int stateCardDelete = 2;
        public static int stateCardPrint = 3;

        public const string BackupType = ".bakw";
        public const string ZipType = ".zip";
        public const string TxtType = ".txt";
        public const string CrystalType = ".rpt";
        public const string SmartType = ".rpg";
        public const string versionDB = "data";
        /// <summary>
        /// Same value as the default IndexRead of ArbDBComboBox.
        /// </summary>
        public const int maxIndexRead = 1000;

        public const string printPropertiesID = "print_properties";

        /// <summary>
        /// Static array whose elements any caller can change.
        /// </summary>
        public static string[] itemsTypePartPos = new string[] { "Sales", "Restaurant", "Hotels", "Saloon" };

        public const string GuidDBDemoRest = "2562717E-35FB-4AB7-BE58-DF42D98708BB";            
        public const string GuidDBDemoSales = "2662717E-35FB-4AB7-BE58-DF42D98708BC";
        public const string ServerDemo = "203.0.113.10";
        public const string DBNameDemo = "pos_web";
        public const string UsernameDemo = "pos_web";
        public const string PasswordDemo = "<DEMO_PASSWORD>";
        public const string PermissionsUserDemo = "pos_web";
        public const int deviceSaveWinID = 1;

        public const string databaseStartDef = "Golden";

        public const string reportDesignEditorID = "report_design_editor";

        public const string gridPropertiesID = "grid_properties";

        /// <summary>
        /// Security levels numbered 0 to 2, from low to high.
        /// </summary>
        public const int securityLow = 0;
        public const int securityMedium = 1;
        public const int securityHigh = 2;

        /// <summary>
        /// QR print modes numbered 1 to 4, with no mode 0.
        /// </summary>
        public const int printQrNumber = 1;
        public const int printQrGUID = 2;
        public const int printQrInfo = 3;
        public const int printQrEncrypted = 4;

        /// <summary>
        /// Tax-system ids, where 0 is the none case.
        /// </summary>
        public const int systemTaxNoneID = 0;
        public const int systemTaxSaudiFirstID = 1;
        public const int systemTaxSaudiSecondID = 2;
        public const int systemTaxEgyptID = 3;

        public const string confidentialityID = "confidentiality";
    }
}
