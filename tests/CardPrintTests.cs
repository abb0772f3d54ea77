using System.IO;
using System.Linq;
using DorleVel;
using QuasaLin;
using SolveRix;
using TorveTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The card print button (ArbPluginPrinter.printCardNew) runs proCard&lt;Table&gt;Print with the card's GUID and
    /// the Latin flag and prints the row through the layout Card&lt;Table&gt; (libraries G1, issue 26/28).
    /// </summary>
    public class CardPrintTests
    {
        [Fact]
        public void CustomerCardPrintsItsAccountAndBalanceToPdf()
        {
            string scripts = ArbFiles.PathScripts;
            ArbConnection con = SqlServerStandInTests.NewDatabase();
            foreach (string f in new[] { "tables_mssql.sql", "account_def.sql", "customer_def.sql", "proCardCustomersPrint.sql" })
                Assert.True(con.executeFile(scripts + f));
            const string cash = "CC000000-0000-0000-0000-000000000001";
            con.execute("update Accounts set Debit = 150, Credit = 40 where GUID = 'CA000000-0000-0000-0000-000000000001'");
            con.execute("update Customers set LatinName = N'Walk-in', Mobile = N'0553333333' where GUID = '" + cash + "'");

            ArbDbCursor row = con.rawQuery("exec proCardCustomersPrint '" + cash + "', 1");
            Assert.Equal(1, row.getCountRow());
            Assert.Equal("Walk-in", row.getStr("CustomerName"));
            Assert.Equal("123001", row.getStr("AccountCode"));
            Assert.Equal(110.0, row.getDouble("Balance"));
            Assert.Equal("0553333333", row.getStr("Mobile"));

            // The print engine takes the main window's font, as in the program.
            frmMain main = new frmMain();
            foreach (string old in Directory.GetFiles(ArbFiles.PathFiles, "*.pdf").Where(p => Path.GetFileName(p).ToUpper() == cash + ".PDF"))
                File.Delete(old);
            ArbPluginPrinter.printCardNew(main, con, "Customers", cash, new ArbDBClass.PrintOption { isSavePDF = true });
            string written = Directory.GetFiles(ArbFiles.PathFiles, "*.pdf").FirstOrDefault(p => Path.GetFileName(p).ToUpper() == cash + ".PDF");
            Assert.NotNull(written);
            Assert.True(new FileInfo(written).Length > 1000);
            Assert.StartsWith("%PDF", File.ReadAllText(written).Substring(0, 4));
            File.Delete(written);
        }
    }
}
