/*
 * Builds the due-bills report form. loadForm names the form's registry entry, defines the grid's
 * columns and totals through startSetting, runs the base load, then fills each filter control from
 * the shared connection con. previewReport turns the filter values into one EXECUTE
 * proDueBillsReport statement in Sql and hands it to the base class, which produces the report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using QuasaLin;
using SolveRix;
using DorleVel;

namespace BriraLia
{
    public partial class frmDueBills : ArbPluginFormReport
    {
        public frmDueBills()
        {
            InitializeComponent();
        }
        #region Event
        protected override void loadForm()
        {
            // RegName is assigned before startSetting and base.loadForm, so it is already set when
            // they run.
            RegName = "due_bills_report";
            startSetting();
            base.loadForm();

            listSourceReport.execute(con);
            editCurrency.execute(con,true);
            editCustomers.execute(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            // The accounts box is filled with executeParent, while the other filter boxes use
            // execute.
            editAccounts.executeParent(con);
            editStores.execute(con);
            editEditor.execute(con);
        }
        #endregion

        #region Setting
        public void startSetting()
        {
            // Body columns are added between startColBody and startColTotal. Totals follow
            // startColTotal.
            listView.startColBody();

            listView.addColumnColor();
            listView.addColumnStr(2, "CustomerName", "Customer");
            listView.addColumnStr(1, "Number", "Bill number");
            listView.addColumnStr(1.5f, "TypeBill", "Type bill");
            // Date is the column flagged as the graph's master axis, and TotalFinal further down
            // is flagged as its first amount.
            listView.addColumnDate(2, "Date", "Date").isGraphMaster = true;
            listView.addColumnDate(2, "DateDue", "Due date");
            listView.addColumnQty(1, "DaysResidual", "Remaining days");
            // These price columns are still defined, but isView = false hides them by default.
            listView.addColumnPrice(1, "TotalMats", "Total material").isView = false;
            listView.addColumnPrice(1, "VAT", "Vat").isView = false;
            listView.addColumnPrice(1, "Total", "Total").isView = false;
            listView.addColumnPrice(1, "Disc", "Discount").isView = false;
            listView.addColumnPrice(1, "Extra", "Extra").isView = false;
            listView.addColumnPrice(1, "Tax", "Tax").isView = false;
            listView.addColumnPrice(1, "TotalFinal", "Net").isGraphAmount0 = true;
            listView.addColumnPrice(1, "PayCash", "Cash payment");
            listView.addColumnPrice(1, "PayBank", "Bank payment");
            listView.addColumnPrice(1, "TotalNet", "Final");

            listView.addColumnCurrencyDef(1, "Repayment", "Repayment").isView = true;
            listView.addColumnCurrencyDef(1, "Remainder", "Unrepayment").isView = true;

            listView.addColumnStr(1, "CostName", "Cost Center").isView = false;
            listView.addColumnStr(1, "Notes", "Notes").isView = false;
            listView.addColumnGuid("IsInput").isView = false;
            listView.addColumnStr(1, "UserName", "User").isView = false;
            // Only the caption changes with isActiveDistribution. Both branches bind the same
            // EditorName field.
            if (ArbGlobal.frmMain.isActiveDistribution())
            {
                listView.addColumnStr(1, "EditorName", "Distributor").isView = false;
            }
            else
            {
                listView.addColumnStr(1, "EditorName", "Invoice Editor").isView = false;
            }
            listView.addColumnBill("BillGUID");
            listView.startColTotal();
            // Each total pairs its own name with a body field, for example TotalMatsAll with
            // TotalMats.
            listView.addTotalPrice(1, "TotalMatsAll", "TotalMats", "Total material");
            listView.addTotalPrice(1, "VatAll", "VAT", "VAT");
            listView.addTotalPrice(1, "TotalAll", "Total", "Total");
            listView.addTotalPrice(1, "DiscAll", "Disc", "Discount");
            listView.addTotalPrice(1, "ExtraAll", "Extra", "Extra");
            listView.addTotalPrice(1, "TaxAll", "Tax", "Tax");
            listView.addTotalPrice(1, "TotalFinalAll", "TotalFinal", "Net");
            listView.addTotalPrice(1, "PayCashAll", "PayCash", "Cash payment");
            listView.addTotalPrice(1, "PayBankAll", "PayBank", "Bank payment");
            listView.addTotalPrice(1, "TotalNetAll", "TotalNet", "Final");
            listView.addTotalPrice(1, "RepaymentAll", "Repayment", "Repayment");
            listView.addTotalPrice(1, "RemainderAll", "Remainder", "Unrepayment");

            // Uses the same name as FileName in previewReport.
            listView.reloadBox("DueBillsReport");
        }
        #endregion

        #region Report
        protected override void previewReport()
        {
            // When isClearReport returns true, no SQL is built and no report is produced.
            bool isClear = listSourceReport.isClearReport(this);
            if (!isClear)
            {
                // Text that is not a number becomes 0, the default passed to StrToInt32.
                int number = ArbConvert.StrToInt32(editNumber.Text, 0);
                // The arguments are positional, so their order here must match the procedure's
                // parameter list. The begin date goes through quotedDate and the end date through
                // quotedDateEnd.
                Sql = "EXECUTE proDueBillsReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
                Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedInt32(number);
                // Stores, cost center and accounts supply their values through getReportGUID.
                // Customers, users and editor use GuidValue, and currency uses getGUID.
                Sql += ", " + ArbDBConvert.quotedGuid(editStores.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                // The report source list is passed as a quoted string rather than as a single
                // GUID.
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.getReportGUID());
                // The last argument is the result of listView.checkItems("VAT"), passed as a
                // quoted bool.
                Sql += ", " + ArbDBConvert.quotedBool(listView.checkItems("VAT"));
                TitleReport = "Due Bills";
                // TitleReport and FileName are set before base.previewReport, which runs last.
                FileName = "DueBillsReport";
                base.previewReport();
            }
        }
        public override void setFocusReport()
        {
            // The bill number box is the first filter, with TabIndex 0.
            editNumber.Focus();
        }

        #endregion
    }
}
