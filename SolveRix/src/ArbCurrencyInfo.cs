using System;

namespace SolveRix
{
    /// <summary>
    /// The names of one currency and of its part, in English and in the Arabic forms a counted
    /// noun takes (one, two, three to ten, eleven to ninety-nine), for ArbNumToWord.
    /// </summary>
    public class ArbCurrencyInfo
    {
        public enum Currencies { Syria, UAE, SaudiArabia, Yemeni, Egypt, Jordan, Oman, Lebanon, Turkish, Iraqi, US, Euro, Kuwait, Gold };

        public Currencies CurrencyID;
        public string CurrencyCode;
        public bool IsCurrencyNameFeminine;
        public string EnglishCurrencyName, EnglishPluralCurrencyName, EnglishCurrencyPartName, EnglishPluralCurrencyPartName;
        public string Arabic1CurrencyName, Arabic2CurrencyName, Arabic310CurrencyName, Arabic1199CurrencyName;
        public bool IsCurrencyPartNameFeminine;
        public string Arabic1CurrencyPartName, Arabic2CurrencyPartName, Arabic310CurrencyPartName, Arabic1199CurrencyPartName;
        /// <summary>How many parts make one unit: 100, or 1000 for the dinars and the Omani rial.</summary>
        public int PartPrecision;

        // code, feminine, English (one, many, part, parts), Arabic (1, 2, 3-10, 11-99), part feminine, Arabic part (1, 2, 3-10, 11-99), precision
        private static readonly object[][] table = {
            new object[] { "SYP", true,  "Syrian Pound", "Syrian Pounds", "Piaster", "Piasters", "ليرة سورية", "ليرتان سوريتان", "ليرات سورية", "ليرة سورية", false, "قرش", "قرشان", "قروش", "قرشاً", 100 },
            new object[] { "AED", false, "UAE Dirham", "UAE Dirhams", "Fils", "Fils", "درهم إماراتي", "درهمان إماراتيان", "دراهم إماراتية", "درهماً إماراتياً", false, "فلس", "فلسان", "فلوس", "فلساً", 100 },
            new object[] { "SAR", false, "Saudi Riyal", "Saudi Riyals", "Halala", "Halalas", "ريال سعودي", "ريالان سعوديان", "ريالات سعودية", "ريالاً سعودياً", true, "هللة", "هللتان", "هللات", "هللة", 100 },
            new object[] { "YER", false, "Yemeni Riyal", "Yemeni Riyals", "Fils", "Fils", "ريال يمني", "ريالان يمنيان", "ريالات يمنية", "ريالاً يمنياً", false, "فلس", "فلسان", "فلوس", "فلساً", 100 },
            new object[] { "EGP", false, "Egyptian Pound", "Egyptian Pounds", "Piaster", "Piasters", "جنيه مصري", "جنيهان مصريان", "جنيهات مصرية", "جنيهاً مصرياً", false, "قرش", "قرشان", "قروش", "قرشاً", 100 },
            new object[] { "JOD", false, "Jordanian Dinar", "Jordanian Dinars", "Fils", "Fils", "دينار أردني", "ديناران أردنيان", "دنانير أردنية", "ديناراً أردنياً", false, "فلس", "فلسان", "فلوس", "فلساً", 1000 },
            new object[] { "OMR", false, "Omani Rial", "Omani Rials", "Baisa", "Baisa", "ريال عماني", "ريالان عمانيان", "ريالات عمانية", "ريالاً عمانياً", true, "بيسة", "بيستان", "بيسات", "بيسة", 1000 },
            new object[] { "LBP", true,  "Lebanese Pound", "Lebanese Pounds", "Piaster", "Piasters", "ليرة لبنانية", "ليرتان لبنانيتان", "ليرات لبنانية", "ليرة لبنانية", false, "قرش", "قرشان", "قروش", "قرشاً", 100 },
            new object[] { "TRY", true,  "Turkish Lira", "Turkish Liras", "Kurus", "Kurus", "ليرة تركية", "ليرتان تركيتان", "ليرات تركية", "ليرة تركية", false, "قرش", "قرشان", "قروش", "قرشاً", 100 },
            new object[] { "IQD", false, "Iraqi Dinar", "Iraqi Dinars", "Fils", "Fils", "دينار عراقي", "ديناران عراقيان", "دنانير عراقية", "ديناراً عراقياً", false, "فلس", "فلسان", "فلوس", "فلساً", 1000 },
            new object[] { "USD", false, "US Dollar", "US Dollars", "Cent", "Cents", "دولار أمريكي", "دولاران أمريكيان", "دولارات أمريكية", "دولاراً أمريكياً", false, "سنت", "سنتان", "سنتات", "سنتاً", 100 },
            new object[] { "EUR", false, "Euro", "Euros", "Cent", "Cents", "يورو", "يوروان", "يوروهات", "يورو", false, "سنت", "سنتان", "سنتات", "سنتاً", 100 },
            new object[] { "KWD", false, "Kuwaiti Dinar", "Kuwaiti Dinars", "Fils", "Fils", "دينار كويتي", "ديناران كويتيان", "دنانير كويتية", "ديناراً كويتياً", false, "فلس", "فلسان", "فلوس", "فلساً", 1000 },
            new object[] { "XAU", false, "Gram", "Grams", "Milligram", "Milligrams", "غرام", "غرامان", "غرامات", "غراماً", false, "ملغرام", "ملغرامان", "ملغرامات", "ملغراماً", 1000 },
        };

        public ArbCurrencyInfo(Currencies currency)
        {
            object[] row = table[(int)currency];
            CurrencyID = currency;
            CurrencyCode = (string)row[0];
            IsCurrencyNameFeminine = (bool)row[1];
            EnglishCurrencyName = (string)row[2];
            EnglishPluralCurrencyName = (string)row[3];
            EnglishCurrencyPartName = (string)row[4];
            EnglishPluralCurrencyPartName = (string)row[5];
            Arabic1CurrencyName = (string)row[6];
            Arabic2CurrencyName = (string)row[7];
            Arabic310CurrencyName = (string)row[8];
            Arabic1199CurrencyName = (string)row[9];
            IsCurrencyPartNameFeminine = (bool)row[10];
            Arabic1CurrencyPartName = (string)row[11];
            Arabic2CurrencyPartName = (string)row[12];
            Arabic310CurrencyPartName = (string)row[13];
            Arabic1199CurrencyPartName = (string)row[14];
            PartPrecision = (int)row[15];
        }
    }
}
