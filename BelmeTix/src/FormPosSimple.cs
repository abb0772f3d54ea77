/*
 * Drives a point-of-sale screen by wiring its own controls (barcode box, on-screen keypad,
 * customer, payment, state, date and note editors, and six total slots) into the sale logic
 * inherited from FormPosBase. loadForm sets up those editors from posPatterns and user
 * permissions, opens the query, and then copies the bottom print button's file name and special
 * GUID onto every payment print button. Each time the query loads a row, qry_OnEventGetRow
 * refreshes the bill numbers, totals, detail lines, customer and item image. reloadSizeTotalTitle
 * hides empty total slots and calls reloadSimpleTotal to split each remaining slot between its one
 * or two visible panels. The small overrides let the base class read and write bill state, type,
 * date, notes, editor and register number through these controls.
 */
using System;
using System.Windows.Forms;

using QuasaLin;
using SolveRix;

using DorleVel;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using Keys = System.Windows.Forms.Keys;
using Point = System.Drawing.Point;

using Cursors = System.Windows.Forms.Cursors;

namespace BelmeTix {
    public partial class FormPosSimple : FormPosBase {

        private ArbPanel panelCalculator;
        /// <summary>
        /// Public so the keypad handlers and base-class barcode logic can work on it; addBarcode
        /// builds its text one key at a time.
        /// </summary>
        public ArbDBTextBox editBarcode;
        private ArbButton buttonNum0;
        private ArbButton buttonNumClear;
        private ArbButton buttonNum7;
        private ArbButton buttonNum8;
        private ArbButton buttonNum9;
        private ArbButton buttonNum4;
        private ArbButton buttonNum5;
        private ArbButton buttonNum6;
        private ArbButton buttonNum1;
        private ArbButton buttonNum2;
        private ArbButton buttonNum3;
        private ArbButton buttonNumDel;
        private ArbPanel panelSimpleTotal;
        private ArbPanel panelTotal00;
        private ArbPanel panelTotal04;
        private ArbPanel panelTotal03;
        private ArbPanel panelTotal02;
        private ArbPanel panelTotal01;
        private ArbPanel panelTotal05;
        private ArbLabel textBottomExtraTable;
        private ArbLabel textBottomTotalNet;
        internal ArbLabel textBottomFirstPaymentCash;
        private ArbLabel textBottomTax;
        private ArbLabel textBottomExtra;
        private ArbLabel textBottomDisc;
        private ArbLabel textBottomTotal;
        private ArbLabel textBottomPaid;
        private ArbLabel textBottomVAT;
        private ArbLabel textBottomFirstPaymentBank;
        private ArbLabel textBottomTotalFinal;
        private ArbLabel textBottomDiscTable;
        private ArbButton buttonNum00;
        private ArbButton buttonNumSearch;
        private ArbPanel panelSimpleRight2;
        public ArbPanel panelRightBalance;
        private ArbLabel labelBalance;
        public ArbPanel panelRightNumber;
        private ArbLabel textNumberDay;
        private ArbLabel textNumber;
        public ArbPanel panelRightDefinitionCust;
        public ArbDBTextBox editCustPhone;
        public ArbDBTextBox editCustName;
        public ArbPanel panelRightCustomers;
        public CustomersEdit editCustomers;
        public StateBillBox editStateBill;
        public ArbPanel panelRightPayment;
        public TypeBillBox editTypeBill;
        public PaymentBox editPayType;
        public ArbPanel panelRightDate;
        public ArbDBDateTimePicker pickerDeliveryDate;
        public ArbDBDateTimePicker pickerDate;
        public ArbPanel panelRightNotes;
        public EditorEdit editEditor;
        public ListOptionsEdit editNotes;
        public ArbPanel panelNumberRegester;
        public ArbDBButtonTextBox editNumberRegester;
        private ArbPanel panelSimpleRightMain;
        public ArbDBTextBox editHostGUID;
        public ArbDBTextBox editTableGUID;
        private ArbPanel panelSimpleBottom;
        public ArbPanel panelRightAddress;
        private ArbLabel labelAddress;
        private ArbButton butTouchScreen;
        private ArbButton butCashDrawer;
        private ArbButton butReturn;
        private ArbButton butSearch;
        private ArbButton butDeleteRow;
        private ArbButton butBalance;
        private ArbButton butDetailedSearch;
        private ArbButton butHoldBill;
        private ArbButton butOutstandingBills;
        private ArbDBButtonPrint buttonCreditCard;
        private ArbDBButtonPrint buttonBank;
        private ArbDBButtonPrint buttonCash;
        private ArbPanel panelSimpleImages;
        private ArbDBButtonPrint buttonFutures;
        private ArbDBButtonPrint buttonGiftCard;
        private ArbButton buttonNumQty;
        public ArbPanel panelBoxMat;
        private ArbPictureBox pictureBoxMat;
        private ArbButton buttonAddCustomer;
        private ArbDBButtonPrint buttonPaypal;
        public ArbPanel panelWebBill;
        private ArbButton butWebCustomers;
        private ArbButton butWebBills;
        public ArbPanel panelOrderStatus;
        private ArbButton buttonOrderStatus;
        internal ArbLabel textBottomFirstPaymentPoint;
        public ArbDBGroupButton buttonWeightMain;
        private ArbPanel panelButtonTop;

        /// <summary>
        /// Stays true until reloadSizeTotalTitle first runs to its end, so the default item image
        /// is loaded only once.
        /// </summary>
        private bool isStartReloadSizeTotalTitle = true;

        private double calculatorHold = 0;

        /// <summary>
        /// Cleared at the start of each reloadSizeTotalTitle run and set again only when two or
        /// more total slots are hidden; it decides whether panelBoxMat is shown.
        /// </summary>
        private bool isViewImageMat = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent creates every control field above, and loadForm needs them to exist.
        /// </summary>
        public FormPosSimple() {
            InitializeComponent();
        }

        /// <summary>
        /// Runs base.loadForm first. Everything after it sits in one try block, so an exception is
        /// logged under a code and all the remaining setup steps are skipped.
        /// </summary>
        protected override void loadForm() {
            base.loadForm();
            try {
                reloadSettingPos();
                bool isReturnedSaleBool = isReturnedSale();
                // A returned sale prints with the "Pos_return" file. This has to come before the
                // payment buttons copy butPrintBottom.FileName further down, so that they inherit
                // the same file.
                if (isReturnedSaleBool) butPrintBottom.FileName = "Pos_return";
                // Only one of the two buttons is shown: the detailed search when the pattern
                // enables it, otherwise the add-customer shortcut.
                if (!posPatterns.isShowSerachDetails) {
                    butDetailedSearch.Visible = false;
                    buttonAddCustomer.Visible = true;
                } else {
                    butDetailedSearch.Visible = true;
                    buttonAddCustomer.Visible = false;
                }
                buttonAddCustomer.Enabled = ArbDBUser.isView("card_customers");
                // Each editor is filled from the connection before its DefaultGUID or DefaultValue
                // is set below, and openQry runs only after all the defaults are in place.
                editCustomers.executePos(con);
                editPayType.execute(posPatterns.isCardPayment, posPatterns.isGiftPayment, posPatterns.isPaypalPayment);
                editStateBill.execute();
                editNotes.execute(con);
                editTypeBill.execute();
                pickerDate.DefaultNow();
                pickerDateTime.DefaultNow();
                pickerDeliveryDate.DefaultNow();
                editEditor.execute(con);
                editEditor.DefaultGUID = ArbDBGlobal.userGUID;
                // The editor may be left empty only when the pattern hides it; when it is shown, a
                // value is required.
                editEditor.IsEnableNull = !posPatterns.isShowEditor;
                editCustomers.DefaultGUID = posPatterns.defCustGUID;
                editTypeBill.DefaultValue = posPatterns.defTypeBill;
                editStateBill.DefaultValue = posPatterns.defStateBill;
                editPayType.DefaultValue = posPatterns.defPayType;
                openQry(patternsGUID);

                // When the query prints without saving, its own save button is detached and the
                // bottom save button is shown instead.
                bool isSave = qry.IsPrintNotSave();
                if (isSave) {
                    qry.ButtonSave = null;
                    butSaveBottom.Visible = true;
                }

                if (Setting.isSeparatePrint) butPrintBottom.MenuTitle1 = getLang("Separate printing");
                butPrintBottom.IsThread = ArbSetting.isUseThread;
                // The upper-cased patterns GUID is later copied onto each payment button, so all
                // print requests share one key.
                butPrintBottom.SpecialGUID = patternsGUID.ToUpper();
                setSettingTotal();

                gridItems.startRegistry(patternsGUID);
                editBarcode.RightToLeft = RightToLeft.No;
                butHoldBill.Visible = ArbDBUser.isView("hold_bill");
                butOutstandingBills.Visible = ArbDBUser.isView("hold_bill");
                butCashDrawer.Visible = Setting.isShowOpenDrawer;

                pickerDate.Visible = posPatterns.isShowDate;
                pickerDeliveryDate.Visible = posPatterns.isShowDateDelivery;
                editTypeBill.Visible = posPatterns.isShowType;
                editEditor.Visible = posPatterns.isShowEditor;
                editStateBill.Visible = posPatterns.isShowStateBill;
                editCustomers.Visible = posPatterns.isShowCustomer;
                editNotes.Visible = posPatterns.isShowBillNotes;
                editTypeBill.Visible = posPatterns.isShowType;
                editPayType.Visible = posPatterns.isShowPayType;
                editNumberRegester.IsEnableNull = !posPatterns.isMandatoryNumberRegester;
                // A PowerSave result of 0 hides the order button.
                if (qry.PowerSave() == 0) butOrderBottom.Visible = false;
                buttonCash.Visible = ArbDBUser.isView("allow_payment_cash");
                buttonFutures.Visible = ArbDBUser.isView("allow_futures");
                buttonBank.Visible = ArbDBUser.isView("allow_payment_bank");
                // Card, gift and PayPal buttons need both the user permission and the matching
                // pattern flag; cash, futures and bank need only the permission.
                buttonCreditCard.Visible = ArbDBUser.isView("allow_payment_card") && posPatterns.isCardPayment;
                buttonGiftCard.Visible = ArbDBUser.isView("allow_payment_gift") && posPatterns.isGiftPayment;
                buttonPaypal.Visible = ArbDBUser.isView("allow_payment_paypal") && posPatterns.isPaypalPayment;
                editBarcode.WatermarkText = getLang("Barcode");
                // These copies take the values set above, including "Pos_return" for a returned
                // sale. Moving them earlier would leave the payment buttons with the old file
                // name.
                buttonCash.FileName = butPrintBottom.FileName;
                buttonFutures.FileName = butPrintBottom.FileName;
                buttonBank.FileName = butPrintBottom.FileName;
                buttonCreditCard.FileName = butPrintBottom.FileName;
                buttonGiftCard.FileName = butPrintBottom.FileName;
                buttonPaypal.FileName = butPrintBottom.FileName;
                buttonCash.SpecialGUID = butPrintBottom.SpecialGUID;
                buttonFutures.SpecialGUID = butPrintBottom.SpecialGUID;
                buttonBank.SpecialGUID = butPrintBottom.SpecialGUID;
                buttonCreditCard.SpecialGUID = butPrintBottom.SpecialGUID;
                buttonGiftCard.SpecialGUID = butPrintBottom.SpecialGUID;
                buttonPaypal.SpecialGUID = butPrintBottom.SpecialGUID;
                butBalance.Visible = posPatterns.isListWarehouse && ArbDBUser.isView("show_warehouse_quantity_pos");
                // The return button is relabelled "Bills" when this is already a returned sale or
                // when the pattern has no return pattern (nullGUID).
                if (isReturnedSale() || posPatterns.posReturnGUID.Equals(ArbGlobal.nullGUID)) {
                    butReturn.setText(getLang("Bills"));
                }
                // When bill numbers are hidden, the number box is masked with '*' and its label is
                // hidden.
                if (!Setting.isShowBillNumber) {
                    editNumber.PasswordChar = '*';
                    textNumber.setVisible(false);
                }
                // Only sales style 3 loads the weighed materials into buttonWeightMain.
                if (Reg.getStyleSalesPOS(patternsGUID) == 3) {
                    reloadMaterialsWeight(buttonWeightMain);
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix885", ex);
            }
        }

        /// <summary>
        /// Any size change re-lays out the whole POS screen.
        /// </summary>
        private void FormPosSimple_OnReloadSize(object sender, EventArgs e) {
            resizeAllPos();
        }

        /// <summary>
        /// Works only when the pattern shows customer info. The default customer clears the label;
        /// any other customer shows the plugin's BalanceText, and an empty text falls back to the
        /// translated word "Customer". Errors are logged, not raised.
        /// </summary>
        private void getBalance() {
            if (posPatterns.isShowCustInfo) {
                try {
                    if (editCustomers.GuidValue.Equals(posPatterns.defCustGUID)) {
                        labelBalance.setText("");
                    } else {
                        string str = ArbPluginCustomers.funGetCustomerInfo(this, con, editCustomers.GuidValue, ArbGlobal.nullGUID, ArbGlobal.nullGUID, ArbGlobal.nullGUID, true, false).BalanceText;
                        if (str.Equals("")) {
                            str = getLang("Customer");
                        }
                        labelBalance.setText(str);
                    }
                }
                catch (Exception ex) {
                    ArbGlobal.addError("BelmeTix824", ex);
                }
            }
        }

        /// <summary>
        /// A nullGUID row is a new bill. Its pickers are set to now, and the next bill number and
        /// daily number come from getInfoBill. An existing bill shows the number already stored in
        /// editNumber.
        /// </summary>
        private void qry_OnEventGetRow(object sender, EventArgs e, QryRow qryRow) {
            if (qryRow.GUID == ArbGlobal.nullGUID) {
                pickerDate.Now();
                pickerDateTime.Now();
                pickerDeliveryDate.Now();
                ArbPluginClass.InfoBillPos infoBill = getInfoBill(DateTime.Now, true, true);
                editNumberDay.setText(infoBill.numberDay.ToString());
                textNumber.setText(getLang("No.Bill") + ": " + infoBill.number.ToString());
            } else {
                textNumber.setText(getLang("No.Bill") + ": " + editNumber.getText());
            }
            // Totals load before the detail lines, customer and image for the same GUID.
            getInfoTotal(qryRow.GUID);
            isDeleteRow = false;
            // With daily numbering restarted, the label shows the converted form of the daily
            // number before the raw number.
            if (ArbPluginSetting.isRestartNumberDay) {
                textNumberDay.setText(getLang("No.Daily") + ": " + ArbPluginGlobal.converNumberDay(editNumberDay.getInt()) + ": " + editNumberDay.getText());
            } else {
                textNumberDay.setText(getLang("No.Daily") + ": " + editNumberDay.getText());
            }
            reloadDetail(qryRow.GUID);
            sendCustomer();
            // The item image is reset to the nullGUID image on every row change.
            reloadImage(ArbGlobal.nullGUID);
            isDeleteRow = false;
            stateDeleteRow();
        }

        /// <summary>
        /// Every total slot (panelTotal00 to 05) holds a pair of base-class panels. A slot is
        /// hidden when both of its panels are hidden, and the hidden slots are counted.
        /// </summary>
        public override void reloadSizeTotalTitle() {
            base.reloadSizeTotalTitle();
            if (!ArbGlobal.stateApp.isAll()) return;
            if (!isEnableSettingTotal) return;
            try {

                isViewImageMat = false;
                int countPanelOff = 0;
                // A zero-width or hidden total area stops the run here, after isViewImageMat was
                // cleared but before panelBoxMat is updated.
                if (panelSimpleTotal.Width == 0 || !panelSimpleTotal.Visible) return;
                if (!panelBottomExtraTable.Visible && !panelBottomDiscTable.Visible) {
                    panelTotal00.Visible = false;
                    countPanelOff = countPanelOff + 1;
                }
                if (!panelBottomTotal.Visible && !panelBottomVAT.Visible) {
                    panelTotal01.Visible = false;
                    countPanelOff = countPanelOff + 1;
                }
                if (!panelBottomExtra.Visible && !panelBottomDisc.Visible) {
                    panelTotal02.Visible = false;
                    countPanelOff = countPanelOff + 1;
                }
                if (!panelBottomTotalFinal.Visible && !panelBottomTax.Visible) {
                    panelTotal03.Visible = false;
                    countPanelOff = countPanelOff + 1;
                }
                if (!panelBottomFirstPaymentBank.Visible && !panelBottomFirstPaymentCash.Visible && !panelBottomFirstPaymentPoints.Visible) {
                    panelTotal04.Visible = false;
                    countPanelOff = countPanelOff + 1;
                }
                if (!panelBottomPaid.Visible && !panelBottomTotalNet.Visible) {
                    panelTotal05.Visible = false;
                    countPanelOff = countPanelOff + 1;
                }
                // The material image box is shown only when at least two slots are empty. For
                // example, if only the VAT/total and paid/net pairs are visible, four slots are
                // hidden and the image is shown.
                if (countPanelOff >= 2) {
                    isViewImageMat = true;
                }
                panelBoxMat.Visible = isViewImageMat;
                // Each call shows its slot again when at least one of its two panels is visible,
                // and divides the slot width between them.
                reloadSimpleTotal(
                    panelTotal00,
                    panelBottomExtraTable,
                    panelBottomDiscTable,
                    textBottomExtraTable,
                    textBottomDiscTable,
                    editBottomExtraTable,
                    editBottomDiscTable
                );
                reloadSimpleTotal(
                    panelTotal01,
                    panelBottomVAT,
                    panelBottomTotal,
                    textBottomVAT,
                    textBottomTotal,
                    editBottomVAT,
                    editBottomTotal
                );
                reloadSimpleTotal(
                    panelTotal02,
                    panelBottomDisc,
                    panelBottomExtra,
                    textBottomDisc,
                    textBottomExtra,
                    editBottomDisc,
                    editBottomExtra
                );
                reloadSimpleTotal(
                    panelTotal03,
                    panelBottomTax,
                    panelBottomTotalFinal,
                    textBottomTax,
                    textBottomTotalFinal,
                    editBottomTax,
                    editBottomTotalFinal
                );
                // Slot 04 pairs cash with either points or bank. The panel not used is hidden
                // first, so reloadSimpleTotal counts only cash and the chosen one.
                if (posPatterns.isShowPayFirstPoints) {
                    panelBottomFirstPaymentBank.Visible = false;
                    reloadSimpleTotal(
                        panelTotal04,
                        panelBottomFirstPaymentCash,
                        panelBottomFirstPaymentPoints,
                        textBottomFirstPaymentCash,
                        textBottomFirstPaymentPoint,
                        editBottomFirstPaymentCash,
                        editBottomFirstPaymentPoints
                    );
                } else {
                    panelBottomFirstPaymentPoints.Visible = false;
                    reloadSimpleTotal(
                        panelTotal04,
                        panelBottomFirstPaymentCash,
                        panelBottomFirstPaymentBank,
                        textBottomFirstPaymentCash,
                        textBottomFirstPaymentBank,
                        editBottomFirstPaymentCash,
                        editBottomFirstPaymentBank
                    );
                }
                reloadSimpleTotal(
                    panelTotal05,
                    panelBottomTotalNet,
                    panelBottomPaid,
                    textBottomTotalNet,
                    textBottomPaid,
                    editBottomTotalNet,
                    editBottomPaid
                );

                // The default image goes into pictureBoxMat on the first complete layout only.
                if (isStartReloadSizeTotalTitle) {
                    isStartReloadSizeTotalTitle = false;
                    reloadImageDef(pictureBoxMat);
                }
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix927", ex);
            }
        }

        /// <summary>
        /// Splits panelMan's width evenly among the visible panels (panel00, panel01) and sizes
        /// each label to about a third of its share. Example with two panels in a 400 px slot: each
        /// panel gets 200, w1 = 62.5, margin = (int)((200 - 187.5) / 4) = 3, label = 62, edit = 200
        /// - 62 - 9 = 129.
        /// </summary>
        public void reloadSimpleTotal(ArbPanel panelMan, ArbPanel panel00, ArbPanel panel01,
                        ArbLabel text00, ArbLabel text01, ArbTextBox edit00, ArbTextBox edit01) {
            int countOfpanel = 0;
            bool isVisible00 = false;
            bool isVisible01 = false;
            if (panel00.Visible) { countOfpanel += 1; isVisible00 = true; }
            if (panel01.Visible) { countOfpanel += 1; isVisible01 = true; }
            // With neither panel visible, the whole slot is hidden and nothing is resized.
            if (countOfpanel == 0) {
                panelMan.Visible = false;
                return;
            } else {
                panelMan.Visible = true;
            }
            // Width is an int, so this division is an integer division before the result becomes a
            // double. A 401 px slot split in two gives 200 per panel.
            double w1 = panelMan.Width / countOfpanel;
            if (panel00.Visible) panel00.Width = (int)(w1);
            if (panel01.Visible) panel01.Width = (int)(w1);
            double w2 = 0;
            double wMargin = 0;
            double wText = 0;
            double wEdit = 0;
            // One panel takes the full slot width, but the label and margin are worked out from
            // half of it. Example with 400 px: w5 = 200, w1 = 62.5, margin = 3, label = 62, edit =
            // 400 - 62 - 9 = 329.
            if (countOfpanel == 1) {
                double w4 = w1;
                double w5 = w1 / 2;
                w1 = w5 / 3.2;
                wMargin = (int)((w5 - (w1 * 3)) / 4) + 0;
                wText = (int)w1;
                wEdit = (int)(w4 - wText - (wMargin * 3));
            } else {
                w2 = panel00.Width;
                w1 = w2 / 3.2;
                wMargin = (int)((panel00.Width - (w1 * 3)) / 4) + 0;
                wText = (int)w1;
                wEdit = (int)(w2 - wText - (wMargin * 3));
            }
            if (isVisible00) {
                text00.Width = (int)wText;
                edit00.Width = (int)wEdit;
                // In a right-to-left layout the edit box sits at the left margin and the label at
                // the right edge. Otherwise the label sits at the left and the edit box at the
                // right.
                if (Lang.isRightLayout()) {
                    edit00.Left = (int)wMargin;
                    text00.Left = panel00.Width - text00.Width - (int)wMargin;
                } else {
                    text00.Left = (int)wMargin;
                    edit00.Left = panel00.Width - edit00.Width - (int)wMargin;
                }
            }
            if (isVisible01) {
                text01.Width = (int)wText;
                edit01.Width = (int)wEdit;
                if (Lang.isRightLayout()) {
                    text01.Left = panel01.Width - text01.Width - (int)wMargin;
                    edit01.Left = (int)wMargin;
                } else {
                    text01.Left = (int)wMargin;
                    edit01.Left = panel01.Width - edit01.Width - (int)wMargin;
                }
            }
        }

        /// <summary>
        /// Keeps the same guards as the other layout methods but does no resizing of its own.
        /// </summary>
        public override void reloadSizeEditTotal() {
            if (!ArbGlobal.stateApp.isAll()) return;
            if (!isEnableSettingTotal) return;
        }

        private void editBarcode_KeyPress(object sender, KeyPressEventArgs e) {
            setEditBarcodeKeyPress(sender, e);
        }

        private void editBarcode_KeyDown(object sender, KeyEventArgs e) {
            setEditBarcodeKeyDown(sender, e);
        }

        /// <summary>
        /// Does nothing unless automatic barcode selection is on. The focus request goes through
        /// FocusThread.
        /// </summary>
        public override void setFocusBarcode() {
            if (!Setting.isSelectBarcodeAuto) return;
            try {
                getEditBarcode().FocusThread();
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix292", ex);
            }
        }

        private void FormPosSimple_Shown(object sender, EventArgs e) {
            try {
                // Both branches focus the barcode box: directly when auto-select is off, or
                // through setFocusBarcode, whose guard passes when it is on.
                if (!Setting.isSelectBarcodeAuto) {
                    getEditBarcode().FocusThread();
                } else {
                    setFocusBarcode();
                }
                // A GUID set before the form is shown is loaded once and then reset to nullGUID,
                // so it is not loaded again.
                if (GuidValue != ArbGlobal.nullGUID) {
                    qry.getRowAuto(GuidValue);
                    GuidValue = ArbGlobal.nullGUID;
                }
                editBarcode.reloadLabel();
                afterShowForm();
                resizeAllPos();
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix752", ex);
            }
        }

        protected override void selectAllBarcode() {
            editBarcode.setSelectAll();
        }

        protected override string getCustomerMainGUID() {
            return editCustomers.GuidValue;
        }

        /// <summary>
        /// Returns without refocusing when there is no current grid row. Otherwise it looks up that
        /// row's item and asks changeUnity for a new unit; a result of -1 leaves the row unchanged.
        /// </summary>
        protected override void checkMouseUnityLeft() {
            try {
                if (gridItems.CurrentRow == null) {
                    return;
                }
                int i = gridItems.CurrentRow.Index;
                if (i == -1) {
                    return;
                }
                ArbPluginClass.BillItems bItem = getMatGrid(i);
                if (bItem != null) {
                    int mouseUnity = changeUnity(bItem.matGUID);
                    if (mouseUnity != -1) {
                        fullUnity(null, bItem.matGUID, mouseUnity, i, true);
                    }
                }
                setFocusBarcode();
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix756", ex);
            }
        }

        public override ArbDBTextBox getEditBarcode() {
            return editBarcode;
        }

        public override int getStateBill() {
            return editStateBill.getNumber();
        }

        public override void setStateBill(int i) {
            editStateBill.setNumber(i);
        }

        public override int getTypeBill() {
            return editTypeBill.getNumber();
        }

        public override string getDateBill() {
            return pickerDate.getValue().ToString();
        }

        protected override void setNotesMain(string n) {
            editNotes.setText(n);
        }

        protected override void setStateMain(int n) {
            editStateBill.setNumber(n);
        }

        public override void setDateNow() {
            pickerDate.Now();
        }

        /// <summary>
        /// This form always reports itself as a sales print.
        /// </summary>
        public override bool isSalesPrint() {
            return true;
        }

        /// <summary>
        /// The customer's phone is read from the customer editor's notes.
        /// </summary>
        public override string getPhoneCustomer() {
            return editCustomers.getNotes();
        }

        /// <summary>
        /// Orders are never printed automatically from this form.
        /// </summary>
        public override bool isPrintingOrdersAutomatically() {
            return false;
        }

        protected override string getNoteBill() {
            return editNotes.Text;
        }

        public override int getTypePayment() {
            return editPayType.getNumber();
        }

        public override string getEditorGUID() {
            return editEditor.getGUID();
        }

        protected override string getNumberRegesterMain() {
            return editNumberRegester.getStr();
        }

        public override ArbDBButtonTextBox getEditNumberRegester() {
            return editNumberRegester;
        }

        private void buttonNum1_Click(object sender, EventArgs e) {
            addBarcode("1");
        }

        private void buttonNum2_Click(object sender, EventArgs e) {
            addBarcode("2");
        }

        private void buttonNum3_Click(object sender, EventArgs e) {
            addBarcode("3");
        }

        private void buttonNum4_Click(object sender, EventArgs e) {
            addBarcode("4");
        }

        private void buttonNum5_Click(object sender, EventArgs e) {
            addBarcode("5");
        }

        private void buttonNum6_Click(object sender, EventArgs e) {
            addBarcode("6");
        }

        private void buttonNum7_Click(object sender, EventArgs e) {
            addBarcode("7");
        }

        private void buttonNum8_Click(object sender, EventArgs e) {
            addBarcode("8");
        }

        private void buttonNum9_Click(object sender, EventArgs e) {
            addBarcode("9");
        }

        private void buttonNum0_Click(object sender, EventArgs e) {
            addBarcode("0");
        }

        /// <summary>
        /// Builds the barcode text from keypad input. "-" toggles a leading minus ("12" becomes
        /// "-12", and "-12" becomes "12"). A lone "0" is replaced by the next digit ("0" plus "5"
        /// gives "5"). "00" on an empty box or on "0" collapses to "0", while "12" plus "00" gives
        /// "1200". A lone "." becomes "0.".
        /// </summary>
        public void addBarcode(string num) {
            try {
                string str = editBarcode.getText();
                if (num.Equals("-")) {
                    if (str.IndexOf("-") == 0) {
                        str = str.Substring(1, str.Length - 1);
                    } else {
                        str = "-" + str;
                    }
                } else {
                    if (str.Equals("0")) {
                        str = num;
                    } else {
                        str = str + num;
                    }
                    if (str.Equals("00")) {
                        str = "0";
                    }
                    if (str.Equals(".")) {
                        str = "0.";
                    }
                }
                editBarcode.setText(str);
                setFocusBarcode();
            }
            catch (Exception ex) {
                ArbGlobal.addError("BelmeTix292", ex);
            }
        }

        /// <summary>
        /// Empties the barcode box without moving focus back to it.
        /// </summary>
        private void buttonNumClear_Click(object sender, EventArgs e) {
            editBarcode.setText("");
        }

        /// <summary>
        /// Removes a character through the inherited clickBack.
        /// </summary>
        private void buttonNumDel_Click(object sender, EventArgs e) {
            clickBack();
        }

        private void buttonNumNext_Click(object sender, EventArgs e) {
        }

        private void buttonNumDot_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Sends the double zero through addBarcode, which folds it to "0" when it would be the
        /// whole text.
        /// </summary>
        private void buttonNum00_Click(object sender, EventArgs e) {
            addBarcode("00");
        }

        /// <summary>
        /// Runs the inherited barcode search on the current text.
        /// </summary>
        private void buttonNumSearch_Click(object sender, EventArgs e) {
            searchBarcode();
        }

        /// <summary>
        /// After the base class applies the language, the detail settings are reloaded with the
        /// same language type.
        /// </summary>
        protected override void reloadLangAfter(ArbClass.LanguageType defType) {
            base.reloadLangAfter(defType);
            reloadDetailSetting(defType);
        }
    }
}
