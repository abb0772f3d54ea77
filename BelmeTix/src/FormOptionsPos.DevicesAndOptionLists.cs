using System;
using DorleVel;
using System.Drawing;
using SolveRix;
using QuasaLin;
using static QuasaLin.ArbDBClass;
using System.Windows.Forms;

namespace BelmeTix
{
    public partial class FormOptionsPos : ArbPluginForm
    {
        #region ----- Save -----

        /// <summary>
        /// Runs on the worker's thread and writes the POS settings through Setting.savePOS. The
        /// success line goes into the process log only when that call returns without throwing.
        /// </summary>
        private void workerSave_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                Setting.savePOS();
                ArbGlobal.addProcessLang("Save settings successfully", Color.Blue);
            }
            catch (Exception ex)
            {
                // The save error is logged here and passed on to RunWorkerCompleted as e.Error, so
                // it neither reports success nor closes the form.
                ArbGlobal.addError("BelmeTix728", ex);
                throw;
            }
        }

        /// <summary>
        /// Runs once the save attempt has ended. The waiting dialog is closed before anything else,
        /// so it goes away on success and on failure alike. On success, isCloseSave decides between
        /// closing the form and showing a message box. Errors thrown inside this handler are only
        /// logged.
        /// </summary>
        private void workerSave_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                closeDialogWaiting1();

                if (e.Error != null) return;

                // isCloseSave is set by whichever action started the save. buttonSave_Click clears
                // it, so a plain save keeps the form open.
                if (isCloseSave)
                {
                    this.Close();
                }
                else
                {
                    showInfo("Save successfully");
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix726", ex);
            }
        }

        /// <summary>
        /// Turns the whole button panel on or off as one unit, so every button inside it follows
        /// isEnable together rather than one by one.
        /// </summary>
        protected override void setEnableWaiting(bool isEnable)
        {
            panelButton.Enabled = isEnable;
        }

        /// <summary>
        /// isCloseSave is cleared before saveSetting is called so that the completion handler shows
        /// "Save successfully" and leaves the form open.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            isCloseSave = false;
            saveSetting();
        }

        #endregion

        #region ----- other function -----

        /// <summary>
        /// Sends a two-line greeting to the customer display using the port, rate and line length
        /// typed on the form. These three values are written into ArbPluginSetting before sending,
        /// so the test runs with the typed values even though nothing has been saved yet. They also
        /// stay in those shared settings after the test ends.
        /// </summary>
        private void butDisplayPortTest_Click(object sender, EventArgs e)
        {
            ArbPluginSetting.customerDisplayPort = editCustomerDisplayPort.Text.Trim();
            ArbPluginSetting.customerDisplayRate = ArbConvert.StrToInt(editCustomerDisplayRate.Text);
            ArbPluginSetting.customerDisplayLength = ArbConvert.StrToInt(editCustomerDisplayLength.Text);

            // The flag flips on every click, so successive tests alternate between the plain
            // strings and the strings passed through getLang. For example, if the flag starts
            // false, the first click sends translated text, the second sends the English text and
            // the third sends translated text again.
            isDisplayPortTestAr = !isDisplayPortTestAr;

            string str1 = "Hello";
            string str2 = "Obbevex Accounting";

            if (isDisplayPortTestAr == true)
            {
                str1 = getLang(str1);
                str2 = getLang(str2);
            }

            // Only the boolean result decides which of the two messages the user sees; no further
            // detail about a failure is shown.
            bool resultBoolean = ArbPrinter.sendCustomerDisplay(str1, str2, true);
            if (resultBoolean) showMes("Test successfully");
            else showMes("Failed test");
        }

        /// <summary>
        /// Adds each serial port name the machine reports to five port combo boxes: customer
        /// display, both modem ports, cash drawer and balance. Items are appended without clearing,
        /// so a second call lists every name twice. With no ports found, the combos are left as
        /// they were. An exception is logged and ends the loop, so the combos may end up only
        /// partly filled.
        /// </summary>
        private void FullComPort()
        {
            try
            {
                // GetPortNames from System.IO.Ports returns the current port names as strings. The
                // same array feeds all five combos, so they list the ports in the same order.
                string[] tryloopVariable = System.IO.Ports.SerialPort.GetPortNames();
                foreach (string tryloopCurrent in tryloopVariable)
                {
                    editCustomerDisplayPort.Items.Add(tryloopCurrent);
                    editPortModem1.Items.Add(tryloopCurrent);
                    editPortModem2.Items.Add(tryloopCurrent);
                    editDrawerCashPort.Items.Add(tryloopCurrent);
                    editBalancePort.Items.Add(tryloopCurrent);
                }

            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix747", ex);
            }
        }

        /// <summary>
        /// Adds fourteen line rates to the customer display rate combo, then copies that combo's
        /// items, in order, into the modem, cash drawer and balance rate combos so the four lists
        /// match. The loop reads from editCustomerDisplayRate.Items, so any items already in that
        /// combo are copied as well. A second call would add the rates again to all four combos.
        /// </summary>
        private void FullComRate()
        {
            try
            {
                editCustomerDisplayRate.Items.Add("110");
                editCustomerDisplayRate.Items.Add("300");
                editCustomerDisplayRate.Items.Add("600");
                editCustomerDisplayRate.Items.Add("1200");
                editCustomerDisplayRate.Items.Add("2400");
                editCustomerDisplayRate.Items.Add("4800");
                editCustomerDisplayRate.Items.Add("9600");
                editCustomerDisplayRate.Items.Add("14400");
                editCustomerDisplayRate.Items.Add("19200");
                editCustomerDisplayRate.Items.Add("38400");
                editCustomerDisplayRate.Items.Add("57600");
                editCustomerDisplayRate.Items.Add("115200");
                editCustomerDisplayRate.Items.Add("128000");
                editCustomerDisplayRate.Items.Add("256000");

                // Nothing is added to editCustomerDisplayRate inside the loop, so Count stays
                // fixed. Starting from an empty combo, the loop copies exactly the fourteen values
                // just added.
                for (var i = 0; i < editCustomerDisplayRate.Items.Count; i++)
                {
                    editBaudRateModem.Items.Add(editCustomerDisplayRate.Items[i]);
                    editDrawerCashPortRate.Items.Add(editCustomerDisplayRate.Items[i]);
                    editBalancePortRate.Items.Add(editCustomerDisplayRate.Items[i]);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix742", ex);
            }
        }

        /// <summary>
        /// Lists the three customer display types as DBRow items. NameValue doubles as the shown
        /// name, and Number is 0, 1 or 2. A fresh DBRow is created before each entry so that each
        /// item keeps its own values. Any exception is logged and leaves the combo with however
        /// many rows were already added.
        /// </summary>
        private void FullTypeDisplay()
        {
            try
            {
                DBRow dataRow = new DBRow();
                dataRow.NameValue = "None";
                dataRow.NameShow = dataRow.NameValue;
                dataRow.Number = 0;
                editTypeDisplay.Items.Add(dataRow);

                dataRow = new DBRow();
                dataRow.NameValue = "VFD";
                dataRow.NameShow = dataRow.NameValue;
                dataRow.Number = 1;
                editTypeDisplay.Items.Add(dataRow);

                dataRow = new DBRow();
                dataRow.NameValue = "LCD";
                dataRow.NameShow = dataRow.NameValue;
                dataRow.Number = 2;
                editTypeDisplay.Items.Add(dataRow);

                // DefaultValue is set to 1, the same value as the Number of the VFD row.
                editTypeDisplay.DefaultValue = 1;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix739", ex);
            }
        }

        /// <summary>
        /// Loads the modemTest object from the form fields and opens it. The port is taken from
        /// editPortModem1 only. The date, time and ring markers are fixed strings, not form fields.
        /// Any exception, including one raised by Open, is logged rather than shown to the user.
        /// </summary>
        private void buttonRunModem_Click(object sender, EventArgs e)
        {
            try
            {
                modemTest.PortName = editPortModem1.Text;
                // StrToInt turns the chosen rate text into the integer BaudRate. The rate combo
                // offers the values that FullComRate added.
                modemTest.BaudRate = ArbConvert.StrToInt(editBaudRateModem.Text);
                modemTest.CommandRequest = editRequsetModem.Text;
                modemTest.CommandCallerID = editCallerIDModem.Text;
                modemTest.CommandNumber = editNumberModem.Text;
                modemTest.CommandDate = "DATE=";
                modemTest.CommandTime = "TIME=";
                modemTest.CommandRing = "RING";
                modemTest.Open();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix726", ex);
            }
        }

        /// <summary>
        /// Closes the modemTest object that buttonRunModem_Click opened. A failure here is logged
        /// and not shown.
        /// </summary>
        private void buttonStopModem_Click(object sender, EventArgs e)
        {
            try
            {
                modemTest.Close();
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix726", ex);
            }
        }

        /// <summary>
        /// Fills the three command fields with the presets for the selected maker, keyed by the
        /// Number that FullModemCompany gave each row (1 to 4). Any other number leaves the fields
        /// as they are. The user can still edit the fields afterward, because buttonRunModem_Click
        /// reads their text at the moment it runs.
        /// </summary>
        private void editTypeModem_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (editTypeModem.getNumber() == 1)
                {
                    editRequsetModem.Text = "at";
                    editCallerIDModem.Text = "at#CID=1";
                    editNumberModem.Text = "NMBR=";
                }
                else if (editTypeModem.getNumber() == 2)
                {
                    editRequsetModem.Text = "AT+VCID=1";
                    // This preset clears the caller ID field; it is the only one of the four that
                    // leaves it empty.
                    editCallerIDModem.Text = "";
                    editNumberModem.Text = "NMBR =";
                }
                else if (editTypeModem.getNumber() == 3)
                {
                    editRequsetModem.Text = "at";
                    editCallerIDModem.Text = "at+vcid=1";
                    editNumberModem.Text = "NMBR =";
                }
                else if (editTypeModem.getNumber() == 4)
                {
                    editRequsetModem.Text = "at";
                    editCallerIDModem.Text = "at#CID=1";
                    editNumberModem.Text = "NMBR =";
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix726", ex);
            }
        }

        /// <summary>
        /// Lists the four modem makers as DBRow items numbered 1 to 4. These Number values are the
        /// keys that editTypeModem_SelectedIndexChanged tests, so renumbering a row here changes
        /// which command preset that maker gets.
        /// </summary>
        private void FullModemCompany()
        {
            try
            {
                DBRow dataRow = new DBRow();
                dataRow.NameValue = "Agere";
                dataRow.NameShow = dataRow.NameValue;
                dataRow.Number = 1;
                editTypeModem.Items.Add(dataRow);

                dataRow = new DBRow();
                dataRow.NameValue = "Conexant";
                dataRow.NameShow = dataRow.NameValue;
                dataRow.Number = 2;
                editTypeModem.Items.Add(dataRow);

                dataRow = new DBRow();
                dataRow.NameValue = "Filemate";
                dataRow.NameShow = dataRow.NameValue;
                dataRow.Number = 3;
                editTypeModem.Items.Add(dataRow);

                dataRow = new DBRow();
                dataRow.NameValue = "Createve";
                dataRow.NameShow = dataRow.NameValue;
                dataRow.Number = 4;
                editTypeModem.Items.Add(dataRow);
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix739", ex);
            }
        }

        #endregion

        #region ----- Barcode balance  -----

        /// <summary>
        /// Every edit of the sample barcode reruns the preview, so the field titles follow the text
        /// as it is typed.
        /// </summary>
        private void editBarcodeExample_TextChanged(object sender, EventArgs e)
        {
            chaneBarcodeBalance();
        }

        /// <summary>
        /// Splits the sample barcode using the current field widths, divisors and total checkbox,
        /// then writes the pieces into the titles of the code, weight and price fields.
        /// isChangeBarcodeBalance guards against reentry: while a run is in progress, a nested call
        /// returns at once. The finally block clears the flag, so a failure in the split or in
        /// formatting does not lock the preview for later edits.
        /// </summary>
        private void chaneBarcodeBalance()
        {
            if (isChangeBarcodeBalance == false)
            {
                isChangeBarcodeBalance = true;

                try
                {
                    var codeExample = editBarcodeExample.getStr();
                    var codeBegin = editBarcodeBegin.getStr();

                    var sizeLengthCode = editBarcodeProprtySize.getInt();
                    var sizeLengthValue = editBarcodeProprtySize.getInt();
                    var codeLength = editBarcodeCode.getInt();
                    var qtyLength = editBarcodeQty.getInt();
                    var priceLength = editBarcodePrice.getInt();
                    var qtyDivision = editBarcodeQtyDivision.getInt();
                    var priceivision = editBarcodePriceDivision.getInt();
                    var balanceIncPrice = checkBarcodeTotal.Checked;


                    // With a code length of zero or an empty sample, nothing is computed and the
                    // three titles keep their previous text rather than being reset.
                    if (codeLength != 0)
                    { 
                        if (codeExample.Equals("") == false)
                        {
                            // Every width, divisor and the total checkbox are passed straight
                            // through. The result supplies the raw code, qty and price pieces,
                            // plus the qtyD and priceD values that ArbFormat formats below.
                            var _barcodeBalance = Global.getBarcodeBalance(
                                codeExample,
                                codeBegin,
                                codeLength,
                                qtyLength,
                                priceLength,
                                qtyDivision,
                                priceivision,
                                balanceIncPrice,
                                sizeLengthCode,
                                sizeLengthValue
                                );

                            editBarcodeCode.TitleLabel = ArbGlobal.getLang("Number of code numbers") + ": " + _barcodeBalance.code;
                            // Each title joins the translated caption, the raw piece and, in
                            // brackets, its formatted value. Weight goes through ArbFormat.qty and
                            // price through ArbFormat.price, so each uses its own number format.
                            editBarcodeQty.TitleLabel = ArbGlobal.getLang("Number of weight numbers") + ": " + _barcodeBalance.qty + "(" + ArbFormat.qty(_barcodeBalance.qtyD) + ")";
                            editBarcodePrice.TitleLabel = ArbGlobal.getLang("Number of price numbers") + ": " + _barcodeBalance.price + "(" + ArbFormat.price(_barcodeBalance.priceD) + ")";
                        }
                    }
                }
                catch (Exception ex)
                {
                    ArbGlobal.addError("BelmeTix819", ex);
                }
                finally
                {
                    isChangeBarcodeBalance = false;
                }
            }

        }

        #endregion

        private void FormOptionsPos_Shown(object sender, EventArgs e)
        {
        }

        #region ----- Touch Buttons Show -----

        /// <summary>
        /// Rebuilds the touch-button check list from the current settings. The list is cleared
        /// first so that repeated reloads do not stack duplicate rows. Each AddRow receives the
        /// caption, the key that writeTouchButtonsShow later asks for, and the current value as the
        /// initial check state.
        /// </summary>
        private void reloadTouchButtonsShow()
        {
            listTouchButtonsShow.Items.Clear();

            listTouchButtonsShow.AddRow("Show price", "isShowPrice", Setting.isShowPrice);
            listTouchButtonsShow.AddRow("Show qty", "isShowQty", Setting.isShowQty);
            listTouchButtonsShow.AddRow("Show code", "isShowPosCode", Setting.isShowPosCode);
            listTouchButtonsShow.AddRow("Show with and without in notes", "isShowWithNotes", Setting.isShowWithNotes);
            listTouchButtonsShow.AddRow("Show the arrow in the groups", "isPosAllowGroups", Setting.isPosAllowGroups);
            listTouchButtonsShow.AddRow("Do not show the main group", "isNotShowGroups", Setting.isNotShowGroups);
        }

        /// <summary>
        /// Reads each row's check state back into Setting by key. The keys here must be the same
        /// strings that reloadTouchButtonsShow passed to AddRow, because rows are identified by
        /// that string and not by position.
        /// </summary>
        private void writeTouchButtonsShow()
        {
            Setting.isShowPrice = listTouchButtonsShow.getChecked("isShowPrice");
            Setting.isShowQty = listTouchButtonsShow.getChecked("isShowQty");
            Setting.isShowPosCode = listTouchButtonsShow.getChecked("isShowPosCode");
            Setting.isShowWithNotes = listTouchButtonsShow.getChecked("isShowWithNotes");
            Setting.isPosAllowGroups = listTouchButtonsShow.getChecked("isPosAllowGroups");
            Setting.isNotShowGroups = listTouchButtonsShow.getChecked("isNotShowGroups");
        }

        #endregion
       
        #region ----- Calculator Show -----

        /// <summary>
        /// Draws on two stores: the bank and currency rows come from ArbPluginSetting and the other
        /// five from Setting. The list is cleared before the seven rows are added, so a repeated
        /// reload does not stack rows.
        /// </summary>
        private void reloadCalculatorShow()
        {
            listCalculatorShow.Items.Clear();

            listCalculatorShow.AddRow("Show the payment calculator", "isShowCalculatorAfterPrinting", Setting.isShowCalculatorAfterPrinting);
            listCalculatorShow.AddRow("Show the bank payment in the calculator", "isShowCalculatorBank", ArbPluginSetting.isShowCalculatorBank);
            listCalculatorShow.AddRow("Show currencies in the calculator", "isShowCurrencyCalc", ArbPluginSetting.isShowCurrencyCalc);
            listCalculatorShow.AddRow("Show calculator input", "isShowCalculatorInput", Setting.isShowCalculatorInput);
            listCalculatorShow.AddRow("Save the last entry", "isSaveLastEntryCalc", Setting.isSaveLastEntryCalc);
            listCalculatorShow.AddRow("Show the delivery calculator", "isShowCalculatorAfterDelivery", Setting.isShowCalculatorAfterDelivery);
            listCalculatorShow.AddRow("Show barcode price calculator", "isShowCalculatorBarcodePrice", Setting.isShowCalculatorBarcodePrice);
        }

        /// <summary>
        /// Rows are read by key, so the order of the writes here, which differs from the order of
        /// the rows in reloadCalculatorShow, has no effect.
        /// </summary>
        private void writeCalculatorShow()
        {
            Setting.isShowCalculatorAfterPrinting = listCalculatorShow.getChecked("isShowCalculatorAfterPrinting");
            ArbPluginSetting.isShowCalculatorBank = listCalculatorShow.getChecked("isShowCalculatorBank");
            Setting.isShowCalculatorInput = listCalculatorShow.getChecked("isShowCalculatorInput");
            ArbPluginSetting.isShowCurrencyCalc = listCalculatorShow.getChecked("isShowCurrencyCalc");
            Setting.isSaveLastEntryCalc = listCalculatorShow.getChecked("isSaveLastEntryCalc");
            Setting.isShowCalculatorAfterDelivery = listCalculatorShow.getChecked("isShowCalculatorAfterDelivery");
            Setting.isShowCalculatorBarcodePrice = listCalculatorShow.getChecked("isShowCalculatorBarcodePrice");
        }

        #endregion
       
        #region ----- Print Show -----

        /// <summary>
        /// Applies the same clear-then-add pattern to the three print display options, all of which
        /// are kept in Setting.
        /// </summary>
        private void reloadPrintShow()
        {
            listPrintShow.Items.Clear();

            listPrintShow.AddRow("Show payment method when printing", "isShowPaymentPrint", Setting.isShowPaymentPrint);
            listPrintShow.AddRow("Show bill type when printing", "isShowTypeBillPrint", Setting.isShowTypeBillPrint);
            listPrintShow.AddRow("Show the invoice number", "isShowBillNumber", Setting.isShowBillNumber);
        }

        /// <summary>
        /// Copies the three print check states back into Setting, using the keys that
        /// reloadPrintShow assigned.
        /// </summary>
        private void writePrintShow()
        {
            Setting.isShowPaymentPrint = listPrintShow.getChecked("isShowPaymentPrint");
            Setting.isShowTypeBillPrint = listPrintShow.getChecked("isShowTypeBillPrint");
            Setting.isShowBillNumber = listPrintShow.getChecked("isShowBillNumber");
        }

        #endregion
       
        #region ----- Side Buttons Show -----

        /// <summary>
        /// Builds six rows for the side buttons and automatic windows, all from Setting. The list
        /// is cleared first so a repeated reload does not add duplicate rows.
        /// </summary>
        private void reloadSideButtonsShow()
        {
            listSideButtonsShow.Items.Clear();

            listSideButtonsShow.AddRow("Show button open drawer", "isShowOpenDrawer", Setting.isShowOpenDrawer);
            listSideButtonsShow.AddRow("Show the delivery information window", "isDeliveryInfoWindows", Setting.isDeliveryInfoWindows);
            listSideButtonsShow.AddRow("Show delivery employee automatically", "isShowDeliveryAuto", Setting.isShowDeliveryAuto);
            listSideButtonsShow.AddRow("Show waiter employee automatically", "isShowWaiterAuto", Setting.isShowWaiterAuto);
            listSideButtonsShow.AddRow("Show customer addresses automatically", "isShowAddressCust", Setting.isShowAddressCust);
            listSideButtonsShow.AddRow("Show the number of persons window", "isShowPersonsWindow", Setting.isShowPersonsWindow);
        }

        /// <summary>
        /// Writes the six side-button check states back into Setting by key.
        /// </summary>
        private void writeSideButtonsShow()
        {
            Setting.isShowOpenDrawer = listSideButtonsShow.getChecked("isShowOpenDrawer");
            Setting.isDeliveryInfoWindows = listSideButtonsShow.getChecked("isDeliveryInfoWindows");
            Setting.isShowDeliveryAuto = listSideButtonsShow.getChecked("isShowDeliveryAuto");
            Setting.isShowWaiterAuto = listSideButtonsShow.getChecked("isShowWaiterAuto");
            Setting.isShowAddressCust = listSideButtonsShow.getChecked("isShowAddressCust");
            Setting.isShowPersonsWindow = listSideButtonsShow.getChecked("isShowPersonsWindow");
        }

        #endregion
       
        #region ----- Allow Options -----

        /// <summary>
        /// Eleven permission rows, all backed by Setting. Some captions describe a ban rather than
        /// a permission, such as zero-price sales and merging invoices, so for those rows a check
        /// turns the restriction on.
        /// </summary>
        private void reloadAllowOptions()
        {
            listAllowOptions.Items.Clear();

            listAllowOptions.AddRow("Allow modify order after printing.", "isAllowModifyAfterPrinting", Setting.isAllowModifyAfterPrinting);
            listAllowOptions.AddRow("Allow modify order after saving", "isAllowModifyAfterSaving", Setting.isAllowModifyAfterSaving);
            listAllowOptions.AddRow("Allow modify after invoice is closed", "isAllowModifyAfterClosed", Setting.isAllowModifyAfterClosed);
            listAllowOptions.AddRow("Allow negative value in stocks", "isAllowNegativeStocks", Setting.isAllowNegativeStocks);
            listAllowOptions.AddRow("Banning the sale at zero price", "isBanningSaleZeroPrice", Setting.isBanningSaleZeroPrice);
            listAllowOptions.AddRow("Allow waiter modification after close", "isAllowWaiterModifClose", Setting.isAllowWaiterModifClose);
            listAllowOptions.AddRow("Do not allow merging invoices when there are open invoices", "isNotAllowMigrateBillsOpen", Setting.isNotAllowMigrateBillsOpen);
            listAllowOptions.AddRow("Do not allow merging invoices when there are hold invoices", "isNotAllowMigrateBillsHold", Setting.isNotAllowMigrateBillsHold);
            listAllowOptions.AddRow("Allow modifications after invoice hold", "isModifHoldBill", Setting.isModifHoldBill);
            listAllowOptions.AddRow("The effect of the exchange rate on the prices of materials", "isExchangeMaterialsPOS", Setting.isExchangeMaterialsPOS);
            listAllowOptions.AddRow("Save the invoice automatically when entering materials", "isSaveAutoEnterMats", Setting.isSaveAutoEnterMats);
        }

        /// <summary>
        /// Copies each permission check state back by key. The key strings must match those in
        /// reloadAllowOptions.
        /// </summary>
        private void writeAllowOptions()
        {
            Setting.isAllowModifyAfterPrinting = listAllowOptions.getChecked("isAllowModifyAfterPrinting");
            Setting.isAllowModifyAfterSaving = listAllowOptions.getChecked("isAllowModifyAfterSaving");
            Setting.isAllowModifyAfterClosed = listAllowOptions.getChecked("isAllowModifyAfterClosed");
            Setting.isAllowNegativeStocks = listAllowOptions.getChecked("isAllowNegativeStocks");
            Setting.isBanningSaleZeroPrice = listAllowOptions.getChecked("isBanningSaleZeroPrice");
            Setting.isAllowWaiterModifClose = listAllowOptions.getChecked("isAllowWaiterModifClose");
            Setting.isNotAllowMigrateBillsOpen = listAllowOptions.getChecked("isNotAllowMigrateBillsOpen");
            Setting.isNotAllowMigrateBillsHold = listAllowOptions.getChecked("isNotAllowMigrateBillsHold");
            Setting.isModifHoldBill = listAllowOptions.getChecked("isModifHoldBill");
            Setting.isExchangeMaterialsPOS = listAllowOptions.getChecked("isExchangeMaterialsPOS");
            Setting.isSaveAutoEnterMats = listAllowOptions.getChecked("isSaveAutoEnterMats");
        }

        #endregion
       
        #region ----- Save Options -----

        /// <summary>
        /// Three save options. Payment currencies are kept in ArbPluginSetting and the other two in
        /// Setting.
        /// </summary>
        private void reloadSaveOptions()
        {
            listSaveOptions.Items.Clear();

            listSaveOptions.AddRow("Automatically save delivery date", "isSaveDateDelivery", Setting.isSaveDateDelivery);
            listSaveOptions.AddRow("Save payment currencies", "isSavePaymentCurrencies", ArbPluginSetting.isSavePaymentCurrencies);
            listSaveOptions.AddRow("Reset the total after saving the invoice", "isResetTotalAfterSavingPOS", Setting.isResetTotalAfterSavingPOS);
        }

        /// <summary>
        /// Writes the save options back, each to the same store it was read from in
        /// reloadSaveOptions.
        /// </summary>
        private void writeSaveOptions()
        {
            Setting.isSaveDateDelivery = listSaveOptions.getChecked("isSaveDateDelivery");
            ArbPluginSetting.isSavePaymentCurrencies = listSaveOptions.getChecked("isSavePaymentCurrencies");
            Setting.isResetTotalAfterSavingPOS = listSaveOptions.getChecked("isResetTotalAfterSavingPOS");
        }

        #endregion
       
        #region ----- General Options -----

        /// <summary>
        /// Seventeen rows drawn from three stores: three from ArbPluginSetting, isButtonsLeftRight
        /// from ArbDBSetting, and the remaining thirteen from Setting. The list is cleared first so
        /// a repeated reload does not stack rows.
        /// </summary>
        private void reloadGeneralOptions()
        {
            listGeneralOptions.Items.Clear();

            listGeneralOptions.AddRow("Reset number day", "isRestartNumberDay", ArbPluginSetting.isRestartNumberDay);
            listGeneralOptions.AddRow("Assemble the materials in entry", "isAccumulationMaterial", ArbPluginSetting.isAccumulationMaterial);
            listGeneralOptions.AddRow("Use barcode in order delivery", "isBarcodeDelivery", Setting.isBarcodeDelivery);
            listGeneralOptions.AddRow("Use the first unit in sales", "isUseUnityOneSales", Setting.isUseUnityOneSales);
            listGeneralOptions.AddRow("Automatically select barcode field indicator", "isSelectBarcodeAuto", Setting.isSelectBarcodeAuto);
            listGeneralOptions.AddRow("Arrange the buttons from left to right", "isButtonsLeftRight", ArbDBSetting.isButtonsLeftRight);
            listGeneralOptions.AddRow("Show the customer in the tables map", "isShowCustomerTablesMap", Setting.isShowCustomerTablesMap);
            listGeneralOptions.AddRow("Show material code", "isShowCodeMaterialPos", Setting.isShowCodeMaterialPos);
            listGeneralOptions.AddRow("Show alerts for accounts at points of sale", "isShowAlertAccPos", ArbPluginSetting.isShowAlertAccPos);
            listGeneralOptions.AddRow("Show save button", "isShowButtonSavePos", Setting.isShowButtonSavePos);
            listGeneralOptions.AddRow("Show time in search", "isShowTimeSearchPOS", Setting.isShowTimeSearchPOS);
            listGeneralOptions.AddRow("Automatic closing of the order window", "isAutoCloseOrderWindow", Setting.isAutoCloseOrderWindow);
            listGeneralOptions.AddRow("Quick price in total", "isQuickPriceTotal", Setting.isQuickPriceTotal);
            listGeneralOptions.AddRow("Change the price when you change the total", "isChangePriceTotalPos", Setting.isChangePriceTotalPos);
            listGeneralOptions.AddRow("Show the sales return at call centre", "isSalesReturnCallCentre", Setting.isSalesReturnCallCentre);
            listGeneralOptions.AddRow("Search customers barcode in barcode field", "isSearchCustBarcode", Setting.isSearchCustBarcode);
            listGeneralOptions.AddRow("Show the call log", "isShowCallLog", Setting.isShowCallLog);
        }

        /// <summary>
        /// Writes each general option back to the same store it was read from. Changing the store
        /// on only one side of the pair would read a flag from one class and save it into another.
        /// </summary>
        private void writeGeneralOptions()
        {
            ArbPluginSetting.isRestartNumberDay = listGeneralOptions.getChecked("isRestartNumberDay");
            ArbPluginSetting.isAccumulationMaterial = listGeneralOptions.getChecked("isAccumulationMaterial");
            Setting.isBarcodeDelivery = listGeneralOptions.getChecked("isBarcodeDelivery");
            Setting.isUseUnityOneSales = listGeneralOptions.getChecked("isUseUnityOneSales");
            Setting.isSelectBarcodeAuto = listGeneralOptions.getChecked("isSelectBarcodeAuto");
            ArbDBSetting.isButtonsLeftRight = listGeneralOptions.getChecked("isButtonsLeftRight");
            Setting.isShowCustomerTablesMap = listGeneralOptions.getChecked("isShowCustomerTablesMap");
            Setting.isShowCodeMaterialPos = listGeneralOptions.getChecked("isShowCodeMaterialPos");
            ArbPluginSetting.isShowAlertAccPos = listGeneralOptions.getChecked("isShowAlertAccPos");
            Setting.isShowButtonSavePos = listGeneralOptions.getChecked("isShowButtonSavePos");
            Setting.isShowTimeSearchPOS = listGeneralOptions.getChecked("isShowTimeSearchPOS");
            Setting.isAutoCloseOrderWindow = listGeneralOptions.getChecked("isAutoCloseOrderWindow");
            Setting.isQuickPriceTotal = listGeneralOptions.getChecked("isQuickPriceTotal");
            Setting.isChangePriceTotalPos = listGeneralOptions.getChecked("isChangePriceTotalPos");
            Setting.isSalesReturnCallCentre = listGeneralOptions.getChecked("isSalesReturnCallCentre");
            Setting.isSearchCustBarcode = listGeneralOptions.getChecked("isSearchCustBarcode");
            Setting.isShowCallLog = listGeneralOptions.getChecked("isShowCallLog");

        }

        #endregion
       
        #region ----- Offers Options -----

        /// <summary>
        /// Three offer options from Setting, rebuilt after the list is cleared.
        /// </summary>
        private void reloadOffersOptions()
        {
            listOffersOptions.Items.Clear();

            listOffersOptions.AddRow("Show the offers window", "isOffersShowWindow", Setting.isOffersShowWindow);
            listOffersOptions.AddRow("Use of more than one material", "isOffersMoreMats", Setting.isOffersMoreMats);
            listOffersOptions.AddRow("Show units", "isOffersShowUnity", Setting.isOffersShowUnity);
        }

        /// <summary>
        /// Copies the three offer check states back into Setting by key.
        /// </summary>
        private void writeOffersOptions()
        {
            Setting.isOffersShowWindow = listOffersOptions.getChecked("isOffersShowWindow");
            Setting.isOffersMoreMats = listOffersOptions.getChecked("isOffersMoreMats");
            Setting.isOffersShowUnity = listOffersOptions.getChecked("isOffersShowUnity");
        }

        #endregion

        private void buttonTestBalance_Click(object sender, EventArgs e)
        {

        }

        private void panelButton_Paint(object sender, PaintEventArgs e)
        {

        }

        #region ----- General Print -----

        /// <summary>
        /// Nine print rows: five backed by ArbPluginSetting and four by Setting. The list is
        /// cleared first so a repeated reload does not add duplicate rows.
        /// </summary>
        private void reloadGeneralPrint()
        {
            listGeneralPrint.Items.Clear();

            listGeneralPrint.AddRow("Print remote system", "isPrintRemoteSystem", Setting.isPrintRemoteSystem);
            listGeneralPrint.AddRow("Print orders in all departments", "isPrintOrdersDepartments", ArbPluginSetting.isPrintOrdersDepartments);
            listGeneralPrint.AddRow("Print the invoice", "isPrintBillPos", Setting.isPrintBillPos);
            listGeneralPrint.AddRow("Print orders in Latin", "isPrintLatinOrderDef", ArbPluginSetting.isPrintLatinOrderDef);
            listGeneralPrint.AddRow("Automatic Latin invoice printing", "isPrintLatinAuto", Setting.isPrintLatinAuto);
            listGeneralPrint.AddRow("Use special design for delivery invoice", "isUseSpecialDesignDeliveryBill", ArbPluginSetting.isUseSpecialDesignDeliveryBill);
            listGeneralPrint.AddRow("Use special design for quick printing", "isUseSpecialDesignQuickBill", Setting.isUseSpecialDesignQuickBill);
            listGeneralPrint.AddRow("Invoice printing is a Latin default", "isPrintPosLatinDefault", ArbPluginSetting.isPrintPosLatinDefault);
            listGeneralPrint.AddRow("Show bill by groups", "isPrintBillByGroupsPos", ArbPluginSetting.isPrintBillByGroupsPos);
        }

        /// <summary>
        /// Writes the nine print flags back by key, each to the class that reloadGeneralPrint read
        /// it from.
        /// </summary>
        private void writeGeneralPrint()
        {
            Setting.isPrintRemoteSystem = listGeneralPrint.getChecked("isPrintRemoteSystem");
            ArbPluginSetting.isPrintOrdersDepartments = listGeneralPrint.getChecked("isPrintOrdersDepartments");
            Setting.isPrintBillPos = listGeneralPrint.getChecked("isPrintBillPos");
            ArbPluginSetting.isPrintLatinOrderDef = listGeneralPrint.getChecked("isPrintLatinOrderDef");
            Setting.isPrintLatinAuto = listGeneralPrint.getChecked("isPrintLatinAuto");
            ArbPluginSetting.isUseSpecialDesignDeliveryBill = listGeneralPrint.getChecked("isUseSpecialDesignDeliveryBill");
            Setting.isUseSpecialDesignQuickBill = listGeneralPrint.getChecked("isUseSpecialDesignQuickBill");
            ArbPluginSetting.isPrintPosLatinDefault = listGeneralPrint.getChecked("isPrintPosLatinDefault");
            ArbPluginSetting.isPrintBillByGroupsPos = listGeneralPrint.getChecked("isPrintBillByGroupsPos");
        }

        #endregion

        #region ----- Main Print -----

        /// <summary>
        /// Eight main-print rows from Setting, ArbPluginSetting and ArbDBSetting. One of them is
        /// shown inverted, as noted on that row.
        /// </summary>
        private void reloadMainPrint()
        {
            listMainPrint.Items.Clear();

            listMainPrint.AddRow("Save the date when printing", "isSaveDatePrinting", Setting.isSaveDatePrinting);
            listMainPrint.AddRow("Accumulation of material in print", "isAccumulationMaterialInPrinter", ArbPluginSetting.isAccumulationMaterialInPrinter);
            listMainPrint.AddRow("Show separate print", "isSeparatePrint", Setting.isSeparatePrint);
            listMainPrint.AddRow("Close after drawer open", "isCloseAfterDrawer", Setting.isCloseAfterDrawer);
            listMainPrint.AddRow("Close Print After Delivery", "isCloseAfterDeliver", Setting.isCloseAfterDeliver);
            listMainPrint.AddRow("Show the first payment with the total invoice", "isFirstPaymentInTotal", ArbPluginSetting.isFirstPaymentInTotal);
            // This row holds the negation of ArbDBSetting.isDefPrintA4Pos: it is checked when that
            // flag is false. Reading the row back therefore needs to negate it again to recover
            // the stored flag.
            listMainPrint.AddRow("Thermal printers use by default", "isDefPrintA4Pos", !ArbDBSetting.isDefPrintA4Pos);
            listMainPrint.AddRow("Printing sub-material of the assembly material", "isSubMaterialAssemblyOrder", ArbPluginSetting.isSubMaterialAssemblyOrder);
        }

        #endregion

    }
}
