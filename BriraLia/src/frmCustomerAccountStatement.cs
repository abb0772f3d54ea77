/*
 * Collects account-statement filters from the pickers and check boxes, turns them into one EXECUTE
 * call of proCustomerAccountStatement, and passes it to the base report preview. loadForm sets
 * RegName, fills the order choices, defines the list columns, runs base.loadForm, and only then
 * fills each picker from con. When the form is shown, a non-zero GuidValue or CostGUID pre-selects
 * the customer or cost center. Picking an account copies its held currency GUID into the currency
 * box. The materials-details check box enables or disables the per-material columns, both at setup
 * and on every change.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;
namespace BriraLia
{
    public partial class frmCustomerAccountStatement : ArbPluginFormReport
    {
        /// <summary>
        /// These controls are created and positioned in InitializeComponent. All the pickers except
        /// editOrder and editPayment are filled from con in loadForm; editOrder gets its items from
        /// fullOrder, and editPayment uses executeNont.
        /// </summary>
        DorleVel.UsersEdit editUsers;
        DorleVel.AccountsEdit editAccounts;
        DorleVel.CustomersEdit editCustomers;
        DorleVel.GroupsEdit editGroups;
        DorleVel.MaterialsEdit editMaterials;
        public ArbDBCheckBox checkPreviousBalance;
        DorleVel.CurrencyBox editCurrency;
        ArbDBComboBox editOrder;
        DorleVel.CostCenterEdit editCostCenter;
        public ArbDBCheckBox checkReconciliation;
        public ArbDBCheckBox checkDetailsMats;
        public ArbDBCheckBox checkOnlyCustomers;
        public DorleVel.PaymentBox editPayment;
        public DorleVel.SourcePatternsList listSourceReport;
        public ArbDBCheckBox checkLinkingBonds;

        public frmCustomerAccountStatement()
        {
            InitializeComponent();
        }
        protected override void loadForm()
        {
            RegName = "account_statement";
            // fullOrder and startSetting run before base.loadForm, while the pickers are executed
            // against con only after it returns.
            fullOrder();
            startSetting();
            base.loadForm();
            //execute
            editCurrency.execute(con, true);
            // Accounts load through executeAssembly instead of execute, and currency is the only
            // execute call given a second argument, true.
            editAccounts.executeAssembly(con);
            editCustomers.execute(con);
            editGroups.execute(con);
            editMaterials.execute(con);
            editUsers.execute(con);
            editCostCenter.execute(con);
            listSourceReport.execute(con);
            editPayment.executeNont();
        }
        /// <summary>
        /// Adds two order choices, Date numbered 1 and Type numbered 2, and preselects Type. The
        /// chosen Number goes to the procedure as an integer, so picking Date sends 1.
        /// </summary>
        private void fullOrder()
        {
            ArbDBClass.DBRow drRow = new ArbDBClass.DBRow();
            //==============================
            drRow.NameValue = getLang("Date");
            drRow.NameShow = drRow.NameValue;
            drRow.Number = 1;
            editOrder.Items.Add(drRow);
            //==============================
            drRow = new ArbDBClass.DBRow();
            drRow.NameValue = getLang("Type");
            drRow.NameShow = drRow.NameValue;
            drRow.Number = 2;
            editOrder.Items.Add(drRow);
            //==============================
            editOrder.setNumber(2);
        }
        /// <summary>
        /// Defines the body columns, then the total columns, then calls reloadBox with the same key
        /// as the report file. Calling changeDetailsBill last makes the material columns match
        /// checkDetailsMats, which starts checked.
        /// </summary>
        public void startSetting()
        {

            listView.startColBody();
            listView.addColumnColor();
            listView.addColumnDate(2.5, "Date", "Date");
            // Columns marked isView = false are still defined but start hidden.
            listView.addColumnTime(1, "DateTime", "Time").isView = false;
            listView.addColumnGuid("Number");
            listView.addColumnGuid("BillsPatternsGUID");
            listView.addColumnGuid("IsInput");
            listView.addColumnInt( 1,"BillNumber", "Registration number").isView = false;
            listView.addColumnStr(1.5, "BillCode", "Registration type").isView = false;
            listView.addColumnStr(2,"BillName", "Type bill");
            listView.addColumnGuid("CustomerName");
            listView.addColumnGuid("NumBound");
            listView.addColumnPrice(1, "Debit", "Debit");
            listView.addColumnPrice(1, "Credit", "Credit");
            listView.addColumnStr( 3,"Notes", "Description");
            //----------
            listView.addColumnGuid("Code");
            listView.addColumnGuid("Name");
            listView.addColumnQty( 1, "Qty", "Qty");
            listView.addColumnQty( 1, "BonusQty", "Gifts").isView = false;
            listView.addColumnPrice( 1, "Price", "Price");
            listView.addColumnPrice( 1, "VAT", "VAT").isView = false;
            listView.addColumnPrice( 1, "Total", "Total");
            listView.addColumnStr( 1.5, "Unity", "Unity").isView = false;
            listView.addColumnStr(2, "NotesBill", "Statement").isView = false;

            listView.addColumnStr( 1, "BatchNumberItems", "Batch number").isView = false;
            listView.addColumnDate( 1, "SupplyDateItems", "Supply date").isView = false;
            listView.addColumnStr(1.5, "UserName", "User").isView = false;
            listView.addColumnStr( 1, "NumRegester", "Reference number").isView = false;
            listView.addColumnPrice(1, "Balance", "Balance").isView=false;
            listView.addColumnAcc( "AccountGUID");
            listView.addColumnBill("BillGUID");
            listView.addColumnMat("MaterialGUID");
            listView.addColumnCust( "CustomerGUID");
            listView.addColumnEntry("EntryGUID");
            listView.addColumnReconciliation("AccMainGUID");
            listView.addColumnStr(1, "TypeNameMain","TypeNameMain").isVisible=false;
            
            // In each total, the second argument matches a body column name: Debit, Credit,
            // Balance, Qty or Total.
            listView.startColTotal();
            listView.addTotalPrice(1, "DebitAll","Debit", "Total debtor");
            listView.addTotalPrice(1, "CreditAll", "Credit","Total creditor");
            listView.addTotalPrice(1, "BalanceAll", "Balance","Balance");
            listView.addTotalPrice(1, "QtyAll", "Qty","Total quantities");
            listView.addTotalPrice(1, "QtyInAll", "Qty","Purchases qty");
            listView.addTotalPrice(1, "QtyOutAll", "Qty","Sales qty");
            listView.addTotalPrice(1, "BillInAll","Total", "Purchases Total");
            listView.addTotalPrice(1, "BillOutAll","Total", "Sales Total");

            listView.reloadBox("CustomerAccountStatement");
            listView.setBold("Debit", true);
            listView.setBold("Credit", true);
            changeDetailsBill();
        }

        protected override void previewReport()
        {
            
            //==================
            bool isCheck = listSourceReport.isClearReport(this);
            // If isClearReport returns true, no SQL is built and the base preview is not called.
            if (!isCheck)
            {
                //==================================

                Sql = "EXECUTE proCustomerAccountStatement "
                    + ArbDBConvert.quotedDate(pickerBegin.Value)
                    + ", " + ArbDBConvert.quotedDateEnd(pickerEnd.Value);
                // The EXECUTE arguments are positional. Inserting, removing or reordering a line
                // here shifts every later argument the procedure receives.
                Sql += ", " + ArbDBConvert.quotedGuid(editAccounts.getReportGUID());
                // Customers, materials and users send GuidValue directly. Accounts, groups and
                // cost center send getReportGUID instead.
                Sql += ", " + ArbDBConvert.quotedGuid(editCustomers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editGroups.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedGuid(editMaterials.GuidValue);
                Sql += ", " + ArbDBConvert.quotedGuid(editUsers.GuidValue);
                Sql += ", " + ArbDBConvert.quotedBool( checkPreviousBalance.Checked);
                Sql += ", " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                Sql += ", " + ArbDBConvert.quotedInt32(editOrder.getNumber());
                // IsLatin and the getLangReport strings that follow send caption text as quoted
                // string arguments. Adding a caption means adding a matching parameter at the same
                // position.
                Sql += ", " + ArbDBConvert.quotedBool(IsLatin);
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport( "Entry Bond"));
                Sql += ", " + ArbDBConvert.quotedGuid(editCostCenter.getReportGUID());
                Sql += ", " + ArbDBConvert.quotedBool(checkReconciliation.Checked);
                Sql += ", " + ArbDBConvert.quotedBool(checkDetailsMats.Checked);
                Sql += ", " + ArbDBConvert.quotedBool( checkOnlyCustomers.Checked);
                // The selected report sources go as one quoted string built by getListGUID, not as
                // a GUID.
                Sql += ", " + ArbDBConvert.quotedStr(listSourceReport.getListGUID());
                Sql += ", " + ArbDBConvert.quotedInt32( editPayment.getNumber());
                Sql += ", " + ArbDBConvert.quotedBool( checkLinkingBonds.Checked);
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Cash"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport( "Futures"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Bank"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Credit Card"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Gift Card"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Paypal"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport( "Bill value"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Total"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport( "Current balance"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport( "Previous balance"));
                Sql += ", " + ArbDBConvert.quotedStr( getLangReport("Disc"));
                Sql += ", " + ArbDBConvert.quotedStr( getLangReport("Extra"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Tax"));
                Sql += ", " + ArbDBConvert.quotedStr( getLangReport("Cash payment"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport( "Bank payment"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport( "Supplier"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Customer"));
                Sql += ", " + ArbDBConvert.quotedStr(getLangReport("Points payment"));

                // TitleReport and FileName must be set before base.previewReport runs with Sql.
                // FileName matches the first name in the designer's Items list.
                TitleReport = "Account statement";
                FileName = "CustomerAccountStatement";
                base.previewReport();
            }
        }

        //==================================
        private void frmCustomerAccountStatementReport_Shown(object sender, EventArgs e)
        {
            // The customer is replaced only when GuidValue differs from the all-zero GUID string.
            // The cost center check below follows the same rule with CostGUID.
            if (!GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                editCustomers.GuidValue = GuidValue;
            }
            if (CostGUID != "00000000-0000-0000-0000-000000000000")
            {
                editCostCenter.GuidValue = CostGUID;
            }
        }
        //===========================
        private void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                // getHold returns the account's FieldHold value, which the designer sets to
                // CurrencyGUID. The zero-GUID and empty-string checks leave the current currency
                // in place for both.
                string strCurrency = editAccounts.getHold();
                if (!strCurrency.Equals("00000000-0000-0000-0000-000000000000") && !strCurrency.Equals(""))
                {
                    editCurrency.setGUID(strCurrency);
                }
            }
            catch (Exception ex)
            {
                // Any exception is passed to ArbGlobal.addError under code BriraLia0001 instead of
                // being rethrown, so the currency sync never breaks account selection.
                ArbGlobal.addError("BriraLia0001", ex);
            }
        }

        /// <summary>
        /// Focus goes to the customer picker, which is also the control with TabIndex 0.
        /// </summary>
        public override void setFocusReport()
        {
            editCustomers.Focus();
        }

        private void checkDetailsMats_CheckedChanged(object sender, EventArgs e)
        {
            changeDetailsBill();
        }
        /// <summary>
        /// Each of the five material columns is enabled when checkDetailsMats is checked and
        /// disabled when it is not. The procedure also receives the same flag at its fourteenth
        /// argument.
        /// </summary>
        private void changeDetailsBill()
        {
            listView.setEnableItems("Qty", checkDetailsMats.Checked);
            listView.setEnableItems("BonusQty", checkDetailsMats.Checked);
            listView.setEnableItems("Price", checkDetailsMats.Checked);
            listView.setEnableItems("VAT", checkDetailsMats.Checked);
            listView.setEnableItems("Total", checkDetailsMats.Checked);
        }
    }
}
