/*
 * Turns an amount into words in Arabic or English for a currency chosen by code, and maps a code
 * to the currency code used on bills. Both methods resolve the code through
 * ArbConvert.getCurrencies; getNumToWord then builds ArbCurrencyInfo and hands the amount to
 * ArbNumToWord.
 */
using System;

namespace SolveRix
{
    public class MiderexNumberToWord
    {
        /// <summary>
        /// تحويل المبلغ إلى نص
        /// </summary>
        /// <param name="isArabic">true=عربي/ false=إنجليزي</param>
        public string getNumToWord(string currencyCode, double totalNet, bool isArabic = true)
        {
            try
            {
                // The code is upper-cased before lookup, so "sar" and "SAR" resolve the same way.
                currencyCode = currencyCode.ToUpper();
                ArbCurrencyInfo.Currencies lCurrency = ArbConvert.getCurrencies(currencyCode);
                // A Gold result stops the conversion: the code is logged with ArbGlobal.addMes and
                // an empty string is returned.
                if (lCurrency == ArbCurrencyInfo.Currencies.Gold)
                {
                    ArbGlobal.addMes("currencyCode: " + currencyCode);
                    return "";
                }
                ArbCurrencyInfo CountryCurr = new ArbCurrencyInfo(lCurrency);
                // Convert.ToDecimal throws for NaN, infinity or a value beyond decimal's range,
                // which the catch below turns into "".
                ArbNumToWord NW = new ArbNumToWord(Convert.ToDecimal(totalNet), CountryCurr);
                if (isArabic)
                    return NW.ConvertToArabic();
                else
                    return NW.ConvertToEnglish();
            }
            catch
            {
                // Any exception, including a null currencyCode at ToUpper, gives an empty string
                // without logging.
                return "";
            }
        }

        /// <summary>
        /// الحصول على نوع العملة القادم من الفاتورة
        /// </summary>
        /// <param name="currencyCode">كود العملة المحلية</param>
        public string getCurrenciesBill(string currencyCode)
        {
            // Unlike getNumToWord, the code is not upper-cased here before lookup.
            ArbCurrencyInfo.Currencies curCountry = ArbConvert.getCurrencies(currencyCode);
            // Each listed currency maps to a fixed code; any other result returns the input
            // unchanged.
            if (curCountry == ArbCurrencyInfo.Currencies.Syria) return "SYP";
            else if (curCountry == ArbCurrencyInfo.Currencies.SaudiArabia) return "SAR";
            else if (curCountry == ArbCurrencyInfo.Currencies.Yemeni) return "YER";
            else if (curCountry == ArbCurrencyInfo.Currencies.Egypt) return "EGP";
            else if (curCountry == ArbCurrencyInfo.Currencies.UAE) return "AED";
            else if (curCountry == ArbCurrencyInfo.Currencies.Jordan) return "JOD";
            else if (curCountry == ArbCurrencyInfo.Currencies.Oman) return "OMR";
            else if (curCountry == ArbCurrencyInfo.Currencies.Lebanon) return "LBP";
            else if (curCountry == ArbCurrencyInfo.Currencies.Turkish) return "TR";
            else if (curCountry == ArbCurrencyInfo.Currencies.Iraqi) return "IQD";
            else if (curCountry == ArbCurrencyInfo.Currencies.US) return "USD";
            else if (curCountry == ArbCurrencyInfo.Currencies.Euro) return "EUR";
            else return currencyCode;
        }

    }
}
