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

        // D2 (tools.md): QR Encoder: seller, VAT number, time, total and VAT to tag-length-value hex, Base64 and the QR
        // image; Decode gives the fields back from the Base64 text.
        [Fact]
        public void QrEncoderEncodesTheInvoiceAndDecodesItBack()
        {
            PluginDb.Open();
            var form = PluginDb.Show(new frmQrEncoder());
            form.editSeller.Text = "Harness Trading";
            PluginDb.Get<Control>(form, "editVATNumber").Text = "300000000000003";
            PluginDb.Get<Control>(form, "editTime").Text = "2026-12-13T10:00:00Z";
            PluginDb.Get<Control>(form, "editTotal").Text = "230.00";
            PluginDb.Get<Control>(form, "editVAT").Text = "30.00";
            PluginDb.Click(form, "butToHex");
            string base64 = form.editBase64.Text;
            Assert.NotNull(PluginDb.Get<PictureBox>(form, "pictureQR").Image);

            form.editSeller.Text = "";
            PluginDb.Click(form, "butToStr");
            form.Close();

            Assert.Equal("010f" + "Harness Trading".Aggregate("", (h, c) => h + ((int)c).ToString("x2")),
                BitConverter.ToString(Convert.FromBase64String(base64)).Replace("-", "").ToLower().Substring(0, 34));
            Assert.Equal("Harness Trading", form.editSeller.Text);
        }

        // D9 (tools.md): Reservation: without a table it is refused; with customer and table a Reservations row.
        [Fact]
        public void ReservationNeedsATableAndIsSaved()
        {
            ArbConnection con = PluginDb.Open();
            string table = ArbDBGlobal.newGuid();
            con.execute("insert into Tables (GUID, Number, Code, Name, LatinName) values ('" + table + "', 1, '1', N'Table 1', N'Table 1')");
            var form = PluginDb.Show(new frmReservations());
            PluginDb.Get<CustomersEdit>(form, "editCustomers").GuidValue = PluginDb.CashCustomer;
            PluginDb.Get<Control>(form, "editAmount").Text = "25";
            Assert.Equal(new[] { "Please make sure the table" }, PluginDb.Click(form, "butAdd"));
            form.editTables.GuidValue = table;
            Assert.Equal(new[] { "Added successfully" }, PluginDb.Click(form, "butAdd"));
            form.Close();

            Assert.Equal(25, con.getValueDouble("Reservations", "Amount", "TableGUID = '" + table + "' and CustomerGUID = '" + PluginDb.CashCustomer + "'", 0));
        }

        // D10 (tools.md): Model POS: a POS bill of the POS pattern with its line, then the POS screen opens.
        [Fact]
        public void ModelPosWritesThePosBill()
        {
            ArbConnection con = PluginDb.Open();
            string tea = PluginDb.Material(con, "T1", "Tea");
            var form = PluginDb.Show(new frmPos());
            PluginDb.Get<PosPatternsEdit>(form, "editPatterns").GuidValue = "F5000000-0000-0000-0000-000000000001";
            PluginDb.Get<CustomersEdit>(form, "editCustomers").GuidValue = PluginDb.CashCustomer;
            PluginDb.Get<MaterialsEdit>(form, "editMaterials").GuidValue = tea;
            PluginDb.Get<Control>(form, "editQty").Text = "2";
            PluginDb.Get<Control>(form, "editPrice").Text = "10";
            PluginDb.Click(form, "butAdd");
            form.Close();

            Assert.Equal(1, con.getCount("Pos", "PosPatternsGUID = 'F5000000-0000-0000-0000-000000000001'"));
            Assert.Equal(2, con.getValueDouble("PosItems", "Qty", "MaterialGUID = '" + tea + "'", 0));
            Assert.Equal(10, con.getValueDouble("PosItems", "Price", "MaterialGUID = '" + tea + "'", 0));
        }

        // D11 (tools.md): Model Bills: a sales bill of one line with its entry (account Dr, sales Cr).
        [Fact]
        public void ModelBillWritesTheBillAndItsEntry()
        {
            ArbConnection con = PluginDb.Open();
            string sugar = PluginDb.Material(con, "S1", "Sugar");
            var form = PluginDb.Show(new frmBills());
            PluginDb.Get<BillsPatternsEdit>(form, "editPatterns").GuidValue = PluginDb.Sales;
            PluginDb.Get<StoresEdit>(form, "editStores").GuidValue = "D0000000-0000-0000-0000-000000000001";
            PluginDb.Get<CustomersEdit>(form, "editCustomers").GuidValue = PluginDb.CashCustomer;
            PluginDb.Get<AccountsEdit>(form, "editAccounts").GuidValue = PluginDb.Furniture;
            PluginDb.Get<MaterialsEdit>(form, "editMaterials").GuidValue = sugar;
            PluginDb.Get<Control>(form, "editQty").Text = "3";
            PluginDb.Get<Control>(form, "editPrice").Text = "7";
            PluginDb.Click(form, "butAdd");
            form.Close();

            string entry = con.getValueGuid("Bills", "EntryGUID", "BillsPatternsGUID = '" + PluginDb.Sales + "'");
            Assert.Equal(3, con.getValueDouble("BillItems", "Qty", "MaterialGUID = '" + sugar + "'", 0));
            Assert.Equal(21, con.getValueDouble("EntryBondsItems", "Debit", "ParentGUID = '" + entry + "' and AccountGUID = '" + PluginDb.Furniture + "'", 0));
        }

        // D12 (tools.md): Model Bonds: an entry of two balanced lines; no account is refused.
        [Fact]
        public void ModelBondWritesABalancedEntry()
        {
            ArbConnection con = PluginDb.Open();
            var form = PluginDb.Show(new frmBonds());
            Assert.Equal(new[] { "Please make sure the account" }, PluginDb.Click(form, "butAdd"));
            PluginDb.Get<AccountsEdit>(form, "editAccounts1").GuidValue = PluginDb.Buildings;
            PluginDb.Get<AccountsEdit>(form, "editAccounts2").GuidValue = PluginDb.Furniture;
            PluginDb.Get<Control>(form, "editDebit").Text = "150";
            Assert.Equal(new[] { "Added successfully" }, PluginDb.Click(form, "butAdd"));
            form.Close();

            Assert.Equal(150, con.getValueDouble("EntryBondsItems", "Debit", "AccountGUID = '" + PluginDb.Buildings + "'", 0));
            Assert.Equal(150, con.getValueDouble("EntryBondsItems", "Credit", "AccountGUID = '" + PluginDb.Furniture + "'", 0));
        }

        // D14 (tools.md): Test > Message shows "Hello world" twice (plain and through the window's language).
        [Fact]
        public void MessageShowsHelloWorldTwice()
        {
            PluginDb.Open();
            var plugin = new PluginManager();
            MethodInfo click = typeof(PluginManager).GetMethod("menuMessage_Click", BindingFlags.Instance | BindingFlags.NonPublic);
            List<string> boxes = PluginDb.Answer(() => click.Invoke(plugin, new object[] { null, EventArgs.Empty,
                new ArbPluginClass.MenuClick { parentForm = ArbGlobal.frmMain } }));

            Assert.Equal(new[] { "Hello world", "Hello world" }, boxes);
        }

        // D15 (tools.md): LCD: the message runs as a lit sign on the form's timer.
        [Fact]
        public void LcdDrawsTheMessage()
        {
            PluginDb.Open();
            var form = PluginDb.Show(new frmLCD());
            PluginDb.Get<Control>(form, "editMessage").Text = "HARNESS LCD";
            PluginDb.Click(form, "butOK");
            Timer timer = PluginDb.Get<Timer>(form, "timerLCD");
            Assert.True(timer.Enabled);
            for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end && PluginDb.Get<PictureBox>(form, "pictureLCD").Image == null; )
                Application.DoEvents();
            Assert.NotNull(PluginDb.Get<PictureBox>(form, "pictureLCD").Image);
            form.Close();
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
        public const string CashCustomer = "CC000000-0000-0000-0000-000000000001";
        public const string Buildings = "4EAF07CD-116E-5F6B-ACEF-FE5EEE292D73";
        public const string Furniture = "A598D12C-57B3-5F6D-9D87-B11BA12A70B2";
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

        /// <summary>Runs the action; the message boxes it opens get "Yes" (or the first button) and are returned.</summary>
        public static List<string> Answer(Action action)
        {
            return Answering(action, "Yes");
        }

        private static List<string> Answering(Action action, string answer)
        {
            var seen = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (MessageBoxes.Owner != timer) return;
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
                // A window the job opens as a dialog (the saved bill, the POS screen) is closed as the user would.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                    dialog.Close();
            };
            object owner = MessageBoxes.Owner;
            MessageBoxes.Owner = timer;
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                MessageBoxes.Owner = owner;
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
