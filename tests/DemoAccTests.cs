using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DemoAcc;
using DorleVel;
using QuasaLin;
using SolveRix;
using TorveTix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Test Library plug-in (005) loaded behind the licence check: its PluginManager built on an open database
    /// runs its developer scripts (developer\tables_demo.sql, proTestReport.sql), then its menu's forms run their jobs.
    /// The second-stage QR screen writes the invoice QR as tag-length-value records in Base64 and reads it back.
    /// </summary>
    public class DemoAccTests
    {
        // D3 (tools.md): the second-stage QR records read back; a payload not led by tag 01 is refused.
        [Fact]
        public void InvoiceQrRecordsReadBackAndForeignInputIsRefused()
        {
            // The form is made without its window; the encoding and decoding use no control.
            var form = (frmQrEncoder2)FormatterServices.GetUninitializedObject(typeof(frmQrEncoder2));

            Assert.Equal("08023056", form.StrToBill(8, "30 56\r\n"));
            string hex = form.StrToHexBill(1, " Shop ") + form.StrToHexBill(2, "300000000000003")
                + form.StrToHexBill(3, "2022-04-25T15:30:00Z") + form.StrToHexBill(4, "1150.50")
                + form.StrToHexBill(5, "150.07") + form.StrToBill(7, "3056");
            Assert.StartsWith("010453686f70", hex);

            frmQrEncoder2.TFullQR2 q = form.getQrBill2(SolveRix.ArbConvert.Base64Encode_Hex(hex));
            Assert.True(q.isEnable);
            Assert.Equal("Shop", q.companyName);
            Assert.Equal("300000000000003", q.taxNumber);
            Assert.Equal("2022-04-25T15:30:00Z", q.datetime);
            Assert.Equal(1150.5, q.totalFinal);
            Assert.Equal(150.07, q.totalVat);
            Assert.Equal("07023056", q.signatureHex);

            // A payload whose first record is not tag 01 is not an invoice QR.
            q = form.getQrBill2(SolveRix.ArbConvert.Base64Encode_Hex(form.StrToHexBill(2, "300000000000003") + form.StrToHexBill(1, "Shop")));
            Assert.False(q.isEnable);
            Assert.Equal("", q.companyName);
        }

        // D1 (tools.md G3): Test > Hello world > Execute writes a row of table Demo.
        [Fact]
        public void HelloWorldExecuteWritesADemoRow()
        {
            ArbConnection con = PluginDb.Open();
            new PluginManager();
            var form = PluginDb.Show(new frmHelloWorld());
            PluginDb.Click(form, "butExecute");
            form.Close();

            Assert.Equal("Test1", con.getValueStr("Demo", "LatinName", "Number = 1"));
            Assert.Equal("اختبار1", con.getValueStr("Demo", "Name", "Number = 1"));
        }

        // D5 (tools.md G3): Test > Test card, a name and code, Add: the card saves its row in table Demo.
        [Fact]
        public void TestCardAddsItsRow()
        {
            ArbConnection con = PluginDb.Open();
            new PluginManager();
            var card = PluginDb.Show(new frmCardTest());
            PluginDb.Get<Control>(card, "editName").Text = "Card one";
            PluginDb.Get<Control>(card, "editCode").Text = "C1";
            List<string> boxes = PluginDb.Click(card, "buttonAdd");
            card.Close();

            Assert.Empty(boxes.Where(b => b.Contains("rror")));
            Assert.Equal("C1", con.getValueStr("Demo", "Code", "Name = 'Card one'"));
        }

        // D6 (tools.md G3): Test > Test report, Preview: proTestReport lists the bills' material lines in the
        // preview with the layout 1-Developer\TestReport.rpg.
        [Fact]
        public void TestReportPreviewsTheBillLines()
        {
            ArbConnection con = PluginDb.Open();
            new PluginManager();
            string tea = PluginDb.Material(con, "T1", "Tea");
            string bill = ArbDBGlobal.newGuid();
            con.execute("insert into Bills (GUID, Number, BillsPatternsGUID, Date, UserGUID) values ('" + bill + "', 1, '"
                + PluginDb.Sales + "', getdate(), '" + ArbDBGlobal.userGUID + "')");
            con.execute("insert into BillItems (GUID, ParentGUID, MaterialGUID, Qty) values (newid(), '" + bill + "', '" + tea + "', 3)");

            var report = PluginDb.Show(new frmTestReport());
            DataGridView grid = PluginDb.Preview(report);
            string layout = Application.OpenForms.OfType<ArbPluginFormPreview>().Last().PrinterFileName;
            report.Close();

            Assert.Equal(new[] { "1|Main Group|Tea|3" }, PluginDb.Rows(grid, "Number", "GroupName", "MatName", "MatQty"));
            Assert.EndsWith("TestReport.rpg", layout);
            Assert.True(System.IO.File.Exists(layout));
        }
    }

    /// <summary>
    /// A new database made from the shipped scripts (as the new-database screen runs them), opened as the program's
    /// main database with the administrator logged in, as frmMain leaves the globals after a login; plug-in forms
    /// then open their own connections to it. Message boxes are answered as a user would.
    /// </summary>
    public static class PluginDb
    {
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
            foreach (string f in new[] { "tables_mssql.sql", "start_setting.sql", "materials_def.sql", "account_def.sql", "customer_def.sql", "procedure.ini" })
                Assert.True(con.executeFile(scripts + f));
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
            con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID) values ('" + guid + "', "
                + (con.getCount("Materials", "") + 1) + ", '" + code + "', N'" + name + "', N'" + name + "', 'D1000000-0000-0000-0000-000000000001')");
            return guid;
        }

        /// <summary>Shows the form; message boxes it opens meanwhile are answered and dropped.</summary>
        public static T Show<T>(T form) where T : Form
        {
            Answering(() => form.Show(), "Yes");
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

        /// <summary>Clicks a button of the form; the message boxes it opens meanwhile get the given answer and are returned.</summary>
        public static List<string> Click(Form form, string button, string answer = "Yes")
        {
            return Answering(() => Get<Button>(form, button).PerformClick(), answer);
        }

        private static List<string> Answering(Action action, string answer)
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
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        /// <summary>Presses the report form's OK ("Preview") and returns the preview's body grid once filled.</summary>
        public static DataGridView Preview(Form report)
        {
            Click(report, "buttonOK");
            ArbPluginFormPreview preview = Application.OpenForms.OfType<ArbPluginFormPreview>().Last();
            for (DateTime end = DateTime.Now.AddSeconds(15); DateTime.Now < end && preview.gridBody.RowCount == 0; )
                Application.DoEvents();
            return preview.gridBody;
        }

        /// <summary>A grid's rows as text, the cells of the named columns joined by "|".</summary>
        public static List<string> Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].FormattedValue)))).ToList();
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
