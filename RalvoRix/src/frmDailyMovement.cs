/*
 * Builds and runs the daily movement report. loadForm names the registry entry, defines the result
 * columns through startSetting, runs the base load and then fills every filter box from con. When
 * the form is shown, GUIDs passed to the form preselect the material, store and cost center boxes.
 * previewReport reads the date range, the filter boxes, the currency options and the chosen report
 * sources, and joins them into one EXECUTE call of proDailyMovementReport. It then sets the report
 * title and file name and hands off to the base preview, while setFocusReport puts focus on the
 * material box.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;

namespace RalvoRix
{
    public partial class frmDailyMovement : ArbPluginFormReport
    {


        //=================================
        public frmDailyMovement()
        {
            InitializeComponent();
        }

        //==========================================
        protected override void loadForm()
        {
            // RegName is assigned first, so startSetting and base.loadForm already see the
            // report's name.
            RegName = "daily_movement_report";
            startSetting();

            base.loadForm();

            // The filter boxes are filled only after base.loadForm returns, each from the same
            // con; accounts use executeParent rather than execute.
            listSourceReport.execute(con);
            editCurrency.execute(con, true);
            editAccounts.executeParent(con);
            editCustomers.execute(con);
            editGroups.execute(con);
            editParts.execute(con);
            editMaterials.execute(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            editStores.execute(con);

            editEditor.execute(con);
        }

        //==========================================
        private void FormDailyMovementReport_Shown(object sender, EventArgs e)
        {
            // Each value passed in is copied into its box only when it differs from the zero GUID
            // literal; otherwise the box is left untouched.
            if (GuidValue != "00000000-0000-0000-0000-000000000000")
                editMaterials.GuidValue = GuidValue;
            if (StoreGUID != "00000000-0000-0000-0000-000000000000")
                editStores.GuidValue = StoreGUID;
            if (CostGUID != "00000000-0000-0000-0000-000000000000")
                editCostCenter.GuidValue = CostGUID;
        }

        //===============================
        public void startSetting()
        {
            // Body columns are declared between startColBody and startColTotal; those marked
            // isView = false start hidden.
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnGuid("ID");
            listView.addColumnGuid("BillsPatternsGUID");
            listView.addColumnGuid("IsInput");

            listView.addColumnStr(1.0, "BillNumber", "Bill number");
            listView.addColumnStr(1.5, "BillName", "Type bill");
            listView.addColumnStr(1.5, "BillNameNum", "Number and type of bill").isView = false;
            listView.addColumnDate(2.0, "Date", "Date");

            listView.addColumnStr(2.0, "AccountName", "Account").isView = false;
            listView.addColumnStr(2.0, "CustomerName", "Customer");

            listView.addColumnStr(1.0, "MaterialCode", "Material code").isView = false;
            listView.addColumnStr(2.5, "MaterialName", "Material");
            listView.addColumnStr(1.5, "GroupName", "Group").isView = false;
            listView.addColumnStr(1.5, "Unity", "Unity").isView = false;

            listView.addColumnQty(1.0, "Qty", "Qty");
            listView.addColumnQty(1.0, "BonusQty", "Gifts").isView = false;

            listView.addColumnCurrencyDef(1.0, "Price", "Price");
            listView.addColumnPrice(1.0, "Disc", "Disc").isView = false;
            listView.addColumnPrice(1.0, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1.0, "VAT", "Vat").isView = false;
            listView.addColumnPrice(1.0, "VATRate", "Vat Rate").isView = false;
            listView.addColumnCurrencyDef(1.0, "Total", "Total");

            listView.addColumnPrice(1.0, "CurrencyVal", "Motion Tie").isView = false;

            listView.addColumnStr(1.0, "BatchNumber", "Batch number").isView = false;
            listView.addColumnStr(1.0, "Notes", "Notes").isView = false;
            listView.addColumnDate(1.0, "ExpireDate", "Expiry Date").isView = false;
            listView.addColumnStr(1.0, "SizeItems", "Size properties").isView = false;

            listView.addColumnStr(1.0, "StoreName", "Store").isView = false;
            listView.addColumnStr(1.0, "CostName", "Cost Center").isView = false;
            listView.addColumnStr(1.0, "UserName", "User").isView = false;

            listView.addColumnStr(1.0, "EditorName", ArbPluginGlobal.getDistributorText()).isView = false;

            listView.addColumnBill("BillGUID");
            listView.addColumnMat("MaterialGUID");

            listView.addColumnGuid("BillTotal");
            listView.addColumnGuid("BillTotalNet");

            // Each total gives its own key, the body field it refers to and a caption, e.g.
            // "QryAll" refers to "Qty".
            listView.startColTotal();
            listView.addTotalCurrencyDef(1.0, "TotalAll", "Total", "Total");
            listView.addTotalQty(1.0, "QryAll", "Qty", "Qty");
            listView.addTotalQty(1.0, "BonusQtyAll", "BonusQty", "Gifts");
            listView.addTotalPrice(1.0, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1.0, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1.0, "VATAll", "VAT", "VAT");

            // reloadBox runs only after all columns and totals are declared, under the key
            // "DailyMovementReport", which is also the first entry of Items.
            listView.reloadBox("DailyMovementReport");

            // The six price-related columns are enabled or disabled together by isShowPrices, the
            // same flag that is later sent to the procedure.
            listView.setEnableItems("Price", isShowPrices);
            listView.setEnableItems("Disc", isShowPrices);
            listView.setEnableItems("Extra", isShowPrices);
            listView.setEnableItems("VAT", isShowPrices);
            listView.setEnableItems("VATRate", isShowPrices);
            listView.setEnableItems("Total", isShowPrices);
        }

        //==========================================
        protected override void previewReport()
        {
            // Nothing is built or previewed when isClearReport returns true.
            if (!listSourceReport.isClearReport(this))
            {
                // The default-currency column shows only when the box is checked and
                // editCurrency.getHoldBool() is false. Checked with a held currency gives hold =
                // false, and unchecked always gives false.
                bool hold = checkCurrencyDef.Checked;

                if (hold && editCurrency.getHoldBool())
                    hold = false;

                listView.isShowCurrencyDef = hold;

                // Arguments are positional, so their order here must match the parameter order of
                // proDailyMovementReport; the end date goes through quotedDateEnd while the begin
                // date uses quotedDate.
                Sql = "EXECUTE proDailyMovementReport " + ArbDBConvert.quotedDate(pickerBegin.Value);
                Sql += ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);

                Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);

                // Groups, cost center and stores pass getReportGUID(), while the other boxes pass
                // GuidValue directly.
                Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);

                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());

                Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());

                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);

                Sql += ", " + ArbDBConvert.quotedBool(isShowPrices);

                // Report sources go as one quoted string from getListGUID, not as a single GUID.
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());

                Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());

                Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);

                Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);

                TitleReport = "Daily movement";
                FileName = "DailyMovementReport";

                base.previewReport();
            }
        }

        //==========================================
        public override void setFocusReport()
        {
            editMaterials.Focus();
        }

    }
}
