/*
 * Builds a materials profits report by gathering filter values from the form's controls and
 * turning them into one stored procedure call. When the form loads, RegName is set and the
 * listView columns are defined first, then base.loadForm runs, and only after that are the filter
 * controls filled. previewReport reads those controls and some listView column states, builds an
 * EXECUTE statement for proMaterialsProfits in Sql, and hands off to base.previewReport. The price
 * field box and the price policy box are linked, because the policy value is used only when the
 * price field number is 0.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;

namespace RalvoRix
{
    public partial class frmMaterialsProfits : ArbPluginFormReport
    {
        public frmMaterialsProfits()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here: RegName and the column layout are set before base.loadForm runs,
        /// and the filter boxes are filled with con only after it returns.
        /// </summary>
        protected override void loadForm()
        {
            RegName = "materials_profits_report";

            startSetting();

            base.loadForm();

            listSourceReport.execute(con);
            editCurrency.execute(con, true);
            editStores.execute(con);
            editGroups.execute(con);
            editMaterials.execute(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            editParts.execute(con);
            editUntiy.execute();
            // Unity number 0 becomes unityIndex -1 in previewReport, since that method subtracts
            // one; number 2 becomes index 1.
            editUntiy.setNumber(0);
            editOrder.execute();
            editPriceField.execute(true);
            editPriceField.setNumber(0);
            editPricePolicy.execute();
            editPricePolicy.setNumber(1);

            // These calls come after the setNumber defaults above, so their result is what the
            // user sees first.
            editPriceField.checkDefault();
            editPricePolicy.checkDefault();
        }
        //==================================================================
        private void FormMaterialsInventoryReport_Shown(object sender, System.EventArgs e)
        {
            if (GuidValue != "00000000-0000-0000-0000-000000000000")
                editMaterials.GuidValue = GuidValue;
        }
        //==================================================================
        public void startSetting()
        {
            // The layout is built in a fixed order: startColBody, then the body columns, then
            // startColTotal and the totals, and last reloadBox under the report name. Columns
            // marked isView = false start out hidden.
            listView.startColBody();
            listView.addColumnColor();

            listView.addColumnStr(1, "MaterialCode", "Code").isView = true;
            listView.addColumnStr(1, "MaterialBarcode", "Barcode").isView = false;
            listView.addColumnStr(2, "MaterialName", "Name");
            listView.addColumnStr(1.5, "GroupName", "Group").isView = false;
            listView.addColumnStr(1.5, "PartName", "Part").isView = false;
            listView.addColumnStr(1, "Unity", "Unity");

            listView.addColumnQty(1, "Balance", "Balance");
            listView.addColumnQty(1, "PurchasesQtyPrevious", "Qty of previous purchases").isView = false;
            listView.addColumnQty(1, "SalesQtyPrevious", "Qty of previous sales").isView = false;
            listView.addColumnQty(1, "PurchasesQty", "Purchases qty").isView = true;
            listView.addColumnQty(1, "SalesQty", "Sales qty").isView = true;
            listView.addColumnQty(1, "GiftQty", "Gift qty").isView = false;

            listView.addColumnPrice(1, "PurchasesCost", "Purchases cost").isView = true;
            listView.addColumnPrice(1, "SalesCost", "Average sales").isView = true;
            listView.addColumnPrice(1, "GiftCost", "Gift cost").isView = false;
            listView.addColumnPrice(1, "Profit", "Profit");
            listView.addColumnPrice(1, "ProfitRatio", "Profit Ratio").isView = false;

            listView.addColumnStr(1, "LastSupplierName", "Last supplier").isView = false;

            // Any price columns this helper adds are placed between the last supplier column and
            // the store column.
            addListMatFiledPrice();

            listView.addColumnStr(1, "StoreName", "Store").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = false;
            listView.addColumnMat("MaterialGUID");
            listView.addColumnGuid("UnitFact");
            listView.addColumnGuid("MaterialPrice");
            listView.addColumnGuid("TaxPrice");
            listView.addColumnGuid("TaxType");

            listView.startColTotal();
            // The second argument of each total names the body column it sums; for example,
            // BalanceAll totals Balance.
            listView.addTotalPrice(1, "BalanceAll", "Balance", "Balance");
            listView.addTotalPrice(1, "PurchasesQtyPreviousAll", "PurchasesQtyPrevious", "Qty of previous purchases");
            listView.addTotalPrice(1, "SalesQtyPreviousAll", "SalesQtyPrevious", "Qty of previous sales");
            listView.addTotalPrice(1, "PurchasesQtyAll", "PurchasesQty", "Purchases qty");
            listView.addTotalPrice(1, "SalesQtyAll", "SalesQty", "Sales qty");
            listView.addTotalPrice(1, "GiftQtyAll", "GiftQty", "Gift qty");

            listView.addTotalPrice(1, "PurchasesCostAll", "PurchasesCost", "Purchases cost");
            listView.addTotalPrice(1, "SalesCostAll", "SalesCost", "Average sales");
            listView.addTotalPrice(1, "GiftCostAll", "GiftCost", "Gift cost");
            listView.addTotalPrice(1, "ProfitAll", "Profit", "Profit");

            listView.reloadBox("MaterialsProfitsReport");

            // Bold is applied after reloadBox, once the columns exist.
            listView.setBold("Profit", true);
            listView.setBold("ProfitRatio", true);
        }
        //==================================================================
        private void priceFieldBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The policy box is enabled only for price field number 0, because previewReport reads
            // the policy only in that case.
            editPricePolicy.Enabled = (editPriceField.getNumber() == 0);
        }
        //==================================================================
        protected override void previewReport()
        {
            //--------------------------------------------------------------
            if (listSourceReport.isClearReport(this))
                return;

            //--------------------------------------------------------------
            int numberPriceField = editPriceField.getNumber();
            // With price field 0 and a policy hold value of 3, pricePolicy is 3. With price field
            // 2, pricePolicy is 2 and the policy box is ignored.
            int pricePolicy = (numberPriceField == 0) ? editPricePolicy.getHoldInt() : numberPriceField;
            int unityIndex = editUntiy.getNumber() - 1;
            string OldQuery = "";

            // When this setting is on, the call goes to proMaterialsProfits_old with the same
            // argument list.
            if (ArbPluginReg.IsUseMaterialsProfitsOld)
                OldQuery = "_old";

            //--------------------------------------------------------------
            Sql = "EXECUTE proMaterialsProfits" + OldQuery + " "
                + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);

            // Arguments are positional. Their order must match the procedure's parameter list, so
            // inserting or moving one shifts every argument after it.
            Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedInt32(pricePolicy);
            Sql += ", " + ArbDBConvert.quotedInt32(unityIndex);
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
            // Whether a listView column is checked is sent as a flag, so showing or hiding these
            // columns changes the query and not only the display.
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("StoreName"));
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("UserName"));
            Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql += ", " + ArbDBConvert.quotedBool(checkEmptyMaterials.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkServiceMaterials.Checked);
            // This value and the one at the false literal below are fixed; no control sets them,
            // but they still hold their parameter slots.
            Sql += ", " + ArbDBConvert.quotedBool(true);
            Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(checkIncludeTax.Checked);
            // The flag is true when either previous-period quantity column is checked.
            Sql += ", " + ArbDBConvert.quotedBool((listView.checkItems("PurchasesQtyPrevious") ||
                                                   listView.checkItems("SalesQtyPrevious")));
            Sql += ", " + ArbDBConvert.quotedBool(false);
            Sql += ", " + ArbDBConvert.quotedInt32(editOrder.getNumber());
            Sql += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardReport);
            Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("LastSupplierName"));
            Sql += ", " + ArbDBConvert.quotedBool(checkAssembledMaterials.Checked);

            // The title and file name are set before base.previewReport runs, and that call uses
            // the Sql built above.
            TitleReport = "Materials profits report";
            FileName = "MaterialsProfitsReport";

            base.previewReport();
        }
        //==================================================================
        private void panelReport_Paint(object sender, PaintEventArgs e)
        {

        }
        //==================================================================
        public override void setFocusReport()
        {
            editMaterials.Focus();
        }
    }
}
