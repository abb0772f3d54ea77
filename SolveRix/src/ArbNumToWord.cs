using System;
using System.Collections.Generic;

namespace SolveRix
{
    /// <summary>
    /// Writes an amount in words, in Arabic or English, with the names of its currency: the
    /// whole units, then the parts rounded to the currency's precision. Up to 999 billion.
    /// Example (SAR): 1250.5 gives "One Thousand Two Hundred Fifty Saudi Riyals and Fifty Halalas".
    /// </summary>
    public class ArbNumToWord
    {
        private readonly decimal number;
        private readonly ArbCurrencyInfo currency;
        private readonly long intPart;
        private readonly int decimalPart;

        static readonly string[] englishOnes = { "Zero", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten",
            "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        static readonly string[] englishTens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };
        static readonly string[] englishGroup = { "", "Thousand", "Million", "Billion" };

        static readonly string[] arabicOnes = { "", "واحد", "اثنان", "ثلاثة", "أربعة", "خمسة", "ستة", "سبعة", "ثمانية", "تسعة", "عشرة",
            "أحد عشر", "اثنا عشر", "ثلاثة عشر", "أربعة عشر", "خمسة عشر", "ستة عشر", "سبعة عشر", "ثمانية عشر", "تسعة عشر" };
        static readonly string[] arabicFeminineOnes = { "", "واحدة", "اثنتان", "ثلاث", "أربع", "خمس", "ست", "سبع", "ثمان", "تسع", "عشر",
            "إحدى عشرة", "اثنتا عشرة", "ثلاث عشرة", "أربع عشرة", "خمس عشرة", "ست عشرة", "سبع عشرة", "ثماني عشرة", "تسع عشرة" };
        static readonly string[] arabicTens = { "", "", "عشرون", "ثلاثون", "أربعون", "خمسون", "ستون", "سبعون", "ثمانون", "تسعون" };
        static readonly string[] arabicHundreds = { "", "مائة", "مئتان", "ثلاثمائة", "أربعمائة", "خمسمائة", "ستمائة", "سبعمائة", "ثمانمائة", "تسعمائة" };
        // Forms of thousand, million, billion: one, two, three to ten, eleven and up.
        static readonly string[] arabicGroup = { "", "ألف", "مليون", "مليار" };
        static readonly string[] arabicTwos = { "", "ألفان", "مليونان", "ملياران" };
        static readonly string[] arabicPluralGroup = { "", "آلاف", "ملايين", "مليارات" };
        static readonly string[] arabicAppendedGroup = { "", "ألفاً", "مليوناً", "ملياراً" };

        public ArbNumToWord(decimal number, ArbCurrencyInfo currency)
        {
            this.number = Math.Abs(number);
            this.currency = currency;
            intPart = (long)Math.Floor(this.number);
            decimalPart = (int)Math.Round((this.number - intPart) * currency.PartPrecision, MidpointRounding.AwayFromZero);
            if (decimalPart >= currency.PartPrecision)
            {
                intPart++;
                decimalPart -= currency.PartPrecision;
            }
        }

        #region English
        private static string englishHundreds(int n)
        {
            List<string> words = new List<string>();
            if (n >= 100)
                words.Add(englishOnes[n / 100] + " Hundred");
            int rest = n % 100;
            if (rest >= 20)
                words.Add(englishTens[rest / 10] + (rest % 10 > 0 ? "-" + englishOnes[rest % 10] : ""));
            else if (rest > 0)
                words.Add(englishOnes[rest]);
            return string.Join(" ", words);
        }

        private static string englishNumber(long n)
        {
            if (n == 0)
                return englishOnes[0];
            List<string> words = new List<string>();
            for (int group = englishGroup.Length - 1; group >= 0; group--)
            {
                int value = (int)(n / (long)Math.Pow(1000, group) % 1000);
                if (value > 0)
                    words.Add(englishHundreds(value) + (group > 0 ? " " + englishGroup[group] : ""));
            }
            return string.Join(" ", words);
        }

        public string ConvertToEnglish()
        {
            string result = englishNumber(intPart) + " " + (intPart == 1 ? currency.EnglishCurrencyName : currency.EnglishPluralCurrencyName);
            if (decimalPart > 0)
                result += " and " + englishNumber(decimalPart) + " " + (decimalPart == 1 ? currency.EnglishCurrencyPartName : currency.EnglishPluralCurrencyPartName);
            return result;
        }
        #endregion

        #region Arabic
        /// <summary>0 to 999 in words; the ones follow the gender of the counted noun.</summary>
        private static string arabicHundredsWords(int n, bool isFeminine)
        {
            List<string> words = new List<string>();
            if (n >= 100)
                words.Add(arabicHundreds[n / 100]);
            int rest = n % 100;
            string[] ones = isFeminine ? arabicFeminineOnes : arabicOnes;
            if (rest >= 20)
                words.Add(rest % 10 > 0 ? ones[rest % 10] + " و" + arabicTens[rest / 10] : arabicTens[rest / 10]);
            else if (rest > 0)
                words.Add(ones[rest]);
            return string.Join(" و", words);
        }

        /// <summary>One group of thousands with its name: ألف، ألفان، ثلاثة آلاف، أحد عشر ألفاً.</summary>
        private static string arabicGroupWords(int value, int group)
        {
            int rest = value % 100;
            string hundreds = value >= 100 ? arabicHundreds[value / 100] : "";
            string tail;
            if (rest == 0)
                return hundreds + " " + arabicGroup[group];
            if (rest == 1)
                tail = arabicGroup[group];
            else if (rest == 2)
                tail = arabicTwos[group];
            else if (rest <= 10)
                tail = arabicOnes[rest] + " " + arabicPluralGroup[group];
            else
                tail = arabicHundredsWords(rest, false) + " " + arabicAppendedGroup[group];
            return hundreds.Equals("") ? tail : hundreds + " و" + tail;
        }

        private static string arabicNumber(long n, bool isFeminine)
        {
            if (n == 0)
                return "صفر";
            List<string> words = new List<string>();
            for (int group = arabicGroup.Length - 1; group >= 0; group--)
            {
                int value = (int)(n / (long)Math.Pow(1000, group) % 1000);
                if (value == 0)
                    continue;
                words.Add(group == 0 ? arabicHundredsWords(value, isFeminine) : arabicGroupWords(value, group));
            }
            return string.Join(" و", words);
        }

        /// <summary>The counted noun after a number: one, two, three to ten, eleven to ninety-nine, and the rest.</summary>
        private static string arabicCounted(long n, string one, string three10, string eleven99)
        {
            long rest = n % 100;
            if (rest >= 3 && rest <= 10)
                return three10;
            if (rest >= 11)
                return eleven99;
            return one;
        }

        private static string arabicAmount(long n, bool isFeminine, string one, string two, string three10, string eleven99)
        {
            // One and two are said by the noun alone: ريال سعودي، ريالان سعوديان.
            if (n == 1)
                return one;
            if (n == 2)
                return two;
            return arabicNumber(n, isFeminine) + " " + arabicCounted(n, one, three10, eleven99);
        }

        public string ConvertToArabic()
        {
            string result = "فقط " + arabicAmount(intPart, currency.IsCurrencyNameFeminine, currency.Arabic1CurrencyName,
                currency.Arabic2CurrencyName, currency.Arabic310CurrencyName, currency.Arabic1199CurrencyName);
            if (decimalPart > 0)
                result += " و" + arabicAmount(decimalPart, currency.IsCurrencyPartNameFeminine, currency.Arabic1CurrencyPartName,
                    currency.Arabic2CurrencyPartName, currency.Arabic310CurrencyPartName, currency.Arabic1199CurrencyPartName);
            return result + " لا غير";
        }
        #endregion
    }
}
