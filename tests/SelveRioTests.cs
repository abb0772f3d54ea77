using System;
using SelveRio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Recycling balances (Tools > Recycle balances) moves the fiscal period on: the new year
    /// begins the day after the closing date and closes one year after it.
    /// </summary>
    public class SelveRioTests
    {
        [Fact]
        public void RecycleMovesTheFiscalPeriodOneYearOn()
        {
            DateTime begin, close;
            frmRecyclingDatabase.getNextPeriod(new DateTime(2025, 12, 31, 18, 30, 0), out begin, out close);
            Assert.Equal(new DateTime(2026, 1, 1), begin);
            Assert.Equal(new DateTime(2026, 12, 31), close);

            // A year closed on a leap day closes on 28 February the next time.
            frmRecyclingDatabase.getNextPeriod(new DateTime(2024, 2, 29), out begin, out close);
            Assert.Equal(new DateTime(2024, 3, 1), begin);
            Assert.Equal(new DateTime(2025, 2, 28), close);
        }
    }
}
