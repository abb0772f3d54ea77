using System.Collections.Generic;
using DorleVel;
using QuasaLin;
using SolbeNor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The manufacturing plug-in (014). A manufacturing run prices its manufactured materials with a share of the
    /// run's cost (raw materials and expenses): by quantity when "Division factor computed by Quantity" is checked,
    /// else by each line's ratio. The settings screen keeps the default patterns and converts the rows of the old
    /// manufacturing tables (scripts\convert_manufacture_to_*.sql).
    /// </summary>
    public class SolbeNorTests
    {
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

        // hr.md G6: Manufacturing settings, "convert manufacture to assemble": the old operation becomes an assembly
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

        // hr.md G6: Manufacturing settings, "upgrade": the old form and operation become a manufacturing form and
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

        // 014-8 (hr.md): Manufacturing settings, goods received in and goods issued out, OK: the Options rows the
        // manufacturing operation reads.
        [Fact]
        public void SettingsKeepTheDefaultPatterns()
        {
            ArbConnection con = PluginDb.Open();
            var form = PluginDb.Show(new frmManufacturingSettings());
            Assert.False(PluginDb.Get<SolveRix.ArbButton>(form, "buttonUpgrade").Visible);
            PluginDb.Get<BillsPatternsEdit>(form, "editPatternsReadyProductIn").GuidValue = "F1000000-0000-0000-0000-000000000005";
            PluginDb.Get<BillsPatternsEdit>(form, "editPatternsRawProductsOut").GuidValue = "F1000000-0000-0000-0000-000000000006";
            PluginDb.Click(form, "buttonOK");

            Assert.Equal("F1000000-0000-0000-0000-000000000005", con.getValueStr("Options", "Name", "KeyName = 'patternsReadyProductIn'").ToUpper());
            Assert.Equal("F1000000-0000-0000-0000-000000000006", con.getValueStr("Options", "Name", "KeyName = 'patternsRawProductsOut'").ToUpper());
        }

        /// <summary>
        /// A run of form "Cake recipe" (standard cost 7 a form, 2 of flour a form) made 3 times; its raw-materials bill
        /// (goods issued) took 8 of flour at 3, 24 in all.
        /// </summary>
        static void CakeRun(ArbConnection con)
        {
            string recipe = ArbDBGlobal.newGuid(), bill = ArbDBGlobal.newGuid(), flour = PluginDb.Material(con, "RAW1", "Flour");
            con.execute("insert into ManufactForms (GUID, Number, Code, Name, LatinName, TotalCost) values ('" + recipe + "', 1, '1', N'Cake recipe', N'Cake recipe', 7)");
            con.execute("insert into ManufactFormItems (GUID, Number, ParentGUID, Type, MaterialGUID, Qty, Factor) values (newid(), 1, '" + recipe + "', 0, '" + flour + "', 2, 1)");
            con.execute("insert into Bills (GUID, Number, BillsPatternsGUID, Date, Total) values ('" + bill + "', 1, 'F1000000-0000-0000-0000-000000000006', getdate(), 24)");
            con.execute("insert into BillItems (GUID, Number, ParentGUID, MaterialGUID, Qty, Price) values (newid(), 1, '" + bill + "', '" + flour + "', 8, 3)");
            con.execute("insert into ManufactOperation (GUID, Number, ManufactFormsGUID, CountForms, Date, BillOutGUID) values (newid(), 1, '"
                + recipe + "', 3, getdate(), '" + bill + "')");
        }

        static List<string> Report(System.Windows.Forms.Form report, params string[] columns)
        {
            PluginDb.Show(report);
            List<string> rows = PluginDb.Rows(PluginDb.Preview(report), columns);
            report.Close();
            // Numbers as the user reads them, without the grid's decimals.
            return rows.ConvertAll(r => string.Join("|", System.Array.ConvertAll(r.Split('|'), c => { double d; return double.TryParse(c, out d) ? d.ToString() : c; })));
        }

        // 014-4 (hr.md): Manufacturing activities lists each operation with its form, count, unit and total cost and the
        // deviation from the form's standard cost.
        [Fact]
        public void ActivitiesListTheOperationsWithTheirCost()
        {
            ArbConnection con = PluginDb.Open();
            CakeRun(con);
            Assert.Equal(new[] { "1|Cake recipe|3|8|24|3" },
                Report(new frmManufacturingActivities(), "Number", "FormName", "CountForms", "UnitCost", "TotalCost", "Deviation"));
        }

        // 014-6 (hr.md): Bills deviation compares the standard cost of the operation with its raw-materials bill.
        [Fact]
        public void BillsDeviationComparesStandardAndActualCost()
        {
            ArbConnection con = PluginDb.Open();
            CakeRun(con);
            Assert.Equal(new[] { "1|Cake recipe|21|24|3" },
                Report(new frmManufactureBillsDeviation(), "Number", "FormName", "QtyStandard", "QtyActual", "QtyDifference"));
        }

        // 014-7 (hr.md): Materials deviation compares each raw material's standard quantity with the bill's.
        [Fact]
        public void MaterialsDeviationComparesStandardAndActualQuantity()
        {
            ArbConnection con = PluginDb.Open();
            CakeRun(con);
            Assert.Equal(new[] { "3|Cake recipe|Flour|6|8|2" },
                Report(new frmManufactureMaterialsDeviation(), "CountForms", "FormName", "MaterialName", "QtyStandard", "QtyActual", "QtyDifference"));
        }
    }
}
