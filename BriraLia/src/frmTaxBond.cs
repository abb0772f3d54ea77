/*
 * Runs a bond tax report form. On load it names the form's settings, defines the list view's body
 * and total columns, then fills the filter controls from the shared connection `con`. When a
 * preview is requested, it reads those filters into one `EXECUTE proTaxBondReport` statement in
 * `Sql`. It then sets the title and file name and hands off to the base class to run and show the
 * report.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SolveRix;
using QuasaLin;
using DorleVel;

namespace BriraLia
{
    public partial class frmTaxBond : ArbPluginFormReport
    {
        public frmTaxBond()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets `RegName` and builds the columns before `base.loadForm()` runs. The lookups are
        /// filled only afterwards, using `con`.
        /// </summary>
        protected override void loadForm()
        {
            RegName = "tax_bond_report";
            startSetting();
            base.loadForm();

            listSourceReport.execute(con);
            // The currency box is the only lookup given an extra `true` argument. The accounts box
            // is loaded through `executeParent` instead of `execute`.
            editCurrency.execute(con, true);
            editAccounts.executeParent(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            editEditor.execute(con);
        }

        /// <summary>
        /// Columns are added in display order, and most start hidden. Date and the three VAT
        /// amounts are flagged as the graph's date axis and series 0 to 2.
        /// </summary>
        public void startSetting()
        {
            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnStr(1F, "Number", "Bond number");
            listView.addColumnStr(1.5F, "TypeBond", "Type bond").isView = false;
            listView.addColumnDate(1F, "Date", "Date").isGraphMaster = true;
            listView.addColumnStr(2F, "AccountName", "Account");
            listView.addColumnStr(2F, "CustomerName", "Customer").isView = false;
            listView.addColumnStr(1.5F, "CustomerTax", "Tax Number").isView = false;
            listView.addColumnPrice(1F, "BeforeVAT", "Total before tax").isGraphAmount0 = true;
            listView.addColumnPrice(1F, "TotalVAT", "Total tax").isGraphAmount1 = true;
            listView.addColumnPrice(1F, "AfterVAT", "Total after tax").isGraphAmount2 = true;
            listView.addColumnPrice(1F, "Debit", "Debit").isView = false;
            listView.addColumnPrice(1F, "Credit", "Credit").isView = false;
            listView.addColumnPrice(1F, "VAT", "VAT").isView = false;
            listView.addColumnStr(1F, "CostName", "Cost Center").isView = false;
            listView.addColumnStr(1F, "NumberRegester", "Reference number").isView = false;
            listView.addColumnStr(1F, "Notes", "Notes").isView = false;
            listView.addColumnStr(1F, "UserName", "User").isView = false;

            // The same `EditorName` field is titled "Distributor" or "Invoice Editor" depending on
            // whether distribution is active.
            bool isTradeDist = ArbGlobal.frmMain.isActiveDistribution();
            if (isTradeDist)
            {
                listView.addColumnStr(1F, "EditorName", "Distributor").isView = false;
            }
            else
            {
                listView.addColumnStr(1F, "EditorName", "Invoice Editor").isView = false;
            }
            listView.addColumnEntry("EntryBondGUID");

            // Each total pairs a total field name with the body column it is labelled after, for
            // example `BeforeVATAll` with `BeforeVAT`.
            listView.startColTotal();
            listView.addTotalPrice(1F, "BeforeVATAll", "BeforeVAT", "Total before tax");
            listView.addTotalPrice(1F, "TotalVATAll", "TotalVAT", "Total tax");
            listView.addTotalPrice(1F, "AfterVATAll", "AfterVAT", "Total after tax");
            listView.addTotalPrice(1F, "DebitAll", "Debit", "Debit");
            listView.addTotalPrice(1F, "CreditAll", "Credit", "Credit");
            listView.addTotalPrice(1F, "VatAll", "VAT", "VAT");

            listView.reloadBox("TaxBillReport");
        }

        protected override void previewReport()
        {
            // If this check returns true, no SQL is built and no report is shown.
            bool bReturn = listSourceReport.isClearReport(this);
            if (!bReturn)
            {
                // The arguments are positional, so their order must match the procedure's
                // parameters. The start date is quoted with `quotedDate` and the end date with
                // `quotedDateEnd`.
                Sql = "EXECUTE proTaxBondReport " + ArbDBConvert.quotedDate(pickerBegin.Value) + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
                // The bond number text is turned into an integer, with 0 passed as the fallback
                // value.
                Sql += ", " + ArbDBConvert.quotedInt32(ArbConvert.StrToInt32(this.editNumber.Text, 0));
                Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editEditor.GuidValue);
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                Sql += ", " + ArbDBConvert.quotedBool(checkEffectTax.Checked);
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                Sql += " ," + ArbDBConvert.quotedBool(checkShowRecycleBin.Checked);
                // The last argument is the report-language text for "Delete".
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Delete"));

                TitleReport = "Bond tax report";
                FileName = "VATBondReport";
                base.previewReport();
            }
        }

        /// <summary>
        /// Puts the cursor in the bond number field.
        /// </summary>
        public override void setFocusReport()
        {
            editNumber.Focus();
        }
    }
}
