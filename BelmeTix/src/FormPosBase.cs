/*
 * Loads one point-of-sale pattern's settings from the database into posPatterns, then overrides
 * some of them using global settings, user rights and whether the sale is a return. Only after
 * that does it set up the bill query filters, the bill-grid menu, the calculator inputs and the
 * buttons. reloadSettingPos drives the whole flow. It reads the PosPatterns row joined with its
 * bills pattern and fills in a store and currency from fallbacks when the pattern has none. It
 * calls reloadInfoCurrency for price decimals, builds the numbering scope and the list filter for
 * qry, then calls reloadSetting and loadSettingTax and starts web orders last. getInfoBill uses
 * the same pattern, merge type and branch rule as the numbering scope built here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SolveRix;
using QuasaLin;
using DorleVel;

namespace BelmeTix
{
	public partial class FormPosBase : FormLibraryPos
	{
		public string tableGuid = "00000000-0000-0000-0000-000000000000";
		public string customerGuid = "00000000-0000-0000-0000-000000000000";
		public int custAddressID = 0;
		/// <summary>
		/// Paints the net-total box when isReturnedSale reports a return sale; other sales get a
		/// fixed colour instead.
		/// </summary>
		public Color colorReturnedSale = ArbConvert.HexToColor("fff15f");
        public ArbPluginClass.PaymentTerms paymentTerms = new ArbPluginClass.PaymentTerms();
        public bool isAutoCloseOrderWindow = false;
        private ClassPOS.OfferSetting[] offerSetting;

        private bool isStartOfferSetting = true;

        public bool isBacodeGrid = false;

        public bool isDeleteRow = false;
        public bool isDeleteOrderMat = false;
        public double holdTotalNet = 0;

        private bool isEnableOrderWeb = false;
        private bool isRunOrderWeb = false;

        public bool isDelayTimeMats = false;
        public ArbDBTextBox editPrinter;
        public ArbDBTextBox editWebGUID;
        public ArbDBTextBox editExportGUID;
        public ArbDBTextBox editCloseType;
        public ArbDBTextBox editNumberDay;
        public ArbDBCheckBox checkIsExport;
        public ArbDBDateTimePicker pickerDateTime;
        public ArbButton buttonLock;
        public ArbDBTextBox editUserCreateGUID;
        public ArbDBTextBox editAddressID;
        public ArbPanel panelPrintBottom;
        public ArbDBButtonPrint butPrintBottom;
        public ArbDBButtonMenu butSaveBottom;
        private ArbGroupBox groupInfoTop100;
        private ArbDBTextBox editTotalTitle100;
        private ArbLabel textTotalTop100;
        private ArbDBTextBox editQtyTitle100;
        private ArbLabel textQtyTop100;
        public ArbButton buttonGridBills;
        private ContextMenuStrip menuGridBills;
        private ToolStripMenuItem menuGridInternal;
        private ToolStripMenuItem menuGridExternal;
        private ToolStripMenuItem menuGridHospitality;
        private ToolStripMenuItem menuGridDelivery;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuGridOpen;
        private ToolStripMenuItem menuGridHold;
        private ToolStripMenuItem menuGridClose;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuGridCash;
        private ToolStripMenuItem menuGridFutures;
        private ToolStripMenuItem menuGridBank;
        private ToolStripMenuItem menuGridCard;
        private ToolStripMenuItem menuGridGift;
        private ToolStripMenuItem menuGridPaypal;
        public ArbDBButtonPrint butOrderBottom;
        public ArbDBTextBox editReferenceGUID;
        private System.Windows.Forms.Timer timerWeb;
        public ArbDBButtonPrint buttonQuickPrint;
        public ArbPanel panelQuickPrint;

        /// <summary>
        /// Holds the designer-created components; it is null until InitializeComponent runs.
        /// </summary>
        private IContainer components = null;

        public FormPosBase() : base()
        {
            // Creates the controls held in the public and private fields above. reloadSettingPos
            // writes to panelQuickPrint, the grid menu items and butSaveBottom, so this must run
            // first.
            InitializeComponent();
        }

        protected override void loadForm()
        {
            // Adds no behaviour of its own; the base form does the loading.
            base.loadForm();
        }

        /// <summary>
        /// Rebuilds the whole form configuration for patternsGUID. Call it after patternsGUID is
        /// set, because the query, the numbering scope and the default values all depend on it. Any
        /// exception is caught at the end: the error is logged, a message is shown and the form is
        /// closed.
        /// </summary>
        public void reloadSettingPos()
        {
            try
            {
                // Sets working defaults before the pattern is read. Expiry stays off until it is
                // replaced by the pattern's IsExpireDate flag further down, and serial numbers
                // follow the plugin setting.
                this.isCheckWarehouse = true;
                this.isEnableExpire = false;
                this.isEnableSerial = ArbPluginSetting.isPartSerialNumber;

                // NameMain comes from the column returned by getFieldName. The bills pattern's
                // store is aliased BillStoreGUID so it does not clash with PosPatterns.StoreGUID.
                // Because of the inner join, a pattern with no matching bills pattern returns no
                // row and falls through to the "select the point of sale" message.
                String qryStr = " select PosPatterns." + ArbDBGlobal.getFieldName() + " as NameMain, PosPatterns.*, " +
                                " BillsPatterns.DefCardAccGUID, BillsPatterns.DefGiftAccGUID, BillsPatterns.DefPaypalAccGUID, BillsPatterns.DefStoreGUID as BillStoreGUID from PosPatterns  " +
                                " inner join BillsPatterns on BillsPatterns.GUID = PosPatterns.BillsPatternsGUID " +
                                " where PosPatterns.GUID = " + ArbDBConvert.quotedGuid(this.patternsGUID);

                // Only the first row is read. Calling isAfterLast right after moveToFirst is how
                // an empty result is detected.
                ArbDbCursor cr = this.conSync().rawQuery(qryStr);
                cr.moveToFirst();
                if (!cr.isAfterLast())
                {
                    // Replaces each newline so a multi-line name fits a one-line title. On
                    // Windows, "Main" + CRLF + "Hall" becomes "Main/Hall".
                    this.Text = cr.getStr("NameMain").Replace(Environment.NewLine, "/");
                    this.titleMain = cr.getStr("NameMain").Replace(Environment.NewLine, "/");

                    // The card, gift and PayPal options are not stored as flags. Each is turned on
                    // only when the bills pattern has a default account GUID that differs from the
                    // zero GUID. These flags later decide which payment entries the bill-grid menu
                    // shows.
                    this.posPatterns.isCardPayment = !cr.getGuid("DefCardAccGUID").Equals("00000000-0000-0000-0000-000000000000");
                    this.posPatterns.isGiftPayment = !cr.getGuid("DefGiftAccGUID").Equals("00000000-0000-0000-0000-000000000000");
                    this.posPatterns.isPaypalPayment = !cr.getGuid("DefPaypalAccGUID").Equals("00000000-0000-0000-0000-000000000000");

                    this.posPatterns.isShowMerge = cr.getBool("IsShowMerge");
                    this.posPatterns.isShowBarcode = cr.getBool("IsShowBarcode");
                    
                    this.posPatterns.isTableUsed = cr.getBool("IsTableUsed");

                    this.posPatterns.isShowCurrencySecond = cr.getBool("IsShowCurrencySecond"); 
                    this.posPatterns.isUseQuickPrice = cr.getBool("IsUseQuickPrice");
                    this.posPatterns.isShowUserOnlyBills = cr.getBool("IsShowUserOnlyBills");
                    this.posPatterns.isShowHoldBills = cr.getBool("IsShowHoldBills");
                    this.posPatterns.isShowCloseBills = cr.getBool("IsShowCloseBills");
                    this.posPatterns.isCloseAfterPrint = cr.getBool("IsCloseAfterPrint");
                    this.posPatterns.isCloseAfterSave = cr.getBool("IsCloseAfterSave");
                    this.posPatterns.isShowGroupMaster = cr.getBool("IsShowGroupMaster");
                    this.posPatterns.isShowQuickPrint = cr.getBool("IsShowPrint");
                    this.posPatterns.isShowTable = cr.getBool("IsShowTable");
                    this.posPatterns.isShowStateBill = cr.getBool("IsShowStateBill");
                    this.posPatterns.isShowCustomer = cr.getBool("IsShowCustomer");
                    this.posPatterns.isShowHost = cr.getBool("IsShowHost");
                    this.posPatterns.isShowSerachDetails = cr.getBool("IsShowSerachDetails");
                    this.posPatterns.isShowType = cr.getBool("IsShowType");
                    this.posPatterns.isFieldUnity = cr.getBool("IsUnity");
                    this.posPatterns.isShowDateDelivery  = cr.getBool("IsShowDelivery");
                    this.posPatterns.isFieldNotes = cr.getBool("IsNotes");
                    this.posPatterns.isMandatoryTable = cr.getBool("IsTable");
                    this.posPatterns.isPaymentTerms = cr.getBool("IsPaymentTerms");
                    // typeMerge is used twice more: it picks which patterns share bill numbers
                    // when numbering is consolidated by type, and it is passed on by getInfoBill.
                    this.posPatterns.typeMerge = cr.getInt("TypeMerge");
                    this.posPatterns.isShowNumberRegester = cr.getBool("IsShowNumberRegester");
                    this.posPatterns.isValidationNumberRegester = cr.getBool("IsValidationNumberRegester");
                    this.posPatterns.isPrintOrdersAuto = cr.getBool("IsPrintOrdersAuto");
                    this.posPatterns.isShowDefinitionCust = cr.getBool("IsShowDefinitionCust");
                    this.posPatterns.isShowBillNotes = cr.getBool("IsShowBillNotes");
                    this.posPatterns.isShowAddress = cr.getBool("IsAddress");
                    this.posPatterns.isShowOrder = cr.getBool("IsShowOrder");
                    this.posPatterns.isShowPayType = cr.getBool("IsShowPayType");
                    this.posPatterns.isFieldBalance = cr.getBool("IsFieldBalance");
                    this.posPatterns.defCostPrice = cr.getInt("DefCostPrice");

                    this.posPatterns.isShowDate = cr.getBool("IsShowDate");
                    this.posPatterns.isShowLocation = cr.getBool("IsShowLocation");
                    this.posPatterns.isShowSearch = cr.getBool("IsShowSearch");
                    this.posPatterns.isShowShop = cr.getBool("IsShowShop");
                    this.posPatterns.isShowState = cr.getBool("IsShowState");
                    this.posPatterns.isShowGift = cr.getBool("IsShowGift");
                    

                    this.posPatterns.isButDelivery = cr.getBool("IsButDelivery");
                    this.posPatterns.isAllowCancel = cr.getBool("IsAllowCancel");
                    this.posPatterns.isNewAfterOrder = cr.getBool("IsNewAfterOrder");
                    this.posPatterns.isShowTransferBill = cr.getBool("IsShowTransferBill");
                    this.posPatterns.isChangePrice = cr.getBool("IsChangePrice");
                    this.posPatterns.isDeleteFinal = cr.getBool("IsDeleteFinal");
                    this.posPatterns.isFieldExpiry = cr.getBool("IsExpireDate");

                    this.posPatterns.isShowEditor = cr.getBool("IsShowEditor");

                    this.posPatterns.isFieldVATValue = cr.getBool("IsVAT");
                    this.posPatterns.isFieldVATRate = cr.getBool("IsVATRate");
                    this.posPatterns.isFieldBarcode = cr.getBool("IsBarcode");
                    this.posPatterns.isFieldGroup = cr.getBool("IsFieldGroup");
                    this.posPatterns.isFieldPart = cr.getBool("IsFieldPart");
                    this.posPatterns.isFieldVATName = cr.getBool("IsFieldVATName");
                    this.posPatterns.isFieldWeigh = cr.getBool("IsFieldWeigh");
                    this.posPatterns.isFieldForm = cr.getBool("IsFieldForm");
                    this.posPatterns.isFieldFactory = cr.getBool("IsFieldFactory");
                    this.posPatterns.isFieldSerialNum = cr.getBool("IsFieldSerialNum");
                    this.posPatterns.defGroupGUID = cr.getGuid("DefGroupGUID");
                    this.posPatterns.isFieldBonusQty = cr.getBool("IsFieldBonusQty");
                    this.posPatterns.isFieldBatchNumber = cr.getBool("IsFieldBatchNumber");
					this.posPatterns.isCalVAT = cr.getBool("IsCalVAT");
					this.posPatterns.isReadOnlyVAT = cr.getBool("IsReadOnlyVAT");
					this.posPatterns.deliveryFieldGUID = cr.getGuid("DeliveryFieldGUID");
                    this.posPatterns.serviceFieldGUID = cr.getGuid("ServiceFieldGUID");
                    this.posPatterns.branchGUID = cr.getGuid("BranchGUID");
                    this.posPatterns.defCurrencyGUID = cr.getGuid("DefCurrencyGUID");
                    this.posPatterns.billsPatternsGUID = cr.getGuid("BillsPatternsGUID");
                    this.posPatterns.posReturnGUID = cr.getGuid("PosReturnGUID");
                    this.posPatterns.isRateDiscSetting = cr.getBool("IsUseDiscRatio");
                    this.posPatterns.isRateTaxSetting = cr.getBool("IsUseTaxRatio");
                    this.posPatterns.isRateExtraSetting = cr.getBool("IsUseExtraRatio");
                    this.posPatterns.isShowCustInfo = cr.getBool("IsShowCustInfo");
                    this.posPatterns.isListWarehouse = cr.getBool("IsListWarehouse");
                    this.posPatterns.extraDefSetting = cr.getDouble("DefExtra");
                    this.posPatterns.taxDefSetting = cr.getDouble("DefTax");
                    this.posPatterns.discDefSetting = cr.getDouble("DefDisc");
                    this.posPatterns.defEditorGUID = cr.getGuid("DefEditorGUID");
                    this.posPatterns.isMandatoryNumberRegester = cr.getBool("IsMandatoryNumberRegester");
                    this.posPatterns.isAllowRepeatNumberRegester = cr.getBool("IsAllowRepeatNumberRegester");
                    this.posPatterns.isShowDisc = cr.getBool("IsShowDisc");
                    this.posPatterns.isShowDiscTable = cr.getBool("IsShowDiscTable");
                    this.posPatterns.isShowExtraTable = cr.getBool("IsShowExtraTable");
                    this.posPatterns.isShowExtra = cr.getBool("IsShowExtra");
                    this.posPatterns.isShowTax = cr.getBool("IsShowTax");
                    this.posPatterns.isShowPayFirstCash = cr.getBool("IsShowPayFirst");
                    this.posPatterns.isShowPayFirstBank = cr.getBool("IsShowPayFirstBank");
                    this.posPatterns.isShowPayFirstPoints = cr.getBool("IsShowPayFirstPoints");
                    this.posPatterns.isFieldTotalFinal = cr.getBool("IsTotalAll");
                    this.posPatterns.isEditFieldTotal = cr.getBool("IsEditTotal");
                    this.posPatterns.defCustGUID = cr.getGuid("DefCustGUID");
                    this.posPatterns.defPrinterGUID = cr.getGuid("PrinterGUID");
                    
                    // Each stored integer code is turned into a price field by getPriceField.
                    // priceField0 later becomes the bill's price field.
                    posPatterns.priceField0 = ArbPluginGlobal.getPriceField(cr.getInt("DefPrice0"));
                    posPatterns.priceField1 = ArbPluginGlobal.getPriceField(cr.getInt("DefPrice1"));
                    posPatterns.priceField2 = ArbPluginGlobal.getPriceField(cr.getInt("DefPrice2"));
                    posPatterns.priceField3 = ArbPluginGlobal.getPriceField(cr.getInt("DefPrice3"));
              
                    this.posPatterns.posType = cr.getInt("Type");
                    this.posPatterns.defPayType = cr.getInt("DefPayType");
                    this.posPatterns.defPayCust = cr.getInt("DefPayCust");
                    this.posPatterns.defTypeBill = cr.getInt("DefTypeBill");
                    this.posPatterns.defStateBill = cr.getInt("DefStateBill");
                    // The stored value is one higher than the value used here; a stored 1 becomes
                    // 0.
                    this.posPatterns.defStateExternal = cr.getInt("DefStateExternal") - 1;
                    this.posPatterns.defStoreGUID = cr.getGuid("StoreGUID");

                    // Without a store on the POS pattern, the bills pattern's default store
                    // (BillStoreGUID) is used.
                    if (this.posPatterns.defStoreGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        this.posPatterns.defStoreGUID = cr.getGuid("BillStoreGUID");
                    }

                    this.posPatterns.defInternalVatGUID = cr.getGuid("InternalVatGUID");
                    this.posPatterns.isFieldDisc = cr.getBool("IsDiscValue");
                    this.posPatterns.isFieldDiscCelsius = cr.getBool("IsDiscRate");
                    this.posPatterns.isFieldExtra = cr.getBool("IsExtraValue");
                    this.posPatterns.isFieldExtraCelsius = cr.getBool("IsExtraRate");

                    this.posPatterns.isFieldBasicQuantity = cr.getBool("IsFieldBasicQuantity");
                    this.posPatterns.isFieldBasePrice = cr.getBool("IsFieldBasePrice");
                    this.posPatterns.isFieldBasisUnity = cr.getBool("IsFieldBasisUnity");
                    this.posPatterns.isFieldConsumer = cr.getBool("IsFieldConsumer");
                    this.posPatterns.isFieldWholesale = cr.getBool("IsFieldWholesale");
                    this.posPatterns.isFieldWholesaleHalf = cr.getBool("IsFieldWholesaleHalf");
                    this.posPatterns.isFieldDistributor = cr.getBool("IsFieldDistributor");
                    this.posPatterns.isFieldExport = cr.getBool("IsFieldExport");
                    this.posPatterns.isFieldMafraq = cr.getBool("IsFieldMafraq");
                    this.posPatterns.isFieldOffer = cr.getBool("IsFieldOffer");
                    this.posPatterns.isFieldFact = cr.getBool("IsFieldFact");
                    this.posPatterns.isFieldLastBuy = cr.getBool("IsFieldLast");
                    this.posPatterns.isFieldLastSale = cr.getBool("IsFieldLastSale");
                    this.posPatterns.isFieldSize = cr.getBool("IsFieldSize");
                    this.posPatterns.isFieldColor = cr.getBool("IsFieldColor");
                    this.posPatterns.isUserPoint = cr.getBool("IsUserPoint");

                    // Without a currency on the pattern, the database default currency is used.
                    // This must happen before the isCurrencyDef check below and before
                    // reloadInfoCurrency.
                    if (this.posPatterns.defCurrencyGUID.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        this.posPatterns.defCurrencyGUID = ArbGlobal.infoDB.CurrencyDefGUID;
                    }

                    // For any currency other than the default, currency mode is switched on. The
                    // rate is fetched for the current moment, passed as a culture-formatted date
                    // string, and applied to the totals.
                    if (!ArbPluginGlobal.isCurrencyDef(this.posPatterns.defCurrencyGUID))
                    {
                        this.posPatterns.isUseCurrency = true;
                        this.posPatterns.defCurrencyVal = ArbPluginGlobal.getCurrencyVal(con, this.posPatterns.defCurrencyGUID, DateTime.Now.ToString());
                        setCurrencyValTotal(this.posPatterns.defCurrencyVal);
                    }

                    // When modified bills are not active, the form must close after printing,
                    // quick print is hidden and printing without saving is turned off. This runs
                    // after the row is read, so the pattern's own values cannot turn these back
                    // on.
                    if (!ArbGlobal.frmMain.isActiveModifiedBill())
                    {
                        this.posPatterns.isCloseAfterPrint = true;
                        this.posPatterns.isShowQuickPrint = false;
                        this.butPrintBottom.IsPrintWithout = false;
                    }

                    // The second currency is hidden whenever no second print currency is
                    // configured, whatever the pattern says.
                    if (ArbPluginSetting.currencySecondPrint.Equals("00000000-0000-0000-0000-000000000000"))
                    {
                        this.posPatterns.isShowCurrencySecond = false;               
                    }
                }
                else
                {
                    this.showMes("Please select the point of sale default");
                    this.Close();
                }

                // Runs only if the second currency is still enabled after the override above.
                if (this.posPatterns.isShowCurrencySecond)
                {
                    this.reloadCurrencySecond();
                }

                if (!ArbPluginSetting.isPartPointSystem)
                {
                    this.posPatterns.isUserPoint = false;
                }

                // A positive global POS bill type overrides the pattern. It is stored one-based,
                // so 3 becomes type 2, and 0 means the pattern keeps its own type.
                if (Setting.defTypeBillPos > 0)
                {
                    this.posPatterns.defTypeBill = Setting.defTypeBillPos - 1;      
                }

                // When numbering is consolidated per branch, a pattern without a branch cannot get
                // a number, so the form closes.
                if (ArbPluginSetting.isConsolidateNumberBranch && this.posPatterns.branchGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    this.showError("Please make sure the branch");
                    this.Close();
                }
                
                bool isReadOnly = false;

                // getDefGroupGUID returns the group and also sets isReadOnly through the ref
                // argument. Together they decide whether items from that group and its parent
                // groups are excluded or are the only ones allowed.
                String defGroupGUID = this.getDefGroupGUID(ref isReadOnly);

                if (!defGroupGUID.Equals("00000000-0000-0000-0000-000000000000"))
                {
                    if (isReadOnly)
                    {
                        // Appended with a leading "and", so whereMaterial must already hold a
                        // condition for the result to be valid.
                        whereMaterial += " and (GroupGUID not in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(defGroupGUID) + ")))";
                    }
                    else
                    {
                        whereMaterial += " and (GroupGUID in (select GUID from dbo.funGetParentGroups(" + ArbDBConvert.quotedGuid(defGroupGUID) + ")))";
                    }
                }

                // Runs after the currency fallback, so the number of price decimals matches the
                // currency finally chosen.
                this.reloadInfoCurrency();

                bool isReturnedSale = this.isReturnedSale();

                // For a return sale, cancel, merge, gift and delivery are turned off and stock is
                // not checked against the warehouse.
                if (isReturnedSale)
                {
                    this.posPatterns.isAllowCancel = false;
                    this.posPatterns.isShowMerge = false;
                    this.posPatterns.isShowGift = false;
                    this.posPatterns.isButDelivery = false;

                    this.isCheckWarehouse = false;
                }

                // Set after the modified-bill override, so quick print stays hidden whenever that
                // override applied.
                this.panelQuickPrint.Visible = this.posPatterns.isShowQuickPrint;

                if (ArbGlobal.frmMain.isPosSales())
                {
                    this.posPatterns.isShowTable = false;
                }

                if (!ArbGlobal.frmMain.isActiveDeleteFinal())
                {
                    this.posPatterns.isDeleteFinal = false;
                }

                this.isAllowDiscOffer = true;
                this.isEnableExpire = this.posPatterns.isFieldExpiry;
                
                if (ArbDBUser.isAdmin)
                {
                    // Admins always see every user's bills. This also makes the user filter
                    // further down apply only to non-admins.
                    this.posPatterns.isShowUserOnlyBills = false; 
                }

                // WhereNumber sets which bills share one number sequence. With type consolidation
                // every pattern counts (1 = 1). With number consolidation alone, only patterns
                // with the same TypeMerge count. Otherwise only this pattern counts.
                if (ArbPluginSetting.isConsolidateNumberPOS)
                {
                    if (ArbPluginSetting.isConsolidateTypePOS)
                    {
                        qry.WhereNumber = " (1 = 1) ";
                    }
                    else
                    {
                        qry.WhereNumber = " PosPatternsGUID in (select GUID from PosPatterns where TypeMerge = " + posPatterns.typeMerge + ") ";
                    }                   
                }
                else
                {
                    qry.WhereNumber = " (PosPatternsGUID = '" + patternsGUID + "') ";
                }

                if (ArbPluginSetting.isConsolidateNumberBranch)
                {
                    // ANDed onto any of the three scopes above, so consolidation by branch narrows
                    // numbering further to patterns of this pattern's branch.
                    qry.WhereNumber += " and PosPatternsGUID in (select GUID from PosPatterns where BranchGUID = '" + posPatterns.branchGUID + "') ";
                }

                // The bill list is built from separate rules: only this pattern, only bills not
                // exported, and only bills not in the recycle bin. Hidden states are then excluded
                // one by one.
                String where = "";

                where = " (PosPatternsGUID = '" + patternsGUID + "') ";
                where += " and (IsExport = 0) ";
                where += " and (IsRecycleBin = 0) ";              
                
                // StateBill 2 is the state this flag hides. StateBill 1 is hidden the same way by
                // the hold-bills flag below.
                if (!this.posPatterns.isShowCloseBills)
                {
                    where += " and (StateBill <> " + 2 + ") ";
                }

                if (!this.posPatterns.isShowHoldBills)
                {
                    where += " and (StateBill <> " + 1 + ") ";
                }

                if (this.posPatterns.isShowUserOnlyBills && !ArbDBUser.isAdmin)
                {
                    where += " and (UserGUID = '" + ArbDBUser.GuidValue + "') ";
                }

                // Hides the grid menu entries for lists the query has already excluded, and the
                // payment entries disabled earlier.
                if (!this.posPatterns.isShowCloseBills)
                {
                    this.menuGridClose.Visible = false;
                }

                if (!this.posPatterns.isShowHoldBills)
                {
                    this.menuGridHold.Visible = false;
                }

                if (!this.posPatterns.isCardPayment)
                {
                    menuGridCard.Visible = false;
                }

                if (!this.posPatterns.isGiftPayment)
                {
                    menuGridGift.Visible = false;
                }

                if (!this.posPatterns.isPaypalPayment)
                {
                    menuGridPaypal.Visible = false;
                }

                // Bill prices start from the pattern's first price field.
                this.priceFieldBill = this.posPatterns.priceField0;

                // These are default values for new records: the current pattern and the creating
                // user.
                this.editPatterns.DefaultValue = this.patternsGUID;
                this.editUserCreateGUID.DefaultValue = ArbDBGlobal.userGUID;
                this.qry.IsDeleteFinal = this.posPatterns.isDeleteFinal;
                this.qry.IsThread = ArbSetting.isUseThread;
                // The list filter reaches qry only here, after every condition has been added.
                this.qry.Where = where;
                                                
                // Called only after every posPatterns override above has been applied.
                this.reloadSetting();

                this.loadSettingTax();

                // The item and price entries in the grid's menu are switched on only for users
                // with the matching view rights.
                if (ArbDBUser.isView("card_materials"))
                {
                    this.gridItems.IndexMenuMat = IndexColName;
                }

                if (ArbDBUser.isView("show_cost_prices_materials"))
                {
                    this.gridItems.IndexMenuPrice = IndexColPrice;
                }

                // Discount and extra inputs use the calculator only when their default ratio is 0.
                // Tax and both first-payment inputs always use it. The quantity column, and the
                // price column when it is not read-only, are set to calculator input, and each
                // call is paired with a read-only flag on that column.
                if (Setting.isShowCalculatorInput)
                {
                    String codeCurrency = ArbGlobal.infoDB.CurrencyDefCode;
                    this.editBottomTax.IsInputCal = true;              

                    if (posPatterns.discDefSetting == 0)
                    {
                        this.editBottomDisc.IsInputCal = true;
                        this.editBottomDiscTable.IsInputCal = true;
                    }

                    if (posPatterns.extraDefSetting == 0)
                    {
                        this.editBottomExtra.IsInputCal = true;
                        this.editBottomExtraTable.IsInputCal = true;
                    }

                    this.editBottomFirstPaymentCash.IsInputCal = true;
                    this.editBottomFirstPaymentBank.IsInputCal = true;

                    this.gridItems.IndexInputCal1 = IndexColQty;
                    this.clmQtyReadOnly(true);
                    
                    if (!this.isFieldPriceReadonly())
                    {
                        this.gridItems.IndexInputCal2 = IndexColPrice;
                        this.clmPriceReadOnly(true);
                    }

                    this.editBottomExtra.CodeCurrncy = codeCurrency;
                    this.editBottomDisc.CodeCurrncy = codeCurrency;
                    this.editBottomTax.CodeCurrncy = codeCurrency;
                    this.editBottomDiscTable.CodeCurrncy = codeCurrency;
                    this.editBottomFirstPaymentCash.CodeCurrncy = codeCurrency;

                    // The keys start with the pattern GUID, so each pattern remembers its own last
                    // calculator entries.
                    if (Setting.isSaveLastEntryCalc)
                    {
                        this.editBottomExtra.RegNameCalc = patternsGUID + "_ExtraCalc";
                        this.editBottomDisc.RegNameCalc = patternsGUID + "_DiscCalc";
                        this.editBottomTax.RegNameCalc = patternsGUID + "_TaxCalc";
                        this.editBottomDiscTable.RegNameCalc = patternsGUID + "_DiscTableCalc";
                        this.editBottomFirstPaymentCash.RegNameCalc = patternsGUID + "_PaymentCalc";
                    }
                }

                this.isChangePriceTotal = Setting.isChangePriceTotalPos;

                // Net-total colour: one for a return sale, a fixed colour for every other sale.
                if (this.isReturnedSale())
                {
                    this.editBottomTotalNet.setColorAll(this.colorReturnedSale);
                }
                else
                {
                    this.editBottomTotalNet.setColorAll(ArbConvert.HexToColor("afd0ff"));

                }

                // When the save button is hidden it is also removed from qry.
                if (!Setting.isShowButtonSavePos)
                {
                    this.butSaveBottom.setVisible(false);
                    this.qry.ButtonSave = null;
                }

                // Clears the first menu title unless modifying without a user is allowed and the
                // user is an admin. CreateMenu runs next, so the menu is built with that title.
                if (!ArbDBSetting.isModifedWithoutUser || !ArbDBUser.isAdmin)
                {
                    this.butSaveBottom.MenuTitle1 = "";
                }

                this.butSaveBottom.CreateMenu();

                // In transfer mode the save button is removed from qry, relabelled and re-enabled.
                // This runs after CreateMenu, so it overrides the visibility and menu setup above.
                if (this.posPatterns.isShowTransferBill)
                {
                    this.qry.ButtonSave = null;   
                    this.butSaveBottom.setText(getLang("Transfer an invoice"));
                    this.butSaveBottom.setEnabled(true);       
                }
                
                gridItems.IsEnableSerial = this.isEnableSerial;
                gridItems.IsInput = false;
                gridItems.IsPos = true;

                if (!this.posPatterns.isShowOrder)
                {
                    this.butOrderBottom.Visible = false;
                }

                // Started last, after the query and the controls are fully set up.
                this.startWebOrders();
            }
            catch (Exception e)
            {
                // Logs the error with its code, then shows the same message and closes the form as
                // when no pattern row is found.
                ArbGlobal.addError("BelmeTix808", e);
                this.showMes("Please select the point of sale default");
                this.Close(); 
            }           
        }

        /// <summary>
        /// Reads the code and precision of the final currency. When no currency row matches, the
        /// previous DecimalsPrice and calculatorCode are left unchanged.
        /// </summary>
        private void reloadInfoCurrency()
        {
            String qryStr = " select Code, PartPrecision from Currency where GUID = " + ArbDBConvert.quotedGuid(this.posPatterns.defCurrencyGUID);

            ArbDbCursor cr = this.conSync().rawQuery(qryStr);
            cr.moveToFirst();
            if (!cr.isAfterLast())
            {
                // The number of decimals is the length of the PartPrecision text minus one. A
                // 3-character value gives 2 decimals; an empty value gives -1, which the check
                // below clamps to 0.
                this.DecimalsPrice = cr.getStr("PartPrecision").Length - 1;

                if (this.DecimalsPrice < 0)
                {
                    this.DecimalsPrice = 0;
                }

                // Stores the currency code in posPatterns.calculatorCode.
                posPatterns.calculatorCode = cr.getStr("Code");
            }
        }

        /// <summary>
        /// Returns the isDeleteOrderMat flag as it stands.
        /// </summary>
        public bool isDeleteOrder()
        {
            return this.isDeleteOrderMat;
        }
        /// <summary>
        /// Gets bill numbering information for this pattern and date. The isNum and isNumDay
        /// arguments are passed through to ArbPluginGlobal.getInfoBill unchanged.
        /// </summary>
        public ArbPluginClass.InfoBillPos getInfoBill(DateTime date, bool isNum, bool isNumDay)
        {
            // The branch stays the zero GUID unless numbering is consolidated per branch. This
            // follows the same rule that adds the branch condition to WhereNumber.
            String branchGuid = "00000000-0000-0000-0000-000000000000";
            
            if (ArbPluginSetting.isConsolidateNumberBranch)
            {
                branchGuid = this.posPatterns.branchGUID;
            }

            return ArbPluginGlobal.getInfoBill(this.con, this.patternsGUID, date, isNum, isNumDay, posPatterns.typeMerge, branchGuid);
        }
    }
}
