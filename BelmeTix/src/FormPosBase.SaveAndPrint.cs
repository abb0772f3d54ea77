/*
 * Saves, transfers and prints the point-of-sale bill held in qry, the form's current row.
 * transferBill saves that row and then builds a new bill from the item grid and the bottom totals,
 * under the bills pattern set for this POS, inside one transaction on con. Afterwards it clears
 * the POS row and opens the new bill. clickPrint and the print menu choose between printing
 * without saving and saving then printing, and they keep the printer counter in editPrinter in
 * step with each save. The save variants can grant temporary add or modify rights to qry for held
 * or returned bills, and the code revokes those rights once it finishes. After each successful
 * transaction, the qry event sends SMS messages to the customer according to the settings.
 */
using DorleVel;
using System;
using System.Windows.Forms;
using DorleVel.AppLibrary;
using SolveRix;
using QuasaLin;

namespace BelmeTix
{
    public partial class FormPosBase : FormLibraryPos
    {
        /// <summary>
        /// Every check below that fails shows a warning and stops, and nothing is written to Bills.
        /// The pending POS row has already been saved by then. payType 1 keeps the customer's own
        /// account. Types 0, 2, 3, 4 and 5 replace it with the pattern's cash, bank, card, gift or
        /// Paypal account. Any other value also keeps the customer's account.
        /// </summary>
        public void transferBill(int payType/*نوع الدفع*/, string custGUID, string editor1GUID, string date, string notesBill)
        {
            try
            {
                // dateTime is passed to createBill next to the plain date string. Both come from
                // the same input date.
                string dateTime = ArbConvert.addTimeNow(date);

                // The pending POS row must be saved before anything is transferred. If the save
                // fails, the method stops here without a message of its own.
                if (qry.Save(false))
                {

                    // Both values start as nullGUID. A customer GUID that is missing from
                    // Customers leaves them at null, and the account check below then rejects the
                    // transfer.
                    string accGUID = ArbGlobal.nullGUID;
                    string costMainGUID = ArbGlobal.nullGUID;

                    string sql = "select AccountGUID, CostGUID from Customers where GUID = " + ArbDBConvert.quotedGuid(custGUID); 
                    ArbDbCursor cursor = conSync().rawQuery(sql);
                    cursor.moveToFirst();
                    // Only the first matching customer row is read. An empty cursor leaves both
                    // values at nullGUID.
                    if (!cursor.isAfterLast())
                    {
                        accGUID = cursor.getGuid("AccountGUID");
                        costMainGUID = cursor.getGuid("CostGUID");
                    }

                    // The account check runs before the payment-type override. A customer with no
                    // account blocks the transfer even when the payment is cash or card.
                    if (payType == 1
                        && custGUID.Equals(ArbGlobal.nullGUID))
                    {
                        showWarning("Please make sure the customer");//الرجاء تأكيد الزبون
                    }
                    else if (accGUID.Equals(ArbGlobal.nullGUID))
                    {
                        showWarning("Please make sure the account");//الرجاء تأكيد الحساب
                    }
                    else
                    {
                        // The target pattern comes from the POS settings, not from the bill being
                        // transferred.
                        string patternGUID = posPatterns.billsPatternsGUID;/*GUID*/
                        if (patternGUID.Equals(ArbGlobal.nullGUID))
                        {
                            showWarning("Please make sure the pattern");//الرجاء تأكيد النمط
                        }
                        else
                        {
                            // Only rows with a material and a quantity above zero or a nonzero
                            // bonus are counted. With none, the method ends silently without a
                            // warning.
                            int itemsCount = 0;
                            // This count fixes the size of the item array built later inside the
                            // transaction.
                            for (int i = 0; i < gridItems.RowCount; i++)
                            {
                                double qty = getQtyGrid(i);
                                if (getMatGrid(i) != null && (qty > 0 || getBonusQtyGrid(i) != 0))
                                    itemsCount++;
                            }

                            if (itemsCount > 0)
                            {
                                // The store is chosen in three steps. The POS default comes first,
                                // and the pattern's DefStoreGUID is used only when that default is
                                // null. A store set on the transferring user then replaces both.
                                // Example: POS default null, pattern store S1, user store S2 gives
                                // S2.
                                string storeGUID = posPatterns.defStoreGUID;
                                string namePattern = "";

                                sql = "select * from BillsPatterns where GUID = " + ArbDBConvert.quotedGuid(patternGUID);
                                cursor = conSync().rawQuery(sql);
                                cursor.moveToFirst();
                                if (!cursor.isAfterLast())
                                {
                                    if (storeGUID.Equals(ArbGlobal.nullGUID))
                                        storeGUID = cursor.getGuid("DefStoreGUID");

                                    string cashAccGUID = cursor.getGuid("DefCashAccGUID");
                                    string bankAccGUID = cursor.getGuid("DefBankAccGUID");
                                    string cardAccGUID = cursor.getGuid("DefCardAccGUID");
                                    string giftAccGUID = cursor.getGuid("DefGiftAccGUID");
                                    string paypalAccGUID = cursor.getGuid("DefPaypalAccGUID");
                                    // The pattern row also supplies the payment-terms and
                                    // auto-entry flags and the pattern name used in the note
                                    // below.
                                    bool isPaymentTerms = cursor.getBool("IsPaymentTerms");
                                    bool isAutoEntry = cursor.getBool("IsAutoEntry");
                                    namePattern = cursor.getStr("Name");

                                    // Warehouse posting is requested only when the pattern posts
                                    // warehouses automatically and is not marked as not posting
                                    // them.
                                    var isPostWarehouses = cursor.getBool("IsAutoWarehouses") && !cursor.getBool("IsNotPostWarehouses");
                                    // Two users reach createBill. editor1GUID is the transferring
                                    // user passed in, and editorGUID is the user recorded on the
                                    // saved POS row.
                                    var editorGUID = qry.UserGUID;
                                    var cursor1 = conSync().rawQuery("select StoreGUID from Users where GUID = " + ArbDBConvert.quotedGuid(editor1GUID));
                                    cursor1.moveToFirst();
                                    if (!cursor1.isAfterLast())
                                    {
                                        var userStoreGUID = cursor1.getGuid("StoreGUID");
                                        if (!userStoreGUID.Equals(ArbGlobal.nullGUID))
                                        {
                                            storeGUID = userStoreGUID;
                                        }
                                    }

                                    if (storeGUID.Equals(ArbGlobal.nullGUID))
                                    {
                                        showWarning("Please make sure the store ?");//الرجاء تأكيد المخزن ؟
                                    }
                                    else
                                    {
                                        // This runs only once the store is known, so the account
                                        // override happens just before the bill is written.
                                        if (payType == 0)
                                            accGUID = cashAccGUID;
                                        else if (payType == 2)
                                            accGUID = bankAccGUID;
                                        else if (payType == 3)
                                            accGUID = cardAccGUID;
                                        else if (payType == 4)
                                            accGUID = giftAccGUID;
                                        else if (payType == 5)
                                            accGUID = paypalAccGUID;

                                        // The GUID is made before the transaction so that after
                                        // the commit it can be used to read the new bill's number.
                                        string newBillGUID = ArbDBGlobal.newGuid();

                                        // Everything up to transactionSuccess is atomic. Any
                                        // exception, including the negative-quantity one below,
                                        // rolls back, logs, shows two error messages and returns.
                                        // In that case the POS row stays saved and on screen.
                                        con.transactionBegin();
                                        try
                                        {
                                            int rowCount = -1;
                                            // rowCount tracks the last filled slot of billItem.
                                            ArbPluginClass.BillItems[] billItem = new ArbPluginClass.BillItems[itemsCount];
                                            for (int i = 0; i < gridItems.RowCount; i++)
                                            {
                                                ArbPluginClass.BillItems itemsRow = getMatGrid(i);
                                                if (itemsRow != null)
                                                {
                                                    double qty = getQtyGrid(i);
                                                    double bonusQty = getBonusQtyGrid(i);
                                                    double price = getPriceGrid(i);
                                                    double disc = getDiscGrid(i);
                                                    double discCelsiusRow = getDiscCelsiusGrid(i);
                                                    double extra = getExtraGrid(i);
                                                    double extraCelsiusRow = getExtraCelsiusGrid(i);
                                                    double vat = getVATGrid(i);
                                                    string notes = getNoteGrid(i);
                                                    // The expiry date is read straight from grid column
                                                    // 7 rather than through a getter like the other
                                                    // fields.
                                                    string expDate = ArbConvert.Date(gridItems[7, i].Value).ToString();
                                                    string batchNumber = getBatchNumberGrid(i);
                                                    ArbPluginClass.UnityItems unity = getUnityGrid(i);
                                                    // Every item gets the form's main cost centre. The
                                                    // customer's CostGUID read earlier goes only to the
                                                    // bill header as costMainGUID.
                                                    string costGUID = getCostMainGUID();
                                                    // A negative quantity aborts the whole transfer. The
                                                    // exception is caught below, so the transaction
                                                    // rolls back and the material name appears in the
                                                    // error.
                                                    if (qty < 0)
                                                    {
                                                        throw new QuasaLin.ExceptionQry(getLang("An invoice cannot be saved in a negative qty") + ": " + itemsRow.matName);
                                                    }
                                                    else if (qty * unity.fact != 0 || bonusQty * unity.fact != 0)
                                                    {
                                                        // rowCount starts at -1, so the first kept row lands
                                                        // at index 0. The array was sized from the rows with
                                                        // a material and a quantity above zero or a bonus. Rows whose
                                                        // quantity and bonus both come to zero after the
                                                        // unit factor are skipped and take no slot.
                                                        rowCount += 1;
                                                        billItem[rowCount] = new ArbPluginClass.BillItems();
                                                        billItem[rowCount].matGUID = itemsRow.matGUID;
                                                        billItem[rowCount].price = price;
                                                        // The quantity is stored in base units, while the
                                                        // bonus is stored as entered. Example: 2 units with
                                                        // fact 12 gives qty 24 and fact 12. The price stays
                                                        // as read from the grid.
                                                        billItem[rowCount].qty = qty * unity.fact;
                                                        billItem[rowCount].bonusQty = bonusQty;
                                                        billItem[rowCount].unity = unity.id;
                                                        billItem[rowCount].fact = unity.fact;
                                                        billItem[rowCount].vat = vat;
                                                        billItem[rowCount].extra = extra;
                                                        billItem[rowCount].disc = disc;
                                                        billItem[rowCount].taxGUID = itemsRow.taxGUID;
                                                        billItem[rowCount].costGUID = costGUID;
                                                        billItem[rowCount].notes = notes;
                                                        billItem[rowCount].expireDate = expDate;
                                                        billItem[rowCount].batchNumber = batchNumber;
                                                    }
                                                }
                                            }

                                            // The header amounts come from the bottom edit
                                            // controls, not from sums of billItem.
                                            double totalMatsBottom = editTotalMatsBottom.getDouble();
                                            double totalFinal = editBottomTotalFinal.getDouble();
                                            double bottomTotal = editBottomTotal.getDouble();
                                            double totalNet = editBottomTotalNet.getDouble();
                                            double discValue = editDiscValue.getDouble();
                                            double discCelsius = editDiscCelsius.getDouble();
                                            double extraValue = editExtraValue.getDouble();
                                            double extraCelsius = editExtraCelsius.getDouble();
                                            double taxValue = editTaxValue.getDouble();
                                            double taxCelsius = editTaxCelsius.getDouble();
                                            double paymentCash = editBottomFirstPaymentCash.getDouble();
                                            double paymentBank = editBottomFirstPaymentBank.getDouble();
                                            double paymentPoints = editBottomFirstPaymentPoints.getDouble();
                                            string currencyGUID = getCurrencyMainGUID();
                                            double currencyVal = getCurrencyMainVal();
                                            var numberRegester = getEditNumberRegester().getStr();

                                            // Only some amounts are converted by currencyVal:
                                            // bottomTotal, totalNet, taxValue, the three payments,
                                            // extraValue and discValue. totalMatsBottom,
                                            // totalFinal and the Celsius fields pass unchanged.
                                            // Example: currencyVal 3.75 turns a bottomTotal of 100
                                            // into 375.
                                            if (currencyVal != 1)
                                            {
                                                bottomTotal = bottomTotal * currencyVal;
                                                totalNet = totalNet * currencyVal;
                                                taxValue = taxValue * currencyVal;
                                                paymentCash = paymentCash * currencyVal;
                                                paymentBank = paymentBank * currencyVal;
                                                paymentPoints = paymentPoints * currencyVal;
                                                extraValue = extraValue * currencyVal;
                                                discValue = discValue * currencyVal;
                                            }

                                            ArbPluginBills pluginBill = new ArbPluginBills();
                                            // createBill runs on con inside the open transaction.
                                            // It receives the new GUID, the pattern flags, the
                                            // header amounts, the item array and the register
                                            // number.
                                            pluginBill.createBill(this, con, newBillGUID, isAutoEntry, isPaymentTerms, patternGUID, date, dateTime, notesBill, payType, custGUID, accGUID, storeGUID, totalMatsBottom, bottomTotal, totalFinal,
                                                                    totalNet, discValue, discCelsius, extraValue, extraCelsius, taxValue, taxCelsius, paymentCash, paymentBank, paymentPoints, false, editor1GUID, editorGUID,
                                                                    currencyGUID, currencyVal, costMainGUID,
                                                                    billItem, null, false, isPostWarehouses, numberRegester);
                                            // Commit happens only after createBill returns without
                                            // throwing.
                                            con.transactionSuccess();
                                        }
                                        catch (Exception ex)
                                        {
                                            ArbGlobal.addError("BelmeTix744", ex);

                                            con.transactionRollback();

                                            showError("Error saving");
                                            showError(ex.Message);
                                            return;
                                        }
                                        // The POS row gets a transfer note only when the caller
                                        // supplied no bill note. Example: pattern "Sales" and
                                        // number 15 give "Transfer invoice to Sales number: 15",
                                        // with the fixed words passed through getLang. A number of
                                        // 0 returns early, which skips the note, the row reset and
                                        // the dialog.
                                        if (notesBill.Equals(""))
                                        {
                                            var posNumber = con.getValueInt32("Bills", "Number", "GUID = " + ArbDBConvert.quotedGuid(newBillGUID));
                                            if (posNumber == 0)
                                                return;
                                            setNotesMain(getLang("Transfer invoice to") + " " + namePattern + " " + getLang("number") + ": " + posNumber);
                                        }
                                        // The saved POS row is handed to setDeleteNotFinal by its
                                        // GUID. A new empty row is then started, and the created
                                        // bill is shown in its pattern's form.
                                        setDeleteNotFinal(qry.GuidValue);
                                        qry.newRow();

                                        ArbPluginGlobal.showDialogForm(patternGUID, newBillGUID, this);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers failures before or after the transaction. Transaction
                // failures are already handled and returned from inside.
                ArbGlobal.addError("BelmeTix744", ex);
                showError(ex.Message);
            }
        }
        /// <summary>
        /// This is a hook for derived forms. The base version discards the note, so transferBill's
        /// note reaches the screen only when a subclass overrides it.
        /// </summary>
        protected virtual void setNotesMain(string n)
        {

        }
        /// <summary>
        /// This is a hook for derived forms. Its base version does nothing.
        /// </summary>
        protected virtual void setStateMain(int n)
        {
        }
        /// <summary>
        /// The base call fills the row first. The extra prompts then run in a fixed order: expiry
        /// date, size, colour. A size or colour name that is passed in fills the grid directly, and
        /// an empty one opens the picker. Focus goes back to the barcode after each prompt.
        /// Exceptions are only logged.
        /// </summary>
        public override void enbFullMaterials(int row, ArbPluginClass.BillItems billItems, string nameSize, string nameColor)
        {
            base.enbFullMaterials(row, billItems, nameSize, nameColor);

            try
            {
                if (isEnableExpire)
                {
                    showDateExpire(row);

                    setFocusBarcodeTime();
                }

                if (posPatterns.isFieldSize)
                {
                    if (nameSize.Equals(""))
                    {
                        showFieldSize(row);
                    }
                    else
                    {
                        setSizeGrid(row, nameSize);
                    }
                    setFocusBarcodeTime();
                }

                if (posPatterns.isFieldColor)
                {
                    if (nameColor.Equals(""))
                    {
                        showFieldColor(row);
                    }
                    else
                    {
                        setColorGrid(row, nameColor);
                    }
                    setFocusBarcodeTime();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix895", ex);
            }
        }


        /// <summary>
        /// Forwards the chosen print options to clickPrint with isEnableClose true, an empty file
        /// name and the form's thread setting, then gives focus back to the barcode field.
        /// </summary>
        private void butPrintBottom_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            clickPrint(printState.isLatin, printState.isPreview, printState.isExportPDF, printState.isSendEmail, printState.isDeleteEmail, printState.isNotModified, printState.countPrint, printState.isPrintA4, true, isThreadPrint(), printState.specialGUID, printState.isSpecialPrinting, printState.fieldCard, printState.isPrintCardImage, "", printState.templates);
            setFocusBarcode();
        }

        /// <summary>
        /// Acts only when separate printing is enabled. The bill is saved first, and the
        /// separate-printing dialog then works on that saved GUID.
        /// </summary>
        private void butPrintBottom_OnClickMenu(object sender, EventArgs e, int menuID)
        {
            if (!Setting.isSeparatePrint)
                return;

            try
            {
                if (Setting.isSaveDatePrinting)
                {
                    setDateNow();
                    pickerDateTime.Now();
                }

                if (posPatterns.isCloseAfterPrint)
                {
                    // When close-after-print applies and setCloseState(false) refuses, the method
                    // stops before the printer counter changes.
                    if (!setCloseState(false))
                        return;
                }

                // The counter is raised before the save so the saved row carries it. A failed save
                // lowers it again below.
                editPrinter.IncInteger();
                if (qry.Save())
                {
                    string posGUID = qry.GuidValue;

                    if (!posGUID.Equals(ArbGlobal.nullGUID))
                    {
                        FormSeparatePrinting frm = new FormSeparatePrinting();
                        // GuidValue and from must be set before reloadGrid, which loads the grid
                        // for that bill.
                        frm.GuidValue = posGUID;
                        frm.from = this;
                        frm.reloadGrid();
                        frm.ShowDialogLang(this);

                        // If the dialog printed, the row is cleared for the next sale. Otherwise
                        // the saved bill is reloaded.
                        if (frm.isPrint)
                        {
                            qry.clearRow();
                        }
                        else
                        {
                            qry.getRowAuto(posGUID);
                        }
                    }

                }
                else
                {
                    editPrinter.DecInteger();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix829", ex);
            }
        }

        /// <summary>
        /// Two paths. Path A prints without saving when the bill counts as not modified, export is
        /// checked, or qry reports print-not-save. Path B saves first and prints only after a
        /// successful save. The two flags record which temporary rights were granted here, so the
        /// code after the try block can revoke them.
        /// </summary>
        public void clickPrint(bool isLatin, bool isPreview, bool isExportPDF, bool isSendEmail, bool isDeleteEmail, bool isNotModified, int countPrint, bool isPrintA4, bool isEnableClose, bool isThread, string specialGUID, bool isSpecialPrinting, string fieldCard, bool isPrintCardImage, string fileName, ArbDBClass.TPrintTemplates[] templates)
        {
            bool isModifHoldBillAutoMain = false;
            bool isModifHoldBillUser = false;

            try
            {
                // Totals are recomputed before anything is saved or printed.
                reloadTotal();

                // Print prediction treats a reprint as unmodified so it goes through path A. This
                // needs the bill to have been printed before (editPrinter above 0). When
                // close-after-print applies, the bill must also be in state 2. Example: counter 1
                // and state 2 give a print without saving.
                if (ArbDBSetting.isUseSavePredictionPrint && !qry.IsChangeCard && !isNotModified)
                {
                    bool isPrediction = true;
                    if (editPrinter.getInt() <= 0)
                        isPrediction = false;

                    if (posPatterns.isCloseAfterPrint && isEnableClose)
                    {
                        if (getStateBill() != 2)
                            isPrediction = false;
                    }

                    if (isPrediction)
                        isNotModified = true;
                }

                // A held bill (state 1) that is already saved and would otherwise print without
                // saving gets temporary modify rights. This happens only when the print is not
                // forced unmodified and not an export.
                if (Setting.isModifHoldBill)
                {
                    if (getStateBill() == 1)
                    {
                        if (qry.IsPrintNotSave() && qry.PowerModified() == ArbDBClass.TypeFieldUser.High && !qry.GuidValue.Equals(ArbGlobal.nullGUID))
                        {
                            if (!isNotModified && !checkIsExport.Checked)
                            {
                                isModifHoldBillAutoMain = true;
                                qry.setModifiedTemp(ArbDBClass.PowerTemp.Allow);

                            }
                        }
                    }
                }


                // For a returned sale that would print without saving, a new row needs high add
                // power and an existing row needs high modify power. powerOtherUser must also
                // pass, and then both add and modify rights are granted for this print. A refusal
                // only warns, and printing continues.
                if (isReturnedSale())
                {
                    if (qry.IsPrintNotSave())
                    {
                        if (!checkIsExport.Checked)
                        {
                            if (qry.PowerAdd() == ArbDBClass.TypeFieldUser.High && qry.GuidValue.Equals(ArbGlobal.nullGUID))
                            {
                                if (qry.powerOtherUser(patternsGUID, false))
                                {
                                    isModifHoldBillUser = true;
                                    isModifHoldBillAutoMain = true;

                                    qry.setAddTemp(ArbDBClass.PowerTemp.Allow);
                                    qry.setModifiedTemp(ArbDBClass.PowerTemp.Allow);
                                }
                                else
                                {
                                    showWarning("You do not have permission to access");
                                }
                            }
                            else if (qry.PowerModified() == ArbDBClass.TypeFieldUser.High && !qry.GuidValue.Equals(ArbGlobal.nullGUID))
                            {
                                if (qry.powerOtherUser(patternsGUID, false))
                                {
                                    isModifHoldBillUser = true;
                                    isModifHoldBillAutoMain = true;

                                    qry.setAddTemp(ArbDBClass.PowerTemp.Allow);
                                    qry.setModifiedTemp(ArbDBClass.PowerTemp.Allow);
                                }
                                else
                                {
                                    showWarning("You do not have permission to access");
                                }
                            }
                        }
                    }
                }

                var typeBill = getTypeBill();
                // Path A never saves or changes editPrinter.
                if (isNotModified || checkIsExport.isChecked() || qry.IsPrintNotSave())
                {
                    var isClose = false;
                    // The bill is closed directly in the database only for a real print-not-save
                    // case. Forced unmodified prints and exports never close it.
                    if (!isNotModified && !checkIsExport.isChecked() && posPatterns.isCloseAfterPrint && isEnableClose)
                        isClose = setCloseStateNotSave();

                    var qryGUID = qry.GuidValue;
                    printPOS(qryGUID, isLatin, isPreview, isExportPDF, isSendEmail, isDeleteEmail, countPrint, isSalesPrint(), false, isPrintA4, typeBill, isThread, specialGUID, isSpecialPrinting, fieldCard, isPrintCardImage, isNotModified, fileName, templates);
                    // Orders print here whenever automatic order printing is on. Path B also
                    // requires a restaurant POS and always prints one copy.
                    if (isPrintingOrdersAutomatically())
                    {
                        printOrderNew(qryGUID, isLatin, isPreview, isSendEmail, countPrint, isPrintA4, isThread);
                    }
                    // The row is reloaded only when the close update was issued, so the screen
                    // shows the new state.
                    if (isClose)
                    {
                        qry.getRowAuto(qryGUID);
                    }
                    return;
                }

                // Path B: from here the bill is saved before printing.
                if (Setting.isSaveDatePrinting)
                {
                    setDateNow();
                    pickerDateTime.Now();
                }

                if (posPatterns.isCloseAfterPrint && isEnableClose)
                {
                    // A refused close stops before the counter is raised or anything is saved.
                    if (!setCloseState(true))
                        return;
                }
                // Raised before the save so the stored Printer value includes this print. It is
                // lowered again if the save fails.
                editPrinter.IncInteger();

                // Internal VAT is recalculated before the save only when the pattern has an
                // internal VAT account and VAT calculation is on.
                if (!posPatterns.defInternalVatGUID.Equals(ArbGlobal.nullGUID) && posPatterns.isCalVAT)
                {
                    updateInternalVat(getTypeBill());
                }

                if (qry.Save())
                {
                    string posGUID = qry.GuidValue;
                    var isPrint = printPOS(posGUID, isLatin, isPreview, isExportPDF, isSendEmail, isDeleteEmail, countPrint, isSalesPrint(), false, isPrintA4, typeBill, isThread, specialGUID, isSpecialPrinting, fieldCard, isPrintCardImage, isNotModified, fileName, templates);
                    if (isPrint)
                    {
                        if (isPrintingOrdersAutomatically() && ArbGlobal.frmMain.isPosRestaurant())
                        {
                            printOrderNew(posGUID, isLatin, isPreview, isSendEmail, 1, isPrintA4, isThread);
                        }

                        // After a successful print, the bill stays loaded for previews, PDF
                        // exports, or when a new row after printing is turned off. Otherwise the
                        // form clears for the next sale.
                        if (isPreview || isExportPDF || !ArbDBSetting.isNewAfterPrint)
                            qry.getRowAuto(posGUID);
                        else
                            qry.clearRow();
                    }
                    else
                    {
                        qry.getRowAuto(posGUID);
                    }

                    // Web orders have their status sent after the save only when the setting is on
                    // and the row is linked to a web order.
                    if (isEnableOrderWeb && Setting.isChangeStatusBillPrintShop && !editWebGUID.getText().Equals(ArbGlobal.nullGUID))
                    {
                        GlobalShop.setSendOrder(this, con, posGUID, isSalesPrint(), typeBill, posPatterns.isUserPoint, false);
                    }
                }
                else
                {
                    editPrinter.DecInteger();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix896", ex);
            }

            if (isModifHoldBillAutoMain)
                qry.setModifiedTemp(ArbDBClass.PowerTemp.None);

            if (isModifHoldBillUser)
                qry.setAddTemp(ArbDBClass.PowerTemp.None);
        }
        /// <summary>
        /// Closes a saved bill in state 0 straight in the database, without going through qry.Save.
        /// It sets StateBill to 2, adds one to Printer and, when enabled, stamps the date. It needs
        /// the allow_close_bill view right. The where clause also requires dbo.funCheckPos to
        /// return 1 for this bill. The return value means the update was issued, not how many rows
        /// it changed.
        /// </summary>
        public bool setCloseStateNotSave()
        {
            if (!ArbDBUser.isView("allow_close_bill"))
                return false;

            if (qry.IsPrintNotSave())
            {
                if (!qry.GuidValue.Equals(ArbGlobal.nullGUID) && getStateBill() == 0)
                {
                    string sql = "update Pos set StateBill = " + 2;
                    sql += " , Printer = Printer + 1 ";
                    if (Setting.isSaveDatePrinting)
                    {
                        sql += " , Date = " + ArbDBConvert.quotedDate(DateTime.Now);
                        sql += " , DeliveryDate = " + ArbDBConvert.quotedDateTime(DateTime.Now);
                    }
                    sql += " where GUID = " + ArbDBConvert.quotedGuid(qry.GuidValue);
                    sql += " and (dbo.funCheckPos(" + ArbDBConvert.quotedGuid(qry.GuidValue) + ") = 1) ";

                    con.execSQL(sql);

                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Menu 1 saves without stamping the user, menu 2 saves under another user's rights, and
        /// menu 3 saves a held bill. Any other ID does nothing.
        /// </summary>
        private void butSaveBottom_ClickMenu(object sender, EventArgs e, int menuID)
        {
            try
            {
                if (menuID == 1) /* save Without Modifying User */
                {
                    saveWithoutModifyingUser();
                }
                else
                    if (menuID == 2) /* save Another User */
                {
                    saveAnotherUser();

                }
                else
                        if (menuID == 3) /* save From hold */
                {
                    saveHoldBill();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix696", ex);
            }
        }

        /// <summary>
        /// The default is an empty note, which makes transferBill write its own transfer note on
        /// the POS row.
        /// </summary>
        protected virtual string getNoteBill()
        {
            return "";
        }

        /// <summary>
        /// The default transferring user is nullGUID. That finds no Users row, so the store is not
        /// overridden by a user store.
        /// </summary>
        public virtual string getEditorGUID()
        {
            return ArbGlobal.nullGUID;
        }

        /// <summary>
        /// The bottom save button acts only as a transfer, and only when the pattern shows the
        /// transfer option.
        /// </summary>
        private void butSaveBottom_Click(object sender, EventArgs e)
        {
            if (!posPatterns.isShowTransferBill)
                return;

            int payType = getTypePayment();
            var custGUID = getCustomerMainGUID();
            var userGUIDTransfer = getEditorGUID();
            var date = getDateBill();
            var notesBill = getNoteBill();

            transferBill(payType, custGUID, userGUIDTransfer, date, notesBill);
        }

        /// <summary>
        /// Export mode returns at once. Without the hold-bill setting, a warning is shown instead.
        /// </summary>
        private void saveHoldBill()
        {


            if (checkIsExport.Checked)
                return;

            if (!Setting.isModifHoldBill)
            {
                showWarning("You do not have permission to access");
                return;
            }

            bool isAddHoldBillAutoMain = false;
            bool isNewHoldBillAutoMain = false;

            try
            {
                #region target hold bill.

                // A saved held bill (state 1) that qry reports as print-not-save gets temporary
                // modify rights when the user's modify power is high.
                if (getStateBill() == 1)
                {
                    if (qry.IsPrintNotSave() && qry.PowerModified() == ArbDBClass.TypeFieldUser.High && !qry.GuidValue.Equals(ArbGlobal.nullGUID))
                    {
                        isAddHoldBillAutoMain = true;
                        qry.setModifiedTemp(ArbDBClass.PowerTemp.Allow);
                    }
                }

                #endregion

                // A successful save reloads the row and confirms with a message. A failed save
                // shows nothing here.
                if (qry.Save())
                {
                    string posGUID = qry.GuidValue;

                    qry.getRowAuto(posGUID);

                    showWarning("Update successfully");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix696", ex);
            }

            // The temporary right is revoked after the try block, so an exception during the save
            // does not leave it in place.
            if (isAddHoldBillAutoMain)
                qry.setModifiedTemp(ArbDBClass.PowerTemp.None);

            if (isNewHoldBillAutoMain)
                qry.setAddTemp(ArbDBClass.PowerTemp.None);
        }

        /// <summary>
        /// Admin only. Saves without recording the current user on the row.
        /// </summary>
        private void saveWithoutModifyingUser()
        {
            if (checkIsExport.Checked)
                return;

            if (!ArbDBUser.isAdmin)
            {
                showWarning("You do not have permission to access");
                return;
            }

            try
            {
                // The finally block restores IsSaveUserGUID on every path, including exceptions,
                // so later saves record the user again.
                qry.IsSaveUserGUID = false;

                if (qry.Save())
                {
                    string posGUID = qry.GuidValue;

                    // The row is reloaded with getRowGUID, while the other save variants use
                    // getRowAuto.
                    qry.getRowGUID(posGUID);

                    showWarning("Update successfully");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix696", ex);
            }
            finally
            {
                qry.IsSaveUserGUID = true;
            }
        }

        /// <summary>
        /// Acts only when qry reports print-not-save. The permission rules match the returned-sale
        /// branch of clickPrint, but a refused powerOtherUser check stops the save here.
        /// </summary>
        private void saveAnotherUser()
        {
            if (checkIsExport.Checked)
                return;

            bool isAddHoldBillAutoMain = false;
            bool isNewHoldBillAutoMain = false;

            try
            {
                if (qry.IsPrintNotSave())
                {
                    #region target hold bill.

                    if (qry.PowerAdd() == ArbDBClass.TypeFieldUser.High && qry.GuidValue.Equals(ArbGlobal.nullGUID))
                    {
                        // This return comes before any right is granted, so nothing needs
                        // revoking.
                        if (!qry.powerOtherUser(patternsGUID, false))
                        {
                            showWarning("You do not have permission to access");
                            return;
                        }
                        isNewHoldBillAutoMain = true;
                        isAddHoldBillAutoMain = true;
                        qry.setAddTemp(ArbDBClass.PowerTemp.Allow);
                        qry.setModifiedTemp(ArbDBClass.PowerTemp.Allow);
                    }
                    else if (qry.PowerModified() == ArbDBClass.TypeFieldUser.High && !qry.GuidValue.Equals(ArbGlobal.nullGUID))
                    {
                        if (!qry.powerOtherUser(patternsGUID, false))
                        {
                            showWarning("You do not have permission to access");
                            return;
                        }
                        isNewHoldBillAutoMain = true;
                        isAddHoldBillAutoMain = true;
                        qry.setAddTemp(ArbDBClass.PowerTemp.Allow);
                        qry.setModifiedTemp(ArbDBClass.PowerTemp.Allow);
                    }

                    #endregion

                    // The save runs even when neither power branch matched. In that case no
                    // temporary rights are granted.
                    if (qry.Save())
                    {
                        string posGUID = qry.GuidValue;

                        qry.getRowAuto(posGUID);

                        showWarning("Update successfully");
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix896", ex);
            }

            // The grants are revoked after the try block, so an exception during the save still
            // reaches this point.
            if (isAddHoldBillAutoMain)
                qry.setModifiedTemp(ArbDBClass.PowerTemp.None);

            if (isNewHoldBillAutoMain)
                qry.setAddTemp(ArbDBClass.PowerTemp.None);
        }

        /// <summary>
        /// The new-bill SMS goes out only for inserts. The print SMS is checked after every
        /// successful transaction and applies its own conditions.
        /// </summary>
        private void qry_OnEventAfterTransactionSuccess(object sender, EventArgs e, QuasaLin.QryRow qryRow, ref bool isResult)
        {

            if (qryRow.EventQty == QuasaLin.EventQty.Add)
            {
                sendPosNewSMS(qryRow.GUID);
            }
            sendPosCloseSMS(qryRow.GUID);
        }

        /// <summary>
        /// Sends nothing for a null GUID, when the setting is off, or when the customer has no
        /// phone. With delivery SMS on, only bill type 3 gets the new-bill message. Otherwise every
        /// bill type does.
        /// </summary>
        public void sendPosNewSMS(string posGUID)
        {
            if (posGUID.Equals(ArbGlobal.nullGUID))
                return;

            if (!Setting.isSendNewSMS)
                return;

            try
            {
                bool posSend = false;
                if (Setting.isSendDeliverySMS)
                {
                    int typeBill = getTypeBill();
                    if (typeBill == 3)
                    {
                        posSend = true;
                    }
                }
                else
                    posSend = true;

                if (posSend)
                {
                    string phone = getPhoneCustomer();

                    if (!phone.Equals(""))
                    {
                        new ArbPluginSMS().sendSMS(con, posGUID, phone, "", ArbPluginClass.TypeSMS.NewPos);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix872", ex);
            }
        }

        /// <summary>
        /// Fires only when the printer counter is exactly 1, meaning the save that goes with the
        /// first print. Example: counter 0 becomes 1 on the first print and sends. A reprint at 2
        /// sends nothing.
        /// </summary>
        public void sendPosCloseSMS(string posGUID)
        {
            if (posGUID.Equals(ArbGlobal.nullGUID))
                return;

            try
            {
                if (editPrinter.getInt() == 1)
                {
                    int typeBill = getTypeBill();
                    // Either print SMS is on for every bill type, or delivery SMS is on and the
                    // bill is type 3.
                    if (Setting.isSendPrintSMS || (typeBill == 3 && Setting.isSendDeliverySMS))
                    {
                        string phone = getPhoneCustomer();

                        if (!phone.Equals(""))
                        {
                            new ArbPluginSMS().sendSMS(con, posGUID, phone, "", ArbPluginClass.TypeSMS.SendPos);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix872", ex);
            }
        }
    }
}
