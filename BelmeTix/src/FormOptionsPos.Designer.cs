namespace BelmeTix
{
    partial class FormOptionsPos
    {
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormOptionsPos));
            this.workerSave = new global::System.ComponentModel.BackgroundWorker();
            this.arbPanel1 = new global::SolveRix.ArbPanel();
            this.tabPos = new global::System.Windows.Forms.TabControl();
            this.tabPosShow = new global::SolveRix.ArbTabPage();
            this.panelPosShow = new global::SolveRix.ArbPanel();
            this.listTouchButtonsShow = new global::QuasaLin.ArbDBCheckedListBox();
            this.listCalculatorShow = new global::QuasaLin.ArbDBCheckedListBox();
            this.listSideButtonsShow = new global::QuasaLin.ArbDBCheckedListBox();
            this.listPrintShow = new global::QuasaLin.ArbDBCheckedListBox();
            this.checkShowClassicPOS = new global::SolveRix.ArbCheckBox();
            this.checkShowDeficitSurplusMerge = new global::SolveRix.ArbCheckBox();
            this.groupTypePos = new global::SolveRix.ArbGroupBox();
            this.radioPosSales = new global::SolveRix.ArbRadioButton();
            this.radioPosRestaurant = new global::SolveRix.ArbRadioButton();
            this.radioPosHotels = new global::SolveRix.ArbRadioButton();
            this.radioPosSaloon = new global::SolveRix.ArbRadioButton();
            this.tabPosOptions = new global::SolveRix.ArbTabPage();
            this.panelPosOptions = new global::SolveRix.ArbPanel();
            this.listSaveOptions = new global::QuasaLin.ArbDBCheckedListBox();
            this.listGeneralOptions = new global::QuasaLin.ArbDBCheckedListBox();
            this.listOffersOptions = new global::QuasaLin.ArbDBCheckedListBox();
            this.listAllowOptions = new global::QuasaLin.ArbDBCheckedListBox();
            this.arbGroupBox1 = new global::SolveRix.ArbGroupBox();
            this.radioOffersNone = new global::SolveRix.ArbRadioButton();
            this.radioOffersDiscount = new global::SolveRix.ArbRadioButton();
            this.radioOffersMaterials = new global::SolveRix.ArbRadioButton();
            this.radioOffersTotalMaterials = new global::SolveRix.ArbRadioButton();
            this.radioOffersLowestPrice = new global::SolveRix.ArbRadioButton();
            this.tabPosPrint = new global::SolveRix.ArbTabPage();
            this.panelPosPrint = new global::SolveRix.ArbPanel();
            this.listGeneralSMS = new global::QuasaLin.ArbDBCheckedListBox();
            this.listMainPrint = new global::QuasaLin.ArbDBCheckedListBox();
            this.listGeneralPrint = new global::QuasaLin.ArbDBCheckedListBox();
            this.editPrinterOrdersDef = new global::DorleVel.PrintersEdit();
            this.editPrinterOrders2Def = new global::DorleVel.PrintersEdit();
            this.tabPosSetting = new global::SolveRix.ArbTabPage();
            this.panelPosSetting = new global::SolveRix.ArbPanel();
            this.editMergeTime = new global::QuasaLin.ArbDBDateTimePicker();
            this.editDefTypeBill = new global::DorleVel.TypeBillBox();
            this.editAssemblePos = new global::DorleVel.AssemblePatternsEdit();
            this.editDisassemblyPos = new global::DorleVel.AssemblePatternsEdit();
            this.editGroupPosDef = new global::DorleVel.GroupsEdit();
            this.editAddQty = new global::SolveRix.ArbTextBox();
            this.editPosSalesDef = new global::DorleVel.PosPatternsEdit();
            this.editParentSurplusPOS = new global::DorleVel.PosBondsPatternsEdit();
            this.editParentDisabilityPOS = new global::DorleVel.PosBondsPatternsEdit();
            this.editOpenTableMaterials1 = new global::DorleVel.MaterialsEdit();
            this.editOpenTableMaterials2 = new global::DorleVel.MaterialsEdit();
            this.editShowroomsDef = new global::DorleVel.ShowroomsEdit();
            this.editPosStartSystem = new global::DorleVel.PosPatternsEdit();
            this.editDeliveryRatioPos = new global::SolveRix.ArbTextBox();
            this.editMaxDaily = new global::SolveRix.ArbTextBox();
            this.editUserAccount = new global::DorleVel.AccountsEdit();
            this.editRoundTotalNet = new global::QuasaLin.ArbDBTextBox();
            this.editRoundPriceMaterialDefaultCurrencyPos = new global::QuasaLin.ArbDBTextBox();
            this.editTimeDelayMaps = new global::QuasaLin.ArbDBTextBox();
            this.editRoundPriceMaterialOtherCurrencyPos = new global::QuasaLin.ArbDBTextBox();
            this.tabCustomerDisplay = new global::SolveRix.ArbTabPage();
            this.panelCustomerDisplay = new global::SolveRix.ArbPanel();
            this.editTypeDisplay = new global::QuasaLin.ArbDBComboBox();
            this.editCustomerDisplayRate = new global::QuasaLin.ArbDBComboBox();
            this.editCustomerDisplayPort = new global::QuasaLin.ArbDBComboBox();
            this.editCustomerMes = new global::SolveRix.ArbTextBox();
            this.editCustomerDisplayLength = new global::SolveRix.ArbTextBox();
            this.checkShowLatinScreen = new global::SolveRix.ArbCheckBox();
            this.arbLabel1 = new global::SolveRix.ArbLabel();
            this.editColorScreenLCD = new global::QuasaLin.ArbDBColorBox();
            this.checkScreenServiceMat = new global::SolveRix.ArbCheckBox();
            this.checkPriceVATScreen = new global::SolveRix.ArbCheckBox();
            this.butDisplayPortTest = new global::SolveRix.ArbButton();
            this.checkCustomerLatinName = new global::SolveRix.ArbCheckBox();
            this.tabModem = new global::SolveRix.ArbTabPage();
            this.panelModem = new global::SolveRix.ArbPanel();
            this.editDrawerCashPortRate = new global::QuasaLin.ArbDBComboBox();
            this.editDrawerCashPort = new global::QuasaLin.ArbDBComboBox();
            this.editBaudRateModem = new global::QuasaLin.ArbDBComboBox();
            this.editPortModem2 = new global::QuasaLin.ArbDBComboBox();
            this.editPortModem1 = new global::QuasaLin.ArbDBComboBox();
            this.editTypeModem = new global::QuasaLin.ArbDBComboBox();
            this.editNumberModem = new global::SolveRix.ArbTextBox();
            this.editCallerIDModem = new global::SolveRix.ArbTextBox();
            this.editRequsetModem = new global::SolveRix.ArbTextBox();
            this.buttonRunModem = new global::SolveRix.ArbButton();
            this.buttonStopModem = new global::SolveRix.ArbButton();
            this.textCallerID = new global::SolveRix.ArbLabel();
            this.textRequest = new global::SolveRix.ArbLabel();
            this.textRing = new global::SolveRix.ArbLabel();
            this.textNumber = new global::SolveRix.ArbLabel();
            this.tabBarcode = new global::SolveRix.ArbTabPage();
            this.panelBarcode = new global::SolveRix.ArbPanel();
            this.editBarcodeProprtyColor = new global::SolveRix.ArbTextBox();
            this.editBarcodeProprtySize = new global::SolveRix.ArbTextBox();
            this.editBarcodeCount = new global::SolveRix.ArbTextBox();
            this.editBarcodeBeginCreate = new global::SolveRix.ArbTextBox();
            this.editBarcodeQty = new global::SolveRix.ArbTextBox();
            this.editBarcodePriceDivision = new global::SolveRix.ArbTextBox();
            this.editBarcodeExample = new global::SolveRix.ArbTextBox();
            this.editBarcodeQtyDivision = new global::SolveRix.ArbTextBox();
            this.editBarcodePrice = new global::SolveRix.ArbTextBox();
            this.editBarcodeBegin = new global::SolveRix.ArbTextBox();
            this.editBarcodeCode = new global::SolveRix.ArbTextBox();
            this.checkBarcodeTotal = new global::SolveRix.ArbCheckBox();
            this.tabElectronicBalance = new global::SolveRix.ArbTabPage();
            this.panelElectronicBalance = new global::SolveRix.ArbPanel();
            this.editBalancePort = new global::QuasaLin.ArbDBComboBox();
            this.editBalancePortRate = new global::QuasaLin.ArbDBComboBox();
            this.editMistakePercentageBalance = new global::SolveRix.ArbTextBox();
            this.editConfirmBalance = new global::SolveRix.ArbTextBox();
            this.checkActivatingBalance = new global::SolveRix.ArbCheckBox();
            this.checkMultiWeightBalance = new global::SolveRix.ArbCheckBox();
            this.tabWebsiteMenu = new global::SolveRix.ArbTabPage();
            this.editPriceWebsite = new global::DorleVel.PriceFieldBox();
            this.editPathWebsite = new global::SolveRix.ArbBrowseTextBox();
            this.editServerWebsite = new global::SolveRix.ArbTextBox();
            this.checkIncludeImageQR = new global::SolveRix.ArbCheckBox();
            this.checkExportingSeparateFiles = new global::SolveRix.ArbCheckBox();
            this.checkShowOnlyWeightMaterials = new global::SolveRix.ArbCheckBox();
            this.buttonRefreshWebsite = new global::SolveRix.ArbButton();
            this.buttonHelpWebsite = new global::SolveRix.ArbButton();
            this.panelButton = new global::SolveRix.ArbPanel();
            this.modemTest = new global::SolveRix.ArbModem();
            this.pictureWebsiteQR = new global::SolveRix.ArbPictureBox();
            this.buttonApply = new global::SolveRix.ArbButton();
            this.buttonClose = new global::SolveRix.ArbButton();
            this.buttonOK = new global::SolveRix.ArbButton();
            this.arbPanel1.SuspendLayout();
            this.tabPos.SuspendLayout();
            this.tabPosShow.SuspendLayout();
            this.panelPosShow.SuspendLayout();
            this.groupTypePos.SuspendLayout();
            this.tabPosOptions.SuspendLayout();
            this.panelPosOptions.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.tabPosPrint.SuspendLayout();
            this.panelPosPrint.SuspendLayout();
            this.tabPosSetting.SuspendLayout();
            this.panelPosSetting.SuspendLayout();
            this.tabCustomerDisplay.SuspendLayout();
            this.panelCustomerDisplay.SuspendLayout();
            this.tabModem.SuspendLayout();
            this.panelModem.SuspendLayout();
            this.tabBarcode.SuspendLayout();
            this.panelBarcode.SuspendLayout();
            this.tabElectronicBalance.SuspendLayout();
            this.panelElectronicBalance.SuspendLayout();
            this.tabWebsiteMenu.SuspendLayout();
            this.panelButton.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureWebsiteQR)).BeginInit();
            this.SuspendLayout();
            // 
            // workerSave
            // 
            this.workerSave.DoWork += new global::System.ComponentModel.DoWorkEventHandler(this.workerSave_DoWork);
            this.workerSave.RunWorkerCompleted += new global::System.ComponentModel.RunWorkerCompletedEventHandler(this.workerSave_RunWorkerCompleted);
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.tabPos);
            this.arbPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.arbPanel1.Location = new global::System.Drawing.Point(0, 0);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new global::System.Drawing.Size(615, 560);
            this.arbPanel1.TabIndex = 0;
            // 
            // tabPos
            // 
            this.tabPos.Controls.Add(this.tabPosShow);
            this.tabPos.Controls.Add(this.tabPosOptions);
            this.tabPos.Controls.Add(this.tabPosPrint);
            this.tabPos.Controls.Add(this.tabPosSetting);
            this.tabPos.Controls.Add(this.tabCustomerDisplay);
            this.tabPos.Controls.Add(this.tabModem);
            this.tabPos.Controls.Add(this.tabBarcode);
            this.tabPos.Controls.Add(this.tabElectronicBalance);
            this.tabPos.Controls.Add(this.tabWebsiteMenu);
            this.tabPos.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.tabPos.Location = new global::System.Drawing.Point(0, 0);
            this.tabPos.Name = "tabPos";
            this.tabPos.SelectedIndex = 0;
            this.tabPos.Size = new global::System.Drawing.Size(615, 560);
            this.tabPos.TabIndex = 120;
            // 
            // tabPosShow
            // 
            this.tabPosShow.Controls.Add(this.panelPosShow);
            this.tabPosShow.Location = new global::System.Drawing.Point(4, 22);
            this.tabPosShow.Name = "tabPosShow";
            this.tabPosShow.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPosShow.Size = new global::System.Drawing.Size(607, 534);
            this.tabPosShow.TabIndex = 0;
            this.tabPosShow.Text = "Show";
            this.tabPosShow.UseVisualStyleBackColor = true;
            // 
            // panelPosShow
            // 
            this.panelPosShow.Controls.Add(this.listCalculatorShow);
            this.panelPosShow.Controls.Add(this.listPrintShow);
            this.panelPosShow.Controls.Add(this.listSideButtonsShow);
            this.panelPosShow.Controls.Add(this.listTouchButtonsShow);
            this.panelPosShow.Controls.Add(this.checkShowClassicPOS);
            this.panelPosShow.Controls.Add(this.checkShowDeficitSurplusMerge);
            this.panelPosShow.Controls.Add(this.groupTypePos);
            this.panelPosShow.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelPosShow.Location = new global::System.Drawing.Point(3, 3);
            this.panelPosShow.Name = "panelPosShow";
            this.panelPosShow.Size = new global::System.Drawing.Size(601, 528);
            this.panelPosShow.TabIndex = 1527;
            // 
            // listTouchButtonsShow
            // 
            this.listTouchButtonsShow.FormattingEnabled = true;
            this.listTouchButtonsShow.GuidValue = "";
            this.listTouchButtonsShow.IsLabel = true;
            this.listTouchButtonsShow.Location = new global::System.Drawing.Point(24, 35);
            this.listTouchButtonsShow.Name = "listTouchButtonsShow";
            this.listTouchButtonsShow.RegName = "listMaterialsWarning";
            this.listTouchButtonsShow.Size = new global::System.Drawing.Size(265, 124);
            this.listTouchButtonsShow.TabIndex = 1023;
            this.listTouchButtonsShow.TitleLabel = "Touch buttons";
            // 
            // listCalculatorShow
            // 
            this.listCalculatorShow.FormattingEnabled = true;
            this.listCalculatorShow.GuidValue = "";
            this.listCalculatorShow.IsLabel = true;
            this.listCalculatorShow.Location = new global::System.Drawing.Point(316, 35);
            this.listCalculatorShow.Name = "listCalculatorShow";
            this.listCalculatorShow.RegName = "listMaterialsWarning";
            this.listCalculatorShow.Size = new global::System.Drawing.Size(265, 124);
            this.listCalculatorShow.TabIndex = 1024;
            this.listCalculatorShow.TitleLabel = "Calculator";
            // 
            // listSideButtonsShow
            // 
            this.listSideButtonsShow.FormattingEnabled = true;
            this.listSideButtonsShow.GuidValue = "";
            this.listSideButtonsShow.IsLabel = true;
            this.listSideButtonsShow.Location = new global::System.Drawing.Point(315, 176);
            this.listSideButtonsShow.Name = "listSideButtonsShow";
            this.listSideButtonsShow.RegName = "listMaterialsWarning";
            this.listSideButtonsShow.Size = new global::System.Drawing.Size(265, 139);
            this.listSideButtonsShow.TabIndex = 1026;
            this.listSideButtonsShow.TitleLabel = "Side buttons";
            // 
            // listPrintShow
            // 
            this.listPrintShow.FormattingEnabled = true;
            this.listPrintShow.GuidValue = "";
            this.listPrintShow.IsLabel = true;
            this.listPrintShow.Location = new global::System.Drawing.Point(24, 176);
            this.listPrintShow.Name = "listPrintShow";
            this.listPrintShow.RegName = "listMaterialsWarning";
            this.listPrintShow.Size = new global::System.Drawing.Size(265, 139);
            this.listPrintShow.TabIndex = 1025;
            this.listPrintShow.TitleLabel = "Print";
            // 
            // checkShowClassicPOS
            // 
            this.checkShowClassicPOS.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(192)))), ((global::System.Int32)(((global::System.Byte)(0)))), ((global::System.Int32)(((global::System.Byte)(0)))));
            this.checkShowClassicPOS.Location = new global::System.Drawing.Point(24, 349);
            this.checkShowClassicPOS.Name = "checkShowClassicPOS";
            this.checkShowClassicPOS.Size = new global::System.Drawing.Size(556, 18);
            this.checkShowClassicPOS.TabIndex = 145;
            this.checkShowClassicPOS.Text = "View POS windows in a classic";
            this.checkShowClassicPOS.UseVisualStyleBackColor = true;
            // 
            // checkShowDeficitSurplusMerge
            // 
            this.checkShowDeficitSurplusMerge.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(192)))), ((global::System.Int32)(((global::System.Byte)(0)))), ((global::System.Int32)(((global::System.Byte)(0)))));
            this.checkShowDeficitSurplusMerge.Location = new global::System.Drawing.Point(24, 325);
            this.checkShowDeficitSurplusMerge.Name = "checkShowDeficitSurplusMerge";
            this.checkShowDeficitSurplusMerge.Size = new global::System.Drawing.Size(556, 18);
            this.checkShowDeficitSurplusMerge.TabIndex = 126;
            this.checkShowDeficitSurplusMerge.Text = "Show deficit and surplus at beginning of merger";
            this.checkShowDeficitSurplusMerge.UseVisualStyleBackColor = true;
            // 
            // groupTypePos
            // 
            this.groupTypePos.Controls.Add(this.radioPosSales);
            this.groupTypePos.Controls.Add(this.radioPosRestaurant);
            this.groupTypePos.Controls.Add(this.radioPosHotels);
            this.groupTypePos.Controls.Add(this.radioPosSaloon);
            this.groupTypePos.Location = new global::System.Drawing.Point(24, 376);
            this.groupTypePos.Name = "groupTypePos";
            this.groupTypePos.Size = new global::System.Drawing.Size(556, 141);
            this.groupTypePos.TabIndex = 1032;
            this.groupTypePos.TabStop = false;
            this.groupTypePos.Text = "Point of sale type";
            // 
            // radioPosSales
            // 
            this.radioPosSales.Location = new global::System.Drawing.Point(16, 28);
            this.radioPosSales.Name = "radioPosSales";
            this.radioPosSales.Size = new global::System.Drawing.Size(518, 17);
            this.radioPosSales.TabIndex = 1030;
            this.radioPosSales.Text = "Sales";
            this.radioPosSales.UseVisualStyleBackColor = true;
            // 
            // radioPosRestaurant
            // 
            this.radioPosRestaurant.Checked = true;
            this.radioPosRestaurant.Location = new global::System.Drawing.Point(16, 53);
            this.radioPosRestaurant.Name = "radioPosRestaurant";
            this.radioPosRestaurant.Size = new global::System.Drawing.Size(518, 17);
            this.radioPosRestaurant.TabIndex = 1028;
            this.radioPosRestaurant.TabStop = true;
            this.radioPosRestaurant.Text = "Restaurant";
            this.radioPosRestaurant.UseVisualStyleBackColor = true;
            // 
            // radioPosHotels
            // 
            this.radioPosHotels.Location = new global::System.Drawing.Point(16, 78);
            this.radioPosHotels.Name = "radioPosHotels";
            this.radioPosHotels.Size = new global::System.Drawing.Size(518, 17);
            this.radioPosHotels.TabIndex = 1029;
            this.radioPosHotels.Text = "Hotels";
            this.radioPosHotels.UseVisualStyleBackColor = true;
            // 
            // radioPosSaloon
            // 
            this.radioPosSaloon.Location = new global::System.Drawing.Point(16, 103);
            this.radioPosSaloon.Name = "radioPosSaloon";
            this.radioPosSaloon.Size = new global::System.Drawing.Size(518, 17);
            this.radioPosSaloon.TabIndex = 1031;
            this.radioPosSaloon.Text = "Saloon";
            this.radioPosSaloon.UseVisualStyleBackColor = true;
            // 
            // tabPosOptions
            // 
            this.tabPosOptions.Controls.Add(this.panelPosOptions);
            this.tabPosOptions.Location = new global::System.Drawing.Point(4, 22);
            this.tabPosOptions.Name = "tabPosOptions";
            this.tabPosOptions.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPosOptions.Size = new global::System.Drawing.Size(607, 534);
            this.tabPosOptions.TabIndex = 3;
            this.tabPosOptions.Text = "Options";
            this.tabPosOptions.UseVisualStyleBackColor = true;
            // 
            // panelPosOptions
            // 
            this.panelPosOptions.Controls.Add(this.listAllowOptions);
            this.panelPosOptions.Controls.Add(this.listOffersOptions);
            this.panelPosOptions.Controls.Add(this.listGeneralOptions);
            this.panelPosOptions.Controls.Add(this.listSaveOptions);
            this.panelPosOptions.Controls.Add(this.arbGroupBox1);
            this.panelPosOptions.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelPosOptions.Location = new global::System.Drawing.Point(3, 3);
            this.panelPosOptions.Name = "panelPosOptions";
            this.panelPosOptions.Size = new global::System.Drawing.Size(601, 528);
            this.panelPosOptions.TabIndex = 1528;
            // 
            // listSaveOptions
            // 
            this.listSaveOptions.FormattingEnabled = true;
            this.listSaveOptions.GuidValue = "";
            this.listSaveOptions.IsLabel = true;
            this.listSaveOptions.Location = new global::System.Drawing.Point(307, 245);
            this.listSaveOptions.Name = "listSaveOptions";
            this.listSaveOptions.RegName = "listMaterialsWarning";
            this.listSaveOptions.Size = new global::System.Drawing.Size(265, 139);
            this.listSaveOptions.TabIndex = 1026;
            this.listSaveOptions.TitleLabel = "Save";
            // 
            // listGeneralOptions
            // 
            this.listGeneralOptions.FormattingEnabled = true;
            this.listGeneralOptions.GuidValue = "";
            this.listGeneralOptions.IsLabel = true;
            this.listGeneralOptions.Location = new global::System.Drawing.Point(28, 245);
            this.listGeneralOptions.Name = "listGeneralOptions";
            this.listGeneralOptions.RegName = "listMaterialsWarning";
            this.listGeneralOptions.Size = new global::System.Drawing.Size(265, 139);
            this.listGeneralOptions.TabIndex = 1027;
            this.listGeneralOptions.TitleLabel = "General";
            // 
            // listOffersOptions
            // 
            this.listOffersOptions.FormattingEnabled = true;
            this.listOffersOptions.GuidValue = "";
            this.listOffersOptions.IsLabel = true;
            this.listOffersOptions.Location = new global::System.Drawing.Point(307, 408);
            this.listOffersOptions.Name = "listOffersOptions";
            this.listOffersOptions.RegName = "listMaterialsWarning";
            this.listOffersOptions.Size = new global::System.Drawing.Size(265, 94);
            this.listOffersOptions.TabIndex = 1028;
            this.listOffersOptions.TitleLabel = "Offers";
            // 
            // listAllowOptions
            // 
            this.listAllowOptions.ForeColor = global::System.Drawing.Color.FromArgb(((global::System.Int32)(((global::System.Byte)(192)))), ((global::System.Int32)(((global::System.Byte)(0)))), ((global::System.Int32)(((global::System.Byte)(0)))));
            this.listAllowOptions.FormattingEnabled = true;
            this.listAllowOptions.GuidValue = "";
            this.listAllowOptions.IsLabel = true;
            this.listAllowOptions.Location = new global::System.Drawing.Point(28, 35);
            this.listAllowOptions.Name = "listAllowOptions";
            this.listAllowOptions.RegName = "listMaterialsWarning";
            this.listAllowOptions.Size = new global::System.Drawing.Size(544, 184);
            this.listAllowOptions.TabIndex = 1024;
            this.listAllowOptions.TitleLabel = "Allow";
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.radioOffersNone);
            this.arbGroupBox1.Controls.Add(this.radioOffersDiscount);
            this.arbGroupBox1.Controls.Add(this.radioOffersMaterials);
            this.arbGroupBox1.Controls.Add(this.radioOffersTotalMaterials);
            this.arbGroupBox1.Controls.Add(this.radioOffersLowestPrice);
            this.arbGroupBox1.Location = new global::System.Drawing.Point(28, 391);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new global::System.Drawing.Size(265, 126);
            this.arbGroupBox1.TabIndex = 1033;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Offers";
            // 
            // radioOffersNone
            // 
            this.radioOffersNone.Checked = true;
            this.radioOffersNone.Location = new global::System.Drawing.Point(16, 19);
            this.radioOffersNone.Name = "radioOffersNone";
            this.radioOffersNone.Size = new global::System.Drawing.Size(235, 17);
            this.radioOffersNone.TabIndex = 1032;
            this.radioOffersNone.TabStop = true;
            this.radioOffersNone.Text = "None";
            this.radioOffersNone.UseVisualStyleBackColor = true;
            // 
            // radioOffersDiscount
            // 
            this.radioOffersDiscount.Location = new global::System.Drawing.Point(16, 40);
            this.radioOffersDiscount.Name = "radioOffersDiscount";
            this.radioOffersDiscount.Size = new global::System.Drawing.Size(235, 17);
            this.radioOffersDiscount.TabIndex = 1030;
            this.radioOffersDiscount.Text = "Activation of discount offers";
            this.radioOffersDiscount.UseVisualStyleBackColor = true;
            // 
            // radioOffersMaterials
            // 
            this.radioOffersMaterials.Location = new global::System.Drawing.Point(16, 60);
            this.radioOffersMaterials.Name = "radioOffersMaterials";
            this.radioOffersMaterials.Size = new global::System.Drawing.Size(235, 17);
            this.radioOffersMaterials.TabIndex = 1028;
            this.radioOffersMaterials.Text = "Activate grant Offers";
            this.radioOffersMaterials.UseVisualStyleBackColor = true;
            // 
            // radioOffersTotalMaterials
            // 
            this.radioOffersTotalMaterials.Location = new global::System.Drawing.Point(16, 79);
            this.radioOffersTotalMaterials.Name = "radioOffersTotalMaterials";
            this.radioOffersTotalMaterials.Size = new global::System.Drawing.Size(235, 17);
            this.radioOffersTotalMaterials.TabIndex = 1029;
            this.radioOffersTotalMaterials.Text = "Activate grant offers set materials";
            this.radioOffersTotalMaterials.UseVisualStyleBackColor = true;
            // 
            // radioOffersLowestPrice
            // 
            this.radioOffersLowestPrice.Location = new global::System.Drawing.Point(16, 98);
            this.radioOffersLowestPrice.Name = "radioOffersLowestPrice";
            this.radioOffersLowestPrice.Size = new global::System.Drawing.Size(235, 17);
            this.radioOffersLowestPrice.TabIndex = 1031;
            this.radioOffersLowestPrice.Text = "Activate the lowest price grant offer";
            this.radioOffersLowestPrice.UseVisualStyleBackColor = true;
            // 
            // tabPosPrint
            // 
            this.tabPosPrint.Controls.Add(this.panelPosPrint);
            this.tabPosPrint.Location = new global::System.Drawing.Point(4, 22);
            this.tabPosPrint.Name = "tabPosPrint";
            this.tabPosPrint.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPosPrint.Size = new global::System.Drawing.Size(607, 534);
            this.tabPosPrint.TabIndex = 2;
            this.tabPosPrint.Text = "Print";
            this.tabPosPrint.UseVisualStyleBackColor = true;
            // 
            // panelPosPrint
            // 
            this.panelPosPrint.Controls.Add(this.editPrinterOrdersDef);
            this.panelPosPrint.Controls.Add(this.editPrinterOrders2Def);
            this.panelPosPrint.Controls.Add(this.listGeneralPrint);
            this.panelPosPrint.Controls.Add(this.listMainPrint);
            this.panelPosPrint.Controls.Add(this.listGeneralSMS);
            this.panelPosPrint.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelPosPrint.Location = new global::System.Drawing.Point(3, 3);
            this.panelPosPrint.Name = "panelPosPrint";
            this.panelPosPrint.Size = new global::System.Drawing.Size(601, 528);
            this.panelPosPrint.TabIndex = 1528;
            // 
            // listGeneralSMS
            // 
            this.listGeneralSMS.FormattingEnabled = true;
            this.listGeneralSMS.GuidValue = "";
            this.listGeneralSMS.IsLabel = true;
            this.listGeneralSMS.Location = new global::System.Drawing.Point(25, 323);
            this.listGeneralSMS.Name = "listGeneralSMS";
            this.listGeneralSMS.RegName = "listMaterialsWarning";
            this.listGeneralSMS.Size = new global::System.Drawing.Size(556, 109);
            this.listGeneralSMS.TabIndex = 1025;
            this.listGeneralSMS.TitleLabel = "SMS";
            // 
            // listMainPrint
            // 
            this.listMainPrint.FormattingEnabled = true;
            this.listMainPrint.GuidValue = "";
            this.listMainPrint.IsLabel = true;
            this.listMainPrint.Location = new global::System.Drawing.Point(25, 182);
            this.listMainPrint.Name = "listMainPrint";
            this.listMainPrint.RegName = "listMaterialsWarning";
            this.listMainPrint.Size = new global::System.Drawing.Size(556, 124);
            this.listMainPrint.TabIndex = 1026;
            this.listMainPrint.TitleLabel = "General";
            // 
            // listGeneralPrint
            // 
            this.listGeneralPrint.FormattingEnabled = true;
            this.listGeneralPrint.GuidValue = "";
            this.listGeneralPrint.IsLabel = true;
            this.listGeneralPrint.Location = new global::System.Drawing.Point(25, 22);
            this.listGeneralPrint.Name = "listGeneralPrint";
            this.listGeneralPrint.RegName = "listMaterialsWarning";
            this.listGeneralPrint.Size = new global::System.Drawing.Size(556, 139);
            this.listGeneralPrint.TabIndex = 1024;
            this.listGeneralPrint.TitleLabel = "Print";
            // 
            // editPrinterOrdersDef
            // 
            this.editPrinterOrdersDef.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterOrdersDef.FieldCode = "Code";
            this.editPrinterOrdersDef.FieldGUID = "GUID";
            this.editPrinterOrdersDef.FieldLatinName = "LatinName";
            this.editPrinterOrdersDef.FieldName = "Name";
            this.editPrinterOrdersDef.FieldNumber = "Number";
            this.editPrinterOrdersDef.IsLabel = true;
            this.editPrinterOrdersDef.IsMenuGeneral = true;
            this.editPrinterOrdersDef.Location = new global::System.Drawing.Point(25, 447);
            this.editPrinterOrdersDef.MaxLength = 255;
            this.editPrinterOrdersDef.Name = "editPrinterOrdersDef";
            this.editPrinterOrdersDef.Size = new global::System.Drawing.Size(556, 20);
            this.editPrinterOrdersDef.TabIndex = 145;
            this.editPrinterOrdersDef.TableName = "Printers";
            this.editPrinterOrdersDef.TitleLabel = "Main Order Printer";
            // 
            // editPrinterOrders2Def
            // 
            this.editPrinterOrders2Def.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrinterOrders2Def.FieldCode = "Code";
            this.editPrinterOrders2Def.FieldGUID = "GUID";
            this.editPrinterOrders2Def.FieldLatinName = "LatinName";
            this.editPrinterOrders2Def.FieldName = "Name";
            this.editPrinterOrders2Def.FieldNumber = "Number";
            this.editPrinterOrders2Def.IsLabel = true;
            this.editPrinterOrders2Def.IsMenuGeneral = true;
            this.editPrinterOrders2Def.Location = new global::System.Drawing.Point(25, 492);
            this.editPrinterOrders2Def.MaxLength = 255;
            this.editPrinterOrders2Def.Name = "editPrinterOrders2Def";
            this.editPrinterOrders2Def.Size = new global::System.Drawing.Size(556, 20);
            this.editPrinterOrders2Def.TabIndex = 146;
            this.editPrinterOrders2Def.TableName = "Printers";
            this.editPrinterOrders2Def.TitleLabel = "Main Order Printer 2";
            // 
            // tabPosSetting
            // 
            this.tabPosSetting.Controls.Add(this.panelPosSetting);
            this.tabPosSetting.Location = new global::System.Drawing.Point(4, 22);
            this.tabPosSetting.Name = "tabPosSetting";
            this.tabPosSetting.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabPosSetting.Size = new global::System.Drawing.Size(607, 534);
            this.tabPosSetting.TabIndex = 1;
            this.tabPosSetting.Text = "Setting";
            this.tabPosSetting.UseVisualStyleBackColor = true;
            // 
            // panelPosSetting
            // 
            this.panelPosSetting.Controls.Add(this.editAssemblePos);
            this.panelPosSetting.Controls.Add(this.editDisassemblyPos);
            this.panelPosSetting.Controls.Add(this.editGroupPosDef);
            this.panelPosSetting.Controls.Add(this.editAddQty);
            this.panelPosSetting.Controls.Add(this.editPosSalesDef);
            this.panelPosSetting.Controls.Add(this.editParentSurplusPOS);
            this.panelPosSetting.Controls.Add(this.editParentDisabilityPOS);
            this.panelPosSetting.Controls.Add(this.editOpenTableMaterials1);
            this.panelPosSetting.Controls.Add(this.editOpenTableMaterials2);
            this.panelPosSetting.Controls.Add(this.editShowroomsDef);
            this.panelPosSetting.Controls.Add(this.editPosStartSystem);
            this.panelPosSetting.Controls.Add(this.editDeliveryRatioPos);
            this.panelPosSetting.Controls.Add(this.editMaxDaily);
            this.panelPosSetting.Controls.Add(this.editUserAccount);
            this.panelPosSetting.Controls.Add(this.editRoundTotalNet);
            this.panelPosSetting.Controls.Add(this.editRoundPriceMaterialDefaultCurrencyPos);
            this.panelPosSetting.Controls.Add(this.editTimeDelayMaps);
            this.panelPosSetting.Controls.Add(this.editRoundPriceMaterialOtherCurrencyPos);
            this.panelPosSetting.Controls.Add(this.editDefTypeBill);
            this.panelPosSetting.Controls.Add(this.editMergeTime);
            this.panelPosSetting.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelPosSetting.Location = new global::System.Drawing.Point(3, 3);
            this.panelPosSetting.Name = "panelPosSetting";
            this.panelPosSetting.Size = new global::System.Drawing.Size(601, 528);
            this.panelPosSetting.TabIndex = 1527;
            // 
            // editMergeTime
            // 
            this.editMergeTime.ColorEnter = global::System.Drawing.Color.Azure;
            this.editMergeTime.ColorLeave = global::System.Drawing.Color.White;
            this.editMergeTime.CustomFormat = "HH:mm";
            this.editMergeTime.DefaultValue = new global::System.DateTime(2013, 8, 24, 23, 31, 0, 0);
            this.editMergeTime.FieldData = "Date";
            this.editMergeTime.Format = global::System.Windows.Forms.DateTimePickerFormat.Custom;
            this.editMergeTime.IsLabel = true;
            this.editMergeTime.Location = new global::System.Drawing.Point(31, 487);
            this.editMergeTime.Name = "editMergeTime";
            this.editMergeTime.Size = new global::System.Drawing.Size(258, 20);
            this.editMergeTime.TabIndex = 129;
            this.editMergeTime.TitleLabel = "Beginning of merging time";
            this.editMergeTime.TypeDateTime = global::SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // editDefTypeBill
            // 
            this.editDefTypeBill.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDefTypeBill.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDefTypeBill.ColorEnter = global::System.Drawing.Color.Azure;
            this.editDefTypeBill.ColorLeave = global::System.Drawing.Color.White;
            this.editDefTypeBill.DefaultValue = 0;
            this.editDefTypeBill.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editDefTypeBill.FieldData = "DefTypeBill";
            this.editDefTypeBill.FormattingEnabled = true;
            this.editDefTypeBill.IsLabel = true;
            this.editDefTypeBill.IsSaveDefault = true;
            this.editDefTypeBill.Location = new global::System.Drawing.Point(310, 240);
            this.editDefTypeBill.Name = "editDefTypeBill";
            this.editDefTypeBill.Size = new global::System.Drawing.Size(257, 21);
            this.editDefTypeBill.TabIndex = 143;
            this.editDefTypeBill.TitleLabel = "Type bill";
            // 
            // editAssemblePos
            // 
            this.editAssemblePos.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editAssemblePos.FieldCode = "Code";
            this.editAssemblePos.FieldData = "CustAccGUID";
            this.editAssemblePos.FieldGUID = "GUID";
            this.editAssemblePos.FieldLatinName = "LatinName";
            this.editAssemblePos.FieldName = "Name";
            this.editAssemblePos.FieldNumber = "Number";
            this.editAssemblePos.IsLabel = true;
            this.editAssemblePos.Location = new global::System.Drawing.Point(31, 190);
            this.editAssemblePos.MaxLength = 255;
            this.editAssemblePos.Name = "editAssemblePos";
            this.editAssemblePos.Size = new global::System.Drawing.Size(258, 20);
            this.editAssemblePos.TabIndex = 124;
            this.editAssemblePos.TableName = "AssemblePatterns";
            this.editAssemblePos.TitleLabel = "Collect";
            // 
            // editDisassemblyPos
            // 
            this.editDisassemblyPos.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDisassemblyPos.FieldCode = "Code";
            this.editDisassemblyPos.FieldData = "CustAccGUID";
            this.editDisassemblyPos.FieldGUID = "GUID";
            this.editDisassemblyPos.FieldLatinName = "LatinName";
            this.editDisassemblyPos.FieldName = "Name";
            this.editDisassemblyPos.FieldNumber = "Number";
            this.editDisassemblyPos.IsLabel = true;
            this.editDisassemblyPos.Location = new global::System.Drawing.Point(309, 190);
            this.editDisassemblyPos.MaxLength = 255;
            this.editDisassemblyPos.Name = "editDisassemblyPos";
            this.editDisassemblyPos.Size = new global::System.Drawing.Size(258, 20);
            this.editDisassemblyPos.TabIndex = 141;
            this.editDisassemblyPos.TableName = "AssemblePatterns";
            this.editDisassemblyPos.TitleLabel = "Disassembly";
            // 
            // editGroupPosDef
            // 
            this.editGroupPosDef.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroupPosDef.FieldCode = "Code";
            this.editGroupPosDef.FieldData = "ParentGUID";
            this.editGroupPosDef.FieldGUID = "GUID";
            this.editGroupPosDef.FieldLatinName = "LatinName";
            this.editGroupPosDef.FieldName = "Name";
            this.editGroupPosDef.FieldNumber = "Number";
            this.editGroupPosDef.IsLabel = true;
            this.editGroupPosDef.IsMenuGeneral = true;
            this.editGroupPosDef.Location = new global::System.Drawing.Point(309, 88);
            this.editGroupPosDef.MaxLength = 255;
            this.editGroupPosDef.Name = "editGroupPosDef";
            this.editGroupPosDef.Size = new global::System.Drawing.Size(258, 20);
            this.editGroupPosDef.TabIndex = 108;
            this.editGroupPosDef.TableName = "Groups";
            this.editGroupPosDef.TitleLabel = "Master Group";
            // 
            // editAddQty
            // 
            this.editAddQty.IsLabel = true;
            this.editAddQty.Location = new global::System.Drawing.Point(309, 41);
            this.editAddQty.MaxLength = 255;
            this.editAddQty.Name = "editAddQty";
            this.editAddQty.Size = new global::System.Drawing.Size(258, 20);
            this.editAddQty.TabIndex = 100;
            this.editAddQty.Text = "0";
            this.editAddQty.TitleLabel = "Increase value quantity";
            this.editAddQty.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editPosSalesDef
            // 
            this.editPosSalesDef.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPosSalesDef.FieldCode = "Code";
            this.editPosSalesDef.FieldGUID = "GUID";
            this.editPosSalesDef.FieldLatinName = "LatinName";
            this.editPosSalesDef.FieldName = "Name";
            this.editPosSalesDef.FieldNumber = "Number";
            this.editPosSalesDef.IsLabel = true;
            this.editPosSalesDef.Location = new global::System.Drawing.Point(31, 88);
            this.editPosSalesDef.MaxLength = 255;
            this.editPosSalesDef.Name = "editPosSalesDef";
            this.editPosSalesDef.Size = new global::System.Drawing.Size(258, 20);
            this.editPosSalesDef.TabIndex = 105;
            this.editPosSalesDef.TableName = "PosPatterns";
            this.editPosSalesDef.TitleLabel = "Default POS";
            // 
            // editParentSurplusPOS
            // 
            this.editParentSurplusPOS.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParentSurplusPOS.FieldCode = "Code";
            this.editParentSurplusPOS.FieldData = "CustAccGUID";
            this.editParentSurplusPOS.FieldGUID = "GUID";
            this.editParentSurplusPOS.FieldLatinName = "LatinName";
            this.editParentSurplusPOS.FieldName = "Name";
            this.editParentSurplusPOS.FieldNumber = "Number";
            this.editParentSurplusPOS.IsLabel = true;
            this.editParentSurplusPOS.Location = new global::System.Drawing.Point(168, 241);
            this.editParentSurplusPOS.MaxLength = 255;
            this.editParentSurplusPOS.Name = "editParentSurplusPOS";
            this.editParentSurplusPOS.Size = new global::System.Drawing.Size(120, 20);
            this.editParentSurplusPOS.TabIndex = 120;
            this.editParentSurplusPOS.TableName = "PosBondsPatterns";
            this.editParentSurplusPOS.TitleLabel = "Surplus";
            // 
            // editParentDisabilityPOS
            // 
            this.editParentDisabilityPOS.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParentDisabilityPOS.FieldCode = "Code";
            this.editParentDisabilityPOS.FieldData = "CustAccGUID";
            this.editParentDisabilityPOS.FieldGUID = "GUID";
            this.editParentDisabilityPOS.FieldLatinName = "LatinName";
            this.editParentDisabilityPOS.FieldName = "Name";
            this.editParentDisabilityPOS.FieldNumber = "Number";
            this.editParentDisabilityPOS.IsLabel = true;
            this.editParentDisabilityPOS.Location = new global::System.Drawing.Point(31, 241);
            this.editParentDisabilityPOS.MaxLength = 255;
            this.editParentDisabilityPOS.Name = "editParentDisabilityPOS";
            this.editParentDisabilityPOS.Size = new global::System.Drawing.Size(120, 20);
            this.editParentDisabilityPOS.TabIndex = 118;
            this.editParentDisabilityPOS.TableName = "PosBondsPatterns";
            this.editParentDisabilityPOS.TitleLabel = "Deficit";
            // 
            // editOpenTableMaterials1
            // 
            this.editOpenTableMaterials1.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editOpenTableMaterials1.FieldCode = "Code";
            this.editOpenTableMaterials1.FieldGUID = "GUID";
            this.editOpenTableMaterials1.FieldLatinName = "LatinName";
            this.editOpenTableMaterials1.FieldName = "Name";
            this.editOpenTableMaterials1.FieldNumber = "Number";
            this.editOpenTableMaterials1.FunctionSearch = "funGetBarcodeGUID";
            this.editOpenTableMaterials1.IsLabel = true;
            this.editOpenTableMaterials1.IsMenuMat = true;
            this.editOpenTableMaterials1.Location = new global::System.Drawing.Point(31, 342);
            this.editOpenTableMaterials1.MaxLength = 255;
            this.editOpenTableMaterials1.Name = "editOpenTableMaterials1";
            this.editOpenTableMaterials1.Size = new global::System.Drawing.Size(257, 20);
            this.editOpenTableMaterials1.TabIndex = 134;
            this.editOpenTableMaterials1.TableName = "Materials";
            this.editOpenTableMaterials1.TitleLabel = "Open table material 1";
            this.editOpenTableMaterials1.Where = " IsView = 1 ";
            // 
            // editOpenTableMaterials2
            // 
            this.editOpenTableMaterials2.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editOpenTableMaterials2.FieldCode = "Code";
            this.editOpenTableMaterials2.FieldGUID = "GUID";
            this.editOpenTableMaterials2.FieldLatinName = "LatinName";
            this.editOpenTableMaterials2.FieldName = "Name";
            this.editOpenTableMaterials2.FieldNumber = "Number";
            this.editOpenTableMaterials2.FunctionSearch = "funGetBarcodeGUID";
            this.editOpenTableMaterials2.IsLabel = true;
            this.editOpenTableMaterials2.IsMenuMat = true;
            this.editOpenTableMaterials2.Location = new global::System.Drawing.Point(309, 342);
            this.editOpenTableMaterials2.MaxLength = 255;
            this.editOpenTableMaterials2.Name = "editOpenTableMaterials2";
            this.editOpenTableMaterials2.Size = new global::System.Drawing.Size(258, 20);
            this.editOpenTableMaterials2.TabIndex = 135;
            this.editOpenTableMaterials2.TableName = "Materials";
            this.editOpenTableMaterials2.TitleLabel = "Open table material 2";
            this.editOpenTableMaterials2.Where = " IsView = 1 ";
            // 
            // editShowroomsDef
            // 
            this.editShowroomsDef.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editShowroomsDef.FieldCode = "Code";
            this.editShowroomsDef.FieldData = "ShowroomGUID";
            this.editShowroomsDef.FieldGUID = "GUID";
            this.editShowroomsDef.FieldLatinName = "LatinName";
            this.editShowroomsDef.FieldName = "Name";
            this.editShowroomsDef.FieldNumber = "Number";
            this.editShowroomsDef.IsLabel = true;
            this.editShowroomsDef.IsMenuGeneral = true;
            this.editShowroomsDef.Location = new global::System.Drawing.Point(31, 41);
            this.editShowroomsDef.MaxLength = 255;
            this.editShowroomsDef.Name = "editShowroomsDef";
            this.editShowroomsDef.Size = new global::System.Drawing.Size(258, 20);
            this.editShowroomsDef.TabIndex = 103;
            this.editShowroomsDef.TableName = "Showrooms";
            this.editShowroomsDef.TitleLabel = "Showroom";
            // 
            // editPosStartSystem
            // 
            this.editPosStartSystem.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPosStartSystem.FieldCode = "Code";
            this.editPosStartSystem.FieldGUID = "GUID";
            this.editPosStartSystem.FieldLatinName = "LatinName";
            this.editPosStartSystem.FieldName = "Name";
            this.editPosStartSystem.FieldNumber = "Number";
            this.editPosStartSystem.IsLabel = true;
            this.editPosStartSystem.Location = new global::System.Drawing.Point(309, 140);
            this.editPosStartSystem.MaxLength = 255;
            this.editPosStartSystem.Name = "editPosStartSystem";
            this.editPosStartSystem.Size = new global::System.Drawing.Size(258, 20);
            this.editPosStartSystem.TabIndex = 116;
            this.editPosStartSystem.TableName = "PosPatterns";
            this.editPosStartSystem.TitleLabel = "Start the system";
            // 
            // editDeliveryRatioPos
            // 
            this.editDeliveryRatioPos.IsLabel = true;
            this.editDeliveryRatioPos.Location = new global::System.Drawing.Point(31, 140);
            this.editDeliveryRatioPos.MaxLength = 255;
            this.editDeliveryRatioPos.Name = "editDeliveryRatioPos";
            this.editDeliveryRatioPos.Size = new global::System.Drawing.Size(257, 20);
            this.editDeliveryRatioPos.TabIndex = 122;
            this.editDeliveryRatioPos.Text = "0";
            this.editDeliveryRatioPos.TitleLabel = "Default delivery ratio";
            this.editDeliveryRatioPos.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editMaxDaily
            // 
            this.editMaxDaily.IsLabel = true;
            this.editMaxDaily.Location = new global::System.Drawing.Point(309, 292);
            this.editMaxDaily.MaxLength = 255;
            this.editMaxDaily.Name = "editMaxDaily";
            this.editMaxDaily.Size = new global::System.Drawing.Size(258, 20);
            this.editMaxDaily.TabIndex = 133;
            this.editMaxDaily.Text = "0";
            this.editMaxDaily.TitleLabel = "Maximum daily number";
            this.editMaxDaily.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editUserAccount
            // 
            this.editUserAccount.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUserAccount.FieldCode = "Code";
            this.editUserAccount.FieldData = "CustAccGUID";
            this.editUserAccount.FieldGUID = "GUID";
            this.editUserAccount.FieldLatinName = "LatinName";
            this.editUserAccount.FieldName = "Name";
            this.editUserAccount.FieldNumber = "Number";
            this.editUserAccount.IsLabel = true;
            this.editUserAccount.IsMenuAcc = true;
            this.editUserAccount.Location = new global::System.Drawing.Point(31, 292);
            this.editUserAccount.MaxLength = 255;
            this.editUserAccount.Name = "editUserAccount";
            this.editUserAccount.Size = new global::System.Drawing.Size(258, 20);
            this.editUserAccount.TabIndex = 131;
            this.editUserAccount.TableName = "Accounts";
            this.editUserAccount.TitleLabel = "User account";
            this.editUserAccount.Where = " IsView = 1 ";
            // 
            // editRoundTotalNet
            // 
            this.editRoundTotalNet.BackColor = global::System.Drawing.Color.Azure;
            this.editRoundTotalNet.FieldData = "Consumer";
            this.editRoundTotalNet.IsLabel = true;
            this.editRoundTotalNet.IsSmartInput = true;
            this.editRoundTotalNet.Location = new global::System.Drawing.Point(31, 440);
            this.editRoundTotalNet.MaxLength = 255;
            this.editRoundTotalNet.Name = "editRoundTotalNet";
            this.editRoundTotalNet.Size = new global::System.Drawing.Size(258, 20);
            this.editRoundTotalNet.TabIndex = 139;
            this.editRoundTotalNet.Text = "0";
            this.editRoundTotalNet.TitleLabel = "Rounding the net total";
            this.editRoundTotalNet.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editRoundPriceMaterialDefaultCurrencyPos
            // 
            this.editRoundPriceMaterialDefaultCurrencyPos.BackColor = global::System.Drawing.Color.Azure;
            this.editRoundPriceMaterialDefaultCurrencyPos.FieldData = "Consumer";
            this.editRoundPriceMaterialDefaultCurrencyPos.IsLabel = true;
            this.editRoundPriceMaterialDefaultCurrencyPos.IsSmartInput = true;
            this.editRoundPriceMaterialDefaultCurrencyPos.Location = new global::System.Drawing.Point(31, 391);
            this.editRoundPriceMaterialDefaultCurrencyPos.MaxLength = 255;
            this.editRoundPriceMaterialDefaultCurrencyPos.Name = "editRoundPriceMaterialDefaultCurrencyPos";
            this.editRoundPriceMaterialDefaultCurrencyPos.Size = new global::System.Drawing.Size(257, 20);
            this.editRoundPriceMaterialDefaultCurrencyPos.TabIndex = 137;
            this.editRoundPriceMaterialDefaultCurrencyPos.Text = "0";
            this.editRoundPriceMaterialDefaultCurrencyPos.TitleLabel = "Material price rounding (Default currency)";
            this.editRoundPriceMaterialDefaultCurrencyPos.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editTimeDelayMaps
            // 
            this.editTimeDelayMaps.BackColor = global::System.Drawing.Color.Azure;
            this.editTimeDelayMaps.FieldData = "Consumer";
            this.editTimeDelayMaps.IsLabel = true;
            this.editTimeDelayMaps.IsSmartInput = true;
            this.editTimeDelayMaps.Location = new global::System.Drawing.Point(309, 489);
            this.editTimeDelayMaps.MaxLength = 255;
            this.editTimeDelayMaps.Name = "editTimeDelayMaps";
            this.editTimeDelayMaps.Size = new global::System.Drawing.Size(258, 20);
            this.editTimeDelayMaps.TabIndex = 140;
            this.editTimeDelayMaps.Text = "0";
            this.editTimeDelayMaps.TitleLabel = "Time delay between table map and material display";
            this.editTimeDelayMaps.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editRoundPriceMaterialOtherCurrencyPos
            // 
            this.editRoundPriceMaterialOtherCurrencyPos.BackColor = global::System.Drawing.Color.Azure;
            this.editRoundPriceMaterialOtherCurrencyPos.FieldData = "Consumer";
            this.editRoundPriceMaterialOtherCurrencyPos.IsLabel = true;
            this.editRoundPriceMaterialOtherCurrencyPos.IsSmartInput = true;
            this.editRoundPriceMaterialOtherCurrencyPos.Location = new global::System.Drawing.Point(310, 391);
            this.editRoundPriceMaterialOtherCurrencyPos.MaxLength = 255;
            this.editRoundPriceMaterialOtherCurrencyPos.Name = "editRoundPriceMaterialOtherCurrencyPos";
            this.editRoundPriceMaterialOtherCurrencyPos.Size = new global::System.Drawing.Size(257, 20);
            this.editRoundPriceMaterialOtherCurrencyPos.TabIndex = 142;
            this.editRoundPriceMaterialOtherCurrencyPos.Text = "0";
            this.editRoundPriceMaterialOtherCurrencyPos.TitleLabel = "Material price rounding";
            this.editRoundPriceMaterialOtherCurrencyPos.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // tabCustomerDisplay
            // 
            this.tabCustomerDisplay.Controls.Add(this.panelCustomerDisplay);
            this.tabCustomerDisplay.Location = new global::System.Drawing.Point(4, 22);
            this.tabCustomerDisplay.Name = "tabCustomerDisplay";
            this.tabCustomerDisplay.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabCustomerDisplay.Size = new global::System.Drawing.Size(607, 534);
            this.tabCustomerDisplay.TabIndex = 5;
            this.tabCustomerDisplay.Text = "Customer display";
            this.tabCustomerDisplay.UseVisualStyleBackColor = true;
            // 
            // panelCustomerDisplay
            // 
            this.panelCustomerDisplay.Controls.Add(this.editCustomerMes);
            this.panelCustomerDisplay.Controls.Add(this.editCustomerDisplayLength);
            this.panelCustomerDisplay.Controls.Add(this.editCustomerDisplayPort);
            this.panelCustomerDisplay.Controls.Add(this.editCustomerDisplayRate);
            this.panelCustomerDisplay.Controls.Add(this.editTypeDisplay);
            this.panelCustomerDisplay.Controls.Add(this.checkShowLatinScreen);
            this.panelCustomerDisplay.Controls.Add(this.arbLabel1);
            this.panelCustomerDisplay.Controls.Add(this.editColorScreenLCD);
            this.panelCustomerDisplay.Controls.Add(this.checkScreenServiceMat);
            this.panelCustomerDisplay.Controls.Add(this.checkPriceVATScreen);
            this.panelCustomerDisplay.Controls.Add(this.butDisplayPortTest);
            this.panelCustomerDisplay.Controls.Add(this.checkCustomerLatinName);
            this.panelCustomerDisplay.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelCustomerDisplay.Location = new global::System.Drawing.Point(3, 3);
            this.panelCustomerDisplay.Name = "panelCustomerDisplay";
            this.panelCustomerDisplay.Size = new global::System.Drawing.Size(601, 528);
            this.panelCustomerDisplay.TabIndex = 128;
            // 
            // editTypeDisplay
            // 
            this.editTypeDisplay.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTypeDisplay.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTypeDisplay.ColorEnter = global::System.Drawing.Color.Azure;
            this.editTypeDisplay.ColorLeave = global::System.Drawing.Color.White;
            this.editTypeDisplay.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editTypeDisplay.FieldData = "Type";
            this.editTypeDisplay.FormattingEnabled = true;
            this.editTypeDisplay.IsLabel = true;
            this.editTypeDisplay.IsSaveDefault = true;
            this.editTypeDisplay.Location = new global::System.Drawing.Point(45, 49);
            this.editTypeDisplay.Name = "editTypeDisplay";
            this.editTypeDisplay.Size = new global::System.Drawing.Size(507, 21);
            this.editTypeDisplay.TabIndex = 63;
            this.editTypeDisplay.TitleLabel = "Type";
            // 
            // editCustomerDisplayRate
            // 
            this.editCustomerDisplayRate.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomerDisplayRate.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCustomerDisplayRate.ColorEnter = global::System.Drawing.Color.Azure;
            this.editCustomerDisplayRate.ColorLeave = global::System.Drawing.Color.White;
            this.editCustomerDisplayRate.FieldData = "Type";
            this.editCustomerDisplayRate.FormattingEnabled = true;
            this.editCustomerDisplayRate.IsLabel = true;
            this.editCustomerDisplayRate.IsSaveDefault = true;
            this.editCustomerDisplayRate.Location = new global::System.Drawing.Point(45, 194);
            this.editCustomerDisplayRate.Name = "editCustomerDisplayRate";
            this.editCustomerDisplayRate.Size = new global::System.Drawing.Size(507, 21);
            this.editCustomerDisplayRate.TabIndex = 68;
            this.editCustomerDisplayRate.TitleLabel = "Baud rate";
            // 
            // editCustomerDisplayPort
            // 
            this.editCustomerDisplayPort.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCustomerDisplayPort.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCustomerDisplayPort.ColorEnter = global::System.Drawing.Color.Azure;
            this.editCustomerDisplayPort.ColorLeave = global::System.Drawing.Color.White;
            this.editCustomerDisplayPort.FieldData = "Type";
            this.editCustomerDisplayPort.FormattingEnabled = true;
            this.editCustomerDisplayPort.IsLabel = true;
            this.editCustomerDisplayPort.IsSaveDefault = true;
            this.editCustomerDisplayPort.Location = new global::System.Drawing.Point(45, 142);
            this.editCustomerDisplayPort.Name = "editCustomerDisplayPort";
            this.editCustomerDisplayPort.Size = new global::System.Drawing.Size(507, 21);
            this.editCustomerDisplayPort.TabIndex = 67;
            this.editCustomerDisplayPort.TitleLabel = "Port Name";
            // 
            // editCustomerMes
            // 
            this.editCustomerMes.IsLabel = true;
            this.editCustomerMes.Location = new global::System.Drawing.Point(45, 239);
            this.editCustomerMes.MaxLength = 250;
            this.editCustomerMes.Name = "editCustomerMes";
            this.editCustomerMes.Size = new global::System.Drawing.Size(507, 20);
            this.editCustomerMes.TabIndex = 129;
            this.editCustomerMes.TitleLabel = "Welcome messages";
            // 
            // editCustomerDisplayLength
            // 
            this.editCustomerDisplayLength.BackColor = global::System.Drawing.Color.White;
            this.editCustomerDisplayLength.IsLabel = true;
            this.editCustomerDisplayLength.Location = new global::System.Drawing.Point(45, 94);
            this.editCustomerDisplayLength.MaxLength = 255;
            this.editCustomerDisplayLength.Name = "editCustomerDisplayLength";
            this.editCustomerDisplayLength.Size = new global::System.Drawing.Size(507, 20);
            this.editCustomerDisplayLength.TabIndex = 54;
            this.editCustomerDisplayLength.TitleLabel = "Length";
            // 
            // checkShowLatinScreen
            // 
            this.checkShowLatinScreen.Location = new global::System.Drawing.Point(46, 465);
            this.checkShowLatinScreen.Name = "checkShowLatinScreen";
            this.checkShowLatinScreen.Size = new global::System.Drawing.Size(506, 20);
            this.checkShowLatinScreen.TabIndex = 133;
            this.checkShowLatinScreen.Text = "Show latin name";
            this.checkShowLatinScreen.UseVisualStyleBackColor = true;
            // 
            // arbLabel1
            // 
            this.arbLabel1.Location = new global::System.Drawing.Point(43, 269);
            this.arbLabel1.Name = "arbLabel1";
            this.arbLabel1.Size = new global::System.Drawing.Size(509, 13);
            this.arbLabel1.TabIndex = 132;
            this.arbLabel1.Text = "Color";
            // 
            // editColorScreenLCD
            // 
            this.editColorScreenLCD.BackColor = global::System.Drawing.Color.Azure;
            this.editColorScreenLCD.ColorText = "Color [White]";
            this.editColorScreenLCD.ColorValue = global::System.Drawing.Color.White;
            this.editColorScreenLCD.FieldData = "Color";
            this.editColorScreenLCD.Location = new global::System.Drawing.Point(45, 285);
            this.editColorScreenLCD.Name = "editColorScreenLCD";
            this.editColorScreenLCD.Size = new global::System.Drawing.Size(507, 21);
            this.editColorScreenLCD.TabIndex = 131;
            // 
            // checkScreenServiceMat
            // 
            this.checkScreenServiceMat.Location = new global::System.Drawing.Point(46, 439);
            this.checkScreenServiceMat.Name = "checkScreenServiceMat";
            this.checkScreenServiceMat.Size = new global::System.Drawing.Size(506, 20);
            this.checkScreenServiceMat.TabIndex = 130;
            this.checkScreenServiceMat.Text = "View service materials";
            this.checkScreenServiceMat.UseVisualStyleBackColor = true;
            // 
            // checkPriceVATScreen
            // 
            this.checkPriceVATScreen.Location = new global::System.Drawing.Point(46, 413);
            this.checkPriceVATScreen.Name = "checkPriceVATScreen";
            this.checkPriceVATScreen.Size = new global::System.Drawing.Size(506, 20);
            this.checkPriceVATScreen.TabIndex = 128;
            this.checkPriceVATScreen.Text = "The price includes VAT";
            this.checkPriceVATScreen.UseVisualStyleBackColor = true;
            // 
            // butDisplayPortTest
            // 
            this.butDisplayPortTest.ColorGradationTopForm = global::System.Drawing.Color.White;
            this.butDisplayPortTest.ColorGradationTopTo = global::System.Drawing.Color.White;
            this.butDisplayPortTest.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.butDisplayPortTest.Location = new global::System.Drawing.Point(45, 338);
            this.butDisplayPortTest.Name = "butDisplayPortTest";
            this.butDisplayPortTest.Size = new global::System.Drawing.Size(507, 32);
            this.butDisplayPortTest.TabIndex = 62;
            this.butDisplayPortTest.Text = "Test";
            this.butDisplayPortTest.UseVisualStyleBackColor = true;
            this.butDisplayPortTest.Click += new global::System.EventHandler(this.butDisplayPortTest_Click);
            // 
            // checkCustomerLatinName
            // 
            this.checkCustomerLatinName.Location = new global::System.Drawing.Point(46, 387);
            this.checkCustomerLatinName.Name = "checkCustomerLatinName";
            this.checkCustomerLatinName.Size = new global::System.Drawing.Size(506, 20);
            this.checkCustomerLatinName.TabIndex = 69;
            this.checkCustomerLatinName.Text = "Show latin name";
            this.checkCustomerLatinName.UseVisualStyleBackColor = true;
            // 
            // tabModem
            // 
            this.tabModem.Controls.Add(this.panelModem);
            this.tabModem.Location = new global::System.Drawing.Point(4, 22);
            this.tabModem.Name = "tabModem";
            this.tabModem.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabModem.Size = new global::System.Drawing.Size(607, 534);
            this.tabModem.TabIndex = 6;
            this.tabModem.Text = "Modem";
            this.tabModem.UseVisualStyleBackColor = true;
            // 
            // panelModem
            // 
            this.panelModem.Controls.Add(this.editNumberModem);
            this.panelModem.Controls.Add(this.editCallerIDModem);
            this.panelModem.Controls.Add(this.editRequsetModem);
            this.panelModem.Controls.Add(this.editTypeModem);
            this.panelModem.Controls.Add(this.editPortModem1);
            this.panelModem.Controls.Add(this.editPortModem2);
            this.panelModem.Controls.Add(this.editBaudRateModem);
            this.panelModem.Controls.Add(this.editDrawerCashPort);
            this.panelModem.Controls.Add(this.editDrawerCashPortRate);
            this.panelModem.Controls.Add(this.buttonRunModem);
            this.panelModem.Controls.Add(this.buttonStopModem);
            this.panelModem.Controls.Add(this.textCallerID);
            this.panelModem.Controls.Add(this.textRequest);
            this.panelModem.Controls.Add(this.textRing);
            this.panelModem.Controls.Add(this.textNumber);
            this.panelModem.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelModem.Location = new global::System.Drawing.Point(3, 3);
            this.panelModem.Name = "panelModem";
            this.panelModem.Size = new global::System.Drawing.Size(601, 528);
            this.panelModem.TabIndex = 88;
            // 
            // editDrawerCashPortRate
            // 
            this.editDrawerCashPortRate.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDrawerCashPortRate.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDrawerCashPortRate.ColorEnter = global::System.Drawing.Color.Azure;
            this.editDrawerCashPortRate.ColorLeave = global::System.Drawing.Color.White;
            this.editDrawerCashPortRate.FieldData = "Type";
            this.editDrawerCashPortRate.FormattingEnabled = true;
            this.editDrawerCashPortRate.IsLabel = true;
            this.editDrawerCashPortRate.IsSaveDefault = true;
            this.editDrawerCashPortRate.Location = new global::System.Drawing.Point(327, 31);
            this.editDrawerCashPortRate.Name = "editDrawerCashPortRate";
            this.editDrawerCashPortRate.Size = new global::System.Drawing.Size(225, 21);
            this.editDrawerCashPortRate.TabIndex = 87;
            this.editDrawerCashPortRate.TitleLabel = "Baud rate";
            // 
            // editDrawerCashPort
            // 
            this.editDrawerCashPort.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editDrawerCashPort.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editDrawerCashPort.ColorEnter = global::System.Drawing.Color.Azure;
            this.editDrawerCashPort.ColorLeave = global::System.Drawing.Color.White;
            this.editDrawerCashPort.FieldData = "Type";
            this.editDrawerCashPort.FormattingEnabled = true;
            this.editDrawerCashPort.IsLabel = true;
            this.editDrawerCashPort.IsSaveDefault = true;
            this.editDrawerCashPort.Location = new global::System.Drawing.Point(45, 31);
            this.editDrawerCashPort.Name = "editDrawerCashPort";
            this.editDrawerCashPort.Size = new global::System.Drawing.Size(225, 21);
            this.editDrawerCashPort.TabIndex = 86;
            this.editDrawerCashPort.TitleLabel = "Drawer cash";
            // 
            // editBaudRateModem
            // 
            this.editBaudRateModem.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBaudRateModem.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editBaudRateModem.ColorEnter = global::System.Drawing.Color.Azure;
            this.editBaudRateModem.ColorLeave = global::System.Drawing.Color.White;
            this.editBaudRateModem.FieldData = "Type";
            this.editBaudRateModem.FormattingEnabled = true;
            this.editBaudRateModem.IsLabel = true;
            this.editBaudRateModem.IsSaveDefault = true;
            this.editBaudRateModem.Location = new global::System.Drawing.Point(45, 236);
            this.editBaudRateModem.Name = "editBaudRateModem";
            this.editBaudRateModem.Size = new global::System.Drawing.Size(507, 21);
            this.editBaudRateModem.TabIndex = 71;
            this.editBaudRateModem.TitleLabel = "Baud rate";
            // 
            // editPortModem2
            // 
            this.editPortModem2.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPortModem2.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPortModem2.ColorEnter = global::System.Drawing.Color.Azure;
            this.editPortModem2.ColorLeave = global::System.Drawing.Color.White;
            this.editPortModem2.FieldData = "Type";
            this.editPortModem2.FormattingEnabled = true;
            this.editPortModem2.IsLabel = true;
            this.editPortModem2.IsSaveDefault = true;
            this.editPortModem2.Location = new global::System.Drawing.Point(45, 185);
            this.editPortModem2.Name = "editPortModem2";
            this.editPortModem2.Size = new global::System.Drawing.Size(507, 21);
            this.editPortModem2.TabIndex = 79;
            this.editPortModem2.TitleLabel = "Port 2";
            // 
            // editPortModem1
            // 
            this.editPortModem1.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPortModem1.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPortModem1.ColorEnter = global::System.Drawing.Color.Azure;
            this.editPortModem1.ColorLeave = global::System.Drawing.Color.White;
            this.editPortModem1.FieldData = "Type";
            this.editPortModem1.FormattingEnabled = true;
            this.editPortModem1.IsLabel = true;
            this.editPortModem1.IsSaveDefault = true;
            this.editPortModem1.Location = new global::System.Drawing.Point(45, 134);
            this.editPortModem1.Name = "editPortModem1";
            this.editPortModem1.Size = new global::System.Drawing.Size(507, 21);
            this.editPortModem1.TabIndex = 69;
            this.editPortModem1.TitleLabel = "Port 1";
            // 
            // editTypeModem
            // 
            this.editTypeModem.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTypeModem.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTypeModem.BackColor = global::System.Drawing.Color.White;
            this.editTypeModem.ColorEnter = global::System.Drawing.Color.Azure;
            this.editTypeModem.ColorLeave = global::System.Drawing.Color.White;
            this.editTypeModem.FieldData = "Type";
            this.editTypeModem.FormattingEnabled = true;
            this.editTypeModem.IsLabel = true;
            this.editTypeModem.IsSaveDefault = true;
            this.editTypeModem.Location = new global::System.Drawing.Point(45, 80);
            this.editTypeModem.Name = "editTypeModem";
            this.editTypeModem.Size = new global::System.Drawing.Size(507, 21);
            this.editTypeModem.TabIndex = 65;
            this.editTypeModem.TitleLabel = "Type";
            this.editTypeModem.SelectedIndexChanged += new global::System.EventHandler(this.editTypeModem_SelectedIndexChanged);
            // 
            // editNumberModem
            // 
            this.editNumberModem.BackColor = global::System.Drawing.Color.Azure;
            this.editNumberModem.IsLabel = true;
            this.editNumberModem.Location = new global::System.Drawing.Point(45, 380);
            this.editNumberModem.MaxLength = 255;
            this.editNumberModem.Name = "editNumberModem";
            this.editNumberModem.Size = new global::System.Drawing.Size(507, 20);
            this.editNumberModem.TabIndex = 77;
            this.editNumberModem.TitleLabel = "Number";
            // 
            // editCallerIDModem
            // 
            this.editCallerIDModem.BackColor = global::System.Drawing.Color.Azure;
            this.editCallerIDModem.IsLabel = true;
            this.editCallerIDModem.Location = new global::System.Drawing.Point(45, 334);
            this.editCallerIDModem.MaxLength = 255;
            this.editCallerIDModem.Name = "editCallerIDModem";
            this.editCallerIDModem.Size = new global::System.Drawing.Size(507, 20);
            this.editCallerIDModem.TabIndex = 75;
            this.editCallerIDModem.TitleLabel = "Caller ID";
            // 
            // editRequsetModem
            // 
            this.editRequsetModem.BackColor = global::System.Drawing.Color.Azure;
            this.editRequsetModem.IsLabel = true;
            this.editRequsetModem.Location = new global::System.Drawing.Point(45, 285);
            this.editRequsetModem.MaxLength = 255;
            this.editRequsetModem.Name = "editRequsetModem";
            this.editRequsetModem.Size = new global::System.Drawing.Size(507, 20);
            this.editRequsetModem.TabIndex = 73;
            this.editRequsetModem.TitleLabel = "Requset";
            // 
            // buttonRunModem
            // 
            this.buttonRunModem.ColorGradationTopForm = global::System.Drawing.Color.White;
            this.buttonRunModem.ColorGradationTopTo = global::System.Drawing.Color.White;
            this.buttonRunModem.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRunModem.Location = new global::System.Drawing.Point(352, 423);
            this.buttonRunModem.Name = "buttonRunModem";
            this.buttonRunModem.Size = new global::System.Drawing.Size(200, 32);
            this.buttonRunModem.TabIndex = 80;
            this.buttonRunModem.Text = "Run";
            this.buttonRunModem.UseVisualStyleBackColor = true;
            this.buttonRunModem.Click += new global::System.EventHandler(this.buttonRunModem_Click);
            // 
            // buttonStopModem
            // 
            this.buttonStopModem.ColorGradationTopForm = global::System.Drawing.Color.White;
            this.buttonStopModem.ColorGradationTopTo = global::System.Drawing.Color.White;
            this.buttonStopModem.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonStopModem.Location = new global::System.Drawing.Point(352, 484);
            this.buttonStopModem.Name = "buttonStopModem";
            this.buttonStopModem.Size = new global::System.Drawing.Size(200, 32);
            this.buttonStopModem.TabIndex = 81;
            this.buttonStopModem.Text = "Stop";
            this.buttonStopModem.UseVisualStyleBackColor = true;
            this.buttonStopModem.Click += new global::System.EventHandler(this.buttonStopModem_Click);
            // 
            // textCallerID
            // 
            this.textCallerID.Location = new global::System.Drawing.Point(42, 423);
            this.textCallerID.Name = "textCallerID";
            this.textCallerID.Size = new global::System.Drawing.Size(238, 13);
            this.textCallerID.TabIndex = 82;
            this.textCallerID.Text = "Caller ID";
            // 
            // textRequest
            // 
            this.textRequest.Location = new global::System.Drawing.Point(42, 450);
            this.textRequest.Name = "textRequest";
            this.textRequest.Size = new global::System.Drawing.Size(238, 13);
            this.textRequest.TabIndex = 83;
            this.textRequest.Text = "Request";
            // 
            // textRing
            // 
            this.textRing.Location = new global::System.Drawing.Point(42, 476);
            this.textRing.Name = "textRing";
            this.textRing.Size = new global::System.Drawing.Size(238, 13);
            this.textRing.TabIndex = 84;
            this.textRing.Text = "Ring";
            // 
            // textNumber
            // 
            this.textNumber.Location = new global::System.Drawing.Point(42, 503);
            this.textNumber.Name = "textNumber";
            this.textNumber.Size = new global::System.Drawing.Size(238, 13);
            this.textNumber.TabIndex = 85;
            this.textNumber.Text = "Number";
            // 
            // tabBarcode
            // 
            this.tabBarcode.Controls.Add(this.panelBarcode);
            this.tabBarcode.Location = new global::System.Drawing.Point(4, 22);
            this.tabBarcode.Name = "tabBarcode";
            this.tabBarcode.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabBarcode.Size = new global::System.Drawing.Size(607, 534);
            this.tabBarcode.TabIndex = 7;
            this.tabBarcode.Text = "Composite barcode";
            this.tabBarcode.UseVisualStyleBackColor = true;
            // 
            // panelBarcode
            // 
            this.panelBarcode.Controls.Add(this.editBarcodeProprtyColor);
            this.panelBarcode.Controls.Add(this.editBarcodeProprtySize);
            this.panelBarcode.Controls.Add(this.editBarcodeCount);
            this.panelBarcode.Controls.Add(this.editBarcodeBeginCreate);
            this.panelBarcode.Controls.Add(this.editBarcodeQty);
            this.panelBarcode.Controls.Add(this.editBarcodePriceDivision);
            this.panelBarcode.Controls.Add(this.editBarcodeExample);
            this.panelBarcode.Controls.Add(this.editBarcodeQtyDivision);
            this.panelBarcode.Controls.Add(this.editBarcodePrice);
            this.panelBarcode.Controls.Add(this.editBarcodeBegin);
            this.panelBarcode.Controls.Add(this.editBarcodeCode);
            this.panelBarcode.Controls.Add(this.checkBarcodeTotal);
            this.panelBarcode.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelBarcode.Location = new global::System.Drawing.Point(3, 3);
            this.panelBarcode.Name = "panelBarcode";
            this.panelBarcode.Size = new global::System.Drawing.Size(601, 528);
            this.panelBarcode.TabIndex = 147;
            // 
            // editBarcodeProprtyColor
            // 
            this.editBarcodeProprtyColor.IsLabel = true;
            this.editBarcodeProprtyColor.Location = new global::System.Drawing.Point(307, 391);
            this.editBarcodeProprtyColor.MaxLength = 255;
            this.editBarcodeProprtyColor.Name = "editBarcodeProprtyColor";
            this.editBarcodeProprtyColor.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodeProprtyColor.TabIndex = 146;
            this.editBarcodeProprtyColor.Text = "0";
            this.editBarcodeProprtyColor.TitleLabel = "Color properties";
            this.editBarcodeProprtyColor.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editBarcodeProprtySize
            // 
            this.editBarcodeProprtySize.IsLabel = true;
            this.editBarcodeProprtySize.Location = new global::System.Drawing.Point(41, 391);
            this.editBarcodeProprtySize.MaxLength = 255;
            this.editBarcodeProprtySize.Name = "editBarcodeProprtySize";
            this.editBarcodeProprtySize.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodeProprtySize.TabIndex = 145;
            this.editBarcodeProprtySize.Text = "0";
            this.editBarcodeProprtySize.TitleLabel = "Size properties";
            this.editBarcodeProprtySize.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editBarcodeCount
            // 
            this.editBarcodeCount.IsLabel = true;
            this.editBarcodeCount.Location = new global::System.Drawing.Point(41, 338);
            this.editBarcodeCount.MaxLength = 255;
            this.editBarcodeCount.Name = "editBarcodeCount";
            this.editBarcodeCount.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodeCount.TabIndex = 142;
            this.editBarcodeCount.Text = "0";
            this.editBarcodeCount.TitleLabel = "Number of barcode generator";
            this.editBarcodeCount.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editBarcodeBeginCreate
            // 
            this.editBarcodeBeginCreate.IsLabel = true;
            this.editBarcodeBeginCreate.Location = new global::System.Drawing.Point(307, 338);
            this.editBarcodeBeginCreate.MaxLength = 255;
            this.editBarcodeBeginCreate.Name = "editBarcodeBeginCreate";
            this.editBarcodeBeginCreate.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodeBeginCreate.TabIndex = 144;
            this.editBarcodeBeginCreate.TitleLabel = "Start Code";
            // 
            // editBarcodeQty
            // 
            this.editBarcodeQty.IsLabel = true;
            this.editBarcodeQty.Location = new global::System.Drawing.Point(38, 149);
            this.editBarcodeQty.MaxLength = 255;
            this.editBarcodeQty.Name = "editBarcodeQty";
            this.editBarcodeQty.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodeQty.TabIndex = 132;
            this.editBarcodeQty.Text = "0";
            this.editBarcodeQty.TitleLabel = "Number of weight numbers";
            this.editBarcodeQty.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editBarcodeQty.TextChanged += new global::System.EventHandler(this.editBarcodeExample_TextChanged);
            // 
            // editBarcodePriceDivision
            // 
            this.editBarcodePriceDivision.IsLabel = true;
            this.editBarcodePriceDivision.Location = new global::System.Drawing.Point(307, 259);
            this.editBarcodePriceDivision.MaxLength = 255;
            this.editBarcodePriceDivision.Name = "editBarcodePriceDivision";
            this.editBarcodePriceDivision.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodePriceDivision.TabIndex = 139;
            this.editBarcodePriceDivision.Text = "0";
            this.editBarcodePriceDivision.TitleLabel = "Price division factor";
            this.editBarcodePriceDivision.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editBarcodePriceDivision.TextChanged += new global::System.EventHandler(this.editBarcodeExample_TextChanged);
            // 
            // editBarcodeExample
            // 
            this.editBarcodeExample.BackColor = global::System.Drawing.Color.White;
            this.editBarcodeExample.IsLabel = true;
            this.editBarcodeExample.Location = new global::System.Drawing.Point(38, 48);
            this.editBarcodeExample.MaxLength = 255;
            this.editBarcodeExample.Name = "editBarcodeExample";
            this.editBarcodeExample.Size = new global::System.Drawing.Size(511, 20);
            this.editBarcodeExample.TabIndex = 126;
            this.editBarcodeExample.TitleLabel = "Example";
            this.editBarcodeExample.TextChanged += new global::System.EventHandler(this.editBarcodeExample_TextChanged);
            // 
            // editBarcodeQtyDivision
            // 
            this.editBarcodeQtyDivision.IsLabel = true;
            this.editBarcodeQtyDivision.Location = new global::System.Drawing.Point(41, 259);
            this.editBarcodeQtyDivision.MaxLength = 255;
            this.editBarcodeQtyDivision.Name = "editBarcodeQtyDivision";
            this.editBarcodeQtyDivision.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodeQtyDivision.TabIndex = 137;
            this.editBarcodeQtyDivision.Text = "0";
            this.editBarcodeQtyDivision.TitleLabel = "Weight division factor";
            this.editBarcodeQtyDivision.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editBarcodeQtyDivision.TextChanged += new global::System.EventHandler(this.editBarcodeExample_TextChanged);
            // 
            // editBarcodePrice
            // 
            this.editBarcodePrice.IsLabel = true;
            this.editBarcodePrice.Location = new global::System.Drawing.Point(304, 149);
            this.editBarcodePrice.MaxLength = 255;
            this.editBarcodePrice.Name = "editBarcodePrice";
            this.editBarcodePrice.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodePrice.TabIndex = 134;
            this.editBarcodePrice.Text = "0";
            this.editBarcodePrice.TitleLabel = "Number of price numbers";
            this.editBarcodePrice.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editBarcodePrice.TextChanged += new global::System.EventHandler(this.editBarcodeExample_TextChanged);
            // 
            // editBarcodeBegin
            // 
            this.editBarcodeBegin.IsLabel = true;
            this.editBarcodeBegin.Location = new global::System.Drawing.Point(38, 99);
            this.editBarcodeBegin.MaxLength = 255;
            this.editBarcodeBegin.Name = "editBarcodeBegin";
            this.editBarcodeBegin.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodeBegin.TabIndex = 128;
            this.editBarcodeBegin.TitleLabel = "Start Code";
            this.editBarcodeBegin.TextChanged += new global::System.EventHandler(this.editBarcodeExample_TextChanged);
            // 
            // editBarcodeCode
            // 
            this.editBarcodeCode.IsLabel = true;
            this.editBarcodeCode.Location = new global::System.Drawing.Point(304, 99);
            this.editBarcodeCode.MaxLength = 255;
            this.editBarcodeCode.Name = "editBarcodeCode";
            this.editBarcodeCode.Size = new global::System.Drawing.Size(246, 20);
            this.editBarcodeCode.TabIndex = 130;
            this.editBarcodeCode.Text = "0";
            this.editBarcodeCode.TitleLabel = "Number of code numbers";
            this.editBarcodeCode.TypeEdit = global::SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editBarcodeCode.TextChanged += new global::System.EventHandler(this.editBarcodeExample_TextChanged);
            // 
            // checkBarcodeTotal
            // 
            this.checkBarcodeTotal.Location = new global::System.Drawing.Point(41, 285);
            this.checkBarcodeTotal.Name = "checkBarcodeTotal";
            this.checkBarcodeTotal.Size = new global::System.Drawing.Size(512, 18);
            this.checkBarcodeTotal.TabIndex = 141;
            this.checkBarcodeTotal.Text = "Use the price in total";
            this.checkBarcodeTotal.UseVisualStyleBackColor = true;
            // 
            // tabElectronicBalance
            // 
            this.tabElectronicBalance.Controls.Add(this.panelElectronicBalance);
            this.tabElectronicBalance.Location = new global::System.Drawing.Point(4, 22);
            this.tabElectronicBalance.Name = "tabElectronicBalance";
            this.tabElectronicBalance.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabElectronicBalance.Size = new global::System.Drawing.Size(607, 534);
            this.tabElectronicBalance.TabIndex = 8;
            this.tabElectronicBalance.Text = "Electronic balance";
            this.tabElectronicBalance.UseVisualStyleBackColor = true;
            // 
            // panelElectronicBalance
            // 
            this.panelElectronicBalance.Controls.Add(this.editMistakePercentageBalance);
            this.panelElectronicBalance.Controls.Add(this.editConfirmBalance);
            this.panelElectronicBalance.Controls.Add(this.editBalancePortRate);
            this.panelElectronicBalance.Controls.Add(this.editBalancePort);
            this.panelElectronicBalance.Controls.Add(this.checkActivatingBalance);
            this.panelElectronicBalance.Controls.Add(this.checkMultiWeightBalance);
            this.panelElectronicBalance.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.panelElectronicBalance.Location = new global::System.Drawing.Point(3, 3);
            this.panelElectronicBalance.Name = "panelElectronicBalance";
            this.panelElectronicBalance.Size = new global::System.Drawing.Size(601, 528);
            this.panelElectronicBalance.TabIndex = 146;
            // 
            // editBalancePort
            // 
            this.editBalancePort.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBalancePort.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editBalancePort.BackColor = global::System.Drawing.Color.White;
            this.editBalancePort.ColorEnter = global::System.Drawing.Color.Azure;
            this.editBalancePort.ColorLeave = global::System.Drawing.Color.White;
            this.editBalancePort.FieldData = "Type";
            this.editBalancePort.FormattingEnabled = true;
            this.editBalancePort.IsLabel = true;
            this.editBalancePort.IsSaveDefault = true;
            this.editBalancePort.Location = new global::System.Drawing.Point(48, 44);
            this.editBalancePort.Name = "editBalancePort";
            this.editBalancePort.Size = new global::System.Drawing.Size(507, 21);
            this.editBalancePort.TabIndex = 87;
            this.editBalancePort.TitleLabel = "Port";
            // 
            // editBalancePortRate
            // 
            this.editBalancePortRate.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBalancePortRate.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editBalancePortRate.ColorEnter = global::System.Drawing.Color.Azure;
            this.editBalancePortRate.ColorLeave = global::System.Drawing.Color.White;
            this.editBalancePortRate.FieldData = "Type";
            this.editBalancePortRate.FormattingEnabled = true;
            this.editBalancePortRate.IsLabel = true;
            this.editBalancePortRate.IsSaveDefault = true;
            this.editBalancePortRate.Location = new global::System.Drawing.Point(48, 103);
            this.editBalancePortRate.Name = "editBalancePortRate";
            this.editBalancePortRate.Size = new global::System.Drawing.Size(507, 21);
            this.editBalancePortRate.TabIndex = 88;
            this.editBalancePortRate.TitleLabel = "Baud rate";
            // 
            // editMistakePercentageBalance
            // 
            this.editMistakePercentageBalance.BackColor = global::System.Drawing.Color.Azure;
            this.editMistakePercentageBalance.IsLabel = true;
            this.editMistakePercentageBalance.Location = new global::System.Drawing.Point(48, 158);
            this.editMistakePercentageBalance.MaxLength = 255;
            this.editMistakePercentageBalance.Name = "editMistakePercentageBalance";
            this.editMistakePercentageBalance.Size = new global::System.Drawing.Size(507, 20);
            this.editMistakePercentageBalance.TabIndex = 143;
            this.editMistakePercentageBalance.TitleLabel = "Mistake percentage";
            // 
            // editConfirmBalance
            // 
            this.editConfirmBalance.BackColor = global::System.Drawing.Color.Azure;
            this.editConfirmBalance.IsLabel = true;
            this.editConfirmBalance.Location = new global::System.Drawing.Point(48, 211);
            this.editConfirmBalance.MaxLength = 255;
            this.editConfirmBalance.Name = "editConfirmBalance";
            this.editConfirmBalance.Size = new global::System.Drawing.Size(507, 20);
            this.editConfirmBalance.TabIndex = 144;
            this.editConfirmBalance.TitleLabel = "Number of times you confirm";
            // 
            // checkActivatingBalance
            // 
            this.checkActivatingBalance.Location = new global::System.Drawing.Point(48, 266);
            this.checkActivatingBalance.Name = "checkActivatingBalance";
            this.checkActivatingBalance.Size = new global::System.Drawing.Size(507, 18);
            this.checkActivatingBalance.TabIndex = 142;
            this.checkActivatingBalance.Text = "Activating the balance";
            this.checkActivatingBalance.UseVisualStyleBackColor = true;
            // 
            // checkMultiWeightBalance
            // 
            this.checkMultiWeightBalance.Location = new global::System.Drawing.Point(48, 299);
            this.checkMultiWeightBalance.Name = "checkMultiWeightBalance";
            this.checkMultiWeightBalance.Size = new global::System.Drawing.Size(507, 18);
            this.checkMultiWeightBalance.TabIndex = 145;
            this.checkMultiWeightBalance.Text = "Activate the multi-weight feature";
            this.checkMultiWeightBalance.UseVisualStyleBackColor = true;
            // 
            // tabWebsiteMenu
            // 
            this.tabWebsiteMenu.Controls.Add(this.editPathWebsite);
            this.tabWebsiteMenu.Controls.Add(this.editServerWebsite);
            this.tabWebsiteMenu.Controls.Add(this.editPriceWebsite);
            this.tabWebsiteMenu.Controls.Add(this.checkIncludeImageQR);
            this.tabWebsiteMenu.Controls.Add(this.checkExportingSeparateFiles);
            this.tabWebsiteMenu.Controls.Add(this.checkShowOnlyWeightMaterials);
            this.tabWebsiteMenu.Controls.Add(this.buttonRefreshWebsite);
            this.tabWebsiteMenu.Controls.Add(this.buttonHelpWebsite);
            this.tabWebsiteMenu.Controls.Add(this.pictureWebsiteQR);
            this.tabWebsiteMenu.Location = new global::System.Drawing.Point(4, 22);
            this.tabWebsiteMenu.Name = "tabWebsiteMenu";
            this.tabWebsiteMenu.Padding = new global::System.Windows.Forms.Padding(3);
            this.tabWebsiteMenu.Size = new global::System.Drawing.Size(607, 534);
            this.tabWebsiteMenu.TabIndex = 9;
            this.tabWebsiteMenu.Text = "Website Menu";
            this.tabWebsiteMenu.UseVisualStyleBackColor = true;
            // 
            // editPriceWebsite
            // 
            this.editPriceWebsite.AutoCompleteMode = global::System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPriceWebsite.AutoCompleteSource = global::System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editPriceWebsite.ColorEnter = global::System.Drawing.Color.Azure;
            this.editPriceWebsite.ColorLeave = global::System.Drawing.Color.White;
            this.editPriceWebsite.DefaultValue = 0;
            this.editPriceWebsite.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editPriceWebsite.FieldData = "DefPrice0";
            this.editPriceWebsite.FormattingEnabled = true;
            this.editPriceWebsite.IsLabel = true;
            this.editPriceWebsite.IsSaveDefault = true;
            this.editPriceWebsite.Location = new global::System.Drawing.Point(41, 84);
            this.editPriceWebsite.Name = "editPriceWebsite";
            this.editPriceWebsite.Size = new global::System.Drawing.Size(519, 21);
            this.editPriceWebsite.TabIndex = 139;
            this.editPriceWebsite.TitleLabel = "Price";
            // 
            // editPathWebsite
            // 
            this.editPathWebsite.BackColor = global::System.Drawing.Color.Azure;
            this.editPathWebsite.IsLabel = true;
            this.editPathWebsite.Location = new global::System.Drawing.Point(41, 42);
            this.editPathWebsite.MaxLength = 255;
            this.editPathWebsite.MenuCustomizeText = "Open";
            this.editPathWebsite.Name = "editPathWebsite";
            this.editPathWebsite.RightToLeft = global::System.Windows.Forms.RightToLeft.No;
            this.editPathWebsite.Size = new global::System.Drawing.Size(519, 20);
            this.editPathWebsite.TabIndex = 137;
            this.editPathWebsite.TitleLabel = "Web folder";
            // 
            // editServerWebsite
            // 
            this.editServerWebsite.BackColor = global::System.Drawing.Color.Azure;
            this.editServerWebsite.IsLabel = true;
            this.editServerWebsite.Location = new global::System.Drawing.Point(41, 126);
            this.editServerWebsite.MaxLength = 255;
            this.editServerWebsite.Name = "editServerWebsite";
            this.editServerWebsite.Size = new global::System.Drawing.Size(519, 20);
            this.editServerWebsite.TabIndex = 144;
            this.editServerWebsite.TitleLabel = "Server";
            // 
            // checkIncludeImageQR
            // 
            this.checkIncludeImageQR.Location = new global::System.Drawing.Point(41, 204);
            this.checkIncludeImageQR.Name = "checkIncludeImageQR";
            this.checkIncludeImageQR.Size = new global::System.Drawing.Size(519, 20);
            this.checkIncludeImageQR.TabIndex = 160;
            this.checkIncludeImageQR.Text = "Include images in the QR";
            this.checkIncludeImageQR.UseVisualStyleBackColor = true;
            // 
            // checkExportingSeparateFiles
            // 
            this.checkExportingSeparateFiles.Enabled = false;
            this.checkExportingSeparateFiles.Location = new global::System.Drawing.Point(41, 179);
            this.checkExportingSeparateFiles.Name = "checkExportingSeparateFiles";
            this.checkExportingSeparateFiles.Size = new global::System.Drawing.Size(519, 20);
            this.checkExportingSeparateFiles.TabIndex = 159;
            this.checkExportingSeparateFiles.Text = "Exporting separate files";
            this.checkExportingSeparateFiles.UseVisualStyleBackColor = true;
            // 
            // checkShowOnlyWeightMaterials
            // 
            this.checkShowOnlyWeightMaterials.Location = new global::System.Drawing.Point(41, 153);
            this.checkShowOnlyWeightMaterials.Name = "checkShowOnlyWeightMaterials";
            this.checkShowOnlyWeightMaterials.Size = new global::System.Drawing.Size(519, 20);
            this.checkShowOnlyWeightMaterials.TabIndex = 158;
            this.checkShowOnlyWeightMaterials.Text = "Show only weight materials";
            this.checkShowOnlyWeightMaterials.UseVisualStyleBackColor = true;
            // 
            // buttonRefreshWebsite
            // 
            this.buttonRefreshWebsite.ColorGradationTopForm = global::System.Drawing.Color.White;
            this.buttonRefreshWebsite.ColorGradationTopTo = global::System.Drawing.Color.White;
            this.buttonRefreshWebsite.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRefreshWebsite.Location = new global::System.Drawing.Point(41, 279);
            this.buttonRefreshWebsite.Name = "buttonRefreshWebsite";
            this.buttonRefreshWebsite.Size = new global::System.Drawing.Size(519, 28);
            this.buttonRefreshWebsite.TabIndex = 137;
            this.buttonRefreshWebsite.Text = "Refresh";
            this.buttonRefreshWebsite.UseVisualStyleBackColor = true;
            this.buttonRefreshWebsite.Click += new global::System.EventHandler(this.buttonRefreshWebsite_Click);
            // 
            // buttonHelpWebsite
            // 
            this.buttonHelpWebsite.ColorGradationTopForm = global::System.Drawing.Color.White;
            this.buttonHelpWebsite.ColorGradationTopTo = global::System.Drawing.Color.White;
            this.buttonHelpWebsite.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonHelpWebsite.Location = new global::System.Drawing.Point(41, 237);
            this.buttonHelpWebsite.Name = "buttonHelpWebsite";
            this.buttonHelpWebsite.Size = new global::System.Drawing.Size(519, 28);
            this.buttonHelpWebsite.TabIndex = 140;
            this.buttonHelpWebsite.Text = "Web Server";
            this.buttonHelpWebsite.UseVisualStyleBackColor = true;
            this.buttonHelpWebsite.Click += new global::System.EventHandler(this.buttonHelpWebsite_Click);
            // 
            // panelButton
            // 
            this.panelButton.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelButton.Controls.Add(this.buttonApply);
            this.panelButton.Controls.Add(this.buttonClose);
            this.panelButton.Controls.Add(this.buttonOK);
            this.panelButton.Dock = global::System.Windows.Forms.DockStyle.Bottom;
            this.panelButton.Location = new global::System.Drawing.Point(0, 560);
            this.panelButton.Name = "panelButton";
            this.panelButton.Size = new global::System.Drawing.Size(615, 46);
            this.panelButton.TabIndex = 40;
            this.panelButton.Paint += new global::System.Windows.Forms.PaintEventHandler(this.panelButton_Paint);
            // 
            // pictureWebsiteQR
            // 
            this.pictureWebsiteQR.IsChangeImage = false;
            this.pictureWebsiteQR.Location = new global::System.Drawing.Point(198, 316);
            this.pictureWebsiteQR.Name = "pictureWebsiteQR";
            this.pictureWebsiteQR.Size = new global::System.Drawing.Size(200, 200);
            this.pictureWebsiteQR.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureWebsiteQR.TabIndex = 157;
            this.pictureWebsiteQR.TabStop = false;
            // 
            // buttonApply
            // 
            this.buttonApply.ColorGradationTopForm = global::System.Drawing.Color.White;
            this.buttonApply.ColorGradationTopTo = global::System.Drawing.Color.White;
            this.buttonApply.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonApply.Image")));
            this.buttonApply.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonApply.Location = new global::System.Drawing.Point(11, 9);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new global::System.Drawing.Size(85, 28);
            this.buttonApply.TabIndex = 5;
            this.buttonApply.Text = "Apply";
            this.buttonApply.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonApply.TypeImage = global::SolveRix.ArbClass.TypeImage.Save;
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new global::System.EventHandler(this.buttonSave_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.ColorGradationTopForm = global::System.Drawing.Color.White;
            this.buttonClose.ColorGradationTopTo = global::System.Drawing.Color.White;
            this.buttonClose.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonClose.Location = new global::System.Drawing.Point(517, 9);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new global::System.Drawing.Size(85, 28);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.Text = "Cancel";
            this.buttonClose.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonClose.TypeImage = global::SolveRix.ArbClass.TypeImage.Close;
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new global::System.EventHandler(this.buttonClose_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.ColorGradationTopForm = global::System.Drawing.Color.White;
            this.buttonOK.ColorGradationTopTo = global::System.Drawing.Color.White;
            this.buttonOK.Image = ((global::System.Drawing.Image)(resources.GetObject("buttonOK.Image")));
            this.buttonOK.ImageAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.Location = new global::System.Drawing.Point(111, 9);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new global::System.Drawing.Size(85, 28);
            this.buttonOK.TabIndex = 0;
            this.buttonOK.Text = "OK";
            this.buttonOK.TextImageRelation = global::System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonOK.TypeImage = global::SolveRix.ArbClass.TypeImage.Ok;
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new global::System.EventHandler(this.buttonOK_Click);
            // 
            // FormOptionsPos
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(615, 606);
            this.Controls.Add(this.arbPanel1);
            this.Controls.Add(this.panelButton);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsConnection = true;
            this.IsReg = false;
            this.Margin = new global::System.Windows.Forms.Padding(3, 17, 3, 17);
            this.MaximizeBox = false;
            this.Name = "FormOptionsPos";
            this.Text = "POS settings";
            this.TypeIcon = global::SolveRix.ArbClass.TypeIcon.Setting;
            this.Shown += new global::System.EventHandler(this.FormOptionsPos_Shown);
            this.arbPanel1.ResumeLayout(false);
            this.tabPos.ResumeLayout(false);
            this.tabPosShow.ResumeLayout(false);
            this.panelPosShow.ResumeLayout(false);
            this.groupTypePos.ResumeLayout(false);
            this.tabPosOptions.ResumeLayout(false);
            this.panelPosOptions.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.tabPosPrint.ResumeLayout(false);
            this.panelPosPrint.ResumeLayout(false);
            this.panelPosPrint.PerformLayout();
            this.tabPosSetting.ResumeLayout(false);
            this.panelPosSetting.ResumeLayout(false);
            this.panelPosSetting.PerformLayout();
            this.tabCustomerDisplay.ResumeLayout(false);
            this.panelCustomerDisplay.ResumeLayout(false);
            this.panelCustomerDisplay.PerformLayout();
            this.tabModem.ResumeLayout(false);
            this.panelModem.ResumeLayout(false);
            this.panelModem.PerformLayout();
            this.tabBarcode.ResumeLayout(false);
            this.panelBarcode.ResumeLayout(false);
            this.panelBarcode.PerformLayout();
            this.tabElectronicBalance.ResumeLayout(false);
            this.panelElectronicBalance.ResumeLayout(false);
            this.panelElectronicBalance.PerformLayout();
            this.tabWebsiteMenu.ResumeLayout(false);
            this.tabWebsiteMenu.PerformLayout();
            this.panelButton.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.pictureWebsiteQR)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
