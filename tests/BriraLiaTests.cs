using System;
using System.Collections.Generic;
using System.Linq;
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
    public class BriraLiaTests
    {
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

        // ---- report data: as in reports.md, posted by ArbPluginBills.createBill and ArbPluginBonds.createBonds ----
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

        // J17-27 Record usage status (frmUsageStatus.previewReport), J17-28 User activity log (frmUserActivityLog).
        [Fact]
        public void UsageReportsShowTheRecordsAndLoginsTheProgramWrote()
        {
            // The sale, made two minutes ago, is saved again now: the edit keeps the time the bill carries.
            var con = ReportData(2);
            postBill(con, SalesBill, SalesPat, DateTime.Now, item(M1, 4, 8), item(M2, 5, 6));
            Func<int, string, ArbDbCursor> usage = (state, guid) => run(con, "proRecordUsageStatusReport",
                ArbDBConvert.quotedDateTime(DateTime.Today), ArbDBConvert.quotedDateTime(DateTime.Today.AddDays(1)), ArbDBConvert.quotedGuid(Zero),
                ArbDBConvert.quotedInt32(state), ArbDBConvert.quotedInt32(0), ArbDBConvert.quotedGuid(guid), ArbDBConvert.quotedBool(false),
                ArbDBConvert.quotedStr("Entry Bonds"), "1", "1", "1", "1", "1", ArbDBConvert.quotedGuid(Zero), ArbDBConvert.quotedGuid(Zero),
                ArbDBConvert.quotedGuid(Zero), ArbDBConvert.quotedGuid(Zero), ArbDBConvert.quotedGuid(Zero));

            ArbDbCursor all = usage(-1, Zero);
            Assert.Equal(new[] { "Bills", "Bills", "Bonds" }, column(all, "TableID").OrderBy(x => x));
            Assert.Equal(new[] { "Purchases", "Receipt Voucher", "Sales" }, column(all, "TypeName").OrderBy(x => x));
            Assert.All(column(all, "UserName"), u => Assert.Equal("Admin", u));
            ArbDbCursor modified = usage(1, Zero);
            Assert.Equal(new[] { SalesBill.ToUpper() }, column(modified, "BillGUID").Select(g => g.ToUpper()));
            Assert.Equal("Modified", modified.getStr("StateName"));
            Assert.Equal("Number:1,PayType:1,DeviceSave:1,TotalMats:62,TotalFinal:62", modified.getStr("Notes").Replace(".00", ""));
            // Opened from the voucher's entry (its GUID in the number box): that voucher only.
            string entry = con.getValueGuid("Bonds", "EntryGUID", "GUID = " + ArbDBConvert.quotedGuid(Receipt));
            ArbDbCursor voucher = usage(-1, entry);
            Assert.Equal(new[] { "Receipt Voucher" }, column(voucher, "TypeName"));
            Assert.Equal("Number:1,DeviceSave:0,Debit:40,Credit:40", voucher.getStr("Notes").Replace(".00", ""));

            // As frmMain records a login.
            con.execute("exec proUserLog " + ArbDBConvert.quotedGuid(Admin) + ", " + ArbDBConvert.quotedStr("Win_vm") + ", " + ArbDBConvert.quotedInt32(0));
            ArbDbCursor log = run(con, "proUserActivityLogReport", ArbDBConvert.quotedDateTime(DateTime.Today),
                ArbDBConvert.quotedDateTime(DateTime.Today.AddDays(1)), ArbDBConvert.quotedGuid(Zero), ArbDBConvert.quotedBool(false), "N'Login'", "N'Logout'");
            Assert.Equal(new[] { "Login" }, column(log, "StateName"));
            Assert.Equal("Admin", log.getStr("UserName"));
        }
    }
}
