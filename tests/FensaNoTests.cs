using System;
using System.Linq;
using System.Windows.Forms;
using FensaNo;
using QuasaLin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs of the subscriptions plug-in (018) as the menu opens them in a signed-in
    /// program (ProgramSession), on rows the test writes.
    /// </summary>
    public class FensaNoTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        [Fact]
        public void SubscriptionShowsItsCodeOnlyWhenCodesAreShownAndItHasOne()
        {
            bool saved = ArbDBSetting.isShowCode;
            try
            {
                var item = new AppClass.SubItems { matCode = "A12", matName = "Milk" };

                ArbDBSetting.isShowCode = true;
                Assert.Equal("A12-Milk", item.ToString());

                item.matCode = "";
                Assert.Equal("Milk", item.ToString());

                item.matCode = "A12";
                ArbDBSetting.isShowCode = false;
                Assert.Equal("Milk", item.ToString());
            }
            finally
            {
                ArbDBSetting.isShowCode = saved;
            }
        }

        /// <summary>Two members, each with a bond of one subscription (Gym 50 for a month, Pool 20 for a day).</summary>
        private static string[] subscriptionBonds()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] subs = { Guid.NewGuid().ToString(), Guid.NewGuid().ToString() };
            string[] names = { "Gym " + tag, "Pool " + tag };
            double[] prices = { 50, 20 };
            for (int i = 0; i < 2; i++)
            {
                string cust = Guid.NewGuid().ToString(), bond = Guid.NewGuid().ToString();
                con.execute("insert into Subscriptions (GUID, Number, Name, Price) values ('" + subs[i] + "', " + (i + 1) + ", '" + names[i] + "', " + prices[i] + ")");
                con.execute("insert into Customers (GUID, Name) values ('" + cust + "', 'Member " + names[i] + "')");
                con.execute("insert into SubscriptionBonds (GUID, Number, CustomerGUID, Date, Total, TotalNet) values ('" + bond + "', " + (i + 1) + ", '" + cust + "', '" + DateTime.Today.ToString("yyyy-MM-dd") + "', " + prices[i] + ", " + prices[i] + ")");
                con.execute("insert into SubscriptionBondItems (ParentGUID, Number, SubscriptionGUID, Qty, Price, TotalFinal, DateFrom, DateTo) values ('" + bond + "', 1, '"
                    + subs[i] + "', 1, " + prices[i] + ", " + prices[i] + ", '" + DateTime.Today.ToString("yyyy-MM-dd") + "', '" + DateTime.Today.AddMonths(1 - i).ToString("yyyy-MM-dd") + "')");
            }
            return new[] { subs[0], names[0], subs[1], names[1] };
        }

        private static void range(Form report)
        {
            ((DateTimePicker)ProgramSession.Field(report, "pickerBegin")).Value = DateTime.Today.AddDays(-1);
            ((DateTimePicker)ProgramSession.Field(report, "pickerEnd")).Value = DateTime.Today.AddDays(40);
        }

        // Subscriptions report: the subscription chosen in its box keeps only the bonds holding it.
        [Fact]
        public void SubscriptionsReportListsTheBondsOfTheChosenSubscription()
        {
            string[] s = subscriptionBonds();
            using (var report = ProgramSession.Open("report_subscriptions", "frmReportSubscriptions"))
            {
                range(report);
                ((CheckBox)ProgramSession.Field(report, "checkDetailsBill")).Checked = true;
                ProgramSession.Set(ProgramSession.Field(report, "editSubscriptions"), "GuidValue", s[2]);
                DataGridView rows = ProgramSession.Preview(report);
                Assert.Equal(new[] { s[3] }, ProgramSession.Column(rows, "SubscriptionName"));
                Assert.Equal(new[] { "20" }, ProgramSession.Column(rows, "TotalNet"));
            }
        }

        // Subscription status report: the member of the chosen subscription with its period.
        [Fact]
        public void SubscriptionStatusReportShowsTheMemberOfTheChosenSubscription()
        {
            string[] s = subscriptionBonds();
            using (var report = ProgramSession.Open("report_status_subscriptions", "frmReportStateSubscriptions"))
            {
                range(report);
                ProgramSession.Set(ProgramSession.Field(report, "editSubscriptions"), "GuidValue", s[0]);
                DataGridView rows = ProgramSession.Preview(report);
                Assert.Equal(new[] { "Member " + s[1] }, ProgramSession.Column(rows, "CustomerName"));
                Assert.Equal(new[] { DateTime.Today.AddMonths(1).ToString("dd/MM/yyyy") }, ProgramSession.Column(rows, "DateTo"));
            }
        }

        private static string today(int days)
        {
            return "'" + DateTime.Today.AddDays(days).ToString("yyyy-MM-dd") + "'";
        }

        // Check-in: a member's card with a current subscription logs a visit; a card with
        // none, or an unknown card, is refused.
        [Fact]
        public void CheckInLogsAVisitOnlyForACurrentSubscription()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string member = Guid.NewGuid().ToString(), expired = Guid.NewGuid().ToString(), bond = Guid.NewGuid().ToString();
            con.execute("insert into Customers (GUID, Name, Barcode) values ('" + member + "', 'In " + tag + "', 'M" + tag + "')");
            con.execute("insert into Customers (GUID, Name, Barcode) values ('" + expired + "', 'Out " + tag + "', 'X" + tag + "')");
            con.execute("insert into SubscriptionBonds (GUID, CustomerGUID) values ('" + bond + "', '" + member + "')");
            con.execute("insert into SubscriptionBondItems (ParentGUID, DateFrom, DateTo) values ('" + bond + "', " + today(0) + ", " + today(30) + ")");
            using (Form form = ProgramSession.Open("system_subscriptions", "frmSystemSubscriptions"))
            {
                ProgramSession.Messages.Clear();
                foreach (string code in new[] { "M" + tag, "X" + tag, "N" + tag })
                {
                    ProgramSession.Pump(() => !((System.ComponentModel.BackgroundWorker)ProgramSession.Field(form, "workerReload")).IsBusy);
                    ProgramSession.Text(form, "editBarcode", code);
                    ProgramSession.Invoke(form, "editBarcode_KeyPress", ProgramSession.Field(form, "editBarcode"), new KeyPressEventArgs('\r'));
                }
                ProgramSession.Pump(() => !((System.ComponentModel.BackgroundWorker)ProgramSession.Field(form, "workerReload")).IsBusy);
            }
            Assert.Equal(1, ProgramSession.Count("SubscriptionSystem", "CustomerGUID = '" + member + "'"));
            Assert.Equal(0, ProgramSession.Count("SubscriptionSystem", "CustomerGUID = '" + expired + "'"));
            Assert.Equal(new[] { "There is no current subscription", "Was not found on barcode" }, ProgramSession.Messages.ToArray());
        }

        // Subscription card: the subscription type is saved with its price.
        [Fact]
        public void SubscriptionCardSavesTheSubscription()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Form card = ProgramSession.Open("card_subscriptions", "frmCardSubscriptions"))
            {
                ProgramSession.Click(card, "buttonNew");
                ProgramSession.Text(card, "editName", "Gym " + tag);
                ((ComboBox)ProgramSession.Field(card, "editType")).SelectedIndex = 1;
                ProgramSession.Text(card, "editPrice", "50");
                ProgramSession.Click(card, "buttonAdd");
            }
            Assert.Equal(1, ProgramSession.Count("Subscriptions", "Name = 'Gym " + tag + "' and Price = 50 and Type = 1"));
        }

        // Subscription patterns: the pattern is saved with its cash account and gives a
        // voucher entry in the subscriptions menu at the next login.
        [Fact]
        public void SubscriptionPatternGivesAVoucherEntryAtLogin()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Form card = ProgramSession.Open("subscriptions_patterns", "frmCardPatterns"))
            {
                ProgramSession.Click(card, "buttonNew");
                ProgramSession.Text(card, "editName", "Sales " + tag);
                ProgramSession.Set(ProgramSession.Field(card, "editDefCashAcc"), "GuidValue", "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C");
                ProgramSession.Click(card, "buttonAdd");
            }
            string pattern = ProgramSession.Con.getValueGuid("select GUID from SubscriptionsPatterns where Name = 'Sales " + tag + "' and DefCashAccGUID = 'E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C'", "GUID");
            Assert.NotEqual("00000000-0000-0000-0000-000000000000", pattern);
            ProgramSession.Relogin();
            Assert.True(DorleVel.ArbPluginGlobal.pluginApp.isCheckMenu(pattern.ToUpper()) || DorleVel.ArbPluginGlobal.pluginApp.isCheckMenu(pattern));
        }

        // Subscription settings: the alert option is stored and read back.
        [Fact]
        public void SettingsStoreTheAlertOption()
        {
            foreach (bool alert in new[] { false, true })
            {
                using (Form form = ProgramSession.Open("setting_subscriptions", "frmOptionsSubscription"))
                {
                    ((CheckBox)ProgramSession.Field(form, "checkAlertSubscriptionEnds")).Checked = alert;
                    ProgramSession.Click(form, "buttonOK");
                }
                Assert.Equal(alert ? 1 : 0, ProgramSession.Con.getValueInt("select Name from Options where KeyName = 'isAlertSubscriptionEnds'", "Name"));
                using (Form form = ProgramSession.Open("setting_subscriptions", "frmOptionsSubscription"))
                    Assert.Equal(alert, ((CheckBox)ProgramSession.Field(form, "checkAlertSubscriptionEnds")).Checked);
            }
        }

        // Merging: the user's cash subscriptions become one entry (cash debit, member credit)
        // and are marked exported, exclusive VAT credited to the VAT account; without a printer
        // the merge is refused.
        [Fact]
        public void MergePostsTheUsersCashSubscriptions()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string pattern = Guid.NewGuid().ToString(), member = Guid.NewGuid().ToString(), bond = Guid.NewGuid().ToString(), printer = Guid.NewGuid().ToString();
            // Only these bonds wait for the merge.
            con.execute("update SubscriptionBonds set IsExport = 1");
            con.execute("insert into SubscriptionsPatterns (GUID, Name, DefCashAccGUID) values ('" + pattern + "', 'P " + tag + "', 'E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C')");
            con.execute("insert into Customers (GUID, Name, AccountGUID) values ('" + member + "', 'Mem " + tag + "', 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38')");
            con.execute("insert into SubscriptionBonds (GUID, Number, CustomerGUID, Date, Total, TotalNet, PayType, SubscriptionsPatternsGUID, UserGUID) values ('"
                + bond + "', 90, '" + member + "', " + ArbDBConvert.quotedDate(DateTime.Today) + ", 50, 50, 0, '" + pattern + "', 'E0000000-0000-0000-0000-000000000001')");
            con.execute("insert into SubscriptionBondItems (ParentGUID, Qty, Price, TotalFinal) values ('" + bond + "', 1, 50, 50)");
            // Yesterday's bond (its own entry) carries 1.5 exclusive VAT on 10.
            string vatBond = Guid.NewGuid().ToString(), vat = "81B2F7D7-938C-4D10-93D9-32B35C188057";
            con.execute("update SubscriptionsPatterns set DefVatAccGUID = '" + vat + "' where GUID = '" + pattern + "'");
            con.execute("insert into SubscriptionBonds (GUID, Number, CustomerGUID, Date, Total, TotalNet, PayType, SubscriptionsPatternsGUID, UserGUID) values ('"
                + vatBond + "', 91, '" + member + "', " + ArbDBConvert.quotedDate(DateTime.Today.AddDays(-1)) + ", 10, 11.5, 0, '" + pattern + "', 'E0000000-0000-0000-0000-000000000001')");
            con.execute("insert into SubscriptionBondItems (ParentGUID, Qty, Price, VAT, VATExclusive, TotalFinal) values ('" + vatBond + "', 1, 10, 1.5, 1.5, 11.5)");
            con.execute("insert into Printers (GUID, Name, Server) values ('" + printer + "', 'Desk " + tag + "', 'Desk')");
            using (Form form = ProgramSession.Open("migrate_subscriptions", "frmMigrateSubscriptions"))
            {
                ProgramSession.Click(form, "buttonReload");
                ((CheckBox)ProgramSession.Field(form, "checkMigratePrint")).Checked = false;
                object editPrinter = ProgramSession.Field(form, "editPrinter");
                var merge = new object[] { ProgramSession.Field(form, "butAll"), EventArgs.Empty, new ArbDBClass.PrintOption() };
                var worker = (System.ComponentModel.BackgroundWorker)ProgramSession.Field(form, "workerMerge");
                ProgramSession.Set(editPrinter, "GuidValue", "00000000-0000-0000-0000-000000000000");
                ProgramSession.Messages.Clear();
                ProgramSession.Invoke(form, "butAll_OnClickPrint", merge);
                Assert.Contains("Please select the printer", ProgramSession.Messages);
                ProgramSession.Set(editPrinter, "GuidValue", printer);
                ProgramSession.Invoke(form, "butAll_OnClickPrint", merge);
                ProgramSession.Pump(() => !worker.IsBusy, 30000);
                ProgramSession.Pump(() => false, 3000);
            }
            string entry = con.getValueGuid("select ExportGUID from SubscriptionBonds where GUID = '" + bond + "' and IsExport = 1", "ExportGUID");
            Assert.True(1 == ProgramSession.Count("EntryBonds", "GUID = '" + entry + "'"), string.Join(" / ", ProgramSession.Messages) + string.Join("\n", SolveRix.ArbGlobal.messageApp.Split('\n').Where(l => l.Contains("Error") || l.Contains("rror"))));
            Assert.Equal(50, con.getValueDouble("select sum(Debit) as D from EntryBondsItems where ParentGUID = '" + entry + "' and AccountGUID = 'E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C'", "D"));
            Assert.Equal(50, con.getValueDouble("select sum(Credit) as C from EntryBondsItems where ParentGUID = '" + entry + "' and AccountGUID = 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38'", "C"));
            string vatEntry = con.getValueGuid("select ExportGUID from SubscriptionBonds where GUID = '" + vatBond + "' and IsExport = 1", "ExportGUID");
            Assert.Equal(1.5, con.getValueDouble("select sum(Credit - Debit) as V from EntryBondsItems where ParentGUID = '" + vatEntry + "' and AccountGUID = '" + vat + "'", "V"));
            Assert.Equal(11.5, con.getValueDouble("select sum(Debit - Credit) as D from EntryBondsItems where ParentGUID = '" + vatEntry + "' and AccountGUID = 'E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C'", "D"));
        }

        // Subscription voucher: the entry of a subscription pattern takes the subscription's
        // price and a month's period for a monthly one, and saves the voucher.
        [Fact]
        public void SubscriptionVoucherTakesThePriceAndPeriod()
        {
            ProgramSession.Start();
            var con = ProgramSession.Con;
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string pattern = Guid.NewGuid().ToString().ToUpper(), member = Guid.NewGuid().ToString();
            con.execute("insert into Subscriptions (Name, Price, Type, Qty) values ('Month " + tag + "', 50, 1, 1)");
            con.execute("insert into SubscriptionsPatterns (GUID, Name, IsView, DefCashAccGUID) values ('" + pattern + "', 'V " + tag + "', 1, 'E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C')");
            con.execute("insert into Customers (GUID, Name, AccountGUID) values ('" + member + "', 'Vm " + tag + "', 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38')");
            // The entries of the patterns are built at login.
            ProgramSession.Relogin();
            using (Form voucher = ProgramSession.Open(pattern, "frmBondSubscription"))
            {
                ProgramSession.Click(voucher, "buttonNew");
                ProgramSession.Set(ProgramSession.Field(voucher, "editCustomers"), "GuidValue", member);
                var grid = (DataGridView)ProgramSession.Field(voucher, "gridItems");
                while (grid.Rows.Count < 2)
                    grid.Rows.Add();
                grid[0, 0].Value = "Month " + tag;
                ProgramSession.Invoke(voucher, "gridItems_CellEndEdit", grid, new DataGridViewCellEventArgs(0, 0));
                ProgramSession.Pump(() => false, 1000);
                ProgramSession.Click(voucher, "buttonAdd");
            }
            string bond = con.getValueGuid("select GUID from SubscriptionBonds where CustomerGUID = '" + member + "' and SubscriptionsPatternsGUID = '" + pattern + "'", "GUID");
            Assert.Equal(50, con.getValueDouble("select TotalNet from SubscriptionBonds where GUID = '" + bond + "'", "TotalNet"));
            var item = con.rawQuery("select Qty, Price, DateFrom, DateTo from SubscriptionBondItems where ParentGUID = '" + bond + "'");
            Assert.Equal(1, item.getCountRow());
            Assert.Equal(50, item.getDouble("Price"));
            Assert.Equal(DateTime.Parse(item.getDateTime("DateFrom")).Date.AddMonths(1), DateTime.Parse(item.getDateTime("DateTo")).Date);
        }
    }
}
