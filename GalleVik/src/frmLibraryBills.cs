/*
 * Holds the item grid, totals panels and payment fields of a bill-entry form, and decides which
 * totals show and where, based on the `billsPatterns` settings. `loadForm` configures the shared
 * `qry` object, opens its connection, and applies the layout through `setSettingTotal`. Before
 * `qry` saves a row, `qry_OnEventBeforeCheckFields` fills the derived fields (date and time,
 * combined first payment, payment kind). It then runs a chain of checks over the header totals and
 * each material row of `gridItems`, and any failure vetoes the save. After a row is loaded,
 * `qry_OnEventAfterGetRow` recomputes totals. `priceField` and `priceFieldID` choose which price
 * column a bill uses.
 */
using System;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;
using static GalleVik.ClassAcc;

namespace GalleVik
{
    public partial class frmLibraryBills : ArbPluginFormChange
    {
        #region PanelButton
        public ArbButton buttonAdd;
        public ArbButton buttonDelete;
        public ArbButton buttonModified;
        public ArbButton buttonNew;
        #endregion
        public ArbPanel panelCenter;
        public ArbPanel panelGrid;
        public MaterialBillGrid gridItems;
        public ArbPanel panelRight2;
        public ArbDBTextBox editTaxVal;
        public ArbDBTextBox editDiscCelsius;
        public ArbDBTextBox editExtraCelsius;
        public ArbDBTextBox editTaxCelsius;
        public ArbPanel panelBottom;
        public ArbPanel panelTop;
        public ArbPanel panelTopRight;
        public ArbDBTextBox editPatterns;
        public ArbPanel panelBottomCenter2;
        public ArbPanel panelBottomGrid;
        private ArbPanel panelBottomRight;
        public ArbDBRateTextBox editTaxBottom;
        public ArbDBTextBox editTotalFinalBottom;
        public ArbDBTextBox editFirstPaymentCash;
        public ArbDBRateTextBox editExtraBottom;
        public ArbDBRateTextBox editDiscBottom;
        public ArbDBTextBox editTotalMatsBottom;
        public ArbDBTextBox editPaidBottom;
        public ArbDBTextBox editVATBottom;
        public ArbDBRateTextBox editDiscTableBottom;
        public ArbDBTextBox editFirstPaymentBank;
        public ArbDBRateTextBox editExtraTableBottom;
        public ArbDBTextBox editTotalQtyBottom;

        #region panelBottom01
        private ArbPanel panelBottom01;
        private ArbGroupBox groupBottom01;
        private ArbLabel textDiscBottom;
        private ArbLabel textExtraBottom;
        private ArbLabel textExtraTableBottom;
        private ArbLabel textDiscTableBottom;
        #endregion
        #region panelBottom02
        private ArbPanel panelBottom02;
        private ArbGroupBox groupBottom02;
        private ArbLabel textTotalQtyBottom;
        #endregion
        #region panelBottom03
        private ArbPanel panelBottom03;
        private ArbGroupBox groupBottom03;
        private ArbLabel textTotalNetBottom;
        private ArbLabel textFirstPaymentBank;
        private ArbLabel textFirstPaymentCash;
        private ArbLabel textTaxBottom;
        private ArbLabel textVATBottom;
        private ArbLabel textTotalBottom;
        #endregion
        private ArbGroupBox groupInfoTop;
        public ArbPanel panelInfoTop;
        public ArbDBTextBox editNumberTop;
        public ArbLabel textNumberTop;
        public ArbDBDateTimePicker pickerDateTime;
        public ArbLabel textTimeTop;
        public ArbDBTextBox editTotalBottom;
        public ArbDBTextBox editTotalNetBottom;
        private ArbDBButtonSecurity buttonSecurity;
        private ArbButton buttonFirst;
        private ArbButton buttonGrid;
        private ArbButton buttonLast;
        private ArbButton buttonNext;
        private ArbButton buttonPrior;
        private ArbDBTextBox editNumber;
        private ArbPanel panelTopLeftMain;
        private ArbDBTextBox editFirstPaymentID;
        private ArbDBTextBox editFirstPayment;
        public ArbDBTextBox editExtraVal;
        public ArbDBTextBox editDiscVal;
        public ArbDBTextBox editQtyItems;
        /// <summary>
        /// Settings object read by layout, validation and price selection. Its flags drive which
        /// bottom fields are visible, enabled or moved in `setSettingTotal`.
        /// </summary>
        public BillsPatterns billsPatterns = new BillsPatterns();
        /// <summary>
        /// When false, `setSettingTotal` returns at once and leaves the designer layout untouched.
        /// </summary>
        public bool isEnableSettingTotal = true;
        /// <summary>
        /// Filter text for materials. In `loadForm` it may gain an extra group condition, so any
        /// other conditions should be added in the same parenthesised, and-joined form.
        /// </summary>
        public string whereMaterial = "(IsView=1)";
        public int numberOrder = 1;
        public bool isShowCurrency = true;
        public bool isNewCardMat = true;
        public bool isAllowCancel = true;
        public bool isChangePriceTotal = false;

        /// <summary>
        /// Cleared after every row load in `qry_OnEventAfterGetRow`.
        /// </summary>
        public bool isDeleteRowMat = false;
        public bool isAllowDiscOffer = false;
        public string patternsGUID = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// Price field chosen for the current customer. An empty string means none, and
        /// `priceField` then falls back to the pattern's field.
        /// </summary>
        public string priceFieldCust = "";
        private ArbLabel textTotalFinalBottom;
        public ArbDBTextBox editTotalBeforeVAT;
        private ArbLabel textTotalBeforeVAT;
        private ArbLabel textPaidBottom;
        private DataGridViewTextBoxColumn clmName;
        private DataGridViewTextBoxColumn clmUnity;
        private DataGridViewTextBoxColumn clmQty;
        private DataGridViewTextBoxColumn clmPrice;
        private DataGridViewTextBoxColumn clmTotal;
        private DataGridViewTextBoxColumn clmBonus;
        private DataGridViewTextBoxColumn clmStore;
        private DataGridViewTextBoxColumn clmCost;
        private DataGridViewTextBoxColumn clmNotes;
        private DataGridViewTextBoxColumn clmExpire;
        private DataGridViewTextBoxColumn clmDiscRate;
        private DataGridViewTextBoxColumn clmDisc;
        private DataGridViewTextBoxColumn clmExtraRate;
        private DataGridViewTextBoxColumn clmExtra;
        private DataGridViewTextBoxColumn clmVatRate;
        private DataGridViewTextBoxColumn clmVatValue;
        private DataGridViewTextBoxColumn clmBarcode;
        private DataGridViewTextBoxColumn clmBasicQuantity;

        private DataGridViewTextBoxColumn clmBasePrice;
        private DataGridViewTextBoxColumn clmConsumer;
        private DataGridViewTextBoxColumn clmWholesale;
        private DataGridViewTextBoxColumn clmWholesaleHalf;
        private DataGridViewTextBoxColumn clmDistributor;
        private DataGridViewTextBoxColumn clmExport;
        private DataGridViewTextBoxColumn clmMafraq;
        private DataGridViewTextBoxColumn clmOffer;
        private DataGridViewTextBoxColumn clmLastBuy;
        private DataGridViewTextBoxColumn clmBasisUnity;
        private DataGridViewTextBoxColumn clmFact;
        private DataGridViewTextBoxColumn clmPriceFinal;
        private DataGridViewTextBoxColumn clmTotalFinal;
        private DataGridViewTextBoxColumn clmBalance;
        private DataGridViewTextBoxColumn clmBatchNumber;
        private DataGridViewTextBoxColumn clmSupplyDate;
        private DataGridViewTextBoxColumn clmSize;
        private DataGridViewTextBoxColumn clmGroup;
        private DataGridViewTextBoxColumn clmPart;
        private DataGridViewTextBoxColumn clmWeigh;
        private DataGridViewTextBoxColumn clmForm;
        private DataGridViewTextBoxColumn clmFactory;
        private DataGridViewTextBoxColumn clmLastSale;
        private DataGridViewTextBoxColumn clmMatCurrency;
        private DataGridViewTextBoxColumn clmVatName;
        private DataGridViewTextBoxColumn clmColor;
        private DataGridViewTextBoxColumn clmPriceNet;
        private DataGridViewTextBoxColumn clmSerialNum;
        private ArbDBTextBox editDeviceSave;
        public ArbDBTextBox editFirstPaymentPoints;
        private ArbLabel textFirstPaymentPoints;
        public bool isCheckWarehouse = false;
        public bool isChangePrice = true;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Column index constants, listed in the same order as the column fields declared above,
        /// from 0 for the name through 45 for the serial number.
        /// </summary>
        public const int IndexColName = 0;
        public const int IndexColUnity = 1;
        public const int IndexColQty = 2;
        public const int IndexColPrice = 3;
        public const int IndexColTotal = 4;
        public const int IndexColBonusQty = 5;
        public const int IndexColStore = 6;
        public const int IndexColCost = 7;
        public const int IndexColNotes = 8;
        public const int IndexColExpiry = 9;
        public const int IndexColDiscRate = 10;
        public const int IndexColDiscValue = 11;
        public const int IndexColExtraRate = 12;
        public const int IndexColExtraValue = 13;
        public const int IndexColVatRate = 14;
        public const int IndexColVatValue = 15;
        public const int IndexColBarcode = 16;
        public const int IndexColBasicQuantity = 17;
        public const int IndexColBasePrice = 18;
        public const int IndexColConsumer = 19;
        public const int IndexColWholesale = 20;
        public const int IndexColWholesaleHalf = 21;
        public const int IndexColDistributor = 22;
        public const int IndexColExport = 23;
        public const int IndexColMafraq = 24;
        public const int IndexColOffer = 25;
        public const int IndexColLastBuy = 26;
        public const int IndexColBasisUnity = 27;
        public const int IndexColFact = 28;
        public const int IndexColPriceFinal = 29;
        public const int IndexColTotalFinal = 30;
        public const int IndexColBalance = 31;
        public const int IndexColBatchNumber = 32;
        public const int IndexColSupplyDate = 33;
        public const int IndexColSize = 34;
        public const int IndexColGroup = 35;
        public const int IndexColPart = 36;
        public const int IndexColWeigh = 37;
        public const int IndexColForm = 38;
        public const int IndexColFactory = 39;
        public const int IndexColLastSale = 40;
        public const int IndexColMatCurrency = 41;
        public const int IndexColVATName = 42;
        public const int IndexColColor = 43;
        public const int IndexColPriceNet = 44;
        public const int IndexColSerialNum = 45;

        public frmLibraryBills()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Declared but not read anywhere in the code shown here.
        /// </summary>
        bool isChangeCell = false;

        /// <summary>
        /// A value of -1 means no held row.
        /// </summary>
        public int rowSelectHold = -1;



        /// <summary>
        /// Walks every grid row, but checks only material rows. It rejects a row whose unit factor
        /// is zero or negative, or whose final total is below zero. For example, a unit with factor
        /// 0 stops the save and shows that row's material name with the unit message. An exception
        /// is logged, shown to the user, and yields false.
        /// </summary>
        public bool checkItems()
        {
            try
            {
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    bool isMat = isMatGrid(i);
                    if (isMat)
                    {
                        ArbPluginClass.UnityItems unity = getUnityGrid(i);
                        if (unity.fact <= 0)
                        {
                            showError(getMatNameGrid(i), "There is an error in the unit");
                            return false;
                        }
                        if (getTotalFinalGrid(i) < 0)
                        {
                            showError(getMatNameGrid(i), "There is an error in the material");
                            return false;
                        }
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("GalleVik805", exp); showError(exp.Message);
            }
            return false;
        }

        /// <summary>
        /// Save-veto handler raised by `qry`. Setting `uResult` to false stops the save, and a
        /// false value arriving from an earlier handler ends this one at once. Delete events skip
        /// everything, so a bill can be deleted even if its contents would fail these checks.
        /// </summary>
        private void qry_OnEventBeforeCheckFields(object sender, EventArgs e, QryRow qryRow, ref bool uResult)
        {
            if (!uResult)
                return;

            if (qryRow.EventQty != EventQty.Delete)
            {
                // Runs before any derived field is written, so a rejected grid leaves the form
                // values as they were.
                if (!checkItems())
                {
                    uResult = false;
                    return;
                }

                // Derived values are written into the bound fields here, before the remaining
                // checks, so they are set even when a later check rejects the save.
                setCurrencyValTotal(getCurrencyMainVal());
                editDeviceSave.setInt(1);
                if (billsPatterns.isAllowModifiedTime)
                {
                    // When time editing is allowed, the time the user picked is kept on the bill
                    // date. Otherwise the time is replaced with the current clock time.
                    pickerDateTime.setValue(ArbDateTime.ReplaceTime(getDateBill(), pickerDateTime.getValue()));
                }
                else
                {
                    pickerDateTime.setValue(ArbDateTime.ReplaceTime(getDateBill(), DateTime.Now));
                }
                // The stored first payment is the sum of cash and bank. Points are not included in
                // it.
                editFirstPayment.setDouble(editFirstPaymentCash.getDouble() + editFirstPaymentBank.getDouble());

                // Payment kind derived from which first-payment fields are non-zero. Cash 50 with
                // bank 20 gives -1, bank 20 alone gives 1, and cash alone or neither gives 0.
                int payMentID = 0;
                if (editFirstPaymentCash.getDouble() != 0 && editFirstPaymentBank.getDouble() != 0)
                {
                    payMentID = -1;
                }
                else if (editFirstPaymentBank.getDouble() != 0)
                {
                    payMentID = 1;
                }
                editFirstPaymentID.setInt(payMentID);



                if (qryRow.EventQty != EventQty.Delete)
                {
                    // A limit of 0 turns the amount check off. Otherwise the check applies to both
                    // signs: with a limit of 1000, a final total of 1500 or of -1500 is refused,
                    // while -500 passes.
                    if (ArbPluginSetting.limitAmountAlert != 0)
                    {
                        double totalFinal = editTotalFinalBottom.getDouble();
                        if (totalFinal > 0 && totalFinal > ArbPluginSetting.limitAmountAlert)
                        {
                            showWarning("The amount exceeded the upper limit");
                            uResult = false;
                            return;
                        }
                        else if (totalFinal < 0 && totalFinal < (ArbPluginSetting.limitAmountAlert * -1))
                        {
                            showWarning("The amount exceeded the upper limit");
                            uResult = false;
                            return;
                        }
                    }
                    // Only the first failing check in this else-if chain runs its message and
                    // clears `uResult`. The custom checks further down are reached only when every
                    // earlier condition passed.
                    if (editDiscBottom.getDouble() < 0)
                    {
                        showWarning("Please make sure the disc");
                        uResult = false;
                    }
                    else if (editDiscTableBottom.getDouble() < 0)
                    {
                        showWarning("Please make sure the disc");
                        uResult = false;
                    }
                    else if (editExtraTableBottom.getDouble() < 0)
                    {
                        showWarning("Please make sure the extra");
                        uResult = false;
                    }
                    else if (editExtraBottom.getDouble() < 0)
                    {
                        showWarning("Please make sure the extra");
                        uResult = false;
                    }
                    else if (editTaxBottom.getDouble() < 0)
                    {
                        showMes("Please make sure the tax");
                        uResult = false;
                    }
                    else if (editFirstPaymentCash.getDouble() < 0 || editFirstPaymentBank.getDouble() < 0 || editFirstPaymentPoints.getDouble() < 0)
                    {
                        showWarning("Please make sure the payment");
                        uResult = false;
                    }
                    else if (editTotalNetBottom.getDouble() < 0)
                    {
                        showWarning("You can not save a bill worth a negative");
                        uResult = false;
                    }
                    else if (!checkUserDisc())
                    {
                        uResult = false;
                    }
                    else if (!checkExpireDate())
                    {
                        uResult = false;
                    }
                    else if (!checkFieldSize())
                    {
                        uResult = false;
                    }
                    else if (!checkFieldColor())
                    {
                        uResult = false;
                    }
                    else if (!checkBalance())
                    {
                        uResult = false;
                    }
                    else if ((editTotalNetBottom.getDouble() < 0 || editTotalBottom.getDouble() < 0) || editTotalMatsBottom.getDouble() < 0)
                    {
                        uResult = false;
                        showWarning("You can not save a bill worth a negative");
                    }
                    else if (!checkNotesItems())
                    {
                        uResult = false;
                    }
                    else if (!checkVATItems())
                    {
                        uResult = false;
                    }
                    else if (ArbPluginSetting.isWarningRepetitionMatBill)
                    {
                        checkRepeatMat();
                    }
                }
            }
        }

        /// <summary>
        /// Limits each material row's note to 250 characters. The first longer note stops the save.
        /// Non-material rows are not checked.
        /// </summary>
        private bool checkNotesItems()
        {
            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                bool isMat = isMatGrid(i);
                if (isMat)
                {
                    string notes = getNoteGrid(i);
                    if (notes.Length > 250)
                    {
                        showError("Note is larger than 250 characters");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Refuses a bill whose material rows mix negative and positive VAT rates. Zero rates count
        /// as neither, so rates of 0 and 5 pass, while -5 and 5 fail.
        /// </summary>
        private bool checkVATItems()
        {
            bool haveUse = false;
            bool havenoUse = false;
            for (int i = 0; i < gridItems.getRowsCount(); i++)
            {
                bool isMat = isMatGrid(i);
                if (isMat)
                {
                    double vatRate = getVatRateGrid(i);
                    if (vatRate < 0)
                    {
                        haveUse = true;
                    }
                    if (vatRate > 0)
                    {
                        havenoUse = true;
                    }
                }
            }
            if (haveUse && havenoUse)
            {
                showError("It is not possible to use more than one type of VAT on the same invoice");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Bypassed for input-type patterns, for administrators, and for users whose maximum
        /// discount rate is 100. Otherwise `ArbDBUser.checkAllowDisc` checks the bottom discount
        /// and the table discount against the hidden total value. It then checks each material
        /// row's discount against that row's total.
        /// </summary>
        private bool checkUserDisc()
        {
            try
            {
                if (billsPatterns.isInput)
                {
                    return true;
                }
                if (ArbDBUser.isAdmin)
                {
                    return true;
                }
                if (ArbDBUser.MaxDiscRate == 100)
                {
                    return true;
                }
                if (!ArbDBUser.checkAllowDisc(this, editTotalBottom.ValueHide, editDiscBottom.getDouble(), editDiscBottom.IsRate))
                {
                    return false;
                }
                if (!ArbDBUser.checkAllowDisc(this, editTotalBottom.ValueHide, editDiscTableBottom.getDouble(), editDiscTableBottom.IsRate))
                {
                    return false;
                }
                for (int i = 0; i < gridItems.getRowsCount(); i++)
                {
                    bool isMat = isMatGrid(i);
                    if (isMat)
                    {
                        ArbPluginClass.UnityItems unity = getUnityGrid(i);
                        double total = getTotalGrid(i);
                        double discValue = getDiscValueGrid(i);
                        double discRate = getDiscRateGrid(i);
                        // A row with a positive discount rate is judged as a rate. Otherwise its
                        // discount value is judged as an amount, so a row with no rate and value 0
                        // is still passed through the check.
                        if (discRate > 0)
                        {
                            if (!ArbDBUser.checkAllowDisc(this, total, discRate, true))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            if (!ArbDBUser.checkAllowDisc(this, total, discValue, false))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                ArbGlobal.addError("GalleVik257", exp);
            }
            return true;
        }

        /// <summary>
        /// Resets per-row state and recomputes totals each time `qry` loads a row, before the
        /// customer-dependent values are sent.
        /// </summary>
        private void qry_OnEventAfterGetRow(object sender, EventArgs e, QryRow qryRow)
        {
            isDeleteRowMat = false;
            reloadTotal();
            sendCustomer();
            if (billsPatterns.isAllowModifiedNumber)
            {
                // When the pattern allows number edits, the top number box is enabled only for a
                // row whose GUID equals this fixed literal. It is disabled for every other loaded
                // row.
                editNumberTop.setEnabled(qryRow.GUID.Equals("00000000-0000-0000-0000-000000000000"));
            }
        }

        private void qry_OnEventMessageException(object sender, EventArgs e, Exception exp)
        {
            showMes("Error: " + exp.Message);
        }

        /// <summary>
        /// `Timeout` is raised to 120 only when the connection is flagged slow and it still holds
        /// 30, so any other configured value is kept. `base.loadForm` runs first, then the `qry`
        /// flags are copied from settings before `openConnection`.
        /// </summary>
        protected override void loadForm()
        {
            if (ArbDBSetting.isConnectionInternetSlow && Timeout == 30)
            {
                Timeout = 120;
            }
            base.loadForm();
            gridItems.createSerialNumber();

            qry.IsNewAfterAdd = ArbDBSetting.isNewAfterAdd;
            qry.IsNewAfterModified = ArbDBSetting.isNewAfterModified;
            qry.IsNewAfterPrint = ArbDBSetting.isNewAfterPrint;
            qry.IsMesChangeNumber = ArbPluginSetting.isMesChangeNumber;
            qry.openConnection();
            gridItems.TitleName = getText();
            // The table discount and table extra boxes are forced into rate mode, which
            // `checkUserDisc` later reads through `IsRate`.
            editDiscTableBottom.IsRate = true;
            editExtraTableBottom.IsRate = true;
            setSettingTotal();
            loadSettingTax();
            gridItems.setSearchCell();
            // For non-admin users limited to their own accounts who have a group set, materials
            // are narrowed to the groups returned by `dbo.funGetParentGroups` for that group. The
            // GUID is inserted through `quotedGuid`.
            if (ArbDBUser.IsShowAccountOnly && !ArbDBUser.isAdmin && !ArbDBUser.GroupGUID.Equals("00000000-0000-0000-0000-000000000000"))
            {
                whereMaterial += " and (GroupGUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(ArbDBUser.GroupGUID) + ")))";
            }
        }
        /// <summary>
        /// Also read by `setSettingTotal`. When true, it hides both optional bottom panels and
        /// blocks every field swap that checks it.
        /// </summary>
        private bool isHideAll = false;
        /// <summary>
        /// Shows or hides the two optional bottom panels and enables the fields the pattern allows.
        /// It then reuses slots by copying one field's `Top` onto another and hiding the field that
        /// was there. `isCheck` records that the total-quantity slot has been taken, which later
        /// branches depend on.
        /// </summary>
        public void setSettingTotal()
        {
            if (!isEnableSettingTotal)
                return;

            panelBottom01.Visible = (billsPatterns.isShowDisc || billsPatterns.isShowDiscTable || billsPatterns.isShowExtra || billsPatterns.isShowExtraTable || billsPatterns.isFieldExtraValue || billsPatterns.isFieldExtraValue || billsPatterns.isFieldDiscValue || billsPatterns.isFieldDiscValue) && !isHideAll;
            panelBottom02.Visible = (billsPatterns.isShowTax || billsPatterns.isFieldVATValue || billsPatterns.isFieldVATRate || billsPatterns.isShowPayFirstCash || billsPatterns.isShowPayFirstBank || billsPatterns.isShowPayFirstPoints) && !isHideAll;

            editDiscBottom.Enabled = billsPatterns.isShowDisc;
            editDiscTableBottom.Enabled = billsPatterns.isShowDiscTable;
            editTaxBottom.Enabled = billsPatterns.isShowTax;
            editVATBottom.Enabled = billsPatterns.isFieldVATValue || billsPatterns.isFieldVATRate;
            editExtraBottom.Enabled = billsPatterns.isShowExtra;
            editExtraTableBottom.Enabled = billsPatterns.isShowExtraTable;
            bool isCheck = false;
            // When VAT is in play: if discount, extra and tax are all hidden, the before-VAT total
            // takes the total's slot. Otherwise, when VAT is a bill field, it takes the
            // total-quantity slot. For example, a VAT-rate field with discount shown hides total
            // quantity and sets `isCheck`.
            if (billsPatterns.isCalVAT || billsPatterns.isFieldVATValue || billsPatterns.isFieldVATRate)
            {
                if (!billsPatterns.isShowDisc && !billsPatterns.isShowExtra && !billsPatterns.isShowTax && !isHideAll)
                {
                    editTotalBeforeVAT.setVisible(true);
                    textTotalBeforeVAT.setVisible(true);
                    editTotalBeforeVAT.Top = editTotalBottom.Top;
                    textTotalBeforeVAT.Top = textTotalBottom.Top;
                    editTotalBottom.setVisible(false);
                    textTotalBottom.setVisible(false);
                }
                else if ((billsPatterns.isFieldVATValue || billsPatterns.isFieldVATRate) && !isHideAll)
                {
                    editTotalBeforeVAT.setVisible(true);
                    textTotalBeforeVAT.setVisible(true);
                    editTotalBeforeVAT.Top = editTotalQtyBottom.Top;
                    textTotalBeforeVAT.Top = textTotalQtyBottom.Top;
                    editTotalQtyBottom.setVisible(false);
                    textTotalQtyBottom.setVisible(false);
                    isCheck = true;
                }
            }
            // The paid amount takes the net total's slot only if no first-payment field or
            // additional table is shown. Otherwise, without VAT fields, it takes the
            // total-quantity slot and sets `isCheck`.
            if (billsPatterns.isShowPaid && !billsPatterns.isShowPayFirstCash && !billsPatterns.isShowPayFirstBank && !billsPatterns.isShowPayFirstPoints && !billsPatterns.isTableAdditional1 && !isHideAll)
            {
                editPaidBottom.setVisible(true);
                textPaidBottom.setVisible(true);
                editPaidBottom.Top = editTotalNetBottom.Top;
                textPaidBottom.Top = textTotalNetBottom.Top;
                editTotalNetBottom.setVisible(false);
                textTotalNetBottom.setVisible(false);
            }
            else if (billsPatterns.isShowPaid && !billsPatterns.isFieldVATValue && !billsPatterns.isFieldVATRate && !isHideAll)
            {
                editPaidBottom.setVisible(true);
                textPaidBottom.setVisible(true);
                editPaidBottom.Top = editTotalQtyBottom.Top;
                textPaidBottom.Top = textTotalQtyBottom.Top;
                editTotalQtyBottom.setVisible(false);
                textTotalQtyBottom.setVisible(false);
                isCheck = true;
            }
            else if (isCheck && !billsPatterns.isShowPayFirstCash && !billsPatterns.isShowPayFirstBank && !billsPatterns.isShowPayFirstPoints && !billsPatterns.isTableAdditional1 && !isHideAll)
            {
                editTotalQtyBottom.setVisible(true);
                textTotalQtyBottom.setVisible(true);
                editTotalQtyBottom.Top = editTotalNetBottom.Top;
                textTotalQtyBottom.Top = textTotalNetBottom.Top;
                editTotalNetBottom.setVisible(false);
                textTotalNetBottom.setVisible(false);
            }

            // With `isCheck` set and the total quantity wanted, total quantity also covers the
            // total's slot and hides the total.
            if (isCheck && billsPatterns.isShowTotalQty)
            {
                editTotalQtyBottom.setVisible(true);
                textTotalQtyBottom.setVisible(true);
                editTotalQtyBottom.Top = editTotalBottom.Top;
                textTotalQtyBottom.Top = textTotalBottom.Top;
                editTotalBottom.setVisible(false);
                textTotalBottom.setVisible(false);
            }

            // When points are shown without bank, the points label and box replace the bank ones
            // in the panel, and each first-payment box is then enabled only if its pattern flag is
            // set.
            if (!billsPatterns.isShowPayFirstBank && billsPatterns.isShowPayFirstPoints && !isHideAll)
            {
                textFirstPaymentBank.setVisible(false);
                editFirstPaymentBank.setVisible(false);
                textFirstPaymentPoints.setVisible(true);
                editFirstPaymentPoints.setVisible(true);
            }
            editFirstPaymentCash.Enabled = billsPatterns.isShowPayFirstCash;
            editFirstPaymentBank.Enabled = billsPatterns.isShowPayFirstBank;
            editFirstPaymentPoints.Enabled = billsPatterns.isShowPayFirstPoints;
        }

        public void loadSettingTax()
        {
        }

        /// <summary>
        /// Resolution order: the customer's price field, unless the pattern is an input type. Next
        /// comes the pattern's own field. When both are empty, the fixed name "PriceNull" is
        /// returned.
        /// </summary>
        public string priceField()
        {
            if (!priceFieldCust.Equals("") && !billsPatterns.isInput)
            {
                return priceFieldCust;
            }
            else if (!billsPatterns.priceFieldBill.Equals(""))
            {
                return billsPatterns.priceFieldBill;
            }
            else
            {
                return "PriceNull";
            }
        }

        /// <summary>
        /// Position of the chosen price field in `ArbPluginConst.itemsPriceField` by exact string
        /// match. The first match wins, and -1 is returned when the name is not in the list.
        /// </summary>
        public int priceFieldID()
        {
            string priceField = this.priceField();
            for (int i = 0; i < ArbPluginConst.itemsPriceField.Length; i++)
            {
                if (ArbPluginConst.itemsPriceField[i].Equals(priceField))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
