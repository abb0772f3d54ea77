using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using RalvoRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The warehouse settlement of the Materials plug-in turns each counted difference into a line
    /// of the store's receipt or issue document through frmInventoryBase.setBalanceNew.
    /// </summary>
    public class RalvoRixTests : IDisposable
    {
        public void Dispose()
        {
            ProgramDb.Close();
        }

        [Fact]
        public void SettlementSendsSurplusToReceiptInBaseUnitsAndShortageToIssue()
        {
            // The rule needs no window: the form is taken without its constructor (no controls).
            var form = (frmInventoryBase)FormatterServices.GetUninitializedObject(typeof(frmInventoryBase));
            GC.SuppressFinalize(form);
            var store = new frmInventoryBase.BillLast
            {
                storeGUID = "S1",
                indexItemsIn = -1,
                indexItemsOut = -1,
                billItemsIn = new ArbPluginClass.BillItems[4],
                billItemsOut = new ArbPluginClass.BillItems[4]
            };
            form.billLast = new[] { store };

            // Books minus count: -3 boxes of 12 counted over the books, 2 pieces missing.
            form.setBalanceNew(false, "2024-03-07", "S1", -3, 0, "M1", 1, 12);
            form.setBalanceNew(false, "2024-03-07", "S1", 2, 1, "M2", 0, 1);
            // No difference, or a store the run does not know, adds nothing.
            form.setBalanceNew(false, "2024-03-07", "S1", 0, 2, "M3", 0, 1);
            form.setBalanceNew(false, "2024-03-07", "S2", 5, 3, "M4", 0, 1);

            Assert.Equal(0, store.indexItemsIn);
            Assert.Equal("M1", store.billItemsIn[0].matGUID);
            Assert.Equal(36, store.billItemsIn[0].qty);
            Assert.Equal(1, store.billItemsIn[0].unity);
            Assert.Equal(12, store.billItemsIn[0].fact);

            Assert.Equal(0, store.indexItemsOut);
            Assert.Equal("M2", store.billItemsOut[0].matGUID);
            Assert.Equal(2, store.billItemsOut[0].qty);
            // More differing items than the document first has room for: every line is kept.
            for (int row = 0; row < 6; row++)
                form.setBalanceNew(false, "2024-03-07", "S1", 1, 4 + row, "N" + row, 0, 1);
            Assert.Equal(6, store.indexItemsOut);
            Assert.Equal("N5", store.billItemsOut[6].matGUID);
        }
    
        // Warehouse settlement (list_materials). The input tab loads the store's balances with their
        // counts, the user types the counted quantities and saves: the surplus goes to a stock-in bill and the
        // shortage to a stock-out bill of the settlement patterns, a row counted as booked adds nothing.
        [Fact]
        public void SettlementPostsTheCountedDifferences()
        {
            ArbConnection con = ProgramDb.Open();
            string m1 = ProgramDb.Material(con, "101", "Mat One"), m2 = ProgramDb.Material(con, "102", "Mat Two"), m3 = ProgramDb.Material(con, "103", "Mat Three");
            frmManualInventory form = ProgramDb.Show(new frmManualInventory());
            ProgramDb.Bill(form, con, ProgramDb.Purchases, ProgramDb.Item(m1, 10, 5), ProgramDb.Item(m2, 20, 3), ProgramDb.Item(m3, 4, 2));

            form.checkShowManualInventory.Checked = true;
            ProgramDb.Click(form, "buttonManualInventoryLoadInput");
            MaterialGrid grid = ProgramDb.Get<MaterialGrid>(form, "gridInput");
            var counted = new Dictionary<string, double> { { m1, 9 }, { m2, 22 }, { m3, 4 } };
            int rows = 0;
            for (int row = 0; row < grid.RowCount; row++)
            {
                var mat = grid[0, row].Value as ArbDBClass.DBRow;
                if (mat == null)
                    continue;
                rows++;
                grid[2, row].Value = counted[mat.GuidValue].ToString();
                ProgramDb.Call(form, "gridMats_CellEndEdit", grid, new DataGridViewCellEventArgs(2, row));
            }
            Assert.Equal(3, rows);
            ProgramDb.Click(form, "buttonSaveInput");
            form.Close();

            Func<string, string> lines = pattern => string.Join(";", con.rawQuery("select i.MaterialGUID, i.Qty from BillItems i join Bills b on b.GUID = i.ParentGUID where b.BillsPatternsGUID = '" + pattern + "'").getDataTable()
                .Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString().ToUpper() + "=" + Convert.ToDouble(r[1])));
            Assert.Equal(m2 + "=2", lines("8DC7CE8C-5277-5CD9-B2DD-89FD4D713CF2"));
            Assert.Equal(m1 + "=1", lines("8DC7CE8C-5278-5CD9-B2DD-89FD4D713CF2"));
        }
    
        // List tab: a material with no movement lists without a store; its manual count saved while the
        // filter names the store goes to that store's stock-in bill.
        [Fact]
        public void ManualCountOfAMaterialWithoutMovementGoesToTheFilterStore()
        {
            ArbConnection con = ProgramDb.Open();
            string m1 = ProgramDb.Material(con, "101", "Mat One");
            frmManualInventory form = ProgramDb.Show(new frmManualInventory());
            form.checkShowManualInventory.Checked = true;
            ProgramDb.Get<CheckBox>(form, "checkUnusedMaterials").Checked = true;
            ProgramDb.Get<StoresEdit>(form, "editStoresList").GuidValue = ProgramDb.Store;
            ProgramSession.Click(form, "butRefreshList");
            MaterialGrid grid = ProgramDb.Get<MaterialGrid>(form, "gridList");
            ProgramSession.Pump(() => grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells[1].Value is ArbDBClass.DBRow));
            DataGridViewRow line = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Cells[1].Value is ArbDBClass.DBRow && ((ArbDBClass.DBRow)r.Cells[1].Value).GuidValue.Equals(m1, StringComparison.OrdinalIgnoreCase));
            Assert.True(line != null, ProgramDb.Dump(grid));
            int row = line.Index;
            grid[4, row].Value = "3";
            ProgramSession.Messages.Clear();
            ProgramSession.Click(form, "buttonSaveManualList");
            form.Close();

            Assert.True(1 == con.getCount("BillItems", "MaterialGUID = '" + m1 + "' and Qty = 3 and ParentGUID in (select GUID from Bills where BillsPatternsGUID = '8DC7CE8C-5277-5CD9-B2DD-89FD4D713CF2' and StoreGUID = '" + ProgramDb.Store + "')"),
                string.Join(" | ", ProgramSession.Messages));
        }

        // The materials reports, each opened from its menu entry and previewed with its defaults,
        // over a cash purchase (Mat One 10 x 5, Mat Two 20 x 3) and a cash sale (4 x 8, 5 x 6) of the main store.
        [Theory]
        [InlineData("J15-02", "daily_movement_report", "MaterialName,Qty,Total", "Mat One|10|50;Mat One|4|32;Mat Two|20|60;Mat Two|5|30")]
        [InlineData("J15-03", "article_movement_report", "MaterialName,QtyIn,QtyOut,Balance", "Mat One|10||10;Mat One||4|6;Mat Two|20||20;Mat Two||5|15")]
        [InlineData("J15-04", "materials_inventory_report", "Name,Qty,Price,Total", "Mat One|6|5|30;Mat Two|15|3|45")]
        [InlineData("J15-05", "horizontal_materials_inventory_report", "MaterialName,QtyInGross,QtyOutGross,QtyBalanceGross", "Mat One|10|4|6;Mat Two|20|5|15")]
        [InlineData("J15-06", "sub_inventory_report", "Name,Qty", "Mat One|6;Mat Two|15")]
        [InlineData("J15-07", "groups_inventory_report", "Name,Qty", "Mat One|6;Mat Two|15")]
        [InlineData("J15-08", "materials_profits_report", "MaterialName,PurchasesCost,SalesCost,Profit", "Mat One|50|32|12;Mat Two|60|30|15")]
        [InlineData("J15-09", "menuMostActiveMaterial", "Name,Movement", "Mat Two|5;Mat One|4")]
        [InlineData("J15-11", "menuNewMaterials", "Name,Qty", "Mat One|6;Mat Two|15")]
        [InlineData("J15-13", "daily_store_report", "MaterialName,QtyPrevious,QtyPeriodInput,QtyPeriodOutput,QtyLast", "Mat One||10|4|6;Mat Two||20|5|15")]
        [InlineData("J15-14", "menuMaterialDetailsReport2", "BillName,MaterialName,Qty,Total", "Purchases|Mat One|10|50;Sales|Mat One|4|32;Purchases|Mat Two|20|60;Sales|Mat Two|5|30")]
        [InlineData("J15-15", "menuMaterialsNotIncludeTaxReportAcc", "BillName,MaterialName,Qty,Total", "Purchases|Mat One|10|50;Sales|Mat One|4|32;Purchases|Mat Two|20|60;Sales|Mat Two|5|30")]
        [InlineData("J15-18", "material_properties_report", "Name,Qty", "Mat One|6;Mat Two|15")]
        public void MaterialsReportShowsTheBillsOfTheStore(string job, string tag, string columns, string expected)
        {
            ArbConnection con = ProgramDb.Open();
            string m1 = ProgramDb.Material(con, "101", "Mat One"), m2 = ProgramDb.Material(con, "102", "Mat Two");
            Form report = ProgramDb.Menu(tag);
            ProgramDb.Bill((ArbDbForm)report, con, ProgramDb.Purchases, ProgramDb.Item(m1, 10, 5), ProgramDb.Item(m2, 20, 3));
            ProgramDb.Bill((ArbDbForm)report, con, ProgramDb.Sales, ProgramDb.Item(m1, 4, 8), ProgramDb.Item(m2, 5, 6));

            DataGridView grid = ProgramDb.Preview(report);
            string dump = job + "\n" + ProgramDb.Dump(grid);
            // Lines of one day come in no set order; only the most active materials are ranked.
            List<string> rows = ProgramDb.Rows(grid, columns.Split(','));
            if (job != "J15-09")
                rows.Sort(string.CompareOrdinal);
            List<string> want = expected.Split(';').ToList();
            if (job != "J15-09")
                want.Sort(string.CompareOrdinal);
            Assert.True(want.SequenceEqual(rows), dump);
        }

        // With the policy "Last purchase" a sales return (1 x Mat One sold at 8) after the purchase is no
        // purchase: Mat One stays at 5 (7 x 5 = 35), not at the return's 8.
        [Fact]
        public void MaterialsInventoryTakesTheLastPurchaseNotAReturn()
        {
            ArbConnection con = ProgramDb.Open();
            string m1 = ProgramDb.Material(con, "101", "Mat One");
            Form report = ProgramDb.Menu("materials_inventory_report");
            ProgramDb.Bill((ArbDbForm)report, con, ProgramDb.Purchases, ProgramDb.Item(m1, 10, 5));
            ProgramDb.Bill((ArbDbForm)report, con, ProgramDb.Sales, ProgramDb.Item(m1, 4, 8));
            Assert.True(con.execute("update Bills set Date = " + ArbDBConvert.quotedDate(DateTime.Today.AddDays(-1))));
            ProgramDb.Bill((ArbDbForm)report, con, "F1000000-0000-0000-0000-000000000004", ProgramDb.Item(m1, 1, 8));
            Assert.Equal(new[] { "Mat One|7|5|35" }, ProgramDb.Rows(ProgramDb.Preview(report), "Name", "Qty", "Price", "Total"));
        }
    }
    /// <summary>
    /// Materials jobs in the signed-in program (ProgramSession): the cards and reports are opened from their menu
    /// entries, the bills are posted by the program's own ArbPluginBills.createBill on materials of a group the test
    /// makes, and each report is narrowed to the test's group or material, as the session's database is shared.
    /// </summary>
    public class RalvoRixJobTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        private const string Store = "D0000000-0000-0000-0000-000000000001", Purchases = "F1000000-0000-0000-0000-000000000001", Sales = "F1000000-0000-0000-0000-000000000002";

        private static string material(string group, string name)
        {
            string guid = ArbDBGlobal.newGuid();
            Assert.True(ProgramSession.Con.execute("insert into Materials (GUID, Number, Code, Name, LatinName, GroupGUID) values ('" + guid + "', "
                + (ProgramSession.Count("Materials", "") + 1) + ", N'" + name + "', N'" + name + "', N'" + name + "', '" + group + "')"));
            return guid;
        }

        private static string group(string name)
        {
            string guid = ArbDBGlobal.newGuid();
            Assert.True(ProgramSession.Con.execute("insert into Groups (GUID, Number, Code, Name, LatinName) values ('" + guid + "', "
                + (ProgramSession.Count("Groups", "") + 1) + ", N'" + name + "', N'" + name + "', N'" + name + "')"));
            return guid;
        }

        private static string bill(string pattern, params ArbPluginClass.BillItems[] items)
        {
            string guid = ArbDBGlobal.newGuid(), now = DateTime.Now.ToString();
            ArbConnection con = ProgramSession.Con;
            con.transactionBegin();
            new ArbPluginBills().createBill(null, con, guid, pattern, now, now, "", 0, SolveRix.ArbGlobal.nullGUID, "E6A29055-00C0-4095-BB6E-F2EAD2DA1C6C", Store,
                0, 0, 0, 0, 0, 0, ArbDBGlobal.userGUID, ArbDBGlobal.userGUID, "", items);
            con.transactionSuccess();
            return guid;
        }

        private static ArbPluginClass.BillItems item(string mat, double qty, double price, string expire = "")
        {
            return new ArbPluginClass.BillItems { matGUID = mat, qty = qty, price = price, fact = 1, storeGUID = Store, expireDate = expire };
        }

        private static string[] rows(DataGridView grid, params string[] columns)
        {
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        // Material account groups: a group without a name is refused, a named one is saved.
        [Fact]
        public void AccountGroupCardSavesANamedGroup()
        {
            string name = "Acc Group " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Form card = ProgramSession.Open("material_account_groups", "frmAccountGroups"))
            {
                int groups = ProgramSession.Count("MaterialAccountGroups", "");
                ProgramSession.Messages.Clear();
                ProgramSession.Click(card, "buttonNew");
                ProgramSession.Click(card, "buttonAdd");
                Assert.Equal(groups, ProgramSession.Count("MaterialAccountGroups", ""));
                Assert.Contains(ProgramSession.Messages, m => m.Contains("Name"));

                ProgramSession.Text(card, "editName", name);
                ProgramSession.Click(card, "buttonAdd");
            }
            Assert.Equal(1, ProgramSession.Count("MaterialAccountGroups", "Name = N'" + name + "'"));
        }

        // Inactive material (sold less than the form's "less than 3"), Finished materials (stock run out),
        // over one group: Slow sold 2 of 10, Gone sold 5 of 5, Busy sold 6 of 10.
        [Fact]
        public void InactiveAndFinishedMaterialsOfTheGroup()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            ProgramSession.Start();
            string grp = group("Grp " + tag), slow = material(grp, "Slow " + tag), gone = material(grp, "Gone " + tag), busy = material(grp, "Busy " + tag);
            bill(Purchases, item(slow, 10, 5), item(gone, 5, 4), item(busy, 10, 3));
            bill(Sales, item(slow, 2, 8), item(gone, 5, 6), item(busy, 6, 5));

            using (Form report = ProgramSession.Open("menuInactiveMaterial", "frmInactiveMaterial"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editGroups"), "GuidValue", grp);
                Assert.Equal(new[] { "Slow " + tag + "|8|2" }, rows(ProgramSession.Preview(report), "Name", "Qty", "Movement"));
            }
            using (Form report = ProgramSession.Open("menuFinishedMaterials", "frmFinishedMaterials"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editGroups"), "GuidValue", grp);
                Assert.Equal(new[] { "Gone " + tag + "||5" }, rows(ProgramSession.Preview(report), "Name", "Qty", "Movement"));
            }
        }

        // Serial numbers, Expiration dates: a purchase of 10 expiring in a month, one line's serial number
        // as the bill grid stores it, then a sale of 4 of the same expiry.
        [Fact]
        public void SerialAndExpiryOfTheBillLines()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            ProgramSession.Start();
            string mat = material(group("Grp " + tag), "Tracked " + tag), expire = DateTime.Today.AddMonths(1).ToString("yyyy-MM-dd");
            string purchase = bill(Purchases, item(mat, 10, 5, expire));
            bill(Sales, item(mat, 4, 8, expire));
            string line = ProgramSession.Con.getValueGuid("BillItems", "GUID", "ParentGUID = " + ArbDBConvert.quotedGuid(purchase));
            Assert.True(ProgramSession.Con.execute("insert into SerialNumbers (GUID, ItemsGUID, MaterialGUID, Serial) values ('" + ArbDBGlobal.newGuid()
                + "', '" + line + "', '" + mat + "', N'SN-" + tag + "')"));

            using (Form report = ProgramSession.Open("serial_number_report", "frmMaterialsSerial"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editMaterials"), "GuidValue", mat);
                Assert.Equal(new[] { "SN-" + tag + "|Purchases|Tracked " + tag + "|5" }, rows(ProgramSession.Preview(report), "SN", "TypeBill", "MatName", "Price"));
            }
            using (Form report = ProgramSession.Open("expiration_report", "frmExpirationReport"))
            {
                ProgramSession.Set(ProgramSession.Field(report, "editMaterials"), "GuidValue", mat);
                ((DateTimePicker)ProgramSession.Field(report, "pickerEnd")).Value = DateTime.Today.AddMonths(2);
                DataGridView grid = ProgramSession.Preview(report);
                Assert.Equal(new[] { "Tracked " + tag + "|6" }, rows(grid, "Name", "Qty"));
                Assert.Equal(DateTime.Today.AddMonths(1).ToString("dd/MM/yyyy"), Convert.ToString(grid.Rows[0].Cells["ExpireDate"].Value));
            }
        }

        // Offers: the bill source list holds the sales patterns only; the offer is saved with its checked source.
        [Fact]
        public void OfferIsSavedWithItsSalesSource()
        {
            string name = "Offer " + Guid.NewGuid().ToString("N").Substring(0, 6);
            using (Form card = ProgramSession.Open("offers_materials", "frmOffersMaterials"))
            {
                var sources = (SourcePatternsList)ProgramSession.Field(card, "listSource");
                var names = sources.Items.Cast<ArbDBClass.DBRow>().Select(r => r.NameValue).ToList();
                Assert.Contains("Sales", names);
                Assert.DoesNotContain("Purchases", names);
                ProgramSession.Click(card, "buttonNew");
                ProgramSession.Text(card, "editName", name);
                sources.setChecked(names.IndexOf("Sales"), true);
                ProgramSession.Click(card, "buttonAdd");
            }
            Assert.Equal(1, ProgramSession.Count("OffersForm", "Name = N'" + name + "'"));
            Assert.Equal(1, ProgramSession.Count("OffersFormSource", "PatternGUID = '" + Sales + "' and ParentGUID = (select GUID from OffersForm where Name = N'" + name + "')"));
        }
    }
}
