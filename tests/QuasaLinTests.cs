using System;
using System.Globalization;
using System.Threading;
using QuasaLin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ArbDBConvert writes the SQL literals that every saved card and bill goes through.
    /// </summary>
    public class QuasaLinTests
    {
        [Fact]
        public void QuotedStrDoublesQuotesAndKeepsUnicode()
        {
            Assert.Equal("N'O''Brien'", ArbDBConvert.quotedStr("O'Brien"));
            Assert.Equal("N'مرحبا'", ArbDBConvert.quotedStr("مرحبا"));
            Assert.Equal("N''", ArbDBConvert.quotedStr(null));
        }

        [Fact]
        public void QuotedDatesUseFixedFormatAndDayBounds()
        {
            var d = new DateTime(2024, 3, 7, 14, 25, 42);
            Assert.Equal("'2024-03-07 00:00:00'", ArbDBConvert.quotedDate(d));
            Assert.Equal("'2024-03-07 23:59:59'", ArbDBConvert.quotedDateEnd(d));
            Assert.Equal("'2024-03-07 14:25:42'", ArbDBConvert.quotedDateTime(d));
            Assert.Equal("'2024-03-07 14:25:00'", ArbDBConvert.quotedDateTimeNotSecond(d));
            Assert.Equal("'2024-01-01 00:00:00'", ArbDBConvert.quotedYear(d));
        }

        [Fact]
        public void QuotedNumbersUseDotWhateverTheCulture()
        {
            var old = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                Assert.Equal("12.5", ArbDBConvert.quotedDouble(12.5));
                Assert.Equal("'2024-03-07 00:00:00'", ArbDBConvert.quotedDate(new DateTime(2024, 3, 7)));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = old;
            }
            Assert.Equal("1", ArbDBConvert.quotedBool(true));
            Assert.Equal("0", ArbDBConvert.quotedBool(false));
            Assert.Equal("-42", ArbDBConvert.quotedInt32(-42));
        }
    }
}
