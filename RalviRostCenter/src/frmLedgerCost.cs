/*
 * Shows a cost center ledger report. The user picks a cost center, an optional account and user, a
 * currency, report sources and a date range, and the form builds an EXECUTE call to
 * proLedgerCostReport. loadForm sets the registry name, defines the list view columns through
 * startSetting, runs the base load, then fills each picker from the connection con. When the form
 * is shown, a GuidValue other than the all-zero GUID preselects the cost center. previewReport
 * stops with a message until a cost center is chosen, then assembles the SQL argument by argument
 * and hands it to the base class.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace RalviRostCenter
{
    public partial class frmLedgerCost : ArbPluginFormReport
    {
        /// <summary>
        /// These controls are created, placed and configured in InitializeComponent in the designer
        /// part of this class.
        /// </summary>
        UsersEdit editUsers;
        AccountsEdit editAccounts;
        public ArbDBCheckBox checkPreviousBalance;
        public ArbLabel arbLabel6;
        private CurrencyBox editCurrency;
        private CostCenterEdit editCostCenter;
        public SourcePatternsList listSourceReport;

        public frmLedgerCost()
        {
            InitializeComponent();
        }
        /**
         * @Override
         * Start Form
         */
        protected override void loadForm()
        {
            RegName = "cost_centers_ledger";

            // Columns are defined before base.loadForm runs, and the pickers are filled only after
            // it.
            startSetting();
            base.loadForm();

            editCurrency.execute(con, true);
            editAccounts.executeParent(con);
            editCostCenter.execute(con);
            editUsers.execute(con);
            listSourceReport.execute(con);
        }

        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // A form opened with the all-zero GUID leaves the cost center picker as it was loaded.
            if (GuidValue.Equals("00000000-0000-0000-0000-000000000000") == false) {
                editCostCenter.GuidValue = GuidValue;
            }
        }

        /** * Get setting ListView * */
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1, "AccCode", "Account code");
            listView.addColumnStr(1.5, "AccName", "Account");
            listView.addColumnDate(1, "Date", "Date");
            listView.addColumnPrice(1, "Debit", "Debit");
            listView.addColumnPrice(1, "Credit", "Credit");
            listView.addColumnPrice(1, "Balance", "Balance");
            // Notes, ContraAccName and UserName are added but hidden by setting isView to false.
            listView.addColumnStr(2, "Notes", "Notes").isView = false;
            listView.addColumnInt(1, "NumBonds", "Registration number");
            listView.addColumnStr(1, "TypeName", "Type");
            listView.addColumnStr(1.5, "ContraAccName", "Contra account").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = false;
            // These three columns bind each row's entry, bill and account GUID fields.
            listView.addColumnEntry("EntryBondsGUID");
            listView.addColumnBill("BillGUID");
            listView.addColumnAcc("AccGUID");
            listView.startColTotal();
            listView.addTotalPrice(1, "DebitAll", "Debit", "Debit");
            listView.addTotalPrice(1, "CreditAll", "Credit", "Credit");
            listView.addTotalPrice(1, "BalanceAll", "Balance", "Balance");
            // Runs last, after all body and total columns exist. LedgerReportCost is also the
            // first entry in the designer's Items list.
            listView.reloadBox("LedgerReportCost");
        }

        /**
         * @Override
         * Preview Report
         */
        protected override void previewReport()
        {
            string guid = editCostCenter.GuidValue;
            // With the all-zero GUID, only a message is shown, and Sql and the base preview are
            // left untouched.
            if (guid.Equals("00000000-0000-0000-0000-000000000000") == true)
            {
                showMes("Please make sure the Cost Center");
            }
            else
            {
                // Arguments are positional, so this order must match the procedure's parameters:
                // begin date, end date through quotedDateEnd, cost center, account, user,
                // previous-balance flag, localized label, currency, source list, Latin flag.
                Sql = "EXECUTE proLedgerCostReport " + ArbDBConvert.quotedDate(pickerBegin.Value);
                Sql += ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
                // The GUID passed comes from getReportGUID, not the GuidValue checked above.
                Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedBool(checkPreviousBalance.Checked);
                Sql += ", " + ArbDBConvert.quotedStr(getLang("Previous balance"));
                Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);

                // Set before base.previewReport is called, so the base preview has them together
                // with Sql.
                TitleReport = "Cost center Ledger";
                FileName = "LedgerCostReport";
                base.previewReport();
            }
        }

    }
}
