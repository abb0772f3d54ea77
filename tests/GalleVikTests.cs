using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DorleVel;
using GalleVik;
using QuasaLin;
using SolveRix;
using TorveTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The bill import of the Acc plug-in (the bill form's "Import" menu and the bill transfer)
    /// reads the export text through AppBills.importBill.
    /// </summary>
    public class GalleVikTests
    {
        [Fact]
        public void ImportBillReadsOnlyTheFirstBillOfTheCurrentVersion()
        {
            string[] lines =
            {
                "Version\t1",
                "Count\t2",
                "Bill\tG1\t7\tP1\t1\tC1\tS1\tK1\tCUR\t3.75\tR-1\tline1\\nline2\\ttab \\\\n\t0\t0\t0\t0\t0\t0",
                "Item\tM1\t2\t24\t0\t10.5\t0\t0\t0\t0\tS1\tK1\tnote",
                "Extra\tA1\tA2\tK1\tCUR\t5\t0\t0\t2.5\textra",
                "End",
                "Bill\tG2\t8\tP1\t0\tC2\tS1\tK1\tCUR\t1\t\t\t0\t0\t0\t0\t0\t0",
                "Item\tM2\t1\t1\t0\t3\t0\t0\t0\t0\tS1\tK1\t"
            };
            AppBills appBills = new AppBills();

            Assert.True(appBills.importBill(lines));
            Assert.Equal("G1", AppBills.getValue(appBills.bill, AppBills.billFields, "GUID"));
            Assert.Equal("line1\nline2\ttab \\n", AppBills.getValue(appBills.bill, AppBills.billFields, "Notes"));
            Assert.Single(appBills.items);
            Assert.Equal(24, AppBills.toDouble(AppBills.getValue(appBills.items[0], AppBills.itemFields, "Qty")));
            Assert.Single(appBills.extras);
            Assert.Equal("A2", appBills.extras[0].accCosntraGUID);
            Assert.Equal(5, appBills.extras[0].disc);
            Assert.Equal(2.5, appBills.extras[0].extraCelsius);

            // A text of another version is refused.
            lines[0] = "Version\t0";
            Assert.False(appBills.importBill(lines));
            Assert.Null(appBills.bill);
        }
    }

    /// <summary>
    /// A new database made from the shipped scripts (as ArbFormDatabaseNew runs them), opened as the
    /// program's main database with the administrator logged in, as frmMain leaves the globals after a
    /// login; the plug-ins' forms then open their own connections to it. Data is made through the
    /// program's posting code (ArbPluginBills.createBill); message boxes are answered as a user would.
    /// </summary>
    public static class ProgramDb
    {
        public const string Store = "D0000000-0000-0000-0000-000000000001";
        public const string Cash = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C";
        public const string Purchases = "F1000000-0000-0000-0000-000000000001";
        public const string Sales = "F1000000-0000-0000-0000-000000000002";
        private static frmMain main;

        public static ArbConnection Open()
        {
            if (main == null)
                main = new frmMain();
            ArbGlobal.frmMain = main;
            ArbGlobal.stateApp.isRunApp = true;
            string scripts = ArbFiles.PathScripts;
            var con = SqlServerStandInTests.NewDatabase();
            Assert.True(con.executeFile(scripts + "tables_mssql.sql"));
            foreach (string f in new[] { "start_setting.sql", "materials_def.sql", "account_sa.sql", "customer_def.sql" })
                Assert.True(con.executeFile(scripts + f));
            Assert.True(con.executeFile(scripts + "procedure.ini"));
            Assert.True(con.executeDir(scripts, scripts + "procedure.ini"));
            ArbGlobal.lang = new ArbLang();
            ArbDBGlobal.databaseMain = con.Database;
            ArbDBGlobal.databaseMain.Open();
            ArbDBGlobal.conMain = con;
            ArbDBSetting.clearMemorySetting();
            ArbDBSetting.setStartDB(con);
            ArbGlobal.infoDB.CurrencyDefGUID = con.getValueGuid("Currency", "GUID", "IsDef = 1");
            ArbDBUser.setGuidValue(con, con.getValueGuid("Users", "GUID", "Name = 'Admin'"), null);
            ArbDBUser.isAdmin = true;
            return con;
        }

        public static string Material(ArbConnection con, string code, string name)
        {
            string guid = ArbDBGlobal.newGuid();
            var st = con.compileStatement("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID) values (@GUID, @Number, @Code, @Name, @Name, @GroupGUID)");
            st.bindGuid("@GUID", guid);
            st.bindInt("@Number", con.getCount("Materials", "") + 1);
            st.bindStr("@Code", code);
            st.bindStr("@Name", name);
            st.bindGuid("@GroupGUID", "D1000000-0000-0000-0000-000000000001");
            st.executeInsert();
            return guid;
        }

        public static ArbPluginClass.BillItems Item(string matGUID, double qty, double price)
        {
            return new ArbPluginClass.BillItems { matGUID = matGUID, qty = qty, price = price, fact = 1, unity = 0, storeGUID = Store };
        }

        /// <summary>A cash bill of the pattern through the program's posting code, in one transaction.</summary>
        public static string Bill(ArbDbForm form, ArbConnection con, string pattern, params ArbPluginClass.BillItems[] items)
        {
            string guid = ArbDBGlobal.newGuid(), now = DateTime.Now.ToString();
            con.transactionBegin();
            new ArbPluginBills().createBill(form, con, guid, pattern, now, now, "", 0, ArbGlobal.nullGUID, Cash, Store,
                0, 0, 0, 0, 0, 0, ArbDBGlobal.userGUID, ArbDBGlobal.userGUID, "", items);
            con.transactionSuccess();
            return guid;
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                    return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>Clicks a button of the form; the message boxes it opens meanwhile get the given answer and are returned.</summary>
        public static List<string> Click(Form form, string button, string answer = "Yes")
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(text == null ? box.Text : (string)text.GetValue(box));
                    List<Button> buttons = All(box).OfType<Button>().ToList();
                    Button b = buttons.FirstOrDefault(x => x.Text.Replace("&", "") == answer) ?? buttons.FirstOrDefault();
                    if (b != null)
                        b.PerformClick();
                    else
                        box.Close();
                }
            };
            timer.Start();
            try
            {
                Get<Button>(form, button).PerformClick();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        private static IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in All(x))
                    yield return y;
            }
        }
    }
}
