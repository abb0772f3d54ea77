using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;

using DorleVel;
using static DorleVel.ArbPluginClass;
using static GalleVik.ClassAcc;

namespace GalleVik
{
    public partial class frmBaseBills : frmLibraryBills
    {
        /// <summary>
        /// Set before the form is shown to open a new bill filled from another bill (see
        /// menuTransferBill_Click); FormGroups_Shown reads it once.
        /// </summary>
        public string billTransferGUID = "00000000-0000-0000-0000-000000000000";

        #region Main values
        public AccountsEdit getEditAccountsMain()
        {
            return editAccounts;
        }

        public CurrencyBox getEditCurrencyMain()
        {
            return editCurrency;
        }

        public ArbDBTextBox getEditCurrencyValMain()
        {
            return editCurrencyVal;
        }

        public ArbDBDateTimePicker getPickerDateMain()
        {
            return pickerDate;
        }

        protected override string getCostMainGUID()
        {
            return editCostCenter.getGUID();
        }

        protected override string getStoreMainGUID()
        {
            return editStores.getGUID();
        }

        protected override DateTime getSupplyDateMain()
        {
            return pickerSupplyDate.getValue();
        }

        protected override string getCustomerMainGUID()
        {
            return editCustomers.getGUID();
        }

        public override DateTime getDateBill()
        {
            return pickerDate.getValue();
        }

        public override int getTypePayment()
        {
            return editPayType.getNumber();
        }

        /// <summary>
        /// The code and name row of a card for a grid cell, or null for an empty GUID or a card
        /// that is not found.
        /// </summary>
        protected DBRow getDBRow(string tableName, string guid)
        {
            if (!ArbDBGlobal.isValueGUID(guid) || guid.Equals("00000000-0000-0000-0000-000000000000"))
                return null;
            string sql = "select Code, " + ArbDBGlobal.getFieldName() + " as Name from " + tableName + " where GUID = " + ArbDBConvert.quotedGuid(guid);
            ArbDbCursor c = conSync().rawQuery(sql);
            c.moveToFirst();
            if (c.isAfterLast())
                return null;
            return ArbDBClass.GetDBRow(-1, guid, c.getStr("Code"), c.getStr("Name"));
        }

        /// <summary>
        /// Fills the extra grid of an imported bill; indexExtra is the last filled index. Bill
        /// forms without an extra grid ignore the rows.
        /// </summary>
        public virtual void importExtraGrid(int indexExtra, ExtraItems[] extraItems)
        {
        }
        #endregion

        #region Currency and dates
        /// <summary>
        /// Sets the rate of the chosen currency: 1 for a currency held at a fixed rate, the
        /// account's own rate when the account is kept in that currency, else the rate of the bill
        /// date. Then the totals follow the new rate.
        /// </summary>
        private void changeCurrency()
        {
            try
            {
                if (!editCurrency.getHoldBool())
                {
                    double rat = 0;
                    if (ArbConvert.strToBool(editAccounts.getHold4()) && editAccounts.getHold().ToUpper().Equals(editCurrency.getGUID().ToUpper()))
                    {
                        rat = editAccounts.getHoldDouble();
                    }
                    if (rat == 0)
                        rat = ArbPluginGlobal.getCurrencyVal(conSync(), editCurrency.getGUID(), pickerDate.getValue().ToString());
                    editCurrencyVal.setPrice(rat);
                }
                else
                {
                    editCurrencyVal.setText("1");
                }
                editCurrencyVal.Enabled = ArbGlobal.frmMain.isActiveCurrency() && !editCurrency.getHoldBool();
                DecimalsPrice = editCurrency.getDecimals();
                reloadTotal();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik720", ex);
            }
        }

        private void editCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A loading row keeps its stored rate.
            if (!qry.IsRunGetRow)
            {
                changeCurrency();
            }
        }

        private void pickerDate_ValueChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
            {
                // A rate depends on the date, and a due date on the bill date.
                changeCurrency();
                reloadPaymentTerms();
            }
        }

        private void editAccounts_OnSelectedIndexChanged(object sender, EventArgs e, DBRow rowDB)
        {
            // An account kept in the bill's currency brings its own rate.
            if (!qry.IsRunGetRow)
            {
                changeCurrency();
            }
        }

        private void editCustomers_OnEvenReloadBuffers(object sender, EventArgs e)
        {
            // The customer cards were changed elsewhere, so the shown balance is read again.
            if (!qry.IsRunGetRow)
            {
                reloadBalance();
            }
        }
        #endregion

        #region Query events
        private void qry_OnEventKey(object sender, EventArgs e, Keys keyData)
        {
            try
            {
                if (keyData == ArbShortcuts.getShowCustomer())
                {
                    editCustomers.showForm(true);
                }
                else if (keyData == ArbShortcuts.getCostBill())
                {
                    if (ArbDBUser.isView("show_cost_prices_materials") && ArbDBUser.isView("show_cost_prices_bill"))
                    {
                        showCostBill();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik846", ex);
            }
        }

        /// <summary>
        /// A non-final delete moves the bill to the recycle bin, refreshes the quick balances and
        /// reports success.
        /// </summary>
        private void qry_OnEventDeleteNotFinal(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            sendBillRecycleBin(qryRow.GUID);
            new ArbPluginRefreshDatabase().updateQuickBalance(con, true, false, false);
            uResult = true;
        }

        /// <summary>
        /// A copy must not share the source's entry, import mark or print count, and has no
        /// source operation yet. The base form's handler gives the lines new GUIDs.
        /// </summary>
        private void qry_OnEventCopyForm(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            editEntryGUID.setText("00000000-0000-0000-0000-000000000000");
            checkIsImport.setChecked(false);
            editPrinter.setInt(0);
            settingButtonSource("00000000-0000-0000-0000-000000000000");
        }

        /// <summary>
        /// A return with a validated reference number must point at one bill of the matching
        /// sale or purchase pattern type (the reference is the bill's GUID or its number), and no
        /// material may be returned in a larger base quantity than that bill holds.
        /// </summary>
        private bool checkReturnedBill()
        {
            string numReg = editNumberRegester.getStr().Trim();
            string billGUID = "00000000-0000-0000-0000-000000000000";
            string sql;
            if (ArbDBGlobal.isValueGUID(numReg))
            {
                sql = " select GUID from Bills where GUID = " + ArbDBConvert.quotedGuid(numReg) + " and IsRecycleBin = 0 ";
            }
            else
            {
                sql = " select GUID from Bills where Number = " + ArbDBConvert.quotedInt32(ArbConvert.StrToInt(numReg)) +
                      " and IsRecycleBin = 0 and BillsPatternsGUID in (select GUID from BillsPatterns where BillType = " + ArbDBConvert.quotedInt32(billsPatterns.typeBill - 2) + ") ";
            }
            ArbDbCursor c = con.rawQuery(sql);
            if (c.getCountRow() == 1)
            {
                c.moveToFirst();
                billGUID = c.getGuid("GUID");
            }
            if (billGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                showError("Please check the reference number");
                return false;
            }
            editReferenceGUID.setText(billGUID);

            Dictionary<string, double> qtyReturned = new Dictionary<string, double>();
            for (int i = 0; i < gridItems.RowCount; i++)
            {
                BillItems item = getMatGrid(i);
                if (item != null)
                {
                    double qty = getQtyGrid(i) * getUnityGrid(i).fact;
                    double old;
                    qtyReturned.TryGetValue(item.matGUID, out old);
                    qtyReturned[item.matGUID] = old + qty;
                }
            }
            foreach (KeyValuePair<string, double> mat in qtyReturned)
            {
                sql = " select Coalesce(sum(Qty + BonusQty), 0) as Qty from BillItems where ParentGUID = " + ArbDBConvert.quotedGuid(billGUID) +
                      " and MaterialGUID = " + ArbDBConvert.quotedGuid(mat.Key);
                if (mat.Value > con.getValueDoubleE(sql, "Qty"))
                {
                    showError(con.getValueStrE("Materials", "Name", "GUID = " + ArbDBConvert.quotedGuid(mat.Key)), "The qty of the return does not correspond to the original invoice");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Buttons
        private void FormBaseBills_OnReloadSize(object sender, EventArgs e)
        {
            resizeGrid();
        }

        private void FormBills_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing of the bill itself is kept on closing; the balances are refreshed by the
            // base form's AppFormBill_FormClosing.
        }

        private void buttonMore_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    buttonOperations.ContextMenuStrip.Show(buttonOperations, e.Location);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik846", ex);
            }
        }

        /// <summary>
        /// Opens the assembly, transfer or manufacture operation the bill came from, as set by
        /// settingButtonSource.
        /// </summary>
        private void butOperation_Click(object sender, EventArgs e)
        {
            try
            {
                SourceBill sourceBill = butOperation.Tag as SourceBill;
                if (sourceBill == null || sourceBill.guid.Equals("00000000-0000-0000-0000-000000000000"))
                    return;
                if (sourceBill.type == SourceBillType.Assemble)
                {
                    frmAssembleOperation f = new frmAssembleOperation();
                    f.GuidValue = sourceBill.guid;
                    f.patternsGUID = sourceBill.patternsGUID;
                    f.ShowLang(this);
                }
                else if (sourceBill.type == SourceBillType.Transfers)
                {
                    frmTransferOperation f = new frmTransferOperation();
                    f.GuidValue = sourceBill.guid;
                    f.patternsGUID = sourceBill.patternsGUID;
                    f.ShowLang(this);
                }
                else if (sourceBill.type == SourceBillType.Manufacture)
                {
                    ArbPluginGlobal.showForm("manufacture_operation", sourceBill.guid, this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik697", ex);
            }
        }

        private void editNumberRegester_OnClickButton(object sender, EventArgs e)
        {
            // On a return the reference number names the original bill, which is opened here.
            if (isReturnedSale() && checkReturnedBill())
            {
                string billGUID = editReferenceGUID.getText();
                string patternGUID = con.getValueGuidE("Bills", "BillsPatternsGUID", "GUID = " + ArbDBConvert.quotedGuid(billGUID));
                ArbPluginGlobal.showForm(patternGUID, billGUID, this);
            }
        }

        /// <summary>
        /// The admin check is repeated here, since the menu is not the only gate. IsSaveUserGUID is
        /// restored in finally even if Save throws.
        /// </summary>
        private void butSave_ClickMenu(object sender, EventArgs e, int menuID)
        {
            if (menuID != 1)
                return;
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
                    qry.getRowGUID(qry.GuidValue);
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

        private PrintOption getPrintOption(PrintOption printState)
        {
            PrinterResult printer = ArbPluginPrinter.getPrinterBillDef(con, printState.isLatin, printState.isPrintA4);
            PrintOption option = new PrintOption();
            option.printerGUID = printer.printerGUID;
            option.printerName = printer.printerName;
            option.isPreview = printState.isPreview;
            option.isLatin = printState.isLatin;
            option.isSendEmail = printState.isSendEmail;
            option.isDeleteEmail = printState.isDeleteEmail;
            option.isMes = true;
            option.countPrint = printState.countPrint;
            option.isPrintA4 = printState.isPrintA4;
            option.specialGUID = printState.specialGUID;
            option.isSpecialPrinting = printState.isSpecialPrinting;
            option.fieldCard = printState.fieldCard;
            option.isExportPDF = printState.isExportPDF;
            option.isPrintCardImage = printState.isPrintCardImage;
            option.templates = printState.templates;
            option.isNotModified = printState.isNotModified;
            option.isThread = true;
            if (option.isSendEmail)
            {
                option.emailTo1 = getEmailCust();
            }
            return option;
        }

        /// <summary>
        /// An unchanged bill, or one that may be printed without saving, prints as it stands;
        /// otherwise it is saved first with its print count raised, which is lowered again when
        /// the save fails.
        /// </summary>
        private void butPrint_OnClickPrint(object sender, EventArgs e, PrintOption printState)
        {
            try
            {
                reloadTotal();
                if (ArbDBSetting.isUseSavePredictionPrint && !qry.IsChangeCard && !printState.isNotModified && editPrinter.getInt() > 0)
                {
                    printState.isNotModified = true;
                }
                if (printState.isNotModified || qry.IsPrintNotSave())
                {
                    ArbPluginPrinter.printBillNew(this, con, qry.GuidValue, getPrintOption(printState), isReturnedBill(), billsPatterns.isUserPoint);
                    return;
                }
                editPrinter.IncInteger();
                if (qry.Save())
                {
                    string billGUID = qry.GuidValue;
                    ArbPluginPrinter.printBillNew(this, con, billGUID, getPrintOption(printState), isReturnedBill(), billsPatterns.isUserPoint);
                    if (printState.isPreview || printState.isExportPDF || !ArbDBSetting.isNewAfterPrint)
                        qry.getRowAuto(billGUID);
                    else
                        qry.clearRow();
                }
                else
                {
                    editPrinter.DecInteger();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik733", ex);
            }
        }

        private void butIntegratedBilling_Click(object sender, EventArgs e)
        {
            if (butIntegratedBilling.ContextMenuStrip != null)
            {
                butIntegratedBilling.ContextMenuStrip.Show(butIntegratedBilling, 0, butIntegratedBilling.Height);
            }
        }

        /// <summary>
        /// 1 cancels the merge that made this imported bill: its sales points are released and
        /// the bill is deleted. 2 and 3 preview and print the merged bill, and 3 adds the first
        /// payment instead on a pattern with payment terms.
        /// </summary>
        private void butIntegratedBilling_ClickMenu(object sender, EventArgs e, int menuID)
        {
            try
            {
                string billGUID = qry.GuidValue;
                if (billGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    return;
                if (menuID == 1)
                {
                    if (!showQuestion("Do you want to cancel the merger this bill?"))
                        return;
                    ArbDbStatement stmt = con.compileStatement("update Pos set IsExport = 0, ExportGUID = @Empty where ExportGUID = @GUID");
                    stmt.bindGuid("@Empty", "00000000-0000-0000-0000-000000000000");
                    stmt.bindGuid("@GUID", billGUID);
                    stmt.executeUpdate();
                    qry.setDeleteTemp(PowerTemp.Allow);
                    try
                    {
                        qry.deleteRow();
                    }
                    finally
                    {
                        qry.setDeleteTemp(PowerTemp.None);
                    }
                    qry.clearRow();
                }
                else if (menuID == 3 && billsPatterns.isPaymentTerms && ArbDBUser.isModified(patternsGUID))
                {
                    if (showPaymentCalculator())
                        setChangeTrue();
                }
                else if (menuID == 2 || menuID == 3)
                {
                    PrintOption printState = new PrintOption();
                    printState.isPreview = (menuID == 2);
                    ArbPluginPrinter.printBillNew(this, con, billGUID, getPrintOption(printState), isReturnedBill(), billsPatterns.isUserPoint);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik768", ex);
            }
        }
        #endregion

        #region Menu operations
        private bool isBillSaved()
        {
            if (qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
            {
                showMes("The bill must be saved");
                return false;
            }
            return true;
        }

        private void menuLinkedPayments_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isBillSaved())
                    return;
                frmLinkedPayments f = new frmLinkedPayments();
                f.con = con;
                f.totalNetMain = editTotalNetBottom.getDouble();
                f.billMainGUID = qry.GuidValue;
                f.currencyMainGUID = editCurrency.getGUID();
                // Payments are booked on the customer's account, or the bill's account without a
                // customer.
                f.accountMainGUID = ArbDBGlobal.isValueGUID(editCustomers.getHold()) ? editCustomers.getHold() : editAccounts.getGUID();
                f.costMainGUID = editCostCenter.getGUID();
                f.isInputMain = billsPatterns.isInput;
                f.ShowDialogLang(this);
                reloadBalance();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik870", ex);
            }
        }

        /// <summary>
        /// Generates the missing entry of a saved bill and links it, in one transaction.
        /// </summary>
        private void menuGenerateEntry_Click(object sender, EventArgs e)
        {
            if (!isBillSaved() || isEntryGenerate())
                return;
            string billGUID = qry.GuidValue;
            try
            {
                editEntryGUID.setText(ArbDBGlobal.newGuid());
                con.transactionBegin();
                try
                {
                    SaveEntry(billGUID);
                    ArbDbStatement stmt = con.compileStatement("update Bills set EntryGUID = @EntryGUID where GUID = @GUID");
                    stmt.bindGuid("@EntryGUID", editEntryGUID.getText());
                    stmt.bindGuid("@GUID", billGUID);
                    stmt.executeUpdate();
                    con.transactionSuccess();
                }
                catch
                {
                    con.transactionRollback();
                    editEntryGUID.setText("00000000-0000-0000-0000-000000000000");
                    throw;
                }
                qry.getRowAuto(billGUID);
                showInfo("Update successfully");
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik799", ex);
                showError(ex.Message);
            }
        }

        /// <summary>
        /// Marks the bill posted to the warehouses and saves it.
        /// </summary>
        private void menuPostBill_Click(object sender, EventArgs e)
        {
            try
            {
                checkIsPosted.setChecked(true);
                string billGUID = qry.GuidValue;
                if (qry.Save(true))
                {
                    if (!billGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        qry.getRowAuto(billGUID);
                    else
                        qry.clearRow();
                    showInfo("Post bill successfully");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik799", ex);
            }
        }

        private void menuCostBill_Click(object sender, EventArgs e)
        {
            showCostBill();
        }

        private void menuSerial_Click(object sender, EventArgs e)
        {
            showSerialNumber();
        }

        private void menuPayment_Click(object sender, EventArgs e)
        {
            try
            {
                ArbFormPaymentTerms f = new ArbFormPaymentTerms();
                f.paymentTerms.type = paymentTerms.type;
                f.paymentTerms.days = paymentTerms.days;
                f.isReadonly = !ArbDBUser.isModified(patternsGUID);
                if (f.ShowDialogLang(this) == DialogResult.OK)
                {
                    paymentTerms.type = f.paymentTerms.type;
                    paymentTerms.days = f.paymentTerms.days;
                    setChangeTrue();
                    reloadPaymentTerms();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik701", ex);
            }
        }

        /// <summary>
        /// Opens a new bill of another pattern, chosen from the list, filled from this saved bill.
        /// </summary>
        private void menuTransferBill_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isBillSaved())
                    return;
                ArbFormSearchBox f = new ArbFormSearchBox();
                f.FieldGUID = "GUID";
                f.FieldCode = "Number";
                f.FieldNumber = "Number";
                f.FieldName = "Name";
                f.FieldSearch = "Name";
                f.IsShowCode = false;
                f.TableName = "BillsPatterns";
                f.SetLang(Lang);
                f.con = con;
                f.IsSync = false;
                f.OrderBy = " Ord ";
                f.SQL = " select Number, GUID, " + ArbDBGlobal.getFieldName() + " as Name from BillsPatterns where IsView = 1 and GUID <> " + ArbDBConvert.quotedGuid(patternsGUID);
                f.ReloadGridCalls();
                if (f.ShowDialog() == DialogResult.OK && ArbDBGlobal.isValueGUID(f.GuidSelect))
                {
                    frmBills form = new frmBills();
                    form.patternsGUID = f.GuidSelect;
                    form.billTransferGUID = qry.GuidValue;
                    form.ShowLang(this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik799", ex);
            }
        }

        private void menuUsageStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (!qry.GuidValue.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    ArbPluginGlobal.showForm("record_usage_status", qry.GuidValue, this);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik802", ex);
            }
        }

        private void menuBillExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isBillSaved())
                    return;
                System.Collections.Specialized.StringCollection list = new System.Collections.Specialized.StringCollection();
                AppBills appBills = new AppBills();
                appBills.setVersionExport(list);
                appBills.setCountBill(list, 1);
                appBills.exportBill(con, list, qry.GuidValue);
                string fileName = ArbFiles.saveFileDialogExportBill(getLang("Export bills"));
                if (fileName.Equals(""))
                    return;
                using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
                {
                    foreach (string line in list)
                        writer.WriteLine(line);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik706", ex);
            }
        }

        private void menuBillImport_Click(object sender, EventArgs e)
        {
            try
            {
                string fileName = ArbFiles.openFileDialogExportBill();
                if (fileName.Equals(""))
                    return;
                AppBills appBills = new AppBills();
                if (!appBills.importBill(File.ReadAllLines(fileName, Encoding.UTF8)))
                {
                    showError("The file is not valid");
                    return;
                }
                qry.clearRow();
                importBill(appBills);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik706", ex);
            }
        }

        /// <summary>
        /// Fills the cleared form from a bill read by AppBills: customer, payment, store, cost
        /// center, currency, notes, the items in their units and the extra rows. The bill keeps
        /// this form's pattern, number and date.
        /// </summary>
        private void importBill(AppBills appBills)
        {
            string[] b = appBills.bill;
            string[] f = AppBills.billFields;
            editCustomers.GuidValue = AppBills.getValue(b, f, "CustGUID");
            editPayType.setNumber((int)AppBills.toDouble(AppBills.getValue(b, f, "PayType")));
            editStores.GuidValue = AppBills.getValue(b, f, "StoreGUID");
            editCostCenter.GuidValue = AppBills.getValue(b, f, "CostGUID");
            editCurrency.setGUID(AppBills.getValue(b, f, "CurrencyGUID"));
            editCurrencyVal.setPrice(AppBills.toDouble(AppBills.getValue(b, f, "CurrencyVal")));
            editNotes.setText(AppBills.getValue(b, f, "Notes"));
            double currencyVal = getCurrencyMainVal();

            string[] fi = AppBills.itemFields;
            gridItems.setRowCount(appBills.items.Count + 1);
            int row = 0;
            foreach (string[] item in appBills.items)
            {
                // Prices are stored in the main currency and quantities in base units.
                double price = AppBills.toDouble(AppBills.getValue(item, fi, "Price")) / currencyVal;
                if (fullMaterials(AppBills.getValue(item, fi, "MaterialGUID"), (int)AppBills.toDouble(AppBills.getValue(item, fi, "Unity")), row, 1, price))
                {
                    double fact = getUnityGrid(row).fact;
                    if (fact == 0)
                        fact = 1;
                    setQtyGrid(row, AppBills.toDouble(AppBills.getValue(item, fi, "Qty")) / fact);
                    setBonusQtyGrid(row, AppBills.toDouble(AppBills.getValue(item, fi, "BonusQty")) / fact);
                    setDiscRateGrid(row, AppBills.toDouble(AppBills.getValue(item, fi, "DiscCelsius")));
                    setDiscValueGrid(row, AppBills.toDouble(AppBills.getValue(item, fi, "Disc")) / currencyVal);
                    setExtraRateGrid(row, AppBills.toDouble(AppBills.getValue(item, fi, "ExtraCelsius")));
                    setExtraValueGrid(row, AppBills.toDouble(AppBills.getValue(item, fi, "Extra")) / currencyVal);
                    setNoteGrid(row, AppBills.getValue(item, fi, "Notes"));
                    row++;
                }
            }
            gridItems.setRowCount(row + 1);
            importExtraGrid(appBills.extras.Count - 1, appBills.extras.ToArray());
            setChangeTrue();
            reloadTotal();
        }

        /// <summary>
        /// Fills this new bill from the bill named by billTransferGUID, once.
        /// </summary>
        private void importBillTransfer()
        {
            if (billTransferGUID.Equals("00000000-0000-0000-0000-000000000000"))
                return;
            System.Collections.Specialized.StringCollection list = new System.Collections.Specialized.StringCollection();
            AppBills appBills = new AppBills();
            appBills.setVersionExport(list);
            appBills.setCountBill(list, 1);
            appBills.exportBill(con, list, billTransferGUID);
            billTransferGUID = "00000000-0000-0000-0000-000000000000";
            string[] lines = new string[list.Count];
            list.CopyTo(lines, 0);
            if (appBills.importBill(lines))
                importBill(appBills);
        }

        private void menuPrintingStickers_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isBillSaved())
                    return;
                // Given a bill GUID, the barcode printer lists the bill's items.
                MenuClick mnuClick = new MenuClick();
                mnuClick.parentForm = this;
                mnuClick.GuidValue = qry.GuidValue;
                mnuClick.pluginApp = ArbPluginGlobal.pluginApp;
                mnuClick.Tag = "barcode_printer";
                mnuClick.isDialog = true;
                ArbPluginGlobal.showForm(mnuClick);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik800", ex);
            }
        }

        /// <summary>
        /// Photos are stored under the bill's GUID, so an unsaved bill has nothing to attach them
        /// to.
        /// </summary>
        private void menuGallery_Click(object sender, EventArgs e)
        {
            try
            {
                if (!isBillSaved())
                    return;
                ArbFormGallery uForm = new ArbFormGallery();
                uForm.PhotoGUID = qry.GuidValue;
                uForm.ShowDialogLang(this);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik800", ex);
            }
        }
        #endregion
    }
}
