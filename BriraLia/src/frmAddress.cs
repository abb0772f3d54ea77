/*
 * Address report form that collects filters, builds an EXECUTE call to proAddressReport and hands
 * it to the base report form to preview. loadForm sets the registry name and defines the list
 * columns before calling the base loader. After that it fills the lookup editors from con and
 * derives the begin date. The begin date is kept at end date minus the days-delay value, and is
 * recomputed whenever the end date changes. previewReport then passes eleven positional arguments,
 * taken from the pickers, editors and check boxes.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BriraLia
{
    public partial class frmAddress : ArbPluginFormReport
    {
        public frmAddress()
        {
            InitializeComponent();
        }

        protected override void loadForm()
        {
            this.RegName = "address_report";
            startSetting();

            base.loadForm();

            editCurrency.execute(con, true);
            editRegion.execute(con);
            editEditor.execute(con);
            editCostCenter.execute(con);
            // Runs after the editors are loaded, so it uses whatever days value and end date are
            // in place at that point.
            reloadDaysDelay();
        }

        public void startSetting()
        {
            // Column translate
            listView.startColBody();
            listView.addColumnColor();

            // Columns marked isView = false are still defined, so their fields exist even when
            // hidden.
            listView.addColumnStr(1.5, "AccCode", "Code").isView = false;
            listView.addColumnStr(1.5, "AccName", "Customer");
            listView.addColumnPrice(1, "FinancialArrears", "Financial arrears");
            listView.addColumnPrice(1, "FinancialDebit", "Financial debit");
            listView.addColumnPrice(1, "CurrentBalance", "Current balance");
            listView.addColumnStr(1, "AddressCust", "Region").isView = false;
            listView.addColumnStr(1, "PhoneCust", "Phone").isView = false;
            listView.addColumnStr(1, "MobileCust", "Mobile").isView = false;
            listView.addColumnStr(1, "TaxNumberCust", "Tax Number").isView = false;
            // The same UserName field is captioned Distributor or Invoice Editor depending on
            // whether distribution is active.
            var isActiveDist = SolveRix.ArbGlobal.frmMain.isActiveDistribution();
            if (isActiveDist)
                listView.addColumnStr(1, "UserName", "Distributor").isView = false;
            else
                listView.addColumnStr(1, "UserName", "Invoice Editor").isView = false;

            listView.addColumnStr(1, "CostName", "Cost Center").isView = false;

            listView.addColumnAcc("AccGUID");
            listView.addColumnCust("CustGUID");

            listView.startColTotal();
            // The third argument names the body column that each total is built from.
            listView.addTotalPrice(1, "FinancialArrearsAll", "FinancialArrears", "Financial arrears");
            listView.addTotalPrice(1, "FinancialDebitAll", "FinancialDebit", "Financial debit");
            listView.addTotalPrice(1, "CurrentBalanceAll", "CurrentBalance", "Current balance");

            listView.reloadBox("AddressReport");
            listView.setBold("AddressReport", true);
        }

        private void editDaysDelay_TextChanged(object sender, EventArgs e)
        {
            reloadDaysDelay();
        }

        private void reloadDaysDelay()
        {
            try
            {
                int days = editDaysDelay.getInt();
                // A value of 0 leaves the begin date untouched. For example, end 2017-11-03 with
                // 45 days gives begin 2017-09-19, and a negative value puts begin after end.
                if (days != 0)
                {
                    pickerBegin.Value = pickerEnd.Value.AddDays(-1 * days);
                }
            }
            catch (Exception eror)
            {
                // Errors from a bad value are logged under this code instead of being thrown out
                // of the load or the event handler.
                SolveRix.ArbGlobal.addError("BriraLia464", eror);
            }
        }

        private void pickerEnd_ValueChanged(object sender, EventArgs e)
        {
            reloadDaysDelay();
        }

        protected override void previewReport()
        {
            // The arguments must follow proAddressReport's parameter order, and each value is
            // quoted through ArbDBConvert. The end date uses quotedDateEnd.
            Sql = "EXECUTE proAddressReport " + ArbDBConvert.quotedDate(pickerBegin.Value);
            Sql += ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
            Sql += ", " + ArbDBConvert.quotedGuid(editRegion.GuidValue);
            // The fourth argument is always true, whatever the form shows.
            Sql += ", " + ArbDBConvert.quotedBool(true);
            Sql += ", " + ArbDBConvert.quotedBool(checkEmptyAccounts.Checked);
            Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
            Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
            Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
            Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
            Sql += ", " + ArbDBConvert.quotedBool(checkReconciliation.Checked);
            Sql += ", " + ArbDBConvert.quotedBool(checkShowSuppliers.Checked);

            // Sql, TitleReport and FileName are assigned first, so they are set when
            // base.previewReport runs.
            TitleReport = "Address Report";
            FileName = "AddressReport";
            base.previewReport();
        }

        public override void setFocusReport()
        {
            // Region is the first filter, with the lowest tab index among the added editors.
            editRegion.Focus();
        }
    }
}
