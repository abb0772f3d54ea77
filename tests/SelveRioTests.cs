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

        // S5: the scientific calculator (Tools > Calculator) keeps operator precedence: 12 + 30 x 2 = 72, and the
        // expression goes to the history.
        [Fact]
        public void CalculatorKeysGiveTheResultWithPrecedence()
        {
            using (frmCalculatorScientific form = new frmCalculatorScientific())
            {
                foreach (string key in new[] { "butNumOne", "butNumTwo", "butPlus", "butNumThree", "butNumZero", "butMultiply", "butNumTwo", "butEnter" })
                    typeof(frmCalculatorScientific).GetMethod(key + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("72", ((Control)field(form, "editResult")).Text);
                Assert.StartsWith("12+30", ((Control)field(form, "editHistory")).Text);
            }
        }

        // S9: Tools > Rename saves one Translation row a renamed word; a row without a new name and a repeat of an
        // earlier word (in any case) are skipped.
        [Fact]
        public void RenameSavesOneTranslationAWordAndSkipsEmptyAndRepeated()
        {
            ArbConnection con = SqlServerStandInTests.NewDatabase();
            Assert.True(con.executeFile(ArbFiles.PathScripts + "tables_mssql.sql"));
            using (frmRename form = new frmRename())
            using (Timer boxes = closeMessageBoxes())
            {
                form.con = con;
                DataGridView grid = (DataGridView)field(form, "gridItems");
                foreach (string[] r in new[] { new[] { "Cards", "Cartes" }, new[] { "Bills", "Factures" }, new[] { "Tools", "" }, new[] { "cards", "dup" } })
                    grid.Rows.Add(r[0], r[1]);
                typeof(frmRename).GetMethod("save").Invoke(form, null);
            }
            ArbDbCursor rows = con.rawQuery("select Number, Name, Value from Translation order by Number");
            Assert.Equal(2, rows.getCountRow());
            Assert.Equal("Cards", rows.getStr("Name"));
            Assert.Equal("Cartes", rows.getStr("Value"));
            rows.moveToNext();
            Assert.Equal("Factures", rows.getStr("Value"));
        }

        // The form reports "Save successfully" in a modal box; a timer of the same thread closes it.
        private static Timer closeMessageBoxes()
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.Close(); };
            t.Start();
            return t;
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
            // A customer on an account elsewhere in the chart (21 Suppliers) gets nothing.
            con.execute("insert into Customers (GUID, Number, Code, Name, AccountGUID, Mobile) select newid(), 2, '2', N'Supplier', GUID, N'0554444444' from Accounts where Code = '21'");
            string customers = con.getValueStr("select GUID from Accounts where Code = '123'", "GUID");

            TcpListener gateway = new TcpListener(IPAddress.Loopback, 0);
            gateway.Start();
            string savedUrl = ArbPluginSetting.urlSMS, savedCode = ArbPluginSetting.countryCodeSMS;
            ArbPluginSetting.urlSMS = "http://127.0.0.1:" + ((IPEndPoint)gateway.LocalEndpoint).Port + "/sms?text=%@1&to=%@2";
            ArbPluginSetting.countryCodeSMS = "966";
            try
            {
                // The account box asks the main window and the language, as in the program.
                new frmMain();
                ArbGlobal.lang = new ArbLang();
                using (frmSMS form = new frmSMS())
                using (Timer boxes = closeMessageBoxes())
                {
                    form.con = con;
                    typeof(frmSMS).GetMethod("loadForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    ((MiderexDBSearchEdit)field(form, "editAccounts")).GuidValue = customers;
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
            return form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }
    }
}
