using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DemoAcc;
using DorleVel;
using QuasaLin;
using SolveRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The Test Library plug-in (005) loaded behind the licence check: its PluginManager built on an open database
    /// runs its developer scripts (developer\tables_demo.sql, proTestReport.sql), then its menu's forms run their jobs.
    /// The second-stage QR screen writes the invoice QR as tag-length-value records in Base64 and reads it back.
    /// </summary>
    public class DemoAccTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        // The second-stage QR records read back; a payload not led by tag 01 is refused.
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
            // Tags 7 to 9 come back as the hex the encoder reads from their boxes.
            Assert.Equal("3056", q.signature);

            // A payload whose first record is not tag 01 is not an invoice QR.
            q = form.getQrBill2(SolveRix.ArbConvert.Base64Encode_Hex(form.StrToHexBill(2, "300000000000003") + form.StrToHexBill(1, "Shop")));
            Assert.False(q.isEnable);
            Assert.Equal("", q.companyName);
        }

        /// <summary>
        /// Runs the Test menu's entry of that tag as ArbPluginApp.Menu_Click runs a loaded entry (the plug-in's menus
        /// stay off behind the licence) and gives back the window of that name once shown.
        /// </summary>
        private static Form open(string tag, string formName)
        {
            ProgramSession.Start();
            var plugin = new PluginManager();
            plugin.StartMenu();
            ArbPluginMenu menu = null;
            for (int i = 0; i < plugin.Count() && (menu == null || menu.Tag != tag); i++)
                menu = plugin.NextMenu();
            Assert.Equal(tag, menu.Tag);
            menu.DoClick(new ArbPluginClass.MenuClick { pluginApp = ArbPluginGlobal.pluginApp, parentForm = ProgramSession.Main, Tag = tag, Type = menu.Type, Text = menu.Text }, true);
            Form form = null;
            ProgramSession.Pump(() => formName == null || (form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == formName)) != null);
            Assert.True(formName == null || form != null, formName);
            ProgramSession.Pump(() => false, 300);
            return form;
        }

        /// <summary>Clicks the form's button; gives the messages it showed (answered by the session).</summary>
        private static string[] click(Form form, string button)
        {
            int seen = ProgramSession.Messages.Count;
            ProgramSession.Click(form, button);
            return ProgramSession.Messages.Skip(seen).ToArray();
        }

        /// <summary>Runs the action; the window it opens as a dialog (the saved bill, the POS screen) is closed as the user would.</summary>
        private static void closingDialogs(Action action)
        {
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                        dialog.Close();
                };
                timer.Start();
                action();
            }
        }

        private static string material(string code)
        {
            ProgramSession.Start();
            string guid = ArbDBGlobal.newGuid();
            ProgramSession.Con.execute("insert into Materials (GUID, Code, Name, LatinName, GroupGUID) values ('" + guid + "', '" + code + "', N'" + code + "', N'" + code
                + "', 'D1000000-0000-0000-0000-000000000001')");
            return guid;
        }

        private static string tag()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        // Test > Hello world > Execute writes the next row of table Demo.
        [Fact]
        public void HelloWorldExecuteWritesADemoRow()
        {
            int n;
            using (Form form = open("hello_world_id", "frmHelloWorld"))
            {
                n = ProgramSession.Con.getValueMaxE("Demo", "Number", "") + 1;
                ProgramSession.Click(form, "butExecute");
            }

            Assert.Equal("Test" + n, ProgramSession.Con.getValueStr("Demo", "LatinName", "Number = " + n));
            Assert.Equal("اختبار" + n, ProgramSession.Con.getValueStr("Demo", "Name", "Number = " + n));
        }

        // Test > Test card, a name and code, Add: the card saves its row in table Demo.
        [Fact]
        public void TestCardAddsItsRow()
        {
            string t = tag();
            using (Form card = open("test_card", "frmCardTest"))
            {
                ProgramSession.Text(card, "editName", "Card " + t);
                ProgramSession.Text(card, "editCode", "C" + t);
                Assert.Empty(click(card, "buttonAdd").Where(b => b.Contains("rror")));
            }
            Assert.Equal("C" + t, ProgramSession.Con.getValueStr("Demo", "Code", "Name = 'Card " + t + "'"));
        }

        // Test > Test report, Preview: proTestReport lists the bills' material lines in the
        // preview with the layout 1-Developer\TestReport.rpg.
        [Fact]
        public void TestReportPreviewsTheBillLines()
        {
            string t = tag(), tea = material("T" + t), bill = ArbDBGlobal.newGuid();
            ProgramSession.Con.execute("insert into Bills (GUID, Number, BillsPatternsGUID, Date, UserGUID) values ('" + bill + "', 1, '"
                + PluginDb.Sales + "', getdate(), '" + ArbDBGlobal.userGUID + "')");
            ProgramSession.Con.execute("insert into BillItems (GUID, ParentGUID, MaterialGUID, Qty) values (newid(), '" + bill + "', '" + tea + "', 3)");
            using (Form report = open("test_report_id", "frmTestReport"))
            {
                DataGridView grid = ProgramSession.Preview(report);
                int row = Array.IndexOf(ProgramSession.Column(grid, "MatName"), "T" + t);
                Assert.Equal("Main Group|3", ProgramSession.Column(grid, "GroupName")[row] + "|" + ProgramSession.Column(grid, "MatQty")[row]);
                string layout = ((ArbPluginFormPreview)ProgramSession.LastPreview).PrinterFileName;
                Assert.EndsWith("TestReport.rpg", layout);
                Assert.True(System.IO.File.Exists(layout));
            }
        }

        // QR Encoder: seller, VAT number, time, total and VAT to tag-length-value hex, Base64 and the QR
        // image; Decode gives the fields back from the Base64 text.
        [Fact]
        public void QrEncoderEncodesTheInvoiceAndDecodesItBack()
        {
            using (var form = (frmQrEncoder)open("qr_encoder", "frmQrEncoder"))
            {
                form.editSeller.Text = "Harness Trading";
                ProgramSession.Text(form, "editVATNumber", "300000000000003");
                ProgramSession.Text(form, "editTime", "2026-12-13T10:00:00Z");
                ProgramSession.Text(form, "editTotal", "230.00");
                ProgramSession.Text(form, "editVAT", "30.00");
                ProgramSession.Click(form, "butToHex");
                string base64 = form.editBase64.Text;
                Assert.NotNull(((PictureBox)ProgramSession.Field(form, "pictureQR")).Image);

                form.editSeller.Text = "";
                ProgramSession.Click(form, "butToStr");

                Assert.Equal("010f" + "Harness Trading".Aggregate("", (h, c) => h + ((int)c).ToString("x2")),
                    BitConverter.ToString(Convert.FromBase64String(base64)).Replace("-", "").ToLower().Substring(0, 34));
                Assert.Equal("Harness Trading", form.editSeller.Text);
            }
        }

        // Reservation: without a table it is refused; with customer and table a Reservations row.
        [Fact]
        public void ReservationNeedsATableAndIsSaved()
        {
            ProgramSession.Start();
            string table = ArbDBGlobal.newGuid();
            ProgramSession.Con.execute("insert into Tables (GUID, Code, Name, LatinName) values ('" + table + "', 'T" + tag() + "', N'Table', N'Table')");
            using (var form = (frmReservations)open("menuReservation", "frmReservations"))
            {
                ProgramSession.Set(ProgramSession.Field(form, "editCustomers"), "GuidValue", PluginDb.CashCustomer);
                ProgramSession.Text(form, "editAmount", "25");
                Assert.Equal(new[] { "Please make sure the table" }, click(form, "butAdd"));
                form.editTables.GuidValue = table;
                Assert.Equal(new[] { "Added successfully" }, click(form, "butAdd"));
            }
            Assert.Equal(25, ProgramSession.Con.getValueDouble("Reservations", "Amount", "TableGUID = '" + table + "' and CustomerGUID = '" + PluginDb.CashCustomer + "'", 0));
        }

        // Model POS: a POS bill of the POS pattern with its line, then the POS screen opens.
        [Fact]
        public void ModelPosWritesThePosBill()
        {
            string tea = material("T" + tag());
            using (Form form = open("menuPOS", "frmPos"))
            {
                ProgramSession.Set(ProgramSession.Field(form, "editPatterns"), "GuidValue", "8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2");
                ProgramSession.Set(ProgramSession.Field(form, "editCustomers"), "GuidValue", PluginDb.CashCustomer);
                ProgramSession.Set(ProgramSession.Field(form, "editMaterials"), "GuidValue", tea);
                ProgramSession.Text(form, "editQty", "2");
                ProgramSession.Text(form, "editPrice", "10");
                closingDialogs(() => ProgramSession.Click(form, "butAdd"));
            }
            Assert.Equal(1, ProgramSession.Count("PosItems", "MaterialGUID = '" + tea + "' and Qty = 2 and Price = 10 and ParentGUID in (select GUID from Pos where PosPatternsGUID = '8DC9CE8C-1236-5CD9-B2DD-89FD4D713CF2')"));
        }

        // Model Bills: a sales bill of one line with its entry (account Dr, sales Cr).
        [Fact]
        public void ModelBillWritesTheBillAndItsEntry()
        {
            string sugar = material("S" + tag());
            using (Form form = open("menuBills", "frmBills"))
            {
                ProgramSession.Set(ProgramSession.Field(form, "editPatterns"), "GuidValue", PluginDb.Sales);
                // Cash payment with no customer yet: the account is the pattern's cash account.
                Assert.Equal("E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C", ((AccountsEdit)ProgramSession.Field(form, "editAccounts")).GuidValue.ToUpper());
                ProgramSession.Set(ProgramSession.Field(form, "editStores"), "GuidValue", "D0000000-0000-0000-0000-000000000001");
                ProgramSession.Set(ProgramSession.Field(form, "editCustomers"), "GuidValue", PluginDb.CashCustomer);
                ProgramSession.Set(ProgramSession.Field(form, "editAccounts"), "GuidValue", PluginDb.Furniture);
                ProgramSession.Set(ProgramSession.Field(form, "editMaterials"), "GuidValue", sugar);
                ProgramSession.Text(form, "editQty", "3");
                ProgramSession.Text(form, "editPrice", "7");
                closingDialogs(() => ProgramSession.Click(form, "butAdd"));
            }
            string entry = ProgramSession.Con.getValueGuid("select b.EntryGUID from Bills b join BillItems i on i.ParentGUID = b.GUID where i.MaterialGUID = '" + sugar + "' and i.Qty = 3", "EntryGUID");
            Assert.Equal(21, ProgramSession.Con.getValueDouble("EntryBondsItems", "Debit", "ParentGUID = '" + entry + "' and AccountGUID = '" + PluginDb.Furniture + "'", 0));
        }

        // Model Bonds: an entry of two balanced lines; no account is refused.
        [Fact]
        public void ModelBondWritesABalancedEntry()
        {
            ProgramSession.Start();
            string[] accounts = { ArbDBGlobal.newGuid(), ArbDBGlobal.newGuid() };
            for (int i = 0; i < 2; i++)
                ProgramSession.Con.execute("insert into Accounts (GUID, Type, Code, Name, ParentGUID) values ('" + accounts[i] + "', 1, 'B" + i + tag() + "', 'Bond " + i + "', 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38')");
            using (Form form = open("menuBonds", "frmBonds"))
            {
                Assert.Equal(new[] { "Please make sure the account" }, click(form, "butAdd"));
                ProgramSession.Set(ProgramSession.Field(form, "editAccounts1"), "GuidValue", accounts[0]);
                ProgramSession.Text(form, "editDebit", "150");
                // Without the second (contra) account the entry would have a line with no account.
                Assert.Equal(new[] { "Please make sure the account" }, click(form, "butAdd"));
                ProgramSession.Set(ProgramSession.Field(form, "editAccounts2"), "GuidValue", accounts[1]);
                Assert.Equal(new[] { "Added successfully" }, click(form, "butAdd"));
            }
            Assert.Equal(150, ProgramSession.Con.getValueDouble("EntryBondsItems", "Debit", "AccountGUID = '" + accounts[0] + "'", 0));
            Assert.Equal(150, ProgramSession.Con.getValueDouble("EntryBondsItems", "Credit", "AccountGUID = '" + accounts[1] + "'", 0));
        }

        // Test > Message shows "Hello world" twice (plain and through the window's language).
        [Fact]
        public void MessageShowsHelloWorldTwice()
        {
            ProgramSession.Start();
            ProgramSession.Messages.Clear();
            open("message_id", null);

            Assert.Equal(new[] { "Hello world", "Hello world" }, ProgramSession.Messages);
        }

        // LCD: the message runs as a lit sign on the form's timer.
        [Fact]
        public void LcdDrawsTheMessage()
        {
            using (Form form = open("lcd_id", "frmLCD"))
            {
                ProgramSession.Text(form, "editMessage", "HARNESS LCD");
                ProgramSession.Click(form, "butOK");
                Assert.True(((Timer)ProgramSession.Field(form, "timerLCD")).Enabled);
                var lcd = (PictureBox)ProgramSession.Field(form, "pictureLCD");
                ProgramSession.Pump(() => lcd.Image != null, 5000);
                Assert.NotNull(lcd.Image);
            }
        }
    }

    /// <summary>
    /// A company database of its own (ProgramSession.Database), opened as the main database of the signed-in program
    /// (ProgramSession), for jobs that change what every test of the shared database would see (card balances, the
    /// database's manufacturing flag); plug-in forms then open their own connections to it. The session answers the
    /// message boxes.
    /// </summary>
    public static class PluginDb
    {
        public const string Sales = "F1000000-0000-0000-0000-000000000002";
        public const string CashCustomer = "CC000000-0000-0000-0000-000000000001";
        public const string Buildings = "4EAF07CD-116E-5F6B-ACEF-FE5EEE292D73";
        public const string Furniture = "A598D12C-57B3-5F6D-9D87-B11BA12A70B2";

        public static ArbConnection Open()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Database();
            ArbDBGlobal.databaseMain = con.Database;
            ArbDBGlobal.databaseMain.Open();
            ArbDBGlobal.conMain = con;
            ArbDBSetting.clearMemorySetting();
            ArbDBSetting.setStartDB(con);
            return con;
        }

        /// <summary>Shows the form; message boxes it opens meanwhile are answered.</summary>
        public static T Show<T>(T form) where T : Form
        {
            Answer(() => form.Show());
            return form;
        }

        public static T Get<T>(object o, string name)
        {
            return (T)ProgramSession.Field(o, name);
        }

        /// <summary>Clicks a button of the form; the message boxes it opens meanwhile get the given answer and are returned.</summary>
        public static List<string> Click(Form form, string button, string answer = "Yes")
        {
            return Answer(() => Get<Button>(form, button).PerformClick(), answer);
        }

        /// <summary>Runs the action; the message boxes it opens get the answer (or the first button) and are returned.</summary>
        public static List<string> Answer(Action action, string answer = "Yes")
        {
            int seen = ProgramSession.Messages.Count;
            ProgramSession.Answer = answer;
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                ProgramSession.Answer = null;
            }
            return ProgramSession.Messages.Skip(seen).ToList();
        }
    }
}
