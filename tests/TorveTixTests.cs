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
            MessageBoxes.Owner = boxes;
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
                    if (MessageBoxes.Owner != boxes) return;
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
                MessageBoxes.Owner = boxes;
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
        public static ArbConnection Database(string chart = "account_def.sql")
        {
            string scripts = ArbFiles.PathScripts;
            var con = SqlServerStandInTests.NewDatabase();
            Assert.True(con.executeFile(scripts + "tables_mssql.sql"));
            foreach (string f in new[] { "start_setting.sql", "materials_def.sql", chart, "customer_def.sql" })
                Assert.True(con.executeFile(scripts + f), f);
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

        /// <summary>File > Logout: the single administrator is signed in again by himself, with the menus rebuilt.</summary>
        public static void Relogin()
        {
            Start();
            Invoke(Main, "menuLogout_Click", Main, EventArgs.Empty);
            Assert.True(ArbGlobal.stateApp.isLogin);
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
    /// Program.Main would after a valid serial. It needs the built tools plug-in (019_SelveRio,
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

        // G7, T22/T23: the LMS listeners answer; a login sent to 8090 sets the LMS mode, opens the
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
            Assert.Equal("true", get("http://127.0.0.1:8090/?s=loginx"));
            Form list = null;
            ProgramSession.Pump(() => (list = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "ArbFormListConnection")) != null);
            Assert.NotNull(list);
            Assert.True((bool)ProgramSession.Field(main, "realS"));
            list.Invoke(new Action(list.Close));
            ProgramSession.Pump(() => false, 500);

            // The database is chosen again: the login follows.
            ProgramSession.Invoke(main, "OpenLogin");
            Assert.True(sync.Available && lms.Available);
        }

        // T7 Logout: the logout is logged, and the single administrator is signed in again.
        [Fact]
        public void LogoutIsLoggedAndTheAdministratorSignsInAgain()
        {
            ProgramSession.Start();
            int logouts = ProgramSession.Count("UsersLog", "State = 1");
            ProgramSession.Relogin();
            Assert.Equal(logouts + 1, ProgramSession.Count("UsersLog", "State = 1"));
        }

        // T9 Close all windows: every open window of the plug-ins is closed.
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
    }
}
