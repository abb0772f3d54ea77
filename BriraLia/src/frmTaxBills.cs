/*
 * Defines the tax-on-bills report form: it lays out the result grid's columns, fills the filter
 * controls from the database, and turns the filter values into one positional EXECUTE
 * proTaxBillReport call that the base report class previews. loadForm must run in its order:
 * columns first, then base loading, then the filter lists, then the material-column toggle. Two
 * checkboxes share one handler that re-applies that toggle, and previewReport reads every filter
 * control and several column selections each time it builds the statement.
 */
using System.Windows.Forms;

using SolveRix;

namespace BriraLia
{
    public partial class frmTaxBills : DorleVel.ArbPluginFormReport
    {
        /// <summary>
        /// Filter controls created and positioned by InitializeComponent in the designer partial;
        /// several are bound there to a table, field names and a row filter.
        /// </summary>
        private DorleVel.UsersEdit editUsers;
        private DorleVel.CustomersEdit editCustomers;
        public QuasaLin.ArbDBCheckBox checkShowByCustomer;
        public QuasaLin.ArbDBTextBox editNumber;
        private DorleVel.CurrencyBox editCurrency;
        public DorleVel.SourcePatternsList listSourceReport;
        private DorleVel.StoresEdit editStores;
        public DorleVel.PaymentBox editPayment;
        private DorleVel.CostCenterEdit editCostCenter;
        private DorleVel.EditorEdit editEditor;
        public QuasaLin.ArbDBCheckBox checkShowNotVAt;
        public QuasaLin.ArbDBCheckBox checkEffectBills;
        public QuasaLin.ArbDBCheckBox checkShowRecycleBin;
        public QuasaLin.ArbDBCheckBox checkMaterialDetails;

        /// <summary>
        /// The base constructor runs before InitializeComponent, so the inherited panelReport,
        /// listView, pickers and buttons it configures already exist.
        /// </summary>
        public frmTaxBills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The report key and the full column set are in place before base.loadForm runs, so the
        /// base loading sees both.
        /// </summary>
        protected override void loadForm()
        {
            base.RegName = "tax_bill_report";

            startSetting();

            base.loadForm();

            // Each lookup control fills itself from the inherited connection; the payment box uses
            // executeNont and takes no connection.
            listSourceReport.execute(con);
            editCurrency.execute(con, true);
            editCustomers.execute(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            editStores.execute(con);
            editPayment.executeNont();
            editEditor.execute(con);
            // Applies the initial state of checkMaterialDetails to the Material column once all
            // controls are loaded.
            changeDetailsBill();
        }

        /// <summary>
        /// Builds the column set in two phases: body columns after startColBody, then totals after
        /// startColTotal, and reloadBox is called only once both are defined.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(2, "CustomerName", "Customer");
            // Columns whose isView is set to false are still defined, so they exist in the grid
            // and in the totals even though they are flagged this way.
            listView.addColumnStr(1.5, "CustomerTax", "Tax Number").isView = false;
            listView.addColumnStr(1.5, "CommercialRegistryCust", "Commercial Registry").isView = false;
            listView.addColumnStr(1, "Number", "Bill number");
            listView.addColumnStr(1.5, "TypeBill", "Type bill");
            // Date is flagged as the graph master and the three VAT amounts as graph amounts 0, 1
            // and 2, although the designer sets TypeGraph to None.
            listView.addColumnDate(1, "Date", "Date").isGraphMaster = true;
            listView.addColumnStr(2, "MaterialName", "Material");
            listView.addColumnPrice(1, "BeforeVAT", "Total before tax").isGraphAmount0 = true;
            listView.addColumnPrice(1, "TotalVAT", "Total tax").isGraphAmount1 = true;
            listView.addColumnPrice(1, "AfterVAT", "Total after tax").isGraphAmount2 = true;

            listView.addColumnStr(3, "Description", "Description").isView = false;

            listView.addColumnPrice(1, "TotalMats", "Net material").isView = false;
            listView.addColumnPrice(1, "ItemsDisc", "Items Disc").isView = false;
            listView.addColumnPrice(1, "ItemsExtra", "Items Extra").isView = false;
            listView.addColumnPrice(1, "VAT", "Vat").isView = false;
            listView.addColumnPrice(1, "Total", "Total").isView = false;
            listView.addColumnPrice(1, "Disc", "Discount").isView = false;
            listView.addColumnPrice(1, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1, "Tax", "Tax").isView = false;
            listView.addColumnPrice(1, "TotalFinal", "Net").isView = false;
            listView.addColumnPrice(1, "PayCash", "Cash payment").isView = false;
            listView.addColumnPrice(1, "PayBank", "Bank payment").isView = false;
            listView.addColumnPrice(1, "TotalNet", "Final").isView = false;
            listView.addColumnPrice(1, "Cash", "Cash").isView = false;
            listView.addColumnPrice(1, "Debit", "Debit").isView = false;
            listView.addColumnPrice(1, "Credit", "Credit").isView = false;
            listView.addColumnPrice(1, "Balance", "Balance").isView = false;
            listView.addColumnPrice(1, "ItemsCount", "Items count").isView = false;
            listView.addColumnPrice(1, "Qty", "Qty").isView = false;
            listView.addColumnQty(1, "Weigh", "Weigh").isView = false;
            listView.addColumnStr(1, "CostName", "Cost Center").isView = false;
            listView.addColumnStr(1, "NumberRegester", "Reference number").isView = false;
            listView.addColumnStr(1, "Notes", "Notes").isView = false;
            listView.addColumnStr(1, "PayType", "Payment").isView = false;
            listView.addColumnGuid("IsInput");
            listView.addColumnStr(1, "UserName", "User").isView = false;
            // Only the title changes with distribution mode; the field stays EditorName either
            // way, so the query result needs no change.
            bool isActiveDist = ArbGlobal.frmMain.isActiveDistribution();
            if (isActiveDist)
            {
                listView.addColumnStr(1, "EditorName", "Distributor").isView = false;
            }
            else
            {
                listView.addColumnStr(1, "EditorName", "Invoice Editor").isView = false;
            }
            listView.addColumnStr(1, "PhoneCust", "Phone").isView = false;
            listView.addColumnStr(1, "MobileCust", "Mobile").isView = false;
            listView.addColumnStr(1, "AddressCust", "Address").isView = false;
            listView.addColumnStr(1, "CustomizeField1Cust", "Customize field 1").isView = false;
            listView.addColumnStr(1, "CustomizeField2Cust", "Customize field 2").isView = false;
            listView.addColumnStr(1, "CustomizeField3Cust", "Customize field 3").isView = false;

            // Key columns hold the GUIDs of the bill, customer, account and material for each row;
            // they are given no width or title.
            listView.addColumnBill("BillGUID");
            listView.addColumnCust("CustomerGUID");
            listView.addColumnAcc("AccountGUID");
            listView.addColumnMat("MaterialGUID");
            listView.startColTotal();
            // Each total row takes a total key, the body column it belongs to, and a title; for
            // example BeforeVATAll is tied to BeforeVAT.
            listView.addTotalStr(1, "TitleAll", "");
            listView.addTotalPrice(1, "BeforeVATAll", "BeforeVAT", "Total before tax");
            listView.addTotalPrice(1, "TotalVATAll", "TotalVAT", "Total tax");
            listView.addTotalPrice(1, "AfterVATAll", "AfterVAT", "Total after tax");
            listView.addTotalPrice(1, "TotalMatsAll", "TotalMats", "Net material");
            listView.addTotalPrice(1, "ItemsDiscAll", "ItemsDisc", "Items Disc");
            listView.addTotalPrice(1, "ItemsExtraAll", "ItemsExtra", "Items Extra");
            listView.addTotalPrice(1, "VatAll", "VAT", "VAT");
            listView.addTotalPrice(1, "TotalAll", "Total", "Total");
            listView.addTotalPrice(1, "DiscAll", "Disc", "Disc");
            listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1, "TaxAll", "Tax", "Tax");
            listView.addTotalPrice(1, "TotalFinalAll", "TotalFinal", "Net");
            listView.addTotalPrice(1, "PayCashAll", "PayCash", "Cash payment");
            listView.addTotalPrice(1, "PayBankAll", "PayBank", "Bank payment");
            listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Final");
            listView.addTotalPrice(1, "CashAll", "Cash", "Cash");
            listView.addTotalPrice(1, "ItemsCountAll", "ItemsCount", "Items count");
            listView.addTotalPrice(1, "QtyAll", "Qty", "Qty");
            listView.addTotalPrice(1, "WeighAll", "Weigh", "Weigh");

            listView.reloadBox("TaxBillReport");
        }

        /// <summary>
        /// Builds nothing when listSourceReport.isClearReport(this) returns true.
        /// </summary>
        protected override void previewReport()
        {
            bool isClear = listSourceReport.isClearReport(this);
            if (!isClear)
            {
                int Number = ArbConvert.StrToInt32(editNumber.Text, 0);

                // Arguments are positional, so their order must match the procedure's parameter
                // list exactly; inserting or moving one shifts every later argument. The begin
                // date goes through quotedDate and the end date through quotedDateEnd.
                Sql = "EXECUTE proTaxBillReport " + QuasaLin.ArbDBConvert.quotedDate(pickerBegin.Value) +
                ", " + QuasaLin.ArbDBConvert.quotedDateEnd(pickerEnd.Value);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkShowByCustomer.Checked);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editCustomers.GuidValue);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedInt32(Number);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedInt32(editPayment.getNumber());
                Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editStores.getReportGUID());
                Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editCurrency.getGUID());
                // The selected report sources go in as one quoted string from getListGUID, not as
                // a GUID.
                Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(IsLatin);
                // Fixed labels such as Cash, Futures and Bank are passed through getLangReport, so
                // the procedure gets the label text for the current report language.
                Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Cash"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Futures"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Bank"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedGuid(editEditor.GuidValue);
                // Passes whether the Qty, Weigh, ItemsCount, ItemsDisc, ItemsExtra and Description
                // columns are selected, so what the procedure returns depends on the grid's column
                // choices as well as on the filters.
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(listView.checkItems("Qty"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(listView.checkItems("Weigh"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Credit Card"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkShowNotVAt.Checked);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkEffectBills.Checked);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(listView.checkItems("ItemsCount"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkShowRecycleBin.Checked);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Delete"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(listView.checkItems("ItemsDisc"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(listView.checkItems("ItemsExtra"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(checkMaterialDetails.Checked);
                Sql += ", " + QuasaLin.ArbDBConvert.quotedBool(listView.checkItems("Description"));
                Sql += ", " + QuasaLin.ArbDBConvert.quotedStr(getLangReport("Total"));


                // FileName is the first name in the form's Items list from the designer, and it
                // has to be set before base.previewReport runs.
                TitleReport = "Billing Tax Report";
                FileName = "VatBillReport";
                base.previewReport();
            }
        }

        /// <summary>
        /// The designer wires both checkShowByCustomer and checkMaterialDetails to this handler;
        /// toggling either one re-applies the material column state, but only checkMaterialDetails
        /// is read.
        /// </summary>
        private void checkShowDaily_CheckedChanged(object sender, System.EventArgs e)
        {
            changeDetailsBill();
        }

        /// <summary>
        /// Enables the MaterialName column only while material details are checked.
        /// </summary>
        private void changeDetailsBill()
        {
            listView.setEnableItems("MaterialName", checkMaterialDetails.Checked);
        }

        /// <summary>
        /// Focus goes to the bill number box, which has TabIndex 0 on the panel.
        /// </summary>
        public override void setFocusReport()
        {
            editNumber.Focus();
        }
    }
}
