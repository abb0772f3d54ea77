/*
 * Provides the editing form for a single-line payment or receipt voucher that follows a stored
 * voucher pattern. On load, the form reads the pattern row from BondsPatterns into the shared
 * bondsPatterns settings, and those settings then shape the account lists, defaults, visibility
 * and VAT behaviour. Header fields such as the counter account, amount, VAT and cost center are
 * kept in row 0 of gridItems. getSmartBond reads that row when a voucher is loaded, and
 * setSmartBond writes it back before validation. After the voucher row is written, a linked
 * EntryBonds journal entry is inserted or updated under the GUID held in editEntryGUID; when the
 * voucher is deleted, that entry and its lines are deleted too. Printing, the photo gallery and
 * recycle-bin deletion hang off the same qry record object.
 */
using QuasaLin;
using DorleVel;
using SolveRix;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static DorleVel.ArbPluginClass;

namespace GalleVik
{
    /// <summary>
    /// Voucher form built on frmBondsGeneral, which supplies qry, gridItems, bondsPatterns,
    /// patternsGUID and the grid, balance and total helpers used here.
    /// </summary>
    public class frmSmartBonds : GalleVik.frmBondsGeneral
    {
        #region Script for the nonvisual   

        /// <summary>
        /// Marker compared against throughout to mean "no record, account, entry or tax"; sqlGuid
        /// also returns it for any text that is not a GUID.
        /// </summary>
        private const string DEF_GUID = "00000000-0000-0000-0000-000000000000";

        /// <summary>
        /// Container created in InitializeComponent that owns menuMore; it is disposed in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls; data loading waits for the loadForm override.
        /// </summary>
        public frmSmartBonds()
        {  
            InitializeComponent();
        }  

        /// <summary>
        /// Returns the input only if it parses as a Guid; null or any other text becomes DEF_GUID.
        /// Every GUID concatenated into SQL text in this class goes through here.
        /// </summary>
        private static string sqlGuid(string value)
        {
            Guid parsed;
            if (value != null && Guid.TryParse(value, out parsed))
            {
                return value;
            }
            return DEF_GUID;
        }

        /// <summary>
        /// Loads the pattern selected by patternsGUID into bondsPatterns and applies it to the
        /// payment account, defaults and menus. A missing pattern or any exception shows the same
        /// error and closes the form.
        /// </summary>
        private void ReloadSetting()
        {
            try
            {
                // Exactly one pattern row is expected; only the first row returned is read.
                string sql = " select * from BondsPatterns where GUID = '" + sqlGuid(patternsGUID) + "' ";
                ArbDbCursor cur;
                cur = base.conSync().rawQuery(sql);
                cur.moveToFirst();
                if (!cur.isAfterLast())
                {
                    // The form caption becomes the pattern's name column, as chosen by
                    // ArbDBGlobal.getFieldName.
                    this.Text = cur.getStr(ArbDBGlobal.getFieldName());
                    bondsPatterns.isFieldDebit = cur.getBool("IsFieldDebit");
                    bondsPatterns.isFieldCredit = cur.getBool("IsFieldCredit");
                    bondsPatterns.isFieldNotes = cur.getBool("IsFieldNotes");
                    bondsPatterns.isShowEditor = cur.getBool("IsShowEditor");
                    bondsPatterns.defAccGUID = cur.getGuid("DefAccGUID");
                    bondsPatterns.defAccFaceGUID = cur.getGuid("DefAccFaceGUID");
                    bondsPatterns.isCostCenter = cur.getBool("IsCostCenter");
                    bondsPatterns.isCostAccBoth = cur.getBool("IsCostAccBoth");

                    bondsPatterns.isFieldVATRate = cur.getBool("IsFieldVATRate");
                    bondsPatterns.isFieldVATValue = cur.getBool("IsFieldVATValue");
                    bondsPatterns.isShowNumberRegester = cur.getBool("IsShowNumberRegester");
                    bondsPatterns.isMandatoryNumberRegester = cur.getBool("IsMandatoryNumberRegester");
                    bondsPatterns.isShowAccInfo = cur.getBool("IsShowAccInfo");
                    bondsPatterns.isAllowModifiedTime = cur.getBool("IsAllowModifiedTime");
                    // Type 3 marks an employee voucher; loadForm and the counter account title
                    // check for it.
                    bondsPatterns.typeBond = cur.getInt("Type");

                    // Read as a string so that it can be compared with DEF_GUID just below.
                    bondsPatterns.defVatAccGUID = cur.getStr("DefVatAccGUID");
                    bondsPatterns.isDeleteFinal = cur.getBool("IsDeleteFinal");

                    // IsCalVAT is read only when the pattern has a VAT account. Otherwise isCalVAT
                    // keeps whatever value it already had.
                    if (!bondsPatterns.defVatAccGUID.Equals(DEF_GUID))
                    {
                        bondsPatterns.isCalVAT = cur.getBool("IsCalVAT");
                    }
                    bondsPatterns.isReadOnlyVAT = cur.getBool("IsReadOnlyVAT");
                    bondsPatterns.isNotChangeAccount = cur.getBool("IsNotChangeAccount");
                    bondsPatterns.isAutoPostingAccounts = cur.getBool("IsAutoPostingAccounts");
                }
                else
                {
                    // Execution continues after Close, so the code below still runs with the
                    // pattern values left unchanged.
                    base.showError("Please select an bond pattern");
                    this.Close();
                }

                // The single amount field and this label follow the same flag: a debit pattern is
                // a payment, otherwise a receipt.
                if (bondsPatterns.isFieldDebit)
                {
                    editAccounts.setTitleLabel(base.getLang("Payment Account"));
                }
                else
                {
                    editAccounts.setTitleLabel(base.getLang("Receipt Account"));
                }
          

                // Final deletion is allowed only if both the pattern and the main form permit it.
                if (!ArbGlobal.frmMain.isActiveDeleteFinal())
                {
                    bondsPatterns.isDeleteFinal = false;
                }

                // The counter account is treated as a parent only when it actually has child
                // accounts. isParentAcc is set to true here and never reset to false.
                if(!bondsPatterns.defAccFaceGUID.Equals(DEF_GUID) && (base.conSync().getCount("Accounts", "ParentGuid = " + ArbDBConvert.quotedGuid(bondsPatterns.defAccFaceGUID))) > 0)
                {
                    bondsPatterns.isParentAcc = true;
                }

                // Runs only after every bondsPatterns field above has been assigned and clamped.
                reloadSetting();
                // If the pattern has no payment account, the plugin's cash box setting is the
                // default.
                if (bondsPatterns.defAccGUID.Equals(DEF_GUID))
                {
                    editAccounts.DefaultGUID = ArbPluginSetting.accBox;
                }
                else
                {
                    editAccounts.DefaultGUID = bondsPatterns.defAccGUID;
                }
                // New vouchers store this pattern's GUID in their BondsPatternsGUID column through
                // the hidden textPatterns field.
                textPatterns.DefaultValue = patternsGUID;

                // The reference number may be left empty unless the pattern makes it mandatory.
                editNumberRegester.IsEnableNull = !bondsPatterns.isMandatoryNumberRegester;
                // Rebuilt on every load; createMenuMore clears the menu first, so the gallery item
                // is not duplicated.
                createMenuMore(); 
                startAccountInformation();
            }
            catch (Exception ex)
            {
                // The error is logged under its own code before the user sees the generic pattern
                // message.
                ArbGlobal.addError("GalleVik832", ex);
                base.showError("Please select an bond pattern");
                this.Close();
            }
        }

        /// <summary>
        /// Prepares the lookup controls, loads the pattern, sets the voucher filters and opens the
        /// query. Each step relies on the ones before it.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                // The lookups are bound to the connection before ReloadSetting assigns their
                // defaults and filters.
                editCurrency.execute(con, true);
                editAccounts.execute(con);
                editNotes.execute(con);
                editEditor.execute(con);
                // The editor (shown as Distributor) defaults to the signed-in user.
                editEditor.DefaultGUID = ArbDBGlobal.userGUID;
                editCostCenter.execute(con);
                editCostCenter.setDefaultGUID();
  
                pickerDate.DefaultNow();

                // With the plugin setting on, the chosen voucher date is kept as the default for
                // the next voucher.
                if (ArbPluginSetting.isSaveDateBill)
                {
                    pickerDate.IsSaveDefault = true;
                }
                // The pattern must be loaded before editAccFace is executed, because typeBond 3
                // switches the counter list to employees.
                this.ReloadSetting();
                if (bondsPatterns.typeBond == 3)
                {
                    editAccFace.executeEmployee(con);
                }
                else
                {
                    editAccFace.execute(con);
                }

                // The Where text is extended here, after execute has run and before the list is
                // first used for a selection.
                if (bondsPatterns.isParentAcc && !bondsPatterns.defAccFaceGUID.Equals(DEF_GUID))
                {
                    // Appends to any existing filter with "and" rather than replacing it, so the
                    // default " IsView = 1 " filter stays in force.
                    if (!editAccFace.Where.Equals(""))
                    {
                        editAccFace.Where += " and ";
                    }
                    // For example, with the default filter this becomes " IsView = 1  and
                    // (ParentGUID = <quoted counter GUID>)".
                    editAccFace.Where += "(" + "ParentGUID = " + ArbDBConvert.quotedGuid(bondsPatterns.defAccFaceGUID) + ")";
                }
                hideGrid();
                // A parent counter account only filters the list and is not used as the default
                // selection.
                if (!bondsPatterns.isParentAcc)
                {
                    editAccFace.DefaultGUID = bondsPatterns.defAccFaceGUID;
                }
                // A pattern can lock the payment account to its default.
                if (bondsPatterns.isNotChangeAccount)
                {
                    editAccounts.setEnabled(false);
                }
                // Uses the value already clamped by the main form's setting in ReloadSetting.
                qry.IsDeleteFinal = bondsPatterns.isDeleteFinal;
                // Numbering counts every voucher of this pattern, including those in the recycle
                // bin. Browsing shows only vouchers that are not in the recycle bin.
                qry.WhereNumber = "BondsPatternsGUID = '" + sqlGuid(patternsGUID) + "'";
                qry.Where = "BondsPatternsGUID = '" + sqlGuid(patternsGUID) + "' and IsRecycleBin = 0 ";
                // The Where and WhereNumber filters are assigned before opening, so the first
                // query already uses them.
                openQry(patternsGUID);
              
                if (bondsPatterns.typeBond == 3)
                {
                    // Set after execute, so the relabel for employee vouchers is the last word on
                    // the title.
                    editAccFace.TitleLabel = base.getLang("Employee");
                }

                // The VAT fields can be typed into only when the pattern enables them. They can
                // also be shown yet read-only when IsReadOnlyVAT is set.
                editVATValue.Enabled = bondsPatterns.isFieldVATValue;
                editVATRate.Enabled = bondsPatterns.isFieldVATRate;
                editVATValue.ReadOnly = bondsPatterns.isReadOnlyVAT;
                editVATRate.ReadOnly = bondsPatterns.isReadOnlyVAT;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik712", ex);
            }
            // Runs even if loading failed, so the tab order is always set.
            setTagAll();
            // Balance reloads are enabled only after loading has finished, so control changes made
            // during setup do not query balances.
            bondsPatterns.isEnableBalance = true;
        }

        /// <summary>
        /// Fixes keyboard order for the header fields: payment account, editor, counter account,
        /// cost center, amount, VAT value, VAT rate, conversion factor, currency, date, reference
        /// number, notes.
        /// </summary>
        private void setTagAll()
        {
            try
            {
                panelRight2.TabIndex = 0;
                editAccounts.TabIndex = 1;
                editEditor.TabIndex = 2;
                editAccFace.TabIndex = 3;
                editCostCenter.TabIndex = 4;
                editAmount.TabIndex = 5;
                editVATValue.TabIndex = 6;
                editVATRate.TabIndex = 7;
                // The currency and date controls are reached through the overridable getters,
                // which return this form's own controls.
                getEditCurrencyVal().TabIndex = 8;
                getEditCurrency().TabIndex = 9;
                getPickerDate().TabIndex = 10;
                editNumberRegester.TabIndex = 11;
                editNotes.TabIndex = 12;

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik788", ex);
            }
        }

        /// <summary>
        /// Opens the linked journal entry in its own form. The button is enabled only when
        /// changeEntry found an entry GUID other than DEF_GUID.
        /// </summary>
        private void buttonEntryBonds_Click(object sender, EventArgs e)
        {
            try
            {
                frmEntryBonds frm = new frmEntryBonds();
                frm.GuidValue = editEntryGUID.getText();
                frm.ShowLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik713", ex);
            }
        }

        /// <summary>
        /// Fills the header controls from the loaded voucher. The balance reloads that the control
        /// changes could trigger are blocked while qry.IsRunGetRow is set.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // The grid detail is loaded first because the header fields below are derived from its
            // first row.
            string entryGuid = this.editEntryGUID.getText();
            ReloadDetail(entryGuid, this.editAccounts.GuidValue);
            // Updates the entry button caption and state for the entry just loaded.
            changeEntry();

            // Only the first populated grid row is read; the result is a default BondItems when
            // the grid is empty.
            BondItems bond = getSmartBond();
            editAccFace.GuidValue = bond.accGUID;
            editCostCenter.GuidValue = bond.costGUID;
            // A single amount field maps to either the debit or the credit column, depending on
            // the pattern.
            if (bondsPatterns.isFieldDebit)
            {
                editAmount.setPrice(bond.debit);
            }
            else
            {
                editAmount.setPrice(bond.credit);
            }
            this.editVATValue.setPrice(bond.vat);
            this.editVATRate.setPrice(bond.vatRate);
            // A new, unsaved row falls back to the pattern's default counter account.
            if (qryRow.GUID == DEF_GUID)
            {
                editAccFace.GuidValue = bondsPatterns.defAccFaceGUID;
            }

            // Passing DEF_GUID and an empty name resets the balance display.
            reloadBalance(DEF_GUID, DEF_GUID, "", -1);
        }

        /// <summary>
        /// Shows the linked journal entry's number on the button, or disables it when the voucher
        /// has no entry yet.
        /// </summary>
        private void changeEntry()
        {
            try
            {
                string entryGUID = this.editEntryGUID.getText();

                // With no linked journal entry, the button is disabled because there is nothing to
                // open.
                if (entryGUID == DEF_GUID)
                {
                    this.buttonEntryBonds.setText(base.getLang("Entry Bond"));
                    this.buttonEntryBonds.setEnabled(false);
                }
                else
                {
                    string sql = "select Number from EntryBonds where GUID = '" + sqlGuid(entryGUID) + "'" ;
                    // For example, entry number 42 gives the caption "Entry Bonds: 42" in the
                    // current language.
                    int number = this.con.getValueInt(sql, "Number");
                    this.buttonEntryBonds.setText(base.getLang("Entry Bonds") + ": " + number);
                    this.buttonEntryBonds.setEnabled(true);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik707", ex);
            }
        }

        /// <summary>
        /// Validates the header before a save and returns the verdict through uResult. Setting it
        /// to false stops the save with the message shown.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Deletion skips all field checks.
            if (qryRow.EventQty != QuasaLin.EventQty.Delete)
            {
                // Both accounts must be set and must differ; an entry posting an account against
                // itself is refused.
                if ((editAccounts.GuidValue == editAccFace.GuidValue) || editAccounts.GuidValue.Equals(DEF_GUID) || editAccFace.GuidValue.Equals(DEF_GUID))
                {
                    base.showWarning("Please check the account");
                    uResult = false;
                }
                else
                {
                    // The header fields must be copied into the grid before reloadTotal, because
                    // the total is computed from the grid. The zero-total check below depends on
                    // this.
                    setSmartBond();
                    reloadTotal(false);
                    if (getTotalAll() == 0)
                    {
                        uResult = false;
                        showMes("Please confirm the amount");
                    }
                    else
                    {
                        // The entry GUID is created on the first save only.
                        // qry_OnEventAfterExecute then reads it back, so the voucher and its
                        // journal entry share this GUID on every later save.
                        if (editEntryGUID.getText() == DEF_GUID)
                        {
                            // The new GUID is written into the hidden field, which is bound to the
                            // voucher's EntryGUID column, so it is saved with the voucher row.
                            editEntryGUID.setText(ArbDBGlobal.newGuid());
                        }

                        // When the pattern hides the editor field, the current user is recorded as
                        // editor.
                        if (!bondsPatterns.isShowEditor)
                        {
                            editEditor.GuidValue = ArbDBGlobal.userGUID;
                        }

                        // A conversion factor other than 1 is rejected when the chosen currency is
                        // the database default currency. The comparison ignores case.
                        if (editCurrencyVal.getDouble() != 1)
                        {
                            if (editCurrency.getGUID().ToUpper().Equals(ArbGlobal.infoDB.CurrencyDefGUID.ToUpper()))
                            {
                                base.showWarning("The currency conversion factor is wrong");
                                uResult = false;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs after a delete transaction to remove the voucher's journal entry. Both statements
        /// bind the GUID as a parameter.
        /// </summary>
        private void qry_OnEventAfterTransaction(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Entry lines are deleted before the entry header that they reference by ParentGUID.
            if (qryRow.EventQty == QuasaLin.EventQty.Delete)
            {
                string guid = editEntryGUID.getText();
                string delSql = "delete from EntryBondsItems where ParentGUID = @GUID";

                ArbDbStatement prepared = con.compileStatement(delSql);
                prepared.bindGuid("@GUID", guid);
                prepared.executeUpdate();

                delSql = "delete from EntryBonds where GUID = @GUID";
                prepared = con.compileStatement(delSql);
                prepared.bindGuid("@GUID", guid);
                prepared.executeUpdate();
            }
        }
        
        /// <summary>
        /// Recomputes the final total from the amount and VAT fields. It is called from the amount
        /// and VAT handlers, after account changes and after a row loads. Its only output is
        /// editTotalFinal and, when the rate is non-zero, editVATValue.
        /// </summary>
        public void reloadTotalSmart()
        {
            // Skipped while a row is being loaded, so the stored VAT value and total are shown as
            // saved and not recalculated.
            if (!qry.IsRunGetRow)
            {
                try
                {
                    double amount = editAmount.getDouble();
                    double vatValue = this.editVATValue.getDouble();
                    // Despite its name, this holds the VAT rate typed into editVATRate.
                    double vatPrice = this.editVATRate.getDouble();

                    // A non-zero rate always wins: the VAT value is recalculated from the amount
                    // and the rate and written back, overwriting any value the user typed.
                    if (vatPrice != 0)
                    {
                        vatValue = ArbPluginGlobal.getCalcVAT(this, amount, vatPrice);
                        this.editVATValue.setPrice(vatValue);
                    }
                    // Only a positive VAT is added to the total; a zero or negative VAT leaves the
                    // total equal to the amount. For example, amount 100 with VAT 15 gives 115,
                    // while amount 100 with VAT -5 stays 100.
                    if (vatValue > 0)
                    {
                        amount += vatValue;
                    }
                    // The total is written with setValueHide, since editTotalFinal is configured
                    // with IsValueHide.
                    this.editTotalFinal.setValueHide(amount);
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik821", ex);
                }
            }
        }

        /// <summary>
        /// Keeps the journal entry in step with the voucher after each insert or update.
        /// </summary>
        private void qry_OnEventAfterExecute(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            // Runs after the voucher row is written. The journal entry header is written first,
            // then its lines, using the GUID assigned in qry_OnEventBeforeCheckFields.
            if (qryRow.EventQty != QuasaLin.EventQty.Delete)
            {
                string guidEntry = editEntryGUID.getStr();
                // The header row is written before the lines, so the lines can refer to an
                // existing entry.
                this.addSaveEntry(guidEntry);
                this.SaveDetailBond(guidEntry, editAccounts.GuidValue);
            }
        }

        /// <summary>
        /// Keeps the grid sized to the form whenever it is resized.
        /// </summary>
        private void FormEntryBonds_Resize(object sender, EventArgs e)
        {
            this.resizeGrid();
        }

        /// <summary>
        /// After the form first appears, sizes the grid, focuses the payment account and optionally
        /// opens a requested voucher.
        /// </summary>
        private void FormEntryBonds_Shown(object sender, EventArgs e)
        {
            try
            {
                this.resizeGrid();
                editAccounts.FocusThread();

                // A record GUID passed in by the caller is opened once. It is then reset so that
                // later Shown events do not reopen it.
                if (base.GuidValue != DEF_GUID)
                {
                    qry.getRowAuto(base.GuidValue);
                    base.GuidValue = DEF_GUID;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik821", ex);
            }
        }

        /// <summary>
        /// Writes the EntryBonds header for the voucher using the date, notes, currency and factor
        /// currently on the form. The entry lines are written separately by SaveDetailBond.
        /// </summary>
        private void addSaveEntry(string entryGUID)
        {
            double currVal = getEditCurrencyVal().getDouble();

            // A zero conversion factor is stored as 1.
            if (currVal == 0)
            {
                currVal = 1;
            }
            // Inserts when no entry with this GUID exists yet; otherwise updates it in place.
            if (this.con.getCountE("EntryBonds", "GUID = '" + sqlGuid(entryGUID) + "'") == 0)
            {
                // The new number is the highest number among non-opening entries plus 1. For
                // example, a highest number of 41 gives 42; opening entries are ignored.
                int number = this.con.getValueMaxE("EntryBonds", "Number", "IsEntryStart = 0") + 1;

                string insertSql = " insert into EntryBonds " +
                    " (Number, Date, DateTime, Notes, GUID, CurrencyGUID, CurrencyVal, IsEntryStart, IsPosted, SecurityID, IsOffline, ModifiedDate, UserGUID) " +
                    " values (@Number, @Date, @DateTime, @Notes, @GUID, @CurrencyGUID, @CurrencyVal, @IsEntryStart, @IsPosted, @SecurityID, @IsOffline, @ModifiedDate, @UserGUID)";

                ArbDbStatement prepared = con.compileStatement(insertSql);
                prepared.bindInt("@Number", number);
                prepared.bindDate("@Date", pickerDate.Value);
                prepared.bindDateTime("@DateTime", pickerDateTime.Value);
                prepared.bindStr("@Notes", editNotes.getText());
                prepared.bindGuid("@GUID", entryGUID);
                prepared.bindGuid("@CurrencyGUID", editCurrency.getGUID());
                prepared.bindDouble("@CurrencyVal", currVal);
                prepared.bindBool("@IsEntryStart", false);
                // Posting status is set only here, on creation; the update below does not touch
                // IsPosted, so a later save keeps it.
                prepared.bindBool("@IsPosted", bondsPatterns.isAutoPostingAccounts);
                // The security level and user come from qry, so the entry matches the voucher row
                // just saved.
                prepared.bindInt("@SecurityID", qry.SecurityID);
                prepared.bindBool("@IsOffline", ArbGlobal.infoDB.isConOffline1);
                prepared.bindDateTime("@ModifiedDate", DateTime.Now);
                prepared.bindGuid("@UserGUID", qry.UserGUID);

                prepared.executeInsert();
            }
            else
            {
                // An update keeps the existing Number and IsEntryStart values.
                string updateText = " update EntryBonds set " +
                    " Date = @Date  " +
                    " , DateTime = @DateTime " +
                    " , Notes = @Notes " +
                    " , CurrencyGUID = @CurrencyGUID " +
                    " , CurrencyVal = @CurrencyVal " +
                    " , SecurityID = @SecurityID " +
                    " , IsOffline = @IsOffline " +
                    " , ModifiedDate = @ModifiedDate " +
                    " , UserGUID = @UserGUID " +
                    " where GUID = @GUID ";

                ArbDbStatement prepared = con.compileStatement(updateText);
                prepared.bindDate("@Date", pickerDate.Value);
                prepared.bindDateTime("@DateTime", pickerDateTime.Value);
                prepared.bindStr("@Notes", editNotes.getText());
                prepared.bindGuid("@CurrencyGUID", editCurrency.getGUID());
                prepared.bindDouble("@CurrencyVal", currVal);
                prepared.bindInt("@SecurityID", qry.SecurityID);
                prepared.bindBool("@IsOffline", ArbGlobal.infoDB.isConOffline1);
                prepared.bindDateTime("@ModifiedDate", DateTime.Now);
                prepared.bindGuid("@UserGUID", qry.UserGUID);

                // The key is bound last and matches only the entry created on the first save.
                prepared.bindGuid("@GUID", entryGUID);
                prepared.executeUpdate();
            }
        }

        /// <summary>
        /// Prints the voucher, saving it first unless it is unchanged or the query reports
        /// print-without-save. The two branches build the same print options from printState.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, System.EventArgs e, QuasaLin.ArbDBClass.PrintOption printState)
        {
            try
            {
                // Totals are refreshed before deciding, so the save or print sees current figures.
                this.reloadTotal(false);
                // When saving is predicted on print, an unchanged voucher that has already been
                // printed (printer count above 0) is printed again without saving.
                if (ArbDBSetting.isUseSavePredictionPrint && !qry.IsChangeCard && !printState.isNotModified)
                {
                    if (editPrinter.getInt() > 0)
                    {
                        printState.isNotModified = true;
                    }
                }
                if (printState.isNotModified || qry.IsPrintNotSave())
                {
                    string guidV = qry.GuidValue;
                    // The default bond printer is resolved from the language and A4 choices in the
                    // request.
                    ArbDBClass.PrinterResult printerResult = ArbPluginPrinter.getPrinterBondDef(con, printState.isLatin, printState.isPrintA4);
                    ArbDBClass.PrintOption printOption = new ArbDBClass.PrintOption();
                    printOption.printerGUID = printerResult.printerGUID;
                    printOption.printerName = printerResult.printerName;
                    printOption.isPreview = printState.isPreview;
                    printOption.isLatin = printState.isLatin;
                    printOption.isSendEmail = printState.isSendEmail;
                    printOption.isDeleteEmail = printState.isDeleteEmail;
                    // Every print request carries isMes and isThread set to true, whatever
                    // printState holds.
                    printOption.isMes = true;
                    printOption.countPrint = printState.countPrint;
                    printOption.isPrintA4 = printState.isPrintA4;
                    printOption.isExportPDF = printState.isExportPDF;
                    printOption.templates = printState.templates;
                    printOption.isThread = true;
                    if (printOption.isSendEmail)
                    {
                        // The recipient is the customer address from getEmailCust, and only when
                        // the print is sent by email.
                        printOption.emailTo1 = this.getEmailCust();
                    }
                
                    ArbPluginPrinter.printBondNew(this, con, this.qry.GuidValue, printOption);
                }
                else 
                {
                    // The print counter is incremented before saving so that the new count is
                    // stored with the voucher.
                    editPrinter.IncInteger();
                    // Printing in this branch happens only if the save succeeds.
                    if (qry.Save())
                    {
                        // Kept so the reload below reopens the voucher that was just saved and
                        // printed.
                        string guidV = qry.GuidValue;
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
                        printOption.isExportPDF = printState.isExportPDF;
                        printOption.templates = printState.templates;
                        printOption.isThread = true;
                        if (printOption.isSendEmail)
                        {
                            printOption.emailTo1 = this.getEmailCust();
                        }
                
                        ArbPluginPrinter.printBondNew(this, con, this.qry.GuidValue, printOption);
                        // After printing, a preview or a disabled new-after-print setting reloads
                        // the saved voucher; otherwise the form is cleared for a new one.
                        if ((printState.isPreview) || !ArbDBSetting.isNewAfterPrint)
                        {
                            qry.getRowAuto(guidV);
                        }
                        else
                        {
                            this.qry.clearRow();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik718", ex);
            }
        }

        /// <summary>
        /// Balances are never reloaded while a row is being loaded; otherwise they follow the
        /// pattern flag set at the end of loadForm.
        /// </summary>
        private bool isEnableBalanceReload()
        {
            bool result;
            if (this.qry.IsRunGetRow)
            {
                result = false;
            }
            else
            {
                result = this.bondsPatterns.isEnableBalance;
            }
            return result;
        }

        /// <summary>
        /// Refreshes the balance panel for the payment account in the currently selected currency
        /// whenever it changes outside row loading.
        /// </summary>
        private void editAccount_OnSelectedIndexChanged(object sender, System.EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            if (isEnableBalanceReload())
            {
                reloadBalance(this.editAccounts.GuidValue, this.editCurrency.getGUID(), this.editAccounts.getNameValue(), -1);
            }
        }

        /// <summary>
        /// Reacts to a counter account choice by the user. Row loading is skipped, so stored values
        /// are not overwritten by account defaults.
        /// </summary>
        private void editAccount2_OnSelectedIndexChanged(object sender, System.EventArgs e, QuasaLin.ArbDBClass.DBRow rowDB)
        {
            if (!qry.IsRunGetRow)
            {
                try
                {
                    // Cost center and balance are handled first, then the currency and VAT rate,
                    // and the total last, so it sees both.
                    changeAccountCost();
                    // Hold2 is the account's CurrencyGUID, as set in the designer; a counter
                    // account that has a currency switches the voucher currency to it.
                    string holdValue = this.editAccFace.getHold2();
                    if (!holdValue.Equals(DEF_GUID) && !holdValue.Equals(""))
                    {
                        editCurrency.setGUID(holdValue);
                    }

                    // Hold3 is the account's TaxGUID; the VAT rate is taken from it only when the
                    // pattern calculates VAT.
                    if (bondsPatterns.isCalVAT)
                    {
                        // The tax type is read but only the rate is used here.
                        int taxType = 0;
                        editVATRate.setPrice(this.getVATRateAcc(rowDB.Hold3, ref taxType));
                    }

                    reloadTotalSmart();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("GalleVik859", ex);
                }
            }
        }

        /// <summary>
        /// Returns 0, leaving taxType unchanged, when no tax is given or no Taxes row matches.
        /// </summary>
        public double getVATRateAcc(string taxGUID, ref int taxType)
        {
            if (taxGUID.Equals("") || taxGUID.Equals(DEF_GUID))
            {
                return 0;
            }
            else
            {
                string sql = " select GUID, Price, Type from Taxes where GUID = " + ArbDBConvert.quotedGuid(taxGUID);
                ArbDbCursor curV = base.conSync().rawQuery(sql);
                curV.moveToFirst();
                if (!curV.isAfterLast())
                {
                    taxType = curV.getInt("Type");
                    double priceV = curV.getDouble("Price");
                    // A tax of Type 0 gives a negated rate. For example, a price of 15 returns
                    // -15.
                    if (taxType == 0)
                    {
                        priceV *= -1;
                    }
                    return priceV;
                }
                return 0;
            }
        }

        /// <summary>
        /// Reloads the counter account's balance and applies its cost center. Called on user
        /// selection and when a new row is loaded.
        /// </summary>
        private void changeAccountCost()
        {
            try
            {
                if (isEnableBalanceReload())
                {
                    reloadBalance(this.editAccFace.GuidValue, this.editCurrency.getGUID(), this.editAccFace.getNameValue(), -1);
                }
                // Hold is the account's CostGUID; an account that has a cost center overrides the
                // current one.
                string costGUID = this.editAccFace.getHold();
                if (!costGUID.Equals("") && !costGUID.Equals(DEF_GUID))
                {
                    this.editCostCenter.GuidValue = costGUID;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik719", ex);
            }
        }

        /// <summary>
        /// Adjusts field visibility and widths to the pattern after the base form applies its
        /// language.
        /// </summary>
        protected override void reloadLangAfter(ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);
            try
            {
                if (bondsPatterns.isShowEditor)
                {
                    this.editEditor.Visible = true;
                }
                else
                {
                    // The width 458 lets a field fill the space left by the hidden neighbour
                    // beside it.
                    this.editAccounts.Width = 458;
                    this.editEditor.Visible = false;
                }

                if (bondsPatterns.isFieldVATValue || bondsPatterns.isFieldVATRate)
                {
                    this.editVATValue.Visible = true;
                    this.editVATRate.Visible = true;
                }
                else
                {
                    this.editAmount.Width = 458;
                    this.editVATValue.Visible = false;
                    this.editVATRate.Visible = false;
                }

                if (!bondsPatterns.isShowNumberRegester)
                {
                    editNumberRegester.Visible = false;
                    // With the reference number hidden, the date picker widens from 105 to 220 to
                    // fill its row.
                    pickerDate.Width = 220;
                }

                // The cost center appears only when the main form enables cost centers and the
                // pattern uses them.
                if (ArbGlobal.frmMain.isActiveCostCenter() && bondsPatterns.isCostCenter)
                {
                    this.editCostCenter.Visible = true;
                }
                else
                {
                    this.editAccFace.Width = 458;
                    this.editCostCenter.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik719", ex);
            }
        }    

        /// <summary>
        /// Runs after a voucher row has been loaded into the controls, with row loading finished.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            // A new row takes the balance and cost center from the default counter account.
            if (qryRow.GUID.Equals(DEF_GUID))
            {
                changeAccountCost();
            }

            editAccounts.FocusThread();
            // Recomputes the total now that qry.IsRunGetRow no longer suppresses it.
            reloadTotalSmart();
        }

        /// <summary>
        /// Only the first non-null grid row is read, and the method returns at once. An empty grid
        /// gives a default BondItems.
        /// </summary>
        public ArbPluginClass.BondItems getSmartBond()
        {
            // The fields of the default BondItems stand for a voucher with no lines.
            ArbPluginClass.BondItems result = new ArbPluginClass.BondItems();
            int id = 0;
            for (int n = 0; n < this.gridItems.RowCount; n++)
            {
                ArbPluginClass.BondItems item = this.getAccGrid(n);
                if (item != null)
                {
                    ++id;
                    result.accGUID = item.accGUID;
                    result.debit = this.getDebitGrid(n);
                    result.credit = this.getCreditGrid(n);
                    result.vat = this.getVatValueGrid(n);
                    result.vatRate = this.getVatRateGrid(n);
                    result.notes = this.getNoteGrid(n);
                    // A row without a cost cell leaves costGUID at its default.
                    ArbDBClass.DBRow rowCost = getCostGrid(n);
                    if (rowCost != null)
                    {
                        result.costGUID = rowCost.GuidValue;
                    }
                    return result;
                }
            }
            return result;
        }
   
        /// <summary>
        /// Copies the header controls into grid row 0 before validation and totals. The amount goes
        /// into the debit or the credit column, and the other column is 0.
        /// </summary>
        private void setSmartBond() 
        {
            string accGUID = this.editAccFace.GuidValue;
            string costGUID = this.editCostCenter.GuidValue;
            double debit = 0;
            double credit = 0;
            if (bondsPatterns.isFieldDebit)
            {
                debit = this.editAmount.getDouble();
            }
            else
            {
                credit = this.editAmount.getDouble();
            }
            double vat = this.editVATValue.getDouble();
            double vatRate = this.editVATRate.getDouble();
            string note = "";

            // The grid always holds two rows, but only row 0 is filled from the header.
            this.gridItems.setRowCount(2);
            // Row 0 is the only row written; row 1 stays as it was.
            int n = 0;
            // With no counter account, row 0 is left as it was. qry_OnEventBeforeCheckFields
            // refuses that case before this is reached.
            if (accGUID != DEF_GUID)
            {
                fullAccounts(accGUID, n);
                
                // The cost center is written to column 9 of the row via the Cost table lookup.
                this.gridItems.fullColumn(base.conSync(), "Cost", true, costGUID, "", n, 9);
   
                setDebitGrid(n, debit);
                setCreditGrid(n, credit);
                // Only one of rate and value is written: a non-zero rate takes precedence over the
                // VAT value.
                if(vatRate != 0)
                {
                    setVatCelsiusGrid(n, vatRate);
                }
                else
                {
                    setVatValueGrid(n, vat);
                }
                // The grid line's note is written empty; the header notes reach the journal entry
                // through addSaveEntry.
                setNoteGrid(n, note);
            }
        }

        /// <summary>
        /// Recalculates the total when the VAT rate changes outside row loading, and marks the
        /// voucher as changed.
        /// </summary>
        private void editVATRateItems_TextChanged(object sender, EventArgs e)
        {
            if (!this.qry.IsRunGetRow)
            {
                reloadTotalSmart();
            }
            base.setChangeTrue();
        }

        /// <summary>
        /// Runs when the user leaves the VAT value field after editing it, not on every keystroke.
        /// </summary>
        private void editVATValueItems_OnChangeTextLeave(object sender, System.EventArgs e, string textBefore, string textAfter)
        {
            if (!this.qry.IsRunGetRow)
            {
                if (this.editVATValue.getDouble() != 0)
                {
                    // A typed non-zero VAT value clears the rate. Otherwise the next recalculation
                    // would replace the typed value with one derived from the rate.
                    this.editVATRate.setText("");
                }
                reloadTotalSmart();
            }
        }

        /// <summary>
        /// Rebuilds the Options menu with one Photo Gallery entry, in the current language.
        /// </summary>
        private void createMenuMore()
        {
            try
            {
                this.menuMore.Items.Clear();
                ToolStripMenuItem menu_Gallery = new ToolStripMenuItem();
                menu_Gallery.Text = base.getLang("Photo Gallery");
                menu_Gallery.Click += new EventHandler(this.menuGallery_Click);
                this.menuMore.Items.Add(menu_Gallery);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik691", ex);
            }
        }

        /// <summary>
        /// Opens the photo gallery for the saved voucher.
        /// </summary>
        private void menuGallery_Click(object sender, EventArgs e)
        {
            try
            {
                // Photos are attached by voucher GUID, so an unsaved voucher cannot have a
                // gallery.
                if (qry.GuidValue.Equals(DEF_GUID))
                {
                    showMes("The bond must be saved");
                }
                else
                {
                    ArbFormGallery frmForm = new ArbFormGallery();
                    frmForm.PhotoGUID = qry.GuidValue;
                    frmForm.ShowDialogLang(this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik801", ex);
            }
        }

        /// <summary>
        /// A left click opens the Options menu at the pointer; a right click uses the control's
        /// ContextMenuStrip in the standard Windows Forms way.
        /// </summary>
        private void buttonMore_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    buttonMore.ContextMenuStrip.Show(buttonMore, e.Location);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik847", ex);
            }
        }

        /// <summary>
        /// These overrides hand this form's own controls to the base form's shared code.
        /// </summary>
        public override ListOptionsEdit getEditNotes()
        {
            return this.editNotes;
        }

        public override QuasaLin.ArbDBTextBox getEditCurrencyVal()
        {
            return this.editCurrencyVal;
        }

        public override DorleVel.CurrencyBox getEditCurrency()
        {
            return this.editCurrency;
        }

        public override QuasaLin.ArbDBDateTimePicker getPickerDate()
        {
            return this.pickerDate;
        }

        /// <summary>
        /// Lets the base form apply the currency change, passing the payment account, then marks
        /// the voucher as changed.
        /// </summary>
        public void editCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            setSelectedIndexChangedCurrency(sender, e, editAccounts);
            base.setChangeTrue();
        }

        /// <summary>
        /// A voucher that is not deleted finally is moved to the recycle bin. Quick balances are
        /// refreshed afterwards, and success is reported so the deletion can proceed.
        /// </summary>
        private void qry_OnEventDeleteNotFinal(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            sendBondRecycleBin(qryRow.GUID);
            // Quick balances are refreshed here, since the voucher's amounts have just left the
            // live vouchers.
            new ArbPluginRefreshDatabase().updateQuickBalance(con, true, false, false);
            uResult = true;
        }

        /// <summary>
        /// reloadTotalSmart does its own qry.IsRunGetRow check, so loading a row does not
        /// recalculate here.
        /// </summary>
        private void editAmount_TextChanged(object sender, EventArgs e)
        {
            this.reloadTotalSmart();
            base.setChangeTrue();
        }

        /// <summary>
        /// Only flags the change; the recalculation for a typed VAT value waits for
        /// editVATValueItems_OnChangeTextLeave.
        /// </summary>
        private void editVATValue_TextChanged(object sender, EventArgs e)
        {
            base.setChangeTrue();
        }

        private void editCurrencyVal_TextChanged(object sender, EventArgs e)
        {
            base.setChangeTrue();
        }

        private void editNumberRegester_TextChanged(object sender, EventArgs e)
        {
            base.setChangeTrue();
        }

        private void editNotes_TextChanged(object sender, EventArgs e)
        {
            base.setChangeTrue();
        }

        private void editAccounts_TextChanged(object sender, EventArgs e)
        {
            base.setChangeTrue();
        }

        private void editEditor_TextChanged(object sender, EventArgs e)
        {
            base.setChangeTrue();
        }

        private void editAccFace_TextChanged(object sender, EventArgs e)
        {
            base.setChangeTrue();
        }

        private void editCostCenter_TextChanged(object sender, EventArgs e)
        {
            base.setChangeTrue();
        }


        /// <summary>
        /// Disposes the designer container, and with it menuMore, before the base form's own
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #endregion

        private ArbButton butSave;
        private ArbDBButtonPrint butPrint;
        private ArbButton buttonEntryBonds;
        private DorleVel.AccountsEdit editAccounts;
        /// <summary>
        /// Hidden field bound to BondsPatternsGUID; its default is set to the current pattern in
        /// ReloadSetting.
        /// </summary>
        public ArbDBTextBox textPatterns;
        /// <summary>
        /// Hidden field bound to EntryGUID; it links the voucher to its EntryBonds row, and
        /// DEF_GUID means no entry yet.
        /// </summary>
        public ArbDBTextBox editEntryGUID;
        /// <summary>
        /// Counter account lookup; its extra fields carry the cost center, currency and tax of the
        /// selected account.
        /// </summary>
        private DorleVel.AccountsEdit editAccFace;
        /// <summary>
        /// The amount, VAT value, VAT rate, counter account and cost center fields are filled from
        /// grid row 0 in qry_OnEventGetRow and copied back by setSmartBond.
        /// </summary>
        public ArbDBTextBox editAmount;
        public ArbPanel arbPanel3;
        public DorleVel.UsersEdit editEditor;
        private DorleVel.CostCenterEdit editCostCenter;
        public ArbDBTextBox editVATValue;
        public ArbDBTextBox editVATRate;
        public ArbDBTextBox editNumberRegester;
        public ListOptionsEdit editNotes;
        public ArbDBTextBox editCurrencyVal;
        public DorleVel.CurrencyBox editCurrency;
        public ArbDBDateTimePicker pickerDate;
        private MiderexDBButton buttonMore;
        private System.Windows.Forms.ContextMenuStrip menuMore;
        private ArbGroupBox groupPrintBottom;
        /// <summary>
        /// Read-only total written by reloadTotalSmart and bound to the voucher's Total column.
        /// </summary>
        public ArbDBTextBox editTotalFinal;
        /// <summary>
        /// Hidden print counter bound to the Printer column; butPrint_OnClickPrint increments it
        /// and checks it.
        /// </summary>
        public ArbDBTextBox editPrinter;

        /// <summary>
        /// Builds the controls, binds the data fields to qry and wires the qry events (check,
        /// execute, transaction, get row, delete) to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmartBonds));
            this.butSave = new SolveRix.ArbButton();
            this.butPrint = new QuasaLin.ArbDBButtonPrint();
            this.buttonEntryBonds = new SolveRix.ArbButton();
            this.editAccounts = new DorleVel.AccountsEdit();
            this.textPatterns = new QuasaLin.ArbDBTextBox();
            this.editEntryGUID = new QuasaLin.ArbDBTextBox();
            this.editAccFace = new DorleVel.AccountsEdit();
            this.editAmount = new QuasaLin.ArbDBTextBox();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.groupPrintBottom = new SolveRix.ArbGroupBox();
            this.buttonMore = new QuasaLin.MiderexDBButton();
            this.menuMore = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editEditor = new DorleVel.UsersEdit();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editVATValue = new QuasaLin.ArbDBTextBox();
            this.editVATRate = new QuasaLin.ArbDBTextBox();
            this.editNumberRegester = new QuasaLin.ArbDBTextBox();
            this.editNotes = new DorleVel.ListOptionsEdit();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.pickerDate = new QuasaLin.ArbDBDateTimePicker();
            this.editTotalFinal = new QuasaLin.ArbDBTextBox();
            this.editPrinter = new QuasaLin.ArbDBTextBox();
            this.panelAccountInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accountInformation)).BeginInit();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelRight2.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelBottomRight.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelTopLeftMain333.SuspendLayout();
            this.panelBondTitle.SuspendLayout();
            this.groupInfoTop.SuspendLayout();
            this.groupTotalBottom.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.groupPrintBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelAccountInformation
            // 
            this.panelAccountInformation.Dock = System.Windows.Forms.DockStyle.None;
            this.panelAccountInformation.Location = new System.Drawing.Point(483, 20);
            this.panelAccountInformation.Size = new System.Drawing.Size(120, 212);
            this.panelAccountInformation.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelAccountInformation.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // accountInformation
            // 
            this.accountInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accountInformation.Location = new System.Drawing.Point(0, 0);
            this.accountInformation.Size = new System.Drawing.Size(120, 212);
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonAdd.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonDelete
            // 
            this.buttonDelete.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonDelete.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonDelete.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonModified
            // 
            this.buttonModified.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonModified.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonModified.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonNew.ForeColor = System.Drawing.Color.Black;
            // 
            // panelCenter
            // 
            this.panelCenter.Size = new System.Drawing.Size(611, 247);
            this.panelCenter.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelCenter.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelGrid
            // 
            this.panelGrid.Size = new System.Drawing.Size(611, 247);
            this.panelGrid.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelGrid.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelRight2
            // 
            this.panelRight2.Size = new System.Drawing.Size(611, 244);
            this.panelRight2.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelRight2.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.arbPanel3);
            this.panelBottom.Location = new System.Drawing.Point(0, 296);
            this.panelBottom.Size = new System.Drawing.Size(611, 50);
            this.panelBottom.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBottom.Controls.SetChildIndex(this.panelBottomRight, 0);
            this.panelBottom.Controls.SetChildIndex(this.arbPanel3, 0);
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Location = new System.Drawing.Point(480, 0);
            this.panelBottomRight.Size = new System.Drawing.Size(131, 50);
            this.panelBottomRight.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // editCreditTotal
            // 
            this.editCreditTotal.Location = new System.Drawing.Point(158, 21);
            this.editCreditTotal.Size = new System.Drawing.Size(70, 20);
            this.editCreditTotal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editCreditTotal.Visible = false;
            // 
            // editDebitTotal
            // 
            this.editDebitTotal.Location = new System.Drawing.Point(158, 19);
            this.editDebitTotal.Size = new System.Drawing.Size(70, 20);
            this.editDebitTotal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editDebitTotal.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(611, 49);
            this.panelTop.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelTopLeftMain333
            // 
            this.panelTopLeftMain333.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            // 
            // panelBondTitle
            // 
            this.panelBondTitle.Controls.Add(this.editAccFace);
            this.panelBondTitle.Controls.Add(this.editAccounts);
            this.panelBondTitle.Controls.Add(this.editAmount);
            this.panelBondTitle.Controls.Add(this.editCurrencyVal);
            this.panelBondTitle.Controls.Add(this.pickerDate);
            this.panelBondTitle.Controls.Add(this.editNumberRegester);
            this.panelBondTitle.Controls.Add(this.editNotes);
            this.panelBondTitle.Controls.Add(this.editCurrency);
            this.panelBondTitle.Controls.Add(this.editVATValue);
            this.panelBondTitle.Controls.Add(this.editCostCenter);
            this.panelBondTitle.Controls.Add(this.editVATRate);
            this.panelBondTitle.Controls.Add(this.editEditor);
            this.panelBondTitle.Controls.Add(this.textPatterns);
            this.panelBondTitle.Controls.Add(this.editEntryGUID);
            this.panelBondTitle.Size = new System.Drawing.Size(611, 244);
            this.panelBondTitle.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBondTitle.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgVertical;
            this.panelBondTitle.Controls.SetChildIndex(this.panelAccountInformation, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editEntryGUID, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.textPatterns, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editEditor, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editVATRate, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editCostCenter, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editVATValue, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editCurrency, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editNotes, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editNumberRegester, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.pickerDate, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editCurrencyVal, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editAmount, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editAccounts, 0);
            this.panelBondTitle.Controls.SetChildIndex(this.editAccFace, 0);
            // 
            // editVAT
            // 
            this.editVAT.Location = new System.Drawing.Point(154, 19);
            this.editVAT.Size = new System.Drawing.Size(70, 20);
            this.editVAT.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editVAT.Visible = false;
            // 
            // groupInfoTop
            // 
            this.groupInfoTop.Controls.Add(this.editPrinter);
            this.groupInfoTop.Size = new System.Drawing.Size(156, 49);
            this.groupInfoTop.Controls.SetChildIndex(this.editPrinter, 0);
            this.groupInfoTop.Controls.SetChildIndex(this.pickerDateTime, 0);
            // 
            // groupTotalBottom
            // 
            this.groupTotalBottom.Controls.Add(this.editTotalFinal);
            this.groupTotalBottom.Location = new System.Drawing.Point(3, 0);
            this.groupTotalBottom.Size = new System.Drawing.Size(128, 48);
            this.groupTotalBottom.Controls.SetChildIndex(this.editVAT, 0);
            this.groupTotalBottom.Controls.SetChildIndex(this.editDebitTotal, 0);
            this.groupTotalBottom.Controls.SetChildIndex(this.editCreditTotal, 0);
            this.groupTotalBottom.Controls.SetChildIndex(this.editTotalFinal, 0);
            // 
            // qry
            // 
            this.qry.ButtonPrint = this.butPrint;
            this.qry.ButtonSave = this.butSave;
            this.qry.FieldSearchGUID = "GUID";
            this.qry.IsOpen = true;
            this.qry.ViewSearch = "viewSearchBonds";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            this.qry.OnEventDeleteNotFinal += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventDeleteNotFinal);
            // 
            // butSave
            // 
            this.butSave.ColorGradationTopForm = System.Drawing.Color.White;
            this.butSave.ColorGradationTopTo = System.Drawing.Color.White;
            this.butSave.Image = ((System.Drawing.Image)(resources.GetObject("butSave.Image")));
            this.butSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butSave.Location = new System.Drawing.Point(88, 11);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 32);
            this.butSave.TabIndex = 5002;
            this.butSave.Text = "Save";
            this.butSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butSave.TypeImage = SolveRix.ArbClass.TypeImage.Save;
            this.butSave.UseVisualStyleBackColor = true;
            // 
            // butPrint
            // 
            this.butPrint.ColorGradationTopForm = System.Drawing.Color.White;
            this.butPrint.ColorGradationTopTo = System.Drawing.Color.White;
            this.butPrint.FileName = "BondSmart";
            this.butPrint.Image = ((System.Drawing.Image)(resources.GetObject("butPrint.Image")));
            this.butPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butPrint.IsMenuEmail = true;
            this.butPrint.Items = "BondSmart_a4\r\nBondSmart_ar_a4\r\nBondSmart\r\nBondSmart_ar";
            this.butPrint.Location = new System.Drawing.Point(7, 11);
            this.butPrint.Name = "butPrint";
            this.butPrint.Size = new System.Drawing.Size(75, 32);
            this.butPrint.TabIndex = 5001;
            this.butPrint.Text = "Print";
            this.butPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butPrint.TypeImage = SolveRix.ArbClass.TypeImage.Print;
            this.butPrint.UseVisualStyleBackColor = true;
            this.butPrint.OnClickPrint += new QuasaLin.ArbDBClass.EventPrint(this.butPrint_OnClickPrint);
            // 
            // buttonEntryBonds
            // 
            this.buttonEntryBonds.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonEntryBonds.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonEntryBonds.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEntryBonds.Location = new System.Drawing.Point(250, 11);
            this.buttonEntryBonds.Name = "buttonEntryBonds";
            this.buttonEntryBonds.Size = new System.Drawing.Size(75, 32);
            this.buttonEntryBonds.TabIndex = 5003;
            this.buttonEntryBonds.Text = "Source";
            this.buttonEntryBonds.UseVisualStyleBackColor = true;
            this.buttonEntryBonds.Click += new System.EventHandler(this.buttonEntryBonds_Click);
            // 
            // editAccounts
            // 
            this.editAccounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccounts.FieldCode = "Code";
            this.editAccounts.FieldData = "AccountGUID";
            this.editAccounts.FieldGUID = "GUID";
            this.editAccounts.FieldLatinName = "LatinName";
            this.editAccounts.FieldName = "Name";
            this.editAccounts.FieldNumber = "Number";
            this.editAccounts.IsEnableNull = false;
            this.editAccounts.IsLabel = true;
            this.editAccounts.IsMenuAcc = true;
            this.editAccounts.IsUseBuffersSerach = true;
            this.editAccounts.Location = new System.Drawing.Point(15, 27);
            this.editAccounts.Name = "editAccounts";
            this.editAccounts.Qry = this.qry;
            this.editAccounts.Size = new System.Drawing.Size(220, 20);
            this.editAccounts.TabIndex = 0;
            this.editAccounts.TableName = "Accounts";
            this.editAccounts.TitleLabel = "Account";
            this.editAccounts.Where = " IsView = 1 ";
            this.editAccounts.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccount_OnSelectedIndexChanged);
            this.editAccounts.TextChanged += new System.EventHandler(this.editAccounts_TextChanged);
            // 
            // textPatterns
            // 
            this.textPatterns.FieldData = "BondsPatternsGUID";
            this.textPatterns.Location = new System.Drawing.Point(136, 186);
            this.textPatterns.Name = "textPatterns";
            this.textPatterns.Qry = this.qry;
            this.textPatterns.Size = new System.Drawing.Size(23, 20);
            this.textPatterns.TabIndex = 105;
            this.textPatterns.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.textPatterns.Visible = false;
            // 
            // editEntryGUID
            // 
            this.editEntryGUID.DefaultValue = "00000000-0000-0000-0000-000000000000";
            this.editEntryGUID.FieldData = "EntryGUID";
            this.editEntryGUID.Location = new System.Drawing.Point(145, 193);
            this.editEntryGUID.Name = "editEntryGUID";
            this.editEntryGUID.Qry = this.qry;
            this.editEntryGUID.Size = new System.Drawing.Size(23, 20);
            this.editEntryGUID.TabIndex = 104;
            this.editEntryGUID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.ID;
            this.editEntryGUID.Visible = false;
            // 
            // editAccFace
            // 
            this.editAccFace.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAccFace.FieldCode = "Code";
            this.editAccFace.FieldData = "AccountGUID";
            this.editAccFace.FieldGUID = "GUID";
            this.editAccFace.FieldHold = "CostGUID";
            this.editAccFace.FieldHold2 = "CurrencyGUID";
            this.editAccFace.FieldHold3 = "TaxGUID";
            this.editAccFace.FieldLatinName = "LatinName";
            this.editAccFace.FieldName = "Name";
            this.editAccFace.FieldNumber = "Number";
            this.editAccFace.IsEnableNull = false;
            this.editAccFace.IsLabel = true;
            this.editAccFace.IsMenuAcc = true;
            this.editAccFace.IsUseBuffersSerach = true;
            this.editAccFace.Location = new System.Drawing.Point(15, 73);
            this.editAccFace.Name = "editAccFace";
            this.editAccFace.Size = new System.Drawing.Size(220, 20);
            this.editAccFace.TabIndex = 1;
            this.editAccFace.TableName = "Accounts";
            this.editAccFace.TitleLabel = "Account";
            this.editAccFace.Where = " IsView = 1 ";
            this.editAccFace.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.editAccount2_OnSelectedIndexChanged);
            this.editAccFace.TextChanged += new System.EventHandler(this.editAccFace_TextChanged);
            // 
            // editAmount
            // 
            this.editAmount.FieldData = "Ord";
            this.editAmount.IsLabel = true;
            this.editAmount.Location = new System.Drawing.Point(15, 119);
            this.editAmount.Name = "editAmount";
            this.editAmount.Size = new System.Drawing.Size(220, 20);
            this.editAmount.TabIndex = 6;
            this.editAmount.Text = "0";
            this.editAmount.TitleLabel = "Amount";
            this.editAmount.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editAmount.TextChanged += new System.EventHandler(this.editAmount_TextChanged);
            // 
            // arbPanel3
            // 
            this.arbPanel3.BackColor = System.Drawing.Color.White;
            this.arbPanel3.Controls.Add(this.groupPrintBottom);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel3.Location = new System.Drawing.Point(0, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(342, 50);
            this.arbPanel3.StyleForm = SolveRix.ArbClass.StyleForm.Total;
            this.arbPanel3.TabIndex = 5000;
            // 
            // groupPrintBottom
            // 
            this.groupPrintBottom.Controls.Add(this.butPrint);
            this.groupPrintBottom.Controls.Add(this.butSave);
            this.groupPrintBottom.Controls.Add(this.buttonEntryBonds);
            this.groupPrintBottom.Controls.Add(this.buttonMore);
            this.groupPrintBottom.Location = new System.Drawing.Point(5, -2);
            this.groupPrintBottom.Name = "groupPrintBottom";
            this.groupPrintBottom.Size = new System.Drawing.Size(331, 48);
            this.groupPrintBottom.TabIndex = 5008;
            this.groupPrintBottom.TabStop = false;
            // 
            // buttonMore
            // 
            this.buttonMore.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonMore.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonMore.ContextMenuStrip = this.menuMore;
            this.buttonMore.Image = ((System.Drawing.Image)(resources.GetObject("buttonMore.Image")));
            this.buttonMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMore.Location = new System.Drawing.Point(169, 11);
            this.buttonMore.Name = "buttonMore";
            this.buttonMore.Size = new System.Drawing.Size(75, 32);
            this.buttonMore.TabIndex = 5007;
            this.buttonMore.Text = "Options";
            this.buttonMore.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonMore.TypeImage = SolveRix.ArbClass.TypeImage.ArrowMenu;
            this.buttonMore.UseVisualStyleBackColor = true;
            this.buttonMore.MouseDown += new System.Windows.Forms.MouseEventHandler(this.buttonMore_MouseDown);
            // 
            // menuMore
            // 
            this.menuMore.Name = "menuMore";
            this.menuMore.Size = new System.Drawing.Size(61, 4);
            // 
            // editEditor
            // 
            this.editEditor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editEditor.FieldCode = "Code";
            this.editEditor.FieldData = "EditorGUID";
            this.editEditor.FieldGUID = "GUID";
            this.editEditor.FieldLatinName = "LatinName";
            this.editEditor.FieldName = "Name";
            this.editEditor.FieldNumber = "Number";
            this.editEditor.IsLabel = true;
            this.editEditor.IsMenuGeneral = true;
            this.editEditor.IsShowCode = false;
            this.editEditor.IsUseBuffersSerach = true;
            this.editEditor.Location = new System.Drawing.Point(252, 27);
            this.editEditor.Name = "editEditor";
            this.editEditor.Qry = this.qry;
            this.editEditor.Size = new System.Drawing.Size(220, 20);
            this.editEditor.TabIndex = 208;
            this.editEditor.TableName = "Users";
            this.editEditor.TitleLabel = "Distributor";
            this.editEditor.TextChanged += new System.EventHandler(this.editEditor_TextChanged);
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.IsUseBuffersSerach = true;
            this.editCostCenter.Location = new System.Drawing.Point(253, 73);
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Size = new System.Drawing.Size(220, 20);
            this.editCostCenter.TabIndex = 210;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            this.editCostCenter.TextChanged += new System.EventHandler(this.editCostCenter_TextChanged);
            // 
            // editVATValue
            // 
            this.editVATValue.FieldData = "Ord";
            this.editVATValue.IsLabel = true;
            this.editVATValue.Location = new System.Drawing.Point(253, 119);
            this.editVATValue.Name = "editVATValue";
            this.editVATValue.Size = new System.Drawing.Size(105, 20);
            this.editVATValue.TabIndex = 211;
            this.editVATValue.Text = "0";
            this.editVATValue.TitleLabel = "VAT value";
            this.editVATValue.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editVATValue.OnChangeTextLeave += new SolveRix.ArbClass.EventChangeText(this.editVATValueItems_OnChangeTextLeave);
            this.editVATValue.TextChanged += new System.EventHandler(this.editVATValue_TextChanged);
            // 
            // editVATRate
            // 
            this.editVATRate.FieldData = "Ord";
            this.editVATRate.IsLabel = true;
            this.editVATRate.Location = new System.Drawing.Point(368, 119);
            this.editVATRate.Name = "editVATRate";
            this.editVATRate.Size = new System.Drawing.Size(105, 20);
            this.editVATRate.TabIndex = 212;
            this.editVATRate.Text = "0";
            this.editVATRate.TitleLabel = "VAT rate";
            this.editVATRate.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editVATRate.TextChanged += new System.EventHandler(this.editVATRateItems_TextChanged);
            // 
            // editNumberRegester
            // 
            this.editNumberRegester.FieldData = "NumberRegester";
            this.editNumberRegester.IsLabel = true;
            this.editNumberRegester.Location = new System.Drawing.Point(130, 212);
            this.editNumberRegester.Name = "editNumberRegester";
            this.editNumberRegester.Qry = this.qry;
            this.editNumberRegester.Size = new System.Drawing.Size(105, 20);
            this.editNumberRegester.TabIndex = 213;
            this.editNumberRegester.TitleLabel = "Reference number";
            this.editNumberRegester.TextChanged += new System.EventHandler(this.editNumberRegester_TextChanged);
            // 
            // editNotes
            // 
            this.editNotes.FieldData = "Notes";
            this.editNotes.FormParent = this;
            this.editNotes.IsLabel = true;
            this.editNotes.ListOptions = ArbPluginClass.ListOptions.NotesBonds;
            this.editNotes.Location = new System.Drawing.Point(253, 212);
            this.editNotes.MaxLength = 250;
            this.editNotes.Name = "editNotes";
            this.editNotes.Qry = this.qry;
            this.editNotes.Size = new System.Drawing.Size(220, 20);
            this.editNotes.TabIndex = 2;
            this.editNotes.TitleLabel = "Statement";
            this.editNotes.TextChanged += new System.EventHandler(this.editNotes_TextChanged);
            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.DefaultValue = "1";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsLabel = true;
            this.editCurrencyVal.IsSaveDefault = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(15, 166);
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Size = new System.Drawing.Size(220, 20);
            this.editCurrencyVal.TabIndex = 3;
            this.editCurrencyVal.Text = "0";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editCurrencyVal.TextChanged += new System.EventHandler(this.editCurrencyVal_TextChanged);
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = QuasaLin.ArbDBClass.TDataType.dtGuid;
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "PartPrecision";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IndexRead = 1;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.Location = new System.Drawing.Point(253, 166);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number, Name";
            this.editCurrency.Qry = this.qry;
            this.editCurrency.Size = new System.Drawing.Size(220, 21);
            this.editCurrency.TabIndex = 214;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            this.editCurrency.SelectedIndexChanged += new System.EventHandler(this.editCurrency_SelectedIndexChanged);
            // 
            // pickerDate
            // 
            this.pickerDate.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDate.ColorLeave = System.Drawing.Color.White;
            this.pickerDate.CustomFormat = "yyyy-MM-dd";
            this.pickerDate.DefaultValue = new System.DateTime(2013, 8, 24, 20, 31, 42, 174);
            this.pickerDate.FieldData = "Date";
            this.pickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.pickerDate.IsLabel = true;
            this.pickerDate.IsPeriodFiscalYear = true;
            this.pickerDate.Location = new System.Drawing.Point(15, 212);
            this.pickerDate.Name = "pickerDate";
            this.pickerDate.Qry = this.qry;
            this.pickerDate.Size = new System.Drawing.Size(105, 20);
            this.pickerDate.TabIndex = 2;
            this.pickerDate.TitleLabel = "Date";
            // 
            // editTotalFinal
            // 
            this.editTotalFinal.FieldData = "Total";
            this.editTotalFinal.IsLabel = true;
            this.editTotalFinal.IsValueHide = true;
            this.editTotalFinal.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalFinal.Location = new System.Drawing.Point(5, 24);
            this.editTotalFinal.Name = "editTotalFinal";
            this.editTotalFinal.Qry = this.qry;
            this.editTotalFinal.ReadOnly = true;
            this.editTotalFinal.Size = new System.Drawing.Size(120, 20);
            this.editTotalFinal.TabIndex = 4009;
            this.editTotalFinal.Text = "0";
            this.editTotalFinal.TitleLabel = "Total final";
            this.editTotalFinal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editPrinter
            // 
            this.editPrinter.DefaultValue = "0";
            this.editPrinter.FieldData = "Printer";
            this.editPrinter.Location = new System.Drawing.Point(62, 14);
            this.editPrinter.Name = "editPrinter";
            this.editPrinter.Qry = this.qry;
            this.editPrinter.Size = new System.Drawing.Size(33, 20);
            this.editPrinter.TabIndex = 4016;
            this.editPrinter.Text = "0";
            this.editPrinter.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editPrinter.Visible = false;
            // 
            // frmSmartBonds
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 346);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmSmartBonds";
            this.Text = "Smart Bonds";
            this.Shown += new System.EventHandler(this.FormEntryBonds_Shown);
            this.Resize += new System.EventHandler(this.FormEntryBonds_Resize);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelCenter, 0);
            this.panelAccountInformation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accountInformation)).EndInit();
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelRight2.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottomRight.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelTopLeftMain333.ResumeLayout(false);
            this.panelBondTitle.ResumeLayout(false);
            this.panelBondTitle.PerformLayout();
            this.groupInfoTop.ResumeLayout(false);
            this.groupInfoTop.PerformLayout();
            this.groupTotalBottom.ResumeLayout(false);
            this.groupTotalBottom.PerformLayout();
            this.arbPanel3.ResumeLayout(false);
            this.groupPrintBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
