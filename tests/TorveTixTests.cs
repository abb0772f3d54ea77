using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;
using TorveTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program as a user has it after the licence check, the database list and the login:
    /// frmMain built as Program.Main builds it, a database made from the shipped scripts on the
    /// SQL Server stand-in, opened through the program's Global.afterConnection and
    /// Setting.reloadSetting, and the administrator signed in by frmMain's own OpenLogin (a single
    /// user with an empty password is signed in without the login screen), which loads the
    /// plug-ins and their menus. One session serves every test of the run.
    /// </summary>
    public static class ProgramSession
    {
        public static frmMain Main;
        public static ArbConnection Con;
        /// <summary>The texts of the message boxes the program showed; each is answered with Answer or its first button.</summary>
        public static System.Collections.Generic.List<string> Messages = new System.Collections.Generic.List<string>();
        public static string Answer;
        public static Form LastPreview;
        /// <summary>Run once on the next shown form of that type name (a dialog the job opens).</summary>
        public static string DialogName;
        public static Action<Form> Dialog;
        private static Timer boxes;
        private static System.Collections.Generic.HashSet<Form> seen = new System.Collections.Generic.HashSet<Form>();

        public static frmMain Start()
        {
            // Another test may have built its own frmMain since, which clears the program's state.
            if (boxes != null)
                boxes.Start();
            if (Main != null && ArbGlobal.frmMain == Main && ArbGlobal.stateApp.isLogin && ArbDBGlobal.conMain == Con)
                return Main;
            var con = Database();

            if (boxes == null)
            {
                // Mono's message box is a form (MessageBoxForm) that runs its own loop; the timer
                // reads its text and presses a button, as a user would.
                boxes = new Timer { Interval = 100 };
                boxes.Tick += (o, e) =>
                {
                    Form dialog = DialogName == null ? null : Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == DialogName && f.Visible);
                    if (dialog != null)
                    {
                        DialogName = null;
                        // Run after this tick, so the message boxes the dialog shows are answered too.
                        Action<Form> act = Dialog;
                        dialog.BeginInvoke(new Action(() => act(dialog)));
                    }
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    {
                        if (!seen.Add(box))
                            continue;
                        Messages.Add((string)Field(box, "msgbox_text"));
                        var buttons = box.Controls.OfType<Button>().ToList();
                        Button b = buttons.FirstOrDefault(x => Answer != null && x.Text.Replace("&", "") == Answer) ?? buttons.FirstOrDefault();
                        if (b != null) b.PerformClick(); else box.Close();
                    }
                };
                boxes.Start();
            }
            Main = new frmMain();
            Type global = typeof(frmMain).Assembly.GetType("TorveTix.Global");
            global.GetMethod("loadLanguageApp").Invoke(null, null);
            // As the new-database screen leaves a new database.
            ArbDBSetting.clearMemorySetting();
            ArbDBSetting.setStartDB(con);
            con.Database.Open();
            ArbDBGlobal.databaseMain = con.Database;
            ArbDBGlobal.conMain = con;
            Assert.True((bool)global.GetMethod("afterConnection").Invoke(null, new object[] { false }));
            Setting.reloadSetting();
            Invoke(Main, "OpenLogin");
            Assert.True(ArbGlobal.stateApp.isLogin);
            Con = con;
            return Main;
        }

        /// <summary>A company database as the new-database screen makes it from the shipped scripts: tables, settings, the chart, procedures.</summary>
        public static ArbConnection Database(string chart = "account_def.sql", string extra = "")
        {
            string scripts = ArbFiles.PathScripts;
            var con = SqlServerStandInTests.NewDatabase();
            Assert.True(con.executeFile(scripts + "tables_mssql.sql"));
            foreach (string f in new[] { "start_setting.sql", "materials_def.sql", chart, "customer_def.sql", extra })
                if (f != "") Assert.True(con.executeFile(scripts + f), f);
            Assert.True(con.executeFile(scripts + "procedure.ini"));
            Assert.True(con.executeDir(scripts, scripts + "procedure.ini"));
            return con;
        }

        /// <summary>Ends a test: its windows are dropped and the message boxes are left to the other tests.</summary>
        public static void Stop()
        {
            if (boxes != null)
                boxes.Stop();
            // Windows the test left open (previews) are dropped without their closing questions.
            foreach (Form left in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name != "MessageBoxForm" && !(f is frmMain)).ToList())
                left.Dispose();
            DialogName = null;
            Answer = null;
        }

        public static object Invoke(object owner, string method, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (m != null)
                    return m.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }

        public static object Field(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// File > Logout: the administrator is signed in again, with the menus rebuilt; by himself while he is the only
        /// user, else through the login screen with his empty password.
        /// </summary>
        public static void Relogin()
        {
            Start();
            AnswerLogin();
            Invoke(Main, "menuLogout_Click", Main, EventArgs.Empty);
            DialogName = null;
            Assert.True(ArbGlobal.stateApp.isLogin);
        }

        /// <summary>The next login screen is answered as the administrator does: Admin, empty password, OK.</summary>
        public static void AnswerLogin()
        {
            DialogName = "frmLogin";
            Dialog = f =>
            {
                Text(f, "editUsers", "Admin");
                Text(f, "editPassword", "");
                Click(f, "buttonOk");
            };
        }

        /// <summary>Lets the forms' workers and messages run until the condition holds.</summary>
        public static void Pump(Func<bool> until, int ms = 20000)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Opens the plug-in window of a menu tag as the menu does and gives it back once shown. The
        /// plug-ins are loaded from the program's folder, so their types are found by name.
        /// </summary>
        public static Form Open(string tag, string formName)
        {
            Start();
            Assert.True(ArbPluginGlobal.showForm(tag, Main));
            Form form = null;
            Pump(() => (form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == formName)) != null);
            Assert.NotNull(form);
            Pump(() => false, 300);
            return form;
        }

        /// <summary>Clicks a control of a form (a button or the like) as the user does.</summary>
        public static void Click(object form, string name)
        {
            Invoke(Field(form, name), "OnClick", EventArgs.Empty);
            Pump(() => false, 300);
        }

        public static void Text(object form, string name, string text)
        {
            ((Control)Field(form, name)).Text = text;
        }

        public static int Count(string table, string where)
        {
            return Con.getCount(table, where);
        }

        public static void Set(object owner, string property, object value)
        {
            owner.GetType().GetProperty(property).SetValue(owner, value, null);
        }

        /// <summary>Presses a report form's OK and gives back the rows of the preview it opens.</summary>
        public static DataGridView Preview(Form report)
        {
            var before = Application.OpenForms.OfType<ArbPluginFormPreview>().ToList();
            Invoke(report, "buttonOK_Click", report, EventArgs.Empty);
            ArbPluginFormPreview preview = null;
            Pump(() => (preview = Application.OpenForms.OfType<ArbPluginFormPreview>().FirstOrDefault(p => !before.Contains(p))) != null
                       && ((DataGridView)Field(preview, "gridBody")).Visible);
            Assert.NotNull(preview);
            LastPreview = preview;
            var grid = (DataGridView)Field(preview, "gridBody");
            Assert.True(grid.Visible, "the preview's rows did not come");
            return grid;
        }

        public static string[] Column(DataGridView grid, string name)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[name].Value)).ToArray();
        }
    }

    /// <summary>
    /// After a login frmMain loads the plug-ins of the program's folder through
    /// ArbPluginGlobal.createPluginApp and ArbPluginApp.Execute: a DLL there with the program's
    /// AssemblyVersion whose plug-in is built in hangs its entries under the main menu item whose
    /// tag they name. The test starts behind the licence check: it builds frmMain itself, as
    /// Program.Main would after a valid serial. It needs the built tools plug-in (SelveRio,
    /// SelveRio.dll) in the program's folder (Application.StartupPath) and an X display.
    /// </summary>
    public class TorveTixTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        [Fact]
        public void BuiltInPluginAddsItsEntriesToTheMainMenu()
        {
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "SelveRio.dll")),
                "no SelveRio.dll in the program's folder " + Application.StartupPath);

            frmMain main = new frmMain();
            // As after an administrator's login: every entry may be viewed.
            ArbDBUser.isAdmin = true;
            MenuStrip menuStripMain = (MenuStrip)typeof(frmMain)
                .GetField("menuStripMain", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            ToolStripMenuItem menuTools = menuStripMain.Items.OfType<ToolStripMenuItem>()
                .Single(item => "tools_main".Equals(item.Tag));
            menuTools.DropDownItems.Clear();

            ArbPluginGlobal.createPluginApp(main, menuStripMain);

            string[] tags = menuTools.DropDownItems.OfType<ToolStripMenuItem>()
                .Select(item => ((ArbPluginMenu)item.Tag).Tag).ToArray();
            Assert.Contains("setting", tags);
            Assert.Contains("calculator", tags);
            Assert.True(ArbPluginGlobal.pluginApp.isCheckMenu("update_the_database"));
        }

        private static string get(string url)
        {
            var task = System.Threading.Tasks.Task.Run(() => new System.Net.WebClient().DownloadString(url));
            // The listeners answer on the window's thread, so its messages are let through meanwhile.
            ProgramSession.Pump(() => task.IsCompleted, 20000);
            return task.Result;
        }

        // The LMS listeners answer; a login sent to 8090 sets the LMS mode, opens the
        // database list, and the login that follows shows Help > Sync LMS and LMS.
        [Fact]
        public void LmsListenersAnswerAndTheirLoginShowsTheLmsMenus()
        {
            frmMain main = ProgramSession.Start();
            var sync = (ToolStripMenuItem)ProgramSession.Field(main, "SyncLMS");
            var lms = (ToolStripMenuItem)ProgramSession.Field(main, "LMS");
            Assert.False(sync.Available || lms.Available);
            ProgramSession.Invoke(main, "ReceivePostData");
            ProgramSession.Invoke(main, "ReceivePostDataScanStatus");

            Assert.Equal("true", get("http://127.0.0.1:8070/"));
            // The database list is a modal dialog: it is closed as soon as it shows.
            bool listed = false;
            ProgramSession.DialogName = "ArbFormListConnection";
            ProgramSession.Dialog = list => { listed = true; list.Close(); };
            Assert.Equal("true", get("http://127.0.0.1:8090/?s=loginx"));
            ProgramSession.Pump(() => listed);
            Assert.True(listed);
            Assert.True((bool)ProgramSession.Field(main, "realS"));
            ProgramSession.Pump(() => false, 500);

            // The database is chosen again: the login follows.
            ProgramSession.AnswerLogin();
            ProgramSession.Invoke(main, "OpenLogin");
            Assert.True(sync.Available && lms.Available);
        }

        // LMS sync's employee, in a company without the HR cards (department, job, shift, salary system): it is not
        // created and leaves no account under the employees' parent account (here Salaries).
        [Fact]
        public void LmsEmployeeWithoutHrCardsLeavesNoAccount()
        {
            ProgramSession.Start();
            ArbConnection main = ArbDBGlobal.conMain, company = ProgramSession.Database();
            string parent = ArbPluginSetting.parentEmployeeDef;
            ArbDBGlobal.conMain = company;
            ArbPluginSetting.parentEmployeeDef = "C5FC8F65-4017-485F-844F-7EF1517702D7";
            try
            {
                MethodInfo create = typeof(frmMain).GetMethod("createEmployees", BindingFlags.NonPublic | BindingFlags.Static);
                Assert.False((bool)create.Invoke(null, new object[] { "", "Teacher One", "331", "332", "Street 3", "EM-1", "t1@example.com", "JO", "Amman" }));
                Assert.Equal(0, company.getCount("Accounts", "Name = 'Teacher One'"));
            }
            finally
            {
                ArbDBGlobal.conMain = main;
                ArbPluginSetting.parentEmployeeDef = parent;
            }
        }

        // The POS server's upload (ssync): a sale of two materials lowers each by its own quantity, and each of two
        // vouchers posts its own entry line.
        [Fact]
        public void PosUploadTakesEachBillItemAndEachVoucherLine()
        {
            frmMain main = ProgramSession.Start();
            string zero = ArbGlobal.nullGUID, now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), bill = ArbDBGlobal.newGuid();
            string m1 = ArbDBGlobal.newGuid(), m2 = ArbDBGlobal.newGuid(), e1 = ArbDBGlobal.newGuid(), e2 = ArbDBGlobal.newGuid();
            string capital = "A0000000-0000-0000-0000-000000000107", sales = "A0000000-0000-0000-0000-000000000108", returns = "A0000000-0000-0000-0000-000000000109";
            foreach (string m in new[] { m1, m2 })
                Assert.True(ProgramSession.Con.execute("insert into Materials (GUID, Number, Code, Name, Qty) values ('" + m + "', 0, 'U', N'Upload', 0)"));
            Func<string, string, string, double> figure = (table, field, guid) => ProgramSession.Con.getValueDouble(table, field, "GUID = '" + guid + "'", 0);
            double capitalDebit = figure("Accounts", "Debit", capital), returnsDebit = figure("Accounts", "Debit", returns);

            Func<string, string> g = s => "\"" + s + "\"";
            string dates = "\"Date\":" + g(now) + ",\"DateTime\":" + g(now) + ",\"ModifiedDate\":" + g(now) + ",\"UserGUID\":" + g(zero);
            Func<string, string, string> item = (mat, qty) => "{\"GUID\":" + g(ArbDBGlobal.newGuid()) + ",\"MaterialGUID\":" + g(mat) + ",\"Qty\":" + qty
                + ",\"TotalFinal\":100,\"VatGUID\":" + g(zero) + ",\"CostGUID\":" + g(zero) + ",\"StoreGUID\":" + g(zero) + ",\"ParentGUID\":" + g(bill)
                + ",\"ExpireDate\":" + g(now) + ",\"ModifiedDate\":" + g(now) + ",\"UserGUID\":" + g(zero) + "}";
            Func<string, string> bond = entry => "{\"GUID\":" + g(ArbDBGlobal.newGuid()) + ",\"BondsPatternsGUID\":\"8DD7CE8C-6271-6CD1-B2DD-89FD4D713CF2\",\"AccountGUID\":"
                + g(zero) + ",\"CurrencyGUID\":" + g(zero) + ",\"EntryGUID\":" + g(entry) + "," + dates + "}";
            Func<string, string, string, string> line = (entry, acc, debit) => "{\"GUID\":" + g(ArbDBGlobal.newGuid()) + ",\"AccountGUID\":" + g(acc) + ",\"ContraAccGUID\":"
                + g(sales) + ",\"Debit\":" + debit + ",\"ParentVatGUID\":" + g(zero) + ",\"CostGUID\":" + g(zero) + ",\"CurrencyGUID\":" + g(zero) + ",\"ParentGUID\":" + g(entry)
                + ",\"ModifiedDate\":" + g(now) + ",\"UserGUID\":" + g(zero) + "}";
            string body = "{\"Bills\":[{\"GUID\":" + g(bill) + ",\"BillsPatternsGUID\":\"8DC7CE8C-5272-5CD9-B2DD-89FD4D713CF2\",\"PayType\":0,\"TotalFinal\":200"
                + ",\"CustGUID\":" + g(zero) + ",\"CustAccGUID\":" + g(zero) + ",\"StoreGUID\":" + g(zero) + ",\"CostGUID\":" + g(zero) + ",\"CurrencyGUID\":" + g(zero)
                + ",\"ReferenceGUID\":" + g(zero) + ",\"EntryGUID\":" + g(zero) + ",\"EditorGUID\":" + g(zero) + ",\"SupplyDate\":" + g(now) + "," + dates + "}]"
                + ",\"BillItems\":[" + item(m1, "2") + "," + item(m2, "3") + "],\"Bonds\":[" + bond(e1) + "," + bond(e2) + "],\"EntryBonds\":[]"
                + ",\"EntryBondsItems\":[" + line(e1, capital, "10") + "," + line(e2, returns, "20") + "]}";

            bool transactions = ArbDBGlobal.conMain.isTransaction;
            ArbDBGlobal.conMain.isTransaction = false; // as the program opens its database (Global)
            ProgramSession.Invoke(main, "StartServerAsyncMan");
            var task = System.Threading.Tasks.Task.Run(() => new System.Net.WebClient().UploadString("http://127.0.0.1:8080/?service=ssync&username=Admin&password=", body));
            ProgramSession.Pump(() => task.IsCompleted, 20000);
            Assert.Equal("true", task.Result);

            Assert.Equal(new double[] { -2, -3 }, new[] { figure("Materials", "Qty", m1), figure("Materials", "Qty", m2) });
            Assert.Equal(new[] { capitalDebit + 10, returnsDebit + 20 }, new[] { figure("Accounts", "Debit", capital), figure("Accounts", "Debit", returns) });

            // The same upload sent again: its rows are there already, so it is answered "false" and changes no stock or balance.
            var again = System.Threading.Tasks.Task.Run(() => new System.Net.WebClient().UploadString("http://127.0.0.1:8080/?service=ssync&username=Admin&password=", body));
            ProgramSession.Pump(() => again.IsCompleted, 20000);
            Assert.Equal("false", again.Result);
            Assert.Equal(new double[] { -2, -3 }, new[] { figure("Materials", "Qty", m1), figure("Materials", "Qty", m2) });
            Assert.Equal(new[] { capitalDebit + 10, returnsDebit + 20 }, new[] { figure("Accounts", "Debit", capital), figure("Accounts", "Debit", returns) });
            // A sale with no vouchers sends the voucher lists as null: it is taken and answered "true".
            string sale = ArbDBGlobal.newGuid();
            string single = body.Substring(0, body.IndexOf(",\"BillItems\"")).Replace(bill, sale) + ",\"BillItems\":[" + item(m1, "1").Replace(bill, sale)
                + "],\"Bonds\":null,\"EntryBonds\":null,\"EntryBondsItems\":null}";
            var noVouchers = System.Threading.Tasks.Task.Run(() => new System.Net.WebClient().UploadString("http://127.0.0.1:8080/?service=ssync&username=Admin&password=", single));
            ProgramSession.Pump(() => noVouchers.IsCompleted, 20000);
            Assert.True(noVouchers.IsCompleted && noVouchers.Result == "true");
            Assert.Equal(-3, figure("Materials", "Qty", m1));
            ArbDBGlobal.conMain.isTransaction = transactions;

            // A wrong password is answered "false" by each service.
            foreach (string service in new[] { "balance", "jard", "ssync" })
            {
                var refused = System.Threading.Tasks.Task.Run(() => new System.Net.WebClient().UploadString("http://127.0.0.1:8080/?service=" + service + "&username=Admin&password=wrong&GUID=" + capital, ""));
                ProgramSession.Pump(() => refused.IsCompleted, 20000);
                Assert.True(refused.IsCompleted && refused.Result == "false", service);
            }
            // A material the server no longer has is answered with stock 0.
            var unknown = System.Threading.Tasks.Task.Run(() => new System.Net.WebClient().DownloadString("http://127.0.0.1:8080/?service=jard&username=Admin&password=&GUID=" + ArbDBGlobal.newGuid()));
            ProgramSession.Pump(() => unknown.IsCompleted, 20000);
            Assert.True(unknown.IsCompleted && unknown.Result == "[{\"balance\":0.0}]");
        }

        // Logout: the logout is logged, and the administrator is signed in again.
        [Fact]
        public void LogoutIsLoggedAndTheAdministratorSignsInAgain()
        {
            ProgramSession.Start();
            int logouts = ProgramSession.Count("UsersLog", "State = 1");
            ProgramSession.Relogin();
            Assert.Equal(logouts + 1, ProgramSession.Count("UsersLog", "State = 1"));
        }

        // Close all windows: every open window of the plug-ins is closed.
        [Fact]
        public void CloseAllClosesThePluginWindows()
        {
            Form stores = ProgramSession.Open("card_stores", "frmCardStores");
            Form subs = ProgramSession.Open("card_subscriptions", "frmCardSubscriptions");
            ProgramSession.Invoke(ProgramSession.Main, "menuCloseAll_Click", ProgramSession.Main, EventArgs.Empty);
            ProgramSession.Pump(() => false, 500);
            Assert.True(stores.IsDisposed || !stores.Visible);
            Assert.True(subs.IsDisposed || !subs.Visible);
        }

        private static readonly string Cashier = "C1000000-0000-0000-0000-0000000000C1";

        /// <summary>A second user (Cashier/c1, no powers), so that a logout asks the login screen.</summary>
        private static void addCashier()
        {
            ProgramSession.Start();
            ProgramSession.Con.execSQL("insert into Users (GUID, Number, Code, Name, LatinName, Password, IsAdmin, IsView) values ('"
                + Cashier + "', 900, '900', 'Cashier', 'Cashier', '" + new ArbAES().Encrypt("c1") + "', 0, 1)");
        }

        /// <summary>Types a user and password into the login screen and presses its OK.</summary>
        private static void login(Form f, string user, string pass)
        {
            ProgramSession.Text(f, "editUsers", user);
            ProgramSession.Text(f, "editPassword", pass);
            ProgramSession.Click(f, "buttonOk");
        }

        // Login with a password (wrong password, user without powers, then the administrator) and password
        // recovery from the login screen's menu bar: its QR carries the first user's name, AES-encrypted.
        [Fact]
        public void LoginScreenRefusesWrongPasswordAndUserWithoutPowersAndShowsTheRecoveryCode()
        {
            addCashier();
            try
            {
                string recovery = null;
                bool refused = false;
                ProgramSession.DialogName = "frmLogin";
                ProgramSession.Dialog = f =>
                {
                    login(f, "Admin", "nope");
                    login(f, "Cashier", "c1");
                    refused = f.Visible && !ArbGlobal.stateApp.isLogin;
                    ProgramSession.DialogName = "frmPasswordRecovery";
                    ProgramSession.Dialog = r =>
                    {
                        var qr = (System.Drawing.Bitmap)((PictureBox)ProgramSession.Field(r, "picturePassword")).Image;
                        recovery = new ZXing.BarcodeReader().Decode(qr).Text;
                        r.Close();
                    };
                    ProgramSession.Invoke(f, "clickMenuBarAdd", 4);
                    login(f, "Admin", "");
                };
                ProgramSession.Messages.Clear();
                ProgramSession.Invoke(ProgramSession.Main, "menuLogout_Click", ProgramSession.Main, EventArgs.Empty);

                Assert.Equal(new[] { "Please make sure the Password", "You do not have permission to enter" }, ProgramSession.Messages);
                Assert.True(refused);
                Assert.True(ArbGlobal.stateApp.isLogin);
                string[] fields = new ArbAES().Decrypt(recovery, "YOUR_RECOVERY_ENCRYPTION_KEY").Split(';');
                Assert.Equal(new ArbAES().Encrypt(""), fields[0]);
                Assert.Equal("Admin", fields[1]);
            }
            finally
            {
                ProgramSession.Con.execSQL("delete from Users where GUID = '" + Cashier + "'");
            }
        }

        // Card login: Tools > Options > Computer "Sign in with an NFC card" and "RFID card"; the login screen then
        // reads the card number as the password: an unknown card is refused, the user's card signs him in. The NFC
        // reader is absent here (host), so the title says so.
        [Fact]
        public void CardSignInRefusesAnUnknownCardAndAdmitsTheUsersCard()
        {
            addCashier();
            try
            {
                Form options = ProgramSession.Open("desktop_options", "frmOptionsDesktop");
                var computer = (CheckedListBox)ProgramSession.Field(options, "listComputer");
                computer.SetItemChecked(0, true);
                computer.SetItemChecked(1, true);
                ProgramSession.Click(options, "buttonOK");
                ProgramSession.Con.execSQL("update Users set NFC = '4711' where Name = 'Admin'");
                string user = null, title = null;
                ProgramSession.DialogName = "frmLogin";
                ProgramSession.Dialog = f =>
                {
                    user = ((Control)ProgramSession.Field(f, "editUsers")).Text;
                    title = f.Text;
                    login(f, user, "9999");
                    login(f, user, "4711");
                };
                ProgramSession.Messages.Clear();
                ProgramSession.Invoke(ProgramSession.Main, "menuLogout_Click", ProgramSession.Main, EventArgs.Empty);

                Assert.Equal("RFID Card Reader", user);
                Assert.Contains("Check your device and please restart again", title);
                Assert.Equal(new[] { "Please make sure the Password" }, ProgramSession.Messages);
                Assert.True(ArbGlobal.stateApp.isLogin);
            }
            finally
            {
                ProgramSession.Con.execSQL("delete from Users where GUID = '" + Cashier + "'");
                ProgramSession.Con.execSQL("update Users set NFC = '' where Name = 'Admin'");
                ArbPluginSetting.isSignWithNFC = false;
                Setting.isSignWithRFID = false;
                ArbDBSetting.setBoolR("isSignWithNFC", false);
                ArbDBSetting.setBoolR("isSignWithRFID", false);
            }
        }

        // File > Screen's lock, and the automatic lock after the idle minutes of the options: the login screen
        // comes with the user field locked, and the password unlocks.
        [Fact]
        public void ScreenLockByMenuAndByIdleTimeIsOpenedByThePassword()
        {
            ProgramSession.Start();
            int locks = 0;
            ProgramSession.Dialog = f =>
            {
                Assert.True(ArbGlobal.stateApp.isLockScreen);
                Assert.False(((Control)ProgramSession.Field(f, "editUsers")).Enabled);
                locks++;
                login(f, "Admin", "");
            };
            ProgramSession.DialogName = "frmLogin";
            ProgramSession.Invoke(ProgramSession.Main, "menuLock_Click", ProgramSession.Main, EventArgs.Empty);
            Assert.Equal(1, locks);
            Assert.False(ArbGlobal.stateApp.isLockScreen);

            int minutes = ArbPluginSetting.timeAutoLock;
            try
            {
                ArbPluginSetting.timeAutoLock = 1;
                ArbGlobal.stateApp.timeLock = 60;
                ProgramSession.DialogName = "frmLogin";
                // The clock's tick after a minute without a lock.
                ProgramSession.Invoke(ProgramSession.Main, "timerClock_Tick", ProgramSession.Main, EventArgs.Empty);
            }
            finally
            {
                ArbPluginSetting.timeAutoLock = minutes;
            }
            Assert.Equal(2, locks);
            Assert.False(ArbGlobal.stateApp.isLockScreen);
            Assert.True(ArbGlobal.stateApp.isLogin);
        }

        // File > Exit: the "End the program" question keeps the program on Cancel; on OK the logout is logged
        // and the window closes.
        [Fact]
        public void ExitAsksAndLogsTheLogout()
        {
            frmMain main = ProgramSession.Start();
            int logouts = ProgramSession.Count("UsersLog", "State = 1");
            Action<string> exit = button =>
            {
                ProgramSession.DialogName = "MiderexFormDialogClose";
                ProgramSession.Dialog = d => ProgramSession.Click(d, button);
                ProgramSession.Invoke(main, "menuExit_Click", main, EventArgs.Empty);
                ProgramSession.Pump(() => false, 500);
            };
            exit("buttonClose");
            Assert.False(main.IsDisposed);
            Assert.True(ArbGlobal.stateApp.isLogin);

            exit("buttonOK");
            Assert.False(ArbGlobal.stateApp.isLogin);
            Assert.Equal(logouts + 1, ProgramSession.Count("UsersLog", "State = 1"));
            Assert.True(main.IsDisposed);
        }

        // Tools > Options sets the desktop's accounts and the auto-lock minutes (stored in Options); a receipt
        // voucher, then the toolbar's Update: the desktop's four figures are the accounts' balances.
        [Fact]
        public void DesktopOptionsChooseTheDashboardAccountsAndUpdateShowsTheirBalances()
        {
            ProgramSession.Start();
            string box = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C", bank = "35FEBB40-3C8C-4128-B25F-57DA55DB125A";
            string rent = "627DEFE8-34A2-51CF-B4E1-BFD2332D37CE", sales = "A0000000-0000-0000-0000-000000000108";
            int minutes = ArbPluginSetting.timeAutoLock;
            Form options = ProgramSession.Open("desktop_options", "frmOptionsDesktop");
            try
            {
                foreach (var a in new[] { new[] { "editAccountBox", box }, new[] { "editAccountBank", bank }, new[] { "editAccountExpenses", rent }, new[] { "editAccountRevenue", sales } })
                    ProgramSession.Set(ProgramSession.Field(options, a[0]), "GuidValue", a[1]);
                ProgramSession.Text(options, "editTimeAutoLock", "7");
                ((CheckBox)ProgramSession.Field(options, "checkShowBalances")).Checked = true;
                ProgramSession.Messages.Clear();
                ProgramSession.Click(options, "buttonOK");
                Assert.Equal(new[] { "Save successfully" }, ProgramSession.Messages);
                Assert.Equal(1, ProgramSession.Count("Options", "KeyName = 'timeAutoLock' and Name = '7'"));
                Assert.Equal(1, ProgramSession.Count("Options", "KeyName = 'accountRevenue' and Name = '" + sales + "'"));
            }
            finally
            {
                ArbPluginSetting.timeAutoLock = minutes;
                ArbDBSetting.setInt("timeAutoLock", minutes);
            }

            string[] accounts = { box, bank, rent, sales };
            Func<string, double> balance = a => ProgramSession.Con.getValueDouble("select Debit - Credit as B from Accounts where GUID = '" + a + "'", "B");
            // Before the voucher, from the entries (the accounts' own figures are recomputed only by Update).
            double[] was = accounts.Select(a => ProgramSession.Con.getValueDouble("select isnull(sum(Debit - Credit), 0) as B from EntryBondsItems where IsRecycleBin = 0 and AccountGUID = '" + a + "'", "B")).ToArray();
            var sale = new ArbPluginClass.BondItems { accGUID = sales, credit = 100 };
            var rentBack = new ArbPluginClass.BondItems { accGUID = rent, credit = 30 };
            ProgramSession.Con.transactionBegin();
            new DorleVel.AppLibrary.ArbPluginBonds().createBonds(null, ProgramSession.Con, "F4000000-0000-0000-0000-000000000001", ArbGlobal.nullGUID,
                DateTime.Now.ToString(), DateTime.Now.ToString(), "", "T18", new[] { sale, rentBack });
            ProgramSession.Con.transactionSuccess();
            double[] expected = { was[0] + 130, was[1], was[2] - 30, was[3] - 100 };
            object gallery = ProgramSession.Field(ProgramSession.Main, "galleryBack");
            // Update recomputes the accounts' balances on a thread (proUpdateQuickBalance) while its worker reads them,
            // so the first press may show the figures from before; once recomputed, a second press shows them.
            ProgramSession.Invoke(ProgramSession.Main, "menuUpdateBalances_Click", ProgramSession.Main, EventArgs.Empty);
            ProgramSession.Pump(() => expected.SequenceEqual(accounts.Select(balance)));
            ProgramSession.Pump(() => false, 500);
            ProgramSession.Invoke(ProgramSession.Main, "menuUpdateBalances_Click", ProgramSession.Main, EventArgs.Empty);
            ProgramSession.Pump(() => ((double[])ProgramSession.Field(gallery, "balances")).SequenceEqual(expected));

            double[] shown = (double[])ProgramSession.Field(gallery, "balances");
            Assert.Equal(expected, shown);
        }

        // Settings saved and loaded again: the POS quantity option keeps the value saved, and with the system printers on
        // the bill printer is read where it was saved.
        [Fact]
        public void ReloadedSettingsKeepThePosQtyOptionAndTheSystemPrinter()
        {
            ProgramSession.Start();
            string printer = ArbPluginSetting.printerBillsDef, chosen = "B0000000-0000-0000-0000-000000000001";
            try
            {
                ArbPluginSetting.isIncludeQtyBalancePOS = false;
                Setting.writeSettingGeneral();
                Setting.isUsePrinterSystem = true;
                ArbPluginSetting.printerBillsDef = chosen;
                Setting.writeSettingDesktop();
                Setting.reloadSetting();
                Assert.False(ArbPluginSetting.isIncludeQtyBalancePOS);
                Assert.Equal(chosen, ArbPluginSetting.printerBillsDef);
            }
            finally
            {
                ArbPluginSetting.isIncludeQtyBalancePOS = true;
                Setting.isUsePrinterSystem = false;
                ArbPluginSetting.printerBillsDef = printer;
                Setting.writeSettingGeneral();
                Setting.writeSettingDesktop();
            }
        }

        // The toolbar's Quick buttons: two ticked entries, text shown, become toolbar buttons.
        [Fact]
        public void QuickButtonsPutTheTickedEntriesOnTheToolbar()
        {
            ProgramSession.Start();
            // The choice is kept under the open database's registry key, which opening a database sets
            // (Global.OpenConnection); the session's database was opened without it.
            string key = "Software\\BelviTro\\Accounting\\" + ProgramSession.Con.Database.DBName;
            ArbReg.reloadSettingDB(key);
            var toolbar = (ToolStrip)ProgramSession.Field(ProgramSession.Main, "toolStripMain");
            int before = toolbar.Items.Count;
            var ticked = new System.Collections.Generic.List<string>();
            ProgramSession.DialogName = "frmQuickButtons";
            ProgramSession.Dialog = f =>
            {
                var grid = (DataGridView)ProgramSession.Field(f, "gridShortcuts");
                for (int r = 0; r < grid.RowCount && ticked.Count < 2; r++)
                    if (grid[0, r].Value != null && !(bool)grid[1, r].Value && ArbDBUser.isView(((ArbDBClass.DBRow)grid[0, r].Value).GuidValue))
                    {
                        grid[1, r].Value = true;
                        ticked.Add(((ArbDBClass.DBRow)grid[0, r].Value).GuidValue);
                    }
                ((CheckBox)ProgramSession.Field(f, "checkShowText")).Checked = true;
                ProgramSession.Click(f, "buttonOK");
            };
            try
            {
                ProgramSession.Invoke(ProgramSession.Main, "menuQuickButtons_Click", ProgramSession.Main, EventArgs.Empty);
                Assert.Equal(2, ticked.Count);
                var added = toolbar.Items.Cast<ToolStripItem>().Where(i => ticked.Contains(Convert.ToString(i.Tag))).ToList();
                Assert.Equal(2, added.Count);
                Assert.All(added, i => Assert.Equal(ToolStripItemDisplayStyle.ImageAndText, i.DisplayStyle));
                Assert.True(toolbar.Items.Count > before + 1);
            }
            finally
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(key, false);
                ArbReg.reloadSettingDB("");
                ProgramSession.Invoke(ProgramSession.Main, "reloadQuickButtons");
            }
        }

        // Help > About shows the version of the program's release.
        [Fact]
        public void AboutShowsTheVersion()
        {
            ProgramSession.Start();
            string version = null;
            ProgramSession.DialogName = "frmAbout";
            ProgramSession.Dialog = f => { version = ((Control)ProgramSession.Field(f, "textVersion")).Text; f.Close(); };
            ProgramSession.Invoke(ProgramSession.Main, "menuAbout_Click", ProgramSession.Main, EventArgs.Empty);
            Assert.Equal("24.0.0.0", version);
        }

        // Help > Developer opens the developer tools on the open database, and the messages window shows the
        // program's log with the connection counters.
        [Fact]
        public void DeveloperWindowsOpenWithTheLogAndCounters()
        {
            frmMain main = ProgramSession.Start();
            ProgramSession.Invoke(main, "menuDeveloper_Click", main, EventArgs.Empty);
            ProgramSession.Pump(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "frmDeveloper"));
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == "frmDeveloper" && f.Visible);

            ProgramSession.Invoke(main, "menuMessage_Click_1", main, EventArgs.Empty);
            Form messages = null;
            ProgramSession.Pump(() => (messages = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmMessage")) != null);
            string log = ((Control)ProgramSession.Field(messages, "editMessageInfo")).Text;
            Assert.Contains("ProcessorTotal: ", log);
            Assert.Contains("countSql: ", log);
        }

        // Help > Developer2 "Test printer" queues print jobs for this branch; with "Printers run on server"
        // the print server takes the queued jobs of the branch (the drawer itself needs the Windows spooler: host).
        [Fact]
        public void TestPrinterQueuesJobsAndThePrintServerTakesThem()
        {
            frmMain main = ProgramSession.Start();
            ProgramSession.Con.execSQL("delete from Network");
            ProgramSession.Invoke(main, "menuDeveloper2_Click", main, EventArgs.Empty);
            Form dev = null;
            ProgramSession.Pump(() => (dev = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "frmDeveloper2")) != null);
            ProgramSession.Text(dev, "editCountPrinter", "2");
            ProgramSession.Text(dev, "editNamePrinter", "P1");
            ProgramSession.Click(dev, "buttonTestPrinter");
            ProgramSession.Pump(() => ((Control)ProgramSession.Field(dev, "buttonTestPrinter")).Text == "TestPrinter: End");
            string branch = ArbGlobal.branchInfo.GUID;
            Assert.Equal(2, ProgramSession.Count("Network", "KeyName = 'pos' and BranchGUID = '" + branch + "'"));

            // The test jobs would print through the Windows spooler; a cash drawer job stands for them.
            ProgramSession.Con.execSQL("delete from Network");
            ProgramSession.Con.execSQL("insert into Network (GUID, KeyName, IsEnable, BranchGUID, ModifiedDate) values ('" + Guid.NewGuid() + "', 'cash_drawer', 1, '" + branch + "', GETDATE())");
            try
            {
                ArbPluginSetting.isPrintersRunServer = true;
                main.checkPrinter();
                ProgramSession.Pump(() => ProgramSession.Count("Network", "") == 0);
                Assert.Equal(0, ProgramSession.Count("Network", ""));
            }
            finally
            {
                ProgramSession.Invoke(main, "closePrinter");
                ArbPluginSetting.isPrintersRunServer = false;
            }
        }

        // The status bar: the IP label tells this computer's address, the print counter reads "Current printing: 0".
        [Fact]
        public void StatusBarTellsTheAddressAndThePrintCounter()
        {
            frmMain main = ProgramSession.Start();
            ProgramSession.Invoke(main, "reloadGallery");
            Assert.Equal("Current printing: 0", ((ToolStripItem)ProgramSession.Field(main, "textPrintCount")).Text);
            ProgramSession.Messages.Clear();
            ProgramSession.Invoke(main, "textIP_Click", main, EventArgs.Empty);
            Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", ProgramSession.Messages.Single());
        }

        // File > Databases management > New: the wizard refuses a wrong sa password and makes the company database;
        // choosing it in the list opens it and signs the administrator in; a restore stored for the database (as
        // Backup & Restore > Restore stores it before it restarts the program) is applied when it is opened again.
        [Fact]
        public void NewDatabaseFromTheListOpensAndGetsItsBackupBackWhenOpenedAgain()
        {
            frmMain main = ProgramSession.Start();
            string keyPath = ArbReg.keyPath;
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The computer's key (frmMain.StartSetting sets the program's) is one of this test's own, so the list of
            // databases of other runs on this machine stays apart.
            string computer = "Software\\BelviTro\\Accounting\\" + name + "\\";
            ArbReg.reloadSetting(computer);
            string file = Path.Combine(Path.GetTempPath(), name + ".bakw");
            Action<Form> choose = list =>
            {
                var rows = ((ListBox)ProgramSession.Field(list, "listDatabase"));
                rows.SelectedIndex = rows.Items.Cast<ListDatabaseRow>().ToList().FindIndex(r => r.title == "T4 company");
                ProgramSession.Click(list, "buttonOk");
            };
            Action<Form> wizard = w =>
            {
                ((RadioButton)ProgramSession.Field(w, "ServerRadio")).Checked = true;
                ProgramSession.Text(w, "editServer", "127.0.0.1");
                ProgramSession.Text(w, "editPort", "14330");
                ProgramSession.Text(w, "editUsername", "sa");
                ProgramSession.Text(w, "editPassword", "wrong");
                ProgramSession.Click(w, "buttonNext");
                ProgramSession.Pump(() => ProgramSession.Messages.Contains("Error in connecting to the database"));
                ProgramSession.Text(w, "editPassword", Environment.GetEnvironmentVariable("SQLSTUB_PASSWORD") ?? "Stub.Pass123");
                ProgramSession.Click(w, "buttonNext");
                object pages = ProgramSession.Field(w, "multiPanel");
                ProgramSession.Pump(() => pages.GetType().GetProperty("SelectedPage").GetValue(pages, null) == ProgramSession.Field(w, "pageDatabase"));
                ProgramSession.Text(w, "editDatabaseName", name);
                ProgramSession.Text(w, "editTitle", "T4 company");
                ProgramSession.Click(w, "buttonNext");
                ProgramSession.Click(w, "buttonNext");
                ProgramSession.Click(w, "buttonCreate");
                ProgramSession.Pump(() => w.IsDisposed || !w.Visible, 120000);
            };
            try
            {
                ProgramSession.Messages.Clear();
                ProgramSession.DialogName = "ArbFormListConnection";
                ProgramSession.Dialog = list =>
                {
                    ProgramSession.DialogName = "ArbFormDatabaseNew";
                    ProgramSession.Dialog = wizard;
                    ProgramSession.Click(list, "buttonNew");
                    choose(list);
                };
                ProgramSession.Invoke(main, "menuOpen_Click", main, EventArgs.Empty);
                ProgramSession.Pump(() => ArbGlobal.stateApp.isLogin, 60000);

                Assert.Contains("Error in connecting to the database", ProgramSession.Messages);
                Assert.Contains("Database successfully created", ProgramSession.Messages);
                Assert.True(ArbGlobal.stateApp.isLogin);
                Assert.Equal(name, ArbDBGlobal.databaseMain.DBName);
                Assert.Equal("DB: T4 company", ((ToolStripItem)ProgramSession.Field(main, "textDBName")).Text);
                Assert.True(ArbDBGlobal.conMain.getCount("Accounts", "") > 10);

                // Backups of a database reached with a SQL login need "Use a computer as a server".
                ArbReg.isManualServerPC = true;
                Assert.True(ArbDBGlobal.conMain.backupFile(file));
                int stores = ArbDBGlobal.conMain.getCount("Stores", "");
                ArbDBGlobal.conMain.execSQL("insert into Stores (GUID, Number, Code, Name, LatinName) values ('" + Guid.NewGuid() + "', 99, '99', 'After', 'After')");
                Reg.ResortFile = file;
                Reg.ResortKey = ArbDBGlobal.databaseMain.KeyName;
                ProgramSession.Messages.Clear();
                ProgramSession.DialogName = "ArbFormListConnection";
                ProgramSession.Dialog = choose;
                ProgramSession.Invoke(main, "menuOpen_Click", main, EventArgs.Empty);
                ProgramSession.Pump(() => ArbGlobal.stateApp.isLogin, 60000);

                Assert.Contains("The restoration process successfully", ProgramSession.Messages);
                Assert.True(ArbGlobal.stateApp.isLogin);
                Assert.Equal(stores, ArbDBGlobal.conMain.getCount("Stores", ""));
                Assert.Equal("", Reg.ResortFile);
            }
            finally
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(computer, false);
                ArbReg.reloadSetting(keyPath);
                File.Delete(file);
                // The next test starts a session of its own database.
                ArbGlobal.stateApp.isLogin = false;
            }
        }

        // A database opened by the program keeps its connection on disk beside its settings, as
        // the Restore menu stores its backup there before it restarts the program, so the next start finds both.
        [Fact]
        public void OpenedDatabaseKeepsItsConnectionOnDiskBesideItsSettings()
        {
            ProgramSession.Start();
            ArbDatabase was = ArbDBGlobal.databaseMain;
            string keyPath = ArbReg.keyPath;
            // The program's key, as frmMain.StartSetting sets it.
            ArbReg.reloadSetting("Software\\BelviTro\\Accounting\\");
            string login = ArbDBReg.LoginDatabase;
            string name = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // Saved as the list's New and Add keep a database (ArbFormDatabaseNew, MiderexFormDatabaseOpen).
            var db = new ArbDatabase { KeyName = name, Server = was.Server, DBName = was.DBName, Username = was.Username, Password = was.Password, Port = was.Port, IsServer = was.IsServer };
            db.SaveRegistry();
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono/registry/CurrentUser",
                (ArbReg.keyPath + name).Replace('\\', '/').ToLower(), "values.xml");
            try
            {
                Assert.True((bool)typeof(frmMain).Assembly.GetType("TorveTix.Global").GetMethod("OpenConnection").Invoke(null, new object[] { name, name, false }));
                Reg.ResortFile = "backup.bakw";
                Reg.ResortKey = name;
                // Mono writes a changed key to its values.xml 3 s after the change.
                string text = "";
                ProgramSession.Pump(() => { try { text = File.ReadAllText(file); } catch (IOException) { } return text.Contains("ResortFile"); });
                var values = System.Xml.Linq.XDocument.Parse(text).Root.Elements("value").ToDictionary(v => (string)v.Attribute("name"), v => v.Value);
                Assert.Equal("backup.bakw", values["ResortFile"]);
                Assert.Equal(was.DBName, values["DBName"]);
            }
            finally
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(ArbReg.keyPath + name, false);
                ArbReg.reloadSettingDB("");
                ArbDBReg.LoginDatabase = login;
                ArbReg.reloadSetting(keyPath);
                ArbDBGlobal.databaseMain = was;
                ArbDBGlobal.conMain.Database = was;
            }
        }

        // File > Databases management > Add of an existing, empty database: opening it creates the tables, the seed and
        // the procedures (Global.afterConnection), as a New database has them.
        [Fact]
        public void AddedEmptyDatabaseGetsItsTablesWhenOpened()
        {
            ProgramSession.Start();
            var made = ProgramSession.Database();
            ArbDatabase db = SqlServerStandInTests.NewDatabase().Database;
            // Kept as the Add dialog keeps it (MiderexFormDatabaseOpen).
            db.KeyName = ArbDBGlobal.newGuid();
            db.SaveRegistry();
            try
            {
                ProgramSession.Messages.Clear();
                Assert.True((bool)typeof(frmMain).Assembly.GetType("TorveTix.Global").GetMethod("OpenConnection").Invoke(null, new object[] { db.KeyName, db.KeyName, true }));
                Assert.Contains("Database successfully created", ProgramSession.Messages);
                string[] tables = { "sys.tables", "sys.objects", "Currency", "Accounts", "Customers", "Materials", "Users", "BillsPatterns" };
                Assert.Equal(string.Join(" ", tables.Select(t => t + " " + made.getCount(t, ""))), string.Join(" ", tables.Select(t => t + " " + ArbDBGlobal.conMain.getCount(t, ""))));
                Assert.Equal("data", ArbDBGlobal.conMain.getValueSQL("select Name from Options where KeyName = 'Version'", "Name", ""));
            }
            finally
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(ArbReg.keyPath + db.KeyName, false);
                // The next test starts a session of its own database.
                ArbGlobal.stateApp.isLogin = false;
            }
        }
    }
}
