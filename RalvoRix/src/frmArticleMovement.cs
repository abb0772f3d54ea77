/*
 * Builds an article movement report form. loadForm first defines the report columns through
 * startSetting, then runs base.loadForm, then fills each filter picker from the connection con.
 * When the form is shown, the inherited GuidValue, StoreGUID and CostGUID can preselect the
 * material, store and cost-center pickers. previewReport turns the filters into an EXECUTE
 * proArticleMovementReport statement with 18 positional arguments and passes it to
 * base.previewReport.
 */
using System;
using System.Windows.Forms;

using System.Collections.Generic;

using SolveRix;
using DorleVel;
using QuasaLin;

namespace RalvoRix
{
    public partial class frmArticleMovement : ArbPluginFormReport
    {
        /// <summary>
        /// Created, placed and configured in InitializeComponent. listSourceReport,
        /// checkCurrencyDef, editParts and checkPreviousBalance are public; the rest are private.
        /// </summary>
        private GroupsEdit editGroups;
        private MaterialsEdit editMaterials;
        private UsersEdit editUsers;
        private StoresEdit editStores;
        private CustomersEdit editCustomers;
        private CurrencyBox editCurrency;
        private CostCenterEdit editCostCenter;
        public SourcePatternsList listSourceReport;
        public ArbDBCheckBox checkCurrencyDef;
        private UnityBox editUntiy;
        public PartsEdit editParts;
        public ArbDBCheckBox checkPreviousBalance;
        private AccountsEdit editAccounts;
        private EditorEdit editEditor;

        public frmArticleMovement()
        {
            InitializeComponent();
        }

        /** Load form and set columns of List class and query before this. */
        protected override void loadForm()
        {
            // Set before startSetting and base.loadForm, so it is already in place when the base
            // loading runs.
            this.RegName = "article_movement_report";
            // startSetting ends with reloadBox and setEnableItems, so the columns are complete
            // before base.loadForm runs.
            startSetting();
            base.loadForm();
            // Each picker is filled from con. editAccounts uses executeParent instead of execute,
            // and editUntiy is filled without a connection.
            listSourceReport.execute(con);
            editCurrency.execute(con, true);
            editCustomers.execute(con);
            editStores.execute(con);
            editGroups.execute(con);
            editParts.execute(con);
            editMaterials.execute(con);
            editAccounts.executeParent(con);
            editUsers.execute(con);
            editEditor.execute(con);
            editCostCenter.execute(con);
            editUntiy.execute();
            // previewReport sends getNumber() minus 1, so this starting number 0 reaches the
            // procedure as -1 unless the user changes it.
            editUntiy.setNumber(0);
        }

        /** Call when form is show. */
        private void FormArticleMovementReport_Shown(object sender, EventArgs e)
        {

            // Each value is copied only when it differs from the compared string. Otherwise the
            // picker keeps what loadForm set.
            if (GuidValue != "00000000-0000-0000-0000-000000000000")
            {
                editMaterials.GuidValue = GuidValue;
            }

            if (StoreGUID != "00000000-0000-0000-0000-000000000000")
            {
                editStores.GuidValue = StoreGUID;
            }

            if (CostGUID != "00000000-0000-0000-0000-000000000000")
            {
                editCostCenter.GuidValue = CostGUID;
            }
        }

        /** Start setting columns in List. */
        public void startSetting()
        {

            // Every column added before startColTotal is a body column. Their order here is the
            // order the list defines them.
            listView.startColBody();

            // Basic properties in the report
            listView.addColumnColor();
            listView.addColumnStr(1, "MaterialCode", "Material code").isView = false;
            listView.addColumnStr(2, "MaterialName", "Material");
            listView.addColumnStr(1.5, "GroupName", "Group").isView = false;
            listView.addColumnDate(1.5, "Date", "Date").isGraphMaster = true;
            listView.addColumnTime(1, "Time", "Time").isView = false;


            // Bills
            listView.addColumnGuid("Number");
            listView.addColumnGuid("BillsPatternsGUID");
            listView.addColumnGuid("IsInput");
            listView.addColumnStr(1, "BillNumber", "Bill number");
            listView.addColumnStr(1.5, "BillName", "Type bill");
            listView.addColumnStr(1.5, "BillNameNum", "Number and type of bill").isView = false;
            listView.addColumnStr(2, "Notes", "Notes").isView = false;
            listView.addColumnStr(1.5, "AccountName", "Account").isView = false;
            listView.addColumnStr(1.5, "CustomerName", "Customer").isView = false;

            // Income and output
            listView.addColumnStr(1, "Unity", "Unity").isView = false;
            listView.addColumnQty(1, "QtyIn", "Qty income");
            listView.addColumnQty(1, "BonusQtyIn", "Gifts income").isView = false;
            listView.addColumnCurrencyDef(1, "PriceIn", "Price income");
            listView.addColumnQty(1, "QtyOut", "Qty output");
            listView.addColumnQty(1, "BonusQtyOut", "Gifts output").isView = false;
            listView.addColumnCurrencyDef(1, "PriceOut", "Price output");

            // The returned field is kept so isZero and isGraphAmount0 can be set on the balance
            // column.
            ArbDBClass.FieldReport field = listView.addColumnQty(1, "Balance", "Amount balance");
            field.isZero = true;
            field.isGraphAmount0 = true;
            listView.addColumnPrice(1, "CurrencyVal", "Motion Tie").isView = false;
            listView.addColumnCurrencyDef(1, "Price", "Price");
            // Called at this point, so any columns it adds fall between Price and BatchNumber.
            addListMatFiledPrice();
            listView.addColumnStr(1, "BatchNumber", "Batch number").isView = false;
            listView.addColumnDate(1, "ExpireDate", "Expiry Date").isView = false;
            listView.addColumnStr(1, "SizeItems", "Size properties").isView = false;

            listView.addColumnStr(1, "StoreName", "Store").isView = false;
            listView.addColumnStr(1, "CostName", "Cost Center").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = false;
            listView.addColumnStr(1, "EditorName", ArbPluginGlobal.getDistributorText()).isView = false;

            // GUID and numbers
            listView.addColumnMat("MaterialGUID");
            listView.addColumnBill("BillGUID");
            listView.addColumnAcc("AccountGUID");
            listView.addColumnCust("CustomerGUID");
            listView.addColumnGuid("StoreGUID");
            listView.addColumnGuid("BillTotal");
            listView.addColumnGuid("BillTotalNet");


            listView.startColTotal();

            listView.addTotalQty(1, "QtyTotal", "Balance", "Qty");
            // The key matches FileName in previewReport and the first entry of Items.
            listView.reloadBox("ArticleMovementReport");
            // The three price columns are enabled only when isShowPrices is true. The same flag is
            // also passed to the procedure.
            listView.setEnableItems("PriceIn", isShowPrices);
            listView.setEnableItems("PriceOut", isShowPrices);
            listView.setEnableItems("Price", isShowPrices);

        }

        /** Start previewReport and view SQL to create report. */
        protected override void previewReport()
        {

            // When isClearReport returns true, preview stops before any SQL is built.
            if (listSourceReport.isClearReport(this))
            {
                return;
            }
            // The default-currency column shows only if the box is checked and the chosen
            // currency's hold-bool (bound to IsDef) is false. For example, checked plus a currency
            // with IsDef true gives false.
            bool def = checkCurrencyDef.Checked;
            if (def) if (editCurrency.getHoldBool()) def = false;
            listView.isShowCurrencyDef = def;

            // Unit box number 0 becomes -1, number 2 becomes 1.
            int nType = editUntiy.getNumber() - 1;

            // Arguments are positional, so their order here must match the procedure's parameters.
            // The end date uses quotedDateEnd, unlike the begin date.
            Sql = "EXECUTE proArticleMovementReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue );
            Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
            // Stores, groups and cost center pass getReportGUID(), while the other pickers pass
            // GuidValue directly.
            Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
            Sql += ", " + ArbDBConvert.quotedBool(isShowPrices);
            // The procedure receives the label text for the previous-balance row in the report
            // language.
            Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Previous balance"));
            Sql += ", " + ArbDBConvert.quotedInt32(nType);
            Sql += ", " + ArbDBConvert.quotedGuid(editParts.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(checkPreviousBalance.Checked);
            Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);

            // FileName matches the key used by reloadBox in startSetting.
            TitleReport = "Article movement";
            FileName = "ArticleMovementReport";
            base.previewReport();
        }

        private void editStores_TextChanged(object sender, EventArgs e)
        {

        }

        /** We focus on editMaterials after load form. */
        public override void setFocusReport()
        {

            // editMaterials has TabIndex 0, so focus starts on the first field in tab order.
            editMaterials.Focus();

        }

    }
}
