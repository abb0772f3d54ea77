/*
 * Drives a point-of-sale sales screen on top of FormPosBase. It ties an on-screen keypad, a
 * barcode box, customer, payment and editor pickers, and hidden bill-state fields to the shared
 * qry record. loadForm applies posPatterns and Setting values to the controls and then opens qry.
 * The qry events refresh labels and totals when a row loads, and validate or close the bill before
 * it is saved. The editCalculator text acts as a shared scratch buffer: keypad buttons build it
 * up, and clicks on bottom totals or grid cells read the value into their target and then clear
 * it. Many overrides only hand this form's controls and values to the base class.
 */
using System;
using System .Windows .Forms ;
using QuasaLin;
using SolveRix ;
using System .IO;
using DorleVel;

namespace BelmeTix
{
    public partial class FormPosSalse : FormPosBase
    {
        /// <summary>
        /// Builds only the designer controls; all pattern-dependent setup waits for loadForm.
        /// </summary>
        public FormPosSalse()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs the base load first, then configures this form. The whole body is in one try block,
        /// so an exception logs "BelmeTix885" and skips every step after the one that failed.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();
            try
            {
                reloadSettingPos();

                // Return patterns print with the "Pos_return" report instead of the designer's
                // "Pos_sales".
                bool isRetAlert = isReturnedSale();
                if (isRetAlert)
                {
                    butPrintBottom.FileName = "Pos_return";
                }
                
                // These defaults are set to the current time so that a freshly cleared row starts
                // with today's date.
                pickerDate.DefaultNow();
                pickerDateTime.DefaultNow();
                pickerDeliveryDate.DefaultNow();

                // The customer and payment lists are filled before their defaults are assigned.
                // The payment list includes card, gift and PayPal entries only when the pattern
                // enables them.
                editCustomers.executePos(con);
                editPayType.execute(posPatterns.isCardPayment, posPatterns.isGiftPayment, posPatterns.isPaypalPayment);
                editCustomers.DefaultGUID = posPatterns.defCustGUID;
                editPayType.DefaultValue = posPatterns.defPayType;

                // The editor defaults to the logged-in user. An empty editor is accepted only when
                // the pattern hides the editor field.
                editEditor.execute(con);
                editEditor.DefaultGUID = QuasaLin.ArbDBGlobal.userGUID;
                editEditor.IsEnableNull = !posPatterns.isShowEditor;

                editStateBill.DefaultValue = posPatterns.defStateBill.ToString();




                // An empty reference number is rejected only when the pattern marks it as
                // mandatory.
                editNumberRegester.IsEnableNull = !posPatterns.isMandatoryNumberRegester;
             
                editPayType.Enabled = posPatterns.isShowPayType;

                if (!posPatterns.isShowSerachDetails)
                {
                    butDetailedSearch.Visible = false;
                }
                // This button needs both the pattern flag and the "show_warehouse_quantity_pos"
                // user permission.
                butWarehouse.Visible = posPatterns.isListWarehouse && ArbDBUser.isView("show_warehouse_quantity_pos");
                // Runs only after all the defaults above have been assigned to their controls.
                openQry(patternsGUID);
                // Starts the 1000 ms tick that refreshes textTimer.
                timerClock.Enabled = true;

                // In print-without-save mode, qry no longer drives a save button, and the separate
                // bottom save button is shown in its place.
                if (qry.IsPrintNotSave())
                {
                    qry.ButtonSave = null;
                    butSaveBottom.Visible = true;
                }
                butCashDrawer.Visible = Setting.isShowOpenDrawer;
                
                if (Setting.isSeparatePrint)
                {
                    butPrintBottom.MenuTitle1 = getLang("Separate printing");
                }
                // Print threading follows the global setting. The pattern GUID is passed
                // upper-cased to the print button.
                butPrintBottom.IsThread = ArbSetting.isUseThread;
                butPrintBottom.SpecialGUID = patternsGUID.ToUpper();
                
                setSettingTotal();
                gridItems.startRegistry(patternsGUID);


               
                
                textDateTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
                editBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
                // Both the hold button and the outstanding-bills button depend on the same
                // "hold_bill" permission.
                butHoldBill.Visible = ArbDBUser.isView("hold_bill");
                butOutstandingBills.Visible = ArbDBUser.isView("hold_bill");
               

                // The order button is hidden when the user's save power on qry is Block.
                if (qry.PowerSave() == ArbDBClass.TypeFieldUser.Block)
                {
                    butOrderBottom.Visible = false;
                }

                // The return button is relabelled "Bills" on a return pattern, or when no return
                // pattern is configured.
                if (isReturnedSale() || posPatterns.posReturnGUID.Equals(ArbGlobal.nullGUID))
                {
                    butReturn.setText(getLang("Bills"));
                }

                // When bill numbers are not to be shown, the number box is masked with '*' and the
                // number label is hidden.
                if (!Setting.isShowBillNumber)
                {
                    editNumber.PasswordChar = '*';
                    textNumber.setVisible(false);
                }
                // Only display style 2, stored per pattern, loads the weight-material button
                // column.
                if (Reg.getStyleSalesPOS(patternsGUID) == 2)
                {
                    reloadMaterialsWeight(buttonWeightMain);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix885", ex);
            }
        }

    
        /// <summary>
        /// Sets the customer box caption to the selected customer's balance text. It returns at
        /// once when the pattern turns off customer info. The default customer, or an empty balance
        /// text, shows the plain "Customer" caption instead.
        /// </summary>
        private void getBalance()
        {
            if (!posPatterns.isShowCustInfo)
            {
                return;
            }
            try
            {
                if (editCustomers.GuidValue.Equals(posPatterns.defCustGUID))
                {
                    editCustomers.TitleLabel = getLang("Customer");
                }
                else
                {
                    // The customer GUID is the only real key passed; the other three GUID
                    // arguments are nullGUID.
                    string Info = DorleVel.ArbPluginCustomers.funGetCustomerInfo(this,con, editCustomers.GuidValue, ArbGlobal.nullGUID, ArbGlobal.nullGUID, ArbGlobal.nullGUID, true, false).BalanceText;
                    if (Info.Equals(""))
                    {
                        Info = getLang("Customer");
                    }
                    editCustomers.TitleLabel = Info;
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix824", ex);
            }
        }

        /// <summary>
        /// Runs each time qry loads a row. A new row (nullGUID) gets its dates reset to now, the
        /// calculator cleared, and the next bill number from getInfoBill. A saved row shows its
        /// stored number. Both paths then reload the totals, the detail grid, the customer, and a
        /// blank image.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            ArbGlobal.addMes("qry_OnEventGetRow");
            getBalance();
            
            if (qryRow.GUID == ArbGlobal.nullGUID)
            {
                pickerDate.Now();
                pickerDateTime.Now();
                pickerDeliveryDate.Now();

                editCalculator.setText("");

                // The bill number shown for a row that has not been saved yet comes from
                // getInfoBill for the current time.
                ArbPluginClass.InfoBillPos posInfo = getInfoBill(DateTime.Now, true, false);
                textNumber.setText( getLang("No.Bill") + ": " + posInfo.number .ToString());

            }
            else
            {
                textNumber.setText( getLang("No.Bill") + ": " + editNumber.getText());
            }
            textDateTime.setText(ArbFormat.dateTimeF(pickerDateTime.Value));
            getInfoTotal(qryRow.GUID);
            reloadDetail(qryRow.GUID);
            sendCustomer();

            reloadImage(ArbGlobal.nullGUID);
            // Delete-row mode is switched off on every row load, so a toggle made on the previous
            // bill does not carry over.
            isDeleteRow = false;
            stateDeleteRow();
        }


        /// <summary>
        /// Both branches end up focusing editBarcode. The else branch runs only when
        /// isSelectBarcodeAuto is set, and that is exactly when setFocusBarcode focuses it.
        /// </summary>
        private void FormSalse_Shown(object sender, EventArgs e)
        {
            try
            {

                if (!Setting.isSelectBarcodeAuto)
                {
                    editBarcode.FocusThread();
                }
                else
                {
                    setFocusBarcode();
                }

                // A GUID preset before the form was shown is loaded once, then reset to nullGUID
                // so that it is not loaded again.
                if (GuidValue != ArbGlobal.nullGUID)
                {
                    qry.getRowAuto(GuidValue);
                    GuidValue = ArbGlobal.nullGUID;

                }

                editBarcode.reloadLabel();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix752", ex);
            }
        }

        /// <summary>
        /// Clears the current qry row; any exception is logged.
        /// </summary>
        private void butScreenClear_Click(object sender, EventArgs e)
        {
            try
            {
                qry.clearRow();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix752", ex);
            }
        }

        /// <summary>
        /// After a successful material search, both inputs are cleared, so the next getQtyCul read
        /// falls back to a quantity of 1.
        /// </summary>
        private void butSearch_Click(object sender, EventArgs e)
        {
            bool isSearch = showFormSearchMaterials();
            if (isSearch)
            {
                editBarcode.setText("");
                editCalculator.setText("");
            }
        }

        private void butHoldBill_Click(object sender, EventArgs e)
        {
            clickBillHold();
        }
        /// <summary>
        /// Toggles StateBill between held (1) and 0, then saves. Any value other than 1 becomes 1,
        /// so a closed bill with state 2 also becomes 1. The row is cleared only when the save
        /// succeeds.
        /// </summary>
        public override void clickBillHold()
        {
            try
            {
                if (editStateBill.getInt() == 1)
                {
                    editStateBill.setInt(0);
                }
                else
                {
                    editStateBill.setInt(1);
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
        /// <summary>
        /// Quantity for a newly added item. A typed 0 becomes 1; "2.5" gives 2.5; negative values
        /// pass through unchanged.
        /// </summary>
        protected override double getQtyCul()
        {
            double cnt = editCalculator.getDouble();
            if (cnt == 0)
            {
                cnt = 1;
            }
            return cnt;
        }
        /// <summary>
        /// Returns the raw calculator value without the 0-to-1 substitution. The total, price and
        /// payment setters use it, so an entry of 0 reaches them as 0.
        /// </summary>
        protected double getNumberCal()
        {
            return editCalculator.getDouble();
        }

        /// <summary>
        /// Shows the added item's price and, when the setting allows, its warehouse quantity under
        /// the keypad.
        /// </summary>
        protected override void setMaterialsNew(int row, DorleVel.ArbPluginClass.BillItems billItems)
        {
            try
            {
                textShowPrice.setText(priceFormat(billItems.price, true));
                if (Setting.isShowQty1())
                {
                    textShowQry.setText(ArbFormat.qty(billItems.warehouse, true));
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix401", ex);
            }
        }
        /// <summary>
        /// Routes the base class's image reload to this form's picture box.
        /// </summary>
        protected override void reloadImage(string guid)
        {
            reloadImage(pictureBoxMat, guid);
        }
        /// <summary>
        /// Builds the calculator text from one keypad symbol and then returns focus to the barcode
        /// box. "-" toggles a leading minus: "12" becomes "-12", and "-12" becomes "12". Any other
        /// symbol replaces a lone "0" or is appended. A resulting "." becomes "0.": for example ""
        /// plus "." gives "0.", and "0" plus "." gives "." and then "0.".
        /// </summary>
        public override void addNumber(string num)
        {
            try
            {
                string str = editCalculator.getText();
                if (num.Equals("-"))
                {
                    // The sign counts only when the minus is the first character; Substring(1)
                    // removes it.
                    if (str.IndexOf("-") == 0)
                    {
                        str = str.Substring(1, str.Length - 1);
                    }
                    else
                    {
                        str = "-" + str;
                    }
                }
                else
                {
                    if (str.Equals("0"))
                    {
                        str = num;
                    }
                    else
                    {
                        str = str + num;
                    }
                    if (str.Equals("00"))
                    {
                        str = "0";
                    }
                    if (str.Equals("."))
                    {
                        str = "0.";
                    }
                }
                editCalculator.setText(str);
                setFocusBarcode();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix292", ex);
            }
        }
        /// <summary>
        /// Focuses the barcode box only when automatic barcode selection is on; otherwise focus
        /// stays where it is.
        /// </summary>
        public override void setFocusBarcode()
        {
            if (Setting.isSelectBarcodeAuto)
            {
                try
                {
                    editBarcode.FocusThread();
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix292", ex);
                }
            }

        }
        /// <summary>
        /// Each digit button 0–9 passes its single character to addNumber. Button 5 is wired to
        /// arbButton5_Click.
        /// </summary>
        private void buttonNum1_Click(object sender, EventArgs e)
        {
            addNumber("1");
        }

        private void buttonNum2_Click(object sender, EventArgs e)
        {
            addNumber("2");
        }

        private void buttonNum3_Click(object sender, EventArgs e)
        {
            addNumber("3");
        }

        private void buttonNum4_Click(object sender, EventArgs e)
        {
            addNumber("4");
        }

        private void arbButton5_Click(object sender, EventArgs e)
        {
            addNumber("5");
        }

        private void buttonNum6_Click(object sender, EventArgs e)
        {
            addNumber("6");
        }

        private void buttonNum7_Click(object sender, EventArgs e)
        {
            addNumber("7");
        }

        private void buttonNum8_Click(object sender, EventArgs e)
        {
            addNumber("8");
        }

        private void buttonNum9_Click(object sender, EventArgs e)
        {
            addNumber("9");
        }

        private void buttonNum0_Click(object sender, EventArgs e)
        {
            addNumber("0");
        }

        /// <summary>
        /// The minus key toggles the sign of the calculator text instead of appending a character.
        /// </summary>
        private void buttonNumRRR_Click(object sender, EventArgs e)
        {
            addNumber("-");
        }
        /// <summary>
        /// The dot key goes through clickDecimal, which blocks a second decimal point.
        /// </summary>
        private void buttonNumDot_Click(object sender, EventArgs e)
        {
            clickDecimal();
        }

        private void buttonNumNext_Click(object sender, EventArgs e)
        {

        }
        private void buttonNumDel_Click(object sender, EventArgs e)
        {
            clickBack();
        }
        /// <summary>
        /// Removes the last character of the calculator text: "125" becomes "12", "-" becomes "",
        /// and an empty text stays empty.
        /// </summary>
        public override void clickBack()
        {
            try
            {
                string str = editCalculator.getText();
                if (str.Length == 1)
                {
                    str = "";
                }
                else if (str.Length > 1)
                {
                    str = str.Substring(0, str.Length - 1);
                }
                editCalculator.setText(str);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix293", ex);
            }
        }
        /// <summary>
        /// Empties the calculator buffer without touching the barcode box.
        /// </summary>
        private void buttonNumClear_Click(object sender, EventArgs e)
        {
            editCalculator.setText("");
        }

        /// <summary>
        /// On a return pattern this shows the bill grid with no filter and no title; otherwise it
        /// opens the return screen.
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
        /// <summary>
        /// Lists the held bills, which are the StateBill = 1 rows set by clickBillHold, and uses
        /// the button text as the grid title.
        /// </summary>
        private void butOutstandingBills_Click(object sender, EventArgs e)
        {
            showBillGrid("(StateBill = 1)", butOutstandingBills.Text);
        }
        private void butOpenStairs_Click(object sender, EventArgs e)
        {
            openDrawer();
        }

        /// <summary>
        /// Runs before qry checks the fields. It does nothing when an earlier check has already
        /// failed. When the editor field is hidden, the editor comes from getSaveEditorGUID.
        /// pickerDateTime is rebuilt from pickerDate and its own value through
        /// ArbDateTime.ReplaceTime.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (!uResult)
            {
                return;
            }
            if (!posPatterns.isShowEditor)
            {
                editEditor.GuidValue = getSaveEditorGUID();
            }

            pickerDateTime.Value = ArbDateTime.ReplaceTime(pickerDate.Value, pickerDateTime.Value);

            // Payment type 1 needs a real customer. Both nullGUID and the pattern's default
            // customer block the save with a warning.
            if (editPayType.getNumber() == 1)
            {
                string CustGUID = editCustomers.GuidValue;
                if (CustGUID.Equals(ArbGlobal.nullGUID) || CustGUID.Equals(posPatterns.defCustGUID))
                {
                    uResult = false;
                    showWarning("Please make sure the customer");

                }
            }
        }

        /// <summary>
        /// Closes the current bill, returning false when a dialog is cancelled or an exception
        /// occurs. The steps are: an optional payment dialog, an optional bill-type dialog, a total
        /// reload for cash (type 0), and the change calculator only when isCalculator, the setting
        /// and cash all apply. Then the editor GUID is set, StateBill is set to 2, and the base
        /// close runs.
        /// </summary>
        protected override bool setCloseState(bool isCalculator)
        {
            try
            {
                if (Setting.isShowPaymentPrint)
                {
                    // запрашиваем способ оплаты
                    FormPayment formPayment = new FormPayment();
                    formPayment.payment = editPayType.getNumber();
                    // The futures option is offered only when a customer other than the pattern's
                    // default is selected.
                    formPayment.isShowFutures = !posPatterns.defCustGUID.Equals(editCustomers.GuidValue);
                    formPayment.isShowCard = posPatterns.isCardPayment;
                    formPayment.isShowGift = posPatterns.isGiftPayment;
                    formPayment.isShowPaypal = posPatterns.isPaypalPayment;
                    if (formPayment.ShowDialogLang(this) != System.Windows.Forms.DialogResult.OK)
                    {
                        return false;
                    }
                    editPayType.setNumber(formPayment.payment);
                }
                if (Setting.isShowTypeBillPrint)
                {
                    // запрашиваем Кассу\Сайт\Магазин
                    FormTypeBill formTypeBill = new FormTypeBill();
                    formTypeBill.indexType = editTypeBill.getInt();
                    if (formTypeBill.ShowDialogLang(this) != System.Windows.Forms.DialogResult.OK)
                    {
                        return false;
                    }
                    editTypeBill.setInt(formTypeBill.indexType);
                }
                // Payment type 0 is cash; its totals are reloaded before the change calculator
                // reads them.
                if (editPayType.getNumber() == 0)
                {
                    reloadTotal(true);
                }
                if (isCalculator && Setting.isShowCalculatorAfterPrinting && (editPayType.getNumber() == 0)) // наличные деньги
                {
                    if (!showPaymentCalculator())
                    {
                        return false;
                    }
                }

                // The editor is stamped from getSaveEditorGUID only while the editor field is
                // hidden and qry saves the user GUID.
                if ( !posPatterns.isShowEditor && qry.IsSaveUserGUID)
                {
                   editEditor.GuidValue = getSaveEditorGUID();
                }


                
                // State 2 marks a closed bill, distinct from open (0) and held (1). It is written
                // before the base close runs.
                editStateBill.setText((2).ToString());
                
                ArbGlobal.addProcess( getLang("Closing bill") + ": "+ editNumberDay .getText());

                return base.setCloseState(isCalculator);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix875", ex);
            }
            return false;
        }
        /// <summary>
        /// Applies the selected customer's defaults. The two try blocks are independent, so a
        /// failure while setting the price field still lets the discount step run. A positive
        /// DefPrice hold value is mapped to a price field name; 0 or a non-number resets it to "".
        /// </summary>
        private void comboCustomers_OnSelectedIndexChanged(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                int priceField = ArbConvert.StrToInt(editCustomers.getHold());
                if (priceField > 0) // тип цены
                {
                    setPriceFieldCust(DorleVel.ArbPluginGlobal.getPriceField(priceField));
                }
                else
                {
                    setPriceFieldCust("");
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix820", ex);
            }
            try
            {
                // Skipped while qry is loading a row, so a saved bill's discounts and payment type
                // are not overwritten by the customer's defaults.
                if (!qry.IsRunGetRow)
                {
                    // HoldDouble is the customer's DefDiscount. A zero leaves the current discount
                    // as it is. A non-zero value is set as a rate on the table-discount box or the
                    // bottom discount box, depending on the pattern.
                    double percOf = rowDB .HoldDouble ;
                    if (percOf != 0)
                    {
                        if (posPatterns.isShowDiscTable)
                        {
                            editBottomDiscTable.IsRate = true;
                            editBottomDiscTable.setText(priceFormat(percOf));
                        }
                        else
                        {
                            editBottomDisc.IsRate = true;
                            editBottomDisc.setText(priceFormat(percOf));
                        }
                    }
                    // HoldDouble2 is DefExtra. A non-zero value goes to the extra-table box or the
                    // bottom extra box, depending on the pattern.
                    double percExtra = rowDB.HoldDouble2;
                    if (percExtra != 0)
                    {
                        if (posPatterns.isShowExtraTable)
                        {
                            editBottomExtraTable.setText(priceFormat(percExtra ));
                        }
                        else
                        {
                            editBottomExtra.setText(priceFormat(percExtra ));
                        }
                    }
                    // Условия оплаты
                    string payGUID = ArbGlobal.nullGUID;
                    // Hold4 is the customer's AccountGUID. changePaymentTerms always runs, and it
                    // receives nullGUID when that value is not a valid GUID.
                    if (ArbDBGlobal.isValueGUID(editCustomers.getHold4())) // Условия оплаты
                    {
                        payGUID = editCustomers.getHold4();
                    }
                    changePaymentTerms(payGUID);
                    // перезагружаем комбо тип оплаты
                    if (!posPatterns.defCustGUID.Equals(rowDB .GuidValue))
                    {
                        // Only a non-default customer switches the payment type to the pattern's
                        // customer payment default.
                        editPayType.setNumber(posPatterns.defPayCust);
                    }

                    getBalance();
                    setFocusBarcode();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix816", ex);
            }
         
        }
        private void changeCustomers()
        {
            try
            {
               
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix817", ex);
            }
        }
        private void comboPayment_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeCustomers();
        }
        /// <summary>
        /// Clears both the barcode box and the calculator, so no quantity is left over for the next
        /// scan.
        /// </summary>
        protected override void clearBarcode()
        {
            editBarcode.setText("");
            editCalculator.setText("");
        }
        protected override void selectAllBarcode()
        {
            editBarcode.setSelectAll();
        }
        /// <summary>
        /// Runs after a row has fully loaded. It refocuses the barcode box, blanks the price and
        /// quantity labels, reloads the totals and their titles, and sets the hold button caption
        /// from StateBill: 1 shows "Unsuspend the bill", and anything else shows "Suspend the
        /// bill".
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            try
            {
                setFocusBarcode();
                changeStateButton();
                textShowPrice.setText("");
                textShowQry.setText("");

                reloadTotal();

                reloadTotalTitle();
                if (editStateBill.getInt() == 1)
                {
                    butHoldBill.setText(getLang("Unsuspend the bill"));
                }
                else
                {
                    butHoldBill.setText(getLang("Suspend the bill"));
                }
                
                stateDeleteRow();
                ;
            }

            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix818", ex);
            }

           
        }


        /// <summary>
        /// Returns the trimmed calculator text as a code, or "" if reading it throws.
        /// </summary>
        protected override string getCodeCal()
        {
            try
            {
                string s = editCalculator.getStr().Trim();
                return s;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix280", ex);
            }
            return "";


        }
        private void editExtra_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Clicking a bottom field takes the calculator value into it and clears the calculator.
        /// With an empty calculator the field stays unchanged. For example, "15" sets the extra
        /// field to priceFormat(15). The discount, tax and first-payment handlers follow the same
        /// pattern.
        /// </summary>
        private void editExtra_Click(object sender, EventArgs e)
        {
            try
            {
                if (!editCalculator.getText().Equals(""))
                {
                    editBottomExtra.setText(priceFormat ( getNumberCal ()));
                    editCalculator.setText("");
                    setFocusBarcode();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }
        }

        private void editDisc_Click(object sender, EventArgs e)
        {
            try
            {
                if (!editCalculator.getText().Equals(""))
                {
                    editBottomDisc.setText(priceFormat(getNumberCal()));
                    editCalculator.setText("");
                    setFocusBarcode();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }
        }

        private void editTax_Click(object sender, EventArgs e)
        {
            try
            {
                if (!editCalculator.getText().Equals(""))
                {
                    editBottomTax.setText(priceFormat(getNumberCal()));
                    editCalculator.setText("");
                    setFocusBarcode();
                }
                
                

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }

        }
        /// <summary>
        /// Sets the selected grid row's quantity to the calculator value. Because getNumberCal is
        /// used, a typed 0 sets the quantity to 0, not 1.
        /// </summary>
        protected override void checkMouseQtyLeft()
        {
            try
            {
                if (!editCalculator.getText().Equals(""))
                {
                    double n = getNumberCal();
                    setGridQty(n);
                    
                    editCalculator.setText("");
                    setFocusBarcode();
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }
        }
        /// <summary>
        /// Sets the selected row's price from the calculator, then clears the calculator.
        /// </summary>
        protected override void checkMousePriceLeft()
        {
            try
            {
                if (!editCalculator.getText().Equals(""))
                {
                    setGridPrice(getNumberCal());
                    editCalculator.setText("");
                    setFocusBarcode();
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }
        }
        /// <summary>
        /// Writes a row total only when the pattern allows editing the total field; otherwise the
        /// calculator text is kept.
        /// </summary>
        protected override void checkMouseTotalLeft()
        {
            try
            {
                if (!editCalculator.getText().Equals(""))
                {
                    if (posPatterns.isEditFieldTotal)
                    {
                        setGridTotal(getNumberCal());
                        editCalculator.setText("");
                        setFocusBarcode();
                    }

                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }
        }
        private void panelRight2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Moves the current cell to the quantity column of the current row and focuses the grid.
        /// It does nothing when no row is current.
        /// </summary>
        public override void selectGridQTY()
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int index = gridItems.CurrentRow.Index;
                    if (index != -1)
                    {
                        gridItems.CurrentCell = gridItems[IndexColQty, index];
                        gridItems.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }
        }
        private void butTouchScreen_Click(object sender, EventArgs e)
        {
            showWeightMaterials();
        }

        /// <summary>
        /// Each click flips delete-row mode; stateDeleteRow then shows the new mode.
        /// </summary>
        private void butDeleteRow_Click(object sender, EventArgs e)
        {
            isDeleteRow = !isDeleteRow;
            stateDeleteRow();
            
            setFocusBarcode();
        }

        /// <summary>
        /// After the base language reload, the panel visibility that depends on the pattern is
        /// applied again.
        /// </summary>
        protected override void reloadLangAfter(SolveRix.ArbClass.LanguageType defType)
        {
            base.reloadLangAfter(defType);
            reloadDetailSetting(defType);

        }

        protected virtual void reloadDetailSetting(SolveRix.ArbClass.LanguageType defType)
        {
            try
            {
                panelEditor .Visible = posPatterns.isShowEditor;
                panelNumberRegester .Visible = posPatterns.isShowNumberRegester;
                // The clock label is hidden only when both the editor panel and the
                // reference-number panel are shown. For example, with the editor shown and the
                // reference number hidden, the clock is visible.
                textTimer.Visible = !(posPatterns.isShowEditor && posPatterns.isShowNumberRegester);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix917", ex);
            }
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            try

            {

                // "h:mm" is a 12-hour format with no AM/PM, so 14:05 shows as "2:05".
                textTimer.setText(System.DateTime.Now.ToString("h:mm"));

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix915", ex);
            }

        }
        /// <summary>
        /// Gives the base class the GUID of the selected customer.
        /// </summary>
        protected override string getCustomerMainGUID()
        {
            return editCustomers.GuidValue;
        }
        private void editFirstPayment_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (!editCalculator.getText().Equals(""))
                {
                    editBottomFirstPaymentCash.setText(priceFormat(getNumberCal()));
                    editCalculator.setText("");
                    setFocusBarcode();
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }

        }

        /// <summary>
        /// Offers a unit change for the current row's material. changeUnity returns -1 when nothing
        /// was chosen; any other value is applied through fullUnity on that row. Focus returns to
        /// the barcode box even when the row holds no material.
        /// </summary>
        protected override void checkMouseUnityLeft()
        {
            try
            {
                if (gridItems.CurrentRow != null)
                {
                    int index = gridItems.CurrentRow.Index;
                    if (index != -1)
                    {

                        ArbPluginClass.BillItems billItems = getMatGrid(index);
                        if (billItems != null)
                        {
                            int change = changeUnity(billItems.matGUID);

                            if (change != -1)
                            {
                                fullUnity(null, billItems.matGUID, change, index, true);
                            }

                        }
                       
                        setFocusBarcode();
                    }
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix756", ex);
            }
        }

        private void qry_OnEventGetRowBefore(object sender, EventArgs e, QryRow qryRow)
        {
            
        }


        /// <summary>
        /// Opens the notes picker only when at least one visible note has both MaterialGUID and
        /// GroupGUID equal to nullGUID, which are the general notes. The picker uses the same
        /// filter. Its grid is notesCountWin by notesCountWin, so 4 gives 4×4. ColCount and
        /// RowCount are assigned before restartSettingRowCol is called. The chosen note's name
        /// replaces the notes text.
        /// </summary>
        private void editNotes_OnClickButton(object sender, EventArgs e)
        {
            try
            {

                if (con.getCountE("Notes", "IsView = 1 and MaterialGUID = '" + ArbGlobal.nullGUID  + "' and GroupGUID = '" + ArbGlobal.nullGUID +"'") != 0)
                {

                    ArbFormSearchBox formObject = new ArbFormSearchBox();
                    formObject.buttonBox.reloadProperties("penel_notes_pos_base_search");
                    formObject.FieldGUID = "GUID";
                    formObject.FieldNumber = "Number";
                    formObject.FieldCode = "Code";
                    formObject.FieldHold = "Price";
                    formObject.FieldColor = "Color";
                    formObject.FieldName = ArbDBGlobal.getFieldName();
                    formObject.TableName = "Notes";
                    formObject.IsShowCode = false;
                    formObject.Where = "IsView = 1";
                    formObject.Where += " and MaterialGUID = '" + ArbGlobal.nullGUID + "' and GroupGUID = '" + ArbGlobal.nullGUID + "'";



                    formObject.buttonBox.ColCount = Setting.notesCountWin;
                    formObject.buttonBox.RowCount = Setting.notesCountWin;

                    formObject.buttonBox.restartSettingRowCol();
                    formObject.buttonBox.IsStyleColor = false;
                    formObject.buttonBox.MaxButton = 1000;



                    formObject.SetLang(this.Lang);
                    formObject.con = con;
                    formObject.ReloadGridCalls();
                    if (formObject.ShowDialog(this) == DialogResult.OK)
                    {
                        editNotes.setText(formObject.NameSelect);
                    }
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix699", ex);
            }
        }
        public override int getTypeBill()
        {
            return editTypeBill.getInt();
        }
        /// <summary>
        /// The bill date is returned as the string form of pickerDate's value.
        /// </summary>
        public override string getDateBill()
        {
            return pickerDate.getValue().ToString();
        }

        /// <summary>
        /// When the pattern closes bills on save, a save first runs setCloseState with the
        /// calculator allowed. A cancelled dialog sets uResult to false, which stops the save.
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
        private void butSave_Click(object sender, EventArgs e)
        {

        }
        
        protected override void setNotesMain(string n)
        {
            editNotes.setText(n);
        }
        protected override void setStateMain(int n)
        {
            editStateBill.setInt(n);
        }
        
        public override void setDateNow()
        {
            pickerDate.Now();
        }
        /// <summary>
        /// This form always reports itself as a sales print.
        /// </summary>
        public override bool isSalesPrint()
        {
            return true;
        }

        /// <summary>
        /// The customer box's notes field is mapped to the Phone column, so this returns the
        /// customer's phone.
        /// </summary>
        public override string getPhoneCustomer()
        {
            return editCustomers.getNotes();
        }

        /// <summary>
        /// Orders are never printed automatically from this form.
        /// </summary>
        public override bool isPrintingOrdersAutomatically()
        {
            return false;
        }

        protected override string getNoteBill()
        {
            return editNotes.Text;
        }

        public override int getTypePayment()
        {
            return editPayType.getNumber();
        }

        public override string getEditorGUID()
        {
            return editEditor.getGUID();
        }
        /// <summary>
        /// On resize, the grid, the total titles and the top button row are laid out again in that
        /// order.
        /// </summary>
        private void FormPosSalse_OnReloadSize(object sender, EventArgs e)
        {
            resizeGrid();
            reloadSizeTotalTitle();
            reloadSizeButtonTop();
        }
        private void reloadSizeButtonTop()
        {
            panelButtonTop.reloadSizeParent(1, 0);
        }
        /// <summary>
        /// Returns the reference number as a string for the base class.
        /// </summary>
        protected override string getNumberRegesterMain()
        {
            return editNumberRegester .getStr();
        }
        private void editNumberRegester_OnClickButton(object sender, EventArgs e)
        {

            clickNumberRegester();

            
        }

        /// <summary>
        /// The customer shortcut opens the customer selection form.
        /// </summary>
        private void qry_OnEventKey(object sender, EventArgs e, Keys keyData)
        {
            // выбор контрагента
            if (keyData == ArbShortcuts.getShowCustomer())
            {
                editCustomers.showForm(true);
            }
        }
        /// <summary>
        /// These getters hand this form's controls to the base class, which works on them without
        /// knowing this layout.
        /// </summary>
        public override ArbDBButtonTextBox getEditNumberRegester()
        {
            return editNumberRegester;
        }

        private void butDetailedSearch_Click(object sender, EventArgs e)
        {
            clickSerachDetails();
        }
        public override CustomersEdit getEditCustomers()
        { 
            return editCustomers;
        }
        public override PaymentBox getEditPayTypeMain()
        {
            return editPayType;
        }

        public override ArbDBTextBox getEditBarcode()
        {
            return editBarcode;
        }
        /// <summary>
        /// Allows only one decimal point: "1.5" ignores the dot, and an empty text becomes "0.".
        /// </summary>
        public override void clickDecimal()
        {
            if (editCalculator.getText().IndexOf(".")<0)
            {
                addNumber(".");
            }
        }
        /// <summary>
        /// An empty calculator adds 1 to the row quantity; otherwise the typed value is added, for
        /// example "3" adds 3. The calculator is cleared either way.
        /// </summary>
        public override void clickAddQty() // кнопка +
        {
            if (editCalculator.getText().Equals(""))
            {
                addGridQty(1);
            }
            else
            {
                // в этом случае добавляем в таблицу то, что введено в калькуляторе
                addGridQty(getNumberCal());
            }
            editCalculator.setText("");
            setFocusBarcode();
        }

        /// <summary>
        /// Always subtracts exactly 1; the calculator is cleared without its value being read.
        /// </summary>
        public override void clickMinusQty() // кнопка -
        {
            addGridQty(-1);
            editCalculator.setText("");
            setFocusBarcode();
        }


        /// <summary>
        /// Barcode key events are handled by the base class.
        /// </summary>
        private void editBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            setEditBarcodeKeyPress(sender, e);
        }

        private void editBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            setEditBarcodeKeyDown(sender, e);
        }

        public override string getMenuName5()
        {
            return "Display format";
        }
        /// <summary>
        /// Menu item 5 edits the display style stored per pattern. loadForm reads that style only
        /// when the form loads, so the user is asked to close the window for it to take effect.
        /// </summary>
        public override void clickMenuBarAdd(int id)
        {
            base.clickMenuBarAdd(id);

            try
            {
                if (id == 5)
                {
                    FormStylePosSales formObject = new FormStylePosSales()
                    {
                        stylePOS = Reg.getStyleSalesPOS(patternsGUID)
                    };
                    if (formObject.ShowDialogLang(this) == DialogResult.OK)
                    {
                        Reg.setStyleSalesPOS(patternsGUID, formObject.stylePOS);
                        if (showQuestion("The window must be closed to execute the settings"))
                        {
                            Close();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix878", ex);
            }




        }

        /// <summary>
        /// StateBill accessors for the base class: 0 is open, 1 held, 2 closed.
        /// </summary>
        public override int getStateBill()
        {
            return editStateBill.getInt();
        }
        public override void setStateBill(int i)
        {
            editStateBill.setInt(i);
        }

        /// <summary>
        /// Sets the row count to count divided by ColCount, rounded up, with a minimum of 1. With
        /// ColCount 3, a count of 7 gives 2 and then 3. A count of 0 gives 1. With the designer's
        /// ColCount of 1, a count of 5 gives 5 rows.
        /// </summary>
        private void buttonWeightMain_OnEventAfterExecuteSQL(object sender, EventArgs e, int count)
        {
            int row = count / buttonWeightMain.ColCount;

            if ((row == 0) || (count > (row * buttonWeightMain.ColCount)))
            {
                row++;
            }
            buttonWeightMain.RowCount = row;
        }

        /// <summary>
        /// Clicking a weight button adds that material by its GUID.
        /// </summary>
        private void buttonWeightMain_OnEventDBButton(object sender, EventArgs e, ArbDBClass.DBRow rowDB)
        {
            try
            {
                addMaterials(rowDB.GuidValue);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix758", ex);
            }
        }

        /// <summary>
        /// Shows warehouse quantities; the button is visible only when loadForm allowed it.
        /// </summary>
        private void butWarehouse_Click(object sender, EventArgs e)
        {
            openWarehouseQty();
        }
    }
}
