/*
 * Runs the cost center balance report. loadForm fills the lookup controls from con and adds five
 * view options. previewReport turns the filters into one EXECUTE proCostBalance call and passes it
 * to the base report. beforeFullGrid then builds the grid's columns from the checked view options
 * and from the rows of the result's third table. Picking an account copies its held currency into
 * the currency box, and the Shown handler preselects the account from GuidValue.
 */
using System;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace RalviRostCenter
{
    public partial class frmBalanceCost : ArbPluginFormReport
    {
        #region properties
        #endregion

        public frmBalanceCost()
        {
            InitializeComponent();
        }//frmBalanceCost

        protected override void loadForm()
        {
            // RegName is assigned before base.loadForm runs, so the base already sees this name.
            this.RegName = "cost_centers_balance";
            startSetting();
            base.loadForm();
            editCurrency.execute(con, true);
            editAccounts.executeAssembly(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            listSourceReport.execute(con);

            //============================
            listViewOption.AddRow("Code", "Code", true);
            // These row keys must match the strings beforeFullGrid passes to getChecked.
            listViewOption.AddRow("Name", "Name", true);
            listViewOption.AddRow("Debit", "Debit", true);
            listViewOption.AddRow("Credit", "Credit", true);
            listViewOption.AddRow("Balance", "Balance", true);
        }//loadForm 

        /* EVENTS */
        private void FormLedgerReport_Shown(object sender, EventArgs e)
        {
            // The account box is preset only when the caller passed a GUID other than the null
            // GUID.
            if (!GuidValue.Equals(ArbGlobal.nullGUID))
                editAccounts.GuidValue = GuidValue;
        }//FormLedgerReport_Shown

        public void startSetting()
        {
        }//startSetting

        protected override void previewReport()
        {
            // The arguments are positional, so their order here must match proCostBalance's
            // parameter order: the two dates, the Latin flag, cost center, account, currency,
            // three account flags, the customers and suppliers flag, and the source list.
            Sql = "EXECUTE proCostBalance " +
                        Conv.quotedDate(pickerBegin.Value) + ", " +
                        Conv.quotedDateEnd(pickerEnd.Value);

            Sql += ", " + Conv.quotedBool(IsLatin);
            Sql += ", " + Conv.quotedGuid(editCostCenter.getReportGUID());
            Sql += ", " + Conv.quotedGuid(editAccounts.getReportGUID());
            Sql += ", " + Conv.quotedGuid(editCurrency.getGUID());
            Sql += ", " + Conv.quotedBool(checkChildAccounts.Checked);
            Sql += ", " + Conv.quotedBool(checkMainAccounts.Checked);
            Sql += ", " + Conv.quotedBool(checkEmptyAccounts.Checked);
            Sql += ", " + Conv.quotedBool(checkShowCustomersSuppliers.Checked);
            Sql += ", " + Conv.quotedStr(listSourceReport.getListGUID());

            // Title and file name must be set before base.previewReport runs.
            TitleReport = "Cost center Balance";
            FileName = "BalanceCostReport";
            base.previewReport();
        }//previewReport

        private void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                // The hold value is the account's CurrencyGUID field, per the designer's
                // FieldHold.
                string hold = editAccounts.getHold();

                // The currency changes only when the account carries a real currency GUID. Any
                // exception is logged under a code instead of being raised.
                if (!hold.Equals(ArbGlobal.nullGUID) && !hold.Equals(""))
                    editCurrency.setGUID(hold);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("RalviRostCenter004", ex);
            }
        }    //editAccounts_OnSelectedIndexChanged

        public override void setFocusReport()
        {
            editAccounts.Focus();
        }//setFocusReport

        protected override void beforeFullGrid(ArbDbCursor cursor, ref bool isStretchColumns)
        {
            bool isCode = listViewOption.getChecked("Code");
            bool isName = listViewOption.getChecked("Name");
            bool isDebit = listViewOption.getChecked("Debit");
            bool isCredit = listViewOption.getChecked("Credit");
            bool isBalance = listViewOption.getChecked("Balance");

            listView.startColBody();
            listView.addColumnColor();

            if (isCode)
                listView.addColumnStr(1, "AccCode", "Code").ParentTitle = getLangReport("Account");

            if (isName)
                listView.addColumnStr(2, "AccName", "Name").ParentTitle = getLangReport("Account");

            if (cursor != null)
            {
                // Table index 2 holds one row per column group. With two rows named A and B, the
                // loop adds Debit0, Credit0 and Balance0 under A, then Debit1, Credit1 and
                // Balance1 under B. A single row adds no group, so only the Gross columns appear.
                cursor.setTableIndex(2);
                // Columns stretch only when there are at most two groups.
                isStretchColumns = (cursor.getCountRow() <= 2);

                if (cursor.getCountRow() > 1)
                {
                    cursor.moveToFirst();
                    int counter = -1;

                    while (!cursor.isAfterLast())
                    {
                        counter++;

                        if (isDebit)
                            listView.addColumnPrice(1, "Debit" + counter.ToString(), "Debit").ParentTitle = cursor.getStr("Name");

                        if (isCredit)
                            listView.addColumnPrice(1, "Credit" + counter.ToString(), "Credit").ParentTitle = cursor.getStr("Name");

                        if (isBalance)
                            listView.addColumnPrice(1, "Balance" + counter.ToString(), "Balance").ParentTitle = cursor.getStr("Name");

                        cursor.moveToNext();
                    }
                }
                // The cursor is switched back to table 0 so later grid filling reads the main
                // rows.
                cursor.setTableIndex(0);
            }

            // The Gross columns always follow the per-group columns.
            if (isDebit)
                listView.addColumnPrice(1, "DebitGross", "Debit").ParentTitle = getLangReport("Gross");

            if (isCredit)
                listView.addColumnPrice(1, "CreditGross", "Credit").ParentTitle = getLangReport("Gross");

            if (isBalance)
                listView.addColumnPrice(1, "BalanceGross", "Balance").ParentTitle = getLangReport("Gross");

            listView.addColumnAcc("AccGUID");
            listView.startColTotal();

            // Each total is taken over its Gross column, for example DebitAll over DebitGross.
            if (isDebit)
                listView.addTotalPrice(1, "DebitAll", "DebitGross", "Debit");

            if (isCredit)
                listView.addTotalPrice(1, "CreditAll", "CreditGross", "Credit");

            if (isBalance)
                listView.addTotalPrice(1, "BalanceAll", "BalanceGross", "Balance");
        }//beforeFullGrid

        private void butPreviewLatin_Click(object sender, EventArgs e)
        {

        }

        /* COMPONENTS */
        protected override void Dispose(bool disposing)
        {
            // The designer's container is disposed only on an explicit dispose, before the base
            // cleans up.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }//Dispose
    }
}
