using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using QuasaLin;
using SolveRix;

using System.Data.SqlClient;
using DorleVel;

namespace EvdeLio
{
    public partial class frmSmartMaterials : frmCardMaterials
    {
        /// <summary>
        /// Designer-built layout; inherited controls tabMain, editCode and name fields are hidden
        /// so the tabs replace them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSmartMaterials));
            this.panelMain2 = new SolveRix.ArbPanel();
            this.tabSmartMain = new System.Windows.Forms.TabControl();
            this.tabSmartInput = new SolveRix.ArbTabPage();
            this.gridSmartInupt = new QuasaLin.ArbDBGrid();
            this.clmCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLatinName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmConsumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesaleHalf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMafraq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBarcode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnit2Fact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmConsumer2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesale2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesaleHalf2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMafraq2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLast2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBarcode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnit3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnit3Fact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmConsumer3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesale3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesaleHalf3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMafraq3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLast3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBarcode3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFactory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWeigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnit1Fact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSizeProperties = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLastPriceDE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLastDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelSmartTotal222 = new SolveRix.ArbPanel();
            this.arbPanel371557445 = new SolveRix.ArbPanel();
            this.butDownloadAllMaterials = new SolveRix.ArbButton();
            this.arbPanel274575 = new SolveRix.ArbPanel();
            this.buttonAddAllRecords = new SolveRix.ArbButton();
            this.buttonModifiedAllRecords = new SolveRix.ArbButton();
            this.tabSmartOptions = new SolveRix.ArbTabPage();
            this.panelOptionsSmart = new SolveRix.ArbPanel();
            this.panelOptionsRight = new SolveRix.ArbPanel();
            this.checkShowLastPrice = new QuasaLin.ArbDBCheckBox();
            this.checkBarcodeMultiple = new QuasaLin.ArbDBCheckBox();
            this.checkSystemMessages = new SolveRix.ArbCheckBox();
            this.checkAllowDuplicateName = new QuasaLin.ArbDBCheckBox();
            this.checkFilterSearch = new SolveRix.ArbCheckBox();
            this.checkBarcodeOptions = new QuasaLin.ArbDBCheckBox();
            this.tabSmartError = new SolveRix.ArbTabPage();
            this.editError = new SolveRix.ArbTextBox();
            this.tabSmartBarcode = new SolveRix.ArbTabPage();
            this.gridSmartBarcode = new QuasaLin.ArbDBGrid();
            this.cliMaterialBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cliUnityEBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cliInputBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel1 = new SolveRix.ArbPanel();
            this.arbPanel2 = new SolveRix.ArbPanel();
            this.butDownloadAllBarcode = new SolveRix.ArbButton();
            this.arbPanel3 = new SolveRix.ArbPanel();
            this.buttonAddAllRecordsBarcode = new SolveRix.ArbButton();
            this.tabSmartPrices = new SolveRix.ArbTabPage();
            this.gridSmartPrice = new DorleVel.MaterialGrid();
            this.clpMaterialSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpUnitySmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpConsumerSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpWholesaleSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpWholesaleHalfSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpDistributorSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpExportSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpMafraqSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpOfferSmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clpCurrencySmart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.arbPanel5 = new SolveRix.ArbPanel();
            this.arbPanel7 = new SolveRix.ArbPanel();
            this.buttonSavePrice = new SolveRix.ArbButton();
            this.tabSmartAdditional = new SolveRix.ArbTabPage();
            this.panelSmartOptionsCard = new SolveRix.ArbPanel();
            this.panelAdditionalRight = new SolveRix.ArbPanel();
            this.groupChangeMaterial = new SolveRix.ArbGroupBox();
            this.editToMaterial = new DorleVel.MaterialsEdit();
            this.editFromMaterial = new DorleVel.MaterialsEdit();
            this.butChangeMaterial = new SolveRix.ArbButton();
            this.groupSmartOptionsCard = new SolveRix.ArbGroupBox();
            this.editTargetPrice_Price = new DorleVel.PriceFieldBox();
            this.editUnity_Price = new DorleVel.UnityBox();
            this.editSourcePrice_Price = new DorleVel.PriceFieldBox();
            this.editSourcePricePolicy_Price = new DorleVel.PricePolicyBox();
            this.editAddition_Price = new QuasaLin.ArbDBTextBox();
            this.editDecrease_Price = new QuasaLin.ArbDBTextBox();
            this.editGroups_Price = new DorleVel.GroupsEdit();
            this.editParts_Price = new DorleVel.PartsEdit();
            this.editRound_Price = new QuasaLin.ArbDBTextBox();
            this.editPatterns_Price = new DorleVel.BillsPatternsEdit();
            this.editSupplier_Price = new DorleVel.CustomersEdit();
            this.checkUseRatio_Price = new QuasaLin.ArbDBCheckBox();
            this.buttonCompleteProcess_Price = new SolveRix.ArbButton();
            this.groupBox2 = new SolveRix.ArbGroupBox();
            this.editPathImages = new SolveRix.ArbTextBox();
            this.radioExportName = new SolveRix.ArbRadioButton();
            this.radioExportCode = new SolveRix.ArbRadioButton();
            this.buttonPath = new SolveRix.ArbButton();
            this.buttonImportImages = new SolveRix.ArbButton();
            this.buttonExportImage = new SolveRix.ArbButton();
            this.tabSmartToots = new SolveRix.ArbTabPage();
            this.panelSmartTools = new SolveRix.ArbPanel();
            this.panelSmartToolsRight = new SolveRix.ArbPanel();
            this.arbGroupBox1 = new SolveRix.ArbGroupBox();
            this.editBarcodeGroup = new DorleVel.GroupsEdit();
            this.buttonGeneratingBarcode = new SolveRix.ArbButton();
            this.arbGroupBox3 = new SolveRix.ArbGroupBox();
            this.editToolsGroup = new DorleVel.GroupsEdit();
            this.buttonRegenerateMaterialCode = new SolveRix.ArbButton();
            this.buttonChangeOrderCode = new SolveRix.ArbButton();
            this.groupChangeGroup = new SolveRix.ArbGroupBox();
            this.editToGroup = new DorleVel.GroupsEdit();
            this.editFromGroup = new DorleVel.GroupsEdit();
            this.butChangeGroup = new SolveRix.ArbButton();
            this.panelTop = new SolveRix.ArbPanel();
            this.editSearch = new SolveRix.ArbTextBox();
            this.arbPanel4 = new SolveRix.ArbPanel();
            this.buttonEmpty = new SolveRix.ArbButton();
            this.buttonExportExcel = new SolveRix.ArbButton();
            this.buttonExportCSV = new SolveRix.ArbButton();
            this.arbPanel1Search = new SolveRix.ArbPanel();
            this.editSearchCol = new QuasaLin.ArbDBComboBox();
            this.editGroupsSearch = new DorleVel.GroupsEdit();
            this.editPartsSearch = new DorleVel.PartsEdit();

            this.panelCardInput.SuspendLayout();
            this.panelMain2.SuspendLayout();
            this.tabSmartMain.SuspendLayout();
            this.tabSmartInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSmartInupt)).BeginInit();
            this.panelSmartTotal222.SuspendLayout();
            this.arbPanel371557445.SuspendLayout();
            this.arbPanel274575.SuspendLayout();
            this.tabSmartOptions.SuspendLayout();
            this.panelOptionsSmart.SuspendLayout();
            this.panelOptionsRight.SuspendLayout();
            this.tabSmartError.SuspendLayout();
            this.tabSmartBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSmartBarcode)).BeginInit();
            this.arbPanel1.SuspendLayout();
            this.arbPanel2.SuspendLayout();
            this.arbPanel3.SuspendLayout();
            this.tabSmartPrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSmartPrice)).BeginInit();
            this.arbPanel5.SuspendLayout();
            this.arbPanel7.SuspendLayout();
            this.tabSmartAdditional.SuspendLayout();
            this.panelSmartOptionsCard.SuspendLayout();
            this.panelAdditionalRight.SuspendLayout();
            this.groupChangeMaterial.SuspendLayout();
            this.groupSmartOptionsCard.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabSmartToots.SuspendLayout();
            this.panelSmartTools.SuspendLayout();
            this.panelSmartToolsRight.SuspendLayout();
            this.arbGroupBox1.SuspendLayout();
            this.arbGroupBox3.SuspendLayout();
            this.groupChangeGroup.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.arbPanel4.SuspendLayout();
            this.arbPanel1Search.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Location = new System.Drawing.Point(786, 431);
            this.tabMain.Size = new System.Drawing.Size(36378, 1);
            this.tabMain.Visible = false;
            // 
            // butBarcode5
            // 
            this.butBarcode5.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butBarcode5.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butBarcode5.ForeColor = System.Drawing.Color.Black;
            // 
            // butBarcode4
            // 
            this.butBarcode4.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butBarcode4.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butBarcode4.ForeColor = System.Drawing.Color.Black;
            // 
            // butBarcode3
            // 
            this.butBarcode3.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butBarcode3.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butBarcode3.ForeColor = System.Drawing.Color.Black;
            // 
            // butBarcode2
            // 
            this.butBarcode2.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butBarcode2.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butBarcode2.ForeColor = System.Drawing.Color.Black;
            // 
            // butBarcode1
            // 
            this.butBarcode1.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butBarcode1.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butBarcode1.ForeColor = System.Drawing.Color.Black;
            // 
            // butConsumer
            // 
            this.butConsumer.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butConsumer.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butConsumer.ForeColor = System.Drawing.Color.Black;
            // 
            // butMafraq
            // 
            this.butMafraq.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butMafraq.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butMafraq.ForeColor = System.Drawing.Color.Black;
            // 
            // butExport
            // 
            this.butExport.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butExport.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butExport.ForeColor = System.Drawing.Color.Black;
            // 
            // buttonDistributor
            // 
            this.buttonDistributor.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.buttonDistributor.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.buttonDistributor.ForeColor = System.Drawing.Color.Black;
            // 
            // butWholesaleHalf
            // 
            this.butWholesaleHalf.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butWholesaleHalf.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butWholesaleHalf.ForeColor = System.Drawing.Color.Black;
            // 
            // butWholesale
            // 
            this.butWholesale.ColorGradationTopForm = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.butWholesale.ColorGradationTopTo = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.butWholesale.ForeColor = System.Drawing.Color.Black;
            // 
            // editCode
            // 
            this.editCode.Location = new System.Drawing.Point(804, 28);
            this.editCode.Size = new System.Drawing.Size(73, 21);
            this.editCode.Text = "";
            this.editCode.Visible = false;
            // 
            // panelCardInput
            // 
            this.panelCardInput.Controls.Add(this.panelMain2);
            this.panelCardInput.Size = new System.Drawing.Size(862, 527);
            this.panelCardInput.Controls.SetChildIndex(this.panelTitleButtom, 0);
            this.panelCardInput.Controls.SetChildIndex(this.panelMain2, 0);
            this.panelCardInput.Controls.SetChildIndex(this.tabMain, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editCode, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editLatinName, 0);
            this.panelCardInput.Controls.SetChildIndex(this.editName, 0);
            // 
            // editLatinName
            // 
            this.editLatinName.Location = new System.Drawing.Point(804, 104);
            this.editLatinName.Size = new System.Drawing.Size(73, 21);
            this.editLatinName.Visible = false;
            // 
            // editName
            // 
            this.editName.Location = new System.Drawing.Point(804, 67);
            this.editName.Size = new System.Drawing.Size(75, 21);
            this.editName.Visible = false;
            // 
            // qry
            // 
            this.qry.OnEventMessage += new QuasaLin.ArbDBClass.EventMessage(this.qry_OnEventMessage);
            // 
            // panelMain2
            // 
            this.panelMain2.Controls.Add(this.tabSmartMain);
            this.panelMain2.Controls.Add(this.panelTop);
            this.panelMain2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain2.Location = new System.Drawing.Point(0, 0);
            this.panelMain2.Name = "panelMain2";
            this.panelMain2.Size = new System.Drawing.Size(862, 527);
            this.panelMain2.TabIndex = 50;
            // 
            // tabSmartMain
            // 
            this.tabSmartMain.Controls.Add(this.tabSmartInput);
            this.tabSmartMain.Controls.Add(this.tabSmartOptions);
            this.tabSmartMain.Controls.Add(this.tabSmartError);
            this.tabSmartMain.Controls.Add(this.tabSmartBarcode);
            this.tabSmartMain.Controls.Add(this.tabSmartPrices);
            this.tabSmartMain.Controls.Add(this.tabSmartAdditional);
            this.tabSmartMain.Controls.Add(this.tabSmartToots);
            this.tabSmartMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSmartMain.Location = new System.Drawing.Point(0, 52);
            this.tabSmartMain.Name = "tabSmartMain";
            this.tabSmartMain.SelectedIndex = 0;
            this.tabSmartMain.Size = new System.Drawing.Size(862, 475);
            this.tabSmartMain.TabIndex = 126;
            this.tabSmartMain.SelectedIndexChanged += new System.EventHandler(this.tabSmartMain_SelectedIndexChanged);
            // 
            // tabSmartInput
            // 
            this.tabSmartInput.Controls.Add(this.gridSmartInupt);
            this.tabSmartInput.Controls.Add(this.panelSmartTotal222);
            this.tabSmartInput.Location = new System.Drawing.Point(4, 22);
            this.tabSmartInput.Name = "tabSmartInput";
            this.tabSmartInput.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmartInput.Size = new System.Drawing.Size(854, 449);
            this.tabSmartInput.TabIndex = 0;
            this.tabSmartInput.Text = "Input";
            this.tabSmartInput.UseVisualStyleBackColor = true;
            // 
            // gridSmartInupt
            // 
            this.gridSmartInupt.BackgroundColor = System.Drawing.Color.White;
            this.gridSmartInupt.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCode,
            this.clmName,
            this.clmLatinName,
            this.clmGroup,
            this.clmPart,
            this.clmUnity,
            this.clmConsumer,
            this.clmWholesale,
            this.clmWholesaleHalf,
            this.clmMafraq,
            this.clmLast,
            this.clmBarcode1,
            this.clmUnit2,
            this.clmUnit2Fact,
            this.clmConsumer2,
            this.clmWholesale2,
            this.clmWholesaleHalf2,
            this.clmMafraq2,
            this.clmLast2,
            this.clmBarcode2,
            this.clmUnit3,
            this.clmUnit3Fact,
            this.clmConsumer3,
            this.clmWholesale3,
            this.clmWholesaleHalf3,
            this.clmMafraq3,
            this.clmLast3,
            this.clmBarcode3,
            this.clmSize,
            this.clmFactory,
            this.clmForm,
            this.clmBalance,
            this.clmOrder,
            this.clmType,
            this.clmWeigh,
            this.clmUnit1Fact,
            this.clmCurrency,
            this.clmSizeProperties,
            this.clmLastPriceDE,
            this.clmLastDate});
            this.gridSmartInupt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSmartInupt.FormParent = this;
            this.gridSmartInupt.IsRegSQL = true;
            this.gridSmartInupt.IsStretchColumns = false;
            this.gridSmartInupt.Location = new System.Drawing.Point(3, 3);
            this.gridSmartInupt.Name = "gridSmartInupt";
            this.gridSmartInupt.RowHeadersWidth = 25;
            this.gridSmartInupt.Size = new System.Drawing.Size(848, 398);
            this.gridSmartInupt.TabIndex = 124;
            this.gridSmartInupt.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridBodyInupt_OnColSize);
            // 
            // clmCode
            // 
            this.clmCode.HeaderText = "Code";
            this.clmCode.Name = "clmCode";
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Name";
            this.clmName.Name = "clmName";
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // clmLatinName
            // 
            this.clmLatinName.HeaderText = "Latin Name";
            this.clmLatinName.Name = "clmLatinName";
            // 
            // clmGroup
            // 
            this.clmGroup.HeaderText = "Group";
            this.clmGroup.Name = "clmGroup";
            // 
            // clmPart
            // 
            this.clmPart.HeaderText = "Part";
            this.clmPart.Name = "clmPart";
            // 
            // clmUnity
            // 
            this.clmUnity.HeaderText = "Unity";
            this.clmUnity.Name = "clmUnity";
            // 
            // clmConsumer
            // 
            this.clmConsumer.HeaderText = "Consumer";
            this.clmConsumer.Name = "clmConsumer";
            // 
            // clmWholesale
            // 
            this.clmWholesale.HeaderText = "Wholesale";
            this.clmWholesale.Name = "clmWholesale";
            // 
            // clmWholesaleHalf
            // 
            this.clmWholesaleHalf.HeaderText = "Wholesale half";
            this.clmWholesaleHalf.Name = "clmWholesaleHalf";
            // 
            // clmMafraq
            // 
            this.clmMafraq.HeaderText = "Mafraq";
            this.clmMafraq.Name = "clmMafraq";
            // 
            // clmLast
            // 
            this.clmLast.HeaderText = "Cost price";
            this.clmLast.Name = "clmLast";
            // 
            // clmBarcode1
            // 
            this.clmBarcode1.HeaderText = "Barcode";
            this.clmBarcode1.Name = "clmBarcode1";
            // 
            // clmUnit2
            // 
            this.clmUnit2.HeaderText = "Second unit";
            this.clmUnit2.Name = "clmUnit2";
            // 
            // clmUnit2Fact
            // 
            this.clmUnit2Fact.HeaderText = "Factor 2";
            this.clmUnit2Fact.Name = "clmUnit2Fact";
            // 
            // clmConsumer2
            // 
            this.clmConsumer2.HeaderText = "Consumer 2";
            this.clmConsumer2.Name = "clmConsumer2";
            // 
            // clmWholesale2
            // 
            this.clmWholesale2.HeaderText = "Wholesale 2";
            this.clmWholesale2.Name = "clmWholesale2";
            // 
            // clmWholesaleHalf2
            // 
            this.clmWholesaleHalf2.HeaderText = "Wholesale half 2";
            this.clmWholesaleHalf2.Name = "clmWholesaleHalf2";
            // 
            // clmMafraq2
            // 
            this.clmMafraq2.HeaderText = "Mafraq 2";
            this.clmMafraq2.Name = "clmMafraq2";
            // 
            // clmLast2
            // 
            this.clmLast2.HeaderText = "Cost price 2";
            this.clmLast2.Name = "clmLast2";
            // 
            // clmBarcode2
            // 
            this.clmBarcode2.HeaderText = "Barcode 2";
            this.clmBarcode2.Name = "clmBarcode2";
            // 
            // clmUnit3
            // 
            this.clmUnit3.HeaderText = "Third unit";
            this.clmUnit3.Name = "clmUnit3";
            // 
            // clmUnit3Fact
            // 
            this.clmUnit3Fact.HeaderText = "Factor 3";
            this.clmUnit3Fact.Name = "clmUnit3Fact";
            // 
            // clmConsumer3
            // 
            this.clmConsumer3.HeaderText = "Consumer 3";
            this.clmConsumer3.Name = "clmConsumer3";
            // 
            // clmWholesale3
            // 
            this.clmWholesale3.HeaderText = "Wholesale 3";
            this.clmWholesale3.Name = "clmWholesale3";
            // 
            // clmWholesaleHalf3
            // 
            this.clmWholesaleHalf3.HeaderText = "Wholesale half 3";
            this.clmWholesaleHalf3.Name = "clmWholesaleHalf3";
            // 
            // clmMafraq3
            // 
            this.clmMafraq3.HeaderText = "Mafraq 3";
            this.clmMafraq3.Name = "clmMafraq3";
            // 
            // clmLast3
            // 
            this.clmLast3.HeaderText = "Cost price 3";
            this.clmLast3.Name = "clmLast3";
            // 
            // clmBarcode3
            // 
            this.clmBarcode3.HeaderText = "Barcode 3";
            this.clmBarcode3.Name = "clmBarcode3";
            // 
            // clmSize
            // 
            this.clmSize.HeaderText = "Size";
            this.clmSize.Name = "clmSize";
            // 
            // clmFactory
            // 
            this.clmFactory.HeaderText = "Factory";
            this.clmFactory.Name = "clmFactory";
            // 
            // clmForm
            // 
            this.clmForm.HeaderText = "Style";
            this.clmForm.Name = "clmForm";
            // 
            // clmBalance
            // 
            this.clmBalance.HeaderText = "Balance";
            this.clmBalance.Name = "clmBalance";
            // 
            // clmOrder
            // 
            this.clmOrder.HeaderText = "Order";
            this.clmOrder.Name = "clmOrder";
            // 
            // clmType
            // 
            this.clmType.HeaderText = "Type";
            this.clmType.Name = "clmType";
            // 
            // clmWeigh
            // 
            this.clmWeigh.HeaderText = "Weigh";
            this.clmWeigh.Name = "clmWeigh";
            // 
            // clmUnit1Fact
            // 
            this.clmUnit1Fact.HeaderText = "Multiple factor";
            this.clmUnit1Fact.Name = "clmUnit1Fact";
            // 
            // clmCurrency
            // 
            this.clmCurrency.HeaderText = "Currency";
            this.clmCurrency.Name = "clmCurrency";
            // 
            // clmSizeProperties
            // 
            this.clmSizeProperties.HeaderText = "Size properties";
            this.clmSizeProperties.Name = "clmSizeProperties";
            // 
            // clmLastPriceDE
            // 
            this.clmLastPriceDE.HeaderText = "Last buy with deductions and additions";
            this.clmLastPriceDE.Name = "clmLastPriceDE";
            // 
            // clmLastDate
            // 
            this.clmLastDate.HeaderText = "Last purchase date";
            this.clmLastDate.Name = "clmLastDate";
            this.clmLastDate.ReadOnly = true;
            // 
            // panelSmartTotal222
            // 
            this.panelSmartTotal222.Controls.Add(this.arbPanel371557445);
            this.panelSmartTotal222.Controls.Add(this.arbPanel274575);
            this.panelSmartTotal222.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelSmartTotal222.Location = new System.Drawing.Point(3, 401);
            this.panelSmartTotal222.Name = "panelSmartTotal222";
            this.panelSmartTotal222.Size = new System.Drawing.Size(848, 45);
            this.panelSmartTotal222.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.panelSmartTotal222.TabIndex = 125;
            // 
            // arbPanel371557445
            // 
            this.arbPanel371557445.Controls.Add(this.butDownloadAllMaterials);
            this.arbPanel371557445.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel371557445.Location = new System.Drawing.Point(661, 0);
            this.arbPanel371557445.Name = "arbPanel371557445";
            this.arbPanel371557445.Size = new System.Drawing.Size(187, 45);
            this.arbPanel371557445.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel371557445.TabIndex = 35;
            // 
            // butDownloadAllMaterials
            // 
            this.butDownloadAllMaterials.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadAllMaterials.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadAllMaterials.Image = ((System.Drawing.Image)(resources.GetObject("butDownloadAllMaterials.Image")));
            this.butDownloadAllMaterials.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDownloadAllMaterials.Location = new System.Drawing.Point(6, 9);
            this.butDownloadAllMaterials.Name = "butDownloadAllMaterials";
            this.butDownloadAllMaterials.Size = new System.Drawing.Size(173, 28);
            this.butDownloadAllMaterials.TabIndex = 155;
            this.butDownloadAllMaterials.Text = "Download all materials";
            this.butDownloadAllMaterials.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butDownloadAllMaterials.TypeImage = SolveRix.ArbClass.TypeImage.ArrowDown;
            this.butDownloadAllMaterials.UseVisualStyleBackColor = true;
            this.butDownloadAllMaterials.Click += new System.EventHandler(this.butDownloadAllMaterials_Click);
            // 
            // arbPanel274575
            // 
            this.arbPanel274575.Controls.Add(this.buttonAddAllRecords);
            this.arbPanel274575.Controls.Add(this.buttonModifiedAllRecords);
            this.arbPanel274575.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel274575.Location = new System.Drawing.Point(0, 0);
            this.arbPanel274575.Name = "arbPanel274575";
            this.arbPanel274575.Size = new System.Drawing.Size(369, 45);
            this.arbPanel274575.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel274575.TabIndex = 34;
            // 
            // buttonAddAllRecords
            // 
            this.buttonAddAllRecords.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAddAllRecords.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAddAllRecords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddAllRecords.Location = new System.Drawing.Point(7, 9);
            this.buttonAddAllRecords.Name = "buttonAddAllRecords";
            this.buttonAddAllRecords.Size = new System.Drawing.Size(173, 28);
            this.buttonAddAllRecords.TabIndex = 154;
            this.buttonAddAllRecords.Text = "Add all records";
            this.buttonAddAllRecords.UseVisualStyleBackColor = true;
            this.buttonAddAllRecords.Click += new System.EventHandler(this.buttonAddAllRecords_Click);
            // 
            // buttonModifiedAllRecords
            // 
            this.buttonModifiedAllRecords.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonModifiedAllRecords.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonModifiedAllRecords.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonModifiedAllRecords.Location = new System.Drawing.Point(186, 9);
            this.buttonModifiedAllRecords.Name = "buttonModifiedAllRecords";
            this.buttonModifiedAllRecords.Size = new System.Drawing.Size(173, 28);
            this.buttonModifiedAllRecords.TabIndex = 153;
            this.buttonModifiedAllRecords.Text = "Modified all records";
            this.buttonModifiedAllRecords.UseVisualStyleBackColor = true;
            this.buttonModifiedAllRecords.Click += new System.EventHandler(this.buttonModifiedAllRecords_Click);
            // 
            // tabSmartOptions
            // 
            this.tabSmartOptions.Controls.Add(this.panelOptionsSmart);
            this.tabSmartOptions.Location = new System.Drawing.Point(4, 22);
            this.tabSmartOptions.Name = "tabSmartOptions";
            this.tabSmartOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmartOptions.Size = new System.Drawing.Size(854, 449);
            this.tabSmartOptions.TabIndex = 1;
            this.tabSmartOptions.Text = "Options";
            this.tabSmartOptions.UseVisualStyleBackColor = true;
            // 
            // panelOptionsSmart
            // 
            this.panelOptionsSmart.Controls.Add(this.panelOptionsRight);
            this.panelOptionsSmart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelOptionsSmart.Location = new System.Drawing.Point(3, 3);
            this.panelOptionsSmart.Name = "panelOptionsSmart";
            this.panelOptionsSmart.Size = new System.Drawing.Size(848, 443);
            this.panelOptionsSmart.TabIndex = 1528;
            // 
            // panelOptionsRight
            // 
            this.panelOptionsRight.Controls.Add(this.checkShowLastPrice);
            this.panelOptionsRight.Controls.Add(this.checkBarcodeMultiple);
            this.panelOptionsRight.Controls.Add(this.checkSystemMessages);
            this.panelOptionsRight.Controls.Add(this.checkAllowDuplicateName);
            this.panelOptionsRight.Controls.Add(this.checkFilterSearch);
            this.panelOptionsRight.Controls.Add(this.checkBarcodeOptions);
            this.panelOptionsRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelOptionsRight.Location = new System.Drawing.Point(0, 0);
            this.panelOptionsRight.Name = "panelOptionsRight";
            this.panelOptionsRight.Size = new System.Drawing.Size(283, 443);
            this.panelOptionsRight.TabIndex = 1530;
            // 
            // checkShowLastPrice
            // 
            this.checkShowLastPrice.FieldData = "IsView";
            this.checkShowLastPrice.IsReg = true;
            this.checkShowLastPrice.Location = new System.Drawing.Point(12, 137);
            this.checkShowLastPrice.Name = "checkShowLastPrice";
            this.checkShowLastPrice.Size = new System.Drawing.Size(256, 19);
            this.checkShowLastPrice.TabIndex = 1530;
            this.checkShowLastPrice.Text = "Show last purchase price with discount";
            this.checkShowLastPrice.UseVisualStyleBackColor = true;
            // 
            // checkBarcodeMultiple
            // 
            this.checkBarcodeMultiple.FieldData = "IsView";
            this.checkBarcodeMultiple.IsReg = true;
            this.checkBarcodeMultiple.Location = new System.Drawing.Point(12, 112);
            this.checkBarcodeMultiple.Name = "checkBarcodeMultiple";
            this.checkBarcodeMultiple.Size = new System.Drawing.Size(256, 19);
            this.checkBarcodeMultiple.TabIndex = 1529;
            this.checkBarcodeMultiple.Text = "The use of multiple barcodes per unit";
            this.checkBarcodeMultiple.UseVisualStyleBackColor = true;
            // 
            // checkSystemMessages
            // 
            this.checkSystemMessages.Checked = true;
            this.checkSystemMessages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSystemMessages.IsReg = true;
            this.checkSystemMessages.Location = new System.Drawing.Point(12, 89);
            this.checkSystemMessages.Name = "checkSystemMessages";
            this.checkSystemMessages.Size = new System.Drawing.Size(256, 17);
            this.checkSystemMessages.TabIndex = 1528;
            this.checkSystemMessages.Text = "Not showing system messages";
            this.checkSystemMessages.UseVisualStyleBackColor = true;
            // 
            // checkAllowDuplicateName
            // 
            this.checkAllowDuplicateName.FieldData = "IsView";
            this.checkAllowDuplicateName.IsReg = true;
            this.checkAllowDuplicateName.Location = new System.Drawing.Point(12, 16);
            this.checkAllowDuplicateName.Name = "checkAllowDuplicateName";
            this.checkAllowDuplicateName.Size = new System.Drawing.Size(256, 19);
            this.checkAllowDuplicateName.TabIndex = 117;
            this.checkAllowDuplicateName.Text = "Allow names to be duplicated";
            this.checkAllowDuplicateName.UseVisualStyleBackColor = true;
            // 
            // checkFilterSearch
            // 
            this.checkFilterSearch.IsReg = true;
            this.checkFilterSearch.Location = new System.Drawing.Point(12, 66);
            this.checkFilterSearch.Name = "checkFilterSearch";
            this.checkFilterSearch.Size = new System.Drawing.Size(256, 17);
            this.checkFilterSearch.TabIndex = 1527;
            this.checkFilterSearch.Text = "Filter search";
            this.checkFilterSearch.UseVisualStyleBackColor = true;
            // 
            // checkBarcodeOptions
            // 
            this.checkBarcodeOptions.FieldData = "IsView";
            this.checkBarcodeOptions.IsReg = true;
            this.checkBarcodeOptions.Location = new System.Drawing.Point(12, 41);
            this.checkBarcodeOptions.Name = "checkBarcodeOptions";
            this.checkBarcodeOptions.Size = new System.Drawing.Size(256, 19);
            this.checkBarcodeOptions.TabIndex = 118;
            this.checkBarcodeOptions.Text = "Additional barcode options";
            this.checkBarcodeOptions.UseVisualStyleBackColor = true;
            // 
            // tabSmartError
            // 
            this.tabSmartError.Controls.Add(this.editError);
            this.tabSmartError.Location = new System.Drawing.Point(4, 22);
            this.tabSmartError.Name = "tabSmartError";
            this.tabSmartError.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmartError.Size = new System.Drawing.Size(854, 449);
            this.tabSmartError.TabIndex = 2;
            this.tabSmartError.Text = "Info";
            this.tabSmartError.UseVisualStyleBackColor = true;
            // 
            // editError
            // 
            this.editError.BackColor = System.Drawing.Color.White;
            this.editError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editError.Location = new System.Drawing.Point(3, 3);
            this.editError.MaxLength = 255;
            this.editError.Multiline = true;
            this.editError.Name = "editError";
            this.editError.ReadOnly = true;
            this.editError.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.editError.Size = new System.Drawing.Size(848, 443);
            this.editError.TabIndex = 52;
            // 
            // tabSmartBarcode
            // 
            this.tabSmartBarcode.Controls.Add(this.gridSmartBarcode);
            this.tabSmartBarcode.Controls.Add(this.arbPanel1);
            this.tabSmartBarcode.Location = new System.Drawing.Point(4, 22);
            this.tabSmartBarcode.Name = "tabSmartBarcode";
            this.tabSmartBarcode.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmartBarcode.Size = new System.Drawing.Size(854, 449);
            this.tabSmartBarcode.TabIndex = 3;
            this.tabSmartBarcode.Text = "Barcode";
            this.tabSmartBarcode.UseVisualStyleBackColor = true;
            // 
            // gridSmartBarcode
            // 
            this.gridSmartBarcode.BackgroundColor = System.Drawing.Color.White;
            this.gridSmartBarcode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cliMaterialBarcode,
            this.cliUnityEBarcode,
            this.cliInputBarcode});
            this.gridSmartBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSmartBarcode.FormParent = this;
            this.gridSmartBarcode.Location = new System.Drawing.Point(3, 3);
            this.gridSmartBarcode.Name = "gridSmartBarcode";
            this.gridSmartBarcode.RowHeadersWidth = 25;
            this.gridSmartBarcode.Size = new System.Drawing.Size(848, 398);
            this.gridSmartBarcode.TabIndex = 125;
            this.gridSmartBarcode.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridBarcode_OnColSize);
            // 
            // cliMaterialBarcode
            // 
            this.cliMaterialBarcode.HeaderText = "Material";
            this.cliMaterialBarcode.Name = "cliMaterialBarcode";
            this.cliMaterialBarcode.Width = 250;
            // 
            // cliUnityEBarcode
            // 
            this.cliUnityEBarcode.HeaderText = "Unity";
            this.cliUnityEBarcode.Name = "cliUnityEBarcode";
            this.cliUnityEBarcode.Width = 150;
            // 
            // cliInputBarcode
            // 
            this.cliInputBarcode.HeaderText = "Barcode";
            this.cliInputBarcode.Name = "cliInputBarcode";
            this.cliInputBarcode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cliInputBarcode.Width = 350;
            // 
            // arbPanel1
            // 
            this.arbPanel1.Controls.Add(this.arbPanel2);
            this.arbPanel1.Controls.Add(this.arbPanel3);
            this.arbPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel1.Location = new System.Drawing.Point(3, 401);
            this.arbPanel1.Name = "arbPanel1";
            this.arbPanel1.Size = new System.Drawing.Size(848, 45);
            this.arbPanel1.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1.TabIndex = 126;
            // 
            // arbPanel2
            // 
            this.arbPanel2.Controls.Add(this.butDownloadAllBarcode);
            this.arbPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel2.Location = new System.Drawing.Point(662, 0);
            this.arbPanel2.Name = "arbPanel2";
            this.arbPanel2.Size = new System.Drawing.Size(186, 45);
            this.arbPanel2.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel2.TabIndex = 35;
            // 
            // butDownloadAllBarcode
            // 
            this.butDownloadAllBarcode.ColorGradationTopForm = System.Drawing.Color.White;
            this.butDownloadAllBarcode.ColorGradationTopTo = System.Drawing.Color.White;
            this.butDownloadAllBarcode.Image = ((System.Drawing.Image)(resources.GetObject("butDownloadAllBarcode.Image")));
            this.butDownloadAllBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butDownloadAllBarcode.Location = new System.Drawing.Point(6, 9);
            this.butDownloadAllBarcode.Name = "butDownloadAllBarcode";
            this.butDownloadAllBarcode.Size = new System.Drawing.Size(173, 28);
            this.butDownloadAllBarcode.TabIndex = 155;
            this.butDownloadAllBarcode.Text = "Download all barcode";
            this.butDownloadAllBarcode.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butDownloadAllBarcode.TypeImage = SolveRix.ArbClass.TypeImage.ArrowDown;
            this.butDownloadAllBarcode.UseVisualStyleBackColor = true;
            this.butDownloadAllBarcode.Click += new System.EventHandler(this.butDownloadAllBarcode_Click);
            // 
            // arbPanel3
            // 
            this.arbPanel3.Controls.Add(this.buttonAddAllRecordsBarcode);
            this.arbPanel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel3.Location = new System.Drawing.Point(0, 0);
            this.arbPanel3.Name = "arbPanel3";
            this.arbPanel3.Size = new System.Drawing.Size(201, 45);
            this.arbPanel3.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel3.TabIndex = 34;
            // 
            // buttonAddAllRecordsBarcode
            // 
            this.buttonAddAllRecordsBarcode.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAddAllRecordsBarcode.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAddAllRecordsBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonAddAllRecordsBarcode.Location = new System.Drawing.Point(6, 9);
            this.buttonAddAllRecordsBarcode.Name = "buttonAddAllRecordsBarcode";
            this.buttonAddAllRecordsBarcode.Size = new System.Drawing.Size(173, 28);
            this.buttonAddAllRecordsBarcode.TabIndex = 154;
            this.buttonAddAllRecordsBarcode.Text = "Add all records";
            this.buttonAddAllRecordsBarcode.UseVisualStyleBackColor = true;
            this.buttonAddAllRecordsBarcode.Click += new System.EventHandler(this.buttonAddAllRecordsBarcode_Click);
            // 
            // tabSmartPrices
            // 
            this.tabSmartPrices.Controls.Add(this.gridSmartPrice);
            this.tabSmartPrices.Controls.Add(this.arbPanel5);
            this.tabSmartPrices.Location = new System.Drawing.Point(4, 22);
            this.tabSmartPrices.Name = "tabSmartPrices";
            this.tabSmartPrices.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmartPrices.Size = new System.Drawing.Size(854, 449);
            this.tabSmartPrices.TabIndex = 6;
            this.tabSmartPrices.Text = "Prices";
            this.tabSmartPrices.UseVisualStyleBackColor = true;
            // 
            // gridSmartPrice
            // 
            this.gridSmartPrice.BackgroundColor = System.Drawing.Color.White;
            this.gridSmartPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clpMaterialSmart,
            this.clpUnitySmart,
            this.clpConsumerSmart,
            this.clpWholesaleSmart,
            this.clpWholesaleHalfSmart,
            this.clpDistributorSmart,
            this.clpExportSmart,
            this.clpMafraqSmart,
            this.clpOfferSmart,
            this.clpCurrencySmart});
            this.gridSmartPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSmartPrice.FormParent = this;
            this.gridSmartPrice.Location = new System.Drawing.Point(3, 3);
            this.gridSmartPrice.Name = "gridSmartPrice";
            this.gridSmartPrice.RowHeadersWidth = 25;
            this.gridSmartPrice.Size = new System.Drawing.Size(848, 398);
            this.gridSmartPrice.TabIndex = 126;
            this.gridSmartPrice.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridSmartPrice_OnGetGUID);
            this.gridSmartPrice.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridSmartPrice_OnColSize);
            this.gridSmartPrice.OnCellEndEditor += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridSmartPrice_OnCellEndEditor);
            // 
            // clpMaterialSmart
            // 
            this.clpMaterialSmart.HeaderText = "Material";
            this.clpMaterialSmart.Name = "clpMaterialSmart";
            this.clpMaterialSmart.Width = 150;
            // 
            // clpUnitySmart
            // 
            this.clpUnitySmart.HeaderText = "Unity";
            this.clpUnitySmart.Name = "clpUnitySmart";
            this.clpUnitySmart.Width = 75;
            // 
            // clpConsumerSmart
            // 
            this.clpConsumerSmart.HeaderText = "Consumer";
            this.clpConsumerSmart.Name = "clpConsumerSmart";
            this.clpConsumerSmart.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clpConsumerSmart.Width = 75;
            // 
            // clpWholesaleSmart
            // 
            this.clpWholesaleSmart.HeaderText = "Wholesale";
            this.clpWholesaleSmart.Name = "clpWholesaleSmart";
            this.clpWholesaleSmart.Width = 75;
            // 
            // clpWholesaleHalfSmart
            // 
            this.clpWholesaleHalfSmart.HeaderText = "Wholesale half";
            this.clpWholesaleHalfSmart.Name = "clpWholesaleHalfSmart";
            this.clpWholesaleHalfSmart.Width = 75;
            // 
            // clpDistributorSmart
            // 
            this.clpDistributorSmart.HeaderText = "Distributor";
            this.clpDistributorSmart.Name = "clpDistributorSmart";
            this.clpDistributorSmart.Width = 75;
            // 
            // clpExportSmart
            // 
            this.clpExportSmart.HeaderText = "Export";
            this.clpExportSmart.Name = "clpExportSmart";
            this.clpExportSmart.Width = 75;
            // 
            // clpMafraqSmart
            // 
            this.clpMafraqSmart.HeaderText = "Mafraq";
            this.clpMafraqSmart.Name = "clpMafraqSmart";
            this.clpMafraqSmart.Width = 75;
            // 
            // clpOfferSmart
            // 
            this.clpOfferSmart.HeaderText = "Offer";
            this.clpOfferSmart.Name = "clpOfferSmart";
            this.clpOfferSmart.Width = 75;
            // 
            // clpCurrencySmart
            // 
            this.clpCurrencySmart.HeaderText = "Currency";
            this.clpCurrencySmart.Name = "clpCurrencySmart";
            this.clpCurrencySmart.ReadOnly = true;
            this.clpCurrencySmart.Width = 60;
            // 
            // arbPanel5
            // 
            this.arbPanel5.Controls.Add(this.arbPanel7);
            this.arbPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.arbPanel5.Location = new System.Drawing.Point(3, 401);
            this.arbPanel5.Name = "arbPanel5";
            this.arbPanel5.Size = new System.Drawing.Size(848, 45);
            this.arbPanel5.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel5.TabIndex = 127;
            // 
            // arbPanel7
            // 
            this.arbPanel7.Controls.Add(this.buttonSavePrice);
            this.arbPanel7.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel7.Location = new System.Drawing.Point(0, 0);
            this.arbPanel7.Name = "arbPanel7";
            this.arbPanel7.Size = new System.Drawing.Size(187, 45);
            this.arbPanel7.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel7.TabIndex = 34;
            // 
            // buttonSavePrice
            // 
            this.buttonSavePrice.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSavePrice.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSavePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSavePrice.Location = new System.Drawing.Point(6, 9);
            this.buttonSavePrice.Name = "buttonSavePrice";
            this.buttonSavePrice.Size = new System.Drawing.Size(173, 28);
            this.buttonSavePrice.TabIndex = 153;
            this.buttonSavePrice.Text = "Save Prices";
            this.buttonSavePrice.UseVisualStyleBackColor = true;
            this.buttonSavePrice.Click += new System.EventHandler(this.buttonSavePrice_Click);
            // 
            // tabSmartAdditional
            // 
            this.tabSmartAdditional.Controls.Add(this.panelSmartOptionsCard);
            this.tabSmartAdditional.Location = new System.Drawing.Point(4, 22);
            this.tabSmartAdditional.Name = "tabSmartAdditional";
            this.tabSmartAdditional.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmartAdditional.Size = new System.Drawing.Size(854, 449);
            this.tabSmartAdditional.TabIndex = 4;
            this.tabSmartAdditional.Text = "Additional options";
            this.tabSmartAdditional.UseVisualStyleBackColor = true;
            // 
            // panelSmartOptionsCard
            // 
            this.panelSmartOptionsCard.Controls.Add(this.panelAdditionalRight);
            this.panelSmartOptionsCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSmartOptionsCard.Location = new System.Drawing.Point(3, 3);
            this.panelSmartOptionsCard.Name = "panelSmartOptionsCard";
            this.panelSmartOptionsCard.Size = new System.Drawing.Size(848, 443);
            this.panelSmartOptionsCard.TabIndex = 1529;
            // 
            // panelAdditionalRight
            // 
            this.panelAdditionalRight.Controls.Add(this.groupChangeMaterial);
            this.panelAdditionalRight.Controls.Add(this.groupSmartOptionsCard);
            this.panelAdditionalRight.Controls.Add(this.groupBox2);
            this.panelAdditionalRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelAdditionalRight.Location = new System.Drawing.Point(0, 0);
            this.panelAdditionalRight.Name = "panelAdditionalRight";
            this.panelAdditionalRight.Size = new System.Drawing.Size(806, 443);
            this.panelAdditionalRight.TabIndex = 1531;
            // 
            // groupChangeMaterial
            // 
            this.groupChangeMaterial.Controls.Add(this.editFromMaterial);
            this.groupChangeMaterial.Controls.Add(this.editToMaterial);
            this.groupChangeMaterial.Controls.Add(this.butChangeMaterial);
            this.groupChangeMaterial.Location = new System.Drawing.Point(409, 231);
            this.groupChangeMaterial.Name = "groupChangeMaterial";
            this.groupChangeMaterial.Size = new System.Drawing.Size(364, 199);
            this.groupChangeMaterial.TabIndex = 154;
            this.groupChangeMaterial.TabStop = false;
            this.groupChangeMaterial.Text = "Materials merge";
            // 
            // editToMaterial
            // 
            this.editToMaterial.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editToMaterial.FieldCode = "Code";
            this.editToMaterial.FieldGUID = "GUID";
            this.editToMaterial.FieldLatinName = "LatinName";
            this.editToMaterial.FieldName = "Name";
            this.editToMaterial.FieldNumber = "Number";
            this.editToMaterial.FunctionSearch = "funGetBarcodeGUID";
            this.editToMaterial.IsLabel = true;
            this.editToMaterial.IsMenuMat = true;
            this.editToMaterial.Location = new System.Drawing.Point(28, 87);
            this.editToMaterial.MaxLength = 255;
            this.editToMaterial.Name = "editToMaterial";
            this.editToMaterial.Size = new System.Drawing.Size(311, 21);
            this.editToMaterial.TabIndex = 114;
            this.editToMaterial.TableName = "Materials";
            this.editToMaterial.TitleLabel = "To material";
            this.editToMaterial.Where = " IsView = 1 ";
            // 
            // editFromMaterial
            // 
            this.editFromMaterial.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editFromMaterial.FieldCode = "Code";
            this.editFromMaterial.FieldGUID = "GUID";
            this.editFromMaterial.FieldLatinName = "LatinName";
            this.editFromMaterial.FieldName = "Name";
            this.editFromMaterial.FieldNumber = "Number";
            this.editFromMaterial.FunctionSearch = "funGetBarcodeGUID";
            this.editFromMaterial.IsLabel = true;
            this.editFromMaterial.IsMenuMat = true;
            this.editFromMaterial.Location = new System.Drawing.Point(28, 39);
            this.editFromMaterial.MaxLength = 255;
            this.editFromMaterial.Name = "editFromMaterial";
            this.editFromMaterial.Size = new System.Drawing.Size(311, 21);
            this.editFromMaterial.TabIndex = 116;
            this.editFromMaterial.TableName = "Materials";
            this.editFromMaterial.TitleLabel = "From material";
            this.editFromMaterial.Where = " IsView = 1 ";
            // 
            // butChangeMaterial
            // 
            this.butChangeMaterial.ColorGradationTopForm = System.Drawing.Color.White;
            this.butChangeMaterial.ColorGradationTopTo = System.Drawing.Color.White;
            this.butChangeMaterial.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butChangeMaterial.Location = new System.Drawing.Point(28, 130);
            this.butChangeMaterial.Name = "butChangeMaterial";
            this.butChangeMaterial.Size = new System.Drawing.Size(311, 28);
            this.butChangeMaterial.TabIndex = 118;
            this.butChangeMaterial.Text = "Merge";
            this.butChangeMaterial.UseVisualStyleBackColor = true;
            this.butChangeMaterial.Click += new System.EventHandler(this.butChangeMaterial_Click);
            // 
            // groupSmartOptionsCard
            // 
            this.groupSmartOptionsCard.Controls.Add(this.editTargetPrice_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editUnity_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editSourcePrice_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editSourcePricePolicy_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editSupplier_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editPatterns_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editRound_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editParts_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editGroups_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editDecrease_Price);
            this.groupSmartOptionsCard.Controls.Add(this.editAddition_Price);
            this.groupSmartOptionsCard.Controls.Add(this.checkUseRatio_Price);
            this.groupSmartOptionsCard.Controls.Add(this.buttonCompleteProcess_Price);
            this.groupSmartOptionsCard.Location = new System.Drawing.Point(21, 15);
            this.groupSmartOptionsCard.Name = "groupSmartOptionsCard";
            this.groupSmartOptionsCard.Size = new System.Drawing.Size(362, 415);
            this.groupSmartOptionsCard.TabIndex = 147;
            this.groupSmartOptionsCard.TabStop = false;
            this.groupSmartOptionsCard.Text = "Price";
            // 
            // editTargetPrice_Price
            // 
            this.editTargetPrice_Price.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editTargetPrice_Price.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editTargetPrice_Price.ColorEnter = System.Drawing.Color.Azure;
            this.editTargetPrice_Price.ColorLeave = System.Drawing.Color.White;
            this.editTargetPrice_Price.DefaultValue = 0;
            this.editTargetPrice_Price.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editTargetPrice_Price.FieldData = "DefPrice";
            this.editTargetPrice_Price.FormattingEnabled = true;
            this.editTargetPrice_Price.IsLabel = true;
            this.editTargetPrice_Price.IsSaveDefault = true;
            this.editTargetPrice_Price.Location = new System.Drawing.Point(34, 139);
            this.editTargetPrice_Price.Name = "editTargetPrice_Price";
            this.editTargetPrice_Price.Size = new System.Drawing.Size(138, 21);
            this.editTargetPrice_Price.TabIndex = 132;
            this.editTargetPrice_Price.TitleLabel = "Target price";
            // 
            // editUnity_Price
            // 
            this.editUnity_Price.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editUnity_Price.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editUnity_Price.ColorEnter = System.Drawing.Color.Azure;
            this.editUnity_Price.ColorLeave = System.Drawing.Color.White;
            this.editUnity_Price.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editUnity_Price.FormattingEnabled = true;
            this.editUnity_Price.IsLabel = true;
            this.editUnity_Price.IsReg = true;
            this.editUnity_Price.Location = new System.Drawing.Point(194, 139);
            this.editUnity_Price.Name = "editUnity_Price";
            this.editUnity_Price.Size = new System.Drawing.Size(138, 21);
            this.editUnity_Price.TabIndex = 136;
            this.editUnity_Price.TitleLabel = "Unity";
            // 
            // editSourcePrice_Price
            // 
            this.editSourcePrice_Price.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSourcePrice_Price.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editSourcePrice_Price.ColorEnter = System.Drawing.Color.Azure;
            this.editSourcePrice_Price.ColorLeave = System.Drawing.Color.White;
            this.editSourcePrice_Price.DefaultValue = 0;
            this.editSourcePrice_Price.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editSourcePrice_Price.FieldData = "DefPrice";
            this.editSourcePrice_Price.FormattingEnabled = true;
            this.editSourcePrice_Price.IsLabel = true;
            this.editSourcePrice_Price.IsSaveDefault = true;
            this.editSourcePrice_Price.Location = new System.Drawing.Point(34, 87);
            this.editSourcePrice_Price.Name = "editSourcePrice_Price";
            this.editSourcePrice_Price.Size = new System.Drawing.Size(138, 21);
            this.editSourcePrice_Price.TabIndex = 131;
            this.editSourcePrice_Price.TitleLabel = "Source price";
            this.editSourcePrice_Price.SelectedIndexChanged += new System.EventHandler(this.editSourcePrice_Price_SelectedIndexChanged);
            // 
            // editSourcePricePolicy_Price
            // 
            this.editSourcePricePolicy_Price.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSourcePricePolicy_Price.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editSourcePricePolicy_Price.ColorEnter = System.Drawing.Color.Azure;
            this.editSourcePricePolicy_Price.ColorLeave = System.Drawing.Color.White;
            this.editSourcePricePolicy_Price.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editSourcePricePolicy_Price.FormattingEnabled = true;
            this.editSourcePricePolicy_Price.IsLabel = true;
            this.editSourcePricePolicy_Price.IsReg = true;
            this.editSourcePricePolicy_Price.Location = new System.Drawing.Point(194, 87);
            this.editSourcePricePolicy_Price.Name = "editSourcePricePolicy_Price";
            this.editSourcePricePolicy_Price.Size = new System.Drawing.Size(138, 21);
            this.editSourcePricePolicy_Price.TabIndex = 130;
            this.editSourcePricePolicy_Price.TitleLabel = "Set the price policy";
            // 
            // editAddition_Price
            // 
            this.editAddition_Price.BackColor = System.Drawing.Color.Azure;
            this.editAddition_Price.FieldData = "Consumer";
            this.editAddition_Price.IsLabel = true;
            this.editAddition_Price.IsSmartInput = true;
            this.editAddition_Price.Location = new System.Drawing.Point(34, 35);
            this.editAddition_Price.MaxLength = 255;
            this.editAddition_Price.Name = "editAddition_Price";
            this.editAddition_Price.Size = new System.Drawing.Size(138, 21);
            this.editAddition_Price.TabIndex = 128;
            this.editAddition_Price.Text = "0";
            this.editAddition_Price.TitleLabel = "Addition";
            this.editAddition_Price.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editDecrease_Price
            // 
            this.editDecrease_Price.BackColor = System.Drawing.Color.Azure;
            this.editDecrease_Price.FieldData = "Consumer";
            this.editDecrease_Price.IsLabel = true;
            this.editDecrease_Price.IsSmartInput = true;
            this.editDecrease_Price.Location = new System.Drawing.Point(194, 35);
            this.editDecrease_Price.MaxLength = 255;
            this.editDecrease_Price.Name = "editDecrease_Price";
            this.editDecrease_Price.Size = new System.Drawing.Size(138, 21);
            this.editDecrease_Price.TabIndex = 129;
            this.editDecrease_Price.Text = "0";
            this.editDecrease_Price.TitleLabel = "Decrease";
            this.editDecrease_Price.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editGroups_Price
            // 
            this.editGroups_Price.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroups_Price.FieldCode = "Code";
            this.editGroups_Price.FieldData = "ParentGUID";
            this.editGroups_Price.FieldGUID = "GUID";
            this.editGroups_Price.FieldLatinName = "LatinName";
            this.editGroups_Price.FieldName = "Name";
            this.editGroups_Price.FieldNumber = "Number";
            this.editGroups_Price.IsLabel = true;
            this.editGroups_Price.IsMenuGeneral = true;
            this.editGroups_Price.Location = new System.Drawing.Point(34, 190);
            this.editGroups_Price.MaxLength = 255;
            this.editGroups_Price.Name = "editGroups_Price";
            this.editGroups_Price.Size = new System.Drawing.Size(138, 21);
            this.editGroups_Price.TabIndex = 127;
            this.editGroups_Price.TableName = "Groups";
            this.editGroups_Price.TitleLabel = "Group";
            // 
            // editParts_Price
            // 
            this.editParts_Price.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editParts_Price.FieldCode = "Code";
            this.editParts_Price.FieldData = "PartGUID";
            this.editParts_Price.FieldGUID = "GUID";
            this.editParts_Price.FieldLatinName = "LatinName";
            this.editParts_Price.FieldName = "Name";
            this.editParts_Price.FieldNumber = "Number";
            this.editParts_Price.IsLabel = true;
            this.editParts_Price.IsMenuGeneral = true;
            this.editParts_Price.IsSaveDefault = true;
            this.editParts_Price.IsSmartInput = true;
            this.editParts_Price.Location = new System.Drawing.Point(194, 190);
            this.editParts_Price.MaxLength = 255;
            this.editParts_Price.Name = "editParts_Price";
            this.editParts_Price.Size = new System.Drawing.Size(138, 21);
            this.editParts_Price.TabIndex = 134;
            this.editParts_Price.TableName = "Parts";
            this.editParts_Price.TitleLabel = "Part";
            // 
            // editRound_Price
            // 
            this.editRound_Price.BackColor = System.Drawing.Color.Azure;
            this.editRound_Price.FieldData = "Consumer";
            this.editRound_Price.IsLabel = true;
            this.editRound_Price.IsSmartInput = true;
            this.editRound_Price.Location = new System.Drawing.Point(34, 286);
            this.editRound_Price.MaxLength = 255;
            this.editRound_Price.Name = "editRound_Price";
            this.editRound_Price.Size = new System.Drawing.Size(298, 21);
            this.editRound_Price.TabIndex = 135;
            this.editRound_Price.Text = "0";
            this.editRound_Price.TitleLabel = "Round";
            this.editRound_Price.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            // 
            // editPatterns_Price
            // 
            this.editPatterns_Price.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPatterns_Price.FieldCode = "Code";
            this.editPatterns_Price.FieldData = "BillsPatternsGUID";
            this.editPatterns_Price.FieldGUID = "GUID";
            this.editPatterns_Price.FieldLatinName = "LatinName";
            this.editPatterns_Price.FieldName = "Name";
            this.editPatterns_Price.FieldNumber = "Number";
            this.editPatterns_Price.IsEnableNull = false;
            this.editPatterns_Price.IsLabel = true;
            this.editPatterns_Price.IsSaveDefault = true;
            this.editPatterns_Price.Location = new System.Drawing.Point(194, 237);
            this.editPatterns_Price.MaxLength = 255;
            this.editPatterns_Price.Name = "editPatterns_Price";
            this.editPatterns_Price.Size = new System.Drawing.Size(138, 21);
            this.editPatterns_Price.TabIndex = 138;
            this.editPatterns_Price.TableName = "BillsPatterns";
            this.editPatterns_Price.TitleLabel = "Patterns";
            this.editPatterns_Price.Where = "IsView = 1";
            // 
            // editSupplier_Price
            // 
            this.editSupplier_Price.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSupplier_Price.FieldCode = "Code";
            this.editSupplier_Price.FieldData = "CustGUID";
            this.editSupplier_Price.FieldGUID = "GUID";
            this.editSupplier_Price.FieldHold = "AccountGUID";
            this.editSupplier_Price.FieldHold2 = "DefPrice";
            this.editSupplier_Price.FieldHold3 = "CostGUID";
            this.editSupplier_Price.FieldHoldDouble = "DefDiscount";
            this.editSupplier_Price.FieldLatinName = "LatinName";
            this.editSupplier_Price.FieldName = "Name";
            this.editSupplier_Price.FieldNumber = "Number";
            this.editSupplier_Price.FieldSearch = "Phone";
            this.editSupplier_Price.FieldSearch2 = "Mobile";
            this.editSupplier_Price.FieldSearch3 = "Barcode";
            this.editSupplier_Price.IsLabel = true;
            this.editSupplier_Price.IsMenuCust = true;
            this.editSupplier_Price.IsUseBuffersSerach = true;
            this.editSupplier_Price.Location = new System.Drawing.Point(34, 237);
            this.editSupplier_Price.MaxLength = 255;
            this.editSupplier_Price.Name = "editSupplier_Price";
            this.editSupplier_Price.OrderBy = "Name";
            this.editSupplier_Price.Size = new System.Drawing.Size(138, 21);
            this.editSupplier_Price.TabIndex = 137;
            this.editSupplier_Price.TableName = "Customers";
            this.editSupplier_Price.TitleLabel = "Supplier";
            this.editSupplier_Price.Where = "IsView = 1";
            // 
            // checkUseRatio_Price
            // 
            this.checkUseRatio_Price.Checked = true;
            this.checkUseRatio_Price.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUseRatio_Price.FieldData = "IsExpireIn";
            this.checkUseRatio_Price.Location = new System.Drawing.Point(34, 332);
            this.checkUseRatio_Price.Name = "checkUseRatio_Price";
            this.checkUseRatio_Price.Size = new System.Drawing.Size(298, 17);
            this.checkUseRatio_Price.TabIndex = 115;
            this.checkUseRatio_Price.Text = "Use the ratio";
            this.checkUseRatio_Price.UseVisualStyleBackColor = true;
            // 
            // buttonCompleteProcess_Price
            // 
            this.buttonCompleteProcess_Price.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonCompleteProcess_Price.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonCompleteProcess_Price.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCompleteProcess_Price.Location = new System.Drawing.Point(34, 365);
            this.buttonCompleteProcess_Price.Name = "buttonCompleteProcess_Price";
            this.buttonCompleteProcess_Price.Size = new System.Drawing.Size(298, 30);
            this.buttonCompleteProcess_Price.TabIndex = 106;
            this.buttonCompleteProcess_Price.Text = "Complete the process";
            this.buttonCompleteProcess_Price.UseVisualStyleBackColor = true;
            this.buttonCompleteProcess_Price.Click += new System.EventHandler(this.buttonCompleteProcess_Price_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.editPathImages);
            this.groupBox2.Controls.Add(this.radioExportName);
            this.groupBox2.Controls.Add(this.radioExportCode);
            this.groupBox2.Controls.Add(this.buttonPath);
            this.groupBox2.Controls.Add(this.buttonImportImages);
            this.groupBox2.Controls.Add(this.buttonExportImage);
            this.groupBox2.Location = new System.Drawing.Point(409, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(364, 190);
            this.groupBox2.TabIndex = 146;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Images";
            // 
            // editPathImages
            // 
            this.editPathImages.IsLabel = true;
            this.editPathImages.Location = new System.Drawing.Point(131, 38);
            this.editPathImages.MaxLength = 255;
            this.editPathImages.Name = "editPathImages";
            this.editPathImages.Size = new System.Drawing.Size(208, 21);
            this.editPathImages.TabIndex = 124;
            this.editPathImages.TitleLabel = "Folder Files";
            // 
            // radioExportName
            // 
            this.radioExportName.AutoSize = true;
            this.radioExportName.Location = new System.Drawing.Point(90, 145);
            this.radioExportName.Name = "radioExportName";
            this.radioExportName.Size = new System.Drawing.Size(50, 17);
            this.radioExportName.TabIndex = 147;
            this.radioExportName.Text = "Name";
            this.radioExportName.UseVisualStyleBackColor = true;
            // 
            // radioExportCode
            // 
            this.radioExportCode.AutoSize = true;
            this.radioExportCode.Checked = true;
            this.radioExportCode.Location = new System.Drawing.Point(26, 145);
            this.radioExportCode.Name = "radioExportCode";
            this.radioExportCode.Size = new System.Drawing.Size(50, 17);
            this.radioExportCode.TabIndex = 146;
            this.radioExportCode.TabStop = true;
            this.radioExportCode.Text = "Code";
            this.radioExportCode.UseVisualStyleBackColor = true;
            // 
            // buttonPath
            // 
            this.buttonPath.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPath.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPath.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonPath.Location = new System.Drawing.Point(26, 33);
            this.buttonPath.Name = "buttonPath";
            this.buttonPath.Size = new System.Drawing.Size(100, 28);
            this.buttonPath.TabIndex = 125;
            this.buttonPath.Text = "Browse";
            this.buttonPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonPath.UseVisualStyleBackColor = true;
            this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
            // 
            // buttonImportImages
            // 
            this.buttonImportImages.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonImportImages.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonImportImages.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonImportImages.Location = new System.Drawing.Point(26, 67);
            this.buttonImportImages.Name = "buttonImportImages";
            this.buttonImportImages.Size = new System.Drawing.Size(314, 28);
            this.buttonImportImages.TabIndex = 126;
            this.buttonImportImages.Text = "Import Images";
            this.buttonImportImages.UseVisualStyleBackColor = true;
            this.buttonImportImages.Click += new System.EventHandler(this.buttonImportImages_Click);
            // 
            // buttonExportImage
            // 
            this.buttonExportImage.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportImage.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportImage.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonExportImage.Location = new System.Drawing.Point(26, 101);
            this.buttonExportImage.Name = "buttonExportImage";
            this.buttonExportImage.Size = new System.Drawing.Size(314, 29);
            this.buttonExportImage.TabIndex = 145;
            this.buttonExportImage.Text = "Export Images";
            this.buttonExportImage.UseVisualStyleBackColor = true;
            this.buttonExportImage.Click += new System.EventHandler(this.buttonExportImage_Click);
            // 
            // tabSmartToots
            // 
            this.tabSmartToots.Controls.Add(this.panelSmartTools);
            this.tabSmartToots.Location = new System.Drawing.Point(4, 22);
            this.tabSmartToots.Name = "tabSmartToots";
            this.tabSmartToots.Padding = new System.Windows.Forms.Padding(3);
            this.tabSmartToots.Size = new System.Drawing.Size(854, 449);
            this.tabSmartToots.TabIndex = 5;
            this.tabSmartToots.Text = "Tools";
            this.tabSmartToots.UseVisualStyleBackColor = true;
            // 
            // panelSmartTools
            // 
            this.panelSmartTools.Controls.Add(this.panelSmartToolsRight);
            this.panelSmartTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSmartTools.Location = new System.Drawing.Point(3, 3);
            this.panelSmartTools.Name = "panelSmartTools";
            this.panelSmartTools.Size = new System.Drawing.Size(848, 443);
            this.panelSmartTools.TabIndex = 0;
            // 
            // panelSmartToolsRight
            // 
            this.panelSmartToolsRight.Controls.Add(this.arbGroupBox1);
            this.panelSmartToolsRight.Controls.Add(this.arbGroupBox3);
            this.panelSmartToolsRight.Controls.Add(this.groupChangeGroup);
            this.panelSmartToolsRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelSmartToolsRight.Location = new System.Drawing.Point(0, 0);
            this.panelSmartToolsRight.Name = "panelSmartToolsRight";
            this.panelSmartToolsRight.Size = new System.Drawing.Size(663, 443);
            this.panelSmartToolsRight.TabIndex = 119;
            // 
            // arbGroupBox1
            // 
            this.arbGroupBox1.Controls.Add(this.editBarcodeGroup);
            this.arbGroupBox1.Controls.Add(this.buttonGeneratingBarcode);
            this.arbGroupBox1.Location = new System.Drawing.Point(25, 222);
            this.arbGroupBox1.Name = "arbGroupBox1";
            this.arbGroupBox1.Size = new System.Drawing.Size(317, 154);
            this.arbGroupBox1.TabIndex = 159;
            this.arbGroupBox1.TabStop = false;
            this.arbGroupBox1.Text = "Barcode Generator";
            // 
            // editBarcodeGroup
            // 
            this.editBarcodeGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editBarcodeGroup.FieldCode = "Code";
            this.editBarcodeGroup.FieldGUID = "GUID";
            this.editBarcodeGroup.FieldLatinName = "LatinName";
            this.editBarcodeGroup.FieldName = "Name";
            this.editBarcodeGroup.FieldNumber = "Number";
            this.editBarcodeGroup.IsLabel = true;
            this.editBarcodeGroup.IsMenuGeneral = true;
            this.editBarcodeGroup.IsMenuMat = true;
            this.editBarcodeGroup.Location = new System.Drawing.Point(28, 48);
            this.editBarcodeGroup.MaxLength = 255;
            this.editBarcodeGroup.Name = "editBarcodeGroup";
            this.editBarcodeGroup.Size = new System.Drawing.Size(268, 21);
            this.editBarcodeGroup.TabIndex = 116;
            this.editBarcodeGroup.TableName = "Groups";
            this.editBarcodeGroup.TitleLabel = "Group";
            // 
            // buttonGeneratingBarcode
            // 
            this.buttonGeneratingBarcode.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGeneratingBarcode.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGeneratingBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonGeneratingBarcode.Location = new System.Drawing.Point(28, 93);
            this.buttonGeneratingBarcode.Name = "buttonGeneratingBarcode";
            this.buttonGeneratingBarcode.Size = new System.Drawing.Size(268, 28);
            this.buttonGeneratingBarcode.TabIndex = 118;
            this.buttonGeneratingBarcode.Text = "Barcode Generator";
            this.buttonGeneratingBarcode.UseVisualStyleBackColor = true;
            this.buttonGeneratingBarcode.Click += new System.EventHandler(this.buttonGeneratingBarcode_Click);
            // 
            // arbGroupBox3
            // 
            this.arbGroupBox3.Controls.Add(this.editToolsGroup);
            this.arbGroupBox3.Controls.Add(this.buttonRegenerateMaterialCode);
            this.arbGroupBox3.Controls.Add(this.buttonChangeOrderCode);
            this.arbGroupBox3.Location = new System.Drawing.Point(25, 27);
            this.arbGroupBox3.Name = "arbGroupBox3";
            this.arbGroupBox3.Size = new System.Drawing.Size(317, 187);
            this.arbGroupBox3.TabIndex = 156;
            this.arbGroupBox3.TabStop = false;
            this.arbGroupBox3.Text = "Tools";
            // 
            // editToolsGroup
            // 
            this.editToolsGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editToolsGroup.FieldCode = "Code";
            this.editToolsGroup.FieldGUID = "GUID";
            this.editToolsGroup.FieldLatinName = "LatinName";
            this.editToolsGroup.FieldName = "Name";
            this.editToolsGroup.FieldNumber = "Number";
            this.editToolsGroup.IsLabel = true;
            this.editToolsGroup.IsMenuGeneral = true;
            this.editToolsGroup.IsMenuMat = true;
            this.editToolsGroup.Location = new System.Drawing.Point(23, 44);
            this.editToolsGroup.MaxLength = 255;
            this.editToolsGroup.Name = "editToolsGroup";
            this.editToolsGroup.Size = new System.Drawing.Size(273, 21);
            this.editToolsGroup.TabIndex = 151;
            this.editToolsGroup.TableName = "Groups";
            this.editToolsGroup.TitleLabel = "Group";
            // 
            // buttonRegenerateMaterialCode
            // 
            this.buttonRegenerateMaterialCode.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonRegenerateMaterialCode.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonRegenerateMaterialCode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonRegenerateMaterialCode.Location = new System.Drawing.Point(23, 137);
            this.buttonRegenerateMaterialCode.Name = "buttonRegenerateMaterialCode";
            this.buttonRegenerateMaterialCode.Size = new System.Drawing.Size(273, 28);
            this.buttonRegenerateMaterialCode.TabIndex = 150;
            this.buttonRegenerateMaterialCode.Text = "Regenerate the material code";
            this.buttonRegenerateMaterialCode.UseVisualStyleBackColor = true;
            this.buttonRegenerateMaterialCode.Click += new System.EventHandler(this.buttonRegenerateMaterialCode_Click);
            // 
            // buttonChangeOrderCode
            // 
            this.buttonChangeOrderCode.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonChangeOrderCode.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonChangeOrderCode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonChangeOrderCode.Location = new System.Drawing.Point(23, 89);
            this.buttonChangeOrderCode.Name = "buttonChangeOrderCode";
            this.buttonChangeOrderCode.Size = new System.Drawing.Size(273, 28);
            this.buttonChangeOrderCode.TabIndex = 146;
            this.buttonChangeOrderCode.Text = "Change order of materials according to code";
            this.buttonChangeOrderCode.UseVisualStyleBackColor = true;
            this.buttonChangeOrderCode.Click += new System.EventHandler(this.buttonChangeOrderCode_Click);
            // 
            // groupChangeGroup
            // 
            this.groupChangeGroup.Controls.Add(this.editFromGroup);
            this.groupChangeGroup.Controls.Add(this.editToGroup);
            this.groupChangeGroup.Controls.Add(this.butChangeGroup);
            this.groupChangeGroup.Location = new System.Drawing.Point(363, 27);
            this.groupChangeGroup.Name = "groupChangeGroup";
            this.groupChangeGroup.Size = new System.Drawing.Size(289, 187);
            this.groupChangeGroup.TabIndex = 158;
            this.groupChangeGroup.TabStop = false;
            this.groupChangeGroup.Text = "Groups merge";
            // 
            // editToGroup
            // 
            this.editToGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editToGroup.FieldCode = "Code";
            this.editToGroup.FieldGUID = "GUID";
            this.editToGroup.FieldLatinName = "LatinName";
            this.editToGroup.FieldName = "Name";
            this.editToGroup.FieldNumber = "Number";
            this.editToGroup.IsLabel = true;
            this.editToGroup.IsMenuGeneral = true;
            this.editToGroup.IsMenuMat = true;
            this.editToGroup.Location = new System.Drawing.Point(28, 80);
            this.editToGroup.MaxLength = 255;
            this.editToGroup.Name = "editToGroup";
            this.editToGroup.Size = new System.Drawing.Size(230, 21);
            this.editToGroup.TabIndex = 114;
            this.editToGroup.TableName = "Groups";
            this.editToGroup.TitleLabel = "To group";
            // 
            // editFromGroup
            // 
            this.editFromGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editFromGroup.FieldCode = "Code";
            this.editFromGroup.FieldGUID = "GUID";
            this.editFromGroup.FieldLatinName = "LatinName";
            this.editFromGroup.FieldName = "Name";
            this.editFromGroup.FieldNumber = "Number";
            this.editFromGroup.IsLabel = true;
            this.editFromGroup.IsMenuGeneral = true;
            this.editFromGroup.IsMenuMat = true;
            this.editFromGroup.Location = new System.Drawing.Point(28, 34);
            this.editFromGroup.MaxLength = 255;
            this.editFromGroup.Name = "editFromGroup";
            this.editFromGroup.Size = new System.Drawing.Size(230, 21);
            this.editFromGroup.TabIndex = 116;
            this.editFromGroup.TableName = "Groups";
            this.editFromGroup.TitleLabel = "From group";
            // 
            // butChangeGroup
            // 
            this.butChangeGroup.ColorGradationTopForm = System.Drawing.Color.White;
            this.butChangeGroup.ColorGradationTopTo = System.Drawing.Color.White;
            this.butChangeGroup.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butChangeGroup.Location = new System.Drawing.Point(28, 116);
            this.butChangeGroup.Name = "butChangeGroup";
            this.butChangeGroup.Size = new System.Drawing.Size(230, 28);
            this.butChangeGroup.TabIndex = 118;
            this.butChangeGroup.Text = "Merge";
            this.butChangeGroup.UseVisualStyleBackColor = true;
            this.butChangeGroup.Click += new System.EventHandler(this.butChangeGroup_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.editSearch);
            this.panelTop.Controls.Add(this.arbPanel4);
            this.panelTop.Controls.Add(this.arbPanel1Search);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(862, 52);
            this.panelTop.TabIndex = 1527;
            // 
            // editSearch
            // 
            this.editSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.editSearch.Font = new System.Drawing.Font("Tahoma", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editSearch.Location = new System.Drawing.Point(143, 0);
            this.editSearch.MaxLength = 255;
            this.editSearch.Name = "editSearch";
            this.editSearch.Size = new System.Drawing.Size(325, 51);
            this.editSearch.TabIndex = 50;
            this.editSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editSearch_KeyPress_1);
            // 
            // arbPanel4
            // 
            this.arbPanel4.Controls.Add(this.buttonEmpty);
            this.arbPanel4.Controls.Add(this.buttonExportExcel);
            this.arbPanel4.Controls.Add(this.buttonExportCSV);
            this.arbPanel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.arbPanel4.Location = new System.Drawing.Point(0, 0);
            this.arbPanel4.Name = "arbPanel4";
            this.arbPanel4.Size = new System.Drawing.Size(143, 52);
            this.arbPanel4.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel4.TabIndex = 149;
            // 
            // buttonEmpty
            // 
            this.buttonEmpty.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonEmpty.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonEmpty.Image = ((System.Drawing.Image)(resources.GetObject("buttonEmpty.Image")));
            this.buttonEmpty.Location = new System.Drawing.Point(91, 6);
            this.buttonEmpty.Name = "buttonEmpty";
            this.buttonEmpty.Size = new System.Drawing.Size(40, 40);
            this.buttonEmpty.TabIndex = 1526;
            this.buttonEmpty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonEmpty.TipText = "Empty";
            this.buttonEmpty.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.buttonEmpty.UseVisualStyleBackColor = true;
            this.buttonEmpty.Click += new System.EventHandler(this.buttonEmpty_Click);
            // 
            // buttonExportExcel
            // 
            this.buttonExportExcel.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportExcel.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportExcel.Image")));
            this.buttonExportExcel.Location = new System.Drawing.Point(51, 6);
            this.buttonExportExcel.Name = "buttonExportExcel";
            this.buttonExportExcel.Size = new System.Drawing.Size(40, 40);
            this.buttonExportExcel.TabIndex = 4;
            this.buttonExportExcel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportExcel.TipText = "Export";
            this.buttonExportExcel.TypeImage = SolveRix.ArbClass.TypeImage.Excel;
            this.buttonExportExcel.UseVisualStyleBackColor = true;
            this.buttonExportExcel.Click += new System.EventHandler(this.buttonExportExcel_Click_1);
            // 
            // buttonExportCSV
            // 
            this.buttonExportCSV.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonExportCSV.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonExportCSV.Image = ((System.Drawing.Image)(resources.GetObject("buttonExportCSV.Image")));
            this.buttonExportCSV.Location = new System.Drawing.Point(11, 6);
            this.buttonExportCSV.Name = "buttonExportCSV";
            this.buttonExportCSV.Size = new System.Drawing.Size(40, 40);
            this.buttonExportCSV.TabIndex = 1525;
            this.buttonExportCSV.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonExportCSV.TipText = "Export";
            this.buttonExportCSV.TypeImage = SolveRix.ArbClass.TypeImage.CSV;
            this.buttonExportCSV.UseVisualStyleBackColor = true;
            this.buttonExportCSV.Click += new System.EventHandler(this.buttonExportCSV_Click);
            // 
            // arbPanel1Search
            // 
            this.arbPanel1Search.Controls.Add(this.editSearchCol);
            this.arbPanel1Search.Controls.Add(this.editPartsSearch);
            this.arbPanel1Search.Controls.Add(this.editGroupsSearch);
            this.arbPanel1Search.Dock = System.Windows.Forms.DockStyle.Right;
            this.arbPanel1Search.Location = new System.Drawing.Point(468, 0);
            this.arbPanel1Search.Name = "arbPanel1Search";
            this.arbPanel1Search.Size = new System.Drawing.Size(394, 52);
            this.arbPanel1Search.StyleForm = SolveRix.ArbClass.StyleForm.Normal;
            this.arbPanel1Search.TabIndex = 150;
            // 
            // editSearchCol
            // 
            this.editSearchCol.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editSearchCol.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.editSearchCol.ColorEnter = System.Drawing.Color.Azure;
            this.editSearchCol.ColorLeave = System.Drawing.Color.White;
            this.editSearchCol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.editSearchCol.FieldData = "Type";
            this.editSearchCol.FormattingEnabled = true;
            this.editSearchCol.IsLabel = true;
            this.editSearchCol.IsReg = true;
            this.editSearchCol.Location = new System.Drawing.Point(267, 22);
            this.editSearchCol.Name = "editSearchCol";
            this.editSearchCol.Size = new System.Drawing.Size(111, 21);
            this.editSearchCol.TabIndex = 21;
            this.editSearchCol.TitleLabel = "Search";
            // 
            // editGroupsSearch
            // 
            this.editGroupsSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editGroupsSearch.BackColor = System.Drawing.Color.White;
            this.editGroupsSearch.FieldCode = "Code";
            this.editGroupsSearch.FieldData = "GroupGUID";
            this.editGroupsSearch.FieldGUID = "GUID";
            this.editGroupsSearch.FieldLatinName = "LatinName";
            this.editGroupsSearch.FieldName = "Name";
            this.editGroupsSearch.FieldNumber = "Number";
            this.editGroupsSearch.IsEnableNull = false;
            this.editGroupsSearch.IsLabel = true;
            this.editGroupsSearch.IsMenuGeneral = true;
            this.editGroupsSearch.IsSaveDefault = true;
            this.editGroupsSearch.IsSmartInput = true;
            this.editGroupsSearch.Location = new System.Drawing.Point(16, 22);
            this.editGroupsSearch.MaxLength = 255;
            this.editGroupsSearch.Name = "editGroupsSearch";
            this.editGroupsSearch.Size = new System.Drawing.Size(111, 21);
            this.editGroupsSearch.TabIndex = 22;
            this.editGroupsSearch.TableName = "Groups";
            this.editGroupsSearch.TitleLabel = "Group";
            // 
            // editPartsSearch
            // 
            this.editPartsSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.editPartsSearch.FieldCode = "Code";
            this.editPartsSearch.FieldData = "PartGUID";
            this.editPartsSearch.FieldGUID = "GUID";
            this.editPartsSearch.FieldLatinName = "LatinName";
            this.editPartsSearch.FieldName = "Name";
            this.editPartsSearch.FieldNumber = "Number";
            this.editPartsSearch.IsLabel = true;
            this.editPartsSearch.IsMenuGeneral = true;
            this.editPartsSearch.IsSaveDefault = true;
            this.editPartsSearch.IsSmartInput = true;
            this.editPartsSearch.Location = new System.Drawing.Point(143, 23);
            this.editPartsSearch.MaxLength = 255;
            this.editPartsSearch.Name = "editPartsSearch";
            this.editPartsSearch.Size = new System.Drawing.Size(111, 21);
            this.editPartsSearch.TabIndex = 23;
            this.editPartsSearch.TableName = "Parts";
            this.editPartsSearch.TitleLabel = "Part";
            // 
            // frmSmartMaterials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 572);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsCloseDialog = true;
            this.MaximizeBox = true;
            this.Name = "frmSmartMaterials";
            this.RegName = "samrt_materials";
            this.RegVersion = 5;
            this.Text = "Smart input for Materials";
            this.OnReloadSize += new SolveRix.ArbClass.EventReloadSize(this.FormSmartMaterials_OnReloadSize);
            this.panelCardInput.ResumeLayout(false);
            this.panelCardInput.PerformLayout();
            this.panelMain2.ResumeLayout(false);
            this.tabSmartMain.ResumeLayout(false);
            this.tabSmartInput.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSmartInupt)).EndInit();
            this.panelSmartTotal222.ResumeLayout(false);
            this.arbPanel371557445.ResumeLayout(false);
            this.arbPanel274575.ResumeLayout(false);
            this.tabSmartOptions.ResumeLayout(false);
            this.panelOptionsSmart.ResumeLayout(false);
            this.panelOptionsRight.ResumeLayout(false);
            this.tabSmartError.ResumeLayout(false);
            this.tabSmartError.PerformLayout();
            this.tabSmartBarcode.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSmartBarcode)).EndInit();
            this.arbPanel1.ResumeLayout(false);
            this.arbPanel2.ResumeLayout(false);
            this.arbPanel3.ResumeLayout(false);
            this.tabSmartPrices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSmartPrice)).EndInit();
            this.arbPanel5.ResumeLayout(false);
            this.arbPanel7.ResumeLayout(false);
            this.tabSmartAdditional.ResumeLayout(false);
            this.panelSmartOptionsCard.ResumeLayout(false);
            this.panelAdditionalRight.ResumeLayout(false);
            this.groupChangeMaterial.ResumeLayout(false);
            this.groupChangeMaterial.PerformLayout();
            this.groupSmartOptionsCard.ResumeLayout(false);
            this.groupSmartOptionsCard.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabSmartToots.ResumeLayout(false);
            this.panelSmartTools.ResumeLayout(false);
            this.panelSmartToolsRight.ResumeLayout(false);
            this.arbGroupBox1.ResumeLayout(false);
            this.arbGroupBox1.PerformLayout();
            this.arbGroupBox3.ResumeLayout(false);
            this.arbGroupBox3.PerformLayout();
            this.groupChangeGroup.ResumeLayout(false);
            this.groupChangeGroup.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.arbPanel4.ResumeLayout(false);
            this.arbPanel1Search.ResumeLayout(false);
            this.arbPanel1Search.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
