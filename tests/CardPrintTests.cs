using System.IO;
using System.Linq;
using DorleVel;
using QuasaLin;
using SolveRix;
using Xunit;
using ZenteRex;

namespace Tests
{
    /// <summary>
    /// The card print button (ArbPluginPrinter.printCardNew) runs proCard&lt;Table&gt;Print with the card's GUID and
    /// the Latin flag and prints the row through the layout Card&lt;Table&gt;.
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
                // The old (Crystal) print fills the branch table's columns on the row, the building number too.
                string building = ArbGlobal.branchInfo.BuildingNumber;
                ArbGlobal.branchInfo.BuildingNumber = "7421";
                MiderexCrystalPrinter.printTable(ProgramSession.Main, con, row, new ArbDBClass.PrintOption { isThread = false, fileName = "CardCustomers" }, null, null);
                ArbGlobal.branchInfo.BuildingNumber = building;
                Assert.Equal("7421", row.getStr("BranchBuildingNo"));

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
        // Record prints: a subscription bond (SubscriptionBondList) and an account's balance reconciliation
        // (BalanceReconciliation) print through their layouts to a PDF; the layouts' text export reads back the figures.
        [Fact]
        public void SubscriptionBondAndBalanceReconciliationPrintTheirFiguresToPdf()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string cust = ArbDBGlobal.newGuid(), sub = ArbDBGlobal.newGuid(), bond = ArbDBGlobal.newGuid(), acc = ArbDBGlobal.newGuid(), entry = ArbDBGlobal.newGuid();
            con.execute("insert into Customers (GUID, Number, Code, Name, Mobile) values ('" + cust + "', 902, 'SB1', N'Sub Member', N'0554444444')");
            con.execute("insert into Subscriptions (GUID, Code, Name) values ('" + sub + "', 'GYM', N'Gym Month')");
            con.execute("insert into SubscriptionBonds (GUID, Number, CustomerGUID, Date, Total, TotalNet) values ('" + bond + "', 7, '" + cust + "', '2026-03-01', 75, 70)");
            con.execute("insert into SubscriptionBondItems (ParentGUID, Number, SubscriptionGUID, Qty, Price, Disc, TotalFinal) values ('" + bond + "', 1, '" + sub + "', 3, 25, 5, 70)");
            con.execute("insert into Accounts (GUID, Number, Code, Name) values ('" + acc + "', 902, '123902', N'Recon Print')");
            con.execute("insert into EntryBonds (GUID) values ('" + entry + "')");
            con.execute("insert into EntryBondsItems (ParentGUID, AccountGUID, Debit) values ('" + entry + "', '" + acc + "', 45)");
            string recon = ArbDBGlobal.newGuid();
            con.execute("insert into BalanceReconciliation (GUID, Number, AccountGUID, Date, Debit, Notes) values ('" + recon + "', 1, '" + acc + "', '2026-03-02', 45, N'Checked')");
            try
            {
                string bondText = Printed(con, bond, "SubscriptionBondList", "exec proSubscriptionPrint '" + bond + "', 0",
                    act => ArbPluginPrinter.printSubscriptionBond(act, con, bond, false, new ArbDBClass.PrintOption { isSavePDF = true, isThread = false }));
                Assert.Contains("Sub Member", bondText);
                Assert.Contains("Gym Month", bondText);
                Assert.Contains("75", bondText);
                Assert.Contains("70", bondText);
                string reconText = Printed(con, recon, "BalanceReconciliation", "exec proBalanceReconciliationPrint '" + acc + "', 0, 1, N'Debit', N'Credit'",
                    act => ArbPluginPrinter.printBalanceReconciliation(act, con, acc, "00000000-0000-0000-0000-000000000000", new ArbDBClass.PrintOption { isSavePDF = true, isThread = false }));
                Assert.Contains("Recon Print", reconText);
                Assert.Contains("45", reconText);
                Assert.Contains("Checked", reconText);
            }
            finally
            {
                foreach (string t in new[] { "SubscriptionBondItems where ParentGUID", "SubscriptionBonds where GUID" }) con.execute("delete from " + t + " = '" + bond + "'");
                con.execute("delete from EntryBondsItems where ParentGUID = '" + entry + "'");
                con.execute("delete from EntryBonds where GUID = '" + entry + "'");
                con.execute("delete from BalanceReconciliation where GUID = '" + recon + "'");
                con.execute("delete from Accounts where GUID = '" + acc + "'");
                con.execute("delete from Subscriptions where GUID = '" + sub + "'");
                con.execute("delete from Customers where GUID = '" + cust + "'");
            }
        }

        // The reconciliation print shows the screen's rows: each saved row's own balance (debit - credit), and
        // debit, credit and balance in the chosen currency (here rate 2), not a running sum of the saved balances.
        [Fact]
        public void BalanceReconciliationPrintShowsEachRowsBalanceInTheCurrency()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string acc = ArbDBGlobal.newGuid(), cur = ArbDBGlobal.newGuid(), first = ArbDBGlobal.newGuid();
            con.execute("insert into Accounts (GUID, Number, Code, Name) values ('" + acc + "', 904, '123904', N'Recon Rate')");
            con.execute("insert into Currency (GUID, Number, Code, Name, CurrencyVal) values ('" + cur + "', 904, 'TWO', N'Two', 2)");
            con.execute("insert into BalanceReconciliation (GUID, AccountGUID, Date, Debit) values ('" + first + "', '" + acc + "', '2026-12-13', 50)");
            con.execute("insert into BalanceReconciliation (AccountGUID, Date, Debit) values ('" + acc + "', '2026-12-14', 237.5)");
            try
            {
                string text = Printed(con, first, "BalanceReconciliation", "exec proBalanceReconciliationPrint '" + acc + "', 0, 1, N'Debit', N'Credit', '" + cur + "'",
                    act => ArbPluginPrinter.printBalanceReconciliation(act, con, acc, cur, new ArbDBClass.PrintOption { isSavePDF = true, isThread = false }));
                string[] rows = text.Split('\n').Where(l => l.Contains("/12/2026;")).ToArray();
                Assert.Equal(2, rows.Length);
                Assert.Equal(2, rows[0].Split(';').Count(f => f == "25"));
                Assert.Equal(2, rows[1].Split(';').Count(f => f == "118.75"));
                Assert.DoesNotContain("Number", text);
            }
            finally
            {
                con.execute("delete from BalanceReconciliation where AccountGUID = '" + acc + "'");
                con.execute("delete from Currency where GUID = '" + cur + "'");
                con.execute("delete from Accounts where GUID = '" + acc + "'");
            }
        }

        // Export PDF on the visits list (and the reconciliation, salary statement, subscription voucher and
        // warehouse list, whose handlers build their options alike) hands isExportPDF on: a PDF, not a print.
        [Fact]
        public void VisitsListExportPdfWritesAPdf()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string cust = ArbDBGlobal.newGuid(), admin = "E0000000-0000-0000-0000-000000000001";
            con.execute("insert into Customers (GUID, Number, Code, Name) values ('" + cust + "', 903, 'VL1', N'Visit Shop')");
            // The representative is a user marked as distributor (users card).
            con.execute("update Users set IsDistribution = 1 where GUID = '" + admin + "'");
            con.execute("insert into VisitsList (Number, Date, CustomerGUID, UserGUID) values (1, " + ArbDBConvert.quotedDate(System.DateTime.Today) + ", '" + cust + "', '" + admin + "')");
            string[] before = Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf"), written = new string[0];
            bool auto = ArbDBSetting.isAutoSaveExportPDF;
            try
            {
                using (System.Windows.Forms.Form form = ProgramSession.Open("visited_list", "frmVisitedList"))
                {
                    ProgramSession.Set(ProgramSession.Field(form, "editEditor"), "GuidValue", admin);
                    ((System.Windows.Forms.DateTimePicker)ProgramSession.Field(form, "pickerDate")).Value = System.DateTime.Today;
                    ArbDBSetting.isAutoSaveExportPDF = true;
                    ProgramSession.Messages.Clear();
                    ProgramSession.Invoke(ProgramSession.Field(form, "butPrint"), "menuExportPdf_Click", null, System.EventArgs.Empty);
                    // The print runs on its own thread: the export's file, then its copy under the layout's name.
                    ProgramSession.Pump(() => (written = Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf").Except(before).ToArray()).Length > 1);
                }
                Assert.True(written.Any(f => File.ReadAllText(f).StartsWith("%PDF")), string.Join(" / ", ProgramSession.Messages));
            }
            finally
            {
                ArbDBSetting.isAutoSaveExportPDF = auto;
                foreach (string f in written) File.Delete(f);
                con.execute("delete from VisitsList where CustomerGUID = '" + cust + "'");
                con.execute("delete from Customers where GUID = '" + cust + "'");
            }
        }

        /// <summary>Runs a print and asserts it wrote the PDF named by the record's GUID; returns the text the layout draws.</summary>
        private static string Printed(ArbConnection con, string guid, string layout, string sql, System.Action<ArbFormGeneral> print)
        {
            string pdf = ArbFiles.PathFiles + guid.ToUpper() + ".pdf", csv = Path.GetTempFileName();
            File.Delete(pdf);
            print(ProgramSession.Main);
            Assert.True(File.Exists(pdf) && new FileInfo(pdf).Length > 1000, layout + ": no PDF");
            File.Delete(pdf);
            string file = QuasaLin.MiderexDBPrinter.getFileReport(layout, "", false, false, ArbDBClass.TPrintTemplates.None);
            new SmartPrint(ProgramSession.Main, con.rawQuery(sql), "", file).ExportCSV(ProgramSession.Main, csv);
            string text = File.ReadAllText(csv);
            File.Delete(csv);
            return text;
        }
    }
}
