using System.IO;
using System.Linq;
using DorleVel;
using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The card print button (ArbPluginPrinter.printCardNew) runs proCard&lt;Table&gt;Print with the card's GUID and
    /// the Latin flag and prints the row through the layout Card&lt;Table&gt; (libraries G1, issue 26/28).
    /// </summary>
    public class CardPrintTests : System.IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        [Fact]
        public void CustomerCardPrintsItsAccountAndBalanceToPdf()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string account = ArbDBGlobal.newGuid(), customer = ArbDBGlobal.newGuid();
            con.execute("insert into Accounts (GUID, Number, Code, Name, Debit, Credit) values ('" + account + "', 901, '123901', N'TPrint', 150, 40)");
            con.execute("insert into Customers (GUID, Number, Code, Name, LatinName, Mobile, AccountGUID) values ('" + customer
                + "', 901, 'TP1', N'TPrint', N'Walk-in', N'0553333333', '" + account + "')");
            try
            {
                ArbDbCursor row = con.rawQuery("exec proCardCustomersPrint '" + customer + "', 1");
                Assert.Equal(1, row.getCountRow());
                Assert.Equal("Walk-in", row.getStr("CustomerName"));
                Assert.Equal("123901", row.getStr("AccountCode"));
                Assert.Equal(110.0, row.getDouble("Balance"));
                Assert.Equal("0553333333", row.getStr("Mobile"));

                ArbPluginPrinter.printCardNew(ProgramSession.Main, con, "Customers", customer, new ArbDBClass.PrintOption { isSavePDF = true });
                string written = Directory.GetFiles(ArbFiles.PathFiles, "*.pdf").FirstOrDefault(p => Path.GetFileName(p).ToUpper() == customer.ToUpper() + ".PDF");
                Assert.NotNull(written);
                Assert.True(new FileInfo(written).Length > 1000);
                Assert.StartsWith("%PDF", File.ReadAllText(written).Substring(0, 4));
                File.Delete(written);
            }
            finally
            {
                con.execute("delete from Customers where GUID = '" + customer + "'");
                con.execute("delete from Accounts where GUID = '" + account + "'");
            }
        }
    }
}
