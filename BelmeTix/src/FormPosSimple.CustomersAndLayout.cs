/*
 * Runs the simple point-of-sale form's customer, bill-type, payment and layout behaviour on top of
 * the shared POS base form, with the qry row object as the hub. Loading a row through qry
 * refreshes balance, buttons, type pricing, date title, address and totals. Before saving, the
 * field-check and save hooks check the customer, permissions and close state. Customer selection
 * pushes the customer's price field, discount, extra, payment terms and address into the bill, but
 * only when qry is not loading a row. Pattern flags in posPatterns decide which right-side panels
 * show, and resizeDetail lays out the detail controls in two columns.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

using DorleVel;
using QuasaLin;
using SolveRix;

namespace BelmeTix
{
    public partial class FormPosSimple : FormPosBase
    {
        #region "Form"
        /// <summary>
        /// Hides each right-side panel only when every pattern flag for its controls is off, so a
        /// panel with two controls stays visible if either one is shown. The defType argument is
        /// not read here.
        /// </summary>
        protected virtual void reloadDetailSetting(ArbClass.LanguageType defType)
        {
            try
            {
                if (!posPatterns.isShowDate && !posPatterns.isShowDateDelivery)
                {
                    panelRightDate.Visible = false;
                }
                if (!posPatterns.isShowPayType && !posPatterns.isShowType)
                {
                    panelRightPayment.Visible = false;
                }
                if (!posPatterns.isShowCustInfo)
                {
                    panelRightBalance.Visible = false;
                }
                if (!posPatterns.isShowBillNotes && !posPatterns.isShowEditor)
                {
                    panelRightNotes.Visible = false;
                }
                if (!posPatterns.isShowStateBill && !posPatterns.isShowCustomer)
                {
                    panelRightCustomers.Visible = false;
                }
                if (!posPatterns.isShowDefinitionCust)
                {
                    panelRightDefinitionCust.Visible = false;
                }
                if (!posPatterns.isShowNumberRegester)
                {
                    panelNumberRegester.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix917", ex);
            }
        }

        /// <summary>
        /// Sizes panelSimpleRight2 to end exactly at the bottom edge of panelRightAddress, so the
        /// address panel must already be positioned when this runs.
        /// </summary>
        protected virtual void afterShowForm()
        {
            panelSimpleRight2.Height = panelRightAddress.Top + panelRightAddress.Height;
        }

        protected override void setMaterialsNew(int row, ArbPluginClass.BillItems billItems)
        {
            try
            {

            }
            catch(Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
        }

        /// <summary>
        /// Runs after qry loads a row, so every display derived from the row is rebuilt in one
        /// place. changeType(true) recomputes the price field without touching the delivery extra.
        /// Focus returns to the barcode box even if a refresh step throws.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            try
            {
                getBalance();
                changeStateButton();
                changeType(true);
                // The date title shows the time part of pickerDateTime, not pickerDate.
                pickerDate.TitleLabel = getLang("Date") + ": " + ArbFormat.timeF(pickerDateTime.getValue());
                setAddressCustomerText();
                reloadTotal();
                reloadTotalTitle();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix825", ex);
            }

            setFocusBarcode();
        }

        /// <summary>
        /// Validation hook before qry checks fields. It does nothing once an earlier handler has
        /// set uResult to false, and it cancels the save by setting uResult to false.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (uResult)
            {
                changeStateButton();

                // When the editor field is hidden and qry stores the user GUID, the editor is
                // filled automatically so the saved row still names one.
                if (!posPatterns.isShowEditor && qry.IsSaveUserGUID)
                {
                    editEditor.GuidValue = getSaveEditorGUID();
                }

                // Merges pickerDate with the value of pickerDateTime through
                // ArbDateTime.ReplaceTime, so the saved timestamp is built from both pickers.
                pickerDateTime.setValue(ArbDateTime.ReplaceTime(pickerDate.getValue(), pickerDateTime.getValue()));

                // Pay type 1, which the futures button selects, needs a real customer. The fixed
                // zero GUID and the pattern's default customer are both refused.
                if (editPayType.getNumber() == 1)
                {
                    string guid = editCustomers.GuidValue;
                    if (guid.Equals("00000000-0000-0000-0000-000000000000") || guid.Equals(posPatterns.defCustGUID))
                    {
                        uResult = false;
                        showWarning("Please make sure the customer");
                        return;
                    }
                }

                // Only new rows get a daily number, taken from getInfoBill for the current clock
                // time. Edited rows keep the number they already have.
                if (qryRow.EventQty == EventQty.Add)
                {
                    ArbPluginClass.InfoBillPos info = getInfoBill(DateTime.Now, false, true);
                    editNumberDay.setText(info.numberDay.ToString());

                    textNumberDay.setText(getLang("No.Daily") + ": " + editNumberDay.getText());
                }

                int stateBill = editStateBill.getNumber();
                int type = editTypeBill.getNumber();

                // Bill type 2 can be saved only by users who have the allow_type_hospitality view
                // right.
                if (type == 2 && !ArbDBUser.isView("allow_type_hospitality"))
                {
                    uResult = false;
                    showWarning("You do not have permission to Hospitality");
                    return;
                }

                if (Setting.isSaveDateDelivery)
                {
                    pickerDeliveryDate.Now();
                }

                // Totals are recomputed last, after the type and delivery date are final.
                reloadTotal();
            }
        }

        /// <summary>
        /// When the pattern closes the bill on save, the full close sequence runs first with the
        /// calculator allowed. The save is cancelled if that sequence returns false, for example
        /// after a dialog is cancelled.
        /// </summary>
        private void qry_OnEventBeforeClickSave(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (posPatterns.isCloseAfterSave)
            {
                if (!setCloseState(true))
                {
                    uResult = false;
                }
            }
        }



        #endregion

        #region "Global"
        public override PaymentBox getEditPayTypeMain()
        {
            return editPayType;
        }

        public override string getMenuName5()
        {
            return "Display format";
        }

        /// <summary>
        /// Adds menu entry 5 (see getMenuName5) after the base menu handling. It edits the sales
        /// display style stored per patternsGUID. The new style is only applied after the window is
        /// closed, so the user is offered to close it.
        /// </summary>
        public override void clickMenuBarAdd(int id)
        {
            base.clickMenuBarAdd(id);

            try
            {
                if (id == 5)
                {
                    FormStylePosSales f = new FormStylePosSales();
                    f.stylePOS = Reg.getStyleSalesPOS(patternsGUID);
                    if (f.ShowDialogLang(this) == DialogResult.OK)
                    {
                        Reg.setStyleSalesPOS(patternsGUID, f.stylePOS);

                        if (showQuestion("The window must be closed to execute the settings"))
                        {
                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix878", ex);
            }
        }

        private void butTouchScreen_Click(object sender, EventArgs e)
        {
            showWeightMaterials();
        }

        private void butOpenStairs_Click(object sender, EventArgs e)
        {
            openDrawer();
        }

        /// <summary>
        /// The same button toggles direction: on a returned-sale bill it opens the bill grid with
        /// no filter, otherwise it starts a return.
        /// </summary>
        private void butReturn_Click(object sender, EventArgs e)
        {
            if (isReturnedSale())
            {
                showBillGrid("", "");
            }
            else
            {
                showReturn();
            }
        }

        private void butSearch_Click(object sender, EventArgs e)
        {
            // The barcode box is cleared only when the search form reports success, so typed text
            // survives a cancelled search.
            if (showFormSearchMaterials())
            {
                editBarcode.setText("");
            }
        }

        private void butScreenClear_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles delete-row mode. stateDeleteRow then reflects the new flag before focus goes
        /// back to the barcode box.
        /// </summary>
        private void butDeleteRow_Click(object sender, EventArgs e)
        {
            isDeleteRow = !isDeleteRow;

            stateDeleteRow();
            setFocusBarcode();
        }


        /// <summary>
        /// Toggles the hold state between 1 and 0, where any value other than 1 becomes 1, and
        /// saves. A new empty row is started only if the save succeeds, so a failed save leaves the
        /// bill on screen.
        /// </summary>
        public override void clickBillHold()
        {
            try
            {
                if (editStateBill.getNumber() == 1)
                {
                    editStateBill.setNumber(0);
                }
                else
                {
                    editStateBill.setNumber(1);
                }

                if (qry.Save())
                {
                    qry.clearRow();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix753", ex);
            }
        }

        private void butOutstandingBills_Click(object sender, EventArgs e)
        {
            // Lists bills whose StateBill is 1, the value clickBillHold sets when holding.
            showBillGrid("(StateBill = 1)", butOutstandingBills.Text);
        }

        private void butHoldBill_Click(object sender, EventArgs e)
        {
            clickBillHold();
        }

        private void butDetailedSearch_Click(object sender, EventArgs e)
        {
            clickSerachDetails();
        }

        /// <summary>
        /// Runs when the customer changes. The first block always sets the customer's price field
        /// from getHold, where a value of 0 or less, or text that converts to 0, clears it. The
        /// second block applies the remaining customer defaults only when qry is not loading a row,
        /// so a loaded bill keeps its stored pay type, discount and extra.
        /// </summary>
        private void editCustomers_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                int priceField = ArbConvert.StrToInt(editCustomers.getHold());
                if (priceField > 0)
                {
                    setPriceFieldCust(ArbPluginGlobal.getPriceField(priceField));
                }
                else
                {
                    setPriceFieldCust("");
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("BelmeTix820", ex);
            }

            try
            {
                if (!qry.IsRunGetRow)
                {
                    // Any customer other than the pattern's default switches the bill to the
                    // pattern's default pay type for customers.
                    if (!posPatterns.defCustGUID.Equals(rowDB.GuidValue))
                    {
                        editPayType.setNumber(posPatterns.defPayCust);
                    }

                    // The customer's HoldDouble is applied as a rate discount, either in the table
                    // discount box or the bottom discount box, depending on which the pattern
                    // shows. A zero discount leaves the current discount untouched.
                    double disc = rowDB.HoldDouble;
                    if (disc != 0)
                    {
                        if (posPatterns.isShowDiscTable)
                        {
                            editBottomDiscTable.IsRate = true;
                            editBottomDiscTable.setText(priceFormat(disc));
                        }
                        else
                        {
                            editBottomDisc.IsRate = true;
                            editBottomDisc.setText(priceFormat(disc));
                        }
                    }

                    // The customer's HoldDouble2 extra is applied only to bills of type 3. A zero
                    // value leaves the current extra untouched.
                    double extra = rowDB.HoldDouble2;
                    if (extra != 0)
                    {
                        if (editTypeBill.getNumber() == 3)
                        {
                            if (posPatterns.isShowExtraTable)
                            {
                                editBottomExtraTable.setText(priceFormat(extra));
                            }
                            else
                            {
                                editBottomExtra.setText(priceFormat(extra));
                            }
                        }
                    }

                    // Payment terms fall back to the zero GUID when getHold4 does not hold a valid
                    // GUID, so changePaymentTerms always receives a GUID-formatted string.
                    string paymentTermsGUID = "00000000-0000-0000-0000-000000000000";
                    if (ArbDBGlobal.isValueGUID(editCustomers.getHold4()))
                    {
                        paymentTermsGUID = editCustomers.getHold4();
                    }
                    changePaymentTerms(paymentTermsGUID);

                    getBalance();

                    // isCheck is true here, so the address picker is skipped for the default
                    // customer or when customer addresses are disabled in settings.
                    changeAddressCustomer(rowDB.GuidValue, true);

                    if (!qry.IsRunGetRow)
                    {
                        setFocusBarcode();
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix821", ex);
            }
        }

        #region Address
        /// <summary>
        /// Refreshes the address label, then lets the user choose between the customer's two
        /// addresses. The dialog opens only when both are non-empty and differ. With isCheck false,
        /// the setting and customer checks are bypassed. A cancelled dialog keeps the current
        /// address ID and label.
        /// </summary>
        private void changeAddressCustomer(string guid, bool isCheck)
        {
            try
            {
                setAddressCustomerText();

                if (isCheck)
                {
                    if (!Setting.isShowAddressCust)
                    {
                        return;
                    }

                    if (guid.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        return;
                    }

                    if (guid.Equals(posPatterns.defCustGUID))
                    {
                        return;
                    }
                }

                string address1 = editCustomers.getHold2();
                string address2 = editCustomers.getHold3();

                if (address1.Equals(address2) || address1.Equals("") || address2.Equals(""))
                {
                    return;
                }

                FormAddressCust f = new FormAddressCust();
                f.SetLang(ArbGlobal.lang);
                f.Address1 = address1;
                f.Address2 = address2;

                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The chosen ID is stored in editAddressID, which setAddressCustomerText later
                    // reads to pick the label text.
                    int id = f.resAddressID;
                    editAddressID.setText(id.ToString());
                    labelAddress.setText(f.resAddressName);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix823", ex);
            }
        }

        /// <summary>
        /// An address ID of 1 selects the second address (getHold3). Any other value, including an
        /// empty box, shows the first address (getHold2).
        /// </summary>
        public override void setAddressCustomerText()
        {
            try
            {
                if (editAddressID.getInt() == 1)
                {
                    labelAddress.setText(editCustomers.getHold3());
                }
                else
                {
                    labelAddress.setText(editCustomers.getHold2());
                }

            }
            catch(Exception ex)
            {
                ArbGlobal.addError("BelmeTix822", ex);
            }

        }
        #endregion Address

        #region Type
        /// <summary>
        /// Type changes made while qry is loading a row are ignored, because qry_OnEventAfterGetRow
        /// calls changeType itself with isGetRow true.
        /// </summary>
        private void editTypeBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!qry.IsRunGetRow)
            {
                changeType(false);
            }
        }

        /// <summary>
        /// Applies the bill type's effects: the delivery extra rate and the price field. The return
        /// value is the local f, which starts false and is not changed in this method.
        /// </summary>
        private bool changeType(bool isGetRow)
        {
            bool f = false;

            try
            {
                int type = editTypeBill.getNumber();

                // The delivery ratio logic runs only when a delivery ratio is configured.
                // wasRateExtra is read before the reset so the old extra text can be cleared only
                // if a rate extra was actually active. When isGetRow is true the settings stay
                // reset and totals are not recalculated.
                if (Setting.deliveryRatioPos != 0)
                {
                    bool wasRateExtra = posPatterns.isRateExtraSetting && (posPatterns.extraDefSetting != 0);
                    posPatterns.isRateExtraSetting = false;
                    posPatterns.extraDefSetting = 0;

                    if (!isGetRow)
                    {
                        // Type 3 makes the configured delivery ratio the default rate extra. Other
                        // types drop the rate and clear the bottom extra box only when one had
                        // been applied.
                        if (type == 3)
                        {
                            posPatterns.isRateExtraSetting = true;
                            posPatterns.extraDefSetting = Setting.deliveryRatioPos;
                        }
                        else
                        {
                            if (wasRateExtra)
                            {
                                editBottomExtra.setText("");
                            }

                            posPatterns.isRateExtraSetting = false;
                            posPatterns.extraDefSetting = 0;
                        }
                        reloadTotal();
                    }
                }

                // Price fields are reassigned only when the four pattern price fields are not all
                // equal. Types 1, 2 and 3 use priceField1 to priceField3, and any other type uses
                // priceField0. If all four match, priceFieldBill is left as it is.
                if ((posPatterns.priceField0 != posPatterns.priceField1) ||
                    (posPatterns.priceField0 != posPatterns.priceField2) ||
                    (posPatterns.priceField0 != posPatterns.priceField3) ||

                    (posPatterns.priceField1 != posPatterns.priceField0) ||
                    (posPatterns.priceField1 != posPatterns.priceField2) ||
                    (posPatterns.priceField1 != posPatterns.priceField3) ||

                    (posPatterns.priceField2 != posPatterns.priceField0) ||
                    (posPatterns.priceField2 != posPatterns.priceField1) ||
                    (posPatterns.priceField2 != posPatterns.priceField3))
                {
                    if (type == 1)
                    {
                        priceFieldBill = posPatterns.priceField1;
                    }
                    else if (type == 2)
                    {
                        priceFieldBill = posPatterns.priceField2;
                    }
                    else if (type == 3)
                    {
                        priceFieldBill = posPatterns.priceField3;
                    }
                    else
                    {
                        priceFieldBill = posPatterns.priceField0;
                    }
                }
            }
            catch(Exception ex)
            {
                ArbGlobal.addError("BelmeTix729", ex);
            }



            return f;
        }

        #endregion "Type"

        #region "Pay Type"

        private void buttonCash_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            clickPrintPayment(printState, 0);
        }

        private void buttonBank_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            clickPrintPayment(printState, 2);
        }

        private void buttonCreditCard_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            clickPrintPayment(printState, 3);
        }

        private void buttonFutures_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            clickPrintPayment(printState, 1);
        }

        private void buttonGiftCard_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            clickPrintPayment(printState, 4);
        }

        /// <summary>
        /// Sets the pay type and prints in one step. Each payment button passes its own number:
        /// cash 0, futures 1, bank 2, credit card 3, gift card 4, PayPal 5. Switching away from the
        /// current pay type needs qry.isAllowChangeCard, otherwise the method warns and stops
        /// before anything changes.
        /// </summary>
        private void clickPrintPayment(ArbDBClass.PrintOption printState, int payType)
        {
            if (payType != editPayType.getNumber())
            {
                if (!qry.isAllowChangeCard())
                {
                    showMes("You do not have power to modify");
                    return;
                }
            }

            editPayType.setNumber(payType);
            // The ninth argument is passed as true and the fifteenth as an empty string. All other
            // options come straight from the button's print state.
            clickPrint(printState.isLatin, printState.isPreview, printState.isExportPDF, printState.isSendEmail, printState.isDeleteEmail,
                printState.isNotModified, printState.countPrint, printState.isPrintA4, true, isThreadPrint(), printState.specialGUID,
                printState.isSpecialPrinting, printState.fieldCard, printState.isPrintCardImage, "", printState.templates);

            setFocusBarcode();
        }
        #endregion "Pay Type"

        #region "Resize"
        
        /// <summary>
        /// Resizing is skipped until the application reports it is running, so layout events during
        /// start-up do nothing.
        /// </summary>
        private void resizeAllPos()
        {
            if (ArbGlobal.stateApp.isRunApp)
            {
                resizeDetail();
                resizeGrid(false);
                reloadSizeTotalTitle();
                reloadSizeButtonTop();
            }
        }

        /// <summary>
        /// Lays out the detail controls in two columns. The panel width is split into 27 units: one
        /// unit of margin on each side and 12 units per column. Example: a width of 540 gives w =
        /// 20, left0 = 20, width = 240, left1 = 540 - 240 - 20 = 280. In right-to-left layout the
        /// two left positions are swapped.
        /// </summary>
        public void resizeDetail()
        {
            try
            {
                // A configured details width of 0 keeps the designer width of
                // panelSimpleRightMain.
                if (Setting.detailsWidthWin != 0)
                {
                    panelSimpleRightMain.Width = Setting.detailsWidthWin;
                }

                int w1 = panelSimpleRight2.Width;
                int w = w1 / 27;
                int left0 = w;
                int width = w * 12;
                int left1 = w1 - width - w;

                bool right = panelGrid.MyRightToLeftLayout;
                if (right)
                {
                    int a = left0;
                    left0 = left1;
                    left1 = a;
                }

                textNumber.Left = left0;
                textNumberDay.Left = left1;

                editCustName.Left = left0;
                editCustomers.Left = left1;

                editCustPhone.Left = left1;

                editStateBill.Left = left0;

                editTypeBill.Left = left1;

                editPayType.Left = left0;

                pickerDeliveryDate.Left = left1;
                pickerDate.Left = left0;

                editEditor.Left = left1;
                editNotes.Left = left0;

                textNumber.Width = width;
                textNumberDay.Width = width;

                editCustName.Width = width;
                editCustPhone.Width = width;

                editStateBill.Width = width;
                editCustomers.Width = width;

                editPayType.Width = width;
                pickerDate.Width = width;

                editNotes.Width = width;
                editTypeBill.Width = width;
                pickerDeliveryDate.Width = width;
                editEditor.Width = width;

                // Controls that share a row are paired. When the flag checked here is off, the
                // other control of the pair is stretched to fill the row. editNumberRegester is
                // always stretched.
                if (!posPatterns.isShowStateBill)
                {
                    resizeEditDetail(editCustomers, left1, w1, w);
                }

                if (!posPatterns.isShowCustomer)
                {
                    resizeEditDetail(editStateBill, left1, w1, w);
                }

                if (!posPatterns.isShowType)
                {
                    resizeEditDetail(editPayType, left1, w1, w);
                }

                if (!posPatterns.isShowPayType)
                {
                    resizeEditDetail(editTypeBill, left1, w1, w);
                }

                if (!posPatterns.isShowDateDelivery)
                {
                    resizeEditDetail(pickerDate, left1, w1, w);
                }

                if (!posPatterns.isShowDate)
                {
                    resizeEditDetail(pickerDeliveryDate, left1, w1, w);
                }

                if (!posPatterns.isShowEditor)
                {
                    resizeEditDetail(editNotes, left1, w1, w);
                }

                if (!posPatterns.isShowBillNotes)
                {
                    resizeEditDetail(editEditor, left1, w1, w);
                }

                resizeEditDetail(editNumberRegester, left1, w1, w);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix759", ex);
            }
        }

        /// <summary>
        /// Stretches a control to the panel width minus one margin on each side. For 540 and w = 20
        /// that is 500. In right-to-left layout the control is also moved to left2, which is the
        /// already-swapped left1 of 20, so it spans 20 to 520.
        /// </summary>
        private void resizeEditDetail(Control edit, int left2, int width, int w )
        {
            bool right = panelGrid.MyRightToLeftLayout;
            if (right)
            {
                edit.Left = left2;
            }

            edit.Width = width - w*2;
        }

        #endregion "Resize"

        #region "Close"

        /// <summary>
        /// Runs the steps before closing a bill. Returning false cancels the close, and the type
        /// dialog or the payment calculator can cause that. The bill is marked state 2 only after
        /// every dialog has passed, and the base close runs last. Any exception is logged and
        /// treated as a failed close.
        /// </summary>
        protected override bool setCloseState(bool isCalculator)
        {
            bool result = false;
            try
            {
                // When the setting is on, the user must confirm or change the bill type before
                // closing.
                if (Setting.isShowTypeBillPrint)
                {
                    FormTypeBill f = new FormTypeBill();
                    f.indexType = editTypeBill.getNumber();
                    if (f.ShowDialogLang(this) != DialogResult.OK)
                    {
                        return false;
                    }

                    editTypeBill.setNumber(f.indexType);
                }

                // Totals are recomputed with the true flag only for pay type 0, the value the cash
                // button sets.
                if (editPayType.getNumber() == 0)
                {
                    reloadTotal(true);
                }

                // The payment calculator appears only for cash bills, when the caller allows it
                // and the setting enables it.
                if (isCalculator
                    && Setting.isShowCalculatorAfterPrinting
                    && editPayType.getNumber() == 0)
                {
                    if (!showPaymentCalculator())
                    {
                        return false;
                    }
                }

                editStateBill.setNumber(2);

                if (!posPatterns.isShowEditor && qry.IsSaveUserGUID)
                {
                    editEditor.GuidValue = getSaveEditorGUID();
                }

                result = base.setCloseState(isCalculator);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix875", ex);
                result = false;
            }

            return result;
        }

        #endregion "Close"

        #region Barcode
        /// <summary>
        /// The quantity held from buttonNumQty applies to the next scanned item. A zero hold means
        /// a quantity of 1.
        /// </summary>
        protected override double getQtyCul()
        {
            double qty = calculatorHold;
            if (qty == 0)
            {
                qty = 1;
            }

            return qty;
        }

        /// <summary>
        /// Resets the held quantity together with the barcode text, so the held quantity applies to
        /// one scan only.
        /// </summary>
        protected override void clearBarcode()
        {
            editBarcode.setText("");
            calculatorHold = 0;
            buttonNumQty.setText(getLang("Qty"));
        }

        /// <summary>
        /// Turns the number typed in the barcode box into the held quantity and shows it on the
        /// button. Text that reads as zero clears the hold. The box is then emptied for the next
        /// scan.
        /// </summary>
        private void buttonNumQty_Click(object sender, EventArgs e)
        {
            calculatorHold = editBarcode.getDouble();
            if (calculatorHold == 0)
            {
                buttonNumQty.setText(getLang("Qty"));
            }
            else
            {
                buttonNumQty.setText(getLang("Qty") + Environment.NewLine + ArbFormat.qty(calculatorHold));
            }
            editBarcode.setText("");


            setFocusBarcode();
        }

        /// <summary>
        /// Item images are loaded into pictureBoxMat only when image viewing is enabled.
        /// </summary>
        protected override void reloadImage(string guid)
        {
            if (isViewImageMat)
            {
                reloadImage(pictureBoxMat, guid);
            }
        }
        #endregion

        public override CustomersEdit getEditCustomers()
        {
            return editCustomers;
        }

        private void buttonAddCustomer_Click(object sender, EventArgs e)
        {
            // Opens the customer card form as a dialog owned by the main form.
            ArbPluginGlobal.showDialogFormName("card_customers", "", ArbGlobal.frmMain);
        }

        private void buttonPaypal_OnClickPrint(object sender, EventArgs e, ArbDBClass.PrintOption printState)
        {
            clickPrintPayment(printState, 5);
        }

        private void editNumberRegester_OnClickButton(object sender, EventArgs e)
        {
            clickNumberRegester();
        }

        /// <summary>
        /// Builds a fresh ShopState that hands this form's web buttons and right panel to shared
        /// shop code.
        /// </summary>
        public override ClassPOS.ShopState getShopState()
        {
            ClassPOS.ShopState shopState = new ClassPOS.ShopState();
            shopState.butBills = butWebBills;
            shopState.butCustomers = butWebCustomers;
            shopState.butOrderStatus = buttonOrderStatus;
            shopState.panel = panelRight2;

            return shopState;
        }

        /// <summary>
        /// Sets the grid rows to the ceiling of count divided by ColCount, with at least one row.
        /// Examples with 3 columns: 7 items give 2 rows, and 7 &gt; 6 adds one for 3. 6 items give
        /// 2. 0 items give 1.
        /// </summary>
        private void buttonMaterials_OnEventAfterExecuteSQL(object sender, EventArgs e, int count)
        {
            int row = count / buttonWeightMain.ColCount;
            if ((row == 0) || (count > row * buttonWeightMain.ColCount))
            {
                row = row + 1;
            }
            buttonWeightMain.RowCount = row;
        }

        private void buttonMaterials_OnEventDBButton(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                // Each button row adds the item identified by its GUID.
                addMaterials(rowDB.GuidValue);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix758", ex);
            }
        }

        private void butWarehouse_Click(object sender, EventArgs e)
        {
            openWarehouseQty();
        }

        /// <summary>
        /// The images panel takes half the bottom panel's height before both panels resize their
        /// children, so the child layout sees the new height.
        /// </summary>
        private void reloadSizeButtonTop()
        {

            panelSimpleImages.Height = panelSimpleBottom.Height / 2;

            panelButtonTop.reloadSizeParent(0, 0);
            panelSimpleImages.reloadSizeParent(0, 0);
        }


        private void butWebBills_Click(object sender, EventArgs e)
        {
            
        }
       
        /// <summary>
        /// Standard WinForms disposal: the designer components container is released only on an
        /// explicit dispose, then the base form disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
