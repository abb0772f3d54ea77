using GalleVik;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The bill import of the Acc plug-in (the bill form's "Import" menu and the bill transfer)
    /// reads the export text through AppBills.importBill.
    /// </summary>
    public class GalleVikTests
    {
        [Fact]
        public void ImportBillReadsOnlyTheFirstBillOfTheCurrentVersion()
        {
            string[] lines =
            {
                "Version\t1",
                "Count\t2",
                "Bill\tG1\t7\tP1\t1\tC1\tS1\tK1\tCUR\t3.75\tR-1\tline1\\nline2\\ttab \\\\n\t0\t0\t0\t0\t0\t0",
                "Item\tM1\t2\t24\t0\t10.5\t0\t0\t0\t0\tS1\tK1\tnote",
                "Extra\tA1\tA2\tK1\tCUR\t5\t0\t0\t2.5\textra",
                "End",
                "Bill\tG2\t8\tP1\t0\tC2\tS1\tK1\tCUR\t1\t\t\t0\t0\t0\t0\t0\t0",
                "Item\tM2\t1\t1\t0\t3\t0\t0\t0\t0\tS1\tK1\t"
            };
            AppBills appBills = new AppBills();

            Assert.True(appBills.importBill(lines));
            Assert.Equal("G1", AppBills.getValue(appBills.bill, AppBills.billFields, "GUID"));
            Assert.Equal("line1\nline2\ttab \\n", AppBills.getValue(appBills.bill, AppBills.billFields, "Notes"));
            Assert.Single(appBills.items);
            Assert.Equal(24, AppBills.toDouble(AppBills.getValue(appBills.items[0], AppBills.itemFields, "Qty")));
            Assert.Single(appBills.extras);
            Assert.Equal("A2", appBills.extras[0].accCosntraGUID);
            Assert.Equal(5, appBills.extras[0].disc);
            Assert.Equal(2.5, appBills.extras[0].extraCelsius);

            // A text of another version is refused.
            lines[0] = "Version\t0";
            Assert.False(appBills.importBill(lines));
            Assert.Null(appBills.bill);
        }
    }
}
