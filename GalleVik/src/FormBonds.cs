/*
 * Edits one kind of voucher ("bond"), whose settings come from a BondsPatterns row chosen by
 * patternsGUID. loadForm fills the lookup editors, then ReloadSetting copies the pattern into the
 * shared bondsPatterns object and adjusts it to the features that are switched on; after that the
 * query is filtered to that pattern and opened. The qry events wired in InitializeComponent do the
 * work per record: loading a row reloads the grid and the entry button, validation checks the
 * account, balance and currency, and a save writes the linked EntryBonds header, the detail rows
 * and Bonds.Total. The hidden editEntryGUID field holds the GUID of the entry that links a bond to
 * its EntryBonds row, and several handlers read or reset it.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.Windows.Forms;

namespace GalleVik
{
    public partial class FormBonds : frmBondsGeneral
    {
        /// <summary>
        /// Only builds the controls; the pattern-dependent setup happens later in loadForm.
        /// </summary>
        public FormBonds()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Last header account GUID handled by editAccount_OnSelectedIndexChanged. Because it
        /// starts at the zero GUID, the first real account triggers the handler's logic, and
        /// selecting the same account again does nothing.
        /// </summary>
        private string accountsCurrencyHold = "00000000-0000-0000-0000-000000000000";

        #region ReloadSetting
        /// <summary>
        /// Reads the pattern row into bondsPatterns, turns flags off where a global feature is
        /// inactive, and sets up controls from the result. loadForm calls it after the editors are
        /// filled and before it sets qry.IsDeleteFinal from bondsPatterns.isDeleteFinal, so the
        /// flags must be final by the time it returns.
        /// </summary>
        private void ReloadSetting()
        {
            try
            {
                isWhereDistributive = true;

                // Only the first row of the result is read.
                string sqlText = " select * from BondsPatterns where GUID = '" + patternsGUID + "' ";
                ArbDbCursor qry = conSync().rawQuery(sqlText);
                qry.moveToFirst();
                if (!qry.isAfterLast())
                {
                    // The caption comes from the column named by ArbDBGlobal.getFieldName().
                    Text = qry.getStr(ArbDBGlobal.getFieldName());

                    bondsPatterns.isEntryEachItem = qry.getBool("IsEntryEachItem");
                    bondsPatterns.isFieldDebit = qry.getBool("IsFieldDebit");
                    bondsPatterns.isFieldCredit = qry.getBool("IsFieldCredit");
                    bondsPatterns.isFieldNotes = qry.getBool("IsFieldNotes");
                    bondsPatterns.isShowEditor = qry.getBool("IsShowEditor");
                    bondsPatterns.isFieldVATValue = qry.getBool("IsFieldVATValue");
                    bondsPatterns.isFieldVATRate = qry.getBool("IsFieldVATRate");
                    bondsPatterns.defAccGUID = qry.getGuid("DefAccGUID");
                    bondsPatterns.defCostGUID = qry.getGuid("DefCostGUID");
                    bondsPatterns.defAccFaceGUID = qry.getGuid("DefAccFaceGUID");
                    bondsPatterns.isAllowModifiedDate = qry.getBool("IsAllowModifiedDate");
                    bondsPatterns.isAllowModifiedTime = qry.getBool("IsAllowModifiedTime");
                    bondsPatterns.isMandatoryNumberRegester = qry.getBool("IsMandatoryNumberRegester");
                    bondsPatterns.isFieldCurrency = qry.getBool("IsFieldCurrency");
                    bondsPatterns.isFieldTie = qry.getBool("IsFieldTie");
                    bondsPatterns.isFieldEquivalent = qry.getBool("IsFieldEquivalent");
                    bondsPatterns.isCostCenter = qry.getBool("IsCostCenter");
                    bondsPatterns.isCostAccBoth = qry.getBool("IsCostAccBoth");
                    bondsPatterns.isShowNumberRegester = qry.getBool("IsShowNumberRegester");
                    bondsPatterns.isFieldContraAcc = qry.getBool("IsFieldContraAcc");

                    bondsPatterns.isShowAccInfo = qry.getBool("IsShowAccInfo");
                    bondsPatterns.isFieldBalance = qry.getBool("IsFieldBalance");

                    bondsPatterns.isDeleteFinal = qry.getBool("IsDeleteFinal");

                    bondsPatterns.isAutoPostingAccounts = qry.getBool("IsAutoPostingAccounts");

                    bondsPatterns.isNotChangeAccount = qry.getBool("IsNotChangeAccount");

                    bondsPatterns.color1 = qry.getInt32("Color1");
                    bondsPatterns.color2 = qry.getInt32("Color2");

                    bondsPatterns.typeBond = qry.getInt("Type");

                    bondsPatterns.defVatAccGUID = qry.getStr("DefVatAccGUID");
                    bondsPatterns.isReadOnlyVAT = qry.getBool("IsReadOnlyVAT");

                    // IsCalVAT is read only when a VAT account is set; otherwise isCalVAT keeps
                    // whatever value it already had.
                    if (!bondsPatterns.defVatAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        bondsPatterns.isCalVAT = qry.getBool("IsCalVAT");
                    }
                }
                else
                {
                    showError("Please select an invoice pattern");
                    Close();
                }

                // Final deletion needs both the pattern flag and the main form's switch; the
                // switch wins when it is off.
                if (!ArbGlobal.frmMain.isActiveDeleteFinal())
                {
                    bondsPatterns.isDeleteFinal = false;
                }

                // isParentAcc is set only when the face account has child accounts.
                // getWhereGridAcc then limits the grid's accounts to those children. Nothing here
                // sets it back to false.
                if (!bondsPatterns.defAccFaceGUID.Equals("00000000-0000-0000-0000-000000000000") &&
                    conSync().getCount("Accounts", "ParentGuid = " + ArbDBConvert.quotedGuid(bondsPatterns.defAccFaceGUID)) > 0)
                {
                    bondsPatterns.isParentAcc = true;
                }

                // With currencies inactive, the currency, tie and equivalent fields are forced off
                // whatever the pattern says.
                if (!ArbGlobal.frmMain.isActiveCurrency())
                {
                    bondsPatterns.isFieldCurrency = false;
                    bondsPatterns.isFieldTie = false;
                    bondsPatterns.isFieldEquivalent = false;
                }

                // The grid is recolored only when at least one stored color differs from 16777215;
                // both colors are then applied together.
                if (bondsPatterns.color1 != 16777215 || bondsPatterns.color2 != 16777215)
                {
                    gridItems.Color1 = ArbConvert.IntToColor(bondsPatterns.color1);
                    gridItems.Color2 = ArbConvert.IntToColor(bondsPatterns.color2);
                }

                // In entry-each-item mode the header account is cleared, disabled and allowed to
                // be empty, and checkAccount skips its empty-header test. In the other mode the
                // contra-account field is always turned off.
                if (bondsPatterns.isEntryEachItem)
                {
                    editAccounts.DefaultGUID = "00000000-0000-0000-0000-000000000000";
                    editAccounts.setEnabled(false);
                    editAccounts.IsEnableNull = true;
                }
                else
                {
                    bondsPatterns.isFieldContraAcc = false;
                }

                // Locks the header account even outside entry-each-item mode.
                if (bondsPatterns.isNotChangeAccount)
                {
                    editAccounts.setEnabled(false);
                }


                // Runs after all flag overrides above, so it sees the final pattern values.
                reloadSetting();

                // editAccounts.Enabled already reflects the setEnabled(false) calls above, so a
                // locked account editor gets no default. Otherwise the pattern's default account
                // is used, or ArbPluginSetting.accBox when the pattern has the zero GUID.
                if (editAccounts.Enabled)
                {
                    if (bondsPatterns.defAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        editAccounts.DefaultGUID = ArbPluginSetting.accBox;
                    }
                    else
                    {
                        editAccounts.DefaultGUID = bondsPatterns.defAccGUID;
                    }
                }

                // New records get this pattern's GUID in BondsPatternsGUID. That is the column
                // qry.Where filters on in loadForm.
                textPatterns.DefaultValue = patternsGUID;

                // The grid's account menu index is set only for users who may view card_accounts.
                if (ArbDBUser.isView("card_accounts"))
                {
                    gridItems.IndexMenuAcc = 0;
                }

                gridItems.TitleName = getText();

                // A mandatory reference number means the field may not be empty.
                editNumberRegester.IsEnableNull = !bondsPatterns.isMandatoryNumberRegester;

                createMenuMore();
                startAccountInformation();

                // The "Save without modifying the user" entry is blanked unless the setting allows
                // it and the user is an admin. CreateMenu runs afterwards so the menu is built
                // from the final titles.
                if (!ArbDBSetting.isModifedWithoutUser || !ArbDBUser.isAdmin)
                {
                    butSave.MenuTitle1 = "";
                }

                butSave.CreateMenu();

                if (!bondsPatterns.isAllowModifiedDate)
                {
                    pickerDate.setEnabled(false);
                }
            }
            catch (Exception e)
            {
                ArbGlobal.addError("GalleVik790", e);
                showError("Please select an invoice pattern"); Close();
            }
        }
        #endregion

        #region setTagAll
        /// <summary>
        /// Sets a fixed tab order over the header editors and then the grid, replacing the TabIndex
        /// values set in InitializeComponent.
        /// </summary>
        private void setTagAll()
        {
            try
            {
                panelRight2.TabIndex = 0;
                editAccounts.TabIndex = 1;
                editNotes.TabIndex = 2;
                editNumberRegester.TabIndex = 3;
                editCurrencyVal.TabIndex = 4;
                editCurrency.TabIndex = 5;
                pickerDate.TabIndex = 6;
                editEditor.TabIndex = 7;
                gridItems.TabIndex = 8;
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("GalleVik790", ex);
            }
        }
        #endregion

        #region loadForm
        /// <summary>
        /// Runs in this order: base load, fill the editors from con, set defaults, ReloadSetting,
        /// query filters, openQry. setTagAll, the grid registry and the balance flag come after the
        /// try, so they run even when loading failed.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            try
            {
                editAccounts.execute(con);
                editCurrency.execute(con, true);
                editNotes.execute(con);
                editEditor.execute(con);

                // New bonds default to the current user as editor and to the current date.
                editEditor.DefaultGUID = ArbDBGlobal.userGUID;
                pickerDate.DefaultNow();

                // With isSaveDateBill the date editor's IsSaveDefault flag is set, as
                // editCurrencyVal and editCurrency already have in InitializeComponent.
                if (ArbPluginSetting.isSaveDateBill)
                {
                    pickerDate.IsSaveDefault = true;
                }

                ReloadSetting();

                // Both filters limit records to this pattern; Where also leaves out rows with
                // IsRecycleBin set.
                qry.WhereNumber = "BondsPatternsGUID = '" + patternsGUID + "'";
                qry.Where = "BondsPatternsGUID = '" + patternsGUID + "' and IsRecycleBin = 0 ";
                // Taken after ReloadSetting, so the main form's delete-final switch is already
                // applied.
                qry.IsDeleteFinal = bondsPatterns.isDeleteFinal;

                openQry(patternsGUID);

                // The print button gets the pattern GUID in upper case.
                butPrint.SpecialGUID = patternsGUID.ToUpper();
            }
            catch (Exception e)
            {
                ArbGlobal.addError("GalleVik730", e);
                showMes("Please select an invoice pattern"); Close();
            }
            setTagAll();
           
            gridItems.startRegistry(patternsGUID);
            // Set only once loading is finished. isEnableBalanceReload reads it to decide whether
            // an account change reloads the balance.
            bondsPatterns.isEnableBalance = true;
        }
        #endregion

        #region buttonEntryBonds_Click
        /// <summary>
        /// Opens the linked entry using the hidden entry GUID. changeEntry disables this button
        /// when that GUID is the zero GUID.
        /// </summary>
        private void buttonEntryBonds_Click(object sender, EventArgs e)
        {
            frmEntryBonds uForm = new frmEntryBonds();
            uForm.GuidValue = editEntryGUID.Text;
            uForm.ShowLang(this);
        }
        #endregion

        /// <summary>
        /// On each loaded record it reloads the grid for the record's entry and header account,
        /// recomputes totals, and then refreshes the entry button from the same editEntryGUID.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            string entryGUID = editEntryGUID.Text;

            ReloadDetail(entryGUID, editAccounts.GuidValue);

            reloadTotal(false);
            changeEntry();
        }

        #region changeEntry
        /// <summary>
        /// Labels the entry button with the linked entry's Number. For example, an entry numbered
        /// 15 gives the translated "Entry Bonds" followed by ": 15". With the zero GUID the button
        /// gets a generic label and is disabled.
        /// </summary>
        private void changeEntry()
        {
            try
            {
                string entryGUID = editEntryGUID.getStr();

                if (entryGUID == "00000000-0000-0000-0000-000000000000")
                {
                    buttonEntryBonds.setText(getLang("Entry Bond"));
                    buttonEntryBonds.setEnabled(false);
                }
                else
                {
                    string sqlTxt = "select Number from EntryBonds where GUID = '" + entryGUID + "'";

                    int entryBondNumber = con.getValueInt(sqlTxt, "Number");

                    buttonEntryBonds.setText(getLang("Entry Bonds") + ": " + entryBondNumber);
                    buttonEntryBonds.setEnabled(true);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik731", ex);
            }
        }
        #endregion

        #region checkAccount
        /// <summary>
        /// Returns false when the header account is empty outside entry-each-item mode, or when any
        /// grid row uses the header account. Example: header A with rows B then A fails at the
        /// second row. An empty grid passes, and rows for which getAccGrid returns null are
        /// skipped.
        /// </summary>
        private bool checkAccount()
        {
            string accountGUID = editAccounts.GuidValue;

            if (!bondsPatterns.isEntryEachItem && accountGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                return false;
            }

            for (int i = 0; i < gridItems.RowCount; i++)
            {
                ArbPluginClass.BondItems bondItems = getAccGrid(i);

                if (bondItems != null)
                {
                    if (bondItems.accGUID.Equals(accountGUID))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
        #endregion       

        /// <summary>
        /// Runs only while uResult is still true and never for deletes. Each check in turn warns,
        /// sets uResult to false and returns, so only the first failure is reported. Later checks
        /// assume the earlier ones passed.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (uResult)
            {
                if (qryRow.EventQty != EventQty.Delete)
                {
                    if (!checkAccount())
                    {
                        showWarning("Please check the account");
                        uResult = false;
                        return;
                    }

                    if (bondsPatterns.isEntryEachItem)
                    {
                        // In entry-each-item mode getTotalAll() must be exactly zero before
                        // saving.
                        if (getTotalAll() != 0)
                        {
                            uResult = false;
                            showWarning("Indus unbalanced");
                            return;
                        }
                    }

                    // A bond with no amount and one with no grid rows both get the same "no
                    // details" warning.
                    if (getTotalAdd() == 0)
                    {
                        uResult = false;
                        showWarning("There are no details");
                        return;
                    }

                    if (getCountGrid() == 0)
                    {
                        uResult = false;
                        showWarning("There are no details");
                        return;
                    }

                    // The entry GUID is created only once, on the first save. Later saves reuse
                    // it, so addSaveEntry updates the existing EntryBonds row instead of inserting
                    // another one.
                    if (editEntryGUID.getText() == "00000000-0000-0000-0000-000000000000")
                    {
                        editEntryGUID.setText(ArbDBGlobal.newGuid());
                    }

                    // With the editor field hidden, the bond is always stamped with the current
                    // user.
                    if (!bondsPatterns.isShowEditor)
                    {
                        editEditor.GuidValue = ArbDBGlobal.userGUID;
                    }

                    // Together with the next block, this makes a factor of 1 valid only for the
                    // default currency. For example, the default currency with a factor of 3.75 is
                    // rejected, and a foreign currency with a factor of 1 is rejected too. The
                    // GUIDs are compared in upper case, so letter case does not matter.
                    if (editCurrencyVal.getDouble() != 1)
                    {
                        if (editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper()))
                        {
                            showWarning("The currency conversion factor is wrong");
                            uResult = false;
                            return;
                        }
                    }

                    if (editCurrencyVal.getDouble() == 1)
                    {
                        if (!editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper()))
                        {
                            showWarning("The currency conversion factor is wrong");
                            uResult = false;
                            return;
                        }
                    }

                    // The account/currency check runs last and shows no warning of its own here.
                    if (!isCheckCurrencyAccount())
                    {
                        uResult = false;
                    }
                }
            }
        }     

        /// <summary>
        /// After a delete succeeds, it removes the linked entry's item rows (ParentGUID) first and
        /// then the EntryBonds header, both with the GUID from editEntryGUID.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (uResult)
            {
                if (qryRow.EventQty == EventQty.Delete)
                {
                    string entryGUID = editEntryGUID.Text;
                    string sqlText = "delete from EntryBondsItems where ParentGUID = @GUID";
                    ArbDbStatement stmDelete = con.compileStatement(sqlText);
                    stmDelete.bindGuid("@GUID", entryGUID);
                    stmDelete.executeUpdate();
                    sqlText = "delete from EntryBonds where GUID = @GUID";
                    stmDelete = con.compileStatement(sqlText);
                    stmDelete.bindGuid("@GUID", entryGUID);
                    stmDelete.executeUpdate();
                }
            }
        }

        /// <summary>
        /// Always passes when currencies are inactive. Otherwise it hands the upper-cased currency
        /// GUID, the factor and the "bond" kind to the account editor.
        /// </summary>
        private bool isCheckCurrencyAccount()
        {
            if (!ArbGlobal.frmMain.isActiveCurrency())
            {
                return true;
            }

            string currencyGUID = editCurrency.getGUID().ToUpper();
            double currencyVal = editCurrencyVal.getDouble();
            return editAccounts.isCheckCurrencyAccount(currencyGUID, currencyVal,"bond");
        }

        /// <summary>
        /// For inserts and updates, the entry header is written first, then the detail rows, then
        /// the bond total, all using the same entry GUID. reloadTotal runs for deletes as well.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (qryRow.EventQty != EventQty.Delete)
            {
                string entryGUID = editEntryGUID.Text;
                addSaveEntry(entryGUID);
                SaveDetailBond(entryGUID,editAccounts.GuidValue);
                // The voucher's amount (its larger side) is kept in Bonds.Total for its print.
                ArbDbStatement stmTotal = con.compileStatement("update Bonds set Total = @Total where EntryGUID = @EntryGUID");
                // Example: debit 500, credit 500 and a factor of 3.75 store 1875.
                stmTotal.bindDouble("@Total", Math.Max(editDebitTotal.getDouble(), editCreditTotal.getDouble()) * editCurrencyVal.getDouble());
                stmTotal.bindGuid("@EntryGUID", entryGUID);
                stmTotal.executeUpdate();
            }

            reloadTotal(false);
        }
        
        private void FormEntryBonds_Resize(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Focuses the account editor. If the form was opened with a GuidValue, it loads that
        /// record once and then resets GuidValue so it is not loaded again.
        /// </summary>
        private void FormEntryBonds_Shown(object sender, EventArgs e)
        {
            try
            {
                editAccounts.FocusThread();
                if (GuidValue != "00000000-0000-0000-0000-000000000000")
                {
                    qry.getRowAuto(GuidValue);
                    GuidValue = "00000000-0000-0000-0000-000000000000";
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik692", ex);
            }
        }

        #region addSaveEntry
        /// <summary>
        /// Inserts or updates the EntryBonds row whose GUID is entryGUID. A factor of 0 is stored
        /// as 1. Number, IsEntryStart and IsPosted are written only on insert; an update leaves
        /// them unchanged.
        /// </summary>
        private void addSaveEntry(string entryGUID)
        {
            double currencyVal = editCurrencyVal.getDouble();

            if (currencyVal == 0)
            {
                currencyVal = 1;
            }

            if (con.getCountE("EntryBonds", "GUID = '" + entryGUID + "'") == 0)
            {
                // The number continues the series of non-start entries: if the largest such Number
                // is 41, the new entry gets 42.
                int number = con.getValueMaxE("EntryBonds", "Number", "IsEntryStart = 0") + 1;

                string sqlTxt = " insert into EntryBonds " +
                                " (Number, Date, DateTime, Notes, " +
                                " GUID, CurrencyGUID, CurrencyVal, IsEntryStart , IsPosted, " +
                                " SecurityID, IsOffline, ModifiedDate, UserGUID) " +
                                " values (" +
                                "@Number, @Date, @DateTime, @Notes, " +
                                "@GUID, @CurrencyGUID, @CurrencyVal, @IsEntryStart , @IsPosted, " +
                                "@SecurityID, @IsOffline, @ModifiedDate, @UserGUID)";

                ArbDbStatement stmEntry = con.compileStatement(sqlTxt);

                stmEntry.bindInt("@Number", number);
                stmEntry.bindDate("@Date", pickerDate.Value);
                stmEntry.bindDateTime("@DateTime", pickerDateTime.Value);
                stmEntry.bindStr("@Notes", editNotes.getText());

                stmEntry.bindGuid("@GUID", entryGUID);
                stmEntry.bindGuid("@CurrencyGUID", editCurrency.getGUID());
                stmEntry.bindDouble("@CurrencyVal", currencyVal);
                stmEntry.bindBool("@IsEntryStart", false);
                // Posting follows the pattern's auto-posting flag when the entry is created.
                stmEntry.bindBool("@IsPosted", bondsPatterns.isAutoPostingAccounts);

                stmEntry.bindInt("@SecurityID", qry.SecurityID);
                stmEntry.bindBool("@IsOffline", ArbGlobal.infoDB.isConOffline1);
                stmEntry.bindDateTime("@ModifiedDate", DateTime.Now);
                stmEntry.bindGuid("@UserGUID", qry.UserGUID);
                stmEntry.executeInsert();
            }
            else
            {
                string sqlTxt = " update EntryBonds set " +
                                " Date = @Date " +
                                " , DateTime = @DateTime " +
                                " , Notes = @Notes " +
                                " , CurrencyGUID = @CurrencyGUID " +
                                " , CurrencyVal = @CurrencyVal " +
                                " , SecurityID = @SecurityID " +
                                " , IsOffline = @IsOffline " +
                                " , ModifiedDate = @ModifiedDate" +
                                " , UserGUID = @UserGUID" +
                                " where GUID = @GUID ";

                ArbDbStatement stmEntry = con.compileStatement(sqlTxt);

                stmEntry.bindDate("@Date", pickerDate.Value);
                stmEntry.bindDateTime("@DateTime", pickerDateTime.Value);
                stmEntry.bindStr("@Notes", editNotes.getText());

                stmEntry.bindGuid("@CurrencyGUID", editCurrency.getGUID());
                stmEntry.bindDouble("@CurrencyVal", currencyVal);

                stmEntry.bindInt("@SecurityID", qry.SecurityID);
                stmEntry.bindBool("@IsOffline", ArbGlobal.infoDB.isConOffline1);
                stmEntry.bindDateTime("@ModifiedDate", DateTime.Now);
                stmEntry.bindGuid("@UserGUID", qry.UserGUID);
                stmEntry.bindGuid("@GUID", entryGUID);
                stmEntry.executeUpdate();
            }
        }
        #endregion

        #region isSmartPrint
        /// <summary>
        /// Counts grid rows that have an account and a non-zero debit minus credit, and returns
        /// true only for exactly one. Example: rows (100, 0) and (0, 100) count 2 and give false;
        /// one row of 100 plus rows that net to zero gives true.
        /// </summary>
        private bool isSmartPrint()
        {
            int n = 0;

            for (int i = 0; i < gridItems.RowCount; i++)
            {
                ArbPluginClass.BondItems bondItems = getAccGrid(i);
                
                if (bondItems != null)
                {
                    double currencyVal = getDebitGrid(i) - getCreditGrid(i);

                    if (currencyVal != 0)
                    {
                        n++;
                    }
                }
            }

            return (n == 1);
        }
        #endregion

        #region butPrint_OnClickPrint
        /// <summary>
        /// Prints either the stored record as it is or after saving it. The saving branch
        /// increments the print counter before Save, so the counter is stored with the record, and
        /// decrements it again if Save fails.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            try
            {
                reloadTotal(false);
                // With isUseSavePredictionPrint on, an unchanged card that already has a print
                // count is printed without being saved again.
                if (ArbDBSetting.isUseSavePredictionPrint && !qry.IsChangeCard && !printState.isNotModified)
                {
                    if(editPrinter.getInt() > 0)
                    {
                        printState.isNotModified = true;
                    }
                }

                // Prints without saving when the record is marked unmodified or when
                // qry.IsPrintNotSave() says so.
                if (printState.isNotModified || qry.IsPrintNotSave())
                {
                    ArbDBClass.PrinterResult printerResult = ArbPluginPrinter.getPrinterBondDef(con, printState.isLatin, printState.isPrintA4);

                    ArbDBClass.PrintOption option = new ArbDBClass.PrintOption();

                    option.printerGUID = printerResult.printerGUID;
                    option.printerName = printerResult.printerName;
                    option.isPreview = printState.isPreview;
                    option.isLatin = printState.isLatin;
                    option.isSendEmail = printState.isSendEmail;
                    option.isDeleteEmail = printState.isDeleteEmail;
                    option.isMes = true;
                    option.countPrint = printState.countPrint;
                    option.isPrintA4 = printState.isPrintA4;
                    option.specialGUID = printState.specialGUID;
                    option.isSpecialPrinting = printState.isSpecialPrinting;
                    option.isNotModified = printState.isNotModified;
                    option.isExportPDF = printState.isExportPDF;
                    option.templates = printState.templates;
                    option.isThread = true;

                    if (option.isSendEmail)
                    {
                        option.emailTo1 = getEmailCust();
                    }

                    ArbPluginPrinter.printBondNew(this, con, qry.GuidValue, option);
                }
                else
                {
                    // editPrinter is the hidden Printer field, so the count becomes part of the
                    // saved row.
                    editPrinter.IncInteger();
                    if (qry.Save())
                    {
                        string entryGUID = qry.GuidValue;

                        ArbDBClass.PrinterResult printerResult = ArbPluginPrinter.getPrinterBondDef(con, printState.isLatin, printState.isPrintA4);

                        ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();

                        printOption.printerGUID = printerResult.printerGUID;
                        printOption.printerName = printerResult.printerName;
                        printOption.isPreview = printState.isPreview;
                        printOption.isLatin = printState.isLatin;
                        printOption.isSendEmail = printState.isSendEmail;
                        printOption.isDeleteEmail = printState.isDeleteEmail;
                        printOption.isMes = true;
                        printOption.countPrint = printState.countPrint;
                        printOption.isPrintA4 = printState.isPrintA4;
                        printOption.specialGUID = printState.specialGUID;
                        printOption.isExportPDF = printState.isExportPDF;
                        printOption.isSpecialPrinting = printState.isSpecialPrinting;
                        printOption.isNotModified = printState.isNotModified;
                        printOption.templates = printState.templates;
                        printOption.isThread = true;
                        if (printOption.isSendEmail)
                        {
                            printOption.emailTo1 = getEmailCust();
                        }

                        ArbPluginPrinter.printBondNew(this, con, qry.GuidValue, printOption);

                        // After printing, the record is reloaded for a preview, a PDF export or
                        // when isNewAfterPrint is off; otherwise the form is cleared for a new
                        // bond.
                        if (printState.isPreview || printState.isExportPDF || !ArbDBSetting.isNewAfterPrint)
                        {
                            qry.getRowAuto(entryGUID);
                        }
                        else
                        {
                            qry.clearRow();
                        }

                    }
                    else
                    {
                        editPrinter.DecInteger();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik733", ex);
            }
        }
        #endregion       

        /// <summary>
        /// Balance reloads are suppressed while the query is loading a row, and otherwise follow
        /// bondsPatterns.isEnableBalance.
        /// </summary>
        private bool isEnableBalanceReload()
        {
            if (qry.IsRunGetRow)
            {
                return false;
            }

            return bondsPatterns.isEnableBalance;
        }

        #region qry_OnEventAfterGetRow
        /// <summary>
        /// After a row is loaded it calls reloadBalance with the zero GUID for account and
        /// currency, an empty name and -1, then moves focus back to the account editor.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            try
            {
                reloadBalance("00000000-0000-0000-0000-000000000000", "00000000-0000-0000-0000-000000000000", "",-1);
                editAccounts.FocusThread();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik733", ex);
            }
        }
        #endregion

        #region editAccount_OnSelectedIndexChanged
        /// <summary>
        /// Acts only when the header account actually changed. It may reload the balance, and,
        /// unless a row is being loaded, it offers to switch the bond to the account's held
        /// currency. The exchange factor is then taken from the account only when its IsUseTieDef
        /// value is true.
        /// </summary>
        private void editAccount_OnSelectedIndexChanged(object sender, EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            try
            {
                if (!accountsCurrencyHold.Equals(editAccounts.GuidValue))
                {
                    accountsCurrencyHold = editAccounts.GuidValue;

                    if (ArbPluginSetting.isShowBalanceMainAccount && isEnableBalanceReload()) 
                    {
                        reloadBalance(editAccounts.GuidValue, editCurrency.getGUID(), editAccounts.getNameValue(), -1);
                    }

                    if (!qry.IsRunGetRow)
                    {
                        string currencyGUIDHold = editAccounts.getHold();

                        // getHold returns the account's CurrencyGUID, per FieldHold; an empty or
                        // zero value leaves the currency unchanged.
                        if (!currencyGUIDHold.Equals("00000000-0000-0000-0000-000000000000") && !currencyGUIDHold.Equals(""))
                        {
                            bool result___ = true;

                            if (!editCurrency.getGUID().ToUpper().Equals(currencyGUIDHold.ToUpper()))
                            {
                                // Debit and credit are added, so an amount on either side makes
                                // the change need confirmation. With both totals zero the currency
                                // switches without asking.
                                double debitTotal___ = editDebitTotal.getDouble() + editCreditTotal.getDouble();

                                if (debitTotal___ > 0)
                                {
                                    if (!showQuestion("Currency", "Do you want to change the bond currency?"))
                                    {
                                        result___ = false;
                                    }
                                }
                            }

                            if (result___)
                            {
                                editCurrency.setGUID(currencyGUIDHold);

                                bool isUseTieDef = ArbConvert.strToBool(editAccounts.getHold4());

                                if (isUseTieDef)
                                {
                                    double currencyVal = editAccounts.getHoldDouble();
                                    editCurrencyVal.setDouble(currencyVal);
                                }
                            }
                            ArbGlobal.addMes("currencyGUID00: " + currencyGUIDHold);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik858", ex);
            }
        }
        #endregion  

        #region reloadLangAfter
        /// <summary>
        /// Applies the pattern's visibility to the editor and reference-number fields after a
        /// language reload. When a field is hidden, its neighbour is widened to the account
        /// editor's width.
        /// </summary>
        protected override void reloadLangAfter(SolveRix.ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);

            try
            {
                if (bondsPatterns.isShowEditor)
                {
                    editEditor.setVisible(true);
                }
                else
                {
                    pickerDate.Width = editAccounts.Width;
                    editEditor.setVisible(false);
                }

                if (bondsPatterns.isShowNumberRegester)
                {
                    editNumberRegester.setVisible(true);
                }
                else
                {
                    editNotes.Width = editAccounts.Width;
                    editNumberRegester.setVisible(false);
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("GalleVik728", ex);
            }
        }
        #endregion

        /// <summary>
        /// Gives the base class the header account GUID.
        /// </summary>
        protected override string getMainAccount()
        {
            return editAccounts.GuidValue;
        }

        /// <summary>
        /// Returns an extra filter clause that starts with " and ", limiting grid accounts to
        /// children of the pattern's face account. It is empty unless ReloadSetting set
        /// isParentAcc.
        /// </summary>
        protected override string getWhereGridAcc()
        {
            if (bondsPatterns.isParentAcc)
            {
                return " and (ParentGUID = " + ArbDBConvert.quotedGuid(bondsPatterns.defAccFaceGUID) + ")";
            }

            return "";
        }

        /// <summary>
        /// Before the print menu loads, it picks the "BondSmart" templates (ItemsType01) for a
        /// single-line bond and the "Bond" templates (ItemsType00) otherwise.
        /// </summary>
        private void butPrint_OnClickBeforeLoad(object sender, EventArgs e, int menuID)
        {
            if (isSmartPrint())
            {
                butPrint.FileName = "BondSmart";
                butPrint.Items = butPrint.ItemsType01;
            }
            else
            {
                butPrint.FileName = "Bond";
                butPrint.Items = butPrint.ItemsType00;
            }
        }

        /// <summary>
        /// Rebuilds the Options menu. Clearing it first stops repeated calls from adding duplicate
        /// items. The gallery item is always added; the usage-status item only for users who may
        /// view it.
        /// </summary>
        private void createMenuMore()
        {
            try
            {
                menuMore.Items.Clear();
                ToolStripMenuItem item7 = new ToolStripMenuItem();
                item7.Text = getLang("Photo Gallery");
                item7.Click += new EventHandler(menuGallery_Click);
                menuMore.Items.Add(item7);

                if (ArbDBUser.isView("record_usage_status"))
                {
                    ToolStripMenuItem itemUsageStatus = new ToolStripMenuItem();
                    itemUsageStatus.Text = getLang("Record usage status");
                    itemUsageStatus.Click += new EventHandler(menuUsageStatus_Click);
                    menuMore.Items.Add(itemUsageStatus);
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("GalleVik691", ex);
            }
        }

        /// <summary>
        /// The gallery is keyed by the bond GUID, so the zero GUID only shows a "must be saved"
        /// message.
        /// </summary>
        private void menuGallery_Click(object sender, EventArgs e)
        {
            try
            {
                if (qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    showMes("The bond must be saved");
                }
                else
                {
                    ArbFormGallery uForm = new ArbFormGallery();
                    uForm.PhotoGUID = qry.GuidValue;
                    uForm.ShowDialogLang(this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik800", ex);
            }
        }

        #region menuUsageStatus_Click
        /// <summary>
        /// Does nothing, without any message, when the query's GUID is the zero GUID.
        /// </summary>
        private void menuUsageStatus_Click(object sender, EventArgs e)
        {
            try
            {
                string guidValue = qry.GuidValue;

                if (!guidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    ArbPluginGlobal.showForm("record_usage_status", guidValue, this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik802", ex);
            }
        }
        #endregion

        #region buttonMore_MouseDown
        /// <summary>
        /// A left click opens the Options menu at the pointer.
        /// </summary>
        private void buttonMore_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    buttonMore.ContextMenuStrip.Show(this.buttonMore, e.Location);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik846", ex);
            }
        }
        #endregion

        /// <summary>
        /// These accessors give the base form the shared header controls declared in
        /// InitializeComponent.
        /// </summary>
        public override ListOptionsEdit getEditNotes()
        {
            return editNotes;
        }

        public override ArbDBTextBox getEditCurrencyVal()
        {
            return editCurrencyVal;
        }

        public override CurrencyBox getEditCurrency()
        {
            return editCurrency;
        }

        public override ArbDBDateTimePicker getPickerDate()
        {
            return pickerDate;
        }

        /// <summary>
        /// Currency changes are handled by the base class, which is also given the account editor.
        /// </summary>
        public void editCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            setSelectedIndexChangedCurrency(sender, e, editAccounts);
        }

        /// <summary>
        /// A non-final delete passes the row GUID to sendBondRecycleBin, refreshes the quick
        /// balances and always reports success.
        /// </summary>
        private void qry_OnEventDeleteNotFinal(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            sendBondRecycleBin(qryRow.GUID);
            new ArbPluginRefreshDatabase().updateQuickBalance(con, true, false, false);
            uResult = true;
        }

        #region FormBonds_OnReloadSize
        private void FormBonds_OnReloadSize(object sender, EventArgs e)
        {
            resizeGrid();
        }
        #endregion

        #region SaveWithoutModifyingUser
        /// <summary>
        /// Admins only. IsSaveUserGUID is switched off just for this save, and the finally block
        /// turns it back on even when Save throws. On success the record is reloaded by its GUID.
        /// </summary>
        private void saveWithoutModifyingUser()
        {
            if (!ArbDBUser.isAdmin)
            {
                showWarning("You do not have permission to access");
                return;
            }

            try
            {
                qry.IsSaveUserGUID = false;

                if (qry.Save())
                {
                    string guidValue = qry.GuidValue;
                    qry.getRowGUID(guidValue);
                    showWarning("Update successfully");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik696", ex);
            }
            finally
            {
                qry.IsSaveUserGUID = true;
            }
        }

        /// <summary>
        /// Menu entry 1 runs the save that keeps the user; other menu IDs are ignored.
        /// </summary>
        private void butSave_ClickMenu(object sender, EventArgs e, int menuID)
        {
            try
            {
                if (menuID == 1)
                {
                    saveWithoutModifyingUser();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik696", ex);
            }
        }

        #endregion

        /// <summary>
        /// A copied bond loses its entry link, so validation gives it a new entry GUID and the save
        /// creates a new EntryBonds row.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            editEntryGUID.setText("00000000-0000-0000-0000-000000000000");
            changeEntry();
        }

        private void editCurrencyVal_TextChanged(object sender, EventArgs e)
        {
          
        }
    }
}
