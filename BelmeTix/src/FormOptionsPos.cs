/*
 * Shows the point-of-sale option pages, copies stored POS settings into their controls, and writes
 * edited values back. The settings live in two static stores, Setting and
 * DorleVel.ArbPluginSetting, and QuasaLin.ArbDBSetting holds the POS type. On open, loadForm fills
 * the lookup editors and combo lists first, then reloadSetting assigns the stored values. OK runs
 * saveSetting, which checks the pos_options permission, copies every control back into the static
 * stores, runs the write* helpers for the checked lists, and only then starts workerSave behind a
 * waiting dialog. Close exits without touching any setting.
 */
using QuasaLin;
using SolveRix;
using System;
using System.Windows.Forms;

namespace BelmeTix
{
    public partial class FormOptionsPos : DorleVel.ArbPluginForm
    {
        #region ArbControls
        /// <summary>
        /// Designer-created controls for every tab page, mostly named after the setting they edit;
        /// reloadSetting and saveSetting read and write them by name.
        /// </summary>
        private SolveRix.ArbPanel arbPanel1;
        private SolveRix.ArbPanel panelButton;
        private SolveRix.ArbButton buttonClose;
        private SolveRix.ArbButton buttonOK;
        private SolveRix.ArbTextBox editAddQty;
        private DorleVel.ShowroomsEdit editShowroomsDef;
        private DorleVel.PosPatternsEdit editPosSalesDef;
        private DorleVel.GroupsEdit editGroupPosDef;
        private DorleVel.PosPatternsEdit editPosStartSystem;
        private System.Windows.Forms.TabControl tabPos;
        private SolveRix.ArbTabPage tabPosShow;
        private SolveRix.ArbTabPage tabPosSetting;
        private DorleVel.PosBondsPatternsEdit editParentSurplusPOS;
        private DorleVel.PosBondsPatternsEdit editParentDisabilityPOS;
        private SolveRix.ArbPanel panelPosSetting;
        private SolveRix.ArbPanel panelPosShow;
        private SolveRix.ArbCheckBox checkShowDeficitSurplusMerge;
        /// <summary>
        /// Background worker started as the very last step of saveSetting, after all in-memory
        /// settings have been updated.
        /// </summary>
        private System.ComponentModel.BackgroundWorker workerSave;
        private SolveRix.ArbTextBox editDeliveryRatioPos;
        private SolveRix.ArbModem modemTest;
        private SolveRix.ArbTabPage tabPosPrint;
        private SolveRix.ArbPanel panelPosPrint;
        private SolveRix.ArbTabPage tabPosOptions;

        private SolveRix.ArbPanel panelPosOptions;
        private SolveRix.ArbButton buttonApply;
        private DorleVel.AssemblePatternsEdit editAssemblePos;
        private SolveRix.ArbTabPage tabCustomerDisplay;
        private SolveRix.ArbCheckBox checkCustomerLatinName;
        public QuasaLin.ArbDBComboBox editCustomerDisplayRate;
        public QuasaLin.ArbDBComboBox editTypeDisplay;
        public QuasaLin.ArbDBComboBox editCustomerDisplayPort;
        private SolveRix.ArbTextBox editCustomerDisplayLength;
        private SolveRix.ArbButton butDisplayPortTest;
        private SolveRix.ArbTabPage tabModem;
        private SolveRix.ArbLabel textNumber;
        private SolveRix.ArbLabel textRing;
        private SolveRix.ArbLabel textRequest;
        private SolveRix.ArbLabel textCallerID;
        private SolveRix.ArbButton buttonStopModem;
        private SolveRix.ArbButton buttonRunModem;

        public QuasaLin.ArbDBComboBox editPortModem2;
        private SolveRix.ArbTextBox editNumberModem;
        private SolveRix.ArbTextBox editCallerIDModem;
        private SolveRix.ArbTextBox editRequsetModem;
        public QuasaLin.ArbDBComboBox editBaudRateModem;
        public QuasaLin.ArbDBComboBox editPortModem1;
        public QuasaLin.ArbDBComboBox editTypeModem;
        private SolveRix.ArbTabPage tabBarcode;
        private SolveRix.ArbTextBox editBarcodeBeginCreate;
        private SolveRix.ArbTextBox editBarcodeCount;
        private SolveRix.ArbCheckBox checkBarcodeTotal;
        private SolveRix.ArbTextBox editBarcodePriceDivision;
        private SolveRix.ArbTextBox editBarcodeQtyDivision;
        private SolveRix.ArbTextBox editBarcodePrice;
        private SolveRix.ArbTextBox editBarcodeQty;
        private SolveRix.ArbTextBox editBarcodeCode;
        private SolveRix.ArbTextBox editBarcodeBegin;
        private SolveRix.ArbTextBox editBarcodeExample;
        private QuasaLin.ArbDBDateTimePicker editMergeTime;
        private SolveRix.ArbTabPage tabElectronicBalance;
        private DorleVel.AccountsEdit editUserAccount;
        private SolveRix.ArbTextBox editMaxDaily;
        private SolveRix.ArbCheckBox checkShowClassicPOS;
        public QuasaLin.ArbDBComboBox editDrawerCashPort;
        public QuasaLin.ArbDBComboBox editDrawerCashPortRate;
        private QuasaLin.ArbDBCheckedListBox listTouchButtonsShow;
        private QuasaLin.ArbDBCheckedListBox listCalculatorShow;
        private QuasaLin.ArbDBCheckedListBox listPrintShow;
        private QuasaLin.ArbDBCheckedListBox listSideButtonsShow;
        private QuasaLin.ArbDBCheckedListBox listAllowOptions;
        private QuasaLin.ArbDBCheckedListBox listSaveOptions;
        private QuasaLin.ArbDBCheckedListBox listGeneralOptions;
        private QuasaLin.ArbDBCheckedListBox listOffersOptions;
        private DorleVel.PrintersEdit editPrinterOrders2Def;
        private DorleVel.PrintersEdit editPrinterOrdersDef;
        private SolveRix.ArbRadioButton radioPosSaloon;
        private SolveRix.ArbRadioButton radioPosSales;
        private SolveRix.ArbRadioButton radioPosHotels;
        private SolveRix.ArbRadioButton radioPosRestaurant;
        public QuasaLin.ArbDBComboBox editBalancePort;
        public QuasaLin.ArbDBComboBox editBalancePortRate;
        private SolveRix.ArbTextBox editConfirmBalance;
        private SolveRix.ArbTextBox editMistakePercentageBalance;
        private SolveRix.ArbCheckBox checkActivatingBalance;
        private SolveRix.ArbCheckBox checkMultiWeightBalance;
        #endregion
        private DorleVel.MaterialsEdit editOpenTableMaterials2;
        private DorleVel.MaterialsEdit editOpenTableMaterials1;

        private SolveRix.ArbPanel panelBarcode;
        private SolveRix.ArbPanel panelElectronicBalance;
        private SolveRix.ArbPanel panelCustomerDisplay;
        private SolveRix.ArbPanel panelModem;


        //Private fun
        private bool isCloseSave = true, isDisplayPortTestAr = true;


        private QuasaLin.ArbDBCheckedListBox listGeneralPrint;
        private QuasaLin.ArbDBCheckedListBox listGeneralSMS;
        public QuasaLin.ArbDBTextBox editRoundPriceMaterialDefaultCurrencyPos;
        private QuasaLin.ArbDBCheckedListBox listMainPrint;

        private bool isChangeBarcodeBalance = false;
        private SolveRix.ArbTabPage tabWebsiteMenu;
        private SolveRix.ArbBrowseTextBox editPathWebsite;
        private DorleVel.PriceFieldBox editPriceWebsite;
        private SolveRix.ArbButton buttonRefreshWebsite;
        private SolveRix.ArbButton buttonHelpWebsite;
        private SolveRix.ArbTextBox editServerWebsite;
        private SolveRix.ArbPictureBox pictureWebsiteQR;
        private SolveRix.ArbGroupBox groupTypePos;
        private SolveRix.ArbCheckBox checkPriceVATScreen;
        private SolveRix.ArbTextBox editBarcodeProprtySize;
        private SolveRix.ArbTextBox editCustomerMes;
        private SolveRix.ArbCheckBox checkScreenServiceMat;
        public SolveRix.ArbLabel arbLabel1;
        private QuasaLin.ArbDBColorBox editColorScreenLCD;
        private SolveRix.ArbCheckBox checkShowLatinScreen;
        public QuasaLin.ArbDBTextBox editRoundTotalNet;
        public QuasaLin.ArbDBTextBox editTimeDelayMaps;
        private SolveRix.ArbCheckBox checkShowOnlyWeightMaterials;
        private SolveRix.ArbTextBox editBarcodeProprtyColor;
        private DorleVel.AssemblePatternsEdit editDisassemblyPos;
        public QuasaLin.ArbDBTextBox editRoundPriceMaterialOtherCurrencyPos;
        private DorleVel.TypeBillBox editDefTypeBill;
        private SolveRix.ArbGroupBox arbGroupBox1;
        private SolveRix.ArbRadioButton radioOffersDiscount;
        private SolveRix.ArbRadioButton radioOffersMaterials;
        private SolveRix.ArbRadioButton radioOffersTotalMaterials;
        private SolveRix.ArbRadioButton radioOffersLowestPrice;
        private SolveRix.ArbRadioButton radioOffersNone;
        private SolveRix.ArbCheckBox checkExportingSeparateFiles;
        private SolveRix.ArbCheckBox checkIncludeImageQR;
        /// <summary>
        /// Standard Windows Forms designer container for components owned by this form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; data loading is left to the loadForm override.
        /// </summary>
        public FormOptionsPos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls the base load first, then fills each data-bound editor through the inherited con
        /// before any stored value is assigned.
        /// </summary>
        protected override void loadForm()
        {
            base.loadForm();

            // One try block covers the whole load, so an exception in any execute call skips
            // everything after it, including reloadSetting, and the controls keep their designer
            // defaults.
            try
            {

                this.editPosSalesDef.execute(con);
                this.editPosStartSystem.execute(con);
                this.editShowroomsDef.execute(con);
                this.editGroupPosDef.execute(con);
                this.editParentDisabilityPOS.execute(con);
                this.editUserAccount.execute(con);
                // The same editor type is loaded with false for the assembly pattern and with true
                // for the disassembly pattern at the next line.
                this.editAssemblePos.execute(con, false);
                this.editDisassemblyPos.execute(con, true);
                this.editParentSurplusPOS.execute(con);
                this.editPrinterOrdersDef.execute(con);
                this.editPrinterOrders2Def.execute(con);

                // These two editors are filled without the connection, unlike the lookup editors
                // above.
                this.editDefTypeBill.executeNont();
                this.editColorScreenLCD.Execute();
               
                // Both open-table material editors are filled from the same connection so their
                // GuidValue can be set in reloadSetting.
                this.editOpenTableMaterials1.execute(con);
                this.editOpenTableMaterials2.execute(con);



                // Only an admin can change the POS type radios. For anyone else the loaded radio
                // stays checked, so saveSetting writes the same partPosType back.
                this.groupTypePos.Enabled = ArbDBUser.isAdmin;

                this.editPriceWebsite.execute(false);
                // The display types, COM ports, rates and modem lists are filled before
                // reloadSetting, so the combos already hold their items when the stored text is
                // put into them.
                FullTypeDisplay();
                FullComPort();
                FullComRate();
                FullModemCompany();
                reloadSetting();
            }
            catch (Exception ex)
            {
                // Load failures are logged under this code and the form stays open.
                ArbGlobal.addError("BelmeTix766", ex);
            }
        }

        /// <summary>
        /// Flags the close-after-save case, then hands all the work to saveSetting.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.isCloseSave = true;
            this.saveSetting();
        }

        /// <summary>
        /// Closes without saving, so edits made on any page are dropped; settings change only
        /// inside saveSetting.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies every stored setting into its control; the counterpart of saveSetting, which
        /// reads the same controls back.
        /// </summary>
        private void reloadSetting()
        {
            // An exception partway through leaves the later controls unfilled; it is logged under
            // BelmeTix008.
            try
            {

                this.checkIncludeImageQR.Checked = Setting.isIncludeImageQrPOS;

                this.checkExportingSeparateFiles.Checked = Setting.isExportingSeparateFilesPOS;
                this.checkShowOnlyWeightMaterials.Checked = Setting.isShowOnlyWeightMaterialsPOS;
                this.checkShowClassicPOS.Checked = Setting.isShowClassicPOS;
                this.checkShowDeficitSurplusMerge.Checked = Setting.isShowDeficitSurplusMerge;

                // Numeric settings are shown as text with ToString and parsed back with ArbConvert
                // on save.
                this.editDeliveryRatioPos.Text = Setting.deliveryRatioPos.ToString();

                this.editAddQty.Text = Setting.numberAddQty.ToString();
                this.editMaxDaily.Text = DorleVel.ArbPluginSetting.maxDaily.ToString();
                // These rounding fields use setDouble here and getDouble in saveSetting, rather
                // than going through text.
                this.editRoundPriceMaterialDefaultCurrencyPos.setDouble(DorleVel.ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos);
                this.editRoundPriceMaterialOtherCurrencyPos.setDouble(DorleVel.ArbPluginSetting.roundPriceMaterialOtherCurrencyPos);
                this.editRoundTotalNet.setDouble(Setting.roundTotalNetPos);
                this.editTimeDelayMaps.setInt(Setting.timeDelayMaps);
                // Each GUID is assigned to a lookup editor that loadForm has already executed, so
                // the editor can match it against its loaded items.
                this.editShowroomsDef.GuidValue = DorleVel.ArbPluginSetting.showroomsDef;
                this.editGroupPosDef.GuidValue = Setting.groupsPosDef;
                this.editDefTypeBill.setNumber(Setting.defTypeBillPos);
                this.editParentDisabilityPOS.GuidValue = Setting.parentDisabilityPOS;
                this.editUserAccount.GuidValue = Setting.userAccountGUID;
                this.editAssemblePos.GuidValue = Setting.assemblePosDef;
                this.editDisassemblyPos.GuidValue = Setting.disassemblyPosDef;
                this.editParentSurplusPOS.GuidValue = Setting.parentSurplusPOS;
                this.editPosSalesDef.GuidValue = Setting.posSalesDefGUID;
                this.editPosStartSystem.GuidValue = DorleVel.ArbPluginSetting.posStartSystem;
                // The merge time is shown through the time picker; on save an empty result becomes
                // 00:00.
                this.editMergeTime.setTime(DorleVel.ArbPluginSetting.mergeTime1);
                this.editPrinterOrdersDef.GuidValue = DorleVel.ArbPluginSetting.printerOrdersDef;
                this.editPrinterOrders2Def.GuidValue = DorleVel.ArbPluginSetting.printerOrders2Def;

                this.editCustomerMes.Text = Setting.customerMes;
                // Port and rate values are pushed into the combo text, so a stored port missing
                // from the filled list still appears as typed text.
                this.editCustomerDisplayPort.Text = DorleVel.ArbPluginSetting.customerDisplayPort;
                this.editCustomerDisplayRate.Text = DorleVel.ArbPluginSetting.customerDisplayRate.ToString();
                this.editCustomerDisplayLength.Text = DorleVel.ArbPluginSetting.customerDisplayLength.ToString();
                // The customer display type is selected by number, matching getNumber in
                // saveSetting.
                this.editTypeDisplay.setNumber(DorleVel.ArbPluginSetting.indexCustomerDisplay);
                this.checkCustomerLatinName.Checked = DorleVel.ArbPluginSetting.isCustomerLatinName;
                this.checkPriceVATScreen.Checked = Setting.isPriceVATScreen;
                this.checkScreenServiceMat.Checked = Setting.isScreenServiceMat;
                this.checkShowLatinScreen.Checked = Setting.isShowLatinScreen;

                this.editDrawerCashPort.Text = DorleVel.ArbPluginSetting.drawerCashPort;
                this.editDrawerCashPortRate.Text = DorleVel.ArbPluginSetting.drawerCashPortRate.ToString();
                this.editBalancePort.Text = Setting.balancePort;
                this.editBalancePortRate.Text = Setting.balancePortRate.ToString();
                // The LCD screen colour is kept as an integer and set through ColorInt.
                this.editColorScreenLCD.ColorInt = Setting.colorScreenLCD;
                this.editMistakePercentageBalance.setDouble(Setting.mistakePercentageBalance);
                this.editConfirmBalance.setInt(Setting.confirmBalance);
                this.checkActivatingBalance.Checked = Setting.isActivatingWeight;
                this.checkMultiWeightBalance.Checked = Setting.isMultiWeightBalance;

                // Modem settings are stored as strings and copied as they are, with no parsing.
                this.editTypeModem.Text = Setting.typeModem;
                this.editPortModem1.Text = Setting.portModem1;
                this.editPortModem2.Text = Setting.portModem2;
                this.editBaudRateModem.Text = Setting.baudRateModem;
                this.editRequsetModem.Text = Setting.requsetModem;
                this.editCallerIDModem.Text = Setting.callerIDModem;
                this.editNumberModem.Text = Setting.numberModem;

                this.editBarcodeExample.Text = Setting.barcodeExample;
                this.editBarcodeBegin.Text = Setting.barcodeBegin;

                this.editBarcodeBeginCreate.Text = DorleVel.ArbPluginSetting.barcodeBeginCreate;
                // Barcode code, quantity and price values are integers shown as text; their
                // division factors follow below.
                this.editBarcodeCode.Text = Setting.barcodeCode.ToString();
                this.editBarcodeQty.Text = Setting.barcodeQty.ToString();
                this.editBarcodePrice.Text = Setting.barcodePrice.ToString();
                this.editBarcodeCount.Text = DorleVel.ArbPluginSetting.barcodeCount.ToString();

                this.editBarcodeProprtySize.Text = DorleVel.ArbPluginSetting.barcodeProprtySize.ToString();
                this.editBarcodeProprtyColor.Text = DorleVel.ArbPluginSetting.barcodeProprtyColor.ToString();

                this.editBarcodeQtyDivision.Text = Setting.barcodeQtyDivision.ToString();
                this.editBarcodePriceDivision.Text = Setting.barcodePriceDivision.ToString();
                this.checkBarcodeTotal.Checked = Setting.isBarcodeTotal;

                // partPosType maps 0 sales, 1 restaurant, 2 hotels, 3 saloon. A stored value
                // outside 0 to 3 leaves all four radios unchecked.
                this.radioPosSales.Checked = QuasaLin.ArbDBSetting.partPosType == 0;
                this.radioPosRestaurant.Checked = QuasaLin.ArbDBSetting.partPosType == 1;
                this.radioPosHotels.Checked = QuasaLin.ArbDBSetting.partPosType == 2;
                this.radioPosSaloon.Checked = QuasaLin.ArbDBSetting.partPosType == 3;

                // Four offer flags drive four radios. radioOffersNone has no setting of its own,
                // and when all four flags are false none of these four is checked here.
                this.radioOffersDiscount.Checked = Setting.isOffersDiscountPos;
                this.radioOffersMaterials.Checked = Setting.isOffersGrantOne;
                this.radioOffersTotalMaterials.Checked = Setting.isOffersGrantTotal;
                this.radioOffersLowestPrice.Checked = Setting.isOffersLowestPrice;


                this.editOpenTableMaterials1.GuidValue = Setting.openTableMaterials1;
                this.editOpenTableMaterials2.GuidValue = Setting.openTableMaterials2;
                this.editPriceWebsite.setNumber(Setting.priceWebsite);
                this.editServerWebsite.setStr(Setting.serverWebsite);
                // An empty stored website path falls back to the web folder under
                // ArbFiles.DefPath. Because saveSetting stores whatever the box shows, that
                // default is written back on the next save.
                string path = Setting.pathWebsite;
                if (path.Equals(""))
                    path = ArbFiles.DefPath + "web\\";
                this.editPathWebsite.setText(path);

                // Each reload helper fills one checked list and is paired with the write helper of
                // the same name in saveSetting.
                this.reloadTouchButtonsShow();
                this.reloadCalculatorShow();
                this.reloadPrintShow();
                this.reloadSideButtonsShow();
                this.reloadAllowOptions();
                this.reloadSaveOptions();
                this.reloadGeneralOptions();
                this.reloadOffersOptions();
                this.reloadGeneralPrint();
                this.reloadMainPrint();
                this.reloadGeneralSMS();
                this.editServerWebsite.RightToLeft = RightToLeft.No;
                this.editServerWebsite.RightToLeft = RightToLeft.No;
            }
            catch (Exception ex)
            {
                ArbGlobal.addError("BelmeTix008", ex);
            }


        }

        /// <summary>
        /// Writes the controls back into the static settings in memory, then starts workerSave and
        /// shows a waiting dialog.
        /// </summary>
        private void saveSetting()
        {
            // An exception partway through leaves the settings before the failing line already
            // changed and those after it unchanged, and workerSave is not started; it is logged
            // under BelmeTix689.
            try
            {
                // When pos_options is not marked modified for the current user, powerOtherUser is
                // asked; a false result returns before any setting is changed.
                if (ArbDBUser.isModified("pos_options") == false)
                {
                    bool ok = ArbGlobal.frmMain.powerOtherUser("pos_options", false);
                    if (ok == false)
                        return;
                }

                // Check boxes map one to one onto boolean settings.
                Setting.isShowClassicPOS = this.checkShowClassicPOS.Checked;

                Setting.isExportingSeparateFilesPOS = this.checkExportingSeparateFiles.Checked;
                Setting.isShowOnlyWeightMaterialsPOS = this.checkShowOnlyWeightMaterials.Checked;
                Setting.isIncludeImageQrPOS = this.checkIncludeImageQR.Checked;
                Setting.isShowDeficitSurplusMerge = this.checkShowDeficitSurplusMerge.Checked;

                DorleVel.ArbPluginSetting.printerOrdersDef = this.editPrinterOrdersDef.GuidValue;
                DorleVel.ArbPluginSetting.printerOrders2Def = this.editPrinterOrders2Def.GuidValue;

                // Free-text numbers are parsed with ArbConvert: doubles for the delivery ratio and
                // added quantity, and an integer for the daily maximum.
                Setting.deliveryRatioPos = ArbConvert.StrToDouble(this.editDeliveryRatioPos.Text);

                Setting.numberAddQty = ArbConvert.StrToDouble(this.editAddQty.Text);
                DorleVel.ArbPluginSetting.maxDaily = ArbConvert.StrToInt(this.editMaxDaily.Text);
                DorleVel.ArbPluginSetting.roundPriceMaterialDefaultCurrencyPos = this.editRoundPriceMaterialDefaultCurrencyPos.getDouble();
                DorleVel.ArbPluginSetting.roundPriceMaterialOtherCurrencyPos = this.editRoundPriceMaterialOtherCurrencyPos.getDouble();
                Setting.roundTotalNetPos = this.editRoundTotalNet.getDouble();
                Setting.timeDelayMaps = this.editTimeDelayMaps.getInt();
                DorleVel.ArbPluginSetting.showroomsDef = this.editShowroomsDef.GuidValue;
                Setting.groupsPosDef = this.editGroupPosDef.GuidValue;
                // The bill type is read back as a number from the same editor filled by setNumber.
                Setting.defTypeBillPos = this.editDefTypeBill.getNumber();
                Setting.parentSurplusPOS = this.editParentSurplusPOS.GuidValue;
                Setting.parentDisabilityPOS = this.editParentDisabilityPOS.GuidValue;
                Setting.userAccountGUID = this.editUserAccount.GuidValue;

                // The assembly and disassembly patterns are stored as separate GUIDs, matching the
                // two editors filled with false and true.
                Setting.assemblePosDef = this.editAssemblePos.GuidValue;
                Setting.disassemblyPosDef = this.editDisassemblyPos.GuidValue;

                // printersServerTime has no control on this form. It is only clamped so it is at
                // least 1: for example 0 or -5 becomes 1, and 3 stays 3.
                if (DorleVel.ArbPluginSetting.printersServerTime <= 1)
                    DorleVel.ArbPluginSetting.printersServerTime = 1;

                Setting.posSalesDefGUID = this.editPosSalesDef.GuidValue;
                DorleVel.ArbPluginSetting.posStartSystem = this.editPosStartSystem.GuidValue;
                Setting.colorScreenLCD = this.editColorScreenLCD.ColorInt;

                // Each offer radio sets its own flag. Because the radios are grouped, at most one
                // of the four flags ends up true, and all four are false when radioOffersNone is
                // chosen.
                Setting.isOffersDiscountPos = this.radioOffersDiscount.Checked;
                Setting.isOffersGrantOne = this.radioOffersMaterials.Checked;
                Setting.isOffersGrantTotal = this.radioOffersTotalMaterials.Checked;
                Setting.isOffersLowestPrice = this.radioOffersLowestPrice.Checked;

                // The customer message and the display port are trimmed, while the rate and length
                // are parsed as integers.
                Setting.customerMes = this.editCustomerMes.Text.Trim();
                DorleVel.ArbPluginSetting.customerDisplayPort = this.editCustomerDisplayPort.Text.Trim();
                DorleVel.ArbPluginSetting.customerDisplayRate = ArbConvert.StrToInt(this.editCustomerDisplayRate.Text);
                DorleVel.ArbPluginSetting.customerDisplayLength = ArbConvert.StrToInt(this.editCustomerDisplayLength.Text);
                DorleVel.ArbPluginSetting.isCustomerLatinName = this.checkCustomerLatinName.Checked;
                Setting.isPriceVATScreen = this.checkPriceVATScreen.Checked;
                Setting.isScreenServiceMat = this.checkScreenServiceMat.Checked;
                Setting.isShowLatinScreen = this.checkShowLatinScreen.Checked;

                // The display type number is read back with getNumber, mirroring setNumber in
                // reloadSetting.
                DorleVel.ArbPluginSetting.indexCustomerDisplay = this.editTypeDisplay.getNumber();
                // The trimmed time text is stored; a blank result is replaced with 00:00, so the
                // setting is never left empty.
                DorleVel.ArbPluginSetting.mergeTime1 = this.editMergeTime.getTime().Trim();
                if (DorleVel.ArbPluginSetting.mergeTime1.Equals(""))
                    DorleVel.ArbPluginSetting.mergeTime1 = "00:00";


                // The cash drawer port is trimmed and its rate parsed as an integer.
                DorleVel.ArbPluginSetting.drawerCashPort = this.editDrawerCashPort.Text.Trim();
                DorleVel.ArbPluginSetting.drawerCashPortRate = ArbConvert.StrToInt(this.editDrawerCashPortRate.Text);

                // Balance port and rate follow the same pattern, along with the tolerance
                // percentage, confirm count and the two balance check boxes.
                Setting.balancePort = this.editBalancePort.Text.Trim();
                Setting.balancePortRate = ArbConvert.StrToInt(this.editBalancePortRate.Text);
                Setting.mistakePercentageBalance = this.editMistakePercentageBalance.getDouble();
                Setting.confirmBalance = this.editConfirmBalance.getInt();
                Setting.isActivatingWeight = this.checkActivatingBalance.Checked;
                Setting.isMultiWeightBalance = this.checkMultiWeightBalance.Checked;


                // Modem strings are stored as typed, without trimming.
                Setting.typeModem = this.editTypeModem.Text;
                Setting.portModem1 = this.editPortModem1.Text;
                Setting.portModem2 = this.editPortModem2.Text;
                // Both modem ports may not share a port: with COM3 in each box, port 2 is cleared
                // to an empty string and only port 1 keeps COM3.
                if (Setting.portModem1 == Setting.portModem2)
                    Setting.portModem2 = "";
                Setting.baudRateModem = this.editBaudRateModem.Text;
                Setting.requsetModem = this.editRequsetModem.Text;
                Setting.callerIDModem = this.editCallerIDModem.Text;
                Setting.numberModem = this.editNumberModem.Text;

                // The barcode example and prefix strings are stored exactly as entered.
                Setting.barcodeExample = this.editBarcodeExample.Text;
                Setting.barcodeBegin = this.editBarcodeBegin.Text;

                DorleVel.ArbPluginSetting.barcodeBeginCreate = this.editBarcodeBeginCreate.Text;
                // Barcode field values are parsed as integers.
                Setting.barcodeCode = ArbConvert.StrToInt(this.editBarcodeCode.Text);
                Setting.barcodeQty = ArbConvert.StrToInt(this.editBarcodeQty.Text);
                Setting.barcodePrice = ArbConvert.StrToInt(this.editBarcodePrice.Text);
                DorleVel.ArbPluginSetting.barcodeCount = ArbConvert.StrToInt(this.editBarcodeCount.Text);
                DorleVel.ArbPluginSetting.barcodeProprtySize = ArbConvert.StrToInt(this.editBarcodeProprtySize.Text);
                DorleVel.ArbPluginSetting.barcodeProprtyColor = ArbConvert.StrToInt(this.editBarcodeProprtyColor.Text);
                Setting.barcodeQtyDivision = ArbConvert.StrToInt(this.editBarcodeQtyDivision.Text);
                Setting.barcodePriceDivision = ArbConvert.StrToInt(this.editBarcodePriceDivision.Text);
                Setting.isBarcodeTotal = this.checkBarcodeTotal.Checked;

                // The first checked radio decides partPosType. If none is checked, the stored
                // value is left unchanged.
                if (this.radioPosSales.Checked) QuasaLin.ArbDBSetting.partPosType = 0;
                else if (this.radioPosRestaurant.Checked) QuasaLin.ArbDBSetting.partPosType = 1;
                else if (this.radioPosHotels.Checked) QuasaLin.ArbDBSetting.partPosType = 2;
                else if (this.radioPosSaloon.Checked) QuasaLin.ArbDBSetting.partPosType = 3;

                // printersServerTime is checked against zero again here; after the clamp above it
                // is already at least 1.
                if (DorleVel.ArbPluginSetting.printersServerTime <= 0)
                    DorleVel.ArbPluginSetting.printersServerTime = 1;

                // Website path and server are read with getStr, and the price field with
                // getNumber.
                Setting.openTableMaterials1 = this.editOpenTableMaterials1.GuidValue;
                Setting.openTableMaterials2 = this.editOpenTableMaterials2.GuidValue;
                Setting.pathWebsite = this.editPathWebsite.getStr();
                Setting.serverWebsite = this.editServerWebsite.getStr();
                Setting.priceWebsite = this.editPriceWebsite.getNumber();

                // The checked-list write helpers run in the same order as the reload helpers, each
                // saving one list's choices.
                this.writeTouchButtonsShow();
                this.writeCalculatorShow();
                this.writePrintShow();
                this.writeSideButtonsShow();
                this.writeAllowOptions();
                this.writeSaveOptions();
                this.writeGeneralOptions();
                this.writeOffersOptions();
                this.writeGeneralPrint();
                this.writeMainPrint();
                this.writeGeneralSMS();

                // workerSave is started only after every setting above has been assigned. If the
                // worker is still busy, RunWorkerAsync throws InvalidOperationException, which is
                // logged by the catch below.
                this.workerSave.RunWorkerAsync();
                // The waiting dialog is opened after the worker starts, with an empty message.
                base.showDialogWaiting("");
            }
            catch (Exception ex)
            {
                // Save failures are logged under this code; settings assigned before the failure
                // keep their new values.
                ArbGlobal.addError("BelmeTix689", ex);
            }
        }
    }
}
