/*
 * Runs a daily store report form. loadForm fills each filter control from the connection and sets
 * default selections, and startSetting defines the grid columns and totals. previewReport turns
 * the chosen filters and visible columns into one stored-procedure call, which the base class then
 * runs. The days-of-period box keeps the begin date tied to the end date, both at load and on
 * every text change.
 */
using SolveRix;
using QuasaLin;
using DorleVel;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RalvoRix
{
    public partial class frmDailyStore : ArbPluginFormReport
    {
        public frmDailyStore()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            this.RegName = "daily_store_report";
            // The columns and the saved grid layout from reloadBox are set up before base.loadForm
            // runs.
            startSetting();
            base.loadForm();
            this.listSourceReport.execute(this.con);
            editCurrency.execute(this.con, true);
            editStores.execute(this.con);
            editGroups.execute(this.con);
            editParts.execute(this.con); 
            editMaterials.execute(this.con);
            editUsers.execute(this.con);
            editCostCenter.execute(this.con);
            editUntiy.execute();
            // Price field 0 makes previewReport take the price from the policy box, which starts
            // at entry 2.
            editUntiy.setNumber(0);
            editOrder.execute();
            editPriceField.execute(true);
            editPriceField.setNumber(0);
            editPricePolicy.execute();
            editPricePolicy.setNumber(2);
            // This runs after the picker defaults are set. With the default text "1", the begin
            // date becomes the end date itself.
            reloadDaysDelay();
            editPriceField.checkDefault();
            editPricePolicy.checkDefault();
        }

        private void FormMaterialsInventoryReport_Shown(object sender, EventArgs e)
        {
            // The incoming GuidValue is copied into the material filter unless it is the all-zero
            // GUID string.
            if (this.GuidValue != "00000000-0000-0000-0000-000000000000") editMaterials.GuidValue = this.GuidValue;
        }

        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.0, "MaterialCode", "Code");
            listView.addColumnStr(2.0, "MaterialName", "Name");
            // Columns with isView false start hidden. For StoreName, UserName, ExpireDate, QtyPos,
            // LastPurchaseDate and LastSaleDate, previewReport passes their visibility as
            // arguments, so showing them changes the query.
            listView.addColumnStr(1.5, "GroupName", "Group").isView = false;
            listView.addColumnStr(1.5, "PartName", "Part").isView = false;
            listView.addColumnQty(1.0, "QtyPrevious", "Previous Quantity");
            listView.addColumnQty(1.0, "QtyPeriod", "Period Quantity");
            listView.addColumnQty(1.0, "QtyPeriodInput", "Quantity of procurement period");
            listView.addColumnQty(1.0, "QtyPeriodOutput", "Quantity of sales period");
            listView.addColumnQty(1.0, "QtyLast", "Last Quantity");
            listView.addColumnQty(1.0, "QtyPos", "POS Quantity").isView = false;
            listView.addColumnPrice(1.0, "Price", "Price");
            // The extra price columns from addListMatFiledPrice go between Price and Total in the
            // column order.
            this.addListMatFiledPrice();
            listView.addColumnPrice(1.0, "Total", "Total");
            listView.addColumnStr(1.0, "Unity", "Unity");
            listView.addColumnDate(1.0, "ExpireDate", "Expiry Date").isView = false;
            listView.addColumnQty(1.0, "Weigh", "Weigh").isView = false;
            listView.addColumnStr(1.0, "Size", "Size").isView = false;
            listView.addColumnStr(1.0, "Form", "Style").isView = false;
            listView.addColumnStr(1.0, "Factory", "Factory").isView = false;
            listView.addColumnStr(1.0, "StoreName", "Store").isView = false;
            listView.addColumnStr(1.0, "UserName", "User").isView = false;
            listView.addColumnDate(1.0, "LastPurchaseDate", "Last purchase date").isView = false;
            listView.addColumnDate(1.0, "LastSaleDate", "Last sale date").isView = false;
            listView.addColumnMat("MaterialGUID");
            listView.addColumnGuid("UnitFact");
            listView.startColTotal();
            // Each total gives its own name, the column it sums and a caption. The quantity totals
            // are also added with addTotalPrice.
            listView.addTotalPrice(1.0, "QtyPreviousAll", "QtyPrevious", "Previous Quantity");
            listView.addTotalPrice(1.0, "QtyPeriodAll", "QtyPeriod", "Period Quantity");
            listView.addTotalPrice(1.0, "QtyPeriodInputAll", "QtyPeriodInput", "Quantity of procurement period");
            listView.addTotalPrice(1.0, "QtyPeriodOutputAll", "QtyPeriodOutput", "Quantity of sales period");
            listView.addTotalPrice(1.0, "QtyLastAll", "QtyLast", "Last Quantity");
            listView.addTotalPrice(1.0, "QtyPosAll", "QtyPos", "POS Quantity");
            listView.addTotalPrice(1.0, "WeighAll", "Weigh", "Weigh");
            listView.addTotalPrice(1.0, "TotalAll", "Total", "Total");
            // The layout key matches the FileName set in previewReport.
            listView.reloadBox("DailyStoreReport");
            // Price and Total are disabled for users for whom isShowPrices is false.
            listView.setEnableItems("Price", this.isShowPrices);
            listView.setEnableItems("Total", this.isShowPrices);

        }

        private void priceFieldBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The policy only matters when the price field is 0, so it is editable only then.
            editPricePolicy.Enabled = editPriceField.getNumber() == 0;
        }

        protected override void previewReport()
        {
            // Nothing is built or shown when isClearReport returns true.
            if (!listSourceReport.isClearReport(this))
            {
                int PriceField = editPriceField.getNumber();
                bool UsePricePolicy = PriceField == 0;
                // For example, field 0 uses the policy box's held integer, while field 3 is passed
                // as 3 and the policy is ignored.
                if (UsePricePolicy) PriceField = editPricePolicy.getHoldInt();
                // Unit selections are shifted down by one, so the first entry is sent as -1.
                int UnitType = editUntiy.getNumber() - 1;
                // Arguments are positional, each quoted through an ArbDBConvert helper. Any change
                // here must keep the same order and count as the proDailyStore parameter list.
                this.Sql = "EXECUTE proDailyStore " + ArbDBConvert.quotedDate(this.pickerBegin.Value);
                // The end date goes through quotedDateEnd, unlike the begin date.
                this.Sql += ", " + ArbDBConvert.quotedDateEnd(this.pickerEnd.Value);
                this.Sql += ", " + ArbDBConvert.quotedGuid(this.editStores.getReportGUID());
                this.Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
                this.Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
                this.Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                this.Sql += ", " + ArbDBConvert.quotedInt32(PriceField);
                this.Sql += ", " + ArbDBConvert.quotedInt32(UnitType);
                this.Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                this.Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                this.Sql += ", " + ArbDBConvert.quotedBool(checkEmptyMaterials.Checked);
                this.Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("StoreName"));
                this.Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("UserName"));
                this.Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("ExpireDate"));
                this.Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                this.Sql += ", " + ArbDBConvert.quotedBool(this.IsLatin);
                this.Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Total"));
                this.Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
                // This position always receives false.
                this.Sql += ", " + ArbDBConvert.quotedBool(false);
                this.Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("QtyPos"));
                this.Sql += ", " + ArbDBConvert.quotedInt32(editOrder.getNumber());
                this.Sql += ", " + ArbDBConvert.quotedBool(ArbPluginSetting.isUsePriceLastCardReport);
                this.Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("LastPurchaseDate"));
                this.Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("LastSaleDate"));

                this.TitleReport = "Daily Store Report";
                this.FileName = "DailyStoreReport";
                base.previewReport();
            }
            
        }

        private void editDaysDelay_TextChanged(object sender, EventArgs e)
        {
            reloadDaysDelay();
        }

        private void reloadDaysDelay()
        {
            try
            {
                // For example, an end date on the 10th with 7 days gives AddDays(-6), so the begin
                // date is the 4th. That makes a 7-day span that counts both ends. A value of 0
                // leaves the begin date unchanged, and -2 gives AddDays(3).
                int tmpDays = editDaysDelay.getInt();
                if (tmpDays != 0)
                {
                    pickerBegin.Value = pickerEnd.Value.AddDays((tmpDays - 1) * -1);
                }
            }
            catch (Exception ex)
            {
                // An exception in this block is logged rather than thrown, so the text-change
                // handler keeps running.
                ArbGlobal.addError("RalvoRix464", ex);
            }
        }

        public override void setFocusReport()
        {
            // Focus starts on the store filter.
            editStores.Focus();
        }

        private void panelReport_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
