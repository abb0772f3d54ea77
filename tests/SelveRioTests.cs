using System;
using System.Collections.Generic;
using System.ComponentModel;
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
using Xunit;
using ZenteRex;

namespace Tests
{
    /// <summary>
    /// Tools (019): recycling balances moves the fiscal period on; SMS to customers sends to the customers whose
    /// accounts stand under the chosen account; the recycle bin's deleted bonds and bills entries open the
    /// report plug-in's forms.
    /// </summary>
    public class SelveRioTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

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

        // The scientific calculator (Tools > Calculator) keeps operator precedence: 12 + 30 x 2 = 72, and the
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

        // The simple calculator: after 5 + 3 = 8, a number typed before the next operator starts the next sum: 7 + 2 = 9.
        [Fact]
        public void CalculatorStartsTheNextSumFromTheNumberTypedAfterEquals()
        {
            using (frmCalculator form = new frmCalculator())
            {
                foreach (string key in new[] { "butNumFive", "butPlus", "butNumThree", "butEnter", "butNumSeven", "butPlus", "butNumTwo", "butEnter" })
                    typeof(frmCalculator).GetMethod(key + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("9", ((Control)field(form, "editBoxResult")).Text);
            }
        }

        // Tools > Rename saves one Translation row a renamed word; a row without a new name and a repeat of an
        // earlier word (in any case) are skipped.
        [Fact]
        public void RenameSavesOneTranslationAWordAndSkipsEmptyAndRepeated()
        {
            ArbConnection con = ProgramSession.Database();
            // The session answers the "Save successfully" box the form shows.
            ProgramSession.Start();
            using (frmRename form = new frmRename())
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

        // The SMS gateway is a listener on this machine; the first request it gets is the one the form sends.
        [Fact]
        public void SmsToCustomersReachesTheCustomersUnderTheChosenAccount()
        {
            // The account box asks the main window and the language, as in the program.
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Database();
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
                using (frmSMS form = new frmSMS())
                {
                    form.con = con;
                    typeof(frmSMS).GetMethod("loadForm", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                    ((MiderexDBSearchEdit)field(form, "editAccounts")).GuidValue = customers;
                    // A text with spaces, an "&" and a line break reaches the gateway whole, in the text field.
                    ((Control)field(form, "editMessageSMS")).Text = "Tea & Sugar\nDoor 5";
                    typeof(frmSMS).GetMethod("buttonSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });

                    Assert.True(gateway.Server.Poll(15000000, SelectMode.SelectRead), "no request reached the SMS gateway");
                    using (TcpClient client = gateway.AcceptTcpClient())
                    {
                        string line = new StreamReader(client.GetStream()).ReadLine();
                        Assert.Contains("/sms?text=Tea%20%26%20Sugar%0ADoor%205&to=966553333333", line);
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

        // Each deleted-items report entry under Tools > Recycle bin names, as its parent, the entry under which
        // the report plug-in (017) registered the report's handler.
        [Fact]
        public void RecycleBinReportsLeadToTheReportPluginsHandlers()
        {
            MenuStrip menuStripMain = (MenuStrip)ProgramSession.Field(ProgramSession.Start(), "menuStripMain");

            foreach (string tag in new[] { "menuDeletedBondReport", "menuDeletedSalesBillReport" })
            {
                ArbPluginMenu entry = items(menuStripMain.Items).Select(i => i.Tag as ArbPluginMenu)
                    .First(m => m != null && m.Tag == tag && m.Parent == "recycle_bin_report");
                Assert.Equal(tag + "_parent", entry.ParentTag);
            }
            Assert.True(ArbPluginGlobal.pluginApp.isCheckMenu("menuDeletedSalesBillReport_parent"));
        }

        // Tools > Update the database is refused until Tools > Options names the data folder; then its worker
        // recomputes a damaged card balance from the entries and reports it.
        [Fact]
        public void UpdateDatabaseNeedsTheDataFolderAndRecomputesCardBalances()
        {
            ArbConnection con = PluginDb.Open();
            twoEntries(con);
            con.execute("update Accounts set Debit = 999, Credit = 1 where GUID = '" + PluginDb.Buildings + "'");
            string savedPath = ArbSetting.pathFolderApp;
            bool savedOpen = ArbGlobal.stateApp.isOpenDB, savedLogin = ArbGlobal.stateApp.isLogin;
            // The entry opens only once a database is open and a user logged in.
            ArbGlobal.stateApp.isOpenDB = ArbGlobal.stateApp.isLogin = true;
            string folder = Path.Combine(Path.GetTempPath(), "h9-data-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(folder);
            try
            {
                ArbSetting.pathFolderApp = "";
                frmUpdateDatabase update = openTool<frmUpdateDatabase>("menuRefreshDB_Click");
                Assert.Contains("Please confirm the folder path in the program settings", PluginDb.Click(update, "buttonOK"));
                update.Close();

                Form options = openTool<Form>("menuOptions_Click", "frmOptionsDesktop");
                PluginDb.Get<Control>(options, "editPathDef").Text = folder;
                Assert.Contains("Save successfully", PluginDb.Click(options, "buttonOK"));
                options.Close();
                Assert.Equal(folder, ArbSetting.pathFolderApp);

                update = openTool<frmUpdateDatabase>("menuRefreshDB_Click");
                Assert.Contains("Database updated successfully", pressAndWait(update, "buttonOK", () => update.IsDisposed));
                Assert.Equal(150, con.getValueDouble("Accounts", "Debit", "GUID = '" + PluginDb.Buildings + "'", 0));
                Assert.Equal(70, con.getValueDouble("Accounts", "Credit", "GUID = '" + PluginDb.Buildings + "'", 0));
            }
            finally
            {
                ArbSetting.pathFolderApp = savedPath;
                ArbDBSetting.setStrR("pathFolderApp", savedPath);
                ArbGlobal.stateApp.isOpenDB = savedOpen;
                ArbGlobal.stateApp.isLogin = savedLogin;
            }
        }

        // Tools > Settings: the SMS test reaches the gateway typed in (leading 0 dropped, country code put first);
        // the e-mail test reaches the SMTP server typed in (the stand-in offers no TLS, which the program requires, so it
        // ends in "Error sending report"); Apply stores the SMS and e-mail settings in Options and says so.
        [Fact]
        public void SettingsSendATestSmsAndApplyStoresGatewayAndMail()
        {
            ArbConnection con = PluginDb.Open();
            TcpListener gateway = new TcpListener(IPAddress.Loopback, 0);
            gateway.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)gateway.LocalEndpoint).Port + "/sms?text=%@1&to=%@2";
            TcpListener smtp = new TcpListener(IPAddress.Loopback, 0);
            smtp.Start();
            string port = ((IPEndPoint)smtp.LocalEndpoint).Port.ToString(), hello = null;
            new System.Threading.Thread(() =>
            {
                try
                {
                    using (TcpClient c = smtp.AcceptTcpClient())
                    {
                        StreamWriter w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" };
                        StreamReader r = new StreamReader(c.GetStream());
                        w.WriteLine("220 stand-in");
                        hello = r.ReadLine();
                        w.WriteLine("250 stand-in");
                        r.ReadLine();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            string savedUrl = ArbPluginSetting.urlSMS, savedCode = ArbPluginSetting.countryCodeSMS;
            string[] savedMail = { ArbDBSetting.smtpEmail, ArbDBSetting.fromEmail, ArbDBSetting.passwordEmail };
            int savedPort = ArbDBSetting.portEmail;
            try
            {
                frmOptions form = openTool<frmOptions>("menuSetting_Click");
                PluginDb.Get<ListBox>(form, "listPage").SelectedIndex = 7; // the SMS page
                foreach (string[] v in new[] { new[] { "editUrlSMS", url }, new[] { "editCountryCodeSMS", "966" }, new[] { "editSmtpEmail", "127.0.0.1" },
                    new[] { "editPortEmail", port }, new[] { "editFromEmail", "shop@example.org" }, new[] { "editPasswordEmail", "pw" },
                    new[] { "editToEmailAdmin", "admin@example.org" }, new[] { "editPhoneTest", "0551234567" } })
                    PluginDb.Get<Control>(form, v[0]).Text = v[1];
                PluginDb.Click(form, "buttonSmsTest");
                Assert.True(gateway.Server.Poll(15000000, SelectMode.SelectRead), "no request reached the SMS gateway");
                using (TcpClient client = gateway.AcceptTcpClient())
                    Assert.Contains("&to=966551234567", new StreamReader(client.GetStream()).ReadLine());

                PluginDb.Get<ListBox>(form, "listPage").SelectedIndex = 6; // the e-mail page
                Assert.Contains("Error sending report", PluginDb.Click(form, "buttonEmailTest"));
                Assert.StartsWith("EHLO", hello);

                BackgroundWorker worker = PluginDb.Get<BackgroundWorker>(form, "workerSave");
                Assert.Contains("Save successfully", pressAndWait(form, "buttonApply", () => !worker.IsBusy));
                form.Close();
                Func<string, string> option = key => con.getValueStr("select Name from Options where KeyName = '" + key + "'", "Name");
                Assert.Equal(url, option("urlSMS"));
                Assert.Equal("966", option("countryCodeSMS"));
                Assert.Equal("127.0.0.1", option("smtpEmail"));
                Assert.Equal(port, option("portEmail"));
            }
            finally
            {
                gateway.Stop();
                smtp.Stop();
                ArbPluginSetting.urlSMS = savedUrl;
                ArbPluginSetting.countryCodeSMS = savedCode;
                ArbDBSetting.smtpEmail = savedMail[0];
                ArbDBSetting.fromEmail = savedMail[1];
                ArbDBSetting.passwordEmail = savedMail[2];
                ArbDBSetting.portEmail = savedPort;
            }
        }

        // Tools > Report designer opens a layout (as Open does after its file dialog) and writes it out again under
        // another name (as Save As does); the copy opens with the same fields.
        [Fact]
        public void ReportDesignerOpensALayoutAndSavesACopy()
        {
            ProgramSession.Start();
            string savedLast = ArbReg.lastDesignFile, savedSql = ArbReg.lastDesignSQL;
            ArbReg.lastDesignSQL = ""; // the designer skips the script it ran last in the open database
            frmDesign form = openTool<frmDesign>("menuReportDesignEditor_Click");
            string copy = Path.Combine(Path.GetTempPath(), "h9-bill-" + Guid.NewGuid().ToString("N") + ".rpg");
            try
            {
                TreeView tree = PluginDb.Get<TreeView>(form, "treeFieldExplorer");
                load(form, Path.Combine(Application.StartupPath, "reports", "Bill.rpg"));
                int fields = tree.Nodes.Count;
                Assert.True(fields > 0);
                typeof(frmDesign).GetMethod("saveReport", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { copy });
                load(form, copy);
                Assert.Equal(fields, tree.Nodes.Count);
                Assert.EndsWith(copy, form.Text);
            }
            finally
            {
                form.Close();
                File.Delete(copy);
                ArbReg.lastDesignFile = savedLast;
                ArbReg.lastDesignSQL = savedSql;
            }
        }

        private static void load(frmDesign form, string file)
        {
            typeof(frmDesign).GetField("fileReport", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(form, file);
            PluginDb.Answer(() => typeof(frmDesign).GetMethod("loadFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
        }

        // The designer runs a layout's field script (Bill_Z.sql makes vieBill) once in each
        // database, so after a switch to a second database Bill.rpg lists its fields there too.
        [Fact]
        public void ReportDesignerListsTheFieldsInASecondDatabase()
        {
            string keyPath = ArbReg.keyPath, savedLast = ArbReg.lastDesignFile, key = "Software\\BelviTro\\Accounting\\h62-";
            var counts = new List<int>();
            try
            {
                // As the program's start and each database's opening set the keys (frmMain.StartSetting, Global.OpenConnection).
                ArbReg.reloadSetting("Software\\BelviTro\\Accounting\\");
                for (int i = 0; i < 2; i++)
                {
                    ArbReg.reloadSettingDB(key + PluginDb.Open().Database.DBName);
                    frmDesign form = openTool<frmDesign>("menuReportDesignEditor_Click");
                    load(form, Path.Combine(Application.StartupPath, "reports", "Bill.rpg"));
                    counts.Add(PluginDb.Get<TreeView>(form, "treeFieldExplorer").Nodes.Count);
                    form.Close();
                    Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(ArbReg.registryDB.KeyPath, false);
                }
                Assert.True(counts[0] > 0);
                Assert.Equal(counts[0], counts[1]);
            }
            finally
            {
                ArbReg.reloadSettingDB("");
                ArbReg.lastDesignFile = savedLast;
                ArbReg.reloadSetting(keyPath);
            }
        }

        // The designer's bill view gives QtyItems as the bill print gives it, each
        // line's quantity.
        [Fact]
        public void BillViewGivesTheQuantitiesOfThePrint()
        {
            ArbConnection con = PluginDb.Open();
            string bill = Guid.NewGuid().ToString();
            con.execute("insert into Bills (GUID, Number, BillsPatternsGUID, Total, TotalFinal, TotalNet, QtyItems) values ('" + bill + "', 9, '" + PluginDb.Sales + "', 50, 50, 50, 5)");
            con.execute("insert into BillItems (Number, ParentGUID, Qty, Price, TotalFinal) values (1, '" + bill + "', 2, 10, 20)");
            con.execute("insert into BillItems (Number, ParentGUID, Qty, Price, TotalFinal) values (2, '" + bill + "', 3, 10, 30)");
            Assert.True(con.executeFile(ArbFiles.PathDefReports + "Bill_Z.sql"));
            Func<string, string> qty = sql => string.Join(" ", con.rawQuery(sql).getDataTable().Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r["QtyItems"])));
            Assert.Equal("2 3", qty("exec proBillPrint '" + bill + "'"));
            Assert.Equal("2 3", qty("select QtyItems from vieBill where GUID = '" + bill + "' order by NumberItems"));
        }

        // Tools > Recycle balances closes each account's balance at the closing date and opens it again the next
        // day; Tools > Rebuild database recomputes a damaged card balance from the entries.
        [Fact]
        public void RecycleWritesClosingAndOpeningEntriesAndRebuildRecomputesBalances()
        {
            ArbConnection con = PluginDb.Open();
            twoEntries(con);
            DateTime savedBegin = ArbSetting.beginningDate, savedClose = ArbSetting.closingDate;
            try
            {
                frmRecyclingDatabase recycle = openTool<frmRecyclingDatabase>("menuRecyclingDatabase_Click");
                PluginDb.Get<DateTimePicker>(recycle, "pickerClosingDate").Value = new DateTime(2026, 12, 31);
                Assert.Contains("Database updated successfully", PluginDb.Click(recycle, "buttonOK"));
                Func<string, string, string> lines = (notes, column) => string.Join(",", new[] { PluginDb.Buildings, PluginDb.Furniture }.Select(a =>
                    con.getValueDouble("select i." + column + " from EntryBondsItems i inner join EntryBonds e on e.GUID = i.ParentGUID where e.Notes = '" + notes + "' and i.AccountGUID = '" + a + "'", column)));
                Assert.Equal("0,80", lines("Closing entry", "Debit"));
                Assert.Equal("80,0", lines("Closing entry", "Credit"));
                Assert.Equal("80,0", lines("Opening entry", "Debit"));
                Assert.Equal(1, con.getCount("EntryBonds", "Notes = 'Opening entry' and IsEntryStart = 1"));
                Assert.Equal(new DateTime(2027, 12, 31), ArbSetting.closingDate);

                con.execute("update Accounts set Debit = 5, Credit = 0 where GUID = '" + PluginDb.Furniture + "'");
                frmRecyclingDatabase rebuild = openTool<frmRecyclingDatabase>("menuRebuildDatabase_Click");
                Assert.Contains("Database updated successfully", PluginDb.Click(rebuild, "buttonOK"));
                // 70 Dr and 150 Cr of the two entries, plus 80 Dr closing and 80 Cr opening.
                Assert.Equal(150, con.getValueDouble("Accounts", "Debit", "GUID = '" + PluginDb.Furniture + "'", 0));
                Assert.Equal(230, con.getValueDouble("Accounts", "Credit", "GUID = '" + PluginDb.Furniture + "'", 0));
            }
            finally
            {
                ArbSetting.beginningDate = savedBegin;
                ArbSetting.closingDate = savedClose;
            }
        }

        // Help > What's new shows the shipped notes.
        [Fact]
        public void WhatsNewShowsTheShippedNotes()
        {
            ProgramSession.Start();
            frmNewWhat form = openTool<frmNewWhat>("menuNewWhat_Click");
            Assert.Equal(File.ReadAllText(Path.Combine(Application.StartupPath, "help", "new_en.txt")), form.editNew.Text);
            form.Close();
        }

        // Buildings 150 Dr / Furniture 150 Cr, then Furniture 70 Dr / Buildings 70 Cr, both in 2026.
        private static void twoEntries(ArbConnection con)
        {
            foreach (string[] e in new[] { new[] { PluginDb.Buildings, PluginDb.Furniture, "150" }, new[] { PluginDb.Furniture, PluginDb.Buildings, "70" } })
            {
                string guid = ArbDBGlobal.newGuid();
                con.execute("insert into EntryBonds (GUID, Number, Date, CurrencyGUID) values ('" + guid + "', " + (con.getCount("EntryBonds", "") + 1) + ", '2026-03-01', '" + ArbGlobal.infoDB.CurrencyDefGUID + "')");
                con.execute("insert into EntryBondsItems (GUID, Number, ParentGUID, AccountGUID, Debit, Credit, Date) values (newid(), 1, '" + guid + "', '" + e[0] + "', " + e[2] + ", 0, '2026-03-01')");
                con.execute("insert into EntryBondsItems (GUID, Number, ParentGUID, AccountGUID, Debit, Credit, Date) values (newid(), 2, '" + guid + "', '" + e[1] + "', 0, " + e[2] + ", '2026-03-01')");
            }
        }

        // Runs a Tools entry's handler as its menu item does and returns the window it opened.
        private static T openTool<T>(string handler, string name = null) where T : Form
        {
            MethodInfo click = typeof(PluginManager).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            PluginDb.Answer(() => click.Invoke(new PluginManager(), new object[] { null, EventArgs.Empty, new ArbPluginClass.MenuClick { parentForm = ArbGlobal.frmMain } }));
            return Application.OpenForms.OfType<T>().Last(f => name == null || f.GetType().Name == name);
        }

        // Presses the button and lets the window's worker run to its end; the boxes shown meanwhile are answered and returned.
        private static List<string> pressAndWait(Form form, string button, Func<bool> done)
        {
            return PluginDb.Answer(() =>
            {
                PluginDb.Get<Button>(form, button).PerformClick();
                for (DateTime end = DateTime.Now.AddSeconds(60); DateTime.Now < end && !done(); )
                    Application.DoEvents();
            });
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
