using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SelveRio;
using SolveRix;
using TorveTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Tools (019): recycling balances moves the fiscal period on (S7); SMS to customers sends to the customers whose
    /// accounts stand under the chosen account (S10); the recycle bin's deleted bonds and bills entries open the
    /// report plug-in's forms (issue 29).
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

        // S10: the SMS gateway is a listener on this machine; the first request it gets is the one the form sends.
        [Fact]
        public void SmsToCustomersReachesTheCustomersUnderTheChosenAccount()
        {
            string scripts = ArbFiles.PathScripts;
            ArbConnection con = SqlServerStandInTests.NewDatabase();
            foreach (string f in new[] { "tables_mssql.sql", "account_def.sql", "customer_def.sql" })
                Assert.True(con.executeFile(scripts + f));
            con.execute("update Customers set Mobile = N'0553333333' where GUID = 'CC000000-0000-0000-0000-000000000001'");
            // A customer on an account elsewhere in the chart gets nothing.
            con.execute("insert into Customers (GUID, Number, Code, Name, AccountGUID, Mobile) values (newid(), 2, '2', N'Supplier', 'A0000000-0000-0000-0000-000000000105', N'0554444444')");

            TcpListener gateway = new TcpListener(IPAddress.Loopback, 0);
            gateway.Start();
            string savedUrl = ArbPluginSetting.urlSMS, savedCode = ArbPluginSetting.countryCodeSMS;
            ArbPluginSetting.urlSMS = "http://127.0.0.1:" + ((IPEndPoint)gateway.LocalEndpoint).Port + "/sms?text=%@1&to=%@2";
            ArbPluginSetting.countryCodeSMS = "966";
            try
            {
                // The account box asks the main window which columns it shows, as in the program.
                new frmMain();
                using (frmSMS form = new frmSMS())
                {
                    form.con = con;
                    typeof(frmSMS).GetMethod("loadForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    ((MiderexDBSearchEdit)field(form, "editAccounts")).GuidValue = "A0000000-0000-0000-0000-000000000103";
                    ((Control)field(form, "editMessageSMS")).Text = "Sale";
                    typeof(frmSMS).GetMethod("buttonSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                    Assert.True(gateway.Server.Poll(15000000, SelectMode.SelectRead), "no request reached the SMS gateway");
                    using (TcpClient client = gateway.AcceptTcpClient())
                    {
                        string line = new StreamReader(client.GetStream()).ReadLine();
                        Assert.Contains("/sms?text=Sale&to=966553333333", line);
                    }
                    // The supplier's customer is not sent to.
                    Assert.False(gateway.Server.Poll(3000000, SelectMode.SelectRead));
                }
            }
            finally
            {
                gateway.Stop();
                ArbPluginSetting.urlSMS = savedUrl;
                ArbPluginSetting.countryCodeSMS = savedCode;
            }
        }

        // Issue 29: each deleted-items report entry under Tools > Recycle bin names, as its parent, the entry under which
        // the report plug-in (017) registered the report's handler.
        [Fact]
        public void RecycleBinReportsLeadToTheReportPluginsHandlers()
        {
            frmMain main = new frmMain();
            ArbDBUser.isAdmin = true;
            MenuStrip menuStripMain = (MenuStrip)typeof(frmMain)
                .GetField("menuStripMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            ArbPluginGlobal.createPluginApp(main, menuStripMain);

            foreach (string tag in new[] { "menuDeletedBondReport", "menuDeletedSalesBillReport" })
            {
                ArbPluginMenu entry = items(menuStripMain.Items).Select(i => i.Tag as ArbPluginMenu)
                    .First(m => m != null && m.Tag == tag && m.Parent == "recycle_bin_report");
                Assert.Equal(tag + "_parent", entry.ParentTag);
            }
            Assert.True(ArbPluginGlobal.pluginApp.isCheckMenu("menuDeletedSalesBillReport_parent"));
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> items(ToolStripItemCollection list)
        {
            foreach (ToolStripItem i in list)
            {
                yield return i;
                if (i is ToolStripMenuItem)
                    foreach (ToolStripItem c in items(((ToolStripMenuItem)i).DropDownItems)) yield return c;
            }
        }

        private static object field(object form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }
    }
}
