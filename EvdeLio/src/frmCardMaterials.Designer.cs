using System;
using System.Windows.Forms;
using QuasaLin;
using SolveRix;
using DorleVel;

namespace EvdeLio
{
    public partial class frmCardMaterials : ArbPluginFormCard
    {
    /// <summary>
    /// Designer layout; every editor binds to a Materials field through qry.
    /// </summary>
    private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCardMaterials));
            this.editGroups = new DorleVel.GroupsEdit();
            this.editSize = new DorleVel.ListOptionsBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabGeneral = new SolveRix.ArbTabPage();
            this.editColorGuid = new DorleVel.PropertyEdit();
            this.editIncQty = new QuasaLin.ArbDBTextBox();
            this.editPrice = new DorleVel.PricesEdit();
            this.editMaterialAccountGroups = new DorleVel.MaterialAccountGroupsEdit();
            this.editParts = new DorleVel.PartsEdit();
            this.editCodeID = new QuasaLin.ArbDBTextBox();
            this.editCostCenter = new DorleVel.CostCenterEdit();
            this.editType = new QuasaLin.ArbDBComboBox();
            this.editFactory = new DorleVel.ListOptionsBox();
            this.editForm = new DorleVel.ListOptionsBox();
            this.editSizeGuid = new DorleVel.PropertyEdit();
            this.editWeigh = new QuasaLin.ArbDBTextBox();
            this.checkIsWeb = new QuasaLin.ArbDBCheckBox();
            this.pictureCard = new QuasaLin.ArbDBPictureBox();
            this.checkIsWaiters = new QuasaLin.ArbDBCheckBox();
            this.butMore = new QuasaLin.ArbDBButtonMenu();
            this.checkIsViewPos = new QuasaLin.ArbDBCheckBox();
            this.textColor2 = new QuasaLin.ArbDBTextBox();
            this.editColor = new QuasaLin.ArbDBColorBox();
            this.checkIsWeight = new QuasaLin.ArbDBCheckBox();
            this.textImage = new SolveRix.ArbLabel();
            this.tabUnity = new SolveRix.ArbTabPage();
            this.editUnit4 = new DorleVel.ListOptionsBox();
            this.editUnit3 = new DorleVel.ListOptionsBox();
            this.editUnit2 = new DorleVel.ListOptionsBox();
            this.editUnit5 = new DorleVel.ListOptionsBox();
            this.editUnity = new DorleVel.ListOptionsBox();
            this.editUnit2Fact = new QuasaLin.ArbDBTextBox();
            this.editUnit5Fact = new QuasaLin.ArbDBTextBox();
            this.editBarcode5 = new QuasaLin.ArbDBTextBox();
            this.editBarcode3 = new QuasaLin.ArbDBTextBox();
            this.editUnit3Fact = new QuasaLin.ArbDBTextBox();
            this.editUnit4Fact = new QuasaLin.ArbDBTextBox();
            this.editBarcode4 = new QuasaLin.ArbDBTextBox();
            this.editBarcode = new QuasaLin.ArbDBTextBox();
            this.editBarcode2 = new QuasaLin.ArbDBTextBox();
            this.butBarcode5 = new SolveRix.ArbButton();
            this.butBarcode4 = new SolveRix.ArbButton();
            this.butBarcode3 = new SolveRix.ArbButton();
            this.butBarcode2 = new SolveRix.ArbButton();
            this.butBarcode1 = new SolveRix.ArbButton();
            this.buttonCreateBarcode = new SolveRix.ArbButton();
            this.radioDefaultUnit5 = new SolveRix.ArbRadioButton();
            this.radioDefaultUnit4 = new SolveRix.ArbRadioButton();
            this.radioDefaultUnit3 = new SolveRix.ArbRadioButton();
            this.radioDefaultUnit2 = new SolveRix.ArbRadioButton();
            this.radioDefUnity = new SolveRix.ArbRadioButton();
            this.textDefUnit = new QuasaLin.ArbDBTextBox();
            this.tabPrice = new SolveRix.ArbTabPage();
            this.editCurrency = new DorleVel.CurrencyBox();
            this.editLastCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editCurrencyVal = new QuasaLin.ArbDBTextBox();
            this.editPoints = new DorleVel.PointsEdit();
            this.editTaxes = new DorleVel.TaxesEdit();
            this.editConsumer5 = new QuasaLin.ArbDBTextBox();
            this.editConsumer4 = new QuasaLin.ArbDBTextBox();
            this.editConsumer3 = new QuasaLin.ArbDBTextBox();
            this.editConsumer2 = new QuasaLin.ArbDBTextBox();
            this.editConsumer = new QuasaLin.ArbDBTextBox();
            this.labelFiveUnit = new SolveRix.ArbLabel();
            this.labelFourthUnit = new SolveRix.ArbLabel();
            this.labelThirdUnit = new SolveRix.ArbLabel();
            this.kabelSecondUnit = new SolveRix.ArbLabel();
            this.labelFirstUnit = new SolveRix.ArbLabel();
            this.butMafraq = new SolveRix.ArbButton();
            this.butExport = new SolveRix.ArbButton();
            this.buttonDistributor = new SolveRix.ArbButton();
            this.butWholesaleHalf = new SolveRix.ArbButton();
            this.butWholesale = new SolveRix.ArbButton();
            this.butConsumer = new SolveRix.ArbButton();
            this.editWholesaleHalf3 = new QuasaLin.ArbDBTextBox();
            this.editWholesaleHalf4 = new QuasaLin.ArbDBTextBox();
            this.editWholesaleHalf2 = new QuasaLin.ArbDBTextBox();
            this.textOffer = new SolveRix.ArbLabel();
            this.editWholesaleHalf5 = new QuasaLin.ArbDBTextBox();
            this.editWholesaleHalf = new QuasaLin.ArbDBTextBox();
            this.editOffer5 = new QuasaLin.ArbDBTextBox();
            this.editWholesale = new QuasaLin.ArbDBTextBox();
            this.editDistributor5 = new QuasaLin.ArbDBTextBox();
            this.editOffer4 = new QuasaLin.ArbDBTextBox();
            this.editWholesale2 = new QuasaLin.ArbDBTextBox();
            this.editLast = new QuasaLin.ArbDBTextBox();
            this.editDistributor4 = new QuasaLin.ArbDBTextBox();
            this.editOffer3 = new QuasaLin.ArbDBTextBox();
            this.editWholesale3 = new QuasaLin.ArbDBTextBox();
            this.editLast2 = new QuasaLin.ArbDBTextBox();
            this.editDistributor3 = new QuasaLin.ArbDBTextBox();
            this.editOffer2 = new QuasaLin.ArbDBTextBox();
            this.editWholesale4 = new QuasaLin.ArbDBTextBox();
            this.editLast3 = new QuasaLin.ArbDBTextBox();
            this.editDistributor2 = new QuasaLin.ArbDBTextBox();
            this.editOffer = new QuasaLin.ArbDBTextBox();
            this.editWholesale5 = new QuasaLin.ArbDBTextBox();
            this.editLast4 = new QuasaLin.ArbDBTextBox();
            this.editDistributor = new QuasaLin.ArbDBTextBox();
            this.textLast = new SolveRix.ArbLabel();
            this.editLast5 = new QuasaLin.ArbDBTextBox();
            this.editExport5 = new QuasaLin.ArbDBTextBox();
            this.textMafraq = new SolveRix.ArbLabel();
            this.editMafraq = new QuasaLin.ArbDBTextBox();
            this.editExport4 = new QuasaLin.ArbDBTextBox();
            this.textExport = new SolveRix.ArbLabel();
            this.editMafraq2 = new QuasaLin.ArbDBTextBox();
            this.editExport3 = new QuasaLin.ArbDBTextBox();
            this.textDistributor = new SolveRix.ArbLabel();
            this.editMafraq3 = new QuasaLin.ArbDBTextBox();
            this.editExport2 = new QuasaLin.ArbDBTextBox();
            this.textWholesaleHalf = new SolveRix.ArbLabel();
            this.editMafraq4 = new QuasaLin.ArbDBTextBox();
            this.editExport = new QuasaLin.ArbDBTextBox();
            this.textWholesale = new SolveRix.ArbLabel();
            this.textConsumer = new SolveRix.ArbLabel();
            this.editMafraq5 = new QuasaLin.ArbDBTextBox();
            this.tabOptions = new SolveRix.ArbTabPage();
            this.groupOptions = new SolveRix.ArbGroupBox();
            this.checkColorProperties = new QuasaLin.ArbDBCheckBox();
            this.butChartAssembled = new SolveRix.ArbButton();
            this.checkSizeProperties = new QuasaLin.ArbDBCheckBox();
            this.checkIsAssemble = new QuasaLin.ArbDBCheckBox();
            this.checkIsPriceFromDetail = new QuasaLin.ArbDBCheckBox();
            this.checkExpire = new QuasaLin.ArbDBCheckBox();
            this.checkIsSerialOut = new QuasaLin.ArbDBCheckBox();
            this.checkExpireIn = new QuasaLin.ArbDBCheckBox();
            this.checkIsSerial = new QuasaLin.ArbDBCheckBox();
            this.checkIsSerialIn = new QuasaLin.ArbDBCheckBox();
            this.checkExpireOut = new QuasaLin.ArbDBCheckBox();
            this.groupMaterialLimits = new SolveRix.ArbGroupBox();
            this.editQty = new QuasaLin.ArbDBTextBox();
            this.editOrderLimit = new QuasaLin.ArbDBTextBox();
            this.editMaxLimit = new QuasaLin.ArbDBTextBox();
            this.editMinLimit = new QuasaLin.ArbDBTextBox();
            this.editQtyPos = new QuasaLin.ArbDBTextBox();
            this.tabQuantity = new SolveRix.ArbTabPage();
            this.gridQuantity = new QuasaLin.ArbDBGrid();
            this.clmStore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMovementSummary = new SolveRix.ArbTabPage();
            this.gridMovementSummary = new QuasaLin.ArbDBGrid();
            this.clmMovementStatement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMovementInputs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMovementOutputs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabAssembledMaterial = new SolveRix.ArbTabPage();
            this.gridAssembled = new DorleVel.MaterialGrid();
            this.clmMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnityA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQtyA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFlexible = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmRequired = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panelCardInput.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.tabUnity.SuspendLayout();
            this.tabPrice.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.groupOptions.SuspendLayout();
            this.groupMaterialLimits.SuspendLayout();
            this.tabQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuantity)).BeginInit();
            this.tabMovementSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMovementSummary)).BeginInit();
            this.tabAssembledMaterial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAssembled)).BeginInit();
            this.SuspendLayout();
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(14, 28);
            this.editCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editCode.Size = new System.Drawing.Size(368, 20);
            this.editCode.TabIndex = 0;
            this.editCode.Text = "1";
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.tabMain);
            this.panelCardInput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelCardInput.Size = new System.Drawing.Size(674, 529);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.tabMain, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            // 
            // editNotes
            // 
            this.editNotes.Location = new System.Drawing.Point(223, 365);
            this.editNotes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editNotes.Size = new System.Drawing.Size(190, 20);
            this.editNotes.TabIndex = 15;
            // 
            // checkIsView
            // 
            this.checkIsView.BackColor = System.Drawing.Color.Transparent;
            this.checkIsView.Location = new System.Drawing.Point(427, 375);
            this.checkIsView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkIsView.Size = new System.Drawing.Size(200, 17);
            this.checkIsView.TabIndex = 22;
            this.checkIsView.UseVisualStyleBackColor = false;
            // 
            // editOrd
            // 
            this.editOrd.Location = new System.Drawing.Point(223, 320);
            this.editOrd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editOrd.Qry = this.qry;
            this.editOrd.Size = new System.Drawing.Size(190, 20);
            this.editOrd.TabIndex = 13;
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(388, 67);
            this.editLatinName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editLatinName.Size = new System.Drawing.Size(269, 20);
            this.editLatinName.TabIndex = 2;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(14, 67);
            this.editName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.editName.Size = new System.Drawing.Size(368, 20);
            this.editName.TabIndex = 1;
            // 
            // panelTitleButtom
            // 
            this.panelTitleButtom.Location = new System.Drawing.Point(388, 9);
            this.panelTitleButtom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            // 
            // qry
            // 
            this.qry.FunctionSearch = "funGetBarcodeGUID";
            this.qry.IsOpen = true;
            this.qry.IsOpenConnection = true;
            this.qry.TableName = "Materials";
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventAfterTransaction += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterTransaction);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventAfterExecute += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventAfterExecute);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventGetRowQuery += new QuasaLin.ArbDBClass.EventGetRowCursor(this.qry_OnEventGetRowQuery);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            // 
            // editGroups
            // 
            this.editGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups.BackColor = System.Drawing.Color.Azure;
            this.editGroups.FieldCode = "Code";
            this.editGroups.FieldData = "GroupGUID";
            this.editGroups.FieldGUID = "GUID";
            this.editGroups.FieldLatinName = "LatinName";
            this.editGroups.FieldName = "Name";
            this.editGroups.FieldNumber = "Number";
            this.editGroups.IsEnableNull = false;
            this.editGroups.IsLabel = true;
            this.editGroups.IsMenuGeneral = true;
            this.editGroups.IsSaveDefault = true;
            this.editGroups.IsSmartInput = true;
            this.editGroups.IsSmartSearch = true;
            this.editGroups.Location = new System.Drawing.Point(15, 34);
            this.editGroups.MaxLength = 255;
            this.editGroups.Name = "editGroups";
            this.editGroups.Qry = this.qry;
            this.editGroups.Size = new System.Drawing.Size(190, 20);
            this.editGroups.TabIndex = 0;
            this.editGroups.TableName = "Groups";
            this.editGroups.TitleLabel = "Group";
            this.editGroups.OnSelectedIndexChanged += new QuasaLin.ArbDBClass.EventDBButton(this.comboGroups_OnSelectedIndexChanged);
            // 
            // editSize
            // 
            this.editSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSize.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editSize.BackColor = System.Drawing.Color.White;
            this.editSize.ColorEnter = System.Drawing.Color.Azure;
            this.editSize.ColorLeave = System.Drawing.Color.White;
            this.editSize.DataType = ((QuasaLin.ArbDBClass.TDataType)(0));
            this.editSize.FieldData = "Size";
            this.editSize.FieldGUID = "GUID";
            this.editSize.FieldHold = "Value";
            this.editSize.FieldLatinName = "Name";
            this.editSize.FieldName = "Name";
            this.editSize.FieldNumber = "Number";
            this.editSize.IsLabel = true;
            this.editSize.IsShowCode = false;
            this.editSize.IsSmartInput = true;
            this.editSize.ListOptions = DorleVel.ArbPluginClass.ListOptions.MatSize;
            this.editSize.Location = new System.Drawing.Point(223, 229);
            this.editSize.MaxLength = 100;
            this.editSize.Name = "editSize";
            this.editSize.OrderBy = "Number";
            this.editSize.Qry = this.qry;
            this.editSize.Size = new System.Drawing.Size(190, 21);
            this.editSize.TabIndex = 9;
            this.editSize.TableName = "ListOptions";
            this.editSize.TitleLabel = "Size";
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabGeneral);
            this.tabMain.Controls.Add(this.tabUnity);
            this.tabMain.Controls.Add(this.tabPrice);
            this.tabMain.Controls.Add(this.tabOptions);
            this.tabMain.Controls.Add(this.tabQuantity);
            this.tabMain.Controls.Add(this.tabMovementSummary);
            this.tabMain.Controls.Add(this.tabAssembledMaterial);
            this.tabMain.Location = new System.Drawing.Point(10, 93);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(661, 429);
            this.tabMain.TabIndex = 3;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.Add(this.editGroups);
            this.tabGeneral.Controls.Add(this.editWeigh);
            this.tabGeneral.Controls.Add(this.editSizeGuid);
            this.tabGeneral.Controls.Add(this.editCostCenter);
            this.tabGeneral.Controls.Add(this.editCodeID);
            this.tabGeneral.Controls.Add(this.editParts);
            this.tabGeneral.Controls.Add(this.editMaterialAccountGroups);
            this.tabGeneral.Controls.Add(this.editPrice);
            this.tabGeneral.Controls.Add(this.editIncQty);
            this.tabGeneral.Controls.Add(this.editColorGuid);
            this.tabGeneral.Controls.Add(this.editSize);
            this.tabGeneral.Controls.Add(this.editType);
            this.tabGeneral.Controls.Add(this.editFactory);
            this.tabGeneral.Controls.Add(this.editForm);
            this.tabGeneral.Controls.Add(this.editNotes);
            this.tabGeneral.Controls.Add(this.editOrd);
            this.tabGeneral.Controls.Add(this.checkIsWeb);
            this.tabGeneral.Controls.Add(this.pictureCard);
            this.tabGeneral.Controls.Add(this.checkIsWaiters);
            this.tabGeneral.Controls.Add(this.butMore);
            this.tabGeneral.Controls.Add(this.checkIsViewPos);
            this.tabGeneral.Controls.Add(this.textColor2);
            this.tabGeneral.Controls.Add(this.editColor);
            this.tabGeneral.Controls.Add(this.checkIsWeight);
            this.tabGeneral.Controls.Add(this.checkIsView);
            this.tabGeneral.Controls.Add(this.textImage);
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(653, 403);
            this.tabGeneral.TabIndex = 0;
            this.tabGeneral.Text = "General";
            this.tabGeneral.UseVisualStyleBackColor = true;
            this.tabGeneral.Controls.SetChildIndex(this.textImage, 0);
            this.tabGeneral.Controls.SetChildIndex(this.checkIsView, 0);
            this.tabGeneral.Controls.SetChildIndex(this.checkIsWeight, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editColor, 0);
            this.tabGeneral.Controls.SetChildIndex(this.textColor2, 0);
            this.tabGeneral.Controls.SetChildIndex(this.checkIsViewPos, 0);
            this.tabGeneral.Controls.SetChildIndex(this.butMore, 0);
            this.tabGeneral.Controls.SetChildIndex(this.checkIsWaiters, 0);
            this.tabGeneral.Controls.SetChildIndex(this.pictureCard, 0);
            this.tabGeneral.Controls.SetChildIndex(this.checkIsWeb, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editOrd, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editNotes, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editForm, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editFactory, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editType, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editSize, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editColorGuid, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editIncQty, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editPrice, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editMaterialAccountGroups, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editParts, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editCodeID, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editCostCenter, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editSizeGuid, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editWeigh, 0);
            this.tabGeneral.Controls.SetChildIndex(this.editGroups, 0);
            // 
            // editColorGuid
            // 
            this.editColorGuid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editColorGuid.FieldCode = "Code";
            this.editColorGuid.FieldData = "ColorGUID";
            this.editColorGuid.FieldGUID = "GUID";
            this.editColorGuid.FieldLatinName = "LatinName";
            this.editColorGuid.FieldName = "Name";
            this.editColorGuid.FieldNumber = "Number";
            this.editColorGuid.IsLabel = true;
            this.editColorGuid.IsMenuGeneral = true;
            this.editColorGuid.IsSmartInput = true;
            this.editColorGuid.Location = new System.Drawing.Point(223, 275);
            this.editColorGuid.MaxLength = 255;
            this.editColorGuid.Name = "editColorGuid";
            this.editColorGuid.Qry = this.qry;
            this.editColorGuid.Size = new System.Drawing.Size(190, 20);
            this.editColorGuid.TabIndex = 11;
            this.editColorGuid.TableName = "Property";
            this.editColorGuid.TitleLabel = "Color properties";
            // 
            // editIncQty
            // 
            this.editIncQty.BackColor = System.Drawing.Color.Azure;
            this.editIncQty.FieldData = "IncQty";
            this.editIncQty.IsLabel = true;
            this.editIncQty.IsSmartInput = true;
            this.editIncQty.Location = new System.Drawing.Point(223, 182);
            this.editIncQty.MaxLength = 255;
            this.editIncQty.Name = "editIncQty";
            this.editIncQty.Qry = this.qry;
            this.editIncQty.Size = new System.Drawing.Size(190, 20);
            this.editIncQty.TabIndex = 7;
            this.editIncQty.Text = "0";
            this.editIncQty.TitleLabel = "Qty is increasing";
            this.editIncQty.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // editPrice
            // 
            this.editPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPrice.FieldCode = "Code";
            this.editPrice.FieldData = "PriceGUID";
            this.editPrice.FieldGUID = "GUID";
            this.editPrice.FieldLatinName = "LatinName";
            this.editPrice.FieldName = "Name";
            this.editPrice.FieldNumber = "Number";
            this.editPrice.IsLabel = true;
            this.editPrice.IsMenuGeneral = true;
            this.editPrice.Location = new System.Drawing.Point(223, 132);
            this.editPrice.MaxLength = 255;
            this.editPrice.Name = "editPrice";
            this.editPrice.Qry = this.qry;
            this.editPrice.Size = new System.Drawing.Size(190, 20);
            this.editPrice.TabIndex = 5;
            this.editPrice.TableName = "Prices";
            this.editPrice.TitleLabel = "Quick price";
            // 
            // editMaterialAccountGroups
            // 
            this.editMaterialAccountGroups.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editMaterialAccountGroups.FieldCode = "Code";
            this.editMaterialAccountGroups.FieldData = "MaterialAccountGroupGUID";
            this.editMaterialAccountGroups.FieldGUID = "GUID";
            this.editMaterialAccountGroups.FieldLatinName = "LatinName";
            this.editMaterialAccountGroups.FieldName = "Name";
            this.editMaterialAccountGroups.FieldNumber = "Number";
            this.editMaterialAccountGroups.IsLabel = true;
            this.editMaterialAccountGroups.IsMenuGeneral = true;
            this.editMaterialAccountGroups.IsSmartInput = true;
            this.editMaterialAccountGroups.Location = new System.Drawing.Point(223, 83);
            this.editMaterialAccountGroups.MaxLength = 255;
            this.editMaterialAccountGroups.Name = "editMaterialAccountGroups";
            this.editMaterialAccountGroups.Qry = this.qry;
            this.editMaterialAccountGroups.Size = new System.Drawing.Size(190, 20);
            this.editMaterialAccountGroups.TabIndex = 3;
            this.editMaterialAccountGroups.TableName = "MaterialAccountGroups";
            this.editMaterialAccountGroups.TitleLabel = "Account Group";
            // 
            // editParts
            // 
            this.editParts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParts.FieldCode = "Code";
            this.editParts.FieldData = "PartGUID";
            this.editParts.FieldGUID = "GUID";
            this.editParts.FieldLatinName = "LatinName";
            this.editParts.FieldName = "Name";
            this.editParts.FieldNumber = "Number";
            this.editParts.IsLabel = true;
            this.editParts.IsMenuGeneral = true;
            this.editParts.IsSaveDefault = true;
            this.editParts.IsSmartInput = true;
            this.editParts.IsSmartSearch = true;
            this.editParts.Location = new System.Drawing.Point(223, 34);
            this.editParts.MaxLength = 255;
            this.editParts.Name = "editParts";
            this.editParts.Qry = this.qry;
            this.editParts.Size = new System.Drawing.Size(190, 20);
            this.editParts.TabIndex = 1;
            this.editParts.TableName = "Parts";
            this.editParts.TitleLabel = "Part";
            // 
            // editCodeID
            // 
            this.editCodeID.BackColor = System.Drawing.Color.Azure;
            this.editCodeID.FieldData = "CodeID";
            this.editCodeID.IsCopyForm = false;
            this.editCodeID.IsLabel = true;
            this.editCodeID.IsSmartInput = true;
            this.editCodeID.Location = new System.Drawing.Point(15, 132);
            this.editCodeID.MaxLength = 100;
            this.editCodeID.Name = "editCodeID";
            this.editCodeID.Qry = this.qry;
            this.editCodeID.Size = new System.Drawing.Size(190, 20);
            this.editCodeID.TabIndex = 4;
            this.editCodeID.TitleLabel = "Code ID";
            // 
            // editCostCenter
            // 
            this.editCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCostCenter.FieldCode = "Code";
            this.editCostCenter.FieldData = "CostGUID";
            this.editCostCenter.FieldGUID = "GUID";
            this.editCostCenter.FieldLatinName = "LatinName";
            this.editCostCenter.FieldName = "Name";
            this.editCostCenter.FieldNumber = "Number";
            this.editCostCenter.IsLabel = true;
            this.editCostCenter.IsMenuGeneral = true;
            this.editCostCenter.IsSmartInput = true;
            this.editCostCenter.Location = new System.Drawing.Point(15, 83);
            this.editCostCenter.MaxLength = 255;
            this.editCostCenter.Name = "editCostCenter";
            this.editCostCenter.Qry = this.qry;
            this.editCostCenter.Size = new System.Drawing.Size(190, 20);
            this.editCostCenter.TabIndex = 2;
            this.editCostCenter.TableName = "Cost";
            this.editCostCenter.TitleLabel = "Cost Center";
            this.editCostCenter.Where = "IsView = 1 and Type = 0";
            // 
            // editType
            // 
            this.editType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editType.ColorEnter = System.Drawing.Color.Azure;
            this.editType.ColorLeave = System.Drawing.Color.White;
            this.editType.DefaultValue = 0;
            this.editType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editType.FieldData = "Type";
            this.editType.FormattingEnabled = true;
            this.editType.IsLabel = true;
            this.editType.IsSaveDefault = true;
            this.editType.Location = new System.Drawing.Point(15, 365);
            this.editType.Name = "editType";
            this.editType.Qry = this.qry;
            this.editType.Size = new System.Drawing.Size(190, 21);
            this.editType.TabIndex = 14;
            this.editType.TitleLabel = "Type";
            // 
            // editFactory
            // 
            this.editFactory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editFactory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editFactory.BackColor = System.Drawing.Color.Azure;
            this.editFactory.ColorEnter = System.Drawing.Color.Azure;
            this.editFactory.ColorLeave = System.Drawing.Color.White;
            this.editFactory.DataType = ((QuasaLin.ArbDBClass.TDataType)(0));
            this.editFactory.FieldData = "Factory";
            this.editFactory.FieldGUID = "GUID";
            this.editFactory.FieldHold = "Value";
            this.editFactory.FieldLatinName = "Name";
            this.editFactory.FieldName = "Name";
            this.editFactory.FieldNumber = "Number";
            this.editFactory.IsLabel = true;
            this.editFactory.IsShowCode = false;
            this.editFactory.IsSmartInput = true;
            this.editFactory.ListOptions = DorleVel.ArbPluginClass.ListOptions.MatFactory;
            this.editFactory.Location = new System.Drawing.Point(15, 320);
            this.editFactory.MaxLength = 100;
            this.editFactory.Name = "editFactory";
            this.editFactory.OrderBy = "Number";
            this.editFactory.Qry = this.qry;
            this.editFactory.Size = new System.Drawing.Size(190, 21);
            this.editFactory.TabIndex = 12;
            this.editFactory.TableName = "ListOptions";
            this.editFactory.TitleLabel = "Factory";
            // 
            // editForm
            // 
            this.editForm.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editForm.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editForm.BackColor = System.Drawing.Color.Azure;
            this.editForm.ColorEnter = System.Drawing.Color.Azure;
            this.editForm.ColorLeave = System.Drawing.Color.White;
            this.editForm.DataType = ((QuasaLin.ArbDBClass.TDataType)(0));
            this.editForm.FieldData = "Form";
            this.editForm.FieldGUID = "GUID";
            this.editForm.FieldHold = "Value";
            this.editForm.FieldLatinName = "Name";
            this.editForm.FieldName = "Name";
            this.editForm.FieldNumber = "Number";
            this.editForm.IsLabel = true;
            this.editForm.IsShowCode = false;
            this.editForm.IsSmartInput = true;
            this.editForm.ListOptions = DorleVel.ArbPluginClass.ListOptions.MatStyle;
            this.editForm.Location = new System.Drawing.Point(15, 230);
            this.editForm.MaxLength = 100;
            this.editForm.Name = "editForm";
            this.editForm.OrderBy = "Number";
            this.editForm.Qry = this.qry;
            this.editForm.Size = new System.Drawing.Size(190, 21);
            this.editForm.TabIndex = 8;
            this.editForm.TableName = "ListOptions";
            this.editForm.TitleLabel = "Style";
            // 
            // editSizeGuid
            // 
            this.editSizeGuid.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSizeGuid.FieldCode = "Code";
            this.editSizeGuid.FieldData = "SizeGUID";
            this.editSizeGuid.FieldGUID = "GUID";
            this.editSizeGuid.FieldLatinName = "LatinName";
            this.editSizeGuid.FieldName = "Name";
            this.editSizeGuid.FieldNumber = "Number";
            this.editSizeGuid.IsLabel = true;
            this.editSizeGuid.IsMenuGeneral = true;
            this.editSizeGuid.IsSmartInput = true;
            this.editSizeGuid.Location = new System.Drawing.Point(15, 275);
            this.editSizeGuid.MaxLength = 255;
            this.editSizeGuid.Name = "editSizeGuid";
            this.editSizeGuid.Qry = this.qry;
            this.editSizeGuid.Size = new System.Drawing.Size(190, 20);
            this.editSizeGuid.TabIndex = 10;
            this.editSizeGuid.TableName = "Property";
            this.editSizeGuid.TitleLabel = "Size properties";
            // 
            // editWeigh
            // 
            this.editWeigh.BackColor = System.Drawing.Color.Azure;
            this.editWeigh.FieldData = "Weigh";
            this.editWeigh.IsLabel = true;
            this.editWeigh.IsSmartInput = true;
            this.editWeigh.Location = new System.Drawing.Point(15, 183);
            this.editWeigh.MaxLength = 255;
            this.editWeigh.Name = "editWeigh";
            this.editWeigh.Qry = this.qry;
            this.editWeigh.Size = new System.Drawing.Size(190, 20);
            this.editWeigh.TabIndex = 6;
            this.editWeigh.Text = "0";
            this.editWeigh.TitleLabel = "Weigh";
            this.editWeigh.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Decimal;
            // 
            // checkIsWeb
            // 
            this.checkIsWeb.Checked = true;
            this.checkIsWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWeb.DefaultValue = true;
            this.checkIsWeb.FieldData = "IsWeb";
            this.checkIsWeb.Location = new System.Drawing.Point(427, 277);
            this.checkIsWeb.Name = "checkIsWeb";
            this.checkIsWeb.Qry = this.qry;
            this.checkIsWeb.Size = new System.Drawing.Size(200, 17);
            this.checkIsWeb.TabIndex = 18;
            this.checkIsWeb.Text = "View in Shopping";
            this.checkIsWeb.UseVisualStyleBackColor = true;
            // 
            // pictureCard
            // 
            this.pictureCard.BackColor = System.Drawing.Color.SteelBlue;
            this.pictureCard.Location = new System.Drawing.Point(427, 34);
            this.pictureCard.Name = "pictureCard";
            this.pictureCard.Qry = this.qry;
            this.pictureCard.Size = new System.Drawing.Size(200, 125);
            this.pictureCard.TabIndex = 142;
            this.pictureCard.TypeGradient = SolveRix.ArbClass.ArTypeGradient.tgHorizontal;
            // 
            // checkIsWaiters
            // 
            this.checkIsWaiters.Checked = true;
            this.checkIsWaiters.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWaiters.DefaultValue = true;
            this.checkIsWaiters.FieldData = "IsViewWaiters";
            this.checkIsWaiters.IsSmartInput = true;
            this.checkIsWaiters.Location = new System.Drawing.Point(427, 301);
            this.checkIsWaiters.Name = "checkIsWaiters";
            this.checkIsWaiters.Qry = this.qry;
            this.checkIsWaiters.Size = new System.Drawing.Size(200, 17);
            this.checkIsWaiters.TabIndex = 19;
            this.checkIsWaiters.Text = "View in Catalog";
            this.checkIsWaiters.UseVisualStyleBackColor = true;
            // 
            // butMore
            // 
            this.butMore.ColorGradationTopForm = System.Drawing.Color.White;
            this.butMore.ColorGradationTopTo = System.Drawing.Color.White;
            this.butMore.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butMore.Location = new System.Drawing.Point(427, 229);
            this.butMore.MenuTitle1 = "Delete";
            this.butMore.Name = "butMore";
            this.butMore.Size = new System.Drawing.Size(200, 25);
            this.butMore.TabIndex = 17;
            this.butMore.Text = "More";
            this.butMore.UseVisualStyleBackColor = true;
            this.butMore.Visible = false;
            this.butMore.ClickMenu += new QuasaLin.ArbDBClass.EventMenu(this.butMore_ClickMenu);
            this.butMore.Click += new System.EventHandler(this.butMore_Click);
            // 
            // checkIsViewPos
            // 
            this.checkIsViewPos.Checked = true;
            this.checkIsViewPos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsViewPos.DefaultValue = true;
            this.checkIsViewPos.FieldData = "IsViewPos";
            this.checkIsViewPos.IsSmartInput = true;
            this.checkIsViewPos.Location = new System.Drawing.Point(427, 352);
            this.checkIsViewPos.Name = "checkIsViewPos";
            this.checkIsViewPos.Qry = this.qry;
            this.checkIsViewPos.Size = new System.Drawing.Size(200, 17);
            this.checkIsViewPos.TabIndex = 21;
            this.checkIsViewPos.Text = "View in POS";
            this.checkIsViewPos.UseVisualStyleBackColor = true;
            // 
            // textColor2
            // 
            this.textColor2.BackColor = System.Drawing.Color.Azure;
            this.textColor2.DefaultValue = "16777215";
            this.textColor2.FieldData = "Color";
            this.textColor2.Location = new System.Drawing.Point(603, 372);
            this.textColor2.MaxLength = 255;
            this.textColor2.Name = "textColor2";
            this.textColor2.Qry = this.qry;
            this.textColor2.Size = new System.Drawing.Size(24, 20);
            this.textColor2.TabIndex = 77;
            this.textColor2.Text = "0";
            this.textColor2.TypeEdit = ((SolveRix.ArbTextBox.TTypeEdit)(1));
            this.textColor2.Visible = false;
            // 
            // editColor
            // 
            this.editColor.BackColor = System.Drawing.Color.Azure;
            this.editColor.ColorText = "Color [White]";
            this.editColor.ColorValue = System.Drawing.Color.White;
            this.editColor.FieldData = "Color";
            this.editColor.Location = new System.Drawing.Point(427, 181);
            this.editColor.Name = "editColor";
            this.editColor.Size = new System.Drawing.Size(200, 21);
            this.editColor.TabIndex = 16;
            // 
            // checkIsWeight
            // 
            this.checkIsWeight.Checked = true;
            this.checkIsWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIsWeight.DefaultValue = true;
            this.checkIsWeight.FieldData = "IsWeight";
            this.checkIsWeight.IsSmartInput = true;
            this.checkIsWeight.Location = new System.Drawing.Point(427, 326);
            this.checkIsWeight.Name = "checkIsWeight";
            this.checkIsWeight.Qry = this.qry;
            this.checkIsWeight.Size = new System.Drawing.Size(200, 17);
            this.checkIsWeight.TabIndex = 20;
            this.checkIsWeight.Text = "View in Weight";
            this.checkIsWeight.UseVisualStyleBackColor = true;
            // 
            // textImage
            // 
            this.textImage.Location = new System.Drawing.Point(429, 16);
            this.textImage.Name = "textImage";
            this.textImage.Size = new System.Drawing.Size(197, 17);
            this.textImage.TabIndex = 1009;
            this.textImage.Text = "Image";
            // 
            // tabUnity
            // 
            this.tabUnity.Controls.Add(this.editUnit4);
            this.tabUnity.Controls.Add(this.editUnit3);
            this.tabUnity.Controls.Add(this.editUnit2);
            this.tabUnity.Controls.Add(this.editUnit5);
            this.tabUnity.Controls.Add(this.editUnity);
            this.tabUnity.Controls.Add(this.editBarcode2);
            this.tabUnity.Controls.Add(this.editBarcode);
            this.tabUnity.Controls.Add(this.editBarcode4);
            this.tabUnity.Controls.Add(this.editUnit4Fact);
            this.tabUnity.Controls.Add(this.editUnit3Fact);
            this.tabUnity.Controls.Add(this.editBarcode3);
            this.tabUnity.Controls.Add(this.editBarcode5);
            this.tabUnity.Controls.Add(this.editUnit5Fact);
            this.tabUnity.Controls.Add(this.editUnit2Fact);
            this.tabUnity.Controls.Add(this.butBarcode5);
            this.tabUnity.Controls.Add(this.butBarcode4);
            this.tabUnity.Controls.Add(this.butBarcode3);
            this.tabUnity.Controls.Add(this.butBarcode2);
            this.tabUnity.Controls.Add(this.butBarcode1);
            this.tabUnity.Controls.Add(this.buttonCreateBarcode);
            this.tabUnity.Controls.Add(this.radioDefaultUnit5);
            this.tabUnity.Controls.Add(this.radioDefaultUnit4);
            this.tabUnity.Controls.Add(this.radioDefaultUnit3);
            this.tabUnity.Controls.Add(this.radioDefaultUnit2);
            this.tabUnity.Controls.Add(this.radioDefUnity);
            this.tabUnity.Controls.Add(this.textDefUnit);
            this.tabUnity.Location = new System.Drawing.Point(4, 22);
            this.tabUnity.Name = "tabUnity";
            this.tabUnity.Padding = new System.Windows.Forms.Padding(3);
            this.tabUnity.Size = new System.Drawing.Size(537, 154);
            this.tabUnity.TabIndex = 1;
            this.tabUnity.Text = "Units";
            this.tabUnity.UseVisualStyleBackColor = true;
            // 
            // editUnit4
            // 
            this.editUnit4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUnit4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUnit4.BackColor = System.Drawing.Color.Azure;
            this.editUnit4.ColorEnter = System.Drawing.Color.Azure;
            this.editUnit4.ColorLeave = System.Drawing.Color.White;
            this.editUnit4.DataType = ((QuasaLin.ArbDBClass.TDataType)(0));
            this.editUnit4.FieldData = "Unit4";
            this.editUnit4.FieldGUID = "GUID";
            this.editUnit4.FieldHold = "Value";
            this.editUnit4.FieldLatinName = "Name";
            this.editUnit4.FieldName = "Name";
            this.editUnit4.FieldNumber = "Number";
            this.editUnit4.IsLabel = true;
            this.editUnit4.IsShowCode = false;
            this.editUnit4.IsSmartInput = true;
            this.editUnit4.ListOptions = DorleVel.ArbPluginClass.ListOptions.MatUnity;
            this.editUnit4.Location = new System.Drawing.Point(20, 211);
            this.editUnit4.MaxLength = 100;
            this.editUnit4.Name = "editUnit4";
            this.editUnit4.OrderBy = "Number";
            this.editUnit4.Qry = this.qry;
            this.editUnit4.Size = new System.Drawing.Size(175, 21);
            this.editUnit4.TabIndex = 24;
            this.editUnit4.TableName = "ListOptions";
            this.editUnit4.TitleLabel = "Fourth unit";
            this.editUnit4.Where = "Type = 0";
            this.editUnit4.SelectedIndexChanged += new System.EventHandler(this.editUnit4_SelectedIndexChanged);
            // 
            // editUnit3
            // 
            this.editUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUnit3.BackColor = System.Drawing.Color.Azure;
            this.editUnit3.ColorEnter = System.Drawing.Color.Azure;
            this.editUnit3.ColorLeave = System.Drawing.Color.White;
            this.editUnit3.DataType = ((QuasaLin.ArbDBClass.TDataType)(0));
            this.editUnit3.FieldData = "Unit3";
            this.editUnit3.FieldGUID = "GUID";
            this.editUnit3.FieldHold = "Value";
            this.editUnit3.FieldLatinName = "Name";
            this.editUnit3.FieldName = "Name";
            this.editUnit3.FieldNumber = "Number";
            this.editUnit3.IsLabel = true;
            this.editUnit3.IsShowCode = false;
            this.editUnit3.IsSmartInput = true;
            this.editUnit3.ListOptions = DorleVel.ArbPluginClass.ListOptions.MatUnity;
            this.editUnit3.Location = new System.Drawing.Point(20, 152);
            this.editUnit3.MaxLength = 100;
            this.editUnit3.Name = "editUnit3";
            this.editUnit3.OrderBy = "Number";
            this.editUnit3.Qry = this.qry;
            this.editUnit3.Size = new System.Drawing.Size(175, 21);
            this.editUnit3.TabIndex = 21;
            this.editUnit3.TableName = "ListOptions";
            this.editUnit3.TitleLabel = "Third unit";
            this.editUnit3.Where = "Type = 0";
            this.editUnit3.SelectedIndexChanged += new System.EventHandler(this.editUnit3_SelectedIndexChanged);
            // 
            // editUnit2
            // 
            this.editUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUnit2.BackColor = System.Drawing.Color.Azure;
            this.editUnit2.ColorEnter = System.Drawing.Color.Azure;
            this.editUnit2.ColorLeave = System.Drawing.Color.White;
            this.editUnit2.DataType = ((QuasaLin.ArbDBClass.TDataType)(0));
            this.editUnit2.FieldData = "Unit2";
            this.editUnit2.FieldGUID = "GUID";
            this.editUnit2.FieldHold = "Value";
            this.editUnit2.FieldLatinName = "Name";
            this.editUnit2.FieldName = "Name";
            this.editUnit2.FieldNumber = "Number";
            this.editUnit2.IsLabel = true;
            this.editUnit2.IsShowCode = false;
            this.editUnit2.IsSmartInput = true;
            this.editUnit2.ListOptions = DorleVel.ArbPluginClass.ListOptions.MatUnity;
            this.editUnit2.Location = new System.Drawing.Point(20, 97);
            this.editUnit2.MaxLength = 100;
            this.editUnit2.Name = "editUnit2";
            this.editUnit2.OrderBy = "Number";
            this.editUnit2.Qry = this.qry;
            this.editUnit2.Size = new System.Drawing.Size(175, 21);
            this.editUnit2.TabIndex = 18;
            this.editUnit2.TableName = "ListOptions";
            this.editUnit2.TitleLabel = "Second unit";
            this.editUnit2.Where = "Type = 0";
            this.editUnit2.SelectedIndexChanged += new System.EventHandler(this.editUnit2_SelectedIndexChanged);
            // 
            // editUnit5
            // 
            this.editUnit5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUnit5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUnit5.BackColor = System.Drawing.Color.Azure;
            this.editUnit5.ColorEnter = System.Drawing.Color.Azure;
            this.editUnit5.ColorLeave = System.Drawing.Color.White;
            this.editUnit5.DataType = ((QuasaLin.ArbDBClass.TDataType)(0));
            this.editUnit5.FieldData = "Unit5";
            this.editUnit5.FieldGUID = "GUID";
            this.editUnit5.FieldHold = "Value";
            this.editUnit5.FieldLatinName = "Name";
            this.editUnit5.FieldName = "Name";
            this.editUnit5.FieldNumber = "Number";
            this.editUnit5.IsLabel = true;
            this.editUnit5.IsShowCode = false;
            this.editUnit5.IsSmartInput = true;
            this.editUnit5.ListOptions = DorleVel.ArbPluginClass.ListOptions.MatUnity;
            this.editUnit5.Location = new System.Drawing.Point(20, 270);
            this.editUnit5.MaxLength = 100;
            this.editUnit5.Name = "editUnit5";
            this.editUnit5.OrderBy = "Number";
            this.editUnit5.Qry = this.qry;
            this.editUnit5.Size = new System.Drawing.Size(175, 21);
            this.editUnit5.TabIndex = 27;
            this.editUnit5.TableName = "ListOptions";
            this.editUnit5.TitleLabel = "Five Unit";
            this.editUnit5.Where = "Type = 0";
            this.editUnit5.SelectedIndexChanged += new System.EventHandler(this.editUnit5_SelectedIndexChanged);
            // 
            // editUnity
            // 
            this.editUnity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUnity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUnity.BackColor = System.Drawing.Color.White;
            this.editUnity.ColorEnter = System.Drawing.Color.Azure;
            this.editUnity.ColorLeave = System.Drawing.Color.White;
            this.editUnity.DataType = ((QuasaLin.ArbDBClass.TDataType)(0));
            this.editUnity.FieldData = "Unity";
            this.editUnity.FieldGUID = "GUID";
            this.editUnity.FieldHold = "Value";
            this.editUnity.FieldLatinName = "Name";
            this.editUnity.FieldName = "Name";
            this.editUnity.FieldNumber = "Number";
            this.editUnity.ForeColor = System.Drawing.Color.Black;
            this.editUnity.IsLabel = true;
            this.editUnity.IsShowCode = false;
            this.editUnity.IsSmartInput = true;
            this.editUnity.ListOptions = DorleVel.ArbPluginClass.ListOptions.MatUnity;
            this.editUnity.Location = new System.Drawing.Point(20, 43);
            this.editUnity.MaxLength = 100;
            this.editUnity.Name = "editUnity";
            this.editUnity.OrderBy = "Number";
            this.editUnity.Qry = this.qry;
            this.editUnity.Size = new System.Drawing.Size(175, 21);
            this.editUnity.TabIndex = 16;
            this.editUnity.TableName = "ListOptions";
            this.editUnity.TitleLabel = "First unit";
            this.editUnity.Where = "Type = 0";
            // 
            // editUnit2Fact
            // 
            this.editUnit2Fact.BackColor = System.Drawing.Color.Azure;
            this.editUnit2Fact.FieldData = "Unit2Fact";
            this.editUnit2Fact.IsLabel = true;
            this.editUnit2Fact.IsSmartInput = true;
            this.editUnit2Fact.Location = new System.Drawing.Point(428, 97);
            this.editUnit2Fact.MaxLength = 255;
            this.editUnit2Fact.Name = "editUnit2Fact";
            this.editUnit2Fact.Qry = this.qry;
            this.editUnit2Fact.Size = new System.Drawing.Size(150, 20);
            this.editUnit2Fact.TabIndex = 20;
            this.editUnit2Fact.Text = "0";
            this.editUnit2Fact.TitleLabel = "Conversion factor 2";
            this.editUnit2Fact.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editUnit5Fact
            // 
            this.editUnit5Fact.BackColor = System.Drawing.Color.Azure;
            this.editUnit5Fact.FieldData = "Unit5Fact";
            this.editUnit5Fact.IsLabel = true;
            this.editUnit5Fact.IsSmartInput = true;
            this.editUnit5Fact.Location = new System.Drawing.Point(427, 270);
            this.editUnit5Fact.MaxLength = 255;
            this.editUnit5Fact.Name = "editUnit5Fact";
            this.editUnit5Fact.Qry = this.qry;
            this.editUnit5Fact.Size = new System.Drawing.Size(150, 20);
            this.editUnit5Fact.TabIndex = 29;
            this.editUnit5Fact.Text = "0";
            this.editUnit5Fact.TitleLabel = "Conversion factor 5";
            this.editUnit5Fact.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editBarcode5
            // 
            this.editBarcode5.BackColor = System.Drawing.Color.Azure;
            this.editBarcode5.FieldData = "Barcode5";
            this.editBarcode5.IsCopyForm = false;
            this.editBarcode5.IsLabel = true;
            this.editBarcode5.IsSmartInput = true;
            this.editBarcode5.Location = new System.Drawing.Point(211, 270);
            this.editBarcode5.MaxLength = 100;
            this.editBarcode5.Name = "editBarcode5";
            this.editBarcode5.Qry = this.qry;
            this.editBarcode5.Size = new System.Drawing.Size(175, 20);
            this.editBarcode5.TabIndex = 28;
            this.editBarcode5.TitleLabel = "Barcode 5";
            // 
            // editBarcode3
            // 
            this.editBarcode3.BackColor = System.Drawing.Color.Azure;
            this.editBarcode3.FieldData = "Barcode3";
            this.editBarcode3.IsCopyForm = false;
            this.editBarcode3.IsLabel = true;
            this.editBarcode3.IsSmartInput = true;
            this.editBarcode3.Location = new System.Drawing.Point(211, 152);
            this.editBarcode3.MaxLength = 100;
            this.editBarcode3.Name = "editBarcode3";
            this.editBarcode3.Qry = this.qry;
            this.editBarcode3.Size = new System.Drawing.Size(175, 20);
            this.editBarcode3.TabIndex = 22;
            this.editBarcode3.TitleLabel = "Barcode 3";
            // 
            // editUnit3Fact
            // 
            this.editUnit3Fact.BackColor = System.Drawing.Color.Azure;
            this.editUnit3Fact.FieldData = "Unit3Fact";
            this.editUnit3Fact.IsLabel = true;
            this.editUnit3Fact.IsSmartInput = true;
            this.editUnit3Fact.Location = new System.Drawing.Point(426, 152);
            this.editUnit3Fact.MaxLength = 255;
            this.editUnit3Fact.Name = "editUnit3Fact";
            this.editUnit3Fact.Qry = this.qry;
            this.editUnit3Fact.Size = new System.Drawing.Size(150, 20);
            this.editUnit3Fact.TabIndex = 23;
            this.editUnit3Fact.Text = "0";
            this.editUnit3Fact.TitleLabel = "Conversion factor 3";
            this.editUnit3Fact.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editUnit4Fact
            // 
            this.editUnit4Fact.BackColor = System.Drawing.Color.Azure;
            this.editUnit4Fact.FieldData = "Unit4Fact";
            this.editUnit4Fact.IsLabel = true;
            this.editUnit4Fact.IsSmartInput = true;
            this.editUnit4Fact.Location = new System.Drawing.Point(426, 211);
            this.editUnit4Fact.MaxLength = 255;
            this.editUnit4Fact.Name = "editUnit4Fact";
            this.editUnit4Fact.Qry = this.qry;
            this.editUnit4Fact.Size = new System.Drawing.Size(150, 20);
            this.editUnit4Fact.TabIndex = 26;
            this.editUnit4Fact.Text = "0";
            this.editUnit4Fact.TitleLabel = "Conversion factor 4";
            this.editUnit4Fact.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editBarcode4
            // 
            this.editBarcode4.BackColor = System.Drawing.Color.Azure;
            this.editBarcode4.FieldData = "Barcode4";
            this.editBarcode4.IsCopyForm = false;
            this.editBarcode4.IsLabel = true;
            this.editBarcode4.IsSmartInput = true;
            this.editBarcode4.Location = new System.Drawing.Point(211, 211);
            this.editBarcode4.MaxLength = 100;
            this.editBarcode4.Name = "editBarcode4";
            this.editBarcode4.Qry = this.qry;
            this.editBarcode4.Size = new System.Drawing.Size(175, 20);
            this.editBarcode4.TabIndex = 25;
            this.editBarcode4.TitleLabel = "Barcode 4";
            // 
            // editBarcode
            // 
            this.editBarcode.BackColor = System.Drawing.Color.Azure;
            this.editBarcode.FieldData = "Barcode";
            this.editBarcode.IsCopyForm = false;
            this.editBarcode.IsLabel = true;
            this.editBarcode.IsSmartInput = true;
            this.editBarcode.Location = new System.Drawing.Point(211, 43);
            this.editBarcode.MaxLength = 100;
            this.editBarcode.Name = "editBarcode";
            this.editBarcode.Qry = this.qry;
            this.editBarcode.Size = new System.Drawing.Size(175, 20);
            this.editBarcode.TabIndex = 17;
            this.editBarcode.TitleLabel = "Barcode";
            // 
            // editBarcode2
            // 
            this.editBarcode2.BackColor = System.Drawing.Color.Azure;
            this.editBarcode2.FieldData = "Barcode2";
            this.editBarcode2.IsCopyForm = false;
            this.editBarcode2.IsLabel = true;
            this.editBarcode2.IsSmartInput = true;
            this.editBarcode2.Location = new System.Drawing.Point(211, 97);
            this.editBarcode2.MaxLength = 100;
            this.editBarcode2.Name = "editBarcode2";
            this.editBarcode2.Qry = this.qry;
            this.editBarcode2.Size = new System.Drawing.Size(175, 20);
            this.editBarcode2.TabIndex = 19;
            this.editBarcode2.TitleLabel = "Barcode 2";
            // 
            // butBarcode5
            // 
            this.butBarcode5.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBarcode5.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBarcode5.Image = ((System.Drawing.Image)(resources.GetObject("butBarcode5.Image")));
            this.butBarcode5.Location = new System.Drawing.Point(393, 267);
            this.butBarcode5.Name = "butBarcode5";
            this.butBarcode5.Size = new System.Drawing.Size(25, 25);
            this.butBarcode5.TabIndex = 106;
            this.butBarcode5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butBarcode5.TipText = "Barcode alternatives";
            this.butBarcode5.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.butBarcode5.UseVisualStyleBackColor = true;
            this.butBarcode5.Click += new System.EventHandler(this.butBarcode5_Click);
            // 
            // butBarcode4
            // 
            this.butBarcode4.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBarcode4.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBarcode4.Image = ((System.Drawing.Image)(resources.GetObject("butBarcode4.Image")));
            this.butBarcode4.Location = new System.Drawing.Point(393, 207);
            this.butBarcode4.Name = "butBarcode4";
            this.butBarcode4.Size = new System.Drawing.Size(25, 25);
            this.butBarcode4.TabIndex = 105;
            this.butBarcode4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butBarcode4.TipText = "Barcode alternatives";
            this.butBarcode4.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.butBarcode4.UseVisualStyleBackColor = true;
            this.butBarcode4.Click += new System.EventHandler(this.butBarcode4_Click);
            // 
            // butBarcode3
            // 
            this.butBarcode3.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBarcode3.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBarcode3.Image = ((System.Drawing.Image)(resources.GetObject("butBarcode3.Image")));
            this.butBarcode3.Location = new System.Drawing.Point(393, 150);
            this.butBarcode3.Name = "butBarcode3";
            this.butBarcode3.Size = new System.Drawing.Size(25, 25);
            this.butBarcode3.TabIndex = 104;
            this.butBarcode3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butBarcode3.TipText = "Barcode alternatives";
            this.butBarcode3.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.butBarcode3.UseVisualStyleBackColor = true;
            this.butBarcode3.Click += new System.EventHandler(this.butBarcode3_Click);
            // 
            // butBarcode2
            // 
            this.butBarcode2.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBarcode2.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBarcode2.Image = ((System.Drawing.Image)(resources.GetObject("butBarcode2.Image")));
            this.butBarcode2.Location = new System.Drawing.Point(393, 93);
            this.butBarcode2.Name = "butBarcode2";
            this.butBarcode2.Size = new System.Drawing.Size(25, 25);
            this.butBarcode2.TabIndex = 103;
            this.butBarcode2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butBarcode2.TipText = "Barcode alternatives";
            this.butBarcode2.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.butBarcode2.UseVisualStyleBackColor = true;
            this.butBarcode2.Click += new System.EventHandler(this.butBarcode2_Click);
            // 
            // butBarcode1
            // 
            this.butBarcode1.ColorGradationTopForm = System.Drawing.Color.White;
            this.butBarcode1.ColorGradationTopTo = System.Drawing.Color.White;
            this.butBarcode1.Image = ((System.Drawing.Image)(resources.GetObject("butBarcode1.Image")));
            this.butBarcode1.Location = new System.Drawing.Point(393, 41);
            this.butBarcode1.Name = "butBarcode1";
            this.butBarcode1.Size = new System.Drawing.Size(25, 25);
            this.butBarcode1.TabIndex = 102;
            this.butBarcode1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butBarcode1.TipText = "Barcode alternatives";
            this.butBarcode1.TypeImage = SolveRix.ArbClass.TypeImage.Ok;
            this.butBarcode1.UseVisualStyleBackColor = true;
            this.butBarcode1.Click += new System.EventHandler(this.butBarcode1_Click);
            // 
            // buttonCreateBarcode
            // 
            this.buttonCreateBarcode.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCreateBarcode.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCreateBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCreateBarcode.Location = new System.Drawing.Point(426, 41);
            this.buttonCreateBarcode.Name = "buttonCreateBarcode";
            this.buttonCreateBarcode.Size = new System.Drawing.Size(150, 26);
            this.buttonCreateBarcode.TabIndex = 101;
            this.buttonCreateBarcode.Text = "Barcode printing";
            this.buttonCreateBarcode.UseVisualStyleBackColor = true;
            this.buttonCreateBarcode.Click += new System.EventHandler(this.buttonCreateBarcode_Click);
            // 
            // radioDefaultUnit5
            // 
            this.radioDefaultUnit5.AutoSize = true;
            this.radioDefaultUnit5.Location = new System.Drawing.Point(583, 270);
            this.radioDefaultUnit5.Name = "radioDefaultUnit5";
            this.radioDefaultUnit5.Size = new System.Drawing.Size(60, 17);
            this.radioDefaultUnit5.TabIndex = 34;
            this.radioDefaultUnit5.TabStop = true;
            this.radioDefaultUnit5.Text = "Default";
            this.radioDefaultUnit5.UseVisualStyleBackColor = true;
            // 
            // radioDefaultUnit4
            // 
            this.radioDefaultUnit4.AutoSize = true;
            this.radioDefaultUnit4.Location = new System.Drawing.Point(583, 212);
            this.radioDefaultUnit4.Name = "radioDefaultUnit4";
            this.radioDefaultUnit4.Size = new System.Drawing.Size(60, 17);
            this.radioDefaultUnit4.TabIndex = 33;
            this.radioDefaultUnit4.TabStop = true;
            this.radioDefaultUnit4.Text = "Default";
            this.radioDefaultUnit4.UseVisualStyleBackColor = true;
            // 
            // radioDefaultUnit3
            // 
            this.radioDefaultUnit3.AutoSize = true;
            this.radioDefaultUnit3.Location = new System.Drawing.Point(583, 155);
            this.radioDefaultUnit3.Name = "radioDefaultUnit3";
            this.radioDefaultUnit3.Size = new System.Drawing.Size(60, 17);
            this.radioDefaultUnit3.TabIndex = 32;
            this.radioDefaultUnit3.TabStop = true;
            this.radioDefaultUnit3.Text = "Default";
            this.radioDefaultUnit3.UseVisualStyleBackColor = true;
            // 
            // radioDefaultUnit2
            // 
            this.radioDefaultUnit2.AutoSize = true;
            this.radioDefaultUnit2.Location = new System.Drawing.Point(583, 98);
            this.radioDefaultUnit2.Name = "radioDefaultUnit2";
            this.radioDefaultUnit2.Size = new System.Drawing.Size(60, 17);
            this.radioDefaultUnit2.TabIndex = 31;
            this.radioDefaultUnit2.TabStop = true;
            this.radioDefaultUnit2.Text = "Default";
            this.radioDefaultUnit2.UseVisualStyleBackColor = true;
            // 
            // radioDefUnity
            // 
            this.radioDefUnity.AutoSize = true;
            this.radioDefUnity.Checked = true;
            this.radioDefUnity.Location = new System.Drawing.Point(583, 46);
            this.radioDefUnity.Name = "radioDefUnity";
            this.radioDefUnity.Size = new System.Drawing.Size(60, 17);
            this.radioDefUnity.TabIndex = 30;
            this.radioDefUnity.TabStop = true;
            this.radioDefUnity.Text = "Default";
            this.radioDefUnity.UseVisualStyleBackColor = true;
            // 
            // textDefUnit
            // 
            this.textDefUnit.BackColor = System.Drawing.Color.Azure;
            this.textDefUnit.FieldData = "DefUnit";
            this.textDefUnit.Location = new System.Drawing.Point(846, 14);
            this.textDefUnit.MaxLength = 255;
            this.textDefUnit.Name = "textDefUnit";
            this.textDefUnit.Qry = this.qry;
            this.textDefUnit.Size = new System.Drawing.Size(28, 20);
            this.textDefUnit.TabIndex = 100;
            this.textDefUnit.Text = "0";
            this.textDefUnit.TypeEdit = ((SolveRix.ArbTextBox.TTypeEdit)(1));
            this.textDefUnit.Visible = false;
            // 
            // tabPrice
            // 
            this.tabPrice.Controls.Add(this.editCurrency);
            this.tabPrice.Controls.Add(this.editTaxes);
            this.tabPrice.Controls.Add(this.editPoints);
            this.tabPrice.Controls.Add(this.editCurrencyVal);
            this.tabPrice.Controls.Add(this.editLastCurrencyVal);
            this.tabPrice.Controls.Add(this.editConsumer5);
            this.tabPrice.Controls.Add(this.editConsumer4);
            this.tabPrice.Controls.Add(this.editConsumer3);
            this.tabPrice.Controls.Add(this.editConsumer2);
            this.tabPrice.Controls.Add(this.editConsumer);
            this.tabPrice.Controls.Add(this.labelFiveUnit);
            this.tabPrice.Controls.Add(this.labelFourthUnit);
            this.tabPrice.Controls.Add(this.labelThirdUnit);
            this.tabPrice.Controls.Add(this.kabelSecondUnit);
            this.tabPrice.Controls.Add(this.labelFirstUnit);
            this.tabPrice.Controls.Add(this.butMafraq);
            this.tabPrice.Controls.Add(this.butExport);
            this.tabPrice.Controls.Add(this.buttonDistributor);
            this.tabPrice.Controls.Add(this.butWholesaleHalf);
            this.tabPrice.Controls.Add(this.butWholesale);
            this.tabPrice.Controls.Add(this.butConsumer);
            this.tabPrice.Controls.Add(this.editWholesaleHalf3);
            this.tabPrice.Controls.Add(this.editWholesaleHalf4);
            this.tabPrice.Controls.Add(this.editWholesaleHalf2);
            this.tabPrice.Controls.Add(this.textOffer);
            this.tabPrice.Controls.Add(this.editWholesaleHalf5);
            this.tabPrice.Controls.Add(this.editWholesaleHalf);
            this.tabPrice.Controls.Add(this.editOffer5);
            this.tabPrice.Controls.Add(this.editWholesale);
            this.tabPrice.Controls.Add(this.editDistributor5);
            this.tabPrice.Controls.Add(this.editOffer4);
            this.tabPrice.Controls.Add(this.editWholesale2);
            this.tabPrice.Controls.Add(this.editLast);
            this.tabPrice.Controls.Add(this.editDistributor4);
            this.tabPrice.Controls.Add(this.editOffer3);
            this.tabPrice.Controls.Add(this.editWholesale3);
            this.tabPrice.Controls.Add(this.editLast2);
            this.tabPrice.Controls.Add(this.editDistributor3);
            this.tabPrice.Controls.Add(this.editOffer2);
            this.tabPrice.Controls.Add(this.editWholesale4);
            this.tabPrice.Controls.Add(this.editLast3);
            this.tabPrice.Controls.Add(this.editDistributor2);
            this.tabPrice.Controls.Add(this.editOffer);
            this.tabPrice.Controls.Add(this.editWholesale5);
            this.tabPrice.Controls.Add(this.editLast4);
            this.tabPrice.Controls.Add(this.editDistributor);
            this.tabPrice.Controls.Add(this.textLast);
            this.tabPrice.Controls.Add(this.editLast5);
            this.tabPrice.Controls.Add(this.editExport5);
            this.tabPrice.Controls.Add(this.textMafraq);
            this.tabPrice.Controls.Add(this.editMafraq);
            this.tabPrice.Controls.Add(this.editExport4);
            this.tabPrice.Controls.Add(this.textExport);
            this.tabPrice.Controls.Add(this.editMafraq2);
            this.tabPrice.Controls.Add(this.editExport3);
            this.tabPrice.Controls.Add(this.textDistributor);
            this.tabPrice.Controls.Add(this.editMafraq3);
            this.tabPrice.Controls.Add(this.editExport2);
            this.tabPrice.Controls.Add(this.textWholesaleHalf);
            this.tabPrice.Controls.Add(this.editMafraq4);
            this.tabPrice.Controls.Add(this.editExport);
            this.tabPrice.Controls.Add(this.textWholesale);
            this.tabPrice.Controls.Add(this.textConsumer);
            this.tabPrice.Controls.Add(this.editMafraq5);
            this.tabPrice.Location = new System.Drawing.Point(4, 22);
            this.tabPrice.Name = "tabPrice";
            this.tabPrice.Size = new System.Drawing.Size(537, 154);
            this.tabPrice.TabIndex = 2;
            this.tabPrice.Text = "Price";
            this.tabPrice.UseVisualStyleBackColor = true;
            this.tabPrice.Click += new System.EventHandler(this.tabPrice_Click);
            // 
            // editCurrency
            // 
            this.editCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editCurrency.ColorEnter = System.Drawing.Color.Azure;
            this.editCurrency.ColorLeave = System.Drawing.Color.White;
            this.editCurrency.DataType = ((QuasaLin.ArbDBClass.TDataType)(6));
            this.editCurrency.DefaultValue = 0;
            this.editCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editCurrency.FieldCode = "Code";
            this.editCurrency.FieldData = "CurrencyGUID";
            this.editCurrency.FieldGUID = "GUID";
            this.editCurrency.FieldHold = "PartPrecision";
            this.editCurrency.FieldHoldBool = "IsDef";
            this.editCurrency.FieldLatinName = "LatinName";
            this.editCurrency.FieldName = "Name";
            this.editCurrency.FieldNumber = "Number";
            this.editCurrency.FormattingEnabled = true;
            this.editCurrency.IsLabel = true;
            this.editCurrency.IsSaveDefault = true;
            this.editCurrency.IsShowCode = false;
            this.editCurrency.IsSmartInput = true;
            this.editCurrency.ItemHeight = 13;
            this.editCurrency.Location = new System.Drawing.Point(299, 356);
            this.editCurrency.Name = "editCurrency";
            this.editCurrency.OrderBy = "Number";
            this.editCurrency.Qry = this.qry;
            this.editCurrency.Size = new System.Drawing.Size(100, 21);
            this.editCurrency.TabIndex = 212;
            this.editCurrency.TableName = "Currency";
            this.editCurrency.TitleLabel = "Currency";
            this.editCurrency.SelectedIndexChanged += new System.EventHandler(this.editCurrency_SelectedIndexChanged);
            // 
            // editLastCurrencyVal
            // 
            this.editLastCurrencyVal.DefaultValue = "1";
            this.editLastCurrencyVal.FieldData = "LastCurrencyVal";
            this.editLastCurrencyVal.IsLabel = true;
            this.editLastCurrencyVal.IsSaveDefault = true;
            this.editLastCurrencyVal.Location = new System.Drawing.Point(512, 357);
            this.editLastCurrencyVal.MaxLength = 255;
            this.editLastCurrencyVal.Name = "editLastCurrencyVal";
            this.editLastCurrencyVal.Qry = this.qry;
            this.editLastCurrencyVal.Size = new System.Drawing.Size(100, 20);
            this.editLastCurrencyVal.TabIndex = 219;
            this.editLastCurrencyVal.Text = "1";
            this.editLastCurrencyVal.TitleLabel = "Tied last purchase";
            this.editLastCurrencyVal.TypeEdit = ((SolveRix.ArbTextBox.TTypeEdit)(5));
            // 
            // editCurrencyVal
            // 
            this.editCurrencyVal.DefaultValue = "1";
            this.editCurrencyVal.FieldData = "CurrencyVal";
            this.editCurrencyVal.IsLabel = true;
            this.editCurrencyVal.IsSaveDefault = true;
            this.editCurrencyVal.Location = new System.Drawing.Point(406, 357);
            this.editCurrencyVal.MaxLength = 255;
            this.editCurrencyVal.Name = "editCurrencyVal";
            this.editCurrencyVal.Qry = this.qry;
            this.editCurrencyVal.Size = new System.Drawing.Size(100, 20);
            this.editCurrencyVal.TabIndex = 213;
            this.editCurrencyVal.Text = "1";
            this.editCurrencyVal.TitleLabel = "Tie";
            this.editCurrencyVal.TypeEdit = ((SolveRix.ArbTextBox.TTypeEdit)(5));
            // 
            // editPoints
            // 
            this.editPoints.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPoints.FieldCode = "Code";
            this.editPoints.FieldData = "PointGUID";
            this.editPoints.FieldGUID = "GUID";
            this.editPoints.FieldLatinName = "LatinName";
            this.editPoints.FieldName = "Name";
            this.editPoints.FieldNumber = "Number";
            this.editPoints.IsLabel = true;
            this.editPoints.IsMenuGeneral = true;
            this.editPoints.IsSmartInput = true;
            this.editPoints.Location = new System.Drawing.Point(193, 357);
            this.editPoints.MaxLength = 255;
            this.editPoints.Name = "editPoints";
            this.editPoints.Qry = this.qry;
            this.editPoints.Size = new System.Drawing.Size(100, 20);
            this.editPoints.TabIndex = 220;
            this.editPoints.TableName = "Points";
            this.editPoints.TitleLabel = "Points";
            // 
            // editTaxes
            // 
            this.editTaxes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTaxes.FieldCode = "Code";
            this.editTaxes.FieldData = "TaxGUID";
            this.editTaxes.FieldGUID = "GUID";
            this.editTaxes.FieldLatinName = "LatinName";
            this.editTaxes.FieldName = "Name";
            this.editTaxes.FieldNumber = "Number";
            this.editTaxes.IsLabel = true;
            this.editTaxes.IsMenuGeneral = true;
            this.editTaxes.IsSaveDefault = true;
            this.editTaxes.IsSmartInput = true;
            this.editTaxes.Location = new System.Drawing.Point(87, 356);
            this.editTaxes.MaxLength = 255;
            this.editTaxes.Name = "editTaxes";
            this.editTaxes.Qry = this.qry;
            this.editTaxes.Size = new System.Drawing.Size(100, 20);
            this.editTaxes.TabIndex = 58;
            this.editTaxes.TableName = "Taxes";
            this.editTaxes.TitleLabel = "VAT";
            // 
            // editConsumer5
            // 
            this.editConsumer5.BackColor = System.Drawing.Color.Azure;
            this.editConsumer5.FieldData = "Consumer5";
            this.editConsumer5.IsSmartInput = true;
            this.editConsumer5.Location = new System.Drawing.Point(512, 59);
            this.editConsumer5.MaxLength = 255;
            this.editConsumer5.Name = "editConsumer5";
            this.editConsumer5.Qry = this.qry;
            this.editConsumer5.Size = new System.Drawing.Size(100, 20);
            this.editConsumer5.TabIndex = 83;
            this.editConsumer5.Text = "0";
            this.editConsumer5.TitleLabel = "Consumer 5";
            this.editConsumer5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editConsumer4
            // 
            this.editConsumer4.BackColor = System.Drawing.Color.Azure;
            this.editConsumer4.FieldData = "Consumer4";
            this.editConsumer4.IsSmartInput = true;
            this.editConsumer4.Location = new System.Drawing.Point(406, 59);
            this.editConsumer4.MaxLength = 255;
            this.editConsumer4.Name = "editConsumer4";
            this.editConsumer4.Qry = this.qry;
            this.editConsumer4.Size = new System.Drawing.Size(100, 20);
            this.editConsumer4.TabIndex = 75;
            this.editConsumer4.Text = "0";
            this.editConsumer4.TitleLabel = "Consumer 4";
            this.editConsumer4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editConsumer3
            // 
            this.editConsumer3.BackColor = System.Drawing.Color.Azure;
            this.editConsumer3.FieldData = "Consumer3";
            this.editConsumer3.IsSmartInput = true;
            this.editConsumer3.Location = new System.Drawing.Point(299, 59);
            this.editConsumer3.MaxLength = 255;
            this.editConsumer3.Name = "editConsumer3";
            this.editConsumer3.Qry = this.qry;
            this.editConsumer3.Size = new System.Drawing.Size(100, 20);
            this.editConsumer3.TabIndex = 67;
            this.editConsumer3.Text = "0";
            this.editConsumer3.TitleLabel = "Consumer 3";
            this.editConsumer3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editConsumer2
            // 
            this.editConsumer2.BackColor = System.Drawing.Color.Azure;
            this.editConsumer2.FieldData = "Consumer2";
            this.editConsumer2.IsSmartInput = true;
            this.editConsumer2.Location = new System.Drawing.Point(193, 59);
            this.editConsumer2.MaxLength = 255;
            this.editConsumer2.Name = "editConsumer2";
            this.editConsumer2.Qry = this.qry;
            this.editConsumer2.Size = new System.Drawing.Size(100, 20);
            this.editConsumer2.TabIndex = 59;
            this.editConsumer2.Text = "0";
            this.editConsumer2.TitleLabel = "Consumer 2";
            this.editConsumer2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editConsumer
            // 
            this.editConsumer.BackColor = System.Drawing.Color.Azure;
            this.editConsumer.FieldData = "Consumer";
            this.editConsumer.IsSmartInput = true;
            this.editConsumer.Location = new System.Drawing.Point(87, 59);
            this.editConsumer.MaxLength = 255;
            this.editConsumer.Name = "editConsumer";
            this.editConsumer.Qry = this.qry;
            this.editConsumer.Size = new System.Drawing.Size(100, 20);
            this.editConsumer.TabIndex = 50;
            this.editConsumer.Text = "0";
            this.editConsumer.TitleLabel = "Consumer";
            this.editConsumer.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editConsumer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editConsumer_KeyDown);
            // 
            // labelFiveUnit
            // 
            this.labelFiveUnit.Location = new System.Drawing.Point(512, 43);
            this.labelFiveUnit.Name = "labelFiveUnit";
            this.labelFiveUnit.Size = new System.Drawing.Size(100, 13);
            this.labelFiveUnit.TabIndex = 218;
            this.labelFiveUnit.Text = "Five Unit";
            // 
            // labelFourthUnit
            // 
            this.labelFourthUnit.Location = new System.Drawing.Point(406, 43);
            this.labelFourthUnit.Name = "labelFourthUnit";
            this.labelFourthUnit.Size = new System.Drawing.Size(100, 13);
            this.labelFourthUnit.TabIndex = 217;
            this.labelFourthUnit.Text = "Fourth unit";
            // 
            // labelThirdUnit
            // 
            this.labelThirdUnit.Location = new System.Drawing.Point(299, 43);
            this.labelThirdUnit.Name = "labelThirdUnit";
            this.labelThirdUnit.Size = new System.Drawing.Size(100, 13);
            this.labelThirdUnit.TabIndex = 216;
            this.labelThirdUnit.Text = "Third unit";
            // 
            // kabelSecondUnit
            // 
            this.kabelSecondUnit.Location = new System.Drawing.Point(193, 43);
            this.kabelSecondUnit.Name = "kabelSecondUnit";
            this.kabelSecondUnit.Size = new System.Drawing.Size(100, 13);
            this.kabelSecondUnit.TabIndex = 215;
            this.kabelSecondUnit.Text = "Second unit";
            // 
            // labelFirstUnit
            // 
            this.labelFirstUnit.Location = new System.Drawing.Point(87, 43);
            this.labelFirstUnit.Name = "labelFirstUnit";
            this.labelFirstUnit.Size = new System.Drawing.Size(100, 13);
            this.labelFirstUnit.TabIndex = 214;
            this.labelFirstUnit.Text = "First unit";
            // 
            // butMafraq
            // 
            this.butMafraq.ColorGradationTopForm = System.Drawing.Color.White;
            this.butMafraq.ColorGradationTopTo = System.Drawing.Color.White;
            this.butMafraq.Image = ((System.Drawing.Image)(resources.GetObject("butMafraq.Image")));
            this.butMafraq.Location = new System.Drawing.Point(618, 235);
            this.butMafraq.Name = "butMafraq";
            this.butMafraq.Size = new System.Drawing.Size(25, 25);
            this.butMafraq.TabIndex = 108;
            this.butMafraq.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butMafraq.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.butMafraq.UseVisualStyleBackColor = true;
            this.butMafraq.Click += new System.EventHandler(this.butMafraq_Click);
            // 
            // butExport
            // 
            this.butExport.ColorGradationTopForm = System.Drawing.Color.White;
            this.butExport.ColorGradationTopTo = System.Drawing.Color.White;
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.Location = new System.Drawing.Point(618, 199);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(25, 25);
            this.butExport.TabIndex = 107;
            this.butExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butExport.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // buttonDistributor
            // 
            this.buttonDistributor.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDistributor.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDistributor.Image = ((System.Drawing.Image)(resources.GetObject("buttonDistributor.Image")));
            this.buttonDistributor.Location = new System.Drawing.Point(618, 163);
            this.buttonDistributor.Name = "buttonDistributor";
            this.buttonDistributor.Size = new System.Drawing.Size(25, 25);
            this.buttonDistributor.TabIndex = 106;
            this.buttonDistributor.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDistributor.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.buttonDistributor.UseVisualStyleBackColor = true;
            this.buttonDistributor.Click += new System.EventHandler(this.buttonDistributor_Click);
            // 
            // butWholesaleHalf
            // 
            this.butWholesaleHalf.ColorGradationTopForm = System.Drawing.Color.White;
            this.butWholesaleHalf.ColorGradationTopTo = System.Drawing.Color.White;
            this.butWholesaleHalf.Image = ((System.Drawing.Image)(resources.GetObject("butWholesaleHalf.Image")));
            this.butWholesaleHalf.Location = new System.Drawing.Point(618, 127);
            this.butWholesaleHalf.Name = "butWholesaleHalf";
            this.butWholesaleHalf.Size = new System.Drawing.Size(25, 25);
            this.butWholesaleHalf.TabIndex = 105;
            this.butWholesaleHalf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butWholesaleHalf.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.butWholesaleHalf.UseVisualStyleBackColor = true;
            this.butWholesaleHalf.Click += new System.EventHandler(this.butWholesaleHalf_Click);
            // 
            // butWholesale
            // 
            this.butWholesale.ColorGradationTopForm = System.Drawing.Color.White;
            this.butWholesale.ColorGradationTopTo = System.Drawing.Color.White;
            this.butWholesale.Image = ((System.Drawing.Image)(resources.GetObject("butWholesale.Image")));
            this.butWholesale.Location = new System.Drawing.Point(618, 91);
            this.butWholesale.Name = "butWholesale";
            this.butWholesale.Size = new System.Drawing.Size(25, 25);
            this.butWholesale.TabIndex = 104;
            this.butWholesale.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butWholesale.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.butWholesale.UseVisualStyleBackColor = true;
            this.butWholesale.Click += new System.EventHandler(this.butWholesale_Click);
            // 
            // butConsumer
            // 
            this.butConsumer.ColorGradationTopForm = System.Drawing.Color.White;
            this.butConsumer.ColorGradationTopTo = System.Drawing.Color.White;
            this.butConsumer.Image = ((System.Drawing.Image)(resources.GetObject("butConsumer.Image")));
            this.butConsumer.Location = new System.Drawing.Point(618, 54);
            this.butConsumer.Name = "butConsumer";
            this.butConsumer.Size = new System.Drawing.Size(25, 25);
            this.butConsumer.TabIndex = 103;
            this.butConsumer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butConsumer.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.butConsumer.UseVisualStyleBackColor = true;
            this.butConsumer.Click += new System.EventHandler(this.butConsumer_Click);
            // 
            // editWholesaleHalf3
            // 
            this.editWholesaleHalf3.BackColor = System.Drawing.Color.Azure;
            this.editWholesaleHalf3.FieldData = "WholesaleHalf3";
            this.editWholesaleHalf3.IsSmartInput = true;
            this.editWholesaleHalf3.Location = new System.Drawing.Point(299, 132);
            this.editWholesaleHalf3.MaxLength = 255;
            this.editWholesaleHalf3.Name = "editWholesaleHalf3";
            this.editWholesaleHalf3.Qry = this.qry;
            this.editWholesaleHalf3.Size = new System.Drawing.Size(100, 20);
            this.editWholesaleHalf3.TabIndex = 69;
            this.editWholesaleHalf3.Text = "0";
            this.editWholesaleHalf3.TitleLabel = "Wholesale half 3";
            this.editWholesaleHalf3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editWholesaleHalf4
            // 
            this.editWholesaleHalf4.BackColor = System.Drawing.Color.Azure;
            this.editWholesaleHalf4.FieldData = "WholesaleHalf4";
            this.editWholesaleHalf4.IsSmartInput = true;
            this.editWholesaleHalf4.Location = new System.Drawing.Point(406, 132);
            this.editWholesaleHalf4.MaxLength = 255;
            this.editWholesaleHalf4.Name = "editWholesaleHalf4";
            this.editWholesaleHalf4.Qry = this.qry;
            this.editWholesaleHalf4.Size = new System.Drawing.Size(100, 20);
            this.editWholesaleHalf4.TabIndex = 77;
            this.editWholesaleHalf4.Text = "0";
            this.editWholesaleHalf4.TitleLabel = "Wholesale half 4";
            this.editWholesaleHalf4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editWholesaleHalf2
            // 
            this.editWholesaleHalf2.BackColor = System.Drawing.Color.Azure;
            this.editWholesaleHalf2.FieldData = "WholesaleHalf2";
            this.editWholesaleHalf2.IsSmartInput = true;
            this.editWholesaleHalf2.Location = new System.Drawing.Point(193, 132);
            this.editWholesaleHalf2.MaxLength = 255;
            this.editWholesaleHalf2.Name = "editWholesaleHalf2";
            this.editWholesaleHalf2.Qry = this.qry;
            this.editWholesaleHalf2.Size = new System.Drawing.Size(100, 20);
            this.editWholesaleHalf2.TabIndex = 61;
            this.editWholesaleHalf2.Text = "0";
            this.editWholesaleHalf2.TitleLabel = "Wholesale half 2";
            this.editWholesaleHalf2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // textOffer
            // 
            this.textOffer.Location = new System.Drawing.Point(5, 311);
            this.textOffer.Name = "textOffer";
            this.textOffer.Size = new System.Drawing.Size(78, 13);
            this.textOffer.TabIndex = 79;
            this.textOffer.Text = "Offer";
            // 
            // editWholesaleHalf5
            // 
            this.editWholesaleHalf5.BackColor = System.Drawing.Color.Azure;
            this.editWholesaleHalf5.FieldData = "WholesaleHalf5";
            this.editWholesaleHalf5.IsSmartInput = true;
            this.editWholesaleHalf5.Location = new System.Drawing.Point(512, 132);
            this.editWholesaleHalf5.MaxLength = 255;
            this.editWholesaleHalf5.Name = "editWholesaleHalf5";
            this.editWholesaleHalf5.Qry = this.qry;
            this.editWholesaleHalf5.Size = new System.Drawing.Size(100, 20);
            this.editWholesaleHalf5.TabIndex = 85;
            this.editWholesaleHalf5.Text = "0";
            this.editWholesaleHalf5.TitleLabel = "Wholesale half 5";
            this.editWholesaleHalf5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editWholesaleHalf
            // 
            this.editWholesaleHalf.BackColor = System.Drawing.Color.Azure;
            this.editWholesaleHalf.FieldData = "WholesaleHalf";
            this.editWholesaleHalf.IsSmartInput = true;
            this.editWholesaleHalf.Location = new System.Drawing.Point(87, 132);
            this.editWholesaleHalf.MaxLength = 255;
            this.editWholesaleHalf.Name = "editWholesaleHalf";
            this.editWholesaleHalf.Qry = this.qry;
            this.editWholesaleHalf.Size = new System.Drawing.Size(100, 20);
            this.editWholesaleHalf.TabIndex = 52;
            this.editWholesaleHalf.Text = "0";
            this.editWholesaleHalf.TitleLabel = "Wholesale half";
            this.editWholesaleHalf.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editWholesaleHalf.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editWholesaleHalf_KeyDown);
            // 
            // editOffer5
            // 
            this.editOffer5.BackColor = System.Drawing.Color.Azure;
            this.editOffer5.FieldData = "Offer5";
            this.editOffer5.IsSmartInput = true;
            this.editOffer5.Location = new System.Drawing.Point(512, 311);
            this.editOffer5.MaxLength = 255;
            this.editOffer5.Name = "editOffer5";
            this.editOffer5.Qry = this.qry;
            this.editOffer5.Size = new System.Drawing.Size(100, 20);
            this.editOffer5.TabIndex = 90;
            this.editOffer5.Text = "0";
            this.editOffer5.TitleLabel = "Offer 5";
            this.editOffer5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editWholesale
            // 
            this.editWholesale.BackColor = System.Drawing.Color.Azure;
            this.editWholesale.FieldData = "Wholesale";
            this.editWholesale.IsSmartInput = true;
            this.editWholesale.Location = new System.Drawing.Point(87, 96);
            this.editWholesale.MaxLength = 255;
            this.editWholesale.Name = "editWholesale";
            this.editWholesale.Qry = this.qry;
            this.editWholesale.Size = new System.Drawing.Size(100, 20);
            this.editWholesale.TabIndex = 51;
            this.editWholesale.Text = "0";
            this.editWholesale.TitleLabel = "Wholesale";
            this.editWholesale.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editWholesale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editWholesale_KeyDown);
            // 
            // editDistributor5
            // 
            this.editDistributor5.BackColor = System.Drawing.Color.Azure;
            this.editDistributor5.FieldData = "Distributor5";
            this.editDistributor5.IsSmartInput = true;
            this.editDistributor5.Location = new System.Drawing.Point(512, 168);
            this.editDistributor5.MaxLength = 255;
            this.editDistributor5.Name = "editDistributor5";
            this.editDistributor5.Qry = this.qry;
            this.editDistributor5.Size = new System.Drawing.Size(100, 20);
            this.editDistributor5.TabIndex = 86;
            this.editDistributor5.Text = "0";
            this.editDistributor5.TitleLabel = "Distributor 5";
            this.editDistributor5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editOffer4
            // 
            this.editOffer4.BackColor = System.Drawing.Color.Azure;
            this.editOffer4.FieldData = "Offer4";
            this.editOffer4.IsSmartInput = true;
            this.editOffer4.Location = new System.Drawing.Point(406, 311);
            this.editOffer4.MaxLength = 255;
            this.editOffer4.Name = "editOffer4";
            this.editOffer4.Qry = this.qry;
            this.editOffer4.Size = new System.Drawing.Size(100, 20);
            this.editOffer4.TabIndex = 82;
            this.editOffer4.Text = "0";
            this.editOffer4.TitleLabel = "Offer 4";
            this.editOffer4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editWholesale2
            // 
            this.editWholesale2.BackColor = System.Drawing.Color.Azure;
            this.editWholesale2.FieldData = "Wholesale2";
            this.editWholesale2.IsSmartInput = true;
            this.editWholesale2.Location = new System.Drawing.Point(193, 96);
            this.editWholesale2.MaxLength = 255;
            this.editWholesale2.Name = "editWholesale2";
            this.editWholesale2.Qry = this.qry;
            this.editWholesale2.Size = new System.Drawing.Size(100, 20);
            this.editWholesale2.TabIndex = 60;
            this.editWholesale2.Text = "0";
            this.editWholesale2.TitleLabel = "Wholesale 2";
            this.editWholesale2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editLast
            // 
            this.editLast.BackColor = System.Drawing.Color.Azure;
            this.editLast.FieldData = "Last";
            this.editLast.IsSmartInput = true;
            this.editLast.Location = new System.Drawing.Point(87, 276);
            this.editLast.MaxLength = 255;
            this.editLast.Name = "editLast";
            this.editLast.Qry = this.qry;
            this.editLast.Size = new System.Drawing.Size(100, 20);
            this.editLast.TabIndex = 56;
            this.editLast.Text = "0";
            this.editLast.TitleLabel = "The last";
            this.editLast.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editLast.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editLast_KeyDown);
            // 
            // editDistributor4
            // 
            this.editDistributor4.BackColor = System.Drawing.Color.Azure;
            this.editDistributor4.FieldData = "Distributor4";
            this.editDistributor4.IsSmartInput = true;
            this.editDistributor4.Location = new System.Drawing.Point(406, 168);
            this.editDistributor4.MaxLength = 255;
            this.editDistributor4.Name = "editDistributor4";
            this.editDistributor4.Qry = this.qry;
            this.editDistributor4.Size = new System.Drawing.Size(100, 20);
            this.editDistributor4.TabIndex = 78;
            this.editDistributor4.Text = "0";
            this.editDistributor4.TitleLabel = "Distributor 4";
            this.editDistributor4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editOffer3
            // 
            this.editOffer3.BackColor = System.Drawing.Color.Azure;
            this.editOffer3.FieldData = "Offer3";
            this.editOffer3.IsSmartInput = true;
            this.editOffer3.Location = new System.Drawing.Point(299, 311);
            this.editOffer3.MaxLength = 255;
            this.editOffer3.Name = "editOffer3";
            this.editOffer3.Qry = this.qry;
            this.editOffer3.Size = new System.Drawing.Size(100, 20);
            this.editOffer3.TabIndex = 74;
            this.editOffer3.Text = "0";
            this.editOffer3.TitleLabel = "Offer 3";
            this.editOffer3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editWholesale3
            // 
            this.editWholesale3.BackColor = System.Drawing.Color.Azure;
            this.editWholesale3.FieldData = "Wholesale3";
            this.editWholesale3.IsSmartInput = true;
            this.editWholesale3.Location = new System.Drawing.Point(299, 96);
            this.editWholesale3.MaxLength = 255;
            this.editWholesale3.Name = "editWholesale3";
            this.editWholesale3.Qry = this.qry;
            this.editWholesale3.Size = new System.Drawing.Size(100, 20);
            this.editWholesale3.TabIndex = 68;
            this.editWholesale3.Text = "0";
            this.editWholesale3.TitleLabel = "Wholesale 3";
            this.editWholesale3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editLast2
            // 
            this.editLast2.BackColor = System.Drawing.Color.Azure;
            this.editLast2.FieldData = "Last2";
            this.editLast2.IsSmartInput = true;
            this.editLast2.Location = new System.Drawing.Point(193, 276);
            this.editLast2.MaxLength = 255;
            this.editLast2.Name = "editLast2";
            this.editLast2.Qry = this.qry;
            this.editLast2.Size = new System.Drawing.Size(100, 20);
            this.editLast2.TabIndex = 65;
            this.editLast2.Text = "0";
            this.editLast2.TitleLabel = "The last 2";
            this.editLast2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editDistributor3
            // 
            this.editDistributor3.BackColor = System.Drawing.Color.Azure;
            this.editDistributor3.FieldData = "Distributor3";
            this.editDistributor3.IsSmartInput = true;
            this.editDistributor3.Location = new System.Drawing.Point(299, 168);
            this.editDistributor3.MaxLength = 255;
            this.editDistributor3.Name = "editDistributor3";
            this.editDistributor3.Qry = this.qry;
            this.editDistributor3.Size = new System.Drawing.Size(100, 20);
            this.editDistributor3.TabIndex = 70;
            this.editDistributor3.Text = "0";
            this.editDistributor3.TitleLabel = "Distributor 3";
            this.editDistributor3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editOffer2
            // 
            this.editOffer2.BackColor = System.Drawing.Color.Azure;
            this.editOffer2.FieldData = "Offer2";
            this.editOffer2.IsSmartInput = true;
            this.editOffer2.Location = new System.Drawing.Point(193, 311);
            this.editOffer2.MaxLength = 255;
            this.editOffer2.Name = "editOffer2";
            this.editOffer2.Qry = this.qry;
            this.editOffer2.Size = new System.Drawing.Size(100, 20);
            this.editOffer2.TabIndex = 66;
            this.editOffer2.Text = "0";
            this.editOffer2.TitleLabel = "Offer 2";
            this.editOffer2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editWholesale4
            // 
            this.editWholesale4.BackColor = System.Drawing.Color.Azure;
            this.editWholesale4.FieldData = "Wholesale4";
            this.editWholesale4.IsSmartInput = true;
            this.editWholesale4.Location = new System.Drawing.Point(406, 96);
            this.editWholesale4.MaxLength = 255;
            this.editWholesale4.Name = "editWholesale4";
            this.editWholesale4.Qry = this.qry;
            this.editWholesale4.Size = new System.Drawing.Size(100, 20);
            this.editWholesale4.TabIndex = 76;
            this.editWholesale4.Text = "0";
            this.editWholesale4.TitleLabel = "Wholesale 4";
            this.editWholesale4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editLast3
            // 
            this.editLast3.BackColor = System.Drawing.Color.Azure;
            this.editLast3.FieldData = "Last3";
            this.editLast3.IsSmartInput = true;
            this.editLast3.Location = new System.Drawing.Point(299, 276);
            this.editLast3.MaxLength = 255;
            this.editLast3.Name = "editLast3";
            this.editLast3.Qry = this.qry;
            this.editLast3.Size = new System.Drawing.Size(100, 20);
            this.editLast3.TabIndex = 73;
            this.editLast3.Text = "0";
            this.editLast3.TitleLabel = "The last 3";
            this.editLast3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editDistributor2
            // 
            this.editDistributor2.BackColor = System.Drawing.Color.Azure;
            this.editDistributor2.FieldData = "Distributor2";
            this.editDistributor2.IsSmartInput = true;
            this.editDistributor2.Location = new System.Drawing.Point(193, 168);
            this.editDistributor2.MaxLength = 255;
            this.editDistributor2.Name = "editDistributor2";
            this.editDistributor2.Qry = this.qry;
            this.editDistributor2.Size = new System.Drawing.Size(100, 20);
            this.editDistributor2.TabIndex = 62;
            this.editDistributor2.Text = "0";
            this.editDistributor2.TitleLabel = "Distributor 2";
            this.editDistributor2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editOffer
            // 
            this.editOffer.BackColor = System.Drawing.Color.Azure;
            this.editOffer.FieldData = "Offer";
            this.editOffer.IsSmartInput = true;
            this.editOffer.Location = new System.Drawing.Point(87, 311);
            this.editOffer.MaxLength = 255;
            this.editOffer.Name = "editOffer";
            this.editOffer.Qry = this.qry;
            this.editOffer.Size = new System.Drawing.Size(100, 20);
            this.editOffer.TabIndex = 57;
            this.editOffer.Text = "0";
            this.editOffer.TitleLabel = "Offer";
            this.editOffer.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editOffer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editOffer_KeyDown);
            // 
            // editWholesale5
            // 
            this.editWholesale5.BackColor = System.Drawing.Color.Azure;
            this.editWholesale5.FieldData = "Wholesale5";
            this.editWholesale5.IsSmartInput = true;
            this.editWholesale5.Location = new System.Drawing.Point(512, 96);
            this.editWholesale5.MaxLength = 255;
            this.editWholesale5.Name = "editWholesale5";
            this.editWholesale5.Qry = this.qry;
            this.editWholesale5.Size = new System.Drawing.Size(100, 20);
            this.editWholesale5.TabIndex = 84;
            this.editWholesale5.Text = "0";
            this.editWholesale5.TitleLabel = "Wholesale 5";
            this.editWholesale5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editLast4
            // 
            this.editLast4.BackColor = System.Drawing.Color.Azure;
            this.editLast4.FieldData = "Last4";
            this.editLast4.IsSmartInput = true;
            this.editLast4.Location = new System.Drawing.Point(406, 276);
            this.editLast4.MaxLength = 255;
            this.editLast4.Name = "editLast4";
            this.editLast4.Qry = this.qry;
            this.editLast4.Size = new System.Drawing.Size(100, 20);
            this.editLast4.TabIndex = 81;
            this.editLast4.Text = "0";
            this.editLast4.TitleLabel = "The last 4";
            this.editLast4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editDistributor
            // 
            this.editDistributor.BackColor = System.Drawing.Color.Azure;
            this.editDistributor.FieldData = "Distributor";
            this.editDistributor.IsSmartInput = true;
            this.editDistributor.Location = new System.Drawing.Point(87, 168);
            this.editDistributor.MaxLength = 255;
            this.editDistributor.Name = "editDistributor";
            this.editDistributor.Qry = this.qry;
            this.editDistributor.Size = new System.Drawing.Size(100, 20);
            this.editDistributor.TabIndex = 53;
            this.editDistributor.Text = "0";
            this.editDistributor.TitleLabel = "Distributor";
            this.editDistributor.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editDistributor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editDistributor_KeyDown);
            // 
            // textLast
            // 
            this.textLast.Location = new System.Drawing.Point(3, 276);
            this.textLast.Name = "textLast";
            this.textLast.Size = new System.Drawing.Size(78, 13);
            this.textLast.TabIndex = 72;
            this.textLast.Text = "The last";
            // 
            // editLast5
            // 
            this.editLast5.BackColor = System.Drawing.Color.Azure;
            this.editLast5.FieldData = "Last5";
            this.editLast5.IsSmartInput = true;
            this.editLast5.Location = new System.Drawing.Point(512, 276);
            this.editLast5.MaxLength = 255;
            this.editLast5.Name = "editLast5";
            this.editLast5.Qry = this.qry;
            this.editLast5.Size = new System.Drawing.Size(100, 20);
            this.editLast5.TabIndex = 89;
            this.editLast5.Text = "0";
            this.editLast5.TitleLabel = "The last 5";
            this.editLast5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editExport5
            // 
            this.editExport5.BackColor = System.Drawing.Color.Azure;
            this.editExport5.FieldData = "Export5";
            this.editExport5.IsSmartInput = true;
            this.editExport5.Location = new System.Drawing.Point(512, 204);
            this.editExport5.MaxLength = 255;
            this.editExport5.Name = "editExport5";
            this.editExport5.Qry = this.qry;
            this.editExport5.Size = new System.Drawing.Size(100, 20);
            this.editExport5.TabIndex = 87;
            this.editExport5.Text = "0";
            this.editExport5.TitleLabel = "Export 5";
            this.editExport5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // textMafraq
            // 
            this.textMafraq.Location = new System.Drawing.Point(5, 243);
            this.textMafraq.Name = "textMafraq";
            this.textMafraq.Size = new System.Drawing.Size(78, 13);
            this.textMafraq.TabIndex = 71;
            this.textMafraq.Text = "Mafraq";
            // 
            // editMafraq
            // 
            this.editMafraq.BackColor = System.Drawing.Color.Azure;
            this.editMafraq.FieldData = "Mafraq";
            this.editMafraq.IsSmartInput = true;
            this.editMafraq.Location = new System.Drawing.Point(87, 240);
            this.editMafraq.MaxLength = 255;
            this.editMafraq.Name = "editMafraq";
            this.editMafraq.Qry = this.qry;
            this.editMafraq.Size = new System.Drawing.Size(100, 20);
            this.editMafraq.TabIndex = 55;
            this.editMafraq.Text = "0";
            this.editMafraq.TitleLabel = "Mafraq";
            this.editMafraq.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editMafraq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editMafraq_KeyDown);
            // 
            // editExport4
            // 
            this.editExport4.BackColor = System.Drawing.Color.Azure;
            this.editExport4.FieldData = "Export4";
            this.editExport4.IsSmartInput = true;
            this.editExport4.Location = new System.Drawing.Point(406, 204);
            this.editExport4.MaxLength = 255;
            this.editExport4.Name = "editExport4";
            this.editExport4.Qry = this.qry;
            this.editExport4.Size = new System.Drawing.Size(100, 20);
            this.editExport4.TabIndex = 79;
            this.editExport4.Text = "0";
            this.editExport4.TitleLabel = "Export 4";
            this.editExport4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // textExport
            // 
            this.textExport.Location = new System.Drawing.Point(5, 204);
            this.textExport.Name = "textExport";
            this.textExport.Size = new System.Drawing.Size(78, 13);
            this.textExport.TabIndex = 70;
            this.textExport.Text = "Export";
            // 
            // editMafraq2
            // 
            this.editMafraq2.BackColor = System.Drawing.Color.Azure;
            this.editMafraq2.FieldData = "Mafraq2";
            this.editMafraq2.IsSmartInput = true;
            this.editMafraq2.Location = new System.Drawing.Point(193, 240);
            this.editMafraq2.MaxLength = 255;
            this.editMafraq2.Name = "editMafraq2";
            this.editMafraq2.Qry = this.qry;
            this.editMafraq2.Size = new System.Drawing.Size(100, 20);
            this.editMafraq2.TabIndex = 64;
            this.editMafraq2.Text = "0";
            this.editMafraq2.TitleLabel = "Mafraq 2";
            this.editMafraq2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editExport3
            // 
            this.editExport3.BackColor = System.Drawing.Color.Azure;
            this.editExport3.FieldData = "Export3";
            this.editExport3.IsSmartInput = true;
            this.editExport3.Location = new System.Drawing.Point(299, 204);
            this.editExport3.MaxLength = 255;
            this.editExport3.Name = "editExport3";
            this.editExport3.Qry = this.qry;
            this.editExport3.Size = new System.Drawing.Size(100, 20);
            this.editExport3.TabIndex = 71;
            this.editExport3.Text = "0";
            this.editExport3.TitleLabel = "Export 3";
            this.editExport3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // textDistributor
            // 
            this.textDistributor.Location = new System.Drawing.Point(5, 171);
            this.textDistributor.Name = "textDistributor";
            this.textDistributor.Size = new System.Drawing.Size(78, 13);
            this.textDistributor.TabIndex = 69;
            this.textDistributor.Text = "Distributor";
            // 
            // editMafraq3
            // 
            this.editMafraq3.BackColor = System.Drawing.Color.Azure;
            this.editMafraq3.FieldData = "Mafraq3";
            this.editMafraq3.IsSmartInput = true;
            this.editMafraq3.Location = new System.Drawing.Point(299, 240);
            this.editMafraq3.MaxLength = 255;
            this.editMafraq3.Name = "editMafraq3";
            this.editMafraq3.Qry = this.qry;
            this.editMafraq3.Size = new System.Drawing.Size(100, 20);
            this.editMafraq3.TabIndex = 72;
            this.editMafraq3.Text = "0";
            this.editMafraq3.TitleLabel = "Mafraq 3";
            this.editMafraq3.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editExport2
            // 
            this.editExport2.BackColor = System.Drawing.Color.Azure;
            this.editExport2.FieldData = "Export2";
            this.editExport2.IsSmartInput = true;
            this.editExport2.Location = new System.Drawing.Point(193, 204);
            this.editExport2.MaxLength = 255;
            this.editExport2.Name = "editExport2";
            this.editExport2.Qry = this.qry;
            this.editExport2.Size = new System.Drawing.Size(100, 20);
            this.editExport2.TabIndex = 63;
            this.editExport2.Text = "0";
            this.editExport2.TitleLabel = "Export 2";
            this.editExport2.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // textWholesaleHalf
            // 
            this.textWholesaleHalf.Location = new System.Drawing.Point(5, 135);
            this.textWholesaleHalf.Name = "textWholesaleHalf";
            this.textWholesaleHalf.Size = new System.Drawing.Size(78, 13);
            this.textWholesaleHalf.TabIndex = 68;
            this.textWholesaleHalf.Text = "Wholesale half";
            // 
            // editMafraq4
            // 
            this.editMafraq4.BackColor = System.Drawing.Color.Azure;
            this.editMafraq4.FieldData = "Mafraq4";
            this.editMafraq4.IsSmartInput = true;
            this.editMafraq4.Location = new System.Drawing.Point(406, 240);
            this.editMafraq4.MaxLength = 255;
            this.editMafraq4.Name = "editMafraq4";
            this.editMafraq4.Qry = this.qry;
            this.editMafraq4.Size = new System.Drawing.Size(100, 20);
            this.editMafraq4.TabIndex = 80;
            this.editMafraq4.Text = "0";
            this.editMafraq4.TitleLabel = "Mafraq 4";
            this.editMafraq4.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editExport
            // 
            this.editExport.BackColor = System.Drawing.Color.Azure;
            this.editExport.FieldData = "Export";
            this.editExport.IsSmartInput = true;
            this.editExport.Location = new System.Drawing.Point(87, 204);
            this.editExport.MaxLength = 255;
            this.editExport.Name = "editExport";
            this.editExport.Qry = this.qry;
            this.editExport.Size = new System.Drawing.Size(100, 20);
            this.editExport.TabIndex = 54;
            this.editExport.Text = "0";
            this.editExport.TitleLabel = "Export";
            this.editExport.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editExport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.editExport_KeyDown);
            // 
            // textWholesale
            // 
            this.textWholesale.Location = new System.Drawing.Point(3, 96);
            this.textWholesale.Name = "textWholesale";
            this.textWholesale.Size = new System.Drawing.Size(78, 13);
            this.textWholesale.TabIndex = 67;
            this.textWholesale.Text = "Wholesale";
            // 
            // textConsumer
            // 
            this.textConsumer.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.textConsumer.ForeColor = System.Drawing.Color.Blue;
            this.textConsumer.Location = new System.Drawing.Point(3, 62);
            this.textConsumer.Name = "textConsumer";
            this.textConsumer.Size = new System.Drawing.Size(78, 13);
            this.textConsumer.TabIndex = 66;
            this.textConsumer.Text = "Consumer";
            // 
            // editMafraq5
            // 
            this.editMafraq5.BackColor = System.Drawing.Color.Azure;
            this.editMafraq5.FieldData = "Mafraq5";
            this.editMafraq5.IsSmartInput = true;
            this.editMafraq5.Location = new System.Drawing.Point(512, 240);
            this.editMafraq5.MaxLength = 255;
            this.editMafraq5.Name = "editMafraq5";
            this.editMafraq5.Qry = this.qry;
            this.editMafraq5.Size = new System.Drawing.Size(100, 20);
            this.editMafraq5.TabIndex = 88;
            this.editMafraq5.Text = "0";
            this.editMafraq5.TitleLabel = "Mafraq 5";
            this.editMafraq5.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // tabOptions
            // 
            this.tabOptions.Controls.Add(this.groupOptions);
            this.tabOptions.Controls.Add(this.groupMaterialLimits);
            this.tabOptions.Location = new System.Drawing.Point(4, 22);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabOptions.Size = new System.Drawing.Size(537, 154);
            this.tabOptions.TabIndex = 4;
            this.tabOptions.Text = "Options";
            this.tabOptions.UseVisualStyleBackColor = true;
            // 
            // groupOptions
            // 
            this.groupOptions.Controls.Add(this.checkColorProperties);
            this.groupOptions.Controls.Add(this.butChartAssembled);
            this.groupOptions.Controls.Add(this.checkSizeProperties);
            this.groupOptions.Controls.Add(this.checkIsAssemble);
            this.groupOptions.Controls.Add(this.checkIsPriceFromDetail);
            this.groupOptions.Controls.Add(this.checkExpire);
            this.groupOptions.Controls.Add(this.checkIsSerialOut);
            this.groupOptions.Controls.Add(this.checkExpireIn);
            this.groupOptions.Controls.Add(this.checkIsSerial);
            this.groupOptions.Controls.Add(this.checkIsSerialIn);
            this.groupOptions.Controls.Add(this.checkExpireOut);
            this.groupOptions.Location = new System.Drawing.Point(337, 23);
            this.groupOptions.Name = "groupOptions";
            this.groupOptions.Size = new System.Drawing.Size(280, 359);
            this.groupOptions.TabIndex = 31;
            this.groupOptions.TabStop = false;
            this.groupOptions.Text = "Options";
            // 
            // checkColorProperties
            // 
            this.checkColorProperties.FieldData = "IsColorProperties";
            this.checkColorProperties.IsSmartInput = true;
            this.checkColorProperties.Location = new System.Drawing.Point(16, 283);
            this.checkColorProperties.Name = "checkColorProperties";
            this.checkColorProperties.Qry = this.qry;
            this.checkColorProperties.Size = new System.Drawing.Size(253, 17);
            this.checkColorProperties.TabIndex = 124;
            this.checkColorProperties.Text = "Impose color properties";
            this.checkColorProperties.UseVisualStyleBackColor = true;
            // 
            // butChartAssembled
            // 
            this.butChartAssembled.ColorGradationTopForm = System.Drawing.Color.White;
            this.butChartAssembled.ColorGradationTopTo = System.Drawing.Color.White;
            this.butChartAssembled.Image = ((System.Drawing.Image)(resources.GetObject("butChartAssembled.Image")));
            this.butChartAssembled.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butChartAssembled.Location = new System.Drawing.Point(17, 311);
            this.butChartAssembled.Name = "butChartAssembled";
            this.butChartAssembled.Size = new System.Drawing.Size(229, 30);
            this.butChartAssembled.TabIndex = 123;
            this.butChartAssembled.Text = "Assembled chart";
            this.butChartAssembled.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butChartAssembled.TypeImage = SolveRix.ArbClass.TypeImage.Report;
            this.butChartAssembled.UseVisualStyleBackColor = true;
            this.butChartAssembled.Click += new System.EventHandler(this.butChartAssembled_Click);
            // 
            // checkSizeProperties
            // 
            this.checkSizeProperties.FieldData = "IsSizeProperties";
            this.checkSizeProperties.IsSmartInput = true;
            this.checkSizeProperties.Location = new System.Drawing.Point(16, 260);
            this.checkSizeProperties.Name = "checkSizeProperties";
            this.checkSizeProperties.Qry = this.qry;
            this.checkSizeProperties.Size = new System.Drawing.Size(253, 17);
            this.checkSizeProperties.TabIndex = 121;
            this.checkSizeProperties.Text = "Impose size properties";
            this.checkSizeProperties.UseVisualStyleBackColor = true;
            // 
            // checkIsAssemble
            // 
            this.checkIsAssemble.FieldData = "IsAssemble";
            this.checkIsAssemble.Location = new System.Drawing.Point(17, 199);
            this.checkIsAssemble.Name = "checkIsAssemble";
            this.checkIsAssemble.Qry = this.qry;
            this.checkIsAssemble.Size = new System.Drawing.Size(253, 17);
            this.checkIsAssemble.TabIndex = 120;
            this.checkIsAssemble.Text = "Assembled Material";
            this.checkIsAssemble.UseVisualStyleBackColor = true;
            this.checkIsAssemble.CheckedChanged += new System.EventHandler(this.checkIsAssemble_CheckedChanged);
            // 
            // checkIsPriceFromDetail
            // 
            this.checkIsPriceFromDetail.FieldData = "IsPriceFromDetail";
            this.checkIsPriceFromDetail.Location = new System.Drawing.Point(34, 224);
            this.checkIsPriceFromDetail.Name = "checkIsPriceFromDetail";
            this.checkIsPriceFromDetail.Qry = this.qry;
            this.checkIsPriceFromDetail.Size = new System.Drawing.Size(230, 17);
            this.checkIsPriceFromDetail.TabIndex = 111;
            this.checkIsPriceFromDetail.Text = "Calculate Prices from Component";
            this.checkIsPriceFromDetail.UseVisualStyleBackColor = true;
            // 
            // checkExpire
            // 
            this.checkExpire.FieldData = "IsExpire";
            this.checkExpire.Location = new System.Drawing.Point(17, 25);
            this.checkExpire.Name = "checkExpire";
            this.checkExpire.Qry = this.qry;
            this.checkExpire.Size = new System.Drawing.Size(228, 17);
            this.checkExpire.TabIndex = 104;
            this.checkExpire.Text = "Expiration date";
            this.checkExpire.UseVisualStyleBackColor = true;
            // 
            // checkIsSerialOut
            // 
            this.checkIsSerialOut.FieldData = "IsSerialOut";
            this.checkIsSerialOut.Location = new System.Drawing.Point(34, 162);
            this.checkIsSerialOut.Name = "checkIsSerialOut";
            this.checkIsSerialOut.Qry = this.qry;
            this.checkIsSerialOut.Size = new System.Drawing.Size(230, 17);
            this.checkIsSerialOut.TabIndex = 109;
            this.checkIsSerialOut.Text = "Force on Out";
            this.checkIsSerialOut.UseVisualStyleBackColor = true;
            // 
            // checkExpireIn
            // 
            this.checkExpireIn.FieldData = "IsExpireIn";
            this.checkExpireIn.Location = new System.Drawing.Point(34, 48);
            this.checkExpireIn.Name = "checkExpireIn";
            this.checkExpireIn.Qry = this.qry;
            this.checkExpireIn.Size = new System.Drawing.Size(211, 17);
            this.checkExpireIn.TabIndex = 105;
            this.checkExpireIn.Text = "Force on In";
            this.checkExpireIn.UseVisualStyleBackColor = true;
            // 
            // checkIsSerial
            // 
            this.checkIsSerial.FieldData = "IsSerial";
            this.checkIsSerial.Location = new System.Drawing.Point(17, 114);
            this.checkIsSerial.Name = "checkIsSerial";
            this.checkIsSerial.Qry = this.qry;
            this.checkIsSerial.Size = new System.Drawing.Size(253, 17);
            this.checkIsSerial.TabIndex = 107;
            this.checkIsSerial.Text = "Impose serial number";
            this.checkIsSerial.UseVisualStyleBackColor = true;
            // 
            // checkIsSerialIn
            // 
            this.checkIsSerialIn.FieldData = "IsSerialIn";
            this.checkIsSerialIn.Location = new System.Drawing.Point(34, 139);
            this.checkIsSerialIn.Name = "checkIsSerialIn";
            this.checkIsSerialIn.Qry = this.qry;
            this.checkIsSerialIn.Size = new System.Drawing.Size(230, 17);
            this.checkIsSerialIn.TabIndex = 108;
            this.checkIsSerialIn.Text = "Force on In";
            this.checkIsSerialIn.UseVisualStyleBackColor = true;
            // 
            // checkExpireOut
            // 
            this.checkExpireOut.FieldData = "IsExpireOut";
            this.checkExpireOut.Location = new System.Drawing.Point(34, 71);
            this.checkExpireOut.Name = "checkExpireOut";
            this.checkExpireOut.Qry = this.qry;
            this.checkExpireOut.Size = new System.Drawing.Size(211, 17);
            this.checkExpireOut.TabIndex = 106;
            this.checkExpireOut.Text = "Force on Out";
            this.checkExpireOut.UseVisualStyleBackColor = true;
            // 
            // groupMaterialLimits
            // 
            this.groupMaterialLimits.Controls.Add(this.editQtyPos);
            this.groupMaterialLimits.Controls.Add(this.editMinLimit);
            this.groupMaterialLimits.Controls.Add(this.editMaxLimit);
            this.groupMaterialLimits.Controls.Add(this.editOrderLimit);
            this.groupMaterialLimits.Controls.Add(this.editQty);
            this.groupMaterialLimits.Location = new System.Drawing.Point(24, 23);
            this.groupMaterialLimits.Name = "groupMaterialLimits";
            this.groupMaterialLimits.Size = new System.Drawing.Size(258, 359);
            this.groupMaterialLimits.TabIndex = 30;
            this.groupMaterialLimits.TabStop = false;
            this.groupMaterialLimits.Text = "Material Limits";
            // 
            // editQty
            // 
            this.editQty.BackColor = System.Drawing.Color.Azure;
            this.editQty.FieldData = "Qty";
            this.editQty.IsCopyForm = false;
            this.editQty.IsLabel = true;
            this.editQty.Location = new System.Drawing.Point(28, 48);
            this.editQty.MaxLength = 255;
            this.editQty.Name = "editQty";
            this.editQty.Qry = this.qry;
            this.editQty.ReadOnly = true;
            this.editQty.Size = new System.Drawing.Size(190, 20);
            this.editQty.TabIndex = 100;
            this.editQty.TitleLabel = "Current qty";
            // 
            // editOrderLimit
            // 
            this.editOrderLimit.BackColor = System.Drawing.Color.Azure;
            this.editOrderLimit.FieldData = "OrderLimit";
            this.editOrderLimit.IsLabel = true;
            this.editOrderLimit.IsSmartInput = true;
            this.editOrderLimit.Location = new System.Drawing.Point(28, 257);
            this.editOrderLimit.MaxLength = 255;
            this.editOrderLimit.Name = "editOrderLimit";
            this.editOrderLimit.Qry = this.qry;
            this.editOrderLimit.Size = new System.Drawing.Size(190, 20);
            this.editOrderLimit.TabIndex = 103;
            this.editOrderLimit.TitleLabel = "Order limit";
            // 
            // editMaxLimit
            // 
            this.editMaxLimit.BackColor = System.Drawing.Color.Azure;
            this.editMaxLimit.FieldData = "MaxLimit";
            this.editMaxLimit.IsLabel = true;
            this.editMaxLimit.IsSmartInput = true;
            this.editMaxLimit.Location = new System.Drawing.Point(28, 205);
            this.editMaxLimit.MaxLength = 255;
            this.editMaxLimit.Name = "editMaxLimit";
            this.editMaxLimit.Qry = this.qry;
            this.editMaxLimit.Size = new System.Drawing.Size(190, 20);
            this.editMaxLimit.TabIndex = 102;
            this.editMaxLimit.TitleLabel = "Maximum limit";
            // 
            // editMinLimit
            // 
            this.editMinLimit.BackColor = System.Drawing.Color.Azure;
            this.editMinLimit.FieldData = "MinLimit";
            this.editMinLimit.IsLabel = true;
            this.editMinLimit.IsSmartInput = true;
            this.editMinLimit.Location = new System.Drawing.Point(28, 154);
            this.editMinLimit.MaxLength = 255;
            this.editMinLimit.Name = "editMinLimit";
            this.editMinLimit.Qry = this.qry;
            this.editMinLimit.Size = new System.Drawing.Size(190, 20);
            this.editMinLimit.TabIndex = 101;
            this.editMinLimit.TitleLabel = "Minimum limit";
            // 
            // editQtyPos
            // 
            this.editQtyPos.BackColor = System.Drawing.Color.Azure;
            this.editQtyPos.FieldData = "QtyPos";
            this.editQtyPos.IsCopyForm = false;
            this.editQtyPos.IsLabel = true;
            this.editQtyPos.Location = new System.Drawing.Point(28, 100);
            this.editQtyPos.MaxLength = 255;
            this.editQtyPos.Name = "editQtyPos";
            this.editQtyPos.Qry = this.qry;
            this.editQtyPos.ReadOnly = true;
            this.editQtyPos.Size = new System.Drawing.Size(190, 20);
            this.editQtyPos.TabIndex = 104;
            this.editQtyPos.TitleLabel = "POS quantity";
            // 
            // tabQuantity
            // 
            this.tabQuantity.Controls.Add(this.gridQuantity);
            this.tabQuantity.Location = new System.Drawing.Point(4, 22);
            this.tabQuantity.Name = "tabQuantity";
            this.tabQuantity.Padding = new System.Windows.Forms.Padding(3);
            this.tabQuantity.Size = new System.Drawing.Size(537, 154);
            this.tabQuantity.TabIndex = 3;
            this.tabQuantity.Text = "Stores Quantity";
            this.tabQuantity.UseVisualStyleBackColor = true;
            // 
            // gridQuantity
            // 
            this.gridQuantity.AllowUserToDeleteRows = false;
            this.gridQuantity.BackgroundColor = System.Drawing.Color.White;
            this.gridQuantity.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridQuantity.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmStore,
            this.clmUnity,
            this.clmQty});
            this.gridQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQuantity.Location = new System.Drawing.Point(3, 3);
            this.gridQuantity.Name = "gridQuantity";
            this.gridQuantity.RowHeadersWidth = 25;
            this.gridQuantity.Size = new System.Drawing.Size(531, 148);
            this.gridQuantity.TabIndex = 116;
            // 
            // clmStore
            // 
            this.clmStore.HeaderText = "Store";
            this.clmStore.Name = "clmStore";
            this.clmStore.ReadOnly = true;
            this.clmStore.Width = 200;
            // 
            // clmUnity
            // 
            this.clmUnity.HeaderText = "Unity";
            this.clmUnity.Name = "clmUnity";
            this.clmUnity.ReadOnly = true;
            // 
            // clmQty
            // 
            this.clmQty.HeaderText = "Qty";
            this.clmQty.Name = "clmQty";
            this.clmQty.ReadOnly = true;
            this.clmQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabMovementSummary
            // 
            this.tabMovementSummary.Controls.Add(this.gridMovementSummary);
            this.tabMovementSummary.Location = new System.Drawing.Point(4, 22);
            this.tabMovementSummary.Name = "tabMovementSummary";
            this.tabMovementSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabMovementSummary.Size = new System.Drawing.Size(537, 154);
            this.tabMovementSummary.TabIndex = 6;
            this.tabMovementSummary.Text = "Movement summary";
            this.tabMovementSummary.UseVisualStyleBackColor = true;
            // 
            // gridMovementSummary
            // 
            this.gridMovementSummary.AllowUserToDeleteRows = false;
            this.gridMovementSummary.BackgroundColor = System.Drawing.Color.White;
            this.gridMovementSummary.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMovementSummary.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMovementStatement,
            this.clmMovementInputs,
            this.clmMovementOutputs});
            this.gridMovementSummary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMovementSummary.Location = new System.Drawing.Point(3, 3);
            this.gridMovementSummary.Name = "gridMovementSummary";
            this.gridMovementSummary.RowHeadersWidth = 25;
            this.gridMovementSummary.Size = new System.Drawing.Size(531, 148);
            this.gridMovementSummary.TabIndex = 117;
            // 
            // clmMovementStatement
            // 
            this.clmMovementStatement.HeaderText = "Statement";
            this.clmMovementStatement.Name = "clmMovementStatement";
            this.clmMovementStatement.ReadOnly = true;
            this.clmMovementStatement.Width = 200;
            // 
            // clmMovementInputs
            // 
            this.clmMovementInputs.HeaderText = "Inputs";
            this.clmMovementInputs.Name = "clmMovementInputs";
            this.clmMovementInputs.ReadOnly = true;
            // 
            // clmMovementOutputs
            // 
            this.clmMovementOutputs.HeaderText = "Outputs";
            this.clmMovementOutputs.Name = "clmMovementOutputs";
            this.clmMovementOutputs.ReadOnly = true;
            this.clmMovementOutputs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabAssembledMaterial
            // 
            this.tabAssembledMaterial.Controls.Add(this.gridAssembled);
            this.tabAssembledMaterial.Location = new System.Drawing.Point(4, 22);
            this.tabAssembledMaterial.Name = "tabAssembledMaterial";
            this.tabAssembledMaterial.Padding = new System.Windows.Forms.Padding(3);
            this.tabAssembledMaterial.Size = new System.Drawing.Size(537, 154);
            this.tabAssembledMaterial.TabIndex = 5;
            this.tabAssembledMaterial.Text = "Assembled Material";
            this.tabAssembledMaterial.UseVisualStyleBackColor = true;
            // 
            // gridAssembled
            // 
            this.gridAssembled.AllowUserToDeleteRows = false;
            this.gridAssembled.BackgroundColor = System.Drawing.Color.White;
            this.gridAssembled.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAssembled.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmMaterial,
            this.clmUnityA,
            this.clmQtyA,
            this.clmFlexible,
            this.clmRequired});
            this.gridAssembled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAssembled.Location = new System.Drawing.Point(3, 3);
            this.gridAssembled.Name = "gridAssembled";
            this.gridAssembled.RowHeadersWidth = 25;
            this.gridAssembled.Size = new System.Drawing.Size(531, 148);
            this.gridAssembled.TabIndex = 117;
            this.gridAssembled.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridAssembled_OnGetGUID);
            this.gridAssembled.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAssembled_CellEndEdit);
            // 
            // clmMaterial
            // 
            this.clmMaterial.HeaderText = "Material";
            this.clmMaterial.Name = "clmMaterial";
            this.clmMaterial.Width = 200;
            // 
            // clmUnityA
            // 
            this.clmUnityA.HeaderText = "Unity";
            this.clmUnityA.Name = "clmUnityA";
            // 
            // clmQtyA
            // 
            this.clmQtyA.HeaderText = "Qty";
            this.clmQtyA.Name = "clmQtyA";
            // 
            // clmFlexible
            // 
            this.clmFlexible.HeaderText = "Flexible";
            this.clmFlexible.Name = "clmFlexible";
            // 
            // clmRequired
            // 
            this.clmRequired.HeaderText = "Mandatory";
            this.clmRequired.Name = "clmRequired";
            // 
            // frmCardMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 574);
            this.IsAutoCode = false;
            this.IsEnableRefreshData = true;
            this.Margin = new System.Windows.Forms.Padding(3, 26, 3, 26);
            this.Name = "frmCardMaterials";
            this.Text = "Materials card";
            this.Shown += new System.EventHandler(this.FormMaterials_Shown);
            this.Resize += new System.EventHandler(this.FormCardMaterials_Resize);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.tabGeneral.PerformLayout();
            this.tabUnity.ResumeLayout(false);
            this.tabUnity.PerformLayout();
            this.tabPrice.ResumeLayout(false);
            this.tabPrice.PerformLayout();
            this.tabOptions.ResumeLayout(false);
            this.groupOptions.ResumeLayout(false);
            this.groupMaterialLimits.ResumeLayout(false);
            this.groupMaterialLimits.PerformLayout();
            this.tabQuantity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQuantity)).EndInit();
            this.tabMovementSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMovementSummary)).EndInit();
            this.tabAssembledMaterial.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAssembled)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
