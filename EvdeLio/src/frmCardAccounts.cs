/*
 * Edits one row of the Accounts table through the inherited qry, with handlers wired to its load,
 * validate, execute and transaction events. loadForm fills the lookups and the type list, then
 * opens the query. Each loaded row maps the stored TypeBalance and WarnBalance numbers onto two
 * radio groups, and refills the AccountItems grid and the balance boxes. Before a save,
 * qry_OnEventBeforeCheckFields validates the card and writes the radios back into those hidden
 * fields. After the write, saveDetail rebuilds AccountItems from the grid. A delete removes the
 * detail rows once the transaction ends. The Type value (1 to 4) decides which grid columns and
 * page are shown and whether the factors must total 100.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DorleVel;
using QuasaLin;
using SolveRix;

namespace EvdeLio
{
    public partial class frmCardAccounts : DorleVel.ArbPluginFormCard
    {
        // - Const ------------------------------------------------------------
        public const int indexColAccount = 0;
        /// <summary>
        /// The grid's account and factor column positions. gridItems_CellEndEdit uses
        /// indexColAccount, but checkRate, saveDetail and reloadDetail index columns 0 and 1
        /// directly, so reordering the designer columns means changing both.
        /// </summary>
        public const int indexColFactor = 1;
        /// <summary>
        /// The value that the GUID checks in this form compare against before doing a lookup, a
        /// query or an action.
        /// </summary>
        private const string emptyGUID = "00000000-0000-0000-0000-000000000000";

        // - Attribute --------------------------------------------------------
        public SolveRix.ArbRadioButton radioCredit;
        public SolveRix.ArbRadioButton radioDebit;
        public SolveRix.ArbRadioButton radioDebitCredit;
        public DorleVel.AccountsEdit editParent;
        public DorleVel.AccountsEdit editFinal;
        public QuasaLin.ArbDBComboBox editType;
        public QuasaLin.ArbDBTextBox editTypeBalance;
        private DorleVel.CostCenterEdit editCostCenter;
        public QuasaLin.ArbDBCheckBox checkIsForceCostCenter;
        private SolveRix.ArbGroupBox groupBox1;
        private SolveRix.ArbGroupBox groupCurrentBalance;
        public QuasaLin.ArbDBTextBox editCredit;
        public QuasaLin.ArbDBTextBox editDebit;
        public QuasaLin.ArbDBTextBox editBalance;
        private SolveRix.ArbGroupBox groupEstimatedBudget;
        private SolveRix.ArbRadioButton radioCredit2;
        private SolveRix.ArbRadioButton radioNone;
        private SolveRix.ArbRadioButton radioDebit1;
        public QuasaLin.ArbDBTextBox editMaxBalance;
        public QuasaLin.ArbDBTextBox editWarnBalance;
        private SolveRix.ArbButton butBalance;
        public QuasaLin.ArbDBTextBox editCurrencyVal;
        private DorleVel.CurrencyBox editCurrency;
        private DorleVel.TaxesEdit editTaxes;
        private QuasaLin.ArbDBButtonMenu buttonCustomer;
        private SolveRix.ArbMultiPanel multiPanel;
        private SolveRix.ArbMultiPanelPage pageGeneral;
        private SolveRix.ArbMultiPanelPage pageOptions;
        public DorleVel.AccountGrid gridItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmFactor;
        private SolveRix.ArbGroupBox groupCurrency;
        private SolveRix.ArbLabel arbLabel1;
        public QuasaLin.ArbDBCheckBox checkUseTieDef;
        public DorleVel.PowerBox editUseTieID;
        public DorleVel.PowerBox editUseCurrencyID;
        private QuasaLin.ArbDBTextBox editTaxNumber;
        /// <summary>
        /// Can be set from outside before the form is shown. FormCardAccounts_Shown copies it into
        /// editParent and also pulls that account's FinalGUID; left at emptyGUID, nothing is
        /// pre-filled.
        /// </summary>
        public string ParentGUID                  = emptyGUID;

        // - Constructor & Destructor -----------------------------------------
        public frmCardAccounts()
            : base()
        {
            // Builds the designer controls and subscribes the qry handlers that drive loading,
            // validation and saving below.
            InitializeComponent();
        }

        // - Methods ----------------------------------------------------------
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // The currency group is enabled only when the main form reports currencies as
                // active.
                groupCurrency.setEnabled(ArbGlobal.frmMain.isActiveCurrency());
                // The lookups are filled here, before openQry below loads a record into them.
                // editFinal is limited to Type = 2, which FullType labels "Final Account".
                editParent.execute(con, "");
                editFinal.execute(con, "Type = 2");
                editCostCenter.execute(con);
                // setDefaultGUID runs first, so the user's own CostGUID, when it is not emptyGUID,
                // replaces whatever default it picked.
                editCostCenter.setDefaultGUID();
                editCurrency.execute(con, true);
                editTaxes.execute(con);
                editUseCurrencyID.execute();
                editUseTieID.execute();
                // Default GUID
                if (!ArbDBUser.CostGUID.Equals(emptyGUID))
                    editCostCenter.DefaultGUID = ArbDBUser.CostGUID;
                // Load Combo
                FullType();
                // Open Query
                openQry("card_accounts");
                // Applies the rule of checkUseTieDef_CheckedChanged once after opening, so
                // editUseTieID starts enabled only when the checkbox is checked.
                editUseTieID.setEnabled((checkUseTieDef.isChecked()));
            }
            catch (Exception e)
            {
                // Any failure while loading is logged with a code and not rethrown, so the form
                // stays open with whatever was filled.
                ArbGlobal.addError("EvdeLio710", e);
            }
        }
        
        /// <summary>
        /// The numbers added here are the values stored in the Type field and tested across the
        /// form. Types 1 and 2 use no grid, type 3 uses the account column, and type 4 uses both
        /// columns and must pass checkRate. New records default to 1.
        /// </summary>
        private void FullType()
        {
            try
            {
                editType.addDBRow(1, "Normal Account");      //004      // الحساب العادي
                editType.addDBRow(2, "Final Account");       //005       //الحسابات الختامي
                editType.addDBRow(3, "Assembly Account");    //006      //الحسابات التركيبية 
                editType.addDBRow(4, "Distributive Account");//007      //حسابات التوزيع 
                editType.DefaultValue = 1;
            }
            catch (Exception e)
            {
                ArbGlobal.addError("EvdeLio706", e);
            }
        }

        /// <summary>
        /// Changes raised while qry is filling the form (IsRunGetRow) are ignored, so loading a
        /// saved record keeps its Code. Only a parent the user picks proposes a new one.
        /// </summary>
        private void comboParent_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            if (!qry.IsRunGetRow)
                changedParent(rowDB.GuidValue);
        }
        /// <summary>
        /// Proposes a Code for a child of uGuid and writes it into editCode; for emptyGUID it does
        /// nothing. When getCode returns "1", the parent's own Code with the char '1' appended is
        /// used instead, so a parent with Code 12 gives 121.
        /// </summary>
        private void changedParent(string uGuid)
        {
            try
            {
                if (!uGuid.Equals(emptyGUID))
                {
                    // Prepare the new code
                    string code = ArbDBGlobal.getCode(con, qry.TableName, "Code", " ParentGUID = '" + uGuid + "'", true);
                    if (code == "1")
                    {
                        string strSQL = "select Code from Accounts where GUID = '" + uGuid + "'";
                        code = con.getValueStr(strSQL, "Code") + '1';
                    }
                    editCode.setText(code);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("EvdeLio170", e);
            }            
        }

        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // For a new record (GUID equal to emptyGUID), a code is proposed from whatever parent
            // editParent already holds.
            if (qryRow.GUID == emptyGUID)
                changedParent(editParent.GuidValue);
            // Set Radio
            radioDebitCredit.setChecked(editTypeBalance.getInt() == 0);
            // TypeBalance maps 0 to Debit Credit, 1 to Debit and 2 to Credit. Any other stored
            // value leaves all three radios unchecked.
            radioDebit.setChecked(editTypeBalance.getInt() == 1);
            radioCredit.setChecked(editTypeBalance.getInt() == 2);

            // Radio Warn
            radioNone.setChecked(editWarnBalance.getInt() == 0);
            // WarnBalance uses the same 0, 1, 2 mapping for None, Debit and Credit.
            radioDebit1.setChecked(editWarnBalance.getInt() == 1);
            radioCredit2.setChecked(editWarnBalance.getInt() == 2);
            // The budget limit can be edited only when a warning side is chosen.
            editMaxBalance.setEnabled(!radioNone.isChecked());

            // Reload Details
            reloadDetail(qryRow.GUID);
            // The balance shown is computed in the currency currently selected in editCurrency.
            reloadBalance(qryRow.GUID, editCurrency.getGUID());
        }

        /// <summary>
        /// Setting uResult to false cancels the operation. A delete is refused while any account
        /// names this one as its ParentGUID or FinalGUID. For add and edit, the checks below run in
        /// order, and the early returns skip the remaining steps.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)                          //002    // الف. حذف البيانات
            {
                bool bUse = (con.getCountE("Accounts", "ParentGUID = '" + qryRow.GUID + "' or FinalGUID = '" + qryRow.GUID + "'") > 0);
                if (bUse)
                {
                    showInfo("The card can not delete because it used");      //008   // لا يمكن حذف البطاقة لأنها مستخدمة                       
                    uResult = false;
                }
            }
            else if (qryRow.EventQty != EventQty.Delete)
            {
                #region حفظ البيانات
                if (qryRow.EventQty == EventQty.Add)
                {
                    // يجب أن يتأكد أن الحساب الرئيسي غير مرتبط في ترحيل القيود لأن القيود المفردة سيتأثر توازنها
                    string uParentGUID = editParent.getGUID();
                    // The parent is checked here, before the type 3 and 4 step further down clears
                    // it, so this test sees the parent the user actually selected.
                    if ((!uParentGUID.Equals(emptyGUID)) && (con.getCountE("EntryBondsItems", "AccountGUID = '" + uParentGUID + "'") > 0))
                    {
                        uResult = false;
                        showWarning("The main account is used in restrictions");   //009   // الحساب الرئيسي مستخدم في قيود اليومية
                        return;
                    }
                }
                // These lines are the reverse of the mapping in qry_OnEventGetRow, and they must
                // run before the write because the hidden fields are what qry stores. If no radio
                // in a group is checked, that field keeps its earlier value.
                if (radioDebitCredit.isChecked()) editTypeBalance.setInt(0);
                if (radioDebit.isChecked()) editTypeBalance.setInt(1);
                if (radioCredit.isChecked()) editTypeBalance.setInt(2);
                if (radioNone.isChecked()) editWarnBalance.setInt(0);
                if (radioDebit1.isChecked()) editWarnBalance.setInt(1);
                if (radioCredit2.isChecked()) editWarnBalance.setInt(2);
                if (checkIsForceCostCenter.isChecked())
                {
                    // When the cost center is forced, an empty one (emptyGUID) blocks the save.
                    if (editCostCenter.GuidValue.Equals(emptyGUID))
                    {
                        showWarning("Please make sure the Cost Center");    //010  // الرجاء التأكد من مركز التكلفة
                        uResult = false;
                        return;
                    }
                }
                // Assembly (3) and distributive (4) accounts are always saved with no parent and
                // no final account.
                if ((editType.getNumber() == 3) || (editType.getNumber() == 4))   //001
                {
                    editParent.GuidValue = emptyGUID;
                    editFinal.GuidValue = emptyGUID;
                }
                // A failed factor total cancels the save without an early return, but nothing
                // follows it.
                if (!checkRate())
                {
                    uResult = false;
                    showWarning("Total transactions must be equal to 100");         //011   // يجب أن يكون مجموع المعاملات يساوي 100%
                }
                #endregion
            }
        }

        /// <summary>
        /// On delete, the detail rows owned by the account are removed here. For adds and edits,
        /// qry_OnEventAfterExecute calls saveDetail instead.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty == EventQty.Delete)
            {
                string strSQL = "delete from AccountItems where ParentGUID = '" + qryRow.GUID + "'";
                con.execSQL(strSQL);
            }
        }

        /// <summary>
        /// Only type 4 is checked; every other type passes. The factor column is summed over rows
        /// whose account cell holds a resolved DBRow, so typed but unresolved rows and blank rows
        /// do not count. For example, 50 + 30 + 20 passes, 50 + 30 fails, and a grid with no
        /// accounts totals 0 and fails.
        /// </summary>
        private bool checkRate()
        {
            if (editType.getNumber() != 4)
                return true;

            double rate = 0;
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                if (gridItems[0,i].Value != null)
                {
                    if (gridItems[0, i].Value is ArbDBClass.DBRow)
                        rate += ArbConvert.StrToDouble(gridItems[1, i].Value);
                }
            }

            // Summed doubles such as 33.3 + 33.3 + 33.4 may not add up to exactly 100, so the
            // total is compared within a tiny tolerance.
            return Math.Abs(rate - 100) < 0.000001;
        }

        private void FormCardAccounts_Shown(object sender, EventArgs e)
        {
            try
            {
                // When a ParentGUID was supplied, the new card starts under that account and
                // inherits its final account.
                if (ParentGUID != emptyGUID)
                {
                    editParent.GuidValue = ParentGUID;
                    editFinal.GuidValue = con.getValueGuid("Accounts", "FinalGUID", "GUID = '" + ParentGUID + "'");
                }
                // Label display is switched on at show time for these two edits, on top of their
                // designer settings.
                editMaxBalance.IsLabel = true;
                editBalance.IsLabel = true;
            }
            catch (Exception uExcep)
            {
                ArbGlobal.addError("EvdeLio170", uExcep);
            }
        }

        private void checkIsForceCostCenter_CheckedChanged(object sender, EventArgs e)
        {
            // The cost center can be edited only while it is forced.
            editCostCenter.setEnabled(checkIsForceCostCenter.isChecked());
        }

        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // Reapplies the rule after each record load, because loading sets the checkbox from
            // the stored data.
            editCostCenter.setEnabled(checkIsForceCostCenter.isChecked());
        }

        /// <summary>
        /// Splits the signed balance of accGUID in currencyGUID into the two read-only boxes. Zero
        /// or positive goes to debit and negative goes to credit as a positive amount, while
        /// editBalance keeps the sign. For example, -250 gives debit 0, credit 250 and balance
        /// -250. An emptyGUID account shows all zeros.
        /// </summary>
        public void reloadBalance(string accGUID, string currencyGUID)
        {
            try
            {
                double debit      = 0;
                double credit     = 0;
                double finaleRate = 0;
                if (!accGUID.Equals(emptyGUID))
                {
                    ArbPluginClass.CustomerInfo cusInfo = ArbPluginAccounts.funGetAccountInfo(this, con, accGUID, currencyGUID, emptyGUID, emptyGUID, false);
                    finaleRate = cusInfo.Balance;
                    if (cusInfo.Balance >= 0)
                    {
                        debit = cusInfo.Balance;
                        credit = 0;
                    }
                    else
                    {
                        debit = 0;
                        credit = -cusInfo.Balance;
                    }
                }
                editDebit.setPrice(debit);
                editCredit.setPrice(credit);
                editBalance.setPrice(finaleRate);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("EvdeLio170", e);
            }
        }

        private void radioNone_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by all three budget radios; reading radioNone covers whichever of them
            // changed.
            editMaxBalance.setEnabled(!radioNone.isChecked());
        }

        private void butBalance_Click(object sender, EventArgs e)
        {
            // Reconciliation opens only for a record that has a GUID, and that GUID is passed to
            // the form.
            if (!qry.GuidValue.Equals(emptyGUID))
            {
                ArbPluginGlobal.showForm("balance_reconciliation", qry.GuidValue, this);
            }
        }

        private void editCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // During a record load the stored rate is kept. Otherwise a currency whose IsDef
                // flag is false gets today's rate from dbo.funGetCurrencyVal, and the flagged
                // currency gets a fixed rate of 1.
                if (!qry.IsRunGetRow)
                {
                    if (!editCurrency.getHoldBool())
                    {
                        string sqlVal = " select dbo.funGetCurrencyVal(GUID, " + ArbDBConvert.quotedDate(DateTime.Now) + ") as CurrencyVal from Currency where GUID = " + ArbDBConvert.quotedGuid(editCurrency.getGUID());
                        editCurrencyVal.setPrice(conSync().getDoubleSQL(sqlVal, "CurrencyVal", 1));
                    }
                    else
                    {
                        editCurrencyVal.setInt(1);
                    }
                }
                // Runs on loads too, so the rate box is locked whenever the flagged currency is
                // selected.
                editCurrencyVal.setEnabled(!editCurrency.getHoldBool());
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("EvdeLio765", exp);
            }
        }

        /// <summary>
        /// Infers the parent and final accounts from the typed Code when both are empty. It tries
        /// ever shorter prefixes: for Code 1203 it tries 120, then 12, then 1. The first account
        /// found with a GUID other than emptyGUID becomes the parent, and its FinalGUID becomes the
        /// final account. Codes of one character are skipped. Quotes in the prefix are doubled for
        /// the SQL literal.
        /// </summary>
        private void qry_OnSmartInputAfter(object sender, EventArgs e, QryRow qryRow)
        {
            // التأكد من أن الحساب الرئيسي غير مدخل سابقا
            // التأكد من ان الحساب الختامي غير مدخل سابقا
            string curCode = editCode.getStr().Trim();
            if ((curCode.Length > 1) && (editParent.isClear()) && (editFinal.isClear()))
            {
                for (int i = curCode.Length - 1; i > 0; i--)
                {
                    string prtCode = curCode.Substring(0, i);
                    string sqlQry = " select GUID, FinalGUID from Accounts where Code = '" + prtCode.Replace("'", "''") + "'";
                    ArbDbCursor cursor = con.rawQuery(sqlQry);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        string curGUID   = cursor.getGuid("GUID");
                        string curFinal  = cursor.getGuid("FinalGUID");
                        if (!curGUID.Equals(emptyGUID))
                        {
                            editParent.GuidValue = curGUID;
                            editFinal.GuidValue = curFinal;
                            return;
                        }
                    }
                }
            }
            // When a parent is set but the final account is empty, the parent's FinalGUID is
            // copied into editFinal unless it equals emptyGUID.
            if ((curCode.Length > 1) && (!editParent.isClear()) && (editFinal.isClear()))
            {
                for (int i = curCode.Length - 1; i > 0; i--)
                {
                    string sqlQry = " select FinalGUID from Accounts where GUID = '" + editParent.getGUID() + "'";
                    ArbDbCursor cursor = con.rawQuery(sqlQry);
                    cursor.moveToFirst();
                    if (!cursor.isAfterLast())
                    {
                        string curFinal = cursor.getGuid("FinalGUID");
                        if (!curFinal.Equals(emptyGUID))
                        {
                            editFinal.GuidValue = curFinal;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works only for a saved record. If a Customers row already points at this account, its
        /// card opens, provided the user may view card_customers. Otherwise, only for a Normal
        /// Account (type 1) and after the user confirms, a new customer is created with this
        /// account's names and linked to it through accountGUID.
        /// </summary>
        private void buttonCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                string curGUID = qry.GuidValue;
                if (!curGUID.Equals(emptyGUID))
                {
                    string idGUID = con.getValueGuid("Customers", "GUID", "AccountGUID = '" + curGUID + "'");
                    if (!idGUID.Equals(emptyGUID))
                    {
                        if (ArbDBUser.isView("card_customers"))
                            new frmCardCustomers() { GuidValue = idGUID }.ShowDialogLang(this);
                    }
                    else
                    {
                        if (editType.getNumber() == 1)
                        {
                            if (showQuestion(editName.getText(), "Would you like to link the account to customer card?"))   //623  // هل تريد إضافة ربط الحساب ببطاقة زبون جديدة ؟
                            {
                                ArbPluginClass.CustomerField cus = new ArbPluginClass.CustomerField();
                                cus.Name        = editName.getText();
                                cus.LatinName   = editLatinName.getText();
                                cus.accountGUID = curGUID;
                                // Create new customers
                                string guid = ArbDBGlobal.newGuid();
                                if (new ArbPluginCustomers().createCustomer(con, guid, cus))
                                    showMes("Added successfully");                 //009   // تم الإنشاء بنجاح
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio765", ex);
            }
        }

        /// <summary>
        /// Deletes every detail row of parentGUID first, so AccountItems always mirrors the grid;
        /// types 1 and 2 therefore end with none. For types 3 and 4, resolved rows are inserted
        /// with Number 1, 2, 3 in grid order, skipping unresolved ones, and reloadDetail sorts by
        /// that Number. A grid with no resolved account throws ExceptionQry.
        /// </summary>
        private void saveDetail(string parentGUID)
        {
            string w = " delete from AccountItems where ParentGUID = '" + parentGUID + "'";
            con.execSQL(w);

            if ((editType.getNumber() == 1) || (editType.getNumber() == 2))
            {
                // Nothing
            }
            else
            {
                bool count = false;
                int iRow = 0;
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    if (gridItems[0, i].Value != null)
                    {
                        if (gridItems[0, i].Value is ArbDBClass.DBRow)
                        {
                            iRow++;
                            ArbDBClass.DBRow row = (ArbDBClass.DBRow)gridItems[0, i].Value;
                            double rate = ArbConvert.StrToDouble(gridItems[1, i].Value);
                            string sql = @"insert into AccountItems
                               (GUID, Number, Rate, AccountGUID, ParentGUID)
                               values 
                               (@GUID, @Number, @Rate, @AccountGUID, @ParentGUID)";
                            ArbDbStatement stmt = con.compileStatement(sql);
                            stmt.bindGuid("@GUID", ArbDBGlobal.newGuid());
                            stmt.bindInt("@Number", iRow);
                            stmt.bindDouble("@Rate", rate);
                            stmt.bindGuid("@AccountGUID", row.GuidValue);
                            stmt.bindGuid("@ParentGUID", parentGUID);
                            stmt.executeInsert();
                            count = true;
                        }
                    }
                }
                if (!count)
                    throw new QuasaLin.ExceptionQry(getLang("There are no details"));               //664
            }
        }
        
        /// <summary>
        /// Resets the grid to a single row, then appends one row per item in Number order.
        /// Rows.Count - 2 addresses the row just added, above the grid's last row: after the first
        /// addRow the grid has 2 rows and row 0 is filled. An emptyGUID parent gets only the reset.
        /// </summary>
        public void reloadDetail(string parentGUID)
        {
            if (parentGUID.Equals(emptyGUID))
            {
                gridItems.setRowCount(1);
            }
            else
            {
                string sql = " select Accounts.GUID, Accounts.Code, Accounts." + ArbDBGlobal.getFieldName() + " as Name, AccountItems.Rate from AccountItems " +
                             " inner join Accounts on Accounts.GUID = AccountItems.AccountGUID " +
                             " where AccountItems.ParentGUID = '" + parentGUID + "' " +
                             " order by AccountItems.Number ";
                gridItems.setRowCount(1);
                ArbDbCursor cursor = con.rawQuery(sql);
                cursor.moveToFirst();
                while (!cursor.isAfterLast())
                {
                    gridItems.addRow();
                    int indexRow = gridItems.Rows.Count - 2;
                    gridItems[0, indexRow].Value = ArbDBClass.GetDBRow(-1, cursor.getGuid("GUID"), cursor.getStr("Code"), cursor.getStr("Name"), false);
                    gridItems[1, indexRow].Value = ArbFormat.price(cursor.getDouble("Rate"));
                    cursor.moveToNext();
                }
            }
        }
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // After an add or edit is executed, the detail rows are saved under the record's GUID.
            if (qryRow.EventQty != EventQty.Delete)
                saveDetail(qryRow.GUID);
        }

        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int colInd = e.ColumnIndex;
                int rowInd = e.RowIndex;
                // After the account cell is edited, the typed text is resolved into an account.
                // Type 3 accepts only IsView = 1 accounts, while other types accept any. Edits to
                // the factor column are not handled here.
                if (colInd == indexColAccount)
                {
                    if (editType.getNumber() == 3)
                        gridItems.changeColumnAccounts(con, rowInd, indexColAccount, "IsView = 1");
                    else
                        gridItems.changeColumnAccounts(con, rowInd, indexColAccount);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio001", ex);
            }
        }

        private void editType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Types 1 and 2 hide both columns and show the General page. Type 3 shows only the
                // account column, and type 4 shows both; both of these switch to the Options page.
                if ((editType.getNumber() == 1) || (editType.getNumber() == 2))
                {
                    clmAccount.Visible = false;
                    clmFactor.Visible  = false;
                }
                else if (editType.getNumber() == 3)
                {
                    clmAccount.Visible = true;
                    clmFactor.Visible  = false;
                }
                else if (editType.getNumber() == 4)
                {
                    clmAccount.Visible = true;
                    clmFactor.Visible  = true;
                }
                // البطاقة تكون بطاقة عادية أو إدخال
                if ((editType.getNumber() == 1) || (editType.getNumber() == 2))
                    multiPanel.SelectedPage = pageGeneral;
                else
                    multiPanel.SelectedPage = pageOptions;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("EvdeLio003", ex);
            }
        }

        /// <summary>
        /// Runs before the row is filled. The type can be chosen only for a new record and is
        /// locked for saved ones.
        /// </summary>
        private void qry_OnEventGetRowBefore(object sender, EventArgs e, QryRow qryRow)
        {
            // الأمر من أجل إضافة سجل جديد في حال كانت العناصر هي عناصر عادية
            editType.setEnabled(qryRow.GUID.Equals(emptyGUID));
        }

        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
        }

        private void checkUseTieDef_CheckedChanged(object sender, EventArgs e)
        {
            // editUseTieID is enabled only while the default tie checkbox is checked; loadForm
            // applies the same rule once after opening.
            editUseTieID.setEnabled(checkUseTieDef.isChecked());
        }
    }
}
