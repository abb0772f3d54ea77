namespace SolveRix{
    public class ArbConst{
        public static int langEnglish = 0;
        public static int langArabic = 1;
        public static int langFrench = 2;
        public static int langGerman = 3;
        public static int langTurkish = 4;
        public static int langKurdish = 5;
        public static int langChinese = 6;
        public static int langSpanish = 7;
        public static int langIndonesian = 8;

        public const string companyDefGUID = "8A17E273-2DB1-44A6-BEB7-66318D4F9A39";
        public const string pathAppDef = "ProxnData";
        
        public const string databaseOfflineCode = "sync_offline_";

        public static string[] itemsLanguage = new string[]{"English","عربي","Français","Deutsche","Türk","Kurdî","中文","Español","Indonesia"};

        public static string getFileLangCode(int indexLang){
            string s = "en";
            if (indexLang == langArabic){ s = "ar";}
            if (indexLang == langTurkish){ s = "tr";}
            if (indexLang == langFrench){ s = "fr";}
            if (indexLang == langGerman){ s = "de";}
            if (indexLang == langSpanish){ s = "es";}
            if (indexLang == langChinese){ s = "ch";}
            if (indexLang == langIndonesian){ s = "id";}
            if (indexLang == langKurdish){ s = "ku";}
            return s;
        }

        public const int colorWhite = 0xFFFFFF;
    }
}
