using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DorleVel;
using EvviLix;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The distribution plug-in (011): its menu entries, and its jobs as the menu
    /// opens them in a signed-in program (ProgramSession).
    /// </summary>
    public class EvviLixTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        private class MainForm : ArbFormMain
        {
            public bool isDistribution;

            public override bool isActiveDistribution()
            {
                return isDistribution;
            }
        }

        private static List<ArbPluginMenu> menus(bool isDistribution)
        {
            // Without a main form or database the constructor's own startSetting only logs its
            // error, so the list past "before" holds just what this startSetting adds.
            var plugin = new PluginManager();
            int before = plugin.Count();
            var main = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            GC.SuppressFinalize(main);
            main.isDistribution = isDistribution;
            ArbFormMain saved = ArbGlobal.frmMain;
            ArbGlobal.frmMain = main;
            try
            {
                plugin.startSetting();
            }
            finally
            {
                ArbGlobal.frmMain = saved;
            }
            var list = new List<ArbPluginMenu>();
            plugin.StartMenu();
            for (ArbPluginMenu m = plugin.NextMenu(); m != null; m = plugin.NextMenu())
                list.Add(m);
            return list.Skip(before).ToList();
        }

        [Fact]
        public void EntriesAppearOnlyWhileDistributionIsActive()
        {
            Assert.Empty(menus(false));

            List<ArbPluginMenu> on = menus(true);
            Assert.Equal(new[] { "visited_list", "status_distributions", "-", "visited_report", "distributor_log_report", "store_report" },
                         on.Select(m => m.type == ArbPluginClass.MenuType.Separator ? "-" : m.Tag).ToArray());
            Assert.All(on, m => Assert.Equal("distribution_main", m.Parent));
        }

        private const string Admin = "E0000000-0000-0000-0000-000000000001";

        /// <summary>Two customers whose accounts lie under a new parent account; gives the parent, then the customers.</summary>
        private static string[] customers(string tag)
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string[] g = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            con.execute("insert into Accounts (GUID, Type, Code, Name, ParentGUID) values ('" + g[0] + "', 1, 'R" + tag + "', 'Route " + tag + "', 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38')");
            for (int i = 1; i <= 2; i++)
            {
                string acc = Guid.NewGuid().ToString();
                con.execute("insert into Accounts (GUID, Code, Name, ParentGUID) values ('" + acc + "', 'R" + tag + i + "', 'Shop" + i + " " + tag + "', '" + g[0] + "')");
                con.execute("insert into Customers (GUID, Name, AccountGUID) values ('" + g[i] + "', 'Shop" + i + " " + tag + "', '" + acc + "')");
            }
            return g;
        }

        private static void range(Form report)
        {
            ((DateTimePicker)ProgramSession.Field(report, "pickerBegin")).Value = DateTime.Today.AddDays(-20);
            ((DateTimePicker)ProgramSession.Field(report, "pickerEnd")).Value = DateTime.Today;
        }

        // Visit planning: refused without a representative; the add dialog brings the
        // customers under the chosen account, and saving plans their visits.
        [Fact]
        public void VisitPlanHoldsTheCustomersOfTheChosenAccount()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] g = customers(tag);
            DateTime day = DateTime.Today.AddDays(2);
            // The representative is a user marked as distributor (users card).
            ProgramSession.Con.execute("update Users set IsDistribution = 1 where GUID = '" + Admin + "'");
            using (Form form = ProgramSession.Open("visited_list", "frmVisitedList"))
            {
                ProgramSession.Messages.Clear();
                ProgramSession.Click(form, "butSave");
                Assert.Contains("Please make sure the user", ProgramSession.Messages);
                ProgramSession.Set(ProgramSession.Field(form, "editEditor"), "GuidValue", Admin);
                ((DateTimePicker)ProgramSession.Field(form, "pickerDate")).Value = day;
                ProgramSession.DialogName = "frmAddVisited";
                ProgramSession.Dialog = d =>
                {
                    ProgramSession.Set(ProgramSession.Field(d, "editAccounts"), "GuidValue", g[0]);
                    ProgramSession.Invoke(d, "buttonAdd_Click", d, EventArgs.Empty);
                };
                ProgramSession.Invoke(form, "butAdd_Click", form, EventArgs.Empty);
                ProgramSession.Click(form, "butSave");
            }
            Assert.Equal(2, ProgramSession.Count("VisitsList", "UserGUID = '" + Admin + "' and IsConform = 0 and CustomerGUID in ('" + g[1] + "', '" + g[2] + "')"));
        }

        // Distributors status: a user marked as distributor has his button.
        [Fact]
        public void StatusShowsEachDistributor()
        {
            ProgramSession.Start();
            ProgramSession.Con.execute("update Users set IsDistribution = 1 where GUID = '" + Admin + "'");
            using (Form form = ProgramSession.Open("status_distributions", "frmDistribution"))
            {
                ProgramSession.Pump(() => false, 1000);
                Func<Control, IEnumerable<Control>> all = null;
                all = c => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(all(x)));
                Assert.Contains(all((Control)ProgramSession.Field(form, "buttonDistribution")), c => c is ButtonBase && c.Text.Contains("Admin"));
            }
        }

        // Visits report lists the planned visits; the distributor log only the confirmed ones.
        [Fact]
        public void VisitsReportListsPlannedVisitsAndTheLogOnlyConfirmedOnes()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] g = customers(tag);
            for (int i = 1; i <= 2; i++)
                ProgramSession.Con.execute("insert into VisitsList (Number, Date, CustomerGUID, UserGUID, IsConform) values (" + i + ", '"
                    + DateTime.Today.AddDays(-10).ToString("yyyy-MM-dd") + "', '" + g[i] + "', '" + Admin + "', " + (i - 1) + ")");
            foreach (var report in new[] { new[] { "visited_report", "frmVisitedReport", "Shop1 " + tag + "|Shop2 " + tag }, new[] { "distributor_log_report", "frmLogReport", "Shop2 " + tag } })
                using (Form form = ProgramSession.Open(report[0], report[1]))
                {
                    range(form);
                    ProgramSession.Set(ProgramSession.Field(form, "editAccounts"), "GuidValue", g[0]);
                    Assert.Equal(report[2].Split('|'), ProgramSession.Column(ProgramSession.Preview(form), "CustomerName").OrderBy(n => n).ToArray());
                }
        }

        // The vouchers of a user working from a store count by their direction: a receipt of 40
        // in, a payment of 10 out, cash in hand 30.
        [Fact]
        public void WarehouseMovementCountsVouchersByTheirDirection()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string store = Guid.NewGuid().ToString(), user = Guid.NewGuid().ToString(), day = DateTime.Today.AddDays(-1).ToString();
            con.execute("insert into Stores (GUID, Code, Name) values ('" + store + "', 'S" + tag + "', 'Store " + tag + "')");
            con.execute("insert into Users (GUID, Code, Name, StoreGUID) values ('" + user + "', 'U" + tag + "', 'User " + tag + "', '" + store + "')");
            foreach (var v in new[] { Tuple.Create("F4000000-0000-0000-0000-000000000001", 0.0, 40.0), Tuple.Create("F4000000-0000-0000-0000-000000000002", 10.0, 0.0) })
            {
                string bond = new DorleVel.AppLibrary.ArbPluginBonds().createBonds(null, con, v.Item1, ArbGlobal.nullGUID, day, day, "", tag,
                    new[] { new ArbPluginClass.BondItems { accGUID = "A0000000-0000-0000-0000-000000000114", debit = v.Item2, credit = v.Item3 } });
                con.execute("update Bonds set UserGUID = '" + user + "' where GUID = '" + bond + "'");
            }
            using (Form form = ProgramSession.Open("store_report", "frmStoreReport"))
            {
                range(form);
                ProgramSession.Set(ProgramSession.Field(form, "editStores"), "GuidValue", store);
                DataGridView rows = ProgramSession.Preview(form);
                Assert.Equal(new[] { 30.0, 30.0 }, new[] { "Bond", "TotalCash" }.Select(c => double.Parse(ProgramSession.Column(rows, c)[0])).ToArray());
            }
        }

        // Warehouse movement: with "Show standard invoices" a store's sales bill gives its
        // cash, total cash and the quantity out; without it the store has no row.
        [Fact]
        public void WarehouseMovementShowsTheStoresBills()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string store = Guid.NewGuid().ToString(), bill = Guid.NewGuid().ToString();
            ProgramSession.Con.execute("insert into Stores (GUID, Code, Name) values ('" + store + "', 'S" + tag + "', 'Store " + tag + "')");
            ProgramSession.Con.execute("insert into Bills (GUID, BillsPatternsGUID, StoreGUID, Date, PayType, Total, TotalNet) values ('" + bill
                + "', 'F1000000-0000-0000-0000-000000000002', '" + store + "', '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "', 0, 21, 21)");
            ProgramSession.Con.execute("insert into BillItems (ParentGUID, Qty, Price) values ('" + bill + "', 6, 3.5)");
            foreach (bool standard in new[] { true, false })
                using (Form form = ProgramSession.Open("store_report", "frmStoreReport"))
                {
                    range(form);
                    ProgramSession.Set(ProgramSession.Field(form, "editStores"), "GuidValue", store);
                    ((CheckBox)ProgramSession.Field(form, "checkCostPrice")).Checked = standard;
                    DataGridView rows = ProgramSession.Preview(form);
                    Assert.Equal(standard ? 1 : 0, ProgramSession.Column(rows, "StoreName").Count(n => n == "Store " + tag));
                    if (standard)
                        Assert.Equal(new[] { 21.0, 21.0, -6.0 }, new[] { "Monetary", "TotalCash", "Qty" }.Select(c => double.Parse(ProgramSession.Column(rows, c)[0])).ToArray());
                }
        }

        // A cash Goods Issued bill of 5 gives its store a row but moves no money: Monetary and Total cash 0 (shown blank).
        [Fact]
        public void WarehouseMovementCountsNoCashForGoodsIssued()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6), store = Guid.NewGuid().ToString();
            ProgramSession.Con.execute("insert into Stores (GUID, Code, Name) values ('" + store + "', 'S" + tag + "', 'Store " + tag + "')");
            ProgramSession.Con.execute("insert into Bills (GUID, BillsPatternsGUID, StoreGUID, Date, PayType, Total, TotalNet) values ('" + Guid.NewGuid()
                + "', 'F1000000-0000-0000-0000-000000000006', '" + store + "', '" + DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd") + "', 0, 5, 5)");
            using (Form form = ProgramSession.Open("store_report", "frmStoreReport"))
            {
                range(form);
                ProgramSession.Set(ProgramSession.Field(form, "editStores"), "GuidValue", store);
                ((CheckBox)ProgramSession.Field(form, "checkCostPrice")).Checked = true;
                DataGridView rows = ProgramSession.Preview(form);
                Assert.Equal(new[] { "", "" }, new[] { "Monetary", "TotalCash" }.Select(c => ProgramSession.Column(rows, c)[0]).ToArray());
            }
        }
    }
}
