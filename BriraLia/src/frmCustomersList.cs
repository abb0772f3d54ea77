/*
 * Gathers an account, cost center, optional currency filter, POS flag and report sources, then
 * turns them into one stored-procedure call for a customer balances report. loadForm sets the
 * registry name, defines the list columns through startSetting, runs the base loading and then
 * fills each picker from con. previewReport passes its values positionally, so their order
 * matters, and hands off to the base preview. Picking an account copies that account's held
 * currency into the currency box.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;

namespace BriraLia
{
    public partial class frmCustomersList : DorleVel.ArbPluginFormReport
    {
        public frmCustomersList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Columns are defined before base.loadForm runs, and the pickers are filled only after it
        /// returns.
        /// </summary>
        protected override void loadForm()
        {
            RegName = "customers_list";
            startSetting();
            base.loadForm();
            editCurrency.execute(con, true);
            editAccounts.executeParent(con);
            editCostCenter.execute(con);
            listSourceReport.execute(con);
        }

        /// <summary>
        /// GuidValue goes to the account picker only when it differs from the all-zero GUID text;
        /// the check is an exact string match, so any other spelling of it still passes.
        /// </summary>
        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                editAccounts.GuidValue = GuidValue;
            }
        }

        /// <summary>
        /// Most detail columns start hidden; previewReport reads which of them the user turned on.
        /// The last line mirrors the checkbox state because CheckedChanged fires only on a change,
        /// not for the initial value.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1d, "CustomerName", "Customer");
            listView.addColumnPrice(1d, "Balance", "Current balance");
            listView.addColumnStr(1d, "CurrencyName", "Currency");
            listView.addColumnDate(1d, "BillDate", "Last bill date").isView = false;
            listView.addColumnPrice(1d, "BillTotalFinal", "Last bill total").isView = false;
            listView.addColumnDate(1d, "BondDate", "Last bond date").isView = false;
            listView.addColumnPrice(1d, "BondTotal", "Last bond amount").isView = false;
            listView.addColumnStr(1d, "PhoneCust", "Phone").isView = false;
            listView.addColumnStr(1d, "MobileCust", "Mobile").isView = false;
            listView.addColumnStr(1d, "AddressCust", "Address").isView = false;
            listView.addColumnStr(1d, "TaxNumberCust", "Tax Number").isView = false;
            listView.addColumnAcc("AccountGUID");
            listView.addColumnCust("CustomerGUID");
            listView.addColumnBill("BillGUID");
            listView.addColumnEntry("BondGUID");
            listView.startColTotal();
            listView.addTotalPrice(1d, "BalanceAll", "Balance", "Current balance");
            listView.reloadBox("BalancesCustomersReport");
            editCurrency.Enabled = checkFilterOnCurrency.Checked;
        }

        /// <summary>
        /// Stops early when isClearReport returns true; otherwise the nine arguments are account,
        /// currency, Latin flag, cost center, currency filter, POS flag, bill flag, bond flag and
        /// source list.
        /// </summary>
        protected override void previewReport()
        {
            if (listSourceReport.isClearReport(this))
                return;

            Sql = "EXECUTE proCustomersListReport " + ArbDBConvert.quotedGuid(editAccounts.getReportGUID());
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
            Sql = Sql + ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql = Sql + ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql = Sql + ", " + ArbDBConvert.quotedBool(checkFilterOnCurrency.Checked);
            Sql = Sql + ", " + ArbDBConvert.quotedBool(checkIncludePOS.Checked);
            // Bill data is asked for if either bill column is shown, e.g. BillDate visible with
            // BillTotalFinal hidden still sends true.
            Sql = Sql + ", " + ArbDBConvert.quotedBool(listView.checkItems("BillDate") || listView.checkItems("BillTotalFinal"));
            Sql = Sql + ", " + ArbDBConvert.quotedBool(listView.checkItems("BondDate") || listView.checkItems("BondTotal"));
            Sql = Sql + ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
            TitleReport = "Customers List";
            FileName = "CustomersListReport";
            base.previewReport();
        }

        private void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                // If getHold returns null, the Equals call throws and the catch below logs it
                // instead of rethrowing.
                string currencyGuid = editAccounts.getHold();
                if (!currencyGuid.Equals("00000000-0000-0000-0000-000000000000") && !currencyGuid.Equals(""))
                {
                    editCurrency.setGUID(currencyGuid);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BriraLia0001", ex);
            }
        }

        public override void setFocusReport()
        {
            editAccounts.Focus();
        }

        /// <summary>
        /// The currency box is editable only while the currency filter is on.
        /// </summary>
        private void checkFilterOnCurrency_CheckedChanged(object sender, EventArgs e)
        {
            editCurrency.Enabled = checkFilterOnCurrency.Checked;
        }
    }
}
