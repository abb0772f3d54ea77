using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuasaLin;
using DorleVel;
using SolveRix;

namespace GalleVik
{
    public partial class frmLibraryBills
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLibraryBills));
            this.panelCenter = new SolveRix.ArbPanel();
            this.panelGrid = new SolveRix.ArbPanel();
            this.gridItems = new DorleVel.MaterialBillGrid();
            this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBonus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmStore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExpire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDiscRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDisc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExtraRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExtra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVatRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVatValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBasicQuantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmConsumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWholesaleHalf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDistributor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMafraq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmOffer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLastBuy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBasisUnity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFact = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPriceFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmBatchNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSupplyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmWeigh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmForm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmFactory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLastSale = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMatCurrency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVatName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmPriceNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSerialNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelRight2 = new SolveRix.ArbPanel();
            this.panelBottomGrid = new SolveRix.ArbPanel();
            this.editTaxVal = new QuasaLin.ArbDBTextBox();
            this.editTaxBottom = new QuasaLin.ArbDBRateTextBox();
            this.editDiscCelsius = new QuasaLin.ArbDBTextBox();
            this.editDiscVal = new QuasaLin.ArbDBTextBox();
            this.panelBottomRight = new SolveRix.ArbPanel();
            this.panelBottom03 = new SolveRix.ArbPanel();
            this.groupBottom03 = new SolveRix.ArbGroupBox();
            this.textTotalFinalBottom = new SolveRix.ArbLabel();
            this.editTotalFinalBottom = new QuasaLin.ArbDBTextBox();
            this.editTotalMatsBottom = new QuasaLin.ArbDBTextBox();
            this.textTotalQtyBottom = new SolveRix.ArbLabel();
            this.textTotalNetBottom = new SolveRix.ArbLabel();
            this.editTotalQtyBottom = new QuasaLin.ArbDBTextBox();
            this.editTotalNetBottom = new QuasaLin.ArbDBTextBox();
            this.textPaidBottom = new SolveRix.ArbLabel();
            this.editPaidBottom = new QuasaLin.ArbDBTextBox();
            this.editTotalBottom = new QuasaLin.ArbDBTextBox();
            this.textTotalBottom = new SolveRix.ArbLabel();
            this.editTotalBeforeVAT = new QuasaLin.ArbDBTextBox();
            this.textTotalBeforeVAT = new SolveRix.ArbLabel();
            this.panelBottom02 = new SolveRix.ArbPanel();
            this.groupBottom02 = new SolveRix.ArbGroupBox();
            this.editFirstPaymentPoints = new QuasaLin.ArbDBTextBox();
            this.textFirstPaymentPoints = new SolveRix.ArbLabel();
            this.editFirstPaymentBank = new QuasaLin.ArbDBTextBox();
            this.textFirstPaymentCash = new SolveRix.ArbLabel();
            this.textFirstPaymentBank = new SolveRix.ArbLabel();
            this.editVATBottom = new QuasaLin.ArbDBTextBox();
            this.editFirstPaymentCash = new QuasaLin.ArbDBTextBox();
            this.textTaxBottom = new SolveRix.ArbLabel();
            this.textVATBottom = new SolveRix.ArbLabel();
            this.panelBottom01 = new SolveRix.ArbPanel();
            this.groupBottom01 = new SolveRix.ArbGroupBox();
            this.textExtraTableBottom = new SolveRix.ArbLabel();
            this.textDiscTableBottom = new SolveRix.ArbLabel();
            this.editDiscTableBottom = new QuasaLin.ArbDBRateTextBox();
            this.editExtraTableBottom = new QuasaLin.ArbDBRateTextBox();
            this.textExtraBottom = new SolveRix.ArbLabel();
            this.editExtraBottom = new QuasaLin.ArbDBRateTextBox();
            this.textDiscBottom = new SolveRix.ArbLabel();
            this.editDiscBottom = new QuasaLin.ArbDBRateTextBox();
            this.editExtraCelsius = new QuasaLin.ArbDBTextBox();
            this.editTaxCelsius = new QuasaLin.ArbDBTextBox();
            this.panelBottom = new SolveRix.ArbPanel();
            this.panelBottomCenter2 = new SolveRix.ArbPanel();
            this.panelTop = new SolveRix.ArbPanel();
            this.panelInfoTop = new SolveRix.ArbPanel();
            this.groupInfoTop = new SolveRix.ArbGroupBox();
            this.editQtyItems = new QuasaLin.ArbDBTextBox();
            this.editExtraVal = new QuasaLin.ArbDBTextBox();
            this.pickerDateTime = new QuasaLin.ArbDBDateTimePicker();
            this.textTimeTop = new SolveRix.ArbLabel();
            this.editNumberTop = new QuasaLin.ArbDBTextBox();
            this.textNumberTop = new SolveRix.ArbLabel();
            this.editFirstPayment = new QuasaLin.ArbDBTextBox();
            this.editDeviceSave = new QuasaLin.ArbDBTextBox();
            this.editFirstPaymentID = new QuasaLin.ArbDBTextBox();
            this.panelTopLeftMain = new SolveRix.ArbPanel();
            this.editNumber = new QuasaLin.ArbDBTextBox();
            this.panelTopRight = new SolveRix.ArbPanel();
            this.editPatterns = new QuasaLin.ArbDBTextBox();
            this.buttonAdd = new SolveRix.ArbButton();
            this.buttonDelete = new SolveRix.ArbButton();
            this.buttonFirst = new SolveRix.ArbButton();
            this.buttonGrid = new SolveRix.ArbButton();
            this.buttonLast = new SolveRix.ArbButton();
            this.buttonModified = new SolveRix.ArbButton();
            this.buttonNew = new SolveRix.ArbButton();
            this.buttonNext = new SolveRix.ArbButton();
            this.buttonPrior = new SolveRix.ArbButton();
            this.buttonSecurity = new QuasaLin.ArbDBButtonSecurity();
            this.panelCenter.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).BeginInit();
            this.panelBottomRight.SuspendLayout();
            this.panelBottom03.SuspendLayout();
            this.groupBottom03.SuspendLayout();
            this.panelBottom02.SuspendLayout();
            this.groupBottom02.SuspendLayout();
            this.panelBottom01.SuspendLayout();
            this.groupBottom01.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelInfoTop.SuspendLayout();
            this.groupInfoTop.SuspendLayout();
            this.panelTopLeftMain.SuspendLayout();
            this.panelTopRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // qry
            // 
            this.qry.ButtonAdd = this.buttonAdd;
            this.qry.ButtonDelete = this.buttonDelete;
            this.qry.ButtonFirst = this.buttonFirst;
            this.qry.ButtonGrid = this.buttonGrid;
            this.qry.ButtonLast = this.buttonLast;
            this.qry.ButtonModified = this.buttonModified;
            this.qry.ButtonNew = this.buttonNew;
            this.qry.ButtonNext = this.buttonNext;
            this.qry.ButtonPrior = this.buttonPrior;
            this.qry.ButtonSecurity = this.buttonSecurity;
            this.qry.CodeTitle = "Bill No";
            this.qry.FieldCode = "Number";
            this.qry.FieldDate = "Date";
            this.qry.FieldLatinName = "LatinName";
            this.qry.FieldName = "Name";
            this.qry.FieldNotes = "Notes";
            this.qry.Grid = this.gridItems;
            this.qry.IsCheckModifiedUser = true;
            this.qry.IsFieldOffline = true;
            this.qry.IsMoveOffline = true;
            this.qry.NameTitle = "Customer";
            this.qry.OrderBy = "Date DESC, Number DESC";
            this.qry.PanelTitle = this.panelTop;
            this.qry.PanelTotal = this.panelBottom;
            this.qry.ParentForm = this;
            this.qry.OnEventBeforeCheckFields += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventBeforeCheckFields);
            this.qry.OnEventCopyForm += new QuasaLin.ArbDBClass.EventQry(this.qry_OnEventCopyForm);
            this.qry.OnEventGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRow);
            this.qry.OnEventGetRowBefore += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventGetRowBefore);
            this.qry.OnEventGetRowQuery += new QuasaLin.ArbDBClass.EventGetRowCursor(this.qry_OnEventGetRowQuery);
            this.qry.OnEventAfterGetRow += new QuasaLin.ArbDBClass.EventGetRow(this.qry_OnEventAfterGetRow);
            this.qry.OnEventChangeNumber += new QuasaLin.ArbDBClass.EventChangeNumber(this.qry_OnEventChangeNumber);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.panelGrid);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 49);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(857, 366);
            this.panelCenter.TabIndex = IndexColWholesale;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridItems);
            this.panelGrid.Controls.Add(this.panelRight2);
            this.panelGrid.Controls.Add(this.panelBottomGrid);
            this.panelGrid.Location = new System.Drawing.Point(180, IndexColOffer);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(512, 286);
            this.panelGrid.TabIndex = IndexColBasePrice;
            // 
            // gridItems
            // 
            this.gridItems.AllowUserToDeleteRows = false;
            this.gridItems.BackgroundColor = System.Drawing.Color.White;
            this.gridItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmUnity,
            this.clmQty,
            this.clmPrice,
            this.clmTotal,
            this.clmBonus,
            this.clmStore,
            this.clmCost,
            this.clmNotes,
            this.clmExpire,
            this.clmDiscRate,
            this.clmDisc,
            this.clmExtraRate,
            this.clmExtra,
            this.clmVatRate,
            this.clmVatValue,
            this.clmBarcode,
            this.clmBasicQuantity,
            this.clmBasePrice,
            this.clmConsumer,
            this.clmWholesale,
            this.clmWholesaleHalf,
            this.clmDistributor,
            this.clmExport,
            this.clmMafraq,
            this.clmOffer,
            this.clmLastBuy,
            this.clmBasisUnity,
            this.clmFact,
            this.clmPriceFinal,
            this.clmTotalFinal,
            this.clmBalance,
            this.clmBatchNumber,
            this.clmSupplyDate,
            this.clmSize,
            this.clmGroup,
            this.clmPart,
            this.clmWeigh,
            this.clmForm,
            this.clmFactory,
            this.clmLastSale,
            this.clmMatCurrency,
            this.clmVatName,
            this.clmColor,
            this.clmPriceNet,
            this.clmSerialNum});
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.FormParent = this;
            this.gridItems.IsRegSQL = true;
            this.gridItems.Location = new System.Drawing.Point(0, 49);
            this.gridItems.MultiSelect = false;
            this.gridItems.Name = "gridItems";
            this.gridItems.RowHeadersWidth = IndexColOffer;
            this.gridItems.Size = new System.Drawing.Size(512, 225);
            this.gridItems.TabIndex = 1;
            this.gridItems.OnGetGUID += new DorleVel.ArbPluginClass.EventGridGUID(this.gridItems_OnGetGUID);
            this.gridItems.OnEventReportInfo += new DorleVel.ArbPluginClass.EventReportInfo(this.gridItems_OnEventReportInfo);
            this.gridItems.OnEventDeleteRowAfter += new QuasaLin.ArbDBClass.EventSetCell(this.gridItems_OnEventDeleteRowAfter);
            this.gridItems.OnEventSearch += new QuasaLin.ArbDBClass.EventSearchCell(this.gridItems_OnEventSearch);
            this.gridItems.OnEventTemplates += new QuasaLin.ArbDBClass.EventSearchCell(this.gridItems_OnEventTemplates);
            this.gridItems.OnColSize += new SolveRix.ArbClass.EventColSize(this.gridItems_OnColSize);
            this.gridItems.OnClickMenuExtra += new SolveRix.ArbClass.EventGrid(this.gridItems_OnClickMenuExtra);
            this.gridItems.OnClickPrice += new SolveRix.ArbClass.EventGridPrice(this.gridItems_OnClickPrice);
            this.gridItems.OnChangePrice += new SolveRix.ArbClass.EventChangePrice(this.gridItems_OnChangePrice);
            this.gridItems.OnCellEndEditor += new DataGridViewCellEventHandler(this.gridItems_CellEndEdit);
            this.gridItems.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellEnter);
            this.gridItems.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridItems_CellMouseClick);
            this.gridItems.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridItems_CellValueChanged);
            // 
            // clmName
            // 
            this.clmName.HeaderText = "Material";
            this.clmName.Name = "clmName";
            this.clmName.Width = 125;
            // 
            // clmUnity
            // 
            this.clmUnity.HeaderText = "Unity";
            this.clmUnity.Name = "clmUnity";
            this.clmUnity.Width = 50;
            // 
            // clmQty
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Navy;
            this.clmQty.DefaultCellStyle = dataGridViewCellStyle1;
            this.clmQty.HeaderText = "Qty";
            this.clmQty.Name = "clmQty";
            this.clmQty.Width = 50;
            // 
            // clmPrice
            // 
            this.clmPrice.HeaderText = "Price";
            this.clmPrice.Name = "clmPrice";
            this.clmPrice.Width = 50;
            // 
            // clmTotal
            // 
            this.clmTotal.HeaderText = "Total";
            this.clmTotal.Name = "clmTotal";
            this.clmTotal.Width = 50;
            // 
            // clmBonus
            // 
            this.clmBonus.HeaderText = "Gifts";
            this.clmBonus.Name = "clmBonus";
            this.clmBonus.Width = 50;
            // 
            // clmStore
            // 
            this.clmStore.HeaderText = "Store";
            this.clmStore.Name = "clmStore";
            // 
            // clmCost
            // 
            this.clmCost.HeaderText = "Cost Center";
            this.clmCost.Name = "clmCost";
            this.clmCost.Width = 50;
            // 
            // clmNotes
            // 
            this.clmNotes.HeaderText = "Notes";
            this.clmNotes.Name = "clmNotes";
            // 
            // clmExpire
            // 
            this.clmExpire.HeaderText = "Expiry Date";
            this.clmExpire.Name = "clmExpire";
            this.clmExpire.Width = 50;
            // 
            // clmDiscRate
            // 
            this.clmDiscRate.HeaderText = "Disc %";
            this.clmDiscRate.Name = "clmDiscRate";
            // 
            // clmDisc
            // 
            this.clmDisc.HeaderText = "Disc";
            this.clmDisc.Name = "clmDisc";
            // 
            // clmExtraRate
            // 
            this.clmExtraRate.HeaderText = "Extra %";
            this.clmExtraRate.Name = "clmExtraRate";
            // 
            // clmExtra
            // 
            this.clmExtra.HeaderText = "Extra";
            this.clmExtra.Name = "clmExtra";
            // 
            // clmVatRate
            // 
            this.clmVatRate.HeaderText = "VAT %";
            this.clmVatRate.Name = "clmVatRate";
            // 
            // clmVatValue
            // 
            this.clmVatValue.HeaderText = "VAT";
            this.clmVatValue.Name = "clmVatValue";
            this.clmVatValue.Width = 50;
            // 
            // clmBarcode
            // 
            this.clmBarcode.HeaderText = "Barcode";
            this.clmBarcode.Name = "clmBarcode";
            this.clmBarcode.ReadOnly = true;
            // 
            // clmBasicQuantity
            // 
            this.clmBasicQuantity.HeaderText = "Basic quantity";
            this.clmBasicQuantity.Name = "clmBasicQuantity";
            this.clmBasicQuantity.ReadOnly = true;
            // 
            // clmBasePrice
            // 
            this.clmBasePrice.HeaderText = "Base price";
            this.clmBasePrice.Name = "clmBasePrice";
            this.clmBasePrice.ReadOnly = true;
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
            // clmDistributor
            // 
            this.clmDistributor.HeaderText = "Distributor";
            this.clmDistributor.Name = "clmDistributor";
            // 
            // clmExport
            // 
            this.clmExport.HeaderText = "Export";
            this.clmExport.Name = "clmExport";
            // 
            // clmMafraq
            // 
            this.clmMafraq.HeaderText = "Mafraq";
            this.clmMafraq.Name = "clmMafraq";
            // 
            // clmOffer
            // 
            this.clmOffer.HeaderText = "Offer";
            this.clmOffer.Name = "clmOffer";
            // 
            // clmLastBuy
            // 
            this.clmLastBuy.HeaderText = "Last buy";
            this.clmLastBuy.Name = "clmLastBuy";
            this.clmLastBuy.ReadOnly = true;
            // 
            // clmBasisUnity
            // 
            this.clmBasisUnity.HeaderText = "Base unit";
            this.clmBasisUnity.Name = "clmBasisUnity";
            this.clmBasisUnity.ReadOnly = true;
            // 
            // clmFact
            // 
            this.clmFact.HeaderText = "Conversion factor";
            this.clmFact.Name = "clmFact";
            this.clmFact.ReadOnly = true;
            // 
            // clmPriceFinal
            // 
            this.clmPriceFinal.HeaderText = "Price Final";
            this.clmPriceFinal.Name = "clmPriceFinal";
            this.clmPriceFinal.ReadOnly = true;
            // 
            // clmTotalFinal
            // 
            this.clmTotalFinal.HeaderText = "Total Final";
            this.clmTotalFinal.Name = "clmTotalFinal";
            this.clmTotalFinal.ReadOnly = true;
            // 
            // clmBalance
            // 
            this.clmBalance.HeaderText = "Balance";
            this.clmBalance.Name = "clmBalance";
            this.clmBalance.ReadOnly = true;
            // 
            // clmBatchNumber
            // 
            this.clmBatchNumber.HeaderText = "Batch number";
            this.clmBatchNumber.Name = "clmBatchNumber";
            // 
            // clmSupplyDate
            // 
            this.clmSupplyDate.HeaderText = "Supply date";
            this.clmSupplyDate.Name = "clmSupplyDate";
            // 
            // clmSize
            // 
            this.clmSize.HeaderText = "Size";
            this.clmSize.Name = "clmSize";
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
            this.clmPart.ReadOnly = true;
            // 
            // clmWeigh
            // 
            this.clmWeigh.HeaderText = "Weigh";
            this.clmWeigh.Name = "clmWeigh";
            this.clmWeigh.ReadOnly = true;
            // 
            // clmForm
            // 
            this.clmForm.HeaderText = "Style";
            this.clmForm.Name = "clmForm";
            this.clmForm.ReadOnly = true;
            // 
            // clmFactory
            // 
            this.clmFactory.HeaderText = "Factory";
            this.clmFactory.Name = "clmFactory";
            this.clmFactory.ReadOnly = true;
            // 
            // clmLastSale
            // 
            this.clmLastSale.HeaderText = "Last sale";
            this.clmLastSale.Name = "clmLastSale";
            this.clmLastSale.ReadOnly = true;
            // 
            // clmMatCurrency
            // 
            this.clmMatCurrency.HeaderText = "Currency";
            this.clmMatCurrency.Name = "clmMatCurrency";
            this.clmMatCurrency.ReadOnly = true;
            // 
            // clmVatName
            // 
            this.clmVatName.HeaderText = "VAT Name";
            this.clmVatName.Name = "clmVatName";
            this.clmVatName.ReadOnly = true;
            // 
            // clmColor
            // 
            this.clmColor.HeaderText = "Color";
            this.clmColor.Name = "clmColor";
            // 
            // clmPriceNet
            // 
            this.clmPriceNet.HeaderText = "Price Net";
            this.clmPriceNet.Name = "clmPriceNet";
            this.clmPriceNet.ReadOnly = true;
            // 
            // clmSerialNum
            // 
            this.clmSerialNum.HeaderText = "Serial Number";
            this.clmSerialNum.Name = "clmSerialNum";
            this.clmSerialNum.ReadOnly = true;
            // 
            // panelRight2
            // 
            this.panelRight2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelRight2.Location = new System.Drawing.Point(0, 0);
            this.panelRight2.Name = "panelRight2";
            this.panelRight2.Size = new System.Drawing.Size(512, 49);
            this.panelRight2.TabIndex = 0;
            // 
            // panelBottomGrid
            // 
            this.panelBottomGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottomGrid.Location = new System.Drawing.Point(0, 274);
            this.panelBottomGrid.Name = "panelBottomGrid";
            this.panelBottomGrid.Size = new System.Drawing.Size(512, IndexColExtraRate);
            this.panelBottomGrid.TabIndex = 2;
            // 
            // editTaxVal
            // 
            this.editTaxVal.FieldData = "Tax";
            this.editTaxVal.Location = new System.Drawing.Point(477, IndexColLastBuy);
            this.editTaxVal.MaxLength = 255;
            this.editTaxVal.Name = "editTaxVal";
            this.editTaxVal.Qry = this.qry;
            this.editTaxVal.Size = new System.Drawing.Size(IndexColPriceNet, IndexColWholesale);
            this.editTaxVal.TabIndex = 84;
            this.editTaxVal.Text = "0";
            this.editTaxVal.TitleLabel = "Tax";
            this.editTaxVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editTaxVal.Visible = false;
            // 
            // editTaxBottom
            // 
            this.editTaxBottom.FieldData = "Tax";
            this.editTaxBottom.FormParent = this;
            this.editTaxBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTaxBottom.Location = new System.Drawing.Point(86, 49);
            this.editTaxBottom.MaxLength = 255;
            this.editTaxBottom.Name = "editTaxBottom";
            this.editTaxBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editTaxBottom.TabIndex = 4006;
            this.editTaxBottom.Text = "0";
            this.editTaxBottom.TitleLabel = "Tax";
            this.editTaxBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editTaxBottom.OnClickButton += new System.EventHandler(this.editTax_OnClickButton);
            this.editTaxBottom.TextChanged += new System.EventHandler(this.textTax_TextChanged);
            // 
            // editDiscCelsius
            // 
            this.editDiscCelsius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editDiscCelsius.FieldData = "DiscCelsius";
            this.editDiscCelsius.Location = new System.Drawing.Point(-96, IndexColBasePrice);
            this.editDiscCelsius.MaxLength = 255;
            this.editDiscCelsius.Name = "editDiscCelsius";
            this.editDiscCelsius.Qry = this.qry;
            this.editDiscCelsius.Size = new System.Drawing.Size(IndexColPriceNet, IndexColWholesale);
            this.editDiscCelsius.TabIndex = 80;
            this.editDiscCelsius.Text = "0";
            this.editDiscCelsius.TitleLabel = "Disc Celsius";
            this.editDiscCelsius.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editDiscCelsius.Visible = false;
            // 
            // editDiscVal
            // 
            this.editDiscVal.FieldData = "Disc";
            this.editDiscVal.Location = new System.Drawing.Point(549, IndexColLastBuy);
            this.editDiscVal.MaxLength = 255;
            this.editDiscVal.Name = "editDiscVal";
            this.editDiscVal.Qry = this.qry;
            this.editDiscVal.Size = new System.Drawing.Size(IndexColOffer, IndexColWholesale);
            this.editDiscVal.TabIndex = 86;
            this.editDiscVal.Text = "0";
            this.editDiscVal.TitleLabel = "Disc";
            this.editDiscVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editDiscVal.Visible = false;
            // 
            // panelBottomRight
            // 
            this.panelBottomRight.Controls.Add(this.panelBottom03);
            this.panelBottomRight.Controls.Add(this.panelBottom02);
            this.panelBottomRight.Controls.Add(this.panelBottom01);
            this.panelBottomRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight.Location = new System.Drawing.Point(202, 0);
            this.panelBottomRight.Name = "panelBottomRight";
            this.panelBottomRight.Size = new System.Drawing.Size(655, 146);
            this.panelBottomRight.TabIndex = 3000;
            // 
            // panelBottom03
            // 
            this.panelBottom03.Controls.Add(this.groupBottom03);
            this.panelBottom03.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottom03.Location = new System.Drawing.Point(436, 0);
            this.panelBottom03.Name = "panelBottom03";
            this.panelBottom03.Size = new System.Drawing.Size(218, 146);
            this.panelBottom03.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottom03.TabIndex = 3009;
            // 
            // groupBottom03
            // 
            this.groupBottom03.Controls.Add(this.textTotalFinalBottom);
            this.groupBottom03.Controls.Add(this.editTotalFinalBottom);
            this.groupBottom03.Controls.Add(this.editTotalMatsBottom);
            this.groupBottom03.Controls.Add(this.textTotalQtyBottom);
            this.groupBottom03.Controls.Add(this.textTotalNetBottom);
            this.groupBottom03.Controls.Add(this.editTotalQtyBottom);
            this.groupBottom03.Controls.Add(this.editTotalNetBottom);
            this.groupBottom03.Controls.Add(this.textPaidBottom);
            this.groupBottom03.Controls.Add(this.editPaidBottom);
            this.groupBottom03.Controls.Add(this.editTotalBottom);
            this.groupBottom03.Controls.Add(this.textTotalBottom);
            this.groupBottom03.Controls.Add(this.editTotalBeforeVAT);
            this.groupBottom03.Controls.Add(this.textTotalBeforeVAT);
            this.groupBottom03.Location = new System.Drawing.Point(6, 3);
            this.groupBottom03.Name = "groupBottom03";
            this.groupBottom03.Size = new System.Drawing.Size(207, 138);
            this.groupBottom03.TabIndex = 1;
            this.groupBottom03.TabStop = false;
            // 
            // textTotalFinalBottom
            // 
            this.textTotalFinalBottom.Location = new System.Drawing.Point(6, 107);
            this.textTotalFinalBottom.Name = "textTotalFinalBottom";
            this.textTotalFinalBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textTotalFinalBottom.TabIndex = 4014;
            this.textTotalFinalBottom.Text = "Final";
            // 
            // editTotalFinalBottom
            // 
            this.editTotalFinalBottom.FieldData = "TotalNet";
            this.editTotalFinalBottom.FormParent = this;
            this.editTotalFinalBottom.IsValueHide = true;
            this.editTotalFinalBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalFinalBottom.Location = new System.Drawing.Point(86, 105);
            this.editTotalFinalBottom.MaxLength = 255;
            this.editTotalFinalBottom.Name = "editTotalFinalBottom";
            this.editTotalFinalBottom.Qry = this.qry;
            this.editTotalFinalBottom.ReadOnly = true;
            this.editTotalFinalBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editTotalFinalBottom.TabIndex = 4010;
            this.editTotalFinalBottom.Text = "0";
            this.editTotalFinalBottom.TitleLabel = "Net";
            this.editTotalFinalBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editTotalMatsBottom
            // 
            this.editTotalMatsBottom.FieldData = "TotalMats";
            this.editTotalMatsBottom.FormParent = this;
            this.editTotalMatsBottom.IsValueHide = true;
            this.editTotalMatsBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalMatsBottom.Location = new System.Drawing.Point(IndexColWholesale, 120);
            this.editTotalMatsBottom.MaxLength = 255;
            this.editTotalMatsBottom.Name = "editTotalMatsBottom";
            this.editTotalMatsBottom.Qry = this.qry;
            this.editTotalMatsBottom.ReadOnly = true;
            this.editTotalMatsBottom.Size = new System.Drawing.Size(47, IndexColWholesale);
            this.editTotalMatsBottom.TabIndex = 4004;
            this.editTotalMatsBottom.Text = "0";
            this.editTotalMatsBottom.TitleLabel = "TotalMats";
            this.editTotalMatsBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editTotalMatsBottom.Visible = false;
            // 
            // textTotalQtyBottom
            // 
            this.textTotalQtyBottom.Location = new System.Drawing.Point(6, 49);
            this.textTotalQtyBottom.Name = "textTotalQtyBottom";
            this.textTotalQtyBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textTotalQtyBottom.TabIndex = 4009;
            this.textTotalQtyBottom.Text = "Quantities";
            // 
            // textTotalNetBottom
            // 
            this.textTotalNetBottom.Location = new System.Drawing.Point(6, 82);
            this.textTotalNetBottom.Name = "textTotalNetBottom";
            this.textTotalNetBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textTotalNetBottom.TabIndex = 4011;
            this.textTotalNetBottom.Text = "Net";
            // 
            // editTotalQtyBottom
            // 
            this.editTotalQtyBottom.FormParent = this;
            this.editTotalQtyBottom.IsValueHide = true;
            this.editTotalQtyBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalQtyBottom.Location = new System.Drawing.Point(86, 46);
            this.editTotalQtyBottom.MaxLength = 255;
            this.editTotalQtyBottom.Name = "editTotalQtyBottom";
            this.editTotalQtyBottom.ReadOnly = true;
            this.editTotalQtyBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editTotalQtyBottom.TabIndex = 4007;
            this.editTotalQtyBottom.Text = "0";
            this.editTotalQtyBottom.TitleLabel = "Total Qtys";
            // 
            // editTotalNetBottom
            // 
            this.editTotalNetBottom.FieldData = "TotalFinal";
            this.editTotalNetBottom.FormParent = this;
            this.editTotalNetBottom.IsValueHide = true;
            this.editTotalNetBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalNetBottom.Location = new System.Drawing.Point(86, 79);
            this.editTotalNetBottom.MaxLength = 255;
            this.editTotalNetBottom.Name = "editTotalNetBottom";
            this.editTotalNetBottom.Qry = this.qry;
            this.editTotalNetBottom.ReadOnly = true;
            this.editTotalNetBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editTotalNetBottom.TabIndex = 4013;
            this.editTotalNetBottom.Text = "0";
            this.editTotalNetBottom.TitleLabel = "Total";
            this.editTotalNetBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // textPaidBottom
            // 
            this.textPaidBottom.Location = new System.Drawing.Point(6, 82);
            this.textPaidBottom.Name = "textPaidBottom";
            this.textPaidBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textPaidBottom.TabIndex = 4017;
            this.textPaidBottom.Text = "Paid";
            this.textPaidBottom.Visible = false;
            // 
            // editPaidBottom
            // 
            this.editPaidBottom.FieldData = "Paid";
            this.editPaidBottom.FormParent = this;
            this.editPaidBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editPaidBottom.Location = new System.Drawing.Point(86, 79);
            this.editPaidBottom.MaxLength = 255;
            this.editPaidBottom.Name = "editPaidBottom";
            this.editPaidBottom.Qry = this.qry;
            this.editPaidBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editPaidBottom.TabIndex = 4011;
            this.editPaidBottom.Text = "0";
            this.editPaidBottom.TitleLabel = "Paid";
            this.editPaidBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editPaidBottom.Visible = false;
            this.editPaidBottom.TextChanged += new System.EventHandler(this.editPaid_TextChanged);
            // 
            // editTotalBottom
            // 
            this.editTotalBottom.FieldData = "Total";
            this.editTotalBottom.ForeColor = System.Drawing.Color.DarkBlue;
            this.editTotalBottom.IsValueHide = true;
            this.editTotalBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalBottom.Location = new System.Drawing.Point(86, IndexColConsumer);
            this.editTotalBottom.MaxLength = 255;
            this.editTotalBottom.Name = "editTotalBottom";
            this.editTotalBottom.Qry = this.qry;
            this.editTotalBottom.ReadOnly = true;
            this.editTotalBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editTotalBottom.TabIndex = 4012;
            this.editTotalBottom.Text = "0";
            this.editTotalBottom.TitleLabel = "Total";
            this.editTotalBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // textTotalBottom
            // 
            this.textTotalBottom.Location = new System.Drawing.Point(6, IndexColDistributor);
            this.textTotalBottom.Name = "textTotalBottom";
            this.textTotalBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textTotalBottom.TabIndex = 4002;
            this.textTotalBottom.Text = "Total";
            // 
            // editTotalBeforeVAT
            // 
            this.editTotalBeforeVAT.ForeColor = System.Drawing.Color.DarkBlue;
            this.editTotalBeforeVAT.IsValueHide = true;
            this.editTotalBeforeVAT.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editTotalBeforeVAT.Location = new System.Drawing.Point(86, IndexColConsumer);
            this.editTotalBeforeVAT.MaxLength = 255;
            this.editTotalBeforeVAT.Name = "editTotalBeforeVAT";
            this.editTotalBeforeVAT.ReadOnly = true;
            this.editTotalBeforeVAT.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editTotalBeforeVAT.TabIndex = 4015;
            this.editTotalBeforeVAT.Text = "0";
            this.editTotalBeforeVAT.TitleLabel = "Total before VAT";
            this.editTotalBeforeVAT.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editTotalBeforeVAT.Visible = false;
            // 
            // textTotalBeforeVAT
            // 
            this.textTotalBeforeVAT.Location = new System.Drawing.Point(6, IndexColDistributor);
            this.textTotalBeforeVAT.Name = "textTotalBeforeVAT";
            this.textTotalBeforeVAT.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textTotalBeforeVAT.TabIndex = 4016;
            this.textTotalBeforeVAT.Text = "Before VAT";
            // 
            // panelBottom02
            // 
            this.panelBottom02.Controls.Add(this.groupBottom02);
            this.panelBottom02.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottom02.Location = new System.Drawing.Point(218, 0);
            this.panelBottom02.Name = "panelBottom02";
            this.panelBottom02.Size = new System.Drawing.Size(218, 146);
            this.panelBottom02.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottom02.TabIndex = 3008;
            // 
            // groupBottom02
            // 
            this.groupBottom02.Controls.Add(this.editFirstPaymentPoints);
            this.groupBottom02.Controls.Add(this.textFirstPaymentPoints);
            this.groupBottom02.Controls.Add(this.editFirstPaymentBank);
            this.groupBottom02.Controls.Add(this.textFirstPaymentCash);
            this.groupBottom02.Controls.Add(this.editTaxBottom);
            this.groupBottom02.Controls.Add(this.textFirstPaymentBank);
            this.groupBottom02.Controls.Add(this.editVATBottom);
            this.groupBottom02.Controls.Add(this.editFirstPaymentCash);
            this.groupBottom02.Controls.Add(this.textTaxBottom);
            this.groupBottom02.Controls.Add(this.textVATBottom);
            this.groupBottom02.Location = new System.Drawing.Point(6, 3);
            this.groupBottom02.Name = "groupBottom02";
            this.groupBottom02.Size = new System.Drawing.Size(207, 138);
            this.groupBottom02.TabIndex = 1;
            this.groupBottom02.TabStop = false;
            // 
            // editFirstPaymentPoints
            // 
            this.editFirstPaymentPoints.FieldData = "PayPoints";
            this.editFirstPaymentPoints.FormParent = this;
            this.editFirstPaymentPoints.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editFirstPaymentPoints.Location = new System.Drawing.Point(86, 105);
            this.editFirstPaymentPoints.MaxLength = 255;
            this.editFirstPaymentPoints.Name = "editFirstPaymentPoints";
            this.editFirstPaymentPoints.Qry = this.qry;
            this.editFirstPaymentPoints.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editFirstPaymentPoints.TabIndex = 4013;
            this.editFirstPaymentPoints.Text = "0";
            this.editFirstPaymentPoints.TitleLabel = "Bank payment";
            this.editFirstPaymentPoints.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editFirstPaymentPoints.Visible = false;
            this.editFirstPaymentPoints.TextChanged += new System.EventHandler(this.editFirstPaymentPoints_TextChanged);
            // 
            // textFirstPaymentPoints
            // 
            this.textFirstPaymentPoints.Location = new System.Drawing.Point(5, 108);
            this.textFirstPaymentPoints.Name = "textFirstPaymentPoints";
            this.textFirstPaymentPoints.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textFirstPaymentPoints.TabIndex = 4012;
            this.textFirstPaymentPoints.Text = "Points payment";
            this.textFirstPaymentPoints.Visible = false;
            // 
            // editFirstPaymentBank
            // 
            this.editFirstPaymentBank.FieldData = "PayBank";
            this.editFirstPaymentBank.FormParent = this;
            this.editFirstPaymentBank.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editFirstPaymentBank.Location = new System.Drawing.Point(86, 105);
            this.editFirstPaymentBank.MaxLength = 255;
            this.editFirstPaymentBank.Name = "editFirstPaymentBank";
            this.editFirstPaymentBank.Qry = this.qry;
            this.editFirstPaymentBank.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editFirstPaymentBank.TabIndex = 4009;
            this.editFirstPaymentBank.Text = "0";
            this.editFirstPaymentBank.TitleLabel = "Bank payment";
            this.editFirstPaymentBank.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editFirstPaymentBank.TextChanged += new System.EventHandler(this.editFirstPaymentBank_TextChanged);
            // 
            // textFirstPaymentCash
            // 
            this.textFirstPaymentCash.Location = new System.Drawing.Point(5, 82);
            this.textFirstPaymentCash.Name = "textFirstPaymentCash";
            this.textFirstPaymentCash.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textFirstPaymentCash.TabIndex = 4002;
            this.textFirstPaymentCash.Text = "Cash payment";
            // 
            // textFirstPaymentBank
            // 
            this.textFirstPaymentBank.Location = new System.Drawing.Point(5, 108);
            this.textFirstPaymentBank.Name = "textFirstPaymentBank";
            this.textFirstPaymentBank.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textFirstPaymentBank.TabIndex = 4004;
            this.textFirstPaymentBank.Text = "Bank payment";
            // 
            // editVATBottom
            // 
            this.editVATBottom.FormParent = this;
            this.editVATBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editVATBottom.Location = new System.Drawing.Point(86, IndexColDistributor);
            this.editVATBottom.MaxLength = 255;
            this.editVATBottom.Name = "editVATBottom";
            this.editVATBottom.ReadOnly = true;
            this.editVATBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editVATBottom.TabIndex = 4005;
            this.editVATBottom.Text = "0";
            this.editVATBottom.TitleLabel = "VAT";
            this.editVATBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            // 
            // editFirstPaymentCash
            // 
            this.editFirstPaymentCash.FieldData = "PayCash";
            this.editFirstPaymentCash.FormParent = this;
            this.editFirstPaymentCash.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editFirstPaymentCash.Location = new System.Drawing.Point(86, 79);
            this.editFirstPaymentCash.MaxLength = 255;
            this.editFirstPaymentCash.Name = "editFirstPaymentCash";
            this.editFirstPaymentCash.Qry = this.qry;
            this.editFirstPaymentCash.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editFirstPaymentCash.TabIndex = 4008;
            this.editFirstPaymentCash.Text = "0";
            this.editFirstPaymentCash.TitleLabel = "Cash payment";
            this.editFirstPaymentCash.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editFirstPaymentCash.TextChanged += new System.EventHandler(this.editFirstPaymentCash_TextChanged);
            // 
            // textTaxBottom
            // 
            this.textTaxBottom.Location = new System.Drawing.Point(6, 52);
            this.textTaxBottom.Name = "textTaxBottom";
            this.textTaxBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textTaxBottom.TabIndex = 4011;
            this.textTaxBottom.Text = "Tax";
            // 
            // textVATBottom
            // 
            this.textVATBottom.Location = new System.Drawing.Point(6, IndexColOffer);
            this.textVATBottom.Name = "textVATBottom";
            this.textVATBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textVATBottom.TabIndex = 4004;
            this.textVATBottom.Text = "VAT";
            // 
            // panelBottom01
            // 
            this.panelBottom01.Controls.Add(this.groupBottom01);
            this.panelBottom01.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottom01.Location = new System.Drawing.Point(0, 0);
            this.panelBottom01.Name = "panelBottom01";
            this.panelBottom01.Size = new System.Drawing.Size(218, 146);
            this.panelBottom01.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottom01.TabIndex = 3007;
            // 
            // groupBottom01
            // 
            this.groupBottom01.Controls.Add(this.textExtraTableBottom);
            this.groupBottom01.Controls.Add(this.textDiscTableBottom);
            this.groupBottom01.Controls.Add(this.editDiscTableBottom);
            this.groupBottom01.Controls.Add(this.editExtraTableBottom);
            this.groupBottom01.Controls.Add(this.textExtraBottom);
            this.groupBottom01.Controls.Add(this.editExtraBottom);
            this.groupBottom01.Controls.Add(this.textDiscBottom);
            this.groupBottom01.Controls.Add(this.editDiscBottom);
            this.groupBottom01.Location = new System.Drawing.Point(6, 3);
            this.groupBottom01.Name = "groupBottom01";
            this.groupBottom01.Size = new System.Drawing.Size(207, 138);
            this.groupBottom01.TabIndex = 1;
            this.groupBottom01.TabStop = false;
            // 
            // textExtraTableBottom
            // 
            this.textExtraTableBottom.Location = new System.Drawing.Point(6, 108);
            this.textExtraTableBottom.Name = "textExtraTableBottom";
            this.textExtraTableBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textExtraTableBottom.TabIndex = 4006;
            this.textExtraTableBottom.Text = "Items Extra";
            // 
            // textDiscTableBottom
            // 
            this.textDiscTableBottom.Location = new System.Drawing.Point(6, 49);
            this.textDiscTableBottom.Name = "textDiscTableBottom";
            this.textDiscTableBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textDiscTableBottom.TabIndex = 4005;
            this.textDiscTableBottom.Text = "Items Disc";
            // 
            // editDiscTableBottom
            // 
            this.editDiscTableBottom.FormParent = this;
            this.editDiscTableBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editDiscTableBottom.Location = new System.Drawing.Point(86, 46);
            this.editDiscTableBottom.MaxLength = 255;
            this.editDiscTableBottom.Name = "editDiscTableBottom";
            this.editDiscTableBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editDiscTableBottom.TabIndex = 4001;
            this.editDiscTableBottom.Text = "0";
            this.editDiscTableBottom.TitleLabel = "Table Disc";
            this.editDiscTableBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editDiscTableBottom.OnClickButton += new System.EventHandler(this.editDiscTable_OnClickButton);
            this.editDiscTableBottom.TextChanged += new System.EventHandler(this.editDiscTable_TextChanged);
            // 
            // editExtraTableBottom
            // 
            this.editExtraTableBottom.FormParent = this;
            this.editExtraTableBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editExtraTableBottom.Location = new System.Drawing.Point(86, 105);
            this.editExtraTableBottom.MaxLength = 255;
            this.editExtraTableBottom.Name = "editExtraTableBottom";
            this.editExtraTableBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editExtraTableBottom.TabIndex = 4003;
            this.editExtraTableBottom.Text = "0";
            this.editExtraTableBottom.TitleLabel = "Table Extra";
            this.editExtraTableBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editExtraTableBottom.OnClickButton += new System.EventHandler(this.editExtraTable_OnClickButton);
            this.editExtraTableBottom.TextChanged += new System.EventHandler(this.editExtraTableBottom_TextChanged);
            // 
            // textExtraBottom
            // 
            this.textExtraBottom.Location = new System.Drawing.Point(6, 82);
            this.textExtraBottom.Name = "textExtraBottom";
            this.textExtraBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textExtraBottom.TabIndex = 4004;
            this.textExtraBottom.Text = "Extra";
            // 
            // editExtraBottom
            // 
            this.editExtraBottom.FieldData = "Extra";
            this.editExtraBottom.FormParent = this;
            this.editExtraBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editExtraBottom.Location = new System.Drawing.Point(86, 79);
            this.editExtraBottom.MaxLength = 255;
            this.editExtraBottom.Name = "editExtraBottom";
            this.editExtraBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editExtraBottom.TabIndex = 4002;
            this.editExtraBottom.Text = "0";
            this.editExtraBottom.TitleLabel = "Extra";
            this.editExtraBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editExtraBottom.OnClickButton += new System.EventHandler(this.editExtraBottom_OnClickButton);
            this.editExtraBottom.TextChanged += new System.EventHandler(this.textExtra_TextChanged);
            // 
            // textDiscBottom
            // 
            this.textDiscBottom.Location = new System.Drawing.Point(6, IndexColExport);
            this.textDiscBottom.Name = "textDiscBottom";
            this.textDiscBottom.Size = new System.Drawing.Size(77, IndexColBasicQuantity);
            this.textDiscBottom.TabIndex = 4002;
            this.textDiscBottom.Text = "Discount";
            // 
            // editDiscBottom
            // 
            this.editDiscBottom.FieldData = "Disc";
            this.editDiscBottom.FormParent = this;
            this.editDiscBottom.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editDiscBottom.Location = new System.Drawing.Point(86, IndexColWholesale);
            this.editDiscBottom.MaxLength = 255;
            this.editDiscBottom.Name = "editDiscBottom";
            this.editDiscBottom.Size = new System.Drawing.Size(110, IndexColWholesale);
            this.editDiscBottom.TabIndex = 4000;
            this.editDiscBottom.Text = "0";
            this.editDiscBottom.TitleLabel = "Disc";
            this.editDiscBottom.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editDiscBottom.OnClickButton += new System.EventHandler(this.editDisc_OnClickButton);
            this.editDiscBottom.TextChanged += new System.EventHandler(this.textDisc_TextChanged);
            // 
            // editExtraCelsius
            // 
            this.editExtraCelsius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editExtraCelsius.FieldData = "ExtraCelsius";
            this.editExtraCelsius.Location = new System.Drawing.Point(-89, IndexColExtraValue);
            this.editExtraCelsius.MaxLength = 255;
            this.editExtraCelsius.Name = "editExtraCelsius";
            this.editExtraCelsius.Qry = this.qry;
            this.editExtraCelsius.Size = new System.Drawing.Size(IndexColWeigh, IndexColWholesale);
            this.editExtraCelsius.TabIndex = 79;
            this.editExtraCelsius.Text = "0";
            this.editExtraCelsius.TitleLabel = "Extra Celsius";
            this.editExtraCelsius.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editExtraCelsius.Visible = false;
            // 
            // editTaxCelsius
            // 
            this.editTaxCelsius.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editTaxCelsius.FieldData = "TaxCelsius";
            this.editTaxCelsius.Location = new System.Drawing.Point(-96, 6);
            this.editTaxCelsius.MaxLength = 255;
            this.editTaxCelsius.Name = "editTaxCelsius";
            this.editTaxCelsius.Qry = this.qry;
            this.editTaxCelsius.Size = new System.Drawing.Size(IndexColPriceNet, IndexColWholesale);
            this.editTaxCelsius.TabIndex = 78;
            this.editTaxCelsius.Text = "0";
            this.editTaxCelsius.TitleLabel = "Tax Celsius";
            this.editTaxCelsius.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editTaxCelsius.Visible = false;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.panelBottomCenter2);
            this.panelBottom.Controls.Add(this.editExtraCelsius);
            this.panelBottom.Controls.Add(this.editDiscCelsius);
            this.panelBottom.Controls.Add(this.editTaxCelsius);
            this.panelBottom.Controls.Add(this.panelBottomRight);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 415);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(857, 146);
            this.panelBottom.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottom.TabIndex = IndexColConsumer;
            // 
            // panelBottomCenter2
            // 
            this.panelBottomCenter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottomCenter2.Location = new System.Drawing.Point(0, 0);
            this.panelBottomCenter2.Name = "panelBottomCenter2";
            this.panelBottomCenter2.Size = new System.Drawing.Size(202, 146);
            this.panelBottomCenter2.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelBottomCenter2.TabIndex = 108;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.editDiscVal);
            this.panelTop.Controls.Add(this.panelInfoTop);
            this.panelTop.Controls.Add(this.editFirstPayment);
            this.panelTop.Controls.Add(this.editDeviceSave);
            this.panelTop.Controls.Add(this.editFirstPaymentID);
            this.panelTop.Controls.Add(this.editTaxVal);
            this.panelTop.Controls.Add(this.panelTopLeftMain);
            this.panelTop.Controls.Add(this.panelTopRight);
            this.panelTop.Controls.Add(this.editPatterns);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(857, 49);
            this.panelTop.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelTop.TabIndex = IndexColBasePrice;
            // 
            // panelInfoTop
            // 
            this.panelInfoTop.Controls.Add(this.groupInfoTop);
            this.panelInfoTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInfoTop.Location = new System.Drawing.Point(175, 0);
            this.panelInfoTop.Name = "panelInfoTop";
            this.panelInfoTop.Size = new System.Drawing.Size(388, 49);
            this.panelInfoTop.TabIndex = 4008;
            // 
            // groupInfoTop
            // 
            this.groupInfoTop.Controls.Add(this.editQtyItems);
            this.groupInfoTop.Controls.Add(this.editExtraVal);
            this.groupInfoTop.Controls.Add(this.pickerDateTime);
            this.groupInfoTop.Controls.Add(this.textTimeTop);
            this.groupInfoTop.Controls.Add(this.editNumberTop);
            this.groupInfoTop.Controls.Add(this.textNumberTop);
            this.groupInfoTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupInfoTop.Location = new System.Drawing.Point(0, 0);
            this.groupInfoTop.Name = "groupInfoTop";
            this.groupInfoTop.Size = new System.Drawing.Size(388, 49);
            this.groupInfoTop.TabIndex = 4010;
            this.groupInfoTop.TabStop = false;
            // 
            // editQtyItems
            // 
            this.editQtyItems.FieldData = "QtyItems";
            this.editQtyItems.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editQtyItems.Location = new System.Drawing.Point(223, IndexColBasePrice);
            this.editQtyItems.MaxLength = 255;
            this.editQtyItems.Name = "editQtyItems";
            this.editQtyItems.Qry = this.qry;
            this.editQtyItems.Size = new System.Drawing.Size(IndexColGroup, IndexColWholesale);
            this.editQtyItems.TabIndex = 4013;
            this.editQtyItems.Text = "0";
            this.editQtyItems.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.QTY;
            this.editQtyItems.Visible = false;
            // 
            // editExtraVal
            // 
            this.editExtraVal.FieldData = "Extra";
            this.editExtraVal.Location = new System.Drawing.Point(182, IndexColVatRate);
            this.editExtraVal.MaxLength = 255;
            this.editExtraVal.Name = "editExtraVal";
            this.editExtraVal.Qry = this.qry;
            this.editExtraVal.Size = new System.Drawing.Size(IndexColOffer, IndexColWholesale);
            this.editExtraVal.TabIndex = 4009;
            this.editExtraVal.Text = "0";
            this.editExtraVal.TitleLabel = "Extra";
            this.editExtraVal.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editExtraVal.Visible = false;
            // 
            // pickerDateTime
            // 
            this.pickerDateTime.ColorEnter = System.Drawing.Color.Azure;
            this.pickerDateTime.ColorLeave = System.Drawing.Color.White;
            this.pickerDateTime.DefaultValue = new System.DateTime(2020, 7, 6, IndexColDiscValue, IndexColDiscRate, IndexColBatchNumber, 516);
            this.pickerDateTime.Enabled = false;
            this.pickerDateTime.FieldData = "DateTime";
            this.pickerDateTime.ForeColor = System.Drawing.Color.DarkBlue;
            this.pickerDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.pickerDateTime.Location = new System.Drawing.Point(276, IndexColBasePrice);
            this.pickerDateTime.Name = "pickerDateTime";
            this.pickerDateTime.Qry = this.qry;
            this.pickerDateTime.Size = new System.Drawing.Size(105, IndexColWholesale);
            this.pickerDateTime.TabIndex = 4008;
            this.pickerDateTime.TitleLabel = "Time.Bill";
            this.pickerDateTime.TypeDateTime = SolveRix.ArbClass.TTypeDateTime.Time;
            // 
            // textTimeTop
            // 
            this.textTimeTop.AutoSize = true;
            this.textTimeTop.ForeColor = System.Drawing.Color.DarkBlue;
            this.textTimeTop.Location = new System.Drawing.Point(196, IndexColWholesaleHalf);
            this.textTimeTop.Name = "textTimeTop";
            this.textTimeTop.Size = new System.Drawing.Size(IndexColSerialNum, IndexColExtraValue);
            this.textTimeTop.TabIndex = 4007;
            this.textTimeTop.Text = "Time.Bill";
            // 
            // editNumberTop
            // 
            this.editNumberTop.Enabled = false;
            this.editNumberTop.ForeColor = System.Drawing.Color.DarkBlue;
            this.editNumberTop.IsValueHide = true;
            this.editNumberTop.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editNumberTop.Location = new System.Drawing.Point(85, IndexColBasePrice);
            this.editNumberTop.MaxLength = 255;
            this.editNumberTop.Name = "editNumberTop";
            this.editNumberTop.ReadOnly = true;
            this.editNumberTop.Size = new System.Drawing.Size(105, IndexColWholesale);
            this.editNumberTop.TabIndex = 4006;
            this.editNumberTop.Text = "0";
            this.editNumberTop.TitleLabel = "No.Bill";
            // 
            // textNumberTop
            // 
            this.textNumberTop.AutoSize = true;
            this.textNumberTop.ForeColor = System.Drawing.Color.DarkBlue;
            this.textNumberTop.Location = new System.Drawing.Point(5, IndexColWholesaleHalf);
            this.textNumberTop.Name = "textNumberTop";
            this.textNumberTop.Size = new System.Drawing.Size(IndexColPart, IndexColExtraValue);
            this.textNumberTop.TabIndex = 4005;
            this.textNumberTop.Text = "No.Bill";
            // 
            // editFirstPayment
            // 
            this.editFirstPayment.FieldData = "Payment";
            this.editFirstPayment.LabelTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.editFirstPayment.Location = new System.Drawing.Point(233, IndexColBarcode);
            this.editFirstPayment.MaxLength = 255;
            this.editFirstPayment.Name = "editFirstPayment";
            this.editFirstPayment.Qry = this.qry;
            this.editFirstPayment.Size = new System.Drawing.Size(60, IndexColWholesale);
            this.editFirstPayment.TabIndex = 4007;
            this.editFirstPayment.Text = "0";
            this.editFirstPayment.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Price;
            this.editFirstPayment.Visible = false;
            // 
            // editDeviceSave
            // 
            this.editDeviceSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editDeviceSave.FieldData = "DeviceSave";
            this.editDeviceSave.Location = new System.Drawing.Point(418, IndexColVatValue);
            this.editDeviceSave.MaxLength = 255;
            this.editDeviceSave.Name = "editDeviceSave";
            this.editDeviceSave.Size = new System.Drawing.Size(IndexColPart, IndexColWholesale);
            this.editDeviceSave.TabIndex = 2002;
            this.editDeviceSave.Text = "0";
            this.editDeviceSave.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editDeviceSave.Visible = false;
            // 
            // editFirstPaymentID
            // 
            this.editFirstPaymentID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editFirstPaymentID.DefaultValue = "0";
            this.editFirstPaymentID.FieldData = "PaymentID";
            this.editFirstPaymentID.Location = new System.Drawing.Point(356, IndexColVatRate);
            this.editFirstPaymentID.MaxLength = 255;
            this.editFirstPaymentID.Name = "editFirstPaymentID";
            this.editFirstPaymentID.Qry = this.qry;
            this.editFirstPaymentID.Size = new System.Drawing.Size(IndexColPart, IndexColWholesale);
            this.editFirstPaymentID.TabIndex = 2001;
            this.editFirstPaymentID.Text = "0";
            this.editFirstPaymentID.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Number;
            this.editFirstPaymentID.Visible = false;
            // 
            // panelTopLeftMain
            // 
            this.panelTopLeftMain.Controls.Add(this.buttonSecurity);
            this.panelTopLeftMain.Controls.Add(this.buttonGrid);
            this.panelTopLeftMain.Controls.Add(this.buttonPrior);
            this.panelTopLeftMain.Controls.Add(this.buttonNext);
            this.panelTopLeftMain.Controls.Add(this.buttonLast);
            this.panelTopLeftMain.Controls.Add(this.buttonFirst);
            this.panelTopLeftMain.Controls.Add(this.editNumber);
            this.panelTopLeftMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopLeftMain.Location = new System.Drawing.Point(563, 0);
            this.panelTopLeftMain.Name = "panelTopLeftMain";
            this.panelTopLeftMain.Size = new System.Drawing.Size(294, 49);
            this.panelTopLeftMain.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelTopLeftMain.TabIndex = 1000;
            // 
            // editNumber
            // 
            this.editNumber.BackColor = System.Drawing.Color.White;
            this.editNumber.Enabled = false;
            this.editNumber.FieldData = "Number";
            this.editNumber.Location = new System.Drawing.Point(153, IndexColVatRate);
            this.editNumber.MaxLength = 255;
            this.editNumber.Name = "editNumber";
            this.editNumber.Qry = this.qry;
            this.editNumber.ReadOnly = true;
            this.editNumber.Size = new System.Drawing.Size(61, IndexColWholesale);
            this.editNumber.TabIndex = 1004;
            this.editNumber.Text = "0";
            this.editNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelTopRight
            // 
            this.panelTopRight.Controls.Add(this.buttonDelete);
            this.panelTopRight.Controls.Add(this.buttonNew);
            this.panelTopRight.Controls.Add(this.buttonAdd);
            this.panelTopRight.Controls.Add(this.buttonModified);
            this.panelTopRight.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTopRight.Location = new System.Drawing.Point(0, 0);
            this.panelTopRight.Name = "panelTopRight";
            this.panelTopRight.Size = new System.Drawing.Size(175, 49);
            this.panelTopRight.StyleForm = SolveRix.ArbClass.StyleForm.Panel;
            this.panelTopRight.TabIndex = 2000;
            // 
            // editPatterns
            // 
            this.editPatterns.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editPatterns.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.editPatterns.Location = new System.Drawing.Point(113, IndexColVatRate);
            this.editPatterns.MaxLength = 255;
            this.editPatterns.Name = "editPatterns";
            this.editPatterns.Qry = this.qry;
            this.editPatterns.Size = new System.Drawing.Size(IndexColPart, IndexColWholesale);
            this.editPatterns.TabIndex = 104;
            this.editPatterns.TypeEdit = SolveRix.ArbTextBox.TTypeEdit.Text;
            this.editPatterns.Visible = false;
            // 
            // buttonAdd
            // 
            this.buttonAdd.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonAdd.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonAdd.Image = ((System.Drawing.Image)(resources.GetObject("buttonAdd.Image")));
            this.buttonAdd.Location = new System.Drawing.Point(52, 8);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonAdd.TabIndex = 2002;
            this.buttonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonAdd.TipText = "Add";
            this.buttonAdd.TypeImage = SolveRix.ArbClass.TypeImage.Add;
            this.buttonAdd.UseVisualStyleBackColor = true;
            // 
            // buttonDelete
            // 
            this.buttonDelete.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonDelete.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonDelete.Image = ((System.Drawing.Image)(resources.GetObject("buttonDelete.Image")));
            this.buttonDelete.Location = new System.Drawing.Point(128, 8);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonDelete.TabIndex = 2004;
            this.buttonDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonDelete.TipText = "Delete";
            this.buttonDelete.TypeImage = SolveRix.ArbClass.TypeImage.Delete;
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonFirst
            // 
            this.buttonFirst.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonFirst.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonFirst.Image = ((System.Drawing.Image)(resources.GetObject("buttonFirst.Image")));
            this.buttonFirst.Location = new System.Drawing.Point(79, 7);
            this.buttonFirst.Name = "buttonFirst";
            this.buttonFirst.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonFirst.TabIndex = 1002;
            this.buttonFirst.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonFirst.TipText = "First";
            this.buttonFirst.TypeImage = SolveRix.ArbClass.TypeImage.Start;
            this.buttonFirst.UseVisualStyleBackColor = true;
            // 
            // buttonGrid
            // 
            this.buttonGrid.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonGrid.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonGrid.Image = ((System.Drawing.Image)(resources.GetObject("buttonGrid.Image")));
            this.buttonGrid.Location = new System.Drawing.Point(IndexColColor, 7);
            this.buttonGrid.Name = "buttonGrid";
            this.buttonGrid.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonGrid.TabIndex = 1001;
            this.buttonGrid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonGrid.TipText = "Browse logs";
            this.buttonGrid.TypeImage = SolveRix.ArbClass.TypeImage.Grid;
            this.buttonGrid.UseVisualStyleBackColor = true;
            // 
            // buttonLast
            // 
            this.buttonLast.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonLast.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonLast.Image = ((System.Drawing.Image)(resources.GetObject("buttonLast.Image")));
            this.buttonLast.Location = new System.Drawing.Point(256, 7);
            this.buttonLast.Name = "buttonLast";
            this.buttonLast.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonLast.TabIndex = 1006;
            this.buttonLast.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonLast.TipText = "Last";
            this.buttonLast.TypeImage = SolveRix.ArbClass.TypeImage.Last;
            this.buttonLast.UseVisualStyleBackColor = true;
            // 
            // buttonModified
            // 
            this.buttonModified.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonModified.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonModified.Image = ((System.Drawing.Image)(resources.GetObject("buttonModified.Image")));
            this.buttonModified.Location = new System.Drawing.Point(90, 8);
            this.buttonModified.Name = "buttonModified";
            this.buttonModified.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonModified.TabIndex = 2003;
            this.buttonModified.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonModified.TipText = "Modified";
            this.buttonModified.TypeImage = SolveRix.ArbClass.TypeImage.Modified;
            this.buttonModified.UseVisualStyleBackColor = true;
            // 
            // buttonNew
            // 
            this.buttonNew.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNew.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNew.Image = ((System.Drawing.Image)(resources.GetObject("buttonNew.Image")));
            this.buttonNew.Location = new System.Drawing.Point(IndexColVatRate, 8);
            this.buttonNew.Name = "buttonNew";
            this.buttonNew.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonNew.TabIndex = 2001;
            this.buttonNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNew.TipText = "New";
            this.buttonNew.TypeImage = SolveRix.ArbClass.TypeImage.Empty;
            this.buttonNew.UseVisualStyleBackColor = true;
            // 
            // buttonNext
            // 
            this.buttonNext.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonNext.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
            this.buttonNext.Location = new System.Drawing.Point(220, 7);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonNext.TabIndex = 1005;
            this.buttonNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonNext.TipText = "Next";
            this.buttonNext.TypeImage = SolveRix.ArbClass.TypeImage.Right;
            this.buttonNext.UseVisualStyleBackColor = true;
            // 
            // buttonPrior
            // 
            this.buttonPrior.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonPrior.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonPrior.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrior.Image")));
            this.buttonPrior.Location = new System.Drawing.Point(115, 7);
            this.buttonPrior.Name = "buttonPrior";
            this.buttonPrior.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonPrior.TabIndex = 1003;
            this.buttonPrior.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonPrior.TipText = "Prior";
            this.buttonPrior.TypeImage = SolveRix.ArbClass.TypeImage.Left;
            this.buttonPrior.UseVisualStyleBackColor = true;
            // 
            // buttonSecurity
            // 
            this.buttonSecurity.ColorGradationTopForm = System.Drawing.Color.White;
            this.buttonSecurity.ColorGradationTopTo = System.Drawing.Color.White;
            this.buttonSecurity.Image = ((System.Drawing.Image)(resources.GetObject("buttonSecurity.Image")));
            this.buttonSecurity.Location = new System.Drawing.Point(7, 7);
            this.buttonSecurity.Name = "buttonSecurity";
            this.buttonSecurity.Qry = this.qry;
            this.buttonSecurity.Size = new System.Drawing.Size(IndexColBatchNumber, IndexColBatchNumber);
            this.buttonSecurity.TabIndex = 1007;
            this.buttonSecurity.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonSecurity.TipText = "Confidentiality";
            this.buttonSecurity.TypeSecurity = QuasaLin.ArbDBClass.TypeSecurity.Low;
            this.buttonSecurity.UseVisualStyleBackColor = true;
            // 
            // frmLibraryBills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 561);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.IsConnection = true;
            this.Margin = new System.Windows.Forms.Padding(3, IndexColWholesaleHalf, 3, IndexColWholesaleHalf);
            this.Name = "frmLibraryBills";
            this.RegVersion = 3;
            this.Text = "AppFormBill";
            this.OnEventProcessDialogKey += new SolveRix.ArbFormBasic.EventProcessDialogKey(this.ArbPluginFormBill_OnEventProcessDialogKey);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppFormBill_FormClosing);
            this.Shown += new System.EventHandler(this.AppFormBill_Shown);
            this.panelCenter.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridItems)).EndInit();
            this.panelBottomRight.ResumeLayout(false);
            this.panelBottom03.ResumeLayout(false);
            this.groupBottom03.ResumeLayout(false);
            this.groupBottom03.PerformLayout();
            this.panelBottom02.ResumeLayout(false);
            this.groupBottom02.ResumeLayout(false);
            this.groupBottom02.PerformLayout();
            this.panelBottom01.ResumeLayout(false);
            this.groupBottom01.ResumeLayout(false);
            this.groupBottom01.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelInfoTop.ResumeLayout(false);
            this.groupInfoTop.ResumeLayout(false);
            this.groupInfoTop.PerformLayout();
            this.panelTopLeftMain.ResumeLayout(false);
            this.panelTopLeftMain.PerformLayout();
            this.panelTopRight.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
