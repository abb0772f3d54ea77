using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BriraLia;
using DorleVel;
using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The report plug-in nests its menu entries by Tag: an entry whose Parent is another entry's
    /// Tag is placed under it, and the customer reports that need accounting are left out when
    /// accounting is off. Its reports run their procedures through ArbConnection with the
    /// parameters their forms pass, on bills and a voucher posted by the program's own code.
    /// </summary>
    public class BriraLiaTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        private static List<ArbPluginMenu> customerMenus(bool isActiveAcc)
        {
            // Without a main form or database the constructor's own startSetting only logs its
            // error, so the list holds just what startSettingCustomers adds.
            var plugin = new PluginManager();
            int before = plugin.Count();
            plugin.startSettingCustomers(isActiveAcc);
            var list = new List<ArbPluginMenu>();
            plugin.StartMenu();
            for (ArbPluginMenu m = plugin.NextMenu(); m != null; m = plugin.NextMenu())
                list.Add(m);
            return list.Skip(before).ToList();
        }

        [Fact]
        public void CustomerReportsFollowAccountingAndNestUnderRegisteredTags()
        {
            var off = customerMenus(false).Where(m => m.type != ArbPluginClass.MenuType.Separator).Select(m => m.Tag).ToList();
            Assert.Equal(new[] { "card_customers", "account_statement", "customers_list", "address_report",
                                 "points_report", "menuDeletedSalesBillReport_parent" }, off);

            var on = customerMenus(true);
            var tags = new HashSet<string>(on.Select(m => m.Tag));
            Assert.Contains("balances_customers", tags);
            Assert.Contains("due_bills_report", tags);
            // Every entry hangs either on the host's customer-reports menu or on a Tag this list
            // registers, so the three analytical reports come with their parent entry.
            foreach (var m in on.Where(m => m.type != ArbPluginClass.MenuType.Separator))
                Assert.True(m.Parent == "reports_customers_main" || tags.Contains(m.Parent), m.Name);
            Assert.Equal(3, on.Count(m => m.Parent == "analytical_reports_Customers"));
        }

        // ---- report data: posted by ArbPluginBills.createBill and ArbPluginBonds.createBonds ----
        public const string Zero = "00000000-0000-0000-0000-000000000000", Admin = "E0000000-0000-0000-0000-000000000001",
            Store = "D0000000-0000-0000-0000-000000000001", Cust = "CC000000-0000-0000-0000-000000000001", CustAcc = "CA000000-0000-0000-0000-000000000001",
            Cash = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C", M1 = "D2000000-0000-0000-0000-000000000001", M2 = "D2000000-0000-0000-0000-000000000002",
            PurchasePat = "F1000000-0000-0000-0000-000000000001", SalesPat = "F1000000-0000-0000-0000-000000000002", ReceiptPat = "F4000000-0000-0000-0000-000000000001";
        public static string PurchaseBill, SalesBill, Receipt;

        private static ArbPluginClass.BillItems item(string mat, double qty, double price)
        {
            return new ArbPluginClass.BillItems { matGUID = mat, qty = qty, price = price, fact = 1, storeGUID = Store };
        }

        public static void postBill(ArbConnection con, string guid, string pattern, DateTime time, params ArbPluginClass.BillItems[] items)
        {
            con.transactionBegin();
            new ArbPluginBills().createBill(null, con, guid, pattern, time.ToString(), time.ToString(), "", 1, Cust, CustAcc, Store,
                0, 0, 0, 0, 0, 0, Admin, Admin, "", items);
            con.transactionSuccess();
        }

        /// <summary>
        /// A new database with two materials, a purchase on credit from the cash customer (M1 10x5, M2 20x3 = 110), a
        /// sale to it (M1 4x8, M2 5x6 = 62) and a receipt voucher crediting it 40 against the cash account.
        /// </summary>
        public static ArbConnection ReportData(int saleMinutesAgo = 0)
        {
            var con = SqlServerStandInTests.ProgramDatabase();
            ArbDBUser.setGuidValue(con, Admin, new System.Windows.Forms.ToolStripStatusLabel());
            foreach (var m in new[] { new[] { M1, "101", "Mat One" }, new[] { M2, "102", "Mat Two" } })
                Assert.True(con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID) values ('" + m[0] + "', " + m[1].Substring(2)
                    + ", '" + m[1] + "', N'" + m[2] + "', N'" + m[2] + "', 'D1000000-0000-0000-0000-000000000001')"));
            PurchaseBill = ArbDBGlobal.newGuid();
            SalesBill = ArbDBGlobal.newGuid();
            postBill(con, PurchaseBill, PurchasePat, DateTime.Now, item(M1, 10, 5), item(M2, 20, 3));
            postBill(con, SalesBill, SalesPat, DateTime.Now.AddMinutes(-saleMinutesAgo), item(M1, 4, 8), item(M2, 5, 6));
            con.transactionBegin();
            Receipt = new DorleVel.AppLibrary.ArbPluginBonds().createBonds(null, con, ReceiptPat, Zero, DateTime.Now.ToString(), DateTime.Now.ToString(), "", "",
                new[] { new ArbPluginClass.BondItems { accGUID = CustAcc, credit = 40 } });
            con.transactionSuccess();
            return con;
        }

        public static ArbDbCursor run(ArbConnection con, string proc, params string[] args)
        {
            ArbDbCursor cur = con.rawQuery("EXECUTE " + proc + " " + string.Join(", ", args));
            Assert.NotNull(cur);
            return cur;
        }

        private static List<string> column(ArbDbCursor cur, string field)
        {
            var list = new List<string>();
            for (cur.moveToFirst(); !cur.isAfterLast(); cur.moveToNext())
                list.Add(cur.getStr(field));
            cur.moveToFirst();
            return list;
        }

        // ---- the reports' procedures with the arguments their forms pass (dates: today; Post: None where noted) ----
        private const string Currency = "9DC7CE8C-8972-9CD9-B2DD-89FD4D793CF9";
        private const string BillSources = "N'F1000000-0000-0000-0000-000000000001,F1000000-0000-0000-0000-000000000002,F1000000-0000-0000-0000-000000000003,F1000000-0000-0000-0000-000000000004,F1000000-0000-0000-0000-000000000005,F1000000-0000-0000-0000-000000000006,F1000000-0000-0000-0000-000000000007,F1000000-0000-0000-0000-000000000008'";
        private const string BondSources = "N'F4000000-0000-0000-0000-000000000001,F4000000-0000-0000-0000-000000000002,F4000000-0000-0000-0000-000000000003'";
        private const string Sources = "N'00000000-0000-0000-0000-000000000000,F1000000-0000-0000-0000-000000000001,F1000000-0000-0000-0000-000000000002,F1000000-0000-0000-0000-000000000003,F1000000-0000-0000-0000-000000000004,F1000000-0000-0000-0000-000000000005,F1000000-0000-0000-0000-000000000006,F1000000-0000-0000-0000-000000000007,F1000000-0000-0000-0000-000000000008,F4000000-0000-0000-0000-000000000001,F4000000-0000-0000-0000-000000000002,F4000000-0000-0000-0000-000000000003'";
        private static readonly string Begin = DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss"), End = DateTime.Today.AddDays(1).AddSeconds(-1).ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>One result set of a report as rows of column name to text.</summary>
        private static List<Dictionary<string, string>> rows(ArbConnection con, string sql, int set = 0)
        {
            ArbDbCursor[] sets = con.getArrayCursor(sql);
            Assert.True(sets != null && sets.Length > set, sql);
            System.Data.DataTable t = sets[set].getDataTable();
            return t.Rows.Cast<System.Data.DataRow>().Select(r => t.Columns.Cast<System.Data.DataColumn>()
                .ToDictionary(c => c.ColumnName, c => Convert.ToString(r[c], System.Globalization.CultureInfo.InvariantCulture))).ToList();
        }

        // Account statement, Customer balances, Customers list, Most active and new
        // customers (one procedure, the order flag apart), Address report: the customer bought 62, sold 110, paid 40.
        [Fact]
        public void CustomerReportsShowTheCustomersTradeAndBalance()
        {
            var con = ReportData();
            string statement = "EXECUTE proCustomerAccountStatement '"+Begin+"', '"+End+"', '"+CustAcc+"', '"+Zero+"', '"+Zero+"', '"+Zero+"', '"+Zero+"', 1, '"+Currency+"', 2, 0, N'Entry Bond', '"+Zero+"', 0, 1, 1, "+Sources+", 0, 1, N'Cash', N'Futures', N'Bank', N'Credit Card', N'Gift Card', N'Paypal', N'Bill value', N'Total', N'Current balance', N'Previous balance', N'Disc', N'Extra', N'Tax', N'Cash payment', N'Bank payment', N'Supplier', N'Customer', N'Points payment'";
            Assert.Equal(new[] { "-110", "-48", "-88" }, rows(con, statement).Where(r => r["MaterialGUID"] == Zero).Select(r => r["Balance"]));
            var statementTotal = rows(con, statement, 1).Single();
            Assert.Equal(new[] { "62", "150", "-88", "110", "62" }, new[] { statementTotal["DebitAll"], statementTotal["CreditAll"], statementTotal["BalanceAll"], statementTotal["BillInAll"], statementTotal["BillOutAll"] });

            var balances = rows(con, "EXECUTE proBalancesCustomersReport '"+Begin+"', '"+End+"', '"+Zero+"', '"+Zero+"', 1, 0, '"+Currency+"', '"+Zero+"', 0, '"+Zero+"', 0, 1, '"+Zero+"', '"+Zero+"', 0, 0").Single();
            Assert.Equal(new[] { "Cash Customer", "62", "-88" }, new[] { balances["AccName"], balances["FinancialDebit"], balances["CurrentBalance"] });
            Assert.Equal("-88", rows(con, "EXECUTE proCustomersListReport '"+Zero+"', '"+Currency+"', 0, '"+Zero+"', 0, 0, 0, 0, "+Sources).Single()["Balance"]);
            var active = rows(con, "EXECUTE proAnalyticalCustomersReports '"+Begin+"', '"+End+"', '"+Zero+"', '"+Zero+"', '"+Zero+"', '"+Zero+"', '"+Zero+"', '"+Zero+"', '"+Currency+"', 0, 0, 0, "+BillSources+", 0, 0, 1").Single();
            Assert.Equal(new[] { "2", "172" }, new[] { active["Qty"], active["TotalFinal"] });
            Assert.Equal("-88", rows(con, "EXECUTE proAddressReport '"+Begin+"', '"+End+"', '"+Zero+"', 1, 0, '"+Currency+"', '"+Zero+"', 0, '"+Zero+"', 0, 1").Single()["CurrentBalance"]);
        }

        // Bills report (Paid bills is the same procedure with the paid filter), Horizontal bills,
        // Bills VAT, Due bills, Bills profits, Tax summary.
        [Fact]
        public void BillReportsShowThePurchaseAndTheSale()
        {
            var con = ReportData();
            var bills = rows(con, "EXECUTE proSalesBillReport '"+Begin+"', '"+End+"' , 0, '"+Zero+"', '"+Zero+"', 0, 0, '"+Zero+"', '"+Zero+"', '"+Currency+"', "+BillSources+", 0, N'Cash', N'Futures', N'Bank', '"+Zero+"' ,0 ,0, N'Credit Card', '"+Zero+"' ,1 ,0, 0, -1, -1 ,0 ,0, 0, 0, N'Deported', N'Not Deported', N'Medium', N'High', N'Low', N'Total', N'Gift Card', N'Paypal'");
            Assert.Equal(new[] { "110", "62" }, bills.OrderBy(r => r["IsInput"] == "1" ? 0 : 1).Select(r => r["TotalFinal"]));
            Assert.Equal("172", rows(con, "EXECUTE proHorizontalBillsReport '"+Begin+"', '"+End+"', 0 , 1, '"+Zero+"', 0, '"+Zero+"', '"+Zero+"', '"+Currency+"', "+BillSources+", 0, 0, 0, 0").Single()["TotalFinal0"]);
            Assert.Equal("-48", rows(con, "EXECUTE proTaxBillReport '"+Begin+"', '"+End+"', 0, '"+Zero+"', '"+Zero+"', 0, 0, '"+Zero+"', '"+Zero+"', '"+Currency+"', "+BillSources+", 0, N'Cash', N'Futures', N'Bank', '"+Zero+"', 0, 0, N'Credit Card', 1, 1, 0, 0, N'Delete', 0, 0, 0, 0, N'Total'", 1).Single()["AfterVATAll"]);
            Assert.Equal("172", rows(con, "EXECUTE proDueBillsReport '"+Begin+"', '"+End+"', '"+Zero+"', '"+Zero+"', 0, '"+Zero+"', '"+Zero+"', '"+Currency+"', "+BillSources+", 0, '"+Zero+"', '"+Zero+"', 0", 1).Single()["RemainderAll"]);
            var profit = rows(con, "EXECUTE proBillsProfits '"+Begin+"', '"+End+"', '"+Zero+"', '"+Zero+"', 0, 0, '"+Zero+"', '"+Zero+"', '"+Currency+"', 9, N'F1000000-0000-0000-0000-000000000002,F1000000-0000-0000-0000-000000000004', 0, N'Cash', N'Futures', N'Bank', 0, N'Credit Card', 1, '"+Zero+"', 0, 1, N'Gift Card', N'Paypal'").Single();
            Assert.Equal(new[] { "Sales", "62", "35", "27" }, new[] { profit["TypeBill"], profit["TotalFinal"], profit["Cost"], profit["Profit"] });
            var summary = rows(con, "EXECUTE proTaxSummaryReport '"+Begin+"', '"+End+"', 0, 0, 0, '"+Zero+"', '"+Zero+"', '"+Currency+"', N'F1000000-0000-0000-0000-000000000001,F1000000-0000-0000-0000-000000000002,F1000000-0000-0000-0000-000000000003,F1000000-0000-0000-0000-000000000004,F1000000-0000-0000-0000-000000000005,F1000000-0000-0000-0000-000000000006,F1000000-0000-0000-0000-000000000007,F1000000-0000-0000-0000-000000000008,F4000000-0000-0000-0000-000000000001,F4000000-0000-0000-0000-000000000002,F4000000-0000-0000-0000-000000000003', N'Purchase', N'Purchase Return', N'Sales', N'Sales Return', N'Payment Vouchers', N'Receipt Vouchers', N'Total'").First();
            Assert.Equal(new[] { "Purchase", "110", "Sales", "62" }, new[] { summary["InputName"], summary["InputTotal"], summary["OutputName"], summary["OutputTotal"] });
        }

        // Ledger, Detailed ledger, Journal, Statistical report, Bond movement,
        // Trial balance: the three entries balance at 212 and leave the customer at -88.
        [Fact]
        public void AccountReportsBalanceThePostedEntries()
        {
            var con = ReportData();
            Assert.Equal(new[] { "-110", "-48", "-88" }, rows(con, "EXECUTE proLedgerReport '"+Begin+"', '"+End+"', '"+CustAcc+"', '"+Zero+"', 0, 1, N'Previous balance', '"+Zero+"', '"+Currency+"', '"+Zero+"', 1, 1, 1, 0, 1, 0 ,0, "+Sources+", 0 ,0, -1, -1, N'Deported', N'Not Deported', N'Medium', N'High', N'Low', 0, N'Entry Bond'").Select(r => r["Balance"]));
            Assert.Equal("-88", rows(con, "EXECUTE proLedgerDetailedReport '"+Begin+"', '"+End+"', '"+CustAcc+"', '"+Zero+"', 0, 1, N'Previous balance', '"+Zero+"', '"+Currency+"', 0 ,0, "+Sources+", 1, 1, N'Entry Bond', 0, -1, -1, N'Deported', N'Not Deported', N'Medium', N'High', N'Low'").Last()["Balance"]);
            var journal = rows(con, "EXECUTE proJournalReport '"+Begin+"', '"+End+"', 0, 0, '"+Zero+"', '"+Zero+"', '"+Zero+"', '"+Currency+"', 0, "+Sources+", N'Entry Bond', 1", 1).Single();
            Assert.Equal(new[] { "212", "212" }, new[] { journal["DebitAll"], journal["CreditAll"] });
            var statistics = rows(con, "EXECUTE proDailyRestrictionsReport '"+Begin+"', '"+End+"', 0, 0, 0, N'Purchase', N'Sales', N'Restrictions', N'Cash/Bank', N'Total', '"+Zero+"', 0, '"+Currency+"', '"+Zero+"', '"+Zero+"', 1, "+Sources).Single(r => r["TypeRow"] == "1");
            Assert.Equal(new[] { "212", "212" }, new[] { statistics["Debit1"], statistics["Credit2"] });
            var voucher = rows(con, "EXECUTE proBondMovementReport '"+Begin+"', '"+End+"', '"+Zero+"', '"+Zero+"', '"+Zero+"', '"+Currency+"', 0 ,0, "+BondSources+", 0, -1, -1, 0, N'Deported', N'Not Deported', N'Medium', N'High', N'Low', 0");
            Assert.Equal(new[] { "40", "40" }, new[] { voucher.Sum(r => double.Parse(r["Debit"])).ToString(), voucher.Sum(r => double.Parse(r["Credit"])).ToString() });
            var trial = rows(con, "EXECUTE proTrialBalance '"+Begin+"', '"+End+"', '"+Zero+"', 1, 1, 0, '"+Zero+"', '"+Currency+"', '"+Zero+"', 0, '"+Begin+"', '2025-12-31 00:00:00', 0, 1, 1, 1, "+Sources);
            Assert.Equal("-88", trial.Single(r => string.Equals(r["AccGUID"], CustAcc, StringComparison.OrdinalIgnoreCase))["Balance"]);
            var trialTotal = rows(con, "EXECUTE proTrialBalance '"+Begin+"', '"+End+"', '"+Zero+"', 1, 1, 0, '"+Zero+"', '"+Currency+"', '"+Zero+"', 0, '"+Begin+"', '2025-12-31 00:00:00', 0, 1, 1, 1, "+Sources, 1).Single();
            Assert.Equal(new[] { "212", "212" }, new[] { trialTotal["DebitAll"], trialTotal["CreditAll"] });
        }

        // A sales return (1 x Mat One sold at 8) dated after the last purchase is no purchase: the periodic chart's
        // closing stock keeps Mat One at its purchase price, 7 x 5 + 15 x 3 = 80 (not 7 x 8 + 45 = 101), so the gross profit
        // is 62 - 8 - 110 + 80 = 24.
        [Fact]
        public void FinalAccountsPriceTheClosingStockAtThePurchaseNotAReturn()
        {
            var con = ReportData();
            postBill(con, ArbDBGlobal.newGuid(), "F1000000-0000-0000-0000-000000000004", DateTime.Now.AddDays(1), item(M1, 1, 8));
            var stock = rows(con, "EXECUTE proFinalAccounts '2000-01-01', '2100-01-01', '" + ArbPluginConst.accTrading + "', '" + ArbPluginSetting.accEndPeriodInventory
                + "', '" + ArbPluginSetting.accLastTimeGoods + "', '" + Zero + "', 0, 2, '" + Zero + "', '" + Currency + "', 0, 0, 0, 3, 0, 0, 1, 1, "
                + "'Total', 'Net loss', 'Net profit', 'Gross loss', 'Gross profit', 'Grand Total'");
            Assert.Equal("24", stock.Single(r => r["AccName"] == "Gross profit")["Debit"]);
        }

        // Statistical report, merged as the form sends it by default: the Total row comes after the lines.
        [Fact]
        public void StatisticalReportPutsTheTotalLast()
        {
            var lines = rows(ReportData(), "EXECUTE proDailyRestrictionsReport '"+Begin+"', '"+End+"', 0, 0, 0, N'Purchase', N'Sales', N'Restrictions', N'Cash/Bank', N'Total', '"+Zero+"', 0, '"+Currency+"', '"+Zero+"', '"+Zero+"', 1, "+Sources);
            Assert.Equal(new[] { "0", "0", "0", "1" }, lines.Select(r => r["TypeRow"]));
        }

        // Balance reconciliation: in a signed-in program, the dialog records the account's balance on the day
        // (the customer bought 8 on credit) and the reconciliation list reads it back with its balance.
        [Fact]
        public void BalanceReconciliationRecordsTheAccountBalance()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string acc = ArbDBGlobal.newGuid(), mat = ArbDBGlobal.newGuid();
            Assert.True(con.execute("insert into Accounts (GUID, Number, Code, Name, LatinName, ParentGUID, Type) values ('" + acc
                + "', 9901, '1103901', N'Recon Cust', N'Recon Cust', '" + ArbPluginSetting.parentCustomerDef + "', 1)"));
            Assert.True(con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID) values ('" + mat
                + "', 902, '902', N'Recon Mat', N'Recon Mat', 'D1000000-0000-0000-0000-000000000001')"));
            con.transactionBegin();
            new ArbPluginBills().createBill(null, con, ArbDBGlobal.newGuid(), SalesPat, DateTime.Now.ToString(), DateTime.Now.ToString(), "", 1, Zero, acc, Store,
                0, 0, 0, 0, 0, 0, Admin, Admin, "", new[] { item(mat, 1, 8) });
            con.transactionSuccess();
            using (var dialog = new frmReconciliationNew { con = con, accGuid = acc, currencyGUID = Currency, dateMain = DateTime.Today })
            {
                dialog.Show();
                Assert.Equal(8, ArbConvert.StrToDouble(dialog.editBalance.Text));
                ((ArbButton)dialog.Controls.Find("buttonOk", true)[0]).clickEvent();
            }
            // OK again while the balance query fails: the saved row is kept and the dialog stays open.
            using (var dialog = new frmReconciliationNew { con = con, accGuid = acc, currencyGUID = Currency, dateMain = DateTime.Today })
            {
                dialog.Show();
                try
                {
                    con.execute("drop function funGetBalanceAccount");
                    ((ArbButton)dialog.Controls.Find("buttonOk", true)[0]).clickEvent();
                }
                finally
                {
                    Assert.True(con.executeFile(ArbFiles.PathScripts + "funGetBalanceAccount.sql"));
                }
                Assert.NotEqual(DialogResult.OK, dialog.DialogResult);
            }
            var saved = rows(con, " execute proBalanceReconciliation " + ArbDBConvert.quotedDate(DateTime.Today) + ", " + ArbDBConvert.quotedGuid(acc)
                + ", " + ArbDBConvert.quotedGuid(Zero) + ", " + ArbDBConvert.quotedGuid(Currency) + ", " + ArbDBConvert.quotedBool(false)).Single();
            Assert.Equal(new[] { "8", "0", "8" }, new[] { saved["Debit"], saved["Credit"], saved["Balance"] });
        }

        // Graph report: the cash-box series sums what a receipt voucher brought into the chosen box account.
        [Fact]
        public void GraphReportTotalsTheCashBox()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string box = ArbDBGlobal.newGuid();
            Assert.True(con.execute("insert into Accounts (GUID, Number, Code, Name, LatinName, ParentGUID, Type) values ('" + box
                + "', 9902, '1101902', N'Graph Box', N'Graph Box', 'DD78EB9E-43AA-5D2B-BC06-CAF3FA02018C', 1)"));
            con.transactionBegin();
            new DorleVel.AppLibrary.ArbPluginBonds().createBonds(null, con, ReceiptPat, box, DateTime.Now.ToString(), DateTime.Now.ToString(), "", "",
                new[] { new ArbPluginClass.BondItems { accGUID = CustAcc, credit = 40 } });
            con.transactionSuccess();
            using (Form graph = ProgramSession.Open("report_graph", "frmGraph"))
            {
                ProgramSession.Set(ProgramSession.Field(graph, "editAccountBox"), "GuidValue", box);
                ProgramSession.Invoke(graph, "execute");
                Assert.Equal("Graph Box: 40", ((Control)ProgramSession.Field(graph, "textBalanceBox")).Text.Replace(".00", ""));
            }
        }

        // Record usage status, User activity log: opened from their menu entries in a signed-in program.
        // The sale, made two minutes ago, is saved again now (the edit keeps the time the bill carries); the login is
        // the session's own.
        [Fact]
        public void UsageReportsShowTheRecordsAndLoginsTheProgramWrote()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string mat = ArbDBGlobal.newGuid(), sale = ArbDBGlobal.newGuid();
            Assert.True(con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID) values ('" + mat
                + "', 901, '901', N'Usage Mat', N'Usage Mat', 'D1000000-0000-0000-0000-000000000001')"));
            postBill(con, sale, SalesPat, DateTime.Now.AddMinutes(-2), item(mat, 4, 8));
            postBill(con, sale, SalesPat, DateTime.Now, item(mat, 4, 8));
            using (Form report = ProgramSession.Open("record_usage_status", "frmUsageStatus"))
            {
                // The number box takes a record's GUID, as when the report is opened from the bill.
                ((Control)ProgramSession.Field(report, "editNumber")).Text = sale;
                DataGridView rows = ProgramSession.Preview(report);
                Assert.Equal(new[] { "Modified" }, ProgramSession.Column(rows, "StateName"));
                Assert.Equal(new[] { "Sales" }, ProgramSession.Column(rows, "TypeName"));
                Assert.Contains("Total Final:32", ProgramSession.Column(rows, "Notes")[0]);
            }
            // A transfer between stores saved from its form shows while "Transfer Operation" is ticked, and not once unticked.
            string store = ArbDBGlobal.newGuid();
            Assert.True(con.execute("insert into Stores (GUID, Number, Code, Name, LatinName) values ('" + store + "', 901, '901', N'Usage Store', N'Usage Store')"));
            using (Form transfer = ProgramSession.Open("F2000000-0000-0000-0000-000000000001", "frmTransferOperation"))
            {
                ProgramSession.Set(ProgramSession.Field(transfer, "editStoresOut"), "GuidValue", Store);
                ProgramSession.Set(ProgramSession.Field(transfer, "editStoresIn"), "GuidValue", store);
                ProgramDb.BillRow(transfer, 0, "901", 2, 8);
                ProgramDb.Click(transfer, "butSave");
            }
            string moved = con.getValueGuid("TransferOperation", "GUID", "BillInGUID in (select GUID from Bills where StoreGUID = '" + store + "')");
            using (Form report = ProgramSession.Open("record_usage_status", "frmUsageStatus"))
            {
                ((Control)ProgramSession.Field(report, "editNumber")).Text = moved;
                Assert.Equal(new[] { "Transfer Between Stores" }, ProgramSession.Column(ProgramSession.Preview(report), "TypeName"));
                ((ArbDBCheckedListBox)ProgramSession.Field(report, "listType")).setChecked(5, false);
                Assert.DoesNotContain("Transfer Between Stores", ProgramSession.Column(ProgramSession.Preview(report), "TypeName"));
            }
            using (Form report = ProgramSession.Open("user_activity_log", "frmUserActivityLog"))
                Assert.Contains("Login", ProgramSession.Column(ProgramSession.Preview(report), "StateName"));
        }

        // Record usage status rules: the state filter (-1 all, 1 Modified) and a voucher found by its entry's GUID.
        [Fact]
        public void UsageStatusFiltersByStateAndByTheRecordsEntry()
        {
            var con = ReportData(2);
            postBill(con, SalesBill, SalesPat, DateTime.Now, item(M1, 4, 8), item(M2, 5, 6));
            Func<int, string, ArbDbCursor> usage = (state, guid) => run(con, "proRecordUsageStatusReport",
                ArbDBConvert.quotedDateTime(DateTime.Today), ArbDBConvert.quotedDateTime(DateTime.Today.AddDays(1)), ArbDBConvert.quotedGuid(Zero),
                ArbDBConvert.quotedInt32(state), ArbDBConvert.quotedInt32(0), ArbDBConvert.quotedGuid(guid), ArbDBConvert.quotedBool(false),
                ArbDBConvert.quotedStr("Entry Bonds"), "1", "1", "1", "1", "1", "1", ArbDBConvert.quotedGuid(Zero), ArbDBConvert.quotedGuid(Zero),
                ArbDBConvert.quotedGuid(Zero), ArbDBConvert.quotedGuid(Zero), ArbDBConvert.quotedGuid(Zero));

            ArbDbCursor all = usage(-1, Zero);
            Assert.Equal(new[] { "Bills", "Bills", "Bonds" }, column(all, "TableID").OrderBy(x => x));
            Assert.Equal(new[] { "Purchases", "Receipt Voucher", "Sales" }, column(all, "TypeName").OrderBy(x => x));
            Assert.All(column(all, "UserName"), u => Assert.Equal("Admin", u));
            ArbDbCursor modified = usage(1, Zero);
            Assert.Equal(new[] { SalesBill.ToUpper() }, column(modified, "BillGUID").Select(g => g.ToUpper()));
            Assert.Equal("Number:1,PayType:1,DeviceSave:1,TotalMats:62,TotalFinal:62", modified.getStr("Notes").Replace(".00", ""));
            string entry = con.getValueGuid("Bonds", "EntryGUID", "GUID = " + ArbDBConvert.quotedGuid(Receipt));
            ArbDbCursor voucher = usage(-1, entry);
            Assert.Equal(new[] { "Receipt Voucher" }, column(voucher, "TypeName"));
            Assert.Equal("Number:1,DeviceSave:0,Debit:40,Credit:40", voucher.getStr("Notes").Replace(".00", ""));
        }

        // ---- jobs in the signed-in program: a customer of its own per test, as the session's database is shared ----
        private static string[] customer(string name)
        {
            string acc = ArbDBGlobal.newGuid(), cust = ArbDBGlobal.newGuid();
            Assert.True(ProgramSession.Con.execute("insert into Accounts (GUID, Number, Code, Name, LatinName, ParentGUID, Type) values ('" + acc + "', "
                + (ProgramSession.Count("Accounts", "") + 1) + ", N'" + name + "', N'" + name + "', N'" + name + "', '" + ArbPluginSetting.parentCustomerDef + "', 1)"));
            Assert.True(ProgramSession.Con.execute("insert into Customers (GUID, Number, Code, Name, LatinName, AccountGUID) values ('" + cust + "', "
                + (ProgramSession.Count("Customers", "") + 1) + ", N'" + name + "', N'" + name + "', N'" + name + "', '" + acc + "')"));
            return new[] { cust, acc };
        }

        private static string sale(string[] cust, params ArbPluginClass.BillItems[] items)
        {
            string guid = ArbDBGlobal.newGuid(), now = DateTime.Now.ToString();
            ProgramSession.Con.transactionBegin();
            new ArbPluginBills().createBill(null, ProgramSession.Con, guid, SalesPat, now, now, "", 1, cust[0], cust[1], Store, 0, 0, 0, 0, 0, 0, Admin, Admin, "", items);
            ProgramSession.Con.transactionSuccess();
            return guid;
        }

        private static string receipt(params ArbPluginClass.BondItems[] items)
        {
            ProgramSession.Con.transactionBegin();
            string guid = new DorleVel.AppLibrary.ArbPluginBonds().createBonds(null, ProgramSession.Con, ReceiptPat, Zero, DateTime.Now.ToString(), DateTime.Now.ToString(), "", "", items);
            ProgramSession.Con.transactionSuccess();
            return guid;
        }

        private static string[] grid(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        // Account statement: a receipt of 10 from the customer; the screen's Date reads the day as
        // the other reports show it (14/12/2026), not the datetime the procedure returns.
        [Fact]
        public void AccountStatementShowsTheDayAsTheOtherReports()
        {
            ProgramSession.Start();
            string[] cust = customer("Statement " + Guid.NewGuid().ToString("N").Substring(0, 6));
            receipt(new ArbPluginClass.BondItems { accGUID = cust[1], credit = 10 });
            using (Form report = ProgramSession.Open("account_statement", "frmCustomerAccountStatement"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editAccounts"), "GuidValue", cust[1]);
                Assert.Equal(new[] { DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "|10" },
                    grid(ProgramSession.Preview(report), "Date", "Credit"));
            }
        }

        // Points report: a sale of 3 of a material whose points card gives 2 a unit, its points added as the
        // bill form adds them on saving (proAddPoints); the report for the customer shows the 6 points.
        [Fact]
        public void PointsReportShowsTheSalesPoints()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), points = ArbDBGlobal.newGuid(), mat = ArbDBGlobal.newGuid();
            ProgramSession.Start();
            string[] cust = customer("Points " + tag);
            Assert.True(ProgramSession.Con.execute("insert into Points (GUID, Name, ValueMain) values ('" + points + "', N'Card " + tag + "', 2)"));
            Assert.True(ProgramSession.Con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID, PointGUID) values ('" + mat
                + "', 903, N'P" + tag + "', N'Point Mat', N'Point Mat', 'D1000000-0000-0000-0000-000000000001', '" + points + "')"));
            string bill = sale(cust, item(mat, 3, 8));
            ProgramSession.Con.execSQL("exec proAddPoints " + ArbDBConvert.quotedGuid(bill) + ", 1, " + ArbDBConvert.quotedBool(false) + "," + ArbDBConvert.quotedDouble(ArbPluginSetting.pointsTie));
            using (Form report = ProgramSession.Open("points_report", "frmPoints"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editCustomers"), "GuidValue", cust[0]);
                DataGridView rows = ProgramSession.Preview(report);
                Assert.Equal(new[] { "Points " + tag + "|6|6" }, grid(rows, "CustomerName", "Amount", "Balance"));
                Assert.StartsWith("Sales ", ProgramSession.Column(rows, "SourceName")[0]);
            }
        }

        // Deleted bills, Deleted vouchers: a sale and a receipt voucher of the customer sent to the recycle
        // bin as the bill and voucher forms delete them; the vouchers report lists the lines of both entries on the
        // customer's account, the bills report the sale; each recovered from its report counts again.
        [Fact]
        public void RecycleBinReportsListTheDeletedSaleAndVoucher()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            ProgramSession.Start();
            string[] cust = customer("Deleted " + tag);
            string mat = ArbDBGlobal.newGuid();
            Assert.True(ProgramSession.Con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID) values ('" + mat
                + "', 904, N'D" + tag + "', N'Deleted Mat', N'Deleted Mat', 'D1000000-0000-0000-0000-000000000001')"));
            string bill = sale(cust, item(mat, 3, 8));
            string bond = receipt(new ArbPluginClass.BondItems { accGUID = cust[1], credit = 10 });
            ProgramSession.Con.execSQL("execute proSendBillRecycleBin " + ArbDBConvert.quotedGuid(bill) + "," + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + "," + ArbDBConvert.quotedInt32(1));
            ProgramSession.Con.execSQL("execute proSendBondRecycleBin " + ArbDBConvert.quotedGuid(bond) + "," + ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + "," + ArbDBConvert.quotedInt32(1));

            using (Form report = ProgramSession.Open("menuDeletedBondReport", "frmDeletedBond"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editAccounts"), "GuidValue", cust[1]);
                Assert.Equal(new[] { "Delete Receipt Voucher||10", "Delete Sales|24|" }, grid(ProgramSession.Preview(report), "TypeBond", "Debit", "Credit").OrderBy(x => x));
                recover(report, "FormBonds", ProgramSession.Con.getValueGuid("Bonds", "EntryGUID", "GUID = " + ArbDBConvert.quotedGuid(bond)));
            }
            using (Form report = ProgramSession.Open("menuDeletedSalesBillReport", "frmSalesBills"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editCustomers"), "GuidValue", cust[0]);
                ((PostBox)ProgramSession.Field(report, "editPost")).setNumber(0);
                Assert.Equal(new[] { "24" }, ProgramSession.Column(ProgramSession.Preview(report), "TotalFinal"));
                recover(report, "frmBills", bill);
            }
            // Recovered, both count again in the customer's balance: 24 - 10.
            Assert.Equal(14, ProgramSession.Con.getValueDouble("select BalanceDef from viewSearchAccounts where GUID = '" + cust[1] + "'", "BalanceDef"));
        }

        // The report's recover (Yes), which then shows the recovered bill or voucher; that form is closed.
        private static void recover(Form report, string form, string guid)
        {
            ProgramSession.Answer = "Yes";
            ProgramSession.DialogName = form;
            ProgramSession.Dialog = f => f.Close();
            ProgramSession.Invoke(report, "showFieldCustomize", guid);
        }

        // Bond VAT report: a receipt of 100 from the customer with 15 VAT on its line.
        [Fact]
        public void BondVatReportShowsTheVoucherLineWithItsTax()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), line = ArbDBGlobal.newGuid();
            ProgramSession.Start();
            string[] cust = customer("Vat " + tag);
            receipt(new ArbPluginClass.BondItems { guid = line, accGUID = cust[1], credit = 100 },
                new ArbPluginClass.BondItems { accGUID = "81B2F7D7-938C-4D10-93D9-32B35C188057", credit = 15, parentVatGUID = line });
            using (Form report = ProgramSession.Open("tax_bond_report", "frmTaxBond"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editAccounts"), "GuidValue", cust[1]);
                Assert.Equal(new[] { "Vat " + tag + "|100|15|115" }, grid(ProgramSession.Preview(report), "AccountName", "BeforeVAT", "TotalVAT", "AfterVAT"));
            }
        }
    }
}
