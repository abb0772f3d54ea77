/*
 * Sets up a bill-entry form from one stored bill pattern, identified by patternsGUID. loadForm
 * does its work only when the database is open and the application is running. It first fills the
 * lookup editors from the connection, then calls reloadSettingBill. That method reads the pattern
 * row into billsPatterns, narrows its flags by user permissions and application settings, pushes
 * the results into the editors, grid and print button, and ends by setting the tab order. The rest
 * of loadForm reads billsPatterns to build the payment-type box and menus, set defaults and open
 * the query, so reloadSettingBill must run before those steps.
 */
using System;
using QuasaLin;
using DorleVel;
using SolveRix;
using System.Windows.Forms;

namespace GalleVik
{
    public partial class frmBaseBills : frmLibraryBills
    {
        private ToolStripMenuItem menuPostBill;
        private ToolStripMenuItem menuGenerateEntry;
        private ToolStripMenuItem menuLinkedPayments;
        public ArbDBCheckBox checkIsImport;
        private PaymentBox editPayType;
        private CustomersEdit editCustomers;
        private StoresEdit editStores;
        private AccountsEdit editAccounts;
        public ArbDBTextBox editEntryGUID;
        private ArbDBButtonMenu buttonEntryBonds;
        private ArbDBButtonMenu butSave;
        private ArbDBButtonPrint butPrint;
        private ArbDBTextBox textColor2;
        private ArbDBButtonMenu butIntegratedBilling;
        public ArbPanel panelBottomPrint;
        private ArbDBButtonMenu butOperation;
        public ArbPanel panelBillTitle;
        private CostCenterEdit editCostCenter;
        private MiderexDBButton buttonOperations;
        private ContextMenuStrip menuOperations;
        public ArbPanel panelAccountInformation;
        private AccountInformation accountInformation;
        private ArbGroupBox groupBottomPrint;
        private ArbDBTextBox editCurrencyVal;
        private CurrencyBox editCurrency;
        private ArbGroupBox groupCustomr;
        private ArbGroupBox groupDate;
        private ArbDBDateTimePicker pickerDate;
        private ArbDBButtonTextBox editNumberRegester;
        private ListOptionsEdit editNotes;
        private EditorEdit editEditor;
        private ArbDBDateTimePicker pickerSupplyDate;
        public ArbDBTextBox editPrinter;
        public ArbDBCheckBox checkIsPosted;
        public ArbDBTextBox editReferenceGUID;
        private ArbDBDateTimePicker pickerDeliveryDate;
        public ArbDBTextBox editSignatures;

        public ArbPluginClass.PaymentTerms paymentTerms = new ArbPluginClass.PaymentTerms();

        private String guidAccHold = "00000000-0000-0000-0000-000000000000";

        private bool isReloadBalance = true;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; all pattern-driven setup waits for loadForm, because
        /// patternsGUID and the connection are used there.
        /// </summary>
        public frmBaseBills()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads one pattern row, derives the effective settings in billsPatterns, and applies them
        /// to the controls. The order matters because later checks read flags that earlier steps
        /// may have cleared. For example, isNotGenerateEntry must clear isAutoEntry before
        /// editAccounts.IsEnableNull is computed from isAutoEntry.
        /// </summary>
        public void reloadSettingBill()
        {
            try
            {
                // The left join keeps the pattern row even when it has no PaymentTerms row;
                // Coalesce then turns the missing Type and Days into 0 instead of null. The GUID
                // is passed through quotedGuid before it is joined into the SQL text.
                String where = " select BillsPatterns.*, Coalesce(PaymentTerms.Type, 0) as PaymentTermsType, Coalesce(PaymentTerms.Days, 0) as PaymentTermsDays from BillsPatterns " +
                    @"
                                left join PaymentTerms on PaymentTerms.RefGUID = BillsPatterns.GUID
                                where BillsPatterns.GUID = " + ArbDBConvert.quotedGuid(patternsGUID);

                ArbDbCursor cur = conSync().rawQuery(where);
                // Only the first row is read; a pattern GUID is expected to match at most one
                // BillsPatterns row.
                cur.moveToFirst();

                // isAfterLast right after moveToFirst means the query returned no row, which sends
                // control to the else branch.
                if (cur.isAfterLast() == false)
                {
                    // The form title comes from the column named by ArbDBGlobal.getFieldName().
                    // Line breaks are replaced with "/" so a multi-line stored name still shows on
                    // one title line.
                    Text = cur.getStr(ArbDBGlobal.getFieldName()).Replace(Environment.NewLine, "/");
                    billsPatterns.isFieldPrice = cur.getBool("IsPrice");
                    billsPatterns.isFieldVATValue = cur.getBool("IsVAT");
                    billsPatterns.isFieldVATRate = cur.getBool("IsVATRate");
                    billsPatterns.isFieldStore = cur.getBool("IsFieldStore");
                    billsPatterns.isFieldUnity = cur.getBool("IsUnity");
                    billsPatterns.isFieldNotes = cur.getBool("IsNotes");
                    billsPatterns.isNotGenerateEntry = cur.getBool("IsNotGenerateEntry");
                    billsPatterns.isAutoEntry = cur.getBool("IsAutoEntry");
                    billsPatterns.isDeleteFinal = cur.getBool("IsDeleteFinal");
                    billsPatterns.isInput = cur.getBool("IsInput");
                    billsPatterns.isShowNumberRegester = cur.getBool("IsShowNumberRegester");
                    billsPatterns.isValidationNumberRegester = cur.getBool("IsValidationNumberRegester");
                    billsPatterns.isMandatoryNumberRegester = cur.getBool("IsMandatoryNumberRegester");
                    billsPatterns.isAllowRepeatNumberRegester = cur.getBool("IsAllowRepeatNumberRegester");
                    billsPatterns.isImposeCustomer = cur.getBool("IsImposeCustomer");

                    billsPatterns.defBillAccGUID = cur.getStr("DefBillAccGUID");
                    billsPatterns.defDiscAccGUID = cur.getStr("DefDiscAccGUID");
                    billsPatterns.defCashAccGUID = cur.getStr("DefCashAccGUID");
                    billsPatterns.defBankAccGUID = cur.getStr("DefBankAccGUID");
                    billsPatterns.defCardAccGUID = cur.getStr("DefCardAccGUID");
                    billsPatterns.defGiftAccGUID = cur.getStr("DefGiftAccGUID");
                    billsPatterns.defPaypalAccGUID = cur.getStr("DefPaypalAccGUID");
                    billsPatterns.defStoreGUID = cur.getStr("DefStoreGUID");
                    billsPatterns.defExtraAccGUID = cur.getStr("DefExtraAccGUID");
                    billsPatterns.defTaxAccGUID = cur.getStr("DefTaxAccGUID");
                    billsPatterns.defVatAccGUID = cur.getStr("DefVatAccGUID");
                    // The currency, customer and branch GUIDs use getGuid, while the account and
                    // store GUIDs above use getStr. Later code compares both kinds with Equals
                    // against the same zero-GUID string.
                    billsPatterns.defCurrencyGUID = cur.getGuid("DefCurrencyGUID");
                    billsPatterns.defCustGUID = cur.getGuid("DefCustGUID");
                    billsPatterns.branchGUID = cur.getGuid("BranchGUID");

                    billsPatterns.defCostPrice = cur.getInt("DefCostPrice");
                    // DefPrice is stored as an integer and is turned into a price-field value by
                    // getPriceField before the grid uses it.
                    billsPatterns.priceFieldBill = ArbPluginGlobal.getPriceField(cur.getInt("DefPrice"));
                    billsPatterns.typeBill = cur.getInt("BillType");
                    billsPatterns.defTypeRow = cur.getInt("Type");
                    billsPatterns.defPayType = cur.getInt("DefPayType");
                    billsPatterns.isFieldBarcode = cur.getBool("IsBarcode");
                    billsPatterns.isFieldGroup = cur.getBool("IsFieldGroup");
                    billsPatterns.isFieldPart = cur.getBool("IsFieldPart");
                    billsPatterns.isFieldVATName = cur.getBool("IsFieldVATName");
                    billsPatterns.isFieldWeigh = cur.getBool("IsFieldWeigh");
                    billsPatterns.isFieldForm = cur.getBool("IsFieldForm");
                    billsPatterns.isFieldFactory = cur.getBool("IsFieldFactory");
                    billsPatterns.isFieldMatCurrency = cur.getBool("IsFieldMatCurrency");
                    billsPatterns.isFieldSerialNum = cur.getBool("IsFieldSerialNum");
                    billsPatterns.isRateDisc = cur.getBool("IsUseDiscRatio");
                    billsPatterns.isRateTax = cur.getBool("IsUseTaxRatio");
                    billsPatterns.isRateExtra = cur.getBool("IsUseExtraRatio");
                    billsPatterns.isTableAdditional1 = cur.getBool("IsTableAdditional");

                    billsPatterns.isUserPoint = cur.getBool("IsUserPoint");
                    billsPatterns.isAllowModificationCardMaterial = cur.getBool("IsAllowModificationCardMaterial");
                    billsPatterns.isFieldBasisUnity = cur.getBool("IsFieldBasisUnity");
                    billsPatterns.isFieldConsumer = cur.getBool("IsFieldConsumer");
                    billsPatterns.isFieldWholesale = cur.getBool("IsFieldWholesale");
                    billsPatterns.isFieldWholesaleHalf = cur.getBool("IsFieldWholesaleHalf");
                    billsPatterns.isFieldDistributor = cur.getBool("IsFieldDistributor");
                    billsPatterns.isFieldExport = cur.getBool("IsFieldExport");
                    billsPatterns.isFieldMafraq = cur.getBool("IsFieldMafraq");
                    billsPatterns.isFieldOffer = cur.getBool("IsFieldOffer");
                    billsPatterns.isFieldFact = cur.getBool("IsFieldFact");
                    billsPatterns.isFieldLastBuy = cur.getBool("IsFieldLast");
                    billsPatterns.isFieldLastSale = cur.getBool("IsFieldLastSale");
                    billsPatterns.isFieldPriceNet = cur.getBool("IsFieldPriceNet");
                    billsPatterns.isFieldPriceFinal = cur.getBool("IsFieldPriceFinal");
                    billsPatterns.isFieldTotalFinal = cur.getBool("IsTotalAll");
                    billsPatterns.isFieldBalance = cur.getBool("IsFieldBalance");
                    billsPatterns.isEditFieldTotal = cur.getBool("IsEditTotal");
                    billsPatterns.isFieldBatchNumber = cur.getBool("IsFieldBatchNumber");
                    billsPatterns.isAllowModifiedTime = cur.getBool("IsAllowModifiedTime");
                    billsPatterns.isAllowModifiedDate = cur.getBool("IsAllowModifiedDate");
                    billsPatterns.isAllowModifiedNumber = cur.getBool("IsAllowModifiedNumber");
                    billsPatterns.isFieldBasicQuantity = cur.getBool("IsFieldBasicQuantity");
                    billsPatterns.isFieldBasePrice = cur.getBool("IsFieldBasePrice");

                    billsPatterns.isShowCustInfo = cur.getBool("IsShowCustInfo");
                    billsPatterns.extraDef = cur.getDouble("DefExtra");
                    billsPatterns.taxDef = cur.getDouble("DefTax");
                    billsPatterns.discDef = cur.getDouble("DefDisc");
                    billsPatterns.isShowDisc = cur.getBool("IsShowDisc");
                    billsPatterns.isShowDiscTable = cur.getBool("IsShowDiscTable");
                    billsPatterns.isShowExtraTable = cur.getBool("IsShowExtraTable");
                    billsPatterns.isShowExtra = cur.getBool("IsShowExtra");
                    billsPatterns.isShowTax = cur.getBool("IsShowTax");
                    billsPatterns.isShowPayFirstCash = cur.getBool("IsShowPayFirst");
                    billsPatterns.isShowPayFirstBank = cur.getBool("IsShowPayFirstBank");
                    billsPatterns.isShowPayFirstPoints = cur.getBool("IsShowPayFirstPoints");
                    billsPatterns.isShowTransferBill = cur.getBool("IsShowTransferBill");

                    billsPatterns.isCostCenter = cur.getBool("IsCostCenter");
                    billsPatterns.isFieldCost = cur.getBool("IsCostCenterItems");
                    billsPatterns.isForceCostCenter = cur.getBool("IsForceCostCenter");
                    billsPatterns.isFieldExpiry = cur.getBool("IsExpireDate");
                    billsPatterns.isFieldSize = cur.getBool("IsFieldSize");
                    billsPatterns.isFieldColor = cur.getBool("IsFieldColor");
                    billsPatterns.isShowEditor = cur.getBool("IsShowEditor");

                    billsPatterns.isFieldSupplyDate = cur.getBool("IsFieldSupplyDate");

                    billsPatterns.isFieldDiscValue = cur.getBool("IsDiscValue");

                    billsPatterns.isFieldDiscRate = cur.getBool("IsDiscRate");

                    billsPatterns.isFieldExtraValue = cur.getBool("IsExtraValue");

                    billsPatterns.isFieldExtraRate = cur.getBool("IsExtraRate");

                    billsPatterns.isFieldBonusQty = cur.getBool("IsFieldBonusQty");
                    billsPatterns.isPaymentTerms = cur.getBool("IsPaymentTerms");
                    billsPatterns.isShowSupplyDate = cur.getBool("IsShowSupplyDate");
                    billsPatterns.isShowDeliveryDate = cur.getBool("IsShowDeliveryDate");

                    billsPatterns.isAutoWarehouses = cur.getBool("IsAutoWarehouses");
                    billsPatterns.isNotPostWarehouses = cur.getBool("IsNotPostWarehouses");

                    // These take the coalesced values from the query, so a pattern with no
                    // PaymentTerms row gets type 0 and 0 days.
                    billsPatterns.paymentTermsType = cur.getInt("PaymentTermsType");
                    billsPatterns.paymentTermsDays = cur.getInt("PaymentTermsDays");

                    billsPatterns.defCostGUID = cur.getStr("CostGUID");
                    billsPatterns.color1 = cur.getInt32("Color1");
                    billsPatterns.color2 = cur.getInt32("Color2");

                    billsPatterns.isShowTotalQty = cur.getBool("IsShowTotalQty");
                    billsPatterns.isShowPaid = cur.getBool("IsShowPaid");
                    billsPatterns.isReadOnlyVAT = cur.getBool("IsReadOnlyVAT");
                    billsPatterns.isCalVAT = cur.getBool("IsCalVAT");

                    // User permissions override the pattern. A user without allow_discount loses
                    // both the discount field and the discount table, even if the pattern turns
                    // them on.
                    if (ArbDBUser.isView("allow_discount") == false)
                    {
                        billsPatterns.isShowDisc = false;
                        billsPatterns.isShowDiscTable = false;
                    }
                    if (ArbDBUser.isView("allow_extra") == false)
                    {
                        billsPatterns.isShowExtra = false;
                        billsPatterns.isShowExtraTable = false;
                    }
                    // Number editing is allowed only when the pattern allows it and the main form
                    // reports the feature as active.
                    if (ArbGlobal.frmMain.isActiveModifiedBill() == false)
                    {
                        billsPatterns.isAllowModifiedNumber = false;
                    }
                }
                else
                {
                    // No pattern row matched patternsGUID, so the user is told and the form is
                    // closed.
                    showMes("Please select an invoice pattern");
                    Close();
                }

                // Point use stays on only when the point-system part is enabled in the settings,
                // whatever the pattern says.
                if (ArbPluginSetting.isPartPointSystem == false)
                {
                    billsPatterns.isUserPoint = false;
                }
                // For bill types 0 to 3, a pattern whose branchGUID equals the zero GUID is
                // rejected when both consolidation settings are on. The user sees an error and the
                // form is closed.
                if (billsPatterns.typeBill == 0 || billsPatterns.typeBill == 1 || billsPatterns.typeBill == 2 || billsPatterns.typeBill == 3)
                {
                    if (ArbPluginSetting.isConsolidateNumberBranch && ArbPluginSetting.isConsolidateTypeAcc && (billsPatterns.branchGUID.Equals("00000000-0000-0000-0000-000000000000")))
                    {
                        showError("Please make sure the branch");
                        Close();
                    }
                }


                // With no entry generated there can be no automatic entry. Clearing isAutoEntry
                // here also makes the cash account optional further down, through
                // editAccounts.IsEnableNull.
                if (billsPatterns.isNotGenerateEntry == true)
                {
                    billsPatterns.isAutoEntry = false;
                }
                if (ArbGlobal.frmMain.isActiveDeleteFinal() == false)
                {
                    billsPatterns.isDeleteFinal = false;
                }
                if (ArbGlobal.frmMain.isActiveCurrency() == false)
                {
                    isShowCurrency = false;
                }
                // These checks run after the permission checks, so either source can hide a field.
                // For example, a pattern that shows discounts but has DefDiscAccGUID equal to the
                // zero GUID, with isNotGenerateEntry false, ends up with all four discount flags
                // false.
                if (billsPatterns.isNotGenerateEntry == false && billsPatterns.defVatAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                { // if VAT Not Default
                    billsPatterns.isFieldVATValue = false;
                }
                // Unlike the VAT, extra and discount checks, this tax check does not depend on
                // isNotGenerateEntry.
                if (billsPatterns.defTaxAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                { // if Tax not default
                    billsPatterns.isShowTax = false;
                }
                if (billsPatterns.isNotGenerateEntry == false && billsPatterns.defExtraAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                { // if Extra not default
                    billsPatterns.isShowExtra = false;
                    billsPatterns.isFieldExtraValue = false;
                    billsPatterns.isFieldExtraRate = false;
                }
                if (billsPatterns.isNotGenerateEntry == false && billsPatterns.defDiscAccGUID.Equals("00000000-0000-0000-0000-000000000000"))
                { // if Disc not default
                    billsPatterns.isShowDisc = false;
                    billsPatterns.isShowDiscTable = false;
                    billsPatterns.isFieldDiscValue = false;
                    billsPatterns.isFieldDiscRate = false;
                }
                // When cost centers are on, the cost-center editor may be left empty only if the
                // pattern does not force one.
                if (billsPatterns.isCostCenter == true)
                {
                    editCostCenter.IsEnableNull = !billsPatterns.isForceCostCenter;
                }
                editNumberRegester.IsEnableNull = !billsPatterns.isMandatoryNumberRegester;
                panelBottomGrid.Visible = billsPatterns.isTableAdditional1;
                isAllowDiscOffer = true;
                // The default cost center is set only when the pattern names one; otherwise the
                // editor keeps the default it got in loadForm through setDefaultGUID.
                if (!billsPatterns.defCostGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    editCostCenter.DefaultGUID = billsPatterns.defCostGUID;
                }
                editStores.DefaultGUID = billsPatterns.defStoreGUID;
                editAccounts.DefaultGUID = billsPatterns.defCashAccGUID;
                // The pattern's default customer is applied only when the default pay type is 0;
                // for any other pay type the customer editor gets no default here.
                if (!billsPatterns.defCustGUID.Equals("00000000-0000-0000-0000-000000000000") && billsPatterns.defPayType == 0)
                {
                    editCustomers.DefaultGUID = billsPatterns.defCustGUID;
                }
                // Types 0 and 2 (buy and returned buy) label the party as supplier; types 1 and 3
                // keep the customer label.
                if (billsPatterns.typeBill == 0 || billsPatterns.typeBill == 2)
                {
                    editCustomers.TitleLabel = getLang("Supplier");
                    gridItems.TextCardTools = getLang("Barcode Printer");
                }
                // The grid's alternating colors are replaced only when at least one stored color
                // differs from 16777215. If both equal it, the grid keeps its own colors.
                if (billsPatterns.color1 != 16777215 || billsPatterns.color2 != 16777215)
                {
                    gridItems.Color1 = ArbConvert.IntToColor(billsPatterns.color1);
                    gridItems.Color2 = ArbConvert.IntToColor(billsPatterns.color2);
                }
                // The customer lookup is narrowed by the TypeBalance of each linked account, with
                // different allowed values for types 0/2 and 1/3. The condition is appended to
                // Where, not replaced, so any filter already set stays in force.
                if (billsPatterns.typeBill == 0 || billsPatterns.typeBill == 2)
                {
                    editCustomers.Where += " and  (AccountGUID in (select GUID from Accounts where TypeBalance = 0 or TypeBalance = 2)) ";
                }
                else if (billsPatterns.typeBill == 1 || billsPatterns.typeBill == 3)
                {
                    editCustomers.Where += " and  (AccountGUID in (select GUID from Accounts where TypeBalance = 0 or TypeBalance = 1)) ";
                }
                // Not posting to warehouses wins over automatic warehouses. It clears
                // isAutoWarehouses before that flag decides whether new bills start with
                // checkIsPosted ticked.
                if (billsPatterns.isNotPostWarehouses)
                {
                    billsPatterns.isAutoWarehouses = false;
                }
                if (billsPatterns.isAutoWarehouses)
                {
                    checkIsPosted.DefaultValue = true;
                }
                else
                {
                    checkIsPosted.DefaultValue = false;
                }
                // The cash account is required only for patterns that make entries automatically,
                // and the customer only when the pattern imposes one.
                editAccounts.IsEnableNull = !billsPatterns.isAutoEntry;
                editCustomers.IsEnableNull = !billsPatterns.isImposeCustomer;
                accountInformation.isEnable = billsPatterns.isShowCustInfo;
                // Resets the shown balance with an empty account before any customer is picked.
                accountInformation.setBalanceAcc("", true);
                // When there is neither an automatic entry nor a price field, there are no totals
                // to show, so the bottom-right panel is turned off.
                if (billsPatterns.isAutoEntry == false && billsPatterns.isFieldPrice == false)
                {
                    setPanelBottomRightFalse();
                }

                // Menu indexes are set only for users who hold the matching permission; other
                // users keep the grid's own defaults.
                if (ArbDBUser.isView("card_materials"))
                {
                    gridItems.IndexMenuMat = 0;
                }
                if (ArbDBUser.isView("show_cost_prices_materials"))
                {
                    gridItems.IndexMenuPrice = 3;
                }
                // Only patterns that are not input bills take the total-price change option from
                // the settings.
                if (billsPatterns.isInput == false)
                {
                    isChangePriceTotal = ArbPluginSetting.isChangePriceTotalAcc;
                }
                if (billsPatterns.isShowCustInfo == false)
                {
                    panelAccountInformation.Visible = false;
                }
                // isEnableSerial was set in loadForm from the serial-number part setting before
                // this method was called, so the grid gets that value here.
                gridItems.IsEnableSerial = billsPatterns.isEnableSerial;
                gridItems.IsInput = billsPatterns.isInput;
                loadSettingTax();
                // This tab index is overwritten with 15 by setTagAll, which runs at the end of
                // this method.
                gridItems.TabIndex = 10;
                gridItems.TitleName = getText();
                setSettingTotal();
                if (isReturnedSale())
                {
                    butPrint.FileName = "Bill_return";
                }
                // Printing without saving is turned off for bill type 1 with default row type 1
                // and automatic entries, but only while bill modification is not active.
                if (!ArbGlobal.frmMain.isActiveModifiedBill() && billsPatterns.typeBill == 1 && billsPatterns.defTypeRow == 1 && billsPatterns.isAutoEntry)
                {
                    butPrint.IsPrintWithout = false;
                }
                if (!billsPatterns.isAllowModifiedDate)
                {
                    pickerDate.setEnabled(false);
                }
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik787", ex);
                showMes("Please select an invoice pattern");
                Close();
            }
            // Runs whether or not loading succeeded, so the tab order is always set after the
            // settings above.
            setTagAll();
        }

        /// <summary>
        /// Sets the keyboard order of the header controls, ending at the item grid. The supply-date
        /// and delivery-date pickers both get index 3, so their order between them is decided by
        /// the container.
        /// </summary>
        private void setTagAll()
        {
            try
            {
                panelBillTitle.TabIndex = 0;
                groupCustomr.TabIndex = 1;
                editCustomers.TabIndex = 2;
                pickerSupplyDate.TabIndex = 3;
                pickerDeliveryDate.TabIndex = 3;
                editCurrencyVal.TabIndex = 4;
                editCurrency.TabIndex = 5;
                editPayType.TabIndex = 6;
                editStores.TabIndex = 7;
                groupDate.TabIndex = 8;
                pickerDate.TabIndex = 9;
                editNumberRegester.TabIndex = 10;
                editAccounts.TabIndex = 11;
                editCostCenter.TabIndex = 12;
                editNotes.TabIndex = 13;
                editEditor.TabIndex = 14;
                gridItems.TabIndex = 15;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("GalleVik794", ex);
            }
        }

        /// <summary>
        /// isEnableSettingTotal is set before base.loadForm so the base class sees it. Nothing else
        /// happens unless the database is open, and the setup below runs only while the application
        /// is in its running state.
        /// </summary>
        protected override void loadForm()
        {
            isEnableSettingTotal = true;
            if (ArbGlobal.stateApp.isOpenDB)
            {
                base.loadForm();
                try
                {
                    if (ArbGlobal.stateApp.isRunApp)
                    {
                        accountInformation.colorTo = panelBillTitle.getColorTo();
                        accountInformation.colorForm = panelBillTitle.getColorForm();
                        isCheckWarehouse = true;
                        billsPatterns.isEnableSerial = ArbPluginSetting.isPartSerialNumber;
                        // The lookup editors are filled from the connection before
                        // reloadSettingBill, which then sets their defaults, null rules and
                        // customer filter.
                        editAccounts.executeDistributive(con);
                        editCustomers.execute(con);
                        editStores.execute(con);
                        editCostCenter.execute(con);
                        editCostCenter.setDefaultGUID();
                        editEditor.execute(con);
                        editNotes.execute(con);
                        // The current user is the default editor of a new bill.
                        editEditor.DefaultGUID = ArbDBGlobal.userGUID;
                        // Both currency controls are disabled when the currency feature is
                        // inactive; reloadSettingBill then also hides currency through
                        // isShowCurrency.
                        editCurrency.setEnabled(ArbGlobal.frmMain.isActiveCurrency());
                        editCurrencyVal.setEnabled(ArbGlobal.frmMain.isActiveCurrency());
                        editCurrency.execute(con, true);
                        reloadSettingBill();
                        reloadSetting();
                        // Each of the three extra payment kinds is offered only when the pattern's
                        // default account for it differs from the zero GUID. For example, a
                        // pattern with a card account but zero-GUID gift and Paypal accounts gets
                        // (true, false, false).
                        editPayType.execute(!billsPatterns.defCardAccGUID.Equals("00000000-0000-0000-0000-000000000000"), !billsPatterns.defGiftAccGUID.Equals("00000000-0000-0000-0000-000000000000"), !billsPatterns.defPaypalAccGUID.Equals("00000000-0000-0000-0000-000000000000"));
                        // The third menu caption must be set before CreateMenu builds the menu. It
                        // is set only for payment-term patterns the user may modify.
                        if (billsPatterns.isPaymentTerms && ArbDBUser.isModified(patternsGUID))
                        {
                            butIntegratedBilling.MenuTitle3 = getLang("Add the first payment");
                        }
                        butIntegratedBilling.CreateMenu();
                        pickerDate.DefaultNow();
                        pickerSupplyDate.DefaultNow();
                        pickerDeliveryDate.DefaultNow();
                        // When the setting is on, the bill date keeps the last saved value as its
                        // default instead of today.
                        if (ArbPluginSetting.isSaveDateBill)
                            pickerDate.IsSaveDefault = true;
                        editPatterns.DefaultValue = patternsGUID;
                        // Repeats the store default from reloadSettingBill, next to the other
                        // defaults given to new bills.
                        editStores.DefaultGUID = billsPatterns.defStoreGUID;
                        editPayType.DefaultValue = billsPatterns.defPayType;
                        createMenuOperations();
                        // The print button copies qry.IsThread before the next lines change that
                        // flag, so it gets the value qry had up to this point.
                        butPrint.IsThread = qry.IsThread;
                        butPrint.SpecialGUID = patternsGUID.ToUpper();
                        // A pattern currency is both the default and the current selection.
                        // IsSaveDefault is turned off so the pattern's choice is not replaced by
                        // the last one used.
                        if (!billsPatterns.defCurrencyGUID.Equals("00000000-0000-0000-0000-000000000000"))
                        {
                            editCurrency.DefaultGUID = billsPatterns.defCurrencyGUID;
                            editCurrency.setGUID(billsPatterns.defCurrencyGUID);
                            editCurrency.IsSaveDefault = false;
                        }
                        gridItems.startRegistry(patternsGUID);
                        // Final deletion in the query follows the pattern flag, which
                        // reloadSettingBill already cleared when final delete is not active.
                        qry.IsDeleteFinal = billsPatterns.isDeleteFinal;
                        qry.IsThread = ArbSetting.isUseThread;
                        qry.WhereNumber = ArbPluginBills.getWhereNumber(patternsGUID, billsPatterns.typeBill, billsPatterns.branchGUID);
                        // Limits the query to bills of this pattern that are not in the recycle
                        // bin. WhereNumber is built from the pattern, bill type and branch, so
                        // numbering follows the same grouping.
                        qry.Where = "BillsPatternsGUID = '" + patternsGUID + "' and IsRecycleBin = 0 ";
                        // The form opens on a new bill only when the default row type is 0 and the
                        // assembly-modify setting is off. For example, defTypeRow 0 with
                        // isAssemblyAllowModified true opens as not new.
                        bool isNew = (billsPatterns.defTypeRow == 0);
                        if (ArbPluginSetting.isAssemblyAllowModified)
                            isNew = false;
                        openQry(patternsGUID, isNew);
                        // The first save-menu entry stays only when modifying without a user is
                        // allowed and the user is an admin. Otherwise its caption is cleared
                        // before CreateMenu builds the menu.
                        if (!ArbDBSetting.isModifedWithoutUser || !ArbDBUser.isAdmin)
                            butSave.MenuTitle1 = "";
                        butSave.CreateMenu();
                    }
                }
                catch (Exception e) { ArbGlobal.addError("GalleVik691", e); }
            }
        }
    }
}
