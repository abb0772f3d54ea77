using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolbeNor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The manufacturing plug-in (014), its jobs as the menu opens them in a signed-in program
    /// (ProgramSession). A manufacturing run prices its manufactured materials with a share of the run's cost (raw
    /// materials and expenses): by quantity when "Division factor computed by Quantity" is checked, else by each
    /// line's ratio. The settings screen keeps the default patterns and converts the rows of the old manufacturing
    /// tables (scripts\convert_manufacture_to_*.sql); the conversions clear the manufacturing flag of the database,
    /// so they run on a database of their own (PluginDb).
    /// </summary>
    public class SolbeNorTests : IDisposable
    {
        public void Dispose()
        {
            ProgramSession.Stop();
        }

        [Fact]
        public void CostIsDividedByQuantityOrByRatio()
        {
            double[] qty = { 1, 2 };
            double[] ratio = { 3, 1 };

            Assert.Equal(new[] { 100.0, 200.0 }, frmManufacturingBase.getCostShare(300, qty, ratio, true));
            Assert.Equal(new[] { 225.0, 75.0 }, frmManufacturingBase.getCostShare(300, qty, ratio, false));
            // Without ratios nothing is divided, rather than dividing by zero.
            Assert.Equal(new[] { 0.0, 0.0 }, frmManufacturingBase.getCostShare(300, qty, new double[2], false));
        }

        const string OldForm = "0F000000-0000-0000-0000-000000000001";
        const string OldOperation = "0E000000-0000-0000-0000-000000000001";

        static frmManufacturingSettings SettingsWithOldRows(ArbConnection con)
        {
            con.execute("insert into ManufactureForm (GUID, Number) values ('" + OldForm + "', 1)");
            con.execute("insert into ManufactureOperation (GUID, Number) values ('" + OldOperation + "', 1)");
            return PluginDb.Show(new frmManufacturingSettings());
        }

        // Manufacturing settings, "convert manufacture to assemble": the old operation becomes an assembly
        // operation of pattern 9DC8CE8C-9277 (goods received in, goods issued out) and the old tables are emptied.
        [Fact]
        public void ConvertToAssembleMakesTheOldOperationsAssembly()
        {
            ArbConnection con = PluginDb.Open();
            var form = SettingsWithOldRows(con);
            Assert.True(PluginDb.Get<SolveRix.ArbButton>(form, "buttonConvertManufactureAssemble").Visible);
            Assert.Equal(new[] { "Added successfully" }, PluginDb.Click(form, "buttonConvertManufactureAssemble"));
            form.Close();

            Assert.Equal("9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2", con.getValueGuid("AssembleOperation", "AssemblePatternsGUID", "GUID = '" + OldOperation + "'").ToUpper());
            Assert.Equal("F1000000-0000-0000-0000-000000000005", con.getValueGuid("AssemblePatterns", "PatternsInGUID", "GUID = '9DC8CE8C-9277-9CD9-B2DD-88FD4D813CF2'").ToUpper());
            Assert.Equal(0, con.getCount("ManufactureForm", "") + con.getCount("ManufactureOperation", ""));
        }

        // Manufacturing settings, "upgrade": the old form and operation become a manufacturing form and
        // operation of the plug-in, and the old tables are emptied.
        [Fact]
        public void UpgradeMakesTheOldRowsManufacturingFormsAndOperations()
        {
            ArbConnection con = PluginDb.Open();
            var form = SettingsWithOldRows(con);
            Assert.Equal(new[] { "Added successfully" }, PluginDb.Click(form, "buttonUpgrade"));
            form.Close();

            Assert.Equal(1, con.getCount("ManufactForms", "GUID = '" + OldForm + "'"));
            Assert.Equal(1, con.getCount("ManufactOperation", "GUID = '" + OldOperation + "'"));
            Assert.Equal(0, con.getCount("ManufactureForm", "") + con.getCount("ManufactureOperation", ""));
        }

        // Manufacturing settings, goods received in and goods issued out, OK: the Options rows the
        // manufacturing operation reads.
        [Fact]
        public void SettingsKeepTheDefaultPatterns()
        {
            using (Form form = ProgramSession.Open("manufacture_options", "frmManufacturingSettings"))
            {
                Assert.False(((Control)ProgramSession.Field(form, "buttonUpgrade")).Visible);
                patterns(form);
            }
            Assert.Equal("F1000000-0000-0000-0000-000000000005", ProgramSession.Con.getValueStr("Options", "Name", "KeyName = 'patternsReadyProductIn'").ToUpper());
            Assert.Equal("F1000000-0000-0000-0000-000000000006", ProgramSession.Con.getValueStr("Options", "Name", "KeyName = 'patternsRawProductsOut'").ToUpper());
        }

        /// <summary>Manufacturing settings: products in by Goods Received, raw materials out by Goods Issued, OK.</summary>
        static void patterns(Form settings)
        {
            ProgramSession.Set(ProgramSession.Field(settings, "editPatternsReadyProductIn"), "GuidValue", "F1000000-0000-0000-0000-000000000005");
            ProgramSession.Set(ProgramSession.Field(settings, "editPatternsRawProductsOut"), "GuidValue", "F1000000-0000-0000-0000-000000000006");
            ProgramSession.Click(settings, "buttonOK");
        }

        const string MainStore = "D0000000-0000-0000-0000-000000000001";

        static string material(string code)
        {
            string guid = Guid.NewGuid().ToString();
            ProgramSession.Con.execute("insert into Materials (GUID, Code, Name, LatinName, GroupGUID) values ('" + guid + "', '" + code + "', N'" + code + "', N'" + code
                + "', 'D1000000-0000-0000-0000-000000000001')");
            return guid;
        }

        /// <summary>
        /// A form "Cake tag" of the main store (standard cost 7 a form): 2 of flour at 2 and 1 of sugar at 3 out,
        /// 1 cake in; gives the form and the three materials.
        /// </summary>
        static string[] cakeForm(string tag)
        {
            ProgramSession.Start();
            string recipe = Guid.NewGuid().ToString();
            string[] m = { recipe, material("F" + tag), material("S" + tag), material("C" + tag) };
            ProgramSession.Con.execute("insert into ManufactForms (GUID, Code, Name, LatinName, StoreInGUID, StoreOutGUID, TotalCost) values ('" + recipe + "', 'K" + tag
                + "', N'Cake " + tag + "', N'Cake " + tag + "', '" + MainStore + "', '" + MainStore + "', 7)");
            double[,] lines = { { 0, 2, 2, 0 }, { 0, 1, 3, 0 }, { 1, 1, 7, 100 } };
            for (int i = 0; i < 3; i++)
                ProgramSession.Con.execute("insert into ManufactFormItems (ParentGUID, Number, Type, MaterialGUID, Qty, Factor, Price, [Percent]) values ('" + recipe + "', " + (i + 1)
                    + ", " + lines[i, 0] + ", '" + m[i + 1] + "', " + lines[i, 1] + ", 1, " + lines[i, 2] + ", " + lines[i, 3] + ")");
            return m;
        }

        /// <summary>Types a material's code in a grid row, then its quantity, price and ratio (those given), as the user does.</summary>
        static void line(Form form, string gridName, int row, string code, string qty, string price, string ratio = null)
        {
            var grid = (DataGridView)ProgramSession.Field(form, gridName);
            while (grid.Rows.Count <= row + 1)
                ProgramSession.Invoke(grid, "addRow");
            foreach (var cell in new[] { Tuple.Create(frmManufacturingBase.IndexColName, code), Tuple.Create(frmManufacturingBase.IndexColQty, qty),
                                         Tuple.Create(frmManufacturingBase.IndexColPrice, price), Tuple.Create(frmManufacturingBase.IndexColRatio, ratio) })
                if (cell.Item2 != null)
                {
                    grid[cell.Item1, row].Value = cell.Item2;
                    ProgramSession.Invoke(form, "gridItems_CellEndEdit", grid, new DataGridViewCellEventArgs(cell.Item1, row));
                }
        }

        // Manufacturing form: 2 of flour at 2 and 1 of sugar at 3 make one cake costing 7; a form without raw
        // materials is refused.
        [Fact]
        public void ManufacturingFormCostsTheProductByItsRawMaterials()
        {
            ProgramSession.Start();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string flour = material("F" + tag), cake = material("C" + tag);
            material("S" + tag);
            using (Form form = ProgramSession.Open("manufacture_form", "frmManufacturingForm"))
            {
                ProgramSession.Click(form, "buttonNew");
                ProgramSession.Text(form, "editName", "Empty " + tag);
                ProgramSession.Messages.Clear();
                ProgramSession.Click(form, "buttonAdd");
                Assert.Contains(ProgramSession.Messages, m => m.Contains("raw materials"));

                ProgramSession.Text(form, "editName", "Cake " + tag);
                ProgramSession.Set(ProgramSession.Field(form, "editStoresOut"), "GuidValue", MainStore);
                ProgramSession.Set(ProgramSession.Field(form, "editStoresIn"), "GuidValue", MainStore);
                line(form, "gridOutput", 0, "F" + tag, "2", "2");
                line(form, "gridOutput", 1, "S" + tag, "1", "3");
                line(form, "gridInput", 0, "C" + tag, "1", null, "100");
                ProgramSession.Click(form, "buttonAdd");
            }
            Assert.Equal(0, ProgramSession.Count("ManufactForms", "Name = 'Empty " + tag + "'"));
            string recipe = ProgramSession.Con.getValueGuid("select GUID from ManufactForms where Name = 'Cake " + tag + "' and TotalCost = 7", "GUID");
            Assert.Equal(3, ProgramSession.Count("ManufactFormItems", "ParentGUID = '" + recipe + "'"));
            Assert.Equal(1, ProgramSession.Count("ManufactFormItems", "ParentGUID = '" + recipe + "' and Type = 0 and MaterialGUID = '" + flour + "' and Qty = 2 and Price = 2"));
            Assert.Equal(1, ProgramSession.Count("ManufactFormItems", "ParentGUID = '" + recipe + "' and Type = 1 and MaterialGUID = '" + cake + "' and Qty = 1 and Price = 7"));
        }

        // Manufacture chart: the manufacturing forms in a tree.
        [Fact]
        public void ChartShowsTheManufacturingForms()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            cakeForm(tag);
            using (Form chart = ProgramSession.Open("manufacture_chart", "frmChart"))
            {
                var tree = (TreeView)ProgramSession.Field(chart, "treeMain");
                ProgramSession.Pump(() => tree.Nodes.Count > 0);
                Assert.Contains(tree.Nodes.Cast<TreeNode>(), n => n.Text.EndsWith("Cake " + tag));
            }
        }

        // Manufacturing operation: the form made 3 times with its own prices (price policy "none") issues 6 of
        // flour and 3 of sugar (21) and receives 3 cakes at 7 by the patterns of the settings.
        [Fact]
        public void OperationIssuesTheRawMaterialsAndReceivesTheProduct()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] m = cakeForm(tag);
            operation(m[0]);
            var run = ProgramSession.Con.rawQuery("select TotalCost, BillOutGUID, BillInGUID from ManufactOperation where ManufactFormsGUID = '" + m[0] + "'");
            Assert.Equal(1, run.getCountRow());
            Assert.Equal(21, run.getDouble("TotalCost"));
            string lines = "select count(*) as N from BillItems i join Bills b on b.GUID = i.ParentGUID where ";
            Assert.Equal(2, ProgramSession.Con.getValueInt(lines + "b.GUID = '" + run.getGuid("BillOutGUID") + "' and b.BillsPatternsGUID = 'F1000000-0000-0000-0000-000000000006' and ((i.MaterialGUID = '"
                + m[1] + "' and i.Qty = 6 and i.Price = 2) or (i.MaterialGUID = '" + m[2] + "' and i.Qty = 3 and i.Price = 3))", "N"));
            Assert.Equal(1, ProgramSession.Con.getValueInt(lines + "b.GUID = '" + run.getGuid("BillInGUID") + "' and b.BillsPatternsGUID = 'F1000000-0000-0000-0000-000000000005' and i.MaterialGUID = '"
                + m[3] + "' and i.Qty = 3 and i.Price = 7", "N"));
        }

        /// <summary>Manufacturing settings as patterns(), then a run of the form made 3 times with its own prices (price policy "none").</summary>
        static void operation(string recipe)
        {
            using (Form settings = ProgramSession.Open("manufacture_options", "frmManufacturingSettings"))
                patterns(settings);
            using (Form form = ProgramSession.Open("manufacture_operation", "frmManufacturingOperation"))
            {
                ProgramSession.Click(form, "buttonNew");
                ((ComboBox)ProgramSession.Field(form, "editPricePolicy")).SelectedIndex = 0;
                ProgramSession.Set(ProgramSession.Field(form, "editManufacturing"), "GuidValue", recipe);
                ProgramSession.Text(form, "editCountForms", "3");
                foreach (var account in new[] { Tuple.Create("editAccountOut", "114"), Tuple.Create("editAccountMeOut", "104"), Tuple.Create("editAccountIn", "104"), Tuple.Create("editAccountMeIn", "114") })
                    ProgramSession.Set(ProgramSession.Field(form, account.Item1), "GuidValue", "A0000000-0000-0000-0000-000000000" + account.Item2);
                ProgramSession.Click(form, "buttonAdd");
            }
        }

        // A form with an expense line (Salaries 4 a form) made 3 times saves its run; the
        // raw-materials bill carries the expense (TotalMats 21 + 12), and the cost deviation report shows it.
        [Fact]
        public void OperationWithAnExpenseIsSavedAndShownInTheCostDeviation()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] m = cakeForm(tag);
            ProgramSession.Con.execute("insert into ManufactFormAccItems (ParentGUID, Number, AccountGUID, Price) values ('" + m[0] + "', 1, 'C5FC8F65-4017-485F-844F-7EF1517702D7', 4)");
            operation(m[0]);
            string bill = ProgramSession.Con.getValueGuid("ManufactOperation", "BillOutGUID", "ManufactFormsGUID = '" + m[0] + "'");
            Assert.Equal(1, ProgramSession.Count("Bills", "GUID = '" + bill + "' and TotalMats = 33"));
            Assert.Equal(new[] { "3|Cake " + tag + "|Salaries|12|12" },
                report("manufacture_cost_deviation", "frmManufactureCostDeviation", "Cake " + tag, "CountForms", "FormName", "AccountName", "QtyStandard", "QtyActual"));
        }

        // With "Generate bond entry automatically" on the raw-materials pattern, a run whose
        // raw-materials Account is Cost of Goods Sold credits its materials (6 x 2 + 3 x 3 = 21) to that account, not to the
        // pattern's Inventory.
        [Fact]
        public void RunPostsTheRawMaterialsToItsAccount()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] m = cakeForm(tag);
            ProgramSession.Con.execute("update BillsPatterns set IsAutoEntry = 1 where GUID = 'F1000000-0000-0000-0000-000000000006'");
            try
            {
                operation(m[0]);
            }
            finally
            {
                ProgramSession.Con.execute("update BillsPatterns set IsAutoEntry = 0 where GUID = 'F1000000-0000-0000-0000-000000000006'");
            }
            Assert.Equal(21, ProgramSession.Con.getValueDouble("select sum(i.Credit) as C from EntryBondsItems i inner join Bills b on b.EntryGUID = i.ParentGUID"
                + " inner join ManufactOperation o on o.BillOutGUID = b.GUID where o.ManufactFormsGUID = '" + m[0] + "' and i.AccountGUID = 'A0000000-0000-0000-0000-000000000114'", "C"));
        }

        /// <summary>
        /// A run of form "Cake tag" (standard cost 7 a form, 2 of flour a form) made 3 times; its raw-materials bill
        /// (goods issued) took 8 of flour at 3, 24 in all.
        /// </summary>
        static string cakeRun(string tag)
        {
            string[] m = cakeForm(tag);
            string bill = Guid.NewGuid().ToString();
            ProgramSession.Con.execute("insert into Bills (GUID, Number, BillsPatternsGUID, Date, Total) values ('" + bill + "', 1, 'F1000000-0000-0000-0000-000000000006', getdate(), 24)");
            ProgramSession.Con.execute("insert into BillItems (GUID, Number, ParentGUID, MaterialGUID, Qty, Price) values (newid(), 1, '" + bill + "', '" + m[1] + "', 8, 3)");
            ProgramSession.Con.execute("insert into ManufactOperation (GUID, Number, ManufactFormsGUID, CountForms, Date, BillOutGUID) values (newid(), 1, '"
                + m[0] + "', 3, getdate(), '" + bill + "')");
            return "Cake " + tag;
        }

        /// <summary>Opens the report of the menu tag, previews, and gives the rows of the form named, the cells joined by "|".</summary>
        static string[] report(string tag, string formName, string name, params string[] columns)
        {
            using (Form form = ProgramSession.Open(tag, formName))
            {
                DataGridView grid = ProgramSession.Preview(form);
                // Numbers as the user reads them, without the grid's decimals.
                string[][] cells = columns.Select(c => ProgramSession.Column(grid, c).Select(v => { double d; return double.TryParse(v, out d) ? d.ToString() : v; }).ToArray()).ToArray();
                return Enumerable.Range(0, cells[0].Length).Select(r => string.Join("|", cells.Select(c => c[r]))).Where(r => r.Contains(name)).ToArray();
            }
        }

        // Manufacturing activities lists each operation with its form, count, unit and total cost and the
        // deviation from the form's standard cost.
        [Fact]
        public void ActivitiesListTheOperationsWithTheirCost()
        {
            string name = cakeRun(Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Equal(new[] { "1|" + name + "|3|8|24|3" },
                report("manufacture_activities", "frmManufacturingActivities", name, "Number", "FormName", "CountForms", "UnitCost", "TotalCost", "Deviation"));
        }

        // Bills deviation compares the standard cost of the operation with its raw-materials bill.
        [Fact]
        public void BillsDeviationComparesStandardAndActualCost()
        {
            string name = cakeRun(Guid.NewGuid().ToString("N").Substring(0, 6));
            Assert.Equal(new[] { "1|" + name + "|21|24|3" },
                report("manufacture_bills_deviation", "frmManufactureBillsDeviation", name, "Number", "FormName", "QtyStandard", "QtyActual", "QtyDifference"));
        }

        // The bills deviation's totals row sums its operations' standard, actual cost and difference.
        [Fact]
        public void BillsDeviationTotalsItsOperations()
        {
            cakeRun(Guid.NewGuid().ToString("N").Substring(0, 6));
            cakeRun(Guid.NewGuid().ToString("N").Substring(0, 6));
            using (Form form = ProgramSession.Open("manufacture_bills_deviation", "frmManufactureBillsDeviation"))
            {
                DataGridView rows = ProgramSession.Preview(form);
                var total = (DataGridView)ProgramSession.Field(ProgramSession.LastPreview, "gridTotal");
                foreach (string c in new[] { "QtyStandard", "QtyActual", "QtyDifference" })
                    Assert.Equal(ProgramSession.Column(rows, c).Sum(v => double.Parse(v)), double.Parse(ProgramSession.Column(total, c + "All").Single()));
            }
        }

        // Materials deviation compares each raw material's standard quantity with the bill's.
        [Fact]
        public void MaterialsDeviationComparesStandardAndActualQuantity()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            string name = cakeRun(tag);
            Assert.Equal(new[] { "3|" + name + "|F" + tag + "|6|8|2" },
                report("manufacture_materials_deviation", "frmManufactureMaterialsDeviation", "F" + tag, "CountForms", "FormName", "MaterialName", "QtyStandard", "QtyActual", "QtyDifference"));
        }
    }
}
