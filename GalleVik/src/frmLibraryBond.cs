/*
 * Edits a bond whose grid rows each carry an account, debit and credit amounts, VAT rate and
 * value, a row currency with its rate (the Tie column), an equivalent amount, a cost center, a
 * contra account and a balance. Cell edits, account searches and keyboard shortcuts write into the
 * grid through the typed get/set helpers near the end, and most changes finish in reloadTotal,
 * which converts each row into the bond currency and refreshes the debit, credit and VAT boxes.
 * Before a save, the query's check event runs the notes, rate and account-currency checks in that
 * order, and any of them can veto it. The bond currency, its rate, the bond date and the notes
 * editor come from virtual getters that return null here, so a derived form has to supply them;
 * bondsPatterns and isEntryBondsMater decide which columns show and how VAT is handled.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using static GalleVik.ClassAcc;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalleVik
{
    public partial class frmLibraryBond : ArbPluginFormChange
    {
        /// <summary>
        /// Column positions in gridItems. They must match the order of Columns.AddRange in
        /// InitializeComponent, because every grid helper below indexes cells by these numbers and
        /// not by column name.
        /// </summary>
        public const int IndexColAccount = 0;
        public const int IndexColDebit = 1;
        public const int IndexColCredit = 2;
        public const int IndexColVatRate = 3;
        public const int IndexColVatValue = 4;
        public const int IndexColNotes = 5;
        public const int IndexColCurrency = 6;
        public const int IndexColTie = 7;
        public const int IndexColEquivalent = 8;
        public const int IndexColCost = 9;
        public const int IndexColContraAccount = 10;
        public const int IndexColBalance = 11;

        /// <summary>
        /// Display and behaviour switches for this bond: reloadSetting hides columns from its
        /// isField* flags, gridItems_OnColSize gives hidden columns zero width, and isCalVAT,
        /// isAllowModifiedTime, defCostGUID and isNewCardAcc are read during account filling,
        /// saving and searching.
        /// </summary>
        public BondsPatterns bondsPatterns = new BondsPatterns();
        /// <summary>
        /// Passed to ArbPluginConst.whereAccountUsers when building the account filter for both the
        /// direct search and the search dialog.
        /// </summary>
        public bool isWhereDistributive = false;
        /// <summary>
        /// When true, the form works in entry mode: reloadTotal neither recalculates VAT from the
        /// rate nor adds VAT to the debit or credit side, totals turn red when unbalanced, and
        /// fullAccounts does not fill a VAT rate from the account.
        /// </summary>
        public bool isEntryBondsMater = false;
        public string patternsGUID = "00000000-0000-0000-0000-000000000000";

        #region buildConstructor
        public frmLibraryBond()
            : base()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Copies the new-after-add, new-after-modify, new-after-print and change-number-message
        /// settings into qry before opening its connection, then sets the bond date to now and
        /// prepares the grid title and search cell. Any exception is logged under a fixed code and
        /// not rethrown, so a failed load leaves the form open.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                
                // These must be assigned before openConnection, so the query starts with the
                // current global settings.
                qry.IsNewAfterAdd = ArbDBSetting.isNewAfterAdd;
                qry.IsNewAfterModified = ArbDBSetting.isNewAfterModified;
                qry.IsNewAfterPrint = ArbDBSetting.isNewAfterPrint;

                qry.IsMesChangeNumber = ArbPluginSetting.isMesChangeNumber;
                qry.openConnection();

                // getPickerDate is virtual and returns null in this class, so this line depends on
                // a derived form supplying the date picker.
                getPickerDate().DefaultNow();

                gridItems.TitleName = getText();
                gridItems.setSearchCell();
                
            }
            catch (Exception e)
            {
                ArbGlobal.addError("GalleVik745", e);
            }

        }

        /// <summary>
        /// Runs before the query checks its fields. It does nothing once uResult is already false,
        /// so an earlier rejection is not overridden. It then marks DeviceSave as 1, stamps the
        /// bond time, and for any operation other than a delete runs the grid checks; the first
        /// failing check sets uResult to false and the rest are skipped.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (uResult)
            {
                editDeviceSave.setInt(1);

                // ReplaceTime combines the date from getDateBond with a time of day. With
                // isAllowModifiedTime the time the user picked is kept; without it the time is the
                // current clock time, so a bond saved at 14:05 gets 14:05 whatever the picker
                // showed.
                if (bondsPatterns.isAllowModifiedTime)
                {
                    pickerDateTime.setValue(ArbDateTime.ReplaceTime(getDateBond(), pickerDateTime.getValue()));
                }
                else
                {
                    pickerDateTime.setValue(ArbDateTime.ReplaceTime(getDateBond(), DateTime.Now));
                }

                // Deletes skip the notes, rate and currency checks, so a bond with invalid rows
                // can still be deleted.
                if (qryRow.EventQty != QuasaLin.EventQty.Delete)
                {
                    if (!checkNotesItems())
                        uResult = false;
                    else if (!checkCurrencyItems())
                        uResult = false;
                    else if (!isCheckCurrencyAccountItems())
                        uResult = false;
                }
            }
        }

        /// <summary>
        /// Compares each account row's effective currency with the account's own currency.
        /// useCurrencyID and useTieID come from the account (via proFullAccount): 0 means no check,
        /// 1 asks the user and lets them continue, 2 shows a warning and blocks. Returns true at
        /// once when currencies are not active, and true when all rows pass.
        /// </summary>
        private bool isCheckCurrencyAccountItems()
        {
            if (!ArbGlobal.frmMain.isActiveCurrency())
                return true;

            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                if(isAccGrid(i))
                {
                    // The row currency cell overrides the bond currency. Unlike
                    // checkCurrencyItems, a row cell holding the empty GUID is taken as is here.
                    string GUID = getEditCurrency().getGUID();
                    ArbDBClass.DBRow row = getCurrencyGrid(i);
                    if (row != null)
                    {
                        GUID = row.GuidValue;
                    }

                    // The effective row rate is used here, so a row with a rate of 0 is compared
                    // against the account rate using the bond rate.
                    double val = getColTie(i);

                    ArbPluginClass.BondItems bondItems = getAccGrid(i);
                    string GUIDAcc = bondItems.currencyAccGUID;
                    int useCurrencyID = bondItems.useCurrencyID;
                    int useTieID = bondItems.useTieID;
                    bool isUseTieDef = bondItems.isUseTieDef;
                    double valCurr = bondItems.currencyAccVal;

                    // Currency rule: with useCurrencyID 1 a mismatch asks a yes/no question and
                    // only a No stops the save; with 2 the save stops after a warning naming the
                    // account.
                    if (useCurrencyID != 0)
                    {
                        if (!GUID.Equals(GUIDAcc))
                        {
                            if (useCurrencyID == 1)
                            {
                                string mes = getLang("Please note that the bond currency is not the account currency")+
                                    Environment.NewLine+getLang("Do you want to continue with the process?");
                                    if (!showQuestion(mes))
                                    return false;
                            }
                            else
                            if (useCurrencyID == 2)
                            {
                                showWarning(bondItems.ToString(), "Please note that the bond currency is not the account currency");
                                return false;
                            }
                        }

                    }

                    // The rate rule only applies when the account has its own default rate
                    // (isUseTieDef) and the currencies already match. Example: account currency
                    // equals row currency, account rate 3.75, row rate 3.70, so 3.70 != 3.75
                    // triggers the question (useTieID 1) or the block (useTieID 2).
                    if (isUseTieDef && useTieID != 0)
                    {
                        if (GUID.Equals(GUIDAcc) && val != valCurr)
                        {
                            if (useTieID == 1)
                            {
                                string mes = getLang("Please note that the bond Tie is not the account Tie") +
                                    Environment.NewLine+getLang("Do you want to continue with the process?");
                                if (!showQuestion(mes))
                                    return false;
                            }
                            else
                            if (useTieID == 2)
                            {
                                showWarning(bondItems.ToString(), "Please note that the bond Tie is not the account Tie");
                                return false;
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Supplies the date part used when stamping the bond time in qry_OnEventBeforeCheckFields;
        /// this class uses the current date and time, and derived forms can return the date the
        /// user chose.
        /// </summary>
        public virtual DateTime getDateBond()
        {
             return DateTime.Now;
        }

        /// <summary>
        /// Rejects the save if any account row has a statement longer than 250 characters; rows
        /// without an account are not checked. Only the first offending row is reported.
        /// </summary>
        private bool checkNotesItems()
        {
            for (int i = 0; i < gridItems.getRowsCount(); i++)
                if (isAccGrid(i))
                {
                    string notes = getNoteGrid(i);
                    if (notes.Length > 250)
                    {
                        showError("Note is larger than 250 characters");
                        return false;
                    }
                }

            return true;
        }

        /// <summary>
        /// Checks that each account row's rate agrees with whether its currency is the default one:
        /// a default currency must have rate 1 and any other currency must not. The row rate falls
        /// back to the bond rate when it is 0, and the row currency falls back to the bond currency
        /// when missing or the empty GUID.
        /// </summary>
        private bool checkCurrencyItems()
        {
            for (int i = 0; i < gridItems.getRowsCount(); i++)
                if (isAccGrid(i))
                {
                    string guid = getEditCurrency().getGUID();

                    double val = getTieGrid(i);

                    ArbDBClass.DBRow row = getCurrencyGrid(i);
                    if (row != null)
                    {
                        if (!row.GuidValue.Equals(ArbGlobalDef.GuildEmpty))
                            guid = row.GuidValue;
                    }

                    // Example: row rate 0 with bond rate 3.75 gives val 3.75; if the row currency
                    // is the default currency, the check below fails because a default currency
                    // must have rate 1.
                    if (val == 0)
                        val = getEditCurrencyVal().getDouble();

                    // The two tests are exact double comparisons, so a rate such as 1.0000001
                    // counts as not equal to 1.
                    if (val != 1)
                    {
                        if (ArbPluginGlobal.isCurrencyDef(guid))
                        {
                            showWarning(getAccGrid(i).ToString(), "The currency conversion factor is wrong");
                            return false;
                        }
                    }

                    if (val == 1)
                    {
                        if (!ArbPluginGlobal.isCurrencyDef(guid))
                        {
                            showWarning(getAccGrid(i).ToString(), "The currency conversion factor is wrong");
                            return false;
                        }
                    }
                }

            return true;
        }

        /// <summary>
        /// Applies bondsPatterns to the grid and header. Columns are only ever hidden here, never
        /// shown again, so calling it with a more permissive pattern after a restrictive one does
        /// not bring columns back. Errors are logged and swallowed.
        /// </summary>
        public void reloadSetting()
        {
            try
            {
                if (!bondsPatterns.isFieldDebit)
                    clmDebit.Visible = false;
                if(!bondsPatterns.isFieldCredit)
                    clmCredit.Visible = false;
                if (!bondsPatterns.isFieldVATValue)
                    clmVatValue.Visible = false;
                if (!bondsPatterns.isFieldVATRate)
                    clmVatRate.Visible = false;
                if (!bondsPatterns.isFieldNotes)
                    clmNotes.Visible = false;
                if (!bondsPatterns.isFieldCurrency)
                    clmCurrency.Visible = false;
                if (!bondsPatterns.isFieldTie)
                    clmTie.Visible = false;
                if (!bondsPatterns.isFieldEquivalent)
                    clmEquivalent.Visible = false;
                if (!bondsPatterns.isCostCenter)
                    clmCost.Visible = false;
                if (!bondsPatterns.isFieldContraAcc)
                    clmContraAccount.Visible = false;
                if (!bondsPatterns.isFieldBalance)
                    clmBalance.Visible = false;

                // Both VAT columns share the one read-only flag, so rate and value are either both
                // editable or both locked.
                clmVatValue.ReadOnly = bondsPatterns.isReadOnlyVAT;
                clmVatRate.ReadOnly = bondsPatterns.isReadOnlyVAT;
                // The VAT total box stays enabled when either VAT column is shown or VAT is
                // calculated from the account, even if both columns are hidden.
                editVAT.Enabled = bondsPatterns.isFieldVATValue || bondsPatterns.isFieldVATRate || bondsPatterns.isCalVAT;
                // The user's right to view account cards decides whether the search dialog offers
                // a new-account button (see showFormSearchAccounts).
                bondsPatterns.isNewCardAcc = ArbDBUser.isView("card_accounts");

                // The time picker is editable only when the pattern allows changing the time,
                // which matches how qry_OnEventBeforeCheckFields keeps or replaces the time.
                pickerDateTime.setEnabled(bondsPatterns.isAllowModifiedTime);

                editNumberTop.setLabelForeColor(Color.DarkBlue);
            }
            catch (Exception e)
            {
                ArbGlobal.addError("GalleVik708", e);
            }
        }

        private void gridItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int col = e.ColumnIndex;
                if(col == IndexColAccount)
                {
                    int row = e.RowIndex;
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik697", Excep);
            }
        }

        /// <summary>
        /// Opens the bond with the given id; when the main form reports a read-only database the
        /// query is opened read-only as well.
        /// </summary>
        public void openQry(string id)
        {
            qry.OpenPower(id, ArbGlobal.frmMain.isDatabaseReadOnly());
        }

        /// <summary>
        /// Refreshes global account balances when the form closes, unless another handler has
        /// already cancelled the close.
        /// </summary>
        private void AppFormBill_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!e.Cancel)
            {
                ArbPluginGlobal.reloadBalance();
            }
        }

        /// <summary>
        /// Returns the row's currency GUID from its currency cell, or the bond currency when the
        /// cell holds no DBRow or reading it fails.
        /// </summary>
        public string getColCurrency(int row)
        {
            try
            {
                ArbDBClass.DBRow col = getCurrencyGrid(row);
                if (col != null)
                {
                    return col.GuidValue;
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik710", Excep);
            }

            return getEditCurrency().getGUID();
        }

        /// <summary>
        /// Returns the row's cost center GUID, or the empty GUID when the cell holds no DBRow or
        /// reading it fails.
        /// </summary>
        public string getColCost(int row)
        {
            try
            {
                ArbDBClass.DBRow col = getCostGrid(row);
                if (col != null)
                {
                    return col.GuidValue;
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik710", Excep);
            }

            return ArbGlobalDef.GuildEmpty;
        }

        /// <summary>
        /// Effective rate of a row: the row's Tie value when non-zero, otherwise the bond rate.
        /// Example: Tie 0 with bond rate 3.75 returns 3.75; Tie 1.2 returns 1.2. Returns 1 only
        /// when an exception is raised and logged.
        /// </summary>
        public double getColTie(int row)
        {
            try
            {
                if (getTieGrid(row) != 0)
                {
                    return getTieGrid(row);
                }

                return getEditCurrencyVal().getDouble();
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik722", Excep);
            }

            return 1;
        }
        #region reloadTotal        
        /// <summary>
        /// Recomputes per-row equivalents and, outside entry mode, VAT values, then sums debit,
        /// credit and VAT in bond currency into the three total boxes. Rows without an account,
        /// with the empty account GUID, or with the main account from getMainAccount are skipped.
        /// Returns debits minus credits, or 0 if an exception is logged.
        /// </summary>
        public double reloadTotal(bool isEntry)
        {
            try
            {
                double vats = 0;
                double debits = 0;
                double credits = 0;

                string UGuidMain = getMainAccount();
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    ArbPluginClass.BondItems accountItem = getAccGrid(i);
                    if (accountItem != null)
                    {
                        if (!accountItem.accGUID.Equals(UGuidMain) &&
                            !accountItem.accGUID.Equals(ArbGlobalDef.GuildEmpty))
                        {
                            {
                                // Equivalent is the row amount times the row rate; a Tie cell of 0
                                // means the row uses the bond rate and the equivalent is cleared
                                // to 0. Example: debit 100 at rate 3.75 gives equivalent 375; with
                                // debit 0 and credit 40 it gives 150.
                                if (getTieGrid(i) == 0)
                                    setEquivalentGrid(i, 0);
                                else
                                if (getDebitGrid(i) != 0)
                                    setEquivalentGrid(i, getColTie(i) * getDebitGrid(i));
                                else
                                    setEquivalentGrid(i, getColTie(i) * getCreditGrid(i));
                            }

                            // Converts the row amount into bond currency as amount times row rate
                            // divided by bond rate. Example: debit 100, row rate 3.75, bond rate 1
                            // gives 375; with row Tie 0 the row rate equals the bond rate and the
                            // amount is unchanged.
                            double debit = getDebitGrid(i) * getColTie(i) / getEditCurrencyVal().getDouble();
                            double credit = getCreditGrid(i) * getColTie(i) / getEditCurrencyVal().getDouble();

                            if (!isEntry)
                            {
                                double vatRate = getVatRateGrid(i);
                                if (vatRate != 0)
                                {
                                    // A negative stored rate encodes VAT type 0 (see
                                    // setVatCelsiusGrid with a type); the sign is removed before
                                    // calculating. Example: -15 becomes rate 15 with type 0, while
                                    // 15 stays type 1.
                                    int vatType = 1;
                                    if (vatRate < 0)
                                    {
                                        vatType = 0;
                                        vatRate = vatRate * -1;
                                    }

                                    // VAT is calculated on the absolute net of the row, so a
                                    // credit row of 200 and a debit row of 200 both give a base of
                                    // 200.
                                    double value = debit - credit;
                                    if (value < 0)
                                        value = value * -1;

                                    double vat;
                                    if (value == 0 || vatRate == 0)
                                        vat = 0;
                                    else
                                        vat = ArbPluginGlobal.getCalcVAT((ArbPluginForm)this, value, vatRate, vatType);

                                    // The calculated value is written back into the VAT value
                                    // column before it is read again below, so the stored VAT
                                    // value always follows the rate when not in entry mode and the
                                    // rate is non-zero.
                                    setVatValueGrid(i, vat);
                                }
                            }

                            double vatValue = getVatValueGrid(i) * getColTie(i) / getEditCurrencyVal().getDouble();

                            debits = debits + debit;
                            credits = credits + credit;

                            vats = vats + vatValue;
                            // Outside entry mode a positive VAT is added to the side the row is
                            // on: a row with debit 100 and VAT 15 adds 115 to debits; a credit row
                            // adds its VAT to credits.
                            if (!isEntry && vatValue > 0)
                            {
                                if (debit > 0)
                                    debits = debits + vatValue;
                                else
                                    credits = credits + vatValue;
                            }
                        }
                    }
                }

                editDebitTotal.setPrice(debits);
                editCreditTotal.setPrice(credits);
                editVAT.setPrice(vats);

                // Outside entry mode the totals are never shown as unbalanced; in entry mode any
                // difference turns both boxes red. The equality is exact, so rounding differences
                // also count as unbalanced.
                if (debits == credits || !isEntry)
                {
                    editDebitTotal.setForeColor(Color.Blue);
                    editCreditTotal.setForeColor(Color.Green);
                }
                else
                {
                    editDebitTotal.setForeColor(Color.Red);
                    editCreditTotal.setForeColor(Color.Red);
                }

                return debits - credits;
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik712", Excep);
            }

            return 0;
        }

        /// <summary>
        /// Reads the totals back from the boxes filled by reloadTotal: debit 500 and credit 300
        /// return 200.
        /// </summary>
        public double getTotalAll()
        {
            double debits = editDebitTotal.getDouble();
            double credits = editCreditTotal.getDouble();

            return debits - credits;
        }

        /// <summary>
        /// Same boxes as getTotalAll but added: debit 500 and credit 300 return 800.
        /// </summary>
        public double getTotalAdd()
        {
            double debits = editDebitTotal.getDouble();
            double credits = editCreditTotal.getDouble();

            return debits + credits;
        }
        #endregion

        /// <summary>
        /// Sets a row's currency-dependent rate after its currency changed to g. It does nothing
        /// while qry is loading a row, so stored rates are not overwritten during a load. Choosing
        /// the bond currency clears the row currency and sets Tie to 0, which makes the row use the
        /// bond rate; another currency takes the account's default rate when it applies, else the
        /// rate looked up for the bond date.
        /// </summary>
        public void getCurrencyItems(string g, int row)
        {
            try
            {
                if (!qry.IsRunGetRow)
                {
                    if (g.Equals(getEditCurrency().getGUID()))
                    {
                        // Column 6 is IndexColCurrency; clearing it makes getCurrencyGrid return
                        // null so the bond currency applies to the row.
                        gridItems[6, row].Value = null;

                        setTieGrid(row, 0);
                    }
                    else
                    {
                        double rat = 0;

                        ArbPluginClass.BondItems bondItems = getAccGrid(row);
                        if (bondItems != null)
                        {
                            // The account's default rate is used only when the account enables it
                            // and its currency matches g, compared case-insensitively.
                            if (bondItems.isUseTieDef && g.ToUpper().Equals(bondItems.currencyAccGUID.ToUpper()))
                            {
                                rat = bondItems.currencyAccVal;
                            }
                        }

                        // A rate of 0 means no account default applied, so the rate for currency g
                        // at the bond date is fetched through the synchronous connection.
                        if (rat == 0)
                            rat = ArbPluginGlobal.getCurrencyVal(conSync(), g, getPickerDate().getValue().ToString());

                        setTieGrid(row, rat);
                    }

                    // Totals are recalculated with isEntry false here, regardless of
                    // isEntryBondsMater.
                    reloadTotal(false);
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik753", Excep);
            }
        }

        #region event
        /// <summary>
        /// Handles the end of any cell edit in gridItems. Numeric cells are evaluated as calculator
        /// input, validated and reformatted; the edited column then decides the follow-up (account
        /// search, currency lookup, cost center lookup, rate from equivalent, clearing the opposite
        /// side or the paired VAT cell). Every edit on a real cell ends with reloadTotal and marks
        /// the form as changed.
        /// </summary>
        private void gridItems_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                ArbGlobal.stateApp.clearTimeLock();
                int col = e.ColumnIndex;
                int row = e.RowIndex;
                // Header cells report index -1; those edits are ignored entirely, including totals
                // and the changed flag.
                if (!(col == -1 || row == -1))
                {
                    switch (col)
                    {
                        case IndexColDebit:
                        case IndexColCredit:
                        case IndexColVatRate:
                        case IndexColVatValue:
                        case IndexColTie:
                        case IndexColEquivalent:
                            // The Tag of a numeric cell is cleared on every edit, before
                            // calculatorCell and formatting run.
                            gridItems[col, row].Tag = null;
                            break;
                    }

                    switch (col)
                    {
                        case IndexColDebit:
                        case IndexColCredit:
                        case IndexColVatRate:
                        case IndexColVatValue:
                        case IndexColTie:
                        case IndexColEquivalent:
                            gridItems.calculatorCell(col, row);

                            // An input that does not parse as a number is emptied after the
                            // warning; a valid one is rewritten in the standard number format.
                            if (!ArbConvert.IsCorrectDouble(gridItems[col, row].Value, true))
                            {
                                showWarning("The value entered is incorrect");
                                gridItems[col, row].Value = "";
                            }
                            else
                            {
                                gridItems[col, row].Value = ArbFormat.formatDouble(gridItems[col, row].Value);
                            }

                            break;
                    }

                    if (col == IndexColAccount)
                    {

                        // active search text in cell
                        string search = ArbConvert.Str(gridItems[IndexColAccount, row].Value);
                        // Typing text in the account cell starts a search with that text; a blank
                        // cell starts no search.
                        if (!search.Trim().Equals(""))
                        {
                            searchAccounts(search, row);
                        }
                    }
                    else
                    {
                        if (col == IndexColCurrency)
                        {
                            // changeColumn resolves the typed currency; only when it returns rows
                            // is the first one used to set the row rate.
                            ArbDBClass.DBRow[] dbRows = gridItems.changeColumn(conSync(), "Currency", false, row, IndexColCurrency, "");
                            if (dbRows != null)
                            {
                                getCurrencyItems(dbRows[0].GuidValue, row);
                            }
                        }
                        else
                        if (col == IndexColCost)
                        {
                            gridItems.changeColumn(conSync(), "Cost", true, row, IndexColCost, "");
                        }
                        else
                        if (col == IndexColEquivalent)
                        {
                            {
                                // Editing the equivalent recomputes the row rate as equivalent
                                // divided by the amount: equivalent 375 with debit 100 gives Tie
                                // 3.75. Debit is used when non-zero, else credit; with both 0 the
                                // rate is left as it was.
                                double Bal = getEquivalentGrid(row);
                                double debit = getDebitGrid(row);
                                double credit = getCreditGrid(row);

                                if (debit != 0)
                                {
                                    setTieGrid(row, Bal / debit);
                                }
                                else if (credit != 0)
                                {
                                    setTieGrid(row, Bal / credit);
                                }
                            }
                        }
                        else
                        {
                            if (col == IndexColDebit)
                            {
                                // A row holds an amount on one side only: entering a non-zero
                                // debit clears the credit, and entering 0 leaves the credit as it
                                // was.
                                double dbl = getDebitGrid(row);
                                if (dbl != 0)
                                {
                                    setCreditGrid(row, 0);
                                }
                            }
                            else
                            if (col == IndexColCredit)
                            {
                                double dbl = getCreditGrid(row);
                                if (dbl != 0)
                                {
                                    setDebitGrid(row, 0);
                                }
                            }
                            else 
                            if(col == IndexColVatValue)
                            {
                                // The VAT value and rate cells exclude each other: typing a value
                                // clears the rate, and typing a rate clears the value. With rate 0
                                // reloadTotal does not recalculate, so a typed value survives.
                                setVatCelsiusGrid(row, 0);
                            }
                            else
                            if (col == IndexColVatRate)
                            {
                                setVatValueGrid(row, 0);
                            }
                        }
                    }

                    reloadTotal(isEntryBondsMater);

                    setChangeTrue();
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik820", Excep);
            }
        }

        /// <summary>
        /// Looks up accounts matching the typed text with proSearchAccounts under the user and form
        /// filters. When it finds a row, the first match is filled into the grid and the result of
        /// fullAccounts is returned without opening the dialog. When nothing is found or an
        /// exception is logged, the search dialog opens for the row; row -1 skips the dialog.
        /// </summary>
        private bool searchAccounts(string search, int row)
        {
            try
            {
                // The filter is the user account restriction followed by whatever getWhereGridAcc
                // adds; both are passed quoted as single arguments to the procedure.
                string where = ArbPluginConst.whereAccountUsers(isWhereDistributive) + getWhereGridAcc();
                string sql = "exec proSearchAccounts " +
                    ArbDBConvert.quotedStr(where) + "," +
                    ArbDBConvert.quotedStr(search);

                ArbDbCursor cursor = conSync().rawQuery(sql);

                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    if(fullAccounts(cursor.getGuid("GUID"), row))
                        return true;

                    return false;
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik699", Excep);
            }

            if (row != -1)
            {
                showFormSearchAccounts(row, search);
            }

            return false;
        }

        /// <summary>
        /// Opens the account search dialog, prefilled with the typed text and the same filter, and
        /// fills each selected account into consecutive rows. Returns true when the dialog is
        /// confirmed; on cancel the account cell of the row is cleared and false is returned.
        /// </summary>
        private bool showFormSearchAccounts(int row, string search)
        {
            // The dialog reads from viewSearchAccounts, so the "Accounts." table prefix in the
            // shared filter is removed.
            string where = ArbPluginConst.whereAccountUsers(isWhereDistributive) + getWhereGridAcc();
            where = where.Replace("Accounts.", "");

            string sql = " select Top " + ArbDBSetting.showMaxSearch.ToString()+ " * , " + ArbDBConvert.quotedStr(ArbGlobal.infoDB.CurrencyDefCode) + " as CurrencyDef ";

            // Mode 2 of balancAccSearch adds a BalanceReal column computed at the bond date, only
            // for users allowed to see balances; modes 1 and otherwise use the BalanceDef and
            // BalanceAcc columns chosen further down.
            if(ArbPluginSetting.balancAccSearch == 2 && 
                ArbDBUser.isView("show_account_balances"))
            {
                sql = sql + " , dbo.funGetBalanceAccount(" + ArbDBConvert.quotedDate(getPickerDate().getValue()) + ", GUID, CurrencyGUID, 0x0, '', 1) as BalanceReal ";
            }

            sql = sql + "  From viewSearchAccounts ";

            QuasaLin.ArbFormSearchList arbForm = new QuasaLin.ArbFormSearchList();
            arbForm.SetLang(ArbGlobal.lang);

            arbForm.FieldGUID = "GUID";
            arbForm.FieldCode = "Code";

            // With currencies active, mode 1 shows each balance in the default currency code added
            // by the query above; other modes show the account's own currency code.
            if (ArbGlobal.frmMain.isActiveCurrency())
            {
                if (ArbPluginSetting.balancAccSearch == 1)
                {
                    arbForm.FieldCurrency = "CurrencyDef";
                }
                else
                {
                    arbForm.FieldCurrency = "CurrencyCode";
                }
            }


            arbForm.FieldName = ArbDBGlobal.getFieldName();
            arbForm.FieldLatinName = ArbDBGlobal.getFieldNameLatin();
            arbForm.TableName = "viewSearchAccounts";
            if(ArbDBUser.isView("show_account_balances"))
            {
                if (ArbPluginSetting.balancAccSearch == 2)
                {
                    arbForm.FieldTotal = "BalanceReal";
                }
                else
                if (ArbPluginSetting.balancAccSearch == 1)
                {
                    arbForm.FieldTotal = "BalanceDef";
                }
                else
                {
                    arbForm.FieldTotal = "BalanceAcc";
                }
            }
            arbForm.FieldTotalTitle = getLang("Balance");
            arbForm.SQL = sql;
            arbForm.isMultiSelect = true;

            arbForm.Where = where;
            arbForm.con = conSync();
            arbForm.editSearch.Text = search;

            // The new-card button is offered only when reloadSetting found the user may view
            // account cards.
            if (bondsPatterns.isNewCardAcc)
                arbForm.OnEventCardNew += new ArbDBClass.EventField(newCardAcc_Click);

            arbForm.reloadGrid("bond_accounts_serash_form");

            if (arbForm.ShowDialog() == DialogResult.OK)
            {
                for (int i = 0; i < arbForm.getCountSelect(); i++)
                {
                    // Rows are added only when several accounts are selected. Example with 6 rows
                    // and start row 4: i=0 uses row 4, i=1 sees 5 >= 5 and adds a row, i=2 sees 6
                    // >= 6 and adds another, giving 8 rows.
                    if (arbForm.getCountSelect() > 1)
                        if (row + i >= gridItems.getRowsCount()-1)
                            gridItems.Rows.Add();

                    fullAccounts(arbForm.getSelectGUID(i), row + i);
                }

                return true;
            }
            else
            {
                setAccGrid(row, null);

                return false;
            }
        }

        /// <summary>
        /// Loads one account with proFullAccount and writes it into the row as a new BondItems with
        /// a fresh row GUID, plus its forced cost center and, when VAT is calculated, its tax rate.
        /// It then refreshes totals and applies the account's currency through changeAccount.
        /// Returns true only when the procedure returned a row; an unknown GUID or a logged
        /// exception returns false and leaves the row unchanged.
        /// </summary>
        public bool fullAccounts(string guid, int row)
        {
            try
            {
                string sql = "exec proFullAccount " +
                    ArbDBConvert.quotedGuid(guid) + ", " +
                    ArbDBConvert.quotedBool(ArbDBSetting.isUseLatinName) + ", " +
                    ArbDBConvert.quotedGuid(bondsPatterns.defCostGUID);

                ArbDbCursor cursor = conSync().rawQuery(sql);

                cursor.moveToFirst();
                if (!cursor.isAfterLast())
                {
                    ArbPluginClass.BondItems bondItems = new ArbPluginClass.BondItems();
                    bondItems.guid = ArbDBGlobal.newGuid();
                    bondItems.accGUID = cursor.getGuid("GUID");

                    bondItems.accName = cursor.getStr("Name");
                    bondItems.accLatinName = cursor.getStr("LatinName");
                    bondItems.accCode = cursor.getStr("Code");
                    bondItems.accNotes = cursor.getStr("Notes");
                    bondItems.debit = cursor.getDouble("Debit");
                    bondItems.credit = cursor.getDouble("Credit");
                    bondItems.accType = cursor.getInt("AccType");
                    bondItems.currencyAccGUID = cursor.getGuid("CurrencyAccGUID");
                    bondItems.currencyAccVal = cursor.getDouble("CurrencyAccVal");
                    bondItems.useCurrencyID = cursor.getInt("UseCurrencyID");
                    bondItems.useTieID = cursor.getInt("UseTieID");
                    bondItems.isUseTieDef = cursor.getBool("IsUseTieDef");

                    string CostGUID = cursor.getGuid("CostGUID");
                    // Marks the item as newly filled; the flag is set on the object before it is
                    // stored in the cell.
                    bondItems.isNew = true;
                    setAccGrid(row, bondItems);

                    // The account's cost center is set only when the account forces one and it is
                    // not the empty GUID; otherwise the row's existing cost cell is kept.
                    if (cursor.getBool("IsForceCostCenter") && !CostGUID.Equals(ArbGlobalDef.GuildEmpty))
                    {
                        setCostGrid(row, ArbDBClass.GetDBRow(-1, CostGUID, 
                            cursor.getStr("CostCode"), cursor.getStr("CostName"), false));
                    }

                    // The VAT value is reset on every account change so the rate filled next, or
                    // the user, decides it.
                    setVatValueGrid(row, 0);
                    if (bondsPatterns.isCalVAT && !isEntryBondsMater)
                    {
                        bondItems.vatGUID = cursor.getGuid("TaxGUID");
                        double vatRate = cursor.getDouble("TaxPrice");
                        int vatType = cursor.getInt("TaxType");
                        // TaxType 0 is stored as a negative rate, which reloadTotal reads back as
                        // type 0.
                        setVatCelsiusGrid(row, vatRate, vatType);
                    }

                    // Totals are refreshed before changeAccount, which may change the row rate and
                    // refresh them again.
                    reloadTotal(isEntryBondsMater);

                    changeAccount(bondItems, row);
                    return true;
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik831", Excep);
            }

            return false;
        }

        private void newCardAcc_Click(object sender, EventArgs e, string uFiled)
        {
            try
            {
                ArbPluginGlobal.showDialogFormName("card_accounts", uFiled, this);
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik700", Excep);
            }
        }

        /// <summary>
        /// Hook called by changeAccount with the chosen account, the currency to show its balance
        /// in, its name and the row; empty here so derived forms can fill the balance.
        /// </summary>
        public virtual void reloadBalance(string accGUID, string currencyGUID, string notes, int row)
        { 
        }

        /// <summary>
        /// Applies the currency of a newly chosen account. If the account has a currency other than
        /// the bond currency, the setting isBondCurrencyMainAdd either switches the whole bond to
        /// that currency or, when the currency column is shown, sets the row currency and its rate.
        /// It finally calls reloadBalance with the account currency, or the bond currency when the
        /// account has none.
        /// </summary>
        private void changeAccount(ArbPluginClass.BondItems bondItems, int row)
        {
            try
            {
                if (!bondItems.accGUID.Equals(ArbGlobalDef.GuildEmpty))
                {
                    // cange name and balance
                    string guid = bondItems.currencyAccGUID;
                    // An empty string and the empty GUID both mean the account has no currency of
                    // its own.
                    if (guid.Equals(""))
                        guid = ArbGlobalDef.GuildEmpty;

                    // The comparison is case-insensitive, so GUIDs differing only in letter case
                    // count as the same currency.
                    if (!guid.Equals(ArbGlobalDef.GuildEmpty))
                        if (!guid.ToUpper().Equals(getEditCurrency().getGUID().ToUpper()))
                        {
                            bool isSeec = ArbPluginSetting.isBondCurrencyMainAdd;
                            if (isSeec)
                            {
                                getEditCurrency().setGUID(guid);
                            }
                            else
                            {
                                if (bondsPatterns.isFieldCurrency)
                                {
                                    gridItems.fullColumn(conSync(), "Currency", false, guid, "", row, IndexColCurrency);
                                    // With an account default rate the row Tie is set straight
                                    // from the account and totals are recalculated; otherwise
                                    // getCurrencyItems looks the rate up.
                                    if (bondItems.isUseTieDef)
                                    {
                                        double val = bondItems.currencyAccVal;
                                        setTieGrid(row, val); reloadTotal(false);
                                    }
                                    else
                                    {
                                        getCurrencyItems(guid, row);
                                    }
                                }
                            }
                        }

                    if(guid.Equals(ArbGlobalDef.GuildEmpty))
                        reloadBalance(bondItems.accGUID, getEditCurrency().getGUID(), bondItems.accName, row);
                    else
                        reloadBalance(bondItems.accGUID, guid, bondItems.accName, row);
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik822", Excep);
            }
        }

        /// <summary>
        /// Counts rows that hold an account and a non-zero debit or credit; rows with an account
        /// but both amounts 0 are not counted. Returns the count reached so far if an exception is
        /// logged.
        /// </summary>
        public int getCountGrid()
        {
            int count = 0;
            try
            {
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    if (isAccGrid(i))
                    {
                        if (getDebitGrid(i) != 0 || getCreditGrid(i) != 0)
                        {
                            count++;
                        }
                    }
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik716", Excep);
            }

            return count;
        }

        public void hideGrid()
        {
            gridItems.setVisible(false);
        }

        private void AppFormBond_Shown(object sender, EventArgs e)
        {

        }

        protected override void reloadFontSize()
        {
            resizeGrid();
        }
        
        /// <summary>
        /// Next bond number: the highest Number in the query table under the query's Where, plus 1.
        /// </summary>
        public int getNewNumber()
        {
            return con.getValueMaxE(qry.TableName, "Number", qry.Where) + 1;
        }

        /// <summary>
        /// Updates the header number and, for a new record, the time when the query shows a row. An
        /// empty number field means an unsaved bond, so the next free number is displayed instead;
        /// a row with the empty GUID gets the query's modified date as its time.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            if (editNumber.getText() == "")
            {
                editNumberTop.setText(getNewNumber().ToString());
            }
            else
            {
                editNumberTop.setText(editNumber.getText());
            }

            if (qryRow.GUID.Equals(ArbGlobalDef.GuildEmpty))
            {
                pickerDateTime.setValue(qry.ModifiedDate);
            }
        }

        /// <summary>
        /// Called when the bond currency changes. Outside a row load it sets the bond rate: "1"
        /// when the currency combo's hold flag is set, otherwise the rate held by the account
        /// editor when its Hold4 flag is true and its held GUID equals the chosen currency, else
        /// the rate looked up for the bond date. The rate box is editable only when the hold flag
        /// is clear, and price decimals follow the chosen currency.
        /// </summary>
        public void setSelectedIndexChangedCurrency(object sender, EventArgs e, DorleVel
            .AccountsEdit editAccounts)
        {
            try
            {
                if (!qry.IsRunGetRow)
                {

                    if (!((ArbDBComboBox)getEditCurrency()).getHoldBool())
                    {
                        double rat = 0;

                        if (editAccounts != null)
                        {
                            if (ArbConvert.strToBool(editAccounts.getHold4()) && editAccounts.getHold().ToUpper().
                                Equals(((ArbDBComboBox)getEditCurrency()).getGUID().ToUpper()))
                            {
                                rat = editAccounts.getHoldDouble();
                            }
                        }

                        // A rate of 0 means the account editor supplied none, so the rate is
                        // fetched for the currency at the bond date.
                        if (rat == 0)
                            rat = ArbPluginGlobal.getCurrencyVal(conSync(), ((ArbDBComboBox)getEditCurrency()).getGUID(), getPickerDate().getValue().ToString());

                        getEditCurrencyVal().setPrice(rat);
                    }
                    else
                    {
                        getEditCurrencyVal().setText("1");
                    }
                }

                // This and the decimals below also run during a row load, so they stay in step
                // with the currency shown.
                getEditCurrencyVal().Enabled = !((ArbDBComboBox)getEditCurrency()).getHoldBool();

                DecimalsPrice = getEditCurrency().getDecimals();
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik720", Excep);
            }
        }
        #endregion

        /// <summary>
        /// Handles two form shortcuts. Copy notes repeats the previous row's statement into the
        /// current row when the notes column is enabled, the current row is not the first, and the
        /// previous statement is not empty. Balancing puts into the current row the amount that
        /// balances all other rows, which needs both debit and credit columns enabled.
        /// </summary>
        private void ArbPluginFormBond_OnEventProcessDialogKey(object sender, Keys keyData)
        {
            try
            {
                if (bondsPatterns.isFieldNotes)
                {
                    if (keyData == ArbShortcuts.getCopyNotes())
                    {
                        if (gridItems.CurrentRow == null)
                            return;

                        int row = gridItems.CurrentRow.Index;

                        if (row == -1)
                            return;
                        if (row < 1)
                            return;
                        if (getNoteGrid(row - 1).Equals(""))
                            return;

                        setNoteGrid(row, getNoteGrid(row - 1));
                    }
                }

                if (keyData == ArbShortcuts.getBalancingBond())
                {
                    if (gridItems.CurrentRow != null)
                    {
                        if (gridItems.CurrentCell != null)
                        {
                            if (bondsPatterns.isFieldDebit && bondsPatterns.isFieldCredit)
                            {
                                int row = gridItems.CurrentRow.Index;
                                int col = gridItems.CurrentCell.ColumnIndex;
                                if (!(row == -1 || col == -1))
                                {
                                    double resultKeyBalancing = 0;
                                    bool resultClick = false;
                                    // clickKeyControl returns the other rows' net in this row's
                                    // currency, positive for a debit surplus. Example: others
                                    // total debit 300 and credit 100 gives 200, so this row gets
                                    // credit 200 and debit 0; a result of -50 gives debit 50 and
                                    // credit 0.
                                    clickKeyControl(row, ref resultKeyBalancing, ref resultClick);
                                    if (resultClick)
                                    {
                                        if (resultKeyBalancing < 0)
                                        {
                                            setCreditGrid(row, 0);
                                            setDebitGrid(row, resultKeyBalancing * -1);
                                        }
                                        else
                                        {
                                            setDebitGrid(row, 0);
                                            setCreditGrid(row, resultKeyBalancing);
                                        }

                                        reloadTotal(isEntryBondsMater);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik700", Excep);
            }
        }

        /// <summary>
        /// Opens an account card for a new-card request from the grid, only when the request comes
        /// from the Accounts table.
        /// </summary>
        private void gridItems_OnEventCardNew(object sender, EventArgs e, string uField, string uTable)
        {
            try
            {
                if (uTable.Equals("Accounts"))
                    ArbPluginGlobal.showDialogFormName("card_accounts", uField, this);
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik700", Excep);
            }
        }

        /// <summary>
        /// After a grid row is deleted the form is marked changed and totals are recalculated in
        /// the current entry mode.
        /// </summary>
        private void gridItems_OnEventDeleteRowAfter(object sender, EventArgs e, int uRow, int uCol)
        {
            setChangeTrue();
            reloadTotal(isEntryBondsMater);
        }

        /// <summary>
        /// Runs the account search for a search request on the account column. The text is read
        /// from the cell itself and search1 is not used.
        /// </summary>
        private void gridItems_OnEventSearch(object sender, EventArgs e, int row, int col, string search1, ref bool uResult)
        {
            try
            {
                if (col == IndexColAccount)
                {

                    // active search text in cell
                    string search = ArbConvert.Str(gridItems[IndexColAccount, row].Value);
                    searchAccounts(search, row);
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik684", Excep);
            }
        }

        /// <summary>
        /// Account GUID that reloadTotal leaves out of the totals; the empty GUID here matches no
        /// account beyond the empty-GUID rows already skipped.
        /// </summary>
        protected virtual string getMainAccount()
        {
            return ArbGlobalDef.GuildEmpty;
        }

        public void setNoteGrid(int row, string notes)
        {
            gridItems[IndexColNotes, row].Value = notes;
        }

        public void setDebitGrid(int row, double price)
        {
            setPriceGrid(IndexColDebit, row, price);
        }

        public void setCreditGrid(int row, double price)
        {
            setPriceGrid(IndexColCredit, row, price);
        }

        public void setBalanceGrid(int row, double price)
        {
            setPriceGrid(IndexColBalance, row, price);
        }

        /// <summary>
        /// Writes an amount with the decimals of the row currency when one is set. The currency
        /// row's HoldInt is turned into a count of decimals as its digit count minus one: HoldInt
        /// 100 gives 2 and 1000 gives 3. A missing currency or a HoldInt of 0 or less uses the
        /// grid's default precision.
        /// </summary>
        public void setPriceGrid(int col, int row, double price)
        {
            ArbDBClass.DBRow currencyRow = getCurrencyGrid(row);
            if(currencyRow == null)
            {
                gridItems.setPrice(col, row, price);
            }
            else
            {
                if (currencyRow.HoldInt <= 0)
                {
                    gridItems.setPrice(col, row, price);
                }
                else
                    gridItems.setPrice(col, row, price, currencyRow.HoldInt.ToString().Length-1);
            }
        }

        /// <summary>
        /// Stores a VAT rate with its type in the sign: type 0 is stored negative, any other type
        /// positive. Example: rate 15 with type 0 is stored as -15.
        /// </summary>
        public void setVatCelsiusGrid(int row, double vat, int type)
        {
            if (type == 0)
                setVatCelsiusGrid(row, vat * -1);
            else
                setVatCelsiusGrid(row, vat);
        }

        public void setVatCelsiusGrid(int row, double price)
        {
            gridItems.setPrice(IndexColVatRate, row, price);
        }

        public void setVatValueGrid(int row, double price)
        {
            gridItems.setPrice(IndexColVatValue, row, price);
        }

        public void setTieGrid(int row, double price)
        {
            gridItems.setPrice(IndexColTie, row, price);
        }

        public void setEquivalentGrid(int row, double price)
        {
            gridItems.setPrice(IndexColEquivalent, row, price);
        }

        public string getNoteGrid(int row)
        {
            return ArbConvert.Str(gridItems[IndexColNotes, row].Value);
        }

        public double getDebitGrid(int row)
        {
            return gridItems.getPrice(IndexColDebit, row);
        }

        public double getCreditGrid(int row)
        {
            return gridItems.getPrice(IndexColCredit, row);
        }

        public double getVatRateGrid(int row)
        {
            return gridItems.getPrice(IndexColVatRate, row);
        }

        public double getVatValueGrid(int row)
        {
            return gridItems.getPrice(IndexColVatValue, row);
        }

        public double getTieGrid(int row)
        {
            return gridItems.getPrice(IndexColTie, row);
        }

        public double getEquivalentGrid(int row)
        {
            return gridItems.getPrice(IndexColEquivalent, row);
        }

        /// <summary>
        /// Returns the account item of a row, or null when the cell is empty or holds something
        /// other than a BondItems, such as text typed but not yet resolved by a search.
        /// </summary>
        public ArbPluginClass.BondItems getAccGrid(int row)
        {
            if (gridItems[IndexColAccount, row].Value == null)
                return null;

            if (!(gridItems[IndexColAccount, row].Value is ArbPluginClass.BondItems  ))
                return null;

            return (ArbPluginClass.BondItems)gridItems[IndexColAccount, row].Value;
        }

        /// <summary>
        /// True when the row's account cell holds a resolved BondItems; the checks and counts above
        /// use this to skip rows still holding search text or nothing.
        /// </summary>
        public bool isAccGrid(int row)
        {
            if (gridItems[IndexColAccount, row].Value == null)
                return false;

            if (!(gridItems[IndexColAccount, row].Value is ArbPluginClass.BondItems))
                return false;

            return true;
        }

        public void setAccGrid(int row, ArbPluginClass.BondItems bondItems)
        {
            gridItems[IndexColAccount, row].Value = bondItems;
        }

        public void setContraAccGrid(int row, ArbDBClass.DBRow billItems)
        {
            gridItems[IndexColContraAccount, row].Value = billItems;
        }

        /// <summary>
        /// Returns the row's currency as a DBRow, or null when the cell is empty or holds another
        /// value; null means the bond currency applies.
        /// </summary>
        public ArbDBClass.DBRow getCurrencyGrid(int row)
        {
            if (gridItems[IndexColCurrency, row].Value == null)
                return null;

            if (!(gridItems[IndexColCurrency, row].Value is ArbDBClass.DBRow))
                return null;

            return (ArbDBClass.DBRow)gridItems[IndexColCurrency, row].Value;
        }

        public void setCurrencyGrid(int row, ArbDBClass.DBRow billItems)
        {
            gridItems[IndexColCurrency, row].Value = billItems;
        }

        /// <summary>
        /// Returns the row's cost center as a DBRow, or null when the cell is empty or holds
        /// another value.
        /// </summary>
        public ArbDBClass.DBRow getCostGrid(int row)
        {
            if (gridItems[IndexColCost, row].Value == null)
                return null;

            if (!(gridItems[IndexColCost, row].Value is ArbDBClass.DBRow))
                return null;

            return (ArbDBClass.DBRow)gridItems[IndexColCost, row].Value;
        }

        public bool isCostGrid(int row)
        {
            if (gridItems[IndexColCost, row].Value == null)
                return false;

            if (!(gridItems[IndexColCost, row].Value is ArbDBClass.DBRow))
                return false;

            return true;
        }

        public void setCostGrid(int row, ArbDBClass.DBRow billItems)
        {
            gridItems[IndexColCost, row].Value = billItems;
        }

        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {

        }

        protected virtual string getWhereGridAcc()
        {
            return "";
        }

        /// <summary>
        /// For debit and credit cells the grid's control request is answered with the balancing
        /// amount from clickKeyControl.
        /// </summary>
        private void gridItems_OnEventControl(object sender, EventArgs e, int row, int col, ref double value, ref bool uResult)
        {
            if (col == IndexColDebit ||
                col == IndexColCredit)
            {
                clickKeyControl(row, ref value, ref uResult);
            }
        }

        /// <summary>
        /// Computes the amount that balances the grid at rowMain: the sum over every other row with
        /// an account of debit minus credit, each times its effective rate, divided by rowMain's
        /// effective rate. Example: another row debit 100 at rate 3.75 and rowMain rate 1 gives
        /// 375. uResult becomes true only when no exception is raised.
        /// </summary>
        private void clickKeyControl(int rowMain, ref double value, ref bool uResult)
        {
            try
            {
                value = 0;
                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    if(i != rowMain)
                    {
                        ArbPluginClass.BondItems accountItem = getAccGrid(i);
                        if (accountItem != null)
                        {
                            if (!accountItem.accGUID.Equals(ArbGlobalDef.GuildEmpty))
                            {
                                value = value + getDebitGrid(i) * getColTie(i);
                                value = value - getCreditGrid(i) * getColTie(i);
                            }
                        }
                    }
                }

                value = value / getColTie(rowMain);

                uResult = true;
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik758", Excep);
            }
        }

        /// <summary>
        /// Returns the customer email for the account of the bond, but only when exactly one row
        /// holds an account; none or several rows give an empty string. The account is the last one
        /// found in the grid.
        /// </summary>
        public string getEmailCust()
        {
            try
            {
                string accGUID = ArbGlobalDef.GuildEmpty;
                int countAcc = 0;

                for (int i = 0; i < gridItems.RowCount; i++)
                {
                    var accItem = getAccGrid(i);
                    if(accItem != null)
                    {
                        accGUID = accItem.accGUID;
                        countAcc++;
                    }
                }

                if (accGUID.Equals(ArbGlobalDef.GuildEmpty))
                    return "";

                if (!(countAcc == 1))
                    return "";

                return conSync().getValueStr("Customers", "Email",
                    "AccountGUID = " + ArbDBConvert.quotedGuid(accGUID), "");

            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik684", Excep);
            }

            return "";
        }

        /// <summary>
        /// Supplies relative widths for resizing: the account column always weighs 2, notes 2,
        /// currency and contra account 1.5, other enabled columns 1, and a column turned off by the
        /// pattern 0.
        /// </summary>
        private double gridItems_OnColSize(object sender, EventArgs e, int col)
        {
            try
            {
                if (col == IndexColAccount)
                    return 2;
                if (IndexColDebit == col && bondsPatterns.isFieldDebit)
                    return 1;
                if (IndexColCredit == col && bondsPatterns.isFieldCredit)
                    return 1;
                if (IndexColVatRate == col && bondsPatterns.isFieldVATRate)
                    return 1;
                if (IndexColVatValue == col && bondsPatterns.isFieldVATValue)
                    return 1;
                if (IndexColNotes == col && bondsPatterns.isFieldNotes)
                    return 2;
                if (IndexColCurrency == col && bondsPatterns.isFieldCurrency)
                    return 1.5;
                if (IndexColTie == col && bondsPatterns.isFieldTie)
                    return 1;
                if (IndexColEquivalent == col && bondsPatterns.isFieldEquivalent)
                    return 1;
                if (IndexColCost == col && bondsPatterns.isCostCenter)
                    return 1;
                if (IndexColContraAccount == col && bondsPatterns.isFieldContraAcc)
                    return 1.5;
                if (IndexColBalance == col && bondsPatterns.isFieldBalance)
                    return 1;
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik707", Excep);
            }

            return 0;
        }

        /// <summary>
        /// Gives the grid the account GUID of the asked row, with this form as parent; rows without
        /// an account give the empty GUID.
        /// </summary>
        private void gridItems_OnGetGUID(object sender, EventArgs e, ref SolveRix.ArbClass.EventGridProperty property, ref ArbDbForm parentForm, ref string guid)
        {
            try
            {
                guid = ArbGlobalDef.GuildEmpty;
                parentForm = this;

                var accItem = getAccGrid(property.row);
                if (accItem != null)
                {
                    guid = accItem.accGUID;
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik707", Excep);
            }
        }

        /// <summary>
        /// Supplies the notes editor; this class returns null.
        /// </summary>
        public virtual ListOptionsEdit getEditNotes()
        {
            return null;
        }

        /// <summary>
        /// Supplies the bond rate box; this class returns null, while reloadTotal, getColTie and
        /// the checks read its value, so a derived form must return a control.
        /// </summary>
        public virtual ArbDBTextBox getEditCurrencyVal()
        {
            return null;
        }

        /// <summary>
        /// Supplies the bond currency box; returns null here although many methods read its GUID,
        /// so a derived form must override it.
        /// </summary>
        public virtual CurrencyBox getEditCurrency()
        {
            return null;
        }

        /// <summary>
        /// Supplies the bond date picker used for rate lookups, balances and defaults; returns null
        /// here.
        /// </summary>
        public virtual ArbDBDateTimePicker getPickerDate()
        {
            return null;
        }

        /// <summary>
        /// Reports the row's cost center GUID for row reports; storeGUID is left as the caller
        /// passed it, and costGUID is left unchanged when the row has no cost center.
        /// </summary>
        private void gridItems_OnEventReportInfo(object sender, EventArgs e, int row, ref string storeGUID, ref string costGUID)
        {
            try
            {
                ArbDBClass.DBRow col = getCostGrid(row);
                if (col != null)
                {
                    costGUID = col.GuidValue;
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik710", Excep);
            }
        }

        /// <summary>
        /// When a bond is copied, each account row gets a new row GUID so the copy's rows are
        /// distinct from the source's; the rest of the item is kept.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                ArbPluginClass.BondItems accountItem = getAccGrid(i);
                if(accountItem != null )
                {
                    accountItem.guid = ArbDBGlobal.newGuid();
                    setAccGrid(i, accountItem);
                }
            }
        }

        /// <summary>
        /// Resizes the grid, then sizes the number and time boxes of the header to the group's
        /// width divided by 2.3 with a tenth of that as spacing, and orders them by layout
        /// direction. Example: width 289 gives 125.65, so both boxes get 125 and the spacing is 12.
        /// </summary>
        public virtual void resizeGrid()
        {
            gridItems.resizeGrid();

            try
            {
                double width = (double)groupInfoTop.Width / 2.3;
                int space = (int)(width / 10);

                editNumberTop.Width = (int)(width * 1);
                pickerDateTime.Width = (int)(width * 1);

                // In a right-to-left layout the time comes first from the left and the number
                // after it; otherwise the number comes first.
                if (isRightLayout())
                {
                    pickerDateTime.Left = space;
                    editNumberTop.Left = pickerDateTime.Right + space;
                }
                else
                {
                    editNumberTop.Left = space;
                    pickerDateTime.Left = editNumberTop.Right + space;
                }
            }
            catch(Exception Excep)
            {
                ArbGlobal.addError("GalleVik836", Excep);
            }
        }

        /// <summary>
        /// For the statement column, opens the grid's customized statements menu; uResult is set to
        /// true only when that menu reports a choice.
        /// </summary>
        private void gridItems_OnEventTemplates(object sender, EventArgs e, int row, int col, string search, ref bool uResult)
        {
            try
            {
                if (col == IndexColNotes)
                {
                    if (gridItems.clickMenuCustomize(conSync(), getLang("Statement"), search, col, row))
                        uResult = true;
                }
            }
            catch (Exception Excep)
            {
                ArbGlobal.addError("GalleVik684", Excep);
            }
        }

        /// <summary>
        /// Sends the bond to the recycle bin through proSendBondRecycleBin with the bond GUID, the
        /// current user GUID and 1, using the form's connection.
        /// </summary>
        public void sendBondRecycleBin(string bondGUID)
        {
            string sql = "execute proSendBondRecycleBin " +
                    ArbDBConvert.quotedGuid(bondGUID) + "," +
                    ArbDBConvert.quotedGuid(ArbDBUser.GuidValue) + "," +
                     ArbDBConvert.quotedInt32(1)
                    ;

            con.execSQL(sql);
        }
    }
}
