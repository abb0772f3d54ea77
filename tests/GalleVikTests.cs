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
    /// The bills, stock operations and vouchers of the Acc plug-in, each opened from its menu entry and
    /// typed as a user does; the bill import (the bill form's "Import" menu and the bill transfer)
    /// reads the export text through AppBills.importBill.
    /// </summary>
    public class GalleVikTests : IDisposable
    {
        public void Dispose()
        {
            ProgramDb.Close();
        }

        // A cash purchase bill typed into the Purchases form and saved is posted
        // with its entry, so the cash account's ledger shows it under its default Post filter ("Deported").
        [Fact]
        public void SavedPurchaseBillIsPostedAndShowsInTheLedgerByDefault()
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

            // A pattern with a default extra but no extra account leaves the extra to the user; the typed extra
            // joins the shown total at once.
            Assert.True(con.execute("update BillsPatterns set DefExtra = 5, DefExtraAccGUID = '00000000-0000-0000-0000-000000000000' where GUID = '" + ProgramDb.Purchases + "'"));
            bill = ProgramDb.Show(new frmBills { patternsGUID = ProgramDb.Purchases });
            ProgramDb.BillRow(bill, 0, "MA1", 10, 5);
            ProgramDb.Get<Control>(bill, "editExtraBottom").Text = "7";
            Assert.Equal(57, ProgramDb.Get<ArbDBTextBox>(bill, "editTotalFinalBottom").ValueHide);
            bill.Dispose();
            Assert.True(con.execute("update BillsPatterns set DefExtra = 0, DefExtraAccGUID = 'A0000000-0000-0000-0000-000000000110' where GUID = '" + ProgramDb.Purchases + "'"));
        }

        // The Revenue menu's smart voucher. Without the other account it is refused;
        // with it, the amount reaches Bonds.Total and the voucher's print (proBondPrint), and its entry moves
        // the cash account against the other one.
        [Fact]
        public void SmartReceiptVoucherKeepsItsAmountForThePrint()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            const string sales = "A0000000-0000-0000-0000-000000000108";
            // the program's own form, not cast: GalleVik may stand twice, once loaded by the tests, once by the program
            Form voucher = ProgramSession.Open("F4000000-0000-0000-0000-000000000004", "frmSmartBonds");
            int bonds = con.getCount("Bonds", "");
            ((Control)ProgramSession.Field(voucher, "editAmount")).Text = "41.5";
            ProgramDb.Click(voucher, "butSave");
            Assert.Equal(bonds, con.getCount("Bonds", ""));

            ProgramDb.Get<AccountsEdit>(voucher, "editAccFace").GuidValue = sales;
            ProgramDb.Click(voucher, "butSave");
            voucher.Close();

            string bond = con.getValueGuid("Bonds", "GUID", "Total = 41.5");
            ArbDbCursor print = con.rawQuery("exec proBondPrint '" + bond + "', 'Debit', 'Credit', 'Received from', 'Paid To', 0, 'Received from', 'Paid To', 0, 0, 0");
            Assert.Equal(1, print.getCountRow());
            Assert.Equal(41.5, print.getDouble("SmartAmount"));
            Assert.Equal(41.5, print.getDouble("Credit"));
            string entry = con.getValueGuid("Bonds", "EntryGUID", "GUID = '" + bond + "'");
            Assert.Equal(41.5, con.getValueDouble("select sum(Debit) as Debit from EntryBondsItems where ParentGUID = '" + entry + "' and AccountGUID = '" + ProgramDb.Cash + "'", "Debit"));
        }

        // The Receipt Voucher menu's standard voucher (FormBonds), two credit lines typed by account code:
        // the entry debits the cash account by each line, and Bonds.Total holds the voucher's amount.
        [Fact]
        public void ReceiptVoucherPostsItsLinesAgainstCashAndKeepsItsTotal()
        {
            ProgramSession.Start();
            Form voucher = ProgramSession.Open("F4000000-0000-0000-0000-000000000001", "FormBonds");
            BondRow(voucher, "gridItems_CellEndEdit_1", 0, "41", 2, 15.5);
            BondRow(voucher, "gridItems_CellEndEdit_1", 1, "44", 2, 24.5);
            ProgramDb.Click(voucher, "butSave");

            string entry = ProgramSession.Con.getValueGuid("select ParentGUID from EntryBondsItems where Credit = 24.5 and AccountGUID = 'BBDBF094-4967-5452-8E76-A0B5A6737DEC'", "ParentGUID");
            Assert.Equal("121|15.5|0;121|24.5|0;41|0|15.5;44|0|24.5", Lines(entry));
            Assert.Equal(40, ProgramSession.Con.getValueDouble("select Total from Bonds where EntryGUID = '" + entry + "'", "Total"));
        }

        // A line on a shared account is saved as one line per member account (by its rate) against cash, also
        // when the members need more entry lines than the voucher's rows.
        [Fact]
        public void ReceiptVoucherSplitsASharedAccountOverItsMembers()
        {
            ProgramSession.Start();
            string shared = ArbDBGlobal.newGuid(), code = "S" + Guid.NewGuid().ToString("N").Substring(0, 6);
            ProgramSession.Con.execute("insert into Accounts (GUID, Type, Code, Name, ParentGUID) values ('" + shared + "', 4, '" + code + "', N'" + code + "', 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38')");
            for (int i = 0; i < 20; i++)
            {
                string member = ArbDBGlobal.newGuid();
                ProgramSession.Con.execute("insert into Accounts (GUID, Type, Code, Name, ParentGUID) values ('" + member + "', 1, '" + code + i + "', N'" + code + i + "', 'EFBA0AFC-7FAC-43DA-8AEC-3A2FD1419C38')");
                ProgramSession.Con.execute("insert into AccountItems (GUID, Number, ParentGUID, AccountGUID, Rate) values (newid(), " + i + ", '" + shared + "', '" + member + "', 5)");
            }
            Form voucher = ProgramSession.Open("F4000000-0000-0000-0000-000000000001", "FormBonds");
            BondRow(voucher, "gridItems_CellEndEdit_1", 0, code, 2, 100);
            ProgramDb.Click(voucher, "butSave");

            Assert.Equal(20, ProgramSession.Count("EntryBondsItems", "Credit = 5 and AccountGUID in (select AccountGUID from AccountItems where ParentGUID = '" + shared + "')"));
        }

        // A journal entry (Entry Bonds menu) typed as Dr Cost of Goods Sold / Cr Cash is saved as typed.
        [Fact]
        public void JournalEntryIsSavedAsTyped()
        {
            ProgramSession.Start();
            Form form = ProgramSession.Open("entry_bonds", "frmEntryBonds");
            BondRow(form, "gridItems_CellEndEdit_1", 0, "54", 1, 17.25);
            BondRow(form, "gridItems_CellEndEdit_1", 1, "121", 2, 17.25);
            ProgramDb.Click(form, "butSave");

            string entry = ProgramSession.Con.getValueGuid("select ParentGUID from EntryBondsItems where Debit = 17.25 and AccountGUID = 'A0000000-0000-0000-0000-000000000114'", "ParentGUID");
            Assert.Equal("121|0|17.25;54|17.25|0", Lines(entry));
            Assert.Equal(1, ProgramSession.Count("EntryBonds", "IsEntryStart = 0 and IsPosted = 1 and GUID = '" + entry + "'"));
        }

        // The Fund Movement menu lists the cash account's day; a line typed there (Other Revenues 30) is
        // saved as its own entry against cash and listed after the previous balance.
        [Fact]
        public void FundMovementSavesATypedLineAgainstTheCashAccount()
        {
            ProgramSession.Start();
            Form form = ProgramSession.Open("F4000000-0000-0000-0000-000000000006", "frmMovementFund");
            var day = new DateTime(2031, 3, 7);
            ProgramDb.Get<DateTimePicker>(form, "pickerDate").Value = day;
            DataGridView grid = ProgramDb.Get<DataGridView>(form, "gridItems");
            BondRow(form, "gridItems_CellEndEdit", 1, "44", 2, 30);
            ProgramDb.Click(form, "butSave");

            string entry = ProgramSession.Con.getValueGuid("select GUID from EntryBonds where Date >= '2031-03-07' and Date < '2031-03-08'", "GUID");
            Assert.Equal("121|30|0;44|0|30", Lines(entry));
            Assert.Equal(new[] { "44-Other Revenues|30" }, ProgramDb.Rows(grid, 1, 3).Skip(1).Where(r => r != "|").ToArray());
        }

        // The fund movement saves its entry posted, as its pattern (IsAutoPostingAccounts) says,
        // so the cash account's ledger shows it under its default Post filter ("Deported").
        [Fact]
        public void FundMovementEntryIsPostedAndShowsInTheLedgerByDefault()
        {
            ProgramDb.Open();
            Form form = ProgramSession.Open("F4000000-0000-0000-0000-000000000006", "frmMovementFund");
            BondRow(form, "gridItems_CellEndEdit", 1, "44", 2, 30);
            ProgramDb.Click(form, "butSave");

            var ledger = ProgramDb.Show(new BriraLia.frmLedger());
            Assert.Equal(new[] { "30||30" }, ProgramDb.Rows(ProgramDb.Preview(ledger), "Debit", "Credit", "Balance"));
            ledger.Close();
        }

        // The balance refresh (proUpdateQuickBalance, as at login) keeps each store's quantity of each
        // material (StoresInventory) from the bills: a purchase of 10, a sale of 3, a transfer of 2 (its out and in bills)
        // and a stock-count deficit of 1 leave 4 in the main store and 2 in the other, on the materials card's Stores
        // Quantity tab (proQuickMaterials) and in the material's quantity.
        [Fact]
        public void RefreshKeepsTheStoresQuantitiesOfTheBills()
        {
            ArbConnection con = ProgramDb.Open();
            string mat = ProgramDb.Material(con, "SQ1", "Store Qty"), store = ArbDBGlobal.newGuid();
            var st = con.compileStatement("insert into Stores (GUID, Number, Code, Name, LatinName) values (@GUID, 2, 'SQS', 'SQ Store', 'SQ Store')");
            st.bindGuid("@GUID", store);
            st.executeInsert();
            var form = (ArbDbForm)ProgramDb.Menu("bill_processing");
            ProgramDb.Bill(form, con, ProgramDb.Purchases, ProgramDb.Item(mat, 10, 5));
            ProgramDb.Bill(form, con, ProgramDb.Sales, ProgramDb.Item(mat, 3, 15));
            ProgramDb.Bill(form, con, "F1000000-0000-0000-0000-000000000008", ProgramDb.Item(mat, 2, 5));
            ProgramDb.Bill(form, con, "F1000000-0000-0000-0000-000000000007", new ArbPluginClass.BillItems { matGUID = mat, qty = 2, price = 5, fact = 1, storeGUID = store });
            ProgramDb.Bill(form, con, "8DC7CE8C-5278-5CD9-B2DD-89FD4D713CF2", ProgramDb.Item(mat, 1, 5));

            ArbPluginGlobal.refreshQuick(true);
            ProgramSession.Pump(() => con.getCount("StoresInventory", "MaterialGUID = '" + mat + "'") == 2);
            Assert.Equal(new[] { "Main Store|4", "SQ Store|2" }, con.rawQuery("exec proQuickMaterials '" + mat + "', N'', 0, 0, '" + ArbGlobal.nullGUID + "'")
                .getDataTable().Rows.Cast<System.Data.DataRow>().Select(r => r["StoreName"] + "|" + Convert.ToDouble(r["Qty"])).OrderBy(r => r));
            Assert.Equal(6, con.getValueDouble("select Qty from Materials where GUID = '" + mat + "'", "Qty"));
        }

        // A transfer between stores writes its out bill on the main store and its in bill on the other.
        [Fact]
        public void TransferMovesTheItemsFromOneStoreToTheOther()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            ProgramDb.Material(con, "G3A", "G3 Mat");
            string store = ArbDBGlobal.newGuid();
            var st = con.compileStatement("insert into Stores (GUID, Number, Code, Name, LatinName) values (@GUID, 99, 'G3S', 'G3 Store', 'G3 Store')");
            st.bindGuid("@GUID", store);
            st.executeInsert();
            Form form = ProgramSession.Open("F2000000-0000-0000-0000-000000000001", "frmTransferOperation");
            ProgramSession.Set(ProgramSession.Field(form, "editStoresOut"), "GuidValue", ProgramDb.Store);
            ProgramSession.Set(ProgramSession.Field(form, "editStoresIn"), "GuidValue", store);
            ProgramDb.BillRow(form, 0, "G3A", 2, 5);
            ProgramDb.Click(form, "butSave");

            Assert.Equal(ProgramDb.Store + "=2", Items(con, "BillOutGUID", "TransferOperation", "G3A", "b.StoreGUID"));
            Assert.Equal(store.ToUpper() + "=2", Items(con, "BillInGUID", "TransferOperation", "G3A", "b.StoreGUID"));
        }

        // Assembling a kit issues its components and receives the kit, quantity for quantity.
        [Fact]
        public void AssemblyIssuesTheComponentsAndReceivesTheKit()
        {
            ProgramSession.Start();
            ArbConnection con = ProgramSession.Con;
            string kit = ProgramDb.Material(con, "G2K", "G2 Kit");
            con.execSQL("update Materials set IsAssemble = 1 where Code = 'G2K'");
            foreach (string part in new[] { ProgramDb.Material(con, "G2A", "G2 Part A"), ProgramDb.Material(con, "G2B", "G2 Part B") })
            {
                var st = con.compileStatement("insert into AssembleMaterial (GUID, ParentGUID, MaterialGUID, Qty) values (@GUID, @ParentGUID, @MaterialGUID, 1)");
                st.bindGuid("@GUID", ArbDBGlobal.newGuid());
                st.bindGuid("@ParentGUID", kit);
                st.bindGuid("@MaterialGUID", part);
                st.executeInsert();
            }
            Form form = ProgramSession.Open("F3000000-0000-0000-0000-000000000001", "frmAssembleOperation");
            ProgramDb.BillRow(form, 0, "G2K", 2, 0);
            ProgramDb.Click(form, "butSave");

            Assert.Equal("G2A=2;G2B=2", Items(con, "BillOutGUID", "AssembleOperation", "G2", "m.Code"));
            Assert.Equal("G2K=2", Items(con, "BillInGUID", "AssembleOperation", "G2", "m.Code"));
        }

        // Prints: a transfer, a journal entry and the fund movement sheet print through
        // their layouts (reports\TransferOperation.rpg, EntryBonds.rpg, MovementFund.rpg) into a PDF.
        [Fact]
        public void PrintsReachAPdfThroughTheirLayouts()
        {
            ArbConnection con = ProgramDb.Open();
            ProgramDb.Material(con, "P3A", "P3 Mat");
            var st = con.compileStatement("insert into Stores (GUID, Number, Code, Name, LatinName) values (@GUID, 2, 'P3S', 'P3 Store', 'P3 Store')");
            st.bindGuid("@GUID", ArbDBGlobal.newGuid());
            st.executeInsert();
            Form form = ProgramSession.Open("F2000000-0000-0000-0000-000000000001", "frmTransferOperation");
            ProgramSession.Set(ProgramSession.Field(form, "editStoresOut"), "GuidValue", ProgramDb.Store);
            ProgramSession.Set(ProgramSession.Field(form, "editStoresIn"), "GuidValue", con.getValueGuid("Stores", "GUID", "Code = 'P3S'"));
            ProgramDb.BillRow(form, 0, "P3A", 2, 5);
            ProgramDb.Click(form, "butSave");
            string transfer = con.getValueGuid("TransferOperation", "GUID", "Number = 1");
            Assert.True(Printed(ArbFiles.PathFiles + transfer.ToUpper() + ".pdf", () => ArbPluginPrinter.printTransferOperation(ProgramSession.Main, con, transfer, new ArbDBClass.PrintOption { isSavePDF = true })));

            form = ProgramSession.Open("entry_bonds", "frmEntryBonds");
            BondRow(form, "gridItems_CellEndEdit_1", 0, "54", 1, 12);
            BondRow(form, "gridItems_CellEndEdit_1", 1, "121", 2, 12);
            ProgramDb.Click(form, "butSave");
            string entry = con.getValueGuid("EntryBonds", "GUID", "GUID in (select ParentGUID from EntryBondsItems where Debit = 12)");
            Assert.True(Printed(ArbFiles.PathFiles + entry.ToUpper() + ".pdf", () => ArbPluginPrinter.printEntryBonds(ProgramSession.Main, con, entry, new ArbDBClass.PrintOption { isSavePDF = true })));

            // The fund sheet has no GUID column to name a saved PDF by, so it is exported as Export PDF does, saved without asking.
            form = ProgramSession.Open("F4000000-0000-0000-0000-000000000006", "frmMovementFund");
            var sheet = new ArbDbCursor((System.Data.DataTable)ProgramDb.Call(form, "getTablePrint"));
            string[] before = System.IO.Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf");
            bool auto = ArbDBSetting.isAutoSaveExportPDF;
            ArbDBSetting.isAutoSaveExportPDF = true;
            ArbPluginPrinter.printTable(ProgramSession.Main, con, sheet, new ArbDBClass.PrintOption { fileName = "MovementFund", isExportPDF = true, titleName = "MovementFund" });
            ArbDBSetting.isAutoSaveExportPDF = auto;
            string[] written = System.IO.Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf").Except(before).ToArray();
            foreach (string f in written) System.IO.File.Delete(f);
            Assert.Contains("print_MovementFund.pdf", written.Select(System.IO.Path.GetFileName));
        }

        // The smart voucher's print menu, Export PDF (auto-save on), writes the voucher's
        // PDF rather than printing it. The journal entry, transfer and fund movement forms hand the option on the same way.
        [Fact]
        public void SmartVoucherExportPdfWritesAPdf()
        {
            Form voucher = ProgramSession.Open("F4000000-0000-0000-0000-000000000004", "frmSmartBonds");
            ((Control)ProgramSession.Field(voucher, "editAmount")).Text = "12.5";
            ProgramDb.Get<AccountsEdit>(voucher, "editAccFace").GuidValue = "A0000000-0000-0000-0000-000000000108";
            string[] before = System.IO.Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf"), written = new string[0];
            bool auto = ArbDBSetting.isAutoSaveExportPDF;
            ArbDBSetting.isAutoSaveExportPDF = true;
            ProgramSession.Invoke(ProgramSession.Field(voucher, "butPrint"), "menuExportPdf_Click", null, EventArgs.Empty);
            // The print runs on its own thread: the export's file, then its copy under the voucher's name.
            ProgramSession.Pump(() => (written = System.IO.Directory.GetFiles(ArbFiles.PathFiles, "print_*.pdf").Except(before).ToArray()).Length > 1);
            ArbDBSetting.isAutoSaveExportPDF = auto;
            bool pdf = written.Any(f => System.IO.File.ReadAllText(f).StartsWith("%PDF"));
            foreach (string f in written) System.IO.File.Delete(f);
            Assert.True(pdf, string.Join(" / ", ProgramSession.Messages));
        }

        // A saved sales bill's Operations > Linked payments > Link payments > New payment
        // writes a receipt of 30 on the bill's customer, links it to the bill and shows it paid.
        [Fact]
        public void LinkedPaymentsOfASavedBillWriteTheReceiptAndLinkIt()
        {
            ArbConnection con = ProgramDb.Open();
            ProgramDb.Material(con, "LP1", "Link Mat");
            Form bill = ProgramSession.Open(ProgramDb.Sales, "frmBills");
            ProgramDb.BillRow(bill, 0, "LP1", 7, 15);
            ProgramDb.Click(bill, "butSave");
            ProgramDb.Click(bill, "buttonLast");
            string paid = null;
            ProgramSession.DialogName = "frmLinkedPayments";
            ProgramSession.Dialog = linked =>
            {
                ProgramSession.DialogName = "frmLinkPayments";
                ProgramSession.Dialog = link =>
                {
                    ProgramSession.DialogName = "frmLinkEnter";
                    ProgramSession.Dialog = enter =>
                    {
                        ProgramSession.Set(ProgramSession.Field(enter, "editPatterns"), "GuidValue", "F4000000-0000-0000-0000-000000000001");
                        ProgramSession.Text(enter, "editAmount", "30");
                        ProgramSession.Click(enter, "buttonOk");
                        if (enter.Visible) enter.Close();
                    };
                    ProgramSession.Click(link, "buttonNew");
                    ProgramSession.Click(link, "buttonClose");
                };
                ProgramSession.Click(linked, "buttonLinkPayments");
                paid = ((Control)ProgramSession.Field(linked, "editPaid")).Text + "/" + ((Control)ProgramSession.Field(linked, "editUnpaid")).Text;
                linked.Close();
            };
            ProgramSession.Invoke(bill, "menuLinkedPayments_Click", bill, EventArgs.Empty);

            string billGUID = con.getValueGuid("Bills", "GUID", "TotalNet = 105");
            Assert.Equal(30, con.getValueDouble("select b.Total from BillPayment p join EntryBondsItems i on i.GUID = p.EntryBondsItemGUID join Bonds b on b.EntryGUID = i.ParentGUID where p.ParentGUID = '" + billGUID + "'", "Total"));
            Assert.Equal("30/75", paid);
        }

        // With the journal entry's print size set to thermal (Properties > Thermal), its
        // default layouts gallery shows the picture of its shipped layout (reports\EntryBonds.rpg, view\EntryBonds.jpg).
        [Fact]
        public void JournalEntryGalleryShowsItsLayout()
        {
            Form form = ProgramSession.Open("entry_bonds", "frmEntryBonds");
            object tag = null, print = ProgramSession.Field(form, "butPrint");
            ProgramSession.Set(print, "SizePrint", 0);
            ProgramSession.DialogName = "ArbDbFormDefDesign";
            ProgramSession.Dialog = gallery =>
            {
                tag = ((Control)ProgramSession.Field(gallery, "pictureDesign00")).Tag;
                gallery.Close();
            };
            ProgramSession.Invoke(print, "menuDefaultDesign_Click", null, EventArgs.Empty);
            Assert.Equal("EntryBonds", tag);
        }

        /// <summary>Runs a print; true when it wrote the PDF file.</summary>
        private static bool Printed(string file, Action print)
        {
            System.IO.File.Delete(file);
            print();
            bool written = System.IO.File.Exists(file) && new System.IO.FileInfo(file).Length > 1000;
            System.IO.File.Delete(file);
            return written;
        }

        /// <summary>Types an account code into a voucher's grid row and an amount into its debit (1/2) or credit column.</summary>
        private static void BondRow(Form form, string handler, int row, string code, int column, double amount)
        {
            DataGridView grid = ProgramDb.Get<DataGridView>(form, "gridItems");
            while (grid.Rows.Count <= row + 1)
                grid.Rows.Add();
            grid.CurrentCell = grid[0, row];
            int name = handler == "gridItems_CellEndEdit" ? 1 : 0;
            foreach (var cell in new[] { Tuple.Create(name, code), Tuple.Create(column + name, amount.ToString()) })
            {
                grid[cell.Item1, row].Value = cell.Item2;
                ProgramDb.Call(form, handler, grid, new DataGridViewCellEventArgs(cell.Item1, row));
                Application.DoEvents();
            }
        }

        /// <summary>An entry's lines as "code|debit|credit", in code order.</summary>
        private static string Lines(string entry)
        {
            return string.Join(";", ProgramSession.Con.rawQuery("select a.Code, i.Debit, i.Credit from EntryBondsItems i join Accounts a on a.GUID = i.AccountGUID where i.ParentGUID = '" + entry + "' order by a.Code, i.Debit")
                .getDataTable().Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + Convert.ToDouble(r[1]) + "|" + Convert.ToDouble(r[2])));
        }

        /// <summary>The items of an operation's in or out bill whose material code starts so, as "key=qty".</summary>
        private static string Items(ArbConnection con, string bill, string table, string code, string key)
        {
            return string.Join(";", con.rawQuery("select " + key + " as K, sum(i.Qty) as Q from " + table + " o join Bills b on b.GUID = o." + bill
                + " join BillItems i on i.ParentGUID = b.GUID join Materials m on m.GUID = i.MaterialGUID where m.Code like '" + code + "%' group by " + key + " order by " + key)
                .getDataTable().Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString().ToUpper() + "=" + Convert.ToDouble(r[1])));
        }

        // Bill processing and bond processing list what was posted, with its type, amount and state.
        [Fact]
        public void ProcessingListsShowThePostedBillsAndVouchers()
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
            Assert.True(new[] { "Receipt Voucher|Cash|40" }.SequenceEqual(ProgramDb.Rows(grid, 5, 7, 8)), ProgramDb.Dump(grid));
        }

        // Bill processing > Export PDF, a path in the save dialog: each listed bill is
        // rendered to a page image in the temp folder and the pages are joined into one PDF, under Mono too.
        [Fact]
        public void BillProcessingExportPdfJoinsThePagesOfTheBills()
        {
            ArbConnection con = ProgramDb.Open();
            string m1 = ProgramDb.Material(con, "PD1", "Pdf Mat");
            Form bills = ProgramDb.Menu("bill_processing");
            ProgramDb.Bill((ArbDbForm)bills, con, ProgramDb.Purchases, ProgramDb.Item(m1, 10, 5));
            ProgramDb.Bill((ArbDbForm)bills, con, ProgramDb.Sales, ProgramDb.Item(m1, 3, 15));
            ProgramDb.Click(bills, "buttonRefresh");
            ProgramDb.Filled(ProgramDb.Get<DataGridView>(bills, "gridBills"));
            string pdf = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".pdf"), text = "";
            ProgramSession.DialogName = "DialogForm";
            ProgramSession.Dialog = d =>
            {
                object owner = ProgramSession.Field(d, "owner");
                ((ComboBox)ProgramSession.Field(owner, "fileNameComboBox")).Text = pdf;
                ((Button)ProgramSession.Field(owner, "openSaveButton")).PerformClick();
            };
            ProgramSession.Answer = "No";
            ProgramSession.Messages.Clear();
            ProgramSession.Click(bills, "buttonExportPDF");
            ProgramSession.Pump(() => ProgramSession.Messages.Count > 0, 60000);
            if (System.IO.File.Exists(pdf)) { text = System.IO.File.ReadAllText(pdf); System.IO.File.Delete(pdf); }
            Assert.Equal(2, System.Text.RegularExpressions.Regex.Matches(text, @"/Type\s*/Page[^s]").Count);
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
    /// Helpers over ProgramSession for the bill and voucher tests. Open gives a session of its own on a
    /// new database (for tests that count every row of a kind); data is made through the program's
    /// posting code (ArbPluginBills.createBill), and forms are filled as a user types.
    /// </summary>
    public static class ProgramDb
    {
        public const string Store = "D0000000-0000-0000-0000-000000000001";
        public const string Cash = "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C";
        public const string Purchases = "F1000000-0000-0000-0000-000000000001";
        public const string Sales = "F1000000-0000-0000-0000-000000000002";

        /// <summary>The program signed in again on a new database (ProgramSession rebuilds after a logout).</summary>
        public static ArbConnection Open()
        {
            ArbGlobal.stateApp.isLogin = false;
            ProgramSession.Start();
            return ProgramSession.Con;
        }

        public static void Close()
        {
            ProgramSession.Stop();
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
            return (T)ProgramSession.Field(o, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return ProgramSession.Invoke(o, name, args);
        }

        /// <summary>Clicks a button of the form and returns the message boxes it opened.</summary>
        public static List<string> Click(Form form, string button)
        {
            ProgramSession.Messages.Clear();
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
            return ProgramSession.Messages.ToList();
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
    }
}
