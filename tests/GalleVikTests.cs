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
    public class GalleVikTests : IDisposable
    {
        public void Dispose()
        {
            ProgramDb.Close();
        }

        // G1, D17 (issue 27 item 4): a cash purchase bill typed into the Purchases form and saved is posted
        // with its entry, so the cash account's ledger shows it under its default Post filter ("Deported").
        [Fact]
        public void G1_SavedPurchaseBillIsPostedAndShowsInTheLedgerByDefault()
        {
            ArbConnection con = ProgramDb.Open();
            ProgramDb.Material(con, "MA1", "Mat Alpha");
            ProgramDb.Material(con, "MB2", "Mat Beta");
            frmBills bill = ProgramDb.Show(new frmBills { patternsGUID = ProgramDb.Purchases });
            ProgramDb.BillRow(bill, 0, "MA1", 10, 5);
            ProgramDb.BillRow(bill, 1, "MB2", 4, 20);
            ProgramDb.Click(bill, "butSave");
            bill.Close();

            string entry = con.getValueGuid("Bills", "EntryGUID", "IsPosted = 1 and TotalNet = 130");
            Assert.Equal(1, con.getCount("EntryBonds", "IsPosted = 1 and GUID = '" + entry + "'"));
            Assert.Equal(130, con.getValueDouble("select sum(Debit) as Debit from EntryBondsItems where ParentGUID = '" + entry + "'", "Debit"));

            var ledger = ProgramDb.Show(new BriraLia.frmLedger());
            Assert.Equal(ProgramDb.Cash, ProgramDb.Get<AccountsEdit>(ledger, "editAccounts").GuidValue.ToUpper());
            Assert.Equal(new[] { "|130|-130" }, ProgramDb.Rows(ProgramDb.Preview(ledger), "Debit", "Credit", "Balance"));
            ledger.Close();
        }

        // G8 (issue 27 item 5): the Receipt Voucher menu's smart voucher. Without the other account it is refused;
        // with it, the amount reaches Bonds.Total and the voucher's print (proBondPrint), and its entry moves
        // the cash account against the other one.
        [Fact]
        public void G8_SmartReceiptVoucherKeepsItsAmountForThePrint()
        {
            ArbConnection con = ProgramDb.Open();
            const string sales = "A0000000-0000-0000-0000-000000000108";
            frmSmartBonds voucher = ProgramDb.Show(new frmSmartBonds { patternsGUID = "F4000000-0000-0000-0000-000000000001" });
            voucher.editAmount.Text = "40";
            ProgramDb.Click(voucher, "butSave");
            Assert.Equal(0, con.getCount("Bonds", ""));

            ProgramDb.Get<AccountsEdit>(voucher, "editAccFace").GuidValue = sales;
            ProgramDb.Click(voucher, "butSave");
            voucher.Close();

            string bond = con.getValueGuid("Bonds", "GUID", "Total = 40");
            ArbDbCursor print = con.rawQuery("exec proBondPrint '" + bond + "', 'Debit', 'Credit', 'Received from', 'Paid To', 0, 'Received from', 'Paid To', 0, 0, 0");
            Assert.Equal(1, print.getCountRow());
            Assert.Equal(40, print.getDouble("SmartAmount"));
            Assert.Equal(40, print.getDouble("Credit"));
            string entry = con.getValueGuid("Bonds", "EntryGUID", "GUID = '" + bond + "'");
            Assert.Equal(40, con.getValueDouble("select sum(Debit) as Debit from EntryBondsItems where ParentGUID = '" + entry + "' and AccountGUID = '" + ProgramDb.Cash + "'", "Debit"));
        }

        // G4, G10: bill processing and bond processing list what was posted, with its type, amount and state.
        [Fact]
        public void G4_G10_ProcessingListsShowThePostedBillsAndVouchers()
        {
            ArbConnection con = ProgramDb.Open();
            string m1 = ProgramDb.Material(con, "MA1", "Mat Alpha");
            Form bills = ProgramDb.Menu("bill_processing");
            ProgramDb.Bill((ArbDbForm)bills, con, ProgramDb.Purchases, ProgramDb.Item(m1, 10, 5));
            ProgramDb.Bill((ArbDbForm)bills, con, ProgramDb.Sales, ProgramDb.Item(m1, 3, 15));
            con.transactionBegin();
            new DorleVel.AppLibrary.ArbPluginBonds().createBonds((ArbDbForm)bills, con, "F4000000-0000-0000-0000-000000000001", ArbGlobal.nullGUID,
                DateTime.Now.ToString(), DateTime.Now.ToString(), "", "receipt", new[] { new ArbPluginClass.BondItems { accGUID = "A0000000-0000-0000-0000-000000000108", credit = 40 } });
            con.transactionSuccess();

            ProgramDb.Click(bills, "buttonRefresh");
            DataGridView grid = ProgramDb.Filled(ProgramDb.Get<DataGridView>(bills, "gridBills"));
            Assert.True(new[] { "Purchases|50|Deported", "Sales|45|Deported" }.SequenceEqual(ProgramDb.Rows(grid, 4, 19, 25).OrderBy(r => r)), ProgramDb.Dump(grid));

            Form bonds = ProgramDb.Menu("bond_processing");
            ProgramDb.Click(bonds, "buttonRefresh");
            grid = ProgramDb.Filled(ProgramDb.Get<DataGridView>(bonds, "gridBonds"));
            Assert.True(new[] { "Receipt Voucher|Cash on Hand|40" }.SequenceEqual(ProgramDb.Rows(grid, 5, 7, 8)), ProgramDb.Dump(grid));
        }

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
            answerBoxes();
            string scripts = ArbFiles.PathScripts;
            var con = SqlServerStandInTests.NewDatabase();
            Assert.True(con.executeFile(scripts + "tables_mssql.sql"));
            foreach (string f in new[] { "start_setting.sql", "materials_def.sql", "account_sa.sql", "customer_def.sql" })
                Assert.True(con.executeFile(scripts + f));
            Assert.True(con.executeFile(scripts + "procedure.ini"));
            Assert.True(con.executeDir(scripts, scripts + "procedure.ini"));
            ArbGlobal.lang = new ArbLang();
            ArbDBSetting.clearMemorySetting();
            ArbDBSetting.setStartDB(con);
            // As Global.OpenConnection and frmMain's login do: the main database, then the administrator.
            ArbDBGlobal.databaseMain = con.Database;
            ArbDBGlobal.databaseMain.Open();
            ArbDBGlobal.conMain = con;
            Assembly program = typeof(frmMain).Assembly;
            Assert.True((bool)program.GetType("TorveTix.Global").GetMethod("afterConnection").Invoke(null, new object[] { false }));
            typeof(frmMain).GetMethod("OpenLogin", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, null);
            Assert.True(ArbGlobal.stateApp.isLogin);
            return con;
        }

        /// <summary>Closes the test's windows and leaves the globals as before Open (no open database, no login).</summary>
        public static void Close()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != main).ToList())
                f.Close();
            Application.DoEvents();
            if (boxTimer != null)
                boxTimer.Dispose();
            boxTimer = null;
            ArbGlobal.stateApp.isLogin = false;
            ArbGlobal.stateApp.isOpenDB = false;
            ArbGlobal.isEnableErrorMes = false;
            ArbDBGlobal.databaseMain = new ArbDatabase();
            ArbDBGlobal.conMain = new ArbConnection();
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

        /// <summary>The message boxes shown since the last Click, each answered with Answer (or its first button).</summary>
        public static List<string> Boxes = new List<string>();
        public static string Answer = "Yes";
        private static Timer boxTimer;

        private static void answerBoxes()
        {
            if (boxTimer != null)
            {
                MessageBoxes.Owner = boxTimer;
                return;
            }
            boxTimer = new Timer { Interval = 100 };
            boxTimer.Tick += (s, e) =>
            {
                if (MessageBoxes.Owner != boxTimer) return;
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Boxes.Add(text == null ? box.Text : (string)text.GetValue(box));
                    List<Button> buttons = All(box).OfType<Button>().ToList();
                    Button b = buttons.FirstOrDefault(x => x.Text.Replace("&", "") == Answer) ?? buttons.FirstOrDefault();
                    if (b != null)
                        b.PerformClick();
                    else
                        box.Close();
                }
                // Any other window waiting for an answer would hold the test: it is noted and closed.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList())
                {
                    Boxes.Add(dialog.GetType().Name);
                    dialog.Close();
                }
            };
            boxTimer.Start();
            MessageBoxes.Owner = boxTimer;
        }

        /// <summary>Clicks a button of the form and returns the message boxes it opened.</summary>
        public static List<string> Click(Form form, string button)
        {
            Boxes.Clear();
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
            return Boxes.ToList();
        }

        /// <summary>Types a line into a bill form's grid as a user does: code, then quantity and price.</summary>
        public static void BillRow(Form bill, int row, string code, double qty, double price)
        {
            DataGridView grid = Get<DataGridView>(bill, "gridItems");
            while (grid.Rows.Count <= row + 1)
                grid.Rows.Add();
            grid.CurrentCell = grid[0, row];
            foreach (var cell in new[] { Tuple.Create(0, (object)code), Tuple.Create(2, (object)qty.ToString()), Tuple.Create(3, (object)price.ToString()) })
            {
                grid[cell.Item1, row].Value = cell.Item2;
                Call(bill, "gridItems_CellEndEdit", grid, new DataGridViewCellEventArgs(cell.Item1, row));
                Application.DoEvents();
            }
        }

        /// <summary>Presses the report form's OK ("Preview") and returns the preview's body grid once filled.</summary>
        public static DataGridView Preview(Form report)
        {
            Click(report, "buttonOK");
            return Filled(Application.OpenForms.OfType<ArbPluginFormPreview>().Last().gridBody);
        }

        /// <summary>The grid once a list filled in the background has rows (or after 15 seconds).</summary>
        public static DataGridView Filled(DataGridView grid)
        {
            for (DateTime end = DateTime.Now.AddSeconds(15); DateTime.Now < end && grid.RowCount == 0; )
                Application.DoEvents();
            return grid;
        }

        /// <summary>A grid's rows as text, the cells of the named columns joined by "|".</summary>
        public static List<string> Rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => grid.Columns.Contains(c) ? Convert.ToString(r.Cells[c].FormattedValue) : "?"))).ToList();
        }

        /// <summary>A grid's rows as text, the cells of the columns at the given indexes joined by "|".</summary>
        public static List<string> Rows(DataGridView grid, params int[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].FormattedValue)))).ToList();
        }

        /// <summary>Every visible column of a grid, by name, with its cells: the text a failing report test shows.</summary>
        public static string Dump(DataGridView grid)
        {
            var cols = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).ToList();
            return string.Join(",", cols.Select(c => c.Name)) + "\n" + string.Join("\n", grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", cols.Select(c => Convert.ToString(r.Cells[c.Index].FormattedValue)))));
        }

        /// <summary>Opens what the main menu entry of the tag opens (ArbPluginGlobal.showForm, as a menu click does).</summary>
        public static Form Menu(string tag)
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Assert.True(ArbPluginGlobal.showForm(tag, null), tag);
            Application.DoEvents();
            return Application.OpenForms.Cast<Form>().Last(f => !before.Contains(f) && f.GetType().Name != "MessageBoxForm");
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
