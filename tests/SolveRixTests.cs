using System;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// MiderexNumberToWord writes the total of a printed bill in words: the currency is found from
    /// its code, the parts are rounded to the currency's precision, and an unknown code prints
    /// nothing.
    /// </summary>
    public class SolveRixTests
    {
        [Fact]
        public void EnglishWordsWithCurrencyAndParts()
        {
            var words = new MiderexNumberToWord();
            Assert.Equal("One Thousand Two Hundred Fifty Saudi Riyals and Fifty Halalas", words.getNumToWord("sar", 1250.5, false));
            Assert.Equal("Two Jordanian Dinars and One Hundred Twenty-Five Fils", words.getNumToWord("JOD", 2.125, false));
            Assert.Equal("One US Dollar", words.getNumToWord("USD", 1, false));
        }

        [Fact]
        public void ArabicWordsFollowTheCountedNoun()
        {
            var words = new MiderexNumberToWord();
            Assert.Equal("فقط ألف ومئتان وخمسون ريالاً سعودياً وخمسون هللة لا غير", words.getNumToWord("SAR", 1250.5));
            Assert.Equal("فقط ثلاثة آلاف وخمسة ريالات سعودية لا غير", words.getNumToWord("SAR", 3005));
            Assert.Equal("فقط ليرتان سوريتان لا غير", words.getNumToWord("SYP", 2));
        }

        [Fact]
        public void UnknownCurrencyPrintsNothing()
        {
            Assert.Equal(ArbCurrencyInfo.Currencies.Gold, ArbConvert.getCurrencies("XYZ"));
            Assert.Equal("", new MiderexNumberToWord().getNumToWord("XYZ", 10));
            Assert.Equal("SAR", new MiderexNumberToWord().getCurrenciesBill("ر.س"));
        }
    }
}
