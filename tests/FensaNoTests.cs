using System;
using System.Windows.Forms;
using FensaNo;
using QuasaLin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Jobs of the subscriptions plug-in (018, hr.md 018-x) as the menu opens them in a signed-in
    /// program (ProgramSession), on rows the test writes.
    /// </summary>
    public class FensaNoTests
    {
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

        // 018-3 Subscriptions report: the subscription chosen in its box keeps only the bonds holding it.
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

        // 018-4 Subscription status report: the member of the chosen subscription with its period.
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
    }
}
