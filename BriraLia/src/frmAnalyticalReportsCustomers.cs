/*
 * Builds and runs a customer activity report with three variants chosen by reportID. loadForm
 * derives the form's registry name from reportID, defines the list columns, loads every filter
 * control from the connection and sets the title. previewReport turns the filter values into a
 * single EXECUTE call and passes it to the base class. reportID must be set before loadForm runs,
 * because the registry name, the columns and the box name all depend on it.
 */
using System;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;

namespace BriraLia
{
    public partial class frmAnalyticalReportsCustomers : DorleVel.ArbPluginFormReport
    {
        #region - Data Creation -

        /// <summary>
        /// 2 titles the form "New customers" and 1 "Less active customers"; any other value,
        /// including the default 0, gives "Most active customers".
        /// </summary>
        public int reportID = 0;

        #endregion

        #region Constructor

        public frmAnalyticalReportsCustomers()
        {
            InitializeComponent();
        }

        #endregion

        #region - Loading the form -

        protected override void loadForm()
        {
            // Gives each variant its own name; for example, reportID 1 gives
            // "analytical_reports_Customers_1". It is set before base.loadForm is called.
            RegName = "analytical_reports_Customers_" + reportID.ToString();
            startSetting();
            base.loadForm();
            // Each lookup is filled only after base.loadForm. editAccounts is filled through
            // executeParent and editCurrency passes true, unlike the other controls.
            listSourceReport.execute(con);
            editCurrency.execute(con, true);
            editStores.execute(con);
            editAccounts.executeParent(con);
            editCustomers.execute(con);
            editUsers.execute(con);
            editEditor.execute(con);
            editCostCenter.execute(con);

            if (reportID == 2)
                Text = getLang("New customers");
            else if (reportID == 1)
                Text = getLang("Less active customers");
            else
                Text = getLang("Most active customers");
        }

        #endregion
        
        #region - Lists -

        /// <summary>
        /// Body columns are declared between startColBody and startColTotal. Each total names the
        /// body column it refers to, so QtyAll points at Qty. reloadBox comes after all columns and
        /// uses the same reportID suffix as the Items entries.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1.5, "CustomerName", "Customer");
            listView.addColumnStr(1, "AccountCode", "Code").isView = false;
            listView.addColumnStr(1.5, "AccountName", "Account").isView = false;
            // Report 2 has no Store or User columns, yet previewReport still asks listView about
            // "StoreName" and "UserName" by name.
            if (reportID != 2)
            {
                listView.addColumnStr(1, "StoreName", "Store").isView = false;
                listView.addColumnStr(1, "UserName", "User").isView = false;
            }
            listView.addColumnQty(1, "Qty", "Number of bills");
            listView.addColumnPrice(1, "TotalFinal", "Total Net");
            listView.addColumnPrice(1, "TotalNet", "Total Final");

            listView.addColumnDate(1, "DateJoin", "Join Date").isView = false;
            listView.addColumnStr(1, "PhoneCust", "Phone").isView = false;
            listView.addColumnStr(1, "MobileCust", "Mobile").isView = false;
            listView.addColumnStr(1, "AddressCust", "Address").isView = false;
            listView.addColumnStr(1, "TaxNumberCust", "Tax Number").isView = false;
            listView.addColumnCust("CustomerGUID");
            listView.addColumnAcc("AccountGUID");
            listView.startColTotal();
            listView.addTotalQty(1, "QtyAll", "Qty", "Number of bills");
            listView.addTotalPrice(1, "TotalFinalAll", "TotalFinal", "Total Net");
            listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Total Final");
            listView.reloadBox("AnalyticalCustomersReports_" + reportID.ToString());

            // Bolding is applied after reloadBox, to columns that already exist.
            listView.setBold("Qty", true);
            listView.setBold("TotalFinal", true);
            listView.setBold("TotalNet", true);
        }

        #endregion
        
        #region - Methods -

        protected override void previewReport()
        {
            // The query is built only when isClearReport returns false; otherwise nothing is
            // previewed.
            if (!listSourceReport.isClearReport(this))
            {
                // Arguments are positional: begin date, end date through quotedDateEnd, account,
                // customer, store, cost center, user, editor, currency, the suppliers flag, the
                // Store and User column flags, the source GUID list, IsLatin, reportID and the
                // total flag. Reordering any of them changes what the procedure receives.
                Sql = "EXECUTE proAnalyticalCustomersReports " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", "
                    + ArbDBConvert.quotedDateEnd(this.pickerEnd.Value);
                Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                Sql += ", " + ArbDBConvert.quotedBool(checkShowSuppliers.Checked);
                Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("StoreName"));
                Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("UserName"));
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                Sql += ", " + ArbDBConvert.quotedInt32(reportID);
                Sql += ", " + ArbDBConvert.quotedBool(isTotalValue());
                TitleReport = "Analytical Reports for Customers";
                FileName = "AnalyticalCustomersReports";
                base.previewReport();
            }
        }

        /// <summary>
        /// Supplies the final procedure argument. It is false here, and a subclass can override it.
        /// </summary>
        protected virtual bool isTotalValue()
        {
            return false;
        }

        /// <summary>
        /// Focuses the account filter, which has TabIndex 0.
        /// </summary>
        public override void setFocusReport()
        {
            editAccounts.Focus();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
