/*
 * Edits the voucher pattern records of one kind, chosen by TypeValue. loadForm fills the two
 * checked lists, sets the title and the type choices, binds the account and cost-center editors,
 * limits the query to rows of that kind, and only then opens it. Two query events add rules on
 * top. The before-check event blocks deletion of one fixed record or of a pattern still used by
 * Bonds, and asks for a VAT account whenever a VAT option is ticked. The after-row event locks the
 * properties list for that fixed record.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace EvdeLio
{
    public partial class frmCardPatternsBonds : ArbPluginFormCard
    {
        public frmCardPatternsBonds()
        {
            // Builds the controls and connects qry_OnEventBeforeCheckFields and
            // qry_OnEventAfterGetRow to the query.
            InitializeComponent();
        }

        protected override void loadForm()
        {
            base.loadForm();
            // Both checked lists are filled here, before openQry runs further down.
            reloadOptionGrid();
            reloadOptionSetting();
            editColor1.Execute();
            editColor2.Execute();
            editCostCenter.execute(con);

            // TypeValue 4, and any value not listed, falls through to the "Bonds patterns" title.
            if (TypeValue == 0)
                Text = getLang("Smart input patterns");
            else if (TypeValue == 1)
                Text = getLang("Bonds patterns");
            else if (TypeValue == 2)
                Text = getLang("Movement fund patterns");
            else if (TypeValue == 3)
                Text = getLang("Employee Bonds");
            else if (TypeValue == 5)
                Text = getLang("Movement Employee");
            else
                Text = getLang("Bonds patterns");
            // Replaces the "BillsPatterns" table name set in InitializeComponent, so the query
            // reads BondsPatterns.
            qry.TableName = "BondsPatterns";
            // Movement fund patterns (type 2) cannot pick a VAT account.
            if (TypeValue == 2)
                editDefVatAcc.Enabled = false;
            // Only types 0 to 3 get type choices; for type 5, for example, editBondType stays
            // empty.
            if (TypeValue == 3)
                fullTypeEmployee();
            else if (TypeValue == 1)
                fullTypeGeneral();
            else if (TypeValue == 0)
                fullTypeSmart();
            else if (TypeValue == 2)
                fullTypeMovement();

            editDefAcc.execute(con);
            editDefVatAcc.execute(con);
            editDefAccFace.executeParent(con);
            // The hidden editType holds the record's Type field. Setting both its text and its
            // default to TypeValue (3 gives "3") gives records the current kind.
            editType.Text = TypeValue + "";
            editType.DefaultValue = TypeValue + "";
            // Both filters use the same condition, so only patterns of this kind are listed and
            // numbered; with TypeValue 1 the condition is "Type = 1".
            qry.WhereNumber = "Type = " + TypeValue;
            qry.Where = "Type = " + TypeValue;
            openQry("bills_patterns");
            // Final deletion can only be switched on when the main form reports that the feature
            // is active.
            checkDeleteFinal.Enabled = ArbGlobal.frmMain.isActiveDeleteFinal();
        }


        /// <summary>
        /// تحميل الخيارات
        /// </summary>
        private void reloadOptionGrid()
        {
            // Any exception is logged under a code and is not rethrown, so the form still loads.
            try
            {
                listGrid.Items.Clear();
                listGrid.AddRow("Account", "IsFieldAccount", true);
                listGrid.AddRow("Debit", "IsFieldDebit", true);
                listGrid.AddRow("Credit", "IsFieldCredit", true);
                listGrid.AddRow("VAT Value", "IsFieldVATValue", false);
                listGrid.AddRow("VAT Rate", "IsFieldVATRate", false);
                listGrid.AddRow("Notes", "IsFieldNotes", true);
                listGrid.AddRow("Currency", "IsFieldCurrency", false);
                listGrid.AddRow("Tie", "IsFieldTie", false);
                listGrid.AddRow("Equivalent", "IsFieldEquivalent", false);
                listGrid.AddRow("Cost Center", "IsCostCenter", false);
                // The contra account column is offered only for general (1) and employee (3)
                // patterns, the same types that can set a contra account above.
                if (this.TypeValue == 1 || this.TypeValue == 3)
                    listGrid.AddRow("Contra account", "IsFieldContraAcc", false);
                listGrid.AddRow("Account balance", "IsFieldBalance", false);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio689", ex);
            }
        }
        private void reloadOptionSetting()
        {
            try
            {
                listOptions.Items.Clear();
                // Entry-per-item generation is offered only for types 1 and 3.
                if (this.TypeValue == 1 || this.TypeValue == 3)
                    listOptions.AddRow("Generate entry for each item", "IsEntryEachItem", false);
                listOptions.AddRow("Show field Distributor", "IsShowEditor", false);
                listOptions.AddRow("Cost Center Belongs to Both Accounts", "IsCostAccBoth", false);
                listOptions.AddRow("Calculate the VAT automatically", "IsCalVAT", false);
                listOptions.AddRow("Vat is read-only", "IsReadOnlyVAT", false);
                listOptions.AddRow("Show reference number", "IsShowNumberRegester", false);
                listOptions.AddRow("Mandatory reference number", "IsMandatoryNumberRegester", false);
                listOptions.AddRow("Auto Posting to Accounts", "IsAutoPostingAccounts", true);
                listOptions.AddRow("Do not allow changing the default account", "IsNotChangeAccount", false);
                listOptions.AddRow("Allow date adjustment", "IsAllowModifiedDate", false); 
                listOptions.AddRow("Allow time adjustment", "IsAllowModifiedTime", false); 
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio689", ex);
            }
        }


        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Both delete checks run and either one can clear uResult. Neither check sets it to
            // true, so a value cleared earlier stays false.
            if (qryRow.EventQty == EventQty.Delete)
            {
                if (qryRow.GUID.ToUpper().Equals("8DD7CE8C-6299-6CD1-B2DD-99FD4D713CF2"))
                {
                    showWarning("Record cannot be deleted");
                    uResult = false;
                }
                // Refuses the delete while any Bonds row points to this pattern through
                // BondsPatternsGUID.
                if (!qry.isCheckDelete("Bonds", "BondsPatternsGUID", qryRow.GUID))
                    uResult = false;
            }
            else
            {
                //اذا زيادة القيمة المضافة 
                if (listOptions.getChecked("IsCalVAT") || listGrid.getChecked("IsFieldVATValue") || listGrid.getChecked("IsFieldVATRate"))
                {
                    // Ticking automatic VAT, or either VAT column, makes a VAT account mandatory
                    // before the record is accepted.
                    if (editDefVatAcc.isClear())
                    {
                        showWarning("Please make sure the Tax account");
                        uResult = false;
                    }
                }
            }
        }

        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // The comparison is upper-cased, so a GUID in any letter case matches the protected
            // record.
            bool uResult = qryRow.GUID.ToUpper().Equals("8DD7CE8C-6299-6CD1-B2DD-99FD4D713CF2");
            // Locks the properties list for the protected record and unlocks it again for every
            // other record.
            listOptions.setEnabled(!uResult);
        }


        /// <summary>
        /// تعبئة انواع القيود
        /// </summary>
        private void fullTypeEmployee()
        {
            try
            {
                // Employee types are stored as codes 1 to 4 in BondType.
                editBondType.addDBRow(1, getLang("Salary"));
                editBondType.addDBRow(2, getLang("Incentives"));
                editBondType.addDBRow(3, getLang("Advance"));
                editBondType.addDBRow(4, getLang("Discount"));
                editBondType.DefaultValue = 0;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio706", ex);
            }
        }

        /// <summary>
        /// تعبئة انواع القيود
        /// </summary>
        private void fullTypeGeneral()
        {
            try
            {
                // General codes: 0 is none, 1 is receipt, 2 is payment and 3 is a journal voucher.
                editBondType.addDBRow(0, getLang("None"));
                editBondType.addDBRow(1, getLang("Receipt Voucher"));
                editBondType.addDBRow(2, getLang("Payment Voucher"));
                editBondType.addDBRow(3, getLang("Journal Voucher"));
                editBondType.DefaultValue = 0;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio706", ex);
            }
        }

        /// <summary>
        /// تعبئة انواع القيود
        /// </summary>
        private void fullTypeSmart()
        {
            try
            {
                // Smart input patterns choose between 0 for revenue and 1 for expenses.
                editBondType.addDBRow(0, getLang("Revenue"));
                editBondType.addDBRow(1, getLang("Expenses"));
                editBondType.DefaultValue = 0;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio706", ex);
            }
        }

        /// <summary>
        /// تعبئة انواع الصندوق
        /// </summary>
        private void fullTypeMovement()
        {
            try
            {
                // Movement patterns offer a single choice, code 0.
                editBondType.addDBRow(0, getLang("Movement Fund"));
                editBondType.DefaultValue = 0;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio706", ex);
            }
        }

    }
}
